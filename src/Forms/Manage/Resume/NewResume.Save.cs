/*
 * Saves the resume form: it checks the required fields, uploads a new local photo, and flattens
 * every field into ordered "Key=value" strings in ll. When bolFlag is false, the whole list goes
 * to AddResumeAsync. When it is true, the list is compared by position with the lstOld* lists and
 * the strID ids to build add, update and delete arrays for UpdateResumeAsync. The fields ll,
 * resume, strAdd, lstUpEdu, lstUpWork and num stay on the form because client_AddResumeCompleted
 * and client_UpdateResumeCompleted read them when the reply arrives. Category labels shown on
 * picker buttons are turned into KeyName values through resumeCS.Search before they are stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.UserControls.ManageUC.ResumeUC;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.Manage.Resume
{
    public partial class NewResume : Form
    {
        /// <summary>
        /// Handles the save button. Any check that fails shows a message and returns before a
        /// service call. The photo upload happens before the field checks, so a photo can be
        /// uploaded even when the save then stops.
        /// </summary>
        private void kryptonButton9_Click(object sender, EventArgs e)
        {
            // Ends up as the default photo's relative path, the value returned by UploadPicture,
            // or the name after the last '/' of a photo already on the server. It is stored as
            // FilePhoto.
            string strName = null; //简历头像
            // The outer handler covers failures outside the inner try, such as creating
            // JobService, and shows the same alert as the inner catch.
            try
            {
                JobService service = new JobService();
                #region
                try
                {
                    //简历头像
                    if (pictureBox1.ImageLocation == "" || pictureBox1.ImageLocation == null)
                        pictureBox1.ImageLocation = Application.StartupPath + @"\resource\nan.jpg";
                    // An empty or null location was just replaced with the default photo, so in
                    // that case no upload is made.
                    if (pictureBox1.ImageLocation == Application.StartupPath + @"\resource\nan.jpg")
                        strName = @"resource\nan.jpg";
                    else
                    {
                        #region 上传头像
                        // A location containing "ServerFile" counts as already uploaded. Only
                        // other locations are read from disk and sent.
                        if (!pictureBox1.ImageLocation.Contains(@"ServerFile"))
                        {
                            FileStream fs = new FileStream(pictureBox1.ImageLocation, FileMode.Open, FileAccess.Read);
                            BinaryReader r = new BinaryReader(fs);
                            // The whole file is read into memory, with its length cast to int.
                            byte[] myByte = r.ReadBytes((int)fs.Length);
                            try
                            {
                                // The upload name is the text after the last backslash, so
                                // "C:\pics\me.jpg" is sent as "me.jpg". If UserID does not parse
                                // as an int, the FormatException reaches the outer catch.
                                strName = service.UploadPicture(int.Parse(Program.UserID), true, myByte, pictureBox1.ImageLocation.Substring(pictureBox1.ImageLocation.LastIndexOf('\\') + 1), Program.UserName, Program.UserPwd);
                                // A reply of "0" means the upload failed. Any other reply is used
                                // as the photo name.
                                if (strName != "0")    //头像成功上传到服务器
                                {
                                    // After a successful upload, each path held in arr is deleted
                                    // from disk and the list is emptied.
                                    foreach (var g in arr)//头像删除多余部分
                                        System.IO.File.Delete(g);
                                    arr.Clear();
                                }
                                else    //头像上传失败,点击保存按钮的时候重新检测是否上传成功
                                {
                                    // The save stops here, so nothing is sent to the service.
                                    MessageBoxEx.Show("资料头像上传失败，重新编辑简历！");
                                    return;
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                        else
                        {
                            //如果简历头像已存在服务器
                            strName = pictureBox1.ImageLocation.Substring(pictureBox1.ImageLocation.LastIndexOf('/') + 1);
                        }
                        #endregion
                    }
                    //验证
                    if (txt_name.Text == string.Empty || txt_mobile.Text == string.Empty || txt_email.Text == string.Empty 
                        || txt_cardnumber.Text == string.Empty)
                    {
                        // The name, mobile, email and card number are required before the email
                        // format and the resume name are checked.
                        MessageBoxEx.Show(AppAlert.Text_FAIL_LIST[9]);
                        return;
                    }
                    if (!_isEmailFormat(txt_email.Text))
                    {
                        MessageBoxEx.Show(AppAlert.Text_CHECK_STATE[6]);
                        // Focus moves to the email box so the user can correct it.
                        txt_email.Focus();
                        return;
                    }
                    if (txt_resumename.Text == string.Empty)
                    {
                        MessageBoxEx.Show(AppAlert.Text_FAIL_LIST[10]);
                        return;
                    }
                    //教育经历中的学校不能为空
                    if (panel_edu.Controls.Count > 0)
                    {
                        // The cast in foreach requires every control in panel_edu to be an
                        // EducationUC. Any other control throws InvalidCastException, which the
                        // inner catch reports.
                        foreach (EducationUC uc in panel_edu.Controls)
                        {
                            // Each education entry needs a school name. The first empty one stops
                            // the save.
                            if (uc.textBox1.Text == string.Empty)
                            {
                                MessageBoxEx.Show("教育经历中的学校名称不能为空！");
                                return;
                            }
                        }
                    }
                    //工作经验中的单位不能为空
                    if (panel_work.Controls.Count > 0)
                    {
                        // The same rule applies to work entries: each one needs a unit name, and
                        // every control in panel_work must be a WorkexperienceUC.
                        foreach (WorkexperienceUC uc in panel_work.Controls)
                        {
                            if (uc.textBox1.Text == string.Empty)
                            {
                                MessageBoxEx.Show("工作经验中的单位名称不能为空！");
                                return;
                            }
                        }
                    }
                    //一个人的简历名称不能相同
                    int userid = int.Parse(Program.UserID);
                    // Loads this user's existing resumes so the new name can be checked against
                    // them.
                    Middle.ResumeCS userResumeCS = new Middle.ResumeCS();
                    DataTable dt = userResumeCS.Search(userid.ToString(), "UserID", "Resume_UserMessage", "Temp1");
                    // The duplicate check runs only when a new resume is being added. It compares
                    // column 0 of each row with the entered name, as an exact, case-sensitive
                    // match.
                    if (!bolFlag)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                            if (dt.Rows[i][0].ToString() == txt_resumename.Text)
                            {
                                MessageBoxEx.Show(AppAlert.Text_DELETE_LIST[14]);
                                return;
                            }
                    }
                    // ll is rebuilt on each click, and its order matters. Indexes 0 to 17 hold the
                    // personal fields. Then come 9 entries per education item, 11 per work item, 7
                    // from WorkLanguage to WorkObj, and 7 from OtherType to PaperNO. The update
                    // diff and the reply handlers read ll by these positions.
                    ll = new List<string>();
                    // arr1 is a scratch list of picker labels, ch_str collects the looked-up
                    // KeyName values, and ch_result holds the button text being split.
                    List<string> arr1 = new List<string>(); //存储简历数据数组
                    string ch_str = null;//将id解析成字符串
                    string ch_result = null;//toolstrip文字
                    #region 完整度
                    // Completeness starts at 2. It gains 1 for any education, 1 for any work
                    // entry, and 0.5 for each of the two optional groups, so it ranges from 2 to
                    // 5. For example, education plus a changed industry picker gives 2 + 1 + 0.5 =
                    // 3.5.
                    double integrity = 2;
                    if (panel_edu.Controls.Count > 0)
                        integrity++;
                    if (panel_work.Controls.Count > 0)
                        integrity++;
                    // This half point is added when either picker no longer shows its prompt or
                    // the language list has any items.
                    if (kryptonButton6.Text != @"选择期望从事的行业" ||
                       kryptonButton7.Text != @"选择期望从事的职位" ||
                        checkedListBox1.Items.Count > 0)
                        integrity = integrity + 0.5;
                    // The other half point is added when comboBox6, comboBox7 or textBox1 differs
                    // from its starting text.
                    if (comboBox6.Text != @"如父母/那么祸就马上会降临于我" || comboBox7.Text != @"英语" || textBox1.Text != string.Empty)
                        integrity = integrity + 0.5;
                    #endregion
                    #region 执行插入
                    ll.Add("UserID=" + userid);
                    ll.Add("Name=" + txt_name.Text);
                    ll.Add("Sex=" + cbox_sex.Text);
                    // The year and month are parsed as a date and written back as yyyy-MM, so
                    // "1990-5" becomes "1990-05". Text that cannot be parsed throws, and the inner
                    // catch reports it.
                    ll.Add("Birthday=" + Convert.ToDateTime(cbox_year.Text + "-" + cbox_month.Text).ToString("yyyy-MM"));
                    ll.Add("WorkYear=" + cbox_workyear.Text);
                    ll.Add("CardType=" + cbox_cardcat.Text);
                    ll.Add("CardNO=" + txt_cardnumber.Text);
                    ll.Add("City=" + txt_livingcity.Text);
                    ll.Add("Email=" + txt_email.Text);
                    ll.Add("Phone=" + txt_mobile.Text);
                    ll.Add("EduLevel=" + cbox_highEdu.Text);
                    ll.Add("WorkState=" + cbox_workstate.Text);
                    ll.Add("ResumeName=" + txt_resumename.Text);
                    ll.Add("Salary=" + cbox_dots.Text);
                    ll.Add("FullPhoto=0");
                    ll.Add("FilePhoto=" + strName);
                    ll.Add("Integrity=" + integrity);
                    // EduNum is always written empty. It is the 18th personal entry, and the
                    // update diff starts its next block at index 18.
                    ll.Add("EduNum=");
                    #region 教育经历---工作经验类同
                    // Each education item adds exactly 9 entries. The diff below steps through ll
                    // in blocks of that size.
                    if (panel_edu.Controls.Count > 0)
                    {
                        foreach (EducationUC educateUC in panel_edu.Controls)
                        {
                            ll.Add("EduBeginYear=" + educateUC.comboBox1.Text);
                            ll.Add("EduBeginMonth=" + educateUC.comboBox2.Text);
                            ll.Add("EduEndYear=" + educateUC.comboBox4.Text);
                            ll.Add("EduEndMonth=" + educateUC.comboBox3.Text);
                            ll.Add("EduSchool=" + educateUC.textBox1.Text);
                            ll.Add("EduMajor=" + educateUC.textBox2.Text);
                            ll.Add("EduLevel=" + educateUC.comboBox5.Text);
                            ll.Add("EduObj=" + educateUC.richTextBox1.Text);
                            // The radio button is stored as 1 or 0.
                            if (educateUC.radioButton1.Checked)
                                ll.Add("EduIsUnified=1");
                            else
                                ll.Add("EduIsUnified=0");
                        }
                    }
                    // Each work item adds exactly 11 entries. Both the diff and lstUpWork depend
                    // on that count.
                    if (panel_work.Controls.Count > 0)
                    {
                        foreach (WorkexperienceUC workUC in panel_work.Controls)
                        {
                            ll.Add("WorkBeginYear=" + workUC.comboBox1.Text);
                            ll.Add("WorkBeginMonth=" + workUC.comboBox2.Text);
                            ll.Add("WorkEndYear=" + workUC.comboBox4.Text);
                            ll.Add("WorkEndMonth=" + workUC.comboBox3.Text);
                            ll.Add("WorkUnit=" + workUC.textBox1.Text);
                            // The industry button still shows its prompt when nothing was picked,
                            // and then the value is stored empty.
                            if (workUC.kryptonButton2.Text != @"点击选择从事的行业")
                            {
                                ch_result = workUC.kryptonButton2.Text;
                                // Each '+'-separated label is trimmed and looked up as a ParentID
                                // with CategoriesType 8. The first row's KeyName values are joined
                                // with '+' again, so "a + b" becomes "Ka+Kb". A label with no
                                // match leaves dt empty, and Rows[0] throws.
                                string[] ch_carr = ch_result.Split('+');
                                for (int i = 0; i < ch_carr.Length; i++)
                                    arr1.Add(ch_carr[i].Trim());
                                for (int i = 0; i < arr1.Count; i++)
                                {
                                    dt = resumeCS.Search("Select KeyName From Categories Where ParentID='" + arr1[i] + "' And CategoriesType=8", "CategoriesType=8 ORDER BY RowID", "", "");
                                    ch_str += dt.Rows[0]["KeyName"].ToString();
                                    if (i < arr1.Count - 1)
                                        ch_str += "+";
                                }
                                // The list is cleared so the next work item starts with no labels.
                                arr1.Clear();
                            }
                            else
                                ch_str = "";
                            ll.Add("WorkIndustryActivity=" + ch_str);
                            // ch_str is reset so the next work item does not append to this one's
                            // value.
                            ch_str = null;
                            ll.Add("WorkCity=" + workUC.comboBox6.Text);
                            ll.Add("WorkEnterprise=" + workUC.comboBox7.Text);
                            ll.Add("WorkDept=" + workUC.textBox5.Text);
                            // The function picker is used first, then the free-text box unless it
                            // still shows its hint. Otherwise the value is stored empty.
                            if (workUC.kryptonButton3.Text != @"点击选择从事的职能")
                                ll.Add("WorkPost=" + workUC.kryptonButton3.Text);
                            else
                                if (workUC.textBox2.Text != @"未找到合适职能可在此填写")
                                    ll.Add("WorkPost=" + workUC.textBox2.Text);
                                else
                                    ll.Add("WorkPost=");
                            ll.Add("WorkObj=" + workUC.richTextBox1.Text);
                        }
                    }
                    #endregion
                    // This starts the 7 entries from WorkLanguage to WorkObj. The update diff
                    // compares them with lstOldInt.
                    ll.Add("WorkLanguage=" + comboBox3.Text);
                    string lan_str = null;
                    // Every item in the list is stored, checked or not, joined with '@'. For
                    // example, "a" and "b" give "a@b". With no items, lan_str stays null and the
                    // stored value is empty.
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        lan_str += checkedListBox1.Items[i].ToString();
                        if (i < checkedListBox1.Items.Count - 1)
                            lan_str += "@";
                    }
                    ll.Add("WorkLanCom=" + lan_str);
                    if (kryptonButton6.Text != @"选择期望从事的行业")
                    {
                        ch_result = kryptonButton6.Text;
                        // The expected-industry labels are looked up with CategoriesType 7, using
                        // each part exactly as split.
                        string[] ch_carr = ch_result.Split('+');
                        for (int i = 0; i < ch_carr.Length; i++)
                            arr1.Add(ch_carr[i]);
                        for (int i = 0; i < arr1.Count; i++)
                        {
                            dt = resumeCS.Search("Select KeyName From Categories Where ParentID='" + arr1[i] + "' And CategoriesType=7", "CategoriesType=7 ORDER BY RowID", "", "");
                            ch_str += dt.Rows[0]["KeyName"].ToString();
                            if (i < arr1.Count - 1)
                                ch_str += "+";
                        }
                        arr1.Clear();
                        ll.Add("WorkLanSkill=" + ch_str);
                    }
                    else
                        ll.Add("WorkLanSkill=");
                    // ch_str is reset here so the position lookup below does not append to the
                    // industry value.
                    ch_str = null;
                    if (kryptonButton7.Text != @"选择期望从事的职位")
                    {
                        ch_result = kryptonButton7.Text;
                        // The expected-position labels are looked up with CategoriesType 11 and
                        // joined with '+' in the same way.
                        string[] ch_carr = ch_result.Split('+');
                        for (int i = 0; i < ch_carr.Length; i++)
                            arr1.Add(ch_carr[i]);
                        for (int i = 0; i < arr1.Count; i++)
                        {
                            dt = resumeCS.Search("Select KeyName From Categories Where ParentID='" + arr1[i] + "' And CategoriesType=11", "CategoriesType=11 ORDER BY RowID", "", "");
                            ch_str += dt.Rows[0]["KeyName"].ToString();
                            if (i < arr1.Count - 1)
                                ch_str += "+";
                        }
                        arr1.Clear();
                        ll.Add("WorkComSkill=" + ch_str);
                    }
                    else
                        ll.Add("WorkComSkill=");
                    ll.Add("WorkComMaster=" + comboBox4.Text);
                    ll.Add("WorkComAbility=" + comboBox5.Text);
                    ll.Add("WorkObj=" + richTextBox1.Text);
                    // This starts the 7 entries from OtherType to PaperNO. The update diff
                    // compares them with lstOldlan.
                    ll.Add("OtherType=" + comboBox6.Text);
                    ll.Add("OtherName=" + textBox3.Text);
                    ll.Add("OtherPhone=" + textBox4.Text);
                    ll.Add("PaperType=" + comboBox7.Text);
                    ll.Add("PaperAddress=" + textBox6.Text);
                    ll.Add("PaperCard=" + textBox5.Text);
                    ll.Add("PaperNO=" + textBox1.Text);
                    // This array copy is what AddResumeAsync sends, and client_AddResumeCompleted
                    // stores the same array locally.
                    resume = new string[ll.Count];
                    for (int i = 0; i < ll.Count; i++)
                        resume[i] = ll[i].ToString();
                    #endregion
                    //如果修改简历
                    if (bolFlag)
                    {
                        #region 如果修改
                        //把所有修改的语句存到update中去
                        lstUpdate = new List<string>();
                        // lstAdd holds the fields of new education and work items. lstDelete holds
                        // the ids of items that were removed. lstUpdate holds changed fields, each
                        // preceded by the id of its item where the item has one.
                        lstAdd = new List<string>();
                        lstDelete = new List<string>();
                        // Personal entries are compared by value, skipping UserID at index 0, so
                        // lstOldUserMessage[i] pairs with ll[i + 1]. For example, an old name "A"
                        // against "Name=B" adds "Name=B".
                        for (int i = 0; i < lstOldUserMessage.Count; i++)
                            if (ll[i + 1].Substring(ll[i + 1].IndexOf('=') + 1) != lstOldUserMessage[i])
                                lstUpdate.Add(ll[i + 1]);
                        //教育经历---工作经验类同
                        num = 16 + 2;
                        lstUpEdu = new List<string>();
                        lstUpWork = new List<string>();
                        // strID slots 1 to 3 hold the original education ids, 4 to 6 the work ids,
                        // 7 the intention id and 8 the language id. ZAO starts with the education
                        // ids, and any id still shown on the form is removed from it later.
                        Hashtable ZAO = new Hashtable();
                        for (int i = 1; i < 4; i++)
                            if (strID[i] != null)
                                ZAO.Add(strID[i], null);
                        #region 如果有教育经历
                        if (panel_edu.Controls.Count > 0)
                        {
                            foreach (EducationUC educateUC in panel_edu.Controls)
                            {
                                // A null Tag marks an item added on this form. Its fields go to
                                // lstAdd, and num still moves past its 9 entries.
                                if (educateUC.Tag == null)//添加项
                                {
                                    lstAdd.Add("EduBeginYear=" + educateUC.comboBox1.Text);
                                    lstAdd.Add("EduBeginMonth=" + educateUC.comboBox2.Text);
                                    lstAdd.Add("EduEndYear=" + educateUC.comboBox4.Text);
                                    lstAdd.Add("EduEndMonth=" + educateUC.comboBox3.Text);
                                    lstAdd.Add("EduSchool=" + educateUC.textBox1.Text);
                                    lstAdd.Add("EduMajor=" + educateUC.textBox2.Text);
                                    lstAdd.Add("EduLevel=" + educateUC.comboBox5.Text);
                                    lstAdd.Add("EduObj=" + educateUC.richTextBox1.Text);
                                    if (educateUC.radioButton1.Checked)
                                        lstAdd.Add("EduIsUnified=1");
                                    else
                                        lstAdd.Add("EduIsUnified=0");
                                    num += 9;
                                }
                                else
                                {
                                    int count = 0;
                                    // HUAN holds the original education ids, so only a Tag among
                                    // them is compared.
                                    Hashtable HUAN = new Hashtable();
                                    for (int i = 1; i < 4; i++)
                                        if (strID[i] != null)
                                            HUAN.Add(strID[i], null);
                                    if (HUAN.Contains(educateUC.Tag))
                                    {
                                        for (int i = 0; i < 9; i++)
                                        {
                                            // The old values for this item are the 9-entry block
                                            // matching the Tag's slot in strID. For example, slot
                                            // 2 reads lstOldEducate[9] to [17]. Each changed field
                                            // adds an EducationID marker before it, so the marker
                                            // can repeat.
                                            if (ll[i + num].Substring(ll[i + num].IndexOf('=') + 1) != lstOldEducate[i + (Array.IndexOf(strID, educateUC.Tag) - 1) * 9])
                                            {
                                                lstUpdate.Add("EducationID=" + educateUC.Tag.ToString());
                                                lstUpdate.Add(ll[i + num]);
                                            }
                                        }
                                        // If any field changed, the item's whole 9-entry block is
                                        // kept for client_UpdateResumeCompleted.
                                        if (lstUpdate.Contains("EducationID=" + educateUC.Tag)) lstUpEdu.AddRange(ll.GetRange(num, 9));
                                        num += 9;
                                        count += 9;
                                    }
                                }
                            }
                            // Ids still present on the form are removed from ZAO, and the
                            // remaining ids are sent as deletions.
                            foreach (EducationUC educateUC in panel_edu.Controls)
                                if (educateUC.Tag != null)
                                    if (ZAO.Contains(educateUC.Tag))
                                        ZAO.Remove(educateUC.Tag);
                            foreach (DictionaryEntry dic in ZAO)
                                lstDelete.Add("EducationID=" + dic.Key.ToString());
                        }
                        #endregion
                        #region 不存在教育项
                        else
                        {
                            // With no education shown, every original education id is deleted.
                            for (int i = 1; i < 4; i++)
                                if (strID[i] != null)
                                    lstDelete.Add("EducationID=" + strID[i]);
                        }
                        #endregion
                        //工作经验
                        #region 如果有工作经验
                        if (panel_work.Controls.Count > 0)
                        {
                            foreach (WorkexperienceUC workUC in panel_work.Controls)
                            {
                                // New work items are flattened into lstAdd in the same 11-entry
                                // order as ll.
                                if (workUC.Tag == null)//添加项
                                {
                                    lstAdd.Add("WorkBeginYear=" + workUC.comboBox1.Text);
                                    lstAdd.Add("WorkBeginMonth=" + workUC.comboBox2.Text);
                                    lstAdd.Add("WorkEndYear=" + workUC.comboBox4.Text);
                                    lstAdd.Add("WorkEndMonth=" + workUC.comboBox3.Text);
                                    lstAdd.Add("WorkUnit=" + workUC.textBox1.Text);
                                    if (workUC.kryptonButton2.Text != @"点击选择从事的行业")
                                    {
                                        List<string> arr2 = new List<string>();
                                        ch_result = workUC.kryptonButton2.Text;
                                        string[] ch_carr = ch_result.Split('+');
                                        for (int i = 0; i < ch_carr.Length; i++)
                                            arr2.Add(ch_carr[i].Trim());
                                        // ch_str is cleared first so this item's industry value
                                        // does not include an earlier value.
                                        ch_str = null;
                                        for (int i = 0; i < arr2.Count; i++)
                                        {
                                            dt = resumeCS.Search("Select KeyName From Categories Where ParentID='" + arr2[i] + "' And CategoriesType=8", "CategoriesType=8 ORDER BY RowID", "", "");
                                            ch_str += dt.Rows[0]["KeyName"].ToString();
                                            if (i < arr2.Count - 1)
                                                ch_str += "+";
                                        }
                                        arr2.Clear();
                                    }
                                    else
                                        ch_str = "";
                                    lstAdd.Add("WorkIndustryActivity=" + ch_str);
                                    ch_str = null;
                                    lstAdd.Add("WorkCity=" + workUC.comboBox6.Text);
                                    lstAdd.Add("WorkEnterprise=" + workUC.comboBox7.Text);
                                    lstAdd.Add("WorkDept=" + workUC.textBox5.Text);
                                    if (workUC.kryptonButton3.Text != @"点击选择从事的职能")
                                        lstAdd.Add("WorkPost=" + workUC.kryptonButton3.Text);
                                    else if (workUC.textBox2.Text != @"未找到合适职能可在此填写")
                                        lstAdd.Add("WorkPost=" + workUC.textBox2.Text);
                                    else
                                        lstAdd.Add("WorkPost=");
                                    lstAdd.Add("WorkObj=" + workUC.richTextBox1.Text);
                                    // num moves past the new item's 11 entries so later blocks are
                                    // read at the right position.
                                    num += 11;
                                }
                                else
                                {
                                    // count is set to 0 for each item, so the index used below is
                                    // simply i + num.
                                    int count = 0;
                                    Hashtable HUAN = new Hashtable();
                                    for (int i = 4; i < 7; i++)
                                        if (strID[i] != null)
                                            HUAN.Add(strID[i], null);
                                    if (HUAN.Contains(workUC.Tag))
                                    {
                                        for (int i = 0; i < 11; i++)
                                        {
                                            // Old work values come from the 11-entry block
                                            // matching the Tag's slot. For example, slot 5 reads
                                            // lstOldWork[11] to [21].
                                            if (ll[i + count + num].Substring(ll[i + count + num].IndexOf('=') + 1) != lstOldWork[i + (Array.IndexOf(strID, workUC.Tag) - 4) * 11])
                                            {
                                                lstUpdate.Add("WorkID=" + workUC.Tag.ToString());
                                                lstUpdate.Add(ll[i + count + num]);
                                            }
                                        }
                                        // If any field changed, the whole 11-entry block is kept
                                        // in lstUpWork for the reply handler.
                                        if (lstUpdate.Contains("WorkID=" + workUC.Tag)) lstUpWork.AddRange(ll.GetRange(num, 11));
                                        num += 11;
                                        count += 11;
                                    }
                                }
                            }
                            // ZAO still holds any education ids left after the education step.
                            // Shown work ids are added to it, and any original work id not in ZAO
                            // is deleted.
                            foreach (WorkexperienceUC workUC in panel_work.Controls)
                                if (workUC.Tag != null)
                                    ZAO.Add(workUC.Tag, null);
                            for (int i = 4; i < 7; i++)
                                if (strID[i] != null)
                                    if (!ZAO.Contains(strID[i]))
                                        lstDelete.Add("WorkID=" + strID[i]);
                        }
                        #endregion
                        #region 不存在工作经验
                        else
                        {
                            // With no work shown, every original work id is deleted.
                            for (int i = 4; i < 7; i++)
                                if (strID[i] != null)
                                    lstDelete.Add("WorkID=" + strID[i]);
                        }
                        #endregion
                        // num2 works as a flag so that IntentionID from strID[7] is added only
                        // once, before the first changed entry from WorkLanguage to WorkObj.
                        int num2 = 0;
                        for (int i = 0; i < lstOldInt.Count; i++)
                        {
                            if (ll[i + num].Substring(ll[i + num].IndexOf('=') + 1) != lstOldInt[i])
                            {
                                if (num2 == 0)
                                {
                                    num2 = 1;
                                    lstUpdate.Add("IntentionID=" + strID[7]);
                                }
                                lstUpdate.Add(ll[i + num]);
                            }
                        }
                        // num moves to OtherType. A change to num2 from 1 to 2 adds LanguageID
                        // from strID[8] once. num is left here, and the reply handler reads the 7
                        // entries before num and the 7 from num.
                        num += 7;
                        num2 = 1;
                        for (int i = 0; i < lstOldlan.Count; i++)
                        {
                            if (ll[i + num].Substring(ll[i + num].IndexOf('=') + 1) != lstOldlan[i])
                            {
                                if (num2 == 1)
                                {
                                    num2 = 2;
                                    lstUpdate.Add("LanguageID=" + strID[8]);
                                }
                                lstUpdate.Add(ll[i + num]);
                            }
                        }
                        //如果没有修改记录直接结束
                        if (lstUpdate.Count == 0 && lstAdd.Count == 0 && lstDelete.Count == 0)
                        {
                            // With nothing to add, update or delete, the form closes without
                            // calling the service.
                            MessageBoxEx.Show(MessageBoxButtons.OK, "您并没有修改任何信息！", "", MessageBoxIcon.Asterisk);
                            Close();
                            return;
                        }
                        // The arrays are kept on the form because the reply handler passes strAdd
                        // to resumeCS.AddResume.
                        strUpdate = new string[lstUpdate.Count];
                        strAdd = new string[lstAdd.Count];
                        strDelete = new string[lstDelete.Count];
                        for (int i = 0; i < lstUpdate.Count; i++)
                            strUpdate[i] = lstUpdate[i];
                        for (int i = 0; i < lstAdd.Count; i++)
                            strAdd[i] = lstAdd[i];
                        for (int i = 0; i < lstDelete.Count; i++)
                            strDelete[i] = lstDelete[i];
                        // ReaumeId1 identifies the resume being edited.
                        // client_UpdateResumeCompleted applies the reply to the local copy.
                        service.UpdateResumeAsync(ReaumeId1, strAdd, strUpdate, strDelete, Program.UserName, Program.UserPwd);
                        service.UpdateResumeCompleted += new UpdateResumeCompletedEventHandler(client_UpdateResumeCompleted);
                        #endregion
                    }
                    //添加简历
                    else
                    {
                        #region 否则添加
                        // client_AddResumeCompleted receives the reply and stores the same resume
                        // array locally.
                        service.AddResumeAsync(resume, Program.UserName, Program.UserPwd);
                        service.AddResumeCompleted += new AddResumeCompletedEventHandler(client_AddResumeCompleted);
                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    // The error text and the current time are reported to the service. If that
                    // report fails, the failure is ignored so the alert below is still shown.
                    try
                    {
                        service.UpLoadErrorAsync("NewResume.cs", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception)
                    {

                    }
                    MessageBoxEx.Show(AppAlert.Text_DISEASE_LIST[2]);
                }
                #endregion
            }
            catch (Exception)
            {
                // This shows the same alert as the inner handler.
                MessageBoxEx.Show(AppAlert.Text_DISEASE_LIST[2]);
            }
        }
    }
}
