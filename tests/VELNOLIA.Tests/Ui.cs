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
    }
}
