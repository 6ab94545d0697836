using System;
using System.Reflection;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Web browser control with page zoom.
    /// </summary>
    public class XWebBrowser : WebBrowser
    {
        private const int OLECMDID_OPTICAL_ZOOM = 63;
        private const int OLECMDEXECOPT_DONTPROMPTUSER = 2;

        /// <summary>
        /// Zooms the page to the given percentage (100: actual size).
        /// </summary>
        public void Zoom(int percent)
        {
            object browser = ActiveXInstance;
            if (browser == null)
                return;
            try
            {
                browser.GetType().InvokeMember("ExecWB", BindingFlags.InvokeMethod, null, browser,
                    new object[] { OLECMDID_OPTICAL_ZOOM, OLECMDEXECOPT_DONTPROMPTUSER, percent, null });
            }
            catch (Exception)
            {
                // The page is not loaded far enough to be zoomed; it keeps its size.
            }
        }
    }
}
