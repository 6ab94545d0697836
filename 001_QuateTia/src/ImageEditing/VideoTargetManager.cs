/*
 * Keeps a screen region for video capture and manages the windows around it: a target window bound
 * to a view model, an optional toolbar and glow outline, global hotkeys, and webcam and zoom
 * overlays. The constructor restores the last region from settings, builds these pieces and
 * registers the hotkeys, and wraps any failure in an EditorException tagged with the last step
 * reached. After that, view-model property changes drive the class: Vm_PropertyChanged hands each
 * change to a handler that probes audio devices, rebuilds the webcam window, toggles zoom, applies
 * a size preset or refreshes the glow. Dispose closes everything, saves the audio flags, and then
 * raises Disposed.
 */
using QuateTia;
using QuateTia.Components;
using QuateTia.Components.ImUtils;
using QuateTia.Properties;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using ScreenpressoGhost;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace ImageEditing
{
	internal partial class VideoTargetManager : IDisposable
	{
		private static readonly XLogger log = new XLogger("VideoTargetManager", false);

		private readonly VideoTargetViewModel vm;
		private readonly XKeyInterceptorViaHook hotKeys;
		private readonly IDisposable dpiScope;
		private readonly VideoTargetWindow target;
		private readonly bool initialized;
		private readonly VideoToolbarWindow toolbar;
		private readonly GlowTarget glow;

		private WebcamCatalog webcamWindow;
		private VideoZoom zoom;
		/// <summary>
		/// Set when showing zoom hid the webcam, so the zoom's ZoomHidden handler can show the
		/// webcam again.
		/// </summary>
		private bool restoreWebcamAfterZoom;
		private Capturing recorder;
		private System.Windows.Forms.Timer recordingTimer;

		public event EventHandler Disposed;

		public VideoTargetManager(bool gripsVisible)
		{
			// Step marker passed to EditorException, so a constructor failure shows how far
			// construction got.
			string text = "0";
			try
			{
				log.StartMethod("ctor", new object[] { "gripsVisible", gripsVisible });
				// The DPI-awareness scope stays open for the manager's lifetime and is released in
				// Dispose.
				dpiScope = XDpiAware.Activate("VideoTargetManager.ctor", true);
				text = "1";
				Rectangle region = App.Instance.Settings.LastVideoRegion;
				log.Info("ctor", 1, new object[] { "rect", region });
				vm = new VideoTargetViewModel
				{
					Rect = ScreenRectHelper.ToRect(region)
				};
				// Subscribed before any window exists, so later changes made through the windows
				// reach the handlers below.
				vm.PropertyChanged += this.Vm_PropertyChanged;
				text = "2";
				target = new VideoTargetWindow(vm);
				((Window)target).Show();
				// Without grips, toolbar and glow stay null, which is why every later use of them
				// is null-conditional.
				if (gripsVisible)
				{
					text = "3";
					toolbar = new VideoToolbarWindow(vm);
					toolbar.StartStopRequested += this.Toolbar_StartStopRequested;
					toolbar.SettingsApplied += (s, e) =>
					{
						glow?.Refresh();
					};

					toolbar.Closed += this.Toolbar_Closed;
					// Lets this WPF window receive keyboard input while a Windows Forms message
					// loop is running.
					global::System.Windows.Forms.Integration.ElementHost.EnableModelessKeyboardInterop(this.toolbar);
					((Window)toolbar).Show();

					((Window)toolbar).Owner = target;
					// The glow reads the region lazily through NormalizeRegion, so its outline
					// follows the size that is adjusted for recording.
					glow = new GlowTarget(() => ScreenRectHelper.ToRectangle(NormalizeRegion(vm.Rect)));
					glow.Refresh();
				}
				else
				{
					vm.GripsVisible = false;
				}
				text = "3";
				hotKeys = new XKeyInterceptorViaHook
				{
					HotKey = OnHotKey
				};
				// Id 0 is the webcam shortcut; a Shift variant (id 1) is added only when the
				// configured shortcut does not already include Shift. Id 2 is the zoom shortcut.
				hotKeys.RegisterHotKey(0, vm.CaptureVideoWebcamShortcutKey, vm.CaptureVideoWebcamAlsoUseWinKey);
				if (!vm.CaptureVideoWebcamShortcutKey.HasFlag(Keys.Shift))
				{
					hotKeys.RegisterHotKey(1, vm.CaptureVideoWebcamShortcutKey | Keys.Shift, vm.CaptureVideoWebcamAlsoUseWinKey);
				}
				text = "4";
				hotKeys.RegisterHotKey(2, vm.CaptureVideoZoomShortcutKey, vm.CaptureVideoZoomAlsoUseWinKey);
				// A webcam restored as visible from settings is opened here, because no property
				// change announces the initial value.
				if (vm.WebcamVisible)
				{
					text = "4";
					Webcam_VisibilityChanged();
				}
				initialized = true;
			}
			catch (Exception ex)
			{
				throw new EditorException("VideoTargetManager", "ctor", text, ex);
			}
		}

		public Rect Region
		{
			get
			{
				return vm.Rect;
			}
			set
			{
				vm.Rect = value;
			}
		}

		/// <summary>
		/// Grows a non-empty region smaller than 64 in either dimension to at least 64x64 and fits
		/// it inside the virtual screen. It then rounds the width up to a multiple of 4 and the
		/// height up to a multiple of 2. Example: 101x50 becomes 101x64, then 104x64. An empty Rect
		/// has infinite size, so the remainder is NaN, neither comparison is true, and it is
		/// returned unchanged.
		/// </summary>
		internal static Rect NormalizeRegion(Rect area)
		{
			if (!area.IsEmpty && (area.Width < 64.0 || area.Height < 64.0))
			{
				area.Width = Math.Max(area.Width, 64.0);
				area.Height = Math.Max(area.Height, 64.0);
				area = ScreenRectHelper.FitInside(area, ScreenEnvironment.VirtualScreen, true);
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

		public Rectangle? ZoomArea
		{
			get
			{
				// Null until the zoom window has been created.
				return this.zoom?.ZoomRegion;
			}
		}

		public bool PauseVisible
		{
			get
			{
				return vm.PauseVisible;
			}
			set
			{
				// When the pause indicator is hidden, Windows Forms messages are pumped twice, the
				// second time queued at ApplicationIdle, so the hidden state can render before the
				// caller continues.
				vm.PauseVisible = value;
				if (!vm.PauseVisible)
				{
					global::System.Windows.Forms.Application.DoEvents();
					Thread.Sleep(50);
					Dispatcher.CurrentDispatcher.Invoke(delegate {
						global::System.Windows.Forms.Application.DoEvents();
						Thread.Sleep(50);
					}, DispatcherPriority.ApplicationIdle);
				}
			}
		}

		public void EnterRecordingMode()
		{
			// Only a toolbar that overlaps the capture region in screen coordinates is moved out
			// of the way. The glow stops, the settings are saved and the grips are hidden.
			if (toolbar != null && vm.Rect.IntersectsWith(DesktopCoordinates.ToScreen(new Rect(toolbar.Left, toolbar.Top, toolbar.Width, toolbar.Height), toolbar)))
			{
				glow?.Stop();
				vm.ToSettings();
				vm.GripsVisible = false;
				if (toolbar != null && App.Instance.Settings.VideoHideToolbarDuringRecording)
				{
					// Unsubscribing first keeps Toolbar_Closed from aborting the recording that is
					// starting.
					toolbar.Closed -= this.Toolbar_Closed;
					toolbar.Close();
					return;
				}
			}
			toolbar?.RecordingMode();
		}

		public void ShowRecordingActive()
		{
			toolbar?.ShowRecordingActive();
		}

		internal void BindAudioCapture(AudioCapture audio)
		{
			if (toolbar != null)
			{
				// Invoke runs synchronously on the toolbar's dispatcher, so it is skipped once
				// that dispatcher is shutting down. Binding happens only if the toolbar is still
				// loaded.
				if (toolbar.Dispatcher.HasShutdownStarted)
				{
					return;
				}
				toolbar.Dispatcher.Invoke(() =>
				{
					if (toolbar.IsLoaded)
					{
						toolbar.BindAudioCapture(audio);
					}
				});
			}
		}

		private void VideoCaptureTimer_Tick(object sender, EventArgs a)
		{
			try
			{
				if (recorder == null)
				{
					// With no recorder, the timer disposes itself and stops ticking.
					recordingTimer?.Dispose();
					return;
				}
				TimeSpan timeSpan = TimeSpan.FromMilliseconds(recorder.VideoLength);
				// Video length in milliseconds formatted as h:mm:ss, for example 3725000 ms gives
				// "1:02:05".
				vm.LblVideoTimestamp = timeSpan.ToString("h\\:mm\\:ss");
				string text = (recorder as VideoRecorderWin)?.RecordingStatus ?? string.Empty;
				vm.RecordingStatus = text;
				// Controls are enabled only while recording, after time has elapsed, and when the
				// status is empty or starts with "Recording" (ordinal comparison).
				toolbar?.SetControlsActive(recorder.IsRecording && timeSpan > TimeSpan.Zero && (string.IsNullOrEmpty(text) || text.StartsWith("Recording", StringComparison.Ordinal)));
			}
			catch (Exception ex)
			{
				// Errors are only logged, so one bad tick does not stop the timer.
				log.Exception("VideoCaptureTimer_Tick", ex);
			}
		}

		public void Dispose()
		{
			log.StartMethod("Dispose");
			glow?.Dispose();
			recordingTimer?.Dispose();
			// Unsubscribing before the windows close keeps teardown from running the property
			// handlers.
			vm.PropertyChanged -= this.Vm_PropertyChanged;
			recorder = null;
			if (zoom != null && !zoom.IsDisposed)
			{
				zoom.Close();
				zoom.Dispose();
				zoom = null;
			}
			if (webcamWindow != null && !webcamWindow.IsDisposed)
			{
				webcamWindow.Close();
				webcamWindow.Dispose();
				webcamWindow = null;
			}
			// Closing the toolbar still raises Toolbar_Closed, which can abort an active
			// recording, unless EnterRecordingMode has already unsubscribed it.
			toolbar?.Close();
			target?.Close();
			vm.SaveAudioRecordFlags(App.Instance.Settings);
			hotKeys?.Dispose();
			dpiScope?.Dispose();
			// Raised last, after the settings are saved and all windows are closed.
			this.Disposed?.Invoke(this, EventArgs.Empty);
		}

		private void Vm_PropertyChanged(object a, PropertyChangedEventArgs e)
		{
			try
			{
				string propertyName = e.PropertyName;
				if (propertyName != null)
				{
					switch (propertyName)
					{
						case "AudioRecordMicrophone":
							AudioRecordMicrophone_Changed();
							break;
						case "AudioRecordSystem":
							AudioRecordSystem_Changed();
							break;
						case "WebcamDeviceIndex":
							Webcam_DeviceIndexChanged();
							break;
						case "WebcamVisible":
							Webcam_VisibilityChanged();
							break;
						case "ZoomVisible":
							Zoom_VisibilityChanged();
							break;
						case "SelectedPreset":
							ApplyPreset(vm.SelectedPreset);
							break;
						case "Rect":
							glow?.Refresh();
							break;
					}
				}
			}
			catch (Exception ex)
			{
				// Handler failures are logged and shown to the user, not propagated to whoever
				// raised the change.
				log.Exception("PropertyChanged", ex);
				ErrorReporter.ShowException(null, ex, "VideoTargetManager.PropertyChanged");
			}
		}

		/// <summary>
		/// Replaces the size with the preset's size and keeps the current position unless the
		/// preset supplies a Location. The result goes through the Region setter into the view
		/// model.
		/// </summary>
		private void ApplyPreset(VideoSizePreset videoSizePreset)
		{
			Rect rect = vm.Rect;
			rect.Width = videoSizePreset.Width;
			rect.Height = videoSizePreset.Height;
			Point? location = videoSizePreset.Location;
			if (location.HasValue)
			{
				location = videoSizePreset.Location;
				rect.Location = location.Value;
			}
			Region = rect;
		}

		private void Toolbar_StartStopRequested(object a, EventArgs __)
		{
			// Holding Alt while recording turns the start/stop request into a pause.
			if (vm.RecordingMode && (Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt)))
			{
				App.Instance.Workspace.VideoWorkflow.Pause();
				return;
			}
			App.Instance.Workspace.VideoWorkflow.StartStop();
		}

		private void Toolbar_Closed(object a, EventArgs __)
		{
			VideoWorkflow2 videoWorkflow = App.Instance.Workspace.VideoWorkflow;
			// Closing the toolbar while recording or paused aborts the workflow.
			if (videoWorkflow.State == VideoWorkflowState.Recording || videoWorkflow.IsPaused)
			{
				videoWorkflow.Abort();
			}
		}

		private bool OnHotKey(int id)
		{
			switch (id)
			{
				// The webcam toggles only while zoom is hidden, but ids 0 and 2 return true either
				// way. Any other id returns false.
				case 0:
					if (!vm.ZoomVisible)
					{
						vm.WebcamVisible = !vm.WebcamVisible;
					}
					return true;
				case 2:
					vm.ZoomVisible = !vm.ZoomVisible;
					return true;
				default:
					return false;
			}
		}

		private void AudioRecordMicrophone_Changed()
		{
			log.StartMethod("AudioRecordMicrophone_Changed");
			try
			{
				var settings = App.Instance.Settings;
				if (vm.AudioRecordMicrophone)
				{
					// With no input devices, the microphone flag is turned back off without
					// probing.
					if (SoundMonitor.GetInputDevices().Length == 0)
					{
						vm.AudioRecordMicrophone = false;
					}
					else
					{
						try
						{
							// Probes the device by starting and stopping monitoring once. Any
							// failure clears the flag and reports the message.
							var audioCapture = new SoundMonitor(VideoSettings.Create(settings), SoundMonitor.SoundType.Microphone);
							audioCapture.BeginMonitoring();
							audioCapture.Stop();
						}
						catch (Exception e)
						{
							vm.AudioRecordMicrophone = false;
							log.Exception("AudioRecordMicrophone_Changed", e);
							ReportDeviceError(VideoTargetViewModel.DeviceKind.Microphone, ErrorReporter.Unwrap(e).Message);
						}
					}
				}
				// Whatever the outcome, the flag is saved to settings and passed to an active
				// recorder.
				settings.AudioRecordMicrophone = vm.AudioRecordMicrophone;
				if (recorder != null)
				{
					recorder.AudioRecordMicrophone = vm.AudioRecordMicrophone;
				}
			}
			catch (Exception ex)
			{
				log.Exception("AudioRecordMicrophone_Changed", ex);
				ErrorReporter.ShowException(null, ex, "VideoTargetManager.AudioRecordMicrophone_Changed");
			}
		}

		private void AudioRecordSystem_Changed()
		{
			log.StartMethod("AudioRecordSystem_Changed");
			try
			{
				var settings = App.Instance.Settings;
				// Same probe as for the microphone, but with no device-count check first.
				if (vm.AudioRecordSystem)
				{
					try
					{
						var audioCapture = new SoundMonitor(VideoSettings.Create(settings), SoundMonitor.SoundType.System);
						audioCapture.BeginMonitoring();
						audioCapture.Stop();
					}
					catch (Exception e2)
					{
						vm.AudioRecordSystem = false;
						log.Exception("AudioRecordSystem_Changed", e2);
						ReportDeviceError(VideoTargetViewModel.DeviceKind.SystemSound, ErrorReporter.Unwrap(e2).Message);
					}
				}
				settings.AudioRecordSystem = vm.AudioRecordSystem;
				if (recorder != null)
				{
					recorder.AudioRecordSystem = vm.AudioRecordSystem;
				}
			}
			catch (Exception ex)
			{
				log.Exception("AudioRecordSystem_Changed", ex);
				ErrorReporter.ShowException(null, ex, "VideoTargetManager.AudioRecordSystem_Changed");
			}
		}

		private void ReportDeviceError(VideoTargetViewModel.DeviceKind device, string message)
		{
			// Errors appear inline in a loaded toolbar, otherwise in a message box.
			if (toolbar != null && toolbar.IsLoaded)
			{
				vm.AddDeviceError(device, message);
			}
			else
			{
				XMessageBox.ShowError(null, message, AppInfo.Title);
			}
		}

		private void Webcam_DeviceIndexChanged()
		{
			log.StartMethod("Webcam_DeviceIndexChanged");
			try
			{
				// Any existing webcam window is discarded, so a visible webcam is reopened through
				// Webcam_VisibilityChanged for the new device.
				if (webcamWindow != null && !webcamWindow.IsDisposed)
				{
					webcamWindow.Close();
					webcamWindow.Dispose();
					webcamWindow = null;
				}
				if (vm.WebcamVisible)
				{
					Webcam_VisibilityChanged();
				}
			}
			catch (Exception ex)
			{
				log.Exception("Webcam_DeviceIndexChanged", ex);
				ErrorReporter.ShowException(null, ex, "VideoTargetManager.Webcam_DeviceIndexChanged");
			}
		}

		private void Zoom_VisibilityChanged()
		{
			log.StartMethod("Zoom_VisibilityChanged");
			try
			{
				// The zoom window is created on first use and reused afterwards. Its ZoomHidden
				// handler restores a webcam that zoom had hidden.
				if (zoom == null)
				{
					zoom = new VideoZoom(vm);
					zoom.ZoomHidden += delegate {
						if (restoreWebcamAfterZoom)
						{
							vm.WebcamVisible = true;
							restoreWebcamAfterZoom = false;
						}
					};
					zoom.Show();
				}
				// Zoom and webcam are not shown together: showing zoom hides the webcam and
				// remembers to restore it.
				if (vm.ZoomVisible && vm.WebcamVisible)
				{
					vm.WebcamVisible = false;
					restoreWebcamAfterZoom = true;
				}
				// Called for both showing and hiding, once the webcam state has been adjusted.
				zoom.PerformZoom();
			}
			catch (Exception ex)
			{
				log.Exception("Zoom_VisibilityChanged", ex);
				ErrorReporter.ShowException(null, ex, "VideoTargetManager.Zoom_VisibilityChanged");
			}
		}

		private void ReportWebcamError(string message)
		{
			// Webcam failures use the same inline-or-message-box reporting as audio devices.
			ReportDeviceError(VideoTargetViewModel.DeviceKind.Webcam, message);
		}
	}
}
