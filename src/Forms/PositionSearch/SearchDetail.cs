/*
 * Shows one job posting as a two-column name/value list in a fixed dialog. The title label doubles
 * as the status line. It reads the loading text until the reply arrives, then shows the load-error
 * text, the not-found text or the job number. A reply that is not XML appears whole in the value
 * column.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.PositionSearch
{
    /// <summary>
    /// 职位详细信息
    /// The caller sets IntJobid and shows the form; Load fetches the posting with JobInfoDetails
    /// and lists each of its fields (every element of the reply that holds text) as name and value.
    /// </summary>
    public class SearchDetail : Form
    {
        /// <summary>
        /// Must be set before the form loads, because both the request and the title use it.
        /// </summary>
        public int IntJobid;

        private JobService client;
        private Label lblTitle;
        private ListView lvwDetail;
        private ColumnHeader colName;
        private ColumnHeader colValue;
        private Panel pnlButtons;
        private Button btnClose;

        public SearchDetail()
        {
            InitializeComponent();
        }

        private void SearchDetail_Load(object sender, EventArgs e)
        {
            try
            {
                client = new JobService();
                client.JobInfoDetailsCompleted += new JobInfoDetailsCompletedEventHandler(client_JobInfoDetailsCompleted);
                client.JobInfoDetailsAsync(IntJobid, true, Program.UserName, Program.UserPwd);
            }
            catch (Exception)
            {
                lblTitle.Text = Program.strNewWebservice_LodErr;
            }
        }

        /// <summary>
        /// 显示职位详细信息
        /// </summary>
        private void client_JobInfoDetailsCompleted(object sender, JobInfoDetailsCompletedEventArgs e)
        {
            string strResult;
            // Reading Result can throw when the call failed. Any such exception shows the
            // load-error text and stops here.
            try { strResult = e.Result; }
            catch (Exception)
            {
                lblTitle.Text = Program.strNewWebservice_LodErr;
                return;
            }
            if (string.IsNullOrEmpty(strResult))
            {
                lblTitle.Text = "没有找到该职位信息";
                return;
            }
            lvwDetail.Items.Clear();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strResult);
                foreach (XmlNode node in xmlDoc.SelectNodes("//*[not(*)]"))
                    lvwDetail.Items.Add(new ListViewItem(new string[] { node.Name, node.InnerText }));
            }
            catch (XmlException)
            {
                // 不是XML时原样显示
                lvwDetail.Items.Add(new ListViewItem(new string[] { "", strResult }));
            }
            // Reached for XML and non-XML replies alike.
            lblTitle.Text = "职位编号：" + IntJobid;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lvwDetail = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(860, 28);
            this.lblTitle.Text = "正在加载职位信息...";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwDetail
            // 
            this.lvwDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvwDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwDetail.FullRowSelect = true;
            this.lvwDetail.Name = "lvwDetail";
            this.lvwDetail.TabIndex = 0;
            this.lvwDetail.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "项目";
            this.colName.Width = 160;
            // 
            // colValue
            // 
            this.colValue.Text = "内容";
            this.colValue.Width = 660;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(760, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(860, 42);
            // 
            // SearchDetail
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(860, 420);
            this.Controls.Add(this.lvwDetail);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "职位详细信息";
            this.Load += new System.EventHandler(this.SearchDetail_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
