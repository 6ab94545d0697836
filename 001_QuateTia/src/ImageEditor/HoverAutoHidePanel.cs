/*
 * Slides a WinForms control open and shut by changing its height 2 pixels at a time, and can
 * collapse it again after a pause. Expand flips a direction flag and starts a 300 ms delay timer.
 * That timer's first tick starts a 10 ms animation timer, which grows the control to its original
 * height or shrinks it to zero and hides it. When fully open with autoClose set, a 5-second timer
 * calls Expand again to collapse it, and hovering over the control cancels that countdown.
 */
using System;
using System.Windows.Forms;

namespace ImageEditor
{
    /// <summary>
    /// Control that can slide in.
    /// </summary>
    internal class HoverAutoHidePanel : IDisposable
    {
        // Our timer to wait before we hide control
        private readonly System.Windows.Forms.Timer hideTimer;
        private readonly System.Windows.Forms.Timer delayTimer;
        private readonly System.Windows.Forms.Timer timer;

        // Height the control grows to
        private readonly int maxHeight;

        private Control control;
        /// <summary>
        /// Holds the direction of the next animation rather than the current state: true makes
        /// Timer_Tick shrink the control and false makes it grow.
        /// </summary>
        private bool visible;

        // Sets if notification should autoclose
        private bool autoClose;

        /// <summary>
        /// Starts collapsed: the first Expand slides the control in.
        /// </summary>
        public HoverAutoHidePanel(Control control)
        {
            this.control = control;
            // The designed height is captured before collapsing to 0, so it becomes the growth
            // target.
            maxHeight = control.Height;
            control.Height = 0;
            // Starting at true means the first Expand flips the flag to false, so the first
            // animation grows the control.
            visible = true;
            hideTimer = new System.Windows.Forms.Timer { Interval = 5000 };
            delayTimer = new System.Windows.Forms.Timer { Interval = 300 };
            timer = new System.Windows.Forms.Timer { Interval = 10 };
            hideTimer.Tick += HideTimer_Tick;
            delayTimer.Tick += DelayTimer_Tick;
            timer.Tick += Timer_Tick;
            control.MouseHover += Control_MouseHover;
            control.MouseLeave += Control_MouseLeave;
        }

        /// <summary>
        /// Set control visible.
        /// </summary>
        /// <param name="autoClose">Should control hide after AutoTimer period.</param>
        public void Expand(bool autoClose = true)
        {
            this.autoClose = autoClose;
            control.Visible = true;
            visible = !visible;
            delayTimer.Start();
        }

        public void Dispose()
        {
            // Clearing control marks the object disposed, so a second call returns here without
            // unhooking events or disposing the timers twice.
            if (control == null)
            {
                return;
            }
            control.MouseHover -= Control_MouseHover;
            control.MouseLeave -= Control_MouseLeave;
            control = null;
            hideTimer.Dispose();
            delayTimer.Dispose();
            timer.Dispose();
        }

        private void Control_MouseHover(object sender, EventArgs e)
        {
            hideTimer.Enabled = false;
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the control restarts the hide countdown when autoClose is set.
            if (autoClose)
                hideTimer.Enabled = true;
        }

        private void HideTimer_Tick(object sender, EventArgs e)
        {
            if (control.IsDisposed)
            {
                return;
            }
            // An uncreated or hidden control is left alone; otherwise Expand flips the flag back
            // to true and starts a shrink.
            if (!control.Created || !control.Visible)
            {
                return;
            }
            Expand();
        }

        private void DelayTimer_Tick(object sender, EventArgs e)
        {
            delayTimer.Stop();
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Each tick stops the pending hide countdown, so the countdown cannot toggle the
            // direction while a slide is under way.
            hideTimer.Stop();
            if (visible)
            {
                // Example: a 100-pixel control takes 50 ticks, about 500 ms at 10 ms each, to
                // reach 0.
                control.Height -= 2;
                if (control.Height > 0)
                    return;
                timer.Stop();
                control.Visible = false;
            }
            else
            {
                control.Height += 2;
                if (control.Height < maxHeight)
                    return;
                timer.Stop();
                if (autoClose)
                    hideTimer.Start();
            }
        }
    }
}
