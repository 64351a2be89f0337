/*
 * Tests of the followed-postings page and the favourites page, run in the main window as a freshly
 * made user. FollowTwoAndOpen logs in, adds two posting rows straight to
 * Program.dtblMyjobAttention, opens the page from the search page and waits for both rows. Each
 * test then ticks rows, presses buttons or answers a dialog through Ui.OnDialog. It checks the
 * page's controls, the last message, Program's table, the JobService replies, or files read back
 * with SQL through Rows: the local ydapp.mdb and the exported workbook.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.Middle;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    /// <summary>Followed postings (MyJobAttentionUC) and the favourites page, in the program's main window as a new user.</summary>
    public class AttentionTests
    {
        [Fact]
        public void Followed_list_shows_the_rows_ticks_all_and_keeps_a_remark()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                MyJobAttentionUC uc = FollowTwoAndOpen(f);
                // With the default columns the header labels show the field names Title and
                // CompanyName, and row 0 is posting 1, whose id is in lblJobid.
                Assert.Equal(new[] { "Title", "CompanyName" }, new[] { Ui.Get<Label>(uc, "lbl1").Text, Ui.Get<Label>(uc, "lbl2").Text });
                JobAttentionListUC row = uc.lstAttentioninfos[0];
                Assert.Equal(new[] { "C#软件工程师", "深圳云数科技有限公司", "1" }, new[] { row.lbl1.Text, row.lbl2.Text, row.lblJobid.Text });
                Assert.Equal("4", uc.lstAttentioninfos[1].lblJobid.Text);

                // Checked is set first and the click handler is then called by hand, because
                // setting Checked alone does not raise Click; the handler must tick every row.
                uc.chkSelectAllItems.Checked = true;
                Ui.Call(uc, "chkSelectAllItems_Click", uc.chkSelectAllItems, EventArgs.Empty);
                Assert.All(uc.lstAttentioninfos, r => Assert.True(r.chkSelectitem.Checked));

                Ui.Call(uc, "picExpandRemark_Click", row.picExpandRemark, EventArgs.Empty);
                // Expanding row 0's remark makes it 86 pixels high and moves the next row to Top
                // 86, so the rows stay stacked with no gap.
                Assert.Equal(86, row.Height);
                Assert.Equal(86, uc.lstAttentioninfos[1].Top);
                Ui.Call(uc, "llblModifyRemark_LinkClicked", row.llblModifyRemark, null);
                row.txtRemarkcontent.Text = "周五前投递";
                Ui.Call(uc, "llblSaveRemark_LinkClicked", row.llblSaveRemark, null);
                Assert.Equal("周五前投递", row.lblRemarktxt.Text);
                // The saved remark must reach both the row label and row 0 of the shared table.
                Assert.Equal("周五前投递", Program.dtblMyjobAttention.Rows[0]["remarkcontent"]);
            }));
        }

        [Fact]
        public void Column_setting_changes_the_columns_and_keeps_the_row_ids()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                MyJobAttentionUC uc = FollowTwoAndOpen(f);
                // The column dialog is answered inside the hook. With items 2 and 5 to 9 unticked,
                // the first three header labels must read Title, DateOfRelease and SalaryComment,
                // and lbl4 must be hidden.
                Ui.OnDialog = d =>
                {
                    if (!(d is FrmJobattentionSetting)) return false;
                    foreach (string name in new[] { "chkitem2", "chkitem5", "chkitem6", "chkitem7", "chkitem8", "chkitem9" })
                        Ui.Find<CheckBox>(d, name).Checked = false;
                    Ui.Find<Button>(d, "btnSubmit").PerformClick();
                    return true;
                };
                Ui.Call(uc, "llblSettingItems_LinkClicked", null, null);
                Assert.Equal(new[] { "Title", "DateOfRelease", "SalaryComment" }, new[] { 1, 2, 3 }.Select(i => Ui.Get<Label>(uc, "lbl" + i).Text));
                Assert.False(Ui.Get<Label>(uc, "lbl4").Visible);
                // The list may still hold disposed rows beside the rebuilt ones, so the live row
                // for id 4 is found by IsDisposed and its id.
                JobAttentionListUC row = uc.lstAttentioninfos.Single(r => !r.IsDisposed && r.lblJobid.Text == "4");
                Assert.Equal(new[] { "Java开发工程师", "10000-14999" }, new[] { row.lbl1.Text, row.lbl3.Text });
                Assert.False(row.lbl4.Visible);
                row.chkSelectitem.Checked = true;
                Click(uc, "btnDelete");
                Assert.Equal(new[] { "1" }, Ui.Get<Panel>(uc, "pnlShowListbody").Controls.OfType<JobAttentionListUC>().Select(r => r.lblJobid.Text));
            }));
        }

        [Fact]
        public void Add_to_favourites_refuses_nothing_ticked_then_stores_it_locally_and_on_the_server()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                MyJobAttentionUC uc = FollowTwoAndOpen(f);
                // With nothing ticked the button must refuse; Last trims the text so that
                // StartsWith compares from its first word.
                Click(uc, "btnAddtoCollection");
                Assert.StartsWith("请选择要添加收藏的职位！", Last());

                uc.lstAttentioninfos[0].chkSelectitem.Checked = true;
                Click(uc, "btnAddtoCollection");
                Ui.Until(() => Ui.Messages.Any(m => m.Contains("添加收藏成功！")));
                // Local reads My_Favorites for the logged-in UserID, with each row joined as
                // POSITION_NO|POSITION_NAME|COMPANY_NAME.
                Assert.Equal(new[] { "1|C#软件工程师|深圳云数科技有限公司" }, Local("select POSITION_NO, POSITION_NAME, COMPANY_NAME from My_Favorites where USERID=?"));
                // The server's answer to JobFavoritesContrast, given no local ids, must list
                // posting 1 as well.
                Assert.Contains("<POSITION_NO>1</POSITION_NO>", new JobService().JobFavoritesContrast(new string[0], "", Program.UserID, Program.UserName, Program.UserPwd));

                // Adding the same tick again must be refused as already stored.
                Click(uc, "btnAddtoCollection");
                Assert.StartsWith("选中的职位已在收藏夹中！", Last());
            }));
        }

        [Fact]
        public void Send_resume_sends_the_chosen_resume_to_the_ticked_posting()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                MyJobAttentionUC uc = FollowTwoAndOpen(f);
                // A resume for this user, with Temp1 as its title, so that the apply dialog has
                // one to offer in cboResume.
                new ResumeCS().AddResume_UserMessage(new enResume_UserMessage { ID = 77, UserID = int.Parse(Program.UserID), Name = "王小明", Temp1 = "软件开发简历" });
                uc.lstAttentioninfos[1].chkSelectitem.Checked = true;
                string resume = null;
                Ui.OnDialog = d =>
                {
                    if (!(d is ApplyforPosition)) return false;
                    resume = Ui.Find<ComboBox>(d, "cboResume").Text;
                    // Clicked after this answer returns, so that the message it shows gets answered too.
                    d.BeginInvoke(new Action(() => Ui.Find<Button>(d, "btnSend").PerformClick()));
                    return true;
                };
                Click(uc, "btnSendResume");
                Assert.Equal("软件开发简历", resume);
                Assert.StartsWith("简历已投递到1个职位！", Last());
                string history = new JobService().JobHistoryContrast(new string[0], Program.UserID, Program.UserName, Program.UserPwd);
                // Only row 1, posting 4, was ticked, so the server history must hold 4 and not 1.
                Assert.Contains("<POSITION_NO>4</POSITION_NO>", history);
                Assert.DoesNotContain("<POSITION_NO>1</POSITION_NO>", history);
            }));
        }

        [Fact]
        public void Export_writes_the_header_and_the_ticked_rows_to_the_workbook()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                MyJobAttentionUC uc = FollowTwoAndOpen(f);
                // A unique name under the startup path keeps runs apart; the file is deleted once
                // it has been read.
                string target = Path.Combine(Ui.StartupPath, "export-" + Guid.NewGuid().ToString("N") + ".xls");
                uc.lstAttentioninfos[0].chkSelectitem.Checked = true;
                uc.lstAttentioninfos[1].chkSelectitem.Checked = true;
                Ui.OnDialog = d =>
                {
                    // The save dialog is recognised as a type nested in CommonDialog, not by its
                    // title.
                    if (d.GetType().DeclaringType != typeof(CommonDialog)) return false;
                    SaveAs(d, target);
                    return true;
                };
                Click(uc, "btnExportRecord");
                Assert.StartsWith("导出成功！", Last());
                // Columns are addressed as F1, F2, F3 and F10, so the header row written by the
                // export comes back as data. rowid order keeps the rows in the order they were
                // written.
                var rows = Rows(target, "select F1, F2, F3, F10 from [Sheet1$] order by rowid");
                File.Delete(target);
                Assert.Equal(new[] { "序号|Title|CompanyName|NumberNeeded", "1|C#软件工程师|深圳云数科技有限公司|3", "2|Java开发工程师|北京华信软件股份有限公司|5" }, rows);
            }));
        }

        [Fact]
        public void Delete_removes_the_ticked_row_after_confirmation()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                MyJobAttentionUC uc = FollowTwoAndOpen(f);
                uc.lstAttentioninfos[0].chkSelectitem.Checked = true;
                Click(uc, "btnDelete");
                // The confirmation is the second-last message and the result is the last.
                Assert.Contains("确定要删除选中的职位吗？", Ui.Messages[Ui.Messages.Count - 2]);
                Assert.StartsWith("已删除1条关注的职位！", Last());
                // Jobid comes back as an int, so the expected value is an object array holding 4,
                // not the string "4".
                Assert.Equal(new object[] { 4 }, Program.dtblMyjobAttention.Rows.Cast<DataRow>().Select(r => r["Jobid"]));
                Assert.Equal(new[] { "4" }, Ui.Get<Panel>(uc, "pnlShowListbody").Controls.OfType<JobAttentionListUC>().Select(r => r.lblJobid.Text));
            }));
        }

        [Fact]
        public void Favourites_page_lists_the_favourites_synced_at_login()
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                string[] account = LogIn(f);
                // A favourite added on the server only; the local list gets it only through the
                // comparison made at login.
                new JobService().AddFavorites(new[] { Program.UserID, "网页设计师", "广州星河网络传媒有限公司", "", "", "502", "", "", "", "", "1", "1", "3" }, Program.UserName, Program.UserPwd);
                // "重新登录": logging out and in again compares the favourites anew.
                Ui.AnswerLogin(account[0], account[1]);
                // AnswerLogin is set up first so that the Login dialog opened by re-login gets
                // these credentials; afterwards the hook is cleared.
                Ui.Call(f, "lblReLogin_LinkClicked", f, null);
                Ui.OnDialog = null;
                // The favourites page is opened only after Program.bolFlagMyCollection turns true.
                Ui.Until(() => Program.bolFlagMyCollection);
                f.picCollection_Click(f, EventArgs.Empty);
                ListView list = Ui.Find<ListView>(MainForm.currentUC, "lvwFavorites");
                Assert.Equal(new[] { "网页设计师|广州星河网络传媒有限公司" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text));
            }));
        }

        /// <summary>Logs a new user in, follows two seeded postings (ids 1 and 4) and opens "当前关注的职位" from the home page.</summary>
        static MyJobAttentionUC FollowTwoAndOpen(MainForm f)
        {
            LogIn(f);
            // What following postings from the search results adds (its button is not on main yet).
            Program.dtblMyjobAttention.Rows.Add(Posting(1, 501, "深圳云数科技有限公司", "C#软件工程师", "3", "6000-7999"));
            Program.dtblMyjobAttention.Rows.Add(Posting(4, 503, "北京华信软件股份有限公司", "Java开发工程师", "5", "10000-14999"));
            ((PositionSearchUC)MainForm.currentUC).picHanghead2_Click(null, EventArgs.Empty);
            MyJobAttentionUC uc = f.pnlUC.Controls.OfType<MyJobAttentionUC>().Single();
            Ui.Until(() => uc.lstAttentioninfos.Count == 2);
            return uc;
        }

        static DataRow Posting(int id, int company, string companyName, string title, string number, string salary)
        {
            // NewRow takes the table's schema, so every column named here must exist in it. The
            // row is not in the table until the caller adds it.
            DataRow r = Program.dtblMyjobAttention.NewRow();
            r["Jobid"] = id;
            r["CompanyID"] = company;
            r["CompanyName"] = companyName;
            r["Title"] = title;
            r["NumberNeeded"] = number;
            r["SalaryComment"] = salary;
            r["Education"] = "本科";
            r["DateOfRelease"] = "2024-05-01";
            return r;
        }

        static void Click(Control uc, string button) { Ui.Get<Button>(uc, button).PerformClick(); }

        /// <summary>
        /// Null when there is no message yet, and trimmed so that StartsWith ignores surrounding
        /// spaces.
        /// </summary>
        static string Last() { return Ui.Messages.Count == 0 ? null : Ui.Messages.Last().Trim(); }

        /// <summary>Rows of the local database for the logged-in user, columns joined with '|'.</summary>
        static string[] Local(string sql)
        {
            // The logged-in user's id is bound to the single ? placeholder in the SQL.
            return Rows(Path.Combine(Ui.StartupPath, "ydapp.mdb"), sql, Program.UserID);
        }

        static string[] Rows(string file, string sql, params object[] args)
        {
            using (var con = new SqliteConnection("Data Source=" + file))
            {
                con.Open();
                var cmd = new SqliteCommand(sql, con);
                // Each argument binds, in order, to the next unnamed ? placeholder.
                foreach (object a in args) cmd.Parameters.Add(new SqliteParameter { Value = a });
                var t = new DataTable();
                new SqliteDataAdapter(cmd).Fill(t);
                // Each row's values are joined with '|'. For example, 1, C#软件工程师 and 深圳云数科技有限公司
                // become "1|C#软件工程师|深圳云数科技有限公司".
                return t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
            }
        }

        /// <summary>Types the file name into Mono's save dialog and presses its save button.</summary>
        static void SaveAs(Form dialog, string file)
        {
            // The first editable (DropDown) combo box is taken as the file-name field, and the
            // button is matched by its English or Chinese caption.
            Ui.AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            Ui.AllControls(dialog).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("保存")).PerformClick();
        }

        /// <summary>Makes a new account on the stand-in server and logs it in; returns its name and password.</summary>
        static string[] LogIn(MainForm f)
        {
            string pwd = "attpwd", name = Ui.NewAccount(pwd);
            Ui.LogIn(f, name, pwd);
            // intFlag must be 1 once this login has been taken, so a failed login stops the test
            // here.
            Assert.Equal(1, MainForm.intFlag);
            return new[] { name, pwd };
        }
    }
}
