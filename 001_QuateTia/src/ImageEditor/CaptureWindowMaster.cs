using System.ComponentModel;
using QuateTia.Screenpresso;
using QuateTia.ScreenpressoCapture;

namespace ImageEditor
{
    /// <summary>
    /// The region selection (or colour pick) as the capture flow opens it: the program's
    /// RegionWindow, following the mouse across monitors. Result holds the confirmed selection,
    /// taken while the window still stands on its screen.
    /// </summary>
    internal sealed class CaptureWindowMaster : RegionWindowAutoMovable
    {
        public CaptureWindowMaster(CaptureOptions settings, bool isForPixel)
            : base(isForPixel, new CaptureScreenshotSettings
            {
                Rect = settings.Rect,
                CaptureCursor = settings.ShowCursor,
                HideCursor = settings.ShowBorder,
                DisableHelp = settings.Compact,
                DisableMagnifier = settings.ShowDebugInfo,
                SnappingDepth = settings.ShiftRadius,
            })
        {
        }

        public CaptureWindowMaster(ImageEditing.CaptureSettings settings, bool isForPixel)
            : base(isForPixel, new CaptureScreenshotSettings
            {
                Rect = settings.Rect,
                CaptureCursor = settings.CaptureMouseCursor,
                HideCursor = settings.HideCursor,
                DisableHelp = settings.DisableHelp,
                DisableMagnifier = settings.DisableMagnifier,
                SnappingDepth = settings.SnappingDepth,
            })
        {
        }

        /// <summary>
        /// The confirmed selection (or picked colour); null before confirmation or after
        /// cancelling.
        /// </summary>
        public CaptureResult2 Result { get; private set; }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Taken before the window leaves its screen: the conversion to desktop pixels needs it.
            if (this.DialogResult == true && this.Result == null)
            {
                this.Result = CaptureWindowExtensions.GetResult(this);
            }
            base.OnClosing(e);
        }
    }
}
