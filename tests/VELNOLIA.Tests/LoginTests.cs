/*
 * Drives login, remember-me, log-out and the heartbeat through the real main window that
 * Program.Main opens inside Ui.InMainWindow. The Login dialog is answered by Ui.OnDialog handlers,
 * which the watcher timer offers each visible modal form every 50 ms. A handler returning false
 * leaves the form to be offered again. Message boxes that the handler declines are closed, and
 * their text is collected in Ui.Messages. Assertions read private designer fields and static
 * Program and MainForm state by reflection and by name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VELNOLIA.Forms.Entrance;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    /// <summary>Log in, remember-me, log out and in again, and the heartbeat, run in the program's main window.</summary>
    public class LoginTests
    {
        /// <summary>
        /// Reads a control field by name through reflection, so private designer labels can be
        /// checked.
        /// </summary>
        static string Text(MainForm f, string label) { return Ui.Get<Control>(f, label).Text; }

        /// <summary>
        /// Ui.Run restores only the database, so this file survives a test's first InMainWindow and
        /// is seen by its second.
        /// </summary>
        static string RememberFile { get { return Path.Combine(Ui.StartupPath, "config", "config.data", "data.ini"); } }

        [Fact]
        public void Seeded_account_logs_in_and_the_window_shows_the_user_and_the_verified_banner()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                // InMainWindow already waited for the banner to leave its start-up text, so this
                // is the guest banner before any login.
                Assert.Equal("易搜职让找工作更简单！", Text(f, "kryptonLabel2"));
                Ui.LogIn(f, "jobseeker01", "seekjob01");
                Assert.Equal(1, MainForm.intFlag);
                Assert.Equal("欢迎你：jobseeker01", Text(f, "lblWelcomne"));
                Assert.Equal("请及时更新你的 <软件开发求职简历> 求职信息！", Text(f, "kryptonLabel2"));
                Assert.False(Ui.Get<Control>(f, "lblLogin").Visible || Ui.Get<Control>(f, "llblActivate").Visible);
                Assert.True(Ui.Get<Timer>(f, "tmrSendMessage").Enabled);
                Assert.Equal("已验证", Program.State);
                // The reminder form's IntFlag is 2 after a good login and 5 after the failed one
                // in the next test.
                Assert.Equal(2, f.frmshowmsgR.IntFlag);
                Assert.IsType<PositionSearchUC>(MainForm.currentUC);
                Assert.Empty(Ui.Messages);
            }));
        }

        [Fact]
        public void Wrong_password_shows_the_message_and_stays_on_the_dialog()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                bool clicked = false, stayed = false;
                Ui.OnDialog = d =>
                {
                    // Skips other forms and waits while timer1 runs, the same gate AnswerLogin
                    // uses. Returning false lets the watcher offer the dialog again on a later
                    // tick.
                    if (!(d is Login) || Ui.Get<Timer>(d, "timer1").Enabled) return false;
                    // The first pass types a wrong password and clicks. Returning false keeps the
                    // dialog unhandled, so later passes can see what followed.
                    if (!clicked)
                    {
                        clicked = true;
                        Ui.Find<TextBox>(d, "textBox1").Text = "jobseeker01";
                        Ui.Find<TextBox>(d, "textBox2").Text = "wrongpw1";
                        Ui.Call(d, "picLogin_Click", d, EventArgs.Empty);
                        return false;
                    }
                    // The error box is not a Login, so the first check hands it back to
                    // AnswerDialogs, which records its text and closes it. Only then is the dialog
                    // inspected.
                    if (!Ui.Messages.Any()) return false;
                    stayed = d.Visible;
                    Ui.Call(d, "picClosebtn_Click", d, EventArgs.Empty);
                    return true;
                };
                // The link shows Login modally; the call returns once the handler has closed it.
                Ui.Call(f, "lblLogin_LinkClicked", f, null);
                Assert.Equal(1, Ui.Messages.Count(m => m.Contains("用户名或密码错误，请重试登录")));
                Assert.True(stayed);
                Assert.True(Ui.Get<Control>(f, "lblLogin").Visible);
                Assert.DoesNotContain("jobseeker01", Text(f, "lblWelcomne"));
                Assert.False(Ui.Get<Timer>(f, "tmrSendMessage").Enabled);
                Assert.Equal(5, f.frmshowmsgR.IntFlag);
            }));
        }

        [Fact]
        public void Remember_me_writes_the_encrypted_file_the_next_Login_dialog_reads_and_unticking_deletes_it()
        {
            Ui.Run(() =>
            {
                Ui.InMainWindow(f => Ui.LogIn(f, "jobseeker01", "seekjob01", remember: true));
                // The file holds the name, the password and the tick state on three CRLF-separated
                // lines.
                string[] lines = File.ReadAllText(RememberFile).Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal(3, lines.Length);
                // Name and password are stored encrypted with the key JobService; Decrypto with
                // that key restores them.
                Assert.NotEqual("jobseeker01", lines[0]);
                Assert.Equal("jobseeker01", new Cry().Decrypto(lines[0], "JobService"));
                Assert.Equal("seekjob01", new Cry().Decrypto(lines[1], "JobService"));
                Assert.Equal("true", lines[2]);

                string user = null, pwd = null;
                bool ticked = false;
                Ui.InMainWindow(f =>
                {
                    Ui.AnswerLogin("jobseeker01", "seekjob01", remember: false);
                    // Wraps the answering handler so the prefilled fields are read first, before
                    // answer overwrites them and unticks remember-me. The null check keeps only
                    // the first reading.
                    Func<Form, bool> answer = Ui.OnDialog;
                    Ui.OnDialog = d =>
                    {
                        if (d is Login && !Ui.Get<Timer>(d, "timer1").Enabled && user == null)
                        {
                            user = Ui.Find<TextBox>(d, "textBox1").Text;
                            pwd = Ui.Find<TextBox>(d, "textBox2").Text;
                            ticked = Ui.Find<CheckBox>(d, "checkBox1").Checked;
                        }
                        return answer(d);
                    };
                    Ui.Call(f, "lblLogin_LinkClicked", f, null);
                    Assert.Equal("欢迎你：jobseeker01", Text(f, "lblWelcomne"));
                });
                Assert.Equal("jobseeker01", user);
                Assert.Equal("seekjob01", pwd);
                Assert.True(ticked);
                // Logging in with the box unticked removed the file.
                Assert.False(File.Exists(RememberFile));
            });
        }

        [Fact]
        public void Log_out_to_guest_then_log_in_again()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                Ui.LogIn(f, "jobseeker01", "seekjob01");
                // Adds a row that logging out must clear, so the guest check can see the table
                // emptied.
                Program.dtblMyjobAttention.Rows.Add(Program.dtblMyjobAttention.NewRow());
                bool guest = false;
                Ui.AnswerLogin("jobseeker01", "seekjob01");
                Func<Form, bool> answer = Ui.OnDialog;
                Ui.OnDialog = d =>
                {
                    // Evaluated when the Login dialog appears after the log-out, and latched once
                    // true, because later passes see the new login's state.
                    if (d is Login && !guest)
                        guest = MainForm.intFlag == 0 && Program.UserName == "没有登陆。"
                            && !Ui.Get<Timer>(f, "tmrSendMessage").Enabled && Ui.Get<Control>(f, "lblLogin").Visible
                            && Text(f, "lblWelcomne") == "" && Program.dtblMyjobAttention.Rows.Count == 0;
                    return answer(d);
                };
                Ui.Call(f, "lblReLogin_LinkClicked", f, null);
                Assert.True(guest, "the main window was not in the guest state when the Login dialog opened");
                Assert.Contains(Ui.Messages, m => m.Contains("退出到游客状态"));
                Assert.Equal(1, MainForm.intFlag);
                Assert.Equal("jobseeker01", Program.UserName);
                Assert.Equal("欢迎你：jobseeker01", Text(f, "lblWelcomne"));
                Assert.Equal("请及时更新你的 <软件开发求职简历> 求职信息！", Text(f, "kryptonLabel2"));
                Assert.True(Ui.Get<Timer>(f, "tmrSendMessage").Enabled);
            }));
        }

        [Fact]
        public void Heartbeat_round_trip_changes_nothing()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                Ui.LogIn(f, "jobseeker01", "seekjob01");
                string banner = Text(f, "kryptonLabel2");
                FrmShowmsgReminder reminder = f.frmshowmsgR;
                HeartbeatCompletedEventArgs reply = null;
                // The client raises HeartbeatCompleted when the asynchronous reply arrives. The
                // Tick handler sends the request, and Until pumps messages until the reply lands.
                Ui.Get<JobService>(f, "client").HeartbeatCompleted += (s, e) => reply = e;
                Ui.Call(f, "tmrSendMessage_Tick", f, EventArgs.Empty);
                Ui.Until(() => reply != null);
                Assert.Null(reply.Error);
                Assert.Equal("0", reply.Result);
                Assert.Equal("已验证", Program.State);
                Assert.Equal(banner, Text(f, "kryptonLabel2"));
                Assert.Equal("欢迎你：jobseeker01", Text(f, "lblWelcomne"));
                Assert.True(Ui.Get<Timer>(f, "tmrSendMessage").Enabled);
                // The same reminder instance shows that the reply did not rebuild it.
                Assert.Same(reminder, f.frmshowmsgR);
                Assert.Empty(Ui.Messages);
            }));
        }
    }
}
