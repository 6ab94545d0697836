/*
 * Carries one capture outcome, and its OutputType tells which fields are filled. The text
 * constructor sets Output, the image constructor sets CapturedImage, Rect and WindowHandle, and
 * the color constructor sets PixelColor. The engine fills ImageInfo, the cursor fields and Context
 * afterwards.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using QuateTia;
using QuateTia.Screenpresso;
using HdrBitmap = global::ImageEditor.HdrImage;

namespace ImageEditing
{
    /// <summary>Contains capture results.</summary>
    internal sealed class CaptureResult
    {
        private static readonly XLogger Logger = new XLogger("CaptureResult", false);

        public CaptureResult(OutputType outputType, string output)
        {
            Logger.StartMethod("ctor", "outputType", outputType, "output", output);
            OutputType = outputType;
            Output = output;
        }

        /// <summary>
        /// Image outcome; rect is the desktop area and may be null.
        /// </summary>
        public CaptureResult(BitmapSource capturedImage, Rect? rect, nint? windowHandle)
        {
            Logger.StartMethod("ctor");
            OutputType = OutputType.Bitmap;
            CapturedImage = capturedImage;
            Rect = rect;

            // A null or zero handle leaves WindowHandle null, so "no window" is always null and
            // never zero.
            if (windowHandle != null && windowHandle.Value != IntPtr.Zero)
            {
                WindowHandle = windowHandle.Value;
            }
        }

        public CaptureResult(Color pixelColor)
        {
            Logger.StartMethod("ctor", "pixelColor", pixelColor);
            OutputType = OutputType.Color;
            PixelColor = pixelColor;
        }

        public OutputType OutputType { get; set; }
        public string Output { get; set; }
        public BitmapSource CapturedImage { get; private set; }
        public HdrBitmap ImageInfo { get; set; }
        public Rect? Rect { get; set; }
        public BitmapSource CursorImage { get; set; }
        public Point? CursorLocation { get; set; }
        public Size? CursorSize { get; set; }
        /// <summary>
        /// Stored as a long; GetWindowHandle turns it back into a handle and gives zero when it is
        /// null.
        /// </summary>
        public long? WindowHandle { get; private set; }
        public WindowContext Context { get; set; }
        public Color? PixelColor { get; private set; }

        public override string ToString()
        {
            return XLoggerExtensions.ToString(this);
        }
    }
}
