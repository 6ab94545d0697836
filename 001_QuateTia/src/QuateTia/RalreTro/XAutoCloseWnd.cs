/*
 * Watches the pointer against a WPF Window using WinForms timers and the WinForms cursor position.
 * Once the pointer leaves, it waits, fades the window, and then either hides or closes it or keeps
 * it dimmed at a minimum opacity. The tracking tick detects a leave and arms the wait timer, the
 * wait tick raises Closing and arms the fade timer, and the fade tick lowers Opacity in steps.
 * Because the cursor position is in device pixels, the window's position and size are converted to
 * device pixels before each test. A pointer back inside restores full opacity, and deactivation
 * pauses tracking and undoes a running fade.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Implement automatic hide/close a WPF Window. When mouse pointer not at this from area
    /// and WPF Window's opacity greater then argument assigned, this WPF Window will be auto hidden/closed.
    /// </summary>
    public sealed partial class XAutoCloseWnd : IDisposable
    {
        #region Event
        /// <summary>
        /// Before return normal opacity while mouse pointer at this from area
        /// </summary>
        public event CancelEventHandler Leaving;
        /// <summary>
        /// After return normal opacity while mouse pointer at this from area
        /// </summary>
        public event EventHandler Restoring;
        /// <summary>
        /// Before auto-hide or auto-close
        /// </summary>
        public event CancelEventHandler Closing;
        /// <summary>
        /// After auto-hide or auto-close
        /// </summary>
        public event EventHandler Closed;
        #endregion

        #region Property
        /// <summary>
        /// True for hide (just only hide) but not for close when auto-close action
        /// </summary>
        public bool OnlyHide { get; set; }
        /// <summary>
        /// True while any of the three timers is enabled; each timer is null-checked, so an unset
        /// timer counts as stopped.
        /// </summary>
        public bool Running
        {
            get
            {
                if (_wavTrackTimer != null && _wavTrackTimer.Enabled)
                    return true;
                if (_leaveWaitTimer != null && _leaveWaitTimer.Enabled)
                    return true;
                return _wavFadeTimer != null && _wavFadeTimer.Enabled;
            }

        }
        #endregion

        #region Field
        private readonly Window _actWnd;
        /// <summary>
        /// Fade floor: at or below zero the fade ends with Hide or Close, and above zero the window
        /// is left dimmed at this value.
        /// </summary>
        private readonly double _minOpacity;
        private System.Windows.Forms.Timer _wavTrackTimer;
        private System.Windows.Forms.Timer _leaveWaitTimer;
        private System.Windows.Forms.Timer _wavFadeTimer;
        /// <summary>
        /// Set on the first poll that finds the pointer inside, so Restoring fires once per visit;
        /// cleared when a leave goes ahead.
        /// </summary>
        private bool _enterRaised;
        private bool _hiddenByDeactivate;
        private bool _resumeAfterDeactivate;
        /// <summary>
        /// Set once Leaving has been raised for the current absence so it is not raised on every
        /// poll; cleared on cancel or on return.
        /// </summary>
        private bool _isClosing;
        #endregion

        #region Method
        /// <summary>
        /// Enables only tracking, because wait and fade are armed by the tick chain; an exception,
        /// such as from an unset timer, is swallowed.
        /// </summary>
        public void Start()
        {
            try
            {
                _wavTrackTimer.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opacity is restored before the timers are stopped, so a swallowed exception in a later
        /// step still leaves the window opaque.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (_actWnd != null)
                    _actWnd.Opacity = 1;
                _wavTrackTimer.Enabled = false;
                _leaveWaitTimer.Enabled = false;
                _wavFadeTimer.Enabled = false;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Event Processing
        /// <summary>
        /// The timer is disabled on entry and re-enabled at the end, so an event handler that pumps
        /// messages cannot cause a nested tick; a null window ends tracking.
        /// </summary>
        private void handler_wavTrackTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                _wavTrackTimer.Enabled = false;
                if (_actWnd == null)
                    return;
                // Position and size are scaled to device pixels and truncated to whole pixels before
                // the 20 px margin is added on each side, e.g. 300x200 at 100% becomes 340x240.
                double scaleX = 1, scaleY = 1;
                // Before the window has a presentation source the scale stays 1, so its
                // coordinates are compared as if they were already pixels.
                var source = PresentationSource.FromVisual(_actWnd);
                if (source != null && source.CompositionTarget != null)
                {
                    var toDevice = source.CompositionTarget.TransformToDevice;
                    // M11 and M22 are the horizontal and vertical factors from device-independent
                    // units to pixels. At 150%, a window at Left 100 with Width 300 maps to x 150
                    // and width 450, and inflation then widens that to 130..620.
                    scaleX = toDevice.M11;
                    scaleY = toDevice.M22;
                }
                var rect = new Rectangle((int)(_actWnd.Left * scaleX), (int)(_actWnd.Top * scaleY), (int)(_actWnd.Width * scaleX), (int)(_actWnd.Height * scaleY));
                rect.Inflate(20, 20);

                // A held left button, as while dragging the window, blocks a leave from starting.
                bool down = Control.MouseButtons.HasFlag(MouseButtons.Left);
                if (_actWnd.IsVisible)
                {
                    // Entering is tested against the inflated rectangle as well, so a pointer
                    // within 20 px of the window counts as inside and keeps or restores it.
                    if (rect.Contains(Cursor.Position))
                    {
                        if (!_enterRaised)
                        {
                            _enterRaised = true;

                            _actWnd.Opacity = 1;
                            _leaveWaitTimer.Enabled = false;
                            _wavFadeTimer.Enabled = false;
                            _isClosing = false;
                            if (Restoring != null)
                                Restoring(this, null);

                        }
                    }
                    else if (!down && !rect.Contains(Cursor.Position) && !_wavFadeTimer.Enabled && _actWnd.Opacity > _minOpacity)
                    {
                        var argCancel = new CancelEventArgs();
                        // With no Leaving subscribers, or after Leaving was already raised for
                        // this absence, Cancel stays false and the wait timer is armed directly.
                        if (Leaving != null && !_isClosing)
                        {
                            Leaving(this, argCancel);
                            _isClosing = true;
                        }
                        if (argCancel.Cancel)
                            _isClosing = false;
                        else
                        {
                            _leaveWaitTimer.Enabled = true;
                            _enterRaised = false;
                        }
                    }
                }
                _wavTrackTimer.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// After the wait interval Closing is raised; a cancel re-arms this timer to ask again one
        /// interval later, otherwise the fade starts.
        /// </summary>
        private void handler_leaveWaitTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                _leaveWaitTimer.Enabled = false;
                var argCancel = new CancelEventArgs();
                if (Closing != null)
                    Closing(this, argCancel);
                _leaveWaitTimer.Enabled = argCancel.Cancel;
                _wavFadeTimer.Enabled = !argCancel.Cancel;
            }
            catch (Exception)
            {
            }
        }
        private void handler_wavFadeTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                _wavFadeTimer.Enabled = false;
                if (_actWnd == null)
                    return;
                // Steps of 0.05 take about 20 ticks to go from 1 to 0, subject to rounding. With a
                // floor above zero, the opacity snaps to the floor and the window stays dimmed
                // until the pointer returns, because a new leave needs Opacity above the floor.
                _actWnd.Opacity -= 0.05;
                if (_actWnd.Opacity <= _minOpacity)
                {
                    if (_minOpacity <= 0)
                    {
                        // Closed is raised before Hide or Close runs.
                        if (Closed != null)
                            Closed(this, null);
                        if (OnlyHide)
                            _actWnd.Hide();
                        else
                            _actWnd.Close();
                    }
                    else
                        _actWnd.Opacity = _minOpacity;
                }
                else
                    _wavFadeTimer.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Acts only while tracking is enabled: it stops tracking, cancels a pending wait and, if a
        /// fade is under way, stops it and restores full opacity.
        /// </summary>
        private void OnDeactivate(object sender, EventArgs e)
        {
            try
            {
                if (_actWnd == null)
                    return;

                if (_wavTrackTimer.Enabled)
                {
                    _wavTrackTimer.Enabled = false;
                    _hiddenByDeactivate = true;

                    _leaveWaitTimer.Enabled = false;

                    if (_wavFadeTimer.Enabled)
                    {
                        _wavFadeTimer.Enabled = false;
                        _actWnd.Opacity = 1;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Resumes tracking only when OnDeactivate paused it, and clears the flag so this happens
        /// once per pause.
        /// </summary>
        private void WavTrackTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_hiddenByDeactivate)
                {
                    _wavTrackTimer.Enabled = true;
                    _hiddenByDeactivate = false;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
