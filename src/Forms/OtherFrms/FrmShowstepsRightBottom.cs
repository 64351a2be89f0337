/*
 * A borderless tour window that shows one tip and then passes the tour on to another tour window.
 * Load places it at PntLocation, paints its background and starts timer1, so the step content
 * appears on the first tick. Next (the link or the Right key) raises IntStepnum and starts timer1.
 * Back (the link or the Left key) lowers it and starts timer2. Each tick handler acts on the
 * current step and stops its own timer, so it runs once per start. A handover hides this window,
 * opens the next one modally with the same MainForm and a computed position, and closes this
 * window once that dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// 功能演示（右下）
    /// Opened by FrmShowstepsRight step 3 and by FrmShowstepsTop going back from its step 1.
    /// Step 1 shows its tip; step 2 hands over to FrmShowstepsTop step 1; going back from step 1
    /// hands back to FrmShowstepsRight step 2.
    /// </summary>
    public class FrmShowstepsRightBottom : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel pnlShowBody;
        private LinkLabel llblLast;
        private LinkLabel llblNext;
        private PictureBox picShow;
        private PictureBox picSplit;
        private Label lblTitle;
        private Label lblExit;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// Set by the opener and handed on to every window this one opens; exiting the tour clears
        /// its TopMost.
        /// </summary>
        public MainForm MainForm;
        /// <summary>
        /// Read only in Load, so the opener must set it before showing the form.
        /// </summary>
        public Point PntLocation;
        /// <summary>
        /// Current step, set by the opener before showing: 1 shows the tip, 2 moves forward and 0
        /// moves back. Any other value only stops the timer that ticked.
        /// </summary>
        public int IntStepnum;

        public FrmShowstepsRightBottom()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlShowBody = new System.Windows.Forms.Panel();
            this.llblLast = new System.Windows.Forms.LinkLabel();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.picShow = new System.Windows.Forms.PictureBox();
            this.picSplit = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblExit = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlShowBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlShowBody
            // 
            this.pnlShowBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowBody.Controls.Add(this.llblLast);
            this.pnlShowBody.Controls.Add(this.llblNext);
            this.pnlShowBody.Controls.Add(this.picShow);
            this.pnlShowBody.Controls.Add(this.picSplit);
            this.pnlShowBody.Controls.Add(this.lblTitle);
            this.pnlShowBody.Controls.Add(this.lblExit);
            this.pnlShowBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShowBody.Location = new System.Drawing.Point(0, 0);
            this.pnlShowBody.Name = "pnlShowBody";
            this.pnlShowBody.Size = new System.Drawing.Size(215, 265);
            this.pnlShowBody.TabIndex = 0;
            // 
            // llblLast
            // 
            this.llblLast.AutoEllipsis = true;
            this.llblLast.BackColor = System.Drawing.Color.Transparent;
            this.llblLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblLast.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblLast.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblLast.Location = new System.Drawing.Point(95, 241);
            this.llblLast.Name = "llblLast";
            this.llblLast.Size = new System.Drawing.Size(45, 15);
            this.llblLast.TabIndex = 48;
            this.llblLast.TabStop = true;
            this.llblLast.Text = "上一步";
            this.llblLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblLast_LinkClicked);
            // 
            // llblNext
            // 
            this.llblNext.AutoEllipsis = true;
            this.llblNext.BackColor = System.Drawing.Color.Transparent;
            this.llblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblNext.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNext.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblNext.Location = new System.Drawing.Point(146, 241);
            this.llblNext.Name = "llblNext";
            this.llblNext.Size = new System.Drawing.Size(45, 15);
            this.llblNext.TabIndex = 47;
            this.llblNext.TabStop = true;
            this.llblNext.Text = "下一步";
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // picShow
            // 
            this.picShow.Location = new System.Drawing.Point(7, 53);
            this.picShow.Name = "picShow";
            this.picShow.Size = new System.Drawing.Size(184, 184);
            this.picShow.TabIndex = 43;
            this.picShow.TabStop = false;
            // 
            // picSplit
            // 
            this.picSplit.BackColor = System.Drawing.Color.SkyBlue;
            this.picSplit.Location = new System.Drawing.Point(13, 48);
            this.picSplit.Margin = new System.Windows.Forms.Padding(0);
            this.picSplit.Name = "picSplit";
            this.picSplit.Size = new System.Drawing.Size(160, 1);
            this.picSplit.TabIndex = 42;
            this.picSplit.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTitle.Location = new System.Drawing.Point(14, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 17);
            this.lblTitle.TabIndex = 40;
            // 
            // lblExit
            // 
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExit.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblExit.Location = new System.Drawing.Point(141, 17);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(56, 17);
            this.lblExit.TabIndex = 39;
            this.lblExit.Text = "退出演示";
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FrmShowstepsRightBottom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(215, 265);
            this.Controls.Add(this.pnlShowBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowstepsRightBottom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "功能演示";
            this.Load += new System.EventHandler(this.FrmShowstepsRightBottom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShowstepsRightBottom_KeyDown);
            this.pnlShowBody.ResumeLayout(false);
            this.pnlShowBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private void SetFont()
        {
            this.lblExit.Font = Program.fontDialogOther;
            this.llblNext.Font = Program.fontDialogOther;
            this.lblTitle.Font = Program.fontDialogTitle;
            this.llblLast.Font = Program.fontDialogOther;
        }

        private void FrmShowstepsRightBottom_Load(object sender, EventArgs e)
        {
            this.Location = PntLocation;
            SetFont();
            Bitmap imgWindow = new Bitmap(Application.StartupPath + "/Images/Other/FrmShowstepsRightBottom.png");
            this.pnlShowBody.BackgroundImage = imgWindow;
            BitmapRegion.CreateControlRegion(this, imgWindow);
            // The step content comes from the first tick rather than from Load itself; with
            // IntStepnum 1 this shows the tip.
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// 退出演示
        /// </summary>
        private void lblExit_Click(object sender, EventArgs e)
        {
            this.MainForm.TopMost = false;
            this.Close();
        }

        /// <summary>
        /// 下一步
        /// </summary>
        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // From step 1 this gives 2, and the next tick of timer1 hands over to FrmShowstepsTop.
            this.IntStepnum++;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// 上一步
        /// </summary>
        private void llblLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // From step 1 this gives 0, and the next tick of timer2 hands back to
            // FrmShowstepsRight.
            this.IntStepnum--;
            this.timer2.Enabled = true;
        }

        private void FrmShowstepsRightBottom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                this.IntStepnum++;
                this.timer1.Enabled = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.IntStepnum--;
                this.timer2.Enabled = true;
            }
        }

        /// <summary>
        /// 向前：步骤 1 显示提示，步骤 2 转到 FrmShowstepsTop 步骤 1
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (IntStepnum)
            {
                case 1:
                    this.lblTitle.Text = "这里列出你关注的职位！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + "/Images/Other/showstepsRightBottom1.png");
                    // Stopped at once so the tip image loads only once.
                    this.timer1.Enabled = false;
                    break;
                case 2:
                    this.timer1.Enabled = false;
                    this.Hide();
                    // FrmShowstepsTop going back from its step 1 opens this window at (+127, +50)
                    // from itself; this is the inverse.
                    FrmShowstepsTop frmShowstepsTop = new FrmShowstepsTop();
                    frmShowstepsTop.MainForm = this.MainForm;
                    // For example, a window at (400, 300) opens FrmShowstepsTop at (273, 250).
                    frmShowstepsTop.PntLocation = new Point(this.Location.X - 127, this.Location.Y - 50);
                    frmShowstepsTop.IntStepnum = 1;
                    this.TopMost = true;
                    frmShowstepsTop.TopMost = true;
                    // ShowDialog blocks until the next window closes, and only then does this
                    // hidden window close. Each handover therefore nests one more waiting window.
                    frmShowstepsTop.ShowDialog();
                    this.Close();
                    break;
                default:
                    this.timer1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// 向后：步骤 0 回到 FrmShowstepsRight 步骤 2
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            switch (IntStepnum)
            {
                case 0:
                    this.timer2.Enabled = false;
                    this.Hide();
                    // FrmShowstepsRight step 3 opened this window 90 px above itself, and its step
                    // 2 moves it 87 px down on load.
                    FrmShowstepsRight frmShowstepsRight = new FrmShowstepsRight();
                    frmShowstepsRight.MainForm = this.MainForm;
                    // The net shift is 3 px down, so a window at (400, 300) passes (400, 303).
                    frmShowstepsRight.PntLocation = new Point(this.Location.X, this.Location.Y + 90 - 87);
                    frmShowstepsRight.IntStepnum = 2;
                    this.TopMost = true;
                    frmShowstepsRight.TopMost = true;
                    frmShowstepsRight.ShowDialog();
                    this.Close();
                    break;
                default:
                    this.timer2.Enabled = false;
                    break;
            }
        }
    }
}
