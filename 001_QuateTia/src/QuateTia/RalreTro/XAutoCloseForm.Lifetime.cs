using System;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Construction and release of the auto-close helper.
    /// </summary>
    public sealed partial class XAutoCloseForm
    {
        /// <param name="form">The form to hide or close.</param>
        /// <param name="leaveWait">Milliseconds between the pointer leaving and the fading.</param>
        /// <param name="minOpacity">Opacity the fading stops at; 0 or less hides or closes the
        /// form.</param>
        public XAutoCloseForm(Form form, int leaveWait, double minOpacity)
        {
            _actForm = form;
            _minOpacity = minOpacity;
            _wavTrackTimer = new Timer { Interval = 200 };
            _wavTrackTimer.Tick += handler_wavTrackTimer_Tick;
            _leaveWaitTimer = new Timer { Interval = Math.Max(1, leaveWait) };
            _leaveWaitTimer.Tick += handler_leaveWaitTimer_Tick;
            _wavFadeTimer = new Timer { Interval = 25 };
            _wavFadeTimer.Tick += handler_wavFadeTimer_Tick;
            if (_actForm != null)
            {
                _actForm.Deactivate += OnDeactivate;
                // Tracking paused by the deactivation resumes when the form is active again.
                _actForm.Activated += WavTrackTimer_Tick;
            }
        }

        public void Dispose()
        {
            if (_actForm != null)
            {
                _actForm.Deactivate -= OnDeactivate;
                _actForm.Activated -= WavTrackTimer_Tick;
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
