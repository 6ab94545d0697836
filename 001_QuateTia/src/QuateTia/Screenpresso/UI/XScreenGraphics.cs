using System;
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using ImageEditor;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso.UI
{
    /// <summary>
    /// Images of a monitor for the capture window: the capture itself and the faded copy shown
    /// under the selection.
    /// </summary>
    internal static class XScreenGraphics
    {
        /// <param name="screen">The monitor.</param>
        /// <param name="setScreenResolution">Give the capture the monitor's DPI as resolution.</param>
        /// <param name="visible">The faded image shown while selecting.</param>
        /// <param name="capture">The image of the monitor.</param>
        public static void GetGraphicsInfo(ScreenInfo screen, bool setScreenResolution, out BitmapSource visible, out BitmapSource capture)
        {
            if (!setScreenResolution)
            {
                ScreenCapture2.Capture(screen.Bounds, true, out capture, out visible);
                return;
            }
            using (Bitmap bitmap = ScreenCapture2.CaptureBitmap(screen.Bounds))
            {
                ScreenCapture2.SetScreenResolution(screen.Bounds.TopLeft, bitmap);
                capture = ToBitmapSource(bitmap);
                ImageEffects.Fade(bitmap, 0.5);
                visible = ToBitmapSource(bitmap);
            }
        }

        private static BitmapSource ToBitmapSource(Bitmap bitmap)
        {
            IntPtr hBitmap = bitmap.GetHbitmap();
            try
            {
                BitmapSource source = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                // The pixels keep the bitmap's resolution.
                if (Math.Abs(source.DpiX - bitmap.HorizontalResolution) > 0.01)
                {
                    int stride = source.PixelWidth * ((source.Format.BitsPerPixel + 7) / 8);
                    byte[] pixels = new byte[stride * source.PixelHeight];
                    source.CopyPixels(pixels, stride, 0);
                    source = BitmapSource.Create(source.PixelWidth, source.PixelHeight, bitmap.HorizontalResolution, bitmap.VerticalResolution, source.Format, null, pixels, stride);
                }
                source.Freeze();
                return source;
            }
            finally
            {
                NativeMethods.DeleteObject(hBitmap);
            }
        }
    }
}
