/*
 * Takes the job rows a caller puts in str and applies to each of them with one of the current
 * user's locally saved résumés, through the job web service. Load fills the list view from columns
 * 1 to 3 of str and binds the résumé combo to local rows. Send then goes through str and makes one
 * CreateJobHistory call per row, counting the calls that succeed and collecting the names of the
 * jobs that fail. The static Send_Email is separate from the form: it sends one HTML message over
 * SMTP and reports success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Windows.Forms;
using VELNOLIA.Middle;
using VELNOLIA.ServiceJob;

namespace VELNOLIA
{
    /// <summary>
    /// 投递简历到选中的职位，并负责发送邮件
    /// </summary>
    public class ApplyforPosition : Form
    {
        /// <summary>
        /// 选中的职位：职位编号、职位名称、公司名称、发布日期、薪资、备注、来源（MyJobAttentionUC 按此顺序建表）
        /// </summary>
        public DataTable str;

        private Label lblJobs;
        private ListView lvwJobs;
        private ColumnHeader colJobName;
        private ColumnHeader colCompanyName;
        private ColumnHeader colDate;
        private Label lblResume;
        private ComboBox cboResume;
        private Button btnSend;
        private Button btnCancel;

        public ApplyforPosition()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblJobs = new System.Windows.Forms.Label();
            this.lvwJobs = new System.Windows.Forms.ListView();
            this.colJobName = new System.Windows.Forms.ColumnHeader();
            this.colCompanyName = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.lblResume = new System.Windows.Forms.Label();
            this.cboResume = new System.Windows.Forms.ComboBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblJobs
            // 
            this.lblJobs.AutoSize = true;
            this.lblJobs.Location = new System.Drawing.Point(12, 12);
            this.lblJobs.Name = "lblJobs";
            this.lblJobs.Text = "投递到以下职位：";
            // 
            // lvwJobs
            // 
            this.lvwJobs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colJobName,
            this.colCompanyName,
            this.colDate});
            this.lvwJobs.FullRowSelect = true;
            this.lvwJobs.Location = new System.Drawing.Point(12, 32);
            this.lvwJobs.Name = "lvwJobs";
            this.lvwJobs.Size = new System.Drawing.Size(456, 160);
            this.lvwJobs.TabIndex = 0;
            this.lvwJobs.View = System.Windows.Forms.View.Details;
            // 
            // colJobName
            // 
            this.colJobName.Text = "职位名称";
            this.colJobName.Width = 160;
            // 
            // colCompanyName
            // 
            this.colCompanyName.Text = "公司名称";
            this.colCompanyName.Width = 190;
            // 
            // colDate
            // 
            this.colDate.Text = "发布日期";
            this.colDate.Width = 90;
            // 
            // lblResume
            // 
            this.lblResume.AutoSize = true;
            this.lblResume.Location = new System.Drawing.Point(12, 206);
            this.lblResume.Name = "lblResume";
            this.lblResume.Text = "选择简历：";
            // 
            // cboResume
            // 
            this.cboResume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResume.Location = new System.Drawing.Point(90, 202);
            this.cboResume.Name = "cboResume";
            this.cboResume.Size = new System.Drawing.Size(200, 20);
            this.cboResume.TabIndex = 1;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(312, 240);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 25);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "投递";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(393, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // ApplyforPosition
            // 
            this.AcceptButton = this.btnSend;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 277);
            this.Controls.Add(this.lblJobs);
            this.Controls.Add(this.lvwJobs);
            this.Controls.Add(this.lblResume);
            this.Controls.Add(this.cboResume);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplyforPosition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "投递简历";
            this.Load += new System.EventHandler(this.ApplyforPosition_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 列出选中的职位和本地保存的当前用户的简历
        /// </summary>
        private void ApplyforPosition_Load(object sender, EventArgs e)
        {
            // str must be set before the form is shown, because Load reads it straight away and a
            // null table throws here.
            foreach (DataRow dr in str.Rows)
            {
                ListViewItem item = new ListViewItem(dr[1].ToString());
                item.SubItems.Add(dr[2].ToString());
                item.SubItems.Add(dr[3].ToString());
                lvwJobs.Items.Add(item);
            }
            // The ID and Temp1 columns asked for here are the names the combo binds to below.
            DataTable dt = new ResumeCS().Search(Program.UserID, "[UserID]", "[Resume_UserMessage]", "[ID],[Temp1]");
            // With no table the combo stays empty, so Send later finds no selected value and only
            // shows a prompt.
            if (dt == null) return;
            cboResume.DisplayMember = "Temp1";//简历名称
            cboResume.ValueMember = "ID";
            // The member names are set before DataSource so the first binding already shows Temp1
            // and returns ID.
            cboResume.DataSource = dt;
        }

        /// <summary>
        /// 把选中的简历投递到每个职位（服务器记入求职记录）
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when no résumé rows were bound.
            if (cboResume.SelectedValue == null)
            {
                MessageBoxEx.Show("请选择要投递的简历！");
                return;
            }
            JobService client = new JobService();
            int intSent = 0;
            string strFail = "";
            foreach (DataRow dr in str.Rows)
            {
                // The array holds the user ID, then the résumé ID, then every column of the row in
                // str's order; a row of seven columns gives nine elements.
                List<string> lstJobHistory = new List<string>();
                lstJobHistory.Add(Program.UserID);
                lstJobHistory.Add(cboResume.SelectedValue.ToString());
                foreach (object o in dr.ItemArray)
                    lstJobHistory.Add(o.ToString());
                // Each job is sent on its own so that one failed call does not stop the remaining
                // rows.
                try
                {
                    client.CreateJobHistory(lstJobHistory.ToArray(), Program.UserName, Program.UserPwd);
                    intSent++;
                }
                catch (Exception)
                {
                    // Failed names are joined in quotes, so two failures give “A”“B” in the
                    // message.
                    strFail = strFail + "“" + dr[1].ToString() + "”";
                }
            }
            if (strFail == "")
                MessageBoxEx.Show("简历已投递到" + intSent + "个职位！");
            else
                MessageBoxEx.Show("简历已投递到" + intSent + "个职位，" + strFail + "投递失败！");
            // Setting DialogResult closes the modal dialog, and it does so even when some rows
            // failed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 发送邮件：服务器、账号、密码、收件人、主题、内容（HTML）。投递方式以 app.config 的 mailSettings 为准。
        /// </summary>
        public static bool Send_Email(string dtitle, string ctitle, string etitle, string newemailTxt1, string ftitle, string anquanneirong1)
        {
            try
            {
                // If the mailSettings section is missing, section is null, the next line throws,
                // and the method returns false.
                SmtpSection section = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                MailMessage mail = new MailMessage();
                mail.From = new MailAddress(section.From);
                mail.To.Add(newemailTxt1);
                mail.Subject = ftitle;
                mail.Body = anquanneirong1;
                mail.IsBodyHtml = true;
                // Parameter order is server, account, password, recipient, subject, body; the
                // sender always comes from the config's From value.
                SmtpClient smtp = new SmtpClient(dtitle);
                smtp.Credentials = new NetworkCredential(ctitle, etitle);
                // Only the pickup-directory method is copied over; its relative path is resolved
                // against the application folder and created if missing, so mail is written as
                // files there.
                if (section.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    smtp.PickupDirectoryLocation = Path.Combine(Application.StartupPath, section.SpecifiedPickupDirectory.PickupDirectoryLocation);
                    Directory.CreateDirectory(smtp.PickupDirectoryLocation);
                }
                smtp.Send(mail);
                return true;
            }
            catch (Exception)
            {
                // Any failure in building or sending the message is reported only as false, with
                // no detail.
                return false;
            }
        }
    }
}
