using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 找回密码第二步
    /// </summary>
    // Completed by the issue on password recovery.
    public class ForgetPasswd2 : Form
    {
        public string forgetnameid;
    }
}
