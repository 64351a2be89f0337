using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 职位收藏
    /// </summary>
    // Completed by the issue on followed postings and favourites.
    public class MyFavoritesUC : UserControl
    {
    }
}
