using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 实现透明背景：让图片框显示其父控件背景图中被它盖住的那一块。
    /// </summary>
    public static class TransparentCS
    {
        /// <summary>
        /// Draws the parent's background image at (x, y) into a bitmap of the picture box's size
        /// and makes that the box's background. Callers pass the box's location negated, so the
        /// part of the parent image under the box shows through. Without a parent background
        /// image the box is simply made transparent.
        /// </summary>
        public static void GetBGImage(PictureBox pic, int x, int y)
        {
            Control parent = pic.Parent;
            if (parent == null || parent.BackgroundImage == null)
            {
                pic.BackColor = Color.Transparent;
                return;
            }
            Image bg = parent.BackgroundImage;
            Bitmap bmp = new Bitmap(pic.Width, pic.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(bg, new Rectangle(x, y, bg.Width, bg.Height));
            }
            pic.BackgroundImage = bmp;
        }
    }
}
