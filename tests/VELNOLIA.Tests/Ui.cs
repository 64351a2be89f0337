using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace VELNOLIA.Tests
{
    /// <summary>
    /// Runs test bodies on one STA thread (as the program's own UI thread), pumps messages until the
    /// SOAP completions arrive, and answers the modal dialogs the program opens.
    /// </summary>
    public static class Ui
    {
        static readonly Thread thread;
        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>Texts of every message box the program showed, newest last.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Called with each new dialog; return true when it was handled (closed).</summary>
        public static Func<Form, bool> OnDialog;

        static Ui()
        {
            thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static string StartupPath { get { return Application.StartupPath; } }

        /// <summary>Runs the body on the UI thread with a fresh local database and clean state.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    System.Windows.Forms.Timer watcher = null;
                    try
                    {
                        FreshDatabase();
                        // Each test starts as a fresh run of the program does.
                        Program.bolFlagMySearch = Program.bolFlagMyCollection = Program.bolFlagMyPosition = false;
                        Program.bolFlagMyInterview = Program.bolFlagMyResume = Program.bolFlagCivil = false;
                        Program.UserID = Program.UserName = "LocalSystem";
                        Program.State = null;
                        MainForm.intFlag = 0;
                        MainForm.currentUC = null;
                        Messages.Clear();
                        OnDialog = null;
                        watcher = new System.Windows.Forms.Timer { Interval = 50 };
                        watcher.Tick += (s, e) => AnswerDialogs();
                        watcher.Start();
                        body();
                    }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        if (watcher != null) watcher.Dispose();
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                            try { f.Dispose(); } catch (Exception) { }
                        done.Set();
                    }
                });
                if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI test did not finish");
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        static readonly HashSet<Form> seen = new HashSet<Form>();

        static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
                if (OnDialog != null && OnDialog(f)) { seen.Add(f); continue; }
                if (f is MessageBoxExs)
                {
                    seen.Add(f);
                    Messages.Add(string.Join(" ", AllControls(f).OfType<Label>().Select(l => l.Text)) + " " + f.Text);
                    f.DialogResult = DialogResult.OK;
                }
            }
        }

        public static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control g in AllControls(child)) yield return g;
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return AllControls(root).OfType<T>().First(c => c.Name == name);
        }

        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        public static void Until(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not met; messages: " + string.Join(" | ", Messages));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps messages for a while.</summary>
        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        static string pristine;

        /// <summary>Each test starts from the database the build made.</summary>
        static void FreshDatabase()
        {
            string db = Path.Combine(StartupPath, "ydapp.mdb");
            if (pristine == null)
            {
                pristine = Path.Combine(StartupPath, "ydapp.pristine");
                if (!File.Exists(pristine)) File.Copy(db, pristine);
            }
            File.Copy(pristine, db, true);
        }

        /// <summary>Calls a non-public method of the program the way its designer wiring does.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            try { return m.Invoke(target, args); }
            catch (System.Reflection.TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            var f = target.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            return (T)f.GetValue(target);
        }

        /// <summary>Starts the program (Program.Main) and runs the body on its main window once the home page
        /// and the start-up banner (upgrade check, then GetTopThree) are shown; then closes the window.</summary>
        public static void InMainWindow(Action<MainForm> body)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo error = null;
            bool ran = false;
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                MainForm f = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (f == null || !f.Visible || MainForm.currentUC == null || Get<Control>(f, "kryptonLabel2").Text == "欢迎进入有度国际教育就业公共服务平台") return;
                t.Stop();
                ran = true;
                try { body(f); }
                catch (Exception ex) { error = System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex); }
                f.Close();
            };
            t.Start();
            typeof(Program).GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
            t.Dispose();
            if (error != null) error.Throw();
            if (!ran) throw new TimeoutException("the main window never showed the home page");
        }

        /// <summary>Answers the next Login dialog as a user does: once it has read its remembered fields,
        /// types the name and password, sets "remember me" and clicks the login button.</summary>
        public static void AnswerLogin(string user, string pwd, bool remember = false)
        {
            OnDialog = d =>
            {
                if (!(d is VELNOLIA.Forms.Entrance.Login) || Get<System.Windows.Forms.Timer>(d, "timer1").Enabled) return false;
                Find<TextBox>(d, "textBox1").Text = user;
                Find<TextBox>(d, "textBox2").Text = pwd;
                Find<CheckBox>(d, "checkBox1").Checked = remember;
                Call(d, "picLogin_Click", d, EventArgs.Empty);
                return true;
            };
        }

        /// <summary>Makes a fresh, unverified account on the stand-in server through CreateUser; returns its name.</summary>
        public static string NewAccount(string pwd)
        {
            Cry cry = new Cry();
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 9);
            new ServiceJob.JobService().CreateUser(new[] { name, cry.EnCrypto(pwd, "UserInfo"), name + "@example.com", "q1", cry.EnCrypto("a1", "Q"), "q2", cry.EnCrypto("a2", "Q"), "q3", cry.EnCrypto("a3", "Q") });
            return name;
        }

        /// <summary>Logs in through the main window's "登陆" link (MainForm.lblLogin_LinkClicked, or the one named) and the Login dialog.</summary>
        public static void LogIn(MainForm f, string user, string pwd, bool remember = false, string link = "lblLogin_LinkClicked")
        {
            AnswerLogin(user, pwd, remember);
            Call(f, link, f, null);
            OnDialog = null;
        }
    }
}
