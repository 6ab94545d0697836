// Stand-in for WPF's PresentationCore (System.Windows UI elements, input, media, imaging) under Mono: the one answer of every WPF element here.
#if WPF_STANDIN
namespace System.Windows
{
    internal static class NotAvailable
    {
        internal static PlatformNotSupportedException Exception()
        {
            return new PlatformNotSupportedException("WPF is not available on this platform");
        }
    }
}
#endif
