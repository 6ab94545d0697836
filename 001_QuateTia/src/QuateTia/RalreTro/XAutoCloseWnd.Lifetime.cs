using System;
using System.Windows;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Construction and release of the auto-close helper of a WPF window.
    /// </summary>
    public sealed partial class XAutoCloseWnd
    {
        /// <param name="window">The window to hide or close.</param>
        /// <param name="leaveWait">Milliseconds between the pointer leaving and the fading.</param>
        /// <param name="minOpacity">Opacity the fading stops at; 0 or less hides or closes the
        /// window.</param>
        public XAutoCloseWnd(Window window, int leaveWait, double minOpacity)
        {
            _actWnd = window;
            _minOpacity = minOpacity;
            _wavTrackTimer = new Timer { Interval = 200 };
            _wavTrackTimer.Tick += handler_wavTrackTimer_Tick;
            _leaveWaitTimer = new Timer { Interval = Math.Max(1, leaveWait) };
            _leaveWaitTimer.Tick += handler_leaveWaitTimer_Tick;
            _wavFadeTimer = new Timer { Interval = 25 };
            _wavFadeTimer.Tick += handler_wavFadeTimer_Tick;
            if (_actWnd != null)
            {
                _actWnd.Deactivated += OnDeactivate;
                // Tracking paused by the deactivation resumes when the window is active again.
                _actWnd.Activated += WavTrackTimer_Tick;
            }
        }

        public void Dispose()
        {
            if (_actWnd != null)
            {
                _actWnd.Deactivated -= OnDeactivate;
                _actWnd.Activated -= WavTrackTimer_Tick;
            }
            foreach (Timer timer in new[] { _wavTrackTimer, _leaveWaitTimer, _wavFadeTimer })
            {
                if (timer == null)
                    continue;
                timer.Enabled = false;
                timer.Dispose();
            }
            _wavTrackTimer = null;
            _leaveWaitTimer = null;
            _wavFadeTimer = null;
        }
    }
}
