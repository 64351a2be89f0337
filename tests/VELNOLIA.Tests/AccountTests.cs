/*
 * End-to-end account tests drive the program's main window and its dialogs by calling their event
 * handlers by name. Each test wraps its steps in Ui.Run and Ui.InMainWindow, opens a dialog
 * through a main-window link and acts inside it with InDialog. Results are read from controls,
 * from Program's static state, from the message texts gathered in Ui.Messages, from the .eml files
 * in the "mail" folder under the startup path, and from pages fetched from the JobService host.
 * Most tests use an account from NewAccount, so registering, verifying and changing settings
 * happen on a user of their own rather than on the seeded jobseeker01.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Job;
using VELNOLIA.Forms.Entrance;
using VELNOLIA.ServiceJob;
using Xunit;

namespace VELNOLIA.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Password of every account NewAccount makes here; the recovery test expects it back
        /// verbatim in the shown password text.
        /// </summary>
        const string Pwd = "abcdef1";

        /// <summary>Clicks the main window's link and does the user's steps in the dialog of type T it opens,
        /// from the dialog's own message loop (so the message boxes the steps bring up are answered).</summary>
        static void InDialog<T>(MainForm f, string link, Action<T> steps) where T : Form
        {
            // Written by the callback, which runs later on the dialog's loop, and read only after
            // Ui.Call returns, so a failure in the steps fails the test instead of being lost in
            // the callback.
            Exception failed = null;
            // Returns false for any dialog not of type T and clears itself on the first T, so
            // dialogs the steps open later do not get this handler.
            Ui.OnDialog = d =>
            {
                if (!(d is T)) return false;
                Ui.OnDialog = null;
                // BeginInvoke defers the steps until after the hook has returned true. An
                // exception is kept and the dialog closed, so that the call which opened it can
                // return.
                d.BeginInvoke(new Action(() => { try { steps((T)d); } catch (Exception ex) { failed = ex; d.Close(); } }));
                return true;
            };
            Ui.Call(f, link, f, null);
            // Wrapping keeps the original exception as InnerException while the new one is thrown
            // on the test's own stack.
            if (failed != null) throw new Exception(failed.Message, failed);
        }

        /// <summary>Logs in again through "登陆" and the Login dialog; false (dialog closed) when the login is refused.</summary>
        static bool LogInAgain(MainForm f, string user, string pwd)
        {
            // Stays false unless the dialog reports OK, which also covers a dialog closed by an
            // exception in the steps.
            bool ok = false;
            InDialog<Login>(f, "lblLogin_LinkClicked", d =>
            {
                // Message count before the attempt, so a refusal shows up as any message added
                // after it.
                int shown = Ui.Messages.Count;
                // Typing starts only once the dialog's timer1 has stopped.
                Ui.Until(() => !Ui.Get<Timer>(d, "timer1").Enabled);
                Ui.Find<TextBox>(d, "textBox1").Text = user;
                Ui.Find<TextBox>(d, "textBox2").Text = pwd;
                Ui.Call(d, "picLogin_Click", d, EventArgs.Empty);
                // The wait has two exits: DialogResult OK means accepted, and any new message
                // means refused. In the refused case the dialog is closed by hand so that
                // InDialog's call can return.
                Ui.Until(() => d.DialogResult == DialogResult.OK || Ui.Messages.Count > shown);
                ok = d.DialogResult == DialogResult.OK;
                if (!ok) d.Close();
            });
            return ok;
        }

        /// <summary>Opens "设置", switches to the tab of control T, does the steps there and closes the dialog
        /// once they brought up a message.</summary>
        static void Settings<T>(MainForm f, Action<T> steps) where T : UserControl
        {
            InDialog<FrmUserSetting>(f, "llblSet_LinkClicked", d =>
            {
                // Single throws when the settings dialog holds no control of type T or more than
                // one, so each tab control type must appear once.
                T ctl = Ui.AllControls(d).OfType<T>().Single();
                // The control's Parent is cast to TabPage and selected, with a short pump
                // afterwards, before the steps run on that tab.
                Ui.Find<TabControl>(d, "tabSetting").SelectedTab = (TabPage)ctl.Parent;
                Ui.Pump(200);
                // Baseline for the wait below; the caller then reads Ui.Messages.Last() for the
                // outcome.
                int shown = Ui.Messages.Count;
                steps(ctl);
                // Every steps action must end in a message (success or error), or this wait does
                // not end.
                Ui.Until(() => Ui.Messages.Count > shown);
                d.Close();
            });
        }

        /// <summary>Selects the first of the free names the Register dialog got from the server.</summary>
        static string PickName(Register d)
        {
            KryptonListBox names = Ui.Get<KryptonListBox>(d, "kryptonListBox1");
            // Waits for a first item, since setting SelectedIndex to 0 on an empty list throws.
            Ui.Until(() => names.Items.Count > 0);
            names.SelectedIndex = 0;
            return (string)names.SelectedItem;
        }

        /// <summary>Types the e-mail into the Register dialog and leaves the field; returns the check it shows.</summary>
        static string LeaveEmail(Register d, string email)
        {
            Ui.Get<KryptonTextBox>(d, "Email").Text = email;
            // Calls the Leave handler directly, as focus leaving the field would, which starts the
            // e-mail check.
            Ui.Call(d, "Email_Leave", d, EventArgs.Empty);
            Label check = Ui.Get<Label>(d, "lbemail_test");
            // Earlier label text is skipped until it starts with a tick or a cross; the register
            // tests compare the whole text, tick or cross included.
            Ui.Until(() => check.Text.StartsWith("✔") || check.Text.StartsWith("✘"));
            return check.Text;
        }

        /// <summary>A fresh account made through CreateUser (password Pwd, e-mail name@example.com), unverified.</summary>
        static string NewAccount()
        {
            return Ui.NewAccount(Pwd);
        }

        /// <summary>Verifies an account by opening its registration link (as Register mails it) on the server.</summary>
        static string Verify(string name)
        {
            return Open("CheckIn.aspx?name=" + name + "&info=" + WebUtility.UrlEncode(new Cry().EnCrypto(name + "," + name + "@example.com", "fromW")));
        }

        /// <summary>Opens a link of the program's mails on the stand-in server (the mails name the real host).</summary>
        static string Open(string link)
        {
            Uri service = new Uri(Properties.Settings.Default.VELNOLIA_ServiceJob_JobService);
            // UTF-8 so that the Chinese words in the reply compare equal in the asserts.
            using (WebClient web = new WebClient { Encoding = Encoding.UTF8 })
                return web.DownloadString("http://" + service.Authority + "/" + link);
        }

        /// <summary>The link (page and query) in the newest mail to that address in the pickup folder, or null.</summary>
        static string MailedLink(string to)
        {
            // Files are ordered newest first by write time, so when one address got several mails
            // the latest is read.
            foreach (string file in Directory.GetFiles(Path.Combine(Ui.StartupPath, "mail"), "*.eml").OrderByDescending(File.GetLastWriteTime))
            {
                // Split at the first blank line into at most two parts: the header block and the
                // whole body, with blank lines inside the body kept.
                string[] mail = File.ReadAllText(file).Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);
                if (!mail[0].Contains("To: " + to + "\r\n")) continue;
                // Bodies are decoded from base64 as UTF-8 only when the headers say so; otherwise
                // the raw text is used.
                string body = mail[0].Contains("Content-Transfer-Encoding: base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(mail[1])) : mail[1];
                // Takes the first word.aspx? link up to a quote, '<' or whitespace, so it is cut
                // cleanly out of HTML attributes. When there is no link in that mail the result is
                // an empty string, not null.
                return Regex.Match(body, @"\w+\.aspx\?[^'""<\s]+").Value;
            }
            return null;
        }

        [Fact]
        public void Register_from_the_main_window_makes_an_unverified_account_and_mails_its_verification_link()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                string name = null, emailCheck = null;
                InDialog<Register>(f, "lblRegister_LinkClicked", d =>
                {
                    // The name comes from the server's offered list, and the e-mail is derived
                    // from it so that MailedLink can find the mail later.
                    name = PickName(d);
                    emailCheck = LeaveEmail(d, name + "@example.com");
                    Ui.Get<KryptonTextBox>(d, "UserPwd").Text = Pwd;
                    Ui.Get<KryptonTextBox>(d, "MakeSurePwd").Text = Pwd;
                    for (int i = 1; i <= 3; i++)
                    {
                        // Box i gets SelectedIndex i, so the three questions differ from each
                        // other.
                        Ui.Get<KryptonComboBox>(d, "QuestioncomboBox" + i).SelectedIndex = i;
                        Ui.Get<KryptonTextBox>(d, "Answer" + i).Text = "answer" + i;
                    }
                    Ui.Call(d, "button1_Click", d, EventArgs.Empty);
                    // Runs inside the dialog's steps, right after the submit, with the new name
                    // and password.
                    Ui.AnswerLogin(name, Pwd);
                });

                Assert.Equal("✔邮箱合法", emailCheck);
                Assert.Contains(Ui.Messages, m => m.Contains("创建用户名成功!"));
                Assert.Equal("已注册", Program.State);
                Assert.Equal("用户未验证，请验证！", Ui.Get<KryptonLabel>(f, "kryptonLabel2").Text);
                Assert.True(Ui.Get<LinkLabel>(f, "llblActivate").Visible);
                // The verification mail goes to the address typed above. Its link must begin with
                // the name in clear, and opening it on the server must report success.
                string link = MailedLink(name + "@example.com");
                Assert.StartsWith("CheckIn.aspx?name=" + name + "&info=", link);
                Assert.Contains("验证成功", Open(link));
            }));
        }

        [Fact]
        public void Register_refuses_an_email_already_registered()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                string name = null, emailCheck = null;
                InDialog<Register>(f, "lblRegister_LinkClicked", d =>
                {
                    name = PickName(d);
                    // An address that already has an account, so leaving the field must show the
                    // cross and the submit must be refused.
                    emailCheck = LeaveEmail(d, "jobseeker01@example.com");
                    Ui.Call(d, "button1_Click", d, EventArgs.Empty);
                    Ui.Until(() => Ui.Messages.Any(m => m.Contains("该邮箱已注册,请使用其他邮箱")));
                    d.Close();
                });

                Assert.Equal("✘邮箱已存在", emailCheck);
                bool taken, specified;
                // isexist reports whether the picked name is taken; false shows that the refused
                // submit created no account.
                new JobService().isexist(name, out taken, out specified);
                Assert.False(taken);
            }));
        }

        [Fact]
        public void Activation_request_of_an_unverified_account_says_its_code_was_sent_and_marks_it_activated()
        {
            string name = NewAccount();
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                // A fresh account is unverified, so after login the activate link must be visible.
                Ui.LogIn(f, name, Pwd);
                LinkLabel activate = Ui.Get<LinkLabel>(f, "llblActivate");
                Assert.True(activate.Visible);
                Ui.Call(f, "llblActivate_LinkClicked", f, null);
                Ui.Until(() => Ui.Messages.Any(m => m.Contains("用户激活码已发送过，请勿重复发送请求！")));
                Assert.Equal("已激活", Program.State);
                Assert.False(activate.Visible);
            }));
        }

        [Fact]
        public void New_user_guide_opens_for_a_registered_account_and_is_refused_to_a_guest()
        {
            string name = NewAccount();
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                // Before login the guide link must refuse, leaving its message last.
                Ui.Call(f, "llblNewTeacher_LinkClicked", f, null);
                Assert.Contains("请登陆确认用户状态！", Ui.Messages.Last());
                Ui.LogIn(f, name, Pwd);
                bool opened = false;
                // The hook checks that the guide form was handed this main window and closes it at
                // once; the main window must also not be left TopMost.
                Ui.OnDialog = d =>
                {
                    if (!(d is FrmNewTeacher)) return false;
                    opened = ((FrmNewTeacher)d).MainForm == f;
                    d.Close();
                    return true;
                };
                Ui.Call(f, "llblNewTeacher_LinkClicked", f, null);
                Assert.True(opened);
                Assert.False(f.TopMost);
            }));
        }

        [Fact]
        public void Activation_request_of_an_account_verified_since_login_mails_a_working_activation_link()
        {
            string name = NewAccount();
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                Ui.LogIn(f, name, Pwd);
                // Verified on the server after login, so the main window still holds the
                // unverified state from login. The activation request must then send a mail with a
                // datalink.aspx link instead of the message the unverified test sees.
                Verify(name);
                Ui.Call(f, "llblActivate_LinkClicked", f, null);
                Ui.Until(() => Ui.Messages.Any(m => m.Contains("用户激活验证邮件已发送成功")));
                string link = MailedLink(name + "@example.com");
                Assert.StartsWith("datalink.aspx?act=attest&um=", link);
                Assert.Contains("验证成功", Open(link));
            }));
        }

        [Fact]
        public void Settings_are_refused_to_a_guest_after_logging_out()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                Ui.LogIn(f, "jobseeker01", "seekjob01");
                // The re-login link logs out and opens Login; closing it unanswered leaves the
                // program without a user.
                InDialog<Login>(f, "lblReLogin_LinkClicked", d => d.Close());
                Ui.Call(f, "llblSet_LinkClicked", f, null);
                Assert.Contains("您没有权限设置系统，请先登陆！", Ui.Messages.Last());
            }));
        }

        [Fact]
        public void Settings_change_the_password_and_the_new_one_logs_in()
        {
            string name = NewAccount();
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                Ui.LogIn(f, name, Pwd);
                Settings<UserCtlCodeModify>(f, c =>
                {
                    // The old and new passwords are set through the control's properties rather
                    // than its text boxes.
                    c.OldcodeTxt = Pwd;
                    c.NewcodeTxt1 = c.NewcodeTxt2 = "newpwd2";
                    Ui.Call(c, "btnSubmit_Click", c, EventArgs.Empty);
                });
                Assert.Contains("密码更新成功！", Ui.Messages.Last());
                // The new password must succeed through a fresh Login dialog.
                Assert.True(LogInAgain(f, name, "newpwd2"));
            }));
        }

        [Fact]
        public void Settings_set_the_security_questions()
        {
            string name = NewAccount();
            // Verified on the server before the program starts.
            Verify(name);
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                Ui.LogIn(f, name, Pwd);
                Settings<UserCtlSetCodeQA>(f, c =>
                {
                    for (int i = 1; i <= 3; i++)
                    {
                        Ui.Find<KryptonComboBox>(c, "cmbQuestion" + i).SelectedIndex = i;
                        Ui.Find<KryptonTextBox>(c, "lblAnswerTxt" + i).Text = "answer" + i;
                    }
                    Ui.Call(c, "btnSaveQA_Click", c, EventArgs.Empty);
                });
                Assert.Contains("设置成功！", Ui.Messages.Last());
            }));
        }

        [Fact]
        public void Settings_change_the_email_through_the_mailed_link()
        {
            string name = NewAccount(), email = "n" + name + "@example.com";
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                Ui.LogIn(f, name, Pwd);
                Settings<UserCtlSetEmail>(f, c =>
                {
                    Ui.Find<KryptonTextBox>(c, "txtNewEmail").Text = email;
                    Ui.Find<KryptonTextBox>(c, "txtRenewEmail").Text = email;
                    Ui.Call(c, "btnSubmitEmail_Click", c, EventArgs.Empty);
                });
                Assert.Contains("登录邮箱修改请求已经发出", Ui.Messages.Last());
                string link = MailedLink(email);
                Assert.StartsWith("Registration.aspx?newEmail=", link);
                Assert.Contains(email, Open(link));
                // After the mailed link is opened, logging in with the new e-mail instead of the
                // name must work, and Program.Email must follow it.
                Assert.True(LogInAgain(f, email, Pwd));
                Assert.Equal(email, Program.Email);
            }));
        }

        [Fact]
        public void Password_recovery_refuses_a_wrong_answer_and_shows_the_password_for_the_right_ones()
        {
            string name = NewAccount();
            // The recovery form is given the account's id from GetID directly.
            string id = new JobService().GetID(name);
            Ui.Run(() =>
            {
                using (ForgetPasswd2 d = new ForgetPasswd2 { forgetnameid = id })
                {
                    d.Show();
                    // The test waits until btnOK is enabled and then expects the third question to
                    // read q3.
                    Ui.Until(() => Ui.Find<Button>(d, "btnOK").Enabled);
                    Assert.Equal("q3", Ui.Find<Label>(d, "lblQuestion3").Text);
                    // Only the third answer is wrong, so the form must refuse and leave lblPwd
                    // empty. After it is corrected to a3, the same click shows the password.
                    string[] answers = { "a1", "a2", "a2" };
                    for (int i = 0; i < 3; i++) Ui.Find<TextBox>(d, "txtAnswer" + (i + 1)).Text = answers[i];
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                    Ui.Until(() => Ui.Messages.Any(m => m.Contains("密保答案不正确！")));
                    Assert.Equal("", Ui.Find<Label>(d, "lblPwd").Text);
                    Ui.Find<TextBox>(d, "txtAnswer3").Text = "a3";
                    Ui.Find<Button>(d, "btnOK").PerformClick();
                    Ui.Until(() => Ui.Find<Label>(d, "lblPwd").Text != "");
                    Assert.Equal("您的密码：" + Pwd, Ui.Find<Label>(d, "lblPwd").Text);
                }
            });
        }
    }
}
