/*
 * Shows every industry in HR_Industry, in ID order, as a checked list. A caller fills
 * SelectedItems1 and calls checkSelect to check those names, and OK then rebuilds the same list
 * object from the checked items. SelectedItems returns that same object, so a reference taken
 * before ShowDialog sees the result without any reassignment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VELNOLIA.Forms.FormJob
{
    /// <summary>
    /// 选择行业：标题“行业”下列出全部行业，可多选。
    /// The caller seeds SelectedItems1 before ShowDialog; OK writes the checked industries back to
    /// it, Cancel leaves it as it was.
    /// </summary>
    public class FrmSelectedJobIndus : Form
    {
        private Label lblTitle;
        private CheckedListBox clbItems;
        private Panel pnlButtons;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 已选择的行业
        /// </summary>
        public List<string> SelectedItems1 { get; set; } = new List<string>();

        /// <summary>
        /// The same list as SelectedItems1.
        /// </summary>
        public List<string> SelectedItems
        {
            get { return SelectedItems1; }
        }

        public FrmSelectedJobIndus()
        {
            InitializeComponent();
            // The industry table, whose names AccessService.AuthFindJobindustryID maps back to IDs.
            DataTable dt = new DataBaseConnection().GetDataTable("select Industry from HR_Industry order by ID");
            foreach (DataRow row in dt.Rows)
                clbItems.Items.Add(row[0].ToString());
        }

        /// <summary>
        /// 显示选择项子菜单: checks every industry that SelectedItems1 names. The callers split the
        /// button text on '+', which may leave spaces around a name, so names are compared trimmed.
        /// </summary>
        public void CheckboxHide()
        {
            // A seeded name that matches no industry checks nothing, and because OK rebuilds the
            // list from the checked items it is dropped on OK.
            for (int i = 0; i < clbItems.Items.Count; i++)
                if (SelectedItems1.Exists(s => s.Trim() == clbItems.Items[i].ToString()))
                    clbItems.SetItemChecked(i, true);
        }

        /// <summary>
        /// Called once after seeding: shows the seeded choices checked.
        /// </summary>
        public void checkSelect()
        {
            CheckboxHide();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The list is cleared in place rather than replaced, which keeps SelectedItems and any
            // outside reference pointing at the same object.
            SelectedItems1.Clear();
            // CheckedItems follow the list order, so the result comes back in the table's ID order
            // rather than the order the boxes were clicked.
            foreach (object item in clbItems.CheckedItems)
                SelectedItems1.Add(item.ToString());
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.clbItems = new System.Windows.Forms.CheckedListBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(480, 24);
            this.lblTitle.Text = "行业";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clbItems
            // 
            this.clbItems.CheckOnClick = true;
            this.clbItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbItems.Name = "clbItems";
            this.clbItems.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(290, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(380, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(480, 42);
            // 
            // FrmSelectedJobIndus
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Controls.Add(this.clbItems);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectedJobIndus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择行业";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
