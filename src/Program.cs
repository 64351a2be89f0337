/*
 * Holds the program's shared state in public static fields and starts it. Main first checks for
 * another running process with the same name and stops there if one exists; otherwise it loads one
 * private font file and builds every shared font field from it, defines the columns of the two
 * shared DataTables, sets UserPwd and then runs MainForm until it closes. The font, table and
 * UserPwd fields stay null until Main reaches those steps, so code that reads them must run after
 * this setup. The SetFont overloads make fonts from a second font file, which is loaded on the
 * first SetFont call and then reused.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Diagnostics;

namespace VELNOLIA
{
    static class Program
    {
        public static string strExpiredUrlFile = null;

        /// <summary>
        /// These flags start false and bolFlagTopThree starts true; nothing here changes any of
        /// them.
        /// </summary>
        public static bool bolFlagMySearch = false;
        public static bool bolFlagMyCollection = false;
        public static bool bolFlagMyPosition = false;
        public static bool bolFlagMyInterview = false;
        public static bool bolFlagMyResume = false;

        public static bool bolFlagCivil = false;

        public static bool bolFlagTopThree = true;
        /// <summary>
        /// strMessage, strPictures and strResumeWeb start null and nothing here assigns them.
        /// </summary>
        public static string strMessage = null;

        public static string strPictures = null; 
        public static string strResumeWeb = null;
        /// <summary>
        /// UserID and UserName start with a value, while UserPwd, Email, State and IsfirstLogin
        /// stay null until assigned; of those, only UserPwd is assigned here, in Main.
        /// </summary>
        public static string UserID = "LocalSystem";
        public static string UserName = "LocalSystem";
        public static string UserPwd;
        public static string Email;
        public static string State;
        public static string IsfirstLogin;

        /// <summary>
        /// Each font field is set once in Main, before MainForm is created; all of them share the
        /// family of the font file Main loads.
        /// </summary>
        public static Font msgFont = null;
        public static Font lblitemFont = null;
        public static Font lbltitleFont = null;
        public static Font lblShowpnltitleFont = null;
        public static Font lblShowpnlItemFont = null;
        public static Font lblShowpnlMoreFont = null;
        public static Font btnFont = null;
        public static Font frmTitleFont = null;
        public static Font jobfrmTitleFont = null;
        public static Font frmlblFont = null;
        public static Font fontListHead = null;
        public static Font fontListBody = null;
        public static Font fontResumeTitle = null;
        public static Font fontDialogTitle = null;
        public static Font fontDialogBody = null;
        public static Font fontDialogOther = null;

        /// <summary>
        /// Created with the class, so Main can add simkai.ttf to it; Main then uses only the name
        /// of its first family.
        /// </summary>
        public static System.Drawing.Text.PrivateFontCollection p_Font = new System.Drawing.Text.PrivateFontCollection();

        /// <summary>
        /// Collection behind the fonts returned by SetFont; kept for the whole run so those fonts keep their family.
        /// </summary>
        private static System.Drawing.Text.PrivateFontCollection pfc_Xihei = null;

        /// <summary>
        /// Loads STXIHEI.TTF on the first call and returns the same collection afterwards. The
        /// field is set only after AddFontFile returns, so if the load throws (for example because
        /// the file is missing), the field stays null and the next call tries again.
        /// </summary>
        private static System.Drawing.Text.PrivateFontCollection XiheiFonts()
        {
            if (pfc_Xihei == null)
            {
                System.Drawing.Text.PrivateFontCollection pfc = new System.Drawing.Text.PrivateFontCollection();
                pfc.AddFontFile(Application.StartupPath + "\\GZZY\\Font\\STXIHEI.TTF");
                pfc_Xihei = pfc;
            }
            return pfc_Xihei;
        }

        /// <summary>
        /// The program's version and code, sent with the upgrade request.
        /// </summary>
        public static string strVersion = "1.0.0.0";
        public static string strCode = "VELNOLIA";

        public static string strNewWebservice_LodErr = "远程数据库连接异常！";
        public static string Searchjob_Jobsearchlist = "职位搜索-搜索结果列表";

        /// <summary>
        /// Both tables are created and given their columns in Main; until then they are null.
        /// </summary>
        public static DataTable dtblMyjobAttention;
        public static DataTable dtblSearchhistoryConditions;


        /// <summary>
        /// 设置窗体字体
        /// </summary>
        public static Font SetFont()
        {
            // Families[0] is the first family in the loaded file. Each call builds a new Font,
            // here 9 points Regular, and hands it to the caller.
            float myFontSize = 9;
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            Font font_Test = null;
            font_Test = new System.Drawing.Font(XiheiFonts().Families[0], myFontSize, myFontStyle);

            return font_Test;

        }

        /// <summary>
        /// 设置窗体字体
        /// </summary>
        public static Font SetFont(float FontSize)
        {
            // Same as the parameterless overload but with the caller's size; SetFont(12f) gives 12
            // points Regular.
            float myFontSize = FontSize;
            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;
            Font font_Test = null;
            font_Test = new System.Drawing.Font(XiheiFonts().Families[0], myFontSize, myFontStyle);

            return font_Test;

        }

        /// <summary>
        /// 设置窗体字体
        /// </summary>
        public static Font SetFont(float FontSize, System.Drawing.FontStyle fs)
        {
            Font font_Test = null;
            // Uses both the caller's size and style, e.g. SetFont(10f, FontStyle.Bold) gives
            // 10-point bold.
            font_Test = new System.Drawing.Font(XiheiFonts().Families[0], FontSize, fs);

            return font_Test;

        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool ret = true;
            // The returned list includes this process itself, so one running copy gives a length
            // of 1; a second launch sees 2, shows the message and leaves Main without creating any
            // form.
            Process[] MyProcesses = Process.GetProcessesByName("VELNOLIA");
            if (MyProcesses.Length > 1)
            {
                ret = false;
                // Only the message is shown; the already running process is not brought forward or
                // signalled.
                MessageBox.Show("系统已启动！");
            }

            if (ret)
            {
                // Both calls are made before any window is created;
                // SetCompatibleTextRenderingDefault throws once a window exists, so it has to stay
                // ahead of Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                //自定义字体
                p_Font.AddFontFile(Application.StartupPath + "\\GZZY\\Font\\simkai.ttf");
                // The fonts are built from the installed family of the same name: Mono's libgdiplus
                // cannot measure a font made straight from a private collection's family.
                FontFamily kaiFamily = new FontFamily(p_Font.Families[0].Name);

                // Sizes are in points, the Font constructor's default unit. The set spans 8 to 13
                // points: btnFont is smallest at 8, fontResumeTitle largest at 13 bold, and
                // several fields share identical settings yet are separate Font objects.
                msgFont = new Font(kaiFamily, 9f, FontStyle.Regular);
                lblShowpnltitleFont = new Font(kaiFamily, 10f, FontStyle.Regular);
                lblShowpnlItemFont = new Font(kaiFamily, 9f, FontStyle.Regular);
                lblShowpnlMoreFont = new Font(kaiFamily, 9f, FontStyle.Bold);
                lblitemFont = new Font(kaiFamily, 9f, FontStyle.Regular);
                lbltitleFont = new Font(kaiFamily, 12f, FontStyle.Regular);
                btnFont = new Font(kaiFamily, 8f, FontStyle.Regular);
                frmTitleFont = new Font(kaiFamily, 11f, FontStyle.Bold);
                jobfrmTitleFont = new Font(kaiFamily, 10f, FontStyle.Bold);
                frmlblFont = new Font(kaiFamily, 9f, FontStyle.Bold);

                fontListHead = new Font(kaiFamily, 9f, FontStyle.Regular);
                fontListBody = new Font(kaiFamily, 9f, FontStyle.Regular);
                fontResumeTitle = new Font(kaiFamily, 13f, FontStyle.Bold);

                fontDialogTitle = new Font(kaiFamily, 11f, FontStyle.Bold);
                fontDialogBody = new Font(kaiFamily, 9f, FontStyle.Regular);
                fontDialogOther = new Font(kaiFamily, 8.5f, FontStyle.Regular);

                // Only the schema is defined here; the table starts with no rows. It gets 22
                // columns, with Jobid, CompanyID and JobTypeNameID typed Int32 and all others
                // String, including numeric-looking ones such as NumberNeeded, MinAge and MaxAge.
                dtblMyjobAttention = new DataTable();

                DataColumn dcEntryID = new DataColumn();
                // Type.GetType with a full core type name like System.Int32 resolves to
                // typeof(int), so this sets the column type at run time from a string.
                dcEntryID.DataType = System.Type.GetType("System.Int32");
                dcEntryID.ColumnName = "Jobid";
                dtblMyjobAttention.Columns.Add(dcEntryID);

                DataColumn dcCompanyID = new DataColumn();
                dcCompanyID.DataType = System.Type.GetType("System.Int32");
                dcCompanyID.ColumnName = "CompanyID";
                dtblMyjobAttention.Columns.Add(dcCompanyID);

                DataColumn dcCompanyName = new DataColumn();
                dcCompanyName.DataType = System.Type.GetType("System.String");
                dcCompanyName.ColumnName = "CompanyName";
                dtblMyjobAttention.Columns.Add(dcCompanyName);

                DataColumn dcTitle = new DataColumn();
                dcTitle.DataType = System.Type.GetType("System.String");
                dcTitle.ColumnName = "Title";
                dtblMyjobAttention.Columns.Add(dcTitle);

                DataColumn dcNumberNeeded = new DataColumn();
                dcNumberNeeded.DataType = System.Type.GetType("System.String");
                dcNumberNeeded.ColumnName = "NumberNeeded";
                dtblMyjobAttention.Columns.Add(dcNumberNeeded);
                
                DataColumn dcEducation = new DataColumn();
                dcEducation.DataType = System.Type.GetType("System.String");
                dcEducation.ColumnName = "Education";
                dtblMyjobAttention.Columns.Add(dcEducation);

                DataColumn dcSalary = new DataColumn();
                dcSalary.DataType = System.Type.GetType("System.String");
                dcSalary.ColumnName = "SalaryComment";
                dtblMyjobAttention.Columns.Add(dcSalary);

                DataColumn dcCityRequired = new DataColumn();
                dcCityRequired.DataType = System.Type.GetType("System.String");
                dcCityRequired.ColumnName = "CityRequired";
                dtblMyjobAttention.Columns.Add(dcCityRequired);
                
                DataColumn dcDateOfRelease = new DataColumn();
                dcDateOfRelease.DataType = System.Type.GetType("System.String");
                dcDateOfRelease.ColumnName = "DateOfRelease";
                dtblMyjobAttention.Columns.Add(dcDateOfRelease);

                DataColumn dcIntervieweMail = new DataColumn();
                dcIntervieweMail.DataType = System.Type.GetType("System.String");
                dcIntervieweMail.ColumnName = "IntervieweMail";
                dtblMyjobAttention.Columns.Add(dcIntervieweMail);

                DataColumn dcIntervieweTel = new DataColumn();
                dcIntervieweTel.DataType = System.Type.GetType("System.String");
                dcIntervieweTel.ColumnName = "IntervieweTel";
                dtblMyjobAttention.Columns.Add(dcIntervieweTel);

                DataColumn dcState = new DataColumn();
                dcState.DataType = System.Type.GetType("System.String");
                dcState.ColumnName = "State";
                dtblMyjobAttention.Columns.Add(dcState);

                DataColumn dcUrl = new DataColumn();
                dcUrl.DataType = System.Type.GetType("System.String");
                dcUrl.ColumnName = "Url";
                dtblMyjobAttention.Columns.Add(dcUrl);

                DataColumn dcType = new DataColumn();
                dcType.DataType = System.Type.GetType("System.String");
                dcType.ColumnName = "Type";
                dtblMyjobAttention.Columns.Add(dcType);

                DataColumn dcWorkingExperience = new DataColumn();
                dcWorkingExperience.DataType = System.Type.GetType("System.String");
                dcWorkingExperience.ColumnName = "WorkingExperience";
                dtblMyjobAttention.Columns.Add(dcWorkingExperience);

                DataColumn dcMinAge = new DataColumn();
                dcMinAge.DataType = System.Type.GetType("System.String");
                dcMinAge.ColumnName = "MinAge";
                dtblMyjobAttention.Columns.Add(dcMinAge);

                DataColumn dcMaxAge = new DataColumn();
                dcMaxAge.DataType = System.Type.GetType("System.String");
                dcMaxAge.ColumnName = "MaxAge";
                dtblMyjobAttention.Columns.Add(dcMaxAge);

                DataColumn dcGender = new DataColumn();
                dcGender.DataType = System.Type.GetType("System.String");
                dcGender.ColumnName = "Gender";
                dtblMyjobAttention.Columns.Add(dcGender);

                DataColumn dcJobTypeNameID = new DataColumn();
                dcJobTypeNameID.DataType = System.Type.GetType("System.Int32");
                dcJobTypeNameID.ColumnName = "JobTypeNameID";
                dtblMyjobAttention.Columns.Add(dcJobTypeNameID);

                DataColumn dcTitleVol = new DataColumn();
                dcTitleVol.DataType = System.Type.GetType("System.String");
                dcTitleVol.ColumnName = "TitleVol";
                dtblMyjobAttention.Columns.Add(dcTitleVol);

                DataColumn dcCompanyAddress = new DataColumn();
                dcCompanyAddress.DataType = System.Type.GetType("System.String");
                dcCompanyAddress.ColumnName = "CompanyAddress";
                dtblMyjobAttention.Columns.Add(dcCompanyAddress);

                DataColumn dcRemark = new DataColumn();
                dcRemark.DataType = System.Type.GetType("System.String");
                // This column name is all lower case, unlike the others in the table.
                dcRemark.ColumnName = "remarkcontent";
                dtblMyjobAttention.Columns.Add(dcRemark);

                //临时存放职位查询条件的参数
                dtblSearchhistoryConditions = new DataTable();

                // The variable names follow the job table, but the columns created are SearchName
                // and SearchConditions, both String; this table also starts empty.
                DataColumn dcTitleColumn = new DataColumn();
                dcTitleColumn.DataType = System.Type.GetType("System.String");
                dcTitleColumn.ColumnName = "SearchName";
                dtblSearchhistoryConditions.Columns.Add(dcTitleColumn);

                DataColumn dcNumberNeededColumn = new DataColumn();
                dcNumberNeededColumn.DataType = System.Type.GetType("System.String");
                dcNumberNeededColumn.ColumnName = "SearchConditions";
                dtblSearchhistoryConditions.Columns.Add(dcNumberNeededColumn);


                // EnCrypto is called with two fixed strings and its result becomes UserPwd, so
                // UserPwd is already set when MainForm is constructed.
                Cry cry = new Cry();
                UserPwd = cry.EnCrypto("CRYPTO_KEY_PLACEHOLDER", "abc");

                // Run blocks until MainForm closes; Main then returns.
                Application.Run(new MainForm());
            }
        }
    }
}
