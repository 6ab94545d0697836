using System.Linq;
using System.Windows;
using ImageEditor;

namespace QuateTia.Screenpresso.UI
{
    /// <summary>
    /// A monitor, as the capture windows move between monitors.
    /// </summary>
    internal sealed class XScreen
    {
        private XScreen(ScreenInfo screenInfo)
        {
            ScreenInfo = screenInfo;
        }

        public ScreenInfo ScreenInfo { get; }

        /// <summary>
        /// Identifies the monitor (its device name).
        /// </summary>
        public string UniqueId
        {
            get { return ScreenInfo.DeviceName; }
        }

        /// <summary>
        /// Bounds of the monitor on the desktop, in pixels.
        /// </summary>
        public Rect Bounds
        {
            get { return ScreenInfo.Bounds; }
        }

        public static XScreen[] AllScreens
        {
            get { return ScreenInfo.AllScreens.Select(screen => new XScreen(screen)).ToArray(); }
        }

        /// <summary>
        /// The monitor under the mouse (the primary monitor when it cannot be told).
        /// </summary>
        public static XScreen GetByMousePosition()
        {
            ScreenInfo screen = ScreenInfo.GetAbovetheMouse();
            return screen == null ? null : new XScreen(screen);
        }

        /// <summary>
        /// The monitor holding the desktop point, or null.
        /// </summary>
        public static XScreen GetByPoint(Point locationDesktop)
        {
            ScreenInfo screen = ScreenInfo.GetFromPoint(locationDesktop);
            return screen == null ? null : new XScreen(screen);
        }

        public override string ToString()
        {
            return ScreenInfo.ToString();
        }
    }
}
