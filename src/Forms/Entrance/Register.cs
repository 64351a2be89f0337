/*
 * Registration dialog: the user picks a user name from a list the server supplies, enters an
 * email, a password and three security questions, and the form submits them through a chain of
 * asynchronous JobService calls. On Load the form creates client1, hooks its completion handlers
 * and requests the name list, which client1_GetGIDCompleted spreads over two list boxes, while a
 * third list box holds up to three saved picks. Submitting is a relay: button1_Click checks the
 * name, client1_isexistCompleted checks the email and asks a second service instance about it,
 * client2_isexistCompleted fills userinfo and calls CreateUserAsync, and
 * client1_CreateUserCompleted mails a check-in link and closes the form with OK. button1 stays
 * disabled while the relay runs, and each validation failure re-enables it. The Leave handlers on
 * the email and password fields only show inline hints; the relay repeats the real checks.
 */
namespace VELNOLIA.Forms.Entrance
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Windows.Forms;
    using VELNOLIA.Forms;
    using VELNOLIA.ServiceJob;

    /// <summary>
    /// Window without a border, whose shape comes from an alpha bitmap and which is dragged by its
    /// header picture; the fields below carry the state shared between the asynchronous steps.
    /// </summary>
    public class Register : Form
    {
        /// <summary>
        /// Created and wired in Register_Load, so it is null until Load has run; it serves the name
        /// list, the user name check and the final create call.
        /// </summary>
        private JobService client1;
        /// <summary>
        /// Produces the text forms of the password, the answers, the check-in payload and the
        /// request tokens, each through EnCrypto with a second argument chosen per value.
        /// </summary>
        private Cry _cry = new Cry();
        /// <summary>
        /// Email captured by client1_isexistCompleted; client2_isexistCompleted and
        /// client1_CreateUserCompleted read it later instead of the text box, so edits made after
        /// submitting do not reach the request or the mail.
        /// </summary>
        private string email = "";
        private IContainer components;
        /// <summary>
        /// Nine-slot payload for CreateUserAsync, filled in order: [0] user name, [1] password
        /// form, [2] email, [3]/[5]/[7] question texts, [4]/[6]/[8] answer forms.
        /// </summary>
        private string[] userinfo = new string[] { "", "", "", "", "", "", "", "", "" };

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Register()
        {
            // Builds every control and wires the event handlers; the service client is not created
            // here but in Register_Load.
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void _setControlFont()
        {
            foreach (Control control in this.panel1.Controls)
            {
                if (control is Label)
                {
                    ((Label)control).Font = Program.lblitemFont;
                    // Labels whose Name contains that text keep their own ForeColor; every other
                    // Label is forced to black.
                    if (!((Label)control).Name.Contains("lblWarn"))
                    {
                        ((Label)control).ForeColor = Color.Black;
                    }
                }
                // The same font and padding go to the normal, hover and pressed states, so a
                // button's text does not shift or change size as the mouse moves over it.
                if (control is KryptonButton)
                {
                    ((KryptonButton)control).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)control).StateNormal.Content.Padding = new Padding(-1, 2, -1, -1);
                    ((KryptonButton)control).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)control).StateTracking.Content.Padding = new Padding(-1, 2, -1, -1);
                    ((KryptonButton)control).StatePressed.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)control).StatePressed.Content.Padding = new Padding(-1, 2, -1, -1);
                }
                if (control is KryptonLabel)
                {
                    ((KryptonLabel)control).StateNormal.ShortText.Font = Program.lbltitleFont;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.button1.Enabled = false;
                // The Enter handlers clear the other lists' selections, so in practice only one of
                // these three is set and the order just breaks ties.
                if (this.kListBoxStore.SelectedItem != null)
                {
                    this.userinfo[0] = this.kListBoxStore.SelectedItem.ToString();
                }
                else if (this.kryptonListBox1.SelectedItem != null)
                {
                    this.userinfo[0] = this.kryptonListBox1.SelectedItem.ToString();
                }
                else if (this.kryptonListBox2.SelectedItem != null)
                {
                    this.userinfo[0] = this.kryptonListBox2.SelectedItem.ToString();
                }
                else
                {
                    MessageBoxEx.Show("用户名不能为空");
                    this.kryptonListBox1.Focus();
                    this.button1.Enabled = true;
                    return;
                }
                // The relay goes on only if the confirm dialog returns OK; any other result
                // refocuses the list and re-enables the button.
                if (MessageBoxEx.Show(MessageBoxButtons.YesNo, "请您确认？", "用户名是 " + this.userinfo[0] + " ，提交后不可更改", MessageBoxIcon.Exclamation) != DialogResult.OK)
                {
                    this.kryptonListBox1.Focus();
                    this.button1.Enabled = true;
                }
                else
                {
                    // Fire-and-forget; the answer arrives in client1_isexistCompleted, which
                    // carries the relay on.
                    this.client1.isexistAsync(this.userinfo[0]);
                }
            }
            catch (Exception exception)
            {
                this.button1.Enabled = true;
                MessageBoxEx.Show("注册创建前，未获取到网络服务器最新用户列表");
                try
                {
                    this.client1.UpLoadErrorAsync("注册创建前，未获取到网络服务器最新用户列表-", exception.Message, DateTime.Now.ToString(), "", this._cry.EnCrypto("BLFind", "fromW"));
                }
                catch (Exception ex)
                {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button2_Click(object sender, EventArgs e)
        {
            this.button1.Enabled = true;
            this.lbemail_test.Text = "邮箱已注册";
            this.lbemail_test.Visible = false;
            this.lbpwd_test.Text = "必须长于6位";
            this.lbpwd_test.Visible = false;
            this.lbsure_test.Text = "请再次输入";
            this.lbsure_test.Visible = false;
            this.UserPwd.Text = "";
            this.MakeSurePwd.Text = "";
            this.Email.Text = "";
            // Setting the placeholder texts brings back the values that client2_isexistCompleted
            // treats as "no question chosen".
            this.QuestioncomboBox1.Text = "设置密保问题1";
            this.QuestioncomboBox2.Text = "设置密保问题2";
            this.QuestioncomboBox3.Text = "设置密保问题3";
            this.Answer1.Text = "";
            this.Answer2.Text = "";
            this.Answer3.Text = "";
            this.kryptonListBox1.SelectedItem = null;
            this.kryptonListBox2.SelectedItem = null;
            this.kListBoxStore.SelectedItem = null;
            this.kListBoxStore.Items.Clear();
            this.button1.Enabled = true;
            this.kBtnStore.Enabled = false;
            this.kBtnDelete.Enabled = false;
            this.Email.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client1_CreateUserCompleted(object sender, CreateUserCompletedEventArgs e)
        {
            string result = "";
            try
            {
                // e.Result throws if the async call failed, so reading it inside try is how a
                // transport error is detected.
                result = e.Result;
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show("注册创建错误，请联系客服。");
                return;
            }
            if (result == "用户名已存在")
            {
                MessageBoxEx.Show("用户名已存在!!请重新注册！");
                this.UserPwd.Focus();
                this.button1.Enabled = true;
                return;
            }
            // Payload of the check-in link: the EnCrypto form of "name,email", a comma, and the
            // EnCrypto form of the current time as yyyy-MM-dd HH:mm:ss.
            string info = this._cry.EnCrypto(userinfo[0] + "," + userinfo[2], "fromW");
            info += "," + this._cry.EnCrypto(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "fromW");
            // URL-encoding is needed because the payload goes into a query string, where
            // characters such as '+', '/' or '=' in the EnCrypto output would otherwise be
            // misread.
            info = HttpUtility.UrlEncode(info);
            string str = "usersystem@jobsite.example";//发件人
            string url = "http://jobsite.example:8080/CheckIn.aspx";//验证地址
            string pwd = "YOUR_MAIL_PASSWORD";
            // The recipient is the address captured at the email step, which equals userinfo[2].
            string email = this.email;//收件人
            string info2 = "欢迎注册祼眼3D找工作,您的注册申请已经提交,我们会尽快对您进行审核,感谢您的支持。";
            // Send_Email's bool decides the outcome: true closes the dialog, false keeps it open
            // with the button enabled so the user can retry.
            if (ApplyforPosition.Send_Email(str, pwd, url, email, info2, "你好：" + userinfo[2] + "<br /> 你在<祼眼3D找工作-专注于IT相关专业招聘求职网站>上申请了一个用户名.接下来需要验证你的邮箱地址是否有效.如果是请点击下面的地址,这将让你变成申请用户: <a href='http://jobsite.example:8080/CheckIn.aspx?name=" + userinfo[0] + "&info=" + info + "'>http://jobsite.example:8080/CheckIn.aspx</a><br />如果点击不了上面的连接,请拷贝下面的URL地址并粘贴到浏览器地址栏中<br />http://jobsite.example:8080/CheckIn.aspx?info=" + info + "<br /> (如果您没有申请此用户名，请忽略此消息。)<br /> 此致<br />祼眼3D找工作<br />"))
            {
                MessageBoxEx.Show(MessageBoxButtons.OK, "创建用户名成功!\n等待服务器发送验证邮件后,你将成为申请用户,进行登录找工作操作.谢谢你对'祼眼3D找工作'网站的支持!", "消息", MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxEx.Show("无法向邮箱发送用户激活信息");
                this.UserPwd.Focus();
                this.button1.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client1_GetGIDCompleted(object sender, GetGIDCompletedEventArgs e)
        {
            string result = "";
            try
            {
                result = e.Result;
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show("获取用户列表失败");
                return;
            }
            int num = 0;
            // Example: "a,b,c,d,e,f,g" puts a to e at indexes 0 to 4 of list 1 and f, g at indexes
            // 0 and 1 of list 2. An empty reply still yields one empty entry in list 1.
            foreach (string text2 in result.Split(new char[] { ',' }))
            {
                if (num < 5)
                {
                    // Insert at index num relies on the lists being empty beforehand, which is why
                    // kryptonButton1_Click clears them before asking again.
                    this.kryptonListBox1.Items.Insert(num, text2);
                }
                else
                {
                    this.kryptonListBox2.Items.Insert(num - 5, text2);
                }
                num++;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client1_isexistCompleted(object sender, isexistCompletedEventArgs e)
        {
            bool isexistResult = false;
            try
            {
                isexistResult = e.isexistResult;
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show("验证用户名存在性失败，请联系客服。");
                return;
            }
            if (isexistResult)
            {
                MessageBoxEx.Show("用户名已存在");
                this.button1.Enabled = true;
                this.kryptonListBox1.Focus();
            }
            else
            {
                // Saves the email now; the later steps read this field.
                this.email = this.Email.Text.ToString();
                if ((this.email != null) && (this.email != ""))
                {
                    if (this._isEmailFormat(this.email))
                    {
                        try
                        {
                            // A separate service instance keeps the email check's completion apart
                            // from client1's isexistCompleted handler, which would otherwise also
                            // run for this reply.
                            JobService service1 = new JobService();
                            service1.isexistCompleted += new isexistCompletedEventHandler(this.client2_isexistCompleted);
                            try
                            {
                                service1.isexistAsync(this.email);
                            }
                            catch (Exception exception)
                            {
                            }
                        }
                        catch (Exception exception2)
                        {
                            this.button1.Enabled = true;
                            MessageBoxEx.Show("准备验证失败");
                        }
                    }
                    else
                    {
                        this.button1.Enabled = true;
                        MessageBoxEx.Show("邮箱格式不正确");
                        this.Email.Focus();
                    }
                }
                else
                {
                    this.button1.Enabled = true;
                    MessageBoxEx.Show("邮箱不能为空");
                    this.Email.Focus();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client2_isexistCompleted(object sender, isexistCompletedEventArgs e)
        {
            bool isexistResult = false;
            try
            {
                isexistResult = e.isexistResult;
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show("验证用户名存在性失败，请联系客服。");
                return;
            }
            if (isexistResult)
            {
                MessageBoxEx.Show("该邮箱已注册,请使用其他邮箱");
                this.button1.Enabled = true;
                this.Email.Focus();
                return;
            }
            else
            {
                this.userinfo[2] = this.email;
            }
            string text = this.UserPwd.Text.ToString();
            // The length check comes before the pattern check so that short input gets the length
            // message.
            if (text.Length >= 6)
            {
                if (!this._isPwdFormat(text))
                {
                    MessageBoxEx.Show("密码只能由英文字母或数字组成");
                    this.button1.Enabled = true;
                    this.UserPwd.Focus();
                }
                else
                {
                    string text2 = this.MakeSurePwd.Text.ToString();
                    if (text2 != "")
                    {
                        if (text2 == text)
                        {
                            // Only the confirmed password is stored, in its EnCrypto form with the
                            // "UserInfo" argument.
                            this.userinfo[1] = this._cry.EnCrypto(text, "UserInfo");
                        }
                        else
                        {
                            MessageBoxEx.Show("两次密码不一致");
                            this.button1.Enabled = true;
                            this.MakeSurePwd.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBoxEx.Show("确认密码不能为空");
                        this.button1.Enabled = true;
                        this.MakeSurePwd.Focus();
                        return;
                    }
                    string text3 = this.QuestioncomboBox1.Text.ToString();
                    // The combo boxes are drop-down lists whose item 0 is the placeholder, so
                    // matching its text means no question was picked.
                    if (text3 != "设置密保问题1")
                    {
                        this.userinfo[3] = text3;
                    }
                    else
                    {
                        MessageBoxEx.Show("必须设置密保问题1");
                        this.button1.Enabled = true;
                        this.QuestioncomboBox1.Focus();
                        return;
                    }
                    string str3 = this.Answer1.Text.ToString();
                    if (str3 != "")
                    {

                        // Answers are stored in their EnCrypto form with the "Q" argument, while
                        // question texts stay plain.
                        this.userinfo[4] = this._cry.EnCrypto(str3, "Q");
                    }
                    else
                    {
                        MessageBoxEx.Show("密保问题1的答案是密码取回的关键所在");
                        this.button1.Enabled = true;
                        this.Answer1.Focus();
                        return;
                    }
                    string text4 = this.QuestioncomboBox2.Text.ToString();
                    if (text4 != "设置密保问题2")
                    {
                        this.userinfo[5] = text4;
                    }
                    else
                    {
                        MessageBoxEx.Show("必须设置密保问题2");
                        this.button1.Enabled = true;
                        this.QuestioncomboBox2.Focus();
                        return;
                    }
                    string str4 = this.Answer2.Text.ToString();
                    if (str4 != "")
                    {

                        this.userinfo[6] = this._cry.EnCrypto(str4, "Q");
                    }
                    else
                    {
                        MessageBoxEx.Show("密保问题2的答案是密码取回的关键所在");
                        this.button1.Enabled = true;
                        this.Answer2.Focus();
                        return;
                    }
                    string text5 = this.QuestioncomboBox3.Text.ToString();
                    if (text5 != "设置密保问题3")
                    {
                        this.userinfo[7] = text5;
                    }
                    else
                    {
                        MessageBoxEx.Show("必须设置密保问题3");
                        this.button1.Enabled = true;
                        this.QuestioncomboBox3.Focus();
                        return;
                    }
                    string str5 = this.Answer3.Text.ToString();
                    if (str5 != "")
                    {
                        this.userinfo[8] = this._cry.EnCrypto(str5,  "Q");
                    }
                    else
                    {
                        MessageBoxEx.Show("密保问题3的答案是密码取回的关键所在");
                        this.button1.Enabled = true;
                        this.Answer3.Focus();
                        return;
                    }
                    // Sends all nine slots; the reply is handled by client1_CreateUserCompleted.
                    this.client1.CreateUserAsync(this.userinfo);
                }
            }
            else
            {
                MessageBoxEx.Show("密码不能低于6位");
                this.button1.Enabled = true;
                this.UserPwd.Focus();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client3_isexistCompleted(object sender, isexistCompletedEventArgs e)
        {
            bool isexistResult = false;
            try
            {
                isexistResult = e.isexistResult;
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show("邮箱验证出现错误");
                return;
            }
            if (!isexistResult)
            {
                this.lbemail_test.Text = "✔邮箱合法";
                this.lbemail_test.ForeColor = Color.Green;
            }
            else
            {
                this.lbemail_test.Text = "✘邮箱已存在";
                this.lbemail_test.ForeColor = Color.Red;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Register));
            this.panel1 = new Panel();
            this.kBtnDelete = new KryptonButton();
            this.lbl_Warn4 = new Label();
            this.lblstore = new Label();
            this.kListBoxStore = new KryptonListBox();
            this.kBtnStore = new KryptonButton();
            this.pictureBox5 = new PictureBox();
            this.kryptonButton1 = new KryptonButton();
            this.button2 = new KryptonButton();
            this.button1 = new KryptonButton();
            this.pictureBox4 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.picLine1 = new PictureBox();
            this.lblMsg1 = new KryptonLabel();
            this.picClosebtn = new PictureBox();
            this.picHead = new PictureBox();
            this.lbl_Warn2 = new Label();
            this.label15 = new Label();
            this.kryptonListBox2 = new KryptonListBox();
            this.kryptonListBox1 = new KryptonListBox();
            this.lbsure_test = new Label();
            this.lbpwd_test = new Label();
            this.lbl_Warn1 = new Label();
            this.MakeSurePwd = new KryptonTextBox();
            this.label3 = new Label();
            this.UserPwd = new KryptonTextBox();
            this.label2 = new Label();
            this.lbl_Warn3 = new Label();
            this.lbemail_test = new Label();
            this.Email = new KryptonTextBox();
            this.label4 = new Label();
            this.QuestioncomboBox1 = new KryptonComboBox();
            this.label6 = new Label();
            this.Answer3 = new KryptonTextBox();
            this.label10 = new Label();
            this.QuestioncomboBox3 = new KryptonComboBox();
            this.label11 = new Label();
            this.Answer2 = new KryptonTextBox();
            this.label8 = new Label();
            this.QuestioncomboBox2 = new KryptonComboBox();
            this.label9 = new Label();
            this.Answer1 = new KryptonTextBox();
            this.label7 = new Label();
            this.pictureBox1 = new PictureBox();
            this.timer1 = new Timer(this.components);
            this.picMinbtn = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox5).BeginInit();
            ((ISupportInitialize)this.pictureBox4).BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.picLine1).BeginInit();
            ((ISupportInitialize)this.picClosebtn).BeginInit();
            ((ISupportInitialize)this.picHead).BeginInit();
            ((ISupportInitialize)this.QuestioncomboBox1).BeginInit();
            ((ISupportInitialize)this.QuestioncomboBox3).BeginInit();
            ((ISupportInitialize)this.QuestioncomboBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.picMinbtn).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.WhiteSmoke;
            this.panel1.Controls.Add(this.picMinbtn);
            this.panel1.Controls.Add(this.kBtnDelete);
            this.panel1.Controls.Add(this.lbl_Warn4);
            this.panel1.Controls.Add(this.lblstore);
            this.panel1.Controls.Add(this.kListBoxStore);
            this.panel1.Controls.Add(this.kBtnStore);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.kryptonButton1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Controls.Add(this.picLine1);
            this.panel1.Controls.Add(this.lblMsg1);
            this.panel1.Controls.Add(this.picClosebtn);
            this.panel1.Controls.Add(this.picHead);
            this.panel1.Controls.Add(this.lbl_Warn2);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.kryptonListBox2);
            this.panel1.Controls.Add(this.kryptonListBox1);
            this.panel1.Controls.Add(this.lbsure_test);
            this.panel1.Controls.Add(this.lbpwd_test);
            this.panel1.Controls.Add(this.lbl_Warn1);
            this.panel1.Controls.Add(this.MakeSurePwd);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.UserPwd);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lbl_Warn3);
            this.panel1.Controls.Add(this.lbemail_test);
            this.panel1.Controls.Add(this.Email);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.QuestioncomboBox1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.Answer3);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.QuestioncomboBox3);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.Answer2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.QuestioncomboBox2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.Answer1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1f5, 650);
            this.panel1.TabIndex = 0;
            this.kBtnDelete.Location = new Point(0x10c, 200);
            this.kBtnDelete.Name = "kBtnDelete";
            this.kBtnDelete.PaletteMode = PaletteMode.Office2007Silver;
            this.kBtnDelete.Size = new Size(0x46, 0x18);
            this.kBtnDelete.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            this.kBtnDelete.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            this.kBtnDelete.StateNormal.Content.ShortText.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.kBtnDelete.StatePressed.Back.Color1 = Color.LightGray;
            this.kBtnDelete.StatePressed.Back.Color2 = Color.LightGray;
            this.kBtnDelete.StatePressed.Border.Color1 = Color.Gray;
            this.kBtnDelete.StatePressed.Border.Color2 = Color.Gray;
            this.kBtnDelete.StatePressed.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.kBtnDelete.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.kBtnDelete.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.kBtnDelete.StateTracking.Border.Color1 = Color.Gray;
            this.kBtnDelete.StateTracking.Border.Color2 = Color.Gray;
            this.kBtnDelete.StateTracking.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.kBtnDelete.TabIndex = 0x129;
            this.kBtnDelete.Values.Text = "清   空";
            this.kBtnDelete.Click += new EventHandler(this.kBtnDelete_Click);
            this.lbl_Warn4.BackColor = Color.WhiteSmoke;
            this.lbl_Warn4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lbl_Warn4.ForeColor = Color.Gray;
            this.lbl_Warn4.Location = new Point(0x10b, 0xf3);
            this.lbl_Warn4.Name = "lbl_Warn4";
            this.lbl_Warn4.Size = new Size(0x99, 0x10);
            this.lbl_Warn4.TabIndex = 0x128;
            this.lbl_Warn4.Text = "必须设置，用于恢复邮箱";
            this.lblstore.AutoSize = true;
            this.lblstore.BackColor = Color.WhiteSmoke;
            this.lblstore.ForeColor = Color.Black;
            this.lblstore.Location = new Point(0x157, 0x93);
            this.lblstore.Name = "lblstore";
            this.lblstore.Size = new Size(0x35, 12);
            this.lblstore.TabIndex = 0x127;
            this.lblstore.Text = "已保存项";
            this.kListBoxStore.Location = new Point(0x157, 0xa2);
            this.kListBoxStore.Name = "kListBoxStore";
            this.kListBoxStore.PaletteMode = PaletteMode.Office2007Blue;
            this.kListBoxStore.Size = new Size(70, 0x4b);
            this.kListBoxStore.TabIndex = 0x126;
            this.kListBoxStore.Enter += new EventHandler(this.kListBoxStore_Enter);
            this.kBtnStore.Location = new Point(0x10c, 170);
            this.kBtnStore.Name = "kBtnStore";
            this.kBtnStore.PaletteMode = PaletteMode.Office2007Silver;
            this.kBtnStore.Size = new Size(0x46, 0x18);
            this.kBtnStore.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            this.kBtnStore.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            this.kBtnStore.StateNormal.Content.ShortText.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.kBtnStore.StatePressed.Back.Color1 = Color.LightGray;
            this.kBtnStore.StatePressed.Back.Color2 = Color.LightGray;
            this.kBtnStore.StatePressed.Border.Color1 = Color.Gray;
            this.kBtnStore.StatePressed.Border.Color2 = Color.Gray;
            this.kBtnStore.StatePressed.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.kBtnStore.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.kBtnStore.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.kBtnStore.StateTracking.Border.Color1 = Color.Gray;
            this.kBtnStore.StateTracking.Border.Color2 = Color.Gray;
            this.kBtnStore.StateTracking.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.kBtnStore.TabIndex = 0x125;
            this.kBtnStore.Values.Text = "暂    存";
            this.kBtnStore.Click += new EventHandler(this.kBtnStore_Click);
            this.pictureBox5.BackColor = Color.Transparent;
            this.pictureBox5.BackgroundImage = (Image)manager.GetObject("pictureBox5.BackgroundImage");
            this.pictureBox5.Image = (Image)manager.GetObject("pictureBox5.Image");
            this.pictureBox5.Location = new Point(5, 6);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(0x12, 0x12);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 0x124;
            this.pictureBox5.TabStop = false;
            this.kryptonButton1.Location = new Point(0x9f, 0x107);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.PaletteMode = PaletteMode.Office2007Silver;
            this.kryptonButton1.Size = new Size(0x46, 0x18);
            this.kryptonButton1.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            this.kryptonButton1.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            this.kryptonButton1.StateNormal.Content.ShortText.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.kryptonButton1.StatePressed.Back.Color1 = Color.LightGray;
            this.kryptonButton1.StatePressed.Back.Color2 = Color.LightGray;
            this.kryptonButton1.StatePressed.Border.Color1 = Color.Gray;
            this.kryptonButton1.StatePressed.Border.Color2 = Color.Gray;
            this.kryptonButton1.StatePressed.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.kryptonButton1.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.kryptonButton1.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.kryptonButton1.StateTracking.Border.Color1 = Color.Gray;
            this.kryptonButton1.StateTracking.Border.Color2 = Color.Gray;
            this.kryptonButton1.StateTracking.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.kryptonButton1.TabIndex = 0x123;
            this.kryptonButton1.Values.Text = "获取用户";
            this.kryptonButton1.Click += new EventHandler(this.kryptonButton1_Click);
            this.button2.Location = new Point(0x111, 610);
            this.button2.Name = "button2";
            this.button2.PaletteMode = PaletteMode.Office2007Silver;
            this.button2.Size = new Size(0x41, 0x18);
            this.button2.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            this.button2.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            this.button2.StateNormal.Content.ShortText.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.button2.StatePressed.Back.Color1 = Color.LightGray;
            this.button2.StatePressed.Back.Color2 = Color.LightGray;
            this.button2.StatePressed.Border.Color1 = Color.Gray;
            this.button2.StatePressed.Border.Color2 = Color.Gray;
            this.button2.StatePressed.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.button2.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.button2.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.button2.StateTracking.Border.Color1 = Color.Gray;
            this.button2.StateTracking.Border.Color2 = Color.Gray;
            this.button2.StateTracking.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.button2.TabIndex = 0x122;
            this.button2.Values.Text = "重    置";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.Location = new Point(0xa2, 610);
            this.button1.Name = "button1";
            this.button1.PaletteMode = PaletteMode.Office2007Silver;
            this.button1.Size = new Size(0x46, 0x18);
            this.button1.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            this.button1.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            this.button1.StateNormal.Content.ShortText.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.button1.StatePressed.Back.Color1 = Color.LightGray;
            this.button1.StatePressed.Back.Color2 = Color.LightGray;
            this.button1.StatePressed.Border.Color1 = Color.Gray;
            this.button1.StatePressed.Border.Color2 = Color.Gray;
            this.button1.StatePressed.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.button1.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.button1.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            this.button1.StateTracking.Border.Color1 = Color.Gray;
            this.button1.StateTracking.Border.Color2 = Color.Gray;
            this.button1.StateTracking.Border.DrawBorders = PaletteDrawBorders.Left | PaletteDrawBorders.Top | PaletteDrawBorders.Right | PaletteDrawBorders.Bottom;
            this.button1.TabIndex = 0x121;
            this.button1.Values.Text = "提    交";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.pictureBox4.Image = (Image)manager.GetObject("pictureBox4.Image");
            this.pictureBox4.Location = new Point(9, 600);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(480, 3);
            this.pictureBox4.TabIndex = 0x120;
            this.pictureBox4.TabStop = false;
            this.pictureBox2.Image = (Image)manager.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(10, 0x18d);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(480, 3);
            this.pictureBox2.TabIndex = 0x11f;
            this.pictureBox2.TabStop = false;
            this.kryptonLabel1.Location = new Point(12, 0x176);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = PaletteMode.Office2007Blue;
            this.kryptonLabel1.Size = new Size(0x6c, 0x17);
            this.kryptonLabel1.StateNormal.Padding = new Padding(0, -1, -1, -1);
            this.kryptonLabel1.StateNormal.ShortText.Color1 = Color.DimGray;
            this.kryptonLabel1.StateNormal.ShortText.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.kryptonLabel1.TabIndex = 0x11e;
            this.kryptonLabel1.Values.Text = "找 回 密 码";
            this.picLine1.Image = (Image)manager.GetObject("picLine1.Image");
            this.picLine1.Location = new Point(10, 0x41);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new Size(480, 3);
            this.picLine1.TabIndex = 0x11d;
            this.picLine1.TabStop = false;
            this.lblMsg1.Location = new Point(12, 0x2d);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.PaletteMode = PaletteMode.Office2007Blue;
            this.lblMsg1.Size = new Size(0xc7, 0x17);
            this.lblMsg1.StateNormal.Padding = new Padding(0, -1, -1, -1);
            this.lblMsg1.StateNormal.ShortText.Color1 = Color.DimGray;
            this.lblMsg1.StateNormal.ShortText.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lblMsg1.TabIndex = 0x11c;
            this.lblMsg1.Values.Text = "验 证 用 户";
            this.picClosebtn.BackColor = Color.Transparent;
            this.picClosebtn.BackgroundImage = (Image)manager.GetObject("picClosebtn.BackgroundImage");
            this.picClosebtn.Cursor = Cursors.Hand;
            this.picClosebtn.Location = new Point(0x1d6, 2);
            this.picClosebtn.Name = "picClosebtn";
            this.picClosebtn.Size = new Size(0x1c, 0x1c);
            this.picClosebtn.TabIndex = 0xc9;
            this.picClosebtn.TabStop = false;
            this.picClosebtn.MouseLeave += new EventHandler(this.picClosebtn_MouseLeave);
            this.picClosebtn.Click += new EventHandler(this.picClosebtn_Click);
            this.picClosebtn.MouseDown += new MouseEventHandler(this.picClosebtn_MouseDown);
            this.picClosebtn.MouseHover += new EventHandler(this.picClosebtn_MouseHover);
            this.picHead.BackColor = Color.Transparent;
            this.picHead.BackgroundImage = (Image)manager.GetObject("picHead.BackgroundImage");
            this.picHead.Dock = DockStyle.Top;
            this.picHead.Location = new Point(0, 0);
            this.picHead.Name = "picHead";
            this.picHead.Size = new Size(0x1f5, 0x21);
            this.picHead.TabIndex = 0xed;
            this.picHead.TabStop = false;
            this.picHead.MouseMove += new MouseEventHandler(this.picHead_MouseMove);
            this.picHead.MouseDown += new MouseEventHandler(this.picHead_MouseDown);
            this.picHead.MouseUp += new MouseEventHandler(this.picHead_MouseUp);
            this.lbl_Warn2.BackColor = Color.WhiteSmoke;
            this.lbl_Warn2.ForeColor = Color.Gray;
            this.lbl_Warn2.Location = new Point(0x7a, 130);
            this.lbl_Warn2.Name = "lbl_Warn2";
            this.lbl_Warn2.Size = new Size(0x125, 15);
            this.lbl_Warn2.TabIndex = 230;
            this.lbl_Warn2.Text = "多个收藏的常用值,用英文逗号隔开";
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.WhiteSmoke;
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(0x3d, 130);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x4d, 12);
            this.label15.TabIndex = 0xe5;
            this.label15.Text = "收 藏 列 表";
            this.kryptonListBox2.Location = new Point(0xc1, 0x93);
            this.kryptonListBox2.Name = "kryptonListBox2";
            this.kryptonListBox2.PaletteMode = PaletteMode.Office2007Blue;
            this.kryptonListBox2.Size = new Size(70, 110);
            this.kryptonListBox2.TabIndex = 0xe4;
            this.kryptonListBox2.Enter += new EventHandler(this.kryptonListBox2_Enter);
            this.kryptonListBox1.Location = new Point(0x7c, 0x93);
            this.kryptonListBox1.Name = "kryptonListBox1";
            this.kryptonListBox1.PaletteMode = PaletteMode.Office2007Blue;
            this.kryptonListBox1.Size = new Size(70, 110);
            this.kryptonListBox1.TabIndex = 0xcc;
            this.kryptonListBox1.Enter += new EventHandler(this.kryptonListBox1_Enter);
            this.lbsure_test.AutoSize = true;
            this.lbsure_test.BackColor = Color.WhiteSmoke;
            this.lbsure_test.ForeColor = Color.Black;
            this.lbsure_test.Location = new Point(0x105, 0x15a);
            this.lbsure_test.Name = "lbsure_test";
            this.lbsure_test.Size = new Size(0x4d, 12);
            this.lbsure_test.TabIndex = 0xe2;
            this.lbsure_test.Text = "请再次输入";
            this.lbsure_test.Visible = false;
            this.lbpwd_test.AutoSize = true;
            this.lbpwd_test.BackColor = Color.WhiteSmoke;
            this.lbpwd_test.ForeColor = Color.Black;
            this.lbpwd_test.Location = new Point(0x105, 0x12a);
            this.lbpwd_test.Name = "lbpwd_test";
            this.lbpwd_test.Size = new Size(0x4d, 12);
            this.lbpwd_test.TabIndex = 0xe1;
            this.lbpwd_test.Text = "必须长于6位";
            this.lbpwd_test.Visible = false;
            this.lbl_Warn1.AutoSize = true;
            this.lbl_Warn1.BackColor = Color.WhiteSmoke;
            this.lbl_Warn1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lbl_Warn1.ForeColor = Color.Gray;
            this.lbl_Warn1.Location = new Point(0x39, 110);
            this.lbl_Warn1.Name = "lbl_Warn1";
            this.lbl_Warn1.Size = new Size(0x131, 12);
            this.lbl_Warn1.TabIndex = 0xd7;
            this.lbl_Warn1.Text = "用于允许获取、找回密码的邮箱（必须可用,建议使用163邮箱）";
            this.MakeSurePwd.Location = new Point(0x7c, 0x159);
            this.MakeSurePwd.MaxLength = 12;
            this.MakeSurePwd.Name = "MakeSurePwd";
            this.MakeSurePwd.PaletteMode = PaletteMode.Office2007Blue;
            this.MakeSurePwd.PasswordChar = '*';
            this.MakeSurePwd.Size = new Size(130, 0x17);
            this.MakeSurePwd.TabIndex = 0xcf;
            this.MakeSurePwd.Leave += new EventHandler(this.MakeSurePwd_Leave);
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.WhiteSmoke;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(0x31, 0x15f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4d, 12);
            this.label3.TabIndex = 0xd1;
            this.label3.Text = "确认密码：";
            this.UserPwd.Location = new Point(0x7c, 0x125);
            this.UserPwd.MaxLength = 12;
            this.UserPwd.Name = "UserPwd";
            this.UserPwd.PaletteMode = PaletteMode.Office2007Blue;
            this.UserPwd.PasswordChar = '*';
            this.UserPwd.Size = new Size(130, 0x17);
            this.UserPwd.TabIndex = 0xcd;
            this.UserPwd.Leave += new EventHandler(this.UserPwd_Leave);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.WhiteSmoke;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0x3e, 0x12b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4d, 12);
            this.label2.TabIndex = 0xce;
            this.label2.Text = "登录密码：";
            this.lbl_Warn3.AutoEllipsis = true;
            this.lbl_Warn3.BackColor = Color.WhiteSmoke;
            this.lbl_Warn3.ForeColor = Color.Gray;
            this.lbl_Warn3.Location = new Point(120, 0x144);
            this.lbl_Warn3.Name = "lbl_Warn3";
            this.lbl_Warn3.Size = new Size(0x119, 0x11);
            this.lbl_Warn3.TabIndex = 0xd9;
            this.lbl_Warn3.Text = "设置密码后就不可以找回,谨记！（长度大于6位）";
            this.lbemail_test.AutoSize = true;
            this.lbemail_test.BackColor = Color.WhiteSmoke;
            this.lbemail_test.ForeColor = Color.Black;
            this.lbemail_test.Location = new Point(0x119, 0x56);
            this.lbemail_test.Name = "lbemail_test";
            this.lbemail_test.Size = new Size(0x4d, 12);
            this.lbemail_test.TabIndex = 0xe3;
            this.lbemail_test.Text = "邮箱已注册";
            this.lbemail_test.Visible = false;
            this.Email.Location = new Point(0x7c, 0x51);
            this.Email.Name = "Email";
            this.Email.PaletteMode = PaletteMode.Office2007Blue;
            this.Email.Size = new Size(150, 0x17);
            this.Email.TabIndex = 0xcb;
            this.Email.Leave += new EventHandler(this.Email_Leave);
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.WhiteSmoke;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(0x31, 0x57);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x4d, 12);
            this.label4.TabIndex = 0xd3;
            this.label4.Text = "邮    箱：";
            this.QuestioncomboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.QuestioncomboBox1.DropDownWidth = 0xde;
            this.QuestioncomboBox1.FormattingEnabled = true;
            this.QuestioncomboBox1.Items.AddRange(new object[] { "设置密保问题1", "你爱人的生日是?", "你的出生地是?", "你唯一崇拜的人?", "你最喜欢的人?", "你的小学校长姓?", "你的班主任姓？", "你的初恋女友姓?" });
            this.QuestioncomboBox1.Location = new Point(140, 0x199);
            this.QuestioncomboBox1.Name = "QuestioncomboBox1";
            this.QuestioncomboBox1.PaletteMode = PaletteMode.Office2007Blue;
            this.QuestioncomboBox1.Size = new Size(250, 0x17);
            this.QuestioncomboBox1.TabIndex = 0xd0;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.WhiteSmoke;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(0x4a, 0x19e);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x4d, 12);
            this.label6.TabIndex = 0xda;
            this.label6.Text = "密码找回：";
            this.Answer3.Location = new Point(0x8b, 0x239);
            this.Answer3.Name = "Answer3";
            this.Answer3.PaletteMode = PaletteMode.Office2007Blue;
            this.Answer3.Size = new Size(250, 0x17);
            this.Answer3.TabIndex = 0xd8;
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.WhiteSmoke;
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(0x4f, 0x23e);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x47, 12);
            this.label10.TabIndex = 0xdf;
            this.label10.Text = "问题3答案";
            this.QuestioncomboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.QuestioncomboBox3.DropDownWidth = 0xde;
            this.QuestioncomboBox3.FormattingEnabled = true;
            this.QuestioncomboBox3.Items.AddRange(new object[] { "设置密保问题3", "你爱人的生日是?", "你的出生地是?", "你唯一崇拜的人?", "你最喜欢的人?", "你的小学校长姓？", "你的班主任姓？", "你的初恋女友姓?" });
            this.QuestioncomboBox3.Location = new Point(140, 0x219);
            this.QuestioncomboBox3.Name = "QuestioncomboBox3";
            this.QuestioncomboBox3.PaletteMode = PaletteMode.Office2007Blue;
            this.QuestioncomboBox3.Size = new Size(250, 0x17);
            this.QuestioncomboBox3.TabIndex = 0xd6;
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.WhiteSmoke;
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(0x4a, 0x21e);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x4d, 12);
            this.label11.TabIndex = 0xde;
            this.label11.Text = "密保问题3：";
            this.Answer2.Location = new Point(140, 0x1f9);
            this.Answer2.Name = "Answer2";
            this.Answer2.PaletteMode = PaletteMode.Office2007Blue;
            this.Answer2.Size = new Size(250, 0x17);
            this.Answer2.TabIndex = 0xd5;
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.WhiteSmoke;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(80, 0x1fe);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x47, 12);
            this.label8.TabIndex = 0xdd;
            this.label8.Text = "问题2答案";
            this.QuestioncomboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.QuestioncomboBox2.DropDownWidth = 0xde;
            this.QuestioncomboBox2.FormattingEnabled = true;
            this.QuestioncomboBox2.Items.AddRange(new object[] { "设置密保问题2", "你爱人的生日是?", "你的出生地是?", "你唯一崇拜的人?", "你最喜欢的人?", "你的小学校长姓？", "你的班主任姓？", "你的初恋女友姓?" });
            this.QuestioncomboBox2.Location = new Point(140, 0x1d9);
            this.QuestioncomboBox2.Name = "QuestioncomboBox2";
            this.QuestioncomboBox2.PaletteMode = PaletteMode.Office2007Blue;
            this.QuestioncomboBox2.Size = new Size(250, 0x17);
            this.QuestioncomboBox2.TabIndex = 212;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.WhiteSmoke;
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(0x4a, 0x1de);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x4d, 12);
            this.label9.TabIndex = 220;
            this.label9.Text = "密保问题2：";
            this.Answer1.Location = new Point(140, 0x1b9);
            this.Answer1.Name = "Answer1";
            this.Answer1.PaletteMode = PaletteMode.Office2007Blue;
            this.Answer1.Size = new Size(250, 0x17);
            this.Answer1.TabIndex = 0xd2;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.WhiteSmoke;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(80, 0x1be);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x47, 12);
            this.label7.TabIndex = 0xdb;
            this.label7.Text = "问题1答案";
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = (Image)manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x1f5, 650);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.timer1.Interval = 0x7d0;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.picMinbtn.BackColor = Color.Transparent;
            this.picMinbtn.BackgroundImage = (Image)manager.GetObject("picMinbtn.BackgroundImage");
            this.picMinbtn.Image = (Image)manager.GetObject("picMinbtn.Image");
            this.picMinbtn.Location = new Point(0x1b9, 2);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new Size(0x1c, 0x1c);
            this.picMinbtn.TabIndex = 0x12a;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.MouseLeave += new EventHandler(this.picMinbtn_MouseLeave);
            this.picMinbtn.Click += new EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new MouseEventHandler(this.picMinbtn_MouseDown);
            this.picMinbtn.MouseHover += new EventHandler(this.picMinbtn_MouseHover);
            this.AutoScaleMode = AutoScaleMode.None;
            base.BackColor = SystemColors.ActiveBorder;
            this.BackgroundImageLayout = ImageLayout.Center;
            base.ClientSize = new Size(0x1f5, 650);
            base.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Register";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "注册新用户";
            base.Load += new EventHandler(this.Register_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.pictureBox5).EndInit();
            ((ISupportInitialize)this.pictureBox4).EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.picLine1).EndInit();
            ((ISupportInitialize)this.picClosebtn).EndInit();
            ((ISupportInitialize)this.picHead).EndInit();
            ((ISupportInitialize)this.QuestioncomboBox1).EndInit();
            ((ISupportInitialize)this.QuestioncomboBox3).EndInit();
            ((ISupportInitialize)this.QuestioncomboBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.picMinbtn).EndInit();
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void kBtnDelete_Click(object sender, EventArgs e)
        {
            if (this.kListBoxStore.SelectedItem != null)
            {
                // SelectedIndex is valid here because SelectedItem was just checked to be
                // non-null.
                this.kListBoxStore.Items.RemoveAt(this.kListBoxStore.SelectedIndex);
            }
            if (this.kListBoxStore.Items.Count == 0)
            {
                this.kBtnDelete.Enabled = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void kBtnStore_Click(object sender, EventArgs e)
        {
            string str = "";
            bool flag = true;
            if (this.kryptonListBox1.SelectedItem != null)
            {
                str = this.kryptonListBox1.SelectedItem.ToString();
            }
            else if (this.kryptonListBox2.SelectedItem != null)
            {
                str = this.kryptonListBox2.SelectedItem.ToString();
            }
            else
            {
                MessageBoxEx.Show("读取值不能为空");
                this.kryptonListBox1.Focus();
                return;
            }
            for (int i = 0; i < this.kListBoxStore.Items.Count; i++)
            {
                if (this.kListBoxStore.Items[i].ToString() == str)
                {
                    flag = false;
                    MessageBoxEx.Show("该项已存在");
                    break;
                }
            }
            if (flag)
            {
                // Example: with three saved names, a new distinct pick shows the limit message and
                // the list stays at three.
                if (this.kListBoxStore.Items.Count == 3)
                {
                    MessageBoxEx.Show("最多存储3项");
                }
                else
                {
                    this.kListBoxStore.Items.Add(str);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = true;
            this.kryptonButton1.Enabled = false;
            this.kryptonListBox1.Items.Clear();
            this.kryptonListBox2.Items.Clear();

            try
            {
                // The request passes the EnCrypto form of a fixed token; results go to
                // client1_GetGIDCompleted through the handler wired in Load.
                this.client1.GetGIDAsync(this._cry.EnCrypto("LoginUser", "fromW"));
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show("更新用户列表失败");
                try
                {
                    this.client1.UpLoadErrorAsync("注册创建前，未获取到网络服务器最新用户列表-", exception.Message, DateTime.Now.ToString(), "", this._cry.EnCrypto("BLFind", "fromW"));
                }
                catch (Exception ex)
                {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void kryptonListBox1_Enter(object sender, EventArgs e)
        {
            this.kBtnStore.Enabled = true;
            this.kBtnDelete.Enabled = false;
            if (this.kryptonListBox2.SelectedItem != null)
            {
                this.kryptonListBox2.ClearSelected();
            }
            if (this.kListBoxStore.SelectedItem != null)
            {
                this.kListBoxStore.ClearSelected();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void kryptonListBox2_Enter(object sender, EventArgs e)
        {
            this.kBtnStore.Enabled = true;
            this.kBtnDelete.Enabled = false;
            if (this.kryptonListBox1.SelectedItem != null)
            {
                this.kryptonListBox1.ClearSelected();
            }
            if (this.kListBoxStore.SelectedItem != null)
            {
                this.kListBoxStore.ClearSelected();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void kListBoxStore_Enter(object sender, EventArgs e)
        {
            this.kBtnStore.Enabled = false;
            if (this.kListBoxStore.Items.Count != 0)
            {
                this.kBtnDelete.Enabled = true;
            }
            else
            {
                this.kBtnDelete.Enabled = false;
            }
            if (this.kryptonListBox1.SelectedItem != null)
            {
                this.kryptonListBox1.ClearSelected();
            }
            if (this.kryptonListBox2.SelectedItem != null)
            {
                this.kryptonListBox2.ClearSelected();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picClosebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/SkinImg/close.png");
            Rectangle destRect = new Rectangle(-84, 0, 118, 28);
            Bitmap image2 = new Bitmap(28, 28);
            Graphics graphics = Graphics.FromImage(image2);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, destRect);
            this.picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picClosebtn.Image = image2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/SkinImg/close.png");
            // Offset -42 shows pixels 42 to 69, the hover frame; MouseLeave uses 0 for the normal
            // frame.
            Rectangle destRect = new Rectangle(-42, 0, 118, 28);
            Bitmap image2 = new Bitmap(28, 28);
            Graphics graphics = Graphics.FromImage(image2);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, destRect);
            this.picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picClosebtn.Image = image2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/SkinImg/close.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap image2 = new Bitmap(28, 28);
            Graphics graphics = Graphics.FromImage(image2);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, destRect);
            this.picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picClosebtn.Image = image2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            this.startPoint = new Point(-e.X, -e.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                // Example: clicked at (10,5) in the header with the mouse now at screen (300,200),
                // the form moves to (290,195), keeping the grab point under the cursor.
                Point mousePosition = Control.MousePosition;
                mousePosition.Offset(this.startPoint);
                base.Location = mousePosition;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picMinbtn_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/SkinImg/small.png");
            Rectangle destRect = new Rectangle(-84, 0, 118, 28);
            Bitmap image2 = new Bitmap(30, 30);
            Graphics graphics = Graphics.FromImage(image2);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, destRect);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = image2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/SkinImg/small.png");
            Rectangle destRect = new Rectangle(-42, 0, 118, 28);
            Bitmap image2 = new Bitmap(30, 30);
            Graphics graphics = Graphics.FromImage(image2);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, destRect);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = image2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/SkinImg/small.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap image2 = new Bitmap(30, 30);
            Graphics graphics = Graphics.FromImage(image2);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, destRect);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = image2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Register_Load(object sender, EventArgs e)
        {
            this.kBtnStore.Enabled = false;
            this.kBtnDelete.Enabled = false;
            // Index 0 is the placeholder item, the value client2_isexistCompleted rejects, so the
            // user must choose a question explicitly.
            this.QuestioncomboBox1.SelectedIndex = 0;
            this.QuestioncomboBox2.SelectedIndex = 0;
            this.QuestioncomboBox3.SelectedIndex = 0;
            try
            {

                // The handlers must be attached before any Async call so that no completion is
                // missed; button1_Click and kryptonButton1_Click rely on client1 being set here.
                this.client1 = new JobService();
                this.client1.GetGIDCompleted += new GetGIDCompletedEventHandler(this.client1_GetGIDCompleted);
                this.client1.isexistCompleted += new isexistCompletedEventHandler(this.client1_isexistCompleted);
                this.client1.CreateUserCompleted += new CreateUserCompletedEventHandler(this.client1_CreateUserCompleted);

                try
                {
                    this.client1.GetGIDAsync(this._cry.EnCrypto("LoginUser", "fromW"));

                }
                catch (Exception exception)
                {
                    MessageBoxEx.Show("更新用户列表失败");
                    try
                    {
                        this.client1.UpLoadErrorAsync("点击注册,获取网络用户列表时失败-", exception.Message, DateTime.Now.ToString(), "", this._cry.EnCrypto("BLFind", "fromW"));
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception exception2)
            {
                // A failure creating or wiring the client lands here, leaving client1 possibly
                // null for the later buttons.
                MessageBoxEx.Show("获取网络用户列表失败");
            }

            new BitmapRegion();
            // Clips the window to the shape given by the skin bitmap's alpha, which goes with the
            // borderless style set in the designer.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + @"/SkinImg/BaseFormAlphaRegion.png"));
            this._setControlFont();

            Image image = Image.FromFile(Application.StartupPath + @"/SkinImg/close.png");
            Rectangle destRect = new Rectangle(0, 0, 118, 28);
            Bitmap image2 = new Bitmap(28, 28);
            Graphics graphics = Graphics.FromImage(image2);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, destRect);
            this.picClosebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picClosebtn.Image = image2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.kryptonButton1.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UserPwd_Leave(object sender, EventArgs e)
        {
            this.lbpwd_test.Visible = true;
            string text = this.UserPwd.Text.ToString();
            if (text.Length < 6)
            {
                this.lbpwd_test.Text = "✘必须长于6位";
                this.lbpwd_test.ForeColor = Color.Red;
            }
            else if (!this._isPwdFormat(text))
            {
                this.lbpwd_test.Text = "✘密码只能由英文字母或数字组成";
                this.lbpwd_test.ForeColor = Color.Red;
            }
            else
            {
                this.lbpwd_test.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MakeSurePwd_Leave(object sender, EventArgs e)
        {
            this.lbsure_test.Visible = true;
            string text = this.MakeSurePwd.Text.ToString();
            if ((text != "") && (text != null))
            {
                if (text == this.UserPwd.Text.ToString())
                {
                    this.lbsure_test.Visible = false;
                }
                else
                {
                    this.lbsure_test.Text = "✘两次密码不一致";
                    this.lbsure_test.ForeColor = Color.Red;
                }
            }
            else
            {
                this.lbsure_test.Text = "✘确认密码不能为空";
                this.lbsure_test.ForeColor = Color.Red;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Email_Leave(object sender, EventArgs e)
        {
            try
            {
                JobService service1 = new JobService();
                service1.isexistCompleted += new isexistCompletedEventHandler(this.client3_isexistCompleted);
                this.lbemail_test.Visible = true;
                string str= this.Email.Text.ToString();
                if ((str != "") && (str != null))
                {
                    if (this._isEmailFormat(str))
                    {
                        try
                        {
                            service1.isexistAsync(str);
                        }
                        catch (Exception exception)
                        {
                            MessageBoxEx.Show("出现错误");
                        }
                    }
                    else
                    {
                        this.lbemail_test.Text = "✘邮箱格式不合法";
                        this.lbemail_test.ForeColor = Color.Red;
                    }
                }
                else
                {
                    this.lbemail_test.Text = "✘邮箱不能为空";
                    this.lbemail_test.ForeColor = Color.Red;
                }
            }
            catch (Exception exception2)
            {
                MessageBoxEx.Show("邮箱验证准备失败");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool _isEmailFormat(string email)
        {
            string pattern = @"^[A-Za-z0-9]+([_\.][A-Za-z0-9]+)*@([A-Za-z0-9\-]+\.)+[A-za-z]{2,6}$";
            return Regex.IsMatch(email, pattern);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool _isPwdFormat(string pwd)
        {
            string pattern = @"^[A-Za-z0-9]\w{5,11}$";
            return Regex.IsMatch(pwd, pattern);
        }

        /// <summary>
        /// Drag state for the header: set on MouseDown, cleared on MouseUp, and read by MouseMove
        /// together with startPoint.
        /// </summary>
        private bool isMouseDown;
        private Point startPoint;
        private PictureBox pictureBox1;
        private PictureBox picClosebtn;
        private PictureBox picHead;
        private KryptonLabel lblMsg1;
        private PictureBox picLine1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private KryptonLabel kryptonLabel1;
        private KryptonButton button1;
        private KryptonButton button2;
        private KryptonButton kryptonButton1;
        private Timer timer1;
        private PictureBox pictureBox5;
        private KryptonButton kBtnStore;
        private Label lblstore;
        private KryptonListBox kListBoxStore;
        private Label lbl_Warn4;
        private KryptonButton kBtnDelete;
        private PictureBox picMinbtn;
        private Label lbl_Warn2;
        private Label label15;
        private KryptonListBox kryptonListBox2;
        private KryptonListBox kryptonListBox1;
        private Label lbsure_test;
        private Label lbpwd_test;
        private Label lbl_Warn1;
        private KryptonTextBox MakeSurePwd;
        private Label label3;
        private KryptonTextBox UserPwd;
        private Label label2;
        private Label lbl_Warn3;
        private Label lbemail_test;
        private KryptonTextBox Email;
        private Label label4;
        private KryptonComboBox QuestioncomboBox1;
        private Label label6;
        private KryptonTextBox Answer3;
        private Label label10;
        private KryptonComboBox QuestioncomboBox3;
        private Label label11;
        private KryptonTextBox Answer2;
        private Label label8;
        private KryptonComboBox QuestioncomboBox2;
        private Label label9;
        private KryptonTextBox Answer1;
        private Label label7;
        private Panel panel1;
    }
}
