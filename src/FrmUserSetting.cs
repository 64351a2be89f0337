using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 系统设置
    /// </summary>
    // Completed by the issue on account settings.
    public class FrmUserSetting : Form
    {
    }
}
