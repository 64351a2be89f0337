/*
 * Tests of the career pages and the information pages run the main window as jobseeker01. They
 * open pages by calling the main window's picture-click handlers in order and wait until
 * MainForm.currentUC is the expected page. Results come from list views and from Rows, which
 * counts rows in the local database through DataBaseConnection. Where a WebBrowser would show a
 * page, the test reads the HTML file it was pointed at instead. The tour test answers the step
 * windows from a timer while the first step's link call runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VELNOLIA.Forms.OtherFrms;
using Xunit;

namespace VELNOLIA.Tests
{
    /// <summary>Career record, interview improvement, articles, server files, civil-service pages and the guided tour,
    /// as the seeded verified account jobseeker01 (its history, sessions and file are on the stand-in server).</summary>
    public class CareerTests
    {
        [Fact]
        public void Career_record_lists_the_servers_history_rows()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                LogIn(f);
                MyInterviewandJobHistoryUC page = OpenCareer(f);
                ListView list = Ui.Find<ListView>(page, "lvwJobHistory");
                // Sorting makes the check independent of the server's row order, and Rows confirms
                // that both rows also reached My_Position.
                Assert.Equal(new[] { "C#软件工程师", "Java开发工程师" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
                Assert.Equal(2, Rows("select count(*) from My_Position"));
            }));
        }

        [Fact]
        public void Interview_improvement_lands_the_sessions_once()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                // Logging out and in again ("重新登录") compares the sessions anew: the stored ones are not added twice.
                foreach (string link in new[] { "lblLogin_LinkClicked", "lblReLogin_LinkClicked" })
                {
                    // SubItems[1] is the counsellor column. The second pass, after the re-login,
                    // must still count 2 rows, which shows that the stored sessions were not added
                    // again.
                    LogIn(f, link);
                    ListView list = OpenInterviews(f);
                    Assert.Equal(new[] { "刘老师", "陈老师" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(t => t));
                    Assert.Equal(2, Rows("select count(*) from tb_Counselors"));
                }
            }));
        }

        [Fact]
        public void An_interview_skill_article_opens()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                string articles = Path.Combine(Ui.StartupPath, "InterviewSkillsProduce mode");
                // The articles folder is removed first, so the HTML read below must have been
                // written in this run.
                if (Directory.Exists(articles)) Directory.Delete(articles, true);
                LogIn(f);
                MyInterviewandJobHistoryUC page = OpenCareer(f);
                // label5_Click fills the article links. linkLabel11's text is used as the article
                // title and also as the HTML file name.
                Ui.Call(page, "label5_Click", page, EventArgs.Empty);
                LinkLabel link = Ui.Find<LinkLabel>(page, "linkLabel11");
                Assert.NotEqual("", link.Text);
                Ui.Call(page, "linkLabelInterview_LinkClicked", link, null);
                Assert.Single(Ui.Find<Panel>(page, "panel_infolist").Controls.OfType<WebBrowser>());
                // WebBrowser has no engine under Mono: the page it is pointed at is checked as a file.
                Assert.Contains("<h2>" + link.Text + "</h2>", File.ReadAllText(Path.Combine(articles, link.Text + ".html")));
            }));
        }

        [Fact]
        public void A_server_doc_file_turns_into_a_page()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                LogIn(f);
                ListView list = OpenInterviews(f);
                // The row whose fifth column names the ZIP file is selected and activated as a
                // double-click would, which opens a ViewFiles window.
                list.Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == "面试辅导记录.ZIP").Selected = true;
                Ui.Call(list.Parent, "lvwInterview_ItemActivate", list, EventArgs.Empty);
                ViewFiles view = Application.OpenForms.OfType<ViewFiles>().Single();
                // The converted page is read only after webBrowser1 has become visible.
                Ui.Until(() => Ui.Get<WebBrowser>(view, "webBrowser1").Visible);
                // WebBrowser has no engine under Mono: the page it is pointed at is checked as a file.
                string page = Path.Combine(Ui.StartupPath, "temp_file_directory", "面试辅导记录", "面试辅导记录.htm");
                Assert.Contains("自我介绍控制在两分钟以内", File.ReadAllText(page));
            }));
        }

        [Fact]
        public void The_civil_service_tab_lists_each_groups_rows()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                f.picCivil_Click(f, EventArgs.Empty);
                // Waits both for the page and for two rows in Province_Civil_Servant. The default
                // group then lists 3 exams, and each of the other two pictures lists one.
                Ui.Until(() => MainForm.currentUC is Recruitment && Rows("select count(*) from Province_Civil_Servant") == 2);
                Assert.Equal(3, Exams().Length);
                f.picOffice_Click(f, EventArgs.Empty);
                Assert.Equal(new[] { "深圳市直机关公开遴选公务员公告" }, Exams());
                f.picEdu_Click(f, EventArgs.Empty);
                Assert.Equal(new[] { "广东省教育厅直属高校招聘公告" }, Exams());
            }));
        }

        [Fact]
        public void The_guided_tour_walks_to_its_end_and_back_one_step()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                LogIn(f);
                int shown = 0;
                string afterBack = null;
                // The step windows are answered from a timer, since each tip is handled while the
                // tour call below is still running.
                var driver = new Timer { Interval = 50 };
                driver.Tick += (s, e) =>
                {
                    Form step = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name.StartsWith("FrmShowsteps"));
                    // A tick acts only when a step window is visible, both its timers are stopped
                    // and the current page is attached, so each tip is counted once after it has
                    // settled.
                    if (step == null || Ui.Get<Timer>(step, "timer1").Enabled || Ui.Get<Timer>(step, "timer2").Enabled
                        || MainForm.currentUC == null || MainForm.currentUC.Parent == null) return;
                    shown++;
                    // On the right-hand window whose next link reads the end word, the test steps
                    // back once. afterBack set to "" marks that the next tip acted on is the one
                    // reached by going back, and its title is kept.
                    if (step is FrmShowstepsRight && Ui.Find<LinkLabel>(step, "llblNext").Text == "结束" && afterBack == null)
                    {
                        afterBack = "";
                        Ui.Call(step, "llblLast_LinkClicked", step, null);
                        return;
                    }
                    if (afterBack == "") afterBack = Ui.Find<Label>(step, "lblTitle").Text;
                    Ui.Call(step, "llblNext_LinkClicked", step, null);
                };
                driver.Start();
                // Starts the tour from the main window's first tip; the timer does every click
                // until this call returns, and is disposed afterwards.
                f.frmshowmsgR.llblNext_LinkClicked(f, null);
                driver.Dispose();
                Assert.Equal("点击此处可以启动自定义分析。", afterBack);
                Assert.Contains(Ui.Messages, m => m.Contains("功能演示完成，你真棒！"));
                // Every tip of the four windows (23; the other steps hand over to the next window), then 12 again and 13.
                Assert.Equal(25, shown);
                Assert.IsType<Recruitment>(MainForm.currentUC);
            }));
        }

        static string[] Exams()
        {
            return Ui.Find<ListView>(MainForm.currentUC, "lvwExam").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        static MyInterviewandJobHistoryUC OpenCareer(MainForm f)
        {
            f.picManage_Click(f, EventArgs.Empty);
            f.picJob_Click(f, EventArgs.Empty);
            Ui.Until(() => MainForm.currentUC is MyInterviewandJobHistoryUC);
            return (MyInterviewandJobHistoryUC)MainForm.currentUC;
        }

        static ListView OpenInterviews(MainForm f)
        {
            MyInterviewandJobHistoryUC page = OpenCareer(f);
            // A left MouseDown on picbutton2 switches to the interview list, which is ready once
            // an InterviewHeadUC exists.
            page.picbutton2_MouseDown(page, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Ui.Until(() => Ui.AllControls(page).OfType<InterviewHeadUC>().Any());
            return Ui.Find<ListView>(page, "lvwInterview");
        }

        static long Rows(string sql)
        {
            // Reads the first cell of the first row as long, so a count(*) compares with 2
            // whatever integer type comes back.
            return Convert.ToInt64(new DataBaseConnection().GetDataTable(sql).Rows[0][0]);
        }

        /// <summary>Logs in as jobseeker01 through the main window's "登陆" link (or "重新登录", which logs out
        /// first) and the Login dialog.</summary>
        static void LogIn(MainForm f, string link = "lblLogin_LinkClicked")
        {
            // The link parameter lets the same helper log in through "重新登录", which logs out first.
            Ui.LogIn(f, "jobseeker01", "seekjob01", link: link);
            Assert.Equal("jobseeker01", Program.UserName);
        }
    }
}
