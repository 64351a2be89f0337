/*
 * Shows one saved search as a single row: a checkbox, a name label, a summary label, and two
 * links. The hidden label lbl_hide holds the search as colon-separated fields, and label3 holds
 * the value passed on as the entry's ID. The edit link copies those fields into an AddSet dialog;
 * on OK it asks the enclosing SearchSetUC to rebuild its list. The run link turns the fields into
 * lookup IDs and numeric codes through AccessService and the Set* mappers, moves the entry to the
 * end of Program.dtblSearchhistoryConditions, and opens FrmSearchList. Pressing either link starts
 * a 10 ms one-shot timer that moves a panel in the parent container to this row's X position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using VELNOLIA.Forms.PositionSearch;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class SearchSetListUC : UserControl
    {
        /// <summary>
        /// Created in SearchSetListUC_Load, and stays null until then or if its constructor throws.
        /// It is used only to report exceptions from the two link handlers, and each such call sits
        /// in its own try/catch, so a null client or a failed upload is swallowed.
        /// </summary>
        private JobService client;

        public SearchSetListUC()
        {
            InitializeComponent();
        }

        #region tick
        /// <summary>
        /// Reaches the panel through Parent.Parent.Controls[1].Controls[0]. The row must therefore
        /// sit two levels below a container whose second child has a Panel as its first child, or
        /// the cast or indexing throws. The panel's X becomes this row's X and its Y is forced to
        /// 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ((Panel)this.Parent.Parent.Controls[1].Controls[0]).Location = new Point(this.Location.X, 0);
            // Disabling the timer here makes each MouseDown cause exactly one reposition.
            timer1.Enabled = false;
        }
        #endregion

        #region linkLabel1 鼠标按下
        /// <summary>
        /// Shared by both links. MouseDown fires before LinkClicked, so the panel move is deferred
        /// to the first tick about 10 ms later, from the message loop, rather than run inline.
        /// </summary>
        private void linkLabel1_MouseDown(object sender, MouseEventArgs e)
        {
            timer1.Enabled = true;
        }
        #endregion

        #region linkLabel1 编辑
        /// <summary>
        /// Field mapping from lbl_hide: 0 goes to kryptonButton2, 1 to kryptonButton3, 2 to a city
        /// lookup, 3 through 8 to comboBox1 through comboBox6, and 9 to txt_key. Any empty field
        /// leaves that dialog control at whatever AddSet set.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                try
                {
                    AddSet frmPopup = new AddSet();
                    frmPopup.picHead.Image = new Bitmap(Application.StartupPath + Function_SetInfoMessageCom_YD.ReValueW(18036));
                    frmPopup.bolFlag = true;

                    string strid1 = label3.Text;
                    // Each test splits lbl_hide.Text again, and indices up to 9 are read, so the
                    // stored string needs at least ten colon-separated fields. For example,
                    // "a:b::" has only four and fails at index 4.
                    if (lbl_hide.Text.Split(new char[] { ':' })[0] != "")
                        frmPopup.kryptonButton2.Text = lbl_hide.Text.Split(new char[] { ':' })[0];
                    if (lbl_hide.Text.Split(new char[] { ':' })[1] != "")
                        frmPopup.kryptonButton3.Text = lbl_hide.Text.Split(new char[] { ':' })[1];
                    // Field 2 is placed between two query fragments, with each single quote
                    // doubled first, e.g. O'Neil becomes O''Neil. The first column of the first
                    // returned row is then used as the city value.
                    if (lbl_hide.Text.Split(new char[] { ':' })[2] != "")
                    {
                        OleDbConnection con = new OleDbConnection();
                        OleDbCommand cmd = new OleDbCommand();
                        GetConnection gc = new GetConnection();
                        con = gc.OledCon();

                        DataSet ds = new DataSet();
                        try
                        {
                            con.Open();
                            string sql;
                            sql = Function_SetInfoMessageCom_YD.ReValueW(18092) + lbl_hide.Text.Split(new char[] { ':' })[2].Replace("'", "''") + Function_SetInfoMessageCom_YD.ReValueW(18288);
                            cmd = new OleDbCommand(sql, con);
                            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                            da.Fill(ds);
                            con.Close();
                        }
                        catch (Exception)
                        {
                            // Reached only when opening or filling fails. The connection is closed
                            // only if it actually opened, and ds is left as it was.
                            if (con.State == ConnectionState.Open) con.Close();
                        }

                        // With no rows, City keeps whatever value AddSet had. In both cases a
                        // separator string and the raw field 2 are appended, so City ends as
                        // "<looked-up value><separator><field 2>".
                        if (ds.Tables[0].Rows.Count > 0) frmPopup.City = ds.Tables[0].Rows[0][0].ToString();
                        frmPopup.City = frmPopup.City + Function_SetInfoMessageCom_YD.ReValueW(18296) + lbl_hide.Text.Split(new char[] { ':' })[2];
                    }
                    if (lbl_hide.Text.Split(new char[] { ':' })[3] != "")
                        frmPopup.comboBox1.Text = lbl_hide.Text.Split(new char[] { ':' })[3];
                    if (lbl_hide.Text.Split(new char[] { ':' })[4] != "")
                        frmPopup.comboBox2.Text = lbl_hide.Text.Split(new char[] { ':' })[4];
                    if (lbl_hide.Text.Split(new char[] { ':' })[5] != "")
                        frmPopup.comboBox3.Text = lbl_hide.Text.Split(new char[] { ':' })[5];
                    if (lbl_hide.Text.Split(new char[] { ':' })[6] != "")
                        frmPopup.comboBox4.Text = lbl_hide.Text.Split(new char[] { ':' })[6];
                    if (lbl_hide.Text.Split(new char[] { ':' })[7] != "")
                        frmPopup.comboBox5.Text = lbl_hide.Text.Split(new char[] { ':' })[7];
                    if (lbl_hide.Text.Split(new char[] { ':' })[8] != "")
                        frmPopup.comboBox6.Text = lbl_hide.Text.Split(new char[] { ':' })[8];
                    if (lbl_hide.Text.Split(new char[] { ':' })[9] != "")
                        frmPopup.txt_key.Text = lbl_hide.Text.Split(new char[] { ':' })[9];
                    frmPopup.txt_searchname.Text = label1.Text;

                    // label3's text travels to the dialog as StrID; label1's text prefills the
                    // search name.
                    frmPopup.StrID = strid1;

                    frmPopup.ShowDialog();
                    // On OK, the panel is repositioned as in timer1_Tick. Then CreateSearchSetList
                    // runs on the third ancestor, which must be a SearchSetUC, or the cast throws
                    // and the error goes to the upload path below.
                    if (frmPopup.DialogResult == DialogResult.OK)
                    {
                        ((Panel)this.Parent.Parent.Controls[1].Controls[0]).Location = new Point(this.Location.X, 0);
                        ((SearchSetUC)this.Parent.Parent.Parent).CreateSearchSetList();
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        // If client is null because Load has not run or JobService failed, the
                        // NullReferenceException is caught and ignored, so the user sees nothing.
                        client.UpLoadErrorAsync(Function_SetInfoMessageCom_YD.ReValueW(18302), ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception error) { 
                        
                    }
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show(Function_SetInfoMessageCom_YD.ReValueW(18388));
            }
        }
        #endregion

        #region linkLabel2 调用
        /// <summary>
        /// Field mapping from lbl_hide: 0 job types, 1 industries, 2 city, 3 publish time, 4 work
        /// years, 5 salary, 6 company type, 7 education, 8 job style, 9 keyword, and optionally 10
        /// and 11 for search and delete keywords. Raw texts go to the Search_* properties;
        /// converted IDs and codes go to the other properties.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                try
                {
                    #region 调用

                    string strItemTxt = lbl_hide.Text;
                    string instru = strItemTxt;
                    string[] stritemtxt0 = instru.Split(new char[] { ':' });
                    FrmSearchList frmPopup = new FrmSearchList();

                    #region 调用前的数据准备
                    frmPopup.Search_cityname = stritemtxt0[2];
                    frmPopup.Search_companynature = stritemtxt0[6];
                    frmPopup.Search_edudegree = stritemtxt0[7];
                    frmPopup.Search_jobindustry = stritemtxt0[1];
                    frmPopup.Search_jobptime = stritemtxt0[3];
                    frmPopup.Search_jobstyle = stritemtxt0[8];
                    frmPopup.Search_jobtype = stritemtxt0[0];
                    frmPopup.Search_monthsalary = stritemtxt0[5];
                    frmPopup.Search_workyear = stritemtxt0[4];

                    //城市
                    string cityname = stritemtxt0[2];
                    AccessService AddNewSearchSetListAs = new AccessService();
                    // If several rows come back, the loop keeps the last ID. With no rows, cityid
                    // stays empty rather than null.
                    OleDbDataReader dr1 = AddNewSearchSetListAs.AuthFindCityID(cityname);
                    string cityid = "";
                    while (dr1.Read())
                    {
                        cityid = dr1.GetInt32(0).ToString();
                    }
                    dr1.Close();

                    //职业 jobtype
                    string jobtype = "";
                    // Field 0 is split on '+'. Each name that equals a category name from
                    // AuthFindJobtypeName expands to all item IDs of that category from
                    // AuthFindItemsID. Any other name is looked up on its own with
                    // AuthFindJobtypeID. Example: "A+B", where A is a category with items 11 and
                    // 12 and B has ID 30, gives "11,12,30,".
                    if (stritemtxt0[0] != "" && stritemtxt0[0] != null)
                    {
                        List<string> lstjobtype = new List<string>();
                        string[] ss0 = stritemtxt0[0].Split(new char[] { '+' });
                        for (int i = 0; i < ss0.Length; i++)
                            lstjobtype.Add(ss0[i]);

                        //现有大类
                        AccessService AddNewSearchSetListAs1 = new AccessService();
                        OleDbDataReader dr_jobtypename = AddNewSearchSetListAs1.AuthFindJobtypeName();
                        List<string> lst_jobtypename = new List<string>();
                        List<string> lst_jobtypeid = new List<string>();
                        while (dr_jobtypename.Read())
                        {
                            lst_jobtypeid.Add(dr_jobtypename.GetInt32(0).ToString());
                            lst_jobtypename.Add(dr_jobtypename.GetString(1));
                        }
                        dr_jobtypename.Close();

                        // Set true on a match, then break; set false on each mismatch. After the
                        // inner loop it is true only if this name matched some category, because
                        // the break leaves right after the true assignment.
                        Boolean blJobtype = false;
                        for (int x = 0; x < lstjobtype.Count; x++)
                        {
                            for (int j = 0; j < lst_jobtypename.Count; j++)
                            {
                                if (lstjobtype[x] == lst_jobtypename[j])
                                {
                                    blJobtype = true;
                                    AccessService AddNewSearchSetListAs2 = new AccessService();
                                    List<string> lsttempIDS = new List<string>();
                                    OleDbDataReader dr4 = AddNewSearchSetListAs2.AuthFindItemsID(lst_jobtypeid[j]);
                                    while (dr4.Read())
                                    {
                                        lsttempIDS.Add(dr4.GetInt32(0).ToString());
                                    }
                                    dr4.Close();
                                    for (int zz = 0; zz < lsttempIDS.Count; zz++)
                                    {
                                        jobtype = jobtype + lsttempIDS[zz] + ",";
                                    }
                                    break;
                                }
                                else
                                {
                                    blJobtype = false;
                                } 
                            }
                            // An unmatched name with no ID row still appends an empty entry
                            // followed by a comma, so jobtype can contain ",," or consist of a
                            // lone ",".
                            if (blJobtype == false)
                            {
                                AccessService AddNewSearchSetListAs3 = new AccessService();
                                OleDbDataReader dr3 = AddNewSearchSetListAs3.AuthFindJobtypeID(lstjobtype[x]);
                                string strJobtypeID = "";
                                while (dr3.Read())
                                {
                                    strJobtypeID = dr3.GetInt32(0).ToString();
                                }
                                dr3.Close();
                                jobtype = jobtype + strJobtypeID + ",";
                                blJobtype = false;
                            }
                        }
                    }
                    // Drops the trailing comma, e.g. "11,12,30," becomes "11,12,30". A string of
                    // length 0 or 1 becomes null, so a lone "," from one unknown name is sent as
                    // null.
                    if (jobtype.Length > 1)
                        jobtype = jobtype.Substring(0, jobtype.Length - 1);
                    else jobtype = null;

                    //行业
                    string jobindustry = "";
                    if (stritemtxt0[1] != "" && stritemtxt0[1] != null)
                    {
                        List<string> lstjobindustry = new List<string>();
                        string[] ss1 = stritemtxt0[1].Split(new char[] { '+' });
                        for (int i = 0; i < ss1.Length; i++)
                            lstjobindustry.Add(ss1[i]);

                        // Each '+'-separated industry name is looked up on its own. As with the
                        // city, the last row's ID wins, and a name with no row adds an empty entry
                        // before its comma.
                        for (int i = 0; i < lstjobindustry.Count; i++)
                        {
                            AccessService AddNewSearchSetListAs5 = new AccessService();
                            OleDbDataReader dr5 = AddNewSearchSetListAs5.AuthFindJobindustryID(lstjobindustry[i]);
                            string strIndyID = "";
                            while (dr5.Read())
                            {
                                strIndyID = dr5.GetInt32(0).ToString();
                            }
                            dr5.Close();
                            jobindustry = jobindustry + strIndyID + ",";
                        }
                    }
                    // Same trimming rule as jobtype: trailing comma removed, and length 0 or 1
                    // becomes null.
                    if (jobindustry.Length > 1)
                        jobindustry = jobindustry.Substring(0, jobindustry.Length - 1);
                    else jobindustry = null;

                    //发布日期jobptime
                    string jobptime = stritemtxt0[3];
                    // The text options map to day counts: 1, 2, 3, 7, 14, 30, 42 or 60. An unknown
                    // text also gives 60.
                    int ptime = SetPublishedTime(jobptime);

                    //工作年限workyear
                    string workyear = stritemtxt0[4];
                    // Known options give 0, 1, 2, 3, 5, 8, 10, -2 or -3. Anything unrecognised
                    // gives -1.
                    int wyear = SetWorkYear(workyear);

                    //工资salary
                    string salary = stritemtxt0[5];
                    // Always a two-element array, with begin at index 0 and end at index 1.
                    // Unrecognised text gives -1 for both.
                    int[] tempsalary = SetSalary(salary);
                    int beginsalary = tempsalary[0];
                    int endsalary = tempsalary[1];

                    //企业类型
                    string companytype = null;
                    // Empty text or the literal 不限 sends null instead of a type. Job style below
                    // works the same way with the literal 全职, and an empty keyword also becomes
                    // null.
                    if (stritemtxt0[6] != "不限" && stritemtxt0[6] != "") companytype = stritemtxt0[6];

                    //学历要求EduDegree
                    string EduDegree = stritemtxt0[7];
                    int edudegree = SetEduDegree(EduDegree);

                    //工作方式jobstyle
                    string jobstyle = null;
                    if (stritemtxt0[8] != "全职" && stritemtxt0[8] != "") jobstyle = stritemtxt0[8];

                    //关键字
                    string jobkeyword = stritemtxt0[9];
                    if (jobkeyword == "") jobkeyword = null;

                    string SearchKeyWord = "";
                    string DeleteKeyWord = "";
                    // With 12 fields, fields 10 and 11 are used directly. With 11 fields, field 10
                    // is split on '-', so "x-y" gives "x" and "y", and text without '-' makes
                    // index 1 throw. Any other count leaves both keywords empty.
                    if (stritemtxt0.Length == 12)
                    {
                        SearchKeyWord = stritemtxt0[10];
                        DeleteKeyWord = stritemtxt0[11];
                    }
                    if (stritemtxt0.Length == 11)
                    {
                        string[] keyWordTemp = stritemtxt0[10].Split(new char[] { '-' });
                        SearchKeyWord = keyWordTemp[0];
                        DeleteKeyWord = keyWordTemp[1];
                    }

                    string UserName = Program.UserName;
                    string Pwd = Program.UserPwd;

                    frmPopup.CityID = cityid;
                    frmPopup.JobtypeIDs = jobtype;
                    frmPopup.JobindustryIDs = jobindustry;
                    frmPopup.PublishTime = ptime;
                    frmPopup.WorkYear = wyear;
                    frmPopup.BeginSalary = beginsalary;
                    frmPopup.EndSalary = endsalary;
                    frmPopup.CompanyType = companytype;
                    frmPopup.EduDegree = edudegree;
                    frmPopup.JobStyle = jobstyle;
                    frmPopup.Keyword = jobkeyword;
                    frmPopup.SearchKeyWord = SearchKeyWord;
                    frmPopup.DeleteKeyWord = DeleteKeyWord;
                    frmPopup.Username = UserName;
                    frmPopup.Pwd = Pwd;

                    // Removes the first history row whose raw-text column equals this search. The
                    // break is required because removing a row while foreach is still enumerating
                    // would make the next step throw. The row is then re-added at the end, so the
                    // entry appears once and last.
                    foreach (DataRow DR in Program.dtblSearchhistoryConditions.Rows)
                    {
                        if (DR[Function_SetInfoMessageCom_YD.ReValueW(18472)].ToString() == strItemTxt)
                        {
                            Program.dtblSearchhistoryConditions.Rows.Remove(DR);
                            break;
                        }
                    }

                    // The new row stores two texts: the display form from _ShowSearchtxtFormat and
                    // the raw colon-separated string, which the removal above matches against on
                    // the next run.
                    DataRow NewRow = Program.dtblSearchhistoryConditions.NewRow();
                    string strItemTxtFormat = _ShowSearchtxtFormat(strItemTxt);
                    NewRow[Function_SetInfoMessageCom_YD.ReValueW(18498)] = strItemTxtFormat;
                    NewRow[Function_SetInfoMessageCom_YD.ReValueW(18528)] = strItemTxt;
                    Program.dtblSearchhistoryConditions.Rows.Add(NewRow);
                    // The form receives the same DataTable instance. On OK, whatever table the
                    // form then exposes replaces Program's copy.
                    frmPopup.DtblNewsearchConditions = Program.dtblSearchhistoryConditions;
                    frmPopup.ShowDialog();

                    // On OK the form is closed and this row shown. On any other result, the shared
                    // panel is moved back to this row's X, as in timer1_Tick.
                    if (frmPopup.DialogResult == DialogResult.OK)
                    {
                        frmPopup.Close();

                        this.Show();
                        Program.dtblSearchhistoryConditions = frmPopup.DtblNewsearchConditions;
                    }
                    else
                    {
                        ((Panel)this.Parent.Parent.Controls[1].Controls[0]).Location = new Point(this.Location.X, 0);
                    }
                    #endregion
                    #endregion
                }
                catch (Exception error)
                {
                    try
                    {
                        // Same reporting pattern as the edit handler: failures of the upload
                        // itself, including a null client, are swallowed.
                        client.UpLoadErrorAsync(Function_SetInfoMessageCom_YD.ReValueW(18554), error.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception error1)
                    {
                        
                    }
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show(Function_SetInfoMessageCom_YD.ReValueW(18640));
            }
        }
        #endregion

        #region 搜索条件保存格式
        /// <summary>
        /// Builds the display text in field order 3, 0, 1, 2, 4, 5, 6, 7, 8, 9, each followed by
        /// its own separator string. With 11 fields, field 10 is appended raw. With 12 fields,
        /// fields 10 and 11 are appended, each with a separator. Any other count adds nothing after
        /// field 9, and fewer than ten fields throws.
        /// </summary>
        public string _ShowSearchtxtFormat(string stritemtxt0)
        {
            string strtemp = "";
            string strittxt = stritemtxt0;
            string[] stritemtxt;
            stritemtxt = strittxt.Split(new char[] { ':' });
            strtemp += stritemtxt[3].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18670);
            strtemp += stritemtxt[0].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18676);
            strtemp += stritemtxt[1].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18682);
            strtemp += stritemtxt[2].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18688);
            strtemp += stritemtxt[4].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18694);
            strtemp += stritemtxt[5].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18700);
            strtemp += stritemtxt[6].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18706);
            strtemp += stritemtxt[7].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18712);
            strtemp += stritemtxt[8].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18718);
            strtemp += stritemtxt[9].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18724);
            if (stritemtxt.Length == 11)
                strtemp += stritemtxt[10].ToString();
            if (stritemtxt.Length == 12)
            {
                strtemp += stritemtxt[10].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18730);
                strtemp += stritemtxt[11].ToString() + Function_SetInfoMessageCom_YD.ReValueW(18736);
            }
            return strtemp;
        }
        #endregion

        /// <summary>
        /// Compares against eight option strings in order and returns the first match's day count.
        /// The last option and the fallback both return 60, so any text not in the list searches 60
        /// days.
        /// </summary>
        public int SetPublishedTime(string str)
        {
            if (str == Function_SetInfoMessageCom_YD.ReValueW(18742)) return 1;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18752)) return 2;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18762)) return 3;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18772)) return 7;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18782)) return 14;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18792)) return 30;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18802)) return 42;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18812)) return 60;
            return 60;
        }

        /// <summary>
        /// Special results: one option gives 0, two others give -2 and -3, and -1 means no option
        /// matched. The other options give 1, 2, 3, 5, 8 or 10.
        /// </summary>
        public int SetWorkYear(string str)
        {
            if (str == Function_SetInfoMessageCom_YD.ReValueW(18822)) return 1;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18834)) return 2;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18846)) return 3;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18858)) return 5;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18870)) return 8;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18882)) return 10;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18894)) return 0;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18902)) return -2;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18916)) return -3;
            return -1;
        }

        /// <summary>
        /// Bands run contiguously, e.g. the fourth option gives 3000 to 4499 and the fifth 4500 to
        /// 5999. The lowest and highest options set both ends to 1500 or 50000. One option gives 0
        /// and 0, and no match gives -1 and -1.
        /// </summary>
        public int[] SetSalary(string str)
        {
            int[] temp = new int[2];
            if (str == Function_SetInfoMessageCom_YD.ReValueW(18928))
            {
                temp[0] = 1500; temp[1] = 1500;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18944))
            {
                temp[0] = 1500; temp[1] = 1999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18966))
            {
                temp[0] = 2000; temp[1] = 2999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(18988))
            {
                temp[0] = 3000; temp[1] = 4499;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19010))
            {
                temp[0] = 4500; temp[1] = 5999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19032))
            {
                temp[0] = 6000; temp[1] = 7999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19054))
            {
                temp[0] = 8000; temp[1] = 9999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19076))
            {
                temp[0] = 10000; temp[1] = 14999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19102))
            {
                temp[0] = 15000; temp[1] = 19999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19128))
            {
                temp[0] = 20000; temp[1] = 29999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19154))
            {
                temp[0] = 30000; temp[1] = 49999;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19180))
            {
                temp[0] = 50000; temp[1] = 50000;
            }
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19200))
            {
                temp[0] = 0; temp[1] = 0;
            }
            else
            {
                temp[0] = -1; temp[1] = -1;
            }
            return temp;
        }

        /// <summary>
        /// Options map in order to 0 through 7, and any other text gives -1.
        /// </summary>
        public int SetEduDegree(string str)
        {
            if (str == Function_SetInfoMessageCom_YD.ReValueW(19208)) return 0;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19216)) return 1;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19224)) return 2;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19232)) return 3;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19240)) return 4;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19248)) return 5;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19256)) return 6;
            else if (str == Function_SetInfoMessageCom_YD.ReValueW(19264)) return 7;
            return -1;
        }


        /// <summary>
        /// SetFont runs before the service is created, so fonts are applied even if JobService
        /// construction throws. In that case a message is shown and client stays null.
        /// </summary>
        private void SearchSetListUC_Load(object sender, EventArgs e)
        {
            SetFont();
            try
            {
                client = new JobService();
            }
            catch (Exception)
            {
                MessageBoxEx.Show(Function_SetInfoMessageCom_YD.ReValueW(19272));
            }
        }

        /// <summary>
        /// Only direct children of panel1 get Program.lblitemFont. pictureBox5 is a child of the
        /// control itself, not of panel1, so it keeps its font.
        /// </summary>
        private void SetFont()
        {
            foreach (Control ctl in panel1.Controls)
            {
                ctl.Font = Program.lblitemFont;
            }
        }
    }
}
