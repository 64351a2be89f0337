/*
 * Runs the borderless login dialog. Load shapes the window from a bitmap, picks the first frame of
 * each sprite-sheet button and creates the JobService client. A one-shot timer then refills the
 * fields from a saved credentials file. A click or Enter checks the input, encrypts the password
 * and starts an asynchronous login. client_LoginCompleted then writes or deletes the saved file,
 * parses the reply into static fields on Program and sets DialogResult. The mouse handlers share
 * isMouseDown and startPoint so the window can be dragged by its background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using VELNOLIA.Middle;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.Entrance
{
    /// <summary>
    /// 登录页面
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// Used as a folder path, not a file: the remembered credentials live in data.ini inside
        /// it, and the completion handler creates the folder if it is missing.
        /// </summary>
        private string dirPath1 = Application.StartupPath + "\\config\\config.data";
        private Cry _cry = new Cry();
        /// <summary>
        /// Set on each login click and read again in client_LoginCompleted, so the saved file holds
        /// the name that was actually sent.
        /// </summary>
        private string username ="";
        /// <summary>
        /// Holds the password already encrypted with the "JobService" key, not the typed text; the
        /// completion handler writes this value to the file unchanged.
        /// </summary>
        private string pwd="";
        /// <summary>
        /// Set by the one-argument constructor before InitializeComponent runs; the code here never
        /// reads it.
        /// </summary>
        public string strpath;

        /// <summary>
        /// Created in Login_Load, so it stays null if the form never loads or if the JobService
        /// constructor throws there.
        /// </summary>
        private JobService client;
        #region 构造函数
        public Login()
        {
            InitializeComponent();
        }

        public Login(string str)
        {
            strpath = str;
            InitializeComponent();
        }


        #endregion

        /// <summary>
        /// 鼠标悬浮到注册
        /// </summary>
        private void lblRegister_MouseEnter(object sender, EventArgs e)
        {
            // Each image here is a strip of frames of equal width. It is drawn at a negative x
            // into a bitmap one frame wide so only one frame shows: tag.png at width 116 drawn at
            // -58 into a 58-wide bitmap shows pixels 58 to 115.
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/tag.png");
            Rectangle dstRect = new Rectangle(-58, 0, 116, 24);
            Bitmap bmp = new Bitmap(58, 24);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            lblRegister.Image = bmp;
        }

        /// <summary>
        ///鼠标离开注册
        /// </summary>
        private void lblRegister_MouseLeave(object sender, EventArgs e)
        {
            // Drawing at x = 0 into the 58-wide bitmap keeps only the left half of the 116-wide
            // strip.
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/tag1.png");
            Rectangle dstRect = new Rectangle(0, 0, 116, 24);
            Bitmap bmp = new Bitmap(58, 24);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            lblRegister.Image = bmp;
        }

        /// <summary>
        ///鼠标放在忘记密码上
        /// </summary>
        private void lblPwd_MouseEnter(object sender, EventArgs e)
        {
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/tag2.png");
            // Same crop as the register label with a 51-wide frame: the 102-wide strip drawn at
            // -51 shows its right half.
            Rectangle dstRect = new Rectangle(-51, 0, 102, 20);
            Bitmap bmp = new Bitmap(51, 20);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            lblPwd.Image = bmp;
        }

        /// <summary>
        ///鼠标离开忘记密码
        /// </summary>
        private void lblPwd_MouseLeave(object sender, EventArgs e)
        {
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/tag3.png");
            Rectangle dstRect = new Rectangle(0, 0, 102, 20);
            Bitmap bmp = new Bitmap(51, 20);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            lblPwd.Image = bmp;
        }

        /// <summary>
        ///鼠标划过登录
        /// </summary>
        private void picLogin_MouseHover(object sender, EventArgs e)
        {
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/login.png");
            // login.png is read as three 109-pixel frames (3 × 109 = 327). The offsets 0, -109 and
            // -218 pick the normal, hover and pressed frames in the leave, hover and mouse-down
            // handlers.
            Rectangle dstRect = new Rectangle(-109, 0, 327, 31);
            Bitmap bmp = new Bitmap(109, 31);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            // Normal size mode draws the bitmap at its own 109 × 31 size, which matches the
            // picture box, so the frame is neither scaled nor stretched.
            picLogin.SizeMode = PictureBoxSizeMode.Normal;
            picLogin.Image = bmp;
        }


        /// <summary>
        ///鼠标离开登录
        /// </summary>
        private void picLogin_MouseLeave(object sender, EventArgs e)
        {
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/login1.png");
            Rectangle dstRect = new Rectangle(0, 0, 327, 31);
            Bitmap bmp = new Bitmap(109, 31);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            picLogin.SizeMode = PictureBoxSizeMode.Normal;
            picLogin.Image = bmp;
        }

        /// <summary>
        ///鼠标按下登录
        /// </summary>
        private void picLogin_MouseDown(object sender, MouseEventArgs e)
        {
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/login2.png");
            Rectangle dstRect = new Rectangle(-218, 0, 327, 31);
            Bitmap bmp = new Bitmap(109, 31);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            picLogin.SizeMode = PictureBoxSizeMode.Normal;
            picLogin.Image = bmp;
        }

        /// <summary>
        ///鼠标按下关闭
        /// </summary>
        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/close1.png");
            // The 118-wide close strip is cropped to 28 pixels. Offsets 0, -42 and -84 show
            // columns 0–27, 42–69 and 84–111 for the leave, hover and pressed states.
            Rectangle dstRect = new Rectangle(-84, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            picClosebtn.Image = bmp;
        }

        /// <summary>
        ///鼠标悬浮关闭
        /// </summary>
        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/close2.png");
            Rectangle dstRect = new Rectangle(-42, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            picClosebtn.Image = bmp;
        }

        /// <summary>
        ///鼠标离开关闭
        /// </summary>
        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/close.png");
            Rectangle dstRect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            picClosebtn.Image = bmp;
        }

        /// <summary>
        /// Sets the window shape and the starting frame of every image control, then connects to
        /// the service. The hover and leave handlers only run later, so without this code the
        /// controls would have no image at first.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            //调用BitmapRegion.cs类 设置外观形状
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + "/Images/Login_Images/loginform.png"));

            // Same crop as lblRegister_MouseLeave, so the label starts in its non-hover frame.
            Image oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/tag1.png");
            Rectangle dstRect = new Rectangle(0, 0, 116, 24);
            Bitmap bmp = new Bitmap(58, 24);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            lblRegister.Image = bmp;

            oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/tag3.png");
            dstRect = new Rectangle(0, 0, 102, 20);
            bmp = new Bitmap(51, 20);
            g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            lblPwd.Image = bmp;

            oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/close.png");
            dstRect = new Rectangle(0, 0, 118, 28);
            bmp = new Bitmap(28, 28);
            g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            picClosebtn.Image = bmp;


            //实现透明背景
            TransparentCS.GetBGImage(picClosebtn, -picClosebtn.Location.X, -picClosebtn.Location.Y);

            oImage = Image.FromFile(Application.StartupPath + "/Images/Login_Images/login1.png");
            dstRect = new Rectangle(0, 0, 327, 31);
            bmp = new Bitmap(109, 31);
            g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(oImage, dstRect);
            picLogin.SizeMode = PictureBoxSizeMode.Normal;
            picLogin.Image = bmp;

            StartPosition = FormStartPosition.CenterParent;
            this.Focus();
            Select();
            textBox1.Focus();
            try
            {
                // Login replies arrive through the LoginCompleted event, so the handler must be
                // attached before any LoginAsync call. If this throws, the message is shown and
                // client stays null.
                client = new JobService();
                client.LoginCompleted += new LoginCompletedEventHandler(client_LoginCompleted);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("网络异常，连接不上服务器，请联系管理员。");
                return;
            }
        }

        /// <summary>
        /// 鼠标按下移动
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Holds the negated point where the mouse was pressed, in form coordinates; with no border
        /// these match the window's own corner.
        /// </summary>
        private Point startPoint;
        private void Login_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            // Storing (-X, -Y) lets MouseMove just add it to the screen cursor position to get the
            // new window corner.
            startPoint = new Point(-e.X, -e.Y);
        }

        private void Login_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point point = Control.MousePosition;

                // Example: pressed at (30, 20), so startPoint is (-30, -20). With the cursor at
                // screen (530, 420) the window moves to (500, 400), and the point first clicked
                // stays under the cursor.
                point.Offset(startPoint);
                Location = point;
            }
        }

        private void Login_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        #region  单击事件
        /// <summary>
        /// 点击去注册
        /// </summary>
        private void lblRegister_Click(object sender, EventArgs e)
        {
            // Shown modally, so the login form gets no input until the register form closes.
            Register r = new Register();
            r.ShowDialog();
        }

        /// <summary>
        /// 点击忘记密码
        /// </summary>
        private void lblPwd_Click(object sender, EventArgs e)
        {
            ForgetPasswd frm = new ForgetPasswd();
            frm.ShowDialog();
        }

        /// <summary>
        /// 点击关闭
        /// </summary>
        private void picClosebtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Needs a lowercase letter first, then only lowercase letters, digits, '@', '_' or '-'.
        /// "abc123" passes; "1abc", "Abc" and the empty string fail.
        /// </summary>
        public bool _isPwdFormat(string pwd)
        {
            string format = @"^[a-z]+[a-z0-9@_-]*$";
            return System.Text.RegularExpressions.Regex.IsMatch(pwd, format);

        }

        /// <summary>
        /// 点击登录
        /// </summary>
        private void picLogin_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure, putting focus on the field at
            // fault. The length and format checks also clear the password box.
            try
            {
                #region 异常判断
                if (textBox1.Text == "")
                {
                    MessageBoxEx.Show("请输入您的邮箱！");
                    textBox1.Focus();
                    return;
                }
                if (textBox2.Text == "")
                {
                    MessageBoxEx.Show("请输入密码！");
                    textBox2.Focus();
                    return;
                }
                // Rejects any length outside 6 to 12; MaxLength 12 on the box already limits what
                // can be typed.
                if (textBox2.Text.Length < 6 || textBox2.Text.Length > 12)
                {
                    MessageBoxEx.Show("密码要6位以上，12位以内！");
                    textBox2.Focus();
                    textBox2.Clear();
                    return;
                }
                if (!_isPwdFormat(this.textBox2.Text))
                {
                    MessageBoxEx.Show("密码由系统生成，您只能修改用户注册邮箱的密码!");
                    textBox2.Focus();
                    textBox2.Clear();
                    return;
                }
                #endregion //异常判断
                // The name is sent as typed; only the password is encrypted before it is sent.
                username = textBox1.Text.ToString();
                pwd = _cry.EnCrypto(textBox2.Text.ToString(), "JobService");

                // Returns at once; the outcome comes back on client_LoginCompleted, so nothing
                // after this line can depend on the login result.
                client.LoginAsync(username, pwd);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("登录异常，请联系管理员。");
                // The error report is wrapped on its own so that a failed upload, or a null
                // client, cannot raise a second exception from inside this catch block.
                try
                {
                    client.UpLoadError("Login.cs >>  点击登录 >> Login()", ex.Message, DateTime.Now.ToString(), "", _cry.EnCrypto("END", "JobLogError"));
                }
                catch (Exception)
                {
                }
                return;
            }
           
        }


        /// <summary>
        /// Reads e.Result in its own try, so a failed service call ends the handler with a message.
        /// Any reply other than the exact failure text counts as success.
        /// </summary>
        private void client_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            string result = "";
            try
            {
                result = e.Result;
            }
            catch(Exception ex)
            {
                MessageBoxEx.Show("网络异常，请联系管理员。");
                return;
            }
           // Success is decided by an exact string comparison with the server's failure text; any
           // other reply, even a malformed one, goes on to parsing.
           if (result != "用户名或密码输入错误！")
            {
                if (this.checkBox1.Checked)
                {

                    if (!Directory.Exists(dirPath1))
                        Directory.CreateDirectory(dirPath1);

                    string str = "";
                    // The file has three CRLF-separated lines: the encrypted name, the
                    // already-encrypted password and "true". timer1_Tick splits it in this same
                    // order.
                    str += (_cry.EnCrypto(username,"JobService") + "\r\n");
                    str += (pwd + "\r\n");
                    str += "true";
                    // FileMode.Create truncates any older file, so only the latest credentials are
                    // kept.
                    FileStream fileIO = new FileStream(dirPath1 + "\\data.ini", FileMode.Create, FileAccess.ReadWrite);
                    StreamWriter fileWriter = new StreamWriter(fileIO);
                    fileWriter.Write(str);
                    fileWriter.Close();
                    fileIO.Close();


                }
                else
                {
                    // Unticking "remember" removes saved credentials on the next successful login,
                    // so the timer will not refill them on later starts.
                    if (File.Exists(dirPath1 + "\\data.ini"))
                        File.Delete(dirPath1 + "\\data.ini");
                }

                // The reply is expected as "message|xml": index 0 goes to Program.strMessage and
                // index 1 is parsed as XML. A reply with no '|' makes arrResult[1] throw here.
                string[] arrResult = result.Split('|');

                Program.strMessage = arrResult[0];
                XmlDocument xmlDom = new XmlDocument();
                xmlDom.LoadXml(arrResult[1]);

                //获得用户信息表节点
                foreach (XmlNode nodeUser in xmlDom.SelectSingleNode("Message").SelectSingleNode("context").ChildNodes)
                {
                    // Each recognised child of Message/context is copied to a static field on
                    // Program; child names not checked here are ignored.
                    if (nodeUser.Name == "yid") Program.UserID = nodeUser.InnerText.ToString();
                    if (nodeUser.Name == "name") Program.UserName = nodeUser.InnerText.ToString();
                    if (nodeUser.Name == "pwd") Program.UserPwd = nodeUser.InnerText.ToString();
                    if (nodeUser.Name == "email") Program.Email = nodeUser.InnerText.ToString();
                    if (nodeUser.Name == "state") Program.State = nodeUser.InnerText.ToString();
                    if (nodeUser.Name == "IsfirstLogin") Program.IsfirstLogin = nodeUser.InnerText.ToString();
                    if (nodeUser.Name == "ExpiredTimer")
                    {
                        string[] strExpiredTimer = new string[3];
                        // The value holds three ';'-separated pairs and the text after each pair's
                        // first comma is kept. For example "a,x;b,y;c,z" gives x, y and z.
                        strExpiredTimer = nodeUser.InnerText.ToString().Split(';');
                        Program.strExpiredUrlFile = strExpiredTimer[0].Split(',')[1];
                        Program.strPictures = strExpiredTimer[1].Split(',')[1];
                        Program.strResumeWeb = strExpiredTimer[2].Split(',')[1];
                    }
                }
                // When the form was opened with ShowDialog, setting DialogResult closes it and
                // returns OK to the caller.
                DialogResult = DialogResult.OK;
                Program.bolFlagTopThree = false;
                MainForm.bolFlag = true;

            }
            else
            {
                MessageBoxEx.Show("用户名或密码错误，请重试登录");
                textBox1.Focus();
            }
        }
        #endregion  //单击事件
        #region 其他事件

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With a 10 ms interval and Enabled set in the designer, switching the timer off first
            // makes this run once, just after the form starts its message loop.
            timer1.Enabled = false;
            if (File.Exists(dirPath1 + "\\data.ini"))
            { 
                FileStream sr = new FileStream(dirPath1 + "\\data.ini", FileMode.Open, FileAccess.Read, FileShare.Read);
                StreamReader fileReader = new StreamReader(sr);
                string sMessage = fileReader.ReadToEnd().ToString();
                sr.Close();
                fileReader.Close();
                string[] strs;
                strs = sMessage.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
                // Both lines are decrypted with the same key used to write them; the password line
                // was encrypted once at login, so one decryption recovers the typed password.
                this.textBox1.Text = _cry.Decrypto(strs[0].ToString(), "JobService");
                this.textBox2.Text = _cry.Decrypto(strs[1].ToString() , "JobService");
                // The third line is compared with the exact "true" that client_LoginCompleted
                // writes before the box is ticked.
                if (strs[2] == "true")
                {
                    checkBox1.Checked = true;
                    textBox2.Focus();
                }
            }
        }
        #endregion //其他事件

        /// <summary>
        /// 按回车键登录
        /// </summary>
        private void Login_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is attached to both text boxes and the form, so Enter in either field
            // runs the same checks as clicking the login image.
            if (e.KeyCode == Keys.Enter)
                picLogin_Click(sender, e);
        }
    }
}
