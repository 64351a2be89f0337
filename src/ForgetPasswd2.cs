/*
 * Runs the second password-recovery step for the account named in forgetnameid, which the caller
 * sets before showing the form. The three server calls are made asynchronously on one JobService
 * client created in Load and are chained through their completion handlers. Fetching the questions
 * enables OK; OK submits the answers; correct answers lead to a password request whose result is
 * shown in lblPwd. btnOK is disabled while a request is pending and is enabled again on failure or
 * on wrong answers.
 */
using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 找回密码第二步
    /// </summary>
    public class ForgetPasswd2 : Form
    {
        public string forgetnameid;

        VELNOLIA.ServiceJob.JobService client;

        private Label[] lblQuestions;
        private TextBox[] txtAnswers;
        private Button btnOK;
        private Label lblPwd;

        public ForgetPasswd2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblQuestions = new Label[3];
            this.txtAnswers = new TextBox[3];
            this.btnOK = new System.Windows.Forms.Button();
            this.lblPwd = new System.Windows.Forms.Label();
            this.SuspendLayout();
            for (int i = 0; i < 3; i++)
            {
                this.lblQuestions[i] = new System.Windows.Forms.Label();
                this.lblQuestions[i].Location = new System.Drawing.Point(20, 20 + 55 * i);
                this.lblQuestions[i].Name = "lblQuestion" + (i + 1);
                this.lblQuestions[i].Size = new System.Drawing.Size(260, 20);
                this.txtAnswers[i] = new System.Windows.Forms.TextBox();
                this.txtAnswers[i].Location = new System.Drawing.Point(20, 42 + 55 * i);
                this.txtAnswers[i].Name = "txtAnswer" + (i + 1);
                this.txtAnswers[i].Size = new System.Drawing.Size(260, 21);
                this.txtAnswers[i].TabIndex = i;
                this.Controls.Add(this.lblQuestions[i]);
                this.Controls.Add(this.txtAnswers[i]);
            }
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(205, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblPwd
            // 
            this.lblPwd.Location = new System.Drawing.Point(20, 220);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(260, 20);
            // 
            // ForgetPasswd2
            // 
            this.ClientSize = new System.Drawing.Size(300, 250);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblPwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ForgetPasswd2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "找回密码";
            this.Load += new System.EventHandler(this.ForgetPasswd2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 取回该账号的三个密保问题
        /// </summary>
        private void ForgetPasswd2_Load(object sender, EventArgs e)
        {
            // OK stays disabled until the questions arrive.
            btnOK.Enabled = false;
            client = new VELNOLIA.ServiceJob.JobService();
            // All three handlers are attached before the first async call, so no completion can
            // arrive without a handler.
            client.GetUsersInfoCompleted += new VELNOLIA.ServiceJob.GetUsersInfoCompletedEventHandler(client_GetUsersInfoCompleted);
            client.AnswersareRightCompleted += new VELNOLIA.ServiceJob.AnswersareRightCompletedEventHandler(client_AnswersareRightCompleted);
            client.GetUserPwdCompleted += new VELNOLIA.ServiceJob.GetUserPwdCompletedEventHandler(client_GetUserPwdCompleted);
            client.GetUsersInfoAsync(forgetnameid);
        }

        private void client_GetUsersInfoCompleted(object sender, VELNOLIA.ServiceJob.GetUsersInfoCompletedEventArgs e)
        {
            string[] questions;
            try
            {
                // Reading e.Result rethrows any error from the call, which is why a failed request
                // ends up in the catch.
                questions = e.Result.Split('|');
            }
            catch (Exception)
            {
                MessageBoxEx.Show("连接服务器失败！");
                return;
            }
            // The questions arrive separated by '|'; fewer than three parts leave the remaining
            // labels blank, and any extra parts are ignored.
            for (int i = 0; i < 3 && i < questions.Length; i++)
                lblQuestions[i].Text = questions[i];
            btnOK.Enabled = true;
        }

        /// <summary>
        /// 确定：答案与注册时一样加密后交服务器核对
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Cry cry = new Cry();
            string[] answer = new string[3];
            for (int i = 0; i < 3; i++)
            {
                // All three answers are required, and the first blank one gets the focus.
                if (txtAnswers[i].Text == "")
                {
                    MessageBoxEx.Show("请输入密保答案！");
                    txtAnswers[i].Focus();
                    return;
                }
                // Cry uses a new random IV on every call, so the same answer encrypts differently
                // each time and can only be matched by decrypting it with the key string "Q".
                answer[i] = cry.EnCrypto(txtAnswers[i].Text, "Q");
            }
            // Disabled until the check returns, so the answers cannot be sent twice.
            btnOK.Enabled = false;
            client.AnswersareRightAsync(forgetnameid, answer);
        }

        private void client_AnswersareRightCompleted(object sender, VELNOLIA.ServiceJob.AnswersareRightCompletedEventArgs e)
        {
            bool right;
            try
            {
                right = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("连接服务器失败！");
                btnOK.Enabled = true;
                return;
            }
            // On the success path the button stays disabled, since the next step needs no further
            // input.
            if (right)
                client.GetUserPwdAsync(forgetnameid);
            else
            {
                MessageBoxEx.Show("密保答案不正确！");
                btnOK.Enabled = true;
            }
        }

        /// <summary>
        /// 服务器以明文返回密码
        /// </summary>
        private void client_GetUserPwdCompleted(object sender, VELNOLIA.ServiceJob.GetUserPwdCompletedEventArgs e)
        {
            try
            {
                // The password is shown only in the label and is not stored anywhere on the form.
                lblPwd.Text = "您的密码：" + e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("连接服务器失败！");
                btnOK.Enabled = true;
            }
        }
    }
}
