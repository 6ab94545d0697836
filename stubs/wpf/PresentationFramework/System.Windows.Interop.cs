// Stand-in for WPF's PresentationFramework under Mono (System.Windows.Interop): the Win32 handle of
// a WPF window. WPF is not available.
#if WPF_STANDIN
namespace System.Windows.Interop
{
    public sealed class WindowInteropHelper
    {
        public WindowInteropHelper(Window window)
        {
            throw NotAvailable.Exception();
        }

        public IntPtr Handle => throw NotAvailable.Exception();
    }
}
#endif
