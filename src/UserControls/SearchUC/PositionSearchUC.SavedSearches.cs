/*
 * Saves the current position-search filters as a named personal search, re-runs stored searches,
 * and handles the links that switch to other panels or open job details. A search is stored as one
 * colon-separated condition string, built from the filter controls in a fixed order. The two
 * re-run methods split that string by the same positions and look up database ids for city, job
 * types and industries. They convert the other fields with the Set* helpers, pass everything to a
 * modal results form, move the string to the end of the recent-history tables and take the tables
 * back from the form. Saving happens in two steps: the button handler fills the shared
 * strSearchSos array and starts an asynchronous service call, then the completion handler stores
 * that same array locally with the id the service returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.Utils;
using VELNOLIA.ServiceJob;
using System.Web;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.Middle;


namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        /// <summary>
        /// 用户点击了“另存为个人职位搜索”按钮
        /// </summary>
        #region

        [MethodImpl(MethodImplOptions.NoInlining)]  private void btnSaveAsPersonal_Click(object sender, EventArgs e)
        {
            // A flag of 0 stops here with the log-in prompt, and a Program.State of "false" stops
            // with the restricted-account message. Nothing is queried until both checks pass.
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("请先登录！");
                return;
            }
            if (Program.State == "false")
            {
                MessageBoxEx.Show("您被限制登录，无法使用其功能。如有问题请联系客服！");
                return;
            }
            try
            {
                //判断是否已保存过20个搜索了
                DataTable dtblsearchCount = new DataTable();
                // Counts this user's rows in UserSearch. The count comes back as the single cell
                // of the first row.
                ResumeCS resumeCS = new ResumeCS();
                dtblsearchCount = resumeCS.Search(Utils.Program.UserID, "UserID", "UserSearch", "COUNT(*)");
                // The limit is 20 saved searches of the user. The check compares the text "20"
                // exactly, so a count above 20 would not be stopped here.
                if (dtblsearchCount.Rows[0][0].ToString() == "20")
                {
                    MessageBoxEx.Show("您最多可保存20个搜索！");
                    return;
                }
                //判断是否重名
                string strSearchname = this.txtSearchname.Text;
                // Each '<' in the name becomes '《' before the empty check and the duplicate check,
                // so the replaced name is what gets compared and stored. The name is not trimmed,
                // so a name of only spaces counts as not empty and passes.
                strSearchname = strSearchname.Replace("<", "《");
                if (strSearchname == string.Empty)
                {
                    MessageBoxEx.Show("搜索名称不能为空！");
                    return;
                }
                string strUserid = Utils.Program.UserID;
                ResumeCS resumeCS1 = new ResumeCS();
                // Reuses dtblsearchCount for the user's saved searches. The first column of each
                // returned row is compared with the new name, and any exact match cancels the
                // save.
                dtblsearchCount = resumeCS1.Search(strUserid, "UserID", "UserSearch", "IndexAll");
                for (int i = 0; i < dtblsearchCount.Rows.Count; i++)
                {
                    if (dtblsearchCount.Rows[i][0].ToString() == strSearchname)
                    {
                        MessageBoxEx.Show("个人职位搜索中包含名为“”的搜索名，请更换！");
                        return;
                    }
                }
                // strSearchSos is a field, not a local: slot 0 holds the user id, slot 1 the
                // condition string and slot 2 the name. The completion handler reads this same
                // array when the reply arrives, so it relies on these slots still holding the
                // values set here.
                strSearchSos[0] = strUserid;
                // Writes ten fields in this fixed order, each followed by ':': job type, industry,
                // city, published time, work year, salary, company nature, education, job style,
                // keyword. A placeholder or "any" choice leaves its field empty but still writes
                // the ':', so positions never shift; city is written as shown. Example: only city
                // X and keyword java gives "::X:::::::java:", which splits into 11 parts, the last
                // one empty.
                string strJobConditions = string.Empty;
                if (this.btnSelectJobtype.Text != "选择职位类别" && this.btnSelectJobtype.Text != "不限") { strJobConditions += this.btnSelectJobtype.Text; }
                strJobConditions += ":";
                if (this.btnSelectJobindustry.Text != "选择招聘行业" && this.btnSelectJobindustry.Text != "应届生(不限)") { strJobConditions += this.btnSelectJobindustry.Text; }
                strJobConditions += ":";
                strJobConditions += this.cbox_city.Text + ":";
                if (this.cbox_publishedTime.Text != "所有职位") { strJobConditions += this.cbox_publishedTime.Text; }
                strJobConditions += ":";
                if (this.cbox_workYear.Text != "不限") { strJobConditions += this.cbox_workYear.Text; }
                strJobConditions += ":";
                if (this.cbox_monthSalary.Text != "不限") { strJobConditions += this.cbox_monthSalary.Text; }
                strJobConditions += ":";
                if (this.cbox_companyNature.Text != "全部类型") { strJobConditions += this.cbox_companyNature.Text; }
                strJobConditions += ":";
                if (this.cbox_eduDegree.Text != "不限") { strJobConditions += this.cbox_eduDegree.Text; }
                strJobConditions += ":";
                if (this.cbox_jobStyle.Text != "全部性质") { strJobConditions += this.cbox_jobStyle.Text; }
                strJobConditions += ":";
                // Only the keyword is trimmed. The other fields are written exactly as their
                // controls show them.
                strJobConditions += this.txtKeyword.Text.Trim();
                strJobConditions += ":";
                strSearchSos[1] = strJobConditions;
                strSearchSos[2] = strSearchname; 
                // The call returns at once and sends Program.UserName and Program.UserPwd along
                // with the array. The save finishes in client_AddUserSeachCompleted, which is
                // attached to this new JobService instance.
                ServiceJob.JobService client = new ServiceJob.JobService();
                client.AddUserSeachAsync(strSearchSos, Program.UserName, Program.UserPwd);
                client.AddUserSeachCompleted += new AddUserSeachCompletedEventHandler(client_AddUserSeachCompleted);
            }
            catch (Exception ex)
            {
                // The local client declared inside the try is out of scope here, so the report
                // goes through the control's client field. A failure of the report itself is
                // ignored, and the user sees no message.
                try
                {
                    client.UpLoadErrorAsync("职位搜索面 其他地方 报错", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception) { }
            }
        }
        
#endregion

        /// <summary>
        /// 职位搜索写入个人搜索完成后
        /// </summary>
        #region
        [MethodImpl(MethodImplOptions.NoInlining)]  private void client_AddUserSeachCompleted(object sender, AddUserSeachCompletedEventArgs e)
        {
            // Reading e.Result rethrows when the asynchronous call failed. A failed call therefore
            // shows the numbered error message and stops.
            string strSearchid = "";
            try { strSearchid = e.Result; }
            catch(Exception) 
            {
                MessageBoxEx.Show("#RA004保存搜索失败，如需帮助请联系客服400-000-0000");
                return;
            }
            // The service answers either the marker "SearchDisJoinUserFail" or the new search id.
            // Only with an id is the search also stored locally by AddUserSearch, using the
            // strSearchSos array filled by the click handler. Both failure paths show the same
            // message.
            if (strSearchid != "SearchDisJoinUserFail")
            {
                UserSearchCS userSearchCS = new UserSearchCS();
                if (userSearchCS.AddUserSearch(strSearchSos, strSearchid))
                {
                    MessageBoxEx.Show("已保到个人职位搜索中！");
                    return;
                }
                else
                {
                    MessageBoxEx.Show("保存失败！");
                    return;
                }
            }
            else
            {
                MessageBoxEx.Show("保存失败！");
                return;
            }
        }
        #endregion


        /// <summary>
        /// 最近搜索列表（点击超连接）执行搜索
        /// </summary>
        #region

        [MethodImpl(MethodImplOptions.NoInlining)]  private void llblSearchname1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try 
            {
                // The link's Tag holds a stored condition string, and a link without a Tag does
                // nothing. Any exception raised while parsing, querying or running the dialog is
                // reported and swallowed.
                if (((LinkLabel)sender).Tag != null)
                    _DosearchByTag1(((LinkLabel)sender).Tag.ToString());
            }
            catch(Exception ex)
            {
                try
                {
                    client.UpLoadErrorAsync("职位搜索搜索面 点击最近搜索执行搜索 报错", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception) { }
            }
        }

        #region searchBytag
        /// <summary>
        /// Re-runs a stored condition string: it splits the string on ':' by the positions the save
        /// button writes, converts each field for the database, opens FrmSearchList modally and
        /// then takes its history table back. With fewer than ten parts an index access throws,
        /// which the calling link handler catches. Unlike _DosearchByTag1, it also passes the
        /// keyword fields at positions 10 and 11, and it takes the table back whatever the dialog
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]  public void _DosearchByTag(string strTag)
        {
            //根据搜索记录分解条件，带到职位预览界面
            {
                string str = strTag;
                // Split keeps empty entries, so each field stays at its position. For
                // "::X:::::::java:", the city is at [2] and the keyword at [9].
                string[] strJobconditions = str.Split(':');
                FrmSearchList frmSearchList1 = new FrmSearchList();

                // The Search_* properties receive the raw field texts. The id and code properties
                // set further down receive the converted values.
                frmSearchList1.Search_cityname = strJobconditions[2];
                frmSearchList1.Search_companynature = strJobconditions[6];
                frmSearchList1.Search_edudegree = strJobconditions[7];

                frmSearchList1.Search_jobindustry = strJobconditions[1];
                frmSearchList1.Search_jobptime = strJobconditions[3];
                frmSearchList1.Search_jobstyle = strJobconditions[8];
                frmSearchList1.Search_jobtype = strJobconditions[0];
                frmSearchList1.Search_monthsalary = strJobconditions[5];
                frmSearchList1.Search_workyear = strJobconditions[4];

                //分析搜索条件，转换成数据库条件格式
                //城市
                string cityname = strJobconditions[2];
                AccessService service8 = new AccessService();
                // Reads every row and keeps the id of the last one; if no row comes back, cityid
                // stays empty.
                OleDbDataReader reader8 = service8.AuthFindCityID(cityname);
                string cityid = "";
                while (reader8.Read())
                    cityid = reader8.GetInt32(0).ToString();
                reader8.Close();
                //职位类别
                string jobtypeids = "";
                //如果用户选择职位类别
                if (strJobconditions[0] != "")
                {
                    // 是否存在‘+’
                    List<string> lstjobtypename1 = new List<string>();
                    // A job type field may hold several names joined by '+'; for example, "A+B"
                    // gives A and B, and each name is resolved on its own.
                    string[] jobtypetemp = strJobconditions[0].Split('+');
                    for (int i = 0; i < jobtypetemp.Length; i++)
                        lstjobtypename1.Add(jobtypetemp[i]);
                    //给jobtypename集合赋值
                    AccessService service = new AccessService();
                    // Loads every category id and name once into two parallel lists, so a matched
                    // name at index n has its id at lstjobtypeid[n].
                    OleDbDataReader reader = service.AuthFindJobtypeName();
                    List<string> lstjobtypename = new List<string>();
                    List<string> lstjobtypeid = new List<string>();
                    while (reader.Read())
                    {
                        lstjobtypeid.Add(reader.GetInt32(0).ToString());
                        lstjobtypename.Add(reader.GetString(1));
                    }
                    reader.Close();
                    bool blnfindjobtype = false;
                    // A name equal to a category name expands to all item ids of that category
                    // from AuthFindItemsID. Any other name is looked up as a single item by
                    // AuthFindJobtypeID. Every id gets a trailing comma: a category with items 3
                    // and 4 plus item 9 gives "3,4,9,".
                    for (int m = 0; m < lstjobtypename1.Count; m++)
                    {
                        //判断是职位类别，还是职位细类
                        for (int n = 0; n < lstjobtypename.Count; n++)
                        {
                            if (lstjobtypename1[m] == lstjobtypename[n])
                            {
                                blnfindjobtype = true;
                                //说明是职位类别
                                AccessService service1 = new AccessService();
                                List<string> lstjobtypeitemsid = new List<string>();
                                OleDbDataReader reader1 = service1.AuthFindItemsID(lstjobtypeid[n]);
                                while (reader1.Read())
                                    lstjobtypeitemsid.Add(reader1.GetInt32(0).ToString());
                                reader1.Close();
                                for (int i = 0; i < lstjobtypeitemsid.Count; i++)
                                    jobtypeids += lstjobtypeitemsid[i] + ",";
                                // Stops at the first matching category, so its items are added
                                // only once and the flag stays true for the check below.
                                break;
                            }
                            else
                            {
                                //说明是职位细类
                                blnfindjobtype = false;
                            }
                        }
                        //说明是职位细类
                        if (!blnfindjobtype)
                        {
                            AccessService service1 = new AccessService();
                            OleDbDataReader reader1 = service1.AuthFindJobtypeID(lstjobtypename1[m]);
                            string strid = "";
                            while (reader1.Read())
                                strid = reader1.GetInt32(0).ToString();
                            reader1.Close();
                            // If the lookup returns no row, strid stays empty and only a comma is
                            // added for that name.
                            jobtypeids += strid + ",";
                            blnfindjobtype = false;
                        }
                    }
                }
                // Drops the final comma, so "3,4,9," becomes "3,4,9". A string of length 0 or 1,
                // such as "" or a lone ",", becomes null.
                if (jobtypeids.Length > 1)
                    jobtypeids = jobtypeids.Substring(0, jobtypeids.Length - 1);
                else
                    jobtypeids = null;

                //职位行业
                string jobindustryids = "";
                // Industries use the same '+' split. Each name is resolved by
                // AuthFindJobindustryID to the last id returned, or to an empty entry when there
                // is none.
                if (strJobconditions[1] != "")
                {
                    List<string> lstjobindustryname = new List<string>();
                    string[] jobindustrytemp = strJobconditions[1].Split('+');
                    for (int i = 0; i < jobindustrytemp.Length; i++)
                        lstjobindustryname.Add(jobindustrytemp[i]);
                    for (int k = 0; k < lstjobindustryname.Count; k++)
                    {
                        AccessService service9 = new AccessService();
                        OleDbDataReader reader9 = service9.AuthFindJobindustryID(lstjobindustryname[k]);
                        string jobindustrystr = "";
                        while (reader9.Read())
                            jobindustrystr = reader9.GetInt32(0).ToString();
                        reader9.Close();
                        jobindustryids += jobindustrystr + ",";
                    }
                }
                // Industries are trimmed the same way as job types, so a field with no industries
                // ends as null.
                if (jobindustryids.Length > 1)
                    jobindustryids = jobindustryids.Substring(0, jobindustryids.Length - 1);
                else
                    jobindustryids = null;
                //发布时间
                string jobptime = strJobconditions[3];
                // SetPublishedTime, SetWorkYear, SetSalary and SetEduDegree turn the remaining
                // texts into numbers. The salary array gives the begin value at index 0 and the
                // end value at index 1.
                int intPublishtime = SetPublishedTime(jobptime);
                //工作经验
                string jobyear = strJobconditions[4];
                int intjobyear = SetWorkYear(jobyear);
                //月薪
                string strmonthsalary = strJobconditions[5];
                int[] intsalarys = SetSalary(strmonthsalary);
                int intbeginsalary = intsalarys[0];
                int intendsalary = intsalarys[1];
                //企业性质
                string strcomnature = null;
                // Company nature and job style stay null when the field is empty or "不限"; only
                // other texts go through their converters. Likewise, an empty keyword becomes
                // null.
                if (strJobconditions[6] != "不限" && strJobconditions[6] != "")
                    strcomnature = SetComNature(strJobconditions[6]);
                //学历
                string stredudegree = strJobconditions[7];
                int intedulevel = SetEduDegree(stredudegree);
                //职位性质
                string strjobstyle = null;
                if (strJobconditions[8] != "不限" && strJobconditions[8] != "")
                    strjobstyle = SetJobStyle(strJobconditions[8]);
                //关键字
                string strkeyword = strJobconditions[9];
                if (strkeyword == "")
                    strkeyword = null;
                //套索搜索关键词
                string strsearchkeyWord = "";
                string strdeletekeyWord = "";
                // A condition string with twelve parts carries the search keyword and the delete
                // keyword as two separate fields.
                if (strJobconditions.Length == 12)
                {
                    strsearchkeyWord = strJobconditions[10];
                    strdeletekeyWord = strJobconditions[11];
                }
                if (strJobconditions.Length == 11)
                {
                    // For example, "a-b" gives search keyword "a" and delete keyword "b". Without a
                    // hyphen (the save button's trailing empty field) there is no delete keyword.
                    string[] str1 = strJobconditions[10].Split('-');
                    strsearchkeyWord = str1[0];
                    strdeletekeyWord = str1.Length > 1 ? str1[1] : "";
                }
                // The current user name and password are handed to the results form along with the
                // conditions.
                string username = Program.UserName;
                string pwd = Program.UserPwd;

                frmSearchList1.CityID = cityid;
                //工种
                frmSearchList1.JobtypeIDs = jobtypeids;
                //行业
                frmSearchList1.JobindustryIDs = jobindustryids;
                //发布时间
                frmSearchList1.PublishTime = intPublishtime;
                //工作经验
                frmSearchList1.WorkYear = intjobyear;
                //月薪
                frmSearchList1.BeginSalary = intbeginsalary;
                frmSearchList1.EndSalary = intendsalary;
                //企业性质
                frmSearchList1.CompanyType = strcomnature;
                //学历
                frmSearchList1.EduDegree = intedulevel;
                //职位性质
                frmSearchList1.JobStyle = strjobstyle;
                //关键字
                frmSearchList1.Keyword = strkeyword;
                //套索搜索关键词
                frmSearchList1.SearchKeyWord = strsearchkeyWord;
                frmSearchList1.DeleteKeyWord = strdeletekeyWord;

                frmSearchList1.Username = username;
                frmSearchList1.Pwd = pwd;
                //删除搜索条件历史表中的一项
                foreach (DataRow dr in dtblNewsearchConditions.Rows)
                {
                    // Removes the first history row whose column 1 holds this exact string, then
                    // leaves the loop at once, so enumeration does not go on over the changed row
                    // collection.
                    if (dr[1].ToString() == str)
                    {
                        dtblNewsearchConditions.Rows.Remove(dr);
                        break;
                    }
                }
                // The shared history table keeps the condition string in column 1 too (the same
                // table as the local one once Load has run).
                foreach (DataRow dr in Program.dtblSearchhistoryConditions.Rows)
                {
                    if (dr[1].ToString() == str)
                    {
                        Program.dtblSearchhistoryConditions.Rows.Remove(dr);
                        break;
                    }
                }
                // Adds the string back with its display text from _ShowSearchtxtFormat, so the
                // re-run search sits last in the local table. The form then receives this table.
                DataRow drwha1t = dtblNewsearchConditions.NewRow();
                string strtextShow = _ShowSearchtxtFormat(str);
                drwha1t[0] = strtextShow;
                drwha1t[1] = str;
                dtblNewsearchConditions.Rows.Add(drwha1t);
                frmSearchList1.DtblNewsearchConditions = dtblNewsearchConditions;

                // ShowDialog blocks until the results form closes. On Cancel, the form is closed,
                // this control is shown and both history tables are replaced by the form's table.
                // Any other result makes the same two replacements without the Close and Show.
                frmSearchList1.ShowDialog();
                if (frmSearchList1.DialogResult == DialogResult.Cancel)
                {
                    frmSearchList1.Close();
                    this.Show();
                    dtblNewsearchConditions = frmSearchList1.DtblNewsearchConditions;
                    Program.dtblSearchhistoryConditions = frmSearchList1.DtblNewsearchConditions;
                    return;
                }
                dtblNewsearchConditions = frmSearchList1.DtblNewsearchConditions;
                Program.dtblSearchhistoryConditions = frmSearchList1.DtblNewsearchConditions;
            }
        }
#endregion

        /// <summary>
        /// Uses the same parsing, id lookups and history update as _DosearchByTag, but reads no
        /// field past index 9, so the form's search and delete keywords stay unset. It takes the
        /// form's history table back only when the dialog ends with OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]  public void _DosearchByTag1(string strTag)
        {
            //根据搜索记录分解条件，带到职位预览界面
            {
                string str = strTag;
                // Fields are read at the same positions and resolved by the same lookups as in
                // _DosearchByTag.
                string[] strJobconditions = str.Split(':');
                FrmSearchList frmSearchList1 = new FrmSearchList();

                frmSearchList1.Search_cityname = strJobconditions[2];
                frmSearchList1.Search_companynature = strJobconditions[6];
                frmSearchList1.Search_edudegree = strJobconditions[7];

                frmSearchList1.Search_jobindustry = strJobconditions[1];
                frmSearchList1.Search_jobptime = strJobconditions[3];
                frmSearchList1.Search_jobstyle = strJobconditions[8];
                frmSearchList1.Search_jobtype = strJobconditions[0];
                frmSearchList1.Search_monthsalary = strJobconditions[5];
                frmSearchList1.Search_workyear = strJobconditions[4];

                //分析搜索条件，转换成数据库条件格式
                //城市

                string cityname = strJobconditions[2];
                AccessService service8 = new AccessService();
                OleDbDataReader reader8 = service8.AuthFindCityID(cityname);
                string cityid = "";
                while (reader8.Read())
                    cityid = reader8.GetInt32(0).ToString();
                reader8.Close();
                //职位类别
                string jobtypeids = "";
                //如果用户选择职位类别
                if (strJobconditions[0] != "")
                {
                    // 是否存在‘+’
                    List<string> lstjobtypename1 = new List<string>();
                    string[] jobtypetemp = strJobconditions[0].Split('+');
                    for (int i = 0; i < jobtypetemp.Length; i++)
                        lstjobtypename1.Add(jobtypetemp[i]);
                    //给jobtypename集合赋值
                    AccessService service = new AccessService();
                    OleDbDataReader reader = service.AuthFindJobtypeName();
                    List<string> lstjobtypename = new List<string>();
                    List<string> lstjobtypeid = new List<string>();
                    while (reader.Read())
                    {
                        lstjobtypeid.Add(reader.GetInt32(0).ToString());
                        lstjobtypename.Add(reader.GetString(1));
                    }
                    reader.Close();
                    bool blnfindjobtype = false;
                    for (int m = 0; m < lstjobtypename1.Count; m++)
                    {
                        //判断是职位类别，还是职位细类
                        for (int n = 0; n < lstjobtypename.Count; n++)
                        {
                            if (lstjobtypename1[m] == lstjobtypename[n])
                            {
                                blnfindjobtype = true;
                                //说明是职位类别
                                AccessService service1 = new AccessService();
                                List<string> lstjobtypeitemsid = new List<string>();
                                OleDbDataReader reader1 = service1.AuthFindItemsID(lstjobtypeid[n]);
                                while (reader1.Read())
                                    lstjobtypeitemsid.Add(reader1.GetInt32(0).ToString());
                                reader1.Close();
                                for (int i = 0; i < lstjobtypeitemsid.Count; i++)
                                    jobtypeids += lstjobtypeitemsid[i] + ",";
                                break;
                            }
                            else
                            {
                                //说明是职位细类
                                blnfindjobtype = false;
                            }
                        }
                        //说明是职位细类
                        if (!blnfindjobtype)
                        {
                            AccessService service1 = new AccessService();
                            OleDbDataReader reader1 = service1.AuthFindJobtypeID(lstjobtypename1[m]);
                            string strid = "";
                            while (reader1.Read())
                                strid = reader1.GetInt32(0).ToString();
                            reader1.Close();
                            jobtypeids += strid + ",";
                            blnfindjobtype = false;
                        }
                    }
                }
                if (jobtypeids.Length > 1)
                    jobtypeids = jobtypeids.Substring(0, jobtypeids.Length - 1);
                else
                    jobtypeids = null;

                //职位行业
                string jobindustryids = "";
                if (strJobconditions[1] != "")
                {
                    List<string> lstjobindustryname = new List<string>();
                    string[] jobindustrytemp = strJobconditions[1].Split('+');
                    for (int i = 0; i < jobindustrytemp.Length; i++)
                        lstjobindustryname.Add(jobindustrytemp[i]);
                    for (int k = 0; k < lstjobindustryname.Count; k++)
                    {
                        AccessService service9 = new AccessService();
                        OleDbDataReader reader9 = service9.AuthFindJobindustryID(lstjobindustryname[k]);
                        string jobindustrystr = "";
                        while (reader9.Read())
                            jobindustrystr = reader9.GetInt32(0).ToString();
                        reader9.Close();
                        jobindustryids += jobindustrystr + ",";
                    }
                }
                if (jobindustryids.Length > 1)
                    jobindustryids = jobindustryids.Substring(0, jobindustryids.Length - 1);
                else
                    jobindustryids = null;
                //发布时间
                string jobptime = strJobconditions[3];
                int intPublishtime = SetPublishedTime(jobptime);
                //工作经验
                string jobyear = strJobconditions[4];
                int intjobyear = SetWorkYear(jobyear);
                //月薪
                string strmonthsalary = strJobconditions[5];
                int[] intsalarys = SetSalary(strmonthsalary);
                int intbeginsalary = intsalarys[0];
                int intendsalary = intsalarys[1];
                //企业性质
                string strcomnature = null;
                if (strJobconditions[6] != "不限" && strJobconditions[6] != "")
                    strcomnature = SetComNature(strJobconditions[6]);
                //学历
                string stredudegree = strJobconditions[7];
                int intedulevel = SetEduDegree(stredudegree);
                //职位性质
                string strjobstyle = null;
                if (strJobconditions[8] != "不限" && strJobconditions[8] != "")
                    strjobstyle = SetJobStyle(strJobconditions[8]);
                //关键字
                string strkeyword = strJobconditions[9];
                if (strkeyword == "")
                    strkeyword = null;
                string username = Program.UserName;
                string pwd = Program.UserPwd;

                frmSearchList1.CityID = cityid;
                //工种
                frmSearchList1.JobtypeIDs = jobtypeids;
                //行业
                frmSearchList1.JobindustryIDs = jobindustryids;
                //发布时间
                frmSearchList1.PublishTime = intPublishtime;
                //工作经验
                frmSearchList1.WorkYear = intjobyear;
                //月薪
                frmSearchList1.BeginSalary = intbeginsalary;
                frmSearchList1.EndSalary = intendsalary;
                //企业性质
                frmSearchList1.CompanyType = strcomnature;
                //学历
                frmSearchList1.EduDegree = intedulevel;
                //职位性质
                frmSearchList1.JobStyle = strjobstyle;
                //关键字
                frmSearchList1.Keyword = strkeyword;

                frmSearchList1.Username = username;
                frmSearchList1.Pwd = pwd;
                //删除搜索条件历史表中的一项
                foreach (DataRow dr in dtblNewsearchConditions.Rows)
                {
                    if (dr[1].ToString() == str)
                    {
                        dtblNewsearchConditions.Rows.Remove(dr);
                        break;
                    }
                }
                foreach (DataRow dr in Program.dtblSearchhistoryConditions.Rows)
                {
                    if (dr[1].ToString() == str)
                    {
                        Program.dtblSearchhistoryConditions.Rows.Remove(dr);
                        break;
                    }
                }
                DataRow drwha1t = dtblNewsearchConditions.NewRow();
                string strtextShow = _ShowSearchtxtFormat(str);
                drwha1t[0] = strtextShow;
                drwha1t[1] = str;
                dtblNewsearchConditions.Rows.Add(drwha1t);
                frmSearchList1.DtblNewsearchConditions = dtblNewsearchConditions;

                frmSearchList1.ShowDialog();
                // With any result other than OK, the form's table is not copied back. The local
                // table and the shared table keep the rows as they were changed above.
                if (frmSearchList1.DialogResult == DialogResult.OK)
                {
                    frmSearchList1.Close();
                    this.Show();
                    Program.dtblSearchhistoryConditions = frmSearchList1.DtblNewsearchConditions;
                    dtblNewsearchConditions = frmSearchList1.DtblNewsearchConditions;
                }
            }
        }

        #endregion


        /// <summary>
        /// 最近搜索列表（点击超连接）重新搜索
        /// </summary>
        #region

        [MethodImpl(MethodImplOptions.NoInlining)]  private void llblNewresearch1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Handles the Tag the same way as llblSearchname1_LinkClicked, but calls
                // _DosearchByTag, which also passes the saved search and delete keywords.
                if (((LinkLabel)sender).Tag != null)
                {
                    string strsearch = ((LinkLabel)sender).Tag.ToString();
                    _DosearchByTag(strsearch);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    client.UpLoadErrorAsync("职位搜索搜索面 点击最近搜索重新搜索 报错", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception) { }
            } 
        }
        #endregion

        /// <summary>
        /// 职位搜索搜索面 鼠标点击了空白处
        /// </summary>
        #region

        [MethodImpl(MethodImplOptions.NoInlining)]  private void PositionSearchUC_MouseClick(object sender, MouseEventArgs e)
        {
            {
                // Acts only while at least one of the three panels is visible; otherwise a click
                // on the control does nothing.
                bool bln = false;
                if (pnlNewJobsearch.Visible || pnlNewAttention.Visible || pnlMyJobsearch.Visible)
                    bln = true;
                if (bln)
                {
                    // Clicks with X from 473 to 661 and Y from 82 (428 - 346) to 376 (722 - 346),
                    // bounds included, leave the panels open. Any other click hides all three.
                    if (e.Location.X >= (473 - 0) && e.Location.X <= (661 - 0))
                        if (e.Location.Y >= (428 - 346) && e.Location.Y <= (722 - 346))
                            return;
                    pnlNewJobsearch.Visible = false;
                    pnlNewAttention.Visible = false;
                    pnlMyJobsearch.Visible = false;
                    // The three first-click flags are set back to true whenever the panels are
                    // hidden here.
                    blnFirstclick1 = true;
                    blnFirstclick2 = true;
                    blnFirstclick3 = true;
                }
            }
        }
        #endregion



        /// <summary>
        /// 职位搜索搜索面 点击最近搜索“更多搜索名”超连接
        /// </summary>
        #region

        [MethodImpl(MethodImplOptions.NoInlining)]  private void llblMoremysearchname_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Here the restricted-account check comes before the login check, the reverse of the
            // save button. Either check stops with its message.
            if (Program.State == "false")
            {
                MessageBoxEx.Show("您被限制登录，无法使用其功能。如有问题请联系客服！");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("请先登录！");
                return;
            }
            else
            {
                // The main form is taken as the sixth Parent up from the clicked link, so this
                // cast depends on that exact nesting of containers. Its search-settings handler
                // then runs with this sender and these event args.
                MainForm mm = (MainForm)(((LinkLabel)sender).Parent.Parent.Parent.Parent.Parent.Parent);
                 mm.picSearchSet_Click(sender, e);
            }
        }

#endregion


        /// <summary>
        /// 职位搜索搜索面 点击最近搜索“更多搜索历史”超连接
        /// </summary>
         #region

         [MethodImpl(MethodImplOptions.NoInlining)]  private void llblMorenewsearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Every sibling in the parent is hidden except one named "SearhHistoryUC", which gets
            // the current history table and is shown. This control is hidden as well.
            bool blnfirst = false;

            foreach (Control control in this.Parent.Controls)
                if (control.Name == "SearhHistoryUC")
                {
                    ((SearhHistoryUC)control).DtblNewsearchConditions = dtblNewsearchConditions;
                    control.Visible = true;
                    blnfirst = true;
                }
                else
                    control.Visible = false;
            // When no sibling matched, a new SearhHistoryUC is created, docked to fill the parent,
            // given the same table and added to the parent.
            if (!blnfirst)
            {
                SearhHistoryUC admmyjob1 = new SearhHistoryUC();
                admmyjob1.Dock = DockStyle.Fill;
                admmyjob1.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(admmyjob1);
                admmyjob1.Visible = true;
            }
        }
        #endregion


        /// <summary>
        /// 职位搜索搜索面 点击最近收藏“更多收藏”超连接
        /// </summary>
        #region

        [MethodImpl(MethodImplOptions.NoInlining)]  private void llblMoreattention_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            // Applies the same two checks as the saved-search link, in the same order.
            if (Program.State == "false")
            {
                MessageBoxEx.Show("您被限制登录，无法使用其功能。如有问题请联系客服！");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("请先登录！");
                return;
            }
            else
            {
                bool blnfirst = false;
                // An existing MyJobAttentionUC is reset before it is shown. Its settings panel is
                // hidden, it takes Program.dtblMyjobAttention, its selection is cleared, its
                // header moves to (1, 0), select-all is unchecked, the list is redrawn and its
                // first-click flag is set. Every other sibling, this control included, is hidden.
                foreach (Control control in this.Parent.Controls)
                    if (control.Name == "MyJobAttentionUC")
                    {
                        ((MyJobAttentionUC)control).DtblNewsearchConditions = dtblNewsearchConditions;
                        ((MyJobAttentionUC)control).pnlAttentionSetting.Visible = false;
                        ((MyJobAttentionUC)control).dtblUCjobattention = Program.dtblMyjobAttention;
                        ((MyJobAttentionUC)control).dtblSelectedJobinfo.Clear();
                        ((MyJobAttentionUC)control).pnlListhead2.Location = new Point(1, 0);
                        ((MyJobAttentionUC)control).chkSelectAllItems.CheckState = CheckState.Unchecked;
                        ((MyJobAttentionUC)control).showJobattentionInfor();
                        ((MyJobAttentionUC)control).blnFirstclick = true;
                        control.Visible = true;
                        blnfirst = true;
                    }
                    else
                        control.Visible = false;
                // A newly created attention control only receives the history table; the reset
                // steps above are not applied to it.
                if (!blnfirst)
                {
                    MyJobAttentionUC admmyjob1 = new MyJobAttentionUC();
                    admmyjob1.Dock = DockStyle.Fill;
                    admmyjob1.DtblNewsearchConditions = dtblNewsearchConditions;
                    this.Parent.Controls.Add(admmyjob1);
                    admmyjob1.Visible = true;
                }
            }
            
        }

#endregion
        /// <summary>
        /// 点击最近收藏中的某超连接弹出职位详情界面
        /// </summary>
        #region

        [MethodImpl(MethodImplOptions.NoInlining)]  private void llblNewatt1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            // When the link shows this placeholder text, a click does nothing.
            if (llblNewatt1.Text == "您还没有收藏职位")
                return;
            else
            {
                if (((LinkLabel)sender).Tag != null)
                {
                    //Tag为Jobid
                    try
                    {
                        // The Tag holds a job id. Text that is not an integer makes Int32.Parse
                        // throw, and the empty catch below then drops the click without any
                        // message.
                        string intJobid = ((LinkLabel)sender).Tag.ToString();
                        int intId = Int32.Parse(intJobid);
                        VELNOLIA.Forms.PositionSearch.SearchDetail SearchDlg = new VELNOLIA.Forms.PositionSearch.SearchDetail();
                        SearchDlg.IntJobid = intId;
                        // Show is non-modal, so the window is positioned after it appears, and
                        // this handler does not wait for it to close.
                        SearchDlg.Show();
                        // x1 is used as the top and x2 as the left: 25 above this control clamped
                        // at 0, and 100 to its right, pulled back so that x2 + 860 fits the
                        // working area width. Example: Location (500, 10) on a 1366-wide area
                        // gives top 0, and since 600 + 860 > 1366, left becomes 1366 - 860 = 506.
                        int x1 = this.Location.Y - 25;
                        if (x1 < 0)
                            x1 = 0;
                        int x2 = this.Location.X + 100;
                        if (x2 + 860 > Screen.PrimaryScreen.WorkingArea.Width)
                            x2 = Screen.PrimaryScreen.WorkingArea.Width - 860;
                        SearchDlg.Location = new Point(x2, x1);
                        DialogResult dlg = SearchDlg.DialogResult;
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion
    }
}
