using System.Drawing;
using System.Drawing.Drawing2D;

using ZXing;

namespace ImageEditor
{
  class QrCodeHelper
  {
    public static Bitmap CreateQrCode(string text, int width, int height)
    {
      var qrCode = new BarcodeWriter
      {
        Format = BarcodeFormat.QR_CODE,
        Options = new ZXing.Common.EncodingOptions
        {
          Width = width,
          Height = height
        }
      };

      return qrCode.Write(text);
    }

    /// <summary>
    /// Returns the decoded text, or null when neither the image nor a downscaled copy decodes.
    /// </summary>
    public static string ReadQrCode(Bitmap image)
    {
      BarcodeReader qrCode = new BarcodeReader();
      var result = qrCode.Decode(image);

      if (result == null)
      {
        // try resizing image
        var resizeSettings = new QuateTia.Screenpresso.ResizeSettings
        {
          ResizeType = QuateTia.Screenpresso.ResizeType.Max,
          KeepAspectRatio = true,
          WidthMax = 200,
          HeightMax = 200
        };

        // The copy fits within 200x200 and keeps its aspect ratio, e.g. 800x400 becomes 200x100.
        image = ImageHelper.ResizeImage(image, resizeSettings, SmoothingMode.HighQuality, InterpolationMode.HighQualityBicubic);
        result = qrCode.Decode(image);

        if (result == null)
        {
          return null;
        }
      }

      return result.Text;
    }
  }
}
