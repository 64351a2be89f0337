/*
 * Backs the job-search form: loadOption resets the pop-up panels, fills the province list and
 * copies up to ten rows from each of three DataBook tables into the recent-search, attention and
 * saved-search link labels. Search, and the link handlers, copy criteria into the static
 * Data.SearchItem, start the progress wheel on uc.PNLSEARCHCOMPANYDETAIL and then call
 * uc.selectSqlString. btnSaveAsPersonal_Click turns the current selections into a
 * Model.SearchItemModel, using "0" for any unrestricted field. llblSearchname1_LinkClicked reads
 * such a record back by name. Most handlers first check UCMyJobHunting.LogUserName and show lblMsg
 * when it is empty. The field uc has to be assigned from outside before those handlers run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELNOLIA.Tools.ExtendedControl;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        #region 字段、属性
        /// <summary>
        /// Used only by cbox_province_SelectedIndexChanged to load the cities of the chosen
        /// province.
        /// </summary>
        BLL.BLL blBll = new BLL.BLL();//实例化业务处理类
        /// <summary>
        /// Starts as null and is assigned by the host. Search, the link handlers, SetValue and the
        /// save handler all dereference it without a null check.
        /// </summary>
        public UCPOSITIONSEARCH uc = null;
        #endregion

        #region 构造函数
        public PositionSearchUC()
        {
            InitializeComponent();
        }
        #endregion
        #region 公有方法
        /// <summary>
        /// Can be called again to refresh the form: it hides every pop-up and the message, clears
        /// the save-name box, rebuilds the province list and rewrites the three link lists from the
        /// database.
        /// </summary>
        public void loadOption()
        {

            #region 主界面的事件
            lblMsg.Visible = false;
            pnlHangtitle.Visible = false;
            pnlNewJobsearch.Visible = false;
            pnlNewAttention.Visible = false;
            pnlMyJobsearch.Visible = false;
            txtSearchname.Text = "";
            #endregion
            // The list is cleared first so that a second call doesn't add every province twice.
            cbox_province.Items.Clear();
            DataTable province_dt = Data.DataBook.GetProvinceShort();
            // "不限" sits at index 0. The province handler treats index 0 as no province and
            // disables the city box, and the save handler turns index 0 into code "0".
            cbox_province.Items.Add("不限");
            foreach (DataRow dr in province_dt.Rows)
            {
                // Each row is wrapped in an anonymous Name/Value object. Other handlers read it
                // back through dynamic: Name is sent to GetCityNode, and Value becomes
                // SearchItemProvinceCode when the search is saved.
                object ob = new { Name = dr["tv"], Value = dr["tk"] };
                int a = cbox_province.Items.Add(ob);
            }
            // "不限" is the first designer item of this box, so the default is no time limit.
            cbox_publishedTime.Text = "不限";
            txtKeyword.Enabled = true;
            cbox_companyNature.Enabled = true;
            cbox_eduDegree.Enabled = true;
            cbox_monthSalary.Enabled = true;
            cbox_workYear.Enabled = true;
            cbox_jobStyle.Enabled = true;
            cbox_city.Enabled = true;
            // Each of the three lists fills at most ten labels in order. With 3 rows, for example,
            // labels 1 to 3 get the row texts and labels 4 to 10 keep whatever text they already
            // had. Rows past the tenth are ignored.
            DataTable new_search_dt = Data.DataBook.GetNewerPositionSearch();
            int length_new_search = new_search_dt.Rows.Count;
            if (length_new_search > 0)
            {
                LinkLabel[] new_search_labels = { llblNewresearch1, llblNewresearch2, llblNewresearch3, llblNewresearch4, llblNewresearch5, llblNewresearch6, llblNewresearch7, llblNewresearch8, llblNewresearch9, llblNewresearch10 };
                // The loop stops at the shorter of the row count and the ten labels, so the index
                // never runs past either one.
                for (int i = 0; i < length_new_search && i < new_search_labels.Length; i++)
                {
                    new_search_labels[i].Text = new_search_dt.Rows[i]["SearchContent"].ToString();
                }
            }

            DataTable newatt_dt = Data.DataBook.GetNewerPositionAttention();
            int length_new_att = newatt_dt.Rows.Count;
            if (length_new_att > 0)
            {
                LinkLabel[] new_att_labels = { llblNewatt1, llblNewatt2, llblNewatt3, llblNewatt4, llblNewatt5, llblNewatt6, llblNewatt7, llblNewatt8, llblNewatt9, llblNewatt10 };
                for (int i = 0; i < length_new_att && i < new_att_labels.Length; i++)
                {
                    new_att_labels[i].Text = newatt_dt.Rows[i]["jobName"].ToString();
                }
            }
            // These SearchName texts are the keys that llblSearchname1_LinkClicked later passes to
            // GetMyPositionSearchbyName.
            DataTable mysearch_dt = Data.DataBook.GetMyPositionSearch();
            int length_my_search = mysearch_dt.Rows.Count;
            if (length_my_search > 0)
            {
                LinkLabel[] my_search_labels = { llblSearchname1, llblSearchname2, llblSearchname3, llblSearchname4, llblSearchname5, llblSearchname6, llblSearchname7, llblSearchname8, llblSearchname9, llblSearchname10 };
                for (int i = 0; i < length_my_search && i < my_search_labels.Length; i++)
                {
                    my_search_labels[i].Text = mysearch_dt.Rows[i]["SearchName"].ToString();
                }
            }

        }
        #endregion
        #region 搜索按钮处理
        /// <summary>
        /// Runs a search from the form's current controls. It checks login, then requires a
        /// province, then fills Data.SearchItem and hands off to uc.selectSqlString. Any exception
        /// is only written to the log.
        /// </summary>
        private void Search()
        {
            try
            {
                // When no user is logged in, only the login message is shown and nothing else
                // changes.
                if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
                {
                    lblMsg.Visible = true;
                    return;
                }
                else
                {
                    // Closes all three pop-up lists so they don't cover the results.
                    pnlNewJobsearch.Visible = false;
                    pnlMyJobsearch.Visible = false;
                    pnlNewAttention.Visible = false;
                }
                #region 
                // An index of -1 means nothing was picked, and loadOption leaves the province
                // unselected, so a province (even "不限") must be chosen before a search can run.
                // The error goes to lblMsg3 on the results panel, and lblMessage is hidden so that
                // only the error shows.
                if (cbox_province.SelectedIndex == -1)
                {
                    uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Visible = false;
                    uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Text = "请选择地区";
                    uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Visible = true;
                    return;
                }
                // Here the fields hold the display text of each box. llblSearchname1_LinkClicked
                // fills the same fields from the stored ...Code columns instead.
                Data.SearchItem.Keyword = txtKeyword.Text.Trim();
                Data.SearchItem.EduDegree = cbox_eduDegree.Text.ToString();
                Data.SearchItem.PublishedTime = cbox_publishedTime.Text.ToString();
                Data.SearchItem.JobStyle = cbox_jobStyle.Text.ToString();
                Data.SearchItem.CompanyNature = cbox_companyNature.Text.ToString();
                Data.SearchItem.Province = cbox_province.Text.ToString();
                Data.SearchItem.City = cbox_city.Text.ToString();
                Data.SearchItem.MonthSalary = cbox_monthSalary.Text.ToString();
                Data.SearchItem.WorkYear = cbox_workYear.Text.ToString();
                #endregion

                // The progress wheel's colour is set and the wheel started before the query call,
                // so it runs while selectSqlString works.
                uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Text = "与您开启求职桥梁，正在为您搜索合适的职位";
                uc.PNLSEARCHCOMPANYDETAIL.UserControlSearchProgressWheel.ProgressColor = Color.FromArgb(212, 33, 36);
                uc.PNLSEARCHCOMPANYDETAIL.SearchProgressWheel.Start();
                uc.selectSqlString();
            }
            catch (Exception ex)
            {
                log.WriteMyLog(ex.Message);
            }
        }

        #endregion

        #region 条件区域

        /// <summary>
        /// Rebuilds the city list every time the province changes.
        /// </summary>
        private void cbox_province_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("不限") and -1 (no selection) go to the else branch. That branch clears the
            // cities and disables the box.
            if (cbox_province.SelectedIndex != 0 && cbox_province.SelectedIndex != -1)
            {
                cbox_city.Items.Clear();
                cbox_city.Items.Add("不限");
                // The items are plain objects, so dynamic is needed to reach the anonymous Name.
                // That Name, not Value, is the key sent to GetCityNode.
                Model.SelectZoneModel zone_dt = blBll.GetCityNode(((dynamic)cbox_province.Items[cbox_province.SelectedIndex]).Name);

                for (int count = 0; count < zone_dt.Values.Count; count++)
                {
                    // Each entry of zone_dt.Values is rewrapped in the same Name/Value shape used
                    // for provinces, so the save handler can read .Value from the selected city.
                    object ob = new { Name = ((dynamic)zone_dt.Values[count]).Name, Value = ((dynamic)zone_dt.Values[count]).Value };
                    cbox_city.Items.Add(ob);
                }

                // The first entry is the "不限" item added above, so a fresh province starts with no
                // city limit.
                cbox_city.SelectedIndex = 0;
                cbox_city.Enabled = true;
            }
            else
            {
                cbox_city.Items.Clear();
                // The list was just emptied, so no item can be matched. The box is then disabled
                // until a real province is selected.
                cbox_city.Text = "不限";
                cbox_city.Enabled = false;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }



        /// <summary>
        /// Loads a new job-type picker into uc.PNLCONDITION through OpenWindow.Open and then makes
        /// that panel visible. The industry button below does the same with the industry picker.
        /// </summary>
        private void btnSelectJobtype_Click(object sender, EventArgs e)
        {
            UserControl usc = new PositionSearchJobTypeUC();
            Tools.ExtendedControl.OpenWindow.Open(uc.PNLCONDITION, usc);
            uc.PNLCONDITION.Visible = true;
        }

        private void btnSelectJobindustry_Click(object sender, EventArgs e)
        {
            UserControl usc = new PositionSearchIndustryTypeUC();
            Tools.ExtendedControl.OpenWindow.Open(uc.PNLCONDITION, usc);
            uc.PNLCONDITION.Visible = true;
        }

        #endregion
        #region 最新搜索  最新关注  我的搜索

        /// <summary>
        /// The designer wires all ten recent-search labels to this handler, so sender tells which
        /// one was clicked. SetValue gets the label's trimmed text and then Search runs with the
        /// criteria currently in the form.
        /// </summary>
        private void llblNewresearch1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel llb = sender as LinkLabel;
            DataTable dt = Data.DataBook.GetNewerPositionSearchbyContent(llb.Text.Trim());
            SetValue(llb.Text.Trim(), UserControls.UCMyJobHunting.LogPageID);
            Search();
        }

        /// <summary>
        /// All ten attention labels share this handler. Only Keyword is replaced, and every other
        /// Data.SearchItem field keeps its last value. If the lookup returns no rows, Rows[0]
        /// throws, and nothing in this handler catches it.
        /// </summary>
        private void llblNewatt1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel llb = sender as LinkLabel;
            DataTable dt = Data.DataBook.GetNewerPositionAttentionbyContent(llb.Text.Trim());
            Data.SearchItem.Keyword = (string)dt.Rows[0]["jobName"];

            this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Text = "与您开启求职桥梁，正在为您搜索合适的职位";
            this.uc.PNLSEARCHCOMPANYDETAIL.UserControlSearchProgressWheel.ProgressColor = Color.FromArgb(212, 33, 36);
            this.uc.PNLSEARCHCOMPANYDETAIL.SearchProgressWheel.Start();
            this.uc.selectSqlString();
        }

        /// <summary>
        /// Shared by all ten saved-search links; reloads the stored criteria and condition views,
        /// then runs the query with them.
        /// </summary>
        private void llblSearchname1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            LinkLabel llb = sender as LinkLabel;
            // The trimmed label text is used as the saved-search name. With no matching row,
            // Rows[0] throws. With a DBNull column, the (string) cast throws InvalidCastException.
            DataTable dt = Data.DataBook.GetMyPositionSearchbyName(llb.Text.Trim());
            Data.SearchItem.Keyword = (string)dt.Rows[0]["SearchItemKeyword"];
            Data.SearchItem.EduDegree = (string)dt.Rows[0]["SearchItemEduDegreeCode"];
            Data.SearchItem.PublishedTime = (string)dt.Rows[0]["SearchItemPublishedTimeCode"];
            Data.SearchItem.JobStyle = (string)dt.Rows[0]["SearchItemJobStyleCode"];
            Data.SearchItem.CompanyNature = (string)dt.Rows[0]["SearchItemCompanyNatureCode"];
            Data.SearchItem.Province = (string)dt.Rows[0]["SearchItemProvinceCode"];
            Data.SearchItem.City = (string)dt.Rows[0]["SearchItemCityCode"];
            Data.SearchItem.MonthSalary = (string)dt.Rows[0]["SearchItemMonthSalaryCode"];
            Data.SearchItem.WorkYear = (string)dt.Rows[0]["SearchItemWorkYearCode"];
            // The stored list looks like "A,1|B,2". It splits on '|' into entries, and empty
            // entries are dropped, so "A,1||B,2" still yields two. Each entry is then split on
            // ','; for "A,1", Name is "A" and Value is "1". An entry with no comma throws on index
            // [1].
            object[] objs_jobTypes = ((string)dt.Rows[0]["SearchItemJobTypes"]).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < objs_jobTypes.Length; i++)
            {
                object ob = new { Name = ((object[])((string)objs_jobTypes[i]).Split(','))[0], Value = ((object[])((string)objs_jobTypes[i]).Split(','))[1] };
                // Every rebuilt condition resets the results panel's messages and restarts the
                // wheel, and then OpenWindow.Open adds one ShowSearchJobTypeUC to uc.PNLCONDITION.
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Visible = false;
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Visible = false;
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Text = "与您开启求职桥梁，正在为您搜索合适的职位";
                this.uc.PNLSEARCHCOMPANYDETAIL.UserControlSearchProgressWheel.ProgressColor = Color.FromArgb(212, 33, 36);
                this.uc.PNLSEARCHCOMPANYDETAIL.SearchProgressWheel.Start();
                OpenWindow.Open(this.uc.PNLCONDITION, new ShowSearchJobTypeUC(ob));
            }

            // Industry entries use the same "name,value|name,value" format as the job types and go
            // into ShowSearchIndustryTypeUC views.
            object[] objs_industryTypes = ((string)dt.Rows[0]["SearchItemIndustryTypes"]).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < objs_industryTypes.Length; i++)
            {
                object ob = new { Name = ((object[])((string)objs_industryTypes[i]).Split(','))[0], Value = ((object[])((string)objs_industryTypes[i]).Split(','))[1] };
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Visible = false;
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Visible = false;
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Text = "与您开启求职桥梁，正在为您搜索合适的职位";
                this.uc.PNLSEARCHCOMPANYDETAIL.UserControlSearchProgressWheel.ProgressColor = Color.FromArgb(212, 33, 36);
                this.uc.PNLSEARCHCOMPANYDETAIL.SearchProgressWheel.Start();
                OpenWindow.Open(this.uc.PNLCONDITION, new ShowSearchIndustryTypeUC(ob));
            }
            // The query runs only after every job-type and industry view has been added to the
            // condition panel.
            this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Text = "与您开启求职桥梁，正在为您搜索合适的职位";
            this.uc.PNLSEARCHCOMPANYDETAIL.UserControlSearchProgressWheel.ProgressColor = Color.FromArgb(212, 33, 36);
            this.uc.PNLSEARCHCOMPANYDETAIL.SearchProgressWheel.Start();
            this.uc.selectSqlString();
        }
        //更多搜索---->下载手机客户端
        private void llblMorenewsearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The fixed text reaches cbSelect only when LogPageID is "1" and cbSelect holds
            // exactly one item (see SetValue).
            SetValue("下载“示例招聘”手机客户端", UserControls.UCMyJobHunting.LogPageID);
        }
        /// <summary>
        /// 更多搜索---->我的关注
        /// </summary>
        private void llblMoreattention_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Needs uc.user to have at least one entry and cbSelect to have at least three items.
            // It passes the third item's Value to upDate and then selects that item. SetValue then
            // calls upDate again, this time with LogPageID.
            this.uc.bl.upDate(this.uc.user[0].UserName, ((dynamic)this.uc.cbSelect.Items[2]).Value);
            this.uc.PNLHEAD.BackColor = Color.FromArgb(242, 242, 244);
            this.uc.picLine.Image = VELNOLIA.Properties.Resources.分割线红;
            this.uc.cbSelect.SelectedIndex = 2;
            SetValue("我的关注", UserControls.UCMyJobHunting.LogPageID);
        }
        /// <summary>
        /// 更多搜索---->我的搜索
        /// </summary>
        private void llblMoremysearchname_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This is the only "more" link that checks login first.
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                lblMsg.Visible = true;
                return;
            }
            else
            {
                this.uc.cbSelect.SelectedIndex = 3;
                this.uc.PNLHEAD.BackColor = Color.FromArgb(242, 242, 244);
                this.uc.picLine.Image = VELNOLIA.Properties.Resources.分割线红;
                SetValue("我的搜索", UserControls.UCMyJobHunting.LogPageID);
            }
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// The id is stored first through uc.bl.upDate for uc.user[0]. The switch then reads
        /// UCMyJobHunting.LogPageID rather than id. Every caller in this class passes LogPageID as
        /// id, so the two match.
        /// </summary>
        private void SetValue(string str, string id)
        {
            this.uc.bl.upDate(this.uc.user[0].UserName, id);
            switch (UserControls.UCMyJobHunting.LogPageID)
            {
                // Example: with one item in cbSelect, a new {Name=str, Value="1"} is added, the
                // count becomes 2, and index 1 is selected. With two items already, nothing is
                // added and the existing second item is selected. With three or more, the
                // selection stays at 0.
                case "1":
                    this.uc.cbSelect.SelectedIndex = 0;
                    if (!string.IsNullOrEmpty(str) && this.uc.cbSelect.Items.Count == 1)
                    {
                        object ob = new { Name = str.Trim(), Value = "1" };
                        this.uc.cbSelect.Items.Add(ob);
                    }
                    if (!string.IsNullOrEmpty(str) && this.uc.cbSelect.Items.Count == 2)
                    {
                        this.uc.cbSelect.SelectedIndex = 1;
                    }
                    break;
                // Pages "2" and "3" only restyle uc's header and select a fixed index, and str is
                // not used.
                case "2":
                    this.uc.PNLHEAD.BackColor = Color.FromArgb(242, 242, 244);
                    this.uc.picLine.Image = VELNOLIA.Properties.Resources.分割线红;
                    this.uc.cbSelect.SelectedIndex = 2;
                    break;
                case "3":
                    this.uc.PNLHEAD.BackColor = Color.FromArgb(242, 242, 244);
                    this.uc.picLine.Image = VELNOLIA.Properties.Resources.分割线红;
                    this.uc.cbSelect.SelectedIndex = 3;
                    break;
                // Any other page id only gets stored through upDate.
                default:
                    break;
            }
        }

        //搜索区域鼠标点击事件
        private void PositionSearchUC_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the control's background clears the login message. When logged out it
            // hides the tab strip and every pop-up. When logged in it shows the tab strip and
            // leaves any open pop-up as it is.
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                pnlNewJobsearch.Visible = false;
                pnlMyJobsearch.Visible = false;
                pnlNewAttention.Visible = false;
                pnlHangtitle.Visible = false;
            }
            else
            {
                pnlHangtitle.Visible = true;
            }
        }
        private void PositionSearchUC_Load(object sender, EventArgs e)
        {
            // On load, a logged-in user sees the tab strip with all three pop-ups closed. A
            // logged-out user sees neither.
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                pnlNewJobsearch.Visible = false;
                pnlMyJobsearch.Visible = false;
                pnlNewAttention.Visible = false;
                pnlHangtitle.Visible = false;
            }
            else
            {
                pnlHangtitle.Visible = true;
                pnlNewJobsearch.Visible = false;
                pnlNewAttention.Visible = false;
                pnlMyJobsearch.Visible = false;
            }
        }
        /// <summary>
        /// Saves the form as a named search after checking login, then name uniqueness, then that
        /// the name is not blank.
        /// </summary>
        private void btnSaveAsPersonal_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                lblMsg.Visible = true;
                return;
            }
            else
            {
                Model.SearchItemModel item_model = new Model.SearchItemModel();
                // Any existing row with the same trimmed name stops the save and shows the
                // duplicate-name message.
                DataTable dt = Data.DataBook.GetMyPositionSearchbyName(txtSearchname.Text.Trim());
                if (dt.Rows.Count > 0)
                {
                    this.uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Text = "搜索名称重复，请更换";
                    this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Visible = false;
                    this.uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Visible = true;
                    return;
                }
                if (string.IsNullOrEmpty(txtSearchname.Text.Trim()))
                {

                    this.uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Text = "搜索名称不能为空";
                    this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Visible = false;
                    this.uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Visible = true;
                    return;
                }
                item_model.SearchItemName = txtSearchname.Text.Trim();
                // The lists are joined with '|', the same separator llblSearchname1_LinkClicked
                // splits on when it reloads them.
                item_model.SearchItemJobTypes = string.Join("|", getStringToSting.getJobType());
                item_model.SearchItemIndustryTypes = string.Join("|", getStringToSting.getIndustryType());
                // Each optional box follows the same rule: the text "不限" stores "0", and anything
                // else stores the .Value of the selected item, read through dynamic.
                if (cbox_publishedTime.Text != "不限")
                { item_model.SearchItemPublishedTimeCode = ((dynamic)cbox_publishedTime.Items[cbox_publishedTime.SelectedIndex]).Value; }
                else
                { item_model.SearchItemPublishedTimeCode = "0"; }
                if (cbox_jobStyle.Text != "不限")
                { item_model.SearchItemJobStyleCode = ((dynamic)cbox_jobStyle.Items[cbox_jobStyle.SelectedIndex]).Value; }
                else
                { item_model.SearchItemJobStyleCode = "0"; }
                if (cbox_companyNature.Text != "不限")
                { item_model.SearchItemCompanyNatureCode = ((dynamic)cbox_companyNature.Items[cbox_companyNature.SelectedIndex]).Value; }
                else
                { item_model.SearchItemCompanyNatureCode = "0"; }
                // The province is tested by index, not by text. For index 0 ("不限") or -1 the code
                // is "0". For index 3 it is the Value (the tk column) of the third province row
                // added in loadOption.
                item_model.SearchItemProvinceCode = cbox_province.SelectedIndex > 0 ? ((dynamic)cbox_province.Items[cbox_province.SelectedIndex]).Value : "0";
                if (cbox_city.Text != "不限")
                { item_model.SearchItemCityCode = ((dynamic)cbox_city.Items[cbox_city.SelectedIndex]).Value; }
                else
                { item_model.SearchItemCityCode = "0"; }
                if (cbox_monthSalary.Text != "不限")
                { item_model.SearchItemMonthSalaryCode = ((dynamic)cbox_monthSalary.Items[cbox_monthSalary.SelectedIndex]).Value; }
                else
                { item_model.SearchItemMonthSalaryCode = "0"; }
                if (cbox_workYear.Text != "不限")
                { item_model.SearchItemWorkYearCode = ((dynamic)cbox_workYear.Items[cbox_workYear.SelectedIndex]).Value; }
                else { item_model.SearchItemWorkYearCode = "0"; }
                if (cbox_eduDegree.Text != "不限")
                { item_model.SearchItemEduDegreeCode = ((dynamic)cbox_eduDegree.Items[cbox_eduDegree.SelectedIndex]).Value; }
                else { item_model.SearchItemEduDegreeCode = "0"; }
                item_model.SearchItemHotKeyWord = txtKeyword.Text.Trim();
                // After saving, lblMessage is hidden so that the success text in lblMsg3 is the
                // only message shown.
                Data.DataBook.savePositionSearch(item_model);
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Text = "保存成功 ";
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMessage.Visible = false;
                this.uc.PNLSEARCHCOMPANYDETAIL.lblMsg3.Visible = true;
            }
        }

        #region
        /// <summary>
        /// The side-tab labels open their own pop-up and close the other two. Unlike the header
        /// images, a second click does not close the pop-up and does not bring it to the front. The
        /// header image of the chosen tab switches to its highlighted version.
        /// </summary>
        private void lblMsg1_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位初始;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥初始;
            this.pnlNewJobsearch.Visible = true;
            this.pnlNewAttention.Visible = false;
            this.pnlMyJobsearch.Visible = false;

        }

        /// <summary>
        /// Same as lblMsg1_Click, but for the attention list and the second header image.
        /// </summary>
        private void lblMsg2_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索初始;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥初始;
            this.pnlNewJobsearch.Visible = false;
            this.pnlNewAttention.Visible = true;
            this.pnlMyJobsearch.Visible = false;

        }

        /// <summary>
        /// Same as lblMsg1_Click, but for the saved-search list and the third header image.
        /// </summary>
        private void lblMsg3_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索初始;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位初始;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥;
            this.pnlNewJobsearch.Visible = false;
            this.pnlNewAttention.Visible = false;
            this.pnlMyJobsearch.Visible = true;
        }

        /// <summary>
        /// On hover, only this label's gold bar shows. The matching MouseLeave hides it again.
        /// </summary>
        private void lblMsg1_MouseMove(object sender, MouseEventArgs e)
        {
            this.picyline1.Visible = true;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
        }

        private void lblMsg2_MouseMove(object sender, MouseEventArgs e)
        {
            this.picyline2.Visible = true;
            this.picyline1.Visible = false;
            this.picyline3.Visible = false;
        }

        private void lblMsg3_MouseMove(object sender, MouseEventArgs e)
        {
            this.picyline3.Visible = true;
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;

        }

        /// <summary>
        /// Only its own bar is hidden, since the MouseMove handlers already hide the other two.
        /// </summary>
        private void lblMsg1_MouseLeave(object sender, EventArgs e)
        {
            this.picyline1.Visible = false;
        }

        private void lblMsg2_MouseLeave(object sender, EventArgs e)
        {
            this.picyline2.Visible = false;
        }

        private void lblMsg3_MouseLeave(object sender, EventArgs e)
        {
            this.picyline3.Visible = false;
        }

        #endregion

        #region 

        /// <summary>
        /// Works as a toggle. A visible panel is closed, and a hidden one is brought to the front
        /// and shown alone. The header image is highlighted in both cases.
        /// </summary>
        private void picHanghead1_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位初始;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥初始;
            if (this.pnlNewJobsearch.Visible == true)
                this.pnlNewJobsearch.Visible = false;
            else
            {
                // The three pop-ups overlap inside the control. BringToFront keeps the one being
                // opened on top, since the designer added pnlMyJobsearch first and it would
                // otherwise cover the others.
                this.pnlNewJobsearch.BringToFront();
                this.pnlNewJobsearch.Visible = true;
                this.pnlNewAttention.Visible = false;
                this.pnlMyJobsearch.Visible = false;
            }

        }

        /// <summary>
        /// Toggles the attention pop-up the same way picHanghead1_Click does.
        /// </summary>
        private void picHanghead2_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索初始;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥初始;
            if (this.pnlNewAttention.Visible == true)
                this.pnlNewAttention.Visible = false;
            else
            {
                this.pnlNewAttention.BringToFront();
                this.pnlNewJobsearch.Visible = false;
                this.pnlNewAttention.Visible = true;
                this.pnlMyJobsearch.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the saved-search pop-up the same way picHanghead1_Click does.
        /// </summary>
        private void picHanghead3_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索初始;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位初始;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥;
            if (this.pnlMyJobsearch.Visible == true)
                this.pnlMyJobsearch.Visible = false;
            else
            {
                this.pnlMyJobsearch.BringToFront();
                this.pnlNewJobsearch.Visible = false;
                this.pnlNewAttention.Visible = false;
                this.pnlMyJobsearch.Visible = true;
            }
        }

        #endregion

        #region
        /// <summary>
        /// Each "hide" label resets all three header images to their plain versions and closes only
        /// its own pop-up. The other two keep their state.
        /// </summary>
        private void lblHide1_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索初始;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位初始;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥初始;
            if (this.pnlNewJobsearch.Visible == true)
                this.pnlNewJobsearch.Visible = false;
        }

        /// <summary>
        /// Same as lblHide1_Click, for the attention pop-up.
        /// </summary>
        private void lblHide2_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索初始;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位初始;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥初始;
            if (this.pnlNewAttention.Visible == true)
                this.pnlNewAttention.Visible = false;
        }

        /// <summary>
        /// Same as lblHide1_Click, for the saved-search pop-up.
        /// </summary>
        private void lblHide3_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            if (string.IsNullOrEmpty(UserControls.UCMyJobHunting.LogUserName))
            {
                this.lblMsg.Visible = true;
                return;
            }
            this.picyline1.Visible = false;
            this.picyline2.Visible = false;
            this.picyline3.Visible = false;
            this.picHanghead1.Image = VELNOLIA.Properties.Resources.最新搜索初始;
            this.picHanghead2.Image = VELNOLIA.Properties.Resources.当前关注的职位初始;
            this.picHanghead3.Image = VELNOLIA.Properties.Resources.我的求职桥初始;
            if (this.pnlMyJobsearch.Visible == true)
                this.pnlMyJobsearch.Visible = false;
        }

        #endregion

        #endregion

    }
}
