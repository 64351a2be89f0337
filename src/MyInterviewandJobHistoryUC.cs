/*
 * Hosts a two-tab area whose content control sits in panel_infolist: the first tab shows job
 * history, the second shows interview content, and a fold-out list opens interview-tip pages. Load
 * paints the first tab as pressed, applies fonts, unpacks the tips archive and creates the
 * JobService client. The first press of the second tab sends the user's stored file list to the
 * service; the asynchronous reply is written into tb_Counselors before the interview view appears.
 * clickbutton records the selected tab so hover and leave handlers never repaint it, and once a
 * reply has set Program.bolFlagMyInterview, later presses skip the request.
 */
using System;
using System.Collections.Generic;
using VELNOLIA.ServiceJob;
using System.Data;
using System.Web.Services;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;

namespace VELNOLIA

{
    public partial class MyInterviewandJobHistoryUC : UserControl
    {
        /// <summary>
        /// Starts as a job history view. Each tab switch, each comparison reply and each tip link
        /// puts a new control here, so it names what panel_infolist shows most recently.
        /// </summary>
        Control currentUC = new JobHistoryHeadUC();
        public bool isOver = false;
        private VELNOLIA.UserControls.OthersUC.LoadUC _LoadUC;
        /// <summary>
        /// Starts as a bare Control that matches neither picture button, so until Load assigns
        /// picbutton1 the hover and leave handlers of both buttons repaint freely.
        /// </summary>
        Control clickbutton = new Control();
        /// <summary>
        /// Folder that Load unpacks the tips archive into; linkLabelInterview_LinkClicked opens
        /// HTML files from it by link text.
        /// </summary>
        string interviewskill = Application.StartupPath + @"\InterviewSkillsProduce mode";
        /// <summary>
        /// Assigned only in Load, so Contrast needs Load to have run and the creation to have
        /// succeeded; otherwise the call throws and falls into Contrast's catch.
        /// </summary>
        JobService client;
        public MyInterviewandJobHistoryUC()
        {
            InitializeComponent();
            // Adding the view here lets the control show content before Load; Load clears the
            // panel and re-adds this same instance.
            panel_infolist.Controls.Add(currentUC);
            currentUC.Dock = DockStyle.Fill;
        }
        private void panel_jobexplain_Paint(object sender, PaintEventArgs e)
        {

        }
        private void panel_xuanxiang_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Collects the user's stored files from tb_file_51job and starts the server comparison; it
        /// returns at once and the reply is handled in client_InterviewContrastCompleted.
        /// </summary>
        private void Contrast()
        {
            try
            {
                DataBaseConnection db = new DataBaseConnection();
                DataTable dt = null;
                XmlDocument xmldoc = new XmlDocument();
                string sql = "select fs_MyFilePath ,fd_CreatedDate from tb_file_51job where fn_ResumeID=" + Program.UserID;//查找该登录用户的所有简历
                dt = db.GetDataTable(sql);
                // One entry per row; with no rows an empty array is still sent.
                string[] UploadResume = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each entry is the path, a comma, then the creation time as 14 digits in
                    // year, month, day, hour, minute, second order with no separators; a date that
                    // DateTime.Parse rejects throws into the catch below.
                    UploadResume[i] = dt.Rows[i][0].ToString() + "," + DateTime.Parse(dt.Rows[i][1].ToString()).ToString("yyyyMMddHHmmss");
                }
                // Asynchronous: picbutton2_MouseDown has already cleared panel_infolist, so the
                // panel stays empty until the completion handler adds the interview view.
                client.InterviewContrastAsync(UploadResume, Program.UserID, Program.UserName, Program.UserPwd);
            }
            catch (Exception)
            {
                // Any failure above, the query, a date parse or an unset client, ends here;
                // Program.bolFlagMyInterview stays false, so the next press of the second tab
                // tries again.
                MessageBoxEx.Show("提交比对请求失败，请检测网络并保证网络通畅后再重新尝试提交！");
            }
        }

        /// <summary>
        /// Applies the fonts held in Program to the title, the side tab label and the fold-out
        /// list; Load calls it before content is added.
        /// </summary>
        public void  _setControlFont()
        {
            //右侧的标题
            ((KryptonLabel)panel_jobexplain.Controls["klblTitle"]).StateNormal.ShortText.Font = Program.lbltitleFont;

            foreach (Control c in panel2.Controls)//左侧label的字体
            {
                // Only label5 sits in panel2, so it is the one control restyled here.
                if (c is Label)
                {
                    ((Label)c).Font = Program.msgFont;
                    ((Label)c).ForeColor = Color.Black;
                }
            }


            //右侧下拉菜单
            foreach (Control c in pnlInterview.Controls)
            {
                if (c is KryptonLabel)
                {
                    ((KryptonLabel)c).StateNormal.ShortText.Font = Program.lblShowpnlItemFont;
                }
                // LinkLabel derives from Label, so link labels pass this branch and then the
                // LinkLabel branch below, which overrides font and colour; the order of these
                // checks decides the final look.
                if (c is Label)
                {
                    ((Label)c).Font = Program.lblShowpnltitleFont;
                    ((Label)c).ForeColor = Color.White;
                }
                if (c is LinkLabel)
                {
                    ((LinkLabel)c).Font = Program.lblitemFont;
                    ((LinkLabel)c).LinkColor = Color.DimGray;
                }
                // lblHide is a plain Label, so it first gets the title font above and then this
                // later check replaces it with the button font.
                if (c.Name == "lblHide")
                {
                    ((Label)c).Font = Program.btnFont;
                    ((Label)c).ForeColor = Color.White;
                }
            }
        }

        private void MyInterviewandJobHistoryUC_Load(object sender, EventArgs e)
        {
            //设置按钮

            Image im = Image.FromFile(Application.StartupPath + "/images/Tips/按钮1.jpg");

            // The button images are strips drawn 304 wide into a 101-wide bitmap; an x offset of
            // -202 shows image columns 202 to 303, the right third, which the handlers use for the
            // pressed look.
            Rectangle rec = new Rectangle(-202, 0, 304, 31);
            Bitmap bmp = new Bitmap(101, 31);
            Graphics g = Graphics.FromImage(bmp);
            // Clearing to transparent first keeps areas the strip does not cover from holding
            // undefined pixels.
            g.Clear(Color.Transparent);
            g.DrawImage(im, rec);
            this.picbutton1.SizeMode = PictureBoxSizeMode.Normal;
            this.picbutton1.Image = bmp;

            // Fonts are set before content is added, so only this control's own labels are
            // restyled.
            _setControlFont();

            //增加空白
            panel_infolist.Controls.Clear();
            currentUC.Dock = DockStyle.Fill;
            panel_infolist.Controls.Add(currentUC);
            // Marks the first tab as selected, so its hover and leave handlers leave the pressed
            // image in place.
            clickbutton = picbutton1;
            klblTitle.Text = "/ 职业记录";
            //检查本地面试技巧文件夹是否存在
            if (!Directory.Exists(interviewskill))
                Directory.CreateDirectory(interviewskill);
            // The archive is unpacked on each Load when present; if it is absent the folder
            // created above may stay empty and tip links find no pages.
            ZIPCS.ZIPCs zipcs = new ZIPCS.ZIPCs();
            //解压面试技巧
            string strPath = Application.StartupPath + "\\InterviewSkillsProduce mode.zip";
            if (File.Exists(strPath))
                zipcs.UnZIP(strPath, Application.StartupPath + "\\InterviewSkillsProduce mode");
            //创建服务，该服务会返回一个xml文档，文档中记录着比对后所有会话，然后将这些会话添加到本地xml文档中，删掉更新列表的会话，最后根据会话文档中生成会话内容
            try
            {
                // Subscribing here, once per Load, is what routes the reply of Contrast to
                // client_InterviewContrastCompleted.
                client = new JobService();//创建服务
                client.InterviewContrastCompleted += new InterviewContrastCompletedEventHandler(client_InterviewContrastCompleted);
            }
            catch (Exception)
            {
                MessageBoxEx.Show("与服务器的连接发生错误，请检查网络状态是否正常！");
            }
        }

        /// <summary>
        /// 返回比对信息，根据该信息生成一个xml文档，该文档中记录着所有的会话信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void client_InterviewContrastCompleted(object sender, InterviewContrastCompletedEventArgs e)
        {
            DataBaseConnection db = new DataBaseConnection();
            XmlDocument xmldoc = new XmlDocument();
            string Result = "";
            try
            {
                // Generated async proxies throw on reading Result when the call failed, so a
                // failed comparison shows a message and changes nothing locally.
                Result = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("对比失败！");
                return;
            }
            string SerConversationID = "";
            xmldoc.LoadXml(Result);
            // Every child of Counselors except nodes named info is taken as one session record.
            XmlNodeList root = xmldoc.SelectSingleNode("returnMsg").SelectSingleNode("Counselors").ChildNodes;
            //将服务器返回的会话添加到本地数据库中
            foreach (XmlNode counselorsNode in root)
            {
                if (counselorsNode.Name != "info")
                {
                    long conversationID;
                    // A non-numeric SerConversationID skips the node. The insert runs only when
                    // the lookup finds no row, i.e. this server session id is not stored yet, so
                    // repeated replies add no duplicate rows.
                    if (long.TryParse(counselorsNode.SelectSingleNode("SerConversationID").InnerText, out conversationID)
                        && db.GetDataTable("select SerConversationID from tb_Counselors where SerConversationID = " + conversationID).Rows.Count == 0)//验证本地是否已经有这个服务器的会话id了
                    {
                        // Text fields go through EscapeSqlText; the two numeric values are a
                        // parsed long and the user id.
                        db.AddnewData("insert into tb_Counselors(SerConversationID,UserID,ServerName,ServerPwd,ServerCode,KeyWord ,[Date],Adviser,Descriptor) values (" +
                        conversationID + "," +
                        Program.UserID + ",'" +
                        EscapeSqlText(counselorsNode.SelectSingleNode("ServerName").InnerText) + "','" +
                        EscapeSqlText(counselorsNode.SelectSingleNode("ServerPwd").InnerText) + "','" +
                        EscapeSqlText(counselorsNode.SelectSingleNode("ServerCode").InnerText) + "','" +
                        EscapeSqlText(counselorsNode.SelectSingleNode("KeyWord").InnerText) + "','" +
                        EscapeSqlText(counselorsNode.SelectSingleNode("Date").InnerText) + "','" +
                        EscapeSqlText(counselorsNode.SelectSingleNode("Adviser").InnerText) + "','" +
                        EscapeSqlText(counselorsNode.SelectSingleNode("Descriptor").InnerText) + "')");
                    }
                }
            }
            //删除本地的表格中需要更新了的列
            SerConversationID = xmldoc.SelectSingleNode("returnMsg").SelectSingleNode("returnMsg4").InnerText;
            // Three cases: empty text deletes nothing, a comma-separated list such as 12,15
            // deletes ids 12 and 15, and a single value such as 12 deletes that one id; parts that
            // are not numbers are skipped. Deletes run after the inserts above.
            if (SerConversationID != "")
                if (SerConversationID.Contains(","))
                {
                    string[] arrSerConversationID = SerConversationID.Split(',');
                    for (int i = 0; i < arrSerConversationID.Length; i++)
                    {
                        long deleteID;
                        if (long.TryParse(arrSerConversationID[i], out deleteID))
                            db.deleteData("delete from tb_Counselors where SerConversationID =" + deleteID);
                    }
                }
                else
                {
                    long deleteID;
                    if (long.TryParse(SerConversationID, out deleteID))
                        db.deleteData("delete from tb_Counselors where SerConversationID =" + deleteID);
                }
            // Marks the comparison as done, so later presses of the second tab show the interview
            // view without contacting the server.
            Program.bolFlagMyInterview = true;
            currentUC = new InterviewHeadUC();
            currentUC.Dock = DockStyle.Fill;
            panel_infolist.Controls.Add(currentUC);
            // clickbutton is already picbutton2 here, so this repaints the first tab in its normal
            // state.
            button1_MouseLeave(sender, e);
        }
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the text stays inside its SQL literal, e.g. O'Neil
            // becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        private void panel_infolist_Paint(object sender, PaintEventArgs e)
        {
            Color color = Color.FromArgb(144, 170, 183);
            Pen p = new Pen(color, 1);
            // The border is sized from panel_jobexplain, not from the panel being painted: at
            // designer size that is a 695 by 69 rectangle.
            e.Graphics.DrawRectangle(p, 0, 0, panel_jobexplain.Width - 1, panel_jobexplain.Height - 1);
        }
        /// <summary>
        /// 单击效能建议下拉列表选项事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelInterview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //选中面试技巧显示相关内容
            panel_infolist.Controls.Clear();
            // Replaces the content with a browser on the page named by the clicked link's text,
            // e.g. a link reading X opens X.html in the tips folder; clickbutton is left as it
            // was.
            currentUC = new WebBrowser();
            ((WebBrowser)currentUC).Navigate(Application.StartupPath + "\\InterviewSkillsProduce mode\\" + ((LinkLabel)sender).Text + ".html");
            currentUC.Dock = DockStyle.Fill;
            panel_infolist.Controls.Add(currentUC);
        }
        private void label5_Click(object sender, EventArgs e)
        {
            // Toggles the fold-out list; each time it opens, the link labels are refilled from the
            // embedded XML resource.
            if (pnlInterview.Visible == false)
            {
                pnlInterview.Visible = true;
                string sl = Properties.Resources._11;
                XmlDocument x = new XmlDocument();
                x.LoadXml(sl);
                // Link labels are named linkLabel11 to linkLabel20, so numbering starts at 11; n
                // grows only on trend entries, so the first trend entry fills linkLabel11, the
                // second linkLabel12.
                int n = 11;

                foreach (XmlNode l in x.SelectSingleNode("returnMsg").SelectSingleNode("Category").ChildNodes)
                {
                    if (l.SelectSingleNode("Type").InnerText == "trend")
                    {
                        foreach (Control c in pnlInterview.Controls)
                        {
                            // A trend entry past the tenth finds no label with its number and is
                            // not shown.
                            if (c.Name == "linkLabel" + n)
                            {
                                c.Text = l.SelectSingleNode("N1").InnerText;
                                // The Id is stored in Tag; the click handler opens pages by Text
                                // only.
                                c.Tag = l.SelectSingleNode("Id").InnerText;
                            }
                        }
                        n++;
                    }
                }
            }
            else
                pnlInterview.Visible = false;
        }
        /// <summary>
        /// 鼠标的经过事件，进入效能建议下拉列表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label5_MouseMove(object sender, MouseEventArgs e)
        {
            // The goldenrod bar marks the side tab while the pointer is over it.
            picInterview.Visible = true;
        }
        /// <summary>
        /// 鼠标离开事件，离开效能建议下拉列表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label5_MouseLeave(object sender, EventArgs e)
        {
            picInterview.Visible = false;
        }
        /// <summary>
        /// 简历概览按钮按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed image is drawn on every press, even when this tab is already selected.
            Image im = Image.FromFile(Application.StartupPath + "/images/Tips/按钮1.jpg");
            Rectangle rec = new Rectangle(-202, 0, 304, 31);
            Bitmap bmp = new Bitmap(101, 31);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(im, rec);
            this.picbutton1.SizeMode = PictureBoxSizeMode.Normal;
            this.picbutton1.Image = bmp;

            //移除控件
            if (clickbutton != picbutton1)
            {
                klblTitle.Text = "/ 职业记录";
                clickbutton = picbutton1;
                // Matches are collected first and removed afterwards, since removing inside the
                // foreach would change the collection being enumerated.
                System.Collections.ArrayList tem = new System.Collections.ArrayList();
                foreach (Control control in panel_infolist.Controls)
                {
                    if (control is JobHistoryHeadUC)
                    {
                        tem.Add(control);
                    }
                }
                for (int i = 0; i < tem.Count; i++)
                {
                    panel_infolist.Controls.Remove((JobHistoryHeadUC)tem[i]);
                    ((JobHistoryHeadUC)tem[i]).Dispose();
                }
                //增加空白
                panel_infolist.Controls.Clear();
                // A new job history view is created on each switch, so the tab reopens in its
                // initial state.
                currentUC = new JobHistoryHeadUC();
                currentUC.Dock = DockStyle.Fill;
                panel_infolist.Controls.Add(currentUC);
                // clickbutton is now picbutton1, so this repaints the second tab in its normal
                // state.
                picbutton2_MouseLeave(sender, e);
            }
        }
        /// <summary>
        /// 简历概览按钮停留事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_MouseHover(object sender, EventArgs e)
        {
            if (clickbutton != picbutton1)
            {
                // The offset -101 shows columns 101 to 201 of the hover strip, its middle third.
                Image im = Image.FromFile(Application.StartupPath + "/images/Tips/按钮1_1.jpg");
                Rectangle rec = new Rectangle(-101, 0, 304, 31);
                Bitmap bmp = new Bitmap(101, 31);
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.Transparent);
                g.DrawImage(im, rec);
                this.picbutton1.SizeMode = PictureBoxSizeMode.Normal;
                this.picbutton1.Image = bmp;
            }
        }
        /// <summary>
        /// 简历概览按钮离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_MouseLeave(object sender, EventArgs e)
        {
            if (clickbutton != picbutton1)
            {
                // Offset 0 shows columns 0 to 100, the left third, used for the normal state.
                Image im = Image.FromFile(Application.StartupPath + "/images/Tips/按钮0.jpg");
                Rectangle rec = new Rectangle(0, 0, 304, 31);
                Bitmap bmp = new Bitmap(101, 31);
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.Transparent);
                g.DrawImage(im, rec);
                this.picbutton1.SizeMode = PictureBoxSizeMode.Normal;
                this.picbutton1.Image = bmp;
            }
        }
        /// <summary>
        /// 面试提升按钮按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void picbutton2_MouseDown(object sender, MouseEventArgs e)
        {
            // Public, so other code can select the interview tab by calling it directly.
            Image im = Image.FromFile(Application.StartupPath + "/images/Tips/按钮2.jpg");
            Rectangle rec = new Rectangle(-202, 0, 304, 31);
            Bitmap bmp = new Bitmap(101, 31);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(im, rec);
            this.picbutton2.SizeMode = PictureBoxSizeMode.Normal;
            this.picbutton2.Image = bmp;

            //清楚其他UserControl
            if (clickbutton != picbutton2)
            {
                clickbutton = picbutton2;
                klblTitle.Text = "/ 面试提升";
                System.Collections.ArrayList tem = new System.Collections.ArrayList();
                foreach (Control control in panel_infolist.Controls)
                {
                    if (control is InterviewHeadUC)
                    {
                        tem.Add(control);
                    }
                }
                for (int i = 0; i < tem.Count; i++)
                {
                    panel_infolist.Controls.Remove((InterviewHeadUC)tem[i]);
                    ((InterviewHeadUC)tem[i]).Dispose();
                }
                //增加空白
                panel_infolist.Controls.Clear();
                // Before any comparison reply, the panel stays empty and the interview view is
                // added by client_InterviewContrastCompleted; afterwards it is created here at
                // once.
                if (!Program.bolFlagMyInterview)
                {
                    Contrast();//去比对会话，返回xml数据
                }
                else
                {
                    currentUC = new InterviewHeadUC();
                    currentUC.Dock = DockStyle.Fill;
                    panel_infolist.Controls.Add(currentUC);
                    // Resets the first tab's image, matching what the completion handler does on
                    // the other path.
                    button1_MouseLeave(sender, e);
                }
            }
        }
        /// <summary>
        /// 面试提升按钮经过事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picbutton2_MouseHover(object sender, EventArgs e)
        {
            if (clickbutton != picbutton2)
            {
                Image im = Image.FromFile(Application.StartupPath + "/images/Tips/按钮2_2.jpg");
                Rectangle rec = new Rectangle(-101, 0, 304, 31);
                Bitmap bmp = new Bitmap(101, 31);
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.Transparent);
                g.DrawImage(im, rec);
                this.picbutton2.SizeMode = PictureBoxSizeMode.Normal;
                this.picbutton2.Image = bmp;
            }
        }
        /// <summary>
        /// 面试提升按钮离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picbutton2_MouseLeave(object sender, EventArgs e)
        {
            if (clickbutton != picbutton2)
            {
                Image im = Image.FromFile(Application.StartupPath + "/images/Tips/按钮0.jpg");
                Rectangle rec = new Rectangle(0, 0, 304, 31);
                Bitmap bmp = new Bitmap(101, 31);
                Graphics g = Graphics.FromImage(bmp);
                g.Clear(Color.Transparent);
                g.DrawImage(im, rec);
                this.picbutton2.SizeMode = PictureBoxSizeMode.Normal;
                this.picbutton2.Image = bmp;
            }
        }

        private void pnlInterview_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblHide_Click(object sender, EventArgs e)
        {
            // Only hides the list; its links keep their text until label5 opens it again.
            pnlInterview.Visible = false;
        }
    }
}
