namespace VELNOLIA.Forms.Entrance
{
    partial class Login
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.textBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.checkBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lblRegister = new System.Windows.Forms.Label();
            this.lblPwd = new System.Windows.Forms.Label();
            this.picLogin = new System.Windows.Forms.PictureBox();
            this.picClosebtn = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClosebtn)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(81, 112);
            this.textBox2.MaxLength = 12;
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new System.Drawing.Size(130, 23);
            this.textBox2.TabIndex = 2;
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Login_KeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(81, 85);
            this.textBox1.MaxLength = 25;
            this.textBox1.Name = "textBox1";
            this.textBox1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.textBox1.Size = new System.Drawing.Size(130, 23);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Login_KeyDown);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = false;
            this.checkBox1.Location = new System.Drawing.Point(68, 142);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.checkBox1.Size = new System.Drawing.Size(13, 13);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Values.Text = "";
            // 
            // lblRegister
            // 
            this.lblRegister.BackColor = System.Drawing.Color.Transparent;
            this.lblRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegister.Location = new System.Drawing.Point(218, 84);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(60, 24);
            this.lblRegister.TabIndex = 23;
            this.lblRegister.MouseLeave += new System.EventHandler(this.lblRegister_MouseLeave);
            this.lblRegister.Click += new System.EventHandler(this.lblRegister_Click);
            this.lblRegister.MouseEnter += new System.EventHandler(this.lblRegister_MouseEnter);
            // 
            // lblPwd
            // 
            this.lblPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblPwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPwd.Location = new System.Drawing.Point(155, 139);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(51, 20);
            this.lblPwd.TabIndex = 24;
            this.lblPwd.MouseLeave += new System.EventHandler(this.lblPwd_MouseLeave);
            this.lblPwd.Click += new System.EventHandler(this.lblPwd_Click);
            this.lblPwd.MouseEnter += new System.EventHandler(this.lblPwd_MouseEnter);
            // 
            // picLogin
            // 
            this.picLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogin.Location = new System.Drawing.Point(95, 161);
            this.picLogin.Name = "picLogin";
            this.picLogin.Size = new System.Drawing.Size(109, 31);
            this.picLogin.TabIndex = 26;
            this.picLogin.TabStop = false;
            this.picLogin.MouseLeave += new System.EventHandler(this.picLogin_MouseLeave);
            this.picLogin.Click += new System.EventHandler(this.picLogin_Click);
            this.picLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseDown);
            this.picLogin.MouseHover += new System.EventHandler(this.picLogin_MouseHover);
            // 
            // picClosebtn
            // 
            this.picClosebtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picClosebtn.BackgroundImage")));
            this.picClosebtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClosebtn.Location = new System.Drawing.Point(261, 10);
            this.picClosebtn.Name = "picClosebtn";
            this.picClosebtn.Size = new System.Drawing.Size(28, 28);
            this.picClosebtn.TabIndex = 27;
            this.picClosebtn.TabStop = false;
            this.picClosebtn.MouseLeave += new System.EventHandler(this.picClosebtn_MouseLeave);
            this.picClosebtn.Click += new System.EventHandler(this.picClosebtn_Click);
            this.picClosebtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClosebtn_MouseDown);
            this.picClosebtn.MouseHover += new System.EventHandler(this.picClosebtn_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Login
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(298, 194);
            this.Controls.Add(this.picClosebtn);
            this.Controls.Add(this.picLogin);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.lblRegister);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Login";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.Login_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Login_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Login_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Login_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Login_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClosebtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox checkBox1;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.PictureBox picLogin;
        private System.Windows.Forms.PictureBox picClosebtn;
        private System.Windows.Forms.Timer timer1;
    }
}
