/*
 * Manages the screen region chosen for video capture, along with the windows and hot keys that
 * work on it. The constructor builds the view model from the last saved region, shows the target
 * window, and optionally shows a toolbar with a scheduler that reads the clamped region. It then
 * registers global hot keys and opens the webcam if the view model already asks for it. Later
 * view-model changes pass through Vm_PropertyChanged to handlers that open or close the webcam and
 * zoom forms, test audio devices and apply size presets. After AttachRecorder, a 200 ms timer
 * copies elapsed time and status into the toolbar until Dispose tears everything down.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class VideoTargetManager : IDisposable
    {
        private static readonly XLogger log = new XLogger(nameof(VideoTargetManager), false);

        private readonly VideoTargetViewModel vm;
        private readonly XKeyInterceptorViaHook hook;
        /// <summary>
        /// Scope returned by XDpiAware.Activate in the constructor; it is disposed near the end of
        /// Dispose, after every window has been closed.
        /// </summary>
        private readonly IDisposable dpi;
        private readonly VideoTargetWindow target;
        private readonly bool initialized;
        /// <summary>
        /// Null when the manager is built without grips, so every use goes through a null check; it
        /// stays referenced after CloseGrips closes it, which is why ApplyAudioCapture and
        /// ShowError also check IsLoaded.
        /// </summary>
        private readonly VideoToolbarWindow tbar;
        /// <summary>
        /// Exists only alongside the toolbar; resumed when the region or toolbar settings change,
        /// stopped in CloseGrips and disposed in Dispose.
        /// </summary>
        private readonly PreloadScheduler zoomTo;
        private WebcamForm webcam;
        private ZoomForm zoom;
        /// <summary>
        /// Set when showing the zoom hides the webcam; the zoom form's Unzoomed2 handler reads it
        /// to show the webcam again once.
        /// </summary>
        private bool resetZoomWhenWebcamCloses;
        /// <summary>
        /// Set by AttachRecorder and cleared in Dispose; the timer tick disposes the timer when it
        /// finds this null.
        /// </summary>
        private VideoRecorder2 screenRecorder;
        private System.Windows.Forms.Timer videoCaptureTimer;

        public event EventHandler Disposed;

        public VideoTargetManager(bool gripsVisible)
        {
            // Updated as construction advances, so the ScreenStepException thrown at the end
            // carries the last stage reached.
            var step = "0";
            try
            {
                log.StartMethod("ctor", "gripsVisible", gripsVisible);

                // DPI awareness is switched on before any window is created, so the windows below
                // are built under it.
                dpi = XDpiAware.Activate("VideoTargetManager.ctor", true);
                step = "1";

                var rect = App.Instance.Settings.LastVideoRegion;
                log.Info("ctor", 1, "rect", rect);

                vm = new VideoTargetViewModel
                {
                    Rect = GeometryExtensions.ToWindowsRect(rect)
                };

                vm.PropertyChanged += Vm_PropertyChanged;
                step = "2";

                target = new VideoTargetWindow(vm);
                target.Show();

                if (gripsVisible)
                {
                    step = "3";
                    tbar = new VideoToolbarWindow(vm);
                    tbar.StartStopClicked += TbarManageVideoRecordingRequested;
                    tbar.SettingsUpdated += (_, __) => zoomTo?.ResumeTimer();
                    tbar.Closed += TbarClosed;

                    // Lets a WPF window opened from a Windows Forms application receive keyboard
                    // input normally; Owner is assigned after Show, which keeps the toolbar above
                    // the target window.
                    ElementHost.EnableModelessKeyboardInterop(tbar);
                    tbar.Show();
                    tbar.Owner = target;

                    // The lambda is evaluated whenever the scheduler asks for it, so it always
                    // sees the current vm.Rect, clamped and converted to a drawing rectangle.
                    zoomTo = new PreloadScheduler(() =>
                        GeometryExtensions.ToDrawingRectangle(ClampToRecordableSize(vm.Rect)));
                    zoomTo.ResumeTimer();
                }
                else
                {
                    vm.GripsVisible = false;
                }

                step = "3";
                // Hot key id 0 is the webcam shortcut, id 1 is the same key plus Shift (registered
                // only when the shortcut lacks Shift), and id 2 is the zoom shortcut. HotKeyDel
                // has cases only for 0 and 2.
                hook = new XKeyInterceptorViaHook()
                {
                    HotKey = HotKeyDel,
                };
                hook.RegisterHotKey(0, vm.CaptureVideoWebcamShortcutKey, vm.CaptureVideoWebcamAlsoUseWinKey);
                if (!vm.CaptureVideoWebcamShortcutKey.HasFlag(Keys.Shift))
                {
                    hook.RegisterHotKey(1, vm.CaptureVideoWebcamShortcutKey | Keys.Shift, vm.CaptureVideoWebcamAlsoUseWinKey);
                }

                step = "4";
                hook.RegisterHotKey(2, vm.CaptureVideoZoomShortcutKey, vm.CaptureVideoZoomAlsoUseWinKey);

                // The handler is called directly so that a webcam left visible in the saved
                // settings is opened now.
                if (vm.WebcamVisible)
                {
                    step = "4";
                    Webcam_VisibilityChanged();
                }

                initialized = true;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown wrapped with the value of step, so the caller sees how
                // far construction got.
                throw new ScreenStepException(nameof(VideoTargetManager), "ctor", step, ex);
            }
        }

        public System.Windows.Rect SelectedRect
        {
            get => vm.Rect;
            set => vm.Rect = value;
        }

        /// <summary>
        /// Non-empty areas smaller than MinimumDimension on either side are enlarged and fitted
        /// back inside the union of all screens. The width is then rounded up to a multiple of 4
        /// and the height to a multiple of 2; for example, 101 x 51 becomes 104 x 52. Because
        /// rounding runs after the fit, the result can extend up to 3 units wider and 1 taller than
        /// the fitted area. For Rect.Empty the size is negative infinity, the remainders are NaN,
        /// every test fails, and the empty rect is returned unchanged.
        /// </summary>
        internal static System.Windows.Rect ClampToRecordableSize(System.Windows.Rect area)
        {
            if (!area.IsEmpty && (area.Width < VideoRecorder.MinimumDimension || area.Height < VideoRecorder.MinimumDimension))
            {
                area.Width = Math.Max(area.Width, VideoRecorder.MinimumDimension);
                area.Height = Math.Max(area.Height, VideoRecorder.MinimumDimension);
                area = GeometryExtensions.FitInside(area, ScreenInfo.UnionBounds, true);
            }

            if (area.Width % 4 > 0)
            {
                area.Width += 4 - (area.Width % 4);
            }

            if (area.Height % 2 > 0)
            {
                area.Height += 2 - (area.Height % 2);
            }

            return area;
        }

        /// <summary>
        /// Null until the zoom form has been created once.
        /// </summary>
        public System.Drawing.Rectangle? ZoomRegion => zoom?.ScreenZoomRegion;

        public bool PauseVisibleSynced
        {
            get => vm.PauseVisible;
            // When the pause control is hidden, Windows Forms messages are pumped twice with short
            // sleeps. The second pump runs through a synchronous dispatcher call at
            // ApplicationIdle priority, so queued work of higher priority, such as layout and
            // rendering, runs before the setter returns.
            set
            {
                vm.PauseVisible = value;
                if (!vm.PauseVisible)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                    System.Windows.Threading.Dispatcher.CurrentDispatcher.Invoke(() =>
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
                }
            }
        }

        /// <summary>
        /// Stops the scheduler, saves the view model to settings and hides the grips. If the
        /// settings hide the toolbar during recording and the toolbar overlaps the selected region,
        /// the toolbar is closed instead of being switched to recording mode. TbarClosed is
        /// unhooked first so that this close does not abort the workflow. The toolbar bounds are
        /// converted to logical units before the overlap test against vm.Rect.
        /// </summary>
        public void CloseGrips()
        {
            zoomTo?.Stop();
            vm.ToSettings();
            vm.GripsVisible = false;
            if (tbar != null && App.Instance.Settings.VideoHideToolbarDuringRecording)
            {
                var tbarRect = ScreenExtensions.DeviceToLogicalRect(new Rect(tbar.Left, tbar.Top, tbar.Width, tbar.Height), tbar);
                if (vm.Rect.IntersectsWith(tbarRect))
                {
                    tbar.Closed -= TbarClosed;
                    tbar.Close();
                    return;
                }
            }
            
            tbar?.RecordingMode();
        }

        public void RefreshGripsLayout()
        {
            tbar?.ShowStoppedState();
        }

        /// <summary>
        /// Follows <paramref name="recorder"/>: the toolbar's time and status are refreshed from it
        /// until the manager is disposed or another recorder is attached.
        /// </summary>
        internal void AttachRecorder(VideoRecorder2 recorder)
        {
            screenRecorder = recorder;
            // Any earlier timer is disposed so that only one timer ticks. It is a Windows Forms
            // timer, so ticks arrive on the UI thread.
            videoCaptureTimer?.Dispose();
            videoCaptureTimer = new System.Windows.Forms.Timer { Interval = 200 };
            videoCaptureTimer.Tick += VideoCaptureTimer_Tick;
            videoCaptureTimer.Start();
        }

        /// <summary>
        /// Hands the audio capture to the toolbar on the toolbar's own dispatcher, waiting for it
        /// to finish. Nothing happens if there is no toolbar, if its dispatcher is shutting down,
        /// or if the toolbar is no longer loaded (as after CloseGrips closes it).
        /// </summary>
        internal void ApplyAudioCapture(AudioCapture audio)
        {
            if (tbar == null || tbar.Dispatcher.HasShutdownStarted)
            {
                return;
            }

            tbar.Dispatcher.Invoke(() =>
            {
                if (tbar.IsLoaded)
                {
                    tbar.AttachAudioCapture(audio);
                }
            });
        }

        /// <summary>
        /// Runs every 200 ms after AttachRecorder. Elapsed time is shown as h:mm:ss, so 3,725,000
        /// ms reads "1:02:05". The recording controls are enabled only while recording, after time
        /// has started, and while the status is empty or begins with "Recording" (ordinal
        /// comparison). Exceptions are only logged, so the timer keeps running.
        /// </summary>
        private void VideoCaptureTimer_Tick(object sender, EventArgs eventArgs)
        {
            try
            {
                var rec = screenRecorder;
                if (rec == null)
                {
                    // The recorder is cleared in Dispose; a tick that still arrives afterwards
                    // stops the timer here.
                    videoCaptureTimer?.Dispose();
                    return;
                }

                var ts = TimeSpan.FromMilliseconds(rec.ElapsedMilliseconds);
                vm.LblVideoTimestamp = ts.ToString("h\\:mm\\:ss");
                var rs = rec;
                var statsText = rs?.RecordingStatus ?? string.Empty;
                vm.RecordingStatus = statsText;
                tbar?.UpdateRecordingControls(
                    rec.IsRecording
                    && ts > TimeSpan.Zero
                    && (string.IsNullOrEmpty(statsText) || statsText.StartsWith("Recording", StringComparison.Ordinal)));
            }
            catch (Exception ex)
            {
                log.Exception($"VideoCaptureTimer_Tick", ex);
            }
        }

        #region IDisposable Support

        public void Dispose()
        {
            log.StartMethod(nameof(Dispose));

            // The scheduler and timer are stopped first so that no callbacks run during teardown.
            zoomTo?.Dispose();
            videoCaptureTimer?.Dispose();
            // Detached before the forms close, so view-model changes made during teardown no
            // longer reach the handlers below.
            vm.PropertyChanged -= Vm_PropertyChanged;
            screenRecorder = null;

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

            // TbarClosed is still attached unless CloseGrips removed it, so closing the toolbar
            // here can abort the video workflow.
            tbar?.Close();
            target?.Close();

            // Audio choices from the view model are written back into the application settings
            // before the hook and DPI scope are released.
            vm.ApplyAudioOverrides(App.Instance.Settings);

            hook?.Dispose();

            dpi?.Dispose();

            // Raised last, after all windows, the hook and the DPI scope have been released.
            Disposed?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Routes each view-model property change to its handler by name. A failure in any handler
        /// is logged and shown in an exception report rather than propagated to the view model.
        /// </summary>
        private void Vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                switch (e.PropertyName)
                {
                    case nameof(vm.AudioRecordMicrophone):
                        AudioRecordMicrophone_Changed();
                        break;

                    case nameof(vm.AudioRecordSystem):
                        AudioRecordSystem_Changed();
                        break;

                    case nameof(vm.WebcamDeviceIndex):
                        Webcam_DeviceIndexChanged();
                        break;

                    case nameof(vm.WebcamVisible):
                        Webcam_VisibilityChanged();
                        break;

                    case nameof(vm.ZoomVisible):
                        Zoom_VisibilityChanged();
                        break;

                    case nameof(vm.SelectedPreset):
                        OnPresetSelected(vm.SelectedPreset);
                        break;

                    case nameof(vm.Rect):
                        zoomTo?.ResumeTimer();
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Exception($"PropertyChanged", ex);
                ExceptionReportForm.ShowException(null, ex, $"{nameof(VideoTargetManager)}.PropertyChanged");
            }
        }

        /// <summary>
        /// Applies the preset's size, and its location only when it has one. For example, a region
        /// at (100,50) sized 640x480 with a 1280x720 preset that has no location becomes
        /// (100,50,1280,720).
        /// </summary>
        private void OnPresetSelected(VideoSizePreset videoSizePreset)
        {
            var rect = vm.Rect;
            rect.Width = videoSizePreset.Width;
            rect.Height = videoSizePreset.Height;

            if (videoSizePreset.Location.HasValue)
            {
                rect.Location = videoSizePreset.Location.Value;
            }

            SelectedRect = rect;
        }

        private void TbarManageVideoRecordingRequested(object sender, EventArgs _)
        {
            // Holding either Alt key while in recording mode turns the start/stop button into
            // pause.
            if (vm.RecordingMode
                && (System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.LeftAlt)
                    || System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightAlt)))
            {
                App.Instance.Workspace.VideoWorkflow.Pause();
                return;
            }

            App.Instance.Workspace.VideoWorkflow.StartStop();
        }

        /// <summary>
        /// The workflow is aborted only if no step has started yet or a recording is active; in any
        /// other step, closing the toolbar leaves it alone.
        /// </summary>
        private void TbarClosed(object sender, EventArgs _)
        {
            var v = App.Instance.Workspace.VideoWorkflow;
            if (v.CurrentStep == VideoWorkflow2.VideoStep.None || v.IsRecordingActive)
            {
                v.Abort();
            }
        }

        /// <summary>
        /// Returns true for ids 0 and 2 and false for any other id. While the zoom is visible the
        /// webcam hot key is swallowed without toggling anything.
        /// </summary>
        private bool HotKeyDel(int id)
        {
            switch (id)
            {
                case 0:
                    if (vm.ZoomVisible)
                    {
                        return true;
                    }
                    vm.WebcamVisible = !vm.WebcamVisible;
                    return true;
                case 2:
                    vm.ZoomVisible = !vm.ZoomVisible;
                    return true;
            }

            return false;
        }

        private void AudioRecordMicrophone_Changed()
        {
            log.StartMethod(nameof(AudioRecordMicrophone_Changed));

            try
            {
                CustomSettings settings = App.Instance.Settings;

                // Turning the microphone on is checked first: with no devices the option is
                // switched back off without a message. Otherwise a recorder is opened and stopped
                // at once as a test, and a failure switches it off and reports the root cause.
                if (vm.AudioRecordMicrophone)
                {
                    if (AudioRecorder.GetDeviceNames().Length == 0)
                    {
                        vm.AudioRecordMicrophone = false;
                    }
                    else
                    {
                        try
                        {
                            var ac = new AudioRecorder(
                                VideoSettings.Create(settings), AudioRecorder.SoundType.Microphone);
                            ac.BeginMonitoring();
                            ac.Stop();
                        }
                        catch (Exception ex)
                        {
                            vm.AudioRecordMicrophone = false;
                            log.Exception($"AudioRecordMicrophone_Changed", ex);
                            ShowError(VideoTargetViewModel.DeviceKind.Microphone, ExceptionReportForm.GetRootException(ex).Message);
                        }
                    }
                }

                // Saved after the test, so a failed test stores false; an active recorder gets the
                // same value.
                settings.AudioRecordMicrophone = vm.AudioRecordMicrophone;

                if (screenRecorder != null)
                {
                    screenRecorder.AudioRecordMicrophone = vm.AudioRecordMicrophone;
                }
            }
            catch (Exception ex)
            {
                log.Exception($"AudioRecordMicrophone_Changed", ex);
                ExceptionReportForm.ShowException(null, ex, $"{nameof(VideoTargetManager)}.AudioRecordMicrophone_Changed");
            }
        }

        private void AudioRecordSystem_Changed()
        {
            log.StartMethod(nameof(AudioRecordSystem_Changed));

            try
            {
                CustomSettings settings = App.Instance.Settings;

                // Same test as for the microphone, except that there is no device-count check, so
                // a missing device surfaces as an exception from the test recorder.
                if (vm.AudioRecordSystem)
                {
                    try
                    {
                        var ac = new AudioRecorder(
                            VideoSettings.Create(settings), AudioRecorder.SoundType.System);
                        ac.BeginMonitoring();
                        ac.Stop();
                    }
                    catch (Exception ex)
                    {
                        vm.AudioRecordSystem = false;
                        log.Exception($"AudioRecordSystem_Changed", ex);
                        ShowError(VideoTargetViewModel.DeviceKind.SystemSound, ExceptionReportForm.GetRootException(ex).Message);
                    }
                }

                settings.AudioRecordSystem = vm.AudioRecordSystem;

                if (screenRecorder != null)
                {
                    screenRecorder.AudioRecordSystem = vm.AudioRecordSystem;
                }
            }
            catch (Exception ex)
            {
                log.Exception($"AudioRecordSystem_Changed", ex);
                ExceptionReportForm.ShowException(null, ex, $"{nameof(VideoTargetManager)}.AudioRecordSystem_Changed");
            }
        }

        /// <summary>
        /// Shows the error inside the toolbar while it is loaded, and falls back to a message box
        /// otherwise.
        /// </summary>
        private void ShowError(VideoTargetViewModel.DeviceKind device, string message)
        {
            if (tbar != null && tbar.IsLoaded)
            {
                vm.ReportDeviceError(device, message);
                return;
            }

            XMessageBox.ShowError(null, message, AppInfo.Title);
        }

        private void ShowWebcamError(string message)
        {
            ShowError(VideoTargetViewModel.DeviceKind.Webcam, message);
        }

        private void Webcam_DeviceIndexChanged()
        {
            log.StartMethod(nameof(Webcam_DeviceIndexChanged));

            try
            {
                // The current form is discarded so that a new one is built for the newly selected
                // device, but only if the webcam should be visible.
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
            catch (Exception ex)
            {
                log.Exception($"Webcam_DeviceIndexChanged", ex);
                ExceptionReportForm.ShowException(null, ex, $"{nameof(VideoTargetManager)}.Webcam_DeviceIndexChanged");
            }
        }

        private void Webcam_VisibilityChanged()
        {
            log.StartMethod(nameof(Webcam_VisibilityChanged));

            try
            {
                // The webcam window follows the view model: shown when WebcamVisible is set,
                // closed when it is cleared.
                if (vm.WebcamVisible)
                {
                    if (webcam == null || webcam.IsDisposed)
                    {
                        // Rejected resolutions are reported through ShowWebcamError; the form is
                        // shown before capture starts.
                        webcam = new WebcamForm(vm);
                        webcam.ResolutionRejected += ShowWebcamError;
                        webcam.Show();
                        webcam.Start();
                    }
                }
                else if (webcam != null)
                {
                    if (!webcam.IsDisposed)
                    {
                        webcam.Close();
                        webcam.Dispose();
                    }
                    webcam = null;
                }
            }
            catch (Exception ex)
            {
                log.Exception($"Webcam_VisibilityChanged", ex);
                // A webcam that cannot start is switched off again and the reason is shown.
                vm.WebcamVisible = false;
                ShowWebcamError(ExceptionReportForm.GetRootException(ex).Message);
            }
        }

        private void Zoom_VisibilityChanged()
        {
            log.StartMethod(nameof(Zoom_VisibilityChanged));

            try
            {
                // The zoom form is created once and kept; later changes, whether showing or
                // hiding, only call PerformZoom on it.
                if (zoom == null)
                {
                    zoom = new ZoomForm(vm);
                    zoom.Unzoomed2 += (_, __) =>
                    {
                        if (resetZoomWhenWebcamCloses)
                        {
                            vm.WebcamVisible = true;
                            resetZoomWhenWebcamCloses = false;
                        }
                    };
                    zoom.Show();
                }

                // Showing the zoom hides a visible webcam and remembers to restore it. The
                // Unzoomed2 handler shows the webcam again once and then clears the flag.
                if (vm.ZoomVisible && vm.WebcamVisible)
                {
                    vm.WebcamVisible = false;
                    resetZoomWhenWebcamCloses = true;
                }

                zoom.PerformZoom();
            }
            catch (Exception ex)
            {
                log.Exception($"Zoom_VisibilityChanged", ex);
                ExceptionReportForm.ShowException(null, ex, $"{nameof(VideoTargetManager)}.Zoom_VisibilityChanged");
            }
        }
    }
}
