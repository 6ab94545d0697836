using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using SharpDX.WIC;
using Bitmap = System.Drawing.Bitmap;
using PixelFormat = SharpDX.WIC.PixelFormat;
using DataRectangle = SharpDX.DataRectangle;
using SharpDXException = SharpDX.SharpDXException;

namespace ImageEditor
{
    /// <summary>
    /// Contains methods to save and load JPEG XR images
    /// </summary>
    internal static class JxrImageCodec
    {
        /// <summary>
        /// File extension of the WDP file format
        /// </summary>
        public const string JxrExtension = "jxr";

        /// <summary>
        /// WMP tag specifying the SDR white point directly, in 1/1000ths.
        /// </summary>
        internal const string SdrWhiteMetadataQuery = "/ifd/{ushort=65100}";

        /// <summary>Logger</summary>
        private static readonly XLogger Logger = new XLogger("JxrHelper", false);

        /// <summary>
        /// Pixel formats that only a (HDR) JPEG XR image can have. All of them are floating or fixed point,
        /// which is why having one of these pixel formats is a reliable indication for a HDR image.
        /// </summary>
        private static readonly Guid[] HdrPixelFormats =
        {
            PixelFormat.Format64bppRGBAHalf,
            PixelFormat.Format64bppPRGBAHalf,
            PixelFormat.Format64bppRGBHalf,
            PixelFormat.Format48bppRGBHalf,
            PixelFormat.Format16bppGrayHalf,
            PixelFormat.Format32bppRGBE,
            PixelFormat.Format128bppRGBAFloat,
            PixelFormat.Format128bppPRGBAFloat,
            PixelFormat.Format128bppRGBFloat,
            PixelFormat.Format96bppRGBFloat,
            PixelFormat.Format32bppGrayFloat,
            PixelFormat.Format48bppRGBFixedPoint,
            PixelFormat.Format48bppBGRFixedPoint,
            PixelFormat.Format64bppRGBFixedPoint,
            PixelFormat.Format64bppRGBAFixedPoint,
            PixelFormat.Format64bppBGRAFixedPoint,
            PixelFormat.Format96bppRGBFixedPoint,
            PixelFormat.Format128bppRGBFixedPoint,
            PixelFormat.Format128bppRGBAFixedPoint,
            PixelFormat.Format16bppGrayFixedPoint,
            PixelFormat.Format32bppGrayFixedPoint
        };

        /// <summary>
        /// Saves an image
        /// </summary>
        /// <param name="image">Image</param>
        /// <param name="stream">Stream</param>
        public static bool Save(Bitmap image, Stream stream)
        {
            try
            {
                var rectangle = new Rectangle(0, 0, image.Width, image.Height);
                var data = image.LockBits(rectangle, ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                try
                {
                    // The pixels are always handed to WIC as 32bpp BGRA; only the encoded format
                    // drops the alpha channel when every pixel is opaque, which saves a quarter of
                    // the raw data per pixel.
                    var format = ContainsAlpha(data) ? PixelFormat.Format32bppBGRA : PixelFormat.Format24bppBGR;

                    using var factory = new ImagingFactory();
                    // The WIC bitmap wraps the locked GDI+ buffer without copying, so it must be
                    // disposed before UnlockBits in the finally block runs.
                    using var wicBitmap = new SharpDX.WIC.Bitmap(
                        factory, image.Width, image.Height, PixelFormat.Format32bppBGRA, new DataRectangle(data.Scan0, data.Stride), data.Stride * image.Height);
                    using var wicStream = new WICStream(factory, stream);
                    using var encoder = new BitmapEncoder(factory, ContainerFormatGuids.Wmp);

                    // The encoder must be initialized on the stream before a frame encoder can be
                    // created from it.
                    encoder.Initialize(wicStream);

                    using var bitmapFrameEncode = new BitmapFrameEncode(encoder);

                    // LossLess has to be set before Initialize, because the frame options are read
                    // when the frame is initialized.
                    bitmapFrameEncode.Options.LossLess = true;
                    bitmapFrameEncode.Initialize();
                    bitmapFrameEncode.SetSize(image.Width, image.Height);
                    bitmapFrameEncode.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                    // SetPixelFormat may change format to the nearest format the encoder supports;
                    // WriteSource converts the BGRA source to whatever it chose.
                    bitmapFrameEncode.SetPixelFormat(ref format);
                    bitmapFrameEncode.WriteSource(wicBitmap);
                    // The frame must be committed before the encoder, otherwise the container is
                    // written without its image data.
                    bitmapFrameEncode.Commit();

                    encoder.Commit();
                }
                finally
                {
                    image.UnlockBits(data);
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(Save), ex);
                // Any failure, including a stream left partly written, is reported only through
                // the false result.
                return false;
            }
        }

        /// <summary>
        /// Creates an image from a file.
        /// </summary>
        /// <param name="filePath">File path</param>
        /// <returns>Image</returns>
        public static Bitmap OpenBitmap(string filePath)
        {
            using var stream = File.OpenRead(filePath);

            return FromStream(stream);
        }

        /// <summary>
        /// Creates an image from a stream.
        /// </summary>
        /// <param name="stream">Stream</param>
        /// <returns>Image</returns>
        public static Bitmap FromStream(Stream stream)
        {
            using var factory = new ImagingFactory();
            // CacheOnLoad reads the whole image while decoding, so the decoder does not depend on
            // the stream position afterwards.
            using var decoder = new BitmapDecoder(factory, stream, DecodeOptions.CacheOnLoad);
            using var frame = decoder.GetFrame(0);
            using var formatConverter = new FormatConverter(factory);

            var width = frame.Size.Width;
            var height = frame.Size.Height;

            frame.GetResolution(out var horizontalResolution, out var verticalResolution);

            //JPEG XR can be SDR or HDR
            //HDR images have one of the HDR pixel formats and are tone mapped
            if (Array.IndexOf(HdrPixelFormats, frame.PixelFormat) >= 0)
            {
                // HDR frames are decoded to half floats and tone mapped, so callers always receive
                // an ordinary 32bpp bitmap either way.
                var writableBitmap = new HdrImage(width, height, ReadSdrWhite(frame))
                {
                    DpiX = horizontalResolution,
                    DpiY = verticalResolution
                };

                formatConverter.Initialize(frame, PixelFormat.Format64bppRGBAHalf);

                // The pixel array is pinned so the garbage collector cannot move it while WIC
                // writes through the raw pointer.
                var handle = GCHandle.Alloc(writableBitmap.Pixels, GCHandleType.Pinned);
                try
                {
                    // Format64bppRGBAHalf holds 4 channels of 2 bytes, so a row is width * 8 bytes
                    // with no padding; a 100x50 image needs 40000 bytes.
                    formatConverter.CopyPixels(width * 8, handle.AddrOfPinnedObject(), width * 8 * height);
                }
                finally
                {
                    handle.Free();
                }

                return ToneMapper.ToneMapToBitmap(writableBitmap, ToneMapper.GetContentPeakNits(writableBitmap));
            }
            else
            {
                formatConverter.Initialize(frame, PixelFormat.Format32bppBGRA);

                var bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                try
                {
                    SetResolution(bitmap, horizontalResolution, verticalResolution);

                    var targetData = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                    try
                    {
                        // The GDI+ stride is used instead of width * 4 because rows of the locked
                        // bitmap may be padded.
                        formatConverter.CopyPixels(targetData.Stride, targetData.Scan0, targetData.Stride * height);
                    }
                    finally
                    {
                        bitmap.UnlockBits(targetData);
                    }

                    return bitmap;
                }
                catch
                {
                    // The bitmap is disposed only on failure; on success ownership passes to the
                    // caller.
                    bitmap.Dispose();
                    throw;
                }
            }
        }

        internal static void SetResolution(Bitmap bitmap, double dpiX, double dpiY)
        {
            // Resolutions below 1 dpi, including 0 from files that store none, are ignored and the
            // bitmap keeps its default.
            if (dpiX >= 1 && dpiY >= 1)
            {
                bitmap.SetResolution((float)dpiX, (float)dpiY);
            }
        }

        /// <summary>
        /// Reads the SDR white point of a HDR JPEG XR image
        /// </summary>
        /// <remarks>
        /// The SDR white point is read from the WMP metadata value
        /// <para/>
        /// <c>/ifd/{ushort=65100}</c>
        /// <para/>
        /// in 1/1000ths. Without it, the SDR white level of the primary display is used.
        /// </remarks>
        private static float ReadSdrWhite(BitmapFrameDecode frame)
        {
            try
            {
                using var reader = frame.MetadataQueryReader;
                // Values below 1000 mean an SDR white below 1 and are treated as missing; 203000
                // becomes 203.
                if (reader?.TryGetMetadataByName(SdrWhiteMetadataQuery) is uint value && value >= 1000)
                {
                    return value / 1000f;
                }
            }
            catch (SharpDXException ex)
            {
                Logger.Exception(XLoggerLevel.Warning, nameof(ReadSdrWhite), ex);
            }

            // Without a primary screen, for example in a session with no display, 80 is used as
            // the SDR white level.
            if (Screen.PrimaryScreen == null)
            {
                return MonitorColor.DefaultSdrWhiteLevel;
            }

            return MonitorColor.GetSdrWhiteLevel(Screen.PrimaryScreen.DeviceName);
        }

        /// <summary>
        /// Checks whether any pixel of an image is not fully opaque
        /// </summary>
        /// <param name="data">Locked image data</param>
        /// <returns>True if any alpha value is not 255</returns>
        private static bool ContainsAlpha(BitmapData data)
        {
            // The locked data is always 32bpp ARGB, so a row holds width * 4 bytes and alpha is
            // the fourth byte of each pixel.
            var row = new byte[data.Width * 4];

            for (var y = 0; y < data.Height; y++)
            {
                // Rows are copied one at a time from Scan0 plus y * Stride because the stride may
                // include padding or be negative.
                Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);

                for (var alpha = 3; alpha < row.Length; alpha += 4)
                {
                    if (row[alpha] != 255)
                    {
                        return true;
                    }
                }
            }

            // An image with no pixels counts as opaque.
            return false;
        }
    }
}
