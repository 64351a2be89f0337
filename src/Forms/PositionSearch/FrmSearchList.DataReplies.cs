/*
 * Handles the asynchronous replies of a two-step job search, and tree selections, for the search
 * list form. The first reply is a count and an XML document joined by '|'. With a non-zero count
 * it starts a second search using group names taken from the count breakdown. With a zero count it
 * shows the XML's own rows directly. The second reply, handled by client33_SeachJobInfoCompleted3,
 * turns its XML rows into a table, drops rows containing deleteKeyWord, shows them and rebuilds
 * the pager. Both result paths share the paging fields recordsNum, Pagesize, curPageIndex and
 * totalPgnum, the pager control pgCtl and the search-history table dtblNewsearchConditions, and
 * they disable the search buttons and tree while they rebuild the page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;

using ComponentFactory.Krypton.Toolkit;

using VELNOLIA.ServiceJob;
using System.Data;

namespace VELNOLIA.Forms.PositionSearch
{
    public partial class FrmSearchList : Form
    {
        /// <summary>
        /// Receives the first search reply. The text before the first '|' is the record count and
        /// the rest is XML. A non-zero count leads to a second request whose reply builds the page,
        /// while a zero count builds the page here from the XML's &lt;Data&gt;&lt;c&gt; rows.
        /// </summary>
        private void client3_SeachJobInfoFirstCompleted(object sender, SeachJobInfoFirstCompletedEventArgs e)
        {
            string s = "";
            try
            {
                // Reading Result throws when the web call failed; the handler then shows a message
                // and returns without changing the form.
                s = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("！");
                return;
            }
            // Splits at the first '|' only, so any '|' inside the XML stays in results[1];
            // "25|<Data>…</Data>" gives "25" and the XML.
            string[] results = new string[] { s.Substring(0, s.IndexOf("|")), s.Substring(s.IndexOf("|") + 1) };
            // recordsNum stays in the form state; the second reply handler later uses it to count
            // pages.
            recordsNum = int.Parse(results[0]);

            if (recordsNum != 0)//页数大于0可以加载页码
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(results[1]);
                // Builds a two-column table of group name and count from each <text> child of
                // <Data>; other child elements are skipped.
                dtblDataAnalysis = new DataTable();
                DataColumn dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "grp";
                dtblDataAnalysis.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.Int32");
                dcl.ColumnName = "num";
                dtblDataAnalysis.Columns.Add(dcl);
                foreach (XmlNode node in doc.SelectSingleNode("Data").ChildNodes)
                {
                    DataRow dr = dtblDataAnalysis.NewRow();
                    if (node.Name == "text")
                    {
                        string strInnerText = node.InnerText;
                        // Splits at the last '-', so group names may themselves contain dashes:
                        // "A-B-12" gives grp "A-B" and num 12.
                        dr["grp"] = strInnerText.Substring(0, strInnerText.LastIndexOf("-"));
                        //获取符合搜索条件数据库里职位的个数
                        dr["num"] = strInnerText.Substring(strInnerText.LastIndexOf("-") + 1, strInnerText.Length - strInnerText.LastIndexOf("-") - 1);
                        dtblDataAnalysis.Rows.Add(dr);
                    }
                }
                // Works on the dtblDataAnalysis table just filled, so it has to come after the
                // loop.
                _DataGetRecordsAnalysis();
                // Resets to the first page with ten rows per page before the request, so the
                // second reply's page count uses a page size of 10.
                curPageIndex = 1;
                Pagesize = 10;

                // The list from _DataAnalysis is copied into an array because the service call
                // takes a string array.
                List<string> listgrp = new List<string>();
                listgrp = _DataAnalysis();
                string[] arrayNumPG = new string[listgrp.Count];
                for (int i = 0; i < listgrp.Count; i++)
                {
                    arrayNumPG[i] = listgrp[i];
                }

                JobService client33 = new JobService();
                // Sends the same filters again plus these group names; the rows come back in
                // client33_SeachJobInfoCompleted3, not here. A new service object is created for
                // each such search.
                client33.SeachJobInfoAsync(cityID, jobtypeIDs, jobindustryIDs, workYear, true, beginSalary, true, endSalary, true, companyType, eduDegree, true, jobStyle, keyword,
                                           searchKeyWord, deleteKeyWord, arrayNumPG, Program.UserName, Program.UserPwd);
                client33.SeachJobInfoCompleted += new SeachJobInfoCompletedEventHandler(client33_SeachJobInfoCompleted3);
            }
            else
            {
                // Zero-count branch: the controls that start new searches are disabled while the
                // page is rebuilt and enabled again at the end.
                btnSearchInResults.Enabled = false;
                btnResearch.Enabled = false;
                btnDeleteInResult.Enabled = false;
                tvwList.Enabled = false;

                // Holds zero on this branch, so the page count below is zero and the pager is
                // built with one page.
                int recordCountView = recordsNum;

                // Same column names as the table built in client33_SeachJobInfoCompleted3, but rId
                // is typed Int32 here, while there every column is a string.
                DataTable dtbl = new DataTable();
                DataColumn dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.Int32");
                dcl.ColumnName = "rId";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "Tit";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "ComName";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "Sal";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "Exp";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "Edu";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "City";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "Dte";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "ComType";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "Rec";
                dtbl.Columns.Add(dcl);
                dcl = new DataColumn();
                dcl.DataType = Type.GetType("System.String");
                dcl.ColumnName = "rSelected";
                dtbl.Columns.Add(dcl);

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(results[1]);

                // Hides loadUC1 when <c> holds no record elements.
                if (xmlDoc.SelectSingleNode("Data").SelectSingleNode("c").ChildNodes.Count == 0) loadUC1.Visible = false;

                foreach (XmlNode node in xmlDoc.SelectSingleNode("Data").SelectSingleNode("c").ChildNodes)
                {
                    DataRow dr = dtbl.NewRow();
                    // Each child element of a record fills a column by its name; unknown element
                    // names are ignored and missing ones leave the column null.
                    foreach (XmlNode node2 in node.ChildNodes)
                    {
                        if (node2.Name == "ID")
                        {
                            dr["rId"] = node2.InnerText;
                        }
                        else if (node2.Name == "Rec")
                        {
                            // The Rec element fills both Tit and Rec, so the two columns hold the
                            // same text.
                            dr["Tit"] = node2.InnerText;
                            dr["Rec"] = node2.InnerText;
                        }
                        else if (node2.Name == "Com")
                        {
                            dr["ComName"] = node2.InnerText;
                        }
                        else if (node2.Name == "PayLow")
                        {
                            dr["Sal"] = node2.InnerText;
                        }
                        else if (node2.Name == "City")
                        {
                            dr["City"] = getCityName(node2.InnerText);
                        }
                        else if (node2.Name == "Dte")
                        {
                            // An empty date stays empty; any other text must parse as a date and
                            // is stored as year, month and day digits with no separators.
                            if (node2.InnerText == null || node2.InnerText == "")
                            {
                                dr["Dte"] = "";
                            }
                            else
                            {
                                dr["Dte"] = DateTime.Parse(node2.InnerText).ToString("yyyyMMdd");
                            }
                        }
                        else if (node2.Name == "Exp")
                        {
                            dr["Exp"] = node2.InnerText;
                        }
                        else if (node2.Name == "Edu")
                        {
                            dr["Edu"] = node2.InnerText;
                        }

                        else if (node2.Name == "ComType")
                        {
                            dr["ComType"] = node2.InnerText;
                        }
                    }
                    dr["rSelected"] = "";
                    dtbl.Rows.Add(dr);
                }
                // dtShowdgv keeps every parsed row, while dtblShowdgv, with the same columns,
                // receives only the first page.
                dtShowdgv = dtbl;
                DataTable dtblShowdgv = dtShowdgv.Clone();
                int i = 0; //第一条数据
                // Copies at most ten rows, with i indexing the source and i2 counting copied rows:
                // 4 rows copy 4, 15 rows copy 10. Values are copied as strings.
                for (int i2 = 1; i < dtShowdgv.Rows.Count && i2 <= 10; i2++, i++)
                {
                    DataRow drShowdgv = dtblShowdgv.NewRow();
                    foreach (DataColumn dcl2 in dtShowdgv.Columns)
                    {
                        drShowdgv[dcl2.ColumnName] = dtShowdgv.Rows[i][dcl2.ColumnName].ToString();
                    }
                    dtblShowdgv.Rows.Add(drShowdgv);
                }
                // blnIsAdded is false on this path and set true only when the second reply fails.
                blnIsAdded = false;
                showRecordsTable(dtblShowdgv);
                curPageIndex = 1;//首页
                //页数
                int mod = recordCountView % Pagesize;
                // Rounds the page count up: 23 records with Pagesize 10 give mod 3 and 3 pages,
                // while 20 records give 2 pages.
                if (mod == 0) totalPgnum = recordCountView / Pagesize; // 总页数
                if (mod != 0) totalPgnum = recordCountView / Pagesize + 1;
                // The old pager is taken out of the panel before a new one replaces it, so only
                // one pager shows; the click handlers below are attached to the new instance only.
                pnlPgctl.Controls.Remove(pgCtl);
                //PageControl
                if (totalPgnum == 0) pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
                else pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);// 分页 6-总数
                // Size, fonts and colours are set on every new pager, since a fresh one is created
                // on each reply.
                pgCtl.Width = 400;
                pgCtl.Height = 23;
                pgCtl.lbInfo.Font = Program.lblitemFont;
                pgCtl.lbInfo.ForeColor = System.Drawing.Color.Black;
                pgCtl.btnpre.Font = Program.lblitemFont;
                pgCtl.btnpre.LinkColor = System.Drawing.Color.SteelBlue;
                pgCtl.btnnext.Font = Program.lblitemFont;
                pgCtl.btnnext.LinkColor = System.Drawing.Color.SteelBlue;
                pgCtl.linkskip.Font = Program.lblitemFont;
                pgCtl.linkskip.LinkColor = System.Drawing.Color.SteelBlue;
                pgCtl.label1.Font = Program.lblitemFont;
                pgCtl.label2.Font = Program.lblitemFont;
                pgCtl.label1.ForeColor = System.Drawing.Color.Black;
                pgCtl.label2.ForeColor = System.Drawing.Color.Black;
                pnlPgctl.Controls.Add(pgCtl);

                pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);//左“
                pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);//右
                pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);//使用鼠标选择换页

                showCollection();//第一页头上第二行的四个数的显示
                showSearchLabel();

                // Moves the current search to the end of the history: the first entry with the
                // same condition string from lblSearchTile.Tag is removed and a new row is added.
                foreach (DataRow dr in dtblNewsearchConditions.Rows)
                {
                    string str = dr["SearchConditions"].ToString();
                    if (str == lblSearchTile.Tag.ToString())
                    {
                        dtblNewsearchConditions.Rows.Remove(dr);
                        break;
                    }
                }
                DataRow drSearch = dtblNewsearchConditions.NewRow();
                drSearch["SearchName"] = lblSearchTile.Text;
                drSearch["SearchConditions"] = lblSearchTile.Tag.ToString();
                dtblNewsearchConditions.Rows.Add(drSearch);
                // Caps the history; with 32 rows, count is 2 and two rows are removed, leaving 30.
                if (dtblNewsearchConditions.Rows.Count > 30)
                {
                    int count = dtblNewsearchConditions.Rows.Count - 30;
                    for (int i3 = 0; i3 < count; i3++)
                    {
                        dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i3]);
                    }
                }
                // Re-enabled only after the page, pager and history are updated.
                btnSearchInResults.Enabled = true;
                btnResearch.Enabled = true;
                btnDeleteInResult.Enabled = true;
                tvwList.Enabled = true;
            }
        }

        /// <summary>
        /// Receives the second search reply, which is plain XML with no count prefix. recordsNum
        /// from the first reply drives the page count unless this reply has no records.
        /// </summary>
        private void client33_SeachJobInfoCompleted3(object sender, SeachJobInfoCompletedEventArgs e)
        {
            // Disabled while the reply is processed; both the failure path and the normal end turn
            // them back on.
            btnSearchInResults.Enabled = false;
            btnResearch.Enabled = false;
            btnDeleteInResult.Enabled = false;
            tvwList.Enabled = false;

            // The page table has the columns of this reply's rows (dtShowdgv holds them only after
            // an empty first reply).
            DataTable dtbl = new DataTable();
            foreach (string column in new string[] { "rId", "Tit", "ComName", "Sal", "Exp", "Edu", "City", "Dte", "ComType", "Rec", "rSelected" })
                dtbl.Columns.Add(column);

            string s = "";
            try
            {
                s = e.Result;
            }
            catch (Exception)
            {
                // On a failed call the controls are re-enabled, blnIsAdded is set true and the
                // shown table and pager are left as they were.
                MessageBoxEx.Show(Program.strNewWebservice_LodErr);
                btnSearchInResults.Enabled = true;
                btnResearch.Enabled = true;
                btnDeleteInResult.Enabled = true;
                tvwList.Enabled = true;
                blnIsAdded = true;
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(s);

            // An empty <c> sets recordsNum to 0, so the pager below is built for one page.
            if (xmlDoc.SelectSingleNode("Data").SelectSingleNode("c").ChildNodes.Count == 0) recordsNum = 0;
            foreach (XmlNode node in xmlDoc.SelectSingleNode("Data").SelectSingleNode("c").ChildNodes)
            {
                DataRow dr = dtbl.NewRow();
                foreach (XmlNode node2 in node.ChildNodes)
                {
                    if (node2.Name == "ID")
                    {
                        dr["rId"] = node2.InnerText;
                    }
                    else if (node2.Name == "Rec")
                    {
                        dr["Tit"] = node2.InnerText;
                        dr["Rec"] = node2.InnerText;
                    }
                    else if (node2.Name == "Com")
                    {
                        dr["ComName"] = node2.InnerText;
                    }
                    else if (node2.Name == "PayLow")
                    {
                        dr["Sal"] = node2.InnerText;
                    }
                    else if (node2.Name == "City")
                    {
                        dr["City"] = getCityName(node2.InnerText);
                    }
                    else if (node2.Name == "Dte")
                    {
                        if (node2.InnerText == null || node2.InnerText == "")
                        {
                            dr["Dte"] = "";
                        }
                        else
                        {
                            dr["Dte"] = DateTime.Parse(node2.InnerText).ToString("yyyyMMdd");
                        }
                    }
                    else if (node2.Name == "Exp")
                    {
                        dr["Exp"] = node2.InnerText;
                    }
                    else if (node2.Name == "Edu")
                    {
                        dr["Edu"] = node2.InnerText;
                    }

                    else if (node2.Name == "ComType")
                    {
                        dr["ComType"] = node2.InnerText;
                    }
                }
                dr["rSelected"] = "";
                // When deleteKeyWord is set, rows whose Tit or Rec contains it are dropped; since
                // both hold the Rec text this is a single test. With deleteKeyWord null, every row
                // is kept.
                if (deleteKeyWord != null)
                {
                    if (!dr["Tit"].ToString().Contains(deleteKeyWord) && !dr["Rec"].ToString().Contains(deleteKeyWord)) dtbl.Rows.Add(dr);//过滤无效数据
                }
                else dtbl.Rows.Add(dr);
            }
            // Shows this reply's rows as they are, with no ten-row slicing, so after filtering the
            // page can hold fewer rows than Pagesize.
            showRecordsTable(dtbl);
            showCboxCheckedOrnot();
            //页数
            int mod = recordsNum % Pagesize;
            // Same rounding up as the first handler: 45 records and Pagesize 10 give 5 pages.
            if (mod == 0) totalPgnum = recordsNum / Pagesize; // 总页数
            if (mod != 0) totalPgnum = recordsNum / Pagesize + 1;
            // The last PageControl argument is 6 when there are more than five pages or none, and
            // totalPgnum + 1 otherwise, so 3 pages give 4; zero pages still build a one-page
            // pager. The pager opens at curPageIndex as last set.
            pnlPgctl.Controls.Remove(pgCtl);
            //PageControl
            if (totalPgnum > 5) pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
            else if (totalPgnum == 0) pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
            else pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, totalPgnum + 1);// 分页 6-总数
            pgCtl.Width = 400;
            pgCtl.Height = 23;
            pgCtl.lbInfo.Font = Program.lblitemFont;
            pgCtl.lbInfo.ForeColor = System.Drawing.Color.Black;
            pgCtl.btnpre.Font = Program.lblitemFont;
            pgCtl.btnpre.LinkColor = System.Drawing.Color.SteelBlue;
            pgCtl.btnnext.Font = Program.lblitemFont;
            pgCtl.btnnext.LinkColor = System.Drawing.Color.SteelBlue;
            pgCtl.linkskip.Font = Program.lblitemFont;
            pgCtl.linkskip.LinkColor = System.Drawing.Color.SteelBlue;
            pgCtl.label1.Font = Program.lblitemFont;
            pgCtl.label2.Font = Program.lblitemFont;
            pgCtl.label1.ForeColor = System.Drawing.Color.Black;
            pgCtl.label2.ForeColor = System.Drawing.Color.Black;
            pnlPgctl.Controls.Add(pgCtl);

            pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);//左“
            pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);//右
            pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);//使用鼠标选择换页

            showCollection();//第一页头上第二行的四个数的显示
            showSearchLabel();

            // Same history update as the zero-count branch of the first handler: the matching
            // entry moves to the end and the table is trimmed to 30 rows.
            foreach (DataRow dr in dtblNewsearchConditions.Rows)
            {
                string str = dr["SearchConditions"].ToString();
                if (str == lblSearchTile.Tag.ToString())
                {
                    dtblNewsearchConditions.Rows.Remove(dr);
                    break;
                }
            }
            DataRow drSearch = dtblNewsearchConditions.NewRow();
            drSearch["SearchName"] = lblSearchTile.Text;
            drSearch["SearchConditions"] = lblSearchTile.Tag.ToString();
            dtblNewsearchConditions.Rows.Add(drSearch);
            if (dtblNewsearchConditions.Rows.Count > 30)
            {
                int count = dtblNewsearchConditions.Rows.Count - 30;
                for (int i = 0; i < count; i++)
                {
                    dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                }
            }
            // Re-enabled after the page, pager and history are updated.
            btnSearchInResults.Enabled = true;
            btnResearch.Enabled = true;
            btnDeleteInResult.Enabled = true;
            tvwList.Enabled = true;
        }

        /// <summary>
        /// Runs when a tree node is selected. For a node below the root, FullPath is split on '\\',
        /// the TreeView default path separator, and the top-level text and second-level text go to
        /// replaceSelectCondition; deeper levels are ignored and top-level nodes do nothing.
        /// </summary>
        private void treeview_list_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                string strNodeFullPath = e.Node.FullPath.ToString();
                if (strNodeFullPath.Contains(@"\"))
                {
                    string[] strArray = strNodeFullPath.Split('\\');
                    string strTypeOfSearch = strArray[0];
                    string strConditionOfInfo = strArray[1];

                    replaceSelectCondition(strTypeOfSearch, strConditionOfInfo);
                }
            }
            catch (Exception e1)
            {
                try
                {
                    // Any exception from the update is sent to the error upload service with a
                    // location tag, the message and the current time; an exception while starting
                    // that upload is swallowed, so the selection event does not throw.
                    client.UpLoadErrorAsync("FrmSearchList.cs--treeview_list_AfterSelect--1", e1.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);//错误日志
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
