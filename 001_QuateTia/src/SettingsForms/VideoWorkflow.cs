/*
 * Runs one screen video recording from the tray form through the states None, Recording and Pause.
 * StartStop, Restart, Pause, Stop, QuickStop and Abort are the entry points, and they lead into
 * OnStart, OnPause, OnStop and OnAbort. OnStart prepares the capture target, reserves a temporary
 * output path and starts a VideoRecorder. The recorder's Ready callback, RecorderReady, runs an
 * optional countdown and then starts the stopwatch. Stopping runs StopVideoRecordingMf, which
 * tears the recorder down through OnAbort and then keeps a partial or abandoned file, reports the
 * error, or moves, previews and converts each temporary file. The shared fields state,
 * elapsedTime, tempVideoFilePaths, recordingSession and videoRecorder tie these together, and a
 * null tempVideoFilePaths after teardown means there is nothing left to save.
 */
using FileUnavailableException = global::ImageEditor.RecordingSaveException;
using RemovedFileException = global::ImageEditor.RecordingAccessException;
using ShareItem = global::ImageEditor.MediaFile;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using Newtonsoft.Json.Linq;
using ProgressForm = ImageEditor.ProgressForm;
using CountdownCaptureForm = ImageEditor.CountdownCaptureForm;

namespace SettingsForms
{
	internal class VideoWorkflow
	{
		private readonly TrayForm trayForm;
		/// <summary>
		/// Only None means idle. Restart and OnAbort's full teardown set None, OnStart sets
		/// Recording, and OnPause switches between Recording and Pause.
		/// </summary>
		private VideoStep state;
		/// <summary>
		/// Stays null until RecorderReady has finished the countdown, and OnAbort sets it back to
		/// null. Null while state is Recording therefore means the recorder is still starting or
		/// counting down, which IsAwaitingStart and OnPause rely on.
		/// </summary>
		private Stopwatch elapsedTime;
		/// <summary>
		/// OnStart creates this list with a single path when it is null and reuses it otherwise;
		/// the recorder always writes to the last entry. Setting it to null means there is nothing
		/// left to save.
		/// </summary>
		private List<string> tempVideoFilePaths;
		/// <summary>
		/// Replaced only when OnStart creates a new temporary list. When stopping it picks the
		/// final file name; if it is null, the default video path is used instead.
		/// </summary>
		private RecordingSession recordingSession;
		private VideoRecorder videoRecorder;

		public event EventHandler<StoppingEventArgs> Stopping;
		public event EventHandler Stopped;

		private static readonly XLogger logger = new XLogger("VideoWorkflow", false);
		/// <summary>
		/// Longest time DriveWaiter.WaitForDrive may block when finalising failed with a
		/// RecordingSaveException.
		/// </summary>
		private static readonly TimeSpan driveWaitTimeout = TimeSpan.FromSeconds(30d);

		public VideoWorkflow(TrayForm systrayForm)
		{
			trayForm = systrayForm;
		}

		public VideoStep State => state;

		/// <summary>
		/// True from the moment OnStart creates the recorder until RecorderReady starts the
		/// stopwatch, for example while the countdown dialog is open.
		/// </summary>
		internal bool IsAwaitingStart => state == VideoStep.Recording && elapsedTime == null && videoRecorder != null;

		/// <summary>
		/// From None this starts a recording. When VideoPauseBeforeStop is set and the recording is
		/// actually running (stopwatch started, not paused), a press only pauses and a later press
		/// stops. While paused, or before the stopwatch starts, a press stops directly.
		/// </summary>
		public void StartStop()
		{
			logger.StartMethod(nameof(StartStop), "state", state, "VideoPauseBeforeStop", App.Instance.Settings.VideoPauseBeforeStop);
			switch (state) {
				case VideoStep.None:
					OnStart();
					break;
				default:
					if (elapsedTime != null && App.Instance.Settings.VideoPauseBeforeStop && state == VideoStep.Recording) {
						// Pause before stop while recording
						Pause();
					} else {
						Stop();
					}
					break;
			}
		}

		/// <summary>
		/// Discards the current files through OnAbort with deleteFiles, but keeps the highlighter
		/// and menus, then starts again on the same target. Because tempVideoFilePaths is cleared,
		/// OnStart begins a new RecordingSession and temporary path.
		/// </summary>
		public void Restart()
		{
			logger.StartMethod(nameof(Restart));
			try {
				// Abort recording without closing the selection highlighter
				OnAbort(false, true);
				CaptureTargetManager videoTargetManager = trayForm.aill.VideoTargetManager;
				if (videoTargetManager == null)
				{
					logger.Info(nameof(Restart), 1, "VideoSessionClosed", true);
					return;
				}

				// OnAbort(false, …) leaves state untouched, so it must be reset here. If it stayed
				// Recording, OnStart would skip the target preparation and the session creation.
				state = VideoStep.None;
				videoTargetManager.aibb = false;
				OnStart();
			} catch (Exception ex) {
				OnException(ex, "Restart");
				throw;
			}
		}

		public void Pause()
		{
			logger.StartMethod(nameof(Pause));
			OnPause();
		}

		/// <summary>
		/// Also subscribed to the recorder's Error event in OnStart, so it can receive the
		/// recorder's exception. That is why it checks InvokeRequired and re-enters itself on the
		/// tray form's thread.
		/// </summary>
		public void Stop(Exception ex = null)
		{
			logger.StartMethod(nameof(Stop), "ex", ex);
			OnException(ex, "Stop.CaptureError");

			try {
				if (state == VideoStep.None) {
					// Video already stopped
					return;
				}

				// --- Stop ---
				if (trayForm.InvokeRequired) {
					try {
						if (!trayForm.IsDisposed && trayForm.Created) {
							trayForm.Invoke(new Action<Exception>(Stop), ex);
						}
					} catch (Exception invokeEx) {
						OnException(invokeEx, "Stop.Invoke");
					}

					return;
				}

				OnStop(ex);
			} catch (Exception ex2) {
				OnException(ex2, "Stop");
				logger.Exception(nameof(Stop), ex2);
				global::ImageEditor.ExceptionReportForm.ShowException(null, ex2, "VideoWorkflow.StopVideoRecording");
			}
		}

		/// <summary>
		/// Skips Stop's thread check and passes quickStop = true. Unless a Stopping handler clears
		/// it, the preview, the workspace display and auto-sharing are then skipped. Does nothing
		/// when idle.
		/// </summary>
		public void QuickStop()
		{
			switch (state) {
				case VideoStep.None:
					return;
				default:
					logger.StartMethod(nameof(QuickStop));
					OnStop(null, true);
					break;
			}
		}

		/// <summary>
		/// Full teardown with deletion: the recorder stops and removes its output, the temporary
		/// files are deleted, menus return to idle and state becomes None. Nothing is kept and
		/// Stopped is not raised.
		/// </summary>
		public void Abort()
		{
			logger.StartMethod(nameof(Abort));
			OnAbort(true, true);
		}

		/// <summary>
		/// When state is already Recording, the target preparation, the first-time prompt and
		/// session creation are skipped. In that case only a new VideoRecorder is made, over the
		/// existing temporary path.
		/// </summary>
		internal void OnStart()
		{
			logger.StartMethod(nameof(OnStart), "state", state);
			CustomSettings settings = App.Instance.Settings;
			// Records how far the method got; the last value goes into the error report and the
			// ViewerException if anything throws.
			string step = "0";
			try {
				CaptureTargetManager target = trayForm.aill.VideoTargetManager;
				if (state != VideoStep.Recording) {
					logger.Debug(nameof(OnStart), 1);
					step = "1";
					target.fal();

					step = "2";
					// fah may return a rectangle that differs from aiaz. It is written back only
					// when it differs, and either way it is stored as LastVideoRegion.
					System.Windows.Rect targetRect = CaptureTargetManager.fah(target.aiaz);
					if (targetRect != target.aiaz) {
						step = "3";
						target.aiaz = targetRect;
					}

					step = "5";
					settings.LastVideoRegion = RegionConverter.jsy(targetRect);

					trayForm.menuItemStart.Visible = false;
					trayForm.menuItemPause.Visible = true;
					trayForm.menuItemRestart.Visible = true;
					trayForm.menuItemStop.Visible = true;
					// Shown once, and only when a capture shortcut or video hotkey exists; the
					// shortcut key is named in preference to the hotkey. The flag is saved before
					// the box opens, so the message never repeats even if this start then returns.
					// State can change while the modal box pumps messages; if it has become
					// Recording, this call returns rather than start a second recorder.
					if (!settings.FirstTimeSettings.PressPrintScreenKeyToStopRecordingDisplayed && (settings.CaptureShortcutKey != Keys.None || settings.HotKeyCaptureVideo != 0)) {
						settings.FirstTimeSettings.PressPrintScreenKeyToStopRecordingDisplayed = true;
						CustomSettings.Save(settings, false);
						string shortcutStr = settings.CaptureShortcutKey != Keys.None ? settings.CaptureShortcutKeyString : settings.HotKeyCaptureVideoString;
						if (XMessageBox.Show(null, string.Format(Resources2.Press0KeyToStopTheRecording, shortcutStr), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk) != DialogResult.OK || state == VideoStep.Recording) {
							return;
						}
					}

					// A new RecordingSession is made only for a fresh recording. State is checked
					// again after Begin for the same reason as after the message box, and the new
					// session is then not kept.
					if (tempVideoFilePaths == null) {
						RecordingSession session = RecordingSession.Begin(settings);
						if (state == VideoStep.Recording) {
							return;
						}

						recordingSession = session;
					}
				}

				// State becomes Recording before the recorder exists. ES_CONTINUOUS |
				// ES_DISPLAY_REQUIRED keeps the display on until OnAbort's full teardown calls
				// SetThreadExecutionState with ES_CONTINUOUS alone.
				if (state != VideoStep.Recording) {
					step = "9";
					logger.Info(nameof(OnStart), 2);
					state = VideoStep.Recording;
					step = "10";
					NativeMethods.SetThreadExecutionState(NativeMethods.ExecutionState.ES_CONTINUOUS | NativeMethods.ExecutionState.ES_DISPLAY_REQUIRED);
				}

				// Lets pending UI messages, such as the menu changes above, run, then waits 100 ms
				// before the recorder is created.
				Application.DoEvents();
				Thread.Sleep(100);

				if (tempVideoFilePaths == null) {
					tempVideoFilePaths = new List<string> {
						settings.PrepareTempVideoFilePath(recordingSession)
					};
				}

				logger.Info(nameof(OnStart), 3, "VideoRecorder", settings.VideoRecorder);
				step = "15";
				// The recorder writes to the last temporary path. Its Error event goes to Stop, so
				// a capture failure takes the normal stop path with the exception. OnAbort
				// unsubscribes it before stopping the recorder.
				videoRecorder = new VideoRecorder(VideoSettings.Create(App.Instance.Settings), tempVideoFilePaths[tempVideoFilePaths.Count - 1], trayForm.aill.VideoTargetManager);
				videoRecorder.Ready = RecorderReady;
				videoRecorder.Error += Stop;
				videoRecorder.Start();
				target.fao(videoRecorder);
			} catch (Exception ex) {
				OnException(ex, nameof(OnStart), step);
				Exception transformedException = global::ImageEditor.ExceptionReportForm.GetRootException(ex);
				ViewerException ex2 = new ViewerException("VideoWorkflow", "StartVideoPrivate", step, new ApplicationException(transformedException.Message, transformedException));
				Stop(ex2);
			}
		}


		/// <summary>
		/// Invoked AFTER the recorder has started.
		/// </summary>
		private Task RecorderReady(CancellationToken stop)
		{
			// RunContinuationsAsynchronously keeps awaiting code from running inline inside
			// TrySetResult, which may be called on the UI thread or from the cancellation
			// callback.
			TaskCompletionSource<bool> completion = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
			// A stop requested at any point completes the task with false. If that happens before
			// record runs, record sees the cancelled token and returns at once.
			CancellationTokenRegistration registration = stop.Register(() => completion.TrySetResult(false));

			// Completes the task with true after setup, or faults it if setup throws. In the fault
			// case the finally's TrySetResult(true) has no effect because the task is already
			// complete.
			Action record = () => {
				try {
					// The recorder may already have stopped while this was waiting for the UI thread
					if (stop.IsCancellationRequested || state != VideoStep.Recording) {
						return;
					}

					var settings = App.Instance.Settings;
					trayForm.aill.VideoTargetManager.fam();

					// Initial pause
					if (settings.VideoCountdown) {
						DialogResult ret = DialogResult.Abort;

						using (CountdownCaptureForm form = new CountdownCaptureForm(settings.VideoCaptureDelay)) {
							// Stop can be called at any time: close the countdown as soon as the recording is over
							using (stop.Register(() => trayForm.BeginInvoke(new Action(() => {
								if (!form.IsDisposed) {
									form.Close();
								}
							})))) {
								// Center the countdown on the recorded area
								var target = trayForm.aill.VideoTargetManager.aiaz;
								// Example: a 1920×1080 area at (0,0) with a 200×100 form gives
								// Left 860 and Top 490.
								form.Left = (int) (target.Left + (target.Width - form.Width) / 2);
								form.Top = (int) (target.Top + (target.Height - form.Height) / 2);
								form.StartPosition = FormStartPosition.Manual;
								ret = form.ShowDialog();
							}
						}

						if (ret != DialogResult.OK && !stop.IsCancellationRequested && state == VideoStep.Recording) {
							logger.Info(nameof(RecorderReady), 1, "CountdownCanceled", true);
							Abort();
							return;
						}
					}

					// Same here: the recording may have been stopped during the countdown
					if (stop.IsCancellationRequested || state != VideoStep.Recording) {
						return;
					}

					// From here OnPause takes effect and OnStop's 2-second check applies, since
					// both depend on elapsedTime.
					trayForm.jlt.Start();
					elapsedTime = Stopwatch.StartNew();

					if (settings.VideoCaptureStopAfterDelay) {
						trayForm.jlu.Stop();
						logger.Info(nameof(OnStart), 4, "VideoCaptureStopAfterDelayValue", settings.VideoCaptureStopAfterDelayValue);
						// The value is in minutes and at least 1. A value of 0 gives 60000 ms, and
						// 5 gives 300000 ms.
						trayForm.jlu.Interval = Math.Max(1, settings.VideoCaptureStopAfterDelayValue) * 60 * 1000; // In minutes
						trayForm.jlu.Start();
					}
				} catch (Exception ex) {
					completion.TrySetException(ex);
				} finally {
					registration.Dispose();
					completion.TrySetResult(true);
				}
			};

			// The setup always runs on the tray form's thread. From another thread it is posted
			// with BeginInvoke, and the returned task reports when it has finished.
			if (trayForm.InvokeRequired) {
				trayForm.BeginInvoke(record);
			} else {
				record();
			}

			return completion.Task;
		}

		/// <summary>
		/// The recorder decides the direction: aiap false leads to the resume branch, aiap true to
		/// the pause branch, and SwitchPause flips the recorder in both. Before the stopwatch
		/// starts nothing happens. elapsedTime keeps running while paused, so paused time counts
		/// toward OnStop's 2-second check.
		/// </summary>
		internal void OnPause()
		{
			logger.StartMethod(nameof(OnPause));
			if (elapsedTime == null) {
				// Video not recording
				return;
			}

			string step = "0";
			try {
				if (videoRecorder == null) {
					return;
				}
				if (!videoRecorder.aiap) {
					// Resume
					trayForm.aill.VideoTargetManager.aibb = false;
					state = VideoStep.Recording;

					step = "8";
					videoRecorder.SwitchPause();

					trayForm.menuItemPause.Text = Resources2.Pause;
					trayForm.menuItemRestart.Visible = true;
					trayForm.jlt.Start();
				} else {
					// Pause
					step = "12";
					videoRecorder.SwitchPause();

					step = "13";
					state = VideoStep.Pause;
					if (trayForm.aill.VideoTargetManager != null) {
						trayForm.aill.VideoTargetManager.aibb = true;
					}

					trayForm.menuItemPause.Text = Resources2.Resume;
					trayForm.menuItemRestart.Visible = false;
					trayForm.jlt.Stop();
					// jmf is told whether microphone or system audio is being recorded.
					if (App.Instance.Settings.AudioRecordMicrophone || App.Instance.Settings.AudioRecordSystem) {
						trayForm.jmf(true);
					} else {
						trayForm.jmf(false);
					}
				}
			} catch (Exception ex) {
				// The failure is reported with its step, then thrown wrapped in a ViewerException
				// to the caller, for example Pause or StartStop.
				OnException(ex, nameof(OnPause), step);
				throw new ViewerException("VideoWorkflow", "Pause", step, ex);
			}
		}

		/// <summary>
		/// A normal stop within 2 seconds of the stopwatch starting is ignored: recording continues
		/// and nothing is saved. At 1.5 s it returns; at 2.0 s it goes on. Stops that carry an
		/// exception, or that come before the stopwatch exists, always go on.
		/// </summary>
		internal void OnStop(Exception ex = null, bool quickStop = false)
		{
			logger.StartMethod(nameof(OnStop), "quickStop", quickStop);
			OnException(ex, "OnStop.CaptureError", quickStop: quickStop);

			if (ex == null && elapsedTime != null) {
				if (elapsedTime.Elapsed.TotalSeconds < 2) {
					// Too short to be exist
					logger.Warn("Stop", 1, "Skip stop because too short", true, "elapsedTime", elapsedTime.Elapsed.TotalSeconds);
					return;
				}

				logger.Info("Stop", 1, "Requesting Cancellation", true, "elapsedTime", elapsedTime.Elapsed.TotalSeconds);
			}

			StopVideoRecordingMf(ex, quickStop);
		}

		/// <summary>
		/// Shared teardown used by Abort, Restart and every stop path. The recorder is unsubscribed
		/// before it stops so that its Error can't re-enter Stop. Only with
		/// closeSelectionHighlighter are menus reset, state set to None and the display request
		/// cleared. Without deleteFiles the temporary list is kept so StopVideoRecordingMf can
		/// still save it.
		/// </summary>
		internal void OnAbort(bool closeSelectionHighlighter, bool deleteFiles = false)
		{
			logger.StartMethod(nameof(OnAbort));

			elapsedTime = null;
			trayForm.menuItemPause.Text = Resources2.Pause;
			try {
				if (videoRecorder != null) {
					videoRecorder.Error -= Stop;
					videoRecorder.Stop(deleteFiles);
					videoRecorder = null;
				}
			} catch (Exception ex) {
				// A failing recorder stop is reported with its context, and the rest of the
				// teardown still runs.
				global::ErrorReporter.exq(ex, "VideoWorkflow.OnAbort.Stop", () => new JObject {
					["state"] = state.ToString(),
					["discard"] = deleteFiles,
					["closeSelection"] = closeSelectionHighlighter
				});
			}

			if (closeSelectionHighlighter) {
				trayForm.aill.cps();

				trayForm.menuItemStart.Visible = true;
				trayForm.menuItemPause.Visible = false;
				trayForm.menuItemRestart.Visible = false;
				trayForm.menuItemStop.Visible = false;
				trayForm.QuickCaptureFormVisible(true);

				state = VideoStep.None;
				NativeMethods.SetThreadExecutionState(NativeMethods.ExecutionState.ES_CONTINUOUS);
			}

			if (deleteFiles) {
				// An exception while deleting is swallowed and ends the loop, and the list is
				// cleared either way.
				try {
					if (tempVideoFilePaths != null) {
						foreach (string path in tempVideoFilePaths) {
							if (path != null) {
								File.Delete(path);
							}
						}
					}
				} catch (Exception) { }

				tempVideoFilePaths = null;
			}

			trayForm.jlt.Stop();
			trayForm.jme();
		}

		/// <summary>
		/// Decides what becomes of the output after teardown. With an exception it keeps a partial
		/// file, handles a RecordingException, or deletes everything and shows or rethrows the
		/// error. Without one it keeps an abandoned save, handles a finalisation error (aiar), or
		/// else saves each temporary file. Rethrows inside the try end in the catch below.
		/// </summary>
		private void StopVideoRecordingMf(Exception ex, bool quickStop = false)
		{
			logger.StartMethod(nameof(StopVideoRecordingMf), "ex", ex, "quickStop", quickStop);
			string step = "1";
			CustomSettings settings = App.Instance.Settings;
			// Decides whether the final catch sends the exception to ErrorReporter. It is false
			// during the preview and after conversion, so errors there are only logged and shown.
			bool userError = true;
			Exception privacyDetectionError = null;
			Exception audioSourceLostError = null;
			try {
				// Abort or Restart instead?
				if (ex != null) {
					step = "2";
					Exception runEx = global::ImageEditor.ExceptionReportForm.GetRootException(ex);

					// Read before OnAbort clears videoRecorder. A non-null aiaq means a partial
					// file exists on disk.
					string interruptedPath = videoRecorder?.aiaq;
					if (interruptedPath != null) {
						// The recording made up to that point is still on disk
						OnAbort(true, false);
						tempVideoFilePaths = null;
						KeepRetainedRecording(runEx.Message, interruptedPath, CanFinalize(ex), quickStop);
						return;
					}
					if (runEx is RecordingException hrex) {
						logger.Exception("StopVideoRecordingMf3", hrex);
						// Disk full: the message is shown and execution falls through with the
						// list kept, so the save loop below still moves what was written. Any
						// other RecordingException ends here, and its files are left on disk but
						// dropped from the list.
						if (hrex.ahzv == RecordingException.ErrorType.DiskFull) {
							step = "3a";
							OnAbort(true, false);
							step = "3b";
							XMessageBox.Show(null, hrex.Message, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						} else {
							step = "4a";
							OnAbort(true, false);
							step = "4b";
							tempVideoFilePaths = null;
							return;
						}
					} else {
						step = "6a";
						if (runEx is System.Runtime.InteropServices.COMException && tempVideoFilePaths != null && tempVideoFilePaths.Count > 0) {
							// A COM error may hide a lack of disk space: report the real cause if so
							try {
								// Whatever CheckDiskSpace throws replaces runEx, so its message is
								// the one shown below.
								DiskSpaceChecker.CheckDiskSpace(new DriveInfo(tempVideoFilePaths[0]));
							} catch (Exception diskEx) {
								runEx = diskEx;
							}
						}

						step = "6b";
						// In this branch the temporary files are deleted. Cancellation ends
						// silently. ApplicationException or an "Access is denied" message shows a
						// plain error box. Anything else is rethrown with its original stack into
						// the catch below.
						OnAbort(true, true);
						step = "6c";
						tempVideoFilePaths = null;

						if (runEx is OperationCanceledException) {
							return;
						}

						if (runEx is ApplicationException || runEx.Message.Contains("Access is denied")) {
							XMessageBox.ShowError(trayForm, runEx.Message, "VideoWorkflow.StopVideoRecordingMf3");
							return;
						}

						step = "7";
						logger.Exception("StopVideoRecordingMf4", ex);
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw();
					}
				} else {
					step = "8";
					// Taken before OnAbort clears videoRecorder; SavingAbandoned, aiar, aiaq, aian
					// and aiao are all read from this copy.
					var recorder = videoRecorder;
					OnAbort(true, false);
					if (recorder?.SavingAbandoned == true) {
						// The save didn't complete: the parts already captured are still there, keep them
						tempVideoFilePaths = null;
						KeepAbandonedRecording(recorder);
						return;
					}
					Exception mfEx = recorder?.aiar;
					// Finalising failed, and the list is cleared so the save loop doesn't run.
					// When a RecordingSaveException is in the chain, the code first waits up to 30
					// s for its drive. It then keeps a partial file, tells where the file was
					// retained, shows a known error, or rethrows an unknown one.
					if (mfEx != null) {
						var unavailable = default(FileUnavailableException);
						OnException(mfEx, nameof(StopVideoRecordingMf) + ".Finalize", step, quickStop);
						tempVideoFilePaths = null;

						Exception runEx = global::ImageEditor.ExceptionReportForm.GetRootException(mfEx);
						unavailable = FileUnavailableException.Find(mfEx);
						if (unavailable != null) {
							// Wait for the drive holding the output to be reachable again
							RunWithProgress("Saving recording", () => DriveWaiter.WaitForDrive(unavailable.FilePath, driveWaitTimeout));
						}
						string interruptedPath = recorder.aiaq;
						if (interruptedPath != null) {
							// The parts already encoded are still there, keep them instead of reporting an error
							KeepRetainedRecording(runEx.Message, interruptedPath, CanFinalize(mfEx), quickStop);
						} else if (unavailable != null) {
							RetainedVideoNotice(unavailable.Message, unavailable.FilePath, "It will be moved next to your other videos at the next recording once the folder is reachable again.");
						} else if (runEx is ApplicationException || runEx is RecordingException) {
							XMessageBox.ShowError(trayForm, runEx.Message, "VideoWorkflow.StopVideoRecordingMf5");
						} else if (!(runEx is OperationCanceledException)) {
							// Unknown cause: keep the original error, with its stack trace
							System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(mfEx).Throw();
						}

						return;
					}

					// Problems that don't stop the save. aian is warned about before the save loop
					// and aiao after it.
					privacyDetectionError = recorder?.aian;
					audioSourceLostError = recorder?.aiao;
				}

				logger.Debug(nameof(StopVideoRecordingMf), 100);
				// The debug numbers 100–103 bracket each of these steps in the log.
				GC.Collect();
				logger.Debug(nameof(StopVideoRecordingMf), 101);
				Application.DoEvents();
				logger.Debug(nameof(StopVideoRecordingMf), 102);
				Thread.Sleep(100);
				logger.Debug(nameof(StopVideoRecordingMf), 103);

				step = "9";
				if (tempVideoFilePaths == null) {
					// Abort or Restart
					return;
				}

				step = "10";

				// The list is copied and the field cleared before any dialog opens. A start during
				// the dialogs below then creates its own list and session instead of reusing these
				// files.
				List<string> tempVideoFilePaths2 = new List<string>(tempVideoFilePaths);
				RecordingSession session = recordingSession;
				tempVideoFilePaths = null;

				WarnPrivacyBlurUnavailable(privacyDetectionError);

				// Loop over each temporary video file
				step = "11";
				for (int i = 0; i < tempVideoFilePaths2.Count; i++) {
					userError = true;
					logger.Info(nameof(StopVideoRecordingMf), 1, "tempVideoFilePaths2[i]", tempVideoFilePaths2[i]);
					// Missing or zero-length temporary files are deleted and skipped, and nothing
					// is shown for them.
					if (!File.Exists(tempVideoFilePaths2[i]) || new FileInfo(tempVideoFilePaths2[i]).Length == 0) {
						logger.Info(nameof(StopVideoRecordingMf), 4, "NothingRecorded", true);
						DeleteQuietly(tempVideoFilePaths2[i]);
						continue;
					}

					step = "12";
					string defaultOutputVideoFilePath = session != null ? CustomSettings.GetRecordingFilePath(session, tempVideoFilePaths2[i]) : CustomSettings.GetDefaultVideoFilePath(".mp4", true);
					StoppingEventArgs stoppingEventArgs = new StoppingEventArgs {
						QuickStop = quickStop,
						OutputVideoFilePathDest = defaultOutputVideoFilePath
					};
					// Handlers may replace OutputVideoFilePathDest and QuickStop, and both are
					// read back from the arguments afterwards.
					Stopping?.Invoke(this, stoppingEventArgs);

					step = "13";
					string outputVideoFilePath = stoppingEventArgs.OutputVideoFilePathDest;
					FileMover.MoveToDestination(tempVideoFilePaths2[i], outputVideoFilePath);

					// Move the subtitles companion file alongside the video so they keep matching
					string srtFilePath = Path.ChangeExtension(tempVideoFilePaths2[i], ".srt");
					if (File.Exists(srtFilePath)) {
						FileMover.MoveToDestination(srtFilePath, Path.ChangeExtension(outputVideoFilePath, ".srt"));
					}

					step = "14";
					DialogResult res = DialogResult.None;
					// Built from settings for the moved file. An accepted preview may change it
					// through UpdateVideoConvertionParameters.
					VideoConverterParameters vcp = VideoConverterParameters.FromSettings(outputVideoFilePath);
					logger.Info(nameof(StopVideoRecordingMf), 2, "stoppingEventArgs.QuickStop", stoppingEventArgs.QuickStop, "DisplayPreview", settings.DisplayPreview);
					// Any preview result other than OK deletes the moved video and goes to the
					// next file. On the last file, the default workspace opens if the
					// after-capture action isn't DoNothing or Print. An ApplicationException from
					// the preview is only logged and the file is still saved; other exceptions
					// propagate.
					if (!stoppingEventArgs.QuickStop && settings.DisplayPreview) {
						userError = false;
						try {
							step = "15";
							using (var fr = new VideoPreviewForm(outputVideoFilePath, false, "StopVideoRecordingMf")) {
								step = "16";
								res = fr.ShowDialog();
								fr.Dispose();
								step = "17";
								if (res != DialogResult.OK) {
									logger.Info(nameof(StopVideoRecordingMf), 3, "res", res);
									File.Delete(outputVideoFilePath);

									// Display default workspace if last recording & no more action
									if (i == tempVideoFilePaths2.Count - 1 &&
										settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.DoNothing &&
										settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.Print) {
										step = "17";
										trayForm.DisplayWorkspace("StopVideoRecordingMf1");
									}

									continue;
								}

								step = "18";
								fr.UpdateVideoConvertionParameters(vcp);
							}
						} catch (Exception ex1) {
							Exception ex2 = global::ImageEditor.ExceptionReportForm.GetRootException(ex1);
							if (ex2 is ApplicationException) {
								logger.Error(nameof(StopVideoRecordingMf), 4, "ex", ex2.Message);
							} else {
								throw;
							}
						}
					}

					// ------------------
					userError = true;
					step = "19";
					logger.Debug(nameof(StopVideoRecordingMf), 19);
					try {
						// Sets the creation time to now, tries once more after 200 ms, and ignores
						// a second failure.
						File.SetCreationTime(outputVideoFilePath, DateTime.Now);
					} catch {
						try {
							// Sometimes it fails...
							Thread.Sleep(200);
							File.SetCreationTime(outputVideoFilePath, DateTime.Now);
						} catch { }
					}

					// Change video format
					step = "20";
					// The output path comes from the input path and the chosen format. If
					// ConvertVideo returns true the converted file becomes the result; otherwise
					// the moved file stays the result.
					vcp.OutputFilePath = VideoConverter.ChangeExtension(vcp.InputFilePath, vcp.Format);

					step = "21";
					logger.Debug(nameof(StopVideoRecordingMf), 21);
					if (VideoConverter.ConvertVideo(null, vcp, false)) {
						outputVideoFilePath = vcp.OutputFilePath;
					}
					userError = false;

					// Only the last file gets the post-recording action and the workspace.
					// Auto-sharing runs only when the recording produced a single file, once for
					// each auto-run account that supports video.
					if (i == tempVideoFilePaths2.Count - 1) {
						PostRecordingAction.jms(trayForm, outputVideoFilePath);

						if (!stoppingEventArgs.QuickStop && settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.DoNothing && settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.Print) {
							step = "23";
							WorkspaceDocument workspace = trayForm.DisplayWorkspace(outputVideoFilePath, "StopVideoRecordingMf2");

							step = "24";
							if (tempVideoFilePaths2.Count == 1) {
								step = "25";
								foreach (SharingAccount sa in settings.SharingAccounts.Where(sa => sa.AutoRun && sa.SupportedMedias.HasFlag(MediaType.Video))) {
									step = "26";
									Application.DoEvents();
									trayForm.PerformSharing(new ShareItem[] { new ShareItem(outputVideoFilePath) }, workspace, sa, "VideoWorkflow");
								}
							}
						}
					}
				}

				step = "27";
				NotifyAudioSourceLost(audioSourceLostError);
			} catch (Exception error) {
				if (userError) {
					OnException(error, nameof(StopVideoRecordingMf), step, quickStop);
				}
				logger.Exception("StopVideoRecordingMf1", error);
				step = $"step{step}\r\nMediaFoundation\r\nVideo resolution={settings.LastVideoRegion}";
				RemovedFileException innocuousEx = RemovedFileException.Find(error);
				if (innocuousEx != null) {
					XMessageBox.ShowError(trayForm, string.Format(Resources2.RecordingFile0WasRemovedByAnotherProgram, innocuousEx.FilePath), AppInfo.Title);
				} else {
					global::ImageEditor.ExceptionReportForm.ShowException(trayForm, error, "VideoWorkflow.StopVideoRecordingMf1", step, true);
				}

				// Cleared so the next OnStart begins a fresh list and session.
				tempVideoFilePaths = null;
			} finally {
				logger.Debug(nameof(StopVideoRecordingMf), 200);
				// Raised on every exit from this method, including early returns and handled
				// errors.
				Stopped?.Invoke(this, EventArgs.Empty);
			}
		}

		private void NotifyAudioSourceLost(Exception audioSourceLostError)
		{
			if (audioSourceLostError == null) {
				return;
			}

			// An AudioCapture.FaultException selects the capture-failed message; any other
			// exception selects the device-disconnected message.
			string message = audioSourceLostError is AudioCapture.FaultException ? Resources2.AudioCaptureFailedDuringRecording : Resources2.AudioDeviceDisconnectedDuringRecording;
			NotifyRetainedMedia(nameof(NotifyAudioSourceLost), audioSourceLostError, message);
		}

		private void NotifyRetainedMedia(string caller, Exception cause, string message)
		{
			// Logs the HRESULT as eight hex digits; for example, -2147467259 is logged as
			// 80004005.
			logger.Info(caller, 0, "hresult", cause.HResult.ToString("X8"));
			trayForm.jls.ShowBalloonTip(400, AppInfo.Title, message, ToolTipIcon.Warning);
		}

		/// <summary>
		/// Ampersands are removed from RecoveringTool, and trailing dots, ellipses and spaces are
		/// trimmed before a final dot is added. For example, "&amp;Tools…" gives "Tools.".
		/// </summary>
		private static string RecoveryHint => "If it cannot be opened, use \"Recover interrupted MP4\" in Settings > Video capture > " + Resources2.RecoveringTool.Replace("&", string.Empty).TrimEnd('.', '…', ' ') + ".";

		/// <summary>
		/// No ErrorClassifier in the error gives true; otherwise its ahzb flag decides.
		/// </summary>
		internal static bool CanFinalize(Exception error)
		{
			ErrorClassifier classifier = ErrorClassifier.Find(error);
			return classifier == null || classifier.ahzb;
		}

		/// <summary>
		/// Runs KeepInterrupted under a progress window; kept and finalized are written on the
		/// worker thread and read only after RunWithProgress has waited for it. If it throws, the
		/// user is told where the raw file was left. If it returns null, only the reason is shown.
		/// Otherwise the saved path is shown, with the recovery hint when it wasn't finalised. The
		/// workspace opens unless quickStop is set or the after-capture action is DoNothing or
		/// Print.
		/// </summary>
		private void KeepRetainedRecording(string reason, string path, bool finalize, bool quickStop)
		{
			string kept = null;
			bool finalized = false;
			// Computed once, before the work starts, and handed to KeepInterrupted as a delegate.
			string destination = RecordingSession.duy(path);
			try {
				RunWithProgress("Saving recording", () => kept = InterruptedRecordingKeeper.KeepInterrupted(path, () => destination, finalize, out finalized));
			} catch (Exception ex) {
				OnException(ex, nameof(KeepRetainedRecording));
				logger.Exception(nameof(KeepRetainedRecording), ex);
				RetainedVideoNotice(reason, path);
				return;
			}

			if (kept == null) {
				XMessageBox.ShowError(trayForm, reason, "Video recording");
				return;
			}

			XMessageBox.ShowError(trayForm, reason + "\n\n" + "The video recorded until then has been saved to:" + "\n" + kept +
				(finalized ? string.Empty : "\n" + RecoveryHint), "Video recording");

			var settings = App.Instance.Settings;
			if (!quickStop && settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.DoNothing && settings.ActionAfterScreenshot != CustomSettings.ScreenshotAction.Print) {
				try {
					trayForm.DisplayWorkspace(kept, nameof(KeepRetainedRecording));
				} catch (Exception ex) {
					logger.Exception(nameof(KeepRetainedRecording) + ".DisplayWorkspace", ex);
				}
			}
		}

		/// <summary>
		/// The abandoned save continues in the background: once finished, the video is kept next to the
		/// other recordings.
		/// </summary>
		private void KeepAbandonedRecording(VideoRecorder recorder)
		{
			string path = recorder.aiaq;
			XMessageBox.Show(trayForm, "Saving the recording did not finish. It continues in the background; the video will be saved next to your other videos when it completes." + (path == null ? string.Empty : "\n\nUntil then, the recording is kept at:" + "\n" + path), "Video recording", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			if (path == null) {
				return;
			}

			// Runs however Finished completes. The continuation runs on a pool thread, so the
			// keeping is posted back to the tray form unless the form is disposed.
			recorder.Finished.ContinueWith(a => {
				try {
					if (!trayForm.IsDisposed) {
						trayForm.BeginInvoke(new Action(() => KeepFinishedRecording(path)));
					}
				} catch (Exception ex) {
					OnException(ex, nameof(KeepAbandonedRecording));
					logger.Exception(nameof(KeepAbandonedRecording), ex);
				}
			}, TaskScheduler.Default);
		}

		/// <summary>
		/// The file may be gone by the time this runs. It is kept without finalising, and the new
		/// location is shown in a balloon.
		/// </summary>
		private void KeepFinishedRecording(string path)
		{
			try {
				if (!File.Exists(path)) {
					return;
				}

				string kept = InterruptedRecordingKeeper.KeepInterrupted(path, () => RecordingSession.duy(path), false, out bool _);
				if (kept != null) {
					trayForm.jls.ShowBalloonTip(400, AppInfo.Title, "The recording has been saved to " + kept, ToolTipIcon.Info);
				}
			} catch (Exception ex) {
				OnException(ex, nameof(KeepFinishedRecording));
				logger.Exception(nameof(KeepFinishedRecording), ex);
			}
		}

		private void OnException(Exception exception, string location, string step = null, bool? quickStop = null)
		{
			// The context object is built by a delegate. Only the part of step before the first
			// space is sent.
			global::ErrorReporter.exq(exception, "VideoWorkflow." + location, () => {
				var json = new JObject {
					["state"] = state.ToString(),
					["step"] = step?.Split(' ')[0],
					["elapsedMs"] = elapsedTime?.ElapsedMilliseconds,
					["quickStop"] = quickStop,
					["recordingStatus"] = videoRecorder?.RecordingStatus
				};
				return json;
			});
		}

		/// <summary>
		/// Runs the work on a background thread while keeping this dialog responsive: a progress window
		/// is displayed only if the work doesn't complete quickly, and it cannot be closed before the
		/// work is done. Should the work fail, its exception is re-thrown.
		/// </summary>
		private void RunWithProgress(string title, Action work)
		{
			Task task = Task.Run(work);
			// Waits 300 ms first. The window opens only if the work is still running and this
			// thread has a message loop, so work that finishes in 100 ms shows nothing.
			if (!((IAsyncResult)task).AsyncWaitHandle.WaitOne(300) && Application.MessageLoop) {
				using (ProgressForm progress = new ProgressForm(title, null, ProgressBarStyle.Marquee)) {
					// Refuses to close while the work runs, so the dialog returns only after the
					// task has finished.
					progress.FormClosing += (a, args) => {
						if (!task.IsCompleted) {
							args.Cancel = true;
						}
					};
					progress.Shown += async (a, __) => {
						try {
							await task;
						} catch {
							// The exception is re-thrown right after the progress window closes
						}
						if (!progress.IsDisposed) {
							progress.Close();
						}
					};
					progress.ShowDialog(trayForm);
				}
			}
			// GetResult throws the task's own exception rather than an AggregateException.
			task.GetAwaiter().GetResult();
		}

		/// <summary>
		/// Only IOException and UnauthorizedAccessException are swallowed and logged as warnings;
		/// other exceptions propagate.
		/// </summary>
		private static void DeleteQuietly(string path)
		{
			try {
				if (File.Exists(path)) {
					File.Delete(path);
				}
			} catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) {
				logger.Exception(XLoggerLevel.Warning, nameof(DeleteQuietly), ex);
			}
		}

		private void RetainedVideoNotice(string reason, string path, string advice = null)
		{
			// Layout: the reason, a blank line, the retained path, the optional advice, and the
			// recovery hint, each on its own line.
			XMessageBox.ShowError(trayForm, reason + "\n\n" + "The recording has been retained at:" + "\n" + path +
				(advice == null ? string.Empty : "\n" + advice) + "\n" + RecoveryHint, "Video recording");
		}

		private void WarnPrivacyBlurUnavailable(Exception privacyDetectionError)
		{
			if (privacyDetectionError == null) {
				return;
			}

			// Logs the HRESULT in hex, then shows the blur warning followed by the OCR language
			// guidance.
			logger.Info(nameof(WarnPrivacyBlurUnavailable), 0, "hresult", privacyDetectionError.HResult.ToString("X8"));
			XMessageBox.Show(trayForm, Resources2.SensitiveTextMayNotBeBlurredInThisRecording + Environment.NewLine + Environment.NewLine + Resources2.WindowsOcrLanguageGuidance, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Created once per saved file and passed to Stopping. The destination path and QuickStop
		/// are read back after the event.
		/// </summary>
		public class StoppingEventArgs : EventArgs
		{
			private bool quickStop;
			private string outputVideoFilePathDest;

			public bool QuickStop
			{
				get => quickStop;
				set => quickStop = value;
			}

			public string OutputVideoFilePathDest
			{
				get => outputVideoFilePathDest;
				set => outputVideoFilePathDest = value;
			}
		}

		/// <summary>
		/// Recording also covers the start-up and countdown period, before elapsedTime exists.
		/// </summary>
		public enum VideoStep
		{
			None,
			Recording,
			Pause
		}

	}
}
