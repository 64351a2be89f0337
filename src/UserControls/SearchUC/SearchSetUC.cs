/*
 * Shows the current user's saved searches as a stack of SearchSetListUC rows inside pnlList, and
 * lets the user add a search or edit a ticked one in the AddSet dialog. CreateSearchSetList
 * rebuilds every row from a fresh ResumeCS.Search result. It runs on Load and again whenever an
 * AddSet dialog closes with OK, so the list follows the table after each change. Each row keeps
 * its raw ':'-separated condition string in a hidden label, and btnEdit_Click splits that string
 * by position to fill in the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.Middle;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 搜索设置
    /// Lists the logged-in user's saved searches (local table UserSearch: Index1 the server's id,
    /// IndexAll the name, SearchCondition the ':'-separated conditions) as SearchSetListUC rows.
    /// A row reaches this control as Parent.Parent.Parent and its column header panel as
    /// Parent.Parent.Controls[1].Controls[0]. "添加" opens AddSet for a new set, "修改" opens it for
    /// the ticked row.
    /// </summary>
    public class SearchSetUC : UserControl
    {
        private Panel pnlBody;
        private Panel pnlList;
        private Panel pnlHeadBox;
        private Panel pnlHead;
        private Label lblHeadName;
        private Label lblHeadConditions;
        private Label lblHeadOperation;
        private Panel pnlButtons;
        private Button btnAdd;
        private Button btnEdit;

        public SearchSetUC()
        {
            InitializeComponent();
        }

        private void SearchSetUC_Load(object sender, EventArgs e)
        {
            CreateSearchSetList();
        }

        /// <summary>
        /// 重建搜索条件列表：每条一行
        /// </summary>
        public void CreateSearchSetList()
        {
            // Clearing first keeps a rebuild from stacking the new rows on top of the old ones.
            pnlList.Controls.Clear();
            // The three requested columns arrive in the order read below: the id at index 0, the
            // name at 1 and the raw conditions at 2.
            DataTable dtbl = new ResumeCS().Search(Program.UserID, "UserID", "UserSearch", "Index1, IndexAll, SearchCondition");
            // A null table is treated like an empty one: the loop body never runs and the list
            // stays blank.
            for (int i = 0; dtbl != null && i < dtbl.Rows.Count; i++)
            {
                SearchSetListUC row = new SearchSetListUC();
                // Rows are placed by hand rather than docked, so row i sits at y = i × row height;
                // the third row of 40-pixel rows sits at y = 80.
                row.Location = new Point(0, i * row.Height);
                row.label3.Text = dtbl.Rows[i][0].ToString();
                row.label1.Text = dtbl.Rows[i][1].ToString();
                // The raw string is kept unchanged so the edit step can still find each condition
                // by its position.
                row.lbl_hide.Text = dtbl.Rows[i][2].ToString();
                // For display only, empty fields are dropped and the rest are joined by spaces, so
                // "A::B:C" shows as "A B C".
                row.label2.Text = string.Join(" ", dtbl.Rows[i][2].ToString().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries));
                pnlList.Controls.Add(row);
            }
        }

        /// <summary>
        /// 添加搜索条件
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddSet frmPopup = new AddSet();
            if (frmPopup.ShowDialog() == DialogResult.OK)
                CreateSearchSetList();
        }

        /// <summary>
        /// 修改勾选的搜索条件：字段 0 职位类别，1 工作职能，2 城市，3-8 comboBox1-6，9 关键字
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Each child of pnlList is cast to SearchSetListUC, which holds because
            // CreateSearchSetList adds nothing else to that panel.
            foreach (Control ctl in pnlList.Controls)
            {
                SearchSetListUC row = (SearchSetListUC)ctl;
                if (!row.checkBox1.Checked) continue;
                string[] str = row.lbl_hide.Text.Split(':');
                AddSet frmPopup = new AddSet();
                frmPopup.bolFlag = true;
                frmPopup.StrID = row.label3.Text;
                frmPopup.txt_searchname.Text = row.label1.Text;
                // With fewer than ten fields, only the id and the name are filled in, and the
                // conditions keep the dialog's own defaults.
                if (str.Length >= 10)
                {
                    if (str[0] != "") frmPopup.kryptonButton2.Text = str[0];
                    if (str[1] != "") frmPopup.kryptonButton3.Text = str[1];
                    // The city field is looked up in Province. When a row is found, City becomes
                    // that row's Name, a comma and the stored value. Otherwise City is left unset.
                    DataTable dtbl = new ResumeCS().Search(str[2], "JControl", "Province", "Name");
                    if (dtbl != null && dtbl.Rows.Count > 0) frmPopup.City = dtbl.Rows[0][0] + "," + str[2];
                    ComboBox[] cbox = { frmPopup.comboBox1, frmPopup.comboBox2, frmPopup.comboBox3, frmPopup.comboBox4, frmPopup.comboBox5, frmPopup.comboBox6 };
                    // Fields 3 to 8 map in order onto comboBox1 to comboBox6, and an empty field
                    // leaves its box untouched.
                    for (int i = 0; i < cbox.Length; i++)
                        if (str[3 + i] != "") cbox[i].Text = str[3 + i];
                    frmPopup.txt_key.Text = str[9];
                }
                if (frmPopup.ShowDialog() == DialogResult.OK)
                    CreateSearchSetList();
                // Only the first ticked row is edited, and returning here also keeps the message
                // below from showing.
                return;
            }
            MessageBoxEx.Show("请先勾选要修改的搜索条件！");
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlList = new System.Windows.Forms.Panel();
            this.pnlHeadBox = new System.Windows.Forms.Panel();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblHeadName = new System.Windows.Forms.Label();
            this.lblHeadConditions = new System.Windows.Forms.Label();
            this.lblHeadOperation = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeadName
            // 
            this.lblHeadName.Location = new System.Drawing.Point(40, 0);
            this.lblHeadName.Name = "lblHeadName";
            this.lblHeadName.Size = new System.Drawing.Size(85, 30);
            this.lblHeadName.Text = "名称";
            this.lblHeadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeadConditions
            // 
            this.lblHeadConditions.Location = new System.Drawing.Point(135, 0);
            this.lblHeadConditions.Name = "lblHeadConditions";
            this.lblHeadConditions.Size = new System.Drawing.Size(250, 30);
            this.lblHeadConditions.Text = "搜索条件";
            this.lblHeadConditions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeadOperation
            // 
            this.lblHeadOperation.Location = new System.Drawing.Point(395, 0);
            this.lblHeadOperation.Name = "lblHeadOperation";
            this.lblHeadOperation.Size = new System.Drawing.Size(150, 30);
            this.lblHeadOperation.Text = "操作";
            this.lblHeadOperation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.FromArgb(189, 212, 223);
            this.pnlHead.Controls.Add(this.lblHeadName);
            this.pnlHead.Controls.Add(this.lblHeadConditions);
            this.pnlHead.Controls.Add(this.lblHeadOperation);
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(633, 30);
            // 
            // pnlHeadBox
            // 
            this.pnlHeadBox.Controls.Add(this.pnlHead);
            this.pnlHeadBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeadBox.Name = "pnlHeadBox";
            this.pnlHeadBox.Size = new System.Drawing.Size(696, 30);
            // 
            // pnlList
            // 
            this.pnlList.AutoScroll = true;
            this.pnlList.BackColor = System.Drawing.Color.White;
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Name = "pnlList";
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.pnlList);
            this.pnlBody.Controls.Add(this.pnlHeadBox);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Name = "pnlBody";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(10, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 26);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(95, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 26);
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAdd);
            this.pnlButtons.Controls.Add(this.btnEdit);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(696, 36);
            // 
            // SearchSetUC
            // 
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlButtons);
            this.Name = "SearchSetUC";
            this.Size = new System.Drawing.Size(696, 431);
            this.Load += new System.EventHandler(this.SearchSetUC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
