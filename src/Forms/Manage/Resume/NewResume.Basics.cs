/*
 * Drives a resume entry window: on load it skins the title-bar buttons, sets fonts, fills a
 * 70-entry birth-year list and a province list read through OleDb, and each province change
 * reloads the city list from the same region table. The province and city picks feed btnAdd_Click,
 * which keeps checkedListBox1 as a list of at most five job regions with no duplicates and no
 * province listed beside one of its own cities. Unchecking an entry removes it. The photo handlers
 * keep a chosen picture in the userphoto folder, with arr holding that folder's file list. The
 * title-bar handlers share isMouseDown and startPoint to drag the borderless form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using VELNOLIA.Middle;

namespace VELNOLIA.Forms.Manage.Resume
{
    /// <summary>
    /// 简历类型选择窗体
    /// </summary>
    public partial class NewResume : Form
    {
        #region 自定义属性

        /// <summary>
        /// 比较用
        /// </summary>
        public string ReaumeNewId1
        {
            get { return ReaumeNewId; }
            set { ReaumeNewId = value; }
        }

        /// <summary>
        /// 原始简历ID
        /// </summary>
        public string ReaumeId1
        {
            get { return ReaumeId; }
            set { ReaumeId = value; }
        }

        /// <summary>
        /// 传过来的哈希表
        /// </summary>
        public Hashtable HtClbox
        {
            get { return htClbox; }
            set { htClbox = value; }
        }

        /// <summary>
        /// 按钮控件2的文本属性
        /// </summary>
        public string Btn2Txt
        {
            // Reads and writes kryptonButton6's Text directly, so a caller sees the change on the
            // button at once.
            set { this.kryptonButton6.Text = value; }
            get { return this.kryptonButton6.Text; }
        }

        /// <summary>
        /// 按钮控件3的文本属性
        /// </summary>
        public string Btn3Txt
        {
            set { this.kryptonButton7.Text = value; }
            get { return this.kryptonButton7.Text; }
        }

        /// <summary>
        /// Fixed at nine slots, indexes 0 to 8; writing index 9 or higher throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string[] strID = new string[9];//大部分字典ID

        /// <summary>
        /// 修改简历原始数据
        /// </summary>
        public List<string> lstOldUserMessage = new List<string>();

        /// <summary>
        /// 修改简历原始教育经历
        /// </summary>
        public List<string> lstOldEducate = new List<string>();

        /// <summary>
        /// 修改简历原始工作经历
        /// </summary>
        public List<string> lstOldWork = new List<string>();

        /// <summary>
        /// 修改简历原始兴趣
        /// </summary>
        public List<string> lstOldInt = new List<string>();

        /// <summary>
        /// 修改简历原始技能证书
        /// </summary>
        public List<string> lstOldlan = new List<string>();

        #endregion

        #region 变量区

        /// <summary>
        /// 可滚动Panel的打勾用到的哈希表
        /// </summary>
        private Hashtable htClbox = new Hashtable();

        /// <summary>
        /// 存放照片目录下所有文件名
        /// </summary>
        private List<string> arr = new List<string>();

        /// <summary>
        /// 求职类型文本值值列表
        /// </summary>
        List<string> listJobtype = new List<string>();

        /// <summary>
        /// 求职行业文本值值列表
        /// </summary>
        List<string> listJobindustry = new List<string>();

        ResumeCS resumeCS = new ResumeCS();
        int num = 18;


        #endregion

        #region 窗体加载事件
        /// <summary>
        /// 构造方法
        /// </summary>
        public NewResume()
        {
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer makes the form paint into an
            // off-screen buffer, which cuts flicker when the skinned images redraw; UpdateStyles
            // applies the new styles at once.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);//开启双缓冲
            UpdateStyles();
        }

        /// <summary>
        /// 设置窗体字体
        /// </summary>
        private void SetFont()
        {
            // Every font comes from static fields on Program. Buttons get the font in their
            // normal, tracking and pressed states, so the text does not change size or face on
            // hover or press.
            this.lblMsg1.StateNormal.ShortText.Font = Program.fontResumeTitle;

            this.btnAddEdu.StateNormal.Content.ShortText.Font = Program.btnFont;
            this.btnAddEdu.StateTracking.Content.ShortText.Font = Program.btnFont;
            this.btnAddEdu.StatePressed.Content.ShortText.Font = Program.btnFont;
            this.btnAddWork.StateNormal.Content.ShortText.Font = Program.btnFont;
            this.btnAddWork.StateTracking.Content.ShortText.Font = Program.btnFont;
            this.btnAddWork.StatePressed.Content.ShortText.Font = Program.btnFont;
            this.btnScan.StateNormal.Content.ShortText.Font = Program.btnFont;
            this.btnScan.StateTracking.Content.ShortText.Font = Program.btnFont;
            this.btnScan.StatePressed.Content.ShortText.Font = Program.btnFont;

            // The label is found by Name substring and then cast without a check, so every control
            // here whose Name contains "kryptonLabel" must really be a KryptonLabel.
            foreach (Control cl in pnlTop.Controls)
            {
                if (cl.Name.Contains("kryptonLabel"))
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)cl).StateNormal.ShortText.Font = Program.lblitemFont;
                }
            }

            foreach (Control cl in pnl1.Controls)
            {
                if (cl.Name.Contains("kryptonLabel"))
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)cl).StateNormal.ShortText.Font = Program.lblitemFont;
                }
                if (cl.Name.Contains("kryptonButton"))
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)cl).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)cl).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)cl).StatePressed.Content.ShortText.Font = Program.btnFont;
                }
            }

            // Unlike the pnl1 loop, buttons here are matched by type rather than by name, so a
            // button with any Name still gets the button font.
            foreach (Control cl in pnl4.Controls)
            {
                if (cl.Name.Contains("kryptonLabel"))
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)cl).StateNormal.ShortText.Font = Program.lblitemFont;
                }
                if (cl is ComponentFactory.Krypton.Toolkit.KryptonButton)
                {
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)cl).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)cl).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)cl).StatePressed.Content.ShortText.Font = Program.btnFont;
                }
            }

            // These run after the panel loops, so if any of these labels sits in one of those
            // panels, the title font replaces the item font it got there.
            this.kryptonLabel15.StateNormal.ShortText.Font = Program.frmTitleFont;
            this.kryptonLabel16.StateNormal.ShortText.Font = Program.frmTitleFont;
            this.kryptonLabel17.StateNormal.ShortText.Font = Program.frmTitleFont;
            this.kryptonLabel18.StateNormal.ShortText.Font = Program.frmTitleFont;
            this.kryptonLabel19.StateNormal.ShortText.Font = Program.frmTitleFont;
        }
        #endregion

        #region 窗体加载事件
        private void NewResume_Load(object sender, EventArgs e)
        {
            BitmapRegion.CreateControlRegion(this, new System.Drawing.Bitmap(Application.StartupPath + "//images//Forms/resume_checktype.png"));
            #region 替换任务栏下方右上角的最大化最小，关闭按钮
            // The source image is drawn into a 118x28 rectangle on a small transparent bitmap, so
            // only its leftmost columns show. The hover and press handlers shift that rectangle to
            // x = -42 and x = -84, which puts source column 42 or 84 at the bitmap's left edge and
            // shows another part of the strip.
            System.Drawing.Image myimg1 = System.Drawing.Image.FromFile(Application.StartupPath + "//Images/forms/checkclose.png");//资源图片
            System.Drawing.Rectangle mmyrec1 = new System.Drawing.Rectangle(0, 0, 118, 28);
            System.Drawing.Bitmap mynewimage1 = new Bitmap(30, 30);
            System.Drawing.Graphics myg1 = Graphics.FromImage(mynewimage1);
            myg1.Clear(System.Drawing.Color.Transparent);
            myg1.DrawImage(myimg1, mmyrec1);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = mynewimage1;

            System.Drawing.Image myimg2 = System.Drawing.Image.FromFile(Application.StartupPath + "//Images/forms/checkmin.png"); //资源图片
            System.Drawing.Rectangle mmyrec2 = new System.Drawing.Rectangle(0, 0, 118, 28);
            System.Drawing.Bitmap mynewimage2 = new Bitmap(30, 30);
            System.Drawing.Graphics myg2 = Graphics.FromImage(mynewimage2);
            myg2.Clear(System.Drawing.Color.Transparent);
            myg2.DrawImage(myimg2, mmyrec2);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = mynewimage2;
            #endregion

            SetFont();//设置字体

            CommonCS.CommonClass commonCS = new CommonCS.CommonClass();
            // The array created here is replaced by getYear's result. The loops below read exactly
            // 70 entries, so getYear must return at least 70 items or indexing throws.
            string[] year = new string[70];
            year = commonCS.getYear();

            //出生年份
            if (this.cbox_year.Items.Count == 0)
            {
                for (int i = 0; i < 70; i++)
                {
                    this.cbox_year.Items.Add(year[i]);
                }
                this.cbox_year.Text = DateTime.Today.Year.ToString();
            }
            else
            {
                for (int i = 0; i < 70; i++)
                {
                    this.cbox_year.Items.Add(year[i]);
                }
            }

            //数据库连接
            System.Data.OleDb.OleDbConnection tDbConnection = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand tDbCommand = new System.Data.OleDb.OleDbCommand();
            GetConnection gc = new GetConnection();
            tDbConnection = gc.OledCon();
            System.Data.DataSet tDbDataSet = new DataSet();
            try
            {
                // Loads the top-level rows (parentid = 0) sorted by regionname. Any exception is
                // swallowed after the connection is closed.
                tDbConnection.Open();
                //省份
                string strSql = "SELECT * FROM region WHERE parentid=0 order by regionname";
                tDbCommand = new System.Data.OleDb.OleDbCommand(strSql, tDbConnection);
                System.Data.OleDb.OleDbDataAdapter tDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(tDbCommand);
                tDbDataAdapter.Fill(tDbDataSet);
                tDbConnection.Close();
            }
            catch (Exception ex)
            {
                if (tDbConnection.State == ConnectionState.Open)
                {
                    tDbConnection.Close();
                }
            }

            //省
            if (cbox_provence.Items.Count == 0)
            {
                // Only column 0 of each SELECT * row goes into the combo, as text.
                for (int i = 0; i < tDbDataSet.Tables[0].Rows.Count; i++)
                {
                    cbox_provence.Items.Add(tDbDataSet.Tables[0].Rows[i][0].ToString());
                }
                // Selecting index 0 raises SelectedValueChanged on cbox_provence. If no rows were
                // loaded, setting index 0 throws ArgumentOutOfRangeException.
                cbox_provence.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 滚动范围取各栏高度之和：Mono 在停靠各栏之前就量出滚动范围，打开时和添加、删除经历后都会短一截
        /// </summary>
        private void Sections_SizeChanged(object sender, EventArgs e)
        {
            // Heights of all direct children of pnlBody are summed, with margins ignored. For
            // example, sections of 200, 150 and 300 give a minimum scroll size of 650. Width stays
            // 0, so only the vertical range is forced.
            int height = 0;
            foreach (Control c in pnlBody.Controls)
                height += c.Height;
            pnlBody.AutoScrollMinSize = new Size(0, height);
        }
        #endregion

        #region 关闭窗体
        private void picColsebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each handler reloads its image from disk every time it runs. Press shows the strip part
        /// at x = 84 of checkcloseclick.png, hover shows x = 42 of checkcloseover.png, and leave
        /// shows x = 0 of checkclose.png.
        /// </summary>
        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            System.Drawing.Image myimg1 = System.Drawing.Image.FromFile(Application.StartupPath + "//Images/forms/checkcloseclick.png");
            System.Drawing.Rectangle mmyrec1 = new System.Drawing.Rectangle(-84, 0, 118, 28);
            System.Drawing.Bitmap mynewimage1 = new Bitmap(28, 28);
            System.Drawing.Graphics myg1 = Graphics.FromImage(mynewimage1);
            myg1.Clear(System.Drawing.Color.Transparent);
            myg1.DrawImage(myimg1, mmyrec1);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = mynewimage1;
        }
        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            System.Drawing.Image myimg1 = System.Drawing.Image.FromFile(Application.StartupPath + "//Images/forms/checkcloseover.png");//红色图
            System.Drawing.Rectangle mmyrec1 = new System.Drawing.Rectangle(-42, 0, 118, 28);
            System.Drawing.Bitmap mynewimage1 = new System.Drawing.Bitmap(28, 28);
            System.Drawing.Graphics myg1 = Graphics.FromImage(mynewimage1);
            myg1.Clear(System.Drawing.Color.Transparent);
            myg1.DrawImage(myimg1, mmyrec1);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = mynewimage1;
        }
        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            System.Drawing.Image myimg1 = System.Drawing.Image.FromFile(Application.StartupPath + "//Images/forms/checkclose.png");
            System.Drawing.Rectangle mmyrec1 = new System.Drawing.Rectangle(0, 0, 118, 28);
            System.Drawing.Bitmap mynewimage1 = new Bitmap(28, 28);
            System.Drawing.Graphics myg1 = Graphics.FromImage(mynewimage1);
            myg1.Clear(System.Drawing.Color.Transparent);
            myg1.DrawImage(myimg1, mmyrec1);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = mynewimage1;
        }
        #endregion

        #region 鼠标在窗体顶部panel中按下拖动窗体
        /// <summary>
        /// startPoint holds the negated press position inside picHead, so MouseMove can place the
        /// form at the screen cursor minus that offset.
        /// </summary>
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            startPoint = new Point(-e.X, -e.Y);
        }
        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            // Example: pressing at (10, 5) inside picHead and moving the cursor to screen point
            // (400, 300) moves the form's Location to (390, 295).
            if (isMouseDown)
            {
                Point MousePulsePos = Control.MousePosition;
                MousePulsePos.Offset(startPoint);
                this.Location = MousePulsePos;
            }
        }
        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag ends the drag; without it, later mouse moves would keep moving the
            // form.
            isMouseDown = false;
        }
        #endregion

        #region 最小化按钮
        private void picMinbtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Uses the same strip layout as the close button: hover shows source x = 42, press shows x
        /// = 84 and leave shows x = 0, all drawn onto 30x30 bitmaps.
        /// </summary>
        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            System.Drawing.Image myimg2 = System.Drawing.Image.FromFile(Application.StartupPath + "//Images/forms/checkminover.png"); //黄色
            System.Drawing.Rectangle mmyrec1 = new System.Drawing.Rectangle(-42, 0, 118, 28);
            System.Drawing.Bitmap mynewimage2 = new Bitmap(30, 30);
            System.Drawing.Graphics myg2 = Graphics.FromImage(mynewimage2);
            myg2.Clear(System.Drawing.Color.Transparent);
            myg2.DrawImage(myimg2, mmyrec1);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = mynewimage2;
        }
        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            System.Drawing.Image myimg1 = System.Drawing.Image.FromFile(Application.StartupPath + "//Images/forms/checkminclick.png");
            System.Drawing.Rectangle mmyrec1 = new System.Drawing.Rectangle(-84, 0, 118, 28);
            System.Drawing.Bitmap mynewimage1 = new Bitmap(30, 30);
            System.Drawing.Graphics myg1 = Graphics.FromImage(mynewimage1);
            myg1.Clear(System.Drawing.Color.Transparent);
            myg1.DrawImage(myimg1, mmyrec1);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = mynewimage1;
        }
        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            System.Drawing.Image myimg1 = System.Drawing.Image.FromFile(Application.StartupPath + "//Images/forms/checkmin.png");
            System.Drawing.Rectangle mmyrec1 = new System.Drawing.Rectangle(0, 0, 118, 28);
            System.Drawing.Bitmap mynewimage1 = new Bitmap(30, 30);
            System.Drawing.Graphics myg1 = Graphics.FromImage(mynewimage1);
            myg1.Clear(System.Drawing.Color.Transparent);
            myg1.DrawImage(myimg1, mmyrec1);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = mynewimage1;
        }
        #endregion

        #region 扫描
        private void btnScan_Click(object sender, EventArgs e)
        {
            // The Scan window opens without blocking and gets the text currently shown in
            // cbox_dots, so later edits to that combo do not reach it.
            Scan newscan = new Scan();
            newscan.ResumeName1 = this.cbox_dots.Text;
            newscan.BolFlag = true;
            newscan.Show();
        }
        #endregion

        #region 清空
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Runs only when a picture path is set. Any file in userphoto with the same file name
            // as the shown picture is deleted, whatever folder the picture path names. Failed
            // deletes are ignored.
            if (pictureBox1.ImageLocation != string.Empty && pictureBox1.ImageLocation != null)//删除
            {
                //获取照片目录下所有文件名
                arr.Clear();
                for (int j = 0; j < System.IO.Directory.GetFiles(Application.StartupPath + "\\userphoto\\").Length; j++)
                {
                    arr.Add(System.IO.Directory.GetFiles(Application.StartupPath + "\\userphoto\\")[j]);
                }
                #region 删除图片
                if (arr.Count > 0)
                {
                    foreach (string arrname in arr)
                    {
                        // Compares the file names of the two paths.
                        if (System.IO.Path.GetFileName(arrname) == System.IO.Path.GetFileName(pictureBox1.ImageLocation))
                        {
                            try
                            {
                                System.IO.File.Delete(arrname);
                            }
                            catch (Exception)
                            {

                            }
                            
                        }
                    }
                }
                #endregion

                #region 重新加载resume/userphoto目录下图片集合
                arr.Clear();
                for (int j = 0; j < System.IO.Directory.GetFiles(Application.StartupPath + "\\resume\\userphoto\\").Length; j++)
                {
                    arr.Add(System.IO.Directory.GetFiles(Application.StartupPath + "\\resume\\userphoto\\")[j]);
                }
                #endregion

                // The default head.png becomes the shown picture, so ImageLocation is no longer
                // empty after a clear.
                pictureBox1.ImageLocation = Application.StartupPath + "//images//Forms/head.png";
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;//填充
            }
        }
        #endregion

        #region 上传图片
        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "图片文件(.jpg.bmp.png.gif)|*.jpg;*.bmp;*.png;*.gif";
            DialogResult result = ofd.ShowDialog();
            if (result == DialogResult.OK)
            {
                //限制图片大小
                System.IO.FileInfo fi = new System.IO.FileInfo(ofd.FileName);
                long mysize = fi.Length;
                // 204800 bytes is 200 × 1024, the 200K in the message. For example, a 210,000-byte
                // file is rejected before anything is shown or copied.
                if (mysize > 204800)
                {
                    MessageBoxEx.Show("请上传大小为200K以内的求职照片！");
                    return;
                }

                //显示到界面
                pictureBox1.ImageLocation = ofd.FileName;
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;//填充

                #region 复制并加到arr集合中
                arr.Clear();
                for (int j = 0; j < System.IO.Directory.GetFiles(Application.StartupPath + "\\userphoto\\").Length; j++)
                {
                    arr.Add(System.IO.Directory.GetFiles(Application.StartupPath + "\\userphoto\\")[j]);
                }
                if (arr.Count > 0)
                {
                    foreach (string arrname in arr)
                    {
                        //重复图片不再保存
                        if (System.IO.Path.GetFileName(arrname) == System.IO.Path.GetFileName(pictureBox1.ImageLocation))
                            return;
                    }
                }
                //判断之后再保存
                System.IO.File.Copy(pictureBox1.ImageLocation, Application.StartupPath + "\\userphoto\\" + System.IO.Path.GetFileName(pictureBox1.ImageLocation));
                arr.Add(Application.StartupPath + "\\userphoto\\" + System.IO.Path.GetFileName(pictureBox1.ImageLocation));
                #endregion
            }
        }
        #endregion

        #region 校验
        public bool _isEmailFormat(string email)
        {
            // The part before @ may hold only ASCII letters, digits and underscores, so a dot
            // there fails. After @ come a domain label and at least one dot-led segment.
            string pat = @"^([a-zA-Z0-9]|[_])+@([a-zA-Z0-9_\-])+(((\.[a-zA-Z0-9_\-]+)+)|(\.(([a-zA-Z])+)))$";
            return System.Text.RegularExpressions.Regex.IsMatch(email, pat);
        }
        public bool _isTelFormat(string Tel)
        {
            // One branch takes eight digits, optionally led by a three-digit code in parentheses
            // or followed by a hyphen. The other takes seven digits with an optional four-digit
            // code in the same two forms.
            string pat = @"^(\(\d{3}\)|\d{3}-)?\d{8}$|(\(\d{4}\)|\d{4}-)?\d{7}$";
            return System.Text.RegularExpressions.Regex.IsMatch(Tel, pat);
        }
        #endregion

        #region 添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The cap counts current entries, so a sixth region is refused even when the new one
            // would replace an existing entry.
            if (checkedListBox1.Items.Count == 5)
            {
                MessageBoxEx.Show("求职地区最多只能添加5个！");
                return;
            }

            string str = null;
            // "不限" is only ever added into an emptied list, so when it is first it is the only
            // entry and it blocks every later add.
            if (checkedListBox1.Items.Count > 0 && checkedListBox1.Items[0].ToString() == "不限")
                return;

            // With the province placeholder still chosen, the whole list is replaced by the single
            // "不限" entry.
            if (this.cbox_provence.SelectedItem.ToString() == "请选择省份")
            {
                str = "不限";
                checkedListBox1.Items.Clear();
            }
            else
            {
                // Adding a whole province first removes any of its cities already listed, matched
                // against the current city combo items. The i-- after RemoveAt keeps the loop on
                // the entry that slid into the removed slot.
                if (cbox_city.Text == "请选择城市")
                {
                    //删除listbox中重复项，即存在省后又添加此省下市
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        for (int j = 0; j < cbox_city.Items.Count; j++)
                        {
                            if (cbox_city.Items[j].ToString() == checkedListBox1.Items[i].ToString())
                            {
                                checkedListBox1.Items.RemoveAt(i);
                                i--;
                                break;
                            }
                        }
                    }

                    str = this.cbox_provence.SelectedItem.ToString();
                }
                else
                    str = this.cbox_city.SelectedItem.ToString();

                //判断向CheckedListBox中添加项是否重复
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // An exact duplicate ends the method without change. Any province entries
                    // removed earlier in this loop stay removed.
                    if (str == checkedListBox1.Items[i].ToString())//存在则跳出
                    {
                        return;
                    }
                    if (checkedListBox1.Items[i].ToString() == this.cbox_provence.SelectedItem.ToString())//省要删除掉
                    {
                        checkedListBox1.Items.RemoveAt(i);
                        i--;
                    }
                }
            }

            CheckBox CheckBoxItem = new CheckBox();
            CheckBoxItem.Text = str;
            CheckBoxItem.Dock = DockStyle.Left;
            checkedListBox1.Items.Add(str);
        }
        #endregion

        #region 选择哪个省份时，显示相应市级城市
        private void cbox_provence_SelectedValueChanged(object sender, EventArgs e)
        {
            // The city list is reset to its placeholder before the query, so a failed query leaves
            // only the placeholder and no cities from the previous province.
            this.cbox_city.Items.Clear();
            this.cbox_city.Items.Add("请选择城市");
            this.cbox_city.Text = "请选择城市";

            //数据库连接
            System.Data.OleDb.OleDbConnection tDbConnection = new System.Data.OleDb.OleDbConnection();
            System.Data.OleDb.OleDbCommand tDbCommand = new System.Data.OleDb.OleDbCommand();
            GetConnection gc = new GetConnection();
            tDbConnection = gc.OledCon();
            System.Data.DataSet tDbDataSet = new DataSet();
            try
            {
                tDbConnection.Open();
                //城市
                string strSql = "SELECT DISTINCT(leader) FROM region WHERE regionname=? order by regionname";
                tDbCommand = new System.Data.OleDb.OleDbCommand(strSql, tDbConnection);
                tDbCommand.Parameters.AddWithValue("@regionname", this.cbox_provence.SelectedItem.ToString());
                System.Data.OleDb.OleDbDataAdapter tDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(tDbCommand);
                tDbDataAdapter.Fill(tDbDataSet);
                tDbConnection.Close();
            }
            catch (Exception ex)
            {
                if (tDbConnection.State == ConnectionState.Open)
                {
                    tDbConnection.Close();
                }
                return;
            }
            //市
            for (int i = 0; i < tDbDataSet.Tables[0].Rows.Count; i++)
            {
                // Column 0 of each row is the leader value, added after the placeholder, which
                // stays at index 0.
                cbox_city.Items.Add(tDbDataSet.Tables[0].Rows[i][0].ToString());
            }
        }
        #endregion

        #region checkBox控件选中事件
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // ItemCheck fires before the check state changes, while the list is still updating
                // that item. The removal is queued with BeginInvoke so it runs after this handler
                // returns. The item object is captured instead of the index, because the index may
                // point elsewhere by then.
                if (e.NewValue == CheckState.Unchecked)
                {
                    object item = this.checkedListBox1.Items[e.Index];
                    this.BeginInvoke((MethodInvoker)delegate { this.checkedListBox1.Items.Remove(item); });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
