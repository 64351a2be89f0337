/*
 * Shows a small borderless tip popup next to the main form. The caller sets SonMainForm and
 * IntFlag; on load the form moves to a fixed offset from the main form, picks one message label
 * and one link for the flag, and stays hidden until timer1 has ticked five times. After that,
 * timer2 fades it out and closes it. Moving the mouse over the panel or its message labels stops
 * both timers and restores full opacity, and leaving restarts the fade. Each link closes or hides
 * the popup, then hands off to a MainForm method or opens the step guide.
 */
#region 引用命名空间

using System;
using System.Windows.Forms;
using VELNOLIA.Forms.OtherFrms;
using System.Drawing;
using VELNOLIA.UserControls.ManageUC.ResumeUC;
#endregion

namespace VELNOLIA.Forms.Entrance
{
    public partial class FrmShowmsgReminder : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load, timer3 and every link handler
        /// dereference it.
        /// </summary>
        private MainForm sonMainForm;     // 父窗体对象
        private int intFlag;              // 标识
        /// <summary>
        /// Counts timer1 ticks from 0 and is never reset here, so the form becomes visible only on
        /// the fifth tick.
        /// </summary>
        private int inttmr;               // 计时次数

        #region 创建窗体对象实例

        public FrmShowmsgReminder()
        {
            InitializeComponent();
        }

        #endregion

        #region 创建窗体属性

        /// <summary>
        /// 父窗体对象
        /// </summary>
        public MainForm SonMainForm
        {
            get { return sonMainForm; }
            set { sonMainForm = value; }
        }

        /// <summary>
        /// 标识
        /// </summary>
        public int IntFlag
        {
            get { return intFlag; }
            set { intFlag = value; }

        }
        #endregion

        #region 窗体事件代码

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmShowmsgReminder_Load(object sender, EventArgs e)
        {
            // Kept hidden during load. timer1 shows it on its fifth tick, about half a second at
            // the Timer default interval of 100 ms.
            this.Visible = false;
            //设置父窗体
            base.Owner = (Form)this.SonMainForm;
            //设置位置
            int X = this.SonMainForm.Location.X + 730;
            // Fixed offset from the main form's top-left corner: a main form at (100, 50) puts the
            // popup at (830, 530). The popup does not follow later moves of the main form unless
            // timer3 runs.
            int Y = this.SonMainForm.Location.Y + 480;
            this.Location = new System.Drawing.Point(X, Y);
            //根据标签，确定窗体提示信息
            _ShowOrHide();
            // Both windows drop TopMost here, although the designer makes this form TopMost.
            // llblNext_LinkClicked turns the main form's TopMost back on for the step guide.
            this.sonMainForm.TopMost = false;
            this.TopMost = false;
            //启动计时器
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// 显示标签标志
        /// </summary>
        public void _ShowOrHide()
        {
            // Values 1 and 2 show a message with the next-step link, and 3 to 5 each show a
            // message with its own action link. Any other value changes nothing, so the designer's
            // visibility stays as it is.
            switch (this.IntFlag)
            {
                case 1:

                    lblShowmsgReminder1.Visible = true;
                    lblShowmsgReminder2.Visible = false;
                    lblShowmsgReminder3.Visible = false;
                    lblShowmsgReminder4.Visible = false;
                    lblShowmsgReminder5.Visible = false;

                    llblNext.Visible = true;
                    llblCreateResume.Visible = false;
                    llblGoRegister.Visible = false;
                    llblRescueEmail.Visible = false;
                    break;

                case 2:

                    lblShowmsgReminder1.Visible = false;
                    lblShowmsgReminder2.Visible = false;
                    lblShowmsgReminder3.Visible = false;
                    lblShowmsgReminder4.Visible = true;
                    lblShowmsgReminder5.Visible = false;

                    llblNext.Visible = true;
                    llblCreateResume.Visible = false;
                    llblGoRegister.Visible = false;
                    llblRescueEmail.Visible = false;
                    break;

                case 3:
                    lblShowmsgReminder1.Visible = false;
                    lblShowmsgReminder2.Visible = false;
                    lblShowmsgReminder3.Visible = false;
                    lblShowmsgReminder4.Visible = false;
                    lblShowmsgReminder5.Visible = true;

                    llblNext.Visible = false;
                    llblCreateResume.Visible = true;
                    llblGoRegister.Visible = false;
                    llblRescueEmail.Visible = false;
                    break;

                case 4:
                    lblShowmsgReminder1.Visible = false;
                    lblShowmsgReminder2.Visible = false;
                    lblShowmsgReminder3.Visible = true;
                    lblShowmsgReminder4.Visible = false;
                    lblShowmsgReminder5.Visible = false;

                    llblNext.Visible = false;
                    llblCreateResume.Visible = false;
                    llblGoRegister.Visible = false;
                    llblRescueEmail.Visible = true;
                    break;
                case 5:
                    lblShowmsgReminder1.Visible = false;
                    lblShowmsgReminder2.Visible = true;
                    lblShowmsgReminder3.Visible = false;
                    lblShowmsgReminder4.Visible = false;
                    lblShowmsgReminder5.Visible = false;

                    llblNext.Visible = false;
                    llblCreateResume.Visible = false;
                    llblGoRegister.Visible = true;
                    llblRescueEmail.Visible = false;
                    break;
            }
        }

        #endregion

        #region 页面事件处理

        /// <summary>
        /// "下一步"按钮的Click事件代码 
        /// </summary>
        public void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {


            // The form is hidden rather than closed, so this instance stays open while the step
            // guide runs; ShowDialog blocks until the guide is closed.
            this.Hide();                           // 隐藏窗体

            FrmShowsteps frmShowsteps = new FrmShowsteps();
            frmShowsteps.IntStepnum = 1;
            frmShowsteps.PntLocation = new System.Drawing.Point(this.SonMainForm.Location.X + 163, this.SonMainForm.Location.Y + 171);
            frmShowsteps.Owner = (Form)this.SonMainForm;

            frmShowsteps.MainForm = this.SonMainForm;
            this.SonMainForm.TopMost = true;
            frmShowsteps.TopMost = true;
            frmShowsteps.ShowDialog();             //显示模式窗体 

        }

        /// <summary>
        /// "不再显示提醒" 按钮的Click事件代码,关闭窗体
        /// </summary>
        private void lblHideReminder_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 页面方法

        /// <summary>
        /// 标签 创建简历
        /// </summary>
        private void llblCreateResume_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The popup closes before the handoff, and the calls that follow act on the main
                // form. Any exception they throw is caught and ignored, including a failed cast
                // when MainForm.currentUC is not a MyResumeUC.
                Close();

                SonMainForm.picManage_Click(sender, e);
                ((MyResumeUC)MainForm.currentUC).linkLabel1_LinkClicked(sender, e);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 完善资料
        /// </summary>
        private void llblGoRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
            // Closes first, then forwards this link's sender and arguments to the main form's
            // registration handler.
            this.sonMainForm.lblRegister_LinkClicked(sender, e);
        }
        
        /// <summary>
        /// 邮箱救援
        /// </summary>
        private void llblRescueEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.Close();
                this.sonMainForm.llblActivate_LinkClicked(sender, e);
            }
            catch (Exception)
            {
                // If closing or the main form's activation handler throws, the resource message
                // with id 81100 is shown instead.
                MessageBoxEx.Show(BaseClass.ResManager.GetMessage(81100));
            }
        }


        #endregion

        #region 其它事件代码,用于控制鼠标移动到窗体时,窗体透明度
        private void pnlShowmsgReminder_MouseMove(object sender, MouseEventArgs e)
        {
            // Child controls do not pass mouse events up to the panel, so this same handler is
            // also wired to each message label and to the close label.
            this.timer1.Enabled = false;
            this.timer2.Enabled = false;
            this.Opacity = 1;
        }

        private void pnlShowmsgReminder_MouseHover(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.timer2.Enabled = false;
            this.Opacity = 1;
        }

        /// <summary>
        /// Ticks 1 to 4 do nothing and tick 5 shows the form. Each later tick raises Opacity by
        /// 0.025 until it equals 1, then hands over to timer2. With the form's default Opacity of
        /// 1, tick 6 already sees 1 and switches straight to timer2, and the setter caps the raised
        /// value at 1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            inttmr++;
            if (inttmr == 5)
                this.Visible = true;
            if (inttmr > 5)
            {
                if (this.Opacity == 1.00)
                {
                    this.timer1.Enabled = false;
                    this.timer2.Enabled = true;
                }
                this.Opacity = this.Opacity + 0.025;
                if (this.Opacity == 1.00)
                {
                    this.timer1.Enabled = false;
                    this.timer2.Enabled = true;
                }
            }
        }

        /// <summary>
        /// At 50 ms per tick, fading from 1 by 0.01 takes about 100 ticks, roughly five seconds.
        /// The Opacity setter clamps values below 0 to 0, so the tick after it reaches zero closes
        /// the form.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (this.Opacity == 0.00)
                this.Close();
            this.Opacity = this.Opacity - 0.01;
        }

        private void pnlShowmsgReminder_MouseLeave(object sender, EventArgs e)
        {
            // Restarts only the fade-out, from the opacity of 1 that the mouse handlers set;
            // timer1 stays off.
            this.timer2.Enabled = true;
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // Repeats the offset from Load every 20 ms, so the popup tracks the main form while
            // this timer runs.
            int X = this.SonMainForm.Location.X + 730;
            int Y = this.SonMainForm.Location.Y + 480;
            this.Location = new System.Drawing.Point(X, Y);
        }

        #endregion

    }
}
