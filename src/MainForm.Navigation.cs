/*
 * Runs the main window's page switching. Big buttons pick which group of left-side buttons is
 * visible, and small buttons pick the page placed in pnlUC. Both kinds of button redraw themselves
 * by cutting one segment out of an image strip. intSmallBtn remembers the selected small button,
 * so hover and leave events do not repaint it. The civil-service page and the job-history page
 * first send a comparison request built from local record IDs (via LocalVersions) while their
 * Program flag is unset. Timers handle the first page display and upgrade check, a one-shot
 * request and a repeating heartbeat.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;
using VELNOLIA.UserControls.ManageUC.ResumeUC;

namespace VELNOLIA
{
    /// <summary>
    /// 主界面：导航按钮、窗口按钮、定时器与登录后的数据对比
    /// </summary>
    public partial class MainForm
    {
        #region 【导航】

        /// <summary>
        /// 把页面放入 pnlUC 并记为当前页面
        /// </summary>
        private void ShowUC(UserControl uc)
        {
            // Earlier pages are removed before the new one is added, so pnlUC holds only the
            // current page.
            this.pnlUC.Controls.Clear();
            currentUC = uc;
            this.pnlUC.Controls.Add(currentUC);//添加到面板中
            currentUC.Dock = DockStyle.Fill;//设置填充整个面板
        }

        /// <summary>
        /// 底部大按钮：1 用人单位，2 人才，3 公务员；显示该组的左侧按钮
        /// </summary>
        private void SelectBigBtn(int n)
        {
            // n is 1 for the employer group, 2 for talent and 3 for civil service. Group i is
            // visible only when i equals n-1, so any other n hides all three groups.
            intBigBtn = n;
            PictureBox[][] groups = {
                new PictureBox[] { picSearch, picSearchSet, picHotWeb },
                new PictureBox[] { picResume, picCollection, picJob },
                new PictureBox[] { picCil, picIns, picOffice, picEdu, picOthers } };
            for (int i = 0; i < groups.Length; i++)
                foreach (PictureBox pic in groups[i]) pic.Visible = (i == n - 1);
            // files[i] is the strip for bigs[i]. The selected big button is drawn with its strip
            // shifted left by 224 pixels and the others from x 0, each in a 108x37 box.
            string[] files = { "bottom_publicize.png", "bottom_manage.png", "bottom_comm.png" };
            PictureBox[] bigs = { picPosition, picManage, picCivil };
            for (int i = 0; i < bigs.Length; i++)
                SetBtnImage(bigs[i], files[i], i == n - 1 ? -224 : 0, 325, 108, 37);
        }

        /// <summary>
        /// 左侧小按钮：按下的显示按下状态，其余显示常态
        /// </summary>
        private void SelectSmallBtn(int n)
        {
            // Every small button is redrawn. The one at 1-based position n gets x -192, its third
            // 96-pixel segment, and all others get x 0. An n outside 1..11 leaves every button in
            // its normal look.
            intSmallBtn = n;
            for (int i = 0; i < smallBtnFiles.Length; i++)
                SetBtnImage(SmallBtns()[i], smallBtnFiles[i], i == n - 1 ? -192 : 0, 282, 96, 19);
        }

        /// <summary>
        /// Entry i is the strip for SmallBtns()[i]. SelectSmallBtn walks this array's length while
        /// indexing SmallBtns(), so both arrays must keep the same order and count.
        /// </summary>
        private static readonly string[] smallBtnFiles = { "left_cil1.png", "left_collection1.png", "left_cil1.png", "left_resum1.png", "left_edu1.png", "left_civil1.png", "left_cil2.png", "left_ins1.png", "left_office1.png", "left_edu1.png", "left_collection1.png" };

        /// <summary>
        /// Fixed order of the 11 small buttons: 1-3 employer group, 4-6 talent group, 7-11
        /// civil-service group, matching the numbers passed to SelectSmallBtn and SmallBtnState.
        /// </summary>
        private PictureBox[] SmallBtns()
        {
            return new PictureBox[] { picSearch, picSearchSet, picHotWeb, picResume, picCollection, picJob, picCil, picIns, picOffice, picEdu, picOthers };
        }

        /// <summary>
        /// 从图片条中截取按钮图片
        /// </summary>
        private void SetBtnImage(PictureBox pic, string file, int x, int stripWidth, int width, int height)
        {
            // The strip is loaded from the images folder under the startup folder on every call,
            // so a missing file throws here.
            Image image = Image.FromFile(System.Windows.Forms.Application.StartupPath + "/images/" + file);
            Bitmap bitmap = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            // Drawing the whole strip at a negative x into a width-wide bitmap leaves one segment
            // visible. With x -96 and width 96, strip pixels 96..191 land at 0..95.
            g.DrawImage(image, new Rectangle(x, 0, stripWidth, height));
            pic.SizeMode = PictureBoxSizeMode.Normal;
            pic.Image = bitmap;
        }

        /// <summary>
        /// 左侧小按钮的悬停、离开、按下：n 为按钮序号，state 0 常态，1 悬停，2 按下
        /// </summary>
        private void SmallBtnState(int n, int state)
        {
            // The segment is chosen by x = -96*state, giving 0, -96 or -192. Hover and leave are
            // ignored for the currently selected button so it keeps its pressed look, while a
            // press always redraws.
            if (state == 2 || intSmallBtn != n)
                SetBtnImage(SmallBtns()[n - 1], smallBtnFiles[n - 1], -96 * state, 282, 96, 19);
        }

        //用人单位（首页）
        public void picPosition_Click(object sender, EventArgs e)
        {
            SelectBigBtn(1);
            // Opens the group's first page as if its first small button were clicked.
            picSearch_Click(sender, e);
        }

        //人才
        public void picManage_Click(object sender, EventArgs e)
        {
            SelectBigBtn(2);
            picResume_Click(sender, e);
        }

        //公务员：第一次先对比考试数据，对比完成后显示
        public void picCivil_Click(object sender, EventArgs e)
        {
            SelectBigBtn(3);
            // Position 7, the first civil-service button, is highlighted even before the data is
            // ready.
            SelectSmallBtn(7);
            if (!Program.bolFlagCivil)
            {
                this.pnlUC.Controls.Clear();
                // Removing each handler before adding it keeps a single subscription no matter how
                // often this branch runs, so the completion code does not run several times.
                client.CityCivilContrastCompleted -= new CityCivilContrastCompletedEventHandler(client_CityCivilContrastCompleted);
                client.CityCivilContrastCompleted += new CityCivilContrastCompletedEventHandler(client_CityCivilContrastCompleted);
                client.ProvinceCivilContrastCompleted -= new ProvinceCivilContrastCompletedEventHandler(client_ProvinceCivilContrastCompleted);
                client.ProvinceCivilContrastCompleted += new ProvinceCivilContrastCompletedEventHandler(client_ProvinceCivilContrastCompleted);
                // Both requests carry the SerialNumber values already in the local province and
                // city tables. No page is put into pnlUC in this branch, so the panel stays empty.
                client.ProvinceCivilContrastAsync(LocalVersions("select SerialNumber from Province_Civil_Servant"), Program.UserName, Program.UserPwd, new object());
                client.CityCivilContrastAsync(LocalVersions("select SerialNumber from City_Civil_Servant"), Program.UserName, Program.UserPwd, new object());
                return;
            }
            // Once Program.bolFlagCivil is set, the city list (type 1) is shown directly, matching
            // small button 7.
            ShowUC(new Recruitment(1));
        }

        public void picSearch_Click(object sender, EventArgs e)
        {
            SelectSmallBtn(1);
            ShowUC(new PositionSearchUC());
        }

        public void picSearchSet_Click(object sender, EventArgs e)
        {
            SelectSmallBtn(2);
            ShowUC(new SearchSetUC());
        }

        public void picHotWeb_Click(object sender, EventArgs e)
        {
            SelectSmallBtn(3);
            ShowUC(new HotwebsitesUC());
        }

        public void picResume_Click(object sender, EventArgs e)
        {
            SelectSmallBtn(4);
            ShowUC(new MyResumeUC());
        }

        public void picCollection_Click(object sender, EventArgs e)
        {
            SelectSmallBtn(5);
            ShowUC(new MyFavoritesUC());
        }

        //求职记录：第一次先对比我的职位数据，对比完成后显示
        public void picJob_Click(object sender, EventArgs e)
        {
            SelectSmallBtn(6);
            if (!Program.bolFlagMyPosition)
            {
                this.pnlUC.Controls.Clear();
                // Sends the POSITION_NO values stored for the current user, whose ID LocalVersions
                // binds to the ?. The panel is left empty until Program.bolFlagMyPosition is set.
                client.JobHistoryContrastAsync(LocalVersions("select POSITION_NO from My_Position where USERID=?"), Program.UserID, Program.UserName, Program.UserPwd, new object());
                return;
            }
            ShowUC(new MyInterviewandJobHistoryUC());
        }

        public void picCil_Click(object sender, EventArgs e) { ShowCivil(7, 1); }
        public void picIns_Click(object sender, EventArgs e) { ShowCivil(8, 2); }
        public void picOffice_Click(object sender, EventArgs e) { ShowCivil(9, 3); }
        public void picEdu_Click(object sender, EventArgs e) { ShowCivil(10, 4); }
        public void picOthers_Click(object sender, EventArgs e) { ShowCivil(11, 5); }

        /// <summary>
        /// n is the small button's position (7-11) and intType the Recruitment category (1-5); each
        /// civil-service button passes its position minus 6.
        /// </summary>
        private void ShowCivil(int n, int intType)
        {
            SelectSmallBtn(n);
            ShowUC(new Recruitment(intType));
        }

        /// <summary>
        /// Each small button forwards its events with its position in SmallBtns(): leave is state
        /// 0, hover state 1 and press state 2.
        /// </summary>
        private void picResume_MouseHover(object sender, EventArgs e) { SmallBtnState(4, 1); }
        private void picResume_MouseLeave(object sender, EventArgs e) { SmallBtnState(4, 0); }
        private void picResume_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(4, 2); }
        private void picHotWeb_MouseHover(object sender, EventArgs e) { SmallBtnState(3, 1); }
        private void picHotWeb_MouseLeave(object sender, EventArgs e) { SmallBtnState(3, 0); }
        private void picHotWeb_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(3, 2); }
        private void picSearchSet_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(2, 2); }
        private void picCollection_MouseHover(object sender, EventArgs e) { SmallBtnState(5, 1); }
        private void picCollection_MouseLeave(object sender, EventArgs e) { SmallBtnState(5, 0); }
        private void picCollection_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(5, 2); }
        private void picJob_MouseHover(object sender, EventArgs e) { SmallBtnState(6, 1); }
        private void picJob_MouseLeave(object sender, EventArgs e) { SmallBtnState(6, 0); }
        private void picJob_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(6, 2); }
        private void picCil_MouseHover(object sender, EventArgs e) { SmallBtnState(7, 1); }
        private void picCil_MouseLeave(object sender, EventArgs e) { SmallBtnState(7, 0); }
        private void picCil_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(7, 2); }
        private void picIns_MouseHover(object sender, EventArgs e) { SmallBtnState(8, 1); }
        private void picIns_MouseLeave(object sender, EventArgs e) { SmallBtnState(8, 0); }
        private void picIns_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(8, 2); }
        private void picOffice_MouseHover(object sender, EventArgs e) { SmallBtnState(9, 1); }
        private void picOffice_MouseLeave(object sender, EventArgs e) { SmallBtnState(9, 0); }
        private void picOffice_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(9, 2); }
        private void picEdu_MouseHover(object sender, EventArgs e) { SmallBtnState(10, 1); }
        private void picEdu_MouseLeave(object sender, EventArgs e) { SmallBtnState(10, 0); }
        private void picEdu_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(10, 2); }
        private void picOthers_MouseHover(object sender, EventArgs e) { SmallBtnState(11, 1); }
        private void picOthers_MouseLeave(object sender, EventArgs e) { SmallBtnState(11, 0); }
        private void picOthers_MouseDown(object sender, MouseEventArgs e) { SmallBtnState(11, 2); }

        #endregion

        #region 【窗口按钮】

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picMinbox_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The close and minimise strips are 81 pixels wide with three 27-pixel segments: x 0
        /// normal, -27 hover, -54 pressed.
        /// </summary>
        private void picClose_MouseHover(object sender, EventArgs e) { SetBtnImage(picClose, "top_close.png", -27, 81, 27, 20); }
        private void picClose_MouseLeave(object sender, EventArgs e) { SetBtnImage(picClose, "top_close.png", 0, 81, 27, 20); }
        private void picClose_MouseDown(object sender, MouseEventArgs e) { SetBtnImage(picClose, "top_close.png", -54, 81, 27, 20); }
        private void picMinbox_MouseHover(object sender, EventArgs e) { SetBtnImage(picMinbox, "top_minbox.png", -27, 81, 27, 19); }
        private void picMinbox_MouseLeave(object sender, EventArgs e) { SetBtnImage(picMinbox, "top_minbox.png", 0, 81, 27, 19); }
        private void picMinbox_MouseDown(object sender, MouseEventArgs e) { SetBtnImage(picMinbox, "top_minbox.png", -54, 81, 27, 19); }

        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            // The grab point inside picHead is stored negated so it can be added to the cursor
            // later.
            this.startPoint = new Point(-e.X, -e.Y);
        }

        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                Point mousePosition = Control.MousePosition;
                // The location is the cursor's screen position minus the grab point. Grabbed at
                // (30, 10) with the cursor at (500, 300), the form moves to (470, 290).
                mousePosition.Offset(this.startPoint);
                base.Location = mousePosition;
            }
        }

        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }

        #endregion

        #region 【定时器】

        //启动：显示首页，检查升级
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this tick run once, so the home page opens and the
            // upgrade handlers are attached only once.
            timer1.Enabled = false;
            picPosition_Click(sender, e);
            // The handlers are attached before CheckUpgradeAsync is called, so its completion is
            // not missed.
            client.CheckUpgradeCompleted += new CheckUpgradeCompletedEventHandler(client_CheckUpgradeCompleted);
            client.AutoUpgradeCompleted += new AutoUpgradeCompletedEventHandler(client_AutoUpgradeCompleted);
            client.CheckUpgradeAsync(Program.strVersion, Program.UserPwd, new object());
        }

        //已是最新版本：获取企业悬赏招聘信息
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Also one-shot: one request per enabling of timer2.
            timer2.Enabled = false;
            client.GetTopThreeAsync(Program.UserID, Program.UserName, Program.UserPwd, new object());
        }

        //心跳
        private void tmrSendMessage_Tick(object sender, EventArgs e)
        {
            client.HeartbeatAsync(Program.UserName, Program.UserPwd, new object());
        }

        #endregion

        #region 【登录后数据对比】

        /// <summary>
        /// 本地表中已有记录的编号（第一列），条件中的 ? 为当前用户
        /// </summary>
        private string[] LocalVersions(string strSql)
        {
            List<string> lst = new List<string>();
            OleDbConnection con = new GetConnection().OledCon();
            try
            {
                con.Open();
                OleDbCommand cmd = new OleDbCommand(strSql, con);
                // OleDb binds parameters by position, so the ? is filled with Program.UserID; the
                // queries in this file have at most one.
                if (strSql.Contains("?")) cmd.Parameters.AddWithValue("?", Program.UserID);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read()) lst.Add(dr[0].ToString());
                dr.Close();
            }
            catch (Exception) { }
            finally { con.Close(); }
            // Any exception during open or read is swallowed, and the IDs read before it are
            // returned, or an empty array if none were.
            return lst.ToArray();
        }

        //简历对比
        private void Contrast2()
        {
            // Five lists go in one request. Only the UserInfo query is limited to the current
            // user; the other four send every ID in their tables.
            client.ResumeContrastAsync(LocalVersions("select ID from UserInfo where UserID=?"), LocalVersions("select ID from EduInfo"),
                LocalVersions("select ID from ResumeInfo"), LocalVersions("select ID from CompareInfo"), LocalVersions("select ID from WorkInfo"),
                Program.UserID, Program.UserName, Program.UserPwd, new object());
        }

        //搜索设置对比
        private void ContrastSearchSet()
        {
            // Remove-then-add keeps one handler on the event across repeated calls.
            client.UserSeachContrastCompleted -= new UserSeachContrastCompletedEventHandler(client_UserSeachContrastCompleted);
            client.UserSeachContrastCompleted += new UserSeachContrastCompletedEventHandler(client_UserSeachContrastCompleted);
            client.UserSeachContrastAsync(LocalVersions("select Index1 from UserSearch where UserID=?"), Program.UserID, Program.UserName, Program.UserPwd, new object());
        }

        //职位收藏对比
        private void ContrastMyCollection()
        {
            client.JobFavoritesContrastCompleted -= new JobFavoritesContrastCompletedEventHandler(client_JobFavoritesContrastCompleted);
            client.JobFavoritesContrastCompleted += new JobFavoritesContrastCompletedEventHandler(client_JobFavoritesContrastCompleted);
            client.JobFavoritesContrastAsync(LocalVersions("select POSITION_NO from My_Favorites where USERID=?"), "", Program.UserID, Program.UserName, Program.UserPwd, new object());
        }

        #endregion
    }
}
