using System;
using System.Windows;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso.UI
{
    /// <summary>
    /// Mouse positions in desktop pixels.
    /// </summary>
    internal static class XMouseHook
    {
        /// <summary>
        /// The pointer position in real desktop pixels, read with per-monitor DPI awareness;
        /// the given point when it cannot be read.
        /// </summary>
        public static Point TryAdjustMousePoint(System.Drawing.Point point)
        {
            try
            {
                using (XDpiAware.Activate("XMouseHook.TryAdjustMousePoint", true))
                {
                    System.Drawing.Point position = new System.Drawing.Point();
                    if (NativeMethods.GetCursorPos(ref position))
                        return new Point(position.X, position.Y);
                }
            }
            catch (Exception)
            {
                // No user32: the point as given.
            }
            return new Point(point.X, point.Y);
        }
    }
}
