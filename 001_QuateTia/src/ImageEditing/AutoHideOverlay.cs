/*
 * Animates a control opening and closing by changing its Height 2 pixels per tick, with an
 * optional auto-close. Show flips the direction flag and starts startTimer, Timer_Start hands off
 * to the repeating timer, and Timer_Tick grows or shrinks the control. Once fully open, closeTimer
 * can fire TimerClose_Tick, which calls Show again to reverse direction; hovering pauses that
 * countdown.
 */
using System;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing
{
    class AutoHideOverlay : IDisposable
    {
        private readonly Timer closeTimer;
        private readonly Timer startTimer;
        private readonly Timer timer;
        private readonly int autoCloseTimeout;
        private Control sharingControl;
        /// <summary>
        /// Direction of the animation: true grows the control, false shrinks it.
        /// </summary>
        private bool visible = false;
        private bool autoClose;

        public void Show(bool autoClose = true)
        {
            this.autoClose = autoClose;
            sharingControl.Visible = true;
            // Toggles instead of setting true, so calling Show while open starts the hide
            // animation; TimerClose_Tick depends on this to close.
            visible = !visible;
            startTimer.Start();
        }

        public void Dispose()
        {
            // Nulling sharingControl makes a second Dispose call do nothing, so the timers are
            // never disposed twice.
            if (sharingControl != null)
            {
                sharingControl.MouseHover -= Control_MouseHover;
                sharingControl.MouseLeave -= Control_MouseLeave;
                sharingControl = null;
                closeTimer.Dispose();
                startTimer.Dispose();
                timer.Dispose();
            }
        }

        private void Control_MouseHover(object sender, EventArgs e)
        {
            closeTimer.Enabled = false;
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            if (autoClose) closeTimer.Enabled = true;
        }

        private void TimerClose_Tick(object sender, EventArgs e)
        {
            // Skips the auto-close if the control has not been created, is already hidden or has
            // been disposed.
            if (!sharingControl.Created) return;
            if (!sharingControl.Visible) return;
            if (sharingControl.IsDisposed) return;

            Show(true);
        }

        private void Timer_Start(object sender, EventArgs e)
        {
            startTimer.Stop();
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Any running close countdown is stopped while the control is moving.
            closeTimer.Stop();
            if (!visible)
            {
                // Hiding
                sharingControl.Height -= 2;
                if (sharingControl.Height <= 0)
                {
                    timer.Stop();
                    sharingControl.Visible = false;
                }
            }
            else
            {
                // Show
                sharingControl.Height += 2;
                // The opening phase stops once Height reaches autoCloseTimeout, and only then does
                // the close countdown start when autoClose is set.
                if (sharingControl.Height >= autoCloseTimeout)
                {
                    timer.Stop();
                    if (autoClose) closeTimer.Start();
                }
            }
        }
    }
}
