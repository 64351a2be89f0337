/*
 * Builds a fixed-layout, one-row paging bar with a summary label, previous and next links, and a
 * go-to-page box with its link. The constructor fills the label and box once from its arguments.
 * This control attaches no click handlers, so paging is left to whoever holds the public fields.
 */
using System.Windows.Forms;

namespace VELNOLIA.Forms.PositionSearch
{
    /// <summary>
    /// 分页控件：记录数与页码、上一页、下一页、跳转到指定页
    /// </summary>
    public class PageControl : UserControl
    {
        /// <summary>
        /// 第四个参数是调用处给出的页码链接数，本控件不显示页码链接，故不用它。
        /// </summary>
        public PageControl(int curPage, int totalPages, int totalRecords, int showNum)
        {
            InitializeComponent();
            // For example, curPage 3, totalPages 10 and totalRecords 195 give "共195条 第3/10页". The
            // values are shown as given.
            this.lbInfo.Text = "共" + totalRecords + "条 第" + curPage + "/" + totalPages + "页";
            this.txtaimpage.Text = curPage.ToString();
        }

        private void InitializeComponent()
        {
            this.lbInfo = new System.Windows.Forms.Label();
            this.btnpre = new System.Windows.Forms.LinkLabel();
            this.btnnext = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtaimpage = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.linkskip = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.Location = new System.Drawing.Point(0, 4);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(150, 17);
            this.lbInfo.TabIndex = 0;
            // 
            // btnpre
            // 
            this.btnpre.Location = new System.Drawing.Point(152, 4);
            this.btnpre.Name = "btnpre";
            this.btnpre.Size = new System.Drawing.Size(45, 17);
            this.btnpre.TabIndex = 1;
            this.btnpre.TabStop = true;
            this.btnpre.Text = "上一页";
            // 
            // btnnext
            // 
            this.btnnext.Location = new System.Drawing.Point(199, 4);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new System.Drawing.Size(45, 17);
            this.btnnext.TabIndex = 2;
            this.btnnext.TabStop = true;
            this.btnnext.Text = "下一页";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(248, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "转到";
            // 
            // txtaimpage
            // 
            this.txtaimpage.Location = new System.Drawing.Point(279, 1);
            this.txtaimpage.Name = "txtaimpage";
            this.txtaimpage.Size = new System.Drawing.Size(35, 21);
            this.txtaimpage.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(316, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "页";
            // 
            // linkskip
            // 
            this.linkskip.Location = new System.Drawing.Point(338, 4);
            this.linkskip.Name = "linkskip";
            this.linkskip.Size = new System.Drawing.Size(35, 17);
            this.linkskip.TabIndex = 6;
            this.linkskip.TabStop = true;
            this.linkskip.Text = "跳转";
            // 
            // PageControl
            // 
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.btnpre);
            this.Controls.Add(this.btnnext);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtaimpage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkskip);
            this.Name = "PageControl";
            this.Size = new System.Drawing.Size(400, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lbInfo;
        public System.Windows.Forms.LinkLabel btnpre;
        public System.Windows.Forms.LinkLabel btnnext;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtaimpage;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.LinkLabel linkskip;
    }
}
