/*
 * Hosts three account settings pages: password change, security question and email. Each is a user
 * control filling its own tab of a fixed dialog, and the form adds no logic of its own.
 */
using System.Windows.Forms;
using Job;

namespace VELNOLIA
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class FrmUserSetting : Form
    {
        private TabControl tabSetting;
        private TabPage tabCode;
        private TabPage tabQA;
        private TabPage tabEmail;
        private UserCtlCodeModify userCtlCodeModify;
        private UserCtlSetCodeQA userCtlSetCodeQA;
        private UserCtlSetEmail userCtlSetEmail;

        public FrmUserSetting()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tabSetting = new System.Windows.Forms.TabControl();
            this.tabCode = new System.Windows.Forms.TabPage();
            this.tabQA = new System.Windows.Forms.TabPage();
            this.tabEmail = new System.Windows.Forms.TabPage();
            this.userCtlCodeModify = new Job.UserCtlCodeModify();
            this.userCtlSetCodeQA = new Job.UserCtlSetCodeQA();
            this.userCtlSetEmail = new Job.UserCtlSetEmail();
            this.tabSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.tabCode);
            this.tabSetting.Controls.Add(this.tabQA);
            this.tabSetting.Controls.Add(this.tabEmail);
            this.tabSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.TabIndex = 0;
            // 
            // tabCode
            // 
            this.tabCode.Controls.Add(this.userCtlCodeModify);
            this.tabCode.Name = "tabCode";
            this.tabCode.Text = "修改密码";
            // 
            // tabQA
            // 
            this.tabQA.Controls.Add(this.userCtlSetCodeQA);
            this.tabQA.Name = "tabQA";
            this.tabQA.Text = "密保问题";
            // 
            // tabEmail
            // 
            this.tabEmail.Controls.Add(this.userCtlSetEmail);
            this.tabEmail.Name = "tabEmail";
            this.tabEmail.Text = "修改邮箱";
            // 
            // userCtlCodeModify, userCtlSetCodeQA, userCtlSetEmail
            // 
            this.userCtlCodeModify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userCtlSetCodeQA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userCtlSetEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // FrmUserSetting
            // 
            this.ClientSize = new System.Drawing.Size(388, 272);
            this.Controls.Add(this.tabSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.tabSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
