/*
 * A borderless guide popup that walks the user through a numbered tour, keeping the current step
 * in intStepnum. The Next link or the Right arrow key raises the step and starts timer1; the Back
 * link lowers it and starts timer2. Each tick handler acts once on the current step. On some steps
 * it drives the main window's current user control and shows a caption and picture; on others it
 * hides itself, opens the next guide form as a modal dialog at an offset, and closes once that
 * dialog returns. The caller sets MainForm, PntLocation, IntStepnum and IntFlag before showing the
 * form.
 */
namespace VELNOLIA.Forms.OtherFrms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VELNOLIA.UserControls;
    using VELNOLIA.UserControls.ManageUC.ResumeUC;
    using VELNOLIA.UserControls.SearchUC;
    using System.Runtime.CompilerServices;

    public class FrmShowstepsTop : Form
    {
        #region 变量定义
        private System.ComponentModel.IContainer components;
        private Panel pnlBody;
      
        private System.Windows.Forms.Timer timer1;
        private PictureBox picSplit;
        private Label lblTitle;
        private Label lblExit;
        private PictureBox picShow;
        private LinkLabel llblLast;
        private LinkLabel llblNext;
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// The main window whose currentUC the steps cast and call into; every tick reads it, so it
        /// must be set before the form is shown.
        /// </summary>
        private MainForm _MainForm;
        /// <summary>
        /// Applied as the form's position in Load. Before a forward hand-off it is overwritten with
        /// the current Location, so the next form's offset is measured from where this one actually
        /// sits.
        /// </summary>
        private Point pntLocation = new Point();
        /// <summary>
        /// Read only in step 5 of timer1, where the value 1 selects the longer navigation path
        /// through the parent window.
        /// </summary>
        private int intFlag;
        /// <summary>
        /// timer1 acts on values 1 through 6. timer2 acts only on 0, 2 and 4 after a Back click.
        /// Any other value just stops the timer.
        /// </summary>
        private int intStepnum;
        #endregion

        #region dispose
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The two timers are created with this.components as their container, so disposing
            // components here also disposes them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Forms Designer generated(IDE)
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowstepsTop));
            this.pnlBody = new System.Windows.Forms.Panel();
            this.llblLast = new System.Windows.Forms.LinkLabel();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.picShow = new System.Windows.Forms.PictureBox();
            this.picSplit = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblExit = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlBody.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBody.BackgroundImage")));
            this.pnlBody.Controls.Add(this.llblLast);
            this.pnlBody.Controls.Add(this.llblNext);          
            this.pnlBody.Controls.Add(this.picShow);
            this.pnlBody.Controls.Add(this.picSplit);
            this.pnlBody.Controls.Add(this.lblTitle);
            this.pnlBody.Controls.Add(this.lblExit);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(265, 215);
            this.pnlBody.TabIndex = 0;
            // 
            // llblLast
            // 
            this.llblLast.AutoEllipsis = true;
            this.llblLast.BackColor = System.Drawing.Color.Transparent;
            this.llblLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblLast.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblLast.ForeColor = System.Drawing.Color.Cyan;
            this.llblLast.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblLast.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblLast.Location = new System.Drawing.Point(162, 189);
            this.llblLast.Name = "llblLast";
            this.llblLast.Size = new System.Drawing.Size(45, 15);
            this.llblLast.TabIndex = 52;
            this.llblLast.TabStop = true;
            this.llblLast.Text = "上一步";
            this.llblLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblLast_LinkClicked);
            // 
            // llblNext
            // 
            this.llblNext.AutoEllipsis = true;
            this.llblNext.BackColor = System.Drawing.Color.Transparent;
            this.llblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblNext.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNext.ForeColor = System.Drawing.Color.Cyan;
            this.llblNext.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNext.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblNext.Location = new System.Drawing.Point(213, 189);
            this.llblNext.Name = "llblNext";
            this.llblNext.Size = new System.Drawing.Size(45, 15);
            this.llblNext.TabIndex = 51;
            this.llblNext.TabStop = true;
            this.llblNext.Text = "下一步";
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // picShow
            // 
            this.picShow.Location = new System.Drawing.Point(7, 69);
            this.picShow.Name = "picShow";
            this.picShow.Size = new System.Drawing.Size(251, 136);
            this.picShow.TabIndex = 43;
            this.picShow.TabStop = false;
            // 
            // picSplit
            // 
            this.picSplit.BackColor = System.Drawing.Color.Transparent;
            this.picSplit.Image = ((System.Drawing.Image)(resources.GetObject("picSplit.Image")));
            this.picSplit.Location = new System.Drawing.Point(13, 62);
            this.picSplit.Margin = new System.Windows.Forms.Padding(0);
            this.picSplit.Name = "picSplit";
            this.picSplit.Size = new System.Drawing.Size(240, 1);
            this.picSplit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSplit.TabIndex = 42;
            this.picSplit.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTitle.Location = new System.Drawing.Point(16, 39);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 17);
            this.lblTitle.TabIndex = 40;
            // 
            // lblExit
            // 
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExit.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblExit.Location = new System.Drawing.Point(210, 32);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(56, 17);
            this.lblExit.TabIndex = 39;
            this.lblExit.Text = "跳过引导";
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
            // FrmShowstepsTop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(265, 215);
            this.Controls.Add(this.pnlBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowstepsTop";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提示";
            this.Load += new System.EventHandler(this.FrmShowstepsTop_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShowstepsTop_KeyDown);
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).EndInit();
            this.ResumeLayout(false);

    }

        #endregion

        #region 自定义属性接口

        public MainForm MainForm
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _MainForm; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _MainForm = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmShowstepsTop()
        {
            InitializeComponent();
        }
        public int IntFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return intFlag; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { intFlag = value; }
        }

        public int IntStepnum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return intStepnum; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { intStepnum = value; }
        }
        public Point PntLocation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return pntLocation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { pntLocation = value; }
        }
        
        /// <summary>
        /// Replaces the designer fonts with the shared fonts held on Program. It runs from Load,
        /// after InitializeComponent has built the controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFont()
	    {
		    //普通字体
            this.lblExit.Font = Program.fontDialogOther;
            this.llblNext.Font = Program.fontDialogOther;
            this.lblTitle.Font = Program.fontDialogTitle;
            this.llblLast.Font = Program.fontDialogOther;
	    }

        #endregion

        #region WinForm事件
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmShowstepsTop_Load(object sender, EventArgs e)
        {
            this.Location = pntLocation;
            SetFont();
            // new Bitmap throws if the image file is missing under the startup path's
            // Resources/Images folder, so the form would fail during Load.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + "/Resources/Images/yindao.png"));
            // Load shows no step content itself; the first timer1 tick runs whatever step the
            // caller put in IntStepnum.
            this.timer1.Enabled = true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lblExit_Click(object sender, EventArgs e)
        {
            // Resets TopMost on the main window before skipping the rest of the tour.
            this.MainForm.TopMost = false;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
			// Only the counter changes here; the step runs on the next timer1 tick. For example, a
			// click on step 1 makes it 2, and the tick then hands off to the next form.
			this.intStepnum++;
			this.timer1.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each handled case disables timer1, so a step runs once per change. Steps 1, 3 and 5
            // update this form in place; steps 2, 4 and 6 hand off to another form.
            switch (intStepnum)
            {
                // Casts currentUC to PositionSearchUC; if another control is current, the cast
                // throws InvalidCastException.
                case 1:
                    ((PositionSearchUC)(MainForm.currentUC)).picHanghead2_Click(sender, e);
                    this.lblTitle.Text = "点击“翻页”按钮或拖动右侧滚动条即可翻看更多职业哦。小贴士：按Enter键或保存筛选条件可以快速定位到这页哦。";
                    this.picShow.Image = new Bitmap(Application.StartupPath + "/Resources/Images/yd1_1.png");
                    this.timer1.Enabled = false;
                    break;
                // ShowDialog blocks until the next form closes, and only then does this hidden
                // form close. Example: with this form at (300,200), FrmShowstepsRight opens at
                // (427,257) on its step 4.
                case 2:
                    this.PntLocation = this.Location;
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight t1 = new FrmShowstepsRight();
                    t1.MainForm = this.MainForm;
                    t1.PntLocation = new Point(this.PntLocation.X + 127, this.PntLocation.Y + 57);
                    t1.IntStepnum = 4;
                    this.TopMost = true;
                    t1.TopMost = true;
                    t1.ShowDialog();
                    this.Close();
                    break;
                case 3:
                    ((PositionSearchUC)(MainForm.currentUC)).picHanghead3_Click(sender, e);
                    this.lblTitle.Text = "这里是该职位的详细信息哦，还包括岗位职责、薪资结构等详情。";
                    this.picShow.Image = new Bitmap(Application.StartupPath + "/Resources/Images/yd3_1.png");
                    this.timer1.Enabled = false;
                    break;
                // Example: from (600,100), FrmShowsteps opens at (170,130) on its step 3.
                case 4:
                    this.PntLocation = this.Location;
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowsteps t2 = new FrmShowsteps();
                    t2.MainForm = this.MainForm;
                    t2.PntLocation = new Point(this.PntLocation.X - 430, this.PntLocation.Y + 30);
                    t2.IntStepnum = 3;
                    this.TopMost = true;
                    t2.TopMost = true;
                    t2.ShowDialog();
                    this.Close();
                    break;
                // With intFlag 1, it first clicks through the window four Parent levels above
                // currentUC. Any exception is swallowed in either branch, so the caption and
                // picture below are still set.
                case 5:
                    if (intFlag == 1)
                    {
                        try
                        {
                            ((MainForm)((Recruitment)MainForm.currentUC).Parent.Parent.Parent.Parent).picManage_Click(sender, e);
                            ((MainForm)((MyResumeUC)MainForm.currentUC).Parent.Parent.Parent.Parent).picJob_Click(sender, e);
                            // A synthetic left-button press at (0,0) with zero clicks, used only
                            // to call picbutton2_MouseDown directly.
                            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                            ((MyInterviewandJobHistoryUC)MainForm.currentUC).picbutton2_MouseDown(sender, me);
                        }
                        catch (Exception )
                        {
                        }
                    }
                    else
                    {
                        // This path assumes currentUC is already MyInterviewandJobHistoryUC; if it
                        // is not, the cast fails and the catch ignores it.
                        try
                        {
                            MouseEventArgs me = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                            ((MyInterviewandJobHistoryUC)MainForm.currentUC).picbutton2_MouseDown(sender, me);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    this.lblTitle.Text = "请选择需要查看的类别。";
                    this.picShow.Image = new Bitmap(Application.StartupPath + "/Resources/Images/yd4_1.png");
                    this.timer1.Enabled = false;
                    break;
                // Hands off to FrmShowsteps at X−430, Y−40 on its step 11.
                case 6:
                    this.PntLocation = this.Location;
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowsteps t3 = new FrmShowsteps();
                    t3.MainForm = this.MainForm;
                    t3.PntLocation = new Point(this.PntLocation.X - 430, this.PntLocation.Y - 40);
                    t3.IntStepnum = 11;
                    this.TopMost = true;
                    t3.TopMost = true;
                    t3.ShowDialog();
                    this.Close();
                    break;
                // Covers step 0, negative values and anything above 6.
                default:
                    this.timer1.Enabled = false;
                    return;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmShowstepsTop_KeyDown(object sender, KeyEventArgs e)
        {
            // The Right arrow acts exactly like the Next link.
            if (e.KeyCode == Keys.Right)
            {
                intStepnum++;
                this.timer1.Enabled = true;
            }
        }
        #endregion

        #region 其他------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void llblLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes back through timer2, whose own switch decides what a backward move to the new
            // value does.
            this.intStepnum--;
            this.timer2.Enabled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Stepping back from 1, 3 or 5 lands on 0, 2 or 4 and is handled. Other values only
            // stop timer2 and leave the lowered counter in place.
            switch (intStepnum)
            {
                // Clicks the window's position button, then picks the tour up again in
                // FrmShowstepsRightBottom on its step 1 at +127, +50.
                case 0:
                    this.timer2.Enabled = false;
                    this.Hide();
                    ((MainForm)(MainForm.currentUC.Parent.Parent.Parent.Parent)).picPosition_Click(sender, e);
                    MainForm f = (MainForm)(MainForm.currentUC.Parent.Parent.Parent.Parent);

                    // Stops at the first visible panel child that is MyJobAttentionUC or
                    // SearhHistoryUC. If there is none, it clicks nothing and still opens the next
                    // form.
                    foreach (Control control in f.pnlUC.Controls)
                    {
                        if (control.Visible)
                        {
                            if (control is MyJobAttentionUC)
                            {
                                ((MyJobAttentionUC)control).picHanghead1_Click(sender, e);
                                break;
                            }
                            else if (control is SearhHistoryUC)
                            {
                                ((SearhHistoryUC)control).picHanghead1_Click(sender, e);
                                break;
                            }
                        }
                    }
                    FrmShowstepsRightBottom t1 = new FrmShowstepsRightBottom();
                    t1.MainForm = this.MainForm;
                    // Uses this.Location directly, because PntLocation is not refreshed on this
                    // path.
                    t1.PntLocation = new Point(this.Location.X + 127, this.Location.Y + 50);
                    t1.IntStepnum = 1;
                    this.TopMost = true;
                    t1.TopMost = true;
                    t1.ShowDialog();
                    this.Close();
                    break;
				// Clicks picHanghead2 again and reopens FrmShowstepsRight on step 4, but at +38
				// rather than the +127 used going forward.
				case 2:
                    this.timer2.Enabled = false;
                    this.Hide();
                    ((PositionSearchUC)(MainForm.currentUC)).picHanghead2_Click(sender, e);
                    FrmShowstepsRight t2 = new FrmShowstepsRight();
                    t2.MainForm = this.MainForm;
                    t2.PntLocation = new Point(this.Location.X + 38, this.Location.Y + 57);
                    t2.IntStepnum = 4;
                    this.TopMost = true;
                    t2.TopMost = true;
                    t2.ShowDialog();
                    this.Close();
					break;
				// Hands off to FrmShowstepsRight on its step 10 at +48, +57 from the saved
				// position.
				case 4:
					this.PntLocation = this.Location;
					this.timer2.Enabled = false;
					this.Hide();
					FrmShowstepsRight t3 = new FrmShowstepsRight();
					t3.MainForm = this.MainForm;
					t3.PntLocation = new Point(this.PntLocation.X + 48, this.PntLocation.Y + 57);
					t3.IntStepnum = 10;
					this.TopMost = true;
					t3.TopMost = true;
					t3.ShowDialog();
					this.Close();
					break;
                default:
                    this.timer2.Enabled = false;
                    return;
            }
        }
        #endregion

    }
}
