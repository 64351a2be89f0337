namespace VELNOLIA
{
    partial class ViewFiles
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewFiles));
            this.panelbottom = new System.Windows.Forms.Panel();
            this.paneltopline = new System.Windows.Forms.Panel();
            this.paneltop = new System.Windows.Forms.Panel();
            this.paneltitlebr = new System.Windows.Forms.Panel();
            this.paneltitle = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictitle = new System.Windows.Forms.PictureBox();
            this.piclogo = new System.Windows.Forms.PictureBox();
            this.panellefttopline = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelrighttilte = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.panelleft = new System.Windows.Forms.Panel();
            this.panelright = new System.Windows.Forms.Panel();
            this.panelmiddle = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.paneltop.SuspendLayout();
            this.paneltitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclogo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            this.panelmiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelbottom
            // 
            this.panelbottom.BackgroundImage = global::VELNOLIA.Properties.Resources.bottom;
            this.panelbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbottom.Location = new System.Drawing.Point(0, 547);
            this.panelbottom.Name = "panelbottom";
            this.panelbottom.Size = new System.Drawing.Size(760, 3);
            this.panelbottom.TabIndex = 4;
            // 
            // paneltopline
            // 
            this.paneltopline.BackColor = System.Drawing.Color.Silver;
            this.paneltopline.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltopline.Location = new System.Drawing.Point(0, 0);
            this.paneltopline.Name = "paneltopline";
            this.paneltopline.Size = new System.Drawing.Size(760, 1);
            this.paneltopline.TabIndex = 8;
            // 
            // paneltop
            // 
            this.paneltop.Controls.Add(this.paneltitlebr);
            this.paneltop.Controls.Add(this.paneltitle);
            this.paneltop.Controls.Add(this.panel2);
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 1);
            this.paneltop.Name = "paneltop";
            this.paneltop.Size = new System.Drawing.Size(760, 33);
            this.paneltop.TabIndex = 9;
            this.paneltop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Head_MouseMove);
            this.paneltop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Head_MouseDown);
            this.paneltop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Head_MouseUp);
            // 
            // paneltitlebr
            // 
            this.paneltitlebr.BackgroundImage = global::VELNOLIA.Properties.Resources.dhBg1;
            this.paneltitlebr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltitlebr.Location = new System.Drawing.Point(123, 0);
            this.paneltitlebr.Name = "paneltitlebr";
            this.paneltitlebr.Size = new System.Drawing.Size(515, 33);
            this.paneltitlebr.TabIndex = 7;
            this.paneltitlebr.DoubleClick += new System.EventHandler(this.picMax_Click);
            this.paneltitlebr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Head_MouseMove);
            this.paneltitlebr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Head_MouseDown);
            this.paneltitlebr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Head_MouseUp);
            // 
            // paneltitle
            // 
            this.paneltitle.BackgroundImage = global::VELNOLIA.Properties.Resources.dhBg;
            this.paneltitle.Controls.Add(this.pictureBox1);
            this.paneltitle.Controls.Add(this.pictitle);
            this.paneltitle.Controls.Add(this.piclogo);
            this.paneltitle.Controls.Add(this.panellefttopline);
            this.paneltitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.paneltitle.Location = new System.Drawing.Point(0, 0);
            this.paneltitle.Name = "paneltitle";
            this.paneltitle.Size = new System.Drawing.Size(123, 33);
            this.paneltitle.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::VELNOLIA.Properties.Resources.iWallpaper_org1;
            this.pictureBox1.Image = global::VELNOLIA.Properties.Resources.ViewFile1;
            this.pictureBox1.Location = new System.Drawing.Point(5, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // pictitle
            // 
            this.pictitle.BackgroundImage = global::VELNOLIA.Properties.Resources.login_img5;
            this.pictitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictitle.Location = new System.Drawing.Point(30, 0);
            this.pictitle.Name = "pictitle";
            this.pictitle.Size = new System.Drawing.Size(93, 33);
            this.pictitle.TabIndex = 6;
            this.pictitle.TabStop = false;
            this.pictitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_titHead_MouseMove);
            this.pictitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_tit_MouseDown);
            this.pictitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_tit_MouseUp);
            // 
            // piclogo
            // 
            this.piclogo.BackColor = System.Drawing.Color.Transparent;
            this.piclogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.piclogo.Location = new System.Drawing.Point(2, 0);
            this.piclogo.Name = "piclogo";
            this.piclogo.Size = new System.Drawing.Size(28, 33);
            this.piclogo.TabIndex = 5;
            this.piclogo.TabStop = false;
            // 
            // panellefttopline
            // 
            this.panellefttopline.BackColor = System.Drawing.Color.LightGray;
            this.panellefttopline.Dock = System.Windows.Forms.DockStyle.Left;
            this.panellefttopline.Location = new System.Drawing.Point(0, 0);
            this.panellefttopline.Name = "panellefttopline";
            this.panellefttopline.Size = new System.Drawing.Size(2, 33);
            this.panellefttopline.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::VELNOLIA.Properties.Resources.dhjBg;
            this.panel2.Controls.Add(this.panelrighttilte);
            this.panel2.Controls.Add(this.picClose);
            this.panel2.Controls.Add(this.picMax);
            this.panel2.Controls.Add(this.picMin);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(638, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(122, 33);
            this.panel2.TabIndex = 2;
            // 
            // panelrighttilte
            // 
            this.panelrighttilte.BackColor = System.Drawing.Color.LightGray;
            this.panelrighttilte.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelrighttilte.Location = new System.Drawing.Point(120, 0);
            this.panelrighttilte.Name = "panelrighttilte";
            this.panelrighttilte.Size = new System.Drawing.Size(2, 33);
            this.panelrighttilte.TabIndex = 3;
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.BackgroundImage = global::VELNOLIA.Properties.Resources.close_f12;
            this.picClose.Location = new System.Drawing.Point(82, 1);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(28, 28);
            this.picClose.TabIndex = 2;
            this.picClose.TabStop = false;
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseMove);
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picMax
            // 
            this.picMax.BackColor = System.Drawing.Color.Transparent;
            this.picMax.BackgroundImage = global::VELNOLIA.Properties.Resources.max_f12;
            this.picMax.Location = new System.Drawing.Point(48, 1);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(28, 28);
            this.picMax.TabIndex = 1;
            this.picMax.TabStop = false;
            this.picMax.MouseLeave += new System.EventHandler(this.picMax_MouseLeave);
            this.picMax.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMax_MouseMove);
            this.picMax.Click += new System.EventHandler(this.picMax_Click);
            this.picMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMax_MouseDown);
            this.picMax.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMax_MouseUp);
            // 
            // picMin
            // 
            this.picMin.BackColor = System.Drawing.Color.Transparent;
            this.picMin.BackgroundImage = global::VELNOLIA.Properties.Resources.min_f12;
            this.picMin.Location = new System.Drawing.Point(15, 1);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(28, 28);
            this.picMin.TabIndex = 0;
            this.picMin.TabStop = false;
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            this.picMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseMove);
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            this.picMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseDown);
            this.picMin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseUp);
            // 
            // panelleft
            // 
            this.panelleft.BackgroundImage = global::VELNOLIA.Properties.Resources.mL;
            this.panelleft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelleft.Location = new System.Drawing.Point(0, 34);
            this.panelleft.Name = "panelleft";
            this.panelleft.Size = new System.Drawing.Size(5, 513);
            this.panelleft.TabIndex = 11;
            // 
            // panelright
            // 
            this.panelright.BackgroundImage = global::VELNOLIA.Properties.Resources.mR;
            this.panelright.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelright.Location = new System.Drawing.Point(755, 34);
            this.panelright.Name = "panelright";
            this.panelright.Size = new System.Drawing.Size(5, 513);
            this.panelright.TabIndex = 12;
            // 
            // panelmiddle
            // 
            this.panelmiddle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelmiddle.Controls.Add(this.webBrowser1);
            this.panelmiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelmiddle.Location = new System.Drawing.Point(5, 34);
            this.panelmiddle.Name = "panelmiddle";
            this.panelmiddle.Size = new System.Drawing.Size(750, 513);
            this.panelmiddle.TabIndex = 13;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(750, 513);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Visible = false;
            // 
            // ViewFiles
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 550);
            this.Controls.Add(this.panelmiddle);
            this.Controls.Add(this.panelright);
            this.Controls.Add(this.panelleft);
            this.Controls.Add(this.paneltop);
            this.Controls.Add(this.paneltopline);
            this.Controls.Add(this.panelbottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "浏览";
            this.Load += new System.EventHandler(this.ViewFiles_Load);
            this.paneltop.ResumeLayout(false);
            this.paneltitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.piclogo)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            this.panelmiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelbottom;
        private System.Windows.Forms.Panel paneltopline;
        private System.Windows.Forms.Panel paneltop;
        private System.Windows.Forms.Panel paneltitlebr;
        private System.Windows.Forms.Panel paneltitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picMax;
        private System.Windows.Forms.PictureBox picMin;
        private System.Windows.Forms.PictureBox piclogo;
        private System.Windows.Forms.Panel panellefttopline;
        private System.Windows.Forms.Panel panelrighttilte;
        private System.Windows.Forms.Panel panelleft;
        private System.Windows.Forms.Panel panelright;
        private System.Windows.Forms.Panel panelmiddle;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox pictitle;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
