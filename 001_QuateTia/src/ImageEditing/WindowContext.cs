using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using QuateTia;
using QuateTia.RalreTro;
using WindowInfo2 = ImageEditor.WindowInfo2;
using WindowOcclusion = ImageEditor.WindowOcclusion;
using EditableImageMetadata = QuateTia.Screenpresso.EditableImageMetadata;

namespace ImageEditing
{
    /// <summary>
    /// The visible top-level windows at the moment of a capture, front to back. Once the captured
    /// area is known, the window showing most of it is taken as the captured application; its
    /// title names the file and its details fill the image metadata.
    /// </summary>
    internal sealed class WindowContext
    {
        private static readonly XLogger Logger = new XLogger("WindowContext", false);

        private readonly List<WindowInfo2> windows;

        private WindowInfo2 mainWindow;

        private WindowContext(List<WindowInfo2> windows)
        {
            this.windows = windows;
        }

        /// <summary>
        /// Reads the visible, non-minimized top-level windows with a title; ZOrder 0 is the front
        /// one. Returns null when the windows cannot be enumerated.
        /// </summary>
        public static WindowContext Snapshot()
        {
            try
            {
                List<WindowInfo2> windows = new List<WindowInfo2>();
                int currentProcessId = Process.GetCurrentProcess().Id;
                NativeMethods.EnumWindows(delegate (IntPtr handle, int lParam)
                {
                    if (!NativeMethods.IsWindowVisible(handle) || NativeMethods.IsIconic(handle))
                    {
                        return true;
                    }
                    StringBuilder title = new StringBuilder(512);
                    NativeMethods.GetWindowText(handle, title, title.Capacity);
                    NativeMethods.RECT rect;
                    if (title.Length == 0 || !NativeMethods.GetWindowRect2(handle, out rect))
                    {
                        return true;
                    }
                    uint processId;
                    NativeMethods.GetWindowThreadProcessId(handle, out processId);
                    // The capture windows of this program are left out.
                    if (processId == currentProcessId)
                    {
                        return true;
                    }
                    StringBuilder className = new StringBuilder(256);
                    NativeMethods.GetClassName(handle, className, className.Capacity);
                    WindowInfo2 window = new WindowInfo2
                    {
                        Handle = handle,
                        Left = rect.left,
                        Top = rect.top,
                        Right = rect.right,
                        Bottom = rect.bottom,
                        ZOrder = windows.Count,
                        ProcessId = processId,
                        ClassName = className.ToString(),
                        Title = title.ToString()
                    };
                    WindowContext.ReadProcess(window);
                    windows.Add(window);
                    return true;
                }, 0);
                return new WindowContext(windows);
            }
            catch (Exception exception)
            {
                Logger.Exception("Snapshot", exception);
                return null;
            }
        }

        /// <summary>The window showing most of the captured area, or null.</summary>
        public WindowInfo2 MainWindow
        {
            get { return this.mainWindow; }
        }

        /// <summary>
        /// Measures how much of the area (desktop pixels) each window shows, and picks the main
        /// window.
        /// </summary>
        public void SetCapturedArea(Rect capturedArea)
        {
            WindowOcclusion.ComputeOcclusion(this.windows, (int)capturedArea.Left, (int)capturedArea.Top, (int)capturedArea.Right, (int)capturedArea.Bottom);
            this.mainWindow = WindowOcclusion.VisibleWindowsRanked(this.windows).FirstOrDefault();
            Logger.Info("SetCapturedArea", 1, "capturedArea", capturedArea, "mainWindow", this.mainWindow);
        }

        /// <summary>Title of the captured window, or null when none was found.</summary>
        public string cxk()
        {
            return this.mainWindow?.Title;
        }

        /// <summary>
        /// Reading the address of a browser window needs the host's UI Automation, which this
        /// build does not reference: Url stays as it is (set only when a browser extension sent
        /// it).
        /// </summary>
        public void ReadUrl()
        {
            Logger.Info("ReadUrl", 1, "url", this.mainWindow?.Url);
        }

        /// <summary>Metadata of the captured application, or null when no window was found.</summary>
        public EditableImageMetadata ToMetadata()
        {
            if (this.mainWindow == null)
            {
                return null;
            }
            return new EditableImageMetadata
            {
                CapturedApplicationName = this.mainWindow.AppName,
                CapturedApplicationMainWindowTitle = this.mainWindow.Title,
                Url = this.mainWindow.Url
            };
        }

        private static void ReadProcess(WindowInfo2 window)
        {
            try
            {
                using (Process process = Process.GetProcessById((int)window.ProcessId))
                {
                    window.ExecutablePath = process.MainModule.FileName;
                }
            }
            catch (Exception)
            {
                // Processes of other users or elevated ones cannot be opened; the window keeps
                // its title only.
            }
        }
    }
}
