/*
 * Captures a scrolling window as one tall bitmap. PerformCapture screenshots the window and a
 * strip scrollbarWidth pixels wide at its right edge, then calls PrefetchWindow to scroll and wait
 * sleepAfterScrollMs. It measures how far the content moved between shots. It stitches the shots
 * once the strip stops changing, after 100 shots or 30 seconds, or when the estimated height
 * passes 17000 pixels.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Emgu.CV;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using QuateTia.XThirdParties;

namespace ImageEditor
{
    internal class WindowScrollCapture
    {
		private readonly IntPtr windowHandle;

		private readonly int sleepAfterScrollMs;

		private readonly int scrollbarWidth;

		public WindowScrollCapture(IntPtr windowToScroll, int sleepAfterScrollMs, int autoscrollScrollbarWidth)
		{
			windowHandle = windowToScroll;
			this.sleepAfterScrollMs = sleepAfterScrollMs;
			scrollbarWidth = autoscrollScrollbarWidth;
		}

		public Bitmap PerformCapture()
		{
			// Stage marker updated at each step and passed to ScreenStepException, so a failure
			// reports how far the capture got.
			string text = "1";
			try
			{
				if (windowHandle == IntPtr.Zero)
				{
					return null;
				}
				text = "2";
				NativeMethods.RECT rECT;
				NativeMethods.GetWindowRect(windowHandle, out rECT);
				Rectangle rectangle = new Rectangle(rECT.left, rECT.top, rECT.right - rECT.left, rECT.bottom - rECT.top);
				if (rectangle.Width == 0 || rectangle.Height == 0)
				{
					return null;
				}
				// Bringing the owning process's main window to the top is best effort; any failure
				// here is ignored and capture continues.
				try
				{
					text = "3";
					uint lpdwProcessId;
					NativeMethods.GetWindowThreadProcessId(windowHandle, out lpdwProcessId);
					using (Process process = Process.GetProcessById((int)lpdwProcessId))
					{
						process.WaitForInputIdle(2000);
						NativeMethods.BringWindowToTopRepeat(process.MainWindowHandle);
					}
				}
				catch
				{
				}
				text = "4";
				NativeMethods.SendMessage(windowHandle, 277u, 4, 0);
				NativeMethods.SendMessage(windowHandle, 277u, 6, 0);
				Thread.Sleep(50);
				List<Bitmap> shots = new List<Bitmap>();
				List<int> offsets = new List<int>();
				int step = 140;
				int lockedStep = step;
				bool stepLocked = false;
				text = "5";
				Rectangle scrollBarRect = new Rectangle(rectangle.Right - scrollbarWidth, rectangle.Top, scrollbarWidth, rectangle.Height);
				Bitmap bitmap = null;
				Stopwatch stopwatch = new Stopwatch();
				stopwatch.Start();
				for (int i = 0; i < 100 && stopwatch.ElapsedMilliseconds < 30000L; i++)
				{
					bool tooTall = false;
					// Starting from offsets[0] counts the first offset twice. This keeps the
					// estimate above the true stitched height.
					if (offsets.Count > 0)
					{
						int estimatedHeight = offsets[0];
						for (int j = 0; j < offsets.Count; j++)
						{
							estimatedHeight += offsets[j];
							if (estimatedHeight > 17000)
							{
								tooTall = true;
								break;
							}
						}
					}
					if (tooTall)
					{
						break;
					}
					text = $"6.captureRect={rectangle}";
					Bitmap bmp = ScreenCapture2.CaptureBitmap(rectangle);
					text = $"7.rectScrollBar={scrollBarRect}";
					Bitmap scrollBarShot = ScreenCapture2.CaptureBitmap(scrollBarRect);
					text = "8";
					shots.Add(bmp);
					if (!stepLocked && shots.Count > 1)
					{
						text = "9";
						FFTImageHelper.GetOffset(shots[shots.Count - 2], shots[shots.Count - 1], out var _, out var offsetY, false);
						text = "10";
						// E.g. step starts at 140; a measured 120 differs by 20, so step becomes
						// 120; a next measured 120 differs by 0, which locks step at 120 so later
						// shots reuse it without measuring.
						if (Math.Abs(step - offsetY) < 2 && step > 0)
						{
							stepLocked = true;
							step = Math.Max(step, offsetY);
							lockedStep = step;
						}
						else
						{
							step = offsetY;
						}
					}
					if (shots.Count > 1)
					{
						text = "11";
						// One offset per shot after the first, so offsets[k] is the step between
						// shots[k] and shots[k+1].
						offsets.Add(step);
					}
					PrefetchWindow();
					if (bitmap != null)
					{
						text = "12";
						int difference = ImageEffects.CompareImagesDiff(bitmap, scrollBarShot);
						text = "13";
						// An unchanged strip means the last scroll moved nothing, so the newest
						// shot repeats the previous one; with two or fewer shots the first is
						// returned as is, otherwise the newest shot and its offset are dropped.
						if (difference == 0)
						{
							if (shots.Count <= 2)
							{
                                stopwatch.Stop();
                                return shots[0];
							}
							shots.RemoveAt(shots.Count - 1);
							offsets.RemoveAt(offsets.Count - 1);
							text = "14";
							// The offset between the two newest remaining shots is measured again;
							// a value above step leaves the last offset as step, otherwise it
							// replaces the last offset.
							FFTImageHelper.GetOffset(shots[shots.Count - 2], shots[shots.Count - 1], out var _, out lockedStep, false);
							if (lockedStep > step)
							{
								lockedStep = step;
								break;
							}
							offsets.RemoveAt(offsets.Count - 1);
							offsets.Add(lockedStep);
							break;
						}
					}
					bitmap = scrollBarShot;
				}
				if (shots.Count == 1)
				{
					text = "15";
                    stopwatch.Stop();
                    return shots[0];
				}
				text = "16";
				// Output height is the first shot's full height plus one offset per later shot.
				int newHeight = shots[0].Height;
				for (int k = 0; k < offsets.Count; k++)
				{
					newHeight += offsets[k];
				}
				GC.Collect();
				Thread.Sleep(60);
				text = $"17 - bitmaps.Count={shots.Count} bitmaps[0].Width={shots[0].Width} scrollbarWidth={scrollbarWidth} newHeight={newHeight}";
				// Width drops the strip on the right, because every draw below copies from x 0 for
				// stitched.Width pixels.
				Bitmap stitched = new Bitmap(shots[0].Width - scrollbarWidth, newHeight);
				stitched.SetResolution(shots[0].HorizontalResolution, shots[0].VerticalResolution);
				int destTop = 0;
				text = "18";

                using (var graphics = Graphics.FromImage(stitched))
                {
                    text = "19";
                    graphics.DrawImageUnscaled(shots[0], 0, 0);
                    destTop = shots[0].Height;
                    shots[0].Dispose();
                    for (int l = 1; l < shots.Count; l++)
                    {
                        text = "20";
                        // Each later shot gives its bottom 5*offset rows, placed to end offset
                        // rows below destTop, so it adds offset new rows and repaints the 4*offset
                        // above; e.g. height 600, offset 120: source rows 0-599 land on rows
                        // 120-719 of 720.
                        graphics.DrawImage(image: shots[l], destRect: new Rectangle(0, destTop - 4 * offsets[l - 1], stitched.Width, offsets[l - 1] * 5), srcRect: new Rectangle(0, shots[l].Height - offsets[l - 1] * 5, stitched.Width, offsets[l - 1] * 5), srcUnit: GraphicsUnit.Pixel);
                        destTop += offsets[l - 1];
                        // Each source shot is disposed right after drawing; the caller owns the
                        // returned stitched bitmap.
                        shots[l].Dispose();
                    }
                }
				text = "21";
                stopwatch.Stop();
                return stitched;
			}
			catch (Exception innerException)
			{
                    throw new ScreenStepException("WindowScrollCapture", "PerformCapture", text, innerException);
			}
		}

		private void PrefetchWindow()
		{
			try
			{
				// Autoscroll here!
				// Generic solution for all window types: send scroll events + keys
				NativeMethods.SendMessage(windowHandle, 277u, 1, 0);
				NativeMethods.SendMessage(windowHandle, 277u, 8, 0);
                SendKeys.SendWait("{DOWN}");
				// Waits before the next screenshot is taken; exceptions from scrolling are
				// ignored.
				Thread.Sleep(sleepAfterScrollMs);
			}
			catch
			{
			}
		}
	}
}
