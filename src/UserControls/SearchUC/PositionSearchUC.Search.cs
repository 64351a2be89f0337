/*
 * Builds the inputs for a job search from the selections in this control. It groups selected names
 * into per-category tables of technical names, resolves selected names to database ids, and opens
 * a result dialog with the filters. Data comes from AccessService readers into lists, becomes
 * comma-joined id strings, and is set as FrmSearchList properties. The methods share the fields
 * listJobtype, listJobindustry and dtblNewsearchConditions, and the static
 * Program.dtblSearchhistoryConditions. _saveNewSearchCondition runs before the dialog opens so the
 * dialog gets the history with the current search in it. When the dialog is cancelled, its history
 * replaces the control's and both tables are cut down to thirty rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.Forms.FormJob;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.ServiceJob;



namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {

        #region 方法

        /// <summary>
        /// 从listitem到selectitem
        /// 把中文职位名称变成id,然后跟技术名称组成DataTable，放进hashtable
        /// </summary>
        public Hashtable SetHashtable(List<string> lstItems)
        {
            //创建一个hashtable并返回
            Hashtable hs = new Hashtable();

            #region 创造DATATABLE
            // Template table with a single string column. Each group below gets its own Clone, so
            // every table in the result has this schema and starts with no rows.
            DataTable dtbl = new DataTable();
            //1、创建列
            DataColumn col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "技术类别";
            dtbl.Columns.Add(col);
            #endregion

            // Each row of this reader gives an int id in column 0 and a name in column 1. The two
            // lists are filled in step, so lstid[j] is the id of lstName[j].
            AccessService asc = new AccessService();
            OleDbDataReader reader = asc.AuthFindJobtypeName();

            List<int> lstid = new List<int>();
            List<string> lstName = new List<string>();
            while (reader.Read())
            {               
                lstid.Add(reader.GetInt32(0));
                lstName.Add(reader.GetString(1));
            }
            reader.Close();

            // Item names, read once here. The second pass uses them to tell which selected entries
            // are items and not top-level names.
            List<string> lst = _getItemsLst();
            // First pass. A selected entry equal to a top-level name becomes a table: row 0 holds
            // that name, and the rows after it hold the names found under its id. Entries that
            // match no name add nothing here.
            for (int i = 0; i < lstItems.Count; i++)
            {

                for (int j = 0; j < lstName.Count; j++ )//将lstItem中的职位变成编号,查询并加到datatable里
                {
                    var lstNames = new List<string>();
                    if (lstItems[i] == lstName[j])
                    {
                        //创建行
                        DataTable tbl = dtbl.Clone();//新建一张表，和父类dtbl一样
                        // Row 0 is the header row that _isInHstable compares, so every table must
                        // get it before any other row.
                        DataRow row = tbl.NewRow();//新建一行

                        //往行中添加数据
                        row["技术类别"] = lstName[j];//行里加上第一列
                        tbl.Rows.Add(row);

                        //根据编号到子表里查询技术名称到集合里
                        OleDbDataReader reader1 = asc.AuthFind(lstid[j].ToString());

                        while (reader1.Read())
                            lstNames.Add(reader1.GetString(0));

                        reader1.Close();
                        //创建行
                        for (int k = 0; k < lstNames.Count; k++)
                        {
                            DataRow rows = tbl.NewRow();        //创建行
                            // Any name containing 转 is replaced by the same fixed text, so one
                            // table can hold several identical rows.
                            if (lstNames[k].ToString().Contains("转"))
                                rows["技术类别"] = "转此类别查看";
                            else
                                rows["技术类别"] = lstNames[k].ToString();

                            tbl.Rows.Add(rows);
                        }
                        // Hashtable.Add throws ArgumentException on a key it already holds. If the
                        // same top-level name is selected twice, both entries reach this line with
                        // the same key.
                        hs.Add(lstName[j], tbl);
                        // Setting j and breaking both end the inner loop, so only the first equal
                        // name is used.
                        j = lstName.Count;
                        break;
                    }
                }
            }

            //行业
            for (int i = 0; i < lstItems.Count; i++)//将选择的行业变成编号,查询并加到datatable里
            {
                // Second pass. Each selected entry that is an item name is resolved to its parent
                // id and parent name. The parent's group is built the same way as above and added
                // unless a table with that header already exists.
                for (int j = 0; j < lst.Count; j++)
                {
                    if (lst[j] == lstItems[i])
                    {
                        //通过选定的item.id来查找类别
                        var itermID = "";
                        AccessService assc = new AccessService();
                        // If several rows come back, the last one wins. If none come back, itermID
                        // stays empty and the empty string is still passed to the next two
                        // lookups.
                        OleDbDataReader dr = assc.AuthFindJobtypeParentID(lstItems[i]);

                        while (dr.Read())
                            itermID = dr.GetInt32(0).ToString();

                        dr.Close();


                        var Name = "";
                        AccessService aac = new AccessService();
                        // The parent's name is used both as the header cell and as the Hashtable
                        // key. As above, the last row wins.
                        OleDbDataReader dre = aac.AuthFindJobname(itermID);
                        while (dre.Read())
                            Name = dre.GetString(0);
                        dre.Close();

                        //创建行
                        DataTable tbl = dtbl.Clone();//新建一张表，和父类dtbl一样
                        DataRow row = tbl.NewRow();//新建一行

                        //往行中添加数据
                        row["技术类别"] = Name;
                        tbl.Rows.Add(row);

                        //通过item.iterm_iD查找技术名称
                        var lstNames = new List<string>();
                        AccessService aasc = new AccessService();
                        OleDbDataReader dr2 = aasc.AuthFind(itermID);

                        while (dr2.Read())
                            lstNames.Add(dr2.GetString(0));
                        dr2.Close();


                        //创建行
                        for (int k = 0; k < lstNames.Count; k++)
                        {
                            DataRow rows = tbl.NewRow();//创建行
                            if (lstNames[k].ToString().Contains("转"))
                                rows["技术类别"] = "转此类别查看";
                            else
                                rows["技术类别"] = lstNames[k].ToString();

                            tbl.Rows.Add(rows);
                        }

                        // Deduplicates by header cell. Example: two selected items under the same
                        // parent both produce the same Name, so the second table is dropped
                        // instead of reaching Add with a duplicate key. A parent already added in
                        // the first pass is also skipped.
                        if (!_isInHstable(tbl, hs))
                        {
                            hs.Add(Name, tbl);
                            j = lst.Count;
                            // Returning on the last index gives the same Hashtable as the final
                            // return. On any other index, break moves on to the next selected
                            // entry.
                            if (i == lstItems.Count - 1)
                            {
                                return hs;
                            }
                            break;
                        }
                        else
                        {
                            if (i == lstItems.Count - 1)
                            {
                                return hs;
                            }
                            break;
                        }
                    }
                }
            }
            // Reached when lstItems is empty or when its last entry is not an item name. An empty
            // list gives an empty Hashtable.
            return hs;
        }

        /// <summary>
        /// 获取职位技术（已选）
        /// </summary>
        /// <returns></returns>
        private List<string> _getItemsLst()
        {
            // Builds a new list on each call, from column 0 of every row, read as a string.
            var lstitems = new List<string>();

            AccessService ass = new AccessService();
            OleDbDataReader reader = ass.AuthFindJobitemsName();

            while (reader.Read())
                lstitems.Add(reader.GetString(0));

            reader.Close();
            return lstitems;
        }
        /// <summary>
        /// 判断一个Datable中第一个单元格是不是和Hashtable中的任何一个datatble相等
        /// </summary>
        /// <param name="dtis"></param>
        /// <param name="hsis"></param>
        /// <returns></returns>
        private bool _isInHstable(DataTable dtis, Hashtable hsis)
        {
            var isInHstable = false;
            // With no tables stored, nothing can match.
            if (hsis.Count == 0)
                return false;
            var ht = hsis.GetEnumerator();

            while (ht.MoveNext())
            {
                // Only cell [0][0] of each table is compared, as strings. Tables built by
                // SetHashtable always have the header row, so Rows[0] exists for them.
                if (dtis.Rows[0][0].ToString() == ((DataTable)ht.Value).Rows[0][0].ToString())//两个hashtable中的datatable  的行列中有任何一个一样就返回来
                    return true;
            }
            return isInHstable;
        }

        #endregion

        #region 处理事件
        /// <summary>
        /// 选择行业
        /// </summary>
        private void btnSelectJobindustry_Click(object sender, EventArgs e)
        {
            //弹出行业窗体
            var jobindus = new FrmJobindustry();


            // The two branches differ only in what they preload. With the default text, the dialog
            // opens with nothing preselected. Otherwise, the current text is split back into names
            // and those names are selected first.
            if (btnSelectJobindustry.Text == "应届生(不限)")
            {
                jobindus.ShowDialog();

                if (jobindus.DialogResult == DialogResult.OK)//如果保存
                {
                    btnSelectJobindustry.Text = string.Empty;//清空职位行业列表
                    listJobindustry = (jobindus.SelectedItems1);//从职位行业窗体里取到已选行业 并赋值给职位行业列表
                    // Joins the selected names with '+', for example A, B, C gives "A+B+C". The
                    // else branch splits on this same separator to rebuild the selection.
                    for (var i = 0; i < listJobindustry.Count; i++)
                    {
                        if (i < listJobindustry.Count - 1)
                            btnSelectJobindustry.Text = (btnSelectJobindustry.Text + listJobindustry[i]) + "+";
                        else
                            btnSelectJobindustry.Text += listJobindustry[i];
                    }
                    // An empty selection restores the default label instead of leaving the button
                    // blank.
                    if (listJobindustry.Count == 0)//如果没有行业，则显示全部
                        btnSelectJobindustry.Text = "应届生(不限)";
                }
                else
                {
                    // On cancel, the label is left as it was unless the dialog's selection is
                    // empty.
                    jobindus.Close();
                    if (jobindus.SelectedItems1.Count == 0)//如果没有行业，则显示全部
                        btnSelectJobindustry.Text = "应届生(不限)";
                }
            }
            else
            {

                // Example: the text "A+B" adds "A" and then "B". CheckboxHide is called after each
                // add.
                for (var i = 0; i < btnSelectJobindustry.Text.Split('+').Length; i++)
                {
                    jobindus.SelectedItems1.Add(btnSelectJobindustry.Text.Split('+')[i]);
                    jobindus.CheckboxHide();
                }
                // checkSelect runs after all names are added and before the dialog is shown.
                jobindus.checkSelect();
                jobindus.ShowDialog();

                if (jobindus.DialogResult == DialogResult.OK)//如果保存
                {
                    btnSelectJobindustry.Text = string.Empty;//清空职位行业列表
                    listJobindustry = (jobindus.SelectedItems1);//从职位行业窗体里取到已选行业 并赋值给职位行业列表
                    for (var i = 0; i < listJobindustry.Count; i++)
                    {
                        if (i < listJobindustry.Count - 1)
                            btnSelectJobindustry.Text = (btnSelectJobindustry.Text + listJobindustry[i]) + "+";
                        else
                            btnSelectJobindustry.Text += listJobindustry[i];
                    }
                    if (listJobindustry.Count == 0)//如果没有行业，则显示全部
                        btnSelectJobindustry.Text = "应届生(不限)";
                }
                else
                {
                    jobindus.Close();
                    if (jobindus.SelectedItems1.Count == 0)//如果没有行业，则显示全部
                        btnSelectJobindustry.Text = "应届生(不限)";
                }
            }
        }
        /// <summary>
        /// 点击查找按钮时候，通过选择的职位类别等，到每个表里转化成编号再打开搜索结果窗体。
        /// </summary>
        ///  
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The whole search sits in one try block. Any exception skips the result dialog and is
            // only reported to the error upload; a failure of that upload is ignored.
            try
            {
                //先查到城市ID
                var cityName = cbox_city.SelectedValue.ToString();
                var asc = new AccessService();
                OleDbDataReader reader = asc.AuthFindCityID(cityName);

                // The last returned row wins. If the city is not found, cityID stays empty.
                var cityID = "";
                while (reader.Read())
                {
                    cityID = reader.GetInt32(0).ToString();
                }
                reader.Close();
                //先循环查到职位类别ID
                var jobtypeName = "";
                // Display string for the dialog, for example A and B give "A,B". The trailing
                // comma is cut only when something was added.
                for (var i = 0; i < listJobtype.Count; i++)
                {
                    jobtypeName = jobtypeName + listJobtype[i] + ",";
                }
                if (jobtypeName.Length > 0)
                    jobtypeName = jobtypeName.Substring(0, jobtypeName.Length - 1);
                var jobtypeID = "";
                var assc = new AccessService();
                // Same parallel id and name lists as in SetHashtable. They decide whether a
                // selected category is a top-level name.
                OleDbDataReader dr = assc.AuthFindJobtypeName();


                var ss = new List<string>();
                var aa = new List<string>();
                while (dr.Read())
                {
                    aa.Add(dr.GetInt32(0).ToString());
                    ss.Add(dr.GetString(1));
                }

                dr.Close();
                var isSearch = false;
                //判断选择的技术名称是父类还是子类，如果是父类则把父类下的子类加入查询条件
                for (var i = 0; i < listJobtype.Count; i++)
                {
                    for (var j = 0; j < ss.Count; j++)
                    {
                        if (listJobtype[i] == ss[j])
                        {
                            isSearch = true;
                            var ds = new AccessService();
                            var str = new List<string>();
                            OleDbDataReader reader1 = ds.AuthFindItemsID(aa[j]);
                            while (reader1.Read())
                                str.Add(reader1.GetInt32(0).ToString());
                            reader1.Close();
                            for (var k = 0; k < str.Count; k++)
                                jobtypeID = jobtypeID + str[k] + ",";
                            break;
                        }
                        isSearch = false;
                    }
                    if (!isSearch)
                    {
                        var ass = new AccessService();
                        OleDbDataReader reader1 = ass.AuthFindJobtypeID(listJobtype[i]);
                        var idd = "";
                        while (reader1.Read())
                            idd = reader1.GetInt32(0).ToString();

                        reader1.Close();
                        // If no row is found, idd is empty and only a comma is added, for example
                        // "5,,". After the loop, the trailing comma is removed: "12,7," becomes
                        // "12,7", and a string of length 0 or 1 becomes null.
                        jobtypeID = jobtypeID + idd + ",";
                        isSearch = false;
                    }
                }
                //去掉最后一个逗号
                if (jobtypeID.Length > 1)
                    jobtypeID = jobtypeID.Substring(0, jobtypeID.Length - 1);
                else
                    jobtypeID = null;

                //循环查到行业ID
                var jobindustryName = "";
                // Display string for the industries, built the same way as jobtypeName.
                for (var i = 0; i < listJobindustry.Count; i++)
                {
                    jobindustryName = jobindustryName + listJobindustry[i] + ",";
                }

                if (jobindustryName.Length > 0)
                    jobindustryName = jobindustryName.Substring(0, jobindustryName.Length - 1);
                string jobindustryID = "";
                // One id lookup per selected industry. Each id is followed by a comma, and a name
                // that is not found adds an empty entry.
                for (var i = 0; i < listJobindustry.Count; i++)
                {
                    var acs = new AccessService();
                    OleDbDataReader reader1 = acs.AuthFindJobindustryID(listJobindustry[i]);
                    var industryId = "";
                    while (reader1.Read())
                        industryId = reader1.GetInt32(0).ToString();

                    reader1.Close();
                    jobindustryID = jobindustryID + industryId + ",";
                }
                // "3,9," becomes "3,9". An empty string becomes null, so selecting no industry
                // sends no industry filter.
                if (jobindustryID.Length > 1)
                    jobindustryID = jobindustryID.Substring(0, jobindustryID.Length - 1);
                else
                    jobindustryID = null;
                //发布时间               

                var jobptime = cbox_publishedTime.SelectedValue.ToString();
                var publishTime = SetPublishedTime(jobptime);

                //工作年限
                var jobWorkYear = cbox_workYear.SelectedValue.ToString();


                var workYear = SetWorkYear(jobWorkYear);
                //月薪
                var jobSalary = cbox_monthSalary.SelectedValue.ToString();

                var salary = SetSalary(jobSalary);
                // SetSalary's result is read as a pair: index 0 is the lower bound and index 1 is
                // the upper bound.
                var beginSalary = salary[0];
                var endSalary = salary[1];
                //公司类型
                string jornature = null;
                // The "all types" option and an empty value both leave jornature null.
                // SetComNature is then skipped and companyType stays null.
                if (cbox_companyNature.SelectedValue.ToString() != "全部类型" && cbox_companyNature.SelectedValue.ToString() != "")
                    jornature = cbox_companyNature.SelectedValue.ToString();

                var companyType = jornature == null ? null : SetComNature(jornature);

                //最低学历
                var jobEduDegree = cbox_eduDegree.SelectedValue.ToString();
                var eduDegree = SetEduDegree(jobEduDegree);
                //工作性质
                string jobstyle = null;
                // jobstyle, the display value, is null for the default or empty option.
                // SetJobStyle still gets the raw combo value either way.
                if (cbox_jobStyle.SelectedValue.ToString() != "全部性质" && cbox_jobStyle.SelectedValue.ToString() != "")
                    jobstyle = cbox_jobStyle.SelectedValue.ToString();

                var jobStyle = SetJobStyle(cbox_jobStyle.SelectedValue.ToString());
                //关键词
                var keyword = txtKeyword.Text;
                // An empty keyword is sent as null, not as "".
                if (keyword == "")
                    keyword = null;
                //用户名
                var username = Program.UserName;
                //密码
                var password = Program.UserPwd;


                // The Search_ properties get the display texts. The properties after them get the
                // resolved ids and converted values.
                var frmSearchList = new FrmSearchList();
                frmSearchList.Search_cityname = cityName;
                frmSearchList.Search_companynature = jornature;
                frmSearchList.Search_edudegree = jobEduDegree;
                frmSearchList.Search_jobindustry = jobindustryName;
                frmSearchList.Search_jobptime = jobptime;
                frmSearchList.Search_jobstyle = jobstyle;
                frmSearchList.Search_jobtype = jobtypeName;
                frmSearchList.Search_monthsalary = jobSalary;
                frmSearchList.Search_workyear = jobWorkYear;



                frmSearchList.CityID = cityID;
                frmSearchList.JobtypeIDs = jobtypeID;
                frmSearchList.JobindustryIDs = jobindustryID;
                frmSearchList.PublishTime = publishTime;
                frmSearchList.WorkYear = workYear;
                frmSearchList.BeginSalary = beginSalary;
                frmSearchList.EndSalary = endSalary;
                frmSearchList.CompanyType = companyType;
                frmSearchList.EduDegree = eduDegree;
                frmSearchList.JobStyle = jobStyle;
                frmSearchList.Keyword = keyword;
                frmSearchList.Username = username;
                frmSearchList.Pwd = password;

                // Must run before DtblNewsearchConditions is assigned, so the dialog gets the
                // table with the current search already in it.
                _saveNewSearchCondition();
                frmSearchList.DtblNewsearchConditions = dtblNewsearchConditions;
                frmSearchList.ShowDialog();

                // Only a Cancel result copies the dialog's history back. Both the control's table
                // and the global table take the dialog's DtblNewsearchConditions value.
                if (frmSearchList.DialogResult == DialogResult.Cancel)
                {
                    frmSearchList.Close();
                    this.Show();
                    dtblNewsearchConditions = frmSearchList.DtblNewsearchConditions;
                    Program.dtblSearchhistoryConditions = frmSearchList.DtblNewsearchConditions;
                    pnlNewJobsearch.Visible = false;
                    pnlMyJobsearch.Visible = false;
                    pnlNewAttention.Visible = false;
                    // The panels are hidden and the three first-click flags are reset to true.
                    blnFirstclick1 = true;
                    blnFirstclick2 = true;
                    blnFirstclick3 = true;

                    // With more than thirty rows, Count minus 30 removals are made by index. For
                    // example, 33 rows lead to three removals.
                    if (dtblNewsearchConditions.Rows.Count > 30)
                    {
                        int intRowcount = dtblNewsearchConditions.Rows.Count - 30;
                        for (int i = 0; i < intRowcount; i++)
                            dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                    }

                    if (Program.dtblSearchhistoryConditions.Rows.Count > 30)
                    {
                        int intRowcount1 = Program.dtblSearchhistoryConditions.Rows.Count - 30;
                        for (int i = 0; i < intRowcount1; i++)
                            Program.dtblSearchhistoryConditions.Rows.Remove(Program.dtblSearchhistoryConditions.Rows[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The report carries a fixed module label, the exception message, the current
                    // time as text and the stored user name and password.
                    client.UpLoadErrorAsync("招聘搜索", ex.Message,DateTime.Now.ToString(), Program.UserName,
                        Program.UserPwd);
                }
                catch (Exception)
                {


                }

            }

        }

        //用于上传搜索条件的字符串格式化
        public string _ShowSearchtxtFormat(string stritemtxt0)
        {
            // Splits a saved record on ':' and reorders it. Fields 3, 0, 1 and 2 come first, then
            // 4 through 9, each with a '#' or '-#' suffix. At least ten fields are needed, or
            // indexing throws.
            string itemstr = "";
            string s = stritemtxt0;
            string[] c = s.Split(':');

            // Example: "a:b:c:d:e:f:g:h:i:j" gives "d-#a#b#c-#e#f#g#h#i#j#".
            itemstr = itemstr + c[3].ToString() + "-#";

            itemstr = itemstr + c[0].ToString() + "#";

            itemstr = itemstr + c[1].ToString() + "#";

            itemstr = itemstr + c[2].ToString() + "-#";

            itemstr = itemstr + c[4].ToString() + "#";

            itemstr = itemstr + c[5].ToString() + "#";

            itemstr = itemstr + c[6].ToString() + "#";

            itemstr = itemstr + c[7].ToString() + "#";

            itemstr = itemstr + c[8].ToString() + "#";

            itemstr = itemstr + c[9].ToString() + "#";

            // Eleven fields append field 10 with no suffix. Twelve fields append fields 10 and 11
            // with suffixes. Any other count adds nothing, and fields past index 11 are ignored.
            if (c.Length == 11)

                itemstr = itemstr + c[10].ToString();

            if (c.Length == 12)
            {
                itemstr = itemstr + c[10].ToString() + "-#";
                itemstr = itemstr + c[11].ToString() + "#";
            }

            return itemstr;
        }


        /// <summary>
        /// 记录要添加的最新搜索条件
        /// </summary>
        public void _saveNewSearchCondition()
        {
            //要显示的字符串
            string itemstr = "";
            //要保存的字符串
            string itemstrconditions = "";

            // The display string opens with the published time, while the key string stores it
            // later. So the same field sits at a different position in each string.
            if (cbox_publishedTime.Text != "不限")
                itemstr = cbox_publishedTime.Text;
            itemstr += ":";



            // Both default texts of the job-type button count as "no selection" and leave the
            // field empty.
            if (btnSelectJobtype.Text != "选择职位类别" && btnSelectJobtype.Text != "不限")
            {
                itemstr += btnSelectJobtype.Text;
                itemstrconditions = btnSelectJobtype.Text;
            }
            itemstr += "#";
            // The key string uses ':' only. Its order is job type, industry, city, published time,
            // work years, salary, company type, education, job style and keyword.
            itemstrconditions += ":";


            if (btnSelectJobindustry.Text != "选择招聘行业" && btnSelectJobindustry.Text != "应届生(不限)")
            {
                itemstr += btnSelectJobindustry.Text;
                itemstrconditions += btnSelectJobindustry.Text;
            }
            itemstr += ":";
            itemstrconditions += ":";


            // City is always written, even for a default choice. It is the one field with no
            // exclusion test.
            itemstr = itemstr + cbox_city.Text + ":";
            itemstrconditions = itemstrconditions + cbox_city.Text + ":";

            if (cbox_publishedTime.Text != "不限")
                itemstrconditions += cbox_publishedTime.Text;

            itemstrconditions += ":";

            if (cbox_workYear.Text != "不限")
            {
                itemstr += cbox_workYear.Text;
                itemstrconditions += cbox_workYear.Text;
            }
            itemstr += "#";
            itemstrconditions += ":";


            if (cbox_monthSalary.Text != "不限")
            {
                itemstr += cbox_monthSalary.Text;
                itemstrconditions += cbox_monthSalary.Text;
            }
            itemstr += ":";
            itemstrconditions += ":";


            if (cbox_companyNature.Text != "全部类型")
            {
                itemstr += cbox_companyNature.Text;
                itemstrconditions += cbox_companyNature.Text;
            }
            itemstr += "#";
            itemstrconditions += ":";


            // Each combo box is compared with its own default text. A default choice leaves an
            // empty field but still writes the separator, so positions never shift.
            if (cbox_eduDegree.Text != "不限")
            {
                itemstr += cbox_eduDegree.Text;
                itemstrconditions += cbox_eduDegree.Text;
            }
            itemstr += "-#";
            itemstrconditions += ":";

            if (cbox_jobStyle.Text != "全部性质")
            {
                itemstr += cbox_jobStyle.Text;
                itemstrconditions += cbox_jobStyle.Text;
            }
            itemstr += ":";
            itemstrconditions += ":";

            itemstr += txtKeyword.Text.Trim();
            itemstrconditions += txtKeyword.Text.Trim();

            // With the two colons added here, the key always splits into twelve fields, and the
            // last two are empty. Example: all defaults, city X and no keyword give
            // "::X:::::::::".
            itemstr += ":";
            itemstrconditions += ":";
            itemstr = itemstr ?? "";
            itemstrconditions = itemstrconditions ?? "";
            itemstr += ":";
            itemstrconditions += ":";
            itemstr = itemstr ?? "";
            itemstrconditions = itemstrconditions ?? "";

            // Removes the first row whose key equals the new one, so repeating a search moves it
            // to the end instead of duplicating it. The break also stops enumerating Rows right
            // after the collection changes.
            foreach (DataRow drow in dtblNewsearchConditions.Rows)
            {
                if (drow["SearchConditions"].ToString() == itemstrconditions)
                {
                    dtblNewsearchConditions.Rows.Remove(drow);
                    break;
                }
            }

            // Only a removal happens in the global table. The new row below is added to the
            // control's table alone.
            foreach (DataRow drow in Program.dtblSearchhistoryConditions.Rows)
            {
                // The global history is matched through its "SearchConditions" column against the same key.
                if (drow["SearchConditions"].ToString() == itemstrconditions)
                {
                    Program.dtblSearchhistoryConditions.Rows.Remove(drow);
                    break;
                }
            }
            // New rows go at the end, so the oldest rows are at the front, where the trimming
            // below removes rows.
            DataRow dr = dtblNewsearchConditions.NewRow();
            dr["SearchName"] = itemstr;
            dr["SearchConditions"] = itemstrconditions;
            dtblNewsearchConditions.Rows.Add(dr);

            // Same thirty-row limit as after the dialog closes, applied here so the dialog gets a
            // table already within the limit.
            if (dtblNewsearchConditions.Rows.Count > 30)
            {
                int intRowcount = dtblNewsearchConditions.Rows.Count - 30;
                for (int i = 0; i < intRowcount; i++)
                    dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
            }

            if (Program.dtblSearchhistoryConditions.Rows.Count > 30)
            {
                int intRowcount1 = Program.dtblSearchhistoryConditions.Rows.Count - 30;
                for (int i = 0; i < intRowcount1; i++)
                    Program.dtblSearchhistoryConditions.Rows.Remove(Program.dtblSearchhistoryConditions.Rows[i]);
            }
        }
        #endregion
    }
}
