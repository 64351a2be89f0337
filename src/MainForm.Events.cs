/*
 * Handles the main window's web-service completion callbacks and the look of its picture buttons.
 * A search-comparison reply arrives as XML. Each record in it replaces its local UserSearch row,
 * each index in its delete list removes a row, and a shared Program flag is then raised. The
 * upgrade check leads to an automatic-upgrade request, and the archive that request returns is
 * written to disk before an external program is started and the window closes. Each picture button
 * shows one frame cropped from a strip image, and the load, hover, leave and mouse-down handlers
 * swap frames, while intBigBtn and intSmallBtn stop hover changes for the matching button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Diagnostics;
using ZIPCS;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using VELNOLIA.ServiceJob;

namespace VELNOLIA
{
    /// <summary>
    /// 应用的主窗口
    /// </summary>
    public partial class MainForm : Form
    {
        #region 【辅助函数】

        //SQL文本值转义
        private static string SqlTextOrEmpty(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; for
            // example it's becomes it''s, and null becomes an empty string instead of throwing.
            return value == null ? "" : value.Replace("'", "''");
        }

        //SQL数值校验
        private static string SqlNumberOrNull(string value)
        {
            // Re-renders the parsed number instead of passing the raw text into SQL.
            long number;
            // long.TryParse with default styles accepts surrounding whitespace and a leading sign,
            // so " -5 " becomes "-5". Letters, empty input or a value beyond the long range give
            // the literal NULL, and under standard SQL null semantics an "= NULL" test matches no
            // row.
            return long.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        // <summary>
        // 获取搜索对比结果的处理函数
        // </summary>
        // <param name="sender"></param>
        // <param name="e"></param>
        private void client_UserSeachContrastCompleted(Object sender, UserSeachContrastCompletedEventArgs e)
        {
            //数据库操作
            DataBaseConnection m_Data = new DataBaseConnection();
            XmlDocument xmlDoc = new XmlDocument(); //新建一个xml文档
            // With no resolver, parsing the service reply does not fetch external entities or
            // DTDs.
            xmlDoc.XmlResolver = null;

            #region 1.4 获取SearchContrast操作结果

            string strContrastInfo = "";
            // Reading e.Result rethrows any error from the asynchronous call, so a failed or
            // cancelled request lands in the catch, shows a message and leaves the local table
            // unchanged.
            try
            {
                strContrastInfo = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("远程数据库连接异常！");
                return;
            }

            string strIndex = "";
            // The reply must be well-formed XML with a root Table element that contains NewDataSet
            // and Msg_Del children; if an element is missing, SelectSingleNode returns null and
            // the chained call throws.
            xmlDoc.LoadXml(strContrastInfo);
            // Children named Table are skipped; every other child is treated as one search record
            // carrying Index1, SearchCondition, CreateDate and IndexAll elements.
            foreach (XmlNode node in xmlDoc.SelectSingleNode("Table").SelectSingleNode("NewDataSet").ChildNodes)
            {
                if (node.Name != "Table")
                {
                    // Delete-then-insert replaces the local copy of the record. The insert runs
                    // only when deleteData returns true, and the row gets the current
                    // Program.UserID, not a user value from the reply.
                    if (m_Data.deleteData("delete from UserSearch where Index1 = " + SqlNumberOrNull(node.SelectSingleNode("Index1").InnerText)))
                    {
                        m_Data.AddnewData("insert into UserSearch(Index1,UserID,SearchCondition,CreateDate,IndexAll) values("
                            + SqlNumberOrNull(node.SelectSingleNode("Index1").InnerText) + ",'"
                            + SqlTextOrEmpty(Program.UserID) + "','"
                            + SqlTextOrEmpty(node.SelectSingleNode("SearchCondition").InnerText) + "','"
                            + SqlTextOrEmpty(node.SelectSingleNode("CreateDate").InnerText) + "','"
                            + SqlTextOrEmpty(node.SelectSingleNode("IndexAll").InnerText) + "')");
                    }
                }
            }

            #endregion

            #region 1.5 获取SearchDelContrast操作结果

            // Msg_Del holds the indexes to remove, either one value or a comma-separated list;
            // "3,8,15" leads to three deletes.
            strIndex = xmlDoc.SelectSingleNode("Table").SelectSingleNode("Msg_Del").InnerText;
            if (strIndex != "")
            {
                // Splitting a string with no comma would also give one element, so both branches
                // issue one delete per index. An empty piece, such as the middle of "3,,8",
                // becomes NULL and deletes nothing.
                if (strIndex.Contains(","))
                {
                    string[] strIndexs = strIndex.Split(',');
                    for (int k = 0; k < strIndexs.Length; k++)
                        m_Data.deleteData("delete from UserSearch where Index1 = " + SqlNumberOrNull(strIndexs[k]));
                }
                else
                    m_Data.deleteData("delete from UserSearch where Index1 = " + SqlNumberOrNull(strIndex));

            }

            // Set only after both the replace pass and the delete pass finish without throwing, so
            // any reader of this flag sees the local rows already updated.
            Program.bolFlagMySearch = true;

            #endregion

        }

        /// <summary>
        /// An error from the check call shows a message and stops. A false result requests the
        /// upgrade package for the current version and code, and its completion arrives through the
        /// AutoUpgradeCompleted event; a true result enables timer2 instead.
        /// </summary>
        private void client_CheckUpgradeCompleted(Object sender, CheckUpgradeCompletedEventArgs e)
        {
            bool bolUpgradeResult = false;
            try
            {
                bolUpgradeResult = e.CheckUpgradeResult;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("远程数据库连接异常！");
                return;
            }

            //有需要升级的文件
            if (!bolUpgradeResult)
            {
                client.AutoUpgradeAsync(Program.strVersion, Program.strCode);
            }
            else
            {
                timer2.Enabled = true;
            }
        }

        //升级完毕
        private void client_AutoUpgradeCompleted(Object sender, AutoUpgradeCompletedEventArgs e)
        {
            Byte[] bs = null;
            try
            {
                bs = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("远程数据库连接异常！");
                return;
            }
            //升级压缩文件为null，表示异常
            if (bs == null)
            {
                // A null package counts as a failed upgrade, so the user is told and the window is
                // closed.
                MessageBoxEx.Show("升级异常，软件自动退出！");
                this.Close();
                return;
            }
            else
            {
                //重存
                FileStream fsw = new FileStream(System.Windows.Forms.Application.StartupPath + @"\temp\alviViaClient.zip", FileMode.Create, FileAccess.ReadWrite);
                // The stream above uses FileMode.Create, so it overwrites any earlier archive at
                // StartupPath\temp\alviViaClient.zip; the temp folder must already exist or
                // opening the stream throws.
                fsw.Write(bs, 0, bs.Length);
                // Closing flushes and releases the archive before the next step starts a separate
                // process.
                fsw.Close();
                //开始升级
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + @"\BackUp\Microsoft.VC90.DebugCRT.exe");
                // The window closes right after the process starts, without waiting for it to
                // finish.
                this.Close();
            }
        }

        #endregion

        #region 【事件函数】

        /// <summary>
        /// 窗口第一次加载时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //封实现非矩形窗体
            BitmapRegion.CreateControlRegion((this as Control), null);

            #region 底部按钮

            //----------【底部按钮】

            //用人单位
            Image image1 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom_publicize.png");
            // The strip is 325 pixels wide and holds three frames of about 108. Drawing it at x =
            // -224 into a 108-wide bitmap shows columns 224 to 324, the third frame; this is the
            // same offset the MouseDown handler uses.
            Rectangle r1 = new Rectangle(-224, 0, 325, 37);
            Bitmap bitmap1 = new Bitmap(108, 37);
            Graphics g1 = Graphics.FromImage(bitmap1);
            // Clearing to transparent first keeps see-through any bitmap pixels the strip does not
            // cover, such as the last seven columns when the offset is -224.
            g1.Clear(Color.Transparent);
            g1.DrawImage(image1, r1);
            // Normal size mode draws the bitmap unscaled at the top-left, so the cropped frame
            // keeps its pixel size.
            picPosition.SizeMode = PictureBoxSizeMode.Normal;
            picPosition.Image = bitmap1;

            //人才(默认显示)
            Image image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom_manage2.png");
            // Offset 0 keeps columns 0 to 107, the first frame of the strip.
            Rectangle r2 = new Rectangle(0, 0, 325, 37);
            Bitmap bitmap2 = new Bitmap(108, 37);
            Graphics g2 = Graphics.FromImage(bitmap2);
            g2.Clear(Color.Transparent);
            g2.DrawImage(image2, r2);
            picManage.SizeMode = PictureBoxSizeMode.Normal;
            picManage.Image = bitmap2;

            //公务员(默认显示)
            Image image3 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom_comm2.png");
            Rectangle r3 = new Rectangle(0, 0, 325, 37);
            Bitmap bitmap3 = new Bitmap(108, 37);
            Graphics g3 = Graphics.FromImage(bitmap3);
            g3.Clear(Color.Transparent);
            g3.DrawImage(image3, r3);
            picCivil.SizeMode = PictureBoxSizeMode.Normal;
            picCivil.Image = bitmap3;

            //关闭
            Image image4 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/top_close.png");
            // The 81-pixel strip holds three 27-pixel frames; offset 0 keeps the first.
            Rectangle r4 = new Rectangle(0, 0, 81, 20);
            Bitmap bitmap4 = new Bitmap(27, 20);
            Graphics g4 = Graphics.FromImage(bitmap4);
            g4.Clear(Color.Transparent);
            g4.DrawImage(image4, r4);
            picClose.SizeMode = PictureBoxSizeMode.Normal;
            picClose.Image = bitmap4;

            //最小化
            Image image5 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/top_minbox.png");
            Rectangle r5 = new Rectangle(0, 0, 81, 19);
            Bitmap bitmap5 = new Bitmap(27, 19);
            Graphics g5 = Graphics.FromImage(bitmap5);
            g5.Clear(Color.Transparent);
            g5.DrawImage(image5, r5);
            picMinbox.SizeMode = PictureBoxSizeMode.Normal;
            picMinbox.Image = bitmap5;

            #endregion

            #region 左侧菜单项

            //----------【左侧菜单项】

            //搜索(默认显示)
            Image image11 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_cil1.png");
            // Left-menu strips are 282 wide and hold three frames of 94. x = -192 selects the
            // third frame, and because this bitmap is 96 wide, its last six columns stay
            // transparent.
            Rectangle r11 = new Rectangle(-192, 0, 282, 19);
            Bitmap bitmap11 = new Bitmap(96, 19);
            Graphics g11 = Graphics.FromImage(bitmap11);
            g11.Clear(Color.Transparent);
            g11.DrawImage(image11, r11);
            picSearch.SizeMode = PictureBoxSizeMode.Normal;
            picSearch.Image = bitmap11;

            //搜索设置
            Image image12 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_collection1.png");
            Rectangle r12 = new Rectangle(0, 0, 282, 19);
            Bitmap bitmap12 = new Bitmap(96, 19);
            Graphics g12 = Graphics.FromImage(bitmap12);
            g12.Clear(Color.Transparent);
            g12.DrawImage(image12, r12);
            picSearchSet.SizeMode = PictureBoxSizeMode.Normal;
            picSearchSet.Image = bitmap12;

            //热门网站(默认显示)
            Image image13 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_cil1.png");
            // The same strip as the search button, drawn at offset 0, so this button shows the
            // first frame.
            Rectangle r13 = new Rectangle(0, 0, 282, 19);
            Bitmap bitmap13 = new Bitmap(96, 19);
            Graphics g13 = Graphics.FromImage(bitmap13);
            g13.Clear(Color.Transparent);
            g13.DrawImage(image13, r13);
            picHotWeb.SizeMode = PictureBoxSizeMode.Normal;
            picHotWeb.Image = bitmap13;


            //我的简历
            Image image14 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_resum1.png");
            Rectangle r14 = new Rectangle(-192, 0, 282, 19);
            Bitmap bitmap14 = new Bitmap(96, 19);
            Graphics g14 = Graphics.FromImage(bitmap14);
            g14.Clear(Color.Transparent);
            g14.DrawImage(image14, r14);
            picResume.SizeMode = PictureBoxSizeMode.Normal;
            picResume.Image = bitmap14;


            //职位收藏
            Image image15 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_edu1.png");
            Rectangle r15 = new Rectangle(0, 0, 282, 19);
            Bitmap bitmap15 = new Bitmap(96, 19);
            Graphics g15 = Graphics.FromImage(bitmap15);
            g15.Clear(Color.Transparent);
            g15.DrawImage(image15, r15);
            picCollection.SizeMode = PictureBoxSizeMode.Normal;
            picCollection.Image = bitmap15;

            //我收藏的职位
            Image image16 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_civil1.png");
            Rectangle r16 = new Rectangle(0, 0, 282, 19);
            Bitmap bitmap16 = new Bitmap(96, 19);
            Graphics g16 = Graphics.FromImage(bitmap16);
            g16.Clear(Color.Transparent);
            g16.DrawImage(image16, r16);
            picJob.SizeMode = PictureBoxSizeMode.Normal;
            picJob.Image = bitmap16;

            //我浏览过的职位(默认显示)
            Image image17 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_cil2.png");
            // Another third-frame start, taken from the left_cil2 strip.
            Rectangle r17 = new Rectangle(-192, 0, 282, 19);
            Bitmap bitmap17 = new Bitmap(96, 19);
            Graphics g17 = Graphics.FromImage(bitmap17);
            g17.Clear(Color.Transparent);
            g17.DrawImage(image17, r17);
            picCil.SizeMode = PictureBoxSizeMode.Normal;
            picCil.Image = bitmap17;

            //搜索历史记录
            Image image18 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_ins1.png");
            Rectangle r18 = new Rectangle(0, 0, 282, 19);
            Bitmap bitmap18 = new Bitmap(96, 19);
            Graphics g18 = Graphics.FromImage(bitmap18);
            g18.Clear(Color.Transparent);
            g18.DrawImage(image18, r18);
            picIns.SizeMode = PictureBoxSizeMode.Normal;
            picIns.Image = bitmap18;

            //机关、事业单位
            Image image19 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_office1.png");
            Rectangle r19 = new Rectangle(0, 0, 282, 19);
            Bitmap bitmap19 = new Bitmap(96, 19);
            Graphics g19 = Graphics.FromImage(bitmap19);
            g19.Clear(Color.Transparent);
            g19.DrawImage(image19, r19);
            picOffice.SizeMode = PictureBoxSizeMode.Normal;
            picOffice.Image = bitmap19;

            //高校/教育系统
            Image image20 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_edu1.png");
            Rectangle r20 = new Rectangle(0, 0, 282, 19);
            Bitmap bitmap20 = new Bitmap(96, 19);
            Graphics g20 = Graphics.FromImage(bitmap20);
            g20.Clear(Color.Transparent);
            g20.DrawImage(image20, r20);
            picEdu.SizeMode = PictureBoxSizeMode.Normal;
            picEdu.Image = bitmap20;


            //其他事业单位
            Image image21 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_collection1.png");
            Rectangle r21 = new Rectangle(0, 0, 282, 19);
            Bitmap bitmap21 = new Bitmap(96, 19);
            Graphics g21 = Graphics.FromImage(bitmap21);
            g21.Clear(Color.Transparent);
            g21.DrawImage(image21, r21);
            picCollection.SizeMode = PictureBoxSizeMode.Normal;
            picOthers.Image = bitmap21;

            #endregion
        }

        //======================以下为用到的图片按钮的事件

        //【用人单位】朝上图片
        private void picPosition_MouseHover(object sender, EventArgs e)
        {
            // intBigBtn holds the number of the bottom button whose image hover and leave must not
            // change: 1 for this button, 2 for picManage, 3 for picCivil.
            if (intBigBtn != 1)
            {
                Image image1 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom1_publicize.png");
                // x = -112 crops columns 112 to 219, the middle frame of the hover strip.
                Rectangle r1 = new Rectangle(-112, 0, 325, 37);
                Bitmap bitmap1 = new Bitmap(108, 37);
                Graphics g1 = Graphics.FromImage(bitmap1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(image1, r1);
                picPosition.SizeMode = PictureBoxSizeMode.Normal;
                picPosition.Image = bitmap1;
            }
        }
        //【用人单位】离开图片
        private void picPosition_MouseLeave(object sender, EventArgs e)
        {
            if (intBigBtn != 1)
            {
                Image image1 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom_publicize.png");
                // Leaving restores frame zero of the plain strip, as long as this button is not
                // the one intBigBtn names.
                Rectangle r1 = new Rectangle(0, 0, 325, 37);
                Bitmap bitmap1 = new Bitmap(108, 37);
                Graphics g1 = Graphics.FromImage(bitmap1);
                g1.Clear(Color.Transparent);
                g1.DrawImage(image1, r1);
                picPosition.SizeMode = PictureBoxSizeMode.Normal;
                picPosition.Image = bitmap1;
            }
        }

        //【用人单位】点击图片
        private void picPosition_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-down applies the third frame of the pressed strip whatever intBigBtn holds,
            // and this handler does not change that field.
            Image image1 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom2_publicize.png");
            Rectangle r1 = new Rectangle(-224, 0, 325, 37);
            Bitmap bitmap1 = new Bitmap(108, 37);
            Graphics g1 = Graphics.FromImage(bitmap1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(image1, r1);
            picPosition.SizeMode = PictureBoxSizeMode.Normal;
            picPosition.Image = bitmap1;

        }

        //【人才】朝上图片
        private void picManage_MouseHover(object sender, EventArgs e)
        {
            // Same hover rule for the button number 2.
            if (intBigBtn != 2)
            {
                Image image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom1_manage.png");
                Rectangle r2 = new Rectangle(-112, 0, 325, 37);
                Bitmap bitmap2 = new Bitmap(108, 37);
                Graphics g2 = Graphics.FromImage(bitmap2);
                g2.Clear(Color.Transparent);
                g2.DrawImage(image2, r2);
                picManage.SizeMode = PictureBoxSizeMode.Normal;
                picManage.Image = bitmap2;
            }
        }
        //【人才】离开图片
        private void picManage_MouseLeave(object sender, EventArgs e)
        {
            if (intBigBtn != 2)
            {
                // Restores the first frame of the plain strip for button 2.
                Image image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom_manage.png");
                Rectangle r2 = new Rectangle(0, 0, 325, 37);
                Bitmap bitmap2 = new Bitmap(108, 37);
                Graphics g2 = Graphics.FromImage(bitmap2);
                g2.Clear(Color.Transparent);
                g2.DrawImage(image2, r2);
                picManage.SizeMode = PictureBoxSizeMode.Normal;
                picManage.Image = bitmap2;
            }
        }

        //【人才】点击图片
        private void picManage_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look for button 2, third frame at x = -224, applied unconditionally.
            Image image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom2_manage.png");
            Rectangle r2 = new Rectangle(-224, 0, 325, 37);
            Bitmap bitmap2 = new Bitmap(108, 37);
            Graphics g2 = Graphics.FromImage(bitmap2);
            g2.Clear(Color.Transparent);
            g2.DrawImage(image2, r2);
            picManage.SizeMode = PictureBoxSizeMode.Normal;
            picManage.Image = bitmap2;

        }

        //【公务员考试】朝上图片
        private void picCivil_MouseHover(object sender, EventArgs e)
        {
            // Same hover rule for the button number 3.
            if (intBigBtn != 3)
            {
                Image image3 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom1_comm.png");
                Rectangle r3 = new Rectangle(-112, 0, 325, 37);
                Bitmap bitmap3 = new Bitmap(108, 37);
                Graphics g3 = Graphics.FromImage(bitmap3);
                g3.Clear(Color.Transparent);
                g3.DrawImage(image3, r3);
                picCivil.SizeMode = PictureBoxSizeMode.Normal;
                picCivil.Image = bitmap3;
            }
        }
        //【公务员考试】离开图片
        private void picCivil_MouseLeave(object sender, EventArgs e)
        {
            if (intBigBtn != 3)
            {
                // Restores the first frame for button 3 unless intBigBtn is 3.
                Image image3 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom_comm.png");
                Rectangle r3 = new Rectangle(0, 0, 325, 37);
                Bitmap bitmap3 = new Bitmap(108, 37);
                Graphics g3 = Graphics.FromImage(bitmap3);
                g3.Clear(Color.Transparent);
                g3.DrawImage(image3, r3);
                picCivil.SizeMode = PictureBoxSizeMode.Normal;
                picCivil.Image = bitmap3;
            }
        }

        //【公务员考试】点击图片
        private void picCivil_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look for button 3, applied unconditionally.
            Image image3 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/bottom2_comm.png");
            Rectangle r3 = new Rectangle(-224, 0, 325, 37);
            Bitmap bitmap3 = new Bitmap(108, 37);
            Graphics g3 = Graphics.FromImage(bitmap3);
            g3.Clear(Color.Transparent);
            g3.DrawImage(image3, r3);
            picCivil.SizeMode = PictureBoxSizeMode.Normal;
            picCivil.Image = bitmap3;
        }


        //【搜索】朝上图片
        private void picSearch_MouseHover(object sender, EventArgs e)
        {
            // intSmallBtn plays the same role for the left menu: 1 exempts picSearch and 2 exempts
            // picSearchSet from hover changes.
            if (intSmallBtn != 1)
            {
                Image image4 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left1_cil.png");
                // x = -96 into a 94-wide bitmap crops columns 96 to 189, the middle frame.
                Rectangle r4 = new Rectangle(-96, 0, 282, 19);
                Bitmap bitmap4 = new Bitmap(94, 19);
                Graphics g4 = Graphics.FromImage(bitmap4);
                g4.Clear(Color.Transparent);
                g4.DrawImage(image4, r4);
                picSearch.SizeMode = PictureBoxSizeMode.Normal;
                picSearch.Image = bitmap4;
            }
        }
        //【搜索】离开图片
        private void picSearch_MouseLeave(object sender, EventArgs e)
        {
            if (intSmallBtn != 1)
            {
                Image image4 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_cil.png");
                // Offset 0 restores the first frame of the plain strip.
                Rectangle r4 = new Rectangle(0, 0, 282, 19);
                Bitmap bitmap4 = new Bitmap(94, 19);
                Graphics g4 = Graphics.FromImage(bitmap4);
                g4.Clear(Color.Transparent);
                g4.DrawImage(image4, r4);
                picSearch.SizeMode = PictureBoxSizeMode.Normal;
                picSearch.Image = bitmap4;
            }
        }

        //【搜索】点击图片
        private void picSearch_MouseDown(object sender, MouseEventArgs e)
        {
            Image image4 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left2_cil.png");
            // x = -192 crops from column 192, the third frame; the strip ends at 282, so the last
            // four bitmap columns stay transparent.
            Rectangle r4 = new Rectangle(-192, 0, 282, 19);
            Bitmap bitmap4 = new Bitmap(94, 19);
            Graphics g4 = Graphics.FromImage(bitmap4);
            g4.Clear(Color.Transparent);
            g4.DrawImage(image4, r4);
            picSearch.SizeMode = PictureBoxSizeMode.Normal;
            picSearch.Image = bitmap4;


        }

        //【搜索配置】朝上图片
        private void picSearchSet_MouseHover(object sender, EventArgs e)
        {
            // Hover is skipped while intSmallBtn is 2.
            if (intSmallBtn != 2)
            {
                Image image8 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left1_collection.png");
                // Middle frame of the collection hover strip, columns 96 to 189.
                Rectangle r8 = new Rectangle(-96, 0, 282, 19);
                Bitmap bitmap8 = new Bitmap(94, 19);
                Graphics g8 = Graphics.FromImage(bitmap8);
                g8.Clear(Color.Transparent);
                g8.DrawImage(image8, r8);
                picSearchSet.SizeMode = PictureBoxSizeMode.Normal;
                picSearchSet.Image = bitmap8;
            }
        }
        //【搜索配置】离开图片
        private void picSearchSet_MouseLeave(object sender, EventArgs e)
        {
            if (intSmallBtn != 2)
            {
                // Leaving reloads left_collection1.png, the file drawn for this button at startup,
                // at offset 0.
                Image image8 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/images/left_collection1.png");
                Rectangle r8 = new Rectangle(0, 0, 282, 19);
                Bitmap bitmap8 = new Bitmap(94, 19);
                Graphics g8 = Graphics.FromImage(bitmap8);
                g8.Clear(Color.Transparent);
                g8.DrawImage(image8, r8);
                picSearchSet.SizeMode = PictureBoxSizeMode.Normal;
                picSearchSet.Image = bitmap8;
            }
        }
        #endregion
    }
}
