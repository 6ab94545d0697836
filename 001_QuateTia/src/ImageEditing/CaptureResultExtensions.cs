using System;
using System.Drawing;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using ScreenRectHelper = global::ImageEditor.GeometryExtensions;

namespace ImageEditing
{
    /// <summary>Provides different methods to convert the capture result.</summary>
    internal static class CaptureResultExtensions
    {
        private static readonly XLogger Logger = new XLogger("CaptureResultConverter", false);

        /// <summary>Gets the area in desktop units.</summary>
        public static Rectangle? GetCaptureRectangle(this CaptureResult captureResult)
        {
            if (captureResult.Rect == null)
            {
                return null;
            }

            // Converts the stored Rect to integer desktop units. Returns null for results without
            // a Rect.
            return ScreenRectHelper.ToDrawingRectangle(captureResult.Rect.Value);
        }

        /// <summary>Gets the handle of the window associated with the capture result.</summary>
        public static nint GetWindowHandle(this CaptureResult captureResult)
        {
            if (captureResult.WindowHandle == null)
            {
                return IntPtr.Zero;
            }

            // A missing handle maps to IntPtr.Zero, the same value a zero handle had at
            // construction.
            return new IntPtr(captureResult.WindowHandle.Value);
        }

        /// <summary>Gets the cursor information as a <see cref="CursorInfo"/> class instance or null if cursor wasn't captured.</summary>
        public static CursorInfo GetCursorInfo(this CaptureResult captureResult)
        {
            if (captureResult.CursorImage == null)
            {
                return null;
            }

            // The Value accesses rely on FinishCapture setting location and size whenever it sets
            // the cursor image.
            return new CursorInfo
            {
                Bitmap = captureResult.GetCursor(),
                Location = captureResult.GetCursorLocation().Value,
                Size = captureResult.GetCursorSize().Value
            };
        }

        /// <summary>Gets the captured image as a new <see cref="System.Drawing.Bitmap"/>, or null when the result holds no image.</summary>
        public static System.Drawing.Bitmap GetImage(this CaptureResult captureResult)
        {
            return captureResult.CapturedImage?.ToBitmap();
        }

        /// <summary>Gets the cursor as a <see cref="Bitmap"/>.</summary>
        public static System.Drawing.Bitmap GetCursor(this CaptureResult captureResult)
        {
            if (captureResult.CursorImage == null)
            {
                return null;
            }

            return captureResult.CursorImage.ToBitmap();
        }

        /// <summary>Gets the location of the cursor or null if cursor wasn't captured.</summary>
        public static Point? GetCursorLocation(this CaptureResult captureResult)
        {
            if (captureResult.CursorLocation == null)
            {
                return null;
            }

            // The casts truncate toward zero, so 12.7 becomes 12.
            return new Point((int)captureResult.CursorLocation.Value.X, (int)captureResult.CursorLocation.Value.Y);
        }

        /// <summary>Gets the size of the cursor or null if cursor wasn't captured.</summary>
        public static Size? GetCursorSize(this CaptureResult captureResult)
        {
            if (captureResult.CursorSize == null)
            {
                return null;
            }

            return new Size((int)captureResult.CursorSize.Value.Width, (int)captureResult.CursorSize.Value.Height);
        }

        /// <summary>Gets the color picker result.</summary>
        /// <param name="showInHexa">If set to <c>true</c> then the returned format is FFFFFF, else the format is 255, 255, 255.</param>
        public static string FormatPixelColor(this CaptureResult captureResult, bool showInHexa)
        {
            // Returns null for any result that is not a color result.
            if (captureResult.OutputType != OutputType.Color || captureResult.PixelColor == null)
            {
                return null;
            }

            System.Windows.Media.Color color = captureResult.PixelColor.Value;

            if (showInHexa)
            {
                // Two uppercase hex digits per channel, with alpha ignored. R 255, G 128, B 0
                // gives "FF8000", and the decimal form gives "255, 128, 0".
                return string.Format("{0}{1}{2}", color.R.ToString("X2"), color.G.ToString("X2"), color.B.ToString("X2"));
            }

            return string.Format("{0}, {1}, {2}", color.R, color.G, color.B);
        }
    }
}
