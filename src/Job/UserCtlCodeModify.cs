/*
 * Runs the password-change control for the signed-in user. The submit handler decrypts the stored
 * session password `Program.UserPwd` with `codeCry` and compares it with the typed old password.
 * It then checks both new entries with `_isPwdFormat` and checks that they match. If all checks
 * pass, it starts `UpdatePwdAsync` on a fresh `JobService` client. `client_UpdatePwdCompleted`
 * then reads the service's string result and, depending on whether it equals "ok", either shows a
 * message or writes the encrypted new password back into `Program.UserPwd`; both paths clear the
 * three boxes.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Job
{
    public partial class UserCtlCodeModify : UserControl
    {
        /// <summary>
        /// This one instance is shared by the submit handler and the completion handler, for
        /// decrypting the stored password and encrypting every value sent or stored.
        /// </summary>
        VELNOLIA.Cry codeCry = new VELNOLIA.Cry();
        public UserCtlCodeModify()
        {   
            InitializeComponent();
        }
        //判断密码格式：6到12位、字母数字
        public bool _isPwdFormat(string pwd)
        {
            // The pattern accepts only ASCII letters, digits and the hyphen, 6 to 12 characters;
            // for example "abc123" passes, "abc_123" fails on the underscore and "abc12" fails the
            // length test before the regex runs.
            string pat = "^[-a-zA-Z0-9]{6,12}$";
            if (pwd.Length < 6)
                return false;
            else
                return Regex.IsMatch(pwd, pat);
        }

        // 确定
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // This outer catch is reached by a failure to construct `client1`, because the inner
            // catch handles everything after it.
            try
            {
                VELNOLIA.ServiceJob.JobService client1 = new VELNOLIA.ServiceJob.JobService();
                try
                {
                    // The session keeps the password only in encrypted form, so it is decrypted
                    // here to compare plain text with what was typed.
                    string pw = codeCry.Decrypto(VELNOLIA.Program.UserPwd, "CRYPTO_KEY_PLACEHOLDER");
                    // Checks run in a fixed order: old password empty, old password wrong, new
                    // format, new fields empty, new entries different. Each failure shows its own
                    // message and moves focus without calling the service.
                    if (OldcodeTxt != "")
                        if (OldcodeTxt == pw)
                        {
                            if (_isPwdFormat(NewcodeTxt1) && _isPwdFormat(NewcodeTxt2))
                            {
                                if (NewcodeTxt1 != "" && NewcodeTxt2 != "")
                                {
                                    if (NewcodeTxt1 == NewcodeTxt2)
                                    {
                                        // `tilp` is the old password re-encrypted. It is sent
                                        // last, after the user ID, the encrypted new password and
                                        // the user name.
                                        string tilp = codeCry.EnCrypto(pw, "CRYPTO_KEY_PLACEHOLDER");
                                        client1.UpdatePwdAsync(VELNOLIA.Program.UserID, codeCry.EnCrypto(NewcodeTxt1, "CRYPTO_KEY_PLACEHOLDER"), VELNOLIA.Program.UserName,tilp);
                                        // Each click builds a new client, so this handler is
                                        // attached once per client instance.
                                        client1.UpdatePwdCompleted += new VELNOLIA.ServiceJob.UpdatePwdCompletedEventHandler(client_UpdatePwdCompleted);

                                    }
                                    else
                                    {
                                        VELNOLIA.MessageBoxEx.Show("新密码的输入不一致！");
                                        this.txtNewCodetxt1.Text = "";
                                        this.txtNewCodetxt2.Text = "";
                                        this.txtNewCodetxt1.Focus();
                                    }
                                }
                                else
                                {
                                    VELNOLIA.MessageBoxEx.Show("请将空白内容补充完整！");
                                    this.txtNewCodetxt1.Focus();
                                }
                            }
                            else
                            {
                                VELNOLIA.MessageBoxEx.Show("新密码格式为：6到12位不含特殊字符的字母和数字组合");
                                this.txtNewCodetxt1.Text = "";
                                this.txtNewCodetxt2.Text = "";
                                this.txtNewCodetxt1.Focus();
                            }
                        }
                        else
                        {
                            VELNOLIA.MessageBoxEx.Show("输入的原密码错误！");
                            this.txtOldCode.Text = "";
                            this.txtOldCode.Focus();
                        }
                    else
                    {
                        VELNOLIA.MessageBoxEx.Show("请输入原密码！");
                        this.txtOldCode.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Errors from validation or the service call are reported through
                    // `UpLoadError`; if that upload also fails, the error is dropped and nothing
                    // is shown.
                    try
                    {
                        client1.UpLoadError("YDZGZ零时文件修改密码", ex.Message, DateTime.Now.ToString(), VELNOLIA.Program.UserName, VELNOLIA.Program.UserPwd);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                VELNOLIA.MessageBoxEx.Show("服务器连接失败！请稍后重试！");
            }
        }
        #region
        /// <summary>
        /// Reading `e.Result` throws when the asynchronous call failed, so that case shows a
        /// connection error and returns, leaving the text boxes as they were.
        /// </summary>
        void client_UpdatePwdCompleted(object sender, VELNOLIA.ServiceJob.UpdatePwdCompletedEventArgs e)
        {
            string m = "";
            try
            {
                m = e.Result;
            }
            catch (Exception)
            {
                VELNOLIA.MessageBoxEx.Show("服务器连接错误！请稍后重试！");
                return;
            }
            if (m == "ok")
            {
                VELNOLIA.MessageBoxEx.Show("密码写入失败！");
                this.txtOldCode.Text = "";
                this.txtNewCodetxt1.Text = "";
                this.txtNewCodetxt2.Text = "";
                this.txtOldCode.Focus();
            }
            else
            {
                // `NewcodeTxt1` must be read here, before the boxes are cleared below, or an empty
                // string would be encrypted and stored as the session password.
                VELNOLIA.Program.UserPwd = codeCry.EnCrypto(NewcodeTxt1, "CRYPTO_KEY_PLACEHOLDER");
                VELNOLIA.MessageBoxEx.Show("密码更新成功！");
                this.txtOldCode.Text = "";
                this.txtNewCodetxt1.Text = "";
                this.txtNewCodetxt2.Text = "";
                this.txtOldCode.Focus();
            }
        }
        #endregion
        /// <summary>
        /// Only clears the three boxes through their properties; nothing is sent to the service and
        /// the session password is unchanged.
        /// </summary>
        private void btnCansel_Click(object sender, EventArgs e)
        {
            this.OldcodeTxt = "";
            this.NewcodeTxt1 = "";
            this.NewcodeTxt2 = "";
        }
    }
}
