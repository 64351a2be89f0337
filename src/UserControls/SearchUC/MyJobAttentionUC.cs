using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using VELNOLIA;
using VELNOLIA.ServiceJob;
namespace VELNOLIA.UserControls.SearchUC
{
    public partial class MyJobAttentionUC : UserControl
    {

        /// <summary>
        /// The getter hands out the field itself, not a copy, so a caller that adds to or removes
        /// from the returned list changes the columns shown the next time showJobattentionInfor or
        /// lblMsg_Click reads it. Assigning a non-empty list before Load suppresses the ten default
        /// columns, because Load only fills the list when it is empty.
        /// </summary>
        public List<string> LstShowColnames
        {
            get { return lstShowColnames; }
            set { lstShowColnames = value; }
        }

        /// <summary>
        /// Within this file only picHanghead3_Click reads this table, passing it on to
        /// SearhHistoryUC; nothing here fills it.
        /// </summary>
        public DataTable DtblNewsearchConditions
        {
            get { return dtblNewsearchConditions; }
            set { dtblNewsearchConditions = value; }
        }
        /// <summary>
        /// picHanghead1_Click stores here the PositionSearchUC it had to create; when one already
        /// existed, ShowPositionSearch returns null and the previous value is kept.
        /// </summary>
        public UserControl currentUC;
        /// <summary>
        /// Within this file the service is used only to report exceptions through UpLoadErrorAsync;
        /// each such call sits in an empty catch so a reporting failure cannot escape the handler
        /// that caught the first exception.
        /// </summary>
        VELNOLIA.ServiceJob.JobService client = new VELNOLIA.ServiceJob.JobService();//创建webservice
        /// <summary>
        /// Becomes true on MouseDown over a header separator and gates the width arithmetic in
        /// MouseMove and MouseUp; MouseUp clears it whether or not a drag happened, so moving over
        /// a separator without pressing does nothing.
        /// </summary>
        bool bMove = false;//记录是否执行
        /// <summary>
        /// True means the next lblMsg click opens the column settings panel, false means it closes
        /// it. lblHide, llblSettingItems and a click outside the panel also set it back to true so
        /// the toggle stays in step with the panel's visibility.
        /// </summary>
        public bool blnFirstclick = true;//记录是否是第一次单机选择要显示的选项
        
        /// <summary>
        /// Load replaces this empty table with Program.dtblMyjobAttention by reference assignment,
        /// so after Load the rows shown, exported, collected and deleted here come from that shared
        /// table.
        /// </summary>
        public DataTable dtblUCjobattention = new DataTable();//菜单上用到的招聘信息列表
        /// <summary>
        /// Row controls in the order they were built; index i here pairs with index i of
        /// lstRemarkcontent, and the order decides which rows move when a remark expands or a row
        /// is deleted.
        /// </summary>
        public List<JobAttentionListUC> lstAttentioninfos = new List<JobAttentionListUC>();
        /// <summary>
        /// The remark text last saved for each row, used to prefill the editor on modify and to
        /// restore the label on cancel; it has to be added to, cleared and removed from in step
        /// with lstAttentioninfos.
        /// </summary>
        public List<string> lstRemarkcontent = new List<string>();
        public static List<string> lstHeadColnames = new List<string>() ;
        /// <summary>
        /// Ordered column names of the job table. Entry k fills header label lbl(k+1) and row label
        /// lbl(k+1), but the header, settings panel and export loops stop at Count - 1, so the last
        /// entry never gets a header; llblSettingItems appends the job id column there, which ends
        /// up in each row's hidden lblJobid.
        /// </summary>
        List<string> lstShowColnames = new List<string>();
        private DataTable dtblNewsearchConditions = new DataTable();//保存搜索历史文件
        /// <summary>
        /// Six string columns are added by _setDTSelectedJobinfo during Load; _recordsCurpgInfor
        /// clears and refills it from the checked rows at the start of each button action, so its
        /// content only reflects the screen right after that call.
        /// </summary>
        public DataTable dtblSelectedJobinfo = new DataTable();//保存已经选中的添加关注或下载简历的招聘信息
        /// <summary>
        /// Number of selected jobs that still need a favorite request in the current batch; the
        /// completion callback compares its running count against it to recognise the last reply.
        /// </summary>
        int intAddFavoritesnumber = 0;
        /// <summary>
        /// Counts completed AddFavorites replies in the current batch, whether the local insert
        /// succeeded or not; btnAddtoCollection_Click resets it to zero before sending.
        /// </summary>
        int intAddFnumber = 0;

        /// <summary>
        /// Collects text for each job whose local insert failed in the completion callback; when
        /// the last reply arrives, a non-empty value selects the partial-failure message instead of
        /// the success message.
        /// </summary>
        string strAddFlag = "";

        /// <summary>
        /// Only the designer controls are built here; all data work waits for Load, so properties
        /// such as LstShowColnames set between construction and showing are honoured.
        /// </summary>
        public MyJobAttentionUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: fonts and tab pictures first, then default columns, then the data table,
        /// then the selection schema; showJobattentionInfor needs both the column list and
        /// dtblUCjobattention, and _setRollbar inspects the rows it has just built.
        /// </summary>
        private void MyJobAttentionUC_Load(object sender, EventArgs e)
        {
            _setControlFont();
            Image img;
            // Image.FromFile throws FileNotFoundException when the file under
            // Application.StartupPath is missing, and the hover and press handlers read the same
            // paths again, so the image files have to stay in place while the control is in use.
            img = Image.FromFile(Application.StartupPath + Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_work_png);
            // Each tab image is drawn 273 by 32 pixels into a 90 by 31 bitmap, so the X offset
            // picks which 90-pixel slice shows: offset 0 shows x 0 to 89, -92 shows 92 to 181 and
            // -184 shows 184 to 273. The hover and press handlers below reuse these offsets.
            Rectangle rect1 = new Rectangle(0, 0, 273, 32);//找工作状态
            Bitmap btp = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(btp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect1);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = btp;

            // The second tab shows the slice at offset -184 of its own image; picHanghead2 has no
            // move, leave or press handlers, so this picture is not redrawn later.
            img = Image.FromFile(Application.StartupPath + Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_att_on_png);//关注状态
            Rectangle rect2 = new Rectangle(-184, 0, 273, 32);
            Bitmap btp2 = new Bitmap(90, 31);
            Graphics g2 = Graphics.FromImage(btp2);
            g2.Clear(Color.Transparent);
            g2.DrawImage(img, rect2);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = btp2;

            img = Image.FromFile(Application.StartupPath +  Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_searhlist_png);//查询条件状态
            Rectangle rect3 = new Rectangle(0, 0, 273, 32);
            Bitmap btp3 = new Bitmap(90, 31);
            Graphics g3 = Graphics.FromImage(btp3);
            g3.Clear(Color.Transparent);
            g3.DrawImage(img, rect3);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = btp3;
            // Defaults are added only when the list is empty, so a list supplied through
            // LstShowColnames before Load wins. With these ten entries the header shows the first
            // nine as lbl1 to lbl9, while _addAttentionList walks all ten.
            if (lstShowColnames.Count == 0)
            {
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_Countname);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_companyname);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_Createdate);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_Wage);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_Sex);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_Age);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_Education);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_year);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_Recruitnumbers);
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_MyJobAttentionUC_Load_Requestnumbers);
            }
           
            // The three calls below must follow this assignment, since showJobattentionInfor
            // builds one row per row of dtblUCjobattention.
            dtblUCjobattention = Program.dtblMyjobAttention;
            _setDTSelectedJobinfo();
            showJobattentionInfor();
            _setRollbar();
        
        }

        /// <summary>
        /// Looks only for the first row control. With no rows it makes pnlother1 visible; that
        /// strip is 680 pixels wide inside the 631-pixel auto-scrolling body panel, so the body
        /// still offers a horizontal scrollbar that pnlShowListbody_Scroll can follow with the
        /// header.
        /// </summary>
        public void _setRollbar()//遍历pnlShowListbody,判断是否有滚动条 
        {
            JobAttentionListUC list = null;
            for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
            {
                if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                {
                    list = pnlShowListbody.Controls[i] as JobAttentionListUC;
                    break;
                }
            }
            // When at least one row exists, pnlother1 is left as it is.
            if (list == null)
                pnlother1.Visible = true;


        }

        /// <summary>
        /// Replaces designer fonts with the shared fonts held by Program. The first loop visits
        /// only direct children, which is where the KryptonButtons sit, and gives their normal,
        /// tracking and pressed states the same font and padding.
        /// </summary>
        public void _setControlFont()
        {
            chkSelectAllItems.StateNormal.ShortText.Font = Program.lblitemFont;

            foreach (Control ctl in Controls)
            {
                if (ctl is ComponentFactory.Krypton.Toolkit.KryptonButton)
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctl).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctl).StateNormal.Content.Padding = new Padding(-1, 2, -1, -1);
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctl).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctl).StateTracking.Content.Padding = new Padding(-1, 2, -1, -1);
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctl).StatePressed.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)ctl).StatePressed.Content.Padding = new Padding(-1, 2, -1, -1);
                }
            }

            // Only Label children are touched, so the separator pictures in the header keep their
            // images.
            foreach (Control ctl in pnlListhead2.Controls)
            {
                if (ctl is Label)
                {
                    ((Label)ctl).Font = Program.fontListHead;
                    ((Label)ctl).ForeColor = Color.Black;
                }
            }
            lblMsg.Font = Program.msgFont;

            lblJobSearchTitle.StateNormal.ShortText.Font = Program.lbltitleFont;
            // The settings panel mixes a Label, a LinkLabel and KryptonLabels, so three branches
            // match by Name and cast; renaming lblAttentionTitle, lblHide or llblSettingItems in
            // the designer silently drops their styling, and giving one of those names to a
            // control of another type makes the cast throw.
            foreach (Control ctl in pnlAttentionSetting.Controls)
            {
                if (ctl.Name == "lblAttentionTitle")
                {
                    ((Label)ctl).Font = Program.lblShowpnltitleFont;
                    ((Label)ctl).ForeColor = Color.White;
                }
                // Catches lblAtt0 to lblAtt9, the KryptonLabel children of the panel.
                if (ctl is ComponentFactory.Krypton.Toolkit.KryptonLabel)
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)ctl).StateNormal.ShortText.Font = Program.lblShowpnlItemFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)ctl).StateNormal.ShortText.Color1 = Color.DimGray;
                }
                if (ctl.Name == "lblHide")
                {
                    ((Label)ctl).Font = Program.btnFont;
                    ((Label)ctl).ForeColor = Color.White;
                }
                if (ctl.Name == "llblSettingItems")
                {
                    ((LinkLabel)ctl).Font = Program.lblShowpnlMoreFont;
                }
            }
        }

        /// <summary>
        /// Adds six string columns whose names come from resources. DataColumnCollection.Add throws
        /// DuplicateNameException on a repeated name, so this may run only once for the table.
        /// _recordsCurpgInfor and the button handlers address these columns through other resource
        /// entries, whose values have to equal these names.
        /// </summary>
        public void _setDTSelectedJobinfo()//设置用来存放已经选择的招聘信息的datatable
        {
            DataColumn dc1 = new DataColumn();
            dc1.DataType = Type.GetType("System.String");
            dc1.ColumnName = Properties.Resources.MyJobAttentionUC__setDTSelectedJobinfo_Rsno;
            dtblSelectedJobinfo.Columns.Add(dc1);

            DataColumn dc2 = new DataColumn();
            dc2.DataType = Type.GetType("System.String");
            dc2.ColumnName = Properties.Resources.MyJobAttentionUC__setDTSelectedJobinfo_Countname;
            dtblSelectedJobinfo.Columns.Add(dc2);

            DataColumn dc3 = new DataColumn();
            dc3.DataType = Type.GetType("System.String");
            dc3.ColumnName = Properties.Resources.MyJobAttentionUC__setDTSelectedJobinfo_companyname;
            dtblSelectedJobinfo.Columns.Add(dc3);

            DataColumn dc4 = new DataColumn();
            dc4.DataType = Type.GetType("System.String");
            dc4.ColumnName = Properties.Resources.MyJobAttentionUC__setDTSelectedJobinfo_Createdate;
            dtblSelectedJobinfo.Columns.Add(dc4);

            DataColumn dc5 = new DataColumn();
            dc5.DataType = Type.GetType("System.String");
            dc5.ColumnName = Properties.Resources.MyJobAttentionUC__setDTSelectedJobinfo_Wage;
            dtblSelectedJobinfo.Columns.Add(dc5);

            DataColumn dc6 = new DataColumn();
            dc6.DataType = Type.GetType("System.String");
            dc6.ColumnName = Properties.Resources.MyJobAttentionUC__setDTSelectedJobinfo_Remarkid;
            dtblSelectedJobinfo.Columns.Add(dc6);
        }

        /// <summary>
        /// Rebuilds header and rows from scratch; called by Load and after the settings dialog
        /// changes the column list.
        /// </summary>
        public void showJobattentionInfor()//显示关注的招聘信息列表
        {
            // Row controls are gathered first and removed in a second loop, so the walk over the
            // body panel's Controls is not disturbed by the removals; Dispose releases each
            // removed row.
            List<JobAttentionListUC> li = new List<JobAttentionListUC>();
            foreach (Control ctl in pnlShowListbody.Controls)
            {
                if (ctl is JobAttentionListUC)
                    li.Add((JobAttentionListUC)ctl);
            }
            for (int i = 0; i < li.Count; i++)
            {
                pnlShowListbody.Controls.Remove(li[i]);
                li[i].Dispose();
            }
            // Both lists are cleared together so that the rows added below start again at index 0
            // in each.
            lstAttentioninfos.Clear();
            lstRemarkcontent.Clear();
            // Everything in the header is hidden except the fixed first column, lbl0 with
            // picSline0, so columns dropped from the list disappear.
            foreach (Control ctl in pnlListhead2.Controls)
            {
                if (ctl.Name != "lbl0" && ctl.Name != "picSline0")
                    ctl.Visible = false;
            }
            // Entry k goes to lbl(k+1). With the ten defaults k runs 0 to 8, showing lbl1 to lbl9
            // with their names and separators picSline1 to picSline9; entries past the ninth find
            // no label and are skipped.
            for (int k = 0; k < lstShowColnames.Count - 1; k++)
            {
                String n = (k + 1).ToString();
                bool flg = false;
                foreach (Control ctl in pnlListhead2.Controls)
                {
                    if (ctl.Name == "lbl" + n)
                    {
                        ctl.Text = lstShowColnames[k];
                        ctl.Visible = true;
                        flg = true;
                        break;
                    }
                }
                // A separator is shown only when its label was found, so separator and label
                // visibility match.
                if (flg)
                {
                    foreach (Control cc in pnlListhead2.Controls)
                    {
                        if (cc is PictureBox && cc.Name == "picSline" + n)
                        {
                            cc.Visible = true;
                            break;
                        }
                    }
                }
            }
            // Rows.IndexOf gives each data row's position, which becomes its vertical slot: the
            // third row, index 2, is placed at y 52.
            foreach(DataRow drow in dtblUCjobattention.Rows)
                _addAttentionList(drow, dtblUCjobattention.Rows.IndexOf(drow));
            
        }

        /// <summary>
        /// Builds one row control from a data row and stacks it at introwindex times 26 pixels.
        /// Column i of the list is written into the row's label lbl(i+1), and the row's hidden
        /// lblJobid receives the job id column that the save, selection and delete code later match
        /// on.
        /// </summary>
        public void _addAttentionList(DataRow drowInfolist, int introwindex)//添加UC的方法  
        {
            JobAttentionListUC TTT = new JobAttentionListUC();
            // The row walks every entry of lstShowColnames, including the last one that the header
            // skips.
            for (int i = 0; i < lstShowColnames.Count; i++)
            {
                string str = lstShowColnames[i];
                string strn = (i + 1).ToString();
                foreach (Control ctl in TTT.pnlUchead.Controls)
                {
                    if (ctl.Name == "lbl" + strn)
                    {
                        // The DataRow indexer takes the column name from the list, so each name in
                        // lstShowColnames must be a column of dtblUCjobattention or this throws
                        // ArgumentException.
                        ctl.Text = drowInfolist[str].ToString();
                        ((Label)ctl).Font = Program.lblitemFont;
                        foreach (Control ctl1 in pnlListhead2.Controls)
                        {
                            if (ctl1.Name == "lbl" + strn)
                            {
                                // The width comes from the header label of the same number, which
                                // may already have been resized by dragging, so a freshly built
                                // row lines up with the current header.
                                ctl.Width = ctl1.Width;//让每一列宽度依照列头宽度
                                foreach (Control ctl2 in TTT.pnlUchead.Controls)
                                {
                                    if (ctl2.Name == "picSline" + strn)
                                    {
                                        // The row's separator for this column is shown only when a
                                        // header label with the same number exists.
                                        ctl2.Visible = true;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        ctl.Visible = true;
                        break;
                    }
                    // The job id is stored but kept hidden; the remark save, selection and delete
                    // handlers find the row's data through this text.
                    if (ctl.Name == "lblJobid" && str == Properties.Resources.MyJobAttentionUC__addAttentionList_Jobid)
                    {  
                        ctl.Text = drowInfolist[str].ToString();
                        ctl.Visible = false;
                        break;
                    }
                }
            }
            // Same width as the header strip, so horizontal scrolling keeps them aligned; 26 is
            // the collapsed height that picExpandRemark_Click toggles with 86.
            TTT.Width = pnlListhead2.Width;
            TTT.Height = 26;
            TTT.Location = new Point(0, introwindex * 26);
            // Each new row starts in view mode: modify link and remark label shown, save link,
            // cancel link and text box hidden.
            TTT.llblModifyRemark.Visible = true;
            TTT.llblSaveRemark.Visible = false;
            TTT.llblCanselRemark.Visible = false;
            TTT.lblRemarktxt.Visible = true;
            TTT.txtRemarkcontent.Visible = false;
            // The remark column is named by a resource entry; a table without it throws here.
            TTT.lblRemarktxt.Text = drowInfolist[Properties.Resources.MyJobAttentionUC__addAttentionList_remark].ToString();
            // All rows share these four handler methods; each handler finds its own row by walking
            // Parent from the clicked control.
            TTT.picExpandRemark.Click += new EventHandler(picExpandRemark_Click);
            TTT.llblModifyRemark.LinkClicked += new LinkLabelLinkClickedEventHandler(llblModifyRemark_LinkClicked);
            TTT.llblSaveRemark.LinkClicked += new LinkLabelLinkClickedEventHandler(llblSaveRemark_LinkClicked);
            TTT.llblCanselRemark.LinkClicked += new LinkLabelLinkClickedEventHandler(llblCanselRemark_LinkClicked);
            pnlShowListbody.Controls.Add(TTT);
                
            // Added in the same order to both lists so that index i in one matches index i in the
            // other.
            lstAttentioninfos.Add(TTT);
            lstRemarkcontent.Add(TTT.lblRemarktxt.Text);
        }

        /// <summary>
        /// Returns the row to view mode with the last saved remark, discarding what was typed. The
        /// link sits two levels below the row control, hence Parent.Parent.
        /// </summary>
        private void llblCanselRemark_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel llbl = (LinkLabel)sender;
            llbl.Visible = false;
            JobAttentionListUC jalu = (JobAttentionListUC)llbl.Parent.Parent;
            string strrmark="";
             // Rows are matched by reference; if the row is not in the list, strrmark stays empty
             // and the label is cleared.
             for (int i = 0; i < lstAttentioninfos.Count; i++)
            {
                 if (lstAttentioninfos[i] == jalu)
                    strrmark = lstRemarkcontent[i].ToString();
            }
             jalu.llblSaveRemark.Visible = false;
             jalu.llblModifyRemark.Visible = true;
             jalu.txtRemarkcontent.Visible = false;
             jalu.lblRemarktxt.Visible = true;
             jalu.lblRemarktxt.Text = strrmark;
        }
        /// <summary>
        /// Commits the typed remark: it replaces the saved text for this row and the remarkcontent
        /// field of the matching Jobid row in Program.dtblMyjobAttention, then returns to view
        /// mode. Only the in-memory table changes here.
        /// </summary>
        private void llblSaveRemark_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel llbl = (LinkLabel)sender;
            llbl.Visible = false;
            JobAttentionListUC jalu = (JobAttentionListUC)llbl.Parent.Parent;
            string strremarkcontent = jalu.txtRemarkcontent.Text;
            for (int i = 0; i < lstAttentioninfos.Count; i++)
            {
                if (lstAttentioninfos[i] == jalu)
                {
                    lstRemarkcontent[i] = strremarkcontent;
                    string strjobid = jalu.lblJobid.Text;
                    // Column names here are literal strings rather than resource entries, so the
                    // shared table must have columns named exactly Jobid and remarkcontent.
                    foreach (DataRow drow in Program.dtblMyjobAttention.Rows)
                    {
                        if (drow["Jobid"].ToString() == strjobid)
                        {
                            drow["remarkcontent"] = strremarkcontent;
                            break;
                        }
                    }
                    break;
                }
            }
            jalu.llblCanselRemark.Visible = false;
            jalu.llblModifyRemark.Visible = true;
            jalu.txtRemarkcontent.Visible = false;
            jalu.lblRemarktxt.Visible = true;
            jalu.lblRemarktxt.Text = strremarkcontent;
        }
        /// <summary>
        /// Switches a row to edit mode, prefilling the text box from lstRemarkcontent rather than
        /// from the label, so the editor starts from the last saved text.
        /// </summary>
        private void llblModifyRemark_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel llbl = (LinkLabel)sender;
            llbl.Visible = false;
            string strremark = "";
            JobAttentionListUC jalu = (JobAttentionListUC)llbl.Parent.Parent;
            for (int i = 0; i < lstAttentioninfos.Count; i++)
            {
                if (lstAttentioninfos[i] == jalu)
                    strremark = lstRemarkcontent[i].ToString();
            }
            jalu.llblSaveRemark.Visible = true;
            jalu.llblCanselRemark.Visible = true;
            jalu.lblRemarktxt.Visible = false;
            jalu.txtRemarkcontent.Visible = true;
            jalu.txtRemarkcontent.Focus();
            jalu.txtRemarkcontent.Text = strremark;
        }

        /// <summary>
        /// The icon's BackColor acts as a state flag: Red means the row is collapsed, so the click
        /// expands it to 86 pixels and pushes each later row down 60; any other colour takes the
        /// collapse branch, back to 26 pixels and 60 up. With rows at 0, 26 and 52, expanding the
        /// first moves the others to 86 and 112.
        /// </summary>
        private void picExpandRemark_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            if (pic.BackColor == Color.Red)
            {
                pic.BackColor = Color.Black;
                Image img = pic.BackgroundImage;
                // The icon's background image is drawn 18 by 9 into a 9 by 9 bitmap, so X -9 shows
                // its right half and X 0, in the other branch, its left half.
                Rectangle rect = new Rectangle(-9, 0, 18, 9);
                Bitmap btp = new Bitmap(9, 9);
                Graphics g = Graphics.FromImage(btp);
                g.Clear(Color.Transparent);
                g.DrawImage(img, rect);
                pic.Image = btp;

                // The icon sits three levels below the row control.
                JobAttentionListUC jalu = (JobAttentionListUC)pic.Parent.Parent.Parent;
                jalu.Height = 86;
                for (int i = 0; i < lstAttentioninfos.Count; i++)
                {
                    if (lstAttentioninfos[i] == jalu)
                    {
                        // Only rows after the clicked one move; 86 minus 26 gives the 60-pixel
                        // shift.
                        for (int k = i + 1; k < lstAttentioninfos.Count; k++)
                            lstAttentioninfos[k].Location = new Point(lstAttentioninfos[k].Location.X, lstAttentioninfos[k].Location.Y + 60);
                    }
                }
            }
            else
            {
                pic.BackColor = Color.Red;
                Image img = pic.BackgroundImage;
                Rectangle rect = new Rectangle(0, 0, 18, 9);
                Bitmap btp = new Bitmap(9, 9);
                Graphics g = Graphics.FromImage(btp);
                g.Clear(Color.Transparent);
                g.DrawImage(img, rect);
                pic.Image = btp;
                JobAttentionListUC jalu = (JobAttentionListUC)pic.Parent.Parent.Parent;
                jalu.Height = 26;
                for (int i = 0; i < lstAttentioninfos.Count; i++)
                {
                    if (lstAttentioninfos[i] == jalu)
                    {
                        for (int k = i + 1; k < lstAttentioninfos.Count; k++)
                            lstAttentioninfos[k].Location = new Point(lstAttentioninfos[k].Location.X, lstAttentioninfos[k].Location.Y - 60);
                    }
                }
            }

        }

        /// <summary>
        /// ShowPositionSearch returns null when it reused an existing page, so the null-coalescing
        /// keeps the earlier currentUC in that case.
        /// </summary>
        public void picHanghead1_Click(object sender, EventArgs e)
        {
            currentUC = ShowPositionSearch(this.Parent) ?? currentUC;
        }

        /// <summary>
        /// 回到职位搜索页面：显示 parent 中的 PositionSearchUC、隐藏其余页面；没有时新建并返回它
        /// </summary>
        public static UserControl ShowPositionSearch(Control parent)
        {
            // Walks all siblings in the parent: the one named PositionSearchUC is shown with its
            // three panels hidden and its three first-click flags reset, and every other sibling,
            // including the calling page, is hidden. Matching is on Control.Name, so the page has
            // to carry that exact name; a null parent throws NullReferenceException.
            bool flg = false;
            foreach (Control ctl in parent.Controls)
            {
                if (ctl.Name == "PositionSearchUC")
                {
                    ctl.Visible = true;
                    ((PositionSearchUC)ctl).pnlMyJobsearch.Visible = false;
                    ((PositionSearchUC)ctl).pnlNewAttention.Visible = false;
                    ((PositionSearchUC)ctl).pnlNewJobsearch.Visible = false;
                    ((PositionSearchUC)ctl).blnFirstclick1 = true;
                    ((PositionSearchUC)ctl).blnFirstclick2 = true;
                    ((PositionSearchUC)ctl).blnFirstclick3 = true;
                    flg = true;

                }
                else
                    ctl.Visible = false;
            }
            // No sibling matched, so a new page is created, docked to fill the parent and returned
            // for the caller to keep.
            if (!flg)
            {
                UserControl uc = new PositionSearchUC();
                uc.Dock = DockStyle.Fill;
                parent.Controls.Add(uc);
                uc.Visible = true;
                return uc;
            }
            // Null signals that an existing page was reused.
            return null;
        }

        /// <summary>
        /// Wired in the designer to picSline1 through picSline9.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            bMove = true;

        }
        /// <summary>
        /// Resizes while dragging: recomputes one header label's width on each move, then widens
        /// pnlother1 and the header to the summed width so the scroll extent grows with the
        /// columns.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
           
            if (bMove)
            {
                #region 列宽调整
                PictureBox pic = (PictureBox)sender;
                Label lbl = null;
                // For separator picSlineN the label resized is lbl(N+1). Each case subtracts from
                // the separator's X the widths of all labels and separators up to it and adds e.X,
                // the pointer position inside the separator. The guide line picSplitline goes to
                // the next separator's X plus the header's X plus 5; with designer positions,
                // dragging picSline3 puts it at 320 + 1 + 5 = 326.
                switch (pic.Name)
                {
                    case "picSline0":
                        picSplitline.Location = new Point(picSline1.Location.X + this.pnlListhead2.Location.X + 5, picSline1.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl1;
                        lbl.Width = pic.Location.X - lbl0.Width - picSline0.Width + e.X;
                        break;
                    case "picSline1":
                        picSplitline.Location = new Point(picSline2.Location.X + this.pnlListhead2.Location.X + 5, picSline2.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl2;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - picSline0.Width- picSline1.Width + e.X;
                        break;
                    case "picSline2":
                        picSplitline.Location = new Point(picSline3.Location.X + this.pnlListhead2.Location.X + 5, picSline3.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl3;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - picSline0.Width - picSline1.Width - picSline2.Width + e.X;
                        break;
                    case "picSline3":
                        picSplitline.Location = new Point(picSline4.Location.X + this.pnlListhead2.Location.X + 5, picSline4.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl4;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width + e.X;
                        break;
                    case "picSline4":
                        picSplitline.Location = new Point(picSline5.Location.X + this.pnlListhead2.Location.X + 5, picSline5.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl5;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width + e.X;
                        break;
                    case "picSline5":
                        picSplitline.Location = new Point(picSline6.Location.X + this.pnlListhead2.Location.X + 5, picSline6.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl6;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width + e.X;
                        break;
                    case "picSline6":
                        picSplitline.Location = new Point(picSline7.Location.X + this.pnlListhead2.Location.X + 5, picSline7.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl7;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width + e.X;
                        break;
                    case "picSline7":
                        picSplitline.Location = new Point(picSline8.Location.X + this.pnlListhead2.Location.X + 5, picSline8.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl8;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - lbl7.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width - picSline7.Width + e.X;
                        break;
                    case "picSline8":
                        picSplitline.Location = new Point(picSline9.Location.X + this.pnlListhead2.Location.X + 5, picSline9.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl9;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - lbl7.Width - lbl8.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width - picSline7.Width - picSline8.Width + e.X;
                        break;
                }
                #endregion 
               
                // Sums every header child, hidden ones included, plus 10 pixels. With the designer
                // sizes that is nine 60-pixel labels, lbl0 at 40 and ten 10-pixel separators, 680
                // in all, giving 690.
                int scrollerwidth = 0;
                foreach (Control ctl in pnlListhead2.Controls)
                    scrollerwidth += ctl.Width;
                scrollerwidth = scrollerwidth + 10;
                // pnlother1 lies inside the auto-scrolling body panel, so its width sets how far
                // the body can scroll horizontally; the header gets the same width to match.
                pnlother1.Width = scrollerwidth;
                pnlListhead2.Width = pnlother1.Width;      
            }
        }
        /// <summary>
        /// Finishes a drag: recomputes the width with the release position, copies it to the
        /// same-numbered label in each row, resizes the rows and realigns the header with the first
        /// row.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (bMove)
            {
                #region 列宽调整
                PictureBox pic = (PictureBox)sender;
                Label lbl = null;
                // Same arithmetic as MouseMove, repeated so the final width reflects where the
                // button was released.
                switch (pic.Name)
                {
                    case "picSline0":
                        picSplitline.Location = new Point(picSline1.Location.X + this.pnlListhead2.Location.X + 5, picSline1.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl1;
                        lbl.Width = pic.Location.X - lbl0.Width  - picSline0.Width + e.X;
                        break;
                    case "picSline1":
                        picSplitline.Location = new Point(picSline2.Location.X + this.pnlListhead2.Location.X + 5, picSline2.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl2;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - picSline0.Width - picSline1.Width + e.X;
                        break;
                    case "picSline2":
                        picSplitline.Location = new Point(picSline3.Location.X + this.pnlListhead2.Location.X + 5, picSline3.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl3;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - picSline0.Width - picSline1.Width - picSline2.Width + e.X;
                        break;
                    case "picSline3":
                        picSplitline.Location = new Point(picSline4.Location.X + this.pnlListhead2.Location.X + 5, picSline4.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl4;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width + e.X;
                        break;
                    case "picSline4":
                        picSplitline.Location = new Point(picSline5.Location.X + this.pnlListhead2.Location.X + 5, picSline5.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl5;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width + e.X;
                        break;
                    case "picSline5":
                        picSplitline.Location = new Point(picSline6.Location.X + this.pnlListhead2.Location.X + 5, picSline6.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl6;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width + e.X;
                        break;
                    case "picSline6":
                        picSplitline.Location = new Point(picSline7.Location.X + this.pnlListhead2.Location.X + 5, picSline7.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl7;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width + e.X;
                        break;
                    case "picSline7":
                        picSplitline.Location = new Point(picSline8.Location.X + this.pnlListhead2.Location.X + 5, picSline8.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl8;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - lbl7.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width - picSline7.Width + e.X;
                        break;
                    case "picSline8":
                        picSplitline.Location = new Point(picSline9.Location.X + this.pnlListhead2.Location.X + 5, picSline9.Location.Y);
                        picSplitline.Visible = true;
                        lbl = lbl9;
                        lbl.Width = pic.Location.X - lbl0.Width - lbl1.Width - lbl2.Width - lbl3.Width - lbl4.Width - lbl5.Width - lbl6.Width - lbl7.Width - lbl8.Width - picSline0.Width - picSline1.Width - picSline2.Width - picSline3.Width - picSline4.Width - picSline5.Width - picSline6.Width - picSline7.Width - picSline8.Width + e.X;
                        break;
                }
                #endregion
                // The resized header label is identified by Name and its width copied to the row's
                // field of the same number; picSplitline is hidden once a row has been updated.
                for (int n = 0; n < pnlShowListbody.Controls.Count; n++)
                {
                    if (lbl != null && pnlShowListbody.Controls[n] is JobAttentionListUC)
                    {
                        JobAttentionListUC list = pnlShowListbody.Controls[n] as JobAttentionListUC;
                        if (lbl.Name == "lbl0")
                        {
                            picSplitline.Visible = false;
                            list.chkSelectitem.Width = lbl.Width;
                        }
                        if (lbl.Name == "lbl1")
                        {
                            picSplitline.Visible = false;
                            list.lbl1.Width = lbl.Width;
                        }
                        else if (lbl.Name == "lbl2")
                        {
                            picSplitline.Visible = false;
                            list.lbl2.Width = lbl.Width;
                        }
                        else if (lbl.Name == "lbl3")
                        {
                            picSplitline.Visible = false;
                            list.lbl3.Width = lbl.Width;
                        }
                        else if (lbl.Name == "lbl4")
                        {
                            picSplitline.Visible = false;
                            list.lbl4.Width = lbl.Width;
                        }
                        else if (lbl.Name == "lbl5")
                        {
                            picSplitline.Visible = false;
                            list.lbl5.Width = lbl.Width;
                        }
                        else if (lbl.Name == "lbl6")
                        {
                            picSplitline.Visible = false;
                            list.lbl6.Width = lbl.Width;
                        }
                        else if (lbl.Name == "lbl7")
                        {
                            picSplitline.Visible = false;
                            list.lbl7.Width = lbl.Width;
                        }
                        else if (lbl.Name == "lbl8")
                        {
                            picSplitline.Visible = false;
                            list.lbl8.Width = lbl.Width;
                        }
                        else if (lbl.Name == "lbl9")
                        {
                            picSplitline.Visible = false;
                            list.lbl9.Width = lbl.Width;
                        }
                    }
                }
                #region  标记滚动条
                // The first row gets the total header width when the header is at least as wide as
                // the body panel, else 631, the body panel's designer width, so it fills the
                // visible area.
                JobAttentionListUC list1 = null;
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        list1 = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        list1.Width = pnlother1.Width;
                        if (pnlListhead2.Width >= pnlShowListbody.Width)//不存在滚动条的情况
                        {
                            break;
                        }
                        else//存在滚动条情况
                        {
                            list1.Width = 631;
                            break;
                        }
                    }
                }
                // With the designer order, index 0 of the body panel's controls is picSplitline,
                // so starting at 1 still visits each row; the same width rule applies to them.
                for (int n = 1; n < pnlShowListbody.Controls.Count; n++)
                {
                    JobAttentionListUC list2 = null;
                    if (pnlShowListbody.Controls[n] is JobAttentionListUC)
                    {
                        list2 = pnlShowListbody.Controls[n] as JobAttentionListUC;
                        list2.Width = pnlother1.Width;
                        if (pnlListhead2.Width < pnlShowListbody.Width)//存在滚动条情况
                            list2.Width = 631;
                    }

                }
                // AutoScroll has already shifted the rows' X by the scroll offset, so copying the
                // first row's X keeps the header over its columns; with no rows pnlother1 is shown
                // instead.
                if (list1 != null)
                    pnlListhead2.Location = new Point(list1.Location.X, 0);
                else
                    pnlother1.Visible = true;
                
                #endregion
            }
            // Runs outside the bMove test, so a release without a preceding press still hides the
            // guide and ends any drag.
            picSplitline.Visible = false;
            bMove = false;
        }

        /// <summary>
        /// Keeps the header strip aligned during horizontal scrolling. With rows, the first row's X
        /// already reflects the scroll offset and is copied; without rows the header moves by the
        /// negative scroll value, so scrolling to 50 puts it at x -50. Vertical scrolling leaves
        /// the header alone.
        /// </summary>
        private void pnlShowListbody_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                JobAttentionListUC list = null;
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        list = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        break;
                    }
                }
                if (list != null)//列表头跟随列表位置
                {
                    pnlListhead2.Location = new Point(list.Location.X, 0);
                    return;
                }
                else//没有列表
                {
                    pnlListhead2.Location = new Point(-e.NewValue , 0);
                }
            }
        }

        /// <summary>
        /// Draws a 1-pixel silver frame inside the table panel; subtracting 1 keeps the right and
        /// bottom edges within the client area, so for 633 by 311 the frame spans x 0 to 632 and y
        /// 0 to 310.
        /// </summary>
        private void pnlShowTable_Paint(object sender, PaintEventArgs e)
        {
            Color col = Color.Silver;
            Pen myPen = new Pen(col, 1);
            e.Graphics.DrawRectangle(myPen, 0, 0, pnlShowTable.Width - 1, pnlShowTable.Height - 1);
        }
        /// <summary>
        /// Press look for the first tab: the slice at offset -184 of its normal image.
        /// </summary>
        private void picHanghead1_MouseDown(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_work_png);
            Rectangle rect = new Rectangle(-184, 0, 273, 32);
            Bitmap btp = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(btp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = btp;
        }

        /// <summary>
        /// Back to the slice at offset 0 of the normal image, the same drawing Load does.
        /// </summary>
        private void picHanghead1_MouseLeave(object sender, EventArgs e)
        {
            Image img;
            img = Image.FromFile(Application.StartupPath + Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_work_png);
            Rectangle rect1 = new Rectangle(0, 0, 273, 32);//找工作状态
            Bitmap btp = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(btp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect1);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = btp;
        }

        /// <summary>
        /// Hover look: the slice at offset -92 of the highlighted image. MouseMove fires for each
        /// pointer move over the tab, so the file is read again each time.
        /// </summary>
        private void picHanghead1_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_work_on_png);
            Rectangle rect = new Rectangle(-92, 0, 273, 32);
            Bitmap btp = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(btp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = btp;
        }

        /// <summary>
        /// The third tab uses its highlighted image for both press, offset -184, and hover, offset
        /// -92.
        /// </summary>
        private void picHanghead3_MouseDown(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_searhlist_on_png);
            Rectangle rect = new Rectangle(-184, 0, 273, 32);
            Bitmap btp = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(btp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = btp;
        }

        /// <summary>
        /// Restores the slice at offset 0 of the normal image, as Load does.
        /// </summary>
        private void picHanghead3_MouseLeave(object sender, EventArgs e)
        {
            Image img;
            img = Image.FromFile(Application.StartupPath + Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_searhlist_png);//查询条件状态
            Rectangle rect3 = new Rectangle(0, 0, 273, 32);
            Bitmap btp3 = new Bitmap(90, 31);
            Graphics g3 = Graphics.FromImage(btp3);
            g3.Clear(Color.Transparent);
            g3.DrawImage(img, rect3);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = btp3;
        }

        private void picHanghead3_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + Properties.Resources.PositionSearchUC_MyJobAttentionUC_Load_spic_menuhead_searhlist_on_png);
            Rectangle rect = new Rectangle(-92, 0, 273, 32);
            Bitmap btp = new Bitmap(90, 31);
            Graphics g = Graphics.FromImage(btp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = btp;
        }

        /// <summary>
        /// The goldenrod line next to the settings label is only a hover cue; MouseMove shows it
        /// and MouseLeave hides it.
        /// </summary>
        private void lblMsg_MouseLeave(object sender, EventArgs e)
        {
            picyline1.Visible = false;
        }

        private void lblMsg_MouseMove(object sender, MouseEventArgs e)
        {
            picyline1.Visible = true;
        }

        /// <summary>
        /// Runs after the click has toggled the box, so its new state is pushed into each row's
        /// checkbox; rows checked or unchecked one by one afterwards do not change this box.
        /// </summary>
        private void chkSelectAllItems_Click(object sender, EventArgs e)
        {
            JobAttentionListUC list = null;
            ComponentFactory.Krypton.Toolkit.KryptonCheckBox chk = (ComponentFactory.Krypton.Toolkit.KryptonCheckBox)sender;
            if (chk.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        list = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        list.chkSelectitem.CheckState = CheckState.Checked;
                    }
                }
                
            }
            else
            {
                for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
                {
                    if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                    {
                        list = pnlShowListbody.Controls[i] as JobAttentionListUC;
                        list.chkSelectitem.CheckState = CheckState.Unchecked;
                    }
                }
            }
        }

        /// <summary>
        /// This page's own tab; clicking it does nothing.
        /// </summary>
        private void picHanghead2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same show-one-hide-the-rest pattern as ShowPositionSearch, matched on the Name
        /// SearhHistoryUC. An existing history page receives dtblNewsearchConditions and redraws
        /// its list; otherwise a new page is created, docked to fill and given the table. This page
        /// ends up hidden either way.
        /// </summary>
        private void picHanghead3_Click(object sender, EventArgs e)//点击进入查询记录界面
        {
            bool flg = false;
            foreach (Control ctl in this.Parent.Controls)
            {
                if (ctl.Name == "SearhHistoryUC")
                {
                    ((SearhHistoryUC)ctl).DtblNewsearchConditions = dtblNewsearchConditions;
                    ((SearhHistoryUC)ctl)._showSearchHistoryList();
                    ctl.Visible = true;
                    flg = true;

                }
                else
                    ctl.Visible = false;
            }
            if (!flg)
            {
                SearhHistoryUC shUC = new SearhHistoryUC();
                shUC.Dock = DockStyle.Fill;
                shUC.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(shUC);
                shUC.Visible = true;
            }
        }

        /// <summary>
        /// The first click fills and shows the column panel; the next closes it.
        /// </summary>
        private void lblMsg_Click(object sender, EventArgs e)//显示或隐藏显示列设置面板
        {
            if (blnFirstclick)
            {
                picyline1.Visible = false;
                // Contains also matches lblAttentionTitle, which is why that name is excluded,
                // keeping the title visible.
                foreach (Control ctl in pnlAttentionSetting.Controls)
                {
                    if (ctl.Name.Contains("lblAtt") && ctl.Name != "lblAttentionTitle")
                    {
                        ctl.Visible = false;
                    }
                }
                lblHide.Font = Program.btnFont;
                // Mirrors the header: the first Count - 1 names go to lblAtt0 onwards. With the
                // ten defaults lblAtt0 to lblAtt8 are filled and lblAtt9 stays hidden.
                for (int i = 0; i < lstShowColnames.Count - 1; i++)
                {
                    string n = i.ToString();
                    foreach (Control ctl in pnlAttentionSetting.Controls)
                    {
                        if (ctl.Name == "lblAtt" + n)
                        {
                            ctl.Text = lstShowColnames[i].ToString();
                            ((ComponentFactory.Krypton.Toolkit.KryptonLabel)ctl).StateNormal.ShortText.Font = Program.lblShowpnlItemFont;
                            ((ComponentFactory.Krypton.Toolkit.KryptonLabel)ctl).StateNormal.ShortText.Color1 = Color.DimGray;
                            ctl.Visible = true;
                            break;
                        }
                    }
                    
                }

                // This position overrides the designer's, and with the panel's 188 by 294 size it
                // gives the box x 473 to 661, y 82 to 376 that MyJobAttentionUC_MouseClick treats
                // as inside the panel; the two have to change together.
                pnlAttentionSetting.Location = new Point(473, 82);
                pnlAttentionSetting.Visible = true;
                blnFirstclick = false;
            }
            else
            {
                pnlAttentionSetting.Visible = false;
                blnFirstclick = true;
            }
        }

        /// <summary>
        /// Opens the column settings dialog modally, handing it the current list instance. On OK
        /// the list it returns becomes the column list, the job id entry is appended at the end,
        /// and header and rows are rebuilt.
        /// </summary>
        private void llblSettingItems_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.pnlAttentionSetting.Visible = false;
            VELNOLIA.Forms.OtherFrms.FrmJobattentionSetting _f = new VELNOLIA.Forms.OtherFrms.FrmJobattentionSetting();
            _f.LstShowColnames = lstShowColnames;
            _f.ShowDialog();
            // On cancel the column list is not replaced.
            if (_f.DialogResult == DialogResult.Cancel)
            {
                _f.Close();
                this.Show();
            }
            else
            {
                lstShowColnames = _f.LstShowColnames;
                // Appended last because the header, settings panel and export loops stop at Count
                // - 1; the job id therefore never shows as a column but still reaches each row's
                // hidden lblJobid in _addAttentionList.
                lstShowColnames.Add(Properties.Resources.MyJobAttentionUC_llblSettingItems_LinkClicked_Jobid);

                // Removes and disposes the current row controls; showJobattentionInfor then builds
                // new rows from the updated column list.
                for (int i = 0; i < lstAttentioninfos.Count; i++)
                {
                    foreach (Control ctl in pnlShowListbody.Controls)
                    {
                        if (ctl == lstAttentioninfos[i])
                        {
                            pnlShowListbody.Controls.Remove(ctl);
                            ctl.Dispose();
                        }
                    }
                }
                
                showJobattentionInfor();
            }
            blnFirstclick = true;
        }

        /// <summary>
        /// Gathers the checked jobs and hands a seven-column copy to the ApplyforPosition dialog.
        /// Trial mode and a zero MainForm.intFlag each stop with their own message before anything
        /// is read.
        /// </summary>
        private void btnSendResume_Click(object sender, EventArgs e)
        {
            if (Program.State == "Trial")
            {
                MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_NoPower);
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show(Properties.Resources.JobLeftList_btnSendResume_Click_attschecknopower);
                return;
            }
            try
            {
                // Must come first: dtblSelectedJobinfo is only filled by this call.
                _recordsCurpgInfor();
                if (dtblSelectedJobinfo.Rows.Count == 0)
                    MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_PleaseSelectSome);
                else
                {
                    DataBaseConnection dbc = new DataBaseConnection();
                    // The query text comes from a resource with the user id appended; an empty
                    // result stops with a message before the dialog opens.
                    DataTable dtab = dbc.GetDataTable(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_sqlcondition3 + Program.UserID);
                    if (dtab.Rows.Count == 0)
                    {
                        MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_sqlcondition3none);
                        return;
                    }
                    // A new table is built because the dialog gets a seventh column, filled with
                    // the same resource value on each row; the other six are copied by name from
                    // dtblSelectedJobinfo, so those resource values must equal its column names or
                    // the indexer throws and only the error report below runs.
                    DataColumn dc1 = new DataColumn(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Rsno);
                    DataColumn dc2 = new DataColumn(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Countname);
                    DataColumn dc3 = new DataColumn(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_companyname);
                    DataColumn dc4 = new DataColumn(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Createdate);
                    DataColumn dc5 = new DataColumn(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Wage);
                    DataColumn dc6 = new DataColumn(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Remarkid);
                    DataColumn dc7 = new DataColumn(Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Createby);
                    DataTable dtb = new DataTable();
                    dtb.Columns.Add(dc1);
                    dtb.Columns.Add(dc2);
                    dtb.Columns.Add(dc3);
                    dtb.Columns.Add(dc4);
                    dtb.Columns.Add(dc5);
                    dtb.Columns.Add(dc6);
                    dtb.Columns.Add(dc7);
                    foreach (DataRow drow in dtblSelectedJobinfo.Rows)
                    {
                        DataRow dr = dtb.NewRow();
                        dr[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Rsno] = drow[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Rsno];
                        dr[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Countname] = drow[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Countname];
                        dr[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_companyname] = drow[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_companyname];
                        dr[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Createdate] = drow[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Createdate];
                        dr[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Wage] = drow[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Wage];
                        dr[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Remarkid] = drow[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Remarkid];
                        dr[Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Createby] = Properties.Resources.MyJobAttentionUC_btnSendResume_Click_Createby1;
                        dtb.Rows.Add(dr);
                    }
                    // The table is passed through the dialog's str member before ShowDialog.
                    ApplyforPosition asP = new ApplyforPosition();
                    asP.str = dtb;
                    asP.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception is only reported to the web service; the user sees no message.
                try
                {
                    client.UpLoadErrorAsync("找工作之招聘信息关注",  ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch { }
            }
            
        }

        /// <summary>
        /// Fills dtblSelectedJobinfo with the checked rows, in the order the rows sit in the body
        /// panel. A row is copied only when its Jobid matches exactly one row of
        /// Program.dtblMyjobAttention and is not already selected, so duplicates and unmatched ids
        /// are skipped without notice.
        /// </summary>
        public void _recordsCurpgInfor()//把选中的招聘信息保存到dtblSelectedJobinfo中
        {
            // Clear removes rows but keeps the columns, so the schema from _setDTSelectedJobinfo
            // survives each refill.
            dtblSelectedJobinfo.Clear();
            JobAttentionListUC list = null;
            for (int i = 0; i < pnlShowListbody.Controls.Count; i++)
            {
                if (pnlShowListbody.Controls[i] is JobAttentionListUC)
                {
                    list = pnlShowListbody.Controls[i] as JobAttentionListUC;
                    if (list.chkSelectitem.CheckState == CheckState.Checked)//招聘信息被选中
                    {
                        string strid = list.lblJobid.Text;
                        // Filter expressions are built by putting the row's hidden job id between
                        // two resource strings; the same id is looked up in the shared table and
                        // in the selection.
                        DataRow[] drra = Program.dtblMyjobAttention.Select(Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_sqlcondition1 + strid + Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_sqlcondition2);
                        DataRow[] drrb = dtblSelectedJobinfo.Select(Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_sqlcondition3 + strid + Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_sqlcondition4);
                        if (drra.Length == 1 && drrb.Length == 0)
                        {
                            DataRow drow = dtblSelectedJobinfo.NewRow();
                            drow[Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Jobid] = drra[0][Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Jobid];
                            drow[Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Countname] = drra[0][Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Countname];
                            drow[Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_companyname] = drra[0][Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_companyname];
                            drow[Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Createdate] = drra[0][Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Createdate];
                            drow[Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Wage] = drra[0][Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Wage];
                            drow[Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Remarkid] = drra[0][Properties.Resources.MyJobAttentionUC__recordsCurpgInfor_Remarkid];
                            dtblSelectedJobinfo.Rows.Add(drow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends a favorite request for each selected job not yet collected. The user's existing
        /// collected ids are read from the local database and joined into one string; selected ids
        /// found in it are skipped, and the batch is refused when it would take the total past 50.
        /// </summary>
        private void btnAddtoCollection_Click(object sender, EventArgs e)
        {
            if (Program.State == "Trial")
            {
                MessageBoxEx.Show(Properties.Resources.JobLeftList_btnAddtoCollection_Click_NoPower);
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_attaddnopower);
                return;
            }
            try
            {
                _recordsCurpgInfor();
                DataBaseConnection dbc = new DataBaseConnection();
                String stra = "";
                DataTable dtab = dbc.GetDataTable(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_sqlcondition3 + Program.UserID);
                int intJobattentionnumber = dtab.Rows.Count;
                // Each existing id is wrapped in the same two resource strings used below, so the
                // Contains test compares wrapped ids rather than bare substrings.
                foreach (DataRow drow in dtab.Rows)
                    stra = stra + Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_sqlcondition4 + drow[Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Jobid].ToString() + Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_sqlcondition5;
                if (dtblSelectedJobinfo.Rows.Count == 0)
                {
                    MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_PleaseSelect);
                    return;
                }
                // Starts at the selection size and drops by one for each job already collected:
                // three selected with one already present leaves 2.
                intAddFavoritesnumber = dtblSelectedJobinfo.Rows.Count;
                foreach (DataRow drow in dtblSelectedJobinfo.Rows)
                {
                    string strb = Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_sqlcondition1 + drow[Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Jobid].ToString() + Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_sqlcondition2;
                    if (stra.Contains(strb))
                        intAddFavoritesnumber--;
                }
                // Reached when each selected job is already collected.
                if (intAddFavoritesnumber == 0)
                {
                    MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_RecordIsExist);
                    return;
                }
                intAddFnumber = 0;
                // The limit counts existing plus new: 49 collected and 2 new gives 51, so the
                // whole batch is refused.
                if ((intJobattentionnumber + intAddFavoritesnumber) > 50)
                {
                    MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Over50);
                    return;
                }
                foreach (DataRow drow in dtblSelectedJobinfo.Rows)
                {
                    String strb = Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_sqlcondition1 + drow[Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Jobid].ToString() + Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_sqlcondition2;
                    if (!stra.Contains(strb))//不存在关注的招聘信息 让其关注
                    {
                        // The full row comes from dtblUCjobattention; a job id without exactly one
                        // match sends no request.
                        DataRow[] drr = dtblUCjobattention.Select(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_selectcondition1 + drow[Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Jobid].ToString() + Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_selectcondition2);
                        if (drr.Length == 1)
                        {
                            String UserID = drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Createby].ToString();
                            // Thirteen values sent in this order: the user id first, the row's
                            // Createby value sixth, and the company name at index 2, which the
                            // failure message below shows.
                            string[] insertFavorites = { Program.UserID.ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Countname].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_companyname].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Createdate].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Wage].ToString(), UserID, drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Sex].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Education].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_year].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Age].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Recruitnumbers].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Requestnumbers].ToString(), drr[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Rsno].ToString() };
                            try
                            {
                                // A separate service client per job, each with its own completion
                                // subscription; replies arrive in
                                // clientAddf_AddFavoritesCompleted, one per request.
                                VELNOLIA.ServiceJob.JobService clientAddf = new VELNOLIA.ServiceJob.JobService();
                                clientAddf.AddFavoritesAsync(insertFavorites, Program.UserName, Program.UserPwd);
                                clientAddf.AddFavoritesCompleted += new VELNOLIA.ServiceJob.AddFavoritesCompletedEventHandler(clientAddf_AddFavoritesCompleted);
                            }
                            catch (Exception)
                            {
                                // A failure while sending stops the loop; requests already sent
                                // still complete.
                                MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_networkerror + insertFavorites[2] + Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_addfail);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    client.UpLoadErrorAsync("找工作之招聘信息关注", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch { }
            }
        }

        /// <summary>
        /// Handles one AddFavorites reply: it inserts a matching local record, counts the reply,
        /// and when the count reaches intAddFavoritesnumber shows the final message.
        /// </summary>
        void clientAddf_AddFavoritesCompleted(object sender, VELNOLIA.ServiceJob.AddFavoritesCompletedEventArgs e)
        {
            string rst = "";
            try
            {
                // Result throws when the call failed or was cancelled, so such replies end here
                // with a message and are not counted.
                rst = e.Result;

            }
            catch (Exception)
            {
                MessageBoxEx.Show(Properties.Resources.Popedom_ManageTabPage_clientddf_AddFavoritesCompleted_networkerror);
                return;
            }
            // The reply must hold at least three comma-separated parts, taken as ItemCode, MaxJid
            // and jid. For a reply of 12,340,77 ItemCode is 12, MaxJid 340 and jid 77.
            String[] strsArray = rst.Split(',');
            string ItemCode = strsArray[0];
            string MaxJid = strsArray[1];
            String jid = strsArray[2];
            try
            {
                // The job id from the reply selects the source row; without exactly one match
                // nothing is inserted or counted.
                DataRow[] drra = dtblUCjobattention.Select(Properties.Resources.MyJobAttentionUC_clientddf_AddFavoritesCompleted_sqlcondition1 + jid + Properties.Resources.MyJobAttentionUC_clientddf_AddFavoritesCompleted_sqlcondition2);
                if (drra.Length == 1)
                {
                    DataBaseConnection dbc = new DataBaseConnection();
                    // The insert text is built by concatenation; each value from the row has
                    // single quotes doubled so it stays inside its SQL string literal, and the
                    // wage first has one resource string replaced by another and is trimmed.
                    String strSql = Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto1 + ItemCode + Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto2 + Program.UserID +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto3 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_Rsno].ToString().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto4 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_Countname].ToString().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto5 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_companyname].ToString().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto6 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_Wage].ToString().Replace(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Wageblank, Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_blank).Trim().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto7 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_Age].ToString().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto8 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_Sex].ToString().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto9 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_Education].ToString().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto10 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_year].ToString().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto11 + Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto12 + MaxJid +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto13 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_Rsno].ToString().Replace("'", "''") +
                        Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto14 + drra[0][Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_Remarkid].ToString().Replace("'", "''") + Properties.Resources.MyJobAttentionUC_clientAddf_AddFavoritesCompleted_insertto15;
                    // A successful insert is counted; the last counted reply shows the success
                    // message, or the partial-failure message when strAddFlag has collected names.
                    if (dbc.AddnewData(strSql))
                    {
                        intAddFnumber = intAddFnumber + 1;
                        if (intAddFnumber == intAddFavoritesnumber && strAddFlag == "")
                        {
                            MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_AddSucceful);
                            return;
                        }
                        if (intAddFnumber == intAddFavoritesnumber && strAddFlag != "")
                        {
                            MessageBoxEx.Show(strAddFlag + Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_DecolourIsExceed50);
                            return;
                        }
                    }
                    else//无法添加新关注的招聘
                    {
                        // A failed insert still counts as a reply, and the job's name is appended
                        // to strAddFlag between resource texts.
                        intAddFnumber = intAddFnumber + 1;
                        strAddFlag = strAddFlag + Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Count + drra[0][Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_Countname].ToString() +
                             Properties.Resources.MyJobAttentionUC_btnAddtoCollection_Click_attnotadd;
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Exports the checked jobs to a spreadsheet: a template file under Application.StartupPath
        /// is copied to the chosen path, opened through OLE DB, and given one command per header
        /// column and one insert per job.
        /// </summary>
        private void btnExportRecord_Click(object sender, EventArgs e)
        {
            _recordsCurpgInfor();
            if (dtblSelectedJobinfo.Rows.Count != 0)
            {
                String filenamesource = Application.StartupPath + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_filenamesource;//获取源文件路径
                sdlgSave.FileName = Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_FileName;
                DialogResult drlt = sdlgSave.ShowDialog();
                string filenametar = sdlgSave.FileName;
                // Cancelling also clears the selection gathered above.
                if (drlt == DialogResult.Cancel)
                {
                    dtblSelectedJobinfo.Clear();
                    return;
                }
                OleDbConnection conn = new OleDbConnection();
                System.Data.OleDb.OleDbCommand icmd = new System.Data.OleDb.OleDbCommand();
                try
                {
                    FileInfo _File = new FileInfo(filenamesource);
                    // CopyTo with overwrite set to true replaces an existing file at the target
                    // path.
                    _File.CopyTo(filenametar, true);
                    //Excel 连接
                    String conStr = Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_connstr1
                          +Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_connstr2+filenametar+Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_connstr3;
                    conn.ConnectionString = conStr;
                    icmd.Connection = conn;
                    // The header list is one fixed resource entry followed by the first Count - 1
                    // column names, the same columns the header shows. With the ten defaults that
                    // is 10 entries.
                    List<string> sfirstline = new List<string>();
                    sfirstline.Add(Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sfirstlinetemp);
                    for (int i = 0; i < lstShowColnames.Count - 1; i++)
                        sfirstline.Add(lstShowColnames[i]);
                    // Each name is followed by a separator from resources and the last character
                    // is then cut off, so that separator must be one character long, and the later
                    // Split on a comma only lines the names up when the separator is that comma.
                    String insertstra = "";
                    for (int i = 0; i < sfirstline.Count; i++)
                        insertstra = insertstra + sfirstline[i] + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_insertstr1;
                    insertstra = insertstra.Substring(0, insertstra.Length - 1);
                    // Builds a numbered placeholder for each header entry, with the same cut of
                    // the final character.
                    String insertstrb = "";
                    for (int i = 0; i < sfirstline.Count; i++)
                        insertstrb = insertstrb + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_insertstr2 + (i + 1).ToString() + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_insertstr3;
                    insertstrb = insertstrb.Substring(0, insertstrb.Length - 1);
                    conn.Open();
                    string[] spli = insertstra.Split(',');
                    // One command per header entry, numbered from 1, writes the column titles.
                    for (int i = 0; i < spli.Length; i++)
                    {
                        string colorder = (i + 1).ToString();
                        string sqlstra = Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstra1 + colorder + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstra2 + spli[i] +
                            Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstra3 + colorder + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstra4;
                        icmd.CommandText = sqlstra;
                        icmd.ExecuteNonQuery();
                    }
                    foreach (DataRow drow in dtblSelectedJobinfo.Rows)
                    {
                        // Rows come from dtblUCjobattention by job id; a job without exactly one
                        // match is left out of the file.
                        DataRow[] drr = dtblUCjobattention.Select(Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlcondition1 + drow[Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_Jobid].ToString() + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlcondition2);
                        if (drr.Length == 1)
                        {
                            // Rows are numbered by their position in the selection plus one, so
                            // the first selected job gets 1.
                            int rowindex = dtblSelectedJobinfo.Rows.IndexOf(drow) + 1;
                            String sqlstrb = Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstrb1 + insertstrb + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstrb2 + rowindex + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstrb3;
                            // Starts at 1 to skip the fixed first entry; each value is read from
                            // the column named by the header entry, with quotes doubled. Substring
                            // then drops the last two characters, the tail of the final separator,
                            // before the closing text is appended.
                            for (int i = 1; i < sfirstline.Count; i++)
                                sqlstrb = sqlstrb + drr[0][sfirstline[i].ToString()].ToString().Replace("'", "''") + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstrb4;
                            sqlstrb = sqlstrb.Substring(0, sqlstrb.Length - 2) + Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_sqlstrb5;
                            icmd.CommandText = sqlstrb;
                            icmd.ExecuteNonQuery();
                        }
                    }
                    conn.Close();
                    MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_Export);
                }
                catch (Exception ex)
                {
                    // The connection is closed on both paths; on failure the message carries the
                    // exception text and the error is also reported.
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_Exporterror + ex.Message);
                    try
                    {
                        client.UpLoadErrorAsync("找工作之招聘信息关注", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch { }
                }
            }
            else
                MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnExportRecord_Click_PleaseSelectOne);
        }

        /// <summary>
        /// Closes the column panel on a click on this control's own surface outside the panel's
        /// box; clicks on child controls are handled by those children and do not reach here.
        /// </summary>
        private void MyJobAttentionUC_MouseClick(object sender, MouseEventArgs e)
        {
            bool flg = false;
            if (pnlAttentionSetting.Visible)
                flg = true;
            if (flg)//设置显示项目
            {
                // These bounds are the panel's position set in lblMsg_Click, 473 and 82, plus its
                // size, 188 and 294.
                if (e.Location.X >= 473 && e.Location.X <= 661 && e.Location.Y >= 82 && e.Location.Y <= 376)
                    return;
                else
                {
                    pnlAttentionSetting.Visible = false;
                    blnFirstclick = true;
                }
            }

        }

        /// <summary>
        /// After confirmation removes the checked jobs from the in-memory tables and from the list
        /// on screen. Trial mode and a zero MainForm.intFlag stop first; no database command runs
        /// in this handler.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Program.State == "Trial")
            {
                MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnDelete_Click_NoPower);
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnDelete_Click_attdeletenopower);
                return;
            }
            _recordsCurpgInfor();//把被选中的招聘信息保存在dtblSelectedJobinfo中
            if (dtblSelectedJobinfo.Rows.Count == 0)
            {
                MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnDelete_Click_PleaseChoose);
                return;
            }
            if (MessageBoxEx.Show(MessageBoxButtons.OKCancel, Properties.Resources.MyJobAttentionUC_btnDelete_Click_Determinedelete, Properties.Resources.MyJobAttentionUC_btnDelete_Click_Hint, MessageBoxIcon.Question) == DialogResult.OK)
            {
                foreach (DataRow drow in dtblSelectedJobinfo.Rows)
                {
                    string strJobid = drow[Properties.Resources.MyJobAttentionUC_btnDelete_Click_Jobid].ToString();
                    // Only the first matching row is removed, and the break is required: removing
                    // from Rows while foreach walks it would throw InvalidOperationException on
                    // the next step.
                    foreach (DataRow dr in dtblUCjobattention.Rows)//找到Jobid一致的行并删除
                    {
                        if (dr[Properties.Resources.MyJobAttentionUC_btnDelete_Click_Jobid].ToString() == strJobid)
                        {
                            dtblUCjobattention.Rows.Remove(dr);
                            break;
                        }

                    }
                    foreach (DataRow dr in Program.dtblMyjobAttention.Rows)//找到Jobid一致的行并删除
                    {
                        if (dr[Properties.Resources.MyJobAttentionUC_btnDelete_Click_Jobid].ToString() == strJobid)
                        {
                            Program.dtblMyjobAttention.Rows.Remove(dr);
                            break;
                        }

                    }
                    // Finds the row control by its hidden job id, closes the gap it leaves, then
                    // removes it from the panel and from both lists at the same index.
                    for (int i = 0; i < lstAttentioninfos.Count; i++)
                    {
                        if (lstAttentioninfos[i].lblJobid.Text == strJobid)//主要是重新设置UC的位置
                        {
                            foreach (Control ctl in pnlShowListbody.Controls)
                            {
                                if (ctl == lstAttentioninfos[i])
                                {
                                    // The next row takes the deleted row's position and each later
                                    // row is placed below its predecessor by that row's height, so
                                    // expanded rows keep their 86-pixel spacing: deleting the
                                    // second of rows at 0, 26, 52 and 78 moves the last two to 26
                                    // and 52.
                                    int k = i + 1;
                                    if (k < lstAttentioninfos.Count)
                                        lstAttentioninfos[k].Location = lstAttentioninfos[k - 1].Location;
                                    for (int j = k + 1; j < lstAttentioninfos.Count; j++)
                                        lstAttentioninfos[j].Location = new Point(lstAttentioninfos[j - 1].Location.X, lstAttentioninfos[j - 1].Location.Y + lstAttentioninfos[j - 1].Height);
                                    pnlShowListbody.Controls.Remove(ctl);//主要是重新设置UC的位置
                                    ctl.Dispose();
                                    break;
                                }

                            }
                            // Both lists lose index i so their pairing stays intact.
                            lstAttentioninfos.Remove(lstAttentioninfos[i]);
                            lstRemarkcontent.RemoveAt(i);
                            break;
                        }

                    }
                }

                // Counted before Clear for the message; this is the number of selected jobs,
                // whether or not each was found in the tables.
                int total = dtblSelectedJobinfo.Rows.Count;
                dtblSelectedJobinfo.Clear();
                MessageBoxEx.Show(Properties.Resources.MyJobAttentionUC_btnDelete_Click_Deletedone + total.ToString() + Properties.Resources.MyJobAttentionUC_btnDelete_Click_Strip);
            }
        }
        /// <summary>
        /// Closes the column panel and resets the toggle so the next lblMsg click opens it again.
        /// </summary>
        private void lblHide_Click(object sender, EventArgs e)
        {
            this.pnlAttentionSetting.Visible = false;
            blnFirstclick = true;
        }


    }
}
