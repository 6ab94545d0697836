using System;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Takes a form off the top-most layer while a dialog or another program's window must show
    /// over it, and puts it back on disposal.
    /// </summary>
    public class XDisableTopMost : IDisposable
    {
        private readonly Form form;
        private readonly bool restore;

        /// <param name="form">The form.</param>
        /// <param name="topMost">The form is top-most (set to be always on top).</param>
        public XDisableTopMost(Form form, bool topMost)
        {
            this.form = form;
            restore = topMost && form != null && !form.IsDisposed;
            if (restore)
                form.TopMost = false;
        }

        public void Dispose()
        {
            if (restore && !form.IsDisposed)
                form.TopMost = true;
        }
    }
}
