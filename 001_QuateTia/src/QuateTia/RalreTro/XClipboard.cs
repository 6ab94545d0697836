using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Clipboard writes that retry while another program holds the clipboard, and tell the user
    /// which one when they still fail.
    /// </summary>
    public static class XClipboard
    {
        private static readonly XLogger Logger = new XLogger("XClipboard");
        private const int RetryTimes = 10;
        private const int RetryDelay = 100;

        public static bool SetText(IWin32Window owner, string text, bool showError = true)
        {
            if (string.IsNullOrEmpty(text))
                return Run(owner, showError, "SetText", Clipboard.Clear);
            return Run(owner, showError, "SetText", () => Clipboard.SetDataObject(text, true, RetryTimes, RetryDelay));
        }

        public static bool SetImage(IWin32Window owner, Image image, bool showError = true)
        {
            return Run(owner, showError, "SetImage", () => Clipboard.SetDataObject(CreateImageData(image), true, RetryTimes, RetryDelay));
        }

        private static DataObject CreateImageData(Image image)
        {
            DataObject data = new DataObject();
            data.SetData(DataFormats.Bitmap, true, image);
            return data;
        }

        public static bool SetDataObject(IWin32Window owner, IDataObject data, bool copy, bool showError = true)
        {
            return Run(owner, showError, "SetDataObject", () => Clipboard.SetDataObject(data, copy, RetryTimes, RetryDelay));
        }

        /// <summary>
        /// Name of the process whose window has the clipboard open, or null.
        /// </summary>
        public static string GetLockingProcess()
        {
            IntPtr window = NativeMethods.GetOpenClipboardWindow();
            if (window == IntPtr.Zero)
                return null;
            NativeMethods.GetWindowThreadProcessId(window, out uint processId);
            if (processId == 0)
                return null;
            using (Process process = Process.GetProcessById((int)processId))
                return process.ProcessName;
        }

        private static bool Run(IWin32Window owner, bool showError, string location, Action action)
        {
            // The clipboard needs a single-threaded apartment.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                bool result = false;
                Thread thread = new Thread(() => result = Run(owner, showError, location, action));
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                return result;
            }
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Exception(location, ex);
                if (showError)
                {
                    string lockingProcess = null;
                    try
                    {
                        lockingProcess = GetLockingProcess();
                    }
                    catch (Exception lockEx)
                    {
                        Logger.Exception(location + ".GetLockingProcess", lockEx);
                    }
                    string message = lockingProcess == null ? ex.Message : ex.Message + Environment.NewLine + "(" + lockingProcess + ")";
                    XMessageBox.ShowError(owner, message, "XClipboard." + location);
                }
                return false;
            }
        }
    }
}
