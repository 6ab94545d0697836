/*
 * Builds a table of visible desktop windows and their rectangles on a thread-pool thread, so that
 * a point can later be matched to a window. Refresh queues the scan and returns at once.
 * EnumWindows then passes each top-level window to EvalWindow, which filters it, clips it to its
 * parent, recurses into its children up to a depth limit and stores it by handle. A shared stack
 * of rectangles holds the clip of the window being descended into. GetWindows, WindowAt and Clear
 * take the same dictionary lock that EvalWindow takes for each insertion.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Interop;

namespace SettingsForms
{
    internal class WindowScanner
    {
        private static readonly XLogger m_logger = new XLogger("WindowsScanner", false);

        private const int SM_CYCAPTION = 4;
        private const int SM_CXBORDER = 5;

        private static bool m_UseFastExclude;

        /// <summary>
        /// Kept in fields because EvalWindow, used as the enumeration callback, receives only a
        /// handle and the depth.
        /// </summary>
        private int maxDepth;
        private IntPtr m_handleNoToHook;
        private Dictionary<IntPtr, WindowInfo> m_windowsInfo = new Dictionary<IntPtr, WindowInfo>();
        /// <summary>
        /// The top of the stack is the clipped rect of the window whose children are being
        /// enumerated; the stack is empty while top-level windows are scanned.
        /// </summary>
        private Stack<Rect> m_rectangles;
        /// <summary>
        /// Inset that turns a child window's rect into its hot rect: X and Y move the left and top
        /// edges, and Width and Height shrink the size.
        /// </summary>
        private Rect m_outerBorder;

        public static bool ExcludeRecorders
        {
            get { return m_UseFastExclude; }
            set { m_UseFastExclude = value; }
        }

        /// <summary>Refresh list.</summary>
        /// <param name="maxDepth">Max depth when scanning embedded windows</param>
        public void Refresh(int maxDepth, Window windowToIgnore)
        {
            m_logger.StartMethod("Refresh", "maxDepth", maxDepth);

            Stopwatch sw = Stopwatch.StartNew();
            this.m_handleNoToHook = new WindowInteropHelper(windowToIgnore).Handle;

            ThreadPool.QueueUserWorkItem(p =>
            {
                try
                {
                    // Uses two caption heights and two border widths. With a 23-pixel caption and
                    // a 1-pixel border, border is 46, more is 2 and the inset is (2, 46, 4, 48).
                    int border = 2 * NativeMethods.GetSystemMetrics(SM_CYCAPTION);
                    int more = 2 * NativeMethods.GetSystemMetrics(SM_CXBORDER);
                    m_outerBorder = new Rect(more, border, more * 2, border + more);

                    this.maxDepth = maxDepth;
                    m_windowsInfo = new Dictionary<IntPtr, WindowInfo>();
                    m_rectangles = new Stack<Rect>();

                    // The 0 passed here reaches EvalWindow as depth 0 for top-level windows.
                    if (!NativeMethods.EnumWindows(EvalWindow, 0))
                        m_logger.Warn("Refresh", 1, "errorMessage", NativeMethods.GetLastErrorMessage());

                    m_logger.Info("Refresh", 1,
                        "ElapsedMilliseconds", sw.ElapsedMilliseconds,
                        "windowsInfo.Count", m_windowsInfo.Count);

                    m_rectangles.Clear();
                }
                catch (Exception ex)
                {
                    m_logger.Exception("Refresh", ex);
                }
            });
        }

        /// <summary>Returns a copy of current list.</summary>
        public WindowInfo[] GetWindows()
        {
            lock (m_windowsInfo)
            {
                return m_windowsInfo.Values.ToArray();
            }
        }

        /// <summary>Tries to find in the list the window that matches the specified coordinates.</summary>
        public WindowInfo WindowAt(Point locationDesktop)
        {
            lock (m_windowsInfo)
            {
                // Matches against the hot rect. When several entries contain the point, the first
                // in dictionary enumeration order wins; if none does, the result is null.
                return m_windowsInfo.Values.FirstOrDefault(wi => wi.HotRect.Contains(locationDesktop));
            }
        }

        /// <summary>Clears the list.</summary>
        public void Clear()
        {
            m_logger.StartMethod("Clear");
            lock (m_windowsInfo)
            {
                m_windowsInfo.Clear();
            }
        }

        /// <summary>
        /// Returns the image name without path or extension, such as "notepad" for a path ending in
        /// notepad.exe. It returns null when the process id, the process handle or the image name
        /// cannot be obtained, and any exception is logged as a warning and also gives null.
        /// </summary>
        private static string GetProcessName(IntPtr windowHandle)
        {
            try
            {
                // see: http://msdn.microsoft.com/en-us/library/ms684335%28VS.85%29.aspx
                uint processId;
                if (0 == NativeMethods.GetWindowThreadProcessId(windowHandle, out processId))
                {
                    m_logger.Warn("GetProcessName", 1, "errorMessage", NativeMethods.GetLastErrorMessage());
                    return null;
                }

                IntPtr hProcess = NativeMethods.OpenProcess(NativeMethods.ProcessAccessFlags.QueryLimitedInformation, false, processId);
                if (hProcess == IntPtr.Zero)
                {
                    m_logger.Warn("GetProcessName", 2, "errorMessage", NativeMethods.GetLastErrorMessage());
                    return null;
                }

                StringBuilder processName = new StringBuilder(2000);
                if (NativeMethods.GetProcessImageFileName(hProcess, processName, 2000) == 0)
                {
                    m_logger.Warn("GetProcessName", 3, "errorMessage", NativeMethods.GetLastErrorMessage());
                    NativeMethods.CloseHandle(hProcess);
                    return null;
                }

                NativeMethods.CloseHandle(hProcess);

                return Path.GetFileNameWithoutExtension(processName.ToString());
            }
            catch (Exception ex)
            {
                m_logger.Exception(XLoggerLevel.Warning, "GetProcessName", ex);
                return null;
            }
        }

        /// <summary>
        /// Callback for both top-level and child enumeration. param is the depth, and returning
        /// true lets enumeration go on, so every skip returns true.
        /// </summary>
        private bool EvalWindow(IntPtr windowHandle, int param)
        {
            // Holds the last stage reached, so the wrapped exception shows where evaluation
            // failed.
            string step = "1";
            try
            {
                if (windowHandle == m_handleNoToHook)
                    return true;

                int depth = param;

                Stopwatch sw = Stopwatch.StartNew();
                step = "2";
                NativeMethods.RECT rectRaw;

                // A handle already in the table is skipped. EnumChildWindows also reaches deeper
                // descendants, so a window can come up twice at different depths, and a second
                // Dictionary.Add would throw.
                if (NativeMethods.IsWindowVisible(windowHandle) && !NativeMethods.IsIconic(windowHandle) &&
                    !FindWindow(windowHandle) && NativeMethods.GetWindowRect2(windowHandle, out rectRaw) &&
                    rectRaw.left != int.MinValue)
                {
                    if (rectRaw.right - rectRaw.left < 1 || rectRaw.bottom - rectRaw.top < 1)
                        return true;

                    try
                    {
                        step = "3";
                        int isCloaked;
                        // A nonzero Cloaked attribute marks a window that is reported visible but
                        // hidden by the desktop window manager. If the query throws, the window is
                        // kept.
                        NativeMethods.DwmGetWindowAttribute(windowHandle, NativeMethods.DwmWindowAttribute.Cloaked, out isCloaked, sizeof(int));
                        if (isCloaked != 0)
                            return true;
                    }
                    catch (Exception) { }

                    if (ExcludeRecorders)
                    {
                        // While on, this opens the owning process of every window and drops the
                        // two listed recorders, matched by exact name.
                        step = "4";
                        string processName = GetProcessName(windowHandle);
                        if (processName == "CamRecorder" || processName == "Wondershare Screen Recorder")
                            return true;
                    }

                    Rect rect = new Rect(
                        rectRaw.left,
                        rectRaw.top,
                        rectRaw.right - rectRaw.left,
                        rectRaw.bottom - rectRaw.top
                    );

                    step = "5";
                    // Hack for Maximized Window
                    if (depth == 0 && NativeMethods.IsZoomed(windowHandle))
                    {
                        step = "6";
                        Point ptWindow = new Point(rectRaw.left + (rectRaw.right - rectRaw.left) / 2, rectRaw.top + (rectRaw.bottom - rectRaw.top) / 2);
                        foreach (RectLimits monitor in RectLimits.s_monitors)
                        {
                            step = "7";
                            if (monitor.Bounds.Contains(ptWindow))
                            {
                                rect = new Rect(
                                    monitor.WorkingArea.X,
                                    monitor.WorkingArea.Y,
                                    monitor.WorkingArea.Width,
                                    monitor.WorkingArea.Height
                                );
                                break;
                            }
                        }
                    }

                    // Intersect with parent window
                    if (m_rectangles.Count > 0)
                    {
                        // Clips the window to its parent's clipped rect. Rect.Intersect gives
                        // Rect.Empty when there is no overlap, which drops the window along with
                        // its children.
                        step = "8";
                        Rect parent = m_rectangles.Peek();
                        rect.Intersect(parent);
                    }

                    if (!rect.IsEmpty)
                    {
                        // Check embedded windows
                        if (depth < this.maxDepth)
                        {
                            step = "9";
                            // Push and pop bracket the nested scan, so children are clipped to
                            // this window and siblings see the stack as before. Children are
                            // therefore stored before their parent, and a maxDepth of 0 visits
                            // none.
                            m_rectangles.Push(rect);
                            NativeMethods.EnumChildWindows(windowHandle, EvalWindow, depth + 1);
                            m_rectangles.Pop();
                        }

                        step = "10";
                        // Child windows get the inset hot rect; top-level windows are evaluated
                        // with an empty stack and keep their full rect.
                        Rect rect2 = GetExcludedSpace(rect);

                        lock (m_windowsInfo)
                        {
                            m_windowsInfo.Add(windowHandle, new WindowInfo(windowHandle, rect2, rect));
                        }
                    }
                }

                // The time counted includes nested child scans.
                if (sw.ElapsedMilliseconds > 100)
                {
                    string processName = GetProcessName(windowHandle);
                    StringBuilder title = new StringBuilder(500);
                    NativeMethods.GetWindowText(windowHandle, title, 255);
                    m_logger.Warn("EvalWindow", 1, "processName", processName, "title", title, "time", sw.ElapsedMilliseconds);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Logging the window's identity is best effort, so its own failures are ignored
                // and the original exception is still wrapped with the step.
                try
                {
                    string processName = GetProcessName(windowHandle);
                    StringBuilder title = new StringBuilder(500);
                    NativeMethods.GetWindowText(windowHandle, title, 255);
                    m_logger.Error("EvalWindow", 1, "processName", processName, "title", title);
                }
                catch { }

                m_logger.Exception("EvalWindow", ex);
                throw new SettingsException("WindowsScanner", "EvalWindow", step, ex);
            }
        }

        /// <summary>
        /// Leaves the rect unchanged for top-level windows and for rects narrower than the inset
        /// Width + 1 or shorter than its Height + 1, which is 5 and 49 with the (2, 46, 4, 48)
        /// inset. Otherwise, a child rect (0, 0, 400, 300) becomes (2, 46, 396, 252).
        /// </summary>
        private Rect GetExcludedSpace(Rect rectangle)
        {
            if (m_rectangles.Count == 0)
                return rectangle;

            if (rectangle.Width < m_outerBorder.Width + 1 || rectangle.Height < m_outerBorder.Height + 1)
                return rectangle;

            return new Rect(
                rectangle.X + m_outerBorder.X,
                rectangle.Y + m_outerBorder.Y,
                rectangle.Width - m_outerBorder.Width,
                rectangle.Height - m_outerBorder.Height
            );
        }

        private bool FindWindow(IntPtr handle)
        {
            lock (m_windowsInfo)
            {
                return m_windowsInfo.ContainsKey(handle);
            }
        }
    }
}
