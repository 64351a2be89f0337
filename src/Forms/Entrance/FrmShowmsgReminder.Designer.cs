namespace VELNOLIA.Forms.Entrance
{
    partial class FrmShowmsgReminder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowmsgReminder));
            this.pnlShowmsgReminder = new System.Windows.Forms.Panel();
            this.llblRescueEmail = new System.Windows.Forms.LinkLabel();
            this.llblGoRegister = new System.Windows.Forms.LinkLabel();
            this.llblCreateResume = new System.Windows.Forms.LinkLabel();
            this.lblShowmsgReminder5 = new System.Windows.Forms.Label();
            this.lblShowmsgReminder4 = new System.Windows.Forms.Label();
            this.lblShowmsgReminder3 = new System.Windows.Forms.Label();
            this.lblShowmsgReminder2 = new System.Windows.Forms.Label();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.lblHideReminder = new System.Windows.Forms.Label();
            this.lblShowmsgReminder1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.pnlShowmsgReminder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlShowmsgReminder
            // 
            this.pnlShowmsgReminder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlShowmsgReminder.BackgroundImage")));
            this.pnlShowmsgReminder.Controls.Add(this.llblRescueEmail);
            this.pnlShowmsgReminder.Controls.Add(this.llblGoRegister);
            this.pnlShowmsgReminder.Controls.Add(this.llblCreateResume);
            this.pnlShowmsgReminder.Controls.Add(this.lblShowmsgReminder5);
            this.pnlShowmsgReminder.Controls.Add(this.lblShowmsgReminder4);
            this.pnlShowmsgReminder.Controls.Add(this.lblShowmsgReminder3);
            this.pnlShowmsgReminder.Controls.Add(this.lblShowmsgReminder2);
            this.pnlShowmsgReminder.Controls.Add(this.llblNext);
            this.pnlShowmsgReminder.Controls.Add(this.lblHideReminder);
            this.pnlShowmsgReminder.Controls.Add(this.lblShowmsgReminder1);
            this.pnlShowmsgReminder.Location = new System.Drawing.Point(0, 0);
            this.pnlShowmsgReminder.Name = "pnlShowmsgReminder";
            this.pnlShowmsgReminder.Size = new System.Drawing.Size(175, 110);
            this.pnlShowmsgReminder.TabIndex = 1;
            this.pnlShowmsgReminder.MouseLeave += new System.EventHandler(this.pnlShowmsgReminder_MouseLeave);
            this.pnlShowmsgReminder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowmsgReminder_MouseMove);
            this.pnlShowmsgReminder.MouseHover += new System.EventHandler(this.pnlShowmsgReminder_MouseHover);
            // 
            // llblRescueEmail
            // 
            this.llblRescueEmail.AutoSize = true;
            this.llblRescueEmail.ForeColor = System.Drawing.Color.SteelBlue;
            this.llblRescueEmail.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblRescueEmail.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblRescueEmail.Location = new System.Drawing.Point(104, 89);
            this.llblRescueEmail.Name = "llblRescueEmail";
            this.llblRescueEmail.Size = new System.Drawing.Size(59, 12);
            this.llblRescueEmail.TabIndex = 172;
            this.llblRescueEmail.TabStop = true;
            this.llblRescueEmail.Text = "邮箱救援";
            this.llblRescueEmail.Visible = false;
            this.llblRescueEmail.MouseLeave += new System.EventHandler(this.pnlShowmsgReminder_MouseLeave);
            this.llblRescueEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblRescueEmail_LinkClicked);
            this.llblRescueEmail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowmsgReminder_MouseMove);
            this.llblRescueEmail.MouseHover += new System.EventHandler(this.pnlShowmsgReminder_MouseHover);
            // 
            // llblGoRegister
            // 
            this.llblGoRegister.AutoEllipsis = true;
            this.llblGoRegister.BackColor = System.Drawing.Color.Transparent;
            this.llblGoRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblGoRegister.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblGoRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblGoRegister.LinkColor = System.Drawing.Color.DodgerBlue;
            this.llblGoRegister.Location = new System.Drawing.Point(123, 88);
            this.llblGoRegister.Name = "llblGoRegister";
            this.llblGoRegister.Size = new System.Drawing.Size(45, 15);
            this.llblGoRegister.TabIndex = 35;
            this.llblGoRegister.TabStop = true;
            this.llblGoRegister.Text = "完善资料";
            this.llblGoRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblGoRegister_LinkClicked);
            // 
            // llblCreateResume
            // 
            this.llblCreateResume.AutoEllipsis = true;
            this.llblCreateResume.BackColor = System.Drawing.Color.Transparent;
            this.llblCreateResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblCreateResume.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblCreateResume.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblCreateResume.LinkColor = System.Drawing.Color.DodgerBlue;
            this.llblCreateResume.Location = new System.Drawing.Point(101, 88);
            this.llblCreateResume.Name = "llblCreateResume";
            this.llblCreateResume.Size = new System.Drawing.Size(65, 15);
            this.llblCreateResume.TabIndex = 34;
            this.llblCreateResume.TabStop = true;
            this.llblCreateResume.Text = "创建简历";
            this.llblCreateResume.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblCreateResume_LinkClicked);
            // 
            // lblShowmsgReminder5
            // 
            this.lblShowmsgReminder5.BackColor = System.Drawing.Color.Transparent;
            this.lblShowmsgReminder5.Location = new System.Drawing.Point(7, 29);
            this.lblShowmsgReminder5.Name = "lblShowmsgReminder5";
            this.lblShowmsgReminder5.Size = new System.Drawing.Size(162, 60);
            this.lblShowmsgReminder5.TabIndex = 33;
            this.lblShowmsgReminder5.Text = "创建简历机会多，简历界面投递后不能修改";
            this.lblShowmsgReminder5.MouseLeave += new System.EventHandler(this.pnlShowmsgReminder_MouseLeave);
            this.lblShowmsgReminder5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowmsgReminder_MouseMove);
            this.lblShowmsgReminder5.MouseHover += new System.EventHandler(this.pnlShowmsgReminder_MouseHover);
            // 
            // lblShowmsgReminder4
            // 
            this.lblShowmsgReminder4.BackColor = System.Drawing.Color.Transparent;
            this.lblShowmsgReminder4.Location = new System.Drawing.Point(7, 29);
            this.lblShowmsgReminder4.Name = "lblShowmsgReminder4";
            this.lblShowmsgReminder4.Size = new System.Drawing.Size(162, 59);
            this.lblShowmsgReminder4.TabIndex = 32;
            this.lblShowmsgReminder4.Text = "简历被投递记录很必要";
            this.lblShowmsgReminder4.MouseLeave += new System.EventHandler(this.pnlShowmsgReminder_MouseLeave);
            this.lblShowmsgReminder4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowmsgReminder_MouseMove);
            this.lblShowmsgReminder4.MouseHover += new System.EventHandler(this.pnlShowmsgReminder_MouseHover);
            // 
            // lblShowmsgReminder3
            // 
            this.lblShowmsgReminder3.BackColor = System.Drawing.Color.Transparent;
            this.lblShowmsgReminder3.Location = new System.Drawing.Point(7, 29);
            this.lblShowmsgReminder3.Name = "lblShowmsgReminder3";
            this.lblShowmsgReminder3.Size = new System.Drawing.Size(162, 59);
            this.lblShowmsgReminder3.TabIndex = 31;
            this.lblShowmsgReminder3.Text = "激活邮箱很简单，不用邮箱无法使用该应用";
            this.lblShowmsgReminder3.MouseLeave += new System.EventHandler(this.pnlShowmsgReminder_MouseLeave);
            this.lblShowmsgReminder3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowmsgReminder_MouseMove);
            this.lblShowmsgReminder3.MouseHover += new System.EventHandler(this.pnlShowmsgReminder_MouseHover);
            // 
            // lblShowmsgReminder2
            // 
            this.lblShowmsgReminder2.BackColor = System.Drawing.Color.Transparent;
            this.lblShowmsgReminder2.Location = new System.Drawing.Point(7, 29);
            this.lblShowmsgReminder2.Name = "lblShowmsgReminder2";
            this.lblShowmsgReminder2.Size = new System.Drawing.Size(162, 59);
            this.lblShowmsgReminder2.TabIndex = 30;
            this.lblShowmsgReminder2.Text = "完善基本资料对您以后求职很有用，别让他人取代\r\n";
            this.lblShowmsgReminder2.MouseLeave += new System.EventHandler(this.pnlShowmsgReminder_MouseLeave);
            this.lblShowmsgReminder2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowmsgReminder_MouseMove);
            this.lblShowmsgReminder2.MouseHover += new System.EventHandler(this.pnlShowmsgReminder_MouseHover);
            // 
            // llblNext
            // 
            this.llblNext.AutoEllipsis = true;
            this.llblNext.BackColor = System.Drawing.Color.Transparent;
            this.llblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblNext.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNext.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNext.LinkColor = System.Drawing.Color.DodgerBlue;
            this.llblNext.Location = new System.Drawing.Point(101, 88);
            this.llblNext.Name = "llblNext";
            this.llblNext.Size = new System.Drawing.Size(65, 15);
            this.llblNext.TabIndex = 29;
            this.llblNext.TabStop = true;
            this.llblNext.Text = "下一步";
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // lblHideReminder
            // 
            this.lblHideReminder.BackColor = System.Drawing.Color.Transparent;
            this.lblHideReminder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHideReminder.ForeColor = System.Drawing.Color.White;
            this.lblHideReminder.Image = ((System.Drawing.Image)(resources.GetObject("lblHideReminder.Image")));
            this.lblHideReminder.Location = new System.Drawing.Point(157, 6);
            this.lblHideReminder.Name = "lblHideReminder";
            this.lblHideReminder.Size = new System.Drawing.Size(12, 12);
            this.lblHideReminder.TabIndex = 1;
            this.lblHideReminder.MouseLeave += new System.EventHandler(this.pnlShowmsgReminder_MouseLeave);
            this.lblHideReminder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowmsgReminder_MouseMove);
            this.lblHideReminder.Click += new System.EventHandler(this.lblHideReminder_Click);
            this.lblHideReminder.MouseHover += new System.EventHandler(this.pnlShowmsgReminder_MouseHover);
            // 
            // lblShowmsgReminder1
            // 
            this.lblShowmsgReminder1.BackColor = System.Drawing.Color.Transparent;
            this.lblShowmsgReminder1.Location = new System.Drawing.Point(7, 29);
            this.lblShowmsgReminder1.Name = "lblShowmsgReminder1";
            this.lblShowmsgReminder1.Size = new System.Drawing.Size(162, 60);
            this.lblShowmsgReminder1.TabIndex = 0;
            this.lblShowmsgReminder1.Text = "推荐职位根据您的职业意向推荐，找不到合适的进来查看下";
            this.lblShowmsgReminder1.MouseLeave += new System.EventHandler(this.pnlShowmsgReminder_MouseLeave);
            this.lblShowmsgReminder1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowmsgReminder_MouseMove);
            this.lblShowmsgReminder1.MouseHover += new System.EventHandler(this.pnlShowmsgReminder_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 50;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 20;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // FrmShowmsgReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(175, 111);
            this.Controls.Add(this.pnlShowmsgReminder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowmsgReminder";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmShowmsgReminder";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmShowmsgReminder_Load);
            this.pnlShowmsgReminder.ResumeLayout(false);
            this.pnlShowmsgReminder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlShowmsgReminder;
        private System.Windows.Forms.LinkLabel llblRescueEmail;
        private System.Windows.Forms.LinkLabel llblGoRegister;
        private System.Windows.Forms.LinkLabel llblCreateResume;
        private System.Windows.Forms.Label lblShowmsgReminder5;
        private System.Windows.Forms.Label lblShowmsgReminder4;
        private System.Windows.Forms.Label lblShowmsgReminder3;
        private System.Windows.Forms.Label lblShowmsgReminder2;
        private System.Windows.Forms.LinkLabel llblNext;
        private System.Windows.Forms.Label lblHideReminder;
        private System.Windows.Forms.Label lblShowmsgReminder1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;

    }
}
