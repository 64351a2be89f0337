/*
 * Tests the saved-search and hot pages against the job server, using a fresh account per test. A
 * fresh account is needed because the server keeps its data while Ui.Run restores only the local
 * database. LoggedIn creates that account and logs it in. Helpers then save searches from the home
 * page, drive the modal AddSet form, list the SearchSetListUC rows on the current page, and fetch
 * the server's copy for comparison. Waits count Ui.Messages before a click and pump until a new
 * box appears.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELNOLIA.Forms.Entrance;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.Middle;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    public class SearchSetTests
    {
        /// <summary>Makes a fresh account on the server, runs the program, logs it in, then runs the body on the main window.</summary>
        static void LoggedIn(Action<MainForm> body)
        {
            // A random name from NewAccount keeps searches saved by earlier runs off this
            // account's list.
            string pwd = "passss", name = Ui.NewAccount(pwd);
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                Ui.LogIn(f, name, pwd);
                body(f);
            }));
        }

        /// <summary>Saves the home page's criteria (in 广东 深圳) as a personal search under that name.</summary>
        static void SaveOnHomePage(string searchName)
        {
            // After login, the current page is the position search home page.
            var home = (PositionSearchUC)MainForm.currentUC;
            Ui.Get<ComboBox>(home, "cbox_province").Text = "广东";
            Ui.Get<ComboBox>(home, "cbox_city").Text = "深圳";
            Ui.Get<TextBox>(home, "txtSearchname").Text = searchName;
            // Counting messages first lets the wait end on the box this click produces rather than
            // an older one.
            int n = Ui.Messages.Count;
            Ui.Call(home, "btnSaveAsPersonal_Click", home, EventArgs.Empty);
            Ui.Until(() => Ui.Messages.Count > n);
            Assert.Contains("已保到个人职位搜索中！", Ui.Messages.Last());
        }

        static SearchSetListUC[] Rows()
        {
            return Ui.AllControls(MainForm.currentUC).OfType<SearchSetListUC>().ToArray();
        }

        /// <summary>Opens AddSet with the page's button and runs the steps on it (after it shows) until it closes.</summary>
        static void OnAddSet(string button, Action<AddSet> steps)
        {
            Ui.OnDialog = d =>
            {
                if (!(d is AddSet)) return false;
                // The steps are posted with BeginInvoke, so they run inside the dialog's modal
                // loop after this tick returns. The finally closes the dialog even when a step
                // fails, so the button's modal call returns and the failure reaches the test.
                d.BeginInvoke((Action)(() => { try { steps((AddSet)d); } finally { if (d.Visible) d.Close(); } }));
                // True records the dialog as handled, so later ticks skip it.
                return true;
            };
            Ui.Call(MainForm.currentUC, button, MainForm.currentUC, EventArgs.Empty);
        }

        static void Save(AddSet set)
        {
            int n = Ui.Messages.Count;
            Ui.Call(set, "button1_Click", set, EventArgs.Empty);
            Ui.Until(() => Ui.Messages.Count > n);
        }

        /// <summary>The caller's saved searches as the server holds them.</summary>
        static string OnServer()
        {
            // Sent with an empty array of local entries; the tests search the reply for its
            // Index1, IndexAll and SearchCondition tags.
            return new JobService().UserSeachContrast(new string[0], Program.UserID, Program.UserName, Program.UserPwd);
        }

        [Fact]
        public void The_page_lists_the_saved_searches_of_the_logged_in_user()
        {
            LoggedIn(f =>
            {
                SaveOnHomePage("深圳软件");
                // Stores a search under another user id, which the list must leave out.
                new UserSearchCS().AddUserSearch(new[] { "999999", "::北京:::::::会计:", "别人的搜索" }, "99");
                f.picSearchSet_Click(f, EventArgs.Empty);
                Assert.Equal(new[] { "深圳软件" }, Rows().Select(r => r.label1.Text));
                Assert.Contains("<IndexAll>深圳软件</IndexAll>", OnServer());
                // label3 carries the row's Index1, matching the key the server stored.
                Assert.Contains("<Index1>" + Rows()[0].label3.Text + "</Index1>", OnServer());
            });
        }

        [Fact]
        public void AddSet_saves_a_new_set_and_refuses_an_empty_or_used_name()
        {
            LoggedIn(f =>
            {
                f.picSearchSet_Click(f, EventArgs.Empty);
                OnAddSet("btnAdd_Click", set =>
                {
                    // Saving with the name still empty must be refused.
                    Save(set);
                    Assert.Contains("搜索条件名称不能为空！", Ui.Messages.Last());
                    set.txt_searchname.Text = "北京会计";
                    set.txt_key.Text = "会计";
                    Save(set);
                    Assert.Contains("保存搜索条件名成功!", Ui.Messages.Last());
                });
                Assert.Equal("北京会计", Rows().Single().label1.Text);
                Assert.Equal("::北京:::::::会计:", Rows().Single().lbl_hide.Text);
                Assert.Contains("<SearchCondition>::北京:::::::会计:</SearchCondition>", OnServer());
                // A second AddSet with the same name is refused, so the page keeps its single row.
                OnAddSet("btnAdd_Click", set =>
                {
                    set.txt_searchname.Text = "北京会计";
                    Save(set);
                    Assert.Contains("搜索条件名称已存在，请重新输入!", Ui.Messages.Last());
                });
                Assert.Single(Rows());
            });
        }

        [Fact]
        public void AddSet_edits_a_ticked_set()
        {
            LoggedIn(f =>
            {
                SaveOnHomePage("深圳软件");
                f.picSearchSet_Click(f, EventArgs.Empty);
                string id = Rows().Single().label3.Text;
                // Ticking the row selects it for btnEdit, which fills AddSet with that set's name
                // and city.
                Rows().Single().checkBox1.Checked = true;
                OnAddSet("btnEdit_Click", set =>
                {
                    Assert.Equal("深圳软件", set.txt_searchname.Text);
                    Assert.Equal("深圳", set.cbox_city.Text);
                    set.txt_searchname.Text = "北京软件";
                    set.txt_key.Text = "C#";
                    Save(set);
                    Assert.Contains("更新搜索条件名成功!", Ui.Messages.Last());
                });
                // Editing keeps the Index1 and changes only the name shown.
                Assert.Equal(new[] { id, "北京软件" }, new[] { Rows().Single().label3.Text, Rows().Single().label1.Text });
                Assert.EndsWith(":C#:", Rows().Single().lbl_hide.Text);
                // The server row with the same Index1 now carries the new condition.
                Assert.Contains("<Index1>" + id + "</Index1><SearchCondition>" + Rows().Single().lbl_hide.Text + "</SearchCondition>", OnServer());
                Assert.Contains("<IndexAll>北京软件</IndexAll>", OnServer());
            });
        }

        [Fact]
        public void The_hot_page_shows_the_servers_hot_searches_and_the_hot_jobs_of_a_city()
        {
            LoggedIn(f =>
            {
                f.picHotWeb_Click(f, EventArgs.Empty);
                var searches = Ui.Find<ListView>(MainForm.currentUC, "lvwHotSearch");
                var jobs = Ui.Find<ListView>(MainForm.currentUC, "lvwHotJobs");
                // Renders a list as each item's first two column texts joined by commas, with
                // items joined by semicolons, the same shape hotJobs builds from the server's JOB
                // elements.
                Func<ListView, string> shown = l => string.Join(";", l.Items.Cast<ListViewItem>().Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(2).Select(x => x.Text))));
                Func<string, string> hotJobs = city => string.Join(";", System.Xml.Linq.XElement.Parse(new JobService().GetHotJobs(city, Program.UserName, Program.UserPwd))
                    .Elements("JOB").Select(j => (string)j.Element("JOB_NAME") + "," + (string)j.Element("COMP_NAME")));
                // The page fills both lists from asynchronous calls, so the test pumps until each
                // has items.
                Ui.Until(() => searches.Items.Count > 0 && jobs.Items.Count > 0);
                // The hot-search list must equal the server's reply text exactly.
                Assert.Equal(new JobService().GetHotSeach(Program.UserName, Program.UserPwd), shown(searches));
                Assert.Equal(hotJobs(""), shown(jobs));
                Ui.Find<ComboBox>(MainForm.currentUC, "cbox_city").Text = "上海";
                // Changing the city reloads the jobs. The wait ends when they match the server's
                // list for argument 2, which must differ from the default list.
                Ui.Until(() => shown(jobs) == hotJobs("2"));
                Assert.NotEqual(hotJobs(""), shown(jobs));
            });
        }
    }
}
