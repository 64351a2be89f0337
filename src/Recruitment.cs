/*
 * Shows civil-service exam records from the local city and province tables in a six-column list,
 * picking rows by the category number given to the constructor. Categories 1 and 2 each read one
 * table. Categories 3 to 5 filter both tables by name patterns and add the city rows before the
 * province rows.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 公务员考试信息
    /// intType: 1 市级公务员考试，2 省级公务员考试，3 机关、事业单位，4 高校/教育系统，5 其他事业单位。
    /// 3-5 按考试名称（AllName）归类，取市、省两表的记录：3 含“机关”，4 含“高校”或“教育”，5 含“事业单位”而不属 3、4。
    /// </summary>
    public class Recruitment : UserControl
    {
        /// <summary>
        /// Indexed directly by intType, so intType must lie in 0..5. A value of 0 gives an empty
        /// title and no rows.
        /// </summary>
        private static readonly string[] titles = { "", "/ 市级公务员考试", "/ 省级公务员考试", "/ 机关、事业单位", "/ 高校/教育系统", "/ 其他事业单位" };

        private Label lblTitle;
        private ListView lvwExam;
        private ColumnHeader colAllName;
        private ColumnHeader colPlace;
        private ColumnHeader colShowNumber;
        private ColumnHeader colSex;
        private ColumnHeader colSignUpTime;
        private ColumnHeader colNotes;

        public Recruitment(int intType)
        {
            InitializeComponent();
            lblTitle.Text = titles[intType];
            string city = "select AllName,CityName,ShowNumber,Sex,SignUpTime,notes from City_Civil_Servant";
            string province = "select AllName,ProvinceName,ShowNumber,Sex,SignUpTime,notes from Province_Civil_Servant";
            string where;
            switch (intType)
            {
                case 1:
                    ShowExams(city);
                    break;
                case 2:
                    ShowExams(province);
                    break;
                case 3:
                    where = " where AllName like ?";
                    ShowExams(city + where, "%机关%");
                    ShowExams(province + where, "%机关%");
                    break;
                case 4:
                    where = " where AllName like ? or AllName like ?";
                    ShowExams(city + where, "%高校%", "%教育%");
                    ShowExams(province + where, "%高校%", "%教育%");
                    break;
                case 5:
                    where = " where AllName like ? and not AllName like ? and not AllName like ? and not AllName like ?";
                    ShowExams(city + where, "%事业单位%", "%机关%", "%高校%", "%教育%");
                    ShowExams(province + where, "%事业单位%", "%机关%", "%高校%", "%教育%");
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lvwExam = new System.Windows.Forms.ListView();
            this.colAllName = new System.Windows.Forms.ColumnHeader();
            this.colPlace = new System.Windows.Forms.ColumnHeader();
            this.colShowNumber = new System.Windows.Forms.ColumnHeader();
            this.colSex = new System.Windows.Forms.ColumnHeader();
            this.colSignUpTime = new System.Windows.Forms.ColumnHeader();
            this.colNotes = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = Program.lbltitleFont;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(696, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwExam
            // 
            this.lvwExam.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAllName,
            this.colPlace,
            this.colShowNumber,
            this.colSex,
            this.colSignUpTime,
            this.colNotes});
            this.lvwExam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwExam.FullRowSelect = true;
            this.lvwExam.MultiSelect = false;
            this.lvwExam.Name = "lvwExam";
            this.lvwExam.TabIndex = 1;
            this.lvwExam.View = System.Windows.Forms.View.Details;
            // 
            // colAllName
            // 
            this.colAllName.Text = "考试名称";
            this.colAllName.Width = 220;
            // 
            // colPlace
            // 
            this.colPlace.Text = "地区";
            this.colPlace.Width = 80;
            // 
            // colShowNumber
            // 
            this.colShowNumber.Text = "招录人数";
            this.colShowNumber.Width = 70;
            // 
            // colSex
            // 
            this.colSex.Text = "性别";
            this.colSex.Width = 50;
            // 
            // colSignUpTime
            // 
            this.colSignUpTime.Text = "报名时间";
            this.colSignUpTime.Width = 90;
            // 
            // colNotes
            // 
            this.colNotes.Text = "备注";
            this.colNotes.Width = 160;
            // 
            // Recruitment
            // 
            this.Controls.Add(this.lvwExam);
            this.Controls.Add(this.lblTitle);
            this.Name = "Recruitment";
            this.Size = new System.Drawing.Size(696, 431);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 把查询到的考试记录加入列表，values 依次填入 SQL 中的 ?
        /// </summary>
        private void ShowExams(string strSql, params string[] values)
        {
            // Values fill the ? markers in order, so their count must match the SQL. Every query
            // here selects exactly six columns, which the reading loop relies on.
            OleDbConnection con = new GetConnection().OledCon();
            try
            {
                con.Open();
                OleDbCommand cmd = new OleDbCommand(strSql, con);
                foreach (string value in values)
                    cmd.Parameters.AddWithValue("?", value);
                // Any exception while opening or reading is swallowed, and rows added before it
                // stay in the list.
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    ListViewItem item = new ListViewItem(dr[0].ToString());
                    for (int i = 1; i < 6; i++)
                        item.SubItems.Add(dr[i].ToString());
                    lvwExam.Items.Add(item);
                }
                dr.Close();
            }
            catch (Exception) { }
            finally { con.Close(); }
        }
    }
}
