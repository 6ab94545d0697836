/*
 * Shows a thin bar pinned to the top or bottom edge of a screen. Hovering over it opens a capture
 * popup, dragging it moves the bar sideways, and a click without a drag opens the workspace. Its
 * size and position come from saved settings, scaled by the factor captured in ScaleControl.
 * MoveWindowToPosition applies them at load, on settings updates and two seconds after display
 * settings change. Only one CapturePopup exists at a time, and a polling timer disposes it once
 * the cursor leaves both the bar and the popup. The window region is cut to two narrow strips, so
 * the rest of its rectangle is not part of the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    // ReSharper disable once InconsistentNaming
    internal partial class QuickCaptureForm : Form
    {
        /// <summary>
        /// ShowPopup leaves a live popup in place, and Timer_Tick and OnVisibleChanged dispose it.
        /// </summary>
        private CapturePopup _capturePopup;
        /// <summary>
        /// The X offset inside the bar where the button went down, so dragging keeps that same
        /// point under the cursor.
        /// </summary>
        private int _mouseX;
        /// <summary>
        /// Tells OnMouseUp whether the press was a drag or a plain click.
        /// </summary>
        private bool _mouseMovedAfterMouseDown;

        private IContainer _components;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// The autoscale factor from ScaleControl, which stays 1×1 until scaling happens. For
        /// example, 1.5 gives a 60×6 bar in MoveWindowToPosition.
        /// </summary>
        private SizeF _scaleFactor = new SizeF(1, 1);

        public QuickCaptureForm()
        {
            // Each step updates pointer, so ScreenStepException reports how far the method got
            // before failing.
            string pointer = "1";
            try
            {
                InitializeComponent();
                pointer = "2";
                UpdateFromSettings();
            }
            catch (Exception ex)
            {
                throw new ScreenStepException("QuickCaptureForm", "ctor", pointer, ex);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The tool-window extended style keeps the bar out of the taskbar and the Alt+Tab
                // list.
                cp.ExStyle |= NativeMethods.WS_EX_TOOLWINDOW;
                return cp;
            }
        }

        public void UpdateFromSettings()
        {
            string pointer = "1";
            try
            {
                Color requestedBackColor = App.Instance.Settings.QuickCaptureWindowColor;
                // A transparent setting is replaced by the theme's fallback colour instead of
                // being applied.
                BackColor = requestedBackColor == Color.Transparent
                                ? ThemedForm.FallbackBackColor
                                : requestedBackColor;
                ForeColor = ThemedForm.FallbackForeColor;
                pointer = "2";
                // The position is reapplied because the saved location or the top/bottom choice
                // may have changed.
                MoveWindowToPosition();
            }
            catch (Exception ex)
            {
                throw new ScreenStepException("QuickCaptureForm", "UpdateFromSettings", pointer, ex);
            }
        }

        public void ScheduleRefresh()
        {
            try
            {
                // The 500 ms wait runs on a pool thread so the UI is not blocked, and Invoke then
                // marshals ShowPopup back to the form's thread. Any failure, such as the form
                // closing between the check and Invoke, is ignored.
                System.Threading.ThreadPool.QueueUserWorkItem(
                    (callback) =>
                        {
                            try
                            {
                                // wait a bit so the mouse explicitely leaves and re-enters
                                System.Threading.Thread.Sleep(500);
                                if (IsDisposed)
                                    return;
                                Invoke(new MethodInvoker(() => ShowPopup()));
                            }
                            catch
                            {
                            }
                        });
            }
            catch
            {
            }
        }

        public void ShowPopup()
        {
            if (IsDisposed)
                return;
            // Returns early while a popup is still alive, so repeated hovers or refreshes never
            // stack popups.
            if (_capturePopup != null && !_capturePopup.IsDisposed)
                return;
            XContextForm.XLocationStyle locationStyle;
            // A bar at the top opens its popup underneath it, and a bar at the bottom opens it
            // above.
            if (App.Instance.Settings.QuickCaptureTopLocation)
                locationStyle = XContextForm.XLocationStyle.Under;
            else
                locationStyle = XContextForm.XLocationStyle.Above;
            _capturePopup = new CapturePopup(this, locationStyle);
            _capturePopup.Show(this);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            try
            {
                // Only runtime scaling is recorded, so designer sessions leave the factor at 1×1.
                if (!DesignMode)
                    _scaleFactor = factor;
                base.ScaleControl(factor, specified);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "QuickCaptureForm.ScaleControl");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // The bar is positioned before base.OnLoad raises Load, so Load handlers see its
                // final bounds.
                MoveWindowToPosition();
                base.OnLoad(e);
                // Each change starts its own one-shot timer. The tick disposes that timer and then
                // repositions, giving the new layout two seconds to settle.
                Microsoft.Win32.SystemEvents.DisplaySettingsChanging += (sender, a) =>
                    {
                        var timer = new System.Windows.Forms.Timer { Interval = 2000 };
                        timer.Tick += (_, __) =>
                        {
                            timer.Dispose();
                            MoveWindowToPosition();
                        };
                        timer.Start();
                    };
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "QuickCaptureForm.OnLoad");
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            try
            {
                using (GraphicsPath gp = new GraphicsPath())
                {
                    // Strip height is the vertical scale rounded up, so 1.25 gives 2 px. The two
                    // strips sit at y 0 and y 2×barHeight.
                    int barHeight = (int)Math.Ceiling(_scaleFactor.Height);
                    if (App.Instance.Settings.QuickCaptureTopLocation)
                    {
                        var outerBarBackground = new RectangleF(0, 0, Width, barHeight);
                        gp.AddRectangle(outerBarBackground);
                        // The inner strip is inset by 3 scaled px on each side. For example, a 40
                        // px wide bar at scale 1 gets x 3 and width 34.
                        var innerBar = new RectangleF(3 * _scaleFactor.Width, 2 * barHeight, Width - 6 * _scaleFactor.Width, barHeight);
                        gp.AddRectangle(innerBar);
                    }
                    else
                    {
                        // The bottom layout mirrors the top one, with the inset strip first and
                        // the full-width strip at 2×barHeight.
                        var innerBar = new RectangleF(3 * _scaleFactor.Width, 0 * barHeight, Width - 6 * _scaleFactor.Width, barHeight);
                        gp.AddRectangle(innerBar);
                        var outerBarBackground = new RectangleF(0, 2 * barHeight, Width, barHeight);
                        gp.AddRectangle(outerBarBackground);
                    }

                    // The region is rebuilt on every size change, so it always matches the current
                    // width.
                    Region = new Region(gp);
                }
                base.OnSizeChanged(e);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "QuickCaptureForm.OnSizeChanged");
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            try
            {
                // Any visibility change closes the popup, and the polling timer is stopped with
                // it.
                if (_capturePopup != null)
                {
                    timer.Stop();
                    _capturePopup.Dispose();
                }
                base.OnVisibleChanged(e);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "QuickCaptureForm.OnVisibleChanged");
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            try
            {
                if (IsDisposed || !Created)
                    // can happen if in the meantime the double-click opened the main window
                    return;
                ShowPopup();
                // The timer polls the cursor so the popup can be closed once the cursor has left
                // both surfaces.
                timer.Start();
                base.OnMouseEnter(e);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                if (IsDisposed || !Created)
                    // can happen if in the meantime the double-click opened the main window
                    return;
                base.OnMouseDown(e);
                // Capturing the mouse keeps move events arriving after the cursor leaves the
                // few-pixel-tall bar.
                Capture = true;
                _mouseMovedAfterMouseDown = false;
                _mouseX = e.X;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "QuickCaptureForm.OnMouseDown");
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                if (IsDisposed || !Created)
                    // can happen if in the meantime the double-click opened the main window
                    return;
                base.OnMouseMove(e);
                if (Capture)
                {
                    // If the left button is no longer down (for example, released while the events
                    // were missed), the drag ends.
                    if (e.Button != MouseButtons.Left)
                    {
                        Capture = false;
                        return;
                    }
                    // Moves with no horizontal change neither move the bar nor count as a drag.
                    if (e.X == _mouseX)
                        return;
                    _mouseMovedAfterMouseDown = true;
                    Point p = this.PointToScreen(e.Location);
                    var screen = Screen.FromPoint(p);
                    int top;
                    if (App.Instance.Settings.QuickCaptureTopLocation)
                        top = screen.Bounds.Top;
                    else
                        top = screen.Bounds.Bottom - Bounds.Height;

                    // For example, a cursor at screen x 500 with _mouseX 12 gives x 488. The top
                    // is snapped to the edge of the screen under the cursor.
                    Location = new Point(p.X - _mouseX, top);
                    App.Instance.Settings.QuickCaptureWindowLocation = Location;
                    // The location is written to settings and saved on every move event during the
                    // drag.
                    CustomSettings.Save(App.Instance.Settings, false);
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "QuickCaptureForm.OnMouseMove");
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                if (IsDisposed || !Created)
                    // can happen if in the meantime the double-click opened the main window
                    return;
                base.OnMouseUp(e);
                if (Capture)
                    Capture = false;
                // With no horizontal movement since the press, the release counts as a click and
                // opens the workspace. Otherwise the flag is reset for the next press.
                if (!_mouseMovedAfterMouseDown)
                    App.Instance.Workspace.DisplayWorkspace("OnMouseUp");
                else
                    _mouseMovedAfterMouseDown = false;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "QuickCaptureForm.OnMouseUp");
            }
        }

        private void MoveWindowToPosition()
        {
            string pointer = "1";
            try
            {
                // Point.Empty counts as no saved location and falls through to the default
                // placement.
                Point p = App.Instance.Settings.QuickCaptureWindowLocation;
                pointer = "2";
                // The base size is 40×4 scaled; with a factor of 1×1 it stays 40×4.
                var scaledWidth = (int)(40 * _scaleFactor.Width);
                var scaledHeight = (int)(4 * _scaleFactor.Height);
                System.Windows.Rect screensBounds = ScreenInfo.GetVirtualScreensBounds();
                // The saved point is used only while it lies inside the combined bounds of all
                // monitors, so a point on a disconnected monitor falls back to the default.
                if (p != Point.Empty && screensBounds.Contains(GeometryExtensions.ToWindowsPoint(p)))
                {
                    // see whether position to restore is included within monitors bounds
                    pointer = "3";
                    var screen = Screen.FromPoint(p);
                    int top;
                    if (App.Instance.Settings.QuickCaptureTopLocation)
                        top = screen.Bounds.Top;
                    else
                        top = screen.Bounds.Bottom - scaledHeight;

                    // Only X comes from the saved point. Y is recomputed from the edge of that
                    // screen plus the configured offset.
                    Bounds = new Rectangle(p.X, top + App.Instance.Settings.QuickCaptureWindowLocationYOffset, scaledWidth, scaledHeight);
                }
                else
                {
                    // default position
                    pointer = "4";
                    Rectangle workingArea;
                    try
                    {
                        // If reading the primary screen throws NullReferenceException, the first
                        // screen in the list is used.
                        workingArea = Screen.PrimaryScreen.WorkingArea;
                    }
                    catch (System.NullReferenceException)
                    {
                        pointer = "5";
                        workingArea = Screen.AllScreens[0].WorkingArea;
                    }
                    pointer = "6";
                    int top;
                    if (App.Instance.Settings.QuickCaptureTopLocation)
                        top = workingArea.Y;
                    else
                        top = workingArea.Bottom - scaledHeight;
                    pointer = "7";
                    // The bar is centred in the working area. For example, X 0 and width 1920 with
                    // a bar width of 40 give x 940.
                    Bounds = new Rectangle(workingArea.X + (workingArea.Width - scaledWidth) / 2,
                                           top + App.Instance.Settings.QuickCaptureWindowLocationYOffset, scaledWidth,
                                           scaledHeight);
                }
            }
            catch (Exception ex)
            {
                throw new ScreenStepException("QuickCaptureForm", "MoveWindowToPosition", pointer, ex);
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Polling stops once the popup is gone.
                if (_capturePopup.IsDisposed)
                {
                    timer.Stop();
                    return;
                }
                Point p = Cursor.Position;
                // The popup stays open while the cursor is over the bar or inside the popup's
                // SuperBounds.
                if (Bounds.Contains(p))
                    return;
                if (_capturePopup.SuperBounds.Contains(p))
                    return;
                // The cursor is outside both, so the popup is closed and polling stops until the
                // next hover.
                _capturePopup.Dispose();
                timer.Stop();
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _components != null)
                _components.Dispose();
            base.Dispose(disposing);
        }
    }
}
