// Stand-in for WPF's PresentationCore under Mono (System.Windows.Media.Imaging): WPF bitmaps and
// encoders. WPF is not available: no bitmap or encoder can be made (constructors and factories
// throw "not available").
#if WPF_STANDIN
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Media.Imaging
{
    public enum TiffCompressOption
    {
        Default = 0,
        None = 1,
        Ccitt3 = 2,
        Ccitt4 = 3,
        Lzw = 4,
        Rle = 5,
        Zip = 6
    }

    public class BitmapSizeOptions
    {
        internal BitmapSizeOptions()
        {
        }

        public static BitmapSizeOptions FromEmptyOptions()
        {
            throw NotAvailable.Exception();
        }
    }

    public sealed class BitmapPalette : System.Windows.Threading.DispatcherObject
    {
        internal BitmapPalette()
        {
            throw NotAvailable.Exception();
        }
    }

    public abstract class BitmapSource : ImageSource
    {
        public int PixelWidth => throw NotAvailable.Exception();

        public int PixelHeight => throw NotAvailable.Exception();

        public double DpiX => throw NotAvailable.Exception();

        public double DpiY => throw NotAvailable.Exception();

        public PixelFormat Format => throw NotAvailable.Exception();

        public BitmapPalette Palette => throw NotAvailable.Exception();

        public override double Width => throw NotAvailable.Exception();

        public override double Height => throw NotAvailable.Exception();

        public void CopyPixels(Array pixels, int stride, int offset)
        {
            throw NotAvailable.Exception();
        }

        public void CopyPixels(Int32Rect sourceRect, Array pixels, int stride, int offset)
        {
            throw NotAvailable.Exception();
        }

        public void CopyPixels(Int32Rect sourceRect, IntPtr buffer, int bufferSize, int stride)
        {
            throw NotAvailable.Exception();
        }

        public static BitmapSource Create(int pixelWidth, int pixelHeight, double dpiX, double dpiY, PixelFormat pixelFormat, BitmapPalette palette, Array pixels, int stride)
        {
            throw NotAvailable.Exception();
        }

        public static BitmapSource Create(int pixelWidth, int pixelHeight, double dpiX, double dpiY, PixelFormat pixelFormat, BitmapPalette palette, IntPtr buffer, int bufferSize, int stride)
        {
            throw NotAvailable.Exception();
        }
    }

    public abstract class BitmapFrame : BitmapSource
    {
        public static BitmapFrame Create(Stream bitmapStream)
        {
            throw NotAvailable.Exception();
        }

        public static BitmapFrame Create(BitmapSource source)
        {
            throw NotAvailable.Exception();
        }
    }

    public sealed class CroppedBitmap : BitmapSource
    {
        public CroppedBitmap(BitmapSource source, Int32Rect sourceRect)
        {
        }
    }

    public sealed class FormatConvertedBitmap : BitmapSource
    {
        public FormatConvertedBitmap(BitmapSource source, PixelFormat destinationFormat, BitmapPalette destinationPalette, double alphaThreshold)
        {
        }
    }

    public sealed class RenderTargetBitmap : BitmapSource
    {
        public RenderTargetBitmap(int pixelWidth, int pixelHeight, double dpiX, double dpiY, PixelFormat pixelFormat)
        {
        }

        public void Render(Visual visual)
        {
            throw NotAvailable.Exception();
        }
    }

    public abstract class BitmapEncoder : System.Windows.Threading.DispatcherObject
    {
        internal BitmapEncoder()
        {
            throw NotAvailable.Exception();
        }

        public virtual IList<BitmapFrame> Frames => throw NotAvailable.Exception();

        public virtual void Save(Stream stream)
        {
            throw NotAvailable.Exception();
        }
    }

    public sealed class PngBitmapEncoder : BitmapEncoder
    {
        public PngBitmapEncoder()
        {
        }
    }

    public sealed class TiffBitmapEncoder : BitmapEncoder
    {
        public TiffBitmapEncoder()
        {
        }

        public TiffCompressOption Compression { get => throw NotAvailable.Exception(); set => throw NotAvailable.Exception(); }
    }
}
#endif
