namespace VELNOLIA.UserControls.SearchUC
{
    partial class SearchSetListUC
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_hide = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lbl_hide);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = Function_SetInfoMessageCom_YD.ReValueW(19302);
            this.panel1.Size = new System.Drawing.Size(633, 30);
            this.panel1.TabIndex = 2;
            // 
            // lbl_hide
            // 
            this.lbl_hide.AutoSize = true;
            this.lbl_hide.Location = new System.Drawing.Point(558, 10);
            this.lbl_hide.Name = Function_SetInfoMessageCom_YD.ReValueW(19318);
            this.lbl_hide.Size = new System.Drawing.Size(0, 12);
            this.lbl_hide.TabIndex = 51;
            this.lbl_hide.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(526, 0);
            this.label3.Name = Function_SetInfoMessageCom_YD.ReValueW(19338);
            this.label3.Size = new System.Drawing.Size(10, 30);
            this.label3.TabIndex = 50;
            this.label3.Visible = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.linkLabel2.LinkColor = System.Drawing.Color.FromArgb(1, 102, 154);
            this.linkLabel2.Location = new System.Drawing.Point(475, 0);
            this.linkLabel2.Name = Function_SetInfoMessageCom_YD.ReValueW(19354);
            this.linkLabel2.Size = new System.Drawing.Size(70, 30);
            this.linkLabel2.TabIndex = 49;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = Function_SetInfoMessageCom_YD.ReValueW(19378);
            this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.linkLabel1_MouseDown);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox4.Location = new System.Drawing.Point(465, 0);
            this.pictureBox4.Name = Function_SetInfoMessageCom_YD.ReValueW(19386);
            this.pictureBox4.Size = new System.Drawing.Size(10, 30);
            this.pictureBox4.TabIndex = 48;
            this.pictureBox4.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(1, 102, 154);
            this.linkLabel1.Location = new System.Drawing.Point(395, 0);
            this.linkLabel1.Name = Function_SetInfoMessageCom_YD.ReValueW(19412);
            this.linkLabel1.Size = new System.Drawing.Size(70, 30);
            this.linkLabel1.TabIndex = 47;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = Function_SetInfoMessageCom_YD.ReValueW(19436);
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.linkLabel1_MouseDown);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Location = new System.Drawing.Point(385, 0);
            this.pictureBox3.Name = Function_SetInfoMessageCom_YD.ReValueW(19444);
            this.pictureBox3.Size = new System.Drawing.Size(10, 30);
            this.pictureBox3.TabIndex = 46;
            this.pictureBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(135, 0);
            this.label2.Name = Function_SetInfoMessageCom_YD.ReValueW(19470);
            this.label2.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.label2.Size = new System.Drawing.Size(250, 30);
            this.label2.TabIndex = 45;
            this.label2.Text = Function_SetInfoMessageCom_YD.ReValueW(19486);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox2.Location = new System.Drawing.Point(125, 0);
            this.pictureBox2.Name = Function_SetInfoMessageCom_YD.ReValueW(19502);
            this.pictureBox2.Size = new System.Drawing.Size(10, 30);
            this.pictureBox2.TabIndex = 44;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(40, 0);
            this.label1.Name = Function_SetInfoMessageCom_YD.ReValueW(19528);
            this.label1.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.label1.Size = new System.Drawing.Size(85, 30);
            this.label1.TabIndex = 43;
            this.label1.Text = Function_SetInfoMessageCom_YD.ReValueW(19544);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(30, 0);
            this.pictureBox1.Name = Function_SetInfoMessageCom_YD.ReValueW(19560);
            this.pictureBox1.Size = new System.Drawing.Size(10, 30);
            this.pictureBox1.TabIndex = 42;
            this.pictureBox1.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Location = new System.Drawing.Point(0, 0);
            this.checkBox1.Name = Function_SetInfoMessageCom_YD.ReValueW(19586);
            this.checkBox1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.checkBox1.Size = new System.Drawing.Size(30, 30);
            this.checkBox1.TabIndex = 41;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(189, 212, 223);
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox5.Location = new System.Drawing.Point(0, 30);
            this.pictureBox5.Name = Function_SetInfoMessageCom_YD.ReValueW(19608);
            this.pictureBox5.Size = new System.Drawing.Size(633, 2);
            this.pictureBox5.TabIndex = 3;
            this.pictureBox5.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SearchSetListUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox5);
            this.Name = Function_SetInfoMessageCom_YD.ReValueW(19634);
            this.Size = new System.Drawing.Size(633, 32);
            this.Load += new System.EventHandler(this.SearchSetListUC_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label lbl_hide;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Timer timer1;
    }
}
