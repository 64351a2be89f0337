/*
 * UI tests for position search that drive the program's real windows through Ui. Each test starts
 * the program with Home, then either fills the home page and clicks search, or opens FrmSearchList
 * directly with Results. Before reading rows or the pager label, a test waits for the asynchronous
 * page load with Loaded or Until. Modal installs a dialog handler before acting, because the
 * results window opens modally and blocks the caller. Assertions also read the program's static
 * tables, such as the search history and the followed postings.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    /// <summary>Position search (issue 6), against the stand-in's seeded postings: 12 in 深圳 have 工程师 in the title.</summary>
    public class SearchTests
    {
        /// <summary>Runs the program and the body on its main window and home page.</summary>
        static void Home(Action<MainForm, PositionSearchUC> body)
        {
            // The home page is cast from MainForm.currentUC, which InMainWindow guarantees is
            // non-null; any other start page throws InvalidCastException here.
            Ui.Run(() => Ui.InMainWindow(f => body(f, (PositionSearchUC)MainForm.currentUC)));
        }

        /// <summary>Fills the home page's city and keyword (everything else as it opens).</summary>
        static void Criteria(PositionSearchUC uc, string keyword)
        {
            // Setting SelectedItem raises the combos' change events, as a user's choice would, so
            // the province goes in before the city.
            Ui.Find<ComboBox>(uc, "cbox_province").SelectedItem = "广东";
            Ui.Find<ComboBox>(uc, "cbox_city").SelectedItem = "深圳";
            Ui.Find<TextBox>(uc, "txtKeyword").Text = keyword;
        }

        /// <summary>Runs what opens the results window modally; returns the titles it lists once loaded, then closes it.</summary>
        static string[] Modal(Action open)
        {
            // titles stays null unless the handler sees a loaded results window, and the assert
            // below turns that into a failure instead of a null array.
            string[] titles = null;
            Ui.OnDialog = d =>
            {
                var l = d as FrmSearchList;
                // Returning false leaves the form unmarked in Ui's seen set, so the handler is
                // retried on each 50 ms tick until btnSearchInResults shows the first page has
                // loaded; other forms fall through to the message box handling.
                if (l == null || !Ui.Find<Button>(l, "btnSearchInResults").Enabled) return false;
                titles = Titles(l);
                // Closing ends the modal loop, so open() returns; the titles were read first.
                l.Close();
                return true;
            };
            // open() stays inside the modal loop while Ui's timer runs the handler.
            open();
            Assert.NotNull(titles);
            return titles;
        }

        /// <summary>The results window as the home page opens it for 深圳 and a keyword, once its first page shows.</summary>
        static FrmSearchList Results(string keyword)
        {
            // Show rather than ShowDialog keeps the test in control, so it can call the window's
            // handlers directly.
            var l = new FrmSearchList { Search_cityname = "深圳", CityID = "301", Keyword = keyword, DtblNewsearchConditions = Program.dtblSearchhistoryConditions };
            l.Show();
            // Until pumps messages, so the SOAP completion can reach the window and enable the
            // button.
            Ui.Until(() => Ui.Find<Button>(l, "btnSearchInResults").Enabled);
            return l;
        }

        /// <summary>
        /// Both flags must hold: blnIsAdded alone could already be true from the previous page.
        /// </summary>
        static void Loaded(FrmSearchList l) { Ui.Until(() => Ui.Get<bool>(l, "blnIsAdded") && Ui.Find<Button>(l, "btnSearchInResults").Enabled); }

        /// <summary>
        /// Rows come back in panel3's control order, which the title and numbering assertions rely
        /// on.
        /// </summary>
        static SearchListUC[] Rows(FrmSearchList l) { return Ui.Find<Panel>(l, "panel3").Controls.OfType<SearchListUC>().ToArray(); }

        static string[] Titles(FrmSearchList l) { return Rows(l).Select(r => r.label8.Text).ToArray(); }

        static string Pager(FrmSearchList l) { return Ui.Get<PageControl>(l, "pgCtl").lbInfo.Text; }

        [Fact]
        public void Search_by_city_and_keyword_from_the_home_page_lists_the_first_page_and_records_one_rerunnable_search()
        {
            Home((f, uc) =>
            {
                Criteria(uc, "工程师");
                string[] titles = Modal(() => Ui.Call(uc, "btnSearch_Click", null, EventArgs.Empty));
                // With 12 matches at 10 per page, the first page lists 10 and the other 2 go to
                // page 2.
                Assert.Equal(10, titles.Length);
                Assert.All(titles, t => Assert.Contains("工程师", t));
                Assert.Contains("C#软件工程师", titles);
                Assert.DoesNotContain("Java开发工程师", titles); // 北京
                // Assert.Single requires exactly one history row for one search.
                DataRow search = Assert.Single(Program.dtblSearchhistoryConditions.Rows.Cast<DataRow>());
                // The recorded conditions are 12 colon-separated fields, with only the third
                // (city) and the tenth (keyword) filled.
                Assert.Equal("::深圳:::::::工程师::", search["SearchConditions"]);
            });
        }

        [Fact]
        public void Next_page_shows_the_records_after_the_first_ten()
        {
            Home((f, uc) =>
            {
                FrmSearchList l = Results("工程师");
                // 12 records at 10 per page gives ceil(12/10) = 2 pages.
                Assert.Equal("共12条 第1/2页", Pager(l));
                // The sender is the pager's own next button, as the designer wiring passes it.
                Ui.Call(l, "pgCtl_Con_BtnNext_click", Ui.Get<PageControl>(l, "pgCtl").btnnext, EventArgs.Empty);
                Loaded(l);
                Assert.Equal(new[] { "前端页面工程师", "UI设计工程师" }, Titles(l));
                // Row numbering continues across pages, so page 2 starts at 11.
                Assert.Equal(new[] { "11", "12" }, Rows(l).Select(r => r.label1.Text));
                Assert.Equal("共12条 第2/2页", Pager(l));

                // A jump with no page number stays on the page.
                PageControl pager = Ui.Get<PageControl>(l, "pgCtl");
                pager.txtaimpage.Text = "";
                // There is no wait here, so the pager label is checked right after a jump with an
                // empty page box.
                Ui.Call(l, "pgCtl_Con_BtnSkip_click", pager.linkskip, EventArgs.Empty);
                Assert.Equal("共12条 第2/2页", Pager(l));
            });
        }

        [Fact]
        public void A_page_that_cannot_be_fetched_says_so_and_leaves_the_search_usable()
        {
            Home((f, uc) =>
            {
                FrmSearchList l = Results("工程师");
                // Pointing the client at port 1 on loopback makes the next-page request fail.
                Ui.Get<JobService>(l, "client").Url = "http://127.0.0.1:1/JobService.asmx";
                Ui.Call(l, "pgCtl_Con_BtnNext_click", Ui.Get<PageControl>(l, "pgCtl").btnnext, EventArgs.Empty);
                // Ui.AnswerDialogs records the error box and closes it.
                Ui.Until(() => Ui.Messages.Count > 0);
                Loaded(l);
                // After the failure the tree must be usable again and the loading control hidden.
                Assert.True(Ui.Find<TreeView>(l, "tvwList").Enabled);
                Ui.Until(() => !Ui.Find<Control>(l, "loadUC1").Visible);
            });
        }

        [Fact]
        public void A_foreign_joint_venture_type_finds_no_plain_joint_venture()
        {
            Home((f, uc) =>
            {
                Criteria(uc, "工程师");
                Ui.Find<ComboBox>(uc, "cbox_companyNature").SelectedItem = "外商合资";
                // The results window must still open and finish loading; only its list is empty.
                Assert.Empty(Modal(() => Ui.Call(uc, "btnSearch_Click", null, EventArgs.Empty)));
            });
        }

        [Fact]
        public void Search_within_results_keeps_the_postings_with_the_second_keyword()
        {
            Home((f, uc) =>
            {
                FrmSearchList l = Results("工程师");
                Ui.Find<TextBox>(l, "txt_key").Text = "开发";
                Ui.Find<Button>(l, "btnSearchInResults").PerformClick();
                Loaded(l);
                // Titles are sorted because row order is not asserted for this narrowed search.
                Assert.Equal(new[] { "Python开发工程师", "移动开发工程师" }, Titles(l).OrderBy(t => t));
                Assert.Equal("共2条 第1/1页", Pager(l));
            });
        }

        [Fact]
        public void Excluding_a_keyword_drops_its_postings()
        {
            Home((f, uc) =>
            {
                FrmSearchList l = Results("工程师");
                Ui.Find<TextBox>(l, "txtDeleteCondition").Text = "软件";
                Ui.Find<Button>(l, "btnDeleteInResult").PerformClick();
                Loaded(l);
                // Three of the 12 titles contain the excluded word, so 12 - 3 = 9 remain, which
                // fits on one page.
                Assert.Equal(9, Titles(l).Length);
                Assert.All(Titles(l), t => Assert.DoesNotContain("软件", t));
                Assert.Equal("共9条 第1/1页", Pager(l));
            });
        }

        [Fact]
        public void Choosing_a_condition_in_the_tree_narrows_the_results()
        {
            Home((f, uc) =>
            {
                FrmSearchList l = Results("工程师");
                TreeView tree = Ui.Find<TreeView>(l, "tvwList");
                // Setting SelectedNode raises the tree's selection event, which starts the
                // narrowed search without a click.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "txtEd").Nodes.Cast<TreeNode>().First(n => n.Text == "本科");
                Loaded(l);
                Assert.Equal(5, Rows(l).Length);
                // label4 holds each row's education value, which must match the chosen node.
                Assert.All(Rows(l), r => Assert.Equal("本科", r.label4.Text));
                Assert.Contains("本科", Ui.Find<Label>(l, "lblSearchTile").Text);
            });
        }

        [Fact]
        public void Following_ticked_postings_fills_the_followed_table()
        {
            Home((f, uc) =>
            {
                FrmSearchList l = Results("工程师");
                SearchListUC row = Rows(l).First(r => r.label8.Text == "C#软件工程师");
                // Only ticked rows are followed.
                row.checkBox1.Checked = true;
                Ui.Find<Button>(l, "btnAttention").PerformClick();
                DataRow followed = Assert.Single(Program.dtblMyjobAttention.Rows.Cast<DataRow>());
                // Assert.Equal compares as object here, so the Jobid column must hold a boxed
                // Int32; an Int64 value would not be equal.
                Assert.Equal(1, followed["Jobid"]);
                Assert.Equal("C#软件工程师", followed["Title"]);
                Assert.Equal("深圳云数科技有限公司", followed["CompanyName"]);
                // A second click with the same tick must not add a duplicate row.
                Ui.Find<Button>(l, "btnAttention").PerformClick(); // already followed
                Assert.Single(Program.dtblMyjobAttention.Rows.Cast<DataRow>());
            });
        }

        [Fact]
        public void A_followed_posting_opens_its_details_from_the_home_page()
        {
            Home((f, uc) =>
            {
                // The row is added straight to the table; only Jobid and Title are set.
                DataRow followed = Program.dtblMyjobAttention.NewRow();
                followed["Jobid"] = 4;
                followed["Title"] = "Java开发工程师";
                Program.dtblMyjobAttention.Rows.Add(followed);
                // Opening the followed list fills llblNewatt1 from the table.
                Ui.Call(uc, "lblMsg2_Click", null, EventArgs.Empty);
                LinkLabel link = Ui.Find<LinkLabel>(uc, "llblNewatt1");
                Assert.Equal("Java开发工程师", link.Text);
                Ui.Call(uc, "llblNewatt1_LinkClicked", link, null);
                // The detail form opens modelessly, so it is found among the open forms, and its
                // fields arrive asynchronously.
                SearchDetail detail = Application.OpenForms.OfType<SearchDetail>().Single();
                ListView fields = Ui.Find<ListView>(detail, "lvwDetail");
                Ui.Until(() => fields.Items.Count > 0);
                // SubItems[1] is the value column of each detail row.
                Assert.Contains(fields.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "北京华信软件股份有限公司");
            });
        }

        [Fact]
        public void A_search_reruns_from_the_recent_searches_list()
        {
            Home((f, uc) =>
            {
                Criteria(uc, "开发");
                string[] first = Modal(() => Ui.Call(uc, "btnSearch_Click", null, EventArgs.Empty));
                Ui.Call(uc, "lblMsg1_Click", null, EventArgs.Empty);
                LinkLabel recent = Ui.Find<LinkLabel>(uc, "llblNewresearch1");
                // The recent-search link joins city and keyword with a full-width comma.
                Assert.Equal("深圳，开发", recent.Text);
                string[] again = Modal(() => Ui.Call(uc, "llblNewresearch1_LinkClicked", recent, null));
                // The rerun must return the same titles in the same order as the first run.
                Assert.Equal(first, again);
                Assert.Equal(2, again.Length);
            });
        }

        [Fact]
        public void A_named_search_is_saved_for_the_user_and_reruns_from_my_searches()
        {
            Home((f, uc) =>
            {
                // A new account per run keeps saved search names from piling up under one user.
                string pwd = "passse", user = Ui.NewAccount(pwd);
                Ui.LogIn(f, user, pwd);
                // uc is read again after logging in.
                uc = (PositionSearchUC)MainForm.currentUC;
                Criteria(uc, "开发");
                TextBox name = Ui.Find<TextBox>(uc, "txtSearchname");
                Ui.Call(uc, "btnSaveAsPersonal_Click", null, EventArgs.Empty);
                // An empty name is rejected with a message box before any save.
                Assert.Contains("搜索名称不能为空！", Ui.Messages.Last());
                // The ticks modulo 1,000,000 add up to six digits, keeping the name distinct
                // between runs.
                name.Text = "开发" + DateTime.Now.Ticks % 1000000;
                Ui.Call(uc, "btnSaveAsPersonal_Click", null, EventArgs.Empty);
                // The save finishes asynchronously, so the test waits for its confirmation
                // message.
                Ui.Until(() => Ui.Messages.Last().Contains("已保到个人职位搜索中！"));
                Ui.Call(uc, "lblMsg3_Click", null, EventArgs.Empty);
                // Single fails if the saved name shows on no link or on more than one.
                LinkLabel mine = Ui.AllControls(uc).OfType<LinkLabel>().Single(c => c.Name.StartsWith("llblSearchname") && c.Text == name.Text);
                string[] titles = Modal(() => Ui.Call(uc, "llblSearchname1_LinkClicked", mine, null));
                Assert.Equal(new[] { "Python开发工程师", "移动开发工程师" }, titles.OrderBy(t => t));
            });
        }
    }
}
