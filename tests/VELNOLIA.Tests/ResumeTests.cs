/*
 * Runs the resume page end to end through its real handlers. Each test logs a fresh account into
 * the main window and opens the page. It sets up answers for the NewResume dialog and the file
 * dialog through Ui.OnDialog, then clicks the link or button that opens them. Results are checked
 * in three places: the last message shown, the server through JobService.GetTopThree, and the
 * local tables read with Local.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VELNOLIA.Forms.Manage.Resume;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.ManageUC.ResumeUC;
using Xunit;

namespace VELNOLIA.Tests
{
    public class ResumeTests
    {
        /// <summary>Runs body in the program's main window on the "人才" page of a fresh account logged in
        /// through the Login dialog.</summary>
        static void OnResumePage(Action<MyResumeUC> body)
        {
            Ui.Run(() => Ui.InMainWindow(f =>
            {
                // Ticks modulo 10^9 leaves at most nine digits after "rs", so each run gets a new
                // account name unless two runs share those digits; a is one encrypted answer
                // reused for all three questions.
                string name = "rs" + DateTime.Now.Ticks % 1000000000, a = new Cry().EnCrypto("a", "Q");
                // The array holds the name, the password passed through EnCrypto with "UserInfo",
                // an e-mail built from the name, then q1, q2 and q3, each followed by the answer
                // a.
                new JobService().CreateUser(new[] { name, new Cry().EnCrypto("pass123", "UserInfo"), name + "@example.com", "q1", a, "q2", a, "q3", a });
                Ui.LogIn(f, name, "pass123");
                f.picManage_Click(f, EventArgs.Empty);
                // The cast throws unless picManage_Click left a MyResumeUC in MainForm.currentUC,
                // so a wrong page fails here before body runs.
                body((MyResumeUC)MainForm.currentUC);
            }));
        }

        /// <summary>Answers the NewResume dialog with fill and then clicks its handlers in order (after the
        /// answer returns), and the file dialog with file.</summary>
        static void OnNewResume(Action<NewResume> fill, string file, params string[] clicks)
        {
            // Assigning replaces any earlier handler, so a call only answers dialogs opened after
            // it; message boxes get false and are not answered here.
            Ui.OnDialog = f =>
            {
                if (f is MessageBoxExs) return false;
                if (f is NewResume)
                {
                    fill((NewResume)f);
                    // BeginInvoke queues the clicks on the dialog's thread instead of running them
                    // now. A click such as btnUpLoad_Click can then open the file dialog, which
                    // this same handler answers.
                    f.BeginInvoke((Action)(() => { foreach (string click in clicks) Ui.Call(f, click, f, EventArgs.Empty); }));
                    return true;
                }
                // Any other form is taken for the file dialog. Its file-name box is the first
                // control whose type is exactly ComboBox (subclasses are skipped) and that is not
                // a drop-down list; First throws if there is none, and the accept button then
                // confirms the path.
                Ui.AllControls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                ((IButtonControl)f.AcceptButton).PerformClick();
                return true;
            };
        }

        /// <summary>The required fields, one education and one work entry.</summary>
        static void FillResume(NewResume r)
        {
            r.txt_resumename.Text = "应届生简历";
            r.txt_name.Text = "张三";
            r.txt_cardnumber.Text = "110101199001011234";
            r.txt_email.Text = "zhangsan@example.com";
            r.txt_mobile.Text = "13800000000";
            // Single below throws unless each Add click leaves exactly one entry in its panel, so
            // the dialog must start with no entries.
            Ui.Call(r, "btnAddEdu_Click", r, EventArgs.Empty);
            Ui.Call(r, "btnAddWork_Click", r, EventArgs.Empty);
            r.panel_edu.Controls.OfType<EducationUC>().Single().textBox1.Text = "北京大学";
            r.panel_work.Controls.OfType<WorkexperienceUC>().Single().textBox1.Text = "深圳云数科技有限公司";
        }

        /// <summary>Sets the work entry's begin and end years where given; returns the years it shows.</summary>
        static string[] WorkYears(NewResume r, string begin, string end)
        {
            WorkexperienceUC work = r.panel_work.Controls.OfType<WorkexperienceUC>().Single();
            // end is used only when begin is given; with a null begin the entry is left as the
            // dialog loaded it and only read.
            if (begin != null) { work.comboBox1.Text = begin; work.comboBox4.Text = end; }
            return new[] { work.comboBox1.Text, work.comboBox4.Text };
        }

        static DataTable Local(string table)
        {
            // The argument is pasted after "from", so callers can append clauses such as "order by
            // ID".
            return new DataBaseConnection().GetDataTable("select * from " + table);
        }

        [Fact]
        public void Creating_a_resume_stores_it_on_the_server_and_locally_with_its_photo_education_and_work()
        {
            OnResumePage(page =>
            {
                string photo = Path.Combine(Path.GetTempPath(), "resume_photo.png");
                using (var bmp = new System.Drawing.Bitmap(90, 110)) bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
                // -1 is never an item count, so the assertion on regions also fails if fill never
                // ran.
                int regions = -1;
                // The dialog's clicks upload the photo, with the file dialog answered with its
                // path, and then run kryptonButton9_Click, whose result the assertions check.
                OnNewResume(r =>
                {
                    FillResume(r);
                    Ui.Call(r, "btnAdd_Click", r, EventArgs.Empty);
                    // SetItemChecked throws unless btnAdd_Click left an item 0; after checking it,
                    // clearing it and pumping, the list is expected to hold no items.
                    r.checkedListBox1.SetItemChecked(0, true);
                    r.checkedListBox1.SetItemChecked(0, false);
                    Ui.Pump(50);
                    regions = r.checkedListBox1.Items.Count;
                }, photo, "btnUpLoad_Click", "kryptonButton9_Click");
                page.linkLabel1_LinkClicked(page, null);

                Assert.Equal(0, regions);
                Assert.Contains("保存简历成功", Ui.Messages.Last());
                Assert.Equal("应届生简历", new JobService().GetTopThree(Program.UserID, Program.UserName, Program.UserPwd));
                DataRow um = Local("Resume_UserMessage").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "张三", "13800000000", "应届生简历" }, new[] { um["Name"], um["MobileCode"], um["Temp1"] });
                // The stored photo name ends in .png, but no copy named resume_photo.png is left
                // in userphoto.
                Assert.EndsWith(".png", um["Temp2"].ToString());
                Assert.False(File.Exists(Path.Combine(Ui.StartupPath, "userphoto", "resume_photo.png")));
                Assert.Equal("北京大学", Local("Resume_Education").Rows.Cast<DataRow>().Single()["SchoolName"]);
                Assert.Equal("深圳云数科技有限公司", Local("Resume_Work").Rows.Cast<DataRow>().Single()["CompanyName"]);
                Assert.Equal("应届生简历", Ui.Find<ListView>(page, "lvResume").Items.Cast<ListViewItem>().Single().Text);
            });
        }

        [Fact]
        public void A_resume_without_the_name_or_with_a_name_already_used_is_refused_with_its_message()
        {
            OnResumePage(page =>
            {
                // Saving without a name is refused, and picColsebtn_Click then closes the dialog;
                // neither the server ("NoResume") nor the local table gets a resume.
                OnNewResume(r => { FillResume(r); r.txt_name.Text = ""; }, null, "kryptonButton9_Click", "picColsebtn_Click");
                page.linkLabel1_LinkClicked(page, null);

                Assert.Contains(AppAlert.Text_FAIL_LIST[9], Ui.Messages.Last());
                Assert.Equal("NoResume", new JobService().GetTopThree(Program.UserID, Program.UserName, Program.UserPwd));
                Assert.Equal(0, Local("Resume_UserMessage").Rows.Count);

                OnNewResume(FillResume, null, "kryptonButton9_Click");
                page.linkLabel1_LinkClicked(page, null);
                // This save reuses the first resume's name and is refused with
                // Text_DELETE_LIST[14], so the table keeps one row; only this refused save needs
                // the close click.
                OnNewResume(FillResume, null, "kryptonButton9_Click", "picColsebtn_Click");
                page.linkLabel1_LinkClicked(page, null);
                Ui.Pump(500);
                Assert.Contains(AppAlert.Text_DELETE_LIST[14], Ui.Messages.Last());
                Assert.Equal(1, Local("Resume_UserMessage").Rows.Count);
            });
        }

        [Fact]
        public void Editing_a_resume_applies_the_changed_phone_and_an_unchanged_one_says_so()
        {
            OnResumePage(page =>
            {
                OnNewResume(r => { FillResume(r); WorkYears(r, "2019", "2021"); }, null, "kryptonButton9_Click");
                page.linkLabel1_LinkClicked(page, null);
                Ui.Find<ListView>(page, "lvResume").Items[0].Selected = true;

                string[] years = null;
                // A null begin only reads the years the edit dialog loaded, so 2019 and 2021 show
                // the work entry came back. Saving with no change gives the not-modified message.
                OnNewResume(r => years = WorkYears(r, null, null), null, "kryptonButton9_Click");
                Ui.Call(page, "btnEdit_Click", page, EventArgs.Empty);
                Assert.Equal(new[] { "2019", "2021" }, years);
                Assert.Contains("您并没有修改任何信息！", Ui.Messages.Last());

                // Only the phone changes. The single education row checked afterwards shows the
                // save did not duplicate it.
                OnNewResume(r => r.txt_mobile.Text = "13900000000", null, "kryptonButton9_Click");
                Ui.Call(page, "btnEdit_Click", page, EventArgs.Empty);
                Assert.Contains("简历更改成功！", Ui.Messages.Last());
                DataRow um = Local("Resume_UserMessage").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "张三", "13900000000", "应届生简历" }, new[] { um["Name"], um["MobileCode"], um["Temp1"] });
                Assert.Equal("北京大学", Local("Resume_Education").Rows.Cast<DataRow>().Single()["SchoolName"]);
            });
        }

        [Fact]
        public void Editing_one_or_both_of_two_education_entries_replaces_just_those_rows()
        {
            OnResumePage(page =>
            {
                // Controls[1] is the entry from the second Add click, so this relies on panel_edu
                // keeping entries in the order they were added.
                OnNewResume(r => { FillResume(r); Ui.Call(r, "btnAddEdu_Click", r, EventArgs.Empty); ((EducationUC)r.panel_edu.Controls[1]).textBox1.Text = "清华大学"; }, null, "kryptonButton9_Click");
                page.linkLabel1_LinkClicked(page, null);
                Ui.Find<ListView>(page, "lvResume").Items[0].Selected = true;

                OnNewResume(r => ((EducationUC)r.panel_edu.Controls[1]).textBox1.Text = "复旦大学", null, "kryptonButton9_Click");
                Ui.Call(page, "btnEdit_Click", page, EventArgs.Empty);

                Assert.Contains("简历更改成功！", Ui.Messages.Last());
                // Ordered by ID, only the second entry's school has changed and the first row is
                // unchanged.
                Assert.Equal(new object[] { "北京大学", "复旦大学" }, Local("Resume_Education order by ID").Rows.Cast<DataRow>().Select(row => row["SchoolName"]));

                // Both entries changed in one save: the reply names two ids, and both rows are replaced.
                Ui.Find<ListView>(page, "lvResume").Items[0].Selected = true;
                OnNewResume(r => { ((EducationUC)r.panel_edu.Controls[0]).textBox1.Text = "南京大学"; ((EducationUC)r.panel_edu.Controls[1]).textBox1.Text = "浙江大学"; }, null, "kryptonButton9_Click");
                Ui.Call(page, "btnEdit_Click", page, EventArgs.Empty);
                Assert.Equal(new object[] { "南京大学", "浙江大学" }, Local("Resume_Education order by ID").Rows.Cast<DataRow>().Select(row => row["SchoolName"]));
            });
        }

        [Fact]
        public void A_photo_over_200K_is_refused()
        {
            OnResumePage(page =>
            {
                string big = Path.Combine(Path.GetTempPath(), "big_photo.jpg");
                // 204801 bytes is 200 × 1024 + 1, one byte over 200K.
                File.WriteAllBytes(big, new byte[204801]);
                NewResume dialog = null;
                // dialog is kept so its picture box can be checked after it closes;
                // picColsebtn_Click closes it after the refused upload.
                OnNewResume(r => dialog = r, big, "btnUpLoad_Click", "picColsebtn_Click");
                page.linkLabel1_LinkClicked(page, null);

                Assert.Contains("请上传大小为200K以内的求职照片！", Ui.Messages.Last());
                Assert.True(string.IsNullOrEmpty(dialog.pictureBox1.ImageLocation));
                Assert.False(File.Exists(Path.Combine(Ui.StartupPath, "userphoto", "big_photo.jpg")));
            });
        }

        [Fact]
        public void Previewing_a_resume_writes_its_page_with_the_name_and_school()
        {
            OnResumePage(page =>
            {
                OnNewResume(FillResume, null, "kryptonButton9_Click");
                page.linkLabel1_LinkClicked(page, null);
                string html = Path.Combine(Ui.StartupPath, "Resume", "DownResume", "应届生简历.htm");
                // Deleting first makes the read below see a file written by this preview;
                // File.Delete does nothing when the file is missing.
                File.Delete(html);

                Ui.Find<ListView>(page, "lvResume").Items[0].Selected = true;
                Ui.Call(page, "btnScan_Click", page, EventArgs.Empty);
                // Single throws unless exactly one Scan form is open.
                Scan scan = Application.OpenForms.OfType<Scan>().Single();
                // The assertions wait until the Scan form's timer1 is disabled, and only then
                // check the message, its loadUC1 and the written page.
                Ui.Until(() => !Ui.Get<Timer>(scan, "timer1").Enabled);

                Assert.Contains("保存简历成功", Ui.Messages.Last());
                Assert.False(Ui.Get<Control>(scan, "loadUC1").Visible);
                string text = File.ReadAllText(html);
                Assert.Contains("张三", text);
                Assert.Contains("北京大学", text);
            });
        }
    }
}
