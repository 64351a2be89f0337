/*
 * Lists the current user's locally stored consultation sessions in a read-only details view,
 * loaded once when the control is constructed. Activating a row opens that session's server file
 * in a file viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELNOLIA.Middle;

namespace VELNOLIA
{
    /// <summary>
    /// 面试提升列表
    /// </summary>
    public class InterviewHeadUC : UserControl
    {
        private ListView lvwInterview;
        private ColumnHeader colDate;
        private ColumnHeader colAdviser;
        private ColumnHeader colKeyWord;
        private ColumnHeader colDescriptor;
        private ColumnHeader colServerName;

        public InterviewHeadUC()
        {
            InitializeComponent();
            ShowCounselors();
        }

        private void InitializeComponent()
        {
            this.lvwInterview = new System.Windows.Forms.ListView();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colAdviser = new System.Windows.Forms.ColumnHeader();
            this.colKeyWord = new System.Windows.Forms.ColumnHeader();
            this.colDescriptor = new System.Windows.Forms.ColumnHeader();
            this.colServerName = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvwInterview
            // 
            this.lvwInterview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDate,
            this.colAdviser,
            this.colKeyWord,
            this.colDescriptor,
            this.colServerName});
            this.lvwInterview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwInterview.FullRowSelect = true;
            this.lvwInterview.MultiSelect = false;
            this.lvwInterview.Name = "lvwInterview";
            this.lvwInterview.TabIndex = 0;
            this.lvwInterview.View = System.Windows.Forms.View.Details;
            this.lvwInterview.ItemActivate += new System.EventHandler(this.lvwInterview_ItemActivate);
            // 
            // colDate
            // 
            this.colDate.Text = "日期";
            this.colDate.Width = 90;
            // 
            // colAdviser
            // 
            this.colAdviser.Text = "顾问";
            this.colAdviser.Width = 80;
            // 
            // colKeyWord
            // 
            this.colKeyWord.Text = "关键字";
            this.colKeyWord.Width = 100;
            // 
            // colDescriptor
            // 
            this.colDescriptor.Text = "面试建议";
            this.colDescriptor.Width = 230;
            // 
            // colServerName
            // 
            this.colServerName.Text = "文件（双击查看）";
            this.colServerName.Width = 120;
            // 
            // InterviewHeadUC
            // 
            this.Controls.Add(this.lvwInterview);
            this.Name = "InterviewHeadUC";
            this.Size = new System.Drawing.Size(635, 360);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 本地保存的当前用户的咨询会话（面试提升对比后存入 tb_Counselors）
        /// </summary>
        private void ShowCounselors()
        {
            // The order of the select list sets the list columns. The date is the item text,
            // followed by adviser, keyword, advice and server name as sub-items.
            DataTable dt = new ResumeCS().Search(Program.UserID, "UserID", "tb_Counselors", "[Date],Adviser,KeyWord,Descriptor,ServerName");
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                ListViewItem item = new ListViewItem(row[0].ToString());
                for (int i = 1; i < dt.Columns.Count; i++)
                    item.SubItems.Add(row[i].ToString());
                lvwInterview.Items.Add(item);
            }
        }

        /// <summary>
        /// 双击会话：在文件浏览窗口中打开该会话在服务器上的文件
        /// </summary>
        private void lvwInterview_ItemActivate(object sender, EventArgs e)
        {
            if (lvwInterview.SelectedItems.Count == 0) return;
            // Index 4 is ServerName, the fifth selected column, so reordering the select in
            // ShowCounselors changes what is read here.
            string serverName = lvwInterview.SelectedItems[0].SubItems[4].Text;
            if (serverName == "") return;
            new ViewFiles(serverName).Show();
        }
    }
}
