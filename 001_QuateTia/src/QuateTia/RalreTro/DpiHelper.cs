using System.Windows;
using System.Windows.Media;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Conversions between device pixels and WPF device-independent units (1/96 inch) at the DPI
    /// of a visual's monitor.
    /// </summary>
    public static class DpiHelper
    {
        public static Point ToDip(Point pixels, Visual visual)
        {
            DpiScale dpi = VisualTreeHelper.GetDpi(visual);
            return new Point(pixels.X / dpi.DpiScaleX, pixels.Y / dpi.DpiScaleY);
        }

        public static Point ToPixels(Point dip, Visual visual)
        {
            DpiScale dpi = VisualTreeHelper.GetDpi(visual);
            return new Point(dip.X * dpi.DpiScaleX, dip.Y * dpi.DpiScaleY);
        }

        public static Rect ToDip(Rect pixels, Visual visual)
        {
            DpiScale dpi = VisualTreeHelper.GetDpi(visual);
            return new Rect(pixels.X / dpi.DpiScaleX, pixels.Y / dpi.DpiScaleY, pixels.Width / dpi.DpiScaleX, pixels.Height / dpi.DpiScaleY);
        }

        public static Rect ToPixels(Rect dip, Visual visual)
        {
            DpiScale dpi = VisualTreeHelper.GetDpi(visual);
            return new Rect(dip.X * dpi.DpiScaleX, dip.Y * dpi.DpiScaleY, dip.Width * dpi.DpiScaleX, dip.Height * dpi.DpiScaleY);
        }
    }
}
