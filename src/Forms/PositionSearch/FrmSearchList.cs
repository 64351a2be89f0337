/*
 * Handles the two asynchronous replies of a job search on this form. The first reply carries a
 * record count and an XML statistics block. When the count is nonzero, the block is parsed into
 * dtblDataAnalysis, _DataAnalysis picks the statistic groups that fall on the current page, and a
 * second call, SeachJobInfoAsync, is started; client11_SeachJobInfoCompleted turns its reply into
 * up to ten grid rows, a rebuilt pager and a search-history entry. When the count is zero, the
 * first handler fills the grid itself from a stored XML string. recordsNum, Pagesize,
 * curPageIndex, dtShowdgv and pgCtl are form fields that both handlers read and overwrite, and the
 * second handler relies on recordsNum set by the first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.OthersUC;
using DataTable = System.Data.DataTable;
using DataColumn = System.Data.DataColumn;

namespace VELNOLIA.Forms.PositionSearch
{
    public partial class FrmSearchList : Form
    {

        #region----------搜索按钮的事件--------


        //修改为异步方式调用 
        private void client1_SeachJobInfoFirstCompleted(object sender, SeachJobInfoFirstCompletedEventArgs e)
        {
            // result only keeps its empty value if reading e.Result fails; Result throws for a
            // failed or cancelled asynchronous call, which is why it is read inside the try.
            string result = "";
            try
            {
                result = e.Result;
            }
            catch (Exception er)
            {
                // On failure the user sees the message and the handler returns before any parsing,
                // leaving the buttons in whatever state they had.
                MessageBoxEx.Show(StaticValue.str[26]/*"职位搜索第一段方法调用出错"*/);
                return;
            }

            // The reply is split in two: index 0 takes the text before the first occurrence of the
            // separator at str[27], and index 1 takes everything after the first occurrence of the
            // marker at str[28].
            String[] strXMLTotal = new String[2];

            //分割显示控件XML及总数
            strXMLTotal[0] = result.Substring(0, result.IndexOf(StaticValue.str[27]/*"!/!"*/));
            // The +1 skips the marker itself; if the marker is absent, IndexOf gives -1, so the
            // start index becomes 0 and the whole reply is taken.
            strXMLTotal[1] = result.Substring(result.IndexOf(StaticValue.str[28]/*"#"*/) + 1);

            //结果记录数
            recordsNum = int.Parse(strXMLTotal[0]);

            #region 有查询记录
            // recordsNum, parsed from the first part, stays on the form for the second handler's
            // page count. A nonzero count sends the search on to the second service call, and zero
            // falls through to the empty layout below.
            if (recordsNum != 0)
            {
                //XML解析统计数据

                #region--------有满足条件的职位信息解析XML数据得到统计结果

                //XML格式转换
                XmlDocument xmlDoc = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities
                // that the reply may reference.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(strXMLTotal[1]);


                // dtblDataAnalysis is replaced on every search, so statistics from an earlier
                // search never mix with the new ones.
                dtblDataAnalysis = new DataTable();

                DataColumn myDataColumn;

                //列名:Data 职位信息统计
                myDataColumn = new DataColumn();
                // Data holds the statistic label as text.
                myDataColumn.DataType = System.Type.GetType("System.String");
                myDataColumn.ColumnName = StaticValue.str[29]/*"Data"*/;
                dtblDataAnalysis.Columns.Add(myDataColumn);

                //列名:Count 数目
                myDataColumn = new DataColumn();
                // Count is typed Int32, so the string assigned to it below is converted by the
                // DataRow, and a non-numeric count throws at that assignment.
                myDataColumn.DataType = System.Type.GetType("System.Int32");
                myDataColumn.ColumnName = StaticValue.str[30]/*"Count"*/;
                dtblDataAnalysis.Columns.Add(myDataColumn);

                //解析XML,将放入统计表中
                foreach (XmlNode xn in xmlDoc.SelectSingleNode(StaticValue.str[31]/*"INFOSTATIC"*/).ChildNodes)
                {
                    // A row is created for every child node, but only INFO children are added to
                    // the table; rows made for other nodes are dropped.
                    DataRow myDataRow = dtblDataAnalysis.NewRow();
                    if (xn.Name == StaticValue.str[32]/*"INFO"*/)//    <INFO>筛选出的(3)$教育/培训(员/师)$57</INFO>
                    {
                        String strTemp = xn.InnerText;
                        // Data is everything before the last separator and Count everything after
                        // it, so labels may contain the separator themselves: for text X$Y$57,
                        // Data is X$Y and Count is 57.
                        myDataRow[StaticValue.str[33]/*"Data"*/] = strTemp.Substring(0, strTemp.LastIndexOf(StaticValue.str[34]/*"$"*/));
                        // Length minus the last index minus one is exactly the number of
                        // characters after the separator, so this takes the rest of the string.
                        myDataRow[StaticValue.str[35]/*"Count"*/] = strTemp.Substring(strTemp.LastIndexOf(StaticValue.str[36]/*"$"*/) + 1, strTemp.Length - strTemp.LastIndexOf(StaticValue.str[37]/*"$"*/) - 1);
                        //添加表一行
                        dtblDataAnalysis.Rows.Add(myDataRow);
                    }
                }
                #endregion


                //获得统计后结果记录
                _DataGetRecordsAnalysis();

                //以下是求当前页的数据，如1-6或是7-12数据

                #region ----------求当前页的数据，因为得到了当前页要显示的记录数，从统计表DataTable dtblDataGetRecord获得

                //页码定为第一页
                this.curPageIndex = 1;

                //每页显示记录固定为10条
                this.Pagesize = 10;
                //当前页显示记录


                List<String> liststr = new List<String>();
                // _DataAnalysis reads curPageIndex and Pagesize, which is why both are set just
                // above; with page 1 and size 10, it returns the groups whose running count lands
                // between 1 and 10.
                liststr = _DataAnalysis();
                // The copy passes the chosen groups to the service as a string array, keeping
                // their list order.
                string[] liststr3 = new string[liststr.Count];
                for (int i = 0; i < liststr.Count; i++)
                    liststr3[i] = liststr[i];
                //修改为异步方式调用 
                JobService client = new JobService();
                // The call takes the filter fields kept on the form, several literal true flags,
                // two nulls, the page's group array and the program's stored credentials. Its
                // reply is handled by client11_SeachJobInfoCompleted, subscribed on the next line.
                client.SeachJobInfoAsync(cityID, jobtypeIDs, jobindustryIDs, workYear, true, beginSalary, true, endSalary, true, companyType, eduDegree, true, jobStyle, keyword, null, null, liststr3, Program.UserName, Program.UserPwd);
                //参数存储过程调用时使用,根据职位类型ID的WebService调用
                client.SeachJobInfoCompleted += new SeachJobInfoCompletedEventHandler(client11_SeachJobInfoCompleted);
                #endregion
                // Returning here skips the zero-result layout; the second handler locks and
                // unlocks the search controls itself.
                return;
            }



            #endregion
            #region 没有查询到数据列表(recordsNum==0)
            //查询按钮-------锁定
            btnSearchInResults.Enabled = false;
            // The search and tree controls stay disabled while the empty result is laid out and
            // are enabled again at the end of this branch.
            btnResearch.Enabled = false;
            btnDeleteInResult.Enabled = false;
            tvwList.Enabled = false;

            #region 布局布置

            // total is always 0 in this branch, which makes totalPgnum 0 below.
            int total = recordsNum;//总数
            var myDataTable = new DataTable();
            // The table gets eleven string columns, the same schema the second handler builds for
            // the reply rows.
            myDataTable = new DataTable();

            DataColumn myDataColumn1;
            //列
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[38]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[39]/*"JobID"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[40]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[41]/*"CustomerNo"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[42]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[43]/*"CustomerName"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[44]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[45]/*"JobName"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[46]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[47]/*"Salary"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[48]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[49]/*"WorkingPlace"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[50]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[51]/*"CityName"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[52]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[53]/*"JobModified"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[54]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[55]/*"CustomerType"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[56]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[57]/*"EDU"*/;
            myDataTable.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[58]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[59]/*"State"*/;
            myDataTable.Columns.Add(myDataColumn1);
            //列
            //xml读取测试

            XmlDocument xmlDoc2 = new XmlDocument();

            // The XML parsed here comes from the stored string at str[60] rather than from the
            // service reply.
            xmlDoc2.LoadXml(StaticValue.str[60]);

            // loadUC1 is hidden when RECORD has no child nodes. If BUSNI_JOBREC or RECORD is
            // missing, SelectSingleNode returns null and the chained call throws a
            // NullReferenceException.
            if (xmlDoc2.SelectSingleNode(StaticValue.str[61]/*"BUSNI_JOBREC"*/).SelectSingleNode(StaticValue.str[62]/*"RECORD"*/).ChildNodes.Count == 0)//如果XML文件没有数据，隐藏底部进度条
                loadUC1.Visible = false;
            // Each RECORD child becomes one row: its child elements are matched by name, and
            // elements with other names are ignored.
            foreach (XmlNode xn in xmlDoc2.SelectSingleNode(StaticValue.str[63]/*"BUSNI_JOBREC"*/).SelectSingleNode(StaticValue.str[64]/*"RECORD"*/).ChildNodes)
            {
                DataRow myDataRow = myDataTable.NewRow();
                foreach (XmlNode xnc in xn.ChildNodes)
                    if (xnc.Name == StaticValue.str[65]/*"JOB_ID"*/)//iskey=true
                        myDataRow[StaticValue.str[66]/*"Jobid"*/] = xnc.InnerText;
                    else if (xnc.Name == StaticValue.str[67]/*"COMP_ID"*/)//第一列//iskey=true
                    {
                        myDataRow[StaticValue.str[68]/*"CustomerNo"*/] = xnc.InnerText;//iskey=true标示的字段给CustomerNo
                        myDataRow[StaticValue.str[69]/*"Customerid"*/] = xnc.InnerText;
                    }
                    else if (xnc.Name == StaticValue.str[70]/*"COMP_NAME"*/)
                        myDataRow[StaticValue.str[71]/*"CompanyName"*/] = xnc.InnerText;
                    else if (xnc.Name == StaticValue.str[72]/*"JOB_NAME"*/)
                        myDataRow[StaticValue.str[73]/*"JobName"*/] = xnc.InnerText;
                    else if (xnc.Name == StaticValue.str[74]/*"SALARY"*/)
                        myDataRow[StaticValue.str[75]/*"Salary"*/] = xnc.InnerText;
                    else if (xnc.Name == StaticValue.str[76]/*"WORK_CITY"*/)
                        myDataRow[StaticValue.str[77]/*"WorkingPlace"*/] = getCityName(xnc.InnerText);
                    else if (xnc.Name == StaticValue.str[78]/*"REPORT_DATE"*/)
                    {
                        // An empty REPORT_DATE leaves JobModified empty. Otherwise the text is
                        // parsed with DateTime.Parse under the current culture and reformatted
                        // with the pattern held in str[81].
                        if (xnc.InnerText == null || xnc.InnerText == "")
                            myDataRow[StaticValue.str[79]/*"JobModified"*/] = "";
                        else
                            myDataRow[StaticValue.str[80]/*"JobModified"*/] = DateTime.Parse(xnc.InnerText).ToString(StaticValue.str[81]/*"yyyy-M-d"*/);
                    }
                    else if (xnc.Name == StaticValue.str[82]/*"COMP_TYPE"*/)
                        myDataRow[StaticValue.str[83]/*"CustomerType"*/] = xnc.InnerText;
                    else if (xnc.Name == StaticValue.str[84]/*"EDU"*/)
                        myDataRow[StaticValue.str[85]/*"EDU"*/] = xnc.InnerText;
                    else if (xnc.Name == StaticValue.str[86]/*"STATE"*/)
                        myDataRow[StaticValue.str[87]/*"State"*/] = xnc.InnerText;
                // No element maps to CityName, so it is set to an empty string after the element
                // loop.
                myDataRow[StaticValue.str[88]/*"CityName"*/] = "";
                myDataTable.Rows.Add(myDataRow);
            }

            // dtShowdgv keeps the full table, while Clone copies only the schema, so
            // myDataColumnFilter starts with no rows.
            dtShowdgv = myDataTable;
            DataTable myDataColumnFilter = dtShowdgv.Clone();
            //获得记录

            int i1 = 0;
            int j1 = 1;
            // The loop stops at the end of the table or after ten rows, whichever comes first,
            // with j1 counting 1 to 10 beside i1; 4 rows copies 4, and 25 rows copies 10.
            for (; i1 < dtShowdgv.Rows.Count && j1 <= 10; j1++, i1++)
            {
                DataRow dr = myDataColumnFilter.NewRow();
                //添加
                foreach (DataColumn dc in dtShowdgv.Columns)
                    dr[dc.ColumnName] = dtShowdgv.Rows[i1][dc.ColumnName].ToString();
                myDataColumnFilter.Rows.Add(dr);
            }
            // blnIsAdded is cleared before the page is shown; the second handler's failure path
            // sets it to true instead.
            this.blnIsAdded = false;

            showRecordsTable(myDataColumnFilter);


            //求总共页数
            this.curPageIndex = 1;


            // The page count is a ceiling division: total 23 leaves remainder 3, giving 2 + 1 = 3
            // pages; total 20 gives 2 pages; total 0 gives 0 pages.
            int result11 = total % Pagesize;
            if (result11 == 0)
            {
                totalPgnum = total / Pagesize;
            }
            if (result11 != 0)
            {
                totalPgnum = total / Pagesize + 1;
            }

            //增加分页按钮
            pnlPgctl.Controls.Remove(pgCtl);
            // The old pager is removed and a new one is built, so the click handlers below attach
            // to a fresh control on each search. A page count of 0 is passed as 1, so the pager
            // never receives zero pages.
            if (totalPgnum == 0)
                pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
            else
                pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
            // The size, fonts and colours are set on each new pager because it is rebuilt on every
            // search.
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

            // The pager is added to the panel before its links are wired, and each link routes to
            // the form's previous, next and jump handlers.
            pnlPgctl.Controls.Add(pgCtl);
            pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);//分页按钮上一页
            pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);//分页按钮下一页
            pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);//分页按钮跳转
            // showCollection, showSearchLabel and showCboxCheckedOrnot run only after the grid and
            // pager are in place.
            showCollection();
            showSearchLabel();
            showCboxCheckedOrnot();
            //查询按钮-------解锁
            btnSearchInResults.Enabled = true;
            // The search and tree controls are enabled again once the empty layout is complete.
            btnResearch.Enabled = true;
            btnDeleteInResult.Enabled = true;
            tvwList.Enabled = true;
            #endregion
        }
        #endregion
        //修改为异步方式调用  获取最终结果
        private void client11_SeachJobInfoCompleted(object sender, SeachJobInfoCompletedEventArgs e)
        {

            //查询按钮-------锁定
            btnSearchInResults.Enabled = false;
            // The controls stay locked while the reply is parsed; both the failure return and the
            // normal end enable them again.
            btnResearch.Enabled = false;
            btnDeleteInResult.Enabled = false;
            tvwList.Enabled = false;
            string result = "";
            try
            {
                // Reading e.Result throws when the asynchronous call failed, which sends control
                // to the catch below.
                result = e.Result;
            }
            catch (Exception er)
            {
                // On failure the method returns before the history is updated, so a failed search
                // is never saved; the search controls are enabled again and the page counts as loaded.
                MessageBoxEx.Show(StaticValue.str[89]/*"职位搜索最终方法调用出错"*/);
                btnSearchInResults.Enabled = true;
                btnResearch.Enabled = true;
                btnDeleteInResult.Enabled = true;
                tvwList.Enabled = true;
                blnIsAdded = true;
                return;
            }
            // total comes from recordsNum, set by the first handler, not from this reply, so the
            // pager counts all matches while the grid shows only the rows returned for this page.
            int total = recordsNum;//总数
            #region 显示结果
            var myDataColumn = new DataTable();
            // This builds the same eleven string columns as the zero-result branch, in the same
            // order.
            myDataColumn = new DataTable();
            DataColumn myDataColumn1;
            //列
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[90]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[91]/*"JobID"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[92]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[93]/*"CustomerNo"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[94]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[95]/*"CustomerName"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[96]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[97]/*"JobName"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[98]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[99]/*"Salary"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[100]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[101]/*"WorkingPlace"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[102]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[103]/*"CityName"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[104]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[105]/*"JobModified"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[106]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[107]/*"CustomerType"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[108]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[109]/*"EDU"*/;
            myDataColumn.Columns.Add(myDataColumn1);
            myDataColumn1 = new DataColumn();
            myDataColumn1.DataType = Type.GetType(StaticValue.str[110]/*"System.String"*/);
            myDataColumn1.ColumnName = StaticValue.str[111]/*"State"*/;
            myDataColumn.Columns.Add(myDataColumn1);

            XmlDocument xmlDoc3 = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not resolve external entities referenced
            // by the reply.
            xmlDoc3.XmlResolver = null;
            // LoadXml sits outside the try above, so malformed reply text throws an XmlException
            // from here.
            xmlDoc3.LoadXml(result);


            // loadUC1 is hidden when the reply's RECORD element has no children; a missing element
            // makes the chained SelectSingleNode call throw.
            if (xmlDoc3.SelectSingleNode(StaticValue.str[112]/*"BUSNI_JOBREC"*/).SelectSingleNode(StaticValue.str[113]/*"RECORD"*/).ChildNodes.Count == 0)
                loadUC1.Visible = false;
            foreach (XmlNode xn in xmlDoc3.SelectSingleNode(StaticValue.str[114]/*"BUSNI_JOBREC"*/).SelectSingleNode(StaticValue.str[115]/*"RECORD"*/).ChildNodes)
                {
                    DataRow myDataRow = myDataColumn.NewRow();
                    foreach (XmlNode xnc in xn.ChildNodes)
                        if (xnc.Name == StaticValue.str[116]/*"JOB_ID"*/)//iskey=true
                        {
                            myDataRow[StaticValue.str[117]/*"Jobid"*/] = xnc.InnerText;
                        }
                        else if (xnc.Name == StaticValue.str[118]/*"COMP_ID"*/)//第一列//iskey=true
                        {
                            myDataRow[StaticValue.str[119]/*"CustomerNo"*/] = xnc.InnerText;//iskey=true标示的字段给CustomerNo
                        }
                        else if (xnc.Name == StaticValue.str[121]/*"COMP_NAME"*/)
                        {
                            // The key used here is str[95], the same string that named the
                            // CustomerName column when the schema was built.
                            myDataRow[StaticValue.str[95]/*"CustomerName"*/] = xnc.InnerText;
                        }
                        else if (xnc.Name == StaticValue.str[123]/*"JOB_NAME"*/)
                        {
                            myDataRow[StaticValue.str[124]/*"JobName"*/] = xnc.InnerText;
                        }
                        else if (xnc.Name == StaticValue.str[125]/*"SALARY"*/)
                        {
                            myDataRow[StaticValue.str[126]/*"Salary"*/] = xnc.InnerText;
                        }
                        else if (xnc.Name == StaticValue.str[127]/*"WORK_CITY"*/)
                        {
                            // WorkingPlace receives getCityName's result for the code in WORK_CITY
                            // rather than the raw text.
                            myDataRow[StaticValue.str[128]/*"WorkingPlace"*/] = getCityName(xnc.InnerText);
                        }
                        else if (xnc.Name == StaticValue.str[129]/*"REPORT_DATE"*/)
                        {
                            // An empty REPORT_DATE gives an empty JobModified; any other text is
                            // parsed by DateTime.Parse and reformatted with the pattern in
                            // str[132].
                            if (xnc.InnerText == null || xnc.InnerText == "")
                            {
                                myDataRow[StaticValue.str[130]/*"JobModified"*/] = "";
                            }
                            else
                                myDataRow[StaticValue.str[131]/*"JobModified"*/] = DateTime.Parse(xnc.InnerText).ToString(StaticValue.str[132]/*"yyyy-M-d"*/);
                        }
                        else if (xnc.Name == StaticValue.str[133]/*"COMP_TYPE"*/)
                        {
                            myDataRow[StaticValue.str[134]/*"CustomerType"*/] = xnc.InnerText;
                        }
                        else if (xnc.Name == StaticValue.str[135]/*"EDU"*/)
                        {
                            myDataRow[StaticValue.str[136]/*"EDU"*/] = xnc.InnerText;
                        }
                        else if (xnc.Name == StaticValue.str[137]/*"STATE"*/)
                        {
                            myDataRow[StaticValue.str[138]/*"State"*/] = xnc.InnerText;
                        }
                    // CityName has no source element, so every row gets an empty string.
                    myDataRow[StaticValue.str[139]/*"CityName"*/] = "";
                    myDataColumn.Rows.Add(myDataRow);

                }


            // dtShowdgv is replaced by this reply's rows, and the clone starts with the schema
            // only.
            dtShowdgv = myDataColumn;
            DataTable myDataColumnFilter = dtShowdgv.Clone();

            //获得记录
            int i1 = 0;
            int j1 = 1;
            // At most ten rows are copied into the displayed table, fewer if the reply holds
            // fewer.
            for (; i1 < dtShowdgv.Rows.Count && j1 <= 10; j1++, i1++)
            {
                DataRow dr = myDataColumnFilter.NewRow();
                //添加
                foreach (DataColumn dc in dtShowdgv.Columns)
                    dr[dc.ColumnName] = dtShowdgv.Rows[i1][dc.ColumnName].ToString();
                myDataColumnFilter.Rows.Add(dr);
            }
            // blnIsAdded is cleared on success, while the failure path above sets it to true.
            this.blnIsAdded = false;
            showRecordsTable(myDataColumnFilter);

            //求总共页数
            int result11 = total % Pagesize;
            // The ceiling division matches the first handler, for example 23 records giving 3
            // pages. curPageIndex is not reset here, so the pager is built with the field's
            // current value.
            if (result11 == 0)
            {
                totalPgnum = total / Pagesize;
            }
            if (result11 != 0)
            {
                totalPgnum = total / Pagesize + 1;
            }

            //增加分页按钮
            pnlPgctl.Controls.Remove(pgCtl);
            // A page count of 0 is passed as 1 to the new pager, which replaces the removed one.
            if (totalPgnum == 0)
                pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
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

            // The handlers go onto the newly created pager, so each search attaches them once to a
            // fresh control.
            pnlPgctl.Controls.Add(pgCtl);
            pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);//分页按钮上一页
            pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);//分页按钮下一页
            pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);//分页按钮跳转

            // The form's other displays are refreshed after the grid and pager are rebuilt.
            showCollection();
            showSearchLabel();
            showCboxCheckedOrnot();
            #endregion



            #region 添加搜索历史(保存最近30条搜索历史)
            //先删除重复搜索，再插入
            foreach (DataRow dr in dtblNewsearchConditions.Rows)
            {
                // A search is identified by the condition string kept in lblSearchTile.Tag,
                // compared against each saved Searchconditions value.
                string strSelect = dr[StaticValue.str[140]/*"Searchconditions"*/].ToString();
                if (strSelect == lblSearchTile.Tag.ToString())
                {
                    // The loop breaks right after Remove because changing DataRowCollection during
                    // a foreach would invalidate the enumerator; this also means only the first
                    // matching entry is removed.
                    dtblNewsearchConditions.Rows.Remove(dr);
                    break;
                }
            }

            // The new entry is appended at the end, so the most recent search is the last row and
            // an earlier identical search has already been dropped.
            DataRow drAdd = dtblNewsearchConditions.NewRow();
            drAdd[StaticValue.str[141]/*"SearchName"*/] = lblSearchTile.Text;
            drAdd[StaticValue.str[142]/*"Searchconditions"*/] = lblSearchTile.Tag.ToString();
            dtblNewsearchConditions.Rows.Add(drAdd);
            // With 31 rows after the append, intRowcount is 1 and Rows[0], the earliest row, is
            // removed, leaving 30.
            if (dtblNewsearchConditions.Rows.Count > 30)//若超过30 删除超过的数目
            {
                int intRowcount = dtblNewsearchConditions.Rows.Count - 30;
                for (int i = 0; i < intRowcount; i++)
                    dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
            }

            #endregion
            //查询按钮-------解锁
            btnSearchInResults.Enabled = true;
            // The search and tree controls are enabled again only after the grid, pager and
            // history are all updated.
            btnResearch.Enabled = true;
            btnDeleteInResult.Enabled = true;
            tvwList.Enabled = true;
        }
        //修改为异步方式调用  数据解析
        public List<String> _DataAnalysis()
        {
            // This selects the statistic groups for the current page by walking dtblDataGetRecord
            // in row order and keeping a running total of the Count column.
            List<String> liststr = new List<String>();
            //计算页码错误，纠正
            if (this.curPageIndex > 100)
                this.curPageIndex = 100;
            // The page number is clamped first: values above 100 become 100, and zero or negative
            // values become 1.
            if (this.curPageIndex <= 0)
                this.curPageIndex = 1;
            //计算
            int intCount = 0;
            // int.Parse on each Count throws if a value is not numeric text.
            foreach (DataRow dr in dtblDataGetRecord.Rows)
            {
                intCount += int.Parse(dr[StaticValue.str[143]/*"Count"*/].ToString());
                // A group is kept when the running total falls in the page's range. With page 1,
                // size 10 and counts 4, 5, 6, the totals are 4 (kept), 9 (kept) and 15 (stop). On
                // page 2 the range is 11 to 20, so only the third group, at 15, is kept.
                if (intCount >= (curPageIndex - 1) * Pagesize + 1 && intCount <= curPageIndex * Pagesize)
                {
                    // Each entry joins Data, Count and the value of the column named by str[148],
                    // separated by the string at str[145].
                    liststr.Add(dr[StaticValue.str[144]/*"Data"*/].ToString() + StaticValue.str[145]/*"|"*/ + dr[StaticValue.str[146]/*"Count"*/].ToString() + StaticValue.str[147]/*"|"*/ + dr[StaticValue.str[148]].ToString());
                }
                else if (intCount > curPageIndex * Pagesize)
                {
                    // Once the running total passes the page's upper bound, later groups cannot
                    // land on this page while counts are non-negative, so the scan stops.
                    break;
                }
            }
            // The list can be empty, for example when a single group of 15 carries the total
            // straight past page 1's bound of 10.
            return liststr;
        }

        #endregion
    }
}
