/*
 * Shows the jobs the current user applied to, read once from a local table when the control is
 * constructed. GetJobHistory turns each row into an enJobHistory. The constructor turns each of
 * those into a list row and keeps the object in the item's Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VELNOLIA.Middle;

namespace VELNOLIA
{
    /// <summary>
    /// 求职记录列表
    /// </summary>
    public class JobHistoryHeadUC : UserControl
    {
        private ListView lvwJobHistory;
        private ColumnHeader colJobName;
        private ColumnHeader colCompanyName;
        private ColumnHeader colCity;
        private ColumnHeader colPublishTime;

        public JobHistoryHeadUC()
        {
            InitializeComponent();
            foreach (enJobHistory job in GetJobHistory())
            {
                ListViewItem item = new ListViewItem(job.JobName);
                item.SubItems.Add(job.CompanyName);
                item.SubItems.Add(job.City);
                // DateTime.MinValue shows as an empty cell instead of a year-one date. Other dates
                // print as zero-padded year-month-day.
                item.SubItems.Add(job.PublishTime == DateTime.MinValue ? "" : job.PublishTime.ToString("yyyy-MM-dd"));
                item.Tag = job;
                lvwJobHistory.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.lvwJobHistory = new System.Windows.Forms.ListView();
            this.colJobName = new System.Windows.Forms.ColumnHeader();
            this.colCompanyName = new System.Windows.Forms.ColumnHeader();
            this.colCity = new System.Windows.Forms.ColumnHeader();
            this.colPublishTime = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvwJobHistory
            // 
            this.lvwJobHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colJobName,
            this.colCompanyName,
            this.colCity,
            this.colPublishTime});
            this.lvwJobHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwJobHistory.FullRowSelect = true;
            this.lvwJobHistory.MultiSelect = false;
            this.lvwJobHistory.Name = "lvwJobHistory";
            this.lvwJobHistory.TabIndex = 0;
            this.lvwJobHistory.View = System.Windows.Forms.View.Details;
            // 
            // colJobName
            // 
            this.colJobName.Text = "职位名称";
            this.colJobName.Width = 180;
            // 
            // colCompanyName
            // 
            this.colCompanyName.Text = "公司名称";
            this.colCompanyName.Width = 220;
            // 
            // colCity
            // 
            this.colCity.Text = "地区";
            this.colCity.Width = 100;
            // 
            // colPublishTime
            // 
            this.colPublishTime.Text = "发布日期";
            this.colPublishTime.Width = 100;
            // 
            // JobHistoryHeadUC
            // 
            this.Controls.Add(this.lvwJobHistory);
            this.Name = "JobHistoryHeadUC";
            this.Size = new System.Drawing.Size(635, 360);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 本地记录的当前用户应聘过的职位（职位对比后存入 My_Position）
        /// </summary>
        private List<enJobHistory> GetJobHistory()
        {
            List<enJobHistory> lst = new List<enJobHistory>();
            DataTable dt = new ResumeCS().Search(Program.UserID, "[USERID]", "[My_Position]", "[POSITION_NO],[USERID],[COMPANY_NAME],[POSITION_NAME],[PROVINCE_NAME],[UPDATE_DATE]");
            if (dt == null) return lst;
            foreach (DataRow row in dt.Rows)
            {
                enJobHistory job = new enJobHistory();
                int number;
                DateTime date;
                // Columns are read by position, matching the select list order. A value that does
                // not parse leaves that field as enJobHistory sets it, instead of failing the row.
                if (int.TryParse(row[0].ToString(), out number)) job.ID = number;
                if (int.TryParse(row[1].ToString(), out number)) job.UserID = number;
                job.CompanyName = row[2].ToString();
                job.JobName = row[3].ToString();
                job.City = row[4].ToString();
                if (DateTime.TryParse(row[5].ToString(), out date)) job.PublishTime = date;
                lst.Add(job);
            }
            return lst;
        }
    }
}
