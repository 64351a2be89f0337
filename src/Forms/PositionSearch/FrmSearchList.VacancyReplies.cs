/*
 * Turns replies from the JobService search calls into the form's result grid, its pager and its
 * search history. A first-stage reply carries a record count followed by XML. A nonzero count
 * builds a job-name/unit-name table and starts a second, paged search, whose reply
 * client22_SeachJobInfoCompleted2 renders. A zero count renders the reply's allvacancys list
 * directly, at most ten rows. Both render paths rebuild the PageControl and move the current
 * search to the end of dtblNewsearchConditions, which is capped at 30 rows. The form fields
 * recordsNum, Pagesize and curPageIndex carry state from the first reply to the second, and the
 * delete-in-results button re-runs the first-stage search with an exclusion keyword.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using VELNOLIA.ServiceJob;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
using System.Xml;
using VELNOLIA.UserControls.OthersUC;

namespace VELNOLIA.Forms.PositionSearch
{
    //职位查询页面
    public partial class FrmSearchList : Form
    {
        #region 方法

        //搜索异步处理
        private void client2_SeachJobInfoFirstCompleted(object sender, SeachJobInfoFirstCompletedEventArgs e)
        {
            //搜索记录集合
            //返回的XML作为字符串 结果包括两部分 第一部分为记录数
            String seachJobInfoResult = "";
            // Any exception while reading e.Result is treated as a failed call: the user sees the
            // load-error message, and nothing on the form changes.
            try
            {
                seachJobInfoResult = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(Program.strNewWebservice_LodErr);
                return;
            }
            // The reply is one string, the count as plain text and then XML. Text before the first
            // '<' becomes resultArray[0], and everything after the first '>' is what gets loaded
            // as XML. int.Parse throws if that prefix is not a number.
            String[] resultArray = new String[2];
            resultArray[0] = seachJobInfoResult.Substring(0, seachJobInfoResult.IndexOf("<"));
            resultArray[1] = seachJobInfoResult.Substring(seachJobInfoResult.IndexOf(">") + 1);
            //首先获取记录数 相当一个总数 在页面拦里显示***条记录 同时计算总页数 用于页面分页
            recordsNum = int.Parse(resultArray[0]);
            // recordsNum is a form field read again by the second handler. A nonzero count starts
            // a paged search here, while zero renders the rows carried in this same reply in the
            // else branch.
            if (recordsNum != 0)
            {
                XmlDocument analysisXmlDoc = new XmlDocument();
                analysisXmlDoc.LoadXml(resultArray[1]);

                // dtblDataAnalysis is replaced on every reply. It gets one row per
                // vac_Real_Jobtype_Keywords child of the root vacancys element, and other children
                // are skipped.
                dtblDataAnalysis = new DataTable();
                DataColumn column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "jobName";
                dtblDataAnalysis.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "unitName";
                dtblDataAnalysis.Columns.Add(column);
                XmlNode analysisXmlnodes = analysisXmlDoc.SelectSingleNode("vacancys");
                foreach (XmlNode nd in analysisXmlnodes.ChildNodes)
                {
                    DataRow row = dtblDataAnalysis.NewRow();
                    if (nd.Name == "vac_Real_Jobtype_Keywords")
                    {
                        String lejobtype = nd.InnerText;
                        // The value is split at its last '-', so "Sales-Manager-Acme" gives
                        // jobName "Sales-Manager" and unitName "Acme". Each value must contain a
                        // '-', since LastIndexOf returns -1 otherwise and Substring then throws.
                        row["jobName"] = lejobtype.Substring(0, lejobtype.LastIndexOf("-"));
                        row["unitName"] = lejobtype.Substring(lejobtype.LastIndexOf("-") + 1, lejobtype.Length - lejobtype.LastIndexOf("-") - 1);
                        dtblDataAnalysis.Rows.Add(row);
                    }
                }
                _DataGetRecordsAnalysis();

                // The page size of 10 set here is what client22_SeachJobInfoCompleted2 divides
                // recordsNum by. It must therefore be in place before that reply arrives, and
                // curPageIndex 1 is what the new pager there starts on.
                curPageIndex = 1;
                Pagesize = 10;
                List<String> listCondition = new List<String>();
                listCondition = _DataAnalysis();
                // Copies the condition list into the array that SeachJobInfoAsync takes; an empty
                // list gives an empty array.
                String[] mySearchCondition = new string[listCondition.Count];
                for (int i = 0; i < listCondition.Count; i++)
                {
                    mySearchCondition[i] = listCondition[i];
                }
                //开启搜索获取记录集合
                JobService client2 = new JobService();
                client2.SeachJobInfoAsync(cityID, jobtypeIDs, jobindustryIDs, workYear, true, beginSalary, true,
                                endSalary, true, companyType, eduDegree, true, jobStyle, keyword, searchKeyWord, deleteKeyWord, mySearchCondition,
                                Program.UserName, Program.UserPwd);
                // The handler is attached after the call starts. It renders with recordsNum,
                // Pagesize and curPageIndex as this method left them.
                client2.SeachJobInfoCompleted += new SeachJobInfoCompletedEventHandler(client22_SeachJobInfoCompleted2);
            }
            else
            {
                // The result buttons and tree stay disabled while this branch rebuilds the page,
                // and they are re-enabled at its end.
                this.btnSearchInResults.Enabled = false;
                this.btnResearch.Enabled = false;
                this.btnDeleteInResult.Enabled = false;
                this.tvwList.Enabled = false;
                #region 一个没有查到也清空页面控件
                // recordsNumber copies recordsNum, which is 0 in this branch, so the page count
                // computed below always comes out 0.
                Int32 recordsNumber = recordsNum;
                // All eleven columns are strings. Their names must match the ones filled from each
                // vacancy element below and the ones client22_SeachJobInfoCompleted2 builds,
                // because the same grid and paging code consume both tables.
                DataTable dataTable = new DataTable();
                DataColumn column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "id";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "职位";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "单位名称";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "hidunitName";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "工作地点";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "招聘人数";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "截至日期";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "工作年限";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "学历要求";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "薪资要求";
                dataTable.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "加入收藏夹";
                dataTable.Columns.Add(column);

                XmlDocument analysisXmlDoc = new XmlDocument();
                analysisXmlDoc.LoadXml(resultArray[1]);
                // loadUC1 is hidden when vacancys/vacancy has no children. SelectSingleNode
                // returns null when either element is absent, and the chained call would then
                // throw.
                if (analysisXmlDoc.SelectSingleNode("vacancys").SelectSingleNode("vacancy").ChildNodes.Count == 0)
                    loadUC1.Visible = false;

                // In this branch, rows come from the allvacancys list, one per child element, with
                // fields matched by element name. Unknown names are ignored, and columns left
                // unfilled stay DBNull.
                XmlNode analysisXmlnodes = analysisXmlDoc.SelectSingleNode("vacancys").SelectSingleNode("allvacancys");
                foreach (XmlNode nd in analysisXmlnodes.ChildNodes)
                {
                    DataRow row = dataTable.NewRow();
                    foreach (XmlNode ndChildNode in nd.ChildNodes)
                    {
                        // Both vac_city and vac_Real_CityName write the work-location column, so
                        // whichever comes later in the element wins; the second goes through
                        // getCityName first. vac_Realname fills both the position column and
                        // hidunitName.
                        if (ndChildNode.Name == "vac_ID")
                            row["id"] = ndChildNode.InnerText;
                        else if (ndChildNode.Name == "vac_Realname")
                        {
                            row["职位"] = ndChildNode.InnerText;
                            row["hidunitName"] = ndChildNode.InnerText;
                        }
                        else if (ndChildNode.Name == "vac_UnitName")
                            row["单位名称"] = ndChildNode.InnerText;
                        else if (ndChildNode.Name == "vac_city")
                            row["工作地点"] = ndChildNode.InnerText;
                        else if (ndChildNode.Name == "vac_Real_CityName")
                            row["工作地点"] = getCityName(ndChildNode.InnerText);
                        else if (ndChildNode.Name == "vac_Valid")
                        {
                            // An empty vac_Valid leaves the deadline blank. Otherwise
                            // DateTime.Parse reads it with the current culture, only the date part
                            // is kept as yyyy-MM-dd, and unparseable text throws.
                            if(ndChildNode.InnerText==null||ndChildNode.InnerText=="")
                                row["截至日期"] = "";
                            else
                                row["截至日期"] = DateTime.Parse(ndChildNode.InnerText).ToString("yyyy-MM-dd");
                            
                        }
                        else if (ndChildNode.Name == "vac_Required_QtyState")
                            row["招聘人数"] = ndChildNode.InnerText;
                        else if (ndChildNode.Name == "vac_ExpLevel")
                            row["工作年限"] = ndChildNode.InnerText;
                        else if (ndChildNode.Name == "vac_Degree")
                            row["学历要求"] = ndChildNode.InnerText;
                        else if (ndChildNode.Name == "vac_Salary")
                            row["薪资要求"] = ndChildNode.InnerText;
                    }
                    // The favourites column starts empty for every row.
                    row["加入收藏夹"] = "";

                    dataTable.Rows.Add(row);
                }

                // dtShowdgv keeps the full list for later paging. dt is an empty copy of its
                // columns that receives only the first page.
                dtShowdgv = dataTable;
                DataTable dt = dtShowdgv.Clone();

                int num = 0;
                // The loop stops at ten rows or at the end of dtShowdgv, whichever comes first: 4
                // rows copy 4, and 25 rows copy the first 10. The ten is fixed here and does not
                // read Pagesize, and every value is copied as its string form.
                for (int i = 1; num < dtShowdgv.Rows.Count && i <= 10; i++, num++)
                {
                    DataRow dr = dt.NewRow();
                    foreach (DataColumn dc in dtShowdgv.Columns)
                        dr[dc.ColumnName] = dtShowdgv.Rows[num][dc.ColumnName].ToString();
                    dt.Rows.Add(dr);
                }
                //初始化页面控件拦
                blnIsAdded = false;
                showRecordsTable(dt);

                curPageIndex = 1;
                // The page count is records divided by Pagesize, rounded up: 23 records at 10 per
                // page leave remainder 3, giving 2 + 1 = 3 pages. Here recordsNumber is 0, so
                // totalPgnum is 0 and the pager is built with a page count of 1.
                Int32 Temp = recordsNumber % Pagesize;
                if (Temp == 0)
                    totalPgnum = recordsNumber / Pagesize;
                if (Temp != 0)
                    totalPgnum = recordsNumber / Pagesize + 1;
                // The old pager is taken out of the panel and a new one takes its place. The new
                // instance needs its size, fonts, colours and click handlers set again.
                pnlPgctl.Controls.Remove(pgCtl);
                if (totalPgnum == 0)
                    pgCtl = new PageControl(curPageIndex, (totalPgnum + 1), recordsNum, 6);
                else
                    pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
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

                // The handlers go on the new pager only.
                pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
                pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
                pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

                showCollection();
                #endregion
                showSearchLabel();
                // A history row whose SearchConditions equals the title label's Tag is removed
                // first, so re-running a search moves it to the end instead of duplicating it. The
                // break is needed because removing from Rows inside the foreach would make the
                // next step of the enumeration throw.
                foreach (DataRow rly in dtblNewsearchConditions.Rows)
                {
                    String keys = rly["SearchConditions"].ToString();
                    if (keys == lblSearchTile.Tag.ToString())
                    {
                        dtblNewsearchConditions.Rows.Remove(rly);
                        break;
                    }
                }
                DataRow row1 = dtblNewsearchConditions.NewRow();
                row1["SearchName"] = lblSearchTile.Text;
                row1["SearchConditions"] = lblSearchTile.Tag.ToString();
                dtblNewsearchConditions.Rows.Add(row1);
                // Trims the history to 30 rows counted from the end. With 31 rows, num1 is 1 and
                // Rows[0], the oldest entry, is removed.
                if (dtblNewsearchConditions.Rows.Count > 30)
                {
                    int num1 = dtblNewsearchConditions.Rows.Count - 30;
                    for (int i = 0; i < num1; i++)
                        dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                }

                this.btnSearchInResults.Enabled = true;
                this.btnResearch.Enabled = true;
                this.btnDeleteInResult.Enabled = true;
                this.tvwList.Enabled = true;
            }
            
        }
        //第二次用页面控件展示职位异步处理
        private void client22_SeachJobInfoCompleted2(object sender, SeachJobInfoCompletedEventArgs e)
        {
            // The second-stage reply is plain XML with no count prefix. The controls are disabled
            // while the page is rebuilt and re-enabled at the end of the method.
            this.btnSearchInResults.Enabled = false;
            this.btnResearch.Enabled = false;
            this.btnDeleteInResult.Enabled = false;
            this.tvwList.Enabled = false;
            // The page table has the columns of this reply's rows (dtShowdgv holds them only after
            // an empty first reply).
            DataTable dataTable = new DataTable();
            foreach (string column in new string[] { "id", "职位", "单位名称", "hidunitName", "工作地点", "招聘人数", "截至日期", "工作年限", "学历要求", "薪资要求", "加入收藏夹" })
                dataTable.Columns.Add(column);
            String jobInfoResult = "";
            // On a failed call the controls are re-enabled and blnIsAdded is set to true before
            // returning. The previous page and pager stay as they were.
            try
            {
                jobInfoResult = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show(Program.strNewWebservice_LodErr);
                this.btnSearchInResults.Enabled = true;
                this.btnResearch.Enabled = true;
                this.btnDeleteInResult.Enabled = true;
                this.tvwList.Enabled = true;
                this.blnIsAdded = true;
                return;
            }
            XmlDocument analysisXmlDoc = new XmlDocument();
            analysisXmlDoc.LoadXml(jobInfoResult);
            // An empty allvacancys list resets recordsNum to 0, which gives the pager a page count
            // of 1 below. Otherwise the count parsed from the first reply stands.
            if (analysisXmlDoc.SelectSingleNode("vacancys").SelectSingleNode("allvacancys").ChildNodes.Count == 0)
                this.recordsNum = 0;
            // Only the vacancy element's children become rows here, one per element. Fields are
            // matched by name exactly as in the first handler, and unmatched columns stay DBNull.
            XmlNode analysisXmlnodes = analysisXmlDoc.SelectSingleNode("vacancys").SelectSingleNode("vacancy");
            foreach (XmlNode nd in analysisXmlnodes.ChildNodes)
            {
                DataRow row = dataTable.NewRow();
                foreach (XmlNode ndChildNode in nd.ChildNodes)
                {
                    if (ndChildNode.Name == "vac_ID")
                        row["id"] = ndChildNode.InnerText;
                    else if (ndChildNode.Name == "vac_Realname")
                    {
                        row["职位"] = ndChildNode.InnerText;
                        row["hidunitName"] = ndChildNode.InnerText;
                    }
                    else if (ndChildNode.Name == "vac_UnitName")
                        row["单位名称"] = ndChildNode.InnerText;
                    else if (ndChildNode.Name == "vac_city")
                        row["工作地点"] = ndChildNode.InnerText;
                    else if (ndChildNode.Name == "vac_Real_CityName")
                        row["工作地点"] = getCityName(ndChildNode.InnerText);
                    else if (ndChildNode.Name == "vac_Valid")
                    {
                        if (ndChildNode.InnerText == null || ndChildNode.InnerText == "")
                            row["截至日期"] = "";
                        else
                            row["截至日期"] = DateTime.Parse(ndChildNode.InnerText).ToString("yyyy-MM-dd");
                        
                    }
                    else if (ndChildNode.Name == "vac_Required_QtyState")
                        row["招聘人数"] = ndChildNode.InnerText;
                    else if (ndChildNode.Name == "vac_ExpLevel")
                        row["工作年限"] = ndChildNode.InnerText;
                    else if (ndChildNode.Name == "vac_Degree")
                        row["学历要求"] = ndChildNode.InnerText;
                    else if (ndChildNode.Name == "vac_Salary")
                        row["薪资要求"] = ndChildNode.InnerText;
                }
                row["加入收藏夹"] = "";

                dataTable.Rows.Add(row);
            }
            //初始化页面控件拦
            showRecordsTable(dataTable);
            showCboxCheckedOrnot();

            // This is the same rounded-up division as in the first handler: recordsNum 57 with
            // Pagesize 10 leaves remainder 7, giving 6 pages.
            Int32 Temp = recordsNum % Pagesize;
            if (Temp == 0)
                totalPgnum = recordsNum / Pagesize;
            if (Temp != 0)
                totalPgnum = recordsNum / Pagesize + 1;
            pnlPgctl.Controls.Remove(pgCtl);
            // The fourth pager argument is 6 when there are more than five pages. With no pages it
            // is also 6, with a page count of 1. Otherwise it is totalPgnum + 1, so 3 pages give
            // PageControl(curPageIndex, 3, recordsNum, 4).
            if (totalPgnum > 5)
                pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
            else if (totalPgnum == 0)
                pgCtl = new PageControl(curPageIndex, (totalPgnum + 1), recordsNum, 6);
            else
                pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, (totalPgnum + 1));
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

            // The handlers are wired to the new pager only; the removed one is no longer in the
            // panel.
            pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
            pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
            pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

            showCollection();
            showSearchLabel();
            // This is the same history update as in the first handler: the matching entry is
            // removed (with a break for the same enumeration reason), the current search is
            // appended, and rows from index 0 are trimmed once the count passes 30.
            foreach (DataRow rly in dtblNewsearchConditions.Rows)
            {
                String keys = rly["SearchConditions"].ToString();
                if (keys == lblSearchTile.Tag.ToString())
                {
                    dtblNewsearchConditions.Rows.Remove(rly);
                    break;
                }
            }
            DataRow row11 = dtblNewsearchConditions.NewRow();
            row11["SearchName"] = lblSearchTile.Text;
            row11["SearchConditions"] = lblSearchTile.Tag.ToString();
            dtblNewsearchConditions.Rows.Add(row11);
            if (dtblNewsearchConditions.Rows.Count > 30) 
            {
                int num = dtblNewsearchConditions.Rows.Count - 30;
                for (int i = 0; i < num; i++)
                    dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
            }

            this.btnSearchInResults.Enabled = true;
            this.btnResearch.Enabled = true;
            this.btnDeleteInResult.Enabled = true;
            this.tvwList.Enabled = true;
        }

        //在结果中删除按钮单击事件
        private void btnDeleteInResult_Click(object sender, EventArgs e)
        {
            // Starts a fresh first-stage search from page 1, with blnIsAdded cleared, using the
            // form's stored search fields plus the exclusion text.
            try
            {
                blnIsAdded = false;
                JobService client3 = new JobService();
                curPageIndex = 1;
                dtShowdgv.Clone();
                // Blank keywords are sent as null rather than as empty strings. deleteKeyWord is
                // trimmed first, so a box holding only spaces also sends null.
                if (searchKeyWord == "")
                    searchKeyWord = null;
                deleteKeyWord = this.txtDeleteCondition.Text.Trim();
                if (deleteKeyWord == "")
                    deleteKeyWord = null;
                // This argument list differs from the SeachJobInfoAsync call in the first handler:
                // it includes publishTime and Pagesize and has no condition array.
                client3.SeachJobInfoFirstAsync(cityID, jobtypeIDs, jobindustryIDs, publishTime, true, workYear, true,
                   beginSalary, true, endSalary, true, companyType, eduDegree, true, jobStyle, keyword, searchKeyWord, deleteKeyWord, Pagesize, true, Program.UserName, Program.UserPwd);
                // As with the other searches, the handler is attached after the call starts, and
                // the completion is delivered on the UI thread. With an empty box the request carries
                // no exclusion keyword, so the reply is read by whichever methods its keywords call for.
                client3.SeachJobInfoFirstCompleted += new SeachJobInfoFirstCompletedEventHandler(clientKeyword_SeachJobInfoFirstCompleted);
            }
            catch (Exception ex)
            {
                // An exception from starting the search is reported through UpLoadErrorAsync on
                // the form's client field. Any exception from that report is caught and dropped,
                // so the click handler does not rethrow.
                try
                {
                    client.UpLoadErrorAsync(Program.Searchjob_Jobsearchlist, ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception exError) { } 
            }
        }
        #endregion
    }
}
