/*
 * Starts the program through its non-public Main and checks the first window and the tables Main
 * builds. Main blocks in its message loop, so a 100 ms timer on the same thread waits for the
 * visible main window showing the position search page. The timer records what the window shows
 * and closes it, which lets Main return to the assertions.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_builds_the_tables_and_opens_the_main_window_on_the_home_page()
        {
            Ui.Run(() =>
            {
                bool seen = false, homePage = false, tabsDrawn = false, loginLinks = false;
                var t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    MainForm f = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                    // Returning early keeps the timer polling until start-up has finished.
                    if (f == null || !f.Visible || !(MainForm.currentUC is PositionSearchUC)) return;
                    t.Stop();
                    seen = true;
                    homePage = f.pnlUC.Controls.Contains(MainForm.currentUC);
                    tabsDrawn = Ui.Get<PictureBox>(f, "picPosition").Image != null && Ui.Get<PictureBox>(f, "picSearch").Image != null;
                    loginLinks = Ui.Get<LinkLabel>(f, "lblLogin").Visible && Ui.Get<LinkLabel>(f, "lblRegister").Visible;
                    f.Close();
                };
                t.Start();
                typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                Assert.True(seen, "main window never showed the home page");
                Assert.True(homePage && tabsDrawn && loginLinks);
                // Main builds dtblMyjobAttention with 22 columns including an int Jobid, and the
                // history table with exactly the two named columns.
                Assert.Equal(22, Program.dtblMyjobAttention.Columns.Count);
                Assert.Equal(typeof(int), Program.dtblMyjobAttention.Columns["Jobid"].DataType);
                Assert.Equal(new[] { "SearchName", "SearchConditions" }, Program.dtblSearchhistoryConditions.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            });
        }
    }
}
