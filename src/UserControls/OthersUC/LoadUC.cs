using System.Windows.Forms;

namespace VELNOLIA.UserControls.OthersUC
{
    /// <summary>
    /// 数据加载中的提示
    /// </summary>
    public class LoadUC : UserControl
    {
        public LoadUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label fills the control, keeping the message centred at any size.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLoad = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblLoad
            // 
            this.lblLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoad.Name = "lblLoad";
            this.lblLoad.TabIndex = 0;
            this.lblLoad.Text = "正在加载，请稍候...";
            this.lblLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoadUC
            // 
            this.Controls.Add(this.lblLoad);
            this.Name = "LoadUC";
            this.Size = new System.Drawing.Size(150, 36);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblLoad;
    }
}
