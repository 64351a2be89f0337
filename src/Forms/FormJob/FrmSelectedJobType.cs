/*
 * Builds one bold heading and one CheckedListBox for each job category, using two kinds of
 * AccessService read: first all categories, then the items of each one. lstClbox keeps the boxes
 * in category order, and both CheckboxHide and OK walk through it. ListItems is checked against
 * the boxes when CheckboxHide runs and is replaced by the checked items on OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA.Forms.FormJob
{
    /// <summary>
    /// 选择职位类别：每个职位大类（标题）下列出它的职位，可多选。
    /// The caller seeds ListItems (and HtClbox) before ShowDialog; OK writes the checked items
    /// back to ListItems, Cancel leaves it as it was.
    /// </summary>
    public class FrmSelectedJobType : Form
    {
        private FlowLayoutPanel pnlItems;
        private Panel pnlButtons;
        private Button btnOK;
        private Button btnCancel;
        private List<CheckedListBox> lstClbox = new List<CheckedListBox>();

        /// <summary>
        /// 已选择的职位
        /// </summary>
        public List<string> ListItems { get; set; } = new List<string>();

        /// <summary>
        /// 标题（大类）→ 子菜单（第0行为标题，其余为职位），由调用方的 SetHashtable 生成
        /// </summary>
        public Hashtable HtClbox { get; set; } = new Hashtable();

        public FrmSelectedJobType()
        {
            InitializeComponent();
            // Same reads as the callers' SetHashtable: categories (id, name), then each one's items.
            AccessService access = new AccessService();
            List<int> lstParentID = new List<int>();
            List<string> lstName = new List<string>();
            // The category reader is read to the end and closed before the item queries, and each
            // item reader is closed after its loop so its connection is released.
            OleDbDataReader dr = access.AuthFindJobtypeName();
            while (dr.Read())
            {
                // GetInt32 and GetString need the id column to be a 32-bit integer and the name to
                // be text; any other type throws here.
                lstParentID.Add(dr.GetInt32(0));
                lstName.Add(dr.GetString(1));
            }
            dr.Close();
            // lstParentID and lstName are filled in step, so index i pairs a category's ID with
            // its name.
            for (int i = 0; i < lstName.Count; i++)
            {
                Label lbl = new Label();
                lbl.AutoSize = true;
                lbl.Font = new Font(Font, FontStyle.Bold);
                lbl.Text = lstName[i];
                CheckedListBox clb = new CheckedListBox();
                clb.CheckOnClick = true;
                clb.Name = lstName[i];
                clb.Width = 440;
                OleDbDataReader dr1 = access.AuthFind(lstParentID[i].ToString());
                while (dr1.Read())
                    clb.Items.Add(dr1.GetString(0));
                dr1.Close();
                // A box is sized for at most eight rows: three items give 3*18+6=60 pixels, twenty
                // give 150, and an empty category gives 6.
                clb.Height = Math.Min(clb.Items.Count, 8) * 18 + 6;
                pnlItems.Controls.Add(lbl);
                pnlItems.Controls.Add(clb);
                lstClbox.Add(clb);
            }
        }

        /// <summary>
        /// 显示选择项：checks every item that ListItems names. The callers split the button text on
        /// '+', which may leave spaces around a name, so names are compared trimmed.
        /// </summary>
        public void CheckboxHide()
        {
            foreach (CheckedListBox clb in lstClbox)
                for (int i = 0; i < clb.Items.Count; i++)
                    if (ListItems.Exists(s => s.Trim() == clb.Items[i].ToString()))
                        clb.SetItemChecked(i, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ListItems.Clear();
            // Contains skips repeats, so an item checked under two categories is listed once, in
            // category order and then item order.
            foreach (CheckedListBox clb in lstClbox)
                foreach (object item in clb.CheckedItems)
                    if (!ListItems.Contains(item.ToString()))
                        ListItems.Add(item.ToString());
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlItems = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlItems
            // 
            this.pnlItems.AutoScroll = true;
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.WrapContents = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(290, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(380, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 1;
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
            // FrmSelectedJobType
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 460);
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectedJobType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择职位类别";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
