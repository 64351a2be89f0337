/*
 * Handles the completion callbacks of the JobService web-service client for the main window,
 * turning each asynchronous result into UI changes or into rows in the local database. The
 * constructor creates the client and attaches the top-three, heartbeat, job-history and resume
 * handlers before building the controls. The four sync handlers parse an XML rowset (ROOT, then
 * rs:data, one child element per row) and build SQL strings with SqlText; the history and
 * favorites handlers also use SqlNumber, and then delete the position numbers listed in a flag
 * element. Several handlers set a Program flag once their sync is done, and some then load a user
 * control into pnlUC.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Drawing;
using System.Web.Services;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Web.Security;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
using VELNOLIA.Forms.Entrance;

namespace VELNOLIA
{
    /// <summary>
    /// 任务主界面
    /// </summary>
    public partial class MainForm : Form
    {
        #region 临时变量

        /// <summary>
        /// 大左侧按钮点击
        /// </summary>
        public int intBigBtn = 1;

        /// <summary>
        /// 小左侧按钮点击
        /// </summary>
        public int intSmallBtn = 1;

        /// <summary>
        /// 顶部按钮颜色
        /// </summary>
        private Color colorHeadRbtn = Color.BlueViolet;
        private Color colorHeadLbl = Color.BlueViolet;

        /// <summary>
        /// 左侧按钮颜色
        /// </summary>
        private Color colorBodyBtn = Color.BlueViolet;

        #endregion

        /// <summary>
        /// 系统主窗口
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainForm()
        {
            // Creating the client and attaching handlers is wrapped so that a failure shows a
            // reinstall hint and the form still builds. Any handler not yet attached when the
            // exception hits stays detached, and the client is not assigned at all if the
            // JobService constructor itself throws.
            try
            {
                client = new JobService();
                client.ResumeContrastCompleted += new ResumeContrastCompletedEventHandler(client_ResumeContrastCompleted);
                client.JobHistoryContrastCompleted += new JobHistoryContrastCompletedEventHandler(client_JobHistoryContrastCompleted);
                client.HeartbeatCompleted += new HeartbeatCompletedEventHandler(client_HeartbeatCompleted);
                client.GetTopThreeCompleted += new GetTopThreeCompletedEventHandler(client_GetTopThreeCompleted);
            }
            catch (Exception) { MessageBox.Show("本地系统信息错误，请到【爱查询】栏目，重新安装【易搜职-服务中心】"); }

            InitializeComponent();
            // UserPaint together with AllPaintingInWmPaint and DoubleBuffer makes the form paint
            // itself in one buffered pass, which reduces flicker. UpdateStyles then applies the
            // changed style bits to the control.
            base.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            base.UpdateStyles();
        }

        /// <summary>
        /// SQL 文本值转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each single quote lets the value sit inside a '...' SQL literal, for
            // example it's becomes it''s. Null is returned as null, and concatenating that into
            // the SQL yields an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL 数值转换，非整数返回 null
        /// </summary>
        private static string SqlNumber(string value)
        {
            // Accepts only text that parses as a 64-bit integer under the invariant culture, with
            // surrounding spaces and a leading sign allowed, and returns it re-printed. So ' 42 '
            // gives 42 and -7 stays -7, while 4a, null or a value beyond the long range gives
            // null. Callers use this before putting a number into SQL without quotes.
            long number;
            return long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                ? number.ToString(CultureInfo.InvariantCulture) : null;
        }

        /// <summary>
        /// 记录集前缀 rs 的命名空间，供 SelectSingleNode("rs:data") 使用
        /// </summary>
        private static XmlNamespaceManager RowsetNs(XmlDocument doc)
        {
            // XPath prefixes resolve only through a namespace manager, so rs is bound to the
            // rowset namespace on this document's name table. Each call builds a new manager.
            XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("rs", "urn:schemas-microsoft-com:rowset");
            return nsm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client_GetTopThreeCompleted(object sender, GetTopThreeCompletedEventArgs e)
        {
            string strTopFlag = "";
            // Reading e.Result throws when the asynchronous call ended in an error, so a failed
            // fetch shows a message and leaves the label unchanged. A non-empty result is shown in
            // brackets in the share slogan, and an empty one gives the default slogan.
            try
            {
                strTopFlag = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("企业悬赏招聘信息获取失败");
                return;
            }
            if (strTopFlag != "")
            { this.kryptonLabel2.Text = "[" + strTopFlag + "]分享找工作后悔没早用！"; }
            else
            { this.kryptonLabel2.Text = "易搜职让找工作更简单！"; }
        }

        /// <summary>
        /// The heartbeat result is a code: 1 asks for a restart, 2 switches the window to the
        /// logged-in state, 3 sets the activation flag, and 4 closes the form. A failed call, or
        /// any other code, changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client_HeartbeatCompleted(object sender, HeartbeatCompletedEventArgs e)
        {
            string strHeartResult = "";
            try
            {
                strHeartResult = e.Result;
            }
            catch (Exception)
            {
                return;
            }
            switch (strHeartResult)
            {
                case "1":
                    // tmrSendMessage is stopped before the modal box so its ticks pause while the
                    // box is open. The application restarts only when the box returns OK;
                    // otherwise the handler returns with the timer still off.
                    tmrSendMessage.Enabled = false;
                    DialogResult dlgrs = MessageBoxEx.Show(MessageBoxButtons.OK, "版本已更新，重新启动生效。", "提 示", MessageBoxIcon.Hand);
                    {
                        if (dlgrs != DialogResult.OK) return;
                        Application.Restart();
                    }
                    break;
                case "2":
                    MessageBoxEx.Show("待下载处理事件");
                    // Program.State becomes login and picPosition_Click is invoked directly with a
                    // fresh EventArgs. After that, the header greets Program.UserName, hides the
                    // login, register and activate links, and resets the slogan.
                    Program.State = "login";
                    picPosition_Click(sender, new EventArgs());
                    this.lblWelcomne.Text = "欢迎您！" + Program.UserName + "";
                    this.lblLogin.Visible = false;
                    this.kryptonLabel1.Visible = false;
                    this.lblRegister.Visible = false;
                    this.kryptonLabel2.Text = "易搜职让找工作更简单！";
                    this.llblActivate.Visible = false;
                    // Any existing reminder is closed and cleared first, so at most one reminder
                    // opened here is live at a time. The new one gets IntFlag 1 and this form
                    // through SonMainForm, shows top-most, then timer3 starts and bolActivateFlag
                    // is cleared.
                    if (frmshowmsgR != null)
                    {
                        frmshowmsgR.Close();
                        frmshowmsgR = null;
                    }
                    frmshowmsgR = new FrmShowmsgReminder();
                    frmshowmsgR.IntFlag = 1;
                    frmshowmsgR.SonMainForm = this;
                    frmshowmsgR.TopMost = true;
                    frmshowmsgR.Show();
                    timer3.Enabled = true;
                    bolActivateFlag = false;
                    break;
                case "3":
                    // Code 3 only sets bolActivateFlag, the flag that code 2 clears.
                    bolActivateFlag = true;
                    break;
                case "4":
                    // As with code 1, the timer stops before the box is shown, and the form closes
                    // only when the box returns OK.
                    tmrSendMessage.Enabled = false;
                    DialogResult dlgrs4 = MessageBoxEx.Show(MessageBoxButtons.OK, "易搜职服务器异常系统将关闭……", "系统提示", MessageBoxIcon.Asterisk);
                    {
                        if (dlgrs4 == DialogResult.OK) this.Close();
                    }
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client_CityCivilContrastCompleted(object sender, CityCivilContrastCompletedEventArgs e)
        {
            DataBaseConnection dbc = new DataBaseConnection();
            XmlDocument myXmlDoc = new XmlDocument();
            string strXml = "";
            // A failed call shows a warning and returns before parsing, so no rows are added and
            // bolFlagCivil stays as it was.
            try
            {
                strXml = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("对比城市考试数据时发生错误，部分已发布的考试信息可能无法显示。");
                return;
            }
            // The result must be XML with a ROOT element holding an rs:data element. Each child of
            // rs:data is one row whose child elements, SerialNumber through SignUpTime, give the
            // column values.
            myXmlDoc.LoadXml(strXml);
            string strSql = null;
            if (myXmlDoc.SelectSingleNode("ROOT").SelectSingleNode("rs:data", RowsetNs(myXmlDoc)).ChildNodes.Count > 0)
            {
                foreach (XmlNode infoNode in myXmlDoc.SelectSingleNode("ROOT").SelectSingleNode("rs:data", RowsetNs(myXmlDoc)).ChildNodes)
                {
                    // Unlike the position handlers, no lookup precedes the insert: each row
                    // becomes one UpdateData call. Every value goes through SqlText so quotes
                    // inside it stay within its literal.
                    strSql = "insert into [City_Civil_Servant](SerialNumber,AllName,ShowNumber,Sex,notes"
                        + " ,CityName,SignUpTime)"
                        + " values ('" + SqlText(infoNode.SelectSingleNode("SerialNumber").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("AllName").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("ShowNumber").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("Sex").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("notes").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("CityName").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("SignUpTime").InnerText) + "')";
                    dbc.UpdateData(strSql);
                }
            }
            // The flag is set after the inserts and before the view is built, so it is already set
            // even if building the view fails.
            Program.bolFlagCivil = true;
            //添加完成后,加载职位信息
            try
            {
                // A new Recruitment(1) is added to pnlUC and docked to fill it. If that throws,
                // the user sees a message and the error text is sent with UpLoadErrorAsync, whose
                // own exceptions are swallowed.
                currentUC = new Recruitment(1);
                this.pnlUC.Controls.Add(currentUC);//添加到面板中
                currentUC.Dock = DockStyle.Fill;//设置填充整个面板
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("数据读取显示错误");
                try { client.UpLoadErrorAsync("FrmShowrmationJobAndType.cs", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd); }
                catch (Exception) { }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client_ProvinceCivilContrastCompleted(object sender, ProvinceCivilContrastCompletedEventArgs e)
        {
            // This follows the same flow as the city handler, but inserts into
            // Province_Civil_Servant using the ProvinceName element. It sets no Program flag and
            // builds no view.
            DataBaseConnection dbc = new DataBaseConnection();
            XmlDocument myXmlDoc = new XmlDocument();
            string strXml = "";
            try
            {
                strXml = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("对比省考试数据时发生错误，部分已发布的考试信息可能无法显示。");
                return;
            }
            myXmlDoc.LoadXml(strXml);
            string strSql = null;
            if (myXmlDoc.SelectSingleNode("ROOT").SelectSingleNode("rs:data", RowsetNs(myXmlDoc)).ChildNodes.Count > 0)
            {
                foreach (XmlNode infoNode in myXmlDoc.SelectSingleNode("ROOT").SelectSingleNode("rs:data", RowsetNs(myXmlDoc)).ChildNodes)
                {
                    strSql = "insert into [Province_Civil_Servant](SerialNumber,AllName,ShowNumber,Sex,notes"
                        + " ,ProvinceName,SignUpTime)"
                        + " values ('" + SqlText(infoNode.SelectSingleNode("SerialNumber").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("AllName").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("ShowNumber").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("Sex").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("notes").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("ProvinceName").InnerText)
                        + "','" + SqlText(infoNode.SelectSingleNode("SignUpTime").InnerText) + "')";
                    dbc.UpdateData(strSql);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client_JobHistoryContrastCompleted(object sender, JobHistoryContrastCompletedEventArgs e)
        {
            DataBaseConnection dbc = new DataBaseConnection();
            XmlDocument myXmlDoc = new XmlDocument();
            string strXml = "";
            try
            {
                strXml = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("对比我的职位数据时发生错误，部分已记录的职位信息可能无法显示。");
                return;
            }
            string delFlag = "";
            myXmlDoc.LoadXml(strXml);
            // Rows are the children of rs:data except the one named flag. A row is inserted only
            // if its POSITION_NO parses as an integer and dbc.deleteData returns true for the
            // select on that number. USERID comes from Program.UserID, not from the XML.
            foreach (XmlNode infoNode in myXmlDoc.SelectSingleNode("ROOT").SelectSingleNode("rs:data", RowsetNs(myXmlDoc)).ChildNodes)
            {
                if (infoNode.Name == "flag") continue;
                string positionNo = SqlNumber(infoNode.SelectSingleNode("POSITION_NO").InnerText);
                if (positionNo != null && dbc.deleteData("select * from [My_Position] where [POSITION_NO]=" + positionNo))
                {
                    dbc.AddnewData("insert into [My_Position] ([JOB_NO],[USERID],[COMPANY_NAME],[COMPANY_MASTER]"
                         + ",[COMPANY_SCALE],[PRO_NATURE],[EMPLOYEE_NUM],[POSITION_NO],[POSITION_NAME]"
                         + ",[PROVINCE_NAME],[URGENCY_DEGREE],[POSITION_TYPE],[UPDATE_DATE])"
                         + "values('" + SqlText(infoNode.SelectSingleNode("JOB_NO").InnerText) + "'"
                         + ",'" + SqlText(Program.UserID) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("COMPANY_NAME").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("COMPANY_MASTER").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("COMPANY_SCALE").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("PRO_NATURE").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("EMPLOYEE_NUM").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("POSITION_NO").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("POSITION_NAME").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("PROVINCE_NAME").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("URGENCY_DEGREE").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("POSITION_TYPE").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("UPDATE_DATE").InnerText) + "')");
                }
            }
            // The flag element must exist under rs:data, and its text is a comma-separated list of
            // position numbers to delete. Each item passes through SqlNumber, so 12,abc, 30
            // deletes 12 and 30 and skips abc. These deletes run after the inserts, so a number
            // both sent as a row and listed here ends up removed.
            delFlag = myXmlDoc.SelectSingleNode("ROOT").SelectSingleNode("rs:data/flag", RowsetNs(myXmlDoc)).InnerText;
            if (delFlag != "")
            {
                if (delFlag.Contains(","))
                {
                    string[] str = delFlag.Split(',');
                    for (int i = 0; i < str.Length; i++)
                    {
                        string positionNo = SqlNumber(str[i]);
                        if (positionNo != null) dbc.deleteData("delete from [My_Position] where [POSITION_NO]=" + positionNo);
                    }
                }
                else
                {
                    string positionNo = SqlNumber(delFlag);
                    if (positionNo != null) dbc.deleteData("delete from [My_Position] where [POSITION_NO]=" + positionNo);
                }
            }
            // As with the civil flag, this is set before the view is created.
            // MyInterviewandJobHistoryUC then fills pnlUC, with the same error upload if that
            // fails.
            Program.bolFlagMyPosition = true;
            //添加完成后,加载职位信息
            try
            {
                currentUC = new MyInterviewandJobHistoryUC();
                this.pnlUC.Controls.Add(currentUC);//添加到面板中
                currentUC.Dock = DockStyle.Fill;//设置填充整个面板
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("数据读取显示错误");
                try { client.UpLoadErrorAsync("FrmShowrmationJobAndType.cs", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd); }
                catch (Exception) { }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void client_JobFavoritesContrastCompleted(object sender, JobFavoritesContrastCompletedEventArgs e)
        {
            DataBaseConnection dbc = new DataBaseConnection();
            XmlDocument myXmlDoc = new XmlDocument();
            string strXml = "";
            // A failed call warns and returns early, leaving My_Favorites and bolFlagMyCollection
            // untouched.
            try
            {
                strXml = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("对比我的收藏数据时发生错误，部分已记录的职位信息可能无法显示。");
                return;
            }
            string delFlag = "";
            myXmlDoc.LoadXml(strXml);
            // This mirrors the job-history handler against My_Favorites, with the same row filter:
            // the flag child is skipped, and the insert needs a numeric POSITION_NO plus a true
            // result from deleteData on the select.
            foreach (XmlNode infoNode in myXmlDoc.SelectSingleNode("ROOT").SelectSingleNode("rs:data", RowsetNs(myXmlDoc)).ChildNodes)
            {
                if (infoNode.Name == "flag") continue;
                string positionNo = SqlNumber(infoNode.SelectSingleNode("POSITION_NO").InnerText);
                if (positionNo != null && dbc.deleteData("select * from [My_Favorites] where [POSITION_NO]=" + positionNo))
                {
                    dbc.AddnewData("insert into [My_Favorites] ([JOB_NO],[USERID],[COMPANY_NAME],[COMPANY_MASTER]"
                         + ",[COMPANY_SCALE],[PRO_NATURE],[EMPLOYEE_NUM],[POSITION_NO],[POSITION_NAME]"
                         + ",[PROVINCE_NAME],[URGENCY_DEGREE],[POSITION_TYPE],[UPDATE_DATE])"
                         + "values('" + SqlText(infoNode.SelectSingleNode("JOB_NO").InnerText) + "'"
                         + ",'" + SqlText(Program.UserID) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("COMPANY_NAME").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("COMPANY_MASTER").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("COMPANY_SCALE").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("PRO_NATURE").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("EMPLOYEE_NUM").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("POSITION_NO").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("POSITION_NAME").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("PROVINCE_NAME").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("URGENCY_DEGREE").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("POSITION_TYPE").InnerText) + "'"
                         + ",'" + SqlText(infoNode.SelectSingleNode("UPDATE_DATE").InnerText) + "')");
                }
            }
            // The same flag-driven deletes as for My_Position run after all inserts. For example,
            // 5,7 removes favorites 5 and 7, and a single number with no comma is deleted through
            // the else branch.
            delFlag = myXmlDoc.SelectSingleNode("ROOT").SelectSingleNode("rs:data/flag", RowsetNs(myXmlDoc)).InnerText;
            if (delFlag != "")
            {
                if (delFlag.Contains(","))
                {
                    string[] str = delFlag.Split(',');
                    for (int i = 0; i < str.Length; i++)
                    {
                        string positionNo = SqlNumber(str[i]);
                        if (positionNo != null) dbc.deleteData("delete from [My_Favorites] where [POSITION_NO]=" + positionNo);
                    }
                }
                else
                {
                    string positionNo = SqlNumber(delFlag);
                    if (positionNo != null) dbc.deleteData("delete from [My_Favorites] where [POSITION_NO]=" + positionNo);
                }
            }
            // This is set only when parsing and every statement call return without throwing; no
            // view is built for favorites here.
            Program.bolFlagMyCollection = true;
        }
    }
}
