/*
 * Edits one saved job-search condition for the current user in a borderless, self-drawn dialog. On
 * load it creates the web-service client, hooks its add and update completion events, and fills
 * the province list from a local OleDb database; when City holds "province,city", it preselects
 * both. Choosing a province refills the city list. The two picker buttons open selection dialogs
 * and keep the chosen items as '+'-joined button text, which is split back into the dialog's list
 * when it is reopened; SetHashtable builds the grouped tables that the category picker receives.
 * Save packs the user, the condition string and the name into str and sends an async add, or an
 * update when StrID is set. The completion handlers then store the reply locally and set
 * DialogResult OK on success.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

using VELNOLIA.Middle;
using VELNOLIA.Forms.FormJob;
//使用Krypton控件
using ComponentFactory.Krypton.Toolkit;

namespace VELNOLIA.Forms.PositionSearch
{
    /// <summary>
    /// 参数设置窗体
    /// </summary>
    public partial class AddSet : Form
    {
        #region 变量
        /// <summary>
        /// Backing field for City, read as "province,city": AddSet_Load uses part 0 to pick the
        /// province, and the province handler uses part 1 to pick the city.
        /// </summary>
        string city;
        /// <summary>
        /// Must be set before the form loads for a place to be preselected; the province handler
        /// clears it after using the city part, so later province changes fall back to the first
        /// city.
        /// </summary>
        public string City
        {
            get { return city; }
            set { city = value; }
        }
        /// <summary>
        /// Created in AddSet_Load and stays null if construction throws there; button1_Click then
        /// ends in its catch blocks.
        /// </summary>
        VELNOLIA.ServiceJob.JobService client;
        /// <summary>
        /// Backing field for StrID; the update handler passes it to UserSearchCS.UpdateUserSearch
        /// along with str and the reply.
        /// </summary>
        string strID;
        /// <summary>
        /// When non-null, saving sends an update for this id instead of adding a new condition.
        /// </summary>
        public string StrID
        {
            get { return strID; }
            set { strID = value; }
        }
        //搜索条件字符串数组
        public bool bolFlag;//用于区分用户搜索条件名字是否重复
        /// <summary>
        /// Replaced by reference with frm.ListItems each time the category picker closes with OK.
        /// </summary>
        List<string> listJobtype = new List<string>();//标题栏箭头的显示与单击后的list
        /// <summary>
        /// Replaced by reference with frm.SelectedItems1 each time the function picker closes with
        /// OK.
        /// </summary>
        List<string> listJobindustry = new List<string>();//标题栏箭头的显示与单击后的list
        /// <summary>
        /// Filled by button1_Click and read by the completion handlers when the reply arrives, so
        /// they use whatever the latest save put there; index 0 receives Program.UserID.
        /// </summary>
        string[] str = new string[3];//0为用户名，1为搜索条件字符串拼接，2为搜索条件名字
        #endregion

        #region 全局变量
        public AddSet()
        {
            InitializeComponent();
            // Paints the form in WM_PAINT only, with double buffering; UpdateStyles applies the
            // new styles to the already created window.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        #endregion

        #region 工作地区值发生变化
        /// <summary>
        /// Runs on every province change, including the selections made in code by AddSet_Load. It
        /// reads the JControl column of Province rows whose Name matches the selected province and
        /// adds one city item per returned row, in query order.
        /// </summary>
        private void cbox_provence_SelectedValueChanged(object sender, EventArgs e)
        {
            // Cleared first so that cities of the previously chosen province never remain.
            cbox_city.Items.Clear();
            System.Data.OleDb.OleDbConnection con = new OleDbConnection();
            System.Data.OleDb.OleDbCommand cmd = new OleDbCommand();
            GetConnection getCon = new GetConnection();
            con = getCon.OledCon();
            string sql;
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                sql = @"Select JControl FROM Province WHERE Name like ?";
                cmd = new OleDbCommand(sql, con);
                // OleDb binds '?' placeholders by position, so the "@Name" label is not matched
                // against the SQL; only the order of added parameters counts.
                cmd.Parameters.AddWithValue("@Name", cbox_provence.SelectedItem.ToString());
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(ds);
                // With no matching row, Rows[0] throws and the catch returns before the loop below
                // runs.
                cbox_city.Text = ds.Tables[0].Rows[0][0].ToString();
                con.Close();
            }
            catch (Exception e2)
            {
                if (con.State == ConnectionState.Open)
                    con.Close();
                return;
            }
            // If the query throws, the city list is left empty and no city is chosen.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                cbox_city.Items.Add(ds.Tables[0].Rows[i][0].ToString());
            }

            // With no pending City, the first city is selected; with one, its second part selects
            // the city and City is cleared. A City without a comma makes Split(',')[1] throw
            // IndexOutOfRangeException.
            if (City == null)
            {
                cbox_city.SelectedIndex = 0;
            }
            else
            {
                // On a DropDownList combo, setting Text selects the item whose text matches.
                this.cbox_city.Text = this.City.Split(',')[1];
                this.City = null;
            }

        }
        #endregion

        #region 工作职能鼠标单击事件
        /// <summary>
        /// Opens FrmJobindustry modally and writes the chosen items back onto the button face,
        /// joined by '+'; between openings, the button text is the only place the selection is
        /// kept.
        /// </summary>
        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            FrmJobindustry frm = new FrmJobindustry();
            // The placeholder text means nothing is chosen; any other text is treated as a
            // '+'-joined list that must be restored into the picker first.
            if (this.kryptonButton3.Text == "点击选择工作职能")
            {
                frm.ShowDialog();//弹出选择菜单
                if (frm.DialogResult == DialogResult.OK)//如果单击的确定按钮
                {
                    this.kryptonButton3.Text = string.Empty;//标题栏的文字赋值为空
                    this.listJobindustry = frm.SelectedItems1;//工作职能集合
                    // '+' goes between items only: ["A","B","C"] gives "A+B+C", and a single item
                    // gives just "A".
                    for (int i = 0; i < listJobindustry.Count; i++)
                    {
                        if (i < listJobindustry.Count - 1)
                        {//重建标题栏字符串
                            this.kryptonButton3.Text += listJobindustry[i] + "+";
                        }
                        else
                            this.kryptonButton3.Text += listJobindustry[i];
                    }
                    // An OK with an empty list puts the placeholder back, so the next click takes
                    // this fresh-open branch again.
                    if (listJobindustry.Count == 0)//集合为空
                    {
                        this.kryptonButton3.Text = "点击选择工作职能";
                    }
                }
                else//单击的取消按钮或者x
                {
                    frm.Close();//直接关掉选择菜单
                    // On cancel, the face keeps its earlier text unless the picker's list is
                    // empty.
                    if (frm.SelectedItems1.Count == 0)
                    {
                        this.kryptonButton3.Text = "点击选择工作职能";//标题栏显示为默认
                    }
                }
            }
            else
            {
                //将标题栏上的文字给list赋上
                for (int i = 0; i < this.kryptonButton3.Text.Split('+').Length; i++)
                {
                    // Each '+'-separated part is added back as its own item, so "A+B" preloads two
                    // items; an item whose own text held '+' would come back split in two.
                    frm.SelectedItems1.Add(this.kryptonButton3.Text.Split('+')[i]);
                    frm.CheckboxHide();//显示选择项子菜单
                }
                frm.checkSelect();//将list长度为0的时候显示出来全部的子菜单
                frm.ShowDialog();//弹出选择菜单
                if (frm.DialogResult == DialogResult.OK)//如果单击的确定按钮
                {
                    this.kryptonButton3.Text = string.Empty;//标题栏的文字赋值为空
                    this.listJobindustry = frm.SelectedItems1;//工作职能集合
                    // Same rebuild of the button face as in the first branch.
                    for (int i = 0; i < listJobindustry.Count; i++)
                    {
                        if (i < listJobindustry.Count - 1)
                        {//重建标题栏字符串
                            this.kryptonButton3.Text += listJobindustry[i] + "+";
                        }
                        else
                            this.kryptonButton3.Text += listJobindustry[i];
                    }
                    if (listJobindustry.Count == 0)//集合为空
                    {
                        this.kryptonButton3.Text = "点击选择工作职能";
                    }
                }
                else//单击的取消按钮或者x
                {
                    frm.Close();//直接关掉选择菜单
                    if (frm.SelectedItems1.Count == 0)
                    {
                        //如果list长度为0，显示原来的标题栏文字
                        this.kryptonButton3.Text = "点击选择工作职能";//标题栏显示为默认
                    }
                }
            }
        }
        #endregion

        #region 设置职能图片
        /// <summary>
        /// 设置hashtable
        /// </summary>
        /// <param name="lstItems"></param>
        /// <returns></returns>
        public Hashtable SetHashtable(List<string> lstItems)
        {
            #region 查询根节点
            // Each entry maps a parent name to a one-column table (MName) whose first row is the
            // parent name and whose next rows are its children; items matching a root are handled
            // in the first pass, items matching a child in the second.
            Hashtable hsIndustry = new Hashtable();
            DataTable dtbllist = new DataTable();
            DataColumn dc = new DataColumn();
            dc.DataType = typeof(System.String);//设置数据类型
            dc.ColumnName = "MName";
            dtbllist.Columns.Add(dc);
            AccessService asf = new AccessService();
            // Each row gives an Int32 id in column 0 and a name in column 1; iParentID[j] and
            // sType[j] stay paired by index.
            OleDbDataReader JobtypeReader = asf.AuthFindJobtypeName();
            List<int> iParentID = new List<int>(); //储存ParentID的集合
            List<string> sType = new List<string>();//储存查到的根节点的列表
            while (JobtypeReader.Read())
            {
                iParentID.Add(JobtypeReader.GetInt32(0));
                sType.Add(JobtypeReader.GetString(1));
            }
            JobtypeReader.Close();
            // Names of all non-root nodes; the second pass uses them to recognise items that are
            // children.
            List<string> lstITs = _getItemsLst();
            #endregion
            #region 向hashtable中添加key为根节点，value为节点对应的表的值
            //lstItems为传过来的
            for (int i = 0; i < lstItems.Count; i++)
            {
                // An item equal to a root name gets that root's table, with the children fetched
                // by AuthFind using the root's id.
                for (int j = 0; j < sType.Count; j++)
                {
                    List<string> lstSubType = new List<string>(); //根节点的子节点
                    //查到的根节点的列表
                    if (lstItems[i] == sType[j])
                    {
                        DataTable dtTemp = dtbllist.Clone();
                        //根节点对应的DataTable
                        DataRow drTemp = dtTemp.NewRow();
                        drTemp["MName"] = sType[j];
                        dtTemp.Rows.Add(drTemp);
                        OleDbDataReader auth = asf.AuthFind(iParentID[j].ToString());
                        while (auth.Read())//将查到的子节点赋值给lstSubType
                        {
                            lstSubType.Add(auth.GetString(0));
                        }
                        auth.Close();
                        for (int k = 0; k < lstSubType.Count; k++)
                        {
                            DataRow drSubTemp = dtTemp.NewRow();
                            // A child whose name contains '_' becomes a "--" row, so children
                            // ["a","b_c"] under parent P give the rows P, "a", "--".
                            if (lstSubType[k].ToString().Contains("_"))
                            {
                                drSubTemp["MName"] = "--";
                            }
                            else
                            {
                                drSubTemp["MName"] = lstSubType[k].ToString();
                            }
                            dtTemp.Rows.Add(drSubTemp);
                        }
                        // Hashtable.Add throws ArgumentException on an existing key, so a root
                        // listed twice in lstItems raises here.
                        hsIndustry.Add(sType[j], dtTemp);//添加根节点与DataTable的结果
                        j = sType.Count;

                        break;

                    }
                }

            }
            #endregion
            #region 当不是根节点的时候向hashtable中添加key为非根节点，value为节点对应的表的值
            // An item equal to a child name is resolved to its parent id, then to the parent's
            // name and the parent's full child list; the table is stored under the parent name.
            for (int i = 0; i < lstItems.Count; i++)
            {
                for (int j = 0; j < lstITs.Count; j++)
                {
                    if (lstITs[j] == lstItems[i])
                    {
                        string JobtypeName = "";
                        AccessService JobName = new AccessService();
                        // If the reader returns several rows, the id from the last one is kept;
                        // with no rows, JobtypeName stays empty and is passed on as it is.
                        OleDbDataReader JobtypeParentIDReader = JobName.AuthFindJobtypeParentID(lstItems[i]);
                        while (JobtypeParentIDReader.Read())
                        {
                            JobtypeName = JobtypeParentIDReader.GetInt32(0).ToString();
                        }
                        JobtypeParentIDReader.Close();

                        string jobname = "";
                        AccessService as3 = new AccessService();
                        // As above, the last row's name wins, and with no rows jobname stays
                        // empty.
                        OleDbDataReader ReaderNames = as3.AuthFindJobname(JobtypeName);
                        while (ReaderNames.Read())
                        {
                            jobname = ReaderNames.GetString(0);
                        }
                        ReaderNames.Close();
                        DataTable dtTemp1 = dtbllist.Clone();
                        //建立子节点对应的表的值
                        DataRow drTemp = dtTemp1.NewRow();
                        drTemp["MName"] = jobname;//得到每个子节点所对应的父节点名称
                        dtTemp1.Rows.Add(drTemp);

                        List<string> lstSubType = new List<string>(); //存放父节点的子节点的集合
                        AccessService as2 = new AccessService();
                        OleDbDataReader auth = as2.AuthFind(JobtypeName);//根据每个子节点的父节点的ID到对应表里查询子节点
                        while (auth.Read())
                        {
                            lstSubType.Add(auth.GetString(0));
                        }
                        auth.Close();
                        for (int k = 0; k < lstSubType.Count; k++)
                        {
                            DataRow drSubTemp = dtTemp1.NewRow();
                            if (lstSubType[k].ToString().Contains("_"))
                            {
                                drSubTemp["MName"] = "--";
                            }
                            else
                            {
                                drSubTemp["MName"] = lstSubType[k].ToString();
                            }
                            dtTemp1.Rows.Add(drSubTemp);
                        }
                        // Compares the parent name in the first row with the first row of every
                        // stored table, so two children of one parent, or a child whose root was
                        // already added in the first pass, add the parent only once.
                        if (_isInHstable(dtTemp1, hsIndustry) == false) //如果父节点没有添加过
                        {
                            hsIndustry.Add(jobname, dtTemp1);
                            j = lstITs.Count;
                            // Returning after the last item gives the same table as leaving both
                            // loops and reaching the final return.
                            if(i==lstItems.Count-1)
                            {

                                return hsIndustry;
                            }
                            break;
                        }
                        else
                        {
                            if (i == lstItems.Count - 1)
                            {

                                return hsIndustry;
                            }
                            break;
                        }
                       
                    }
                }

            }
            return hsIndustry;
            #endregion
        }
        /// <summary>
        /// 得到所有的非第一层的（所有子节点的）节点名称
        /// </summary>
        /// <returns></returns>
        private List<string> _getItemsLst()
        {
            // Column 0 of every row from AuthFindJobitemsName, in reader order; duplicates are
            // kept.
            List<string> UsList = new List<string>();
            AccessService daf = new AccessService();
            OleDbDataReader authReader = daf.AuthFindJobitemsName();
            while (authReader.Read())
            {
                UsList.Add(authReader.GetString(0));
            }
            authReader.Close();
            return UsList;
        }
        /// <summary>
        /// 判断是否在Hashtable中存在过该dt对应的true/false
        /// </summary>
        /// <param name="dtis"></param>
        /// <param name="hsis"></param>
        /// <returns></returns>
        bool _isInHstable(System.Data.DataTable dtis, Hashtable hsis)
        {
            bool isInHs = false;
            // An empty table never matches. Otherwise a match is any stored table whose first cell
            // equals dtis's first cell; stored tables always have that cell, because both passes
            // add the parent row first.
            if (hsis.Count == 0)
                return false;
            IDictionaryEnumerator iEnumerator = hsis.GetEnumerator();
            while (iEnumerator.MoveNext())
            {
                if (dtis.Rows[0][0].ToString() == ((System.Data.DataTable)iEnumerator.Value).Rows[0][0].ToString())
                {
                    return true;
                }
            }
            return isInHs;
        }

        #endregion

        #region btnJobtype单击事件
        /// <summary>
        /// Same flow as the function picker, but with FrmJobtype, whose ListItems and HtClbox carry
        /// the chosen items and their grouped sub-lists.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            FrmJobtype frm = new FrmJobtype();

            Hashtable hs = new Hashtable();
            if (this.kryptonButton2.Text == "点击选择职位类别")
            {
                frm.ShowDialog();//弹出选择菜单
                if (frm.DialogResult == DialogResult.OK)//如果单击的确定按钮
                {
                    this.kryptonButton2.Text = string.Empty;//标题栏的文字赋值为空
                    this.listJobtype = frm.ListItems;//职位类别集合
                    hs = frm.HtClbox;
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {//重建标题栏字符串
                            this.kryptonButton2.Text += listJobtype[i] + "+";
                        }
                        else
                            this.kryptonButton2.Text += listJobtype[i];
                    }
                    if (listJobtype.Count == 0)//集合为空
                    {
                        this.kryptonButton2.Text = "点击选择职位类别";
                    }
                }
                else//单击的取消按钮或者x
                {
                    frm.Close();//直接关掉选择菜单
                    if (frm.ListItems.Count == 0)
                    {
                        this.kryptonButton2.Text = "点击选择职位类别";//标题栏显示为默认
                    }
                }
            }
            else
            {
                //将标题栏上的文字给list赋上
                for (int i = 0; i < this.kryptonButton2.Text.Split('+').Length; i++)
                {
                    // Restores each '+'-separated part of the face into frm.ListItems, one item
                    // per part.
                    frm.ListItems.Add(this.kryptonButton2.Text.Split('+')[i]);
                    frm.CheckboxHide();//显示选择项子菜单
                }
                List<string> list = new List<string>();
                list = frm.ListItems;
                // The grouped tables for the restored items are rebuilt from the database and
                // handed to the picker before ShowDialog.
                hs = SetHashtable(list);
                frm.HtClbox = hs;//为htclbox赋点击标题栏显示的子菜单
                frm.ShowDialog();//弹出选择菜单
                if (frm.DialogResult == DialogResult.OK)//如果单击的确定按钮
                {
                    this.kryptonButton2.Text = string.Empty;//标题栏的文字赋值为空
                    this.listJobtype = frm.ListItems;//职位类别集合
                    hs = frm.HtClbox;
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {//重建标题栏字符串
                            this.kryptonButton2.Text += listJobtype[i] + "+";
                        }
                        else
                            this.kryptonButton2.Text += listJobtype[i];
                    }
                    if (listJobtype.Count == 0)//集合为空
                    {
                        this.kryptonButton2.Text = "点击选择职位类别";
                    }
                }
                else//单击的取消按钮或者x
                {
                    frm.Close();//直接关掉选择菜单
                    if (frm.ListItems.Count == 0)
                    {
                        //如果list长度为0，显示原来的标题栏文字
                        this.kryptonButton2.Text = "点击选择职位类别";//标题栏显示为默认
                    }
                }
            }

        }
        #endregion
        #region btnSearch单击事件
        
        /// <summary>
        /// Builds the condition from the form and sends it to the service. The reply is handled
        /// later by the two Completed handlers, so nothing is stored and the form is not closed
        /// here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The inner catch reports the error to the service (any failure while reporting is
                // ignored) and passes it on. The outer catch shows a generic message.
                try
                { 
                    // Only an exactly empty name is refused; a name made of spaces passes.
                    if(this.txt_searchname.Text==string.Empty)
                    {
                        MessageBoxEx.Show("搜索条件名称不能为空！");
                        return ;
                    }
                    #region 拼接搜索条件判断
                    //用于区分用户搜索条件名字是否重复
                    string strUser = Program.UserID;
                    ResumeCS MSeachname = new ResumeCS();
                    // Column 0 of each returned row is compared with the typed name by exact,
                    // case-sensitive string equality.
                    DataTable dtbl = MSeachname.Search(strUser, "UserID", "UserSearch", "IndexAll");
                    if (bolFlag == false)
                    {
                        for (int i = 0; i < dtbl.Rows.Count; i++)
                        {
                            if (this.txt_searchname.Text == dtbl.Rows[i][0].ToString())//如果有重名的搜索条件
                            {
                                MessageBoxEx.Show("搜索条件名称已存在，请重新输入!");
                                return;
                            }
                        }
                    }
                    str[0] = strUser;
                    // Always ten ':'-terminated fields (the layout SearchSetListUC and the home page read
                    // back) in a fixed order: category; function; city; comboBox1..comboBox6; keyword.
                    // Unset fields stay empty but keep their ':',
                    // so positions never shift. For example, category "IT+财务", no function, city
                    // "杭州", all "不限" and key "C#" gives "IT+财务::杭州:::::::C#:".
                    string Criteria = "";//连接搜索条件
                    List<string> strLstSearhcrCond = new List<string>();//query条件用
                    dtbl = new DataTable();
                    ResumeCS zlgh = new ResumeCS();//用来添加搜索的搜索条件
                
                    #endregion

                    #region 判断搜索条件是否为空
                    if (this.kryptonButton2.Text != "点击选择职位类别")//职位类别为空的时候不添加
                    {
                        Criteria = this.kryptonButton2.Text;
                    }
                    Criteria += ":";
                    if (this.kryptonButton3.Text != "点击选择工作职能")//工作职能为空的时候不添加
                    {
                        Criteria += this.kryptonButton3.Text;
                    }
                    Criteria += ":";
                    // The city text is always added, even when empty, because the city list has no
                    // "不限" entry to skip.
                    Criteria = Criteria + this.cbox_city.Text + ":";
                    if (this.comboBox1.Text != "不限")//工作至少为空的时候不添加
                    {
                        Criteria += this.comboBox1.Text;
                    }
                    Criteria += ":";
                    if (this.comboBox2.Text != "不限")//月薪为空的时候不添加
                    {
                        Criteria += this.comboBox2.Text;
                    }
                    Criteria += ":";
                    if (this.comboBox3.Text != "不限")//学历为空的时候不添加
                    {
                        Criteria += this.comboBox3.Text;
                    }
                    Criteria += ":";
                    if (this.comboBox4.Text != "不限")//工作经验为空的时候不添加
                    {
                        Criteria += this.comboBox4.Text;
                    }
                    Criteria += ":";
                    if (this.comboBox5.Text != "不限")//招聘人数为空的时候不添加
                    {
                        Criteria += this.comboBox5.Text;
                    }
                    Criteria += ":";
                    if (this.comboBox6.Text != "不限")//性别为空的时候不添加
                    {
                        Criteria += this.comboBox6.Text;
                    }
                    Criteria += ":";
                    // The keyword is added as typed, even when empty. A ':' typed in it would add
                    // an extra field.
                    Criteria += this.txt_key.Text;
                    Criteria += ":";
                    // All three slots are now filled; the completion handlers pass this same array
                    // on to UserSearchCS.
                    str[1] = Criteria;
                    str[2] = this.txt_searchname.Text;
                    #endregion

                    #region 如果搜索条件名称StrID不为空，则更改，如果为空则添加搜索条件到用户搜索设置
                    // Both calls return at once; the matching Completed handler, attached in
                    // AddSet_Load, runs when the reply arrives and reads str at that moment.
                    if (StrID != null)
                    {
                        client.UpdateUserSeachAsync(StrID,str,Program.UserName,Program.UserPwd);//更改搜索条件
                    }
                    else
                    {
                        client.AddUserSeachAsync(str,Program.UserName,Program.UserPwd);//添加搜索条件到用户搜索设置
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    try
                    {
                        // With a null client this call throws as well; that second exception is
                        // swallowed and the original one is rethrown to the outer catch.
                        client.UpLoadErrorAsync("AddSet的方法button1_Click", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);//上传错误报告
                    }
                    catch (Exception)
                    {
                    }
                    throw;
                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("该功能暂时不可以使用！");
            }
            
            
        }

        /// <summary>
        /// Runs when the add reply arrives. As with generated async proxies, reading e.Result
        /// throws when the call failed or was cancelled, which shows a message and stops here.
        /// </summary>
        private void client_AddUserSeachCompleted(object sender, VELNOLIA.ServiceJob.AddUserSeachCompletedEventArgs e)
        {
            string result = "";
            try
            {
                result = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("添加搜索条件失败！");
                return;
            }
            string strcm = "";
            string strNo = "";
            strcm = "保存搜索条件名成功!";
            strNo = "添加搜索条件名失败!";
            bool fg = false;
            // Any reply other than this literal is passed with str to UserSearchCS.AddUserSearch,
            // and DialogResult OK is set only if that local store also succeeds; setting it closes
            // a form that was opened with ShowDialog.
            if (result != "请勿重复添加!")
            {
                UserSearchCS UCurr = new UserSearchCS();

                     if (UCurr.AddUserSearch(str, result))
                     {
                        MessageBoxEx.Show(strcm);
                        this.DialogResult = DialogResult.OK;
                     }
                     else
                     {
                         MessageBoxEx.Show(strNo);
                     }

            }
            else
            {
                MessageBoxEx.Show(strNo);
            }
            
         
        }
        /// <summary>
        /// Mirrors the add handler, but stores through UpdateUserSearch keyed by strID.
        /// </summary>
        private void client_UpdateUserSeachCompleted(object sender, VELNOLIA.ServiceJob.UpdateUserSeachCompletedEventArgs e)
        {
            string result="";
            try
            {
                result = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("更新搜索条件失败！");
                return;
            }
            string strcm = "";
            string strNo = "";
            strcm = "更新搜索条件名成功!";
            strNo = "更新搜索条件失败!";
            bool fg = false;
            if (result != "请勿重复添加!")
            {
                UserSearchCS UCurr = new UserSearchCS();

                // strID is read here and not when the save was sent, so it must not change while a
                // reply is pending.
                if (UCurr.UpdateUserSearch(strID, str,result))
                {
                    MessageBoxEx.Show(strcm);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBoxEx.Show(strNo);
                }

            }
            else
            {
                MessageBoxEx.Show(strNo);
            }
         
        }




        #endregion

        #region 取消按钮单击事件
        /// <summary>
        /// Closes without setting DialogResult to OK, so a caller that checks for OK sees no save.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.Close();//关闭页面
        }
        #endregion

        #region KryptonControl宏定义
        /// <summary>
        /// //KryptonControl宏定义
        /// </summary>
        private void SetFont()
        {
            // lblMsg1's name does not contain "kryptonLabel", so the loop below leaves this title
            // font in place.
            lblMsg1.StateNormal.ShortText.Font = Program.frmTitleFont;   //窗体Label
            // Visits only the direct children of pnlBody, so the caption controls keep their
            // designer settings. Labels are matched by name and buttons by full type name; a
            // non-label whose name contained "kryptonLabel" would fail the cast.
            foreach (Control p in this.pnlBody.Controls)
            {
                //KryptonLabel ------------------------
                if (p.Name.Contains("kryptonLabel"))
                    ((KryptonLabel)p).StateNormal.ShortText.Font = Program.lblitemFont;   //Item KryptonLable统一字体
                //KryptonButton -----------------------
                if (p.GetType().ToString() == "ComponentFactory.Krypton.Toolkit.KryptonButton")
                {
                    ((KryptonButton)p).StateNormal.Content.ShortText.Font = Program.btnFont;    //窗体 全体按钮字体
                    ((KryptonButton)p).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)p).StatePressed.Content.ShortText.Font = Program.btnFont;
                }
            }
        }
        #endregion

        #region 窗体load事件
        /// <summary>
        /// Runs in this order: window region, caption-button images, fonts, service client,
        /// provinces. The province selection at the end fires cbox_provence_SelectedValueChanged,
        /// which fills the cities and uses up City.
        /// </summary>
        private void AddSet_Load(object sender, EventArgs e)
        {
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + @"/Images/BG_001.jpg"));

            //窗体控制按钮定义---
            //Close
            Image imgTemp = Image.FromFile(Application.StartupPath + @"/Images/BG_007.png");
            //新的位图长为120*28,宽为28*28
            Rectangle srcRecClose = new Rectangle(0, 0, 118, 28);
            // DrawImage(Image, Rectangle) draws the whole image into that rectangle. A 118×28
            // rectangle at x=0 on a 28×28 bitmap keeps only columns 0–27 of the drawing.
            Bitmap btmClose = new Bitmap(28, 28);
            Graphics gpsClose = Graphics.FromImage(btmClose);
            gpsClose.Clear(Color.Transparent);
            gpsClose.DrawImage(imgTemp, srcRecClose);  //用原来的宽和高度进行绘画
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal; ;
            picColsebtn.Image = btmClose;

            //KryptonControl定义
            SetFont();

            //minim
            imgTemp = Image.FromFile(Application.StartupPath + @"/Images/BG_009.png");
            //新的位图长为120*28,宽为28*28
            Rectangle srcRecMinim = new Rectangle(0, 0, 118, 28);
            Bitmap btmMinim = new Bitmap(28, 28);
            Graphics gpsMinim = Graphics.FromImage(btmMinim);
            gpsMinim.Clear(Color.Transparent);
            gpsMinim.DrawImage(imgTemp, srcRecMinim);  //用原来的宽和高度进行绘画
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal; ;
            picMinbtn.Image = btmMinim;
            try
            {
                #region 调用webservice
                // If construction throws, client stays null and the message below is shown;
                // loading continues with the provinces.
                client = new VELNOLIA.ServiceJob.JobService();

                // Must be attached before any save, because the async calls report their results
                // only through these events.
                client.UpdateUserSeachCompleted += new VELNOLIA.ServiceJob.UpdateUserSeachCompletedEventHandler(client_UpdateUserSeachCompleted);
                client.AddUserSeachCompleted += new VELNOLIA.ServiceJob.AddUserSeachCompletedEventHandler(client_AddUserSeachCompleted);
                #endregion
            }
            catch(Exception ex)
            {
                MessageBoxEx.Show("该功能暂时不可以使用！");
            }

            #region 添加省市
            OleDbConnection con = new OleDbConnection();
            OleDbCommand cmd = new OleDbCommand();
            GetConnection getCon = new GetConnection();
            con = getCon.OledCon();
            DataSet newDataSet = new DataSet();
            string strSQL;

            try
            {
                con.Open();
                // Top-level places are the rows with BelongID 0; each row's name becomes one
                // province item, in query order.
                strSQL = @"Select name FROM Province WHERE BelongID = 0";
                cmd = new OleDbCommand(strSQL, con);
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                da.Fill(newDataSet);
                con.Close();
            }
            catch (Exception ex)
            {
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();
            }
            for (int i = 0; i < newDataSet.Tables[0].Rows.Count; i++)
            {
                cbox_provence.Items.Add(newDataSet.Tables[0].Rows[i][0].ToString());
            }
            

            // Without City, the first province is selected; with City "A,B", province "A" is
            // selected by its text, and the handler then selects city "B".
            if (City == null)
            {
                cbox_provence.SelectedIndex = 0;
            }
            else
            {
                this.cbox_provence.Text = this.City.Split(',')[0];
                //不需要赋空，AddSet重新初始化
            }
            #endregion
        }
        #endregion

        #region 设置Krypton按钮的响应事件
        /// <summary>
        /// Same effect as the cancel button.
        /// </summary>
        private void picColsebtn_Click(object sender, EventArgs e)
        {
            //释放控件
            this.Close();
        }

        #region 鼠标拖动窗体方法
        /// <summary>
        /// Set only by the picHead mouse events, so dragging works only from the caption image.
        /// </summary>
        private bool isMouseDown;       //判断鼠标是否处于Down状态
        /// <summary>
        /// The grab point inside picHead, stored negated so that MouseMove can add it to the cursor
        /// position.
        /// </summary>
        private Point startPoint;       //父窗体的绘图起点
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            //当鼠标左键点击时，获取按下时的坐标点
            isMouseDown = true;
            // Grabbing at (100,10) with the cursor at screen (500,300) keeps the form at
            // (400,290); this holds because picHead starts at the form's top-left and the form has
            // no border.
            startPoint = new Point(-e.X, -e.Y);
        }

        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Control.MousePosition is in screen coordinates, which is what Location uses for
                // a top-level form.
                Point mp = Control.MousePosition;
                mp.Offset(startPoint);  //计算鼠标位置
                this.Location = mp;       //将鼠标置于窗体上
            }
        }

        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            //当鼠标左键抬起时，改变isMouseDown的状态
            isMouseDown = false;
        }
        #endregion

        #region 设置窗体按钮的ToolTipText
        /// <summary>
        /// Drawing at x=-84 shifts the image 84 px left, so the 28×28 bitmap shows columns 84–111
        /// of the 118-px-wide drawing.
        /// </summary>
        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {

            Image imgTemp = Image.FromFile(Application.StartupPath + @"/Images/BG_006.png");
            //新的位图长为120*28,宽为28*28
            Rectangle srcRecClose = new Rectangle(-84, 0, 118, 28);  //更改原点 鼠标按下时
            Bitmap btmClose = new Bitmap(28, 28);
            Graphics gpsClose = Graphics.FromImage(btmClose);
            gpsClose.Clear(Color.Transparent);
            gpsClose.DrawImage(imgTemp, srcRecClose);  //用原来的宽和高度进行绘画
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = btmClose;
        }

        /// <summary>
        /// Drawing at x=-42 shows columns 42–69 of the same 118-px-wide drawing.
        /// </summary>
        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            //显示鼠标翻红
            Image imgTemp = Image.FromFile(Application.StartupPath + @"/Images/BG_006.png");
            //新的位图长为120*28,宽为28*28
            Rectangle srcRecClose = new Rectangle(-42, 0, 118, 28);
            Bitmap btmClose = new Bitmap(28, 28);
            Graphics gpsClose = Graphics.FromImage(btmClose);
            gpsClose.Clear(Color.Transparent);
            gpsClose.DrawImage(imgTemp, srcRecClose);  //用原来的宽和高度进行绘画
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = btmClose;
        }

        /// <summary>
        /// Draws at x=0 again, showing columns 0–27 of this sprite.
        /// </summary>
        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image imgTemp = Image.FromFile(Application.StartupPath + @"/Images/BG_006.png");
            //新的位图长为120*28,宽为28*28
            Rectangle srcRecClose = new Rectangle(0, 0, 118, 28);  //还原初始位置
            Bitmap btmClose = new Bitmap(28, 28);
            Graphics gpsClose = Graphics.FromImage(btmClose);
            gpsClose.Clear(Color.Transparent);
            gpsClose.DrawImage(imgTemp, srcRecClose);  //用原来的宽和高度进行绘画
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = btmClose;
        }

        private void picMinbtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            Image imgTemp = Image.FromFile(Application.StartupPath + @"/Images/BG_010.png");
            //新的位图长为120*28,宽为28*28
            Rectangle srcRecMinim = new Rectangle(-42, 0, 118, 28);
            // A 30×30 bitmap here shows columns 42–71; the two rows below the 28-px-high drawing
            // stay transparent.
            Bitmap btmMinim = new Bitmap(30, 30);
            Graphics gpsMinim = Graphics.FromImage(btmMinim);
            gpsMinim.Clear(Color.Transparent);
            gpsMinim.DrawImage(imgTemp, srcRecMinim);  //用原来的宽和高度进行绘画
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = btmMinim;
        }

        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image imgTemp = Image.FromFile(Application.StartupPath + @"/Images/BG_011.png");
            //新的位图长为120*28,宽为28*28
            Rectangle srcRecMinim = new Rectangle(-84, 0, 118, 28);  //更改原点 鼠标按下时
            // Drawing at x=-84 shows columns 84–113 of this sprite in a 30×30 bitmap.
            Bitmap btmMinim = new Bitmap(30, 30);
            Graphics gpsMinim = Graphics.FromImage(btmMinim);
            gpsMinim.Clear(Color.Transparent);
            gpsMinim.DrawImage(imgTemp, srcRecMinim);  //用原来的宽和高度进行绘画
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = btmMinim;
        }

        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image imgTemp = Image.FromFile(Application.StartupPath + @"/Images/BG_009.png");
            //新的位图长为120*28,宽为28*28
            Rectangle srcRecMinim = new Rectangle(0, 0, 118, 28);
            // Back to x=0 from the same sprite used at load, showing columns 0–29 in a 30×30
            // bitmap.
            Bitmap btmMinim = new Bitmap(30, 30);
            Graphics gpsMinim = Graphics.FromImage(btmMinim);
            gpsMinim.Clear(Color.Transparent);
            gpsMinim.DrawImage(imgTemp, srcRecMinim);  //用原来的宽和高度进行绘画
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = btmMinim;
        }
        #endregion
        #endregion
    }
}
