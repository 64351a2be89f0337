/*
 * Sets up a job-search panel when the control loads: it creates the job service, applies fonts,
 * crops three header images and fills the filter combo boxes from OleDb readers and resource
 * strings. Province names and their IDs are read into two parallel lists, and picking a province
 * finds its ID at the same index to load that province's cities. The Set methods turn a chosen
 * combo-box text into the numeric codes or salary bounds used as search values, with a fallback
 * code when the text matches no case. At the end of loading, the search conditions table is
 * replaced by a program-wide table, which the public property then exposes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// PositionSearchUC
    /// </summary>
    public partial class PositionSearchUC : UserControl
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PositionSearchUC()
        {
            //初始化控件
            InitializeComponent();
        } 
        #endregion        

        #region 变量定义
        /// <summary>
        /// 搜索信息集
        /// </summary>
        public DataTable DtblNewsearchConditions
        {
            // Returns the field as it stands, so before the load handler runs this is the empty
            // table made at construction, and afterwards it is the same instance as
            // Program.dtblSearchhistoryConditions.
            get { return dtblNewsearchConditions; }
            // Replaces the reference only; a value set before the control loads is overwritten by
            // the load handler.
            set { this.dtblNewsearchConditions = value; }
        }

        #region List集
        /// <summary>
        /// 省份或地区
        /// </summary>
        private List<string> listPros = new List<string>();
        /// <summary>
        /// 省份或地区ID
        /// </summary>
        private List<int> listProID = new List<int>();
        /// <summary>
        /// 城市名
        /// </summary>
        private List<string> listCity = new List<string>();
        /// <summary>
        /// 发布时间集
        /// </summary>
        private List<string> listPublishTime = new List<string>();
        /// <summary>
        /// 工作经验集
        /// </summary>
        private List<string> listWorkYear = new List<string>();
        /// <summary>
        /// 薪资待遇集
        /// </summary>
        private List<string> listMonthDollar = new List<string>();
        /// <summary>
        /// 公司性质集
        /// </summary>
        private List<string> listCompany = new List<string>();
        /// <summary>
        /// 学历要求集
        /// </summary>
        private List<string> listEducateDegree = new List<string>();
        /// <summary>
        /// 职位类别集
        /// </summary>
        private List<string> listJobStyle = new List<string>();
        /// <summary>
        /// 职位类型集
        /// </summary>
        private List<string> listJobtype = new List<string>();
        /// <summary>
        /// 职位行业集
        /// </summary>
        private List<string> listJobindustry = new List<string>();
        #endregion

        /// <summary>
        /// 搜索信息集
        /// </summary>
        private DataTable dtblNewsearchConditions = new DataTable();
        /// <summary>
        /// 职位服务
        /// </summary>
        private JobService client;
        /// <summary>
        /// flag
        /// </summary>
        public bool blnFirstclick1 = true;
        public bool blnFirstclick2 = true;
        public bool blnFirstclick3 = true;
        /// <summary>
        /// 搜索条件的值
        /// </summary>
        private string[] strSearchSos = new string[3];
        #endregion 

        #region 控件初始化
        /// <summary>
        /// 控件初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PositionSearchUC_Load(object sender, EventArgs e)
        {
            DataTable dtbTemp = new DataTable();

            // When MainForm.intFlag is 0, Program.UserID is given the fixed value "22" before
            // anything else in the load runs.
            if (MainForm.intFlag == 0)
                Program.UserID = "22";

            // If the service cannot be built, a message box is shown and loading continues with
            // client left null, so later code that uses client must handle that case.
            try
            {
                client = new JobService();
            }
            catch (Exception)
            {
                MessageBoxEx.Show(ResStrings.strERRORException);
            }

            //控件内字体设置
            _setControlFont();

            #region 搜索行标题
            //图片
            Image img = Image.FromFile(
                    Application.StartupPath + ResStrings.strImgDirectory +
                    ResStrings.strImgJobsearchHangTitle);
            //剪贴赋值图片源
            System.Drawing.Rectangle rec = new Rectangle(
                        -184, 
                        0, 
                        273,
                        32);
            // The header image is scaled into a 273x32 rectangle starting at x = -184, drawn onto
            // a 90x31 bitmap. Only the part from x = 184 to x = 273 of the scaled image falls
            // inside the bitmap, which is about its right-hand 89 pixels.
            Bitmap bitmap = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            // Normal size mode shows the prepared bitmap at its own 90x31 size instead of
            // stretching it, so the crop stays as drawn.
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = bitmap;

            //图片
            img = Image.FromFile(
                    Application.StartupPath + ResStrings.strImgDirectory +
                    ResStrings.strImgJobsearchHangTitle1);
            //剪贴赋值图片源
            rec = new Rectangle(
                        0, 
                        0, 
                        273,
                        32);
            // Same 273x32 scaling as the first header, but with an x offset of 0, so the bitmap
            // keeps the left-hand 90 pixels of the second header image.
            bitmap = new Bitmap(90, 31);
            g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = bitmap;

            //图片
            img = Image.FromFile(
                    Application.StartupPath + ResStrings.strImgDirectory +
                    ResStrings.strImgJobsearchHangTitle1);
            //剪贴赋值图片源
            rec = new Rectangle(
                        0, 
                        0, 
                        273,
                        32);
            // Repeats the left-hand crop of the second header image for the third header box,
            // which therefore shows the same picture as the second.
            bitmap = new Bitmap(90, 31);
            g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = bitmap;
            #endregion            

            //省份
            AccessService myAccessData = new AccessService();
            // Each row gives the province ID in column 0 and its name in column 1. Both values go
            // into the two lists together, so index i in listPros always matches index i in
            // listProID.
            OleDbDataReader oleReader = myAccessData.AuthFindIntegrityName();
            while (oleReader.Read())
            {
                listPros.Add(oleReader.GetString(1));
                listProID.Add(oleReader.GetInt32(0));
            }
            oleReader.Close();
            // The province change handler searches listPros and reads from listProID, so both
            // lists must be filled before the combo box is bound.
            cbox_province.DataSource = listPros;

            //发布时间
            listPublishTime.Add("不限");
            // Only the first five published-time constants are offered here. SetPublishedTime also
            // maps strListPublishedTime6 to 8, and those inputs only arrive if the text comes from
            // somewhere other than this list.
            listPublishTime.Add(ResStrings.strListPublishedTime1);
            listPublishTime.Add(ResStrings.strListPublishedTime2);
            listPublishTime.Add(ResStrings.strListPublishedTime3);
            listPublishTime.Add(ResStrings.strListPublishedTime4);
            listPublishTime.Add(ResStrings.strListPublishedTime5);
            cbox_publishedTime.DataSource = listPublishTime;

            //经验要求
            listWorkYear.Add(ResStrings.strListJobWork10);
            // strListJobWork10 is listed first but has no case in SetWorkYear, so selecting it
            // gives the default value of -1.
            listWorkYear.Add(ResStrings.strListJobWork1);
            listWorkYear.Add(ResStrings.strListJobWork2);
            listWorkYear.Add(ResStrings.strListJobWork3);
            listWorkYear.Add(ResStrings.strListJobWork4);
            listWorkYear.Add(ResStrings.strListJobWork5);
            listWorkYear.Add(ResStrings.strListJobWork6);
            listWorkYear.Add(ResStrings.strListJobWork7);
            listWorkYear.Add(ResStrings.strListJobWork8);
            listWorkYear.Add(ResStrings.strListJobWork9);
            cbox_workYear.DataSource = listWorkYear;

            //月薪
            listMonthDollar.Add(ResStrings.strListMonthSalary14);
            // strListMonthSalary14 heads the list and has no case in SetSalary, so selecting it
            // gives the bounds {-1, -1}.
            listMonthDollar.Add(ResStrings.strListMonthSalary1);
            listMonthDollar.Add(ResStrings.strListMonthSalary2);
            listMonthDollar.Add(ResStrings.strListMonthSalary3);
            listMonthDollar.Add(ResStrings.strListMonthSalary4);
            listMonthDollar.Add(ResStrings.strListMonthSalary5);
            listMonthDollar.Add(ResStrings.strListMonthSalary6);
            listMonthDollar.Add(ResStrings.strListMonthSalary7);
            listMonthDollar.Add(ResStrings.strListMonthSalary8);
            listMonthDollar.Add(ResStrings.strListMonthSalary9);
            listMonthDollar.Add(ResStrings.strListMonthSalary10);
            listMonthDollar.Add(ResStrings.strListMonthSalary11);
            listMonthDollar.Add(ResStrings.strListMonthSalary12);
            listMonthDollar.Add(ResStrings.strListMonthSalary13);

            cbox_monthSalary.DataSource = listMonthDollar;

            //公司类型
            listCompany.Add(ResStrings.strListCompanyNature1);
            listCompany.Add(ResStrings.strListCompanyNature2);
            listCompany.Add(ResStrings.strListCompanyNature3);
            listCompany.Add(ResStrings.strListCompanyNature4);
            listCompany.Add(ResStrings.strListCompanyNature5);
            listCompany.Add(ResStrings.strListCompanyNature6);
            listCompany.Add(ResStrings.strListCompanyNature7);
            listCompany.Add(ResStrings.strListCompanyNature8);
            listCompany.Add(ResStrings.strListCompanyNature9);
            listCompany.Add(ResStrings.strListCompanyNature10);
            listCompany.Add(ResStrings.strListCompanyNature11);
            listCompany.Add(ResStrings.strListCompanyNature12);
            cbox_companyNature.DataSource = listCompany;

            //学历要求
            listEducateDegree.Add("不限");
            // The leading "不限" entry and strListEducateDegree9 and 10 have no case in
            // SetEduDegree, so each of them maps to -1.
            listEducateDegree.Add(ResStrings.strListEducateDegree1);
            listEducateDegree.Add(ResStrings.strListEducateDegree2);
            listEducateDegree.Add(ResStrings.strListEducateDegree3);
            listEducateDegree.Add(ResStrings.strListEducateDegree4);
            listEducateDegree.Add(ResStrings.strListEducateDegree5);
            listEducateDegree.Add(ResStrings.strListEducateDegree6);
            listEducateDegree.Add(ResStrings.strListEducateDegree7);
            listEducateDegree.Add(ResStrings.strListEducateDegree8);
            listEducateDegree.Add(ResStrings.strListEducateDegree9);
            listEducateDegree.Add(ResStrings.strListEducateDegree10);
            cbox_eduDegree.DataSource = listEducateDegree;

            //职位类别
            listJobStyle.Add(ResStrings.strListJobStyle1);
            listJobStyle.Add(ResStrings.strListJobStyle2);
            listJobStyle.Add(ResStrings.strListJobStyle3);
            listJobStyle.Add(ResStrings.strListJobStyle4);
            // Unlike the other lists, the job-style entries have no matching Set method in this
            // code and are bound as plain text.
            cbox_jobStyle.DataSource = listJobStyle;

            //搜索条件
            dtblNewsearchConditions = Program.dtblSearchhistoryConditions;
        }
        #endregion

        #region 设置控件字体
        /// <summary>
        /// 控件字体设置
        /// </summary>
        public void _setControlFont()
        {
            //搜索栏标题
            lblJobSearchTitle.StateNormal.ShortText.Font = Program.lbltitleFont;

            // Only the control's direct children are visited here; controls nested in panels are
            // handled by the panel loops below. LinkLabel derives from Label, so top-level link
            // labels also receive the item font and black color.
            foreach (Control ctl in this.Controls)
            {
                if (ctl is Label)
                {
                    Label lbl = (Label)ctl;
                    lbl.Font = Program.lblitemFont;
                    lbl.ForeColor = Color.Black;
                }

                if (ctl is KryptonButton)
                {
                    KryptonButton btn = (KryptonButton)ctl;
                    // Font and padding are set on the normal, tracking and pressed states alike,
                    // so the button text keeps the same look when hovered or pressed.
                    btn.StateNormal.Content.ShortText.Font = Program.btnFont;
                    btn.StateNormal.Content.Padding = new Padding(-1, 2, -1, -1);
                    btn.StateTracking.Content.ShortText.Font = Program.btnFont;
                    btn.StateTracking.Content.Padding = new Padding(-1, 2, -1, -1);
                    btn.StatePressed.Content.ShortText.Font = Program.btnFont;
                    btn.StatePressed.Content.Padding = new Padding(-1, 2, -1, -1);
                }
            }
            // Labels inside the row-title panel get the message font, which differs from the item
            // font used for top-level labels.
            foreach (Control c in pnlHangtitle.Controls)
            {
                if (c is Label)
                {
                    Label lbl = (Label)c;
                    lbl.Font = Program.msgFont;
                    lbl.ForeColor = Color.Black;
                }
            }
            lblMsg.StateNormal.ShortText.Font = Program.frmlblFont;
            lblMsg.StateNormal.ShortText.Color1 = Color.DimGray;

            // Controls are matched by name against resource strings, and the named ones are then
            // cast directly. Each name must belong to a Label or LinkLabel, or the cast throws
            // InvalidCastException. The same four rules are repeated for the other two panels
            // below.
            foreach (Control u in this.pnlNewJobsearch.Controls)
            {
                if (u.Name == ResStrings.strPnlJobsearchNewItem)
                {
                    Label lbl = (Label)u;
                    lbl.Font = Program.lblShowpnltitleFont;
                    lbl.ForeColor = Color.White;
                }

                // The "more" link is left out so it keeps its own LinkColor rather than DimGray.
                // Its font is set separately by the last rule in this loop.
                if (u is LinkLabel && u.Name != ResStrings.strPnlJobsearchNewMore)
                {
                    LinkLabel lblLnk = (LinkLabel)u;
                    lblLnk.Font = Program.lblShowpnlItemFont;
                    lblLnk.LinkColor = Color.DimGray;
                }

                if (u.Name == ResStrings.strPnlJobsearchNewSearch)
                {
                    // A LinkLabel is also a Label, so this cast succeeds for either type of
                    // control with the search name.
                    Label lblbtn = (Label)u;
                    lblbtn.Font = Program.btnFont;
                    lblbtn.ForeColor = Color.White;
                }

                if (u.Name == ResStrings.strPnlJobsearchNewMore)
                {
                    LinkLabel lblbtn = (LinkLabel)u;
                    lblbtn.Font = Program.lblShowpnlMoreFont;
                }
            }

            // Same name-based styling as the new-jobs panel, using the attention-panel resource
            // names.
            foreach (Control t in this.pnlNewAttention.Controls)
            {
                if (t.Name == ResStrings.strPnlJobsearchAttentionItem)
                {
                    Label lbl = (Label)t;
                    lbl.Font = Program.lblShowpnltitleFont;
                    lbl.ForeColor = Color.White;
                }

                if (t is LinkLabel && t.Name != ResStrings.strPnlJobsearchAttentionMore)
                {
                    LinkLabel lblLnk = (LinkLabel)t;
                    lblLnk.Font = Program.lblShowpnlItemFont;
                    lblLnk.LinkColor = Color.DimGray;
                }

                if (t.Name == ResStrings.strPnlJobsearchAttentionSearch)
                {
                    Label lblbtn = (Label)t;
                    lblbtn.Font = Program.btnFont;
                    lblbtn.ForeColor = Color.White;
                }

                if (t.Name == ResStrings.strPnlJobsearchAttentionMore)
                {
                    LinkLabel lblbtn = (LinkLabel)t;
                    lblbtn.Font = Program.lblShowpnlMoreFont;
                }
            }

            // Same name-based styling again, using the resource names for the "my search" panel.
            foreach (Control y in this.pnlMyJobsearch.Controls)
            {
                if (y.Name == ResStrings.strPnlJobsearchMyItem)
                {
                    Label lbl = (Label)y;
                    lbl.Font = Program.lblShowpnltitleFont;
                    lbl.ForeColor = Color.White;
                }

                if (y is LinkLabel && y.Name != ResStrings.strPnlJobsearchMyMore)
                {
                    LinkLabel lblLnk = (LinkLabel)y;
                    lblLnk.Font = Program.lblShowpnlItemFont;
                    lblLnk.LinkColor = Color.DimGray;
                }

                if (y.Name == ResStrings.strPnlJobsearchMySearch)
                {
                    Label lblbtn = (Label)y;
                    lblbtn.Font = Program.btnFont;
                    lblbtn.ForeColor = Color.White;
                }

                if (y.Name == ResStrings.strPnlJobsearchMyMore)
                {
                    LinkLabel lblbtn = (LinkLabel)y;
                    lblbtn.Font = Program.lblShowpnlMoreFont;
                }
            }
        } 
        #endregion  

        #region 搜索条件选择
        /// <summary>
        /// 选择省份，得到对应的城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbox_province_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box is bound to a List<string> with no ValueMember, so SelectedValue is
            // the province name itself. It is matched by text to recover its index in the parallel
            // ID list.
            string strSelectedPro = ((KryptonComboBox)sender).SelectedValue.ToString();
            // A fresh list is made on each selection so the cities of the previous province are
            // not added to and shown alongside the new ones.
            listCity = new List<string>();
            // If no name matches, cbox_city keeps its earlier data source. If a name appears
            // twice, each match queries and rebinds the cities, and the last match wins.
            for (int i = 0; i < listPros.Count; i++)
                if (listPros[i].ToString() == strSelectedPro)
                {
                    int IntproID = listProID[i];
                    AccessService myAccessData = new AccessService();
                    // The city reader gives the city name in column 0. The reader is closed before
                    // binding so the connection is not left open with a pending read.
                    OleDbDataReader oleReader = myAccessData.AuthFindCityName(IntproID);
                    while (oleReader.Read())
                        listCity.Add(oleReader.GetString(0));
                    oleReader.Close();
                    cbox_city.DataSource = listCity;
                }
        }

        /// <summary>
        /// 设置发布日期
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetPublishedTime(string str)
        {
            // The case labels compare string values, so the text must equal a published-time
            // constant exactly. A null or unmatched input, such as the leading "不限" entry unless a
            // constant has that text, returns 100. For example, strListPublishedTime4 returns 7
            // and strListPublishedTime8 returns 60.
            switch (str)
            {
                case ResStrings.strListPublishedTime1: return 1;
                case ResStrings.strListPublishedTime2: return 2;
                case ResStrings.strListPublishedTime3: return 3;
                case ResStrings.strListPublishedTime4: return 7;
                case ResStrings.strListPublishedTime5: return 14;
                case ResStrings.strListPublishedTime6: return 30;
                case ResStrings.strListPublishedTime7: return 42;
                case ResStrings.strListPublishedTime8: return 60;
                default: return 100;
            }
        }

        /// <summary>
        /// 设置工作经验
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetWorkYear(string str)
        {
            // The first six constants map to rising values 1, 2, 3, 5, 8 and 10. strListJobWork7
            // to 9 map to 0, -2 and -3, and unmatched or null text gives -1, so callers must tell
            // -1 apart from the other codes that are zero or below.
            switch (str)
            {
                case ResStrings.strListJobWork1: return 1;
                case ResStrings.strListJobWork2: return 2;
                case ResStrings.strListJobWork3: return 3;
                case ResStrings.strListJobWork4: return 5;
                case ResStrings.strListJobWork5: return 8;
                case ResStrings.strListJobWork6: return 10;
                case ResStrings.strListJobWork7: return 0;
                case ResStrings.strListJobWork8: return -2;
                case ResStrings.strListJobWork9: return -3;
                default: return -1;
            }
        }
        /// <summary>
        /// 设置薪资待遇
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int[] SetSalary(string str)
        {
            // Each call returns a new two-element array holding the lower bound at index 0 and the
            // upper bound at index 1.
            int[] IntSalary = new int[2];
            switch (str)
            {
                case ResStrings.strListMonthSalary1:
                    // The first and twelfth options set both bounds to the same value, 1500 and
                    // 50000, while the options in between cover ranges that meet end to end. For
                    // example, strListMonthSalary4 gives {3000, 4499} and the next option starts
                    // at 4500.
                    IntSalary[0] = 1500;
                    IntSalary[1] = 1500;
                    break;
                case ResStrings.strListMonthSalary2:
                    IntSalary[0] = 1500;
                    IntSalary[1] = 1999;
                    break;
                case ResStrings.strListMonthSalary3:
                    IntSalary[0] = 2000;
                    IntSalary[1] = 2999;
                    break;
                case ResStrings.strListMonthSalary4:
                    IntSalary[0] = 3000;
                    IntSalary[1] = 4499;
                    break;
                case ResStrings.strListMonthSalary5:
                    IntSalary[0] = 4500;
                    IntSalary[1] = 5999;
                    break;
                case ResStrings.strListMonthSalary6:
                    IntSalary[0] = 6000;
                    IntSalary[1] = 7999;
                    break;
                case ResStrings.strListMonthSalary7:
                    IntSalary[0] = 8000;
                    IntSalary[1] = 9999;
                    break;
                case ResStrings.strListMonthSalary8:
                    IntSalary[0] = 10000;
                    IntSalary[1] = 14999;
                    break;
                case ResStrings.strListMonthSalary9:
                    IntSalary[0] = 15000;
                    IntSalary[1] = 19999;
                    break;
                case ResStrings.strListMonthSalary10:
                    IntSalary[0] = 20000;
                    IntSalary[1] = 29999;
                    break;
                case ResStrings.strListMonthSalary11:
                    IntSalary[0] = 30000;
                    IntSalary[1] = 49999;
                    break;
                case ResStrings.strListMonthSalary12:
                    IntSalary[0] = 50000;
                    IntSalary[1] = 50000;
                    break;
                case ResStrings.strListMonthSalary13:
                    // strListMonthSalary13 gives {0, 0}, which is separate from the {-1, -1}
                    // returned for unmatched or null text.
                    IntSalary[0] = 0;
                    IntSalary[1] = 0;
                    break;
                default:
                    IntSalary[0] = -1;
                    IntSalary[1] = -1;
                    break;
            }
            return IntSalary;
        }
        /// <summary>
        /// 设置学历要求
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetEduDegree(string str)
        {
            // Constants 1 to 8 map to their position minus one, so strListEducateDegree1 gives 0
            // and strListEducateDegree8 gives 7. Any other text, including null, gives -1.
            switch (str)
            {
                case ResStrings.strListEducateDegree1: return 0;
                case ResStrings.strListEducateDegree2: return 1;
                case ResStrings.strListEducateDegree3: return 2;
                case ResStrings.strListEducateDegree4: return 3;
                case ResStrings.strListEducateDegree5: return 4;
                case ResStrings.strListEducateDegree6: return 5;
                case ResStrings.strListEducateDegree7: return 6;
                case ResStrings.strListEducateDegree8: return 7;
                default: return -1;
            }
        }

        #endregion   
    }
}
