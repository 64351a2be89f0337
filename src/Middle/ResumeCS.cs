/*
 * Saves, rebuilds and exports job-seeker resumes held in an OLE DB database: a basic-information
 * table plus education, work, job-intention and language tables that point back to a resume ID.
 * AddResume turns an array of "key=value" form pairs into entity objects and passes them to the
 * per-table insert methods. It takes the resume ID, the row IDs and the submit time from a
 * '|'-separated return string. UpdateResume deletes one section and then runs AddResume again, and
 * GenerateResume reads every section back through the two Search overloads into fixed-size string
 * arrays for the common helper. Each database method opens its own connection from GetConnection
 * and keeps it, its command and any reader in shared instance fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// Keeps no resume data between calls: the connection, command and reader fields are
    /// overwritten by every database method. Calls on one instance must therefore not overlap. A
    /// reader returned by Search still holds its own connection open until the caller closes that
    /// reader, even after a later call has replaced the fields.
    /// </summary>
    public class ResumeCS
    {
        //声明命令集合
        private OleDbCommand oledcmd;
        //创建一个数据库连接
        private OleDbConnection oledCon;
        //一次一行数据的读取器
        private OleDbDataReader oleRed;
        //通用
        CommonCS.CommonClass cc = new CommonCS.CommonClass();

        /// <summary>
        /// 为当前命令按顺序添加参数
        /// </summary>
        private void AddParameter(object value)
        {
            // OLE DB binds '?' placeholders by position, not by name, so parameters must be added
            // in the same order as the placeholders appear in the statement. DateTime values get
            // an explicit Date type. Every other value is bound with the type inferred from it,
            // and null is sent as an empty string, so a missing text field is stored as '' rather
            // than as a database null.
            if (value is DateTime)
                this.oledcmd.Parameters.Add("?", OleDbType.Date).Value = value;
            else
                this.oledcmd.Parameters.AddWithValue("?", value ?? string.Empty);
        }

        /// <summary>
        /// 更新简历的修改信息
        /// </summary>
        private int UpdateResumeChange(string change, string id)
        {
            //受影响的行数
            int num = 0;
            // Returns the number of rows changed in Resume, or 0 when opening or executing throws;
            // the exception itself is swallowed.
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                // The two AddParameter calls below follow the placeholder order: the new
                // ResumeChange text first, then the row ID.
                this.oledcmd = new OleDbCommand("update Resume set ResumeChange=? where ID=?", this.oledCon);
                AddParameter(change);
                AddParameter(id);
                num = this.oledcmd.ExecuteNonQuery();
                this.oledCon.Close();
                return num;
            }
            catch (Exception)
            {
                // The exception may come before or after Open succeeded, so the connection is
                // closed only if it actually reached the Open state.
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return num;
            }
        }

        #region 简历的添加
        /// <summary>
        /// 简历添加--添加简历的用户信息
        /// </summary>
        public string AddResume_UserMessage(enResume_UserMessage userMessage)
        {
            //受影响的行数
            int num = 0;
            // Returns the affected row count as text (normally "1") on success, or a fixed Chinese
            // message on any exception. AllAdded later tells the two apart only by whether the
            // text parses as an integer, so the failure text must never be numeric.
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region 新增简历的用户信息
                // Nineteen columns and nineteen placeholders. The AddParameter calls below supply
                // them in exactly this order, so adding or moving a column means changing the
                // column list, the placeholders and the calls together.
                string str = @"insert into Resume_UserMessage(ID,UserID,Name,Sex,Birthday,WorkYear,CardType,CardCode,LivingCity,Email,MobileCode,Tel,SubmitTime,JobState,Temp1,Temp2,Temp3,Temp4,Temp5) 
                 values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(userMessage.ID);
                AddParameter(userMessage.UserID);
                AddParameter(userMessage.Name);
                AddParameter(userMessage.Sex);
                // Birthday and SubmitTime are DateTime values (AddResume fills them with
                // DateTime.Parse), so AddParameter binds them with OleDbType.Date instead of an
                // inferred type.
                AddParameter(userMessage.Birthday);
                AddParameter(userMessage.WorkYear);
                AddParameter(userMessage.CardType);
                AddParameter(userMessage.CardCode);
                AddParameter(userMessage.LivingCity);
                AddParameter(userMessage.Email);
                AddParameter(userMessage.MobileCode);
                AddParameter(userMessage.Tel);
                AddParameter(userMessage.SubmitTime);
                AddParameter(userMessage.JobState);
                // Temp1 to Temp5 carry whatever AddResume mapped into them: Temp1 from the
                // ResumeName key, Temp2 from FilePhoto, Temp4 from Salary, Temp5 from Integrity.
                // Temp3 is never set by AddResume, so it is bound as an empty string.
                AddParameter(userMessage.Temp1);
                AddParameter(userMessage.Temp2);
                AddParameter(userMessage.Temp3);
                AddParameter(userMessage.Temp4);
                AddParameter(userMessage.Temp5);
                //执行语句
                num = this.oledcmd.ExecuteNonQuery();
                this.oledCon.Close();
                return num.ToString();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                // Any failure, including a closed connection or a constraint error, gives this
                // fixed text instead of a count.
                return "添加简历基本信息出错";
            }
        }
        /// <summary>
        /// 简历添加--添加简历的教育经历
        /// </summary>
        public string AddResume_Education(enResume_Education _enResume_Education)
        {
            //受影响的行数
            int num = 0;
            // Follows the same contract as AddResume_UserMessage: a numeric string on success, a
            // fixed non-numeric message on failure.
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region 新增简历的教育经历
                // Twelve columns matched by twelve placeholders, bound below in the same order. ID
                // is the row's own key, taken in AddResume from the educationjsh list, and
                // ResumeID links the row to its resume.
                string str = @"insert into Resume_Education(ID,ResumeID,BeginYear,BeginMonth,EndYear,EndMonth,SchoolName,Professional,Education,Description,Overseas,SubmitTime) 
                 values(?,?,?,?,?,?,?,?,?,?,?,?)";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(_enResume_Education.ID);
                AddParameter(_enResume_Education.ResumeID);
                AddParameter(_enResume_Education.BeginYear);
                AddParameter(_enResume_Education.BeginMonth);
                AddParameter(_enResume_Education.EndYear);
                AddParameter(_enResume_Education.EndMonth);
                AddParameter(_enResume_Education.SchoolName);
                AddParameter(_enResume_Education.Professional);
                AddParameter(_enResume_Education.Education);
                AddParameter(_enResume_Education.Description);
                // Overseas is an integer flag. GenerateResume shows the row without a marker when
                // the stored text is "1" and adds "(国外)" for any other value.
                AddParameter(_enResume_Education.Overseas);
                AddParameter(_enResume_Education.SubmitTime);
                //执行语句
                num = this.oledcmd.ExecuteNonQuery();
                this.oledCon.Close();
                return num.ToString();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return "添加简历教育经历出错";
            }
        }
        /// <summary>
        /// 简历添加--添加求职意向
        /// </summary>
        public string AddResume_Intention(enResume_Intention _enResume_Intention)
        {
            //受影响的行数
            int num = 0;
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region 新增简历的求职意向
                // Ten columns matched by ten placeholders. In AddResume, IndustryID and FunctionID
                // here hold text that may list several IDs joined by '+', which GenerateResume
                // later splits and looks up.
                string str = @"insert into Resume_Intention(ID,ResumeID,WorkType,City,IndustryID,FunctionID,Salary,HillockTime,Remark,SubmitTime) 
                 values(?,?,?,?,?,?,?,?,?,?)";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(_enResume_Intention.ID);
                AddParameter(_enResume_Intention.ResumeID);
                AddParameter(_enResume_Intention.WorkType);
                AddParameter(_enResume_Intention.City);
                AddParameter(_enResume_Intention.IndustryID);
                AddParameter(_enResume_Intention.FunctionID);
                AddParameter(_enResume_Intention.Salary);
                AddParameter(_enResume_Intention.HillockTime);
                AddParameter(_enResume_Intention.Remark);
                AddParameter(_enResume_Intention.SubmitTime);
                //执行语句
                num = this.oledcmd.ExecuteNonQuery();
                this.oledCon.Close();
                return num.ToString();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return "添加简历求职意向出错";
            }
        }
        /// <summary>
        /// 简历添加--添加语言能力
        /// </summary>
        public string AddResume_Language(enResume_Language _enResume_Language)
        {
            //受影响的行数
            int num = 0;
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region 新增简历的语言能力
                // Ten columns matched by ten placeholders. The order here differs from the order
                // GenerateResume reads them back, where GMAT comes before JapaneseLevel.
                string str = @"insert into Resume_Language(ID,ResumeID,EnglishLevel,TOEFL,GRE,JapaneseLevel,GMAT,IELTS,OtherLanguage,SubmitTime) 
                 values(?,?,?,?,?,?,?,?,?,?)";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(_enResume_Language.ID);
                AddParameter(_enResume_Language.ResumeID);
                AddParameter(_enResume_Language.EnglishLevel);
                AddParameter(_enResume_Language.TOEFL);
                AddParameter(_enResume_Language.GRE);
                AddParameter(_enResume_Language.JapaneseLevel);
                AddParameter(_enResume_Language.GMAT);
                AddParameter(_enResume_Language.IELTS);
                AddParameter(_enResume_Language.OtherLanguage);
                AddParameter(_enResume_Language.SubmitTime);
                //执行语句
                num = this.oledcmd.ExecuteNonQuery();
                this.oledCon.Close();
                return num.ToString();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return "添加简历语言能力出错";
            }
        }
        /// <summary>
        /// 简历添加--添加工作经历
        /// </summary>
        public string AddResume_Work(enResume_Work _enResume_Work)
        {
            //受影响的行数
            int num = 0;
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region 新增简历的工作经历
                // Fourteen columns matched by fourteen placeholders, bound below in this order.
                // IndustryID is the single integer AddResume takes from the part before the first
                // '+', or int.MinValue when the form sent nothing.
                string str = @"insert into Resume_Work(ID,ResumeID,BeginYear,BeginMonth,EndYear,EndMonth,CompanyName,IndustryID,CompanyScale,CompanyNature,Departments,Jobs,Description,SubmitTime) 
                 values(?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(_enResume_Work.ID);
                AddParameter(_enResume_Work.ResumeID);
                AddParameter(_enResume_Work.BeginYear);
                AddParameter(_enResume_Work.BeginMonth);
                AddParameter(_enResume_Work.EndYear);
                AddParameter(_enResume_Work.EndMonth);
                AddParameter(_enResume_Work.CompanyName);
                AddParameter(_enResume_Work.IndustryID);
                AddParameter(_enResume_Work.CompanyScale);
                AddParameter(_enResume_Work.CompanyNature);
                AddParameter(_enResume_Work.Departments);
                AddParameter(_enResume_Work.Jobs);
                AddParameter(_enResume_Work.Description);
                AddParameter(_enResume_Work.SubmitTime);
                //执行语句
                num = this.oledcmd.ExecuteNonQuery();
                this.oledCon.Close();
                return num.ToString();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return "添加简历工作经历出错";
            }
        }
        /// <summary>
        /// 简历窗体发来的键（"前一个键>键" 为同名键按前一项区分）对应下面读取的字段
        /// </summary>
        private static readonly Dictionary<string, string> ResumeFields = new Dictionary<string, string>
        {
            { "CardNO", "CardCode" }, { "City", "LivingCity" }, { "Phone", "MobileCode" }, { "Phone>EduLevel", "Tel" }, { "WorkState", "JobState" },
            { "ResumeName", "Temp1" }, { "FilePhoto", "Temp2" }, { "Salary", "Temp4" }, { "Integrity", "Temp5" },
            { "EduBeginYear", "BeginYear" }, { "EduBeginMonth", "BeginMonth" }, { "EduEndYear", "EndYear" }, { "EduEndMonth", "EndMonth" },
            { "EduSchool", "SchoolName" }, { "EduMajor", "Professional" }, { "EduLevel", "Education" }, { "EduObj", "Description" }, { "EduIsUnified", "Overseas" },
            { "WorkUnit", "CompanyName" }, { "WorkIndustryActivity", "WorkIndustryID" }, { "WorkCity", "CompanyScale" }, { "WorkEnterprise", "CompanyNature" },
            { "WorkDept", "Departments" }, { "WorkPost", "Jobs" }, { "WorkObj", "WorkDescription" },
            { "WorkLanguage", "WorkType" }, { "WorkLanCom", "City" }, { "WorkLanSkill", "IndustryID" }, { "WorkComSkill", "FunctionID" },
            { "WorkComMaster", "Salary" }, { "WorkComAbility", "HillockTime" }, { "WorkComAbility>WorkObj", "Remark" },
            { "OtherType", "EnglishLevel" }, { "OtherName", "TOEFL" }, { "OtherPhone", "GRE" }, { "PaperType", "JapaneseLevel" },
            { "PaperAddress", "GMAT" }, { "PaperCard", "IELTS" }, { "PaperNO", "OtherLanguage" }
        };

        /// <summary>
        /// 进行简历的创建
        /// </summary>
        public bool AddResume(string[] Resume, string strReturn)
        {
            // Returns true only when a resume ID is present and every insert that ran reported a
            // row count. A parse error, a pair without '=' or ':', or a section whose ID list is
            // missing throws and turns into false. Rows inserted before the throw stay in their
            // tables.
            bool flag = false;
            try
            {
                //简历窗体的 "键=值" 换成 "字段:值"
                string[] items = new string[Resume.Length];
                // First pass: each "key=value" from the form becomes "field:value", with the field
                // name taken from ResumeFields. Some form keys are reused for different fields, so
                // a key can also be looked up as "previousKey>key" to tell them apart by the pair
                // in front of it.
                for (int i = 0; i < Resume.Length; i++)
                {
                    // The key is everything before the first '='. A pair with no '=' makes IndexOf
                    // return -1, Substring throws, and the whole method ends with false.
                    string key = Resume[i].Substring(0, Resume[i].IndexOf('=')), field;
                    // Example: for {"Phone=1", "EduLevel=x"} the second item gives pair
                    // "Phone>EduLevel", which maps to Tel, while "EduLevel" alone maps to
                    // Education. For the first item the pair is ">Phone", which never matches.
                    string pair = (i > 0 ? Resume[i - 1].Substring(0, Resume[i - 1].IndexOf('=')) : "") + ">" + key;
                    // The two-key form is tried first so it overrides the single-key mapping. A
                    // key found in neither form keeps its own name, e.g. "Name=x" becomes
                    // "Name:x".
                    if (!ResumeFields.TryGetValue(pair, out field) && !ResumeFields.TryGetValue(key, out field))
                        field = key;
                    // The value is everything after the first '=', so a value containing '=' or
                    // ':' is kept whole. The second pass splits at the first ':', which no field
                    // name contains.
                    items[i] = field + ":" + Resume[i].Substring(key.Length + 1);
                }
                Resume = items;
                // Each section is built field by field in a current object. When that section's
                // closing field arrives, the object is added to its list and replaced by a fresh
                // one. Fields of a record that never reaches its closing field are dropped.
                List<enResume_Education> lisEnResume_Education = new List<enResume_Education>();
                enResume_Education _enResume_Education = new enResume_Education();

                List<enResume_Intention> lisResume_Intention = new List<enResume_Intention>();
                enResume_Intention _enResume_Intention = new enResume_Intention();

                List<enResume_Language> lisResume_Language = new List<enResume_Language>();
                enResume_Language _enResume_Language = new enResume_Language();

                List<enResume_Work> lisResume_Work = new List<enResume_Work>();
                enResume_Work _enResume_Work = new enResume_Work();

                List<enResume_UserMessage> lisResume_UserMessage = new List<enResume_UserMessage>();
                enResume_UserMessage _enResume_UserMessage = new enResume_UserMessage();

                // strReturn is '|'-separated. Element 0 is the submit time, and element 1 must be
                // "name:id" holding the resume ID. Example:
                // "<time>|rid:15|educationjsh:31,32|workjsh:40" gives strRid "15". A string with
                // no second element throws here and the method returns false.
                string strRid = strReturn.Split('|')[1].Split(':')[1];
                // An empty resume ID means nothing is parsed or inserted and the result is false.
                if (strRid != "")
                {
                    // Insert results are collected per section (basic information and education
                    // share msg1) so AllAdded can check them all at the end.
                    List<string> msg1 = new List<string>();
                    List<string> msg2 = new List<string>();
                    List<string> msg3 = new List<string>();
                    List<string> msg4 = new List<string>();
                    for (int i = 0; i < Resume.Length; i++)
                    {
                        // The field name is the text before the first ':'. Field names with no
                        // matching case below are ignored.
                        string strField = Resume[i].Substring(0, Resume[i].IndexOf(":"));
                        switch (strField)
                        {
                            //添加简历教育经历
                            case "BeginYear":
                                {
                                    // Numeric fields go through int.Parse, so an empty or
                                    // non-numeric value throws here and AddResume returns false
                                    // without inserting anything.
                                    _enResume_Education.BeginYear = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "BeginMonth":
                                {
                                    _enResume_Education.BeginMonth = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "EndYear":
                                {
                                    _enResume_Education.EndYear = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "EndMonth":
                                {
                                    _enResume_Education.EndMonth = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "SchoolName":
                                {
                                    _enResume_Education.SchoolName = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Professional":
                                {
                                    _enResume_Education.Professional = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Education":
                                {
                                    _enResume_Education.Education = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Description":
                                {
                                    _enResume_Education.Description = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Overseas":
                                {
                                    // Overseas is the closing field of an education record. For
                                    // two records the form must send both groups in turn, each
                                    // ending with its Overseas pair, giving two list entries.
                                    _enResume_Education.Overseas = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                    lisEnResume_Education.Add(_enResume_Education);
                                    _enResume_Education = new enResume_Education();
                                }
                                break;
                            //添加求职意向
                            case "WorkType":
                                {
                                    _enResume_Intention.WorkType = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "City":
                                {
                                    _enResume_Intention.City = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "IndustryID":
                                {
                                    _enResume_Intention.IndustryID = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "FunctionID":
                                {
                                    _enResume_Intention.FunctionID = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Salary":
                                {
                                    _enResume_Intention.Salary = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "HillockTime":
                                {
                                    _enResume_Intention.HillockTime = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Remark":
                                {
                                    _enResume_Intention.Remark = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                    // Remark closes a job-intention record. It arrives either as a
                                    // key named Remark or as the pair WorkComAbility followed by
                                    // WorkObj.
                                    lisResume_Intention.Add(_enResume_Intention);
                                    _enResume_Intention = new enResume_Intention();
                                }
                                break;
                            //添加语言能力
                            case "EnglishLevel":
                                {
                                    _enResume_Language.EnglishLevel = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "TOEFL":
                                {
                                    _enResume_Language.TOEFL = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "GRE":
                                {
                                    _enResume_Language.GRE = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "JapaneseLevel":
                                {
                                    _enResume_Language.JapaneseLevel = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "GMAT":
                                {
                                    _enResume_Language.GMAT = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "IELTS":
                                {
                                    _enResume_Language.IELTS = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "OtherLanguage":
                                {
                                    _enResume_Language.OtherLanguage = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                    // OtherLanguage (from the form key PaperNO) closes a language
                                    // record.
                                    lisResume_Language.Add(_enResume_Language);
                                    _enResume_Language = new enResume_Language();
                                }
                                break;
                            case "ID":
                                {
                                    // The value sent with the ID key is ignored; the resume ID
                                    // from strReturn is used, and it is set again just before the
                                    // insert.
                                    _enResume_UserMessage.ID = int.Parse(strRid);
                                }
                                break;
                            case "UserID":
                                {
                                    _enResume_UserMessage.UserID = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "Name":
                                {
                                    _enResume_UserMessage.Name = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Sex":
                                {
                                    _enResume_UserMessage.Sex = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Birthday":
                                {
                                    // DateTime.Parse reads the text with the current culture, so
                                    // the form must send the birthday in a format that culture
                                    // accepts, or the method returns false.
                                    _enResume_UserMessage.Birthday = DateTime.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "WorkYear":
                                {
                                    _enResume_UserMessage.WorkYear = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "CardType":
                                {
                                    _enResume_UserMessage.CardType = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "CardCode":
                                {
                                    _enResume_UserMessage.CardCode = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "LivingCity":
                                {
                                    _enResume_UserMessage.LivingCity = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Email":
                                {
                                    _enResume_UserMessage.Email = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "MobileCode":
                                {
                                    _enResume_UserMessage.MobileCode = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Tel":
                                {
                                    _enResume_UserMessage.Tel = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "EditIndex":
                                {
                                    // EditIndex is stored on the object but is not among the
                                    // columns AddResume_UserMessage writes.
                                    _enResume_UserMessage.EditIndex = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "JobState":
                                {
                                    _enResume_UserMessage.JobState = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Temp1":
                                {
                                    _enResume_UserMessage.Temp1 = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Temp2":
                                {
                                    _enResume_UserMessage.Temp2 = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Temp4":
                                {
                                    _enResume_UserMessage.Temp4 = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Temp5":
                                {
                                    _enResume_UserMessage.Temp5 = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                    // Temp5 (form key Integrity) closes the basic-information
                                    // record. Only the first such record is ever inserted.
                                    lisResume_UserMessage.Add(_enResume_UserMessage);
                                    _enResume_UserMessage = new enResume_UserMessage();
                                }
                                break;
                            //添加工作经历
                            case "WorkBeginYear":
                                {
                                    // The Work begin and end keys have no entry in ResumeFields,
                                    // so they reach this switch under their form names unchanged.
                                    _enResume_Work.BeginYear = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "WorkBeginMonth":
                                {
                                    _enResume_Work.BeginMonth = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "WorkEndYear":
                                {
                                    _enResume_Work.EndYear = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "WorkEndMonth":
                                {
                                    _enResume_Work.EndMonth = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1));
                                }
                                break;
                            case "CompanyName":
                                {
                                    _enResume_Work.CompanyName = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "WorkIndustryID":
                                {
                                    // The form may send several industries joined by '+', and only
                                    // the first is kept. E.g. "12+34" stores 12, while an empty
                                    // value stores int.MinValue instead of failing in int.Parse.
                                    if (Resume[i].Substring(Resume[i].IndexOf(":") + 1) != "")
                                        _enResume_Work.IndustryID = int.Parse(Resume[i].Substring(Resume[i].IndexOf(":") + 1).Split('+')[0]);
                                    else
                                        _enResume_Work.IndustryID =int.MinValue;
                                }
                                break;
                            case "CompanyScale":
                                {
                                    _enResume_Work.CompanyScale = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "CompanyNature":
                                {
                                    _enResume_Work.CompanyNature = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Departments":
                                {
                                    _enResume_Work.Departments = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "Jobs":
                                {
                                    _enResume_Work.Jobs = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                }
                                break;
                            case "WorkDescription":
                                {
                                    _enResume_Work.Description = Resume[i].Substring(Resume[i].IndexOf(":") + 1);
                                    // WorkDescription closes a work record. It comes from the form
                                    // key WorkObj, except when WorkObj directly follows
                                    // WorkComAbility, where it maps to Remark instead.
                                    lisResume_Work.Add(_enResume_Work);
                                    _enResume_Work = new enResume_Work();
                                }
                                break;
                        }
                    }
                    // Second scan of strReturn collects the comma-separated row IDs for each
                    // section. A section missing from strReturn keeps a null list.
                    string[] ReturnMsg = strReturn.Split('|');
                    string educationjsh = null;
                    string workjsh = null;
                    string intentionjsh = null;
                    string languagejsh = null;
                    // Starts at 1 because element 0 is the submit time, which is not a "name:ids"
                    // entry.
                    for (int i = 1; i < ReturnMsg.Length; i++)
                    {
                        if (ReturnMsg[i].Contains("educationjsh"))
                        {
                            // Only the text between the first and second ':' is kept, e.g.
                            // "educationjsh:31,32" gives "31,32". The checks are by substring, so
                            // each element is tested against all four names.
                            educationjsh = ReturnMsg[i].Split(':')[1];
                        }
                        if (ReturnMsg[i].Contains("workjsh"))
                        {
                            workjsh = ReturnMsg[i].Split(':')[1];
                        }
                        if (ReturnMsg[i].Contains("intentionjsh"))
                        {
                            intentionjsh = ReturnMsg[i].Split(':')[1];
                        }
                        if (ReturnMsg[i].Contains("languagejsh"))
                        {
                            languagejsh = ReturnMsg[i].Split(':')[1];
                        }

                    }
                    //开始进行添加操作
                    if (lisResume_UserMessage.Count == 0)
                        UpdateResumeChange(ReturnMsg[0], strRid);
                    else  //添加简历基本信息
                    {
                        //加入最新的时间
                        lisResume_UserMessage[0].SubmitTime = DateTime.Parse(ReturnMsg[0]);
                        // Only the first basic-information record is inserted, with the submit
                        // time and resume ID from strReturn. When the form sent none, the Resume
                        // row's ResumeChange is set to the submit-time text instead; that result
                        // is ignored and nothing is added to msg1.
                        lisResume_UserMessage[0].ID = int.Parse(strRid);
                        msg1.Add(AddResume_UserMessage(lisResume_UserMessage[0]));
                    }


                    // Education records take row IDs by position. Example: with educationjsh
                    // "31,32", the first record gets ID 31 and the second 32. A missing list or
                    // too few IDs throws, and the method returns false after the earlier inserts
                    // have already run.
                    for (int j = 0; j < lisEnResume_Education.Count; j++)
                    {
                        lisEnResume_Education[j].ID = int.Parse(educationjsh.Split(',')[j]);
                        lisEnResume_Education[j].ResumeID = int.Parse(strRid);
                        lisEnResume_Education[j].SubmitTime = Convert.ToDateTime(ReturnMsg[0]);
                        //添加简历的教育经历
                        msg1.Add(AddResume_Education(lisEnResume_Education[j]));
                    }

                    //添加简历的求职意向
                    if (intentionjsh != null)
                    {
                        // Only the first job-intention record is inserted, and only when strReturn
                        // named an intentionjsh. If the ID is given but no record closed with
                        // Remark, indexing the empty list throws and the result is false.
                        lisResume_Intention[0].ID = int.Parse(intentionjsh);
                        lisResume_Intention[0].ResumeID = int.Parse(strRid);
                        lisResume_Intention[0].SubmitTime = Convert.ToDateTime(ReturnMsg[0]);
                        msg2.Add(AddResume_Intention(lisResume_Intention[0]));

                    }

                    //添加简历的语言能力
                    if (languagejsh != null)
                    {
                        // Same rule as the intention section: the first language record, the
                        // single ID from languagejsh, and a throw if no record closed with
                        // OtherLanguage.
                        lisResume_Language[0].ID = int.Parse(languagejsh);
                        lisResume_Language[0].ResumeID = int.Parse(strRid);
                        lisResume_Language[0].SubmitTime = Convert.ToDateTime(ReturnMsg[0]);
                        msg3.Add(AddResume_Language(lisResume_Language[0]));
                    }
                    for (int j = 0; j < lisResume_Work.Count; j++)
                    {
                        // Work records take their IDs by position from workjsh, as in the
                        // education loop.
                        lisResume_Work[j].ID = int.Parse(workjsh.Split(',')[j]);
                        lisResume_Work[j].ResumeID = int.Parse(strRid);
                        lisResume_Work[j].SubmitTime = Convert.ToDateTime(ReturnMsg[0]);
                        //添加简历的工作经历
                        msg4.Add(AddResume_Work(lisResume_Work[j]));
                    }

                    // An empty list counts as success, so a section that inserted nothing does not
                    // make the result false. A count of "0" also passes, because only non-numeric
                    // text fails.
                    flag = AllAdded(msg1) && AllAdded(msg2) && AllAdded(msg3) && AllAdded(msg4);
                }
                else
                    flag = false;
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }
        #endregion

        /// <summary>
        /// 判断添加结果是否都为受影响的行数
        /// </summary>
        private bool AllAdded(List<string> msgs)
        {
            // Returns false at the first result that is not an integer, i.e. at any of the fixed
            // failure messages. A list with no entries returns true.
            int n;
            foreach (string m in msgs)
            {
                if (!int.TryParse(m, out n))
                    return false;
            }
            return true;
        }

        #region 删除的简历的某个模块
        /// <summary>
        /// 删除--删除简历的基本信息
        /// </summary>
        public void DeleteResume_UserMessage(string ID)
        {
            // The statement runs when ExecuteReader is called. The returned reader is kept in
            // oleRed and the connection is closed straight after, so no result is read and no row
            // count is reported. Errors are swallowed, so the caller cannot tell whether a row was
            // removed.
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region "删除简历的基本信息"
                // Deletes by the basic-information row's ID, which AddResume sets equal to the
                // resume ID.
                string str = @"delete from Resume_UserMessage where ID=?";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(ID);
                //执行语句
                this.oleRed = this.oledcmd.ExecuteReader();
                this.oledCon.Close();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
            }
        }
        /// <summary>
        /// 删除--删除简历的教育经历
        /// </summary>
        public void DeleteResume_Education(string RID)
        {
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region "删除简历的教育经历"
                // Matches the education row's own ID column, not ResumeID, so the argument is a
                // single row ID like those AddResume takes from educationjsh.
                string str = @"delete from Resume_Education where ID=?";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(RID);
                //执行语句
                this.oleRed = this.oledcmd.ExecuteReader();
                this.oledCon.Close();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
            }
        }
        /// <summary>
        /// 删除--删除求职意向
        /// </summary>
        public void DeleteResume_Intention(string RID)
        {
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region "删除简历的求职意向"
                // Matches the intention row's own ID, the value AddResume takes from intentionjsh.
                string str = @"delete from Resume_Intention where ID=?";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(RID);
                //执行语句
                this.oleRed = this.oledcmd.ExecuteReader();
                this.oledCon.Close();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
            }
        }
        /// <summary>
        /// 删除--删除语言能力
        /// </summary>
        public void DeleteResume_Language(string RID)
        {
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region "删除简历的语言能力"
                string str = @"delete from Resume_Language where ID=?";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(RID);
                //执行语句
                this.oleRed = this.oledcmd.ExecuteReader();
                this.oledCon.Close();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
            }
        }
        /// <summary>
        /// 删除--删除工作经验
        /// </summary>
        public void DeleteResume_Work(string RID)
        {
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                #region "删除简历的工作经验"
                // Matches one work row by its own ID, as listed in workjsh.
                string str = @"delete from Resume_Work where ID=?";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(RID);
                //执行语句
                this.oleRed = this.oledcmd.ExecuteReader();
                this.oledCon.Close();
                #endregion
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
            }
        }
        #endregion

        #region 简历的更新
        /// <summary>
        /// 简历的更新
        /// </summary>
        public bool UpdateResume(string Rid, string[] Resume, string strReturn, int intFlag)
        {
            try
            {
                // Clears one section before it is inserted again. Flag 1 deletes the basic
                // information by Rid. Flags 2 to 5 take the IDs from the text after the last ':'
                // in strReturn, so the section to be replaced must be the last entry there.
                switch (intFlag)
                {
                    case 1: DeleteResume_UserMessage(Rid); break;
                    // Example: strReturn "<time>|rid:15|educationjsh:31,32" yields "31,32", and
                    // rows 31 and 32 are deleted one by one.
                    case 2: foreach (string id in strReturn.Substring(strReturn.LastIndexOf(':') + 1).Split(',')) DeleteResume_Education(id); break;
                    case 3: DeleteResume_Intention(strReturn.Substring(strReturn.LastIndexOf(':') + 1)); break;
                    case 4: DeleteResume_Language(strReturn.Substring(strReturn.LastIndexOf(':') + 1)); break;
                    case 5: foreach (string id in strReturn.Substring(strReturn.LastIndexOf(':') + 1).Split(',')) DeleteResume_Work(id); break;
                }
                // Whatever the flag, the whole form is then inserted again through AddResume, so a
                // section is replaced by delete-then-insert. A flag outside 1 to 5 deletes nothing
                // before inserting. The result is AddResume's.
                bool flag = AddResume(Resume, strReturn);
                if (flag)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region 简历搜索
        /// <summary>
        /// 简历搜索--简历搜索
        /// </summary>
        public OleDbDataReader Search(string Rid, string Colname, string Tablename)
        {
            // Returns an open reader on the first match column; the caller must Close it to free
            // the connection. The table and column names are spliced into the SQL text, and only
            // the value is bound. Returns null if anything throws.
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                string strsearch = @"select * from " + Tablename + " where " + Colname + "=?";
                this.oledcmd = new OleDbCommand(strsearch, this.oledCon);
                AddParameter(Rid);
                // CloseConnection ties the connection's lifetime to the reader, which is why the
                // connection is not closed here.
                this.oleRed = this.oledcmd.ExecuteReader(CommandBehavior.CloseConnection);
                return this.oleRed;
            }
            catch (Exception)
            {
                if (this.oledCon != null && this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return null;
            }
        }
        /// <summary>
        /// Fills and returns a DataTable, or null on failure. With a table name it selects strneed
        /// where Colname equals Rid. With an empty table name, Rid must be a full select statement
        /// with a where clause and Colname more condition text, and no parameter is bound.
        /// </summary>
        public DataTable Search(string Rid, string Colname, string Tablename, string strneed)
        {
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                // With no table, Rid is a whole select and Colname one more condition with its order.
                string strsearch = Tablename == "" ? Rid + " and " + Colname : @"select " + strneed + " from " + Tablename + " where " + Colname + "=?";
                // Example of the no-table form: Rid "select * from X where A=1" and Colname "B=2
                // order by C" run as "select * from X where A=1 and B=2 order by C".
                this.oledcmd = new OleDbCommand(strsearch, this.oledCon);
                if (Tablename != "") AddParameter(Rid);
                OleDbDataAdapter oda = new OleDbDataAdapter(this.oledcmd);
                DataTable dt = new DataTable();
                // Fill opens and closes the connection only if it was closed; here it is already
                // open and is closed explicitly on the next step.
                oda.Fill(dt);
                this.oledCon.Close();
                return dt;
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return null;
            }
        }
        #endregion

        #region 简历的生成
        /// <summary>
        /// 简历的生成
        /// </summary>
        public string GenerateResume(string ResumeName, string ResumeID)
        {
            // Reads each section of the resume into a fixed-size array and passes the five arrays,
            // Temp4 with "号" appended, and the resume name to the common helper. A section with no
            // rows leaves its array entries null. On success it returns the .doc path built from
            // the startup folder and ResumeName, and null if the helper throws.
            List<string> lisTemp = new List<string>();
            // Sizes fix the layout: 11 basic fields, 2 education records of 6 entries, 3 work
            // records of 7 entries, and 7 intention and 7 language entries.
            string[] strary1 = new string[11];
            string[] strary2 = new string[12];
            string[] strary3 = new string[21];
            string[] strary4 = new string[7];
            string[] strary5 = new string[7];
            string strRid = ResumeID;
            OleDbDataReader oleadr;
            string strTemp = null;
            // 简历基本信息
            oleadr = Search(strRid, "ID", "Resume_UserMessage");
            oleadr.Read();
            if (oleadr.HasRows)
            {
                lisTemp.Add(oleadr["Name"].ToString());
                lisTemp.Add(oleadr["Sex"].ToString());
                // Birthday is shown as "yyyy.MM.dd" after reparsing the stored value's text with
                // the current culture.
                DateTime dtim = DateTime.Parse(oleadr["Birthday"].ToString());
                lisTemp.Add(dtim.ToString("yyyy.MM.dd"));
                lisTemp.Add(oleadr["WorkYear"].ToString());
                lisTemp.Add(oleadr["CardCode"].ToString());
                lisTemp.Add(oleadr["CardType"].ToString());
                lisTemp.Add(oleadr["LivingCity"].ToString());
                lisTemp.Add(oleadr["Tel"].ToString());
                lisTemp.Add(oleadr["MobileCode"].ToString());
                lisTemp.Add(oleadr["Email"].ToString());
                lisTemp.Add(oleadr["Temp4"].ToString());
                lisTemp.Add(oleadr["Temp2"].ToString());
            }
            oleadr.Close();
            if (lisTemp.Count > 0)
            {
                // The first ten collected values, Name through Email, go straight into the array
                // in collection order.
                for (int i = 0; i < 10; i++)
                    strary1[i] = lisTemp[i];
                // Temp4 (filled from the form's Salary key) is passed separately, with "号"
                // appended at the helper call.
                strTemp = lisTemp[10];
                // Temp2 holds the photo file name. A real upload is looked up under UpLoadPictures
                // in the current user's folder; an empty name or one containing "Male_Default.jpg"
                // falls back to the shared default picture.
                if (lisTemp[11] != "" && lisTemp[11] != null && !lisTemp[11].Contains("Male_Default.jpg"))
                    strary1[10] = Program.strPictures + @"UpLoadPictures//" + Program.UserID + @"//" + lisTemp[11];
                else
                    strary1[10] = Program.strPictures + @"UpLoadPictures//Male_Default.jpg";
            }
            lisTemp.Clear();
            // 教育经历
            DataTable dt = Search(strRid, "ResumeID", "Resume_Education", "*");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each record adds six entries: a period text shaped "Y1-M1 ~ Y2-M2", school,
                    // major, education level, description and the overseas marker.
                    lisTemp.Add(dt.Rows[i]["BeginYear"].ToString() + "-" + dt.Rows[i]["BeginMonth"].ToString() + " ~ "
                        + dt.Rows[i]["EndYear"].ToString() + "-" + dt.Rows[i]["EndMonth"].ToString());
                    lisTemp.Add(dt.Rows[i]["SchoolName"].ToString());
                    lisTemp.Add(dt.Rows[i]["Professional"].ToString());
                    lisTemp.Add(dt.Rows[i]["Education"].ToString());
                    lisTemp.Add(dt.Rows[i]["Description"].ToString());
                    // A stored "1" shows nothing, and any other value shows "(国外)".
                    if (dt.Rows[i]["Overseas"].ToString() == "1")
                        lisTemp.Add("");
                    else
                        lisTemp.Add("(国外)");
                }
                // Padding to 12 keeps two record slots. One record gives 6 values plus 6 empty
                // strings; a third record and later are dropped.
                while (lisTemp.Count < 12)
                    lisTemp.Add("");
                for (int i = 0; i < 12; i++)
                    strary2[i] = lisTemp[i];
            }
            lisTemp.Clear();
            // 工作经历
            dt = Search(strRid, "ResumeID", "Resume_Work", "*");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lisTemp.Add(dt.Rows[i]["BeginYear"].ToString() + "-" + dt.Rows[i]["BeginMonth"].ToString() + " ~ "
                        + dt.Rows[i]["EndYear"].ToString() + "-" + dt.Rows[i]["EndMonth"].ToString());
                    lisTemp.Add(dt.Rows[i]["CompanyName"].ToString());
                    // The work row's single IndustryID is looked up in HR_Industry to show the
                    // industry name instead of the number.
                    DataTable dtTemp = Search(dt.Rows[i]["IndustryID"].ToString(), "ID", "HR_Industry", "*");
                    string strTemp1 = null;
                    for (int j = 0; j < dtTemp.Rows.Count; j++)
                    {
                        strTemp1 = dtTemp.Rows[j]["Industry"].ToString();
                        if (j < dtTemp.Rows.Count - 1)
                            strTemp1 = strTemp1 + "、";
                    }
                    lisTemp.Add(strTemp1);
                    lisTemp.Add(dt.Rows[i]["CompanyNature"].ToString());
                    lisTemp.Add(dt.Rows[i]["Departments"].ToString());
                    lisTemp.Add(dt.Rows[i]["Jobs"].ToString());
                    lisTemp.Add(dt.Rows[i]["Description"].ToString());

                }
                // Padding to 21 keeps three work records of 7 entries each; any further records
                // are dropped.
                while (lisTemp.Count < 21)
                    lisTemp.Add("");
                for (int i = 0; i < 21; i++)
                    strary3[i] = lisTemp[i];
                lisTemp.Clear();
            }
            // 求职意向
            oleadr = Search(strRid, "ResumeID", "Resume_Intention");
            // Only the first intention row is read. Its seven entries are salary, work type,
            // industry names, function names, start time, remark and city.
            oleadr.Read();
            List<string> lisIndustry = new List<string>();
            if (oleadr.HasRows)
            {
                lisTemp.Add(oleadr["Salary"].ToString());
                lisTemp.Add(oleadr["WorkType"].ToString());
                DataTable dtxx = new DataTable();
                string strNames = null;
                // IndustryID may hold several IDs joined by '+'. Each is looked up in HR_Industry
                // and the names are joined with '+', e.g. "3+7" becomes "name3+name7". An empty
                // value gives an empty string.
                if (oleadr["IndustryID"].ToString() != "")
                {
                    for (int i = 0; i < oleadr["IndustryID"].ToString().Split('+').Length; i++)
                        lisIndustry.Add(oleadr["IndustryID"].ToString().Split('+')[i]);
                    for (int i = 0; i < lisIndustry.Count; i++)
                    {
                        dtxx = Search(lisIndustry[i], "ID", "HR_Industry", "*");
                        strNames = strNames + dtxx.Rows[0]["Industry"].ToString();
                        if (i < lisIndustry.Count - 1)
                            strNames = strNames + "+";
                    }
                }
                else
                    strNames = "";
                lisTemp.Add(strNames);
                strNames = null;
                lisIndustry.Clear();
                // The same '+' split, lookup and join is done for FunctionID against HR_Function,
                // reusing the cleared lisIndustry list.
                if (oleadr["FunctionID"].ToString() != "")
                {
                    for (int i = 0; i < oleadr["FunctionID"].ToString().Split('+').Length; i++)
                        lisIndustry.Add(oleadr["FunctionID"].ToString().Split('+')[i]);
                    for (int i = 0; i < lisIndustry.Count; i++)
                    {
                        dtxx = Search(lisIndustry[i], "ID", "HR_Function", "*");
                        strNames = strNames + dtxx.Rows[0]["Function"].ToString();
                        if (i < lisIndustry.Count - 1)
                            strNames = strNames + "+";
                    }
                }
                else
                    strNames = "";
                lisTemp.Add(strNames);
                lisTemp.Add(oleadr["HillockTime"].ToString());
                lisTemp.Add(oleadr["Remark"].ToString());
                lisTemp.Add(oleadr["City"].ToString());
            }
            oleadr.Close();
            // Copies exactly seven entries, which the block above always adds when a row exists.
            if (lisTemp.Count > 0)
            {
                for (int i = 0; i < 7; i++)
                    strary4[i] = lisTemp[i];
            }
            lisTemp.Clear();
            oleadr = Search(strRid, "ResumeID", "Resume_Language");
            oleadr.Read();
            if (oleadr.HasRows)
            {
                // The order here places GMAT before JapaneseLevel, unlike the insert column order;
                // the array positions follow this read order.
                lisTemp.Add(oleadr["EnglishLevel"].ToString());
                lisTemp.Add(oleadr["TOEFL"].ToString());
                lisTemp.Add(oleadr["GRE"].ToString());
                lisTemp.Add(oleadr["GMAT"].ToString());
                lisTemp.Add(oleadr["JapaneseLevel"].ToString());
                lisTemp.Add(oleadr["IELTS"].ToString());
                lisTemp.Add(oleadr["OtherLanguage"].ToString());
            }
            oleadr.Close();
            if (lisTemp.Count > 0)
            {
                for (int i = 0; i < 7; i++)
                    strary5[i] = lisTemp[i];
            }
            lisTemp.Clear();
            try
            {
                // Only the helper call is guarded. Failures in the reads above are not caught
                // here.
                cc.GenerateResume(strary1, strary2, strary3, strary4, strary5, strTemp + "号", ResumeName);
                return Application.StartupPath + @"\Resume\DownResume\" + ResumeName + ".doc";
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        //添加简历更新信息
        /// <summary>
        /// 添加简历更新信息
        /// </summary>
        public int UpdateResume(string value, string id, string strReturn)
        {
            //受影响的行数
            int num = 0;
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                // Value supplies the text between "update" and "=", and strReturn the text after
                // it. Both are spliced in unchanged and only the ID is bound. Because "where"
                // follows strReturn with no space, strReturn must end so the statement still
                // parses, e.g. "'x' " gives "update T set C='x' where ID=?".
                string str = @"update " + value + "=" + strReturn + "where ID=?";
                this.oledcmd =
                    new OleDbCommand(str, this.oledCon);
                AddParameter(id);
                //执行语句
                num = this.oledcmd.ExecuteNonQuery();
                this.oledCon.Close();
                return num;
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return num;
            }
        }
        //替换图片
        /// <summary>
        /// 替换图片
        /// </summary>
        public string ReplacePictures(string ResumeID, string strDocPath, string userID)
        {
            try
            {

                // A null document path returns null before anything is converted or read.
                if (strDocPath == null) return null;
                // The path returned here is then opened as a text file and read in full below.
                string doctoHTMLReturn = cc.WordToHtml(strDocPath);
                string strPath = Program.strPictures + @"Thumb/";
                string strAfterPath = Program.strPictures + @"UpLoadPictures/" + userID + @"/";
                string strReplace = null;
                //读取内容
                System.IO.FileStream fsHTML = new System.IO.FileStream(doctoHTMLReturn, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The file is decoded as gb2312 and its lines are joined with no separator, so
                // strReplace holds the whole markup on one line, or stays null for an empty file.
                System.IO.StreamReader srHTML = new System.IO.StreamReader(fsHTML, System.Text.Encoding.GetEncoding("gb2312"));
                srHTML.BaseStream.Seek(0, System.IO.SeekOrigin.Begin);
                string stringHTML = srHTML.ReadLine();

                while (stringHTML != null)
                {
                    strReplace = strReplace + stringHTML;
                    stringHTML = srHTML.ReadLine();
                }
                srHTML.Close();
                // Columns are read by position below: column 0 names the thumbnail file, column 1
                // the photo file, and column 2's text length sets the span replaced at the end. A
                // resume with no row throws at Rows[0] and the method returns null.
                DataTable dt = Search(ResumeID, "ID", "Resume_UserMessage", "*");
                if (dt != null)
                {
                    // An uploaded photo name points into the user's upload folder. An empty name
                    // or "Male_Default.jpg" points into the Thumb folder instead.
                    if (dt.Rows[0][1] != null && dt.Rows[0][1].ToString() != "Male_Default.jpg" && dt.Rows[0][1].ToString() != string.Empty)
                        strAfterPath = strAfterPath + dt.Rows[0][1];
                    else
                        strAfterPath = strPath + dt.Rows[0][1];
                    // The thumbnail path is the Thumb folder plus column 0 plus ".jpg".
                    strPath = strPath + dt.Rows[0][0] + ".jpg";
                    // Src is the text from seven characters past the last 'src="' up to the first
                    // '.jpg"'; Substring throws if either marker is missing or the span is
                    // negative.
                    string Src = strReplace.Substring(strReplace.LastIndexOf("src=\"") + 7, strReplace.IndexOf(".jpg\"") - strReplace.LastIndexOf("src=\"") - 7);
                    // Every occurrence of Src is replaced by this clickable thumbnail block. Then
                    // each "&nbsp;&nbsp;" is removed. Last, the span starting five characters
                    // after the last '>', with length column 2's text length plus 19, is replaced
                    // everywhere by the photo path; for a 3-character value that span is 22
                    // characters.
                    string Dets = @"<div class=""uploadpic""><p onmouseover=""javascript:setupPostWinzzPXThumb();this.style.cursor='pointer';""><IMG alt=""Click this image to open the zzpx uploadpic direcory!"" src=""" + strPath + @""" width=""80"" height=""100"" border=""0"" offset=""0"" /></p></div>";
                    //替换src的路径
                    strReplace = strReplace.Replace(Src, Dets);
                    //删除"&nbsp;&nbsp;"
                    strReplace = strReplace.Replace("&nbsp;&nbsp;", "");
                    //替换照片的位置
                    strReplace = strReplace.Replace(strReplace.Substring(strReplace.LastIndexOf(">") + 5, (dt.Rows[0][2].ToString().Length + 19)), strAfterPath);
                    return strReplace;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        //更新基本简历信息
        /// <summary>
        /// 执行简历表的更新语句
        /// </summary>
        public int UpdateResumeTable(string strAdd)
        {
            //受影响的行数
            int num = 0;
            try
            {
                GetConnection conn = new GetConnection();
                this.oledCon = conn.OledCon();
                //打开连接
                this.oledCon.Open();
                // Runs the given statement text exactly as passed, with no parameters. Returns the
                // affected row count, or 0 when opening or executing throws.
                this.oledcmd = new OleDbCommand(strAdd, this.oledCon);
                num = this.oledcmd.ExecuteNonQuery();
                this.oledCon.Close();
                return num;
            }
            catch (Exception)
            {
                if (this.oledCon.State == ConnectionState.Open)
                    this.oledCon.Close();
                return num;
            }
        }
    }
}
