using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using QuateTia;

namespace ImageEditor
{
    /// <summary>
    /// Runs a region selection (or a colour pick) over the screens: an invisible owner window
    /// that opens one <see cref="CaptureWindow"/> per screen (only the one under the mouse when
    /// capturing one screen only). The first window whose selection is confirmed gives Result and
    /// closes all with DialogResult true; cancelling closes all with false.
    /// </summary>
    internal sealed class CaptureWindowMaster : Window
    {
        private static readonly XLogger logger = new XLogger(nameof(CaptureWindowMaster), false);

        private readonly CaptureOptions settings;
        private readonly bool isForPixel;
        private readonly List<CaptureWindow> windows = new List<CaptureWindow>();
        private bool closing;

        public CaptureWindowMaster(CaptureOptions settings, bool isForPixel)
        {
            this.settings = settings;
            this.isForPixel = isForPixel;
            this.WindowStyle = WindowStyle.None;
            this.ShowInTaskbar = false;
            this.ShowActivated = false;
            this.Width = 0;
            this.Height = 0;
            this.Left = -32000;
            this.Top = -32000;
            this.Loaded += this.OnLoaded;
        }

        /// <summary>The capture settings of the editor side, carried over to CaptureOptions.</summary>
        public CaptureWindowMaster(ImageEditing.CaptureSettings settings, bool isForPixel)
            : this(new CaptureOptions
            {
                Rect = settings.Rect,
                ShowCursor = settings.CaptureMouseCursor,
                ShowBorder = settings.HideCursor,
                HighlightColor = settings.LinesColor,
                ShowGrid = settings.DisableMagnifierGrid,
                Compact = settings.DisableHelp,
                ShiftRadius = settings.SnappingDepth,
                UseLuma = settings.CaptureOneScreenOnly
            }, isForPixel)
        {
        }

        /// <summary>The confirmed selection, or null before confirmation or after cancelling.</summary>
        public CaptureResult2 Result { get; private set; }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            IEnumerable<ScreenInfo> screens = ScreenInfo.AllScreens;
            if (this.settings.UseLuma)
            {
                ScreenInfo mouseScreen = ScreenInfo.GetAbovetheMouse();
                screens = mouseScreen != null ? new[] { mouseScreen } : screens;
            }
            foreach (ScreenInfo screen in screens.ToList())
            {
                CaptureWindow window = new CaptureWindow(screen, this.settings, this.isForPixel) { Owner = this };
                window.Confirmed += this.OnConfirmed;
                window.Cancelled += (s, args) => this.Finish(false);
                this.windows.Add(window);
                window.Show();
            }
            logger.Info("OnLoaded", 1, "windows", this.windows.Count);
            this.windows.FirstOrDefault()?.Activate();
        }

        private void OnConfirmed(object sender, EventArgs e)
        {
            try
            {
                this.Result = ((CaptureWindow)sender).GetResult();
            }
            catch (Exception ex)
            {
                logger.Exception("OnConfirmed", ex);
                this.Result = null;
            }
            this.Finish(this.Result != null);
        }

        private void Finish(bool confirmed)
        {
            if (this.closing)
            {
                return;
            }
            this.closing = true;
            foreach (CaptureWindow window in this.windows)
            {
                window.Close();
            }
            this.windows.Clear();
            try
            {
                // Ends ShowDialog with the result; a window opened with Show (warm-up) refuses it.
                this.DialogResult = confirmed;
            }
            catch (InvalidOperationException)
            {
                this.Close();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            foreach (CaptureWindow window in this.windows)
            {
                window.Close();
            }
            this.windows.Clear();
            base.OnClosed(e);
        }
    }
}
