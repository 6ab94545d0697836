/*
 * Builds a table of visible windows and their child windows, keyed by handle, for lookup by
 * desktop point. Refresh reads the handle of the window to skip on the calling thread and queues
 * the scan on the thread pool, then returns at once. The scan walks top-level windows with
 * EnumWindows and recurses into children with EnumChildWindows, down to maxDepth. Each child's
 * rectangle is clipped to its parent's through clipStack. GetWindows, GetWindowAt, Clear and
 * IsKnownWindow lock windowsInfo, so readers during a scan see only the windows added so far.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Interop;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using System.Threading;

namespace ImageEditor
{
	internal class WindowScanner
	{
		private static readonly XLogger logger = new XLogger("WindowsScanner", _DebugEnabled: false);

		/// <summary>
		/// Depth 0 is top-level. Children are enumerated only while depth &lt; maxDepth, so 0 means
		/// top-level windows only.
		/// </summary>
		private int maxDepth;

		private nint ignoredHandle;

		/// <summary>
		/// Reset at each scan. The IsKnownWindow check keeps Add from meeting the same handle
		/// twice.
		/// </summary>
		private Dictionary<nint, WindowInfo> windowsInfo = new Dictionary<nint, WindowInfo>();

		/// <summary>
		/// The top holds the clipped rectangle of the parent whose children are being enumerated.
		/// It is empty for top-level windows, which RemoveBorder relies on.
		/// </summary>
		private Stack<Rect> clipStack;

		private Rect borderRect;

		/// <summary>
		/// Static, so it applies to every scanner.
		/// </summary>
		private static bool excludeRecorders;

		public static bool ExcludeRecorders
		{
			get
			{
				return excludeRecorders;
			}
			set
			{
				excludeRecorders = value;
			}
		}

		public void Refresh(int maxDepth, Window windowToIgnore)
		{
			logger.StartMethod("Refresh", "maxDepth", maxDepth);
			Stopwatch sw = Stopwatch.StartNew();
			// Read here because a WPF Window may only be accessed on its own thread, not on the
			// pool thread.
			ignoredHandle = new WindowInteropHelper(windowToIgnore).Handle;
			ThreadPool.QueueUserWorkItem(delegate
			{
				try
				{
					// Two times the system metrics SM_CYCAPTION (index 4) and SM_CXBORDER (index 5). Both values are doubled and
					// then used as the border inset that RemoveBorder trims from child windows.
					int captionInset = NativeMethods.GetSystemMetrics((int)NativeMethods.SystemMetrics.SM_CYCAPTION) * 2;
					int borderInset = NativeMethods.GetSystemMetrics((int)NativeMethods.SystemMetrics.SM_CXBORDER) * 2;
					// X,Y are the left and top offsets and Width,Height the total shrink. With a
					// border of 1 and a caption of 23 this gives (2,46,4,48): 2 off the left, 46
					// off the top, 2 off the right and 2 off the bottom.
					borderRect = new Rect(borderInset, captionInset, borderInset * 2, captionInset + borderInset);
					this.maxDepth = maxDepth;
					windowsInfo = new Dictionary<nint, WindowInfo>();
					clipStack = new Stack<Rect>();
					// Calls EvalWindow for each top-level window with param 0, the depth.
					if (!NativeMethods.EnumWindows(EvalWindow, 0))
					{
						logger.Warn("Refresh", 1, "errorMessage", NativeMethods.GetLastErrorMessage());
					}

					logger.Info("Refresh", 1, "ElapsedMilliseconds", sw.ElapsedMilliseconds, "windowsInfo.Count", windowsInfo.Count);
					clipStack.Clear();
				}
				catch (Exception ex)
				{
					logger.Exception("Refresh", ex);
				}
			});
		}

		public WindowInfo[] GetWindows()
		{
			lock (windowsInfo)
			{
				// Copies the values under the lock, so callers can iterate while the scan keeps
				// adding.
				return System.Linq.Enumerable.ToArray(windowsInfo.Values);
			}
		}

		public WindowInfo GetWindowAt(Point locationDesktop)
		{
			lock (windowsInfo)
			{
				// Returns null when no window contains the point. Among overlapping matches, the
				// dictionary's enumeration order decides which one is returned.
				return System.Linq.Enumerable.FirstOrDefault(windowsInfo.Values, (WindowInfo wi) => wi.HotRect.Contains(locationDesktop));
			}
		}

		public void Clear()
		{
			logger.StartMethod("Clear");
			lock (windowsInfo)
			{
				windowsInfo.Clear();
			}
		}

		/// <summary>
		/// Returns the image file name without directory or extension, for example "CamRecorder"
		/// from a path ending in "CamRecorder.exe", or null on any failure. The process handle is
		/// closed on every path after it opens.
		/// </summary>
		private static string GetProcessName(nint windowHandle)
		{
			try
			{
				if (NativeMethods.GetWindowThreadProcessId(windowHandle, out var lpdwProcessId) == 0)
				{
					logger.Warn("GetProcessName", 1, "errorMessage", NativeMethods.GetLastErrorMessage());

					return null;
				}

				IntPtr intPtr = NativeMethods.OpenProcess(NativeMethods.ProcessAccessFlags.QueryLimitedInformation, bInheritHandle: false, lpdwProcessId);
				if (intPtr == IntPtr.Zero)
				{
					logger.Warn("GetProcessName", 2, "errorMessage", NativeMethods.GetLastErrorMessage());

					return null;
				}

				StringBuilder stringBuilder = new StringBuilder(2000);
				if (NativeMethods.GetProcessImageFileName(intPtr, stringBuilder, 2000) == 0)
				{
					logger.Warn("GetProcessName", 3, "errorMessage", NativeMethods.GetLastErrorMessage());

					NativeMethods.CloseHandle(intPtr);
					return null;
				}

				NativeMethods.CloseHandle(intPtr);
				return Path.GetFileNameWithoutExtension(stringBuilder.ToString());
			}
			catch (Exception ex)
			{
				logger.Exception(XLoggerLevel.Warning, "GetProcessName", ex);

				return null;
			}
		}

		private bool EvalWindow(IntPtr windowHandle, int param)
		{
			// Records how far evaluation got; it is carried in the ScreenStepException.
			string step = "1";

			try
			{
				if (windowHandle == ignoredHandle)
				{
					return true;
				}

				int depth = param;
				Stopwatch stopwatch = Stopwatch.StartNew();
				step = "2";
				NativeMethods.RECT lpRect;
				if (NativeMethods.IsWindowVisible(windowHandle) && !NativeMethods.IsIconic(windowHandle) && !IsKnownWindow(windowHandle) && NativeMethods.GetWindowRect2(windowHandle, out lpRect) && lpRect.left != int.MinValue)
				{
					// Windows with zero width or height are skipped together with their children.
					if (lpRect.right - lpRect.left < 1 || lpRect.bottom - lpRect.top < 1)
					{
						return true;
					}

					try
					{
						step = "3";
						// A non-zero cloaked value means DWM hides the window. If the query
						// throws, the window is kept.
						NativeMethods.DwmGetWindowAttribute(windowHandle, NativeMethods.DwmWindowAttribute.Cloaked, out var pvAttribute, 4);
						if (pvAttribute != 0)
						{
							return true;
						}
					}
					catch (Exception)
					{
					}

					if (ExcludeRecorders)
					{
						step = "4";
						string processName = GetProcessName(windowHandle);
						// Exact name match. The process is opened only when ExcludeRecorders is
						// set.
						if (processName == "CamRecorder" || processName == "Wondershare Screen Recorder")
						{
							return true;
						}
					}

					Rect rect = new Rect(lpRect.left, lpRect.top, lpRect.right - lpRect.left, lpRect.bottom - lpRect.top);

					step = "5";
					// A maximized top-level window is replaced by the working area of the screen
					// holding its centre. For example, (-8,-8)-(1928,1048) has centre (960,520).
					if (depth == 0 && NativeMethods.IsZoomed(windowHandle))
					{
						step = "6";
						Point locationDesktop = new Point(lpRect.left + (lpRect.right - lpRect.left) / 2, lpRect.top + (lpRect.bottom - lpRect.top) / 2);
						foreach (ScreenInfo item in ScreenInfo.AllScreens)
						{
							step = "7";
							if (item.Bounds.Contains(locationDesktop))
							{
								rect = new Rect(item.WorkingAreaRealBounds.X, item.WorkingAreaRealBounds.Y, item.WorkingAreaRealBounds.Width, item.WorkingAreaRealBounds.Height);
								break;
							}
						}
					}

					// A child is clipped to its parent's visible area. If nothing remains, the
					// rect is empty, and the child and its descendants are skipped.
					if (clipStack.Count > 0)
					{
						step = "8";
						Rect clipRect = clipStack.Peek();
						rect.Intersect(clipRect);
					}

					if (!rect.IsEmpty)
					{
						// Pushed before and popped after the children, so the children are added
						// before their parent.
						if (depth < maxDepth)
						{
							step = "9";
							clipStack.Push(rect);
							NativeMethods.EnumChildWindows(windowHandle, EvalWindow, depth + 1);
							clipStack.Pop();
						}

						step = "10";
						Rect innerRect = RemoveBorder(rect);
						lock (windowsInfo)
						{
							windowsInfo.Add(windowHandle, new WindowInfo(windowHandle, innerRect, rect));
						}
					}
				}

				// Timing includes the recursion into children. Windows taking over 100 ms are
				// logged with their process name and title.
				if (stopwatch.ElapsedMilliseconds > 100)
				{
					string slowProcessName = GetProcessName(windowHandle);
					StringBuilder stringBuilder = new StringBuilder(500);
					NativeMethods.GetWindowText(windowHandle, stringBuilder, 255);
					logger.Warn("EvalWindow", 1, "processName", slowProcessName, "title", stringBuilder, "time", stopwatch.ElapsedMilliseconds);
				}

				return true;
			}
			catch (Exception ex)
			{
				// Best-effort diagnostics; their own failures are swallowed, so the original
				// exception is the one wrapped.
				try
				{
					string failedProcessName = GetProcessName(windowHandle);
					StringBuilder titleBuilder = new StringBuilder(500);
					NativeMethods.GetWindowText(windowHandle, titleBuilder, 255);
					logger.Error("EvalWindow", 1, "processName", failedProcessName, "title", titleBuilder);
				}
				catch
				{
				}
				logger.Exception("EvalWindow", ex);
				throw new ScreenStepException("WindowsScanner", "EvalWindow", step, ex);
			}
		}

		private Rect RemoveBorder(Rect rectangle)
		{
			// Top-level rects, and rects that would keep less than 1 unit after trimming, are
			// returned unchanged. With (2,46,4,48), a 100x40 child stays unchanged, while 100x100
			// becomes (x+2, y+46, 96, 52).
			if (clipStack.Count == 0 || rectangle.Width < borderRect.Width + 1.0 || rectangle.Height < borderRect.Height + 1.0)
			{
				return rectangle;
			}

			return new Rect(rectangle.X + borderRect.X, rectangle.Y + borderRect.Y, rectangle.Width - borderRect.Width, rectangle.Height - borderRect.Height);
		}

		/// <summary>
		/// Because windowsInfo is reset on each Refresh, this only catches handles already reached
		/// during the current scan.
		/// </summary>
		private bool IsKnownWindow(nint handle)
		{
			lock (windowsInfo)
			{
				return windowsInfo.ContainsKey(handle);
			}
		}
	}
}
