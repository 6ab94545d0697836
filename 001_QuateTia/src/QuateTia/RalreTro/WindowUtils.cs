using System.Windows;
using System.Windows.Media;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Conversions between screen pixels and the coordinates of WPF windows.
    /// </summary>
    public static class WindowUtils
    {
        /// <summary>
        /// A point in screen pixels in WPF units, at the system DPI.
        /// </summary>
        public static Point ScreenToWpfPoint(Point screenPoint)
        {
            return new Point(screenPoint.X / XForm.ScaleFactor.Width, screenPoint.Y / XForm.ScaleFactor.Height);
        }

        /// <summary>
        /// The monitor's rectangle in WPF units, at the system DPI, to place a window over it.
        /// </summary>
        internal static Rect GetWindowScreenRect(ImageEditor.ScreenInfo screen)
        {
            return new Rect(ScreenToWpfPoint(screen.Bounds.TopLeft), ScreenToWpfPoint(screen.Bounds.BottomRight));
        }

        /// <summary>
        /// A rectangle in screen pixels in the coordinates of the visual (its top-left corner is
        /// 0,0), in WPF units when <paramref name="toDip"/>, else in pixels.
        /// </summary>
        public static Rect GetWindowScreenRect(Rect screenRect, Visual visual, bool toDip)
        {
            Point origin = visual.PointToScreen(new Point(0, 0));
            Rect rect = new Rect(screenRect.X - origin.X, screenRect.Y - origin.Y, screenRect.Width, screenRect.Height);
            if (!toDip)
                return rect;
            DpiScale dpi = VisualTreeHelper.GetDpi(visual);
            return new Rect(rect.X / dpi.DpiScaleX, rect.Y / dpi.DpiScaleY, rect.Width / dpi.DpiScaleX, rect.Height / dpi.DpiScaleY);
        }
    }
}
