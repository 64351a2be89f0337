using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 热门网站
    /// The server's hot searches (GetHotSeach: "keyword,count" entries separated by ';', kept in
    /// MainForm.lstHotSearch) and the hot jobs of the chosen city (GetHotJobs: HOTJOBS/JOB rows,
    /// kept in MainForm.xmlhotjob1; an empty CityID asks for all cities).
    /// </summary>
    public class HotwebsitesUC : UserControl
    {
        private JobService client;

        private Panel pnlHead;
        private Label lblHotSearch;
        private ListView lvwHotSearch;
        private ColumnHeader colKeyword;
        private ColumnHeader colCount;
        private Panel pnlJobsHead;
        private Label lblHotJobs;
        private ComboBox cbox_city;
        private ListView lvwHotJobs;
        private ColumnHeader colJobName;
        private ColumnHeader colCompany;
        private ColumnHeader colSalary;
        private ColumnHeader colDate;

        public HotwebsitesUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handlers are attached before the first async call so its completion is not missed. A
        /// failure here also skips the city list.
        /// </summary>
        private void HotwebsitesUC_Load(object sender, EventArgs e)
        {
            try
            {
                client = new JobService();
                client.GetHotSeachCompleted += new GetHotSeachCompletedEventHandler(client_GetHotSeachCompleted);
                client.GetHotJobsCompleted += new GetHotJobsCompletedEventHandler(client_GetHotJobsCompleted);
                client.GetHotSeachAsync(Program.UserName, Program.UserPwd, new object());
            }
            catch (Exception)
            {
                MessageBoxEx.Show("该功能暂时不可以使用！");
                return;
            }
            //城市：“全部”及本地库中的城市，选中“全部”
            DataTable dtbl = new DataTable();
            OleDbConnection con = new GetConnection().OledCon();
            try
            {
                con.Open();
                new OleDbDataAdapter(new OleDbCommand("select ID, JControl from Province order by ID", con)).Fill(dtbl);
                con.Close();
                // The added "全部" row has no ID, so its SelectedValue becomes an empty string,
                // which asks the server for all cities.
                DataRow dr = dtbl.NewRow();
                dr[1] = "全部";
                dtbl.Rows.InsertAt(dr, 0);
                cbox_city.DisplayMember = "JControl";
                cbox_city.ValueMember = "ID";
                // Set after DisplayMember and ValueMember because binding selects row 0 and raises
                // SelectedIndexChanged, which reads SelectedValue as the ID and requests hot jobs
                // for all cities.
                cbox_city.DataSource = dtbl;
            }
            catch (Exception)
            {
                if (con.State == ConnectionState.Open) con.Close();
            }
        }

        private void cbox_city_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change starts a new request, and the completed handler replaces the list.
            client.GetHotJobsAsync(cbox_city.SelectedValue.ToString(), Program.UserName, Program.UserPwd, new object());
        }

        /// <summary>
        /// This runs on the UI thread, which started the call. e.Result throws if the call failed,
        /// which lands in the catch.
        /// </summary>
        private void client_GetHotSeachCompleted(object sender, GetHotSeachCompletedEventArgs e)
        {
            try
            {
                MainForm.lstHotSearch.Clear();
                lvwHotSearch.Items.Clear();
                foreach (string strItem in e.Result.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // "keyword,count" becomes the two list columns.
                    string[] str = strItem.Split(',');
                    MainForm.lstHotSearch.Add(str);
                    lvwHotSearch.Items.Add(new ListViewItem(str));
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show(Program.strNewWebservice_LodErr);
            }
        }

        private void client_GetHotJobsCompleted(object sender, GetHotJobsCompletedEventArgs e)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(e.Result);
                MainForm.xmlhotjob1 = xmlDoc;
                lvwHotJobs.Items.Clear();
                // A JOB missing one of the four elements throws, and rows added before it stay in
                // the list.
                foreach (XmlNode node in xmlDoc.SelectNodes("HOTJOBS/JOB"))
                    lvwHotJobs.Items.Add(new ListViewItem(new string[] { node["JOB_NAME"].InnerText, node["COMP_NAME"].InnerText, node["SALARY"].InnerText, node["REPORT_DATE"].InnerText }));
            }
            catch (Exception)
            {
                MessageBoxEx.Show(Program.strNewWebservice_LodErr);
            }
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblHotSearch = new System.Windows.Forms.Label();
            this.lvwHotSearch = new System.Windows.Forms.ListView();
            this.colKeyword = new System.Windows.Forms.ColumnHeader();
            this.colCount = new System.Windows.Forms.ColumnHeader();
            this.pnlJobsHead = new System.Windows.Forms.Panel();
            this.lblHotJobs = new System.Windows.Forms.Label();
            this.cbox_city = new System.Windows.Forms.ComboBox();
            this.lvwHotJobs = new System.Windows.Forms.ListView();
            this.colJobName = new System.Windows.Forms.ColumnHeader();
            this.colCompany = new System.Windows.Forms.ColumnHeader();
            this.colSalary = new System.Windows.Forms.ColumnHeader();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblHotSearch
            // 
            this.lblHotSearch.AutoSize = true;
            this.lblHotSearch.Location = new System.Drawing.Point(8, 10);
            this.lblHotSearch.Name = "lblHotSearch";
            this.lblHotSearch.Text = "热门搜索";
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.lblHotSearch);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(696, 32);
            // 
            // colKeyword
            // 
            this.colKeyword.Text = "职位类别";
            this.colKeyword.Width = 300;
            // 
            // colCount
            // 
            this.colCount.Text = "职位数";
            this.colCount.Width = 100;
            // 
            // lvwHotSearch
            // 
            this.lvwHotSearch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colKeyword,
            this.colCount});
            this.lvwHotSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvwHotSearch.FullRowSelect = true;
            this.lvwHotSearch.Name = "lvwHotSearch";
            this.lvwHotSearch.Size = new System.Drawing.Size(696, 150);
            this.lvwHotSearch.View = System.Windows.Forms.View.Details;
            // 
            // lblHotJobs
            // 
            this.lblHotJobs.AutoSize = true;
            this.lblHotJobs.Location = new System.Drawing.Point(8, 10);
            this.lblHotJobs.Name = "lblHotJobs";
            this.lblHotJobs.Text = "热门职位";
            // 
            // cbox_city
            // 
            this.cbox_city.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_city.Location = new System.Drawing.Point(90, 6);
            this.cbox_city.Name = "cbox_city";
            this.cbox_city.Size = new System.Drawing.Size(109, 20);
            this.cbox_city.SelectedIndexChanged += new System.EventHandler(this.cbox_city_SelectedIndexChanged);
            // 
            // pnlJobsHead
            // 
            this.pnlJobsHead.Controls.Add(this.lblHotJobs);
            this.pnlJobsHead.Controls.Add(this.cbox_city);
            this.pnlJobsHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlJobsHead.Name = "pnlJobsHead";
            this.pnlJobsHead.Size = new System.Drawing.Size(696, 32);
            // 
            // colJobName
            // 
            this.colJobName.Text = "职位名称";
            this.colJobName.Width = 200;
            // 
            // colCompany
            // 
            this.colCompany.Text = "公司名称";
            this.colCompany.Width = 250;
            // 
            // colSalary
            // 
            this.colSalary.Text = "月薪";
            this.colSalary.Width = 100;
            // 
            // colDate
            // 
            this.colDate.Text = "发布日期";
            this.colDate.Width = 100;
            // 
            // lvwHotJobs
            // 
            this.lvwHotJobs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colJobName,
            this.colCompany,
            this.colSalary,
            this.colDate});
            this.lvwHotJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwHotJobs.FullRowSelect = true;
            this.lvwHotJobs.Name = "lvwHotJobs";
            this.lvwHotJobs.View = System.Windows.Forms.View.Details;
            // 
            // HotwebsitesUC
            // 
            this.Controls.Add(this.lvwHotJobs);
            this.Controls.Add(this.pnlJobsHead);
            this.Controls.Add(this.lvwHotSearch);
            this.Controls.Add(this.pnlHead);
            this.Name = "HotwebsitesUC";
            this.Size = new System.Drawing.Size(696, 431);
            this.Load += new System.EventHandler(this.HotwebsitesUC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
