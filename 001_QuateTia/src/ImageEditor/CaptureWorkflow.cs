/*
 * Runs one capture from its trigger to a saved file, rejecting a new capture while the processing
 * flag is set. The public entry points store the capture kind, the workspace-hiding choice and an
 * optional copy path in fields. The private DoVideoOrScreenshot then does one of three things: it
 * takes a screenshot, which FinishCaptureResult routes onward; it starts a live scroll; or it
 * shows a video target. FinishCapturePrivate resizes a bitmap, applies effects and overlays, then
 * saves it to the copy path, the clipboard or the screenshots folder and runs the after-capture
 * action. A live scroll spans several UI callbacks, with the image merged on a thread pool thread
 * and handed back to the systray form's thread. EndDoVideoOrScreenshot, or the video target's
 * Disposed handler, clears the shared state so the next capture can start.
 */
using SharingAccount = QuateTia.Screenpresso.SharingAccount;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using Resources2 = QuateTia.Screenpresso.Resources2;
using QuateTia.RalreTro;
using System.IO;
using System.Diagnostics;
using System.Threading;
using Newtonsoft.Json.Linq;
using System.Drawing.Drawing2D;
using CaptureType = QuateTia.Screenpresso.CaptureType;
using ImageContainer = QuateTia.Screenpresso.ImageContainer;
using BlurContainer = QuateTia.Screenpresso.BlurContainer;
using EditableImageMetadata = QuateTia.Screenpresso.EditableImageMetadata;
using WindowContext = ImageEditing.WindowContext;
using CursorInfo = ImageEditing.CursorInfo;
namespace ImageEditor
{
	internal partial class CaptureWorkflow
	{
		/// <summary>
		/// The kind starts as ScreenshotRegion, but EndDoVideoOrScreenshot sets it to None after
		/// every capture, so later captures depend on an entry point setting it again.
		/// </summary>
		public CaptureWorkflow(SystrayForm systrayForm)
		{
			CaptureWorkflow.Log.StartMethod(XLoggerLevel.Verbose, "ctor", new object[0]);
			this.systrayForm = systrayForm;
			this.CurrentCaptureType = CaptureType.ScreenshotRegion;
		}

		/// <summary>
		/// Writes the same flag that DoVideoOrScreenshot tests. Setting it to true from outside
		/// blocks every capture until it is cleared. Clearing it while a capture is open lets a
		/// second capture start over the same shared fields.
		/// </summary>
		public bool Processing
		{
			get
			{
				return this.processing;
			}
			set
			{
				this.processing = value;
			}
		}

		public CaptureType CurrentCaptureType
		{
			get
			{
				return this.currentCaptureType;
			}
			private set
			{
				this.currentCaptureType = value;
			}
		}

		public VideoTargetManager VideoTargetManager
		{
			get
			{
				return this.videoTargetManager;
			}
		}

		/// <summary>
		/// The session field is cleared as soon as Finish or Cancel runs, before the merge
		/// completes, so this reads false while the merged image is still being built.
		/// </summary>
		public bool IsLiveScrolling
		{
			get
			{
				return this.liveScrollSession != null;
			}
		}

		/// <summary>
		/// Entry point for a bitmap that is already captured. It sets no processing flag and passes
		/// no window context or HDR image, so the file name comes only from the metadata and the
		/// save takes the standard route.
		/// </summary>
		public void FinishCapture(Bitmap img, ref string errorTitle, CursorInfo cursorInfo = null, EditableImageMetadata metadata = null)
		{
			this.FinishCapturePrivate(img, ref errorTitle, cursorInfo, metadata, null, null);
		}

		/// <summary>
		/// Any exception from disposal is swallowed. The field is not cleared here;
		/// VideoTargetManager_Disposed clears it when that event fires.
		/// </summary>
		public void DisposeVideoTargetHost()
		{
			try
			{
				if (this.videoTargetManager != null)
				{
					this.videoTargetManager.Dispose();
				}
			}
			catch (Exception)
			{
			}
		}

		public void DoVideoOrScreenshot(CaptureType captureType, bool fromMenu)
		{
			this.DoVideoOrScreenshot(captureType, fromMenu, false);
		}

		/// <summary>
		/// Clears hideWorkspace so the after-screenshot action from the settings applies.
		/// copyFilePath is not touched and is null outside the command-line overload.
		/// </summary>
		public void DoVideoOrScreenshot(CaptureType captureType, bool fromMenu, bool fromHotkey)
		{
			this.hideWorkspace = false;
			this.CurrentCaptureType = captureType;
			this.DoVideoOrScreenshot(fromMenu, false, null, fromHotkey);
		}

		/// <summary>
		/// copyFilePath is set only for the length of this call and cleared in finally. A
		/// screenshot finishes inside the call and sees it. A live scroll or video outlives the
		/// call, so it finishes with copyFilePath already null.
		/// </summary>
		public void DoVideoOrScreenshot(bool fromCommandLine, CaptureType captureType, Rectangle? region, string copyFilePath, bool hideWorkspace = false)
		{
			this.hideWorkspace = hideWorkspace;
			this.CurrentCaptureType = captureType;
			this.copyFilePath = copyFilePath;
			try
			{
				this.DoVideoOrScreenshot(false, fromCommandLine, region, false);
			}
			finally
			{
				this.copyFilePath = null;
			}
		}

		/// <summary>
		/// Runs the capture chosen in CurrentCaptureType: a screenshot goes through CaptureService
		/// and then FinishCapture; a scrolling capture starts the live scroll; a video shows the
		/// video target. A given region (command line) is captured as it is, without selection.
		/// processing stays set while a scrolling capture or a video target is open; the other
		/// kinds reset the workflow when they return.
		/// </summary>
		private void DoVideoOrScreenshot(bool fromMenu, bool fromCommandLine, Rectangle? region, bool fromHotkey)
		{
			// Reads the kind that the public overload stored just before calling this method.
			CaptureType captureType = this.CurrentCaptureType;
			CaptureWorkflow.Log.StartMethod("DoVideoOrScreenshot", new object[]
			{
				"captureType",
				captureType,
				"fromMenu",
				fromMenu,
				"fromCommandLine",
				fromCommandLine,
				"region",
				region,
				"fromHotkey",
				fromHotkey
			});
			// The None check also stops a repeat call after EndDoVideoOrScreenshot has reset the
			// kind without a new one being set.
			if (this.processing || captureType == CaptureType.None)
			{
				CaptureWorkflow.Log.Warn("DoVideoOrScreenshot", 1, new object[]
				{
					"processing",
					this.processing
				});
				return;
			}
			this.processing = true;
			// Decides whether finally ends the workflow now. It is true only for kinds that leave
			// windows open, which end the workflow later themselves.
			bool keepProcessing = false;
			string errorTitle = "DoVideoOrScreenshot";
			// The flags are checked in a fixed order: hotkey, then menu, then commandLine. For
			// example, fromHotkey and fromMenu both true record "hotkey".
			CaptureDiagnostics.MarkTrigger(fromHotkey ? "hotkey" : (fromMenu ? "menu" : (fromCommandLine ? "commandLine" : "other")));
			try
			{
				// Held until the workflow ends (EndDoVideoOrScreenshot, or the video target's
				// Disposed handler), which disposes it.
				this.captureResource = XDpiAware.Activate("CaptureWorkflow.DoVideoOrScreenshot", true);
				// Hidden for the length of the capture and shown again by EndDoVideoOrScreenshot
				// or VideoTargetManager_Disposed.
				this.systrayForm.QuickCaptureFormVisible(false);
				switch (captureType)
				{
				case CaptureType.Video:
				case CaptureType.VideoRegion:
					// Video shows the target with its toolbar; VideoRegion only the target frame.
					this.ShowVideoTargetManager(captureType == CaptureType.Video);
					keepProcessing = true;
					break;
				case CaptureType.ScreenshotAutoscroll:
				case CaptureType.ScreenshotAutoscrollHelp:
					// The help dialog shows for the explicit help kind, or while the first-time
					// setting has not turned it off. Cancelling it breaks out of the switch with
					// keepProcessing false, so finally ends the workflow.
					if (captureType == CaptureType.ScreenshotAutoscrollHelp || !App.Instance.Settings.FirstTimeSettings.NoLiveScrollHelpForm)
					{
						using (ScrollingCaptureHelpForm helpForm = new ScrollingCaptureHelpForm())
						{
							if (helpForm.ShowDialog() != DialogResult.OK)
							{
								break;
							}
						}
					}
					// True only when a live scroll really started. A cancelled selection returns
					// false, and finally then resets the workflow.
					keepProcessing = this.DoLiveScroll(region);
					break;
				case CaptureType.ScreenshotDelay:
					// Passing true forces the countdown whatever the setting, and a full-screen
					// capture follows rather than a region.
					if (this.ShowCountdown(true))
					{
						this.FinishCaptureResult(ImageEditing.CaptureService.CaptureFullScreen(), captureType, ref errorTitle);
					}
					break;
				default:
					// Covers every other kind, including the colour picker and the text and
					// QR-code kinds, whose results FinishCaptureResult routes differently.
					this.FinishCaptureResult(this.CaptureScreenshot(captureType, region), captureType, ref errorTitle);
					break;
				}
			}
			catch (Exception exception)
			{
				CaptureWorkflow.Log.Exception("DoVideoOrScreenshot", exception);
				keepProcessing = false;
				// Only video kinds reach the crash reporter. errorTitle holds the last step
				// FinishCapturePrivate reached, for example "FinishCapture12", and the report form
				// shows it.
				CaptureWorkflow.ReportCaptureFailure(exception, captureType, "DoVideoOrScreenshot", fromCommandLine);
				ExceptionReportForm.ShowException(null, exception, "CaptureWorkflow.DoVideoOrScreenshot", errorTitle, false);
			}
			finally
			{
				if (!keepProcessing)
				{
					this.EndDoVideoOrScreenshot();
				}
			}
		}

		/// <summary>
		/// The screenshot of one capture kind; null when the kind takes no screenshot. The region
		/// kinds wait for the countdown when it is on.
		/// </summary>
		private ImageEditing.CaptureResult CaptureScreenshot(CaptureType captureType, Rectangle? region)
		{
			// A given region wins over the kind. For example, ScreenshotFullScreen with a region
			// captures only that rectangle, with no countdown.
			if (region != null)
			{
				return ImageEditing.CaptureService.CaptureRectangle(region.Value, true);
			}
			switch (captureType)
			{
			case CaptureType.ScreenshotActiveWindow:
				return ImageEditing.CaptureService.CaptureActiveWindow();
			case CaptureType.ScreenshotFullScreen:
				return ImageEditing.CaptureService.CaptureFullScreen();
			case CaptureType.ScreenshotAllScreens:
				return ImageEditing.CaptureService.CaptureAllScreens();
			case CaptureType.ColorPicker:
				return ImageEditing.CaptureService.ColorPicker();
			case CaptureType.ScreenshotLastRegion:
				// lastRegion is reused without a countdown. Before any capture has reported a
				// rectangle, this kind falls back to an interactive selection.
				if (this.lastRegion != null)
				{
					return ImageEditing.CaptureService.CaptureRectangle(this.lastRegion.Value, true);
				}
				// The cursor setting decides whether the pointer is captured with the selection.
				return this.ShowCountdown(false) ? ImageEditing.CaptureService.CaptureRegion(App.Instance.Settings.CaptureMouseCursor) : null;
			case CaptureType.ScreenshotRegion:
			case CaptureType.ScreenshotRect:
			case CaptureType.ReconizeText:
			case CaptureType.ReconizeQRCode:
				return this.ShowCountdown(false) ? ImageEditing.CaptureService.CaptureRegion(App.Instance.Settings.CaptureMouseCursor) : null;
			default:
				CaptureWorkflow.Log.Warn("CaptureScreenshot", 1, new object[]
				{
					"captureType",
					captureType
				});
				// A null result makes FinishCaptureResult log and return without saving anything.
				return null;
			}
		}

		/// <summary>
		/// Hands a capture result on: a colour goes to the clipboard, a text or QR-code capture
		/// to recognition, any other image to FinishCapturePrivate. A cancelled capture (command
		/// result) does nothing.
		/// </summary>
		private void FinishCaptureResult(ImageEditing.CaptureResult result, CaptureType captureType, ref string errorTitle)
		{
			// A null result and a command result are treated the same way: the output is logged
			// and nothing else happens.
			if (result == null || result.OutputType == ImageEditing.OutputType.CommandResult)
			{
				CaptureWorkflow.Log.Info("FinishCaptureResult", 1, new object[]
				{
					"output",
					(result != null) ? result.Output : null
				});
				return;
			}
			if (result.OutputType == ImageEditing.OutputType.Color)
			{
				XClipboard.SetText(this.systrayForm, ImageEditing.CaptureResultExtensions.FormatPixelColor(result, true), true);
				return;
			}
			Bitmap bitmap = ImageEditing.CaptureResultExtensions.GetImage(result);
			Rectangle? captured = ImageEditing.CaptureResultExtensions.GetCaptureRectangle(result);
			// lastRegion is updated whenever the result reports a rectangle, whatever the capture
			// kind. This is what ScreenshotLastRegion replays next time.
			if (captured != null)
			{
				this.lastRegion = captured;
			}
			LicenseManager2.Tracker.TrackEvent("Screenshots", captureType.ToString());
			if (captureType == CaptureType.ReconizeText)
			{
				// Both recognition paths take the bitmap outside the using below. The QR path
				// disposes it itself, and the OCR path hands it to OcrService.
				this.FinishCaptureReconizeText(bitmap);
				return;
			}
			if (captureType == CaptureType.ReconizeQRCode)
			{
				this.FinishCaptureReconizeQRCode(bitmap);
				return;
			}
			// FinishCapturePrivate may point its own parameter at new bitmaps. This using disposes
			// the object captured here once that call returns, on every return path.
			using (bitmap)
			{
				this.FinishCapturePrivate(bitmap, ref errorTitle, ImageEditing.CaptureResultExtensions.GetCursorInfo(result), null, result.Context, result.ImageInfo);
			}
		}

		/// <summary>
		/// Selects the region (unless given) and starts the live scroll; false when the selection
		/// was cancelled.
		/// </summary>
		private bool DoLiveScroll(Rectangle? region)
		{
			WindowContext windowContext = null;
			if (region == null)
			{
				// False here is the cursor argument that the other calls take from the settings,
				// so the selection is made without the pointer.
				ImageEditing.CaptureResult result = ImageEditing.CaptureService.CaptureRegion(false);
				// Only a bitmap result gives a region. A colour, a cancelled result or a null
				// result leaves region null, and the method returns false.
				region = (result != null && result.OutputType == ImageEditing.OutputType.Bitmap) ? ImageEditing.CaptureResultExtensions.GetCaptureRectangle(result) : null;
				windowContext = (result != null) ? result.Context : null;
			}
			// An empty selection also counts as cancelled. For example, a width of 0 returns false
			// before any window opens.
			if (region == null || region.Value.Width <= 0 || region.Value.Height <= 0)
			{
				return false;
			}
			// Kept for LiveScrollDone to name the file and build metadata. It stays null when the
			// region was given, for instance from the command line.
			this.liveScrollWindowContext = windowContext;
			Rectangle area = region.Value;
			// StartLiveScroll resets the workflow itself when it fails.
			this.StartLiveScroll(area, new System.Windows.Rect(area.X, area.Y, area.Width, area.Height));
			return true;
		}

		/// <summary>
		/// Does nothing for a zero handle or once the flag is set. The check itself is queued on
		/// the workspace's thread, and the flag is set only when the window's process is named
		/// "chrome", so other processes leave it clear for the next call.
		/// </summary>
		private static void OpenBrowserExtensionPage(IntPtr windowHandle)
		{
			if (windowHandle == IntPtr.Zero)
			{
				return;
			}
			FirstTimeSettings firstTimeSettings = App.Instance.Settings.FirstTimeSettings;
			if (firstTimeSettings.InstallBrowserExtensionDone)
			{
				return;
			}
			App.Instance.Workspace.BeginInvoke(new MethodInvoker(delegate()
			{
				try
				{
					uint processId;
					NativeMethods.GetWindowThreadProcessId(windowHandle, out processId);
					// Any failure, for example a process that has already exited, is swallowed by
					// the empty catch.
					using (Process process = Process.GetProcessById((int)processId))
					{
						if (process.ProcessName == "chrome")
						{
							firstTimeSettings.InstallBrowserExtensionDone = true;
							global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.LocalizedChromeExtensionUrl, false);
						}
					}
				}
				catch (Exception)
				{
				}
			}));
		}

		/// <summary>
		/// Asks for a workspace only when "always ask" is on and more than one workspace exists.
		/// Cancelling the dialog, or EnsureAvailable failing, returns null, and
		/// FinishCapturePrivate then stops without saving.
		/// </summary>
		private static string SelectScreenshotsFolder()
		{
			CustomSettings settings = App.Instance.Settings;
			if (settings.WorkspacesAlwaysAsk && settings.WorkspaceSettings.Count > 1)
			{
				using (WorkspaceSelectorForm selector = new WorkspaceSelectorForm())
				{
					if (selector.ShowDialog() != DialogResult.OK)
					{
						return null;
					}
					WorkspaceSettings selectedWorkspace = selector.SelectedWorkspace;
					if (selectedWorkspace == null)
					{
						// A selection with no workspace clears CurrentWorkspace instead of keeping
						// the previous one.
						settings.CurrentWorkspace = null;
					}
					else
					{
						settings.CurrentWorkspace = selectedWorkspace.FolderPath;
					}
				}
			}
			if (!WorkspaceFolders.EnsureAvailable(settings, null, default(TimeSpan)))
			{
				return null;
			}
			return settings.ScreenShotsFolder;
		}

		/// <summary>
		/// Throws an ApplicationException whose message names the folder and the application title.
		/// </summary>
		private static void EnsureFolderWritable(string folder, string extension)
		{
			if (!FileUtilities.DirectoryHasWriteAccess(folder, extension))
			{
				throw new ApplicationException(string.Format(Resources2.CantWriteToFolder0YouCanChange1WorkingFolderViaSettings, folder, AppInfo.Title));
			}
		}

		/// <summary>
		/// Returns at once for every kind except the two video kinds. The JSON payload is built
		/// inside a delegate, and its phase is always "preparation".
		/// </summary>
		private static void ReportCaptureFailure(Exception exception, CaptureType captureType, string location, bool fromCommandLine)
		{
			if (captureType != CaptureType.Video && captureType != CaptureType.VideoRegion)
			{
				return;
			}
			CrashReporter.ReportFailure(exception, "CaptureWorkflow." + location, delegate()
			{
				return new JObject
				{
					["captureType"] = captureType.ToString(),
					["fromCommandLine"] = fromCommandLine,
					["phase"] = "preparation"
				};
			});
		}

		/// <summary>
		/// The state is reset before captureResource is disposed, so processing is already false
		/// even if disposal throws. The wrapped exception carries how far the method got in tag:
		/// "0" before disposal, "2" during it, "3" while restoring the quick capture form.
		/// </summary>
		private void EndDoVideoOrScreenshot()
		{
			string tag = "0";
			try
			{
				CaptureWorkflow.Log.StartMethod("EndDoVideoOrScreenshot", new object[0]);
				this.CurrentCaptureType = CaptureType.None;
				this.processing = false;
				this.hideWorkspace = false;
				CaptureWarmUp.TouchLastRun();
				if (this.captureResource != null)
				{
					tag = "2";
					this.captureResource.Dispose();
				}
				tag = "3";
				this.systrayForm.QuickCaptureFormVisible(true);
			}
			catch (Exception exception)
			{
				CaptureWorkflow.Log.Exception("EndDoVideoOrScreenshot", exception);
				throw new ScreenStepException("CaptureWorkflow", "EndDoVideoOrScreenshot", tag, exception);
			}
		}

		/// <summary>
		/// With the argument false, the countdown shows only when the ScreenshotCountdown setting
		/// is on; otherwise the method returns true at once and the caller captures immediately.
		/// When shown, any dialog result other than OK cancels the capture.
		/// </summary>
		private bool ShowCountdown(bool displayWhateverSettings)
		{
			if (!displayWhateverSettings && !App.Instance.Settings.ScreenshotCountdown)
			{
				return true;
			}
			using (CountdownCaptureForm frm = new CountdownCaptureForm(App.Instance.Settings.ScreenshotCaptureDelay))
			{
				frm.StartPosition = FormStartPosition.CenterScreen;
				return frm.ShowDialog() == DialogResult.OK;
			}
		}

		private void FinishCaptureReconizeText(Bitmap img)
		{
			CaptureWorkflow.Log.StartMethod("FinishCaptureReconizeText", new object[0]);
			// The bitmap goes to a new OcrService, and no disposal happens in this method.
			new OcrService().DoOCR(null, img, false);
		}

		private void FinishCaptureReconizeQRCode(Bitmap img)
		{
			CaptureWorkflow.Log.StartMethod("FinishCaptureReconizeQRCode", new object[0]);
			// The code is decoded before the bitmap is disposed, and the bitmap is not touched
			// afterwards.
			string text = QrCodeHelper.ReadQrCode(img);
			img.Dispose();
			CaptureWorkflow.Log.Info("FinishCaptureReconizeQRCode", 1, new object[]
			{
				"text",
				text
			});
			if (text == null)
			{
				XMessageBox.ShowError(null, Resources2.CouldNotDecodeQRCode, AppInfo.Title);
				return;
			}
			if (App.Instance.Settings.QrcodeOpenBrowser && (text.StartsWith("http://") || text.StartsWith("https://") || text.StartsWith("www.")))
			{
				XClipboard.SetText(this.systrayForm, text, false);
				global::SettingsForms.AboutBox.OpenInDefaultBrowser(text, false);
				return;
			}
			XClipboard.SetText(this.systrayForm, text, true);
			// The balloon is shown with a 200 ms timeout, telling the user the decoded text was
			// copied.
			this.systrayForm.SystrayIcon.ShowBalloonTip(200, AppInfo.Title, Resources2.TextAsBeenCopiedToTheClipboard, ToolTipIcon.Info);
		}

		/// <summary>
		/// The field is cleared first, so repeated triggers from the hotkey, the preview and the
		/// error handler return early. The windows close on the calling thread. Finish and Dispose
		/// run on a pool thread, and LiveScrollDone is posted back to the systray form's thread.
		/// </summary>
		public void FinishLiveScroll()
		{
			// A local copy is needed because the field is nulled before the pool thread uses the
			// session.
			ScrollingCaptureSession session = this.liveScrollSession;
			if (session == null)
			{
				return;
			}
			CaptureWorkflow.Log.StartMethod("FinishLiveScroll", new object[0]);
			this.liveScrollSession = null;
			this.CloseLiveScrollWindows();
			ThreadPool.QueueUserWorkItem(delegate(object _)
			{
				Bitmap image = null;
				Exception error = null;
				try
				{
					image = session.Finish();
				}
				catch (Exception ex)
				{
					error = ex;
				}
				finally
				{
					// The session is disposed even when Finish throws. The returned image is
					// passed on separately.
					session.Dispose();
				}
				this.systrayForm.BeginInvoke(new MethodInvoker(delegate()
				{
					this.LiveScrollDone(image, error);
				}));
			});
		}

		/// <summary>
		/// The workflow ends right away on this thread, so processing is clear while the session is
		/// still being disposed on the pool thread.
		/// </summary>
		public void CancelLiveScroll()
		{
			ScrollingCaptureSession session = this.liveScrollSession;
			if (session == null)
			{
				return;
			}
			CaptureWorkflow.Log.StartMethod("CancelLiveScroll", new object[0]);
			this.liveScrollSession = null;
			this.CloseLiveScrollWindows();
			ThreadPool.QueueUserWorkItem(delegate(object _)
			{
				session.Dispose();
			});
			this.EndDoVideoOrScreenshot();
		}

		private void RestartLiveScroll()
		{
			ScrollingCaptureSession session = this.liveScrollSession;
			if (session == null)
			{
				return;
			}
			CaptureWorkflow.Log.StartMethod("RestartLiveScroll", new object[0]);
			// The session, windows and hotkeys stay open. Only the session restarts and the
			// preview is reset.
			session.Restart();
			if (this.scrollingPreview != null)
			{
				// These are the same two calls OnLiveScrollProgress makes for a normal update: cub
				// with the hint text and warning false, and cuc with false.
				this.scrollingPreview.cuc(false);
				this.scrollingPreview.cub(Resources2.ScrollingCaptureHint, false);
			}
		}

		/// <summary>
		/// The windows are created inside a DPI scope. The session is then built with the preview's
		/// ahpz, its handlers are attached, the Return and Escape hooks are registered, and only
		/// then does Start run. Any failure disposes the session, closes the windows, ends the
		/// workflow and rethrows to DoVideoOrScreenshot's catch.
		/// </summary>
		private void StartLiveScroll(Rectangle region, System.Windows.Rect regionRect)
		{
			CaptureWorkflow.Log.StartMethod("StartLiveScroll", new object[]
			{
				"region",
				region
			});
			try
			{
				using (QuateTia.Screenpresso.XDpiAware.Activate("CaptureWorkflow.StartLiveScroll", true))
				{
					CaptureWorkflow stateContainer = this;
					VideoTargetWindow videoTargetWindow = new VideoTargetWindow(new VideoTargetViewModel
					{
						Rect = regionRect,
						GripsVisible = false
					});
					// The frame window is shown without taking focus.
					videoTargetWindow.ShowActivated = false;
					stateContainer.videoTargetWindow = videoTargetWindow;
					this.videoTargetWindow.Show();
					// The frame opens only when AreaFrameForm.crf() returns true. It is kept only
					// if its ahpy is true once shown, and the log labels the other case
					// "notExcludedFromCapture".
					if (AreaFrameForm.crf())
					{
						this.areaFrame = new AreaFrameForm(region);
						this.areaFrame.Show();
						if (!this.areaFrame.ahpy)
						{
							CaptureWorkflow.Log.Info("StartLiveScroll", 1, new object[]
							{
								"areaFrame",
								"notExcludedFromCapture"
							});
							this.areaFrame.Close();
							this.areaFrame.Dispose();
							this.areaFrame = null;
						}
					}
					this.scrollingPreview = new ScrollingPreviewForm(region);
					// The three preview events map to finishing, cancelling and restarting the
					// live scroll.
					this.scrollingPreview.ahqh += delegate(object sender, EventArgs e)
					{
						this.FinishLiveScroll();
					};
					this.scrollingPreview.ahqi += delegate(object sender, EventArgs e)
					{
						this.CancelLiveScroll();
					};
					this.scrollingPreview.ahqj += delegate(object sender, EventArgs e)
					{
						this.RestartLiveScroll();
					};
					this.scrollingPreview.Show();
				}
				ScrollingCaptureSession result = new ScrollingCaptureSession(region, App.Instance.Settings.ScrollingCaptureMaxPixels, this.scrollingPreview.ahpz);
				// Both handlers are attached before Start runs.
				result.Progress += this.OnLiveScrollProgress;
				result.ahsf += this.OnLiveScrollError;
				this.liveScrollSession = result;
				// Hook id 0 (Return) finishes the live scroll. OnLiveScrollHotKey treats any other
				// id, here 1 (Escape), as cancel.
				this.keyInterceptor = new XKeyInterceptorViaHook
				{
					HotKey = new HotKeyDel(this.OnLiveScrollHotKey)
				};
				this.keyInterceptor.RegisterHotKey(0, Keys.Return, false);
				this.keyInterceptor.RegisterHotKey(1, Keys.Escape, false);
				result.Start();
			}
			catch
			{
				if (this.liveScrollSession != null)
				{
					this.liveScrollSession.Dispose();
				}
				this.liveScrollSession = null;
				this.CloseLiveScrollWindows();
				this.EndDoVideoOrScreenshot();
				throw;
			}
		}

		/// <summary>
		/// Each piece is checked for null and then nulled, so a second call does nothing. HotKey is
		/// cleared before disposal so the hook stops calling back. The video target window is only
		/// closed.
		/// </summary>
		private void CloseLiveScrollWindows()
		{
			if (this.keyInterceptor != null)
			{
				this.keyInterceptor.HotKey = null;
				this.keyInterceptor.Dispose();
				this.keyInterceptor = null;
			}
			if (this.scrollingPreview != null)
			{
				this.scrollingPreview.Close();
				this.scrollingPreview.Dispose();
				this.scrollingPreview = null;
			}
			if (this.areaFrame != null)
			{
				this.areaFrame.Close();
				this.areaFrame.Dispose();
				this.areaFrame = null;
			}
			if (this.videoTargetWindow != null)
			{
				this.videoTargetWindow.Close();
				this.videoTargetWindow = null;
			}
		}

		/// <summary>
		/// Called from the keyboard hook. The work is posted to the systray form's thread, and true
		/// is returned for both ids.
		/// </summary>
		private bool OnLiveScrollHotKey(int id)
		{
			if (id == 0)
			{
				this.systrayForm.BeginInvoke(new MethodInvoker(this.FinishLiveScroll));
			}
			else
			{
				this.systrayForm.BeginInvoke(new MethodInvoker(this.CancelLiveScroll));
			}
			return true;
		}

		private void OnLiveScrollProgress(object sender, ScrollingProgressArgs e)
		{
			ScrollingPreviewForm preview = this.scrollingPreview;
			// An update from a replaced or cleared session, or one arriving after the preview
			// closed, has no receiver. Its e.ahsg is disposed here, since nothing else takes it.
			if (sender != this.liveScrollSession || preview == null || preview.IsDisposed)
			{
				if (e.ahsg != null)
				{
					e.ahsg.Dispose();
				}
				return;
			}
			bool warning = true;
			string status;
			// LostTrack and MaxSizeReached show a warning text. Every other reason shows the
			// normal hint with no warning.
			switch (e.ahsj)
			{
			case ScrollingStopReason.LostTrack:
				status = Resources2.ScrollingCaptureLostTrack;
				break;
			case ScrollingStopReason.MaxSizeReached:
				status = Resources2.ScrollingCaptureMaxSizeReached;
				break;
			default:
				status = Resources2.ScrollingCaptureHint;
				warning = false;
				break;
			}
			// The preview, the frame, the status and the warning are copied into locals before
			// BeginInvoke, because the fields may be cleared by the time the delegate runs.
			AreaFrameForm area = this.areaFrame;
			try
			{
				preview.BeginInvoke(new MethodInvoker(delegate()
				{
					preview.cua(e.ahsg, e.ahsh, e.ahsi);
					preview.cub(status, warning);
					preview.cuc(e.ahsj == ScrollingStopReason.LostTrack);
					if (area != null && !area.IsDisposed)
					{
						area.crg(e.ahsk, e.ahsj == ScrollingStopReason.LostTrack);
					}
				}));
			}
			catch (InvalidOperationException)
			{
				if (e.ahsg != null)
				{
					e.ahsg.Dispose();
				}
			}
		}

		/// <summary>
		/// Whether the sender is still the current session is checked on the systray form's thread.
		/// The exception is not passed on; FinishLiveScroll then merges whatever the session
		/// produces.
		/// </summary>
		private void OnLiveScrollError(object sender, Exception e)
		{
			this.systrayForm.BeginInvoke(new MethodInvoker(delegate()
			{
				if (sender == this.liveScrollSession)
				{
					this.FinishLiveScroll();
				}
			}));
		}

		/// <summary>
		/// Runs on the systray form's thread. The workflow ends before any dialog or save, so
		/// processing is already clear. There are three outcomes: an error report, a warning that
		/// the images could not be merged, or the normal finish. text is passed by reference, so
		/// the catch shows the last FinishCapture step reached.
		/// </summary>
		private void LiveScrollDone(Bitmap image, Exception error)
		{
			CaptureWorkflow.Log.StartMethod("LiveScrollDone", new object[]
			{
				"size",
				(image != null) ? new Size?(image.Size) : default(Size?),
				"error",
				(error != null) ? error.Message : null
			});
			string text = "LiveScrollDone";
			try
			{
				this.EndDoVideoOrScreenshot();
				if (error != null)
				{
					if (image != null)
					{
						image.Dispose();
					}
					CaptureWorkflow.Log.Exception("LiveScrollDone", error);
					ExceptionReportForm.ShowException(null, error, "CaptureWorkflow.LiveScrollDone");
				}
				else if (image == null)
				{
					XMessageBox.Show(this.systrayForm, Resources2.UnableToMergeImages, Resources2.ScreenshotAutoscroll, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					LicenseManager2.Tracker.TrackEvent("Screenshots", CaptureType.ScreenshotAutoscroll.ToString());
					// The context is taken and the field cleared before use, so it cannot carry
					// over into the next live scroll.
					WindowContext windowContext = this.liveScrollWindowContext;
					this.liveScrollWindowContext = null;
					using (image)
					{
						this.FinishCapturePrivate(image, ref text, null, null, windowContext, null);
					}
				}
			}
			catch (Exception exception)
			{
				CaptureWorkflow.Log.Exception("LiveScrollDone", exception);
				ExceptionReportForm.ShowException(null, exception, "CaptureWorkflow.LiveScrollDone", text, false);
			}
		}

		/// <summary>
		/// The HDR route is taken only when both the HDR image and the captured pixels exist and
		/// the extension is "jxr". If ReconcileWith returns null (logged with both sizes) or
		/// throws, the method falls back to the standard save, whose result is returned. The HDR
		/// route returns true.
		/// </summary>
		private static bool SaveScreenshot(Bitmap bitmap, string filePath, HdrImage hdrImage, byte[] capturedPixels)
		{
			if (hdrImage != null && capturedPixels != null && MediaHelper.GetExtension(filePath) == "jxr")
			{
				Stopwatch jxrWatch = Stopwatch.StartNew();
				try
				{
					HdrImage scopedImage = hdrImage.ReconcileWith(capturedPixels, bitmap);
					if (scopedImage != null)
					{
						scopedImage.SaveAsJxr(filePath);
						CaptureWorkflow.Log.Info("SaveScreenshot", 1, new object[]
						{
							"filePath",
							filePath,
							"width",
							scopedImage.Width,
							"height",
							scopedImage.Height,
							"sdrWhiteNits",
							scopedImage.SdrWhiteNits,
							"elapsedMs",
							jxrWatch.ElapsedMilliseconds
						});
						return true;
					}
					CaptureWorkflow.Log.Info("SaveScreenshot", 2, new object[]
					{
						"bitmap.Width",
						bitmap.Width,
						"bitmap.Height",
						bitmap.Height,
						"hdr.Width",
						hdrImage.Width,
						"hdr.Height",
						hdrImage.Height
					});
				}
				catch (Exception exception)
				{
					CaptureWorkflow.Log.Exception("SaveScreenshot", exception);
				}
			}
			return MediaHelper.SaveToFile(bitmap, filePath, App.Instance.Settings.ScreenshotQuality, true, true, true, 5);
		}

		/// <summary>
		/// errorTitle is updated before each step, so the caller's report names the last step
		/// reached. For example, a throw inside GetDefaultScreenShotFilePath leaves
		/// "FinishCapture12".
		/// </summary>
		private void FinishCapturePrivate(Bitmap bitmap, ref string errorTitle, CursorInfo cursorInfo = null, EditableImageMetadata metadata = null, WindowContext windowContext = null, HdrImage hdrImage = null)
		{
			CaptureWorkflow.Log.StartMethod("FinishCapturePrivate", new object[]
			{
				"cursorInfo",
				cursorInfo,
				"metadata",
				metadata,
				"windowContext",
				windowContext
			});
			if (bitmap == null)
			{
				CaptureWorkflow.Log.Warn("FinishCapturePrivate", 1, new object[]
				{
					"bitmap",
					bitmap
				});
				return;
			}
			CaptureWorkflow.Log.Info("FinishCapturePrivate", 1, new object[]
			{
				"bitmap.Width",
				bitmap.Width,
				"bitmap.Height",
				bitmap.Height
			});
			CustomSettings settings = App.Instance.Settings;
			// The pixels are snapshotted before resizing, effects and overlays change the bitmap,
			// so ReconcileWith receives them as captured while SaveScreenshot receives the final
			// bitmap. The snapshot is taken when either the copy path or the default extension is
			// jxr.
			byte[] capturedPixels = (hdrImage != null && (MediaHelper.GetExtension(this.copyFilePath) == "jxr" || MediaHelper.GetExtension(settings.ScreenshotDefaultExt) == "jxr")) ? HdrImage.ToBgraBytes(bitmap) : null;
			errorTitle = "FinishCapture1";
			// The prompt tests the count before it is incremented. With 40 captures recorded, the
			// prompt fires and the count then becomes 41.
			this.PromptPurchaseIfNeeded();
			errorTitle = "FinishCapture2";
			settings.NumberOfCaptures += 1UL;
			errorTitle = "FinishCapture3";
			if (settings.DefaultResizeEnable)
			{
				LicenseManager2.Tracker.TrackEvent("Screenshot actions", "Auto resize");
				bitmap = ImageHelper.ResizeImage(bitmap, settings.DefaultResize, SmoothingMode.HighQuality, InterpolationMode.HighQualityBicubic);
			}
			errorTitle = "FinishCapture4";
			if (settings.DefaultEffectsEnable && settings.DefaultEffects != null)
			{
				LicenseManager2.Tracker.TrackEvent("Screenshot actions", "Auto effect");
				try
				{
					// If the effects throw, the report is shown and processing continues with the
					// bitmap as it was before the effects.
					bitmap = ImageHelper.ApplyEffects(bitmap, settings.DefaultEffects);
				}
				catch (Exception exception)
				{
					ExceptionReportForm.ShowException(null, exception, "FinishCapturePrivate", errorTitle, false);
				}
			}
			errorTitle = "FinishCapture5";
			// Only whether the folder is empty matters here. The file path itself comes from
			// GetDefaultScreenShotFilePath further down.
			string screenShotsFolder = CaptureWorkflow.SelectScreenshotsFolder();
			if (string.IsNullOrEmpty(screenShotsFolder))
			{
				CaptureWorkflow.Log.Warn("FinishCapturePrivate", 2, new object[]
				{
					"screenShotsFolder",
					screenShotsFolder
				});
				return;
			}
			errorTitle = "FinishCapture7";
			string text = null;
			// The name text comes from windowContext.cxk(). New metadata is built only when
			// CaptureContext is on and none was passed in. Without a context, the metadata's main
			// window title is used, or the application name if the title is blank.
			if (windowContext != null)
			{
				text = windowContext.cxk();
				if (settings.CaptureContext && metadata == null)
				{
					windowContext.ReadUrl();
					metadata = windowContext.ToMetadata();
				}
			}
			else if (metadata != null)
			{
				text = (string.IsNullOrWhiteSpace(metadata.CapturedApplicationMainWindowTitle) ? metadata.CapturedApplicationName : metadata.CapturedApplicationMainWindowTitle);
			}
			if (text != null)
			{
				// Spaces are removed, so "My Doc - Editor" becomes "MyDoc-Editor".
				text = text.Replace(" ", string.Empty);
			}
			errorTitle = "FinishCapture8";
			// Created by the first step that needs it and shared by the later steps. If no step
			// needs it, the bitmap is saved as it is and no companion file is written.
			EditableImage toolsEditor = null;
			if (cursorInfo != null)
			{
				toolsEditor = (toolsEditor ?? new EditableImage(bitmap));
				// The cursor image is placed at its recorded location and size, with shadow and
				// thickness set to zero.
				ImageContainer imageContainer = new ImageContainer(null, cursorInfo.Bitmap)
				{
					Pt = cursorInfo.Location,
					Width = cursorInfo.Size.Width,
					Height = cursorInfo.Size.Height
				};
				imageContainer.DrawSettings.ShadowLevel = 0f;
				imageContainer.DrawSettings.Thickness = 0;
				imageContainer.InitDrawing();
				toolsEditor.Containers.Add(imageContainer);
			}
			errorTitle = "FinishCapture9";
			if (metadata != null)
			{
				toolsEditor = (toolsEditor ?? new EditableImage(bitmap));
				toolsEditor.Metadata = metadata;
			}
			errorTitle = "FinishCapture10";
			WaterMarkSettings watermark = settings.WaterMarkSettings;
			if (watermark != null && (watermark.UseText || watermark.UseImage))
			{
				toolsEditor = (toolsEditor ?? new EditableImage(bitmap));
				toolsEditor.ApplyWatermarkIfEnabled();
			}
			errorTitle = "FinishCapture11";
			if (settings.BlurSensitiveData)
			{
				// Each sensitive rectangle gets its own blur container. A null or empty list adds
				// nothing and creates no editor.
				List<Rectangle> sensitiveAreas = WindowsOcr.FindSensitiveRegions(bitmap, null, true);
				if (sensitiveAreas != null && sensitiveAreas.Count > 0)
				{
					toolsEditor = (toolsEditor ?? new EditableImage(bitmap));
					foreach (Rectangle rectangle in sensitiveAreas)
					{
						BlurContainer blurContainer = new BlurContainer(null)
						{
							Pt = new Point(rectangle.X, rectangle.Y),
							Width = rectangle.Width,
							Height = rectangle.Height
						};
						blurContainer.InitDrawing();
						toolsEditor.Containers.Add(blurContainer);
					}
				}
			}
			errorTitle = "FinishCapture12";
			string imgFilepath = CustomSettings.GetDefaultScreenShotFilePath("screenshot", null, text);
			if (string.IsNullOrEmpty(imgFilepath))
			{
				CaptureWorkflow.Log.Warn("FinishCapturePrivate", 3, new object[]
				{
					"imgFilepath",
					imgFilepath
				});
				return;
			}
			errorTitle = "FinishCapture13";
			if (toolsEditor != null)
			{
				// From here on, bitmap is the flattened image with all overlays drawn in.
				bitmap = toolsEditor.GetImageWithElements();
			}
			errorTitle = "FinishCapture14";
			LicenseManager2.Tracker.TrackEvent("File format", Path.GetExtension(imgFilepath));
			errorTitle = "FinishCapture15";
			if (settings.CaptureAutoPrint)
			{
				PrintHelper.TryPrint(bitmap, MediaFile.GetFileName(imgFilepath));
			}
			errorTitle = "FinishCapture16";
			// A failed save to the copy path falls through to the normal branch below. If
			// GetBrandedPath returns a different path, the file at that path replaces the one at
			// the copy path.
			if (!string.IsNullOrEmpty(this.copyFilePath) && CaptureWorkflow.SaveScreenshot(bitmap, this.copyFilePath, hdrImage, capturedPixels))
			{
				CaptureWorkflow.Log.Info("FinishCapturePrivate", 4, new object[]
				{
					"copyFilePath",
					this.copyFilePath
				});
				string extension = ImageHelper.GetBrandedPath(this.copyFilePath);
				if (extension != this.copyFilePath)
				{
					File.Delete(this.copyFilePath);
					File.Move(extension, this.copyFilePath);
				}
				try
				{
					NativeMethods.SHAddToRecentDocs(NativeMethods.ShellAddToRecentDocsFlags.Path, this.copyFilePath);
				}
				catch
				{
				}
			}
			else
			{
				errorTitle = "FinishCapture17";
				// With CaptureNoFile, the image goes only to the clipboard. No file, companion or
				// after-capture action follows.
				if (settings.CaptureNoFile)
				{
					XClipboard.SetImage(this.systrayForm, bitmap, false);
					bitmap.Dispose();
					bitmap = null;
				}
				else
				{
					errorTitle = "FinishCapture18";
					CaptureWorkflow.SaveScreenshot(bitmap, imgFilepath, hdrImage, capturedPixels);
					// SaveScreenshot's result is ignored here, and the file's existence is checked
					// instead.
					if (!File.Exists(imgFilepath))
					{
						CaptureWorkflow.Log.Warn("FinishCapturePrivate", 5, new object[]
						{
							"imgFilepath",
							imgFilepath
						});
						return;
					}
					// The editable companion (Originals/*.presso) is written once the image is on
					// disk, whose write time it takes.
					if (toolsEditor != null)
					{
						toolsEditor.Save(imgFilepath);
					}
					try
					{
						NativeMethods.SHAddToRecentDocs(NativeMethods.ShellAddToRecentDocsFlags.Path, imgFilepath);
					}
					catch (Exception exception2)
					{
						CaptureWorkflow.Log.Exception("FinishCapturePrivate1", exception2);
					}
					errorTitle = "FinishCapture19";
					// The bitmap is disposed before the after-capture actions run, so the Print
					// action reloads the image from disk.
					bitmap.Dispose();
					bitmap = null;
					errorTitle = "FinishCapture20";
					try
					{
						// If setting the creation time fails, it is retried once after 100 ms. A
						// second failure is only logged.
						File.SetCreationTime(imgFilepath, DateTime.Now);
					}
					catch
					{
						try
						{
							Thread.Sleep(100);
							File.SetCreationTime(imgFilepath, DateTime.Now);
						}
						catch (Exception exception3)
						{
							CaptureWorkflow.Log.Exception("FinishCapturePrivate2", exception3);
						}
					}
					errorTitle = "FinishCapture21";
					ClipboardHelper.CopyFileToClipboard(this.systrayForm, imgFilepath);
					CaptureWorkflow.Log.Info("FinishCapturePrivate", 1, new object[0]);
					// hideWorkspace forces DoNothing, which still runs the auto-run sharing
					// accounts but never shows the workspace.
					CustomSettings.ScreenshotAction actionAfterScreenshot = this.hideWorkspace ? CustomSettings.ScreenshotAction.DoNothing : settings.ActionAfterScreenshot;
					switch (actionAfterScreenshot)
					{
					case CustomSettings.ScreenshotAction.OpenWorkspace:
						errorTitle = "FinishCapture22a";
						this.PerformAfterScreenshotActions(imgFilepath, true);
						break;
					case CustomSettings.ScreenshotAction.OpenEditor:
					{
						errorTitle = "FinishCapture22b";
						// Nothing more runs until the editor form is disposed. showWorkspace then
						// comes from the setting. If no form is returned, no after-capture actions
						// run at all.
						Form imageEditorForm = App.Instance.Workspace.OpenImageEditor(imgFilepath);
						if (imageEditorForm != null)
						{
							imageEditorForm.Disposed += delegate(object sender1, EventArgs localE)
							{
								try
								{
									this.PerformAfterScreenshotActions(imgFilepath, settings.ShowWorkspaceWhenImageEditorCloses);
								}
								catch (Exception exception4)
								{
									CaptureWorkflow.Log.Exception("FinishCapturePrivate3", exception4);
								}
							};
						}
						break;
					}
					case CustomSettings.ScreenshotAction.ShowBalloonTip:
					case CustomSettings.ScreenshotAction.Print:
						// The Print action prints only when auto print did not already print
						// earlier in this method. The balloon action skips printing. Both go on to
						// sharing and the balloon, and any failure there is swallowed.
						if (actionAfterScreenshot == CustomSettings.ScreenshotAction.Print && !settings.CaptureAutoPrint)
						{
							errorTitle = "FinishCapture24";
							using (bitmap = ImageHelper.LoadImage(imgFilepath, true))
							{
								PrintHelper.TryPrint(bitmap, MediaFile.GetFileName(imgFilepath));
							}
						}
						try
						{
							errorTitle = "FinishCapture23a";
							this.PerformAfterScreenshotActions(imgFilepath, false);
							errorTitle = "FinishCapture23b";
							this.systrayForm.SystrayIcon.ShowBalloonTip(200, AppInfo.Title, string.Format(Resources2.ScreenCapturedTo0, Path.GetFileName(imgFilepath)), ToolTipIcon.Info);
						}
						catch
						{
						}
						break;
					case CustomSettings.ScreenshotAction.DoNothing:
						errorTitle = "FinishCapture25";
						this.PerformAfterScreenshotActions(imgFilepath, false);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Optionally shows the workspace, then shares the file through each account that is set to
		/// auto-run and supports images. step records the stage reached, and any failure is
		/// rethrown wrapped with it.
		/// </summary>
		private void PerformAfterScreenshotActions(string imgFilepath, bool showWorkspace = true)
		{
			CaptureWorkflow.Log.StartMethod("PerformAfterScreenshotActions", new object[]
			{
				"imgFilepath",
				imgFilepath,
				"showWorkspace",
				showWorkspace
			});
			string step = "1";
			try
			{
				WorkspaceForm ws = null;
				if (showWorkspace)
				{
					step = "2";
					ws = this.systrayForm.DisplayWorkspace(imgFilepath, "PerformAfterScreenshotActions");
				}
				step = "3";
				List<SharingAccount> sharingAcounts = (from sa in App.Instance.Settings.SharingAccounts
				where sa.AutoRun && sa.SupportedMedias.HasFlag(MediaType.Image)
				select sa).ToList();
				step = "4";
				CaptureWorkflow.Log.Info("PerformAfterScreenshotActions", 1, new object[]
				{
					"sharingAcounts.Count",
					sharingAcounts.Count
				});
				foreach (SharingAccount account in sharingAcounts)
				{
					// Pending UI messages are processed before each account is shared.
					Application.DoEvents();
					step = "5";
					this.systrayForm.PerformSharing(new MediaFile[]
					{
						new MediaFile(imgFilepath)
					}, ws, account, "CaptureWorkflow");
				}
			}
			catch (Exception exception)
			{
				throw new ScreenStepException("CaptureWorkflow", "PerformAfterScreenshotActions", step, exception);
			}
		}

		/// <summary>
		/// processing stays set while the manager is open. Its Disposed event, handled below, ends
		/// the workflow.
		/// </summary>
		private void ShowVideoTargetManager(bool gripsVisible)
		{
			CaptureWorkflow.Log.StartMethod("ShowVideoTargetManager", new object[]
			{
				"gripsVisible",
				gripsVisible
			});
			this.videoTargetManager = new VideoTargetManager(gripsVisible);
			this.videoTargetManager.Disposed += this.VideoTargetManager_Disposed;
		}

		/// <summary>
		/// Mirrors EndDoVideoOrScreenshot, except that processing is cleared after captureResource
		/// is disposed and exceptions are only logged, not rethrown.
		/// </summary>
		private void VideoTargetManager_Disposed(object sender, EventArgs e)
		{
			CaptureWorkflow.Log.StartMethod("VideoTargetManager_Disposed", new object[0]);
			try
			{
				this.videoTargetManager = null;
				this.CurrentCaptureType = CaptureType.None;
				this.captureResource.Dispose();
				this.processing = false;
				this.systrayForm.QuickCaptureFormVisible(true);
			}
			catch (Exception exception)
			{
				CaptureWorkflow.Log.Exception("VideoTargetManager_Disposed", exception);
			}
		}

		private void PromptPurchaseIfNeeded()
		{
			// With no valid license, the prompt fires at counts of 40, 80, 120 and so on. A count
			// of 0 is excluded by the threshold of 20, even though 0 % 40 is 0.
			if (!LicenseManager2.ValidLicense && App.Instance.Settings.NumberOfCaptures >= 20UL && App.Instance.Settings.NumberOfCaptures % 40UL == 0UL)
			{
				string text = string.Format(Resources2.OScreenshotsTakeAFewMomentToPurchaseTheProVersionAndGetMoreFeatures, App.Instance.Settings.NumberOfCaptures);
				PurchaseForm.ValidateLicense(null, "numberofcaptures", FeatureTier.AfterScreenshot, text);
			}
		}

		/// <summary>
		/// Thread target for every BeginInvoke here, and the owner passed for the clipboard,
		/// message boxes and balloons.
		/// </summary>
		private readonly SystrayForm systrayForm;

		/// <summary>
		/// Read by the capture guard and written from several methods. It is marked volatile.
		/// </summary>
		private volatile bool processing;

		/// <summary>
		/// The DPI scope opened in DoVideoOrScreenshot, disposed when the workflow ends.
		/// </summary>
		private IDisposable captureResource;

		/// <summary>
		/// Non-null only during the command-line overload.
		/// </summary>
		private string copyFilePath;

		/// <summary>
		/// Set by StartLiveScroll. Progress and error handlers compare their sender against it to
		/// discard updates from an old session.
		/// </summary>
		private ScrollingCaptureSession liveScrollSession;

		private WindowContext liveScrollWindowContext;

		private ScrollingPreviewForm scrollingPreview;

		private XKeyInterceptorViaHook keyInterceptor;

		private AreaFrameForm areaFrame;

		private VideoTargetManager videoTargetManager;

		private VideoTargetWindow videoTargetWindow;

		private CaptureType currentCaptureType;

		/// <summary>
		/// The last rectangle any capture reported, replayed by ScreenshotLastRegion.
		/// </summary>
		private Rectangle? lastRegion;

		/// <summary>
		/// Set only by the command-line overload and reset when the workflow ends.
		/// </summary>
		private bool hideWorkspace;

		private static readonly XLogger Log = new XLogger("CaptureWorkflow", false);
	}
}
