using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;

namespace VELNOLIA.Forms.PositionSearch
{
    partial class FrmSearchList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSearchTile = new System.Windows.Forms.Label();
            this.txt_key = new System.Windows.Forms.TextBox();
            this.btnSearchInResults = new System.Windows.Forms.Button();
            this.txtDeleteCondition = new System.Windows.Forms.TextBox();
            this.btnDeleteInResult = new System.Windows.Forms.Button();
            this.btnResearch = new System.Windows.Forms.Button();
            this.chkShowCollection = new System.Windows.Forms.CheckBox();
            this.chkSelectAllItems = new System.Windows.Forms.CheckBox();
            this.btnAttention = new System.Windows.Forms.Button();
            this.tvwList = new System.Windows.Forms.TreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.loadUC1 = new VELNOLIA.UserControls.OthersUC.LoadUC();
            this.pnlPgctl = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "当前搜索：";
            this.label1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // lblSearchTile
            // 
            this.lblSearchTile.AutoEllipsis = true;
            this.lblSearchTile.Location = new System.Drawing.Point(85, 12);
            this.lblSearchTile.Name = "lblSearchTile";
            this.lblSearchTile.Size = new System.Drawing.Size(800, 20);
            this.lblSearchTile.TabIndex = 1;
            this.lblSearchTile.Tag = "";
            // 
            // txt_key
            // 
            this.txt_key.Location = new System.Drawing.Point(12, 42);
            this.txt_key.Name = "txt_key";
            this.txt_key.Size = new System.Drawing.Size(150, 21);
            this.txt_key.TabIndex = 2;
            // 
            // btnSearchInResults
            // 
            this.btnSearchInResults.Enabled = false;
            this.btnSearchInResults.Location = new System.Drawing.Point(168, 40);
            this.btnSearchInResults.Name = "btnSearchInResults";
            this.btnSearchInResults.Size = new System.Drawing.Size(90, 25);
            this.btnSearchInResults.TabIndex = 3;
            this.btnSearchInResults.Text = "在结果中搜索";
            this.btnSearchInResults.Click += new System.EventHandler(this.btnSearchInResults_Click);
            // 
            // txtDeleteCondition
            // 
            this.txtDeleteCondition.Location = new System.Drawing.Point(270, 42);
            this.txtDeleteCondition.Name = "txtDeleteCondition";
            this.txtDeleteCondition.Size = new System.Drawing.Size(150, 21);
            this.txtDeleteCondition.TabIndex = 4;
            // 
            // btnDeleteInResult
            // 
            this.btnDeleteInResult.Enabled = false;
            this.btnDeleteInResult.Location = new System.Drawing.Point(426, 40);
            this.btnDeleteInResult.Name = "btnDeleteInResult";
            this.btnDeleteInResult.Size = new System.Drawing.Size(90, 25);
            this.btnDeleteInResult.TabIndex = 5;
            this.btnDeleteInResult.Text = "排除关键词";
            this.btnDeleteInResult.Click += new System.EventHandler(this.btnDeleteInResult_Click);
            // 
            // btnResearch
            // 
            this.btnResearch.Location = new System.Drawing.Point(528, 40);
            this.btnResearch.Name = "btnResearch";
            this.btnResearch.Size = new System.Drawing.Size(90, 25);
            this.btnResearch.TabIndex = 6;
            this.btnResearch.Text = "重新搜索";
            this.btnResearch.Click += new System.EventHandler(this.btnResearch_Click);
            // 
            // chkShowCollection
            // 
            this.chkShowCollection.Location = new System.Drawing.Point(630, 43);
            this.chkShowCollection.Name = "chkShowCollection";
            this.chkShowCollection.Size = new System.Drawing.Size(80, 20);
            this.chkShowCollection.TabIndex = 7;
            this.chkShowCollection.Text = "显示收藏";
            this.chkShowCollection.Click += new System.EventHandler(this.cbox_ShowCollection_Click);
            // 
            // chkSelectAllItems
            // 
            this.chkSelectAllItems.Location = new System.Drawing.Point(720, 43);
            this.chkSelectAllItems.Name = "chkSelectAllItems";
            this.chkSelectAllItems.Size = new System.Drawing.Size(60, 20);
            this.chkSelectAllItems.TabIndex = 8;
            this.chkSelectAllItems.Text = "全选";
            // 
            // btnAttention
            // 
            this.btnAttention.Location = new System.Drawing.Point(790, 40);
            this.btnAttention.Name = "btnAttention";
            this.btnAttention.Size = new System.Drawing.Size(90, 25);
            this.btnAttention.TabIndex = 12;
            this.btnAttention.Text = "关注所选职位";
            this.btnAttention.Click += new System.EventHandler(this.btnAttention_Click);
            // 
            // tvwList
            // 
            this.tvwList.Enabled = false;
            this.tvwList.Location = new System.Drawing.Point(12, 75);
            this.tvwList.Name = "tvwList";
            this.tvwList.Size = new System.Drawing.Size(160, 440);
            this.tvwList.TabIndex = 9;
            this.tvwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeview_list_AfterSelect);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.loadUC1);
            this.panel3.Location = new System.Drawing.Point(180, 75);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(708, 440);
            this.panel3.TabIndex = 10;
            // 
            // loadUC1
            // 
            this.loadUC1.BackColor = System.Drawing.Color.Transparent;
            this.loadUC1.Location = new System.Drawing.Point(279, 200);
            this.loadUC1.Name = "loadUC1";
            this.loadUC1.Size = new System.Drawing.Size(150, 36);
            this.loadUC1.TabIndex = 0;
            // 
            // pnlPgctl
            // 
            this.pnlPgctl.Location = new System.Drawing.Point(180, 525);
            this.pnlPgctl.Name = "pnlPgctl";
            this.pnlPgctl.Size = new System.Drawing.Size(400, 25);
            this.pnlPgctl.TabIndex = 11;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Enabled = true;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // FrmSearchList
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSearchTile);
            this.Controls.Add(this.txt_key);
            this.Controls.Add(this.btnSearchInResults);
            this.Controls.Add(this.txtDeleteCondition);
            this.Controls.Add(this.btnDeleteInResult);
            this.Controls.Add(this.btnResearch);
            this.Controls.Add(this.chkShowCollection);
            this.Controls.Add(this.chkSelectAllItems);
            this.Controls.Add(this.btnAttention);
            this.Controls.Add(this.tvwList);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlPgctl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSearchList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "职位搜索结果";
            this.Load += new System.EventHandler(this.FrmSearchList_Load);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSearchTile;
        private System.Windows.Forms.TextBox txt_key;
        private System.Windows.Forms.Button btnSearchInResults;
        private System.Windows.Forms.TextBox txtDeleteCondition;
        private System.Windows.Forms.Button btnDeleteInResult;
        private System.Windows.Forms.Button btnResearch;
        private System.Windows.Forms.CheckBox chkShowCollection;
        private System.Windows.Forms.CheckBox chkSelectAllItems;
        private System.Windows.Forms.Button btnAttention;
        private System.Windows.Forms.TreeView tvwList;
        private System.Windows.Forms.Panel panel3;
        private VELNOLIA.UserControls.OthersUC.LoadUC loadUC1;
        private System.Windows.Forms.Panel pnlPgctl;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;

        public FrmSearchList()
        {
            InitializeComponent();

            // 条件树：根节点是 replaceSelectCondition 认的条件名，子节点是“不限”和对应 Set* 方法认得的各项
            string[][] conditions = new string[][] {
                new string[] { "txtPt", "不限", ResStrings.strListPublishedTime1, ResStrings.strListPublishedTime2, ResStrings.strListPublishedTime3, ResStrings.strListPublishedTime4, ResStrings.strListPublishedTime5, ResStrings.strListPublishedTime6, ResStrings.strListPublishedTime7, ResStrings.strListPublishedTime8 },
                new string[] { "txtWy", "不限", ResStrings.strListJobWork1, ResStrings.strListJobWork2, ResStrings.strListJobWork3, ResStrings.strListJobWork4, ResStrings.strListJobWork5, ResStrings.strListJobWork6, ResStrings.strListJobWork7, ResStrings.strListJobWork8, ResStrings.strListJobWork9 },
                new string[] { "txtJs", "不限", ResStrings.strListMonthSalary1, ResStrings.strListMonthSalary2, ResStrings.strListMonthSalary3, ResStrings.strListMonthSalary4, ResStrings.strListMonthSalary5, ResStrings.strListMonthSalary6, ResStrings.strListMonthSalary7, ResStrings.strListMonthSalary8, ResStrings.strListMonthSalary9, ResStrings.strListMonthSalary10, ResStrings.strListMonthSalary11, ResStrings.strListMonthSalary12, ResStrings.strListMonthSalary13 },
                new string[] { "txtCn", "不限", ResStrings.strListCompanyNature2, ResStrings.strListCompanyNature3, ResStrings.strListCompanyNature4, ResStrings.strListCompanyNature5, ResStrings.strListCompanyNature6, ResStrings.strListCompanyNature7, ResStrings.strListCompanyNature8, ResStrings.strListCompanyNature9, ResStrings.strListCompanyNature10, ResStrings.strListCompanyNature11, ResStrings.strListCompanyNature12 },
                new string[] { "txtEd", "不限", ResStrings.strListEducateDegree1, ResStrings.strListEducateDegree2, ResStrings.strListEducateDegree3, ResStrings.strListEducateDegree4, ResStrings.strListEducateDegree5, ResStrings.strListEducateDegree6, ResStrings.strListEducateDegree7, ResStrings.strListEducateDegree8 },
                new string[] { "txtMs", "不限", ResStrings.strListJobStyle2, ResStrings.strListJobStyle3, ResStrings.strListJobStyle4 } };
            foreach (string[] condition in conditions)
            {
                TreeNode node = tvwList.Nodes.Add(condition[0]);
                for (int i = 1; i < condition.Length; i++)
                    node.Nodes.Add(condition[i]);
            }

            // 各页勾选的记录
            dtSelectedRecords = new DataTable();
            foreach (string column in new string[] { "Field1", "Workyear", "Branch", "Degree", "City", "JobTitle", "Salary", "StartDate", "CompanyName", "publishdate", "enddate", "JobID" })
                dtSelectedRecords.Columns.Add(column);
        }

        #region 调用处设置的搜索条件

        //显示用的条件文字
        public string Search_cityname { get; set; }
        public string Search_companynature { get; set; }
        public string Search_edudegree { get; set; }
        public string Search_jobindustry { get; set; }
        public string Search_jobptime { get; set; }
        public string Search_jobstyle { get; set; }
        public string Search_jobtype { get; set; }
        public string Search_monthsalary { get; set; }
        public string Search_workyear { get; set; }

        //查询用的条件
        private string cityID;
        private string jobtypeIDs;
        private string jobindustryIDs;
        private int publishTime = 100;
        private int workYear = -1;
        private int beginSalary = -1;
        private int endSalary = -1;
        private string companyType;
        private int eduDegree = -1;
        private string jobStyle;
        private string keyword;
        private string searchKeyWord;
        private string deleteKeyWord;

        public string CityID { get { return cityID; } set { cityID = value; } }
        public string JobtypeIDs { get { return jobtypeIDs; } set { jobtypeIDs = value; } }
        public string JobindustryIDs { get { return jobindustryIDs; } set { jobindustryIDs = value; } }
        public int PublishTime { get { return publishTime; } set { publishTime = value; } }
        public int WorkYear { get { return workYear; } set { workYear = value; } }
        public int BeginSalary { get { return beginSalary; } set { beginSalary = value; } }
        public int EndSalary { get { return endSalary; } set { endSalary = value; } }
        public string CompanyType { get { return companyType; } set { companyType = value; } }
        public int EduDegree { get { return eduDegree; } set { eduDegree = value; } }
        public string JobStyle { get { return jobStyle; } set { jobStyle = value; } }
        public string Keyword { get { return keyword; } set { keyword = value; } }
        public string SearchKeyWord { get { return searchKeyWord; } set { searchKeyWord = value; } }
        public string DeleteKeyWord { get { return deleteKeyWord; } set { deleteKeyWord = value; } }
        public string Username { get; set; }
        public string Pwd { get; set; }

        //搜索历史，窗体关闭后调用处取回
        private DataTable dtblNewsearchConditions;
        public DataTable DtblNewsearchConditions { get { return dtblNewsearchConditions; } set { dtblNewsearchConditions = value; } }

        //条件树选中的条件文字，null 表示没有改过
        private string selectedWy;
        private string selectedPt;
        private string selectedEd;
        private string selectedCn;
        private string selectedJs;
        private string selectedMs;

        #endregion

        #region 搜索与分页的状态

        private JobService client;
        private PageControl pgCtl;
        private int recordsNum;
        private int curPageIndex = 1;
        private int Pagesize = 10;
        private int totalPgnum;
        private int pageIndex = 1;
        private bool blnIsAdded;
        private bool timeSpanFlag;
        private DataTable dtblDataAnalysis;
        private DataTable dtblDataGetRecord;
        private DataTable dtShowdgv = new DataTable();
        private DataTable dtSelectedRecords;

        #endregion

        private void FrmSearchList_Load(object sender, EventArgs e)
        {
            // 翻页（timer2）的结果是一页职位记录
            client = new JobService();
            client.SeachJobInfoCompleted += new SeachJobInfoCompletedEventHandler(clientKeyword_SeachJobInfoCompleted);

            if (searchKeyWord == "")
                searchKeyWord = null;
            if (deleteKeyWord == "")
                deleteKeyWord = null;
            JobService client1 = new JobService();
            client1.SeachJobInfoFirstCompleted += new SeachJobInfoFirstCompletedEventHandler(clientKeyword_SeachJobInfoFirstCompleted);
            client1.SeachJobInfoFirstAsync(cityID, jobtypeIDs, jobindustryIDs, publishTime, true, workYear, true,
                beginSalary, true, endSalary, true, companyType, eduDegree, true, jobStyle, keyword, searchKeyWord,
                deleteKeyWord, Pagesize, true, Program.UserName, Program.UserPwd);
        }

        /// <summary>
        /// 本窗体的每次搜索（首次搜索、结果中搜索、排除关键词、条件树、翻页）都带着当前的套索关键词，返回的数据按这些
        /// 关键词所属的那组方法解析：有排除关键词时是排除关键词的一组（.3），有结果中搜索的关键词时是结果中搜索的一组（.2），
        /// 否则是 FrmSearchList.cs 的一组。条件树自己的一组（.4）无从分辨：它的请求与首次搜索或某次套索搜索的相同。
        /// </summary>
        private void clientKeyword_SeachJobInfoFirstCompleted(object sender, SeachJobInfoFirstCompletedEventArgs e)
        {
            if (deleteKeyWord != null)
                client3_SeachJobInfoFirstCompleted(sender, e);
            else if (searchKeyWord != null)
                client2_SeachJobInfoFirstCompleted(sender, e);
            else
                client1_SeachJobInfoFirstCompleted(sender, e);
        }

        private void clientKeyword_SeachJobInfoCompleted(object sender, SeachJobInfoCompletedEventArgs e)
        {
            if (deleteKeyWord != null)
                client33_SeachJobInfoCompleted3(sender, e);
            else if (searchKeyWord != null)
                client22_SeachJobInfoCompleted2(sender, e);
            else
                client11_SeachJobInfoCompleted(sender, e);
        }

        /// <summary>
        /// 把统计表（第一列分组名，第二列该组记录数）切成不跨页的段：Data 分组名，Count 段内记录数，
        /// Total 到本段为止的记录总数。_DataAnalysis 按 Total 取出正好落在当前页的各段。
        /// </summary>
        private void _DataGetRecordsAnalysis()
        {
            dtblDataGetRecord = new DataTable();
            dtblDataGetRecord.Columns.Add(StaticValue.str[144]/*"Data"*/, typeof(string));
            dtblDataGetRecord.Columns.Add(StaticValue.str[143]/*"Count"*/, typeof(int));
            dtblDataGetRecord.Columns.Add(StaticValue.str[148]/*"Total"*/, typeof(int));
            int total = 0;
            foreach (DataRow dr in dtblDataAnalysis.Rows)
            {
                int count = int.Parse(dr[1].ToString());
                while (count > 0)
                {
                    int take = Math.Min(count, Pagesize - total % Pagesize);
                    total += take;
                    count -= take;
                    dtblDataGetRecord.Rows.Add(dr[0].ToString(), take, total);
                }
            }
        }

        /// <summary>
        /// 关注勾选的职位：各页勾选的记录按关注职位表（Program.dtblMyjobAttention）的列加入，已关注的不再加入
        /// </summary>
        private void btnAttention_Click(object sender, EventArgs e)
        {
            // 当前页的勾选先记入 dtSelectedRecords
            recordsCurpgInfor();
            if (dtSelectedRecords.Rows.Count == 0)
            {
                MessageBoxEx.Show("请先勾选要关注的职位！");
                return;
            }
            int added = 0;
            foreach (DataRow dr in dtSelectedRecords.Rows)
            {
                int jobID;
                if (!int.TryParse(dr["JobID"].ToString(), out jobID) || Program.dtblMyjobAttention.Select("Jobid=" + jobID).Length > 0)
                    continue;
                DataRow row = Program.dtblMyjobAttention.NewRow();
                row["Jobid"] = jobID;
                row["Title"] = dr["JobTitle"];
                row["CompanyName"] = dr["CompanyName"];
                row["Education"] = dr["Degree"];
                row["SalaryComment"] = dr["Salary"];
                row["CityRequired"] = dr["City"];
                row["DateOfRelease"] = dr["publishdate"];
                row["WorkingExperience"] = dr["Workyear"];
                Program.dtblMyjobAttention.Rows.Add(row);
                added++;
            }
            MessageBoxEx.Show("已关注" + added + "个职位！");
        }

        /// <summary>
        /// 当前页的记录显示为 SearchListUC 行
        /// </summary>
        private void showRecordsTable(DataTable dt)
        {
            for (int i = panel3.Controls.Count - 1; i >= 0; i--)
            {
                if (panel3.Controls[i] is SearchListUC)
                    panel3.Controls[i].Dispose();
            }
            int row = 0;
            foreach (DataRow dr in dt.Rows)
            {
                SearchListUC uc = new SearchListUC();
                uc.label1.Text = ((curPageIndex - 1) * Pagesize + row + 1).ToString();
                uc.label2.Text = cellText(dr, "工作年限", "Exp");
                uc.label3.Text = cellText(dr, "CustomerType", "ComType", "EMPLOYERTYPE");
                uc.label4.Text = cellText(dr, "EDU", "学历要求", "EDUDEGREENAME");
                uc.label5.Text = cellText(dr, "WorkingPlace", "工作地点", "City", "JOBARAESX");
                uc.label6.Text = cellText(dr, "JobID", "id", "rId");
                uc.label7.Text = cellText(dr, "Salary", "薪资要求", "Sal", "SALARYRANGE");
                uc.label8.Text = cellText(dr, "JobName", "职位", "Tit");
                uc.label8.Tag = cellText(dr, "JobModified", "Dte");
                uc.label9.Text = cellText(dr, "CustomerName", "单位名称", "ComName", "ORGNAME");
                uc.label9.Tag = cellText(dr, "截至日期", "DEADLINESHOW");
                uc.Location = new Point(0, row * uc.Height);
                panel3.Controls.Add(uc);
                row++;
            }
            blnIsAdded = true;
        }

        /// <summary>
        /// 各搜索结果表的列名不同，取第一个存在的列的值
        /// </summary>
        private string cellText(DataRow dr, params string[] columns)
        {
            foreach (string column in columns)
            {
                if (dr.Table.Columns.Contains(column))
                    return dr[column].ToString();
            }
            return "";
        }

        /// <summary>
        /// 标题显示当前搜索条件，Tag 为与搜索历史相同的 ':' 分隔条件串
        /// </summary>
        private void showSearchLabel()
        {
            string[] conditions = new string[] { Search_jobtype, Search_jobindustry, Search_cityname,
                selectedPt ?? Search_jobptime, selectedWy ?? Search_workyear, selectedJs ?? Search_monthsalary,
                selectedCn ?? Search_companynature, selectedEd ?? Search_edudegree, selectedMs ?? Search_jobstyle,
                keyword, searchKeyWord, deleteKeyWord };
            List<string> shown = new List<string>();
            for (int i = 0; i < conditions.Length; i++)
            {
                if (conditions[i] == null || conditions[i] == "不限")
                    conditions[i] = "";
                if (conditions[i] != "")
                    shown.Add(i == conditions.Length - 1 ? "-" + conditions[i] : conditions[i]);
            }
            lblSearchTile.Text = string.Join("+", shown.ToArray());
            // 与搜索页记下的条件串相同：多个职位类别、行业以 '+' 相连，不限为空
            conditions[0] = conditions[0].Replace(',', '+');
            conditions[1] = conditions[1].Replace(',', '+');
            lblSearchTile.Tag = string.Join(":", conditions);
        }

        private Dictionary<string, string> cityNames;

        /// <summary>
        /// 城市编号换成城市名（本地库的省、市表），找不到时原样返回
        /// </summary>
        private object getCityName(string innerText)
        {
            if (cityNames == null)
            {
                cityNames = new Dictionary<string, string>();
                AccessService service = new AccessService();
                List<int> provinceIDs = new List<int>();
                OleDbDataReader reader = service.AuthFindIntegrityName();
                while (reader.Read())
                    provinceIDs.Add(reader.GetInt32(0));
                reader.Close();
                foreach (int provinceID in provinceIDs)
                {
                    List<string> names = new List<string>();
                    reader = service.AuthFindCityName(provinceID);
                    while (reader.Read())
                        names.Add(reader.GetString(0));
                    reader.Close();
                    foreach (string name in names)
                    {
                        reader = service.AuthFindCityID(name);
                        while (reader.Read())
                            cityNames[reader.GetInt32(0).ToString()] = name;
                        reader.Close();
                    }
                }
            }
            string cityName;
            return cityNames.TryGetValue(innerText, out cityName) ? cityName : innerText;
        }

        #region 条件文字与编码的对应，沿用职位搜索面（PositionSearchUC）的 Set* 方法

        private PositionSearchUC setMapper;
        private PositionSearchUC SetMapper()
        {
            if (setMapper == null)
            {
                setMapper = new PositionSearchUC();
                components.Add(setMapper);
            }
            return setMapper;
        }
        private int SetPublishedTime(string conson) { return SetMapper().SetPublishedTime(conson); }
        private int SetWorkYear(string conson) { return SetMapper().SetWorkYear(conson); }
        private int[] SetSalary(string conson) { return SetMapper().SetSalary(conson); }
        private int SetEduDegree(string conson) { return SetMapper().SetEduDegree(conson); }
        private string SetComNature(string conson) { return SetMapper().SetComNature(conson); }
        private string SetJobStyle(string conson) { return SetMapper().SetJobStyle(conson); }

        #endregion
    }
}
