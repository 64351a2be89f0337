using System.Windows.Forms;

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    /// <summary>
    /// 我的简历
    /// </summary>
    // Completed by the issue on résumés.
    public class MyResumeUC : UserControl
    {
        public void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
