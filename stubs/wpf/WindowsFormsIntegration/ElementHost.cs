// Stand-in for WPF's WindowsFormsIntegration (ElementHost) under Mono, where WPF is not available:
// no WPF content can be hosted in, or get keyboard input from, Windows Forms.
#if WPF_STANDIN
using System.Windows.Forms;

namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        public ElementHost()
        {
            throw new PlatformNotSupportedException("WPF is not available on this platform");
        }

        public static void EnableModelessKeyboardInterop(Window window)
        {
            throw new PlatformNotSupportedException("WPF is not available on this platform");
        }
    }
}
#endif
