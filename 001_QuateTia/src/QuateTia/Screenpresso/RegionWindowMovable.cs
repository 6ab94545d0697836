/*
 * Region window that can be moved to any screen. MoveToScreen puts the window at the screen's
 * bounds, gets that screen's visible and capture bitmaps and sizes the window to fit. The bitmaps
 * are built once per screen and cached by UniqueId for the window's lifetime. An active window is
 * first shrunk to 1x1 and is later resized to full bounds at background dispatcher priority, with
 * a region update. A DPI change is treated as unexpected and is reported through Trace.Fail.
 */
using QuateTia.ScreenpressoCapture;
using QuateTia.Screenpresso.UI;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;

namespace QuateTia.Screenpresso
{
    public class RegionWindowMovable : RegionWindow
    {
        #region Private Fields
        private static readonly XLogger _xLog = new XLogger(nameof(RegionWindowMovable), false);
        /// <summary>
        /// Keyed by screen UniqueId; Item1 is the visible bitmap and Item2 the capture bitmap.
        /// Entries are never removed, so a screen's bitmaps are built at most once per window.
        /// </summary>
        private readonly Dictionary<string, Tuple<BitmapSource, BitmapSource>> _graphicsInfoCache = new Dictionary<string, Tuple<BitmapSource, BitmapSource>>(); 
        #endregion

        #region Constructor
        public RegionWindowMovable(bool colorPickerMode, CaptureScreenshotSettings settings)
            : base(colorPickerMode, settings)
        {
        } 
        #endregion

        #region Override
        protected override void OnDpiChanged(DpiScale oldDpi, DpiScale newDpi)
        {
            // The base is not called, so the window itself does not react to the DPI change.
            _xLog.StartMethod(XLoggerLevel.Warning, nameof(OnDpiChanged), "oldDpiScale", oldDpi.DpiScaleX, "newDpiScale", newDpi.DpiScaleY);

            // actully this is not been served becuase DoNotScaleForDpiChanges is true.
            System.Diagnostics.Trace.Fail("DoNotScaleForDpiChanges switch is not working. This will cause scaling issue.");
        } 
        #endregion

        #region Movable RegionWindow
        /// <summary>
        /// Move the window to the specified screen
        /// </summary>
        internal void MoveToScreen(XScreen screen)
        {
            _xLog.StartMethod(nameof(MoveToScreen), "realScreen", screen);

            if (screen is null)
            {

                _xLog.Error(nameof(MoveToScreen), 1, "realScreen is null", true);
                // Falls back to the first screen so that the move still completes after the error
                // is logged.
                screen = XScreen.AllScreens[0];

            }

            // this is the force setting of resolution if it is defined
            // WARN this can cause performace issue

            if (!_graphicsInfoCache.TryGetValue(screen.UniqueId, out Tuple<BitmapSource, BitmapSource> graphicsInfoSource))
            {
                // Uses the SetScreenResolution setting, so vm must already be set before the first
                // move.
                XScreenGraphics.GetGraphicsInfo(screen.ScreenInfo, vm.ScreenshotSettings.SetScreenResolution, out BitmapSource visible, out BitmapSource capture);
                graphicsInfoSource = Tuple.Create(visible, capture);

                _graphicsInfoCache.Add(screen.UniqueId, graphicsInfoSource);
            }

            var visibleGraphics = graphicsInfoSource.Item1;
            var captureGraphics = graphicsInfoSource.Item2;

            var screenBounds = screen.Bounds;

            if (IsActive)
            {
                // WPF bug: To move the window then we have to Scale to least amound.
                SetWindowSize(new Size(1, 1), false);
            }

            // For example, with bounds 1920x1080 at (1920,0), an active window is 1x1 when moved
            // to (1920,0) and only later grows to 1920x1080.
            Left = screenBounds.Left;
            Top = screenBounds.Top;
            SetBitmaps(screen, visibleGraphics, captureGraphics);

            if (!IsActive)
            {
                SetWindowSize(screenBounds.Size, false);
            }
            else
            {
                // The deferred resize runs after the queued move has been processed and is the
                // only call that passes updateAll as true.
                Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() => SetWindowSize(screenBounds.Size, true)));
            }
        }
        #endregion

        #region Private Methods
        private void SetWindowSize(Size size, bool updateAll)
        {
            this.Width = size.Width;
            this.Height = size.Height;

            // IsActive is checked again because the window can lose activation before the
            // background call runs.
            if (!updateAll)
                return;

            // WPF bug: This issue is somewhere around MultiTouch handler !!, must prevent the message
            if (IsActive)
                UpdateWindowRegion();
        } 
        #endregion
    }
}
