using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Reports the mouse moves over the whole screen, wherever the pointer is, through the
    /// static <see cref="MouseMove"/> event (screen coordinates), while at least one instance
    /// is alive.
    /// </summary>
    public class XInterceptMouse : IDisposable
    {
        private static readonly object sync = new object();
        private static Timer timer;
        private static int instances;
        private static Point lastPosition = new Point(int.MinValue, int.MinValue);
        private bool disposed;

        public XInterceptMouse()
        {
            lock (sync)
            {
                if (instances++ == 0)
                {
                    timer = new Timer { Interval = 15 };
                    timer.Tick += Timer_Tick;
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// The pointer moved; the location is in screen coordinates.
        /// </summary>
        public static event MouseEventHandler MouseMove;

        private static void Timer_Tick(object sender, EventArgs e)
        {
            Point position = Control.MousePosition;
            if (position == lastPosition)
                return;
            lastPosition = position;
            MouseMove?.Invoke(null, new MouseEventArgs(Control.MouseButtons, 0, position.X, position.Y, 0));
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            lock (sync)
            {
                if (--instances == 0)
                {
                    timer.Stop();
                    timer.Dispose();
                    timer = null;
                    lastPosition = new Point(int.MinValue, int.MinValue);
                }
            }
        }
    }
}
