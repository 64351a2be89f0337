/*
 * Runs one page of a step-by-step feature demo as a borderless form. The caller sets MainForm,
 * PntLocation, IntStepnum and, if needed, IntFlag before showing it; Load then moves the form,
 * shapes it from a PNG and starts timer1. The next link and the Right arrow add one to the step
 * and restart timer1, while the previous link subtracts one and starts timer2. Each tick reads
 * intStepnum once and either shows a title and screenshot in place, or hides this form, opens
 * another step form modally at an offset position with its own step number, and closes itself when
 * that form returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELNOLIA.UserControls.SearchUC;
using VELNOLIA;
namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// 显示操作步骤界面(右边页面二)
    /// </summary>
    public partial class FrmShowstepsRight : Form
    {
        #region//构造
        /// <summary>
        /// 构造
        /// </summary>
        public FrmShowstepsRight()
        {
            InitializeComponent();
        }
        #endregion

        #region//属性
        /// <summary>
        /// Backing field for MainForm. It is passed on to every step form this page opens, and the
        /// exit and finish paths clear its TopMost, so those paths throw a NullReferenceException
        /// if it was never set.
        /// </summary>
        private MainForm _MainForm;
        public MainForm MainForm
        {
            get { return _MainForm; }
            set { _MainForm = value; }
        }

        /// <summary>
        /// Holds the position applied in Load. The forward and backward handoffs also overwrite it
        /// as scratch space when they work out the next form's position.
        /// </summary>
        private Point pntLocation = new Point();
        /// <summary>
        /// 窗口位置
        /// </summary>
        public Point PntLocation
        {
            get { return pntLocation; }
            set { pntLocation = value; }
        }

        /// <summary>
        /// Read only by forward steps 6 (value 2) and 8 (value 1), which fire a button handler on
        /// the main form before showing that step's screenshot.
        /// </summary>
        private int intFlag;
        /// <summary>
        /// 趋势预测与收藏窗口标记
        /// </summary>
        public int IntFlag
        {
            get { return intFlag; }
            set { intFlag = value; }
        }

        /// <summary>
        /// Current step number. The forward tick handles 1 to 13 and the backward tick handles 0,
        /// 1, 3, 5, 7, 9, 11 and 12; neither tick clamps the value.
        /// </summary>
        private int intStepnum;
        /// <summary>
        /// 控制序号
        /// </summary>
        public int IntStepnum
        {
            get { return intStepnum; }
            set { intStepnum = value; }
        }
        #endregion

        #region//自定义方法
        /// <summary>
        /// 设置字体
        /// </summary>
        private void SetFont()
        {
            // Replaces the designer fonts with the shared fonts from Program, using a separate
            // font for the title.
            this.lblExit.Font = Program.fontDialogOther;
            this.llblNext.Font = Program.fontDialogOther;
            this.lblTitle.Font = Program.fontDialogTitle;
            llblLast.Font = Program.fontDialogOther;

        }
        #endregion

        #region//事件
        /// <summary>
        /// 窗口载入事件
        /// </summary>
        private void FrmShowstepsRight_Load(object sender, EventArgs e)
        {
            // The caller must set PntLocation before the form is shown, otherwise the form moves
            // to the default point (0,0).
            this.Location = pntLocation;
            SetFont();
            // The image is read from the Images/Other folder under the startup path. If that file
            // is missing, the Bitmap constructor throws and Load fails.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + @"/Images/Other/FrmShowstepsRight.png"));
            // The first step is drawn on timer1's first tick, not here, so the initial IntStepnum
            // chooses what appears.
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// 退出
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
            // There is no upper bound here: stepping past 13 reaches the default case, which ends
            // the demo.
            this.intStepnum++;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// 步骤1－13
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Forward dispatch. Each case that only changes content disables timer1, so the tick
            // runs once per click.
            switch (intStepnum)
            {
                case 1:
                    this.lblTitle.Text = "我相信熟能生巧、坚持就是胜利！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps34-2.jpg");
                    this.timer1.Enabled = false;
                    break;
                case 2:
                    // Shifts the form down 87 px. Backward step 1 shifts it up 87, so going 1→2→1
                    // returns to the start; for example Y 300 → 387 → 300.
                    this.Location = new Point(this.Location.X, this.Location.Y + 87);
                    this.lblTitle.Text = "点击此处可以删除你做的干预点！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps34-4.jpg");
                    this.timer1.Enabled = false;
                    break;
                case 3:
                    // The timer is stopped before the modal handoff because a Windows Forms timer
                    // keeps ticking inside the nested dialog loop, and leaving it on would run
                    // this case again.
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsRightBottom frmShowsteps2 = new FrmShowstepsRightBottom();
                    frmShowsteps2.MainForm = this.MainForm;
                    // The next form is placed 90 px above this form's current position.
                    frmShowsteps2.PntLocation = new Point(this.Location.X, this.Location.Y - 90);
                    frmShowsteps2.IntStepnum = 1;
                    this.TopMost = true;
                    frmShowsteps2.TopMost = true;
                    // ShowDialog blocks until the opened form closes, so this form's Close runs
                    // only afterwards, and the rest of the demo runs nested inside this tick.
                    frmShowsteps2.ShowDialog();
                    this.Close();
                    break;
                case 4:
                    this.lblTitle.Text = "继续我们浪漫的分析之旅！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps37.jpg");
                    this.timer1.Enabled = false;
                    break;
                case 5:
                    // Saves the current position so the next form can be placed relative to it;
                    // with the form at (500,400) it opens at (462,343).
                    pntLocation = this.Location;
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop frmShowsteps5 = new FrmShowstepsTop();
                    frmShowsteps5.MainForm = this.MainForm;
                    frmShowsteps5.PntLocation = new Point(pntLocation.X - 38, pntLocation.Y - 57);
                    frmShowsteps5.IntStepnum = 3;
                    this.TopMost = true;
                    frmShowsteps5.TopMost = true;
                    frmShowsteps5.ShowDialog();
                    this.Close();
                    break;
                case 6:
                    // With flag 2, currentUC must be a HotwebsitesUC whose fourth Parent is a
                    // MainForm. If it is not, the casts throw InvalidCastException.
                    if (intFlag == 2)
                    {
                        ((MainForm)((HotwebsitesUC)VELNOLIA.MainForm.currentUC).Parent.Parent.Parent.Parent).picSearchSet_Click(sender, e);//模拟按钮事件
                    }
                    this.lblTitle.Text = "这部分的功能是为了方便了解每个地区的岗位情况！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps45.jpg");
                    this.timer1.Enabled = false;
                    break;
                case 7:
                    pntLocation = this.Location;
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps7 = new FrmShowsteps();
                    frmShowsteps7.MainForm = this.MainForm;
                    frmShowsteps7.PntLocation = new Point(pntLocation.X - 450, pntLocation.Y - 10);
                    frmShowsteps7.IntStepnum = 5;
                    this.TopMost = true;
                    frmShowsteps7.TopMost = true;
                    frmShowsteps7.ShowDialog();
                    this.Close();
                    break;
                case 8:
                    // With flag 1, currentUC must be a MyInterviewandJobHistoryUC four Parent
                    // levels below a MainForm, or the casts throw.
                    if (intFlag == 1)
                    {
                        ((MainForm)((MyInterviewandJobHistoryUC)VELNOLIA.MainForm.currentUC).Parent.Parent.Parent.Parent).picCollection_Click(sender, e);//模拟点击按钮
                    }
                    this.lblTitle.Text = "这部分的功能是为了收藏你感兴趣的职业让你更加方便式查询！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps50.jpg");
                    this.timer1.Enabled = false;
                    break;
                case 9:
                    pntLocation = this.Location;
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps9 = new FrmShowsteps();
                    frmShowsteps9.MainForm = this.MainForm;
                    frmShowsteps9.PntLocation = new Point(pntLocation.X - 450, pntLocation.Y + 20);
                    frmShowsteps9.IntStepnum = 9;
                    this.TopMost = true;
                    frmShowsteps9.TopMost = true;
                    frmShowsteps9.ShowDialog();
                    this.Close();
                    break;
                case 10:
                    this.lblTitle.Text = "以下是第五步截图！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps53.jpg");
                    this.timer1.Enabled = false;
                    break;
                case 11:
                    pntLocation = this.Location;
                    this.timer1.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop frmShowsteps10 = new FrmShowstepsTop();
                    frmShowsteps10.MainForm = this.MainForm;
                    frmShowsteps10.PntLocation = new Point(pntLocation.X - 48, pntLocation.Y - 57);
                    frmShowsteps10.IntStepnum = 5;
                    this.TopMost = true;
                    frmShowsteps10.TopMost = true;
                    frmShowsteps10.ShowDialog();
                    this.Close();
                    break;
                case 12:
                    this.lblTitle.Text = "根据以上位置即可获得想要的干预过的数据！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps40.jpg");
                    this.timer1.Enabled = false;
                    break;
                case 13:
                    // The last forward page repeats the 87 px downward shift and relabels the next
                    // link, because the next click falls through to the default case.
                    this.Location = new Point(this.Location.X, this.Location.Y + 87);
                    this.lblTitle.Text = "数据为空的职业是我们无法进行干预的！";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps28.jpg");
                    this.llblNext.Text = "结束";
                    this.timer1.Enabled = false;
                    break;
                // Catches every value outside 1 to 13, including an initial IntStepnum of 0 or
                // less. The demo therefore ends right after Load in that case, and the main form's
                // TopMost is cleared only once the message box closes.
                default:
                    this.timer1.Enabled = false;
                    this.Hide();
                    MessageBoxExs frmMsg = new MessageBoxExs(0, "功能演示完成，你真棒！", "提示", MessageBoxExs.MessageButtons.OK);
                    frmMsg.TopMost = true;
                    frmMsg.ShowDialog();
                    this.MainForm.TopMost = false;
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// 键盘按下事件
        /// </summary>
        private void FrmShowstepsRight_KeyDown(object sender, KeyEventArgs e)
        {
            // The Right arrow does the same as the next link; no key moves backward.
            if (e.KeyCode == Keys.Right)
            {
                this.intStepnum++;
                this.timer1.Enabled = true;
            }

        }

        /// <summary>
        /// 上一步链接标签点击事件
        /// </summary>
        private void llblLast_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // There is no lower bound here: values below 0 reach timer2's default case, which only
            // stops the timer.
            this.intStepnum--;
            this.timer2.Enabled = true;
        }

        /// <summary>
        /// 窗口计时器事件(0-12)
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Backward dispatch. For 2, 4, 6, 8, 10 and any unlisted value, only the timer stops:
            // the page stays as it was while intStepnum has already changed, so a following click
            // starts from that new value.
            switch (intStepnum)
            {
                case 0:
                    // The target position is computed from the current location before hiding;
                    // with the form at (600,300), the next form opens at (120,230).
                    this.pntLocation = new Point(this.Location.X - 480, this.Location.Y - 70);
                    this.timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps0 = new FrmShowsteps();
                    frmShowsteps0.MainForm = this.MainForm;
                    frmShowsteps0.PntLocation = this.pntLocation;
                    frmShowsteps0.IntStepnum = 1;
                    this.TopMost = true;
                    frmShowsteps0.TopMost = true;
                    frmShowsteps0.ShowDialog();
                    this.Close();
                    break;
                case 1:
                    // Undoes the 87 px downward shift that forward step 2 makes.
                    this.Location = new Point(this.Location.X, this.Location.Y - 87);
                    this.lblTitle.Text = "点击可以设置你预计达到的工资。";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps25.jpg");
                    this.timer2.Enabled = false;
                    break;
                case 3:
                    this.pntLocation = new Point(this.Location.X - 127, this.Location.Y - 57);
                    this.timer2.Enabled = false;
                    this.Hide();
                    FrmShowstepsTop frmShowsteps2 = new FrmShowstepsTop();
                    frmShowsteps2.MainForm = this.MainForm;
                    frmShowsteps2.PntLocation = this.pntLocation;
                    frmShowsteps2.IntStepnum = 1;
                    this.TopMost = true;
                    frmShowsteps2.TopMost = true;
                    frmShowsteps2.ShowDialog();
                    this.Close();
                    break;
                case 5:
                    this.pntLocation = new Point(this.Location.X - 460, this.Location.Y - 55);
                    this.timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps3 = new FrmShowsteps();
                    frmShowsteps3.MainForm = this.MainForm;
                    frmShowsteps3.PntLocation = this.pntLocation;
                    frmShowsteps3.IntStepnum = 3;
                    // Backward cases 5, 7 and 9 pass IntFlag 3, 2 and 1 to the opened
                    // FrmShowsteps, while case 0 and case 11 set no flag.
                    frmShowsteps3.IntFlag = 3;
                    this.TopMost = true;
                    frmShowsteps3.TopMost = true;
                    frmShowsteps3.ShowDialog();
                    this.Close();
                    break;
                case 7:
                    this.pntLocation = new Point(this.Location.X - 450, this.Location.Y - 70);
                    this.timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps4 = new FrmShowsteps();
                    frmShowsteps4.MainForm = this.MainForm;
                    frmShowsteps4.PntLocation = this.pntLocation;
                    frmShowsteps4.IntStepnum = 7;
                    frmShowsteps4.IntFlag = 2;
                    this.TopMost = true;
                    frmShowsteps4.TopMost = true;
                    frmShowsteps4.ShowDialog();
                    this.Close();
                    break;
                case 9:
                    this.pntLocation = new Point(this.Location.X - 460, this.Location.Y + 10);
                    this.timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps5 = new FrmShowsteps();
                    frmShowsteps5.MainForm = this.MainForm;
                    frmShowsteps5.PntLocation = this.pntLocation;
                    frmShowsteps5.IntStepnum = 9;
                    frmShowsteps5.IntFlag = 1;
                    this.TopMost = true;
                    frmShowsteps5.TopMost = true;
                    frmShowsteps5.ShowDialog();
                    this.Close();
                    break;
                case 11:
                    this.pntLocation = new Point(this.Location.X - 470, this.Location.Y + 20);
                    this.timer2.Enabled = false;
                    this.Hide();
                    FrmShowsteps frmShowsteps6 = new FrmShowsteps();
                    frmShowsteps6.MainForm = this.MainForm;
                    frmShowsteps6.PntLocation = this.pntLocation;
                    // The form reached from step 11 starts at its own step 15, not at a number
                    // close to this page's step.
                    frmShowsteps6.IntStepnum = 15;
                    this.TopMost = true;
                    frmShowsteps6.TopMost = true;
                    frmShowsteps6.ShowDialog();
                    this.Close();
                    break;
                case 12:
                    // Undoes the 87 px downward shift from forward step 13, and the next lines
                    // restore an earlier page's title and screenshot.
                    this.Location = new Point(this.Location.X, this.Location.Y - 87);
                    this.lblTitle.Text = "点击此处可以启动自定义分析。";
                    this.picShow.Image = new Bitmap(Application.StartupPath + @"/Images/Other/showsteps32-1.jpg");
                    // Replaces the end label that forward step 13 put on the next link, so the
                    // link no longer shows the finish text after moving back.
                    this.llblNext.Text = "下一页>1";
                    this.timer2.Enabled = false;
                    break;
                default:
                    this.timer2.Enabled = false;
                    break;
            }
        }
        #endregion
    }
}
