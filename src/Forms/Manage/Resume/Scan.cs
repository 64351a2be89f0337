/*
 * Shows one resume in an embedded browser on a borderless window that has its own drag bar and
 * close and minimise buttons. The caller sets ResumeName, ResumeID and BolFlag after construction.
 * The designer turns timer1 on with a 10 ms interval, and its first tick works out a URL from
 * those values. That URL is a web address, a cached HTML file, or a Word file converted to HTML.
 * Every path through the tick turns the timer off, so the resume is loaded once. The drag handlers
 * share isMouseDown and startPoint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using VELNOLIA.Middle;
using CommonCS;

namespace VELNOLIA.Forms.Manage.Resume
{
    /// <summary>
    /// 简历在线查看窗体类
    /// </summary>
    public class Scan : Form
    {
        // 简历名称
        private string ResumeName;

        /// <summary>
        /// 简历名称
        /// </summary>
        public string ResumeName1
        {
            get { return ResumeName; }
            set { ResumeName = value; }
        }
        // 简历编号
        private string ResumeID;

        /// <summary>
        /// 简历编号
        /// </summary>
        public string ResumeID1
        {
            get { return ResumeID; }
            set { ResumeID = value; }
        }
        // 布尔标志，true表示查看的是在线简历，false则是自己的简历
        private bool bolFlag;

        /// <summary>
        /// 布尔标志，true表示查看的是在线简历，false则是自己的简历
        /// </summary>
        public bool BolFlag
        {
            get { return bolFlag; }
            set { bolFlag = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Scan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scan_Load(object sender, EventArgs e)
        {
            // The large background bitmap and the form are handed to
            // BitmapRegion.CreateControlRegion once, when the form first loads.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + "/Resources/skins/全局窗体背景_大.png"));
        }

        /// <summary>
        /// 右上角关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picColsebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 右上角关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Each state of the close button draws the whole button image squeezed into 118x28 at
            // a state-specific x offset, then keeps the 28x28 window starting at x=0. At -84 on
            // press, the visible part is columns 84 to 111 of the drawn strip. Hover uses -42 and
            // leave uses 0.
            Image img = Image.FromFile(Application.StartupPath + "/Resources/new_window/窗口-关闭按钮.png");
            // Keep this x offset and the hover and leave offsets in step with the image's layout,
            // or the wrong part of the strip shows.
            Rectangle rect = new Rectangle(-84, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            // Normal size mode shows the bitmap unscaled at the top left, so the 28-pixel crop
            // matches the 28x28 picture box.
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = bmp;
        }

        /// <summary>
        /// 右上角关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + "/Resources/new_window/窗口-关闭按钮.png");
            Rectangle rect = new Rectangle(-42, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = bmp;
        }

        /// <summary>
        /// 右上角关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + "/Resources/new_window/窗口-关闭按钮.png");
            Rectangle rect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = bmp;
        }

        /// <summary>
        /// 移动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            // 移动窗体
            isMouseDown = true;
            // Stores the click point inside picHead as a negative offset. MouseMove then only
            // needs to add it to the screen cursor position.
            startPoint = new Point(-e.X, -e.Y);
        }
        /// <summary>
        /// Set on a press over picHead and cleared on release, so MouseMove moves the form only
        /// while the button is held.
        /// </summary>
        private bool isMouseDown;
        private Point startPoint;
        /// <summary>
        /// 移动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown == true)
            {
                Point pt = Control.MousePosition;

                // With picHead docked at the form's top left, a press at (100,10) and the cursor
                // now at screen (600,300) puts the form at (500,290). The grabbed point therefore
                // stays under the cursor.
                pt.Offset(startPoint);
                this.Location = pt;
            }
        }

        /// <summary>
        /// 移动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        /// <summary>
        /// 最小化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picMinbtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            // Same cropping scheme as the close button, with offsets 0, -42 and -84 on the
            // minimise strip. The target bitmap here is 30x30, not 28x28.
            Image img = Image.FromFile(Application.StartupPath + "/Resources/new_window/窗口-最小化按钮.png");
            Rectangle rect = new Rectangle(-42, 0, 118, 28);
            Bitmap bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bmp;
        }

        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + "/Resources/new_window/窗口-最小化按钮.png");
            Rectangle rect = new Rectangle(-84, 0, 118, 28);
            Bitmap bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bmp;
        }

        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + "/Resources/new_window/窗口-最小化按钮.png");
            Rectangle rect = new Rectangle(0, 0, 118, 28);
            Bitmap bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rect);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = bmp;
        }

        /// <summary>
        /// 加载并显示简历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // If url is still null when the final block runs, the Uri constructor throws. The last
            // catch then shows its message too.
            string url = null;
            if (ResumeName.StartsWith("http://"))// 如果是URL串
            {
                url = ResumeName;
            }
            else if (!bolFlag)
            {
                CommonClass common = new CommonClass();
                ResumeCS r = new ResumeCS();
                // Lists the HTML cache folder. Directory.GetFiles throws if the folder is missing,
                // and nothing here catches that.
                string[] path = Directory.GetFiles(Application.StartupPath + @"\Resume\Html");// 缓存中已经存在的简历
                Hashtable hashtable = new Hashtable();
                for (int i = 0; i < path.Length; i++)
                {
                    // Keys are bare file names taken after the last backslash. Paths from one
                    // folder listing are unique, so Add never sees a duplicate key.
                    hashtable.Add(path[i].Substring(path[i].LastIndexOf("\\") + 1), null);
                }
                // For ResumeName "abc", the cached "abc.html" is shown as it is. Next the listing
                // is checked for "abc.doc". Failing that, a new document is generated.
                if (hashtable.Contains(ResumeName + ".html"))// 如果缓存中已经存在的简历中有此简历，则直接从缓存中显示
                {
                    url = Application.StartupPath + @"\Resume\Html\" + ResumeName + ".html";
                }
                else if (hashtable.Contains(ResumeName + ".doc"))// 否则，判断缓存中是否有此简历的Word格式
                {
                    try
                    {
                        // When the listing holds ResumeName + ".doc", the file of that name under
                        // Resume\Word is converted. The HTML path returned by WordToHtml becomes
                        // the URL.
                        url = common.WordToHtml(Application.StartupPath + @"\Resume\Word\" + ResumeName + ".doc");
                    }
                    catch (Exception)
                    {
                        // The timer is stopped before the message box. This keeps further ticks
                        // from retrying and stacking dialogs while the box is open.
                        timer1.Enabled = false;
                        MessageBoxEx.Show("简历所对应的Word文档被删除，无法生成简历");
                    }
                }
                else// 否则，不用再查询数据库中的IsFlag得到Word的存放路径。直接用ResumeID即可
                {
                    try
                    {
                        // GenerateResume builds a document from ResumeName and ResumeID and
                        // returns its path. That path then goes through the same Word-to-HTML
                        // conversion.
                        string path1 = r.GenerateResume(ResumeName, ResumeID);
                        url = common.WordToHtml(path1);
                    }
                    catch (Exception)
                    {
                        timer1.Enabled = false;
                        MessageBoxEx.Show("简历违法或简历数据封装出错");
                    }
                }
            }
            else
            {
                // When BolFlag is true, the cache check is skipped and the page is read straight
                // from the 审核简历 subfolder.
                url = Application.StartupPath + @"\Resume\Html\审核简历\" + ResumeName + ".html";
            }
            Uri uri = null;
            try
            {
                // A local absolute path here becomes a file URI, so web and disk sources both
                // reach the browser through Url.
                uri = new Uri(url);
                this.webBrowser1.Url = uri;
                // The loading control is hidden only on success. After a failure it stays visible
                // behind the message box.
                loadUC1.Visible = false;
                timer1.Enabled = false;
            }
            catch (Exception)
            {
                timer1.Enabled = false;
                MessageBoxEx.Show("无法显示简历,可能简历缓存文件被损坏");
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer, so disposing it stops and releases timer1 along with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout relies on docking. picHead takes the top 33 pixels, pnlFrmBottom the bottom
        /// 3, and pnlBody the space between. The 5-pixel left and right side panels frame the
        /// browser, which fills the rest. Turning timer1 on here starts loading as soon as the
        /// message loop runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scan));
            this.pnlBody = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnlFrmRight = new System.Windows.Forms.Panel();
            this.pnlFrmLeft = new System.Windows.Forms.Panel();
            this.picColsebtn = new System.Windows.Forms.PictureBox();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.pnlFrmBottom = new System.Windows.Forms.Panel();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.loadUC1 = new VELNOLIA.UserControls.OthersUC.LoadUC();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.loadUC1);
            this.pnlBody.Controls.Add(this.webBrowser1);
            this.pnlBody.Controls.Add(this.pnlFrmRight);
            this.pnlBody.Controls.Add(this.pnlFrmLeft);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBody.Location = new System.Drawing.Point(0, 33);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(781, 616);
            this.pnlBody.TabIndex = 12;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(5, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(771, 616);
            this.webBrowser1.TabIndex = 6;
            // 
            // pnlFrmRight
            // 
            this.pnlFrmRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmRight.BackgroundImage")));
            this.pnlFrmRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFrmRight.Location = new System.Drawing.Point(776, 0);
            this.pnlFrmRight.Name = "pnlFrmRight";
            this.pnlFrmRight.Size = new System.Drawing.Size(5, 616);
            this.pnlFrmRight.TabIndex = 10;
            // 
            // pnlFrmLeft
            // 
            this.pnlFrmLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmLeft.BackgroundImage")));
            this.pnlFrmLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFrmLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlFrmLeft.Name = "pnlFrmLeft";
            this.pnlFrmLeft.Size = new System.Drawing.Size(5, 616);
            this.pnlFrmLeft.TabIndex = 11;
            // 
            // picColsebtn
            // 
            this.picColsebtn.BackColor = System.Drawing.Color.Transparent;
            this.picColsebtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picColsebtn.BackgroundImage")));
            this.picColsebtn.Image = ((System.Drawing.Image)(resources.GetObject("picColsebtn.Image")));
            this.picColsebtn.Location = new System.Drawing.Point(748, 1);
            this.picColsebtn.Name = "picColsebtn";
            this.picColsebtn.Size = new System.Drawing.Size(28, 28);
            this.picColsebtn.TabIndex = 4;
            this.picColsebtn.TabStop = false;
            this.picColsebtn.MouseLeave += new System.EventHandler(this.picClosebtn_MouseLeave);
            this.picColsebtn.Click += new System.EventHandler(this.picColsebtn_Click);
            this.picColsebtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClosebtn_MouseDown);
            this.picColsebtn.MouseHover += new System.EventHandler(this.picClosebtn_MouseHover);
            // 
            // picMinbtn
            // 
            this.picMinbtn.BackColor = System.Drawing.Color.Transparent;
            this.picMinbtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMinbtn.BackgroundImage")));
            this.picMinbtn.Image = ((System.Drawing.Image)(resources.GetObject("picMinbtn.Image")));
            this.picMinbtn.Location = new System.Drawing.Point(719, 1);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new System.Drawing.Size(28, 28);
            this.picMinbtn.TabIndex = 5;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.MouseLeave += new System.EventHandler(this.picMinbtn_MouseLeave);
            this.picMinbtn.Click += new System.EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseDown);
            this.picMinbtn.MouseHover += new System.EventHandler(this.picMinbtn_MouseHover);
            // 
            // pnlFrmBottom
            // 
            this.pnlFrmBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmBottom.BackgroundImage")));
            this.pnlFrmBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFrmBottom.Location = new System.Drawing.Point(0, 649);
            this.pnlFrmBottom.Name = "pnlFrmBottom";
            this.pnlFrmBottom.Size = new System.Drawing.Size(781, 3);
            this.pnlFrmBottom.TabIndex = 9;
            // 
            // picHead
            // 
            this.picHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.picHead.Image = ((System.Drawing.Image)(resources.GetObject("picHead.Image")));
            this.picHead.Location = new System.Drawing.Point(0, 0);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(781, 33);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHead.TabIndex = 13;
            this.picHead.TabStop = false;
            this.picHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseMove);
            this.picHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseDown);
            this.picHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // loadUC1
            // 
            this.loadUC1.BackColor = System.Drawing.Color.Transparent;
            this.loadUC1.Location = new System.Drawing.Point(315, 156);
            this.loadUC1.Name = "loadUC1";
            this.loadUC1.Size = new System.Drawing.Size(150, 36);
            this.loadUC1.TabIndex = 12;
            // 
            // Scan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(781, 652);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picColsebtn);
            this.Controls.Add(this.picMinbtn);
            this.Controls.Add(this.picHead);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFrmBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Scan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scan";
            this.Load += new System.EventHandler(this.Scan_Load);
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.PictureBox picColsebtn;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Ticks on the UI thread, so the tick handler can touch controls directly and can block
        /// the window during conversion.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private VELNOLIA.UserControls.OthersUC.LoadUC loadUC1;
    }
}
