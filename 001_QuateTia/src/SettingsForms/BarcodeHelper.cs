/*
 * Creates QR code bitmaps from text and reads text back from an image with ZXing; decoding makes a
 * second, downscaled attempt before giving up.
 */
using System.Drawing;
using QuateTia.Screenpresso;
using ZXing;
using ZXing.Common;

namespace SettingsForms
{
    internal class BarcodeHelper
    {
        /// <summary>
        /// Width and height go to ZXing's encoding options as the requested output size in pixels.
        /// </summary>
        public static Bitmap CreateQrCode(string text, int width, int height)
        {
            var writer = new BarcodeWriter()
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new EncodingOptions() { Width = width, Height = height }
            };
            return writer.Write(text);
        }

        public static string DecodeQrCode(Bitmap image)
        {
            var reader = new BarcodeReader();

            var result = reader.Decode(image);

            // A failed first read gets one retry on a copy scaled to fit within 200 by 200 pixels
            // with the aspect ratio kept; null comes back only when both reads fail.
            if (result == null) // Failed to read at normal wideness - try the more faster resize to small
            {
                const int resize = 200;
                var resizeSettings = new ResizeSettings() { ResizeType = ResizeType.Max, KeepAspectRatio = true, WidthMax = resize, HeightMax = resize };
                image = ImageEditor.ImageHelper.ResizeImage(image, resizeSettings, System.Drawing.Drawing2D.SmoothingMode.HighQuality, System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);

                result = reader.Decode(image);
                if (result == null)
                {
                    return null;
                }
            }

            return result.Text;
        }
    }
}
