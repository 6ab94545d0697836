/*
 * Keeps a capture rectangle, its overlay windows and the recording hotkeys in step with one
 * VideoTargetViewModel. The constructor seeds the model from the last saved region, shows the
 * target window and, when grips are wanted, the toolbar and a rectangle tracker, then hooks global
 * hotkeys. Hotkeys and toolbar edits only flip model properties, and every change is routed
 * through Vm_PropertyChanged to the matching handler, so both paths share one code path. Dispose
 * unhooks the model first, then closes the overlays and windows and raises Disposed last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Application = System.Windows.Forms.Application;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;

namespace SettingsForms
{
	internal partial class VideoTargetManager : IDisposable
	{
		private readonly VideoTargetViewModel vm;
		private readonly XKeyInterceptorViaHook keyInterceptor;
		private readonly IDisposable dpiScope;
		private readonly VideoTargetWindow target;
		private readonly bool initialized;
		private readonly VideoToolbarWindow toolbar;
		private readonly RectangleTracker rectangleTracker;
		private WebcamWindow webcam;
		private ZoomWindow zoom;
		/// <summary>
		/// Set only when showing zoom forced the webcam off, so the zoom window's ailk event can
		/// bring the webcam back.
		/// </summary>
		private bool webcamHiddenByZoom;
		private VideoRecording2 recording;
		private System.Windows.Forms.Timer videoCaptureTimer;
		private static readonly XLogger logger = new XLogger("VideoTargetManager", false);

		public event EventHandler Disposed;

		public VideoTargetManager(bool gripsVisible)
		{
			// Tracks how far construction got; it is wrapped into the SettingsException if any
			// step throws.
			var stepId = "0";
			try
			{
				logger.StartMethod("ctor", "gripsVisible", gripsVisible);
				dpiScope = XDpiAware.Activate(nameof(VideoTargetManager) + ".ctor", true);

				stepId = "1";
				var area = App.Instance.Settings.LastVideoRegion;
				logger.Info("ctor", 1, "rect", area);
				vm = new VideoTargetViewModel
				{
					Rect = VideoRectangles.jvx(area)
				};
				vm.PropertyChanged += Vm_PropertyChanged;
				stepId = "2";
				target = new VideoTargetWindow(vm);
				target.Show();

				if (gripsVisible)
				{
					stepId = "3";
					toolbar = new VideoToolbarWindow(vm);
					toolbar.ailb += Toolbar_StartStop;
					toolbar.ailc += (_, __) => rectangleTracker?.faa();
					toolbar.Closed += Toolbar_Closed;
					// Needed so this WPF window receives keyboard input while a Windows Forms
					// message loop drives the thread.
					ElementHost.EnableModelessKeyboardInterop(toolbar);
					toolbar.Show();
					toolbar.Owner = target;

					// The tracker reads the normalized rectangle rather than the raw model
					// rectangle.
					rectangleTracker = new RectangleTracker(() => VideoRectangles.jvy(NormalizeVideoRect(vm.Rect)));
					rectangleTracker.faa();
				}
				else
				{
					vm.GripsVisible = false;
				}

				stepId = "3";
				keyInterceptor = new XKeyInterceptorViaHook
				{
					HotKey = OnHotKey
				};
				keyInterceptor.RegisterHotKey(0, vm.CaptureVideoWebcamShortcutKey, vm.CaptureVideoWebcamAlsoUseWinKey);
				// A Shift variant is registered only when the shortcut lacks Shift, since
				// otherwise both would be the same combination.
				if (!vm.CaptureVideoWebcamShortcutKey.HasFlag(Keys.Shift))
					keyInterceptor.RegisterHotKey(1, vm.CaptureVideoWebcamShortcutKey | Keys.Shift, vm.CaptureVideoWebcamAlsoUseWinKey);
				stepId = "4";
				keyInterceptor.RegisterHotKey(2, vm.CaptureVideoZoomShortcutKey, vm.CaptureVideoZoomAlsoUseWinKey);
				// The model's starting value raises no change notification, so a webcam that
				// should already be visible is shown here by hand.
				if (vm.WebcamVisible)
				{
					stepId = "4";
					Webcam_VisibilityChanged();
				}

				initialized = true;
			}
			catch (Exception ex)
			{
				throw new SettingsException("VideoTargetManager", "ctor", stepId, ex);
			}
		}

		public Rect Rect
		{
			get => vm.Rect;
			set => vm.Rect = value;
		}

		/// <summary>
		/// Enforces a 64×64 minimum, then rounds width up to a multiple of 4 and height up to a
		/// multiple of 2; for example 130×65 becomes 132×66. Rect.Empty has negative-infinity
		/// sizes, the modulo gives NaN, and the NaN comparisons fail, so an empty rectangle passes
		/// through unchanged.
		/// </summary>
		internal static Rect NormalizeVideoRect(Rect area)
		{
			if (!area.IsEmpty && (area.Width < 64.0 || area.Height < 64.0))
			{
				area.Width = Math.Max(area.Width, 64.0);
				area.Height = Math.Max(area.Height, 64.0);
				// Only a rectangle that was enlarged is passed through jvz with RectLimits.aiwb.
				area = VideoRectangles.jvz(area, RectLimits.aiwb, true);
			}

			if (area.Width % 4.0 > 0.0)
			{
				area.Width += 4.0 - area.Width % 4.0;
			}

			if (area.Height % 2.0 > 0.0)
			{
				area.Height += 2.0 - area.Height % 2.0;
			}

			return area;
		}

		public Rectangle? ZoomRect => zoom?.aili;

		public bool Paused
		{
			get => vm.PauseVisible;
			set
			{
				vm.PauseVisible = value;
				// Pausing returns at once; only resuming pumps messages.
				if (vm.PauseVisible)
				{
					return;
				}

				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
				// Queued at ApplicationIdle, so items of higher priority on this dispatcher are
				// processed before the second pump and pause run.
				Dispatcher.CurrentDispatcher.Invoke(() =>
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(50);
				}, DispatcherPriority.ApplicationIdle);
			}
		}

		public void CloseToolbar()
		{
			// Saves the model to settings and hides the grips, then either closes the toolbar or
			// switches it into recording mode.
			rectangleTracker?.Stop();
			vm.ToSettings();
			vm.GripsVisible = false;
			if (toolbar != null && App.Instance.Settings.VideoHideToolbarDuringRecording)
			{
				Rect rect = WindowRects.jxs(new Rect(toolbar.Left, toolbar.Top, toolbar.Width, toolbar.Height), toolbar);
				Rect rect2 = vm.Rect;
				// The toolbar is closed only when hiding is enabled and its bounds overlap the
				// capture area.
				if (rect2.IntersectsWith(rect))
				{
					// Detached first so this deliberate close does not reach Toolbar_Closed, which
					// could abort the workflow.
					toolbar.Closed -= Toolbar_Closed;
					toolbar.Close();
					return;
				}
			}

			toolbar?.RecordingMode();
		}

		public void UpdateToolbar()
		{
			toolbar?.fff();
		}

		internal void AttachAudio(AudioCapture audio)
		{
			// Marshals onto the toolbar's dispatcher and does nothing if that dispatcher is
			// shutting down or the toolbar is not loaded.
			if (toolbar == null || toolbar.Dispatcher.HasShutdownStarted)
				return;
			toolbar.Dispatcher.Invoke(() =>
			{
				if (toolbar.IsLoaded)
					toolbar.ffa(audio);
			});
		}

		private void VideoCaptureTimer_Tick(object sender, EventArgs a)
		{
			try
			{
				// With no recording the timer disposes itself and stops ticking.
				if (recording == null)
				{
					videoCaptureTimer?.Dispose();
					return;
				}

				TimeSpan timeSpan = TimeSpan.FromMilliseconds(recording.aiis);
				// aiis is read as milliseconds; for example 3725000 gives "1:02:05".
				vm.LblVideoTimestamp = timeSpan.ToString("h\\:mm\\:ss");
				string recordingStatus = (recording as VideoRecordingSession)?.RecordingStatus ?? string.Empty;
				vm.RecordingStatus = recordingStatus;
				// The flag passed to ffg is true only when aiir is set, some time has elapsed, and
				// the status is empty or begins with "Recording".
				toolbar?.ffg(recording.aiir && timeSpan > TimeSpan.Zero && (string.IsNullOrEmpty(recordingStatus) || recordingStatus.StartsWith("Recording", StringComparison.Ordinal)));
			}
			catch (Exception ex)
			{
				logger.Exception(nameof(VideoCaptureTimer_Tick), ex);
			}
		}

		public void Dispose()
		{
			logger.StartMethod("Dispose");
			rectangleTracker?.Dispose();
			videoCaptureTimer?.Dispose();
			// Unhooked before the windows close so later model changes no longer reach the
			// handlers.
			vm.PropertyChanged -= Vm_PropertyChanged;
			recording = null;

			if (zoom != null && !zoom.IsDisposed)
			{
				zoom.Close();
				zoom.Dispose();
				zoom = null;
			}

			if (webcam != null && !webcam.IsDisposed)
			{
				webcam.Close();
				webcam.Dispose();
				webcam = null;
			}
			toolbar?.Close();
			target?.Close();
			vm.fdo(App.Instance.Settings);
			keyInterceptor?.Dispose();
			dpiScope?.Dispose();
			// Raised last, after windows, hotkeys and the DPI scope are released.
			Disposed?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Dispatches model changes by property name and ignores other names; exceptions are logged
		/// and shown instead of propagating into the property setter.
		/// </summary>
		private void Vm_PropertyChanged(object a, PropertyChangedEventArgs e)
		{
			try
			{
				switch (e.PropertyName)
				{
					case "AudioRecordMicrophone":
						AudioRecordMicrophone_Changed();
						return;
					case "AudioRecordSystem":
						AudioRecordSystem_Changed();
						return;
					case "WebcamDeviceIndex":
						Webcam_DeviceIndexChanged();
						return;
					case "WebcamVisible":
						Webcam_VisibilityChanged();
						return;
					case "ZoomVisible":
						Zoom_VisibilityChanged();
						return;
					case "SelectedPreset":
						ApplyPreset(vm.SelectedPreset);
						return;
					case "Rect":
						rectangleTracker?.faa();
						return;
				}
			}
			catch (Exception e2)
			{
				logger.Exception("PropertyChanged", e2);
				ErrorReporter.ShowException(null, e2, "VideoTargetManager.PropertyChanged");
			}
		}

		/// <summary>
		/// Takes the preset's size and keeps the current position unless the preset supplies one;
		/// assigning through Rect raises the "Rect" change, which refreshes the tracker.
		/// </summary>
		private void ApplyPreset(VideoSizePreset videoSizePreset)
		{
			Rect rect = vm.Rect;
			rect.Width = videoSizePreset.Width;
			rect.Height = videoSizePreset.Height;
			if (videoSizePreset.Location.HasValue)
			{
				rect.Location = videoSizePreset.Location.Value;
			}

			Rect = rect;
		}

		private void Toolbar_StartStop(object a, EventArgs __)
		{
			// While recording, holding either Alt key turns the button into pause instead of stop.
			if (vm.RecordingMode && Keyboard.IsKeyDown(Key.LeftAlt))
			{
				App.Instance.Workspace.VideoWorkflow.Pause();
			}
			else if (vm.RecordingMode && Keyboard.IsKeyDown(Key.RightAlt))
			{
				App.Instance.Workspace.VideoWorkflow.Pause();
			}
			else
			{
				App.Instance.Workspace.VideoWorkflow.StartStop();
			}
		}

		private void Toolbar_Closed(object a, EventArgs __)
		{
			WorkflowController videoWorkflow = App.Instance.Workspace.VideoWorkflow;
			// Aborts the workflow only when aiia is 0 or aiib is set.
			if (videoWorkflow.aiia == 0 || videoWorkflow.aiib)
			{
				videoWorkflow.Abort();
			}
		}

		/// <summary>
		/// Returns true for ids 0 and 2, even when the zoom window blocks the webcam toggle, and
		/// false for any other id.
		/// </summary>
		private bool OnHotKey(int id)
		{
			switch (id)
			{
				case 0:
					if (!vm.ZoomVisible)
					{
						vm.WebcamVisible = !vm.WebcamVisible;
					}

					break;
				case 2:
					vm.ZoomVisible = !vm.ZoomVisible;
					break;
				default:
					return false;
			}

			return true;
		}

		/// <summary>
		/// Turning the microphone on is checked first: with no devices from edd, or when a brief
		/// start and stop of an AudioMonitor throws, the option is switched back off and, on a
		/// throw, the error is reported. The final value is then saved to settings and passed to
		/// any live recording.
		/// </summary>
		private void AudioRecordMicrophone_Changed()
		{
			logger.StartMethod("AudioRecordMicrophone_Changed");
			try
			{
				var settings = App.Instance.Settings;
				if (vm.AudioRecordMicrophone)
				{
					if (AudioMonitor.edd().Length == 0)
					{
						vm.AudioRecordMicrophone = false;
					}
					else
					{
						try
						{
							AudioMonitor monitor = new AudioMonitor(VideoSettings.Create(settings), AudioMonitor.SoundType.Microphone);
							monitor.BeginMonitoring();
							monitor.Stop();
						}
						catch (Exception ex)
						{
							vm.AudioRecordMicrophone = false;
							logger.Exception("AudioRecordMicrophone_Changed", ex);
							ShowDeviceError(VideoTargetViewModel.DeviceKind.Microphone, ErrorReporter.jqf(ex).Message);
						}
					}
				}

				settings.AudioRecordMicrophone = vm.AudioRecordMicrophone;
				if (recording != null) recording.AudioRecordMicrophone = vm.AudioRecordMicrophone;
			}
			catch (Exception e2)
			{
				logger.Exception("AudioRecordMicrophone_Changed", e2);
				ErrorReporter.ShowException(null, e2, "VideoTargetManager.AudioRecordMicrophone_Changed");
			}
		}

		/// <summary>
		/// Same probe as for the microphone, with no device-count check, applied to system sound.
		/// </summary>
		private void AudioRecordSystem_Changed()
		{
			logger.StartMethod("AudioRecordSystem_Changed");
			try
			{
				var settings = App.Instance.Settings;
				if (vm.AudioRecordSystem)
				{
					try
					{
						AudioMonitor monitor = new AudioMonitor(VideoSettings.Create(settings), AudioMonitor.SoundType.System);
						monitor.BeginMonitoring();
						monitor.Stop();
					}
					catch (Exception ex)
					{
						vm.AudioRecordSystem = false;
						logger.Exception("AudioRecordSystem_Changed", ex);
						ShowDeviceError(VideoTargetViewModel.DeviceKind.SystemSound, ErrorReporter.jqf(ex).Message);
					}
				}

				settings.AudioRecordSystem = vm.AudioRecordSystem;
				if (recording != null) recording.AudioRecordSystem = vm.AudioRecordSystem;
			}
			catch (Exception e2)
			{
				logger.Exception("AudioRecordSystem_Changed", e2);
				ErrorReporter.ShowException(null, e2, "VideoTargetManager.AudioRecordSystem_Changed");
			}
		}

		/// <summary>
		/// Shows the error inside the toolbar through vm.fdp when the toolbar is loaded, otherwise
		/// in a message box.
		/// </summary>
		private void ShowDeviceError(VideoTargetViewModel.DeviceKind device, string message)
		{
			if (toolbar != null && toolbar.IsLoaded)
			{
				vm.fdp(device, message);
				return;
			}

			XMessageBox.ShowError(null, message, AppInfo.Title);
		}

		private void ShowWebcamError(string message)
		{
			ShowDeviceError(VideoTargetViewModel.DeviceKind.Webcam, message);
		}

		private void Webcam_DeviceIndexChanged()
		{
			logger.StartMethod("Webcam_DeviceIndexChanged");
			try
			{
				// The old window is closed so that Webcam_VisibilityChanged starts from no webcam
				// window when the device changes.
				if (webcam != null && !webcam.IsDisposed)
				{
					webcam.Close();
					webcam.Dispose();
					webcam = null;
				}
				if (vm.WebcamVisible)
				{
					Webcam_VisibilityChanged();
				}
			}
			catch (Exception e)
			{
				logger.Exception("Webcam_DeviceIndexChanged", e);
				ErrorReporter.ShowException(null, e, "VideoTargetManager.Webcam_DeviceIndexChanged");
			}
		}

		private void Zoom_VisibilityChanged()
		{
			logger.StartMethod("Zoom_VisibilityChanged");
			try
			{
				// The zoom window is created once, on the first change, and reused after that.
				if (zoom == null)
				{
					zoom = new ZoomWindow(vm);
					zoom.ailk += (_, __) =>
					{
						if (webcamHiddenByZoom)
						{
							vm.WebcamVisible = true;
							webcamHiddenByZoom = false;
						}
					};
					zoom.Show();
				}

				// Showing zoom hides a visible webcam and remembers doing so; hiding zoom leaves
				// the webcam to the ailk handler.
				if (vm.ZoomVisible && vm.WebcamVisible)
				{
					vm.WebcamVisible = false;
					webcamHiddenByZoom = true;
				}

				// Called whether zoom was just shown or hidden.
				zoom.PerformZoom();
			}
			catch (Exception e)
			{
				logger.Exception("Zoom_VisibilityChanged", e);
				ErrorReporter.ShowException(null, e, "VideoTargetManager.Zoom_VisibilityChanged");
			}
		}
	}
}
