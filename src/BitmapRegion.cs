using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 异形窗体：把控件的外形裁成位图中不透明的部分。
    /// </summary>
    public class BitmapRegion
    {
        /// <summary>
        /// Sets control.Region to the pixels of bitmap whose alpha is not 0, row by row, with the
        /// bitmap's top-left at the control's top-left. A null bitmap (MainForm passes null)
        /// leaves the control's shape as it is.
        /// </summary>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            if (control == null || bitmap == null)
                return;

            int width = bitmap.Width;
            int height = bitmap.Height;
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int rowLength = data.Stride / 4;
            int[] pixels = new int[rowLength * height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bitmap.UnlockBits(data);

            Region region = new Region();
            region.MakeEmpty();
            for (int y = 0; y < height; y++)
            {
                int x = 0;
                while (x < width)
                {
                    // The alpha byte is the top byte of each 32bpp ARGB pixel.
                    while (x < width && (pixels[y * rowLength + x] >> 24) == 0)
                        x++;
                    int start = x;
                    while (x < width && (pixels[y * rowLength + x] >> 24) != 0)
                        x++;
                    if (x > start)
                        region.Union(new Rectangle(start, y, x - start, 1));
                }
            }
            control.Region = region;
        }
    }
}
