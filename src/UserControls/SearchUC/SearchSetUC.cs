using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 搜索设置
    /// </summary>
    // Completed by the issue on saved search sets and hot searches.
    public class SearchSetUC : UserControl
    {
        public void CreateSearchSetList()
        {
        }
    }
}
