/*
 * Offers a new user a guided tour of the main window, with one link to start it and one to dismiss
 * it. MainForm must be set before either link is clicked, since both handlers use it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELNOLIA.Forms.OtherFrms;

namespace VELNOLIA
{
    /// <summary>
    /// 新手引导
    /// </summary>
    public class FrmNewTeacher : Form
    {
        public MainForm MainForm;

        private Label lblMessage;
        private LinkLabel llblStart;
        private LinkLabel llblExit;

        public FrmNewTeacher()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.llblStart = new System.Windows.Forms.LinkLabel();
            this.llblExit = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(20, 20);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(260, 50);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "跟随功能演示，一步一步熟悉各项功能。";
            // 
            // llblStart
            // 
            this.llblStart.AutoSize = true;
            this.llblStart.Location = new System.Drawing.Point(150, 85);
            this.llblStart.Name = "llblStart";
            this.llblStart.TabIndex = 1;
            this.llblStart.TabStop = true;
            this.llblStart.Text = "开始演示";
            this.llblStart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblStart_LinkClicked);
            // 
            // llblExit
            // 
            this.llblExit.AutoSize = true;
            this.llblExit.Location = new System.Drawing.Point(220, 85);
            this.llblExit.Name = "llblExit";
            this.llblExit.TabIndex = 2;
            this.llblExit.TabStop = true;
            this.llblExit.Text = "暂不查看";
            this.llblExit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblExit_LinkClicked);
            // 
            // FrmNewTeacher
            // 
            this.ClientSize = new System.Drawing.Size(300, 115);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.llblStart);
            this.Controls.Add(this.llblExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewTeacher";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新手引导";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 开始演示：与提醒窗口的“下一步”一样，从第一步打开引导；引导从首页开始
        /// </summary>
        private void llblStart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Hide();
            this.MainForm.picPosition_Click(sender, e);
            FrmShowsteps frmShowsteps = new FrmShowsteps();
            frmShowsteps.IntStepnum = 1;
            // Places the step window 163 and 171 pixels from the main window's top-left corner. A
            // main window at (100, 50) puts it at (263, 221).
            frmShowsteps.PntLocation = new Point(this.MainForm.Location.X + 163, this.MainForm.Location.Y + 171);
            frmShowsteps.Owner = this.MainForm;
            frmShowsteps.MainForm = this.MainForm;
            this.MainForm.TopMost = true;
            frmShowsteps.TopMost = true;
            // ShowDialog blocks until the step window closes, and only then does this hidden form
            // close.
            frmShowsteps.ShowDialog();
            this.Close();
        }

        private void llblExit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.MainForm.TopMost = false;
            this.Close();
        }
    }
}
