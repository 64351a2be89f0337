/*
 * Copies the result of an asynchronous resume-comparison call into five local tables: UserInfo,
 * ResumeInfo, CompareInfo, EduInfo and WorkInfo. The completion handler parses the returned XML
 * once. It then works through the sections in a fixed order: users, resumes, comparisons,
 * education, work. For each section it inserts the records found under root/<Section>, then
 * deletes the IDs listed under root/NewDataSet/<Section>/ID. Every statement is built as SQL text,
 * and SqlValue and SqlQuoted double the single quotes in each embedded value. A flag on Program is
 * set only after all five sections have been processed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
namespace VELNOLIA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Handles completion of the ResumeContrast call. The response must contain root with
        /// UserCase, ResumeCase, CompareCase, EduCase, WorkCase and a NewDataSet holding one ID
        /// node per section. If any of these nodes is missing, a NullReferenceException stops the
        /// handler, so later sections are skipped and the flag is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void client_ResumeContrastCompleted(object sender, ResumeContrastCompletedEventArgs e)
        {
            int a;
            DataBaseConnection database = new DataBaseConnection();
            XmlDocument xmlResult = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not resolve external DTDs or entities
            // referenced in the service response.
            xmlResult.XmlResolver = null;
            string resultRusult = "";
            // On generated async completion args, reading Result throws when the call failed or
            // was cancelled. That case shows a network message and returns before any table is
            // touched.
            try { resultRusult = e.Result; }
            catch (Exception ex)
            {
                MessageBoxEx.Show("请检查网络再进入简历对比！");
                return;
            }
            string abc = "";
            // LoadXml is outside the try, so a malformed response throws here instead of showing
            // the message.
            xmlResult.LoadXml(resultRusult);
            XmlNode xmlNodeRoot1 = xmlResult.SelectSingleNode("root").SelectSingleNode("UserCase");
            foreach (XmlNode xn in xmlNodeRoot1.ChildNodes)//数据存储
            {
                // Children named NewDataSet are skipped, so only record elements reach the insert.
                if (xn.Name != "NewDataSet")
                {
                    // The insert runs only when deleteData returns true for this SELECT on the
                    // record's ID. The ID goes through SqlQuoted, so an ID of it's becomes
                    // 'it''s'.
                    if (database.deleteData("select * from UserInfo where ID=" + SqlQuoted(xn.SelectSingleNode("ID").InnerText)))
                    {
                        // The values are positional with no column list, so their order must match
                        // UserInfo's 21 columns. The third value is Program.UserID, not a field
                        // from the XML.
                        database.AddnewData("insert into UserInfo values('" + SqlValue(xn, "ID") + "','" + SqlValue(xn, "PName") + "','" + Program.UserID + "','" + SqlValue(xn, "WorkYears") + "','" + SqlValue(xn, "PhotoPic") + "','" + SqlValue(xn, "Gradeor") + "','" + SqlValue(xn, "Industry") + "','" + SqlValue(xn, "Post") + "','" + SqlValue(xn, "AddDate") + "','" + SqlValue(xn, "Further") + "','" + SqlValue(xn, "DownLine") + "','" + SqlValue(xn, "State") + "','" + SqlValue(xn, "Sex") + "','" + SqlValue(xn, "CurrentWorkingPlace") + "','" + SqlValue(xn, "Birthday") + "','" + SqlValue(xn, "WorkingPlaceCode") + "','" + SqlValue(xn, "Nation") + "','" + SqlValue(xn, "NativePlace") + "','" + SqlValue(xn, "Driverlicense") + "','" + SqlValue(xn, "Email") + "','" + SqlValue(xn, "SurfingSpeed") + "')");
                    }
                }
            }
            // The deletion list is a comma-separated ID string. An empty string deletes nothing,
            // "5" deletes one row, and "5,9" splits into two deletes for IDs 5 and 9. These
            // deletes run after this section's inserts, so an ID that appears in both places ends
            // up removed.
            abc = xmlResult.SelectSingleNode("root").SelectSingleNode("NewDataSet").SelectSingleNode("UserCase").SelectSingleNode("ID").InnerText;
            if (abc != "")
            {
                if (abc.Contains(","))
                {
                    string[] spr = abc.Split(',');
                    for (a = 0; a < spr.Length; a++)
                    {
                        database.deleteData("delete from UserInfo where ID=" + SqlQuoted(spr[a]));
                    }
                }
                else
                    database.deleteData("delete from UserInfo where ID=" + SqlQuoted(abc));
            }
            XmlNode xmlNodeRoot2 = xmlResult.SelectSingleNode("root").SelectSingleNode("ResumeCase");
            foreach (XmlNode xn in xmlNodeRoot2.ChildNodes)//数据存储
            {
                if (xn.Name != "NewDataSet")
                {
                    if (database.deleteData("select * from ResumeInfo where ID=" + SqlQuoted(xn.SelectSingleNode("ID").InnerText)))
                    {
                        // Thirteen positional values that must follow ResumeInfo's column order;
                        // unlike UserInfo, every value comes from the XML record.
                        database.AddnewData("insert into ResumeInfo values('" + SqlValue(xn, "ID") + "','" + SqlValue(xn, "PName") + "','" + SqlValue(xn, "IndustryExperienceRequirement") + "','" + SqlValue(xn, "Industry") + "','" + SqlValue(xn, "ValidDate") + "','" + SqlValue(xn, "Compensation") + "','" + SqlValue(xn, "Salary") + "','" + SqlValue(xn, "Gradeor") + "','" + SqlValue(xn, "AddDate") + "','" + SqlValue(xn, "ResumeDate") + "','" + SqlValue(xn, "City") + "','" + SqlValue(xn, "Business") + "','" + SqlValue(xn, "State") + "')");
                    }
                }
            }
            // ResumeInfo IDs are removed with the same comma-separated scheme, after the resume
            // inserts.
            abc = xmlResult.SelectSingleNode("root").SelectSingleNode("NewDataSet").SelectSingleNode("ResumeCase").SelectSingleNode("ID").InnerText;
            if (abc != "")
            {
                if (abc.Contains(","))
                {
                    string[] rpr = abc.Split(',');
                    for (a = 0; a < rpr.Length; a++)
                    {
                        database.deleteData("delete from ResumeInfo where ID=" + SqlQuoted(rpr[a]));
                    }
                }
                else
                    database.deleteData("delete from ResumeInfo where ID=" + SqlQuoted(abc));
            }
            XmlNode xmlNodeRoot3 = xmlResult.SelectSingleNode("root").SelectSingleNode("CompareCase");
            foreach (XmlNode xn in xmlNodeRoot3.ChildNodes)//数据存储
            {
                if (xn.Name != "NewDataSet")
                {
                    if (database.deleteData("select * from CompareInfo where ID=" + SqlQuoted(xn.SelectSingleNode("ID").InnerText)))
                    {
                        // Eleven positional values for CompareInfo; the last one is the record's
                        // own HRUserID.
                        database.AddnewData("insert into CompareInfo values('" + SqlValue(xn, "ID") + "','" + SqlValue(xn, "PType") + "','" + SqlValue(xn, "PerName") + "','" + SqlValue(xn, "ResumeNo") + "','" + SqlValue(xn, "ResumeGrade") + "','" + SqlValue(xn, "PerScore") + "','" + SqlValue(xn, "Analyse") + "','" + SqlValue(xn, "CloneDate") + "','" + SqlValue(xn, "CloneTime") + "','" + SqlValue(xn, "CloneType") + "','" + SqlValue(xn, "HRUserID") + "')");
                    }
                }
            }
            abc = xmlResult.SelectSingleNode("root").SelectSingleNode("NewDataSet").SelectSingleNode("CompareCase").SelectSingleNode("ID").InnerText;
            if (abc != "")
            {
                if (abc.Contains(","))
                {
                    string[] cpr = abc.Split(',');
                    for (a = 0; a < cpr.Length; a++)
                    {
                        database.deleteData("delete from CompareInfo where ID=" + SqlQuoted(cpr[a]));
                    }
                }
                else
                    database.deleteData("delete from CompareInfo where ID=" + SqlQuoted(abc));
            }
            XmlNode xmlNodeRoot4 = xmlResult.SelectSingleNode("root").SelectSingleNode("EduCase");
            foreach (XmlNode xn in xmlNodeRoot4.ChildNodes)//数据存储
            {
                if (xn.Name != "NewDataSet")
                {
                    if (database.deleteData("select * from EduInfo where ID=" + SqlQuoted(xn.SelectSingleNode("ID").InnerText)))
                    {
                        // Eleven positional values for EduInfo, with ResumeID tying each education
                        // row to a resume.
                        database.AddnewData("insert into EduInfo values('" + SqlValue(xn, "ID") + "','" + SqlValue(xn, "ResumeID") + "','" + SqlValue(xn, "SchoolName") + "','" + SqlValue(xn, "Specialty") + "','" + SqlValue(xn, "Degree") + "','" + SqlValue(xn, "StartDate") + "','" + SqlValue(xn, "EndDate") + "','" + SqlValue(xn, "Description") + "','" + SqlValue(xn, "AddDate") + "','" + SqlValue(xn, "State") + "','" + SqlValue(xn, "ResumeLanguage") + "')");
                    }
                }
            }
            abc = xmlResult.SelectSingleNode("root").SelectSingleNode("NewDataSet").SelectSingleNode("EduCase").SelectSingleNode("ID").InnerText;
            if (abc != "")
            {
                if (abc.Contains(","))
                {
                    string[] epr = abc.Split(',');
                    for (a = 0; a < epr.Length; a++)
                    {
                        database.deleteData("delete from EduInfo where ID=" + SqlQuoted(epr[a]));
                    }
                }
                else
                    database.deleteData("delete from EduInfo where ID=" + SqlQuoted(abc));
            }
            XmlNode xmlNodeRoot5 = xmlResult.SelectSingleNode("root").SelectSingleNode("WorkCase");
            foreach (XmlNode xn in xmlNodeRoot5.ChildNodes)//数据存储
            {
                if (xn.Name != "NewDataSet")
                {
                    if (database.deleteData("select * from WorkInfo where ID=" + SqlQuoted(xn.SelectSingleNode("ID").InnerText)))
                    {
                        // An empty EndDate becomes the unquoted SQL literal null instead of '', so
                        // the column receives NULL. Any other value is quoted and escaped, so it's
                        // becomes 'it''s'.
                        string endDate = "'" + SqlValue(xn, "EndDate") + "'";
                        if (xn.SelectSingleNode("EndDate").InnerText == "")
                            endDate = "null";
                        // Fifteen positional values. endDate is spliced in without added quotes
                        // because it already carries its own quotes or is null.
                        database.AddnewData("insert into WorkInfo values('" + SqlValue(xn, "ID") + "','" + SqlValue(xn, "ResumeID") + "','" + SqlValue(xn, "CompanyName") + "','" + SqlValue(xn, "Industry") + "','" + SqlValue(xn, "Post") + "','" + SqlValue(xn, "Salary") + "','" + SqlValue(xn, "Description") + "','" + SqlValue(xn, "StartDate") + "'," + endDate + ",'" + SqlValue(xn, "Leaving") + "','" + SqlValue(xn, "Reference") + "','" + SqlValue(xn, "AddDate") + "','" + SqlValue(xn, "State") + "','" + SqlValue(xn, "ResumeLanguage") + "','" + SqlValue(xn, "Remark") + "')");
                    }
                }
            }
            // Work IDs are deleted last, using the same comma-separated scheme as the other
            // sections.
            abc = xmlResult.SelectSingleNode("root").SelectSingleNode("NewDataSet").SelectSingleNode("WorkCase").SelectSingleNode("ID").InnerText;
            if (abc != "")
            {
                if (abc.Contains(","))
                {
                    string[] wpr = abc.Split(',');
                    for (a = 0; a < wpr.Length; a++)
                    {
                        database.deleteData("delete from WorkInfo where ID=" + SqlQuoted(wpr[a]));
                    }
                }
                else
                    database.deleteData("delete from WorkInfo where ID=" + SqlQuoted(abc));
            }
            // This line is reached only if all five sections finished without an exception, so a
            // failure anywhere above leaves the flag unchanged.
            Program.bolFlagMyResume = true;
        }

        /// <summary>
        /// Reads the named child's text and doubles each single quote so it can sit inside a '...'
        /// SQL literal; for example, it's becomes it''s. The caller adds the surrounding quotes. If
        /// the child is missing, SelectSingleNode returns null and reading InnerText throws.
        /// </summary>
        private static string SqlValue(XmlNode node, string name)
        {
            string text = node.SelectSingleNode(name).InnerText;
            return text == null ? text : text.Replace("'", "''");
        }

        /// <summary>
        /// Returns a complete quoted literal and treats null as empty: null gives '' and it's gives
        /// 'it''s'.
        /// </summary>
        private static string SqlQuoted(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
