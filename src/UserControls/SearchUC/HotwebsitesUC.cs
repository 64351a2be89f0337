using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 热门网站
    /// </summary>
    // Completed by the issue on saved search sets and hot searches.
    public class HotwebsitesUC : UserControl
    {
    }
}
