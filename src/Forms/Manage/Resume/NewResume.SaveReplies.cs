/*
 * Handles the replies of two asynchronous web-service calls made by the resume form: one updates
 * an existing resume, the other adds a new one. The update handler parses the XML reply and builds
 * a key from the current time, the user id and ReaumeId1. For every section the reply marks as
 * done, it passes the form's collected values to resumeCS, and it deletes the education and work
 * ids the reply lists. Section failures gather in strMes and are shown instead of the success
 * message. The add handler stores the raw reply through resumeCS.AddResume and takes the new
 * resume id out of it.
 */
using System;
using System.Windows.Forms;
using VELNOLIA.Middle;
using System.Xml;
using System.Data.OleDb;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;
using System.Web.Services;

namespace VELNOLIA.Forms.Manage.Resume
{
    public partial class NewResume : Form
    {
        #region 事件
        /// <summary>
        /// 保存简历后的回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void client_UpdateResumeCompleted(object sender, VELNOLIA.ServiceJob.UpdateResumeCompletedEventArgs e)
        {
            String str = "";
            // Reading e.Result throws when the call ended with an error. Any exception is reported
            // as a lost connection, and the handler returns before parsing anything.
            try
            {
                str = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络连接已断开");
                return;  //操作完成返回词句
            }

            XmlDocument xml = new XmlDocument();
            // With no resolver, the reply cannot pull in external DTDs or entities.
            xml.XmlResolver = null;
            // A reply that is not well-formed XML makes LoadXml throw, and it is not caught here.
            xml.LoadXml(str);

            string strSql = null;
            string strMes = null;

            // The root element must be named Result. Its children are handled in document order,
            // so strSql only holds the key once userId has been read.
            XmlNode xn = xml.SelectSingleNode("Result");
            foreach (XmlNode xn2 in xn.ChildNodes)
            {//获取第一层
                if (xn2.Name == "userId")
                {//获取第一层结点的名称
                    // The key is "<now>|userId:resumeId", for example "<now>|12:5", read like the
                    // "<time>|resumeid:<id>" head of an AddResume reply. Every later section
                    // appends "|value" to it, so userId must come before the other children;
                    // otherwise the key starts with a bare bar.
                    strSql = DateTime.Now + "|" + xn2.InnerText + ":" + ReaumeId1;
                    continue; //继续执行
                }
                else if (xn2.Name == "result")
                {
                    // Empty text adds nothing. Otherwise the key plus "|" and the reply text are
                    // handed to AddResume together with strAdd.
                    if (xn2.InnerText == null || xn2.InnerText == "") { }
                    else resumeCS.AddResume(strAdd, strSql + "|" + xn2.InnerText);
                    continue; //继续执行
                }
                else if (xn2.Name == "wseResult")
                {
                    // Each child reports one section. Empty text skips it, "no" records a failure,
                    // and any other text counts as success.
                    foreach (XmlNode xnAdd in xn2.ChildNodes)
                    {
                        if (xnAdd.Name == "result_existence")
                        {
                            if (xnAdd.InnerText == "" || xnAdd.InnerText == null)
                            {
                            }
                            else if (xnAdd.InnerText != "no")
                            {
                                string[] resume;
                                resume = new string[18];
                                for (int i = 0; i < 18; i++)
                                {
                                    resume[i] =ll[i];
                                }
                                resumeCS.UpdateResume(ReaumeId1, resume, strSql, 1);
                            }
                            else
                                strMes = "姓名已被使用";
                        }
                        else if (xnAdd.Name == "result_education")
                        {
                            if (xnAdd.InnerText == "" || xnAdd.InnerText == null)
                            {
                            }
                            else if (xnAdd.InnerText != "no")
                            {
                                string[] resume;
                                // Copies lstUpEdu entry by entry into an array of the same length
                                // and saves it as section 2.
                                resume = new string[lstUpEdu.Count];
                                for (int i = 0; i < lstUpEdu.Count; i++)
                                {
                                    resume[i] = lstUpEdu[i];
                                }
                                resumeCS.UpdateResume(ReaumeId1, resume, strSql + "|" + xnAdd.InnerText, 2);
                            }
                            else
                                strMes += "|更改学历信息失败";
                        }
                        else if (xnAdd.Name == "result_work")
                        {
                            if (xnAdd.InnerText == "" || xnAdd.InnerText == null)
                            {
                            }
                            else if (xnAdd.InnerText != "no")
                            {
                                string[] resume;
                                // Same copy for lstUpWork, saved as section 5.
                                resume = new string[lstUpWork.Count];
                                for (int i = 0; i < lstUpWork.Count; i++)
                                {
                                    resume[i] = lstUpWork[i];
                                }
                                resumeCS.UpdateResume(ReaumeId1, resume, strSql + "|" + xnAdd.InnerText, 5);
                            }
                            else
                                strMes += "|更改工作信息失败";
                        }
                        else if (xnAdd.Name == "result_project")
                        {
                            if (xnAdd.InnerText == "" || xnAdd.InnerText == null)
                            {
                            }
                            else if (xnAdd.InnerText != "no")
                            {
                                string[] resume;
                                // Takes the seven ll entries that end just before index num. With
                                // num = 25, these are ll[18] through ll[24]. They are saved as
                                // section 3.
                                resume = new string[7];
                                for (int i = 0; i < 7; i ++)
                                {
                                    resume[i] = ll[i + num - 7];
                                }
                                resumeCS.UpdateResume(ReaumeId1, resume, strSql + "|" + xnAdd.InnerText, 3);
                            }
                            else
                                strMes += "|更改项目信息失败";
                        }
                        else if (xnAdd.Name == "result_int")
                        {
                            if (xnAdd.InnerText == "" || xnAdd.InnerText == null)
                            {
                            }
                            else if (xnAdd.InnerText != "no")
                            {
                                string[] resume;
                                // Takes the seven ll entries starting at index num. With num = 25,
                                // these are ll[25] through ll[31]. They are saved as section 4.
                                resume = new string[7];
                                for (int i = 0; i < 7; i++)
                                {
                                    resume[i] = ll[i + num];
                                }
                                resumeCS.UpdateResume(ReaumeId1, resume, strSql + "|" + xnAdd.InnerText, 4);
                            }
                            else
                                strMes += "|更改意向信息失败";
                        }
                    }

                    continue;     //继续执行
                }
                else if (xn2.Name == "deleste")
                {
                    // Each child here holds a comma-separated list of ids to delete. Empty text or
                    // "no" deletes nothing.
                    foreach (XmlNode xnAdd in xn2.ChildNodes)
                    {
                        if (xnAdd.Name == "wseEdu")
                        {
                            if (xnAdd.InnerText == "" || xnAdd.InnerText == null || xnAdd.InnerText == "no")
                            {
                            }
                            else
                                for (int i = 0; i < xnAdd.InnerText.Split(',').Length; i++)
                                {
                                    resumeCS.DeleteResume_Education(xnAdd.InnerText.Split(',')[i]);
                                }
                        }
                        else if (xnAdd.Name == "wseWork")
                        {
                            if (xnAdd.InnerText == "" || xnAdd.InnerText == null || xnAdd.InnerText == "no")
                            {
                            }
                            else
                              for (int i = 0; i < xnAdd.InnerText.Split(',').Length; i++)
                                {
                                    resumeCS.DeleteResume_Work(xnAdd.InnerText.Split(',')[i]);
                                }
                        }
                    }

                    continue;     //继续执行
                }
            }
            // strMes stays null only when no section reported "no". Any failure shows the message
            // and leaves the form open.
            if (strMes != null)
                MessageBoxEx.Show(strMes);
            else
            {
                MessageBoxEx.Show("简历更改成功！");
                // Setting DialogResult closes the form when it was shown modally, and the parent
                // then reads OK.
                this.DialogResult = DialogResult.OK;//向父窗体返回ok值，关闭窗体
            }

        }
        /// <summary>
        /// 保存简历回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void client_AddResumeCompleted(object sender, VELNOLIA.ServiceJob.AddResumeCompletedEventArgs e)
        {
            String str = "";
            try
            {
                str = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络连接已断开");
                return;  //操作完成返回词句
            }
            string strSql = null;
            string strMes = null;

            // Here strSql does not hold a key. It is reused as the failure message text.
            strMes = "保存简历成功";
            strSql = "保存简历失败";

            // The exact reply "No" means the server refused the save. Any other reply is treated
            // as a key string, such as "<time>|resumeid:42".
            if (str != "No")
            {
                bool blSql = false;
                //保存简历信息
                blSql = resumeCS.AddResume(resume, str);
                if (blSql == true)
                {
                    MessageBoxEx.Show(strMes);
                    // Takes the part after the first bar, then the part after the first colon in
                    // it. "<time>|resumeid:42" yields "42". The reply must contain a bar followed
                    // by a colon, or the indexing throws.
                    ReaumeNewId1 = str.Split('|')[1].Split(':')[1].ToString();
                    // The five lstOld lists are emptied only after a successful store, just before
                    // the form closes.
                    lstOldEducate.Clear();
                    lstOldInt.Clear();
                    lstOldUserMessage.Clear();
                    lstOldWork.Clear();
                    lstOldlan.Clear();
                    this.DialogResult = DialogResult.OK;//向父窗体返回ok值，关闭窗体
                }
                else
                    MessageBoxEx.Show(strSql);
            }
            else
                MessageBoxEx.Show(strSql);
        }
        #endregion
    }
}
