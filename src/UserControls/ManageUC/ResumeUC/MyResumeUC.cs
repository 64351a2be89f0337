/*
 * Lists the current user's saved resumes and opens them for creating, editing or previewing.
 * LoadResumes queries Resume_UserMessage by UserID and keeps each resume ID in its list item's
 * Tag, which the edit and preview buttons read from the single selected row. Editing hooks
 * FillResume onto the NewResume form's Load. As the form opens, FillResume queries each resume
 * table by that ID, fills the form and its education and work entries, records the same values in
 * the form's lstOld* lists and puts the row IDs in strID. After a dialog closes with OK, the list
 * is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using VELNOLIA.Forms.Manage.Resume;
using VELNOLIA.Middle;

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    /// <summary>
    /// 我的简历：本地保存的本用户简历列表，新建、修改、预览
    /// </summary>
    public class MyResumeUC : UserControl
    {
        public MyResumeUC()
        {
            InitializeComponent();
            LoadResumes();
        }

        /// <summary>
        /// 列出本用户的简历（简历名称、姓名、更新时间），Tag 为简历编号
        /// </summary>
        private void LoadResumes()
        {
            // Cleared first because the list is rebuilt after each dialog that returns OK; without
            // it rows would repeat.
            lvResume.Items.Clear();
            DataTable dt = new ResumeCS().Search(Program.UserID, "UserID", "Resume_UserMessage", "ID,Temp1,Name,SubmitTime");
            // A null table leaves the list empty.
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                ListViewItem item = new ListViewItem(new string[] { row["Temp1"].ToString(), row["Name"].ToString(), row["SubmitTime"].ToString() });
                // The ID kept in Tag is what btnEdit_Click and btnScan_Click pass on.
                item.Tag = row["ID"].ToString();
                lvResume.Items.Add(item);
            }
        }

        /// <summary>
        /// 新建简历
        /// </summary>
        public void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NewResume frm = new NewResume();
            // Unlike btnEdit_Click, no ReaumeId1 or Load handler is set here and bolFlag is false.
            frm.bolFlag = false;
            if (frm.ShowDialog() == DialogResult.OK)
                LoadResumes();
        }

        /// <summary>
        /// 修改选中的简历：窗体加载（年份、省份已填）后填入本地保存的内容和原始数据
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With MultiSelect off, SelectedItems holds at most one item; without a selection
            // nothing happens.
            if (lvResume.SelectedItems.Count == 0) return;
            string rid = lvResume.SelectedItems[0].Tag.ToString();
            NewResume frm = new NewResume();
            frm.bolFlag = true;
            frm.ReaumeId1 = rid;
            // Added after construction, this handler runs during the dialog's Load, once any Load
            // handlers the form attached earlier have run, and before the user can edit.
            frm.Load += delegate { FillResume(frm, rid); };
            if (frm.ShowDialog() == DialogResult.OK)
                LoadResumes();
        }

        /// <summary>
        /// 预览选中的简历
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            if (lvResume.SelectedItems.Count == 0) return;
            // Preview opens modeless with Show, so the list stays usable and is not reloaded
            // afterwards.
            Scan scan = new Scan();
            scan.ResumeName1 = lvResume.SelectedItems[0].Text;
            scan.ResumeID1 = lvResume.SelectedItems[0].Tag.ToString();
            scan.BolFlag = false;
            scan.Show();
        }

        /// <summary>
        /// 按保存简历时的顺序填入控件，同样的值记入 lstOld*，教育、工作、意向、其他的编号记入 strID 和 Tag
        /// </summary>
        private void FillResume(NewResume frm, string rid)
        {
            ResumeCS resumeCS = new ResumeCS();
            // Only the first matching row is read.
            DataRow um = resumeCS.Search(rid, "ID", "Resume_UserMessage", "*").Rows[0];
            // The birthday is used three ways: for 1990-05-03, v[2] holds "1990-05", the year box
            // gets "1990" and the month box "05".
            DateTime birthday = DateTime.Parse(um["Birthday"].ToString());
            // The order of v is the order lstOldUserMessage receives. Indexes 13 and 16 hold the
            // fixed values "0" and "", which no control receives.
            string[] v = { um["Name"].ToString(), um["Sex"].ToString(), birthday.ToString("yyyy-MM"), um["WorkYear"].ToString(), um["CardType"].ToString(),
                um["CardCode"].ToString(), um["LivingCity"].ToString(), um["Email"].ToString(), um["MobileCode"].ToString(), um["Tel"].ToString(),
                um["JobState"].ToString(), um["Temp1"].ToString(), um["Temp4"].ToString(), "0", um["Temp2"].ToString(), um["Temp5"].ToString(), "" };
            frm.txt_name.Text = v[0];
            frm.cbox_sex.Text = v[1];
            frm.cbox_year.Text = birthday.Year.ToString();
            frm.cbox_month.Text = birthday.ToString("MM");
            frm.cbox_workyear.Text = v[3];
            frm.cbox_cardcat.Text = v[4];
            frm.txt_cardnumber.Text = v[5];
            frm.txt_livingcity.Text = v[6];
            frm.txt_email.Text = v[7];
            frm.txt_mobile.Text = v[8];
            frm.cbox_highEdu.Text = v[9];
            frm.cbox_workstate.Text = v[10];
            frm.txt_resumename.Text = v[11];
            frm.cbox_dots.Text = v[12];
            //已上传的照片只记名称，从服务器的图片地址取到 ServerFile，保存时不再上传
            if (v[14] != @"resource\nan.jpg")
            {
                // The photo is saved under ServerFile in the application folder with the same
                // relative name; the directory is created first because WebClient.DownloadFile
                // does not create it.
                string photo = Application.StartupPath + "/ServerFile/" + v[14];
                Directory.CreateDirectory(Path.GetDirectoryName(photo));
                try
                {
                    new WebClient().DownloadFile(Program.strPictures + "UpLoadPictures/" + Program.UserID + "/" + v[14], photo);
                }
                catch (WebException) { }
                // A failed download is ignored and ImageLocation is still set to the local path.
                frm.pictureBox1.ImageLocation = photo;
            }
            // All 17 values of v go in unchanged, the two fixed ones included.
            frm.lstOldUserMessage.AddRange(v);

            // Education row IDs fill strID one per row from index 1 upward: the first row goes to
            // strID[1], the second to strID[2]. Work rows start at strID[4].
            int n = 1;
            foreach (DataRow row in resumeCS.Search(rid, "ResumeID", "Resume_Education", "*").Rows)
            {
                EducationUC edu = new EducationUC();
                // The entry is added before its fields are set. AddEntry grows both panels by its
                // height, which its close button later undoes.
                AddEntry(frm.panel_edu, frm.pnlEdu, edu);
                string[] ev = { row["BeginYear"].ToString(), row["BeginMonth"].ToString(), row["EndYear"].ToString(), row["EndMonth"].ToString(),
                    row["SchoolName"].ToString(), row["Professional"].ToString(), row["Education"].ToString(), row["Description"].ToString(), row["Overseas"].ToString() };
                edu.comboBox1.Text = ev[0];
                edu.comboBox2.Text = ev[1];
                edu.comboBox4.Text = ev[2];
                edu.comboBox3.Text = ev[3];
                edu.textBox1.Text = ev[4];
                edu.textBox2.Text = ev[5];
                edu.comboBox5.Text = ev[6];
                edu.richTextBox1.Text = ev[7];
                // An Overseas value of "1" checks 统招; any other value, the empty one included,
                // checks radioButton2.
                edu.radioButton1.Checked = ev[8] == "1";
                edu.radioButton2.Checked = ev[8] != "1";
                // The same ID goes to the entry's Tag and to its strID slot.
                edu.Tag = frm.strID[n++] = row["ID"].ToString();
                frm.lstOldEducate.AddRange(ev);
            }

            n = 4;
            foreach (DataRow row in resumeCS.Search(rid, "ResumeID", "Resume_Work", "*").Rows)
            {
                WorkexperienceUC work = new WorkexperienceUC();
                //没有行业时存的是 int.MinValue
                string industry = row["IndustryID"].ToString() == int.MinValue.ToString() ? "" : row["IndustryID"].ToString();
                string[] wv = { row["BeginYear"].ToString(), row["BeginMonth"].ToString(), row["EndYear"].ToString(), row["EndMonth"].ToString(),
                    row["CompanyName"].ToString(), industry, row["CompanyScale"].ToString(), row["CompanyNature"].ToString(),
                    row["Departments"].ToString(), row["Jobs"].ToString(), row["Description"].ToString() };
                //年份在工作经验加载（放入已打开的窗体时立即加载）之后才填入
                work.Load += delegate { work.comboBox1.Text = wv[0]; work.comboBox4.Text = wv[2]; };
                // The Load handler is attached before this call, or the years would never be set.
                AddEntry(frm.panel_work, frm.pnlWork, work);
                work.comboBox2.Text = wv[1];
                work.comboBox3.Text = wv[3];
                work.textBox1.Text = wv[4];
                if (industry != "")
                    work.kryptonButton2.Text = Names(industry, "HR_Industry", "Industry");
                work.comboBox6.Text = wv[6];
                work.comboBox7.Text = wv[7];
                work.textBox5.Text = wv[8];
                // An empty Jobs value leaves the button's own text in place.
                if (wv[9] != "")
                    work.kryptonButton3.Text = wv[9];
                work.richTextBox1.Text = wv[10];
                work.Tag = frm.strID[n++] = row["ID"].ToString();
                frm.lstOldWork.AddRange(wv);
            }

            DataTable dt = resumeCS.Search(rid, "ResumeID", "Resume_Intention", "*");
            // Intention and language are single rows: only Rows[0] is read, and with no row the
            // form's fields and strID[7] or strID[8] stay unchanged.
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                string[] iv = { row["WorkType"].ToString(), row["City"].ToString(), row["IndustryID"].ToString(), row["FunctionID"].ToString(),
                    row["Salary"].ToString(), row["HillockTime"].ToString(), row["Remark"].ToString() };
                frm.comboBox3.Text = iv[0];
                if (iv[1] != "")
                    frm.checkedListBox1.Items.AddRange(iv[1].Split('@'));
                if (iv[2] != "")
                    frm.Btn2Txt = Names(iv[2], "HR_Industry", "Industry");
                if (iv[3] != "")
                    frm.Btn3Txt = Names(iv[3], "HR_Function", "Function");
                frm.comboBox4.Text = iv[4];
                frm.comboBox5.Text = iv[5];
                frm.richTextBox1.Text = iv[6];
                frm.strID[7] = row["ID"].ToString();
                frm.lstOldInt.AddRange(iv);
            }

            dt = resumeCS.Search(rid, "ResumeID", "Resume_Language", "*");
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                string[] lv = { row["EnglishLevel"].ToString(), row["TOEFL"].ToString(), row["GRE"].ToString(), row["JapaneseLevel"].ToString(),
                    row["GMAT"].ToString(), row["IELTS"].ToString(), row["OtherLanguage"].ToString() };
                frm.comboBox6.Text = lv[0];
                frm.textBox3.Text = lv[1];
                frm.textBox4.Text = lv[2];
                frm.comboBox7.Text = lv[3];
                frm.textBox6.Text = lv[4];
                frm.textBox5.Text = lv[5];
                frm.textBox1.Text = lv[6];
                frm.strID[8] = row["ID"].ToString();
                frm.lstOldlan.AddRange(lv);
            }
        }

        /// <summary>
        /// 与“添加教育经历/工作经验”按钮一样放入一项并加高面板
        /// </summary>
        private static void AddEntry(Panel panel, Panel outer, Control entry)
        {
            // Both the inner and the outer panel grow by the entry's height, matching
            // EducationUC's close button, which shrinks Parent and Parent.Parent by the same
            // amount.
            panel.Controls.Add(entry);
            panel.Height += entry.Height;
            outer.Height += entry.Height;
            entry.Dock = DockStyle.Bottom;
        }

        /// <summary>
        /// '+' 连接的编号换成 '+' 连接的名称
        /// </summary>
        private static string Names(string ids, string table, string column)
        {
            List<string> names = new List<string>();
            // One query per ID: "3+7" looks up rows 3 and 7 in the given table and joins their
            // column values with '+', in the same order.
            foreach (string id in ids.Split('+'))
                names.Add(new ResumeCS().Search(id, "ID", table, "*").Rows[0][column].ToString());
            return string.Join("+", names.ToArray());
        }

        /// <summary>
        /// lvResume is anchored on all four sides and the buttons at bottom-left, so the list grows
        /// with the control and the buttons follow its bottom edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lvResume = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colPerson = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(200, 20);
            this.lblTitle.Text = "我的简历";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(220, 10);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(100, 20);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "创建简历";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lvResume
            // 
            this.lvResume.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResume.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colName, this.colPerson, this.colTime });
            this.lvResume.FullRowSelect = true;
            this.lvResume.HideSelection = false;
            this.lvResume.Location = new System.Drawing.Point(10, 40);
            this.lvResume.MultiSelect = false;
            this.lvResume.Name = "lvResume";
            this.lvResume.Size = new System.Drawing.Size(580, 300);
            this.lvResume.TabIndex = 1;
            this.lvResume.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "简历名称";
            this.colName.Width = 200;
            // 
            // colPerson
            // 
            this.colPerson.Text = "姓名";
            this.colPerson.Width = 150;
            // 
            // colTime
            // 
            this.colTime.Text = "更新时间";
            this.colTime.Width = 200;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Location = new System.Drawing.Point(10, 350);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 26);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修改简历";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnScan
            // 
            this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnScan.Location = new System.Drawing.Point(110, 350);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(90, 26);
            this.btnScan.TabIndex = 3;
            this.btnScan.Text = "预览简历";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // MyResumeUC
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.lvResume);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnScan);
            this.Name = "MyResumeUC";
            this.Size = new System.Drawing.Size(600, 386);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ListView lvResume;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colPerson;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnScan;
    }
}
