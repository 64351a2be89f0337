/*
 * Lists past job searches from a table that the host hands in, and reruns a chosen one on the job
 * search page. _showSearchHistoryList rebuilds the ListView on Load and again each time the
 * control becomes visible, so it picks up a table swapped in while the control was hidden. A
 * rerun, from the button or from activating an item, first switches back through
 * MyJobAttentionUC.ShowPositionSearch. It then passes the item's stored conditions to the
 * PositionSearchUC found among the former parent's controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 搜索历史
    /// Lists the searches of DtblNewsearchConditions newest first (column SearchName shown,
    /// SearchConditions kept in the item's Tag); a listed search runs again through the search page's
    /// _DosearchByTag. "职位搜索" goes back to the search page.
    /// </summary>
    public class SearhHistoryUC : UserControl
    {
        /// <summary>
        /// Set by the host and read only when the list is rebuilt. The table needs the columns
        /// SearchName and SearchConditions; a null or empty table shows a placeholder instead.
        /// </summary>
        public DataTable DtblNewsearchConditions;

        private Panel pnlHead;
        private LinkLabel llblHanghead1;
        private Button btnResearch;
        private ListView lvwHistory;
        private ColumnHeader colConditions;

        public SearhHistoryUC()
        {
            InitializeComponent();
        }

        private void SearhHistoryUC_Load(object sender, EventArgs e)
        {
            _showSearchHistoryList();
        }

        // A page shown again may have been given a new table while hidden.
        private void SearhHistoryUC_VisibleChanged(object sender, EventArgs e)
        {
            // Checking Created keeps this from running before the control's handle exists, which
            // leaves the first build to Load.
            if (this.Visible && this.Created)
                _showSearchHistoryList();
        }

        /// <summary>
        /// 显示搜索历史列表（最新的在前）
        /// </summary>
        public void _showSearchHistoryList()
        {
            lvwHistory.Items.Clear();
            if (DtblNewsearchConditions == null || DtblNewsearchConditions.Rows.Count == 0)
            {
                // The placeholder item carries no Tag, so activating it is ignored by the Tag
                // check in btnResearch_Click.
                lvwHistory.Items.Add("暂无历史记录");
                btnResearch.Enabled = false;
                return;
            }
            // Walking from the last row to the first puts the table's last row at the top, so rows
            // A, B, C are listed as C, B, A.
            for (int j = DtblNewsearchConditions.Rows.Count - 1; j >= 0; j--)
            {
                ListViewItem item = new ListViewItem(DtblNewsearchConditions.Rows[j]["SearchName"].ToString());
                item.Tag = DtblNewsearchConditions.Rows[j]["SearchConditions"].ToString();
                lvwHistory.Items.Add(item);
            }
            // Selecting the top item up front lets the button rerun that search without a click in
            // the list.
            lvwHistory.Items[0].Selected = true;
            btnResearch.Enabled = true;
        }

        /// <summary>
        /// 回到职位搜索页面
        /// </summary>
        public void picHanghead1_Click(object sender, EventArgs e)
        {
            MyJobAttentionUC.ShowPositionSearch(this.Parent);
        }

        /// <summary>
        /// 按所选的历史条件重新搜索：回到职位搜索页面，由它执行搜索
        /// </summary>
        private void btnResearch_Click(object sender, EventArgs e)
        {
            if (lvwHistory.SelectedItems.Count == 0 || lvwHistory.SelectedItems[0].Tag == null)
                return;
            string strTag = lvwHistory.SelectedItems[0].Tag.ToString();
            // The parent is read before switching pages, and the search page is then looked for
            // among that container's children.
            Control parent = this.Parent;
            picHanghead1_Click(sender, e);
            try
            {
                // The page is found by its control Name. If no child matches, the view still
                // switches but no search runs.
                foreach (Control ctl in parent.Controls)
                    if (ctl.Name == "PositionSearchUC")
                    {
                        ((PositionSearchUC)ctl)._DosearchByTag(strTag);
                        break;
                    }
            }
            catch (Exception ex)
            {
                try
                {
                    // A failed search is reported with its message, the local time and the user's
                    // credentials. A failure of the report itself is swallowed, so the handler
                    // still returns normally.
                    new JobService().UpLoadErrorAsync("搜索历史 重新搜索 报错", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception) { }
            }
        }

        private void lvwHistory_ItemActivate(object sender, EventArgs e)
        {
            btnResearch_Click(sender, e);
        }

        private void llblHanghead1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            picHanghead1_Click(sender, e);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlHead = new System.Windows.Forms.Panel();
            this.llblHanghead1 = new System.Windows.Forms.LinkLabel();
            this.btnResearch = new System.Windows.Forms.Button();
            this.lvwHistory = new System.Windows.Forms.ListView();
            this.colConditions = new System.Windows.Forms.ColumnHeader();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // llblHanghead1
            // 
            this.llblHanghead1.AutoSize = true;
            this.llblHanghead1.Location = new System.Drawing.Point(8, 10);
            this.llblHanghead1.Name = "llblHanghead1";
            this.llblHanghead1.TabIndex = 0;
            this.llblHanghead1.TabStop = true;
            this.llblHanghead1.Text = "职位搜索";
            this.llblHanghead1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblHanghead1_LinkClicked);
            // 
            // btnResearch
            // 
            this.btnResearch.Location = new System.Drawing.Point(560, 5);
            this.btnResearch.Name = "btnResearch";
            this.btnResearch.Size = new System.Drawing.Size(120, 26);
            this.btnResearch.TabIndex = 1;
            this.btnResearch.Text = "按此条件搜索";
            this.btnResearch.Click += new System.EventHandler(this.btnResearch_Click);
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.llblHanghead1);
            this.pnlHead.Controls.Add(this.btnResearch);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(696, 36);
            // 
            // colConditions
            // 
            this.colConditions.Text = "历史搜索条件";
            this.colConditions.Width = 670;
            // 
            // lvwHistory
            // 
            this.lvwHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colConditions});
            this.lvwHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwHistory.FullRowSelect = true;
            this.lvwHistory.HideSelection = false;
            this.lvwHistory.MultiSelect = false;
            this.lvwHistory.Name = "lvwHistory";
            this.lvwHistory.TabIndex = 2;
            this.lvwHistory.View = System.Windows.Forms.View.Details;
            this.lvwHistory.ItemActivate += new System.EventHandler(this.lvwHistory_ItemActivate);
            // 
            // SearhHistoryUC
            // 
            this.Controls.Add(this.lvwHistory);
            this.Controls.Add(this.pnlHead);
            this.Name = "SearhHistoryUC";
            this.Size = new System.Drawing.Size(696, 431);
            this.Load += new System.EventHandler(this.SearhHistoryUC_Load);
            this.VisibleChanged += new System.EventHandler(this.SearhHistoryUC_VisibleChanged);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
