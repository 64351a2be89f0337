/*
 * Runs a borderless guide window that takes the user through a numbered tour of the main window.
 * The caller sets the MainForm reference, the start location, the step number and a flag through
 * properties before showing it. On load the window moves to that location, passes a background
 * bitmap to BitmapRegion.CreateControlRegion and starts timer1. Next or the Right arrow raises the
 * step and starts timer1; Last or the Left arrow lowers it and starts timer2. Each tick switches
 * on the step: it either changes the main window's page and this window's title and picture, or
 * hides itself, opens a FrmShowstepsRight or FrmShowstepsTop modally with its own step number, and
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using VELNOLIA;

namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// 引导界面
    /// </summary>
    public class FrmShowsteps:System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs the forward action for intStepnum. The interval is never set, so it keeps the
        /// Windows Forms default, and every case turns it off so each step acts only once.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Backing field for MainForm; it is copied to each follow-on guide window and has its
        /// TopMost cleared on exit.
        /// </summary>
        private  MainForm _MainForm;
        /// <summary>
        /// Location applied in Load. Later steps also recompute it as the base position for this
        /// window or for the next guide window.
        /// </summary>
        private  Point pntLocation=new Point();

        /// <summary>
        /// Set by the caller. In timer1 it skips the main-window click at step 3 when it is 3, at
        /// step 7 when it is 2, and at step 9 when it is 1.
        /// </summary>
        private int intFlag;
        /// <summary>
        /// Current tour step. It is changed only by the Next/Last handlers and the arrow keys, and
        /// it has no lower or upper bound.
        /// </summary>
        private int intStepnum;

        private System.Windows.Forms.Panel pnlShowBody;

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.LinkLabel llblNext;
        private System.Windows.Forms.PictureBox picSplit;
        private System.Windows.Forms.PictureBox picShow;
        private System.Windows.Forms.LinkLabel llblLast;
        /// <summary>
        /// Runs the backward action for intStepnum when the user steps back. Like timer1, each case
        /// turns it off after one tick.
        /// </summary>
        private System.Windows.Forms.Timer timer2;

        public FrmShowsteps()
        {
            // Builds the controls and wires the timer, link, click, Load and KeyDown handlers, so
            // all behaviour starts from here.
            InitializeComponent();
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    // Both timers were created with this container, so disposing it also disposes
                    // timer1 and timer2.
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowsteps));
        	this.timer1 = new System.Windows.Forms.Timer(this.components);
        	this.pnlShowBody = new System.Windows.Forms.Panel();
        	this.llblLast = new System.Windows.Forms.LinkLabel();
        	this.picSplit = new System.Windows.Forms.PictureBox();
        	this.lblTitle = new System.Windows.Forms.Label();
        	this.lblExit = new System.Windows.Forms.Label();
        	this.llblNext = new System.Windows.Forms.LinkLabel();
        	this.picShow = new System.Windows.Forms.PictureBox();
        	this.timer2 = new System.Windows.Forms.Timer(this.components);
        	this.pnlShowBody.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.picSplit)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// timer1
        	// 
        	this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        	// 
        	// pnlShowBody
        	// 
        	this.pnlShowBody.BackColor = System.Drawing.Color.Transparent;
        	this.pnlShowBody.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlShowBody.BackgroundImage")));
        	this.pnlShowBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        	this.pnlShowBody.Controls.Add(this.llblLast);
        	this.pnlShowBody.Controls.Add(this.picSplit);
        	this.pnlShowBody.Controls.Add(this.lblTitle);
        	this.pnlShowBody.Controls.Add(this.lblExit);
        	this.pnlShowBody.Controls.Add(this.llblNext);
        	this.pnlShowBody.Controls.Add(this.picShow);
        	this.pnlShowBody.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.pnlShowBody.Location = new System.Drawing.Point(0, 0);
        	this.pnlShowBody.Name = "pnlShowBody";
        	this.pnlShowBody.Size = new System.Drawing.Size(215, 265);
        	this.pnlShowBody.TabIndex = 32;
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
        	this.llblLast.Location = new System.Drawing.Point(111, 241);
        	this.llblLast.Name = "llblLast";
        	this.llblLast.Size = new System.Drawing.Size(45, 15);
        	this.llblLast.TabIndex = 46;
        	this.llblLast.TabStop = true;
        	this.llblLast.Text = "上一步";
        	this.llblLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblLast_LinkClicked);
        	// 
        	// picSplit
        	// 
        	this.picSplit.BackColor = System.Drawing.Color.Transparent;
        	this.picSplit.Image = ((System.Drawing.Image)(resources.GetObject("picSplit.Image")));
        	this.picSplit.Location = new System.Drawing.Point(38, 51);
        	this.picSplit.Margin = new System.Windows.Forms.Padding(0);
        	this.picSplit.Name = "picSplit";
        	this.picSplit.Size = new System.Drawing.Size(160, 1);
        	this.picSplit.TabIndex = 37;
        	this.picSplit.TabStop = false;
        	// 
        	// lblTitle
        	// 
        	this.lblTitle.AutoSize = true;
        	this.lblTitle.BackColor = System.Drawing.Color.Transparent;
        	this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        	this.lblTitle.ForeColor = System.Drawing.Color.DarkGoldenrod;
        	this.lblTitle.Location = new System.Drawing.Point(41, 25);
        	this.lblTitle.Name = "lblTitle";
        	this.lblTitle.Size = new System.Drawing.Size(0, 17);
        	this.lblTitle.TabIndex = 35;
        	// 
        	// lblExit
        	// 
        	this.lblExit.AutoSize = true;
        	this.lblExit.BackColor = System.Drawing.Color.Transparent;
        	this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
        	this.lblExit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        	this.lblExit.ForeColor = System.Drawing.Color.SkyBlue;
        	this.lblExit.Location = new System.Drawing.Point(158, 17);
        	this.lblExit.Name = "lblExit";
        	this.lblExit.Size = new System.Drawing.Size(56, 17);
        	this.lblExit.TabIndex = 33;
        	this.lblExit.Text = "暂不查看";
        	this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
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
        	this.llblNext.Location = new System.Drawing.Point(161, 241);
        	this.llblNext.Name = "llblNext";
        	this.llblNext.Size = new System.Drawing.Size(45, 15);
        	this.llblNext.TabIndex = 32;
        	this.llblNext.TabStop = true;
        	this.llblNext.Text = "下一步";
        	this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
        	// 
        	// picShow
        	// 
        	this.picShow.Location = new System.Drawing.Point(23, 55);
        	this.picShow.Name = "picShow";
        	this.picShow.Size = new System.Drawing.Size(184, 204);
        	this.picShow.TabIndex = 38;
        	this.picShow.TabStop = false;
        	// 
        	// timer2
        	// 
        	this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
        	// 
        	// FrmShowsteps
        	// 
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        	this.ClientSize = new System.Drawing.Size(215, 265);
        	this.Controls.Add(this.pnlShowBody);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        	this.Name = "FrmShowsteps";
        	this.ShowInTaskbar = false;
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        	this.Text = "引导界面";
        	this.Load += new System.EventHandler(this.FrmShowsteps_Load);
        	this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShowsteps_KeyDown);
        	this.pnlShowBody.ResumeLayout(false);
        	this.pnlShowBody.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.picSplit)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
        	this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The main window that the tour drives. Steps reach it mostly through MainForm.currentUC,
        /// and use this reference only for exit and for passing on to the next guide window.
        /// </summary>
        public MainForm MainForm
        {
            set { _MainForm = value; }
            get { return _MainForm; }
        }

        /// <summary>
        /// Flag the caller sets to skip the main-window click at some timer1 steps; it is read only
        /// in timer1_Tick.
        /// </summary>
        public int IntFlag
        {
            set { intFlag = value; }
            get { return intFlag; }
        }

        /// <summary>
        /// Step that the first timer1 tick after Load renders; a value of 1 shows the first page.
        /// </summary>
        public int IntStepnum
        {
            set { intStepnum = value; }
            get { return intStepnum; }
        }

        /// <summary>
        /// Screen position where the window is placed in Load.
        /// </summary>
        public Point PntLocation
        {
            set { pntLocation = value; }
            get { return pntLocation; }
        }

        /// <summary>
        /// 窗体启动时开启计时器
        /// </summary>
        private void FrmShowsteps_Load(object sender, EventArgs e)
        {
            this.Location = pntLocation;

            String strPicPath = Application.StartupPath;
            // Reads the background image from an image folder under the executable's directory. If
            // the file is missing, the Bitmap constructor throws and Load fails.
            Bitmap imgWindow = new Bitmap(strPicPath + @"/image/Showsteps_Background.png");
            BitmapRegion.CreateControlRegion(this, imgWindow);
            // Replaces the designer fonts with the shared Program fonts, so it must run after
            // InitializeComponent.
            SetFont();
            // Starts the first tick, which renders whatever step the caller set in IntStepnum.
            timer1.Enabled = true;

        }
        /// <summary>
        /// 退出引导
        /// </summary>
        private void lblExit_Click(object sender, EventArgs e)
        {
            // Clears TopMost on the main window before the guide closes.
            this.MainForm.TopMost = false;
            Close();
        }

        /// <summary>
        /// 下一步
        /// </summary>
        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only schedules the work. The step's actions run on the next timer1 tick, and steps
            // past 16 fall to the default case, which just stops the timer.
            intStepnum = intStepnum + 1;
            timer1.Enabled = true;
        }
        /// <summary>
        /// 计时器触发执行动作
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Steps 2, 4, 8, 10 and 16 hand off to a FrmShowstepsRight window. The other listed
            // steps update this window in place, and any unlisted step only turns the timer off.
            switch (intStepnum)
            {
                case 1:
                    lblTitle.Text = "首先，找到“经验”的位置";
                    // The Last link is hidden at the first step.
                    llblLast.Visible = false;
                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/1.png"); 
                    timer1.Enabled = false;
                    break;

                case 2:
                    // Position for the next window, offset from this one; a window at (100, 200)
                    // puts FrmShowstepsRight at (580, 270).
                    pntLocation = new Point(this.Location.X + 480, this.Location.Y + 70);
                    timer1.Enabled = false;
                    // Hides this window so only the next guide window shows while the modal call
                    // blocks.
                    this.Hide();
                    FrmShowstepsRight f1 = new FrmShowstepsRight();
                    f1.MainForm = this.MainForm;
                    f1.PntLocation = pntLocation;
                    f1.IntStepnum = 1;
                    this.TopMost = true;
                    f1.TopMost = true;
                    // ShowDialog blocks until that window closes. This window then closes, so the
                    // tour continues only in the new window.
                    f1.ShowDialog();
                    Close();
                    break;
                case 3:
                    // When IntFlag is 3 the main window is left as it is, and only the title and
                    // picture change.
                    if (IntFlag != 3)
                    {
                        // Requires currentUC to be a PositionSearchUC whose fourth Parent is the
                        // MainForm; any other control type makes the cast throw.
                        MainForm pform = (MainForm)((VELNOLIA.UserControls.SearchUC.PositionSearchUC)((VELNOLIA.MainForm.currentUC))).Parent.Parent.Parent.Parent;

                        pform.picSearchSet_Click(sender, e);
                    }

                    lblTitle.Text = "在这里有详细的职位列表";
                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/2.png");
                    timer1.Enabled = false;
                    break;

                case 4:


                    // Base for FrmShowstepsRight at step 6; a window at (100, 200) sends it to
                    // (560, 255).
                    pntLocation = new Point(this.Location.X + 460, this.Location.Y + 55);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight f111 = new FrmShowstepsRight();
                    f111.MainForm = this.MainForm;
                    f111.PntLocation = pntLocation;
                    f111.IntStepnum = 6;
                    this.TopMost = true;
                    f111.TopMost = true;
                    f111.ShowDialog();
                    Close();
                    break;

                case 5:
                    // Expects the current page to be a SearchSetUC before the hot-websites page is
                    // opened.
                    MainForm pform1 = (MainForm)((VELNOLIA.UserControls.SearchUC.SearchSetUC)((VELNOLIA.MainForm.currentUC))).Parent.Parent.Parent.Parent;
                    pform1.picHotWeb_Click(sender, e);
                    lblTitle.Text = "在这里有最新的就业信息";
                   
                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/4.png");
                    timer1.Enabled = false;
                    break;
                case 6:
                    // Moves up 90 pixels. The new location is applied only after the main window
                    // switches to the management page.
                    pntLocation = new Point(this.Location.X, this.Location.Y - 90);
                    MainForm pform2 = (MainForm)((VELNOLIA.UserControls.SearchUC.HotwebsitesUC)((VELNOLIA.MainForm.currentUC))).Parent.Parent.Parent.Parent;

                    pform2.picManage_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = "开始，单击“我的简历”";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/5.png");
                    timer1.Enabled = false;
                    break;

                case 7:
                         pntLocation = new Point(this.Location.X, this.Location.Y + 50);
                         // Skipped when IntFlag is 2. Otherwise currentUC must be a MyResumeUC
                         // before picCollection_Click runs.
                         if (IntFlag != 2)
                        {
                            MainForm pform3 = (MainForm)((VELNOLIA.UserControls.ManageUC.ResumeUC.MyResumeUC)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent;
                            pform3.picCollection_Click(sender, e);
                        }

                        this.Location = pntLocation;
                        lblTitle.Text = "单击“收藏职位”";

                        picShow.Image = new Bitmap(Application.StartupPath + @"/image/6.png");
                        timer1.Enabled = false;
                        break;
                case 8:

                    // Base for FrmShowstepsRight at step 8; a window at (100, 200) sends it to
                    // (550, 220).
                    pntLocation = new Point(this.Location.X + 450, this.Location.Y + 20);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight f11 = new FrmShowstepsRight();
                    f11.MainForm = this.MainForm;
                    f11.PntLocation = pntLocation;
                    f11.IntStepnum = 8;
                    this.TopMost = true;
                    f11.TopMost = true;
                    f11.ShowDialog();
                    Close();
                    break;

                case 9:
                    // Skipped when intFlag is 1. Otherwise currentUC must be a MyFavoritesUC
                    // before the job page is opened.
                    if (intFlag != 1)
                    {
                        MainForm p4 = ((MainForm)((MyFavoritesUC)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent);
                        p4.picJob_Click(sender, e);
                    }

                    lblTitle.Text = "在这里有关于企业的详细资料";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/7.png");
                    timer1.Enabled = false;
                    break;
                case 10:



                    // Base for FrmShowstepsRight at step 10; a window at (100, 200) sends it to
                    // (560, 190).
                    pntLocation = new Point(this.Location.X + 460, this.Location.Y - 10);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight f12 = new FrmShowstepsRight();
                    f12.MainForm = this.MainForm;
                    f12.PntLocation = pntLocation;
                    f12.IntStepnum = 10;
                    this.TopMost = true;
                    f12.TopMost = true;
                    f12.ShowDialog();

                    Close();
                    break;
                case 11:
                    // Requires currentUC to be a MyInterviewandJobHistoryUC when this step runs.
                    MainForm p5 = ((MainForm)((MyInterviewandJobHistoryUC)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent);
                    p5.picCivil_Click(sender, e);

                    lblTitle.Text = "在这里显示你应聘的企业";
                  
                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/8.png");
                    timer1.Enabled = false;
                    break;
                case 12:
                    // Steps 12 to 15 each expect a Recruitment page, click one of its tabs, and
                    // shift this window down 30 pixels, apart from an extra 10 to the right at
                    // step 12.
                    pntLocation = new Point(this.Location.X + 10, this.Location.Y + 30);
                    MainForm p6 = ((MainForm)(((Recruitment)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent));
                    p6.picIns_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = "在这里你可以选择想了解的企业";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/9.png");
                    timer1.Enabled = false;
                    break;
                case 13:


                    pntLocation = new Point(this.Location.X, this.Location.Y + 30);
                    MainForm p61 = ((MainForm)(((Recruitment)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent));
                    p61.picOffice_Click(sender, e);
                    this.Location = pntLocation;

                    lblTitle.Text = "这里有该企业的简介";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/10.png");
                    timer1.Enabled = false;
                    break;
                case 14:
                    pntLocation = new Point(this.Location.X, this.Location.Y + 30);
                    MainForm p62 = ((MainForm)(((Recruitment)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent));
                    p62.picEdu_Click(sender, e);
                    this.Location = pntLocation;


                    lblTitle.Text = "这里有相关类似企业介绍";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/11.png");
                    timer1.Enabled = false;
                    break;

                case 15:
                    pntLocation = new Point(this.Location.X, this.Location.Y + 30);
                    MainForm p63 = ((MainForm)(((Recruitment)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent));
                    p63.picOthers_Click(sender, e);
                    this.Location = pntLocation;

                    lblTitle.Text = "这里还会有该企业的职位列表";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/12.png");
                    timer1.Enabled = false;
                    break;

                case 16:
                    // Last forward hand-off: FrmShowstepsRight continues at its own step 12.
                    pntLocation = new Point(this.Location.X + 470, this.Location.Y - 50);
                    timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight f13 = new FrmShowstepsRight();
                    f13.MainForm = this.MainForm;
                    f13.PntLocation = pntLocation;
                    f13.IntStepnum = 12;
                    this.TopMost = true;
                    f13.TopMost = true;
                    f13.ShowDialog();
                    Close();
                    break;

                default:
                    // Unhandled steps, including 0 and anything above 16, change nothing and only
                    // stop the timer.
                    timer1.Enabled = false;
                    break;
            }
        }

        private void SetFont()
        {
            // Dialog text labels use the shared "other" font, and only the title uses the title
            // font.
            this.lblExit.Font = Program.fontDialogOther;
            this.llblNext.Font = Program.fontDialogOther;
            this.lblTitle.Font = Program.fontDialogTitle;
            this.llblLast.Font = Program.fontDialogOther;
        }

        private void FrmShowsteps_KeyDown(object sender, KeyEventArgs e)
        {
            // Right arrow works like Next.
            if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                intStepnum = intStepnum + 1;
                timer1.Enabled = true;
            }
            // Left arrow works like Last.
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                intStepnum = intStepnum - 1;
                timer2.Enabled = true;
            }
        }


        private void llblLast_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // No lower bound: going back from step 1 gives step 0, which reaches the default case.
            intStepnum = intStepnum - 1;
            timer2.Enabled = true;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Going back to a step with no case here, such as 3, 7 or 9, only stops timer2. Some
            // backward steps show different titles or pictures from the forward ones.
            switch (intStepnum)
            {
                case 1:
                    lblTitle.Text = "首先，找到“经验”的位置";
                    llblLast.Visible = false;
                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/1.png"); ;
                    timer2.Enabled = false;
                    break;
                case 2:

                    pntLocation = new Point(this.Location.X, this.Location.Y);
                    timer2.Enabled = false;
                    this.Hide();
                    // Reaches the MainForm through currentUC without checking its type, then
                    // returns to the position page before handing off to FrmShowstepsTop at step
                    // 3.
                    MainForm pform = (MainForm)((VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent;

                    pform.picPosition_Click(sender, e);
                    FrmShowstepsTop f1 = new FrmShowstepsTop();
                    f1.MainForm = this.MainForm;
                    // Top window offset from here; a window at (100, 200) sends it to (530, 170).
                    f1.PntLocation = new Point(pntLocation.X + 430, pntLocation.Y - 30);
                    f1.IntStepnum = 3;
                    this.TopMost = true;
                    f1.TopMost = true;
                    f1.ShowDialog();

                    Close();
                    break;
                case 4://跳转至我的简历页面
                    pntLocation = new Point(this.Location.X, this.Location.Y);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight f11 = new FrmShowstepsRight();
                    f11.MainForm = this.MainForm;
                    f11.PntLocation = new Point(pntLocation.X + 450, pntLocation.Y + 10);
                    f11.IntStepnum = 6;
                    // IntFlag 2 goes to the right-hand guide window along with step 6.
                    f11.IntFlag = 2;
                    this.TopMost = true;
                    f11.TopMost = true;
                    f11.ShowDialog();

                    Close();
                    break;

                case 5:
                    pntLocation = new Point(this.Location.X, this.Location.Y + 90);
                    // Two page changes run in order. The second cast expects the first click to
                    // have made currentUC a PositionSearchUC.
                    MainForm pform3 = ((MainForm)((VELNOLIA.UserControls.ManageUC.ResumeUC.MyResumeUC)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent);

                    pform3.picPosition_Click(sender, e);

                    MainForm pform4 = ((MainForm)((VELNOLIA.UserControls.SearchUC.PositionSearchUC)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent);

                    pform4.picHotWeb_Click(sender, e);

                    lblTitle.Text = "开始，单击“我的简历”";
                    this.Location = pntLocation;

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/5.png");
                    timer2.Enabled = false;
                    break;
                case 6:

                    // Moves up 50 pixels. This step expects a MyFavoritesUC page and returns to
                    // the management page.
                    pntLocation = new Point(this.Location.X, this.Location.Y - 50);
                    MainForm pform5 = (MainForm)((MyFavoritesUC)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent;

                    pform5.picManage_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = "先单击“简历管理图标”";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/4.png");
                    timer2.Enabled = false;
                    break;

                case 8:

                    pntLocation = new Point(this.Location.X, this.Location.Y);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsRight f12 = new FrmShowstepsRight();
                    f12.MainForm = this.MainForm;
                    f12.PntLocation = new Point(pntLocation.X + 450, pntLocation.Y - 20);
                    f12.IntStepnum = 8;
                    // IntFlag 1 goes to the right-hand guide window along with step 8.
                    f12.IntFlag = 1;
                    this.TopMost = true;
                    f12.TopMost = true;
                    f12.ShowDialog();

                    Close();
                    break;

                case 10:
                    pntLocation = new Point(this.Location.X, this.Location.Y);
                    timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop f13 = new FrmShowstepsTop();
                    f13.MainForm = this.MainForm;
                    f13.PntLocation = new Point(pntLocation.X + 430, pntLocation.Y + 40);
                    f13.IntStepnum = 5;
                    // IntFlag 1 goes to the top guide window along with step 5.
                    f13.IntFlag = 1;
                    this.TopMost = true;
                    f13.TopMost = true;
                    f13.ShowDialog();

                    Close();
                    break;
                case 11:
                    // Steps 11 to 14 expect a Recruitment page and move this window up by 30
                    // pixels each; step 11 also moves it 10 to the left.
                    pntLocation = new Point(this.Location.X - 10, this.Location.Y - 30);
                    MainForm p15 = ((MainForm)(((Recruitment)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent));
                    p15.picCivil_Click(sender, e);
                    lblTitle.Text = "先选择省份";
                    this.Location = pntLocation;
                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/8.png");
                    timer2.Enabled = false;
                    break;
                case 12:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 30);
                    MainForm p16 = ((MainForm)(((Recruitment)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent));
                    p16.picIns_Click(sender, e);
                    this.Location = pntLocation;
                    lblTitle.Text = "开始，单击“企业名称”, 在这里你可以选择想了解的企业";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/9.png");
                    timer2.Enabled = false;
                    break;
                case 13:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 30);
                    MainForm p17 = ((MainForm)(((Recruitment)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent));
                    p17.picOffice_Click(sender, e);
                    this.Location = pntLocation;

                    lblTitle.Text = "这里有该企业的简介";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/10.png");
                    timer2.Enabled = false;
                    break;
                case 14:
                    pntLocation = new Point(this.Location.X, this.Location.Y - 30);
                    MainForm p18 = ((MainForm)(((Recruitment)(VELNOLIA.MainForm.currentUC)).Parent.Parent.Parent.Parent));
                    p18.picEdu_Click(sender, e);
                    this.Location = pntLocation;

                    lblTitle.Text = "这里有相关类似企业介绍";

                    picShow.Image = new Bitmap(Application.StartupPath + @"/image/11.png");
                    timer2.Enabled = false;
                    break;

                default:
                    timer2.Enabled = false;
                    break;
            }
        }

    }
}
