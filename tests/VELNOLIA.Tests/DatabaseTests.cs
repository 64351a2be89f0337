/*
 * Checks the local database helper, the province-to-city lists of the position search control, and
 * the sync that a login runs. Each test runs against the database that Ui.Run restores from its
 * pristine copy. Each body runs inside Ui.Run on its STA thread. The sync test seeds stale rows,
 * logs in through the main window and pumps messages until the three sync flags are set. It then
 * reads the tables back.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void DataBaseConnection_adds_selects_and_deletes_a_row()
        {
            Ui.Run(() =>
            {
                DataBaseConnection db = new DataBaseConnection();
                // Index1 41 is the key that the next two statements select and delete by.
                // AddnewData reports success as a bool.
                Assert.True(db.AddnewData("insert into UserSearch(Index1,UserID,SearchCondition,CreateDate,IndexAll) values(41,'7','a:b:','2024-01-01','我的搜索')"));
                DataTable dt = db.GetDataTable("select IndexAll from UserSearch where Index1=41");
                // Single fails if the insert produced no row or more than one, and the comparison
                // also checks that the Chinese text round-trips unchanged.
                Assert.Equal("我的搜索", dt.Rows.Cast<DataRow>().Single()[0]);
                Assert.True(db.deleteData("delete from UserSearch where Index1=41"));
                // Relies on Ui.Run having copied the pristine database back, so the table holds no
                // rows except this test's before the delete.
                Assert.Empty(db.GetDataTable("select * from UserSearch").Rows);
            });
        }

        [Fact]
        public void Search_screen_lists_the_cities_of_the_chosen_province()
        {
            Ui.Run(() =>
            {
                Form host = new Form();
                PositionSearchUC uc = new PositionSearchUC();
                host.Controls.Add(uc);
                host.Show();
                ComboBox province = Ui.Find<ComboBox>(uc, "cbox_province");
                // FindStringExact gives -1 when the province is missing, which clears the
                // selection and leaves the expected city list unmet.
                province.SelectedIndex = province.FindStringExact("广东");
                // The city box is bound to a List<string>; both the cast and the ordered
                // comparison depend on that.
                Assert.Equal(new[] { "广州", "深圳", "东莞" }, (List<string>)Ui.Find<ComboBox>(uc, "cbox_city").DataSource);
            });
        }

        [Fact]
        public void Login_syncs_land_the_servers_resume_and_delete_the_rows_the_server_lists()
        {
            Ui.Run(() =>
            {
                // Rows the server doesn't have: a résumé part, a saved search and a favourite of the
                // seeded account (id 1 in stubs/JobServer/seed.xml).
                DataBaseConnection db = new DataBaseConnection();
                db.AddnewData("insert into EduInfo(ID,ResumeID,SchoolName) values('99999','99998','旧学校')");
                db.AddnewData("insert into UserSearch(Index1,UserID,IndexAll) values(99997,'1','旧搜索')");
                db.AddnewData("insert into My_Favorites(POSITION_NO,USERID,POSITION_NAME) values('99996','1','旧收藏')");
                Ui.InMainWindow(f =>
                {
                    Ui.LogIn(f, "jobseeker01", "seekjob01");
                    // Ui.Run reset these three flags to false, so the wait ends when this login's
                    // résumé, search and favourites syncs have each finished.
                    Ui.Until(() => Program.bolFlagMyResume && Program.bolFlagMySearch && Program.bolFlagMyCollection);
                });
                DataTable user = db.GetDataTable("select PName, UserID from UserInfo");
                Assert.Equal(new object[] { "王小明", Program.UserID }, user.Rows.Cast<DataRow>().Single().ItemArray);
                Assert.Equal("软件开发求职简历", db.GetDataTable("select PName from ResumeInfo").Rows[0][0]);
                // The EduInfo row seeded with ID 99999 is gone, leaving only the school the server
                // sent.
                Assert.Equal(new object[] { "深圳大学" }, db.GetDataTable("select SchoolName from EduInfo").Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal("广州星河网络传媒有限公司", db.GetDataTable("select CompanyName from WorkInfo").Rows[0][0]);
                Assert.Empty(db.GetDataTable("select * from UserSearch where Index1=99997").Rows);
                Assert.Empty(db.GetDataTable("select * from My_Favorites where POSITION_NO='99996'").Rows);
                Assert.Empty(Ui.Messages);
            });
        }
    }
}
