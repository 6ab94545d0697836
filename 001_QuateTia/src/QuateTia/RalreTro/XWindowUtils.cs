using System;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Window helpers.
    /// </summary>
    public static class XWindowUtils
    {
        /// <summary>
        /// Restores the form when minimized and brings it to the foreground.
        /// </summary>
        public static void SetForegroundWindow(Form form)
        {
            if (form == null || form.IsDisposed)
                return;
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<Form>(SetForegroundWindow), form);
                return;
            }
            if (form.WindowState == FormWindowState.Minimized)
                form.WindowState = FormWindowState.Normal;
            if (!form.Visible)
                form.Show();
            form.BringToFront();
            form.Activate();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                try
                {
                    NativeMethods.SetForegroundWindow(form.Handle);
                }
                catch (Exception)
                {
                    // Activate above already did what the platform allows.
                }
            }
        }

        /// <summary>
        /// Brings the WPF window to the foreground.
        /// </summary>
        public static void SetForegroundWindow(System.Windows.Window window)
        {
            if (window == null)
                return;
            window.Activate();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                try
                {
                    NativeMethods.SetForegroundWindow(new System.Windows.Interop.WindowInteropHelper(window).Handle);
                }
                catch (Exception)
                {
                    // Activate above already did what the platform allows.
                }
            }
        }
    }
}
