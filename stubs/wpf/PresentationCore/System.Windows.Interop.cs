// Stand-in for WPF's PresentationCore under Mono (System.Windows.Interop): window sources and
// bitmaps from Win32 handles. WPF is not available.
#if WPF_STANDIN
using System.Windows.Media.Imaging;

namespace System.Windows.Interop
{
    public interface IWin32Window
    {
        IntPtr Handle { get; }
    }

    public enum RenderMode
    {
        Default = 0,
        SoftwareOnly = 1
    }

    public class HwndSource : PresentationSource, IDisposable, IWin32Window
    {
        internal HwndSource()
        {
        }

        public IntPtr Handle => throw NotAvailable.Exception();

        public override bool IsDisposed => throw NotAvailable.Exception();

        public void Dispose()
        {
            throw NotAvailable.Exception();
        }
    }

    public static class Imaging
    {
        public static BitmapSource CreateBitmapSourceFromHBitmap(IntPtr bitmap, IntPtr palette, Int32Rect sourceRect, BitmapSizeOptions sizeOptions)
        {
            throw NotAvailable.Exception();
        }
    }
}
#endif
