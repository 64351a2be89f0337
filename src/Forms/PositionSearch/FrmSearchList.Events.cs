/*
 * Implements the event side of the job search results form: paging through the result list,
 * carrying row selections across pages, asking a job web service for each page's rows and
 * highlighting jobs in the user's local collection. A page change rebuilds the PageControl, saves
 * the outgoing page's checked rows into dtSelectedRecords and starts three timers. timer2 sends
 * the asynchronous search, and client_SeachJobInfoCompleted turns the XML reply into a table,
 * shows it and re-applies saved checks. timer1 marks that a minimum delay has passed and
 * blnIsAdded marks that loading is over; timer3 re-enables the paging links once both are true,
 * while timer4 shows a loading control until then. The shared fields curPageIndex, pageIndex,
 * totalPgnum, timeSpanFlag and blnIsAdded tie these handlers together, so their order of
 * assignment matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.Utils;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;

namespace VELNOLIA.Forms.PositionSearch
{
    /// <summary>
    /// 职位快搜的结果显示窗体的第一个库主要处理事件
    /// </summary>
    public partial class FrmSearchList : Form
    {

        private void label1_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 显示收藏单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void cbox_ShowCollection_Click(object sender, EventArgs e)
        {
            // An intFlag of 0 is the state this form treats as not logged in or registered; the
            // box is unchecked again so later showCollection calls take the reset branch instead
            // of highlighting.
            if (MainForm.intFlag == 0)//会员状态
            {
                MessageBoxEx.Show("对不起，只有登录或注册的会员才可以收藏人才！");
                this.chkShowCollection.CheckState = System.Windows.Forms.CheckState.Unchecked;
                return;
            }
            // A guest login is refused the same way as a non-member, and the box is cleared before
            // returning.
            if (Program.State == "游客")//登录状态
            {
                MessageBoxEx.Show("对不起，游客不能收藏人才！");
                this.chkShowCollection.CheckState = System.Windows.Forms.CheckState.Unchecked;
                return;
            }
            // showCollection reads chkShowCollection.Checked itself, so this one call either
            // highlights collected jobs or restores normal colours.
            this.showCollection();
        }

        /// <summary>
        ///	PGCTL1的下一页事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pgCtl_Con_BtnNext_click(object sender, EventArgs e)
        {
            // The page moves forward and is clamped to the last page: with curPageIndex 5 and
            // totalPgnum 5 it becomes 6, then 5, and page 5 is loaded again.
            curPageIndex++;
            if (curPageIndex > totalPgnum) curPageIndex = totalPgnum;
            this.pnlPgctl.Controls.Remove(this.pgCtl);
            // With no pages counted, the control is still given one page (0 + 1) to show.
            if (totalPgnum == 0)
                pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
            else
                pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
            // Each page change builds a fresh PageControl, so size and styling have to be applied
            // again every time.
            pgCtl.Width = 400;
            pgCtl.Height = 23;

            //设置分页控件样式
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

            pnlPgctl.Controls.Add(this.pgCtl);
            // The handlers belong to the old instance, so each new PageControl must be wired to
            // the three paging handlers again or its links would do nothing.
            pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
            pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
            pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

            // Previous and skip stay disabled while a page loads; timer3 later re-enables btnpre
            // and btnnext once loading and the delay are both done.
            foreach (Control ct in pgCtl.Controls)
            {
                if (ct.Name == "btnpre")
                {
                    ct.Enabled = false;
                }
                if (ct.Name == "linkskip")
                {
                    ct.Enabled = false;
                }
            }

            // Both flags that timer3 waits on are cleared, so the paging links stay locked until
            // timer1 fires and a load finishes.
            this.timeSpanFlag = false;
            this.blnIsAdded = false;
            // This runs before the rows are replaced, while panel3 still holds the page being
            // left, so its checkbox states are saved into dtSelectedRecords.
            this.recordsCurpgInfor();
            pageIndex = curPageIndex;
            // Clamps the requested page; after this the test below always holds, so the timers are
            // always started.
            if (pageIndex > totalPgnum)
            {
                pageIndex = totalPgnum;
            }
            if (pageIndex <= totalPgnum)
            {
                // timer1 starts the delay, timer2 sends the search for pageIndex, and timer3 waits
                // for both before unlocking the links.
                this.timer1.Enabled = true;
                this.timer2.Enabled = true;
                this.timer3.Enabled = true;
                // At this moment panel3 still shows the previous page, so the saved selections are
                // matched against those rows.
                this.showCboxCheckedOrnot();
            }
        }

        /// <summary>
        ///	PGCTL1的上一页事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pgCtl_Con_BtnPre_click(object sender, EventArgs e)
        {
            // On page 1 nothing is rebuilt or reloaded; only the collection highlighting below
            // runs.
            if (curPageIndex > 1)
            {
                curPageIndex--;
                this.pnlPgctl.Controls.Remove(this.pgCtl);
                if (totalPgnum == 0)
                    pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
                else
                    pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
                pgCtl.Width = 400;
                pgCtl.Height = 23;

                //设置分页控件样式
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

                pnlPgctl.Controls.Add(this.pgCtl);

                pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
                pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
                pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

                foreach (Control ct in pgCtl.Controls)
                {
                    if (ct.Name == "btnpre")
                    {
                        ct.Enabled = false;
                    }
                    if (ct.Name == "linkskip")
                    {
                        ct.Enabled = false;
                    }
                }

                this.timeSpanFlag = false;
                this.blnIsAdded = false;
                this.recordsCurpgInfor();
                pageIndex = curPageIndex;
                this.timer1.Enabled = true;
                this.timer2.Enabled = true;
                this.timer3.Enabled = true;

                this.showCboxCheckedOrnot();
            }
            // Runs whether or not the page changed, refreshing highlights for the rows currently
            // in panel3.
            this.showCollection();
        }

        /// <summary>
        ///	PGCTL1的跳转事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pgCtl_Con_BtnSkip_click(object sender, EventArgs e)
        {
            // Empty or non-numeric input in the page box leaves the page as it is.
            int aimPage;
            if (!int.TryParse(pgCtl.txtaimpage.Text, out aimPage))
                return;
            pageIndex = aimPage;
            // The target is compared before clamping: with totalPgnum 5, typing 9 while on page 5
            // passes here, is clamped to 5 and reloads page 5.
            if (pageIndex == curPageIndex)
                return;
            // Anything below 1 or past the end sends the user to the last page, e.g. 0 or 12 with
            // 8 pages both give 8.
            if (pageIndex < 1 || pageIndex > totalPgnum)
                pageIndex = totalPgnum;
            this.pnlPgctl.Controls.Remove(this.pgCtl);
            if (totalPgnum == 0)
                pgCtl = new PageControl(pageIndex, totalPgnum + 1, recordsNum, 6);
            else
                pgCtl = new PageControl(pageIndex, totalPgnum, recordsNum, 6);
            pgCtl.Width = 400;
            pgCtl.Height = 23;
            //设置分页控件样式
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

            pnlPgctl.Controls.Add(this.pgCtl);
            pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
            pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
            pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

            foreach (Control ct in pgCtl.Controls)
            {
                if (ct.Name == "btnpre")
                {
                    ct.Enabled = false;
                }
                if (ct.Name == "linkskip")
                {
                    ct.Enabled = false;
                }
            }

            this.timeSpanFlag = false;
            this.blnIsAdded = false;
            // curPageIndex takes the clamped target; recordsCurpgInfor below reads the panel's
            // rows, not this index, so it still saves the outgoing page.
            curPageIndex = pageIndex;
            this.recordsCurpgInfor();
            this.timer1.Enabled = true;
            this.timer2.Enabled = true;
            this.timer3.Enabled = true;

            this.showCboxCheckedOrnot();
            this.showCollection();
        }

        /// <summary>
        /// 按页面跳转
        /// </summary>
        /// <param name="pageIndex1"></param>
        private void skipToPageindex(int pageIndex1)
        {
            // 跳转到末页
            if (pageIndex1 < 1 || pageIndex1 > totalPgnum)
                pageIndex1 = totalPgnum;
            // Unlike the skip handler there is no same-page check, so the target page is always
            // rebuilt and reloaded.
            pageIndex = pageIndex1;
            this.pnlPgctl.Controls.Remove(this.pgCtl);

            if (totalPgnum == 0)
                pgCtl = new PageControl(pageIndex, totalPgnum + 1, recordsNum, 6);
            else
                pgCtl = new PageControl(pageIndex, totalPgnum, recordsNum, 6);
            pgCtl.Width = 400;
            pgCtl.Height = 23;
            //设置分页控件样式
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

            pnlPgctl.Controls.Add(this.pgCtl);

            pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
            pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
            pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

            foreach (Control ct in pgCtl.Controls)
            {
                if (ct.Name == "btnpre")
                {
                    ct.Enabled = false;
                }
                if (ct.Name == "linkskip")
                {
                    ct.Enabled = false;
                }
            }
            this.timeSpanFlag = false;
            this.blnIsAdded = false;
            curPageIndex = pageIndex;
            // Saves the checkboxes of the rows still on screen before timer2 fetches the new page.
            this.recordsCurpgInfor();
            this.timer1.Enabled = true;
            this.timer2.Enabled = true;
            this.timer3.Enabled = true;

            this.showCboxCheckedOrnot();
            this.showCollection();
        }

        /// <summary>
        /// 记录每页选择的记录
        /// </summary>
        private void showCboxCheckedOrnot()
        {
            // With no saved selections the checkboxes keep whatever state they already have.
            if (dtSelectedRecords.Rows.Count == 0)
                return;
            SearchListUC ucSearchList = null;
            string JobID = "";
            foreach (Control cc in panel3.Controls)
            {
                if (cc is SearchListUC)
                {
                    JobID += "'" + ((SearchListUC)cc).label6.Text + "',";
                }
            }
            if (JobID != "")
                JobID = JobID.Substring(0, JobID.Length - 1);
            for (int i = 0; i < this.panel3.Controls.Count; i++)
            {
                if (this.panel3.Controls[i] is SearchListUC)
                {
                    ucSearchList = this.panel3.Controls[i] as SearchListUC;
                    // Single quotes are doubled for the DataTable.Select expression, so a title
                    // like O'Neil becomes O''Neil; a row is checked only when JobID, title and
                    // company name all match.
                    DataRow[] rows = dtSelectedRecords.Select("JobID='" + ucSearchList.label6.Text.Replace("'", "''")
                        + "' AND JobTitle='" + ucSearchList.label8.Text.Replace("'", "''") + "' AND (CompanyName='" + ucSearchList.label9.Text.Replace("'", "''") + "')");
                    if (rows.Length > 0)
                        ucSearchList.checkBox1.CheckState = CheckState.Checked;
                    else
                        ucSearchList.checkBox1.CheckState = CheckState.Unchecked;
                }
            }

        }

        /// <summary>
        /// 记录每页选择的记录
        /// </summary>
        public void recordsCurpgInfor()
        {
            // The select-all box is cleared because it describes only the page being saved, not
            // the next one.
            this.chkSelectAllItems.CheckState = CheckState.Unchecked;
            SearchListUC ucSearchList = null;
            for (int i = 0; i < this.panel3.Controls.Count; i++)
            {
                if (this.panel3.Controls[i] is SearchListUC)
                {
                    ucSearchList = this.panel3.Controls[i] as SearchListUC;
                    // Lookup here is by JobID alone, and only the first matching row is removed,
                    // so a checked row is replaced and an unchecked one is dropped.
                    DataRow[] rows = dtSelectedRecords.Select("JobID='" + ucSearchList.label6.Text.Replace("'", "''")
                        + "'  ");
                    if (rows.Length > 0)
                        dtSelectedRecords.Rows.Remove(rows[0]);


                    //已选中的表格
                    if (ucSearchList.checkBox1.CheckState == CheckState.Checked)
                    {
                        // The saved row copies the row's label texts, so showCboxCheckedOrnot can
                        // later match it by JobID, title and company.
                        DataRow nrow = dtSelectedRecords.NewRow();
                        nrow["Field1"] = ucSearchList.label1.Text;
                        nrow["Workyear"] = ucSearchList.label2.Text;
                        nrow["Branch"] = ucSearchList.label3.Text;
                        nrow["Degree"] = ucSearchList.label4.Text;
                        nrow["City"] = ucSearchList.label5.Text;
                        nrow["JobID"] = ucSearchList.label6.Text;
                        nrow["Salary"] = ucSearchList.label7.Text;
                        nrow["JobTitle"] = ucSearchList.label8.Text;
                        nrow["CompanyName"] = ucSearchList.label9.Text;
                        // label8.Tag and label9.Tag carry the publish and end dates and must be
                        // non-null for a checked row, or ToString throws.
                        nrow["publishdate"] = ucSearchList.label8.Tag.ToString();
                        nrow["enddate"] = ucSearchList.label9.Tag.ToString();
                        dtSelectedRecords.Rows.Add(nrow);
                    }
                }
            }
        }

        /// <summary>
        /// 计时器控件，主要是用来解决在响应端显示延时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot: it sets the delay flag once and stops itself, so timer3 cannot unlock the
            // links before this interval has passed.
            this.timeSpanFlag = true;
            this.timer1.Enabled = false;
        }

        /// <summary>
        /// 计时器控件2，主要是用来解决无搜索数据导航为空的情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer2_Tick(object sender, EventArgs e)
        {
            //显示20条记录执行
            dtShowdgv.Clone();
            // Empty keyword strings are sent to the service as null.
            if (searchKeyWord == "")
                searchKeyWord = null;

            if (deleteKeyWord == "")
                deleteKeyWord = null;

            // curPageIndex follows pageIndex, which the paging handlers set before enabling this
            // timer.
            curPageIndex = pageIndex;

            // 行业名称
            List<string> idustryNamelist = new List<string>();
            //结果区二次检索过滤：：赋值
            idustryNamelist = this._DataAnalysis();
            // The industry names from _DataAnalysis are copied into an array for the service call.
            string[] idustryname = new string[idustryNamelist.Count];
            for (int i = 0; i < idustryNamelist.Count; i++)
                idustryname[i] = idustryNamelist[i];
            // The call returns immediately; the rows arrive later in client_SeachJobInfoCompleted.
            client.SeachJobInfoAsync(cityID, jobtypeIDs, jobindustryIDs, workYear, true, beginSalary, true,
              endSalary, true, companyType, eduDegree, true,
              jobStyle, keyword, searchKeyWord, deleteKeyWord, idustryname, Program.UserName, Program.UserPwd);
            // Disabling itself means each enabling sends exactly one request.
            timer2.Enabled = false;

        }

        /// <summary>
        /// 数据库中查询完成之后显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void client_SeachJobInfoCompleted(object sender, SeachJobInfoCompletedEventArgs e)
        {
            try
            {
                // Search, re-search, exclusion and the tree are locked while the reply is
                // processed so no second query starts meanwhile.
                this.btnSearchInResults.Enabled = false;
                this.btnResearch.Enabled = false;
                this.btnDeleteInResult.Enabled = false;
                this.tvwList.Enabled = false;
                // Clone copies only the column layout of dtShowdgv, giving an empty table with the
                // display schema.
                DataTable dt1 = dtShowdgv.Clone();//克隆表
                string objResult = "";//结果变量
                try
                {
                    // Reading Result throws when the asynchronous call failed, so the message box
                    // is shown, the controls are enabled again and the page counts as loaded.
                    objResult = e.Result;
                }
                catch (Exception ee)
                {
                    // Setting blnIsAdded lets timer3 unlock the paging links and timer4 hide the
                    // loading control even though no rows arrived.
                    MessageBoxEx.Show("rebuildServer");
                    this.btnSearchInResults.Enabled = true;
                    this.btnResearch.Enabled = true;
                    this.btnDeleteInResult.Enabled = true;
                    this.tvwList.Enabled = true;
                    this.blnIsAdded = true;
                    return;
                }

                //解析XML
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the reply.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(objResult);

                // An empty resultset hides the loader and marks loading done; a reply without root
                // or resultset throws and lands in the outer catch.
                if (xmldoc.SelectSingleNode("root").SelectSingleNode("resultset").ChildNodes.Count == 0)
                {
                    this.loadUC1.Visible = false;
                    this.blnIsAdded = true;
                    this.timer2.Enabled = false;
                    return;
                }

                foreach (XmlNode node in xmldoc.SelectSingleNode("root").SelectSingleNode("resultset").ChildNodes)
                {
                    DataRow row1 = dt1.NewRow();
                    foreach (XmlNode nn in node.ChildNodes)
                    {
                        // Each child element is mapped by name onto a display column; elements
                        // with other names are ignored.
                        if (nn.Name == "field1")
                            row1["rownum"] = nn.InnerText;

                        else if (nn.Name == "JobID")
                        {
                            row1["JobID"] = nn.InnerText;
                            // The job ID also fills WindowID, so both columns hold the same value.
                            row1["WindowID"] = nn.InnerText;

                        }
                        else if (nn.Name == "Personname")
                            row1["Personname"] = nn.InnerText;
                        else if (nn.Name == "Education")
                            row1["degree"] = nn.InnerText;
                        else if (nn.Name == "Headship1")
                            row1["position"] = getCityName(nn.InnerText);

                        else if (nn.Name == "OrganizationName")
                        {
                            // A non-empty OrganizationName is parsed as a date and stored as
                            // yyyy-MM-dd in Branch; text DateTime.Parse rejects throws and ends in
                            // the outer catch.
                            if (nn.InnerText == null || nn.InnerText == "")
                                row1["Branch"] = "";
                            else
                                row1["Branch"] = DateTime.Parse(nn.InnerText).ToString("yyyy-MM-dd");
                        }
                        else if (nn.Name == "Title")
                            row1["JobTitle"] = nn.InnerText;
                        else if (nn.Name == "Salary")
                            row1["Salary"] = nn.InnerText;
                        else if (nn.Name == "Userid")
                            row1["userid"] = nn.InnerText;

                    }

                    // attentionDate is always blank for rows built from this reply.
                    row1["attentionDate"] = "";
                    dt1.Rows.Add(row1);
                }

                // The new rows are shown first, then saved selections are re-applied to them.
                this.showRecordsTable(dt1);
                this.showCboxCheckedOrnot();
                this.btnSearchInResults.Enabled = true;
                this.btnResearch.Enabled = true;
                this.btnDeleteInResult.Enabled = true;
                this.tvwList.Enabled = true;
            }
            catch (Exception e2)
            {
                // Any parse or display failure shows the load-error text, unlocks the controls and
                // marks loading done so the timers can finish.
                MessageBoxEx.Show(Program.strNewWebservice_LodErr);
                this.btnSearchInResults.Enabled = true;
                this.btnResearch.Enabled = true;
                this.btnDeleteInResult.Enabled = true;
                this.tvwList.Enabled = true;
                this.blnIsAdded = true;
            }
        }

        /// <summary>
        /// 计时器控件3，主要是用来解决调后台的运行时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer3_Tick(object sender, EventArgs e)
        {
            //如果时间到并且已经添加数据
            if (this.timeSpanFlag && this.blnIsAdded)
            {
                // Both conditions are met, so timers 1 and 2 are stopped and the previous and next
                // links enabled; the skip link stays as set by the rebuild.
                this.timer1.Enabled = false;
                this.timer2.Enabled = false;
                foreach (Control cc in pgCtl.Controls)
                {
                    if (cc.Name == "btnpre" || cc.Name == "btnnext")
                    {
                        cc.Enabled = true;
                    }
                }
                // Stops itself, so the links are unlocked once per page change.
                this.timer3.Enabled = false;
            }

        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            // While loading, the loading control is shown and every result row is hidden; once
            // blnIsAdded is true only the loader is hidden.
            if (!this.blnIsAdded)
            {
                this.loadUC1.Visible = true;
                foreach (Control cc in panel3.Controls)
                {
                    if (cc is SearchListUC)
                    {
                        cc.Visible = false;
                    }

                }
            }
            else
                this.loadUC1.Visible = false;
        }

        /// <summary>
        /// 显示收藏列志在面板
        /// </summary>
        public void showCollection()
        {
            //获取数据库收藏的职位
            DataTable tdt = new DataTable();
            // A three-column table mirrors the fields used to match collected jobs against the
            // rows on screen.
            DataColumn workph = new DataColumn("JobID");
            tdt.Columns.Add(workph);
            workph = new DataColumn("JobTitle");
            tdt.Columns.Add(workph);
            workph = new DataColumn("CompanyName");
            tdt.Columns.Add(workph);

            DataRow drow1;

            AccessService ads = new AccessService();
            // The collection is read from the local database on every call, whether or not the box
            // is checked.
            OleDbDataReader dr = ads.AuthFindCollectionJobID(Program.UserID);
            List<string> tID = new List<string>();
            List<string> tCompanyName = new List<string>();
            List<string> tTitle = new List<string>();

            while (dr.Read())
            {
                // Column 0 must be an integer and columns 1 and 2 strings; a null in either string
                // column makes GetString throw.
                tID.Add(dr.GetInt32(0).ToString());
                tTitle.Add(dr.GetString(1));
                tCompanyName.Add(dr.GetString(2));
            }
            dr.Close();
            int cc;
            for (cc = 0; cc < tID.Count; cc++)
            {
                drow1 = tdt.NewRow();
                drow1[0] = tID[cc];
                drow1[1] = tTitle[cc];
                drow1[2] = tCompanyName[cc];
                tdt.Rows.Add(drow1);
            }

            SearchListUC ucSearchList = null;
            // Checked: rows matching a collected job by ID, title and company get orange labels;
            // other rows keep their current colours.
            if (this.chkShowCollection.Checked)
            {
                for (int i = 0; i < this.panel3.Controls.Count; i++)
                {
                    if (this.panel3.Controls[i] is SearchListUC)
                    {
                        ucSearchList = this.panel3.Controls[i] as SearchListUC;
                        DataRow[] rows = tdt.Select("JobID='" + ucSearchList.label6.Text.Replace("'", "''")
                            + "' AND JobTitle='" + ucSearchList.label8.Text.Replace("'", "''") + "' AND (CompanyName='" + ucSearchList.label9.Text.Replace("'", "''") + "')");
                        if (rows.Length > 0)
                        {
                            ucSearchList.label1.ForeColor = System.Drawing.Color.DarkOrange;
                            ucSearchList.label2.ForeColor = System.Drawing.Color.DarkOrange;
                            ucSearchList.label3.ForeColor = System.Drawing.Color.DarkOrange;
                            ucSearchList.label4.ForeColor = System.Drawing.Color.DarkOrange;
                            ucSearchList.label6.ForeColor = System.Drawing.Color.DarkOrange;
                        }
                    }
                }
            }
            else
            {
                //状态复原
                for (int i = 0; i < this.panel3.Controls.Count; i++)
                {
                    if (this.panel3.Controls[i] is SearchListUC)
                    {
                        ucSearchList = this.panel3.Controls[i] as SearchListUC;
                        // Unchecked: every row's back colour and label colours are reset.
                        ucSearchList.BackColor = System.Drawing.Color.WhiteSmoke;
                        ucSearchList.label1.ForeColor = System.Drawing.Color.Black;
                        ucSearchList.label2.ForeColor = System.Drawing.Color.Black;
                        ucSearchList.label3.ForeColor = System.Drawing.Color.Black;
                        ucSearchList.label4.ForeColor = System.Drawing.Color.Black;
                        ucSearchList.label6.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }


        }

        public void setpageindex(int pagenum)
        {
            // skipToPageindex clamps the value and sets curPageIndex again, so an out-of-range
            // number ends on the last page.
            curPageIndex = pagenum;
            skipToPageindex(pagenum);
        }

        private void btnResearch_Click(object sender, EventArgs e)
        {


            // The Cancel result is set before closing so a caller that showed this form as a
            // dialog sees Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 结果区二次检索的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchInResults_Click(object sender, EventArgs e)
        {
            try
            {
                // A new JobService instance is created for each click, so the completion handler
                // attached below belongs only to this request.
                JobService client2 = new JobService();
                // A refined search starts again from page 1.
                curPageIndex = 1;//跳转到第一页 当前页索引 
                this.dtShowdgv.Clone();

                //关键词
                searchKeyWord = txt_key.Text.Trim();//将搜索的关键词。
                // An empty or blank search box becomes null, meaning no keyword filter.
                if (searchKeyWord == "")
                    searchKeyWord = null;

                // Clearing blnIsAdded makes timer4 show the loading control until the reply is
                // handled.
                blnIsAdded = false;
                if (deleteKeyWord == "")
                    deleteKeyWord = null;
                  // Unlike the paging request, this one passes publishTime and Pagesize.
                  client2.SeachJobInfoFirstAsync(cityID, jobtypeIDs, jobindustryIDs, publishTime, true, workYear, true,
                 beginSalary, true, endSalary, true, companyType,
                eduDegree, true, jobStyle, keyword, searchKeyWord,
              deleteKeyWord, Pagesize, true, Program.UserName, Program.UserPwd);
                // With an empty box, or with an exclusion keyword kept, the reply is read by whichever
                // methods the request's keywords call for.
                client2.SeachJobInfoFirstCompleted += new SeachJobInfoFirstCompletedEventHandler(clientKeyword_SeachJobInfoFirstCompleted);

            }
            catch (Exception ee)
            {
                // Errors are reported through the shared client, and a failure of that report is
                // itself ignored.
                try
                {
                    client.UpLoadErrorAsync("结果区二次检索的事件", ee.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception ex)
                {
                }
            }
        }

    }
}
