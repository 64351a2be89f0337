/*
 * Turns a condition picked from a dropdown into a new job search and then shows what the server
 * sends back. replaceSelectCondition updates the one query field that matches the picked
 * condition, together with the label text for it. It then resets paging and starts the
 * asynchronous first-page search with all the form's current criteria.
 * client4_SeachJobInfoFirstCompleted splits the reply into a record count and an XML body. When
 * the count is non-zero it builds a job-type table and starts a second, detailed search. Otherwise
 * it fills the result grid from a PersonList body, rebuilds the page control and records the
 * search title in a history table of at most 30 rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml;

namespace VELNOLIA.Forms.PositionSearch
{
    /// <summary>
    ///职位搜索窗口
    /// </summary>
    public partial class FrmSearchList : Form
    {
        /// <summary>
        /// 通过下拉的列表条件搜索，重新查询时，生成新的参数
        /// </summary>
        /// <param name="condad">查询条件标示</param>
        /// <param name="conson">查询条件信息</param>
        private void replaceSelectCondition(string condad, string conson)
        {
            // Cleared before the requery; the completion handler clears it again before it shows
            // any rows.
            blnIsAdded = false;

            // Each case recomputes the query field for one condition through its Set* helper and
            // keeps the shown text in a selected* field. The choice "不限" (no limit) clears that
            // text, and for company type and job style it also sets the query field to null so the
            // condition is left out.
            switch (condad)
            {
                case "txtWy":
                    workYear = SetWorkYear(conson);
                    if (conson != "不限")
                        selectedWy = conson;
                    else
                        selectedWy = "";
                    break;
                case "txtPt":
                    publishTime = SetPublishedTime(conson);
                    if (conson != "不限")
                        selectedPt = conson;
                    else
                        selectedPt = "";
                    break;
                case "txtEd":
                    if (eduDegree != -1)
                    {
                        int edu = SetEduDegree(conson);
                        if (edu < eduDegree)
                            eduDegree = edu;
                        eduDegree = edu;
                    }
                    else
                    {
                        int edu = SetEduDegree(conson);
                        eduDegree = edu;
                    }

                    if (conson != "不限")
                        selectedEd = conson;
                    else
                        selectedEd = "";
                    break;
                case "txtCn":
                    if (conson == "不限")
                    {
                        companyType = null;
                    }
                    else
                    {
                        companyType = SetComNature(conson);
                    }
                    if (conson != "不限")
                        selectedCn = conson;
                    else
                        selectedCn = "";
                    break;
                case "txtJs":
                    // SetSalary returns a pair: index 0 is the lower bound and index 1 is the
                    // upper bound.
                    int[] salarys = SetSalary(conson);
                    beginSalary = salarys[0];
                    endSalary = salarys[1];
                    if (conson != "不限")
                        selectedJs = conson;
                    else
                        selectedJs = "";
                    break;
                case "txtMs":
                    if (conson == "不限")
                    {
                        jobStyle = null;
                    }
                    else
                    {
                        jobStyle = SetJobStyle(conson);
                    }
                    if (conson != "不限")
                        selectedMs = conson;
                    else
                        selectedMs = "";
                    break;
            }
            // The paging text boxes of the current page control are disabled while the new query
            // runs; a successful empty-count reply replaces the whole control.
            foreach (Control ctl in pgCtl.Controls)
                if (ctl.Name == "txtRecords" || ctl.Name == "txtPgSize")
                    ctl.Enabled = false;
            // A changed condition always restarts from the first page.
            curPageIndex = 1;

            ////此处处理重新查询的时候，所有可点击的页面编辑框设置不可以点击

            dtShowdgv.Clone();

            // Empty keyword strings are sent as null rather than as empty text.
            if (searchKeyWord == "") searchKeyWord = null;
            if (deleteKeyWord == "") deleteKeyWord = null;

            VELNOLIA.ServiceJob.JobService client4 = new VELNOLIA.ServiceJob.JobService();
            client4.SeachJobInfoFirstAsync(cityID, jobtypeIDs, jobindustryIDs
                , publishTime, true, workYear, true, beginSalary, true, endSalary, true, companyType
                , eduDegree, true, jobStyle, keyword, searchKeyWord, deleteKeyWord
                , Pagesize, true, Program.UserName, Program.UserPwd);
            // A fresh JobService instance is created for every query, so this handler is attached
            // once per instance and does not pile up on a shared client. The request is the form's
            // current search with one condition changed, which nothing on the wire tells apart from
            // a first search or a refinement, so its reply is read like theirs.
            client4.SeachJobInfoFirstCompleted += new VELNOLIA.ServiceJob.SeachJobInfoFirstCompletedEventHandler(clientKeyword_SeachJobInfoFirstCompleted);

        }       

        /// <summary>
        /// 运行异步方法返回的数据集
        /// </summary>
        private void client4_SeachJobInfoFirstCompleted(object sender, VELNOLIA.ServiceJob.SeachJobInfoFirstCompletedEventArgs e)
        {
            string dataSet = "";

            try
            {
                // Reading Result on a generated async proxy rethrows any error from the call, so a
                // failed request lands here. The method then returns before any form state is
                // changed.
                dataSet = e.Result;
            }
            catch (System.Exception)
            {
                MessageBoxEx.Show(@"查询数据错误！");
                return;
            }

            string[] strs = new string[2];
            // The reply must have the form "count$xml". For "25$<JOBTYPELIST>…", strs[0] is "25"
            // and strs[1] is the XML. Only the first "$" splits the text. A reply without "$"
            // makes Substring throw, and a count that is not an integer makes int.Parse throw;
            // neither exception is caught.
            strs[0] = dataSet.Substring(0, dataSet.IndexOf("$"));
            strs[1] = dataSet.Substring(dataSet.IndexOf("$") + 1);

            recordsNum = int.Parse(strs[0]);

            if (recordsNum != 0)
            {
                XmlDocument xmldoc = new XmlDocument();
                // A null resolver stops LoadXml from fetching any external DTD or entity that the
                // reply refers to.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(strs[1]);
                dtblDataAnalysis = new DataTable();
                DataColumn col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "JOBTYPENAME";
                dtblDataAnalysis.Columns.Add(col);
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "JOBNAME";
                dtblDataAnalysis.Columns.Add(col);
                XmlNode root = xmldoc.SelectSingleNode("JOBTYPELIST");
                // Only children named JOBTYPE become rows. The text of each one must contain a
                // hyphen.
                foreach (XmlNode node in root.ChildNodes)
                {
                    DataRow row = dtblDataAnalysis.NewRow();
                    if (node.Name == "JOBTYPE")
                    {
                        string str = node.InnerText;
                        // The text is split at its last hyphen, so "A-B-C" gives JOBTYPENAME "A-B"
                        // and JOBNAME "C".
                        row["JOBTYPENAME"] = str.Substring(0, str.LastIndexOf("-"));
                        row["JOBNAME"] = str.Substring(str.LastIndexOf("-") + 1
                            , str.Length - str.LastIndexOf("-") - 1);
                        dtblDataAnalysis.Rows.Add(row);
                    }

                }
                // Called once the job-type table is complete. Afterwards paging is reset to page 1
                // with 10 rows per page.
                _DataGetRecordsAnalysis();
                curPageIndex = 1;
                Pagesize = 10;

                // The proxy takes a string[], so the list from _DataAnalysis is copied into an
                // array of the same length.
                List<string> displist = new List<string>();
                displist = _DataAnalysis();
                string[] strdispls = new string[displist.Count];
                for (int i = 0; i < displist.Count; i++)
                    strdispls[i] = displist[i];

                VELNOLIA.ServiceJob.JobService client5 = new VELNOLIA.ServiceJob.JobService();
                client5.SeachJobInfoAsync(cityID, jobtypeIDs, jobindustryIDs, 
                    workYear, true, beginSalary, true, endSalary, true, companyType, eduDegree
                    , true, jobStyle, keyword, searchKeyWord, deleteKeyWord, strdispls
                    , Program.UserName, Program.UserPwd);
                // As with client4, this is a new proxy instance, so the handler is bound only to
                // this one detailed request.
                client5.SeachJobInfoCompleted += new VELNOLIA.ServiceJob.SeachJobInfoCompletedEventHandler(client11_SeachJobInfoCompleted);
            }
            else
            {
                // The refine, re-search and delete-in-results actions and the tree stay disabled
                // while this branch runs. They are enabled again at its end.
                btnSearchInResults.Enabled = false;
                btnResearch.Enabled = false;
                btnDeleteInResult.Enabled = false;
                tvwList.Enabled = false;

                // On this branch recordsNum is 0, so the page count worked out below is also 0.
                int totalPgResult = recordsNum;

                // Every column is a string. The reply's values are copied in as text, and only the
                // deadline is reformatted.
                DataTable dt = new DataTable();
                DataColumn col = new DataColumn();

                col.DataType = Type.GetType("System.String");
                col.ColumnName = "PersonID";
                dt.Columns.Add(col);   
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "JOBID";
                dt.Columns.Add(col);   
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "JOBNAME";
                dt.Columns.Add(col);                  
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "COMPANYALIAS";
                dt.Columns.Add(col);               
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "ORGNAME";
                dt.Columns.Add(col);
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "EMPLOYERTYPE";
                dt.Columns.Add(col);
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "JOBARAESX";
                dt.Columns.Add(col);    
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "WORKPLACE";
                dt.Columns.Add(col);  
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "DEADLINESHOW";
                dt.Columns.Add(col);    
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "EDUDEGREENAME";
                dt.Columns.Add(col);      
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "SALARYRANGE";
                dt.Columns.Add(col);    
                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "EXTREMSTR";
                dt.Columns.Add(col);

                XmlDocument xmldoc2 = new XmlDocument();
                xmldoc2.XmlResolver = null;
                xmldoc2.LoadXml(strs[1]);

                // If the Person node has no children there are no rows to show, so loadUC1 is
                // hidden.
                if (xmldoc2.SelectSingleNode("PersonList").SelectSingleNode("Person").ChildNodes.Count == 0)
                    loadUC1.Visible = false;

                foreach (XmlNode node in xmldoc2.SelectSingleNode("PersonList").SelectSingleNode("Person").ChildNodes)
                {
                    DataRow row = dt.NewRow();

                    // Children are matched by name, and unknown names are ignored. A column whose
                    // element is missing keeps its default value, except WORKPLACE, which is
                    // always set to "".
                    foreach (XmlNode kk in node.ChildNodes)
                    {
                        if (kk.Name == "PersonID")
                            row["PersonID"] = kk.InnerText;
                        else if (kk.Name == "JOBID")
                        {
                            // The JOBID text fills both the JOBID and JOBNAME columns.
                            row["JOBID"] = kk.InnerText;
                            row["JOBNAME"] = kk.InnerText;
                        }
                        else if (kk.Name == "COMPANYID")
                            row["COMPANYALIAS"] = kk.InnerText;
                        else if (kk.Name == "ORGNAME")
                            row["ORGNAME"] = kk.InnerText;
                        else if (kk.Name == "COUNTRYREGIONID")
                            row["EMPLOYERTYPE"] = kk.InnerText;
                        else if (kk.Name == "CITYID")
                            row["JOBARAESX"] = getCityName(kk.InnerText);
                        else if (kk.Name == "DEADLINE")
                        {
                            // An empty deadline shows as blank. Any other value must be parseable
                            // by DateTime.Parse and is shown as year-month-day. Text that cannot
                            // be parsed throws.
                            if (kk.InnerText == null || kk.InnerText == "")
                                row["DEADLINESHOW"] = "";
                            else
                                row["DEADLINESHOW"] = DateTime.Parse(kk.InnerText).ToString("yyyy-MM-dd");                           
                        }
                        else if (kk.Name == "EDULIMITID")
                            row["EDUDEGREENAME"] = kk.InnerText;
                        else if (kk.Name == "SALARYRANGEID")
                            row["SALARYRANGE"] = kk.InnerText;
                        else if (kk.Name == "EXTREMSTR")
                            row["EXTREMSTR"] = kk.InnerText;
                    }

                    row["WORKPLACE"] = "";

                    dt.Rows.Add(row);
                }

                // dtShowdgv keeps the full result set for the page handlers. dtShow1 shares its
                // schema through Clone and receives only page 1.
                dtShowdgv = dt;
                DataTable dtShow1 = dtShowdgv.Clone();
                // Count and i advance together, so at most the first 10 rows are copied. With 4
                // rows, 4 are copied; with 25 rows, 10 are copied.
                for (int Count = 0, i = 1; Count < dtShowdgv.Rows.Count && i <= 10; i++, Count++)
                {
                    DataRow dr1 = dtShow1.NewRow();
                    foreach (DataColumn item in dtShowdgv.Columns)
                        dr1[item.ColumnName] = dtShowdgv.Rows[Count][item.ColumnName].ToString();
                    dtShow1.Rows.Add(dr1);
                }

                blnIsAdded = false;

                showRecordsTable(dtShow1);

                curPageIndex = 1;
                // With totalPgResult 0, j is 0 and totalPgnum becomes 0. With 23 records and
                // Pagesize 10, j would be 3 and totalPgnum would be 3.
                int j = totalPgResult % Pagesize;
                if (j == 0)
                    totalPgnum = totalPgResult / Pagesize;
                if (j != 0)
                    totalPgnum = totalPgResult / Pagesize + 1;

                // The old page control is removed before a new one replaces it.
                pnlPgctl.Controls.Remove(pgCtl);
                // A page count of 0 is raised to 1 so the control always shows at least one page.
                if (totalPgnum == 0)
                    pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
                else
                    pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
                // The new control is sized and styled to match the form's item font and link
                // colour.
                pgCtl.Width = 400;
                pgCtl.Height = 23;

                pgCtl.lbInfo.Font = Program.lblitemFont;
                pgCtl.lbInfo.ForeColor = Color.Black;
                pgCtl.btnpre.Font = Program.lblitemFont;
                pgCtl.btnpre.LinkColor = Color.SteelBlue;
                pgCtl.btnnext.Font = Program.lblitemFont;
                pgCtl.btnnext.LinkColor = Color.SteelBlue;
                pgCtl.linkskip.Font = Program.lblitemFont;
                pgCtl.linkskip.LinkColor = Color.SteelBlue;
                pgCtl.label1.Font = Program.lblitemFont;
                pgCtl.label2.Font = Program.lblitemFont;
                pgCtl.label1.ForeColor = Color.Black;
                pgCtl.label2.ForeColor = Color.Black;

                pnlPgctl.Controls.Add(pgCtl);
                // The handlers must be attached again because the page control is a new instance.
                pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
                pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
                pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

                showCollection();
                showSearchLabel();

                // Any existing history row with the same tag as the current search title is
                // removed first. Re-adding it moves it to the end and avoids duplicates. The break
                // is needed because changing the Rows collection while the foreach goes on would
                // throw.
                foreach (DataRow dr in dtblNewsearchConditions.Rows)
                {
                    string textagss = dr["labelitemTag"].ToString();
                    if (textagss == this.lblSearchTile.Tag.ToString())
                    {
                        dtblNewsearchConditions.Rows.Remove(dr);
                        break;
                    }
                }
                DataRow drnew = dtblNewsearchConditions.NewRow();
                drnew["labelitemText"] = lblSearchTile.Text;
                drnew["labelitemTag"] = lblSearchTile.Tag.ToString();
                dtblNewsearchConditions.Rows.Add(drnew);
                // The history is capped at 30 rows. Only one row is added per call, so 31 rows
                // give remove = 1, and row 0, the earliest-added entry, is dropped.
                if (dtblNewsearchConditions.Rows.Count > 30)
                {
                    int remove = dtblNewsearchConditions.Rows.Count - 30;
                    for (int k = 0; k < remove; k++)
                        dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[k]);
                }

                // These are the controls disabled at the start of this branch, enabled again now
                // that the results are shown.
                btnSearchInResults.Enabled = true;
                btnResearch.Enabled = true;
                btnDeleteInResult.Enabled = true;
                tvwList.Enabled = true;
            }
           
        }
    }
}
