using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Helpers for the captured mouse cursor shown by the capture windows.
    /// </summary>
    internal static class CursorUtils
    {
        /// <summary>
        /// The cursor as the window shows it at its captured pixel size: the same pixels, with the
        /// window's DPI as the image resolution. Size and places are kept, so a capture result
        /// still gets the cursor at its real size. The cursor itself is returned when the window
        /// has no presentation source or already shows it at that size.
        /// </summary>
        public static Cursor2Wpf ScaleCursor(Cursor2Wpf cursor, Visual window)
        {
            PresentationSource source = PresentationSource.FromVisual(window);
            if (cursor == null || cursor.Image == null || source == null || source.CompositionTarget == null)
                return cursor;

            Matrix toDevice = source.CompositionTarget.TransformToDevice;
            double dpiX = 96 * toDevice.M11;
            double dpiY = 96 * toDevice.M22;
            BitmapSource image = cursor.Image;
            if (Math.Abs(image.DpiX - dpiX) < 0.01 && Math.Abs(image.DpiY - dpiY) < 0.01)
                return cursor;

            int stride = image.PixelWidth * ((image.Format.BitsPerPixel + 7) / 8);
            byte[] pixels = new byte[stride * image.PixelHeight];
            image.CopyPixels(pixels, stride, 0);
            BitmapSource scaled = BitmapSource.Create(image.PixelWidth, image.PixelHeight, dpiX, dpiY, image.Format, image.Palette, pixels, stride);
            scaled.Freeze();
            return new Cursor2Wpf(cursor, scaled);
        }
    }
}
