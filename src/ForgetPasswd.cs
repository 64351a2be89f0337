/*
 * A borderless dialog that takes an identifier from the text box, sends it to a web service
 * asynchronously, and on a matching reply opens ForgetPasswd2 with the returned value before
 * closing itself. Dragging the header strip moves the window using a pressed flag and a stored
 * cursor offset shared by three mouse handlers. The close and minimize boxes redraw themselves on
 * hover, press and leave by clipping one frame from a wider sprite image. Load must run first,
 * because it creates the service client and subscribes the completion handler that either advances
 * the flow or re-enables the button for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class ForgetPasswd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set by MouseDown on picHead and cleared by MouseUp; MouseMove only moves the form while
        /// it is true.
        /// </summary>
        bool isMouseDown;//定义个标记是否为鼠标拖动窗口。
        /// <summary>
        /// Holds the negated cursor position inside picHead at the moment the drag started.
        /// </summary>
        Point startPoint;//定义个变量记录鼠标开始拖动的位置。

        /// <summary>
        /// Null until Load assigns it; stays null if its construction throws there.
        /// </summary>
        VELNOLIA.ServiceJob.JobService client;

        public ForgetPasswd()
        {
            InitializeComponent();
        }

        #region//鼠标拖动窗口
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            // Example: pressing at (10,5) in picHead stores (-10,-5). picHead and the panel both
            // sit at the form's origin, so every later move places the form at cursor minus
            // (10,5), keeping the grabbed point under the pointer.
            startPoint = new Point(-e.X, -e.Y);
        }

        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // MousePosition is in screen coordinates, which is what Location expects for a
                // top-level form.
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(startPoint);
                Location = mouseSet;
            }
        }

        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }
        #endregion

        #region//关闭按钮状态
        private void picBtnClose_MouseDown(object sender, MouseEventArgs e)
        {
            Image b1 = Image.FromFile(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211600));
            // The sprite is 118 wide and its frames sit 42 pixels apart. Drawing at x = -84 into a
            // 28-wide bitmap shows source columns 84 to 111, the pressed frame; hover uses -42
            // (columns 42 to 69), leave uses 0 (columns 0 to 27).
            Rectangle r1 = new Rectangle(-84, 0, 118, 28);
            Bitmap bitmap = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(b1, r1);

            // Normal mode shows the bitmap unscaled from the top-left, so the clipped frame is not
            // stretched.
            picBtnClose.SizeMode = PictureBoxSizeMode.Normal;
            picBtnClose.Image = bitmap;
        }

        private void picBtnClose_MouseHover(object sender, EventArgs e)
        {
            Image b1 = Image.FromFile(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211650));
            Rectangle r1 = new Rectangle(-42, 0, 118, 28);
            Bitmap bitmap = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(b1, r1);

            picBtnClose.SizeMode = PictureBoxSizeMode.Normal;
            picBtnClose.Image = bitmap;
        }

        private void picBtnClose_MouseLeave(object sender, EventArgs e)
        {
            Image b1 = Image.FromFile(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211700));
            // Frame 0 matches the default image that Load draws, so leaving restores the initial
            // look.
            Rectangle r1 = new Rectangle(0, 0, 118, 28);
            Bitmap bitmap = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(b1, r1);

            picBtnClose.SizeMode = PictureBoxSizeMode.Normal;
            picBtnClose.Image = bitmap;
        }

        #endregion

        #region//退出系统按钮事件
        private void picBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region//最小化按钮

        private void picMinbtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            Image b1 = Image.FromFile(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211750));
            Rectangle r1 = new Rectangle(-42, 0, 118, 28);
            // The minimize bitmaps are 30 by 30 while the box is 28 by 28; in Normal mode the
            // extra two pixels fall outside the box.
            Bitmap bitmap = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(b1, r1);

            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bitmap;
        }

        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image b1 = Image.FromFile(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211798));
            Rectangle r1 = new Rectangle(-84, 0, 118, 28);
            Bitmap bitmap = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(b1, r1);

            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bitmap;
        }

        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image b1 = Image.FromFile(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211846));
            Rectangle r1 = new Rectangle(0, 0, 118, 28);
            Bitmap bitmap = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(b1, r1);

            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bitmap;
        }

        #endregion

        #region 确定按钮
        private void button1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; whitespace is sent to the service.
            string id = textBox1.Text.ToString();

            if (id != "")
            {
                try
                {
                    // Disabling before the call blocks further clicks while a request is pending;
                    // the completion handler re-enables it when the lookup fails or matches the
                    // sentinel.
                    this.button1.Enabled = false;
                    // Returns at once; the answer arrives later through client_GetIDCompleted.
                    client.GetIDAsync(id);
                }
                catch (Exception ex)
                {
                        MessageBoxEx.Show(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211894));
                }
            }
            else
            {
                MessageBoxEx.Show(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211924));
                textBox1.Focus();
                button1.Enabled = true;
            }
        }
        #endregion

        private void ForgetPasswd_Load(object sender, EventArgs e)
        {
            //异形窗体
            BitmapRegion br = new BitmapRegion();
            // Bitmap's file constructor throws if the file is missing under the startup folder,
            // which stops the rest of Load.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211944)));

            // Runs after InitializeComponent, so these fonts replace the designer's, such as
            // lblMsg1's 12-point bold.
            _setControlFont();

            //默认设置关闭按钮状态
            Image img1 = Image.FromFile(Application.StartupPath + aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(211990));
            Rectangle rect1 = new Rectangle(0, 0, 118, 28);
            Bitmap bitmap = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img1, rect1);

            picBtnClose.SizeMode = PictureBoxSizeMode.Normal;
            picBtnClose.Image = bitmap;
            
            try
            {
                client = new VELNOLIA.ServiceJob.JobService();
                // Subscribed once here; each GetIDAsync call reports back through this one
                // handler.
                client.GetIDCompleted += new VELNOLIA.ServiceJob.GetIDCompletedEventHandler(client_GetIDCompleted);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212040));
            }
        }

        public void _setControlFont()
        {
            // Only direct children of panel_Outline are visited. The type checks are separate ifs,
            // so a control matching several types receives each setting.
            foreach (Control c in this.panel_Outline.Controls)
            {
                if (c is Label)
                {
                    ((Label)c).Font = Program.lblitemFont;
                    ((Label)c).ForeColor = Color.Black;
                }

                // The same padding and font in normal, tracking and pressed states keep the text
                // from shifting as the pointer hovers or presses.
                if (c is ComponentFactory.Krypton.Toolkit.KryptonButton)
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)c).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)c).StateNormal.Content.Padding = new Padding(-1, 2, -1, -1);
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)c).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)c).StateTracking.Content.Padding = new Padding(-1, 2, -1, -1);
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)c).StatePressed.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)c).StatePressed.Content.Padding = new Padding(-1, 2, -1, -1);
                }

                if(c is ComponentFactory.Krypton.Toolkit.KryptonLabel)
                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)c).StateNormal.ShortText.Font = Program.lbltitleFont;
            }
        }

        private void client_GetIDCompleted(object sender, VELNOLIA.ServiceJob.GetIDCompletedEventArgs e)
        {
            string userid = "";
            try
            {
                // Reading Result rethrows when the asynchronous call failed, so a service error
                // lands in the catch below.
                userid = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212070));
                button1.Enabled = true;
                return;
            }

            // The reply is compared with one fixed sentinel; any other value is taken as a found
            // identifier and passed on.
            if (userid != aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212098))
            {
                VELNOLIA.ForgetPasswd2 fpw = new VELNOLIA.ForgetPasswd2();
                fpw.forgetnameid = userid;
                // ShowDialog blocks until ForgetPasswd2 closes, and only then does this dialog
                // close.
                fpw.ShowDialog();

                this.Close();
            }
            else
            {
                // Sentinel reply: the user is told, and focus and the button are restored for
                // another attempt.
                MessageBoxEx.Show(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(212106));
                textBox1.Focus();
                button1.Enabled = true;
            }
        }

    }
}
