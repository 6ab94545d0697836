using System;
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using ImageEditor;
using QuateTia.RalreTro;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// A captured mouse cursor in WPF terms: its image as a BitmapSource and its place on the
    /// desktop, taken once from the CapturedCursor, which may be disposed afterwards.
    /// </summary>
    public class Cursor2Wpf
    {
        internal Cursor2Wpf(CapturedCursor cursor)
        {
            Visible = cursor.Visible;
            LocationDesktop = cursor.Location;
            HotSpotLocationDesktop = new Point(cursor.Location.X + cursor.HotSpot.X, cursor.Location.Y + cursor.HotSpot.Y);
            Size = cursor.Size;
            using (Bitmap bitmap = cursor.GetBitmap())
            {
                IntPtr hBitmap = bitmap.GetHbitmap(System.Drawing.Color.FromArgb(0));
                try
                {
                    BitmapSource image = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    image.Freeze();
                    Image = image;
                }
                finally
                {
                    NativeMethods.DeleteObject(hBitmap);
                }
            }
        }

        /// <summary>
        /// The same cursor with another image (see CursorUtils.ScaleCursor).
        /// </summary>
        internal Cursor2Wpf(Cursor2Wpf cursor, BitmapSource image)
        {
            Visible = cursor.Visible;
            LocationDesktop = cursor.LocationDesktop;
            HotSpotLocationDesktop = cursor.HotSpotLocationDesktop;
            RelativeLocation = cursor.RelativeLocation;
            Size = cursor.Size;
            Image = image;
        }

        /// <summary>
        /// The system showed the cursor.
        /// </summary>
        public bool Visible { get; }

        public BitmapSource Image { get; }

        /// <summary>
        /// Top-left corner of the cursor image on the desktop, in pixels.
        /// </summary>
        public Point LocationDesktop { get; }

        /// <summary>
        /// The pointer's hot spot on the desktop, in pixels.
        /// </summary>
        public Point HotSpotLocationDesktop { get; }

        /// <summary>
        /// The same place, for conversion to a window's coordinates.
        /// </summary>
        public Point WindowLocation
        {
            get { return LocationDesktop; }
        }

        /// <summary>
        /// Place of the cursor in the captured area, set by the capture window.
        /// </summary>
        public Point RelativeLocation { get; set; }

        public Size Size { get; }

        public override string ToString()
        {
            return "Cursor2Wpf { Visible=" + Visible + ", LocationDesktop=" + LocationDesktop + ", Size=" + Size + " }";
        }
    }
}
