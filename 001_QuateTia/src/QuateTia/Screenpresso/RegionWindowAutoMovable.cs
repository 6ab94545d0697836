/*
 * Keeps a region window on whichever screen the mouse is over until area selection begins. The
 * constructor places the window on the screen under the cursor, creates an interceptor instance
 * and subscribes to its static mouse-move event. Each move finds the screen at the adjusted cursor
 * point and moves the window there when that screen differs from the current one. Starting a
 * selection or closing the window unsubscribes the handler and disposes the interceptor, which
 * leaves the window on its last screen.
 */
using QuateTia.Screenpresso.UI;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public class RegionWindowAutoMovable : RegionWindowMovable
    {
        #region Private fields
        private static readonly XLogger _xLog = new XLogger(nameof(RegionWindowAutoMovable), false);
        private readonly QuateTia.RalreTro.XInterceptMouse _xInterceptMouse; 
        #endregion

        #region Constructor
        public RegionWindowAutoMovable(bool colorPickerMode, QuateTia.ScreenpressoCapture.CaptureScreenshotSettings settings)
            : base(colorPickerMode, settings)
        {
            _xLog.StartMethod("ctor");

            var screen = XScreen.GetByMousePosition();
            MoveToScreen(screen);

            _xInterceptMouse = new QuateTia.RalreTro.XInterceptMouse();
            // The event is static, so it keeps this instance referenced until StopCapture removes
            // the handler.
            QuateTia.RalreTro.XInterceptMouse.MouseMove += InterceptMouse_MouseMove;
        }
        #endregion

        #region Private Methods
        protected override void SelectedAreaStarted()
        {
            try
            {
                StopCapture();
            }
            catch (Exception ex)
            {
                _xLog.Exception(nameof(SelectedAreaStarted), ex);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            _xLog.StartMethod(nameof(OnClosing));

            try
            {
                StopCapture();

                // If StopCapture throws, base.OnClosing is skipped because both calls share one
                // try block.
                base.OnClosing(e);
            }
            catch (Exception ex)
            {
                _xLog.Exception(nameof(OnClosing), ex);
            }
        } 
        #endregion

        #region Events
        private void InterceptMouse_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Returns without moving until the view model and its current screen exist, so
                // there is always a screen to compare against.
                if (vm is null || vm.CurretnScreen is null)
                    return;

                var screen = XScreen.GetByPoint(XMouseHook.TryAdjustMousePoint(e.Location));

                // A null screen, such as a point outside every screen, is ignored, and moves
                // within the same screen do nothing.
                if (screen is not null && screen.UniqueId != vm.CurretnScreen.UniqueId)
                {
                    MoveToScreen(screen);
                }
            }
            catch (Exception ex)
            {
                _xLog.Exception(nameof(InterceptMouse_MouseMove), ex);
            }
        } 
        #endregion

        #region Hooks
        /// <summary>
        /// Can run twice, at selection start and again on closing; removing a handler that is not
        /// attached does nothing in C#.
        /// </summary>
        private void StopCapture()
        {
            QuateTia.RalreTro.XInterceptMouse.MouseMove -= InterceptMouse_MouseMove;
            _xInterceptMouse.Dispose();
        }
        #endregion
    }
}
