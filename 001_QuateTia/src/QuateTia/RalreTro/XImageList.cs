using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Helpers of image lists.
    /// </summary>
    public static class XImageList
    {
        /// <summary>
        /// Adds the image under the key, drawn at the list's image size (the list may have been
        /// scaled for the screen DPI). An image already under the key is replaced.
        /// </summary>
        public static void AddImage(ImageList imageList, Image image, string key)
        {
            if (imageList == null || image == null)
                return;
            int index = imageList.Images.IndexOfKey(key);
            if (index >= 0)
                imageList.Images.RemoveAt(index);
            Size size = imageList.ImageSize;
            if (image.Size == size)
            {
                imageList.Images.Add(key, image);
                return;
            }
            Bitmap scaled = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(scaled))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(image, new Rectangle(Point.Empty, size));
            }
            imageList.Images.Add(key, scaled);
        }
    }
}
