using System.ComponentModel;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// A click on a scroll button of an XTabControl, which handlers can cancel.
    /// </summary>
    public class XScrollButtonCancelEventArgs : CancelEventArgs
    {
        public XScrollButtonCancelEventArgs(XScrollButton button)
        {
            Button = button;
        }

        public XScrollButton Button { get; }
    }
}
