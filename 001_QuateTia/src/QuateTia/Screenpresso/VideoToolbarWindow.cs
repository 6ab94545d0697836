/*
 * A WPF toolbar window that controls a video recording (start/stop, pause, restart), lets the user
 * pick the microphone and webcam, and shows live audio level meters. The view-model's
 * PropertyChanged events drive the UI: they swap the pause icon, update the title, re-place the
 * window, and start or stop audio monitoring. While not recording, one monitoring AudioRecorder
 * per enabled input supplies sound peaks. When recordingAudio is set, the peaks come from it and
 * StartOrStopMonitoringSound does nothing. A DispatcherTimer started in the constructor polls
 * those peaks into meter levels, and OnClosing stops the timer before releasing both monitoring
 * captures.
 */
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using MonitorInfo = ImageEditor.ScreenInfo;

namespace QuateTia.Screenpresso
{
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true)]
    internal partial class VideoToolbarWindow : global::System.Windows.Window, global::System.Windows.Markup.IComponentConnector, global::System.Windows.Markup.IStyleConnector
    {
        private const int VueMeterRefresRateIsMs = 80; // refresh rate for audio level meter
        /// <summary>
        /// With 60 dB of range, a peak of 0.001 (-60 dB) shows as 0, a peak of 0.1 (-20 dB) as 1 -
        /// 20/60 ≈ 0.667, and a peak of 1.0 (0 dB) as 1.
        /// </summary>
        private const double VueMeterRangeInDb = 60.0; // visible dynamic range of the meter
        /// <summary>
        /// With ticks every 80 ms, a full bar falls to zero in about 17 ticks (1 / 0.06 ≈ 16.7),
        /// roughly 1.4 s after the sound stops.
        /// </summary>
        private const double VueMeterFallPerTick = 0.06; // falling ballistics: level descends at most this amount per tick

        // View-model of the toolbar: layout, recording devices... raises an event for every change (INotifyPropertyChanged)
        private readonly VideoTargetViewModel vm;

        /// <summary>
        /// Created and started in the constructor and stopped in OnClosing; DispatcherTimer ticks
        /// run on the UI thread, so the handler can set view-model levels directly.
        /// </summary>
        private readonly DispatcherTimer vueMeterTimer;

        /// <summary>
        /// Read right after InitializeComponent, before any device error has been added, so it
        /// holds the height defined by the markup.
        /// </summary>
        private readonly double baseHeight; // toolbar height without the device error panel

        // Audio
        //
        // One monitoring capture per input (microphone or system sound) feeds the level meters
        // while no recording is in progress
        private AudioRecorder audioRecorderMicrophone;
        /// <summary>
        /// Null when system-sound monitoring is off or failed to start; the same holds for the
        /// microphone recorder.
        /// </summary>
        private AudioRecorder audioRecorderSystem;
        /// <summary>
        /// OnClosing sets this to null first, so the stop calls that follow are not skipped by the
        /// early return in StartOrStopMonitoringSound.
        /// </summary>
        private AudioCapture recordingAudio; // level source while recording (null when not recording)

        /// <summary>
        /// Raised by BtnStartStop_Click; the null-conditional invoke does nothing when no handler
        /// is attached.
        /// </summary>
        private event EventHandler StartStopRequested = null; // Start or stop of the recording requested
        /// <summary>
        /// Raised only after the settings dialog returns true and the view-model has been reloaded
        /// from settings.
        /// </summary>
        private event EventHandler SettingsChanged = null; // Settings changed

        internal global::System.Windows.Controls.Label recordingStatusLabel;

        internal global::System.Windows.Controls.Label recordingTimeLabel;

        internal global::System.Windows.Controls.ItemsControl deviceErrors;

        internal global::System.Windows.Controls.Button btnRecord;

        internal global::System.Windows.Controls.ContentControl recordIcon;

        internal global::System.Windows.Controls.Grid recordingActions;

        internal global::System.Windows.Controls.Button btnRestart;

        internal global::System.Windows.Controls.Button btnPause;

        internal global::System.Windows.Controls.ContentControl pauseIcon;

        internal QuateTia.RalreTro.WButton btnMicrophone;

        internal QuateTia.RalreTro.WButton btnWebcam;

        internal QuateTia.RalreTro.WButton btnZoom;

        private bool _contentLoaded;

        private static readonly XLogger Logger = new XLogger("VideoToolbarWindow", false);

        /// <summary>
        /// Order matters here: InitializeComponent must run before any named control is touched.
        /// The PropertyChanged handler is attached before monitoring starts, so monitoring errors
        /// reported through the view-model take effect.
        /// </summary>
        public VideoToolbarWindow(VideoTargetViewModel vm)
        {
            Logger.StartMethod("ctor");

            InitializeComponent();

            // Refresh the device menus before they open
            btnMicrophone.DropDownOpening += AudioMenu_Opening;
            btnWebcam.DropDownOpening += WebcamMenu_Opening;

            // Taken before DataContext is set and before any device error exists.
            baseHeight = this.Height;

            // Resize the window with the device error panel
            deviceErrors.SizeChanged += DeviceErrors_SizeChanged;

            // Close buttons of the device errors
            deviceErrors.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new System.Windows.RoutedEventHandler(DeviceErrorClose_Click));

            // Position
            Left = vm.Rect.Left;
            // These are only a first position in DIPs; OnSourceInitialized moves the window again
            // in pixels once a native handle exists.
            Top = vm.Rect.Top;

            this.vm = vm;
            DataContext = vm;

            // Localization
            btnRestart.ToolTip = Resources2.RestartRecording;
            btnPause.ToolTip = Resources2.Pause;

            // Detached in OnClosing, so the view-model stops calling into a closed window.
            vm.PropertyChanged += Vm_PropertyChanged;

            // Audio monitoring (if enabled)
            StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, vm.AudioRecordMicrophone);
            // Only inputs enabled in the view-model start; a failing device is logged and reported
            // through the view-model instead of throwing out of the constructor.
            StartOrStopMonitoringSound(AudioRecorder.SoundType.System, vm.AudioRecordSystem);

            // 80 ms gives about 12.5 meter updates per second.
            vueMeterTimer = new DispatcherTimer() { Interval = TimeSpan.FromMilliseconds(80) };
            vueMeterTimer.Tick += VueMeterTimer_Tick;
            vueMeterTimer.Start();
        }

        /// <summary>
        /// The Win32 calls below need the native window handle, which first exists at this point.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            Logger.StartMethod("OnSourceInitialized");
            // Any failure is only logged as a warning, and the window stays where the constructor
            // placed it.
            try
            {
                IntPtr hWnd = new WindowInteropHelper(this).Handle;

                // Tool window: not listed in ALT+TAB
                NativeMethods.SetWindowLong(hWnd, (int)NativeMethods.SetWindowLongFields.GWL_EXSTYLE, (int)NativeMethods.WindowStyles.WS_EX_TOOLWINDOW);

                // The point is passed straight to SetWindowPos, so it is in screen pixels, not
                // DIPs.
                Point rect = GetLocation();

                // SWP_NOSIZE makes Windows ignore the zero width and height. Without SWP_NOZORDER,
                // IntPtr.Zero (HWND_TOP) also brings the window to the top of the z-order.
                NativeMethods.SetWindowPos(hWnd,
                                           IntPtr.Zero,
                                           (int)rect.X,
                                           (int)rect.Y,
                                           0,
                                           0,
                                           (uint)NativeMethods.SetWindowPosFlags.SWP_NOSIZE);

                // Runs the same placement code as a real "Rect" change, which re-converts the
                // position if the window lands on another monitor.
                Vm_PropertyChanged(this, new PropertyChangedEventArgs("Rect"));
            }
            catch (Exception ex)
            {
                Logger.Exception(XLoggerLevel.Warning, "OnSourceInitialized", ex);
            }
        }

        /// <summary>
        /// The timer stops first so no tick reads a capture while it is being stopped.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            Logger.StartMethod("OnClosing");
            try
            {
                // Release the audio meter captures
                vueMeterTimer.Stop();
                recordingAudio = null;
                StartOrStopMonitoringSound(AudioRecorder.SoundType.System, start: false);
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, start: false);

                vm.PropertyChanged -= Vm_PropertyChanged;
                base.OnClosing(e);
            }
            catch (Exception ex) { Logger.Exception(nameof(OnClosing), ex); global::ImageEditor.ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.OnClosing"); }
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            Logger.StartMethod("OnMouseDown", "e.LeftButton", e.LeftButton);

            // DragMove throws if the left button is not down, so it is only called for a left
            // press.
            if (e.LeftButton == MouseButtonState.Pressed) { DragMove(); }
        }

        private void Window_Loaded(object _, RoutedEventArgs __)
        {
            // Brings the toolbar to the foreground once it has loaded.
            QuateTia.RalreTro.XWindowUtils.SetForegroundWindow(this);
        }

        #region "Model" vs UI

        /// <summary>
        /// Handles real view-model changes and the synthetic "Rect" call from OnSourceInitialized.
        /// Property names are matched as strings, and names not listed are ignored.
        /// </summary>
        private void Vm_PropertyChanged(object _, PropertyChangedEventArgs e)
        {
            try
            {
                switch (e.PropertyName)
                {
                    case "PauseVisible":
                        // The icon and the tooltip flip together: when PauseVisible is true, the
                        // button shows the resume icon and the Resume tooltip.
                        pauseIcon.Content = FindResource(
                            vm.PauseVisible ? "videoresume" : "videopause"
                        );

                        btnPause.ToolTip = vm.PauseVisible ? Resources2.Resume : Resources2.Pause;
                        break;
                    case "RecordingStatus":
                        UpdatePreparingTitle();
                        break;
                    case "Rect":
                        // The layout is fixed while recording
                        if (vm.RecordingMode) { return; }

                        // The current bounds in pixels; their top-left corner finds the monitor
                        // the window is on before the move.
                        Rect rectScaled = DpiHelper.ToPixels(new Rect(Left, Top, Width, Height), this);

                        Point target = GetLocation();
                        // Left and Top are in DIPs, so the pixel target is converted with this
                        // window's current scaling.
                        Point dip = DpiHelper.ToDip(target, this);

                        Left = dip.X;
                        Top = dip.Y;
                        // screenAfter is the monitor under the old top-left corner, and from is
                        // the monitor under the new target.
                        MonitorInfo screenAfter = MonitorInfo.GetFromPoint(rectScaled.Location);
                        MonitorInfo from = MonitorInfo.GetFromPoint(target);
                        // When the monitors differ, the first conversion used the scaling the
                        // window had before the move. The target is therefore computed and
                        // converted once more after the window has moved.
                        if (screenAfter != from)
                        {
                            // Moved to another monitor: its scaling may differ, place the window again
                            target = GetLocation();
                            dip = DpiHelper.ToDip(target, this);

                            Left = dip.X;
                            Top = dip.Y;
                        }
                        break;
                    // Toggling an input in the view-model starts or stops its monitoring capture
                    // at once.
                    case "AudioRecordMicrophone":
                        StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, vm.AudioRecordMicrophone);
                        break;
                    case "AudioRecordSystem":
                        StartOrStopMonitoringSound(AudioRecorder.SoundType.System, vm.AudioRecordSystem);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex) { Logger.Exception("PropertyChanged", ex); global::ImageEditor.ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.PropertyChanged"); }
        }

        /// <summary>
        /// Starting an input that already runs, or stopping one that is already stopped, does
        /// nothing. To apply new device settings, callers therefore stop and then start.
        /// </summary>
        private void StartOrStopMonitoringSound(AudioRecorder.SoundType soundType, bool start)
        {
            // While recording, the recording capture owns the devices
            if (recordingAudio != null) { return; }

            switch (soundType)
            {
                case AudioRecorder.SoundType.Microphone:
                    if (start)
                    {
                        if (audioRecorderMicrophone == null)
                        {
                            try
                            {
                                // The settings are read when the recorder is created, so a later
                                // device change takes effect only through a stop and a new start.
                                audioRecorderMicrophone = new AudioRecorder(VideoSettings.Create(App.Instance.Settings), soundType);
                                audioRecorderMicrophone.BeginMonitoring();
                                audioRecorderMicrophone.Start();

                                // A successful start clears any earlier microphone error from the
                                // error panel.
                                vm.ClearRecordingError(VideoTargetViewModel.DeviceKind.Microphone);
                            }
                            catch (Exception ex)
                            {
                                Logger.Exception(nameof(StartOrStopMonitoringSound) + "_" + soundType, ex);
                                // Reset so the next start tries again rather than keeping a
                                // recorder that failed part-way.
                                audioRecorderMicrophone = null;
                                // Called on every failure, even when the check below shows no
                                // error message.
                                vm.ReportRecordingDegraded(soundType);

                                // An empty microphone list is not an issue (nothing to record)
                                if (AudioRecorder.GetAudioInputDevices().Length > 0) { vm.SetRecordingError(VideoTargetViewModel.DeviceKind.Microphone, global::ImageEditor.ExceptionReportForm.GetRootException(ex).Message); }
                            }
                        }
                    }
                    else
                    {
                        if (audioRecorderMicrophone != null)
                        {
                            audioRecorderMicrophone.Stop();
                            audioRecorderMicrophone = null;
                            // Sets the meter to zero at once instead of letting it fall tick by
                            // tick.
                            vm.AudioRecordMicrophoneLevel = 0;
                        }
                    }
                    break;
                case AudioRecorder.SoundType.System:
                    if (start)
                    {
                        if (audioRecorderSystem == null)
                        {
                            try
                            {
                                audioRecorderSystem = new AudioRecorder(VideoSettings.Create(App.Instance.Settings), soundType);
                                audioRecorderSystem.BeginMonitoring();
                                audioRecorderSystem.Start();

                                vm.ClearRecordingError(VideoTargetViewModel.DeviceKind.SystemSound);
                            }
                            catch (Exception ex)
                            {
                                Logger.Exception(nameof(StartOrStopMonitoringSound) + "_" + soundType, ex);
                                audioRecorderSystem = null;
                                vm.ReportRecordingDegraded(soundType);
                                // Unlike the microphone branch, a system-sound failure shows its
                                // error without checking how many devices exist.
                                vm.SetRecordingError(VideoTargetViewModel.DeviceKind.SystemSound, global::ImageEditor.ExceptionReportForm.GetRootException(ex).Message);
                            }
                        }
                    }
                    else
                    {
                        if (audioRecorderSystem != null)
                        {
                            audioRecorderSystem.Stop();
                            audioRecorderSystem = null;
                            vm.AudioRecordSystemLevel = 0;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Settings are written before Close; if that throws, the error is only logged and the
        /// window stays open.
        /// </summary>
        private void OnCloseExecuted(object _, ExecutedRoutedEventArgs __)
        {
            Logger.StartMethod("OnCloseExecuted");
            try
            {
                vm.ToSettings();
                Close();
            }
            catch (Exception ex) { Logger.Exception(nameof(OnCloseExecuted), ex); }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// If recording is running, it is paused first so nothing more is recorded while the
        /// question is open. The method leaves if the workflow is not in Pause afterwards.
        /// Declining resumes only a pause made here.
        /// </summary>
        private void BtnRestart_Click(object sender, RoutedEventArgs e)
        {
            ApplicationWorkflow applicationWorkflow = App.Instance.Workspace;
            Video videoWorkflow = applicationWorkflow.VideoWorkflow;
            // True when this method is about to pause a running recording; the finally block uses
            // it to decide whether to resume.
            bool paused = videoWorkflow.Step == Video.VideoStep.Recording;
            if (paused) { applicationWorkflow.menuItemPause.PerformClick(); }
            // Covers a pause click that did not take effect, and the case where nothing was
            // recording or paused.
            if (videoWorkflow.Step != Video.VideoStep.Pause) { return; }

            bool deleteClicked = false;
            try
            {
                deleteClicked = System.Windows.MessageBox.Show(this, Resources2.AreYouSureYouWantToDeleteTheCurrentRecordedVideo, Resources2.RestartRecording, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes;
            }
            finally
            {
                // Resume when the restart was declined
                if (deleteClicked == false && paused == true && videoWorkflow.Step == Video.VideoStep.Pause) { applicationWorkflow.menuItemPause.PerformClick(); }
            }
            // Step is checked again because the workflow may have changed while the modal dialog
            // was open.
            if (deleteClicked == false || videoWorkflow.Step != Video.VideoStep.Pause) { return; }
            try
            {
                videoWorkflow.Restart();
            }
            catch (Exception ex) { Logger.Exception(nameof(BtnRestart_Click), ex); global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "VideoToolbarWindow.BtnRestart_Click"); }
        }

        /// <summary>
        /// The same menu item both pauses and resumes, as BtnRestart's use of it shows.
        /// </summary>
        private void BtnPause_Click(object sender, RoutedEventArgs e)
        {
            // Same as the Pause menu item
            App.Instance.Workspace.menuItemPause.PerformClick();
        }

        /// <summary>
        /// Only raises StartStopRequested; starting and stopping are left to its subscribers.
        /// </summary>
        private void BtnStartStop_Click(object _, RoutedEventArgs __)
        {
            Logger.StartMethod(XLoggerLevel.Trace, "BtnStartStop_Click");
            try
            {
                StartStopRequested?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex) { Logger.Exception(nameof(BtnStartStop_Click), ex); global::ImageEditor.ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.BtnStartStop_Click"); }
        }

        // Opening: fill the menu with the current devices
        private void AudioMenu_Opening(object sender, CancelEventArgs e)
        {
            RefreshInputMenu((QuateTia.RalreTro.WButton)sender, e, false);
        }

        private void WebcamMenu_Opening(object sender, CancelEventArgs e)
        {
            RefreshInputMenu((QuateTia.RalreTro.WButton)sender, e, true);
        }

        /// <summary>
        /// The items source is set again at each opening, so the menu lists the devices of that
        /// moment.
        /// </summary>
        private void RefreshInputMenu(QuateTia.RalreTro.WButton button, CancelEventArgs e, bool webcam)
        {
            // Setting Cancel keeps the drop-down closed.
            e.Cancel = vm.RecordingMode; // No device change while recording: keep the menu closed
            if (e.Cancel) { return; }

            try
            {
                button.DropDownContextMenu.ItemsSource = webcam ? vm.WebcamMenu : vm.AudioMenu;
            }
            catch (Exception ex) { e.Cancel = true; global::ImageEditor.ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.RefreshInputMenu"); }
        }

        // Click: save the selected device
        private void AudioMenuItem_Click(object sender, RoutedEventArgs _)
        {
            Logger.StartMethod("AudioMenuItem_Click");
            try
            {
                if (vm.RecordingMode) { return; }

                var menuItem = (System.Windows.Controls.MenuItem)sender;
                // Items flagged OpensSettings open the settings dialog instead of selecting a
                // device. The call is posted through the dispatcher, so it runs after this click
                // handler returns.
                if ((menuItem.DataContext as VideoTargetViewModel.DeviceMenuInfo)?.OpensSettings ?? false) { Dispatcher.BeginInvoke(new Action(() => BtnSettings_Click(null, null))); return; }

                // Each item's Tag holds the device id that is stored in the settings.
                App.Instance.Settings.AudioSelectedMicrophoneId = (string)menuItem.Tag;
                // Restart monitoring (if enabled)
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, false);
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, vm.AudioRecordMicrophone);
            }
            catch (Exception ex) { Logger.Exception(nameof(AudioMenuItem_Click), ex); global::ImageEditor.ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.AudioMenuItem_Click"); }
        }

        private void WebcamMenuItem_Click(object sender, RoutedEventArgs _)
        {
            Logger.StartMethod("WebcamMenuItem_Click");
            try
            {
                if (vm.RecordingMode) { return; }

                var menuItem = (System.Windows.Controls.MenuItem)sender;
                string id = (string)menuItem.Tag;
                // The id is looked up in the current webcam list with IdEquals; if the device is
                // no longer listed, nothing is saved.
                var webcam = WebcamDeviceList.GetVideoWebcams().FirstOrDefault(candidate => WebcamDevice.IdEquals(candidate.Id, id));
                if (webcam is null) { return; }

                App.Instance.Settings.VideoWebcamId = webcam.Id;
                App.Instance.Settings.VideoSelectedWebcam = webcam.Name;
                vm.HighlightDevice(webcam.Name);
            }
            catch (Exception ex) { Logger.Exception(nameof(WebcamMenuItem_Click), ex); global::ImageEditor.ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.WebcamMenuItem_Click"); }
        }

        // Open the video capture settings
        private void BtnSettings_Click(object _, RoutedEventArgs __)
        {
            Logger.StartMethod("BtnSettings_Click");
            // Topmost is turned back on at the end, outside the try, so it is restored even if the
            // settings step throws.
            Topmost = false; // The settings window must be able to come on top

            try
            {
                // Release the devices while the settings are edited
                StartOrStopMonitoringSound(AudioRecorder.SoundType.System, false);
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, false);

                // Hides the webcam and zoom previews while the dialog is open.
                vm.WebcamVisible = false;
                vm.ZoomVisible = false;

                // Writes the toolbar's current choices into the settings before the dialog reads
                // them.
                vm.ToSettings();

                // DisplaySettingsForm returns a nullable bool, so only an explicit true reloads
                // the view-model and raises SettingsChanged.
                if (ApplicationWorkflow.DisplaySettingsForm(null, "tpVideoCapture") == true)
                {
                    vm.FromSettings();
                    SettingsChanged?.Invoke(this, EventArgs.Empty);
                }

                // Restart audio monitoring (the selected devices may have changed)
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, vm.AudioRecordMicrophone);
                StartOrStopMonitoringSound(AudioRecorder.SoundType.System, vm.AudioRecordSystem);
            }
            catch (Exception ex) { Logger.Exception(nameof(BtnSettings_Click), ex); global::ImageEditor.ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.BtnSettings_Click"); }
            Topmost = true;
        }

        /// <summary>
        /// Converts the capture peak amplitude (0..1) into the 0..1 meter level:
        /// -60 dB gives 0, 0 dB - full scale - gives 1. The level decays at most
        /// <see cref="VueMeterFallPerTick"/> per tick so the bars fall smoothly.
        /// </summary>
        private static double MeterLevel(float peak, double shown)
        {
            // A zero or negative peak maps to 0, which avoids Log10(0). For example, a peak of 0.5
            // gives -6.02 dB, so 1 - 6.02/60 ≈ 0.90, and after a shown 0.95 the result is
            // max(0.90, 0.89) = 0.90. A peak of 0.01 gives -40 dB ≈ 0.33, but after a shown 0.90
            // the bar only falls to 0.84.
            return Math.Max(peak <= 0f
                ? 0
                : Math.Min(1, Math.Max(0, 1 + 20 * Math.Log10(peak) / VueMeterRangeInDb)),
                            shown - VueMeterFallPerTick);
        }

        /// <summary>
        /// Exceptions are only logged, so one failed read skips a single update and the timer keeps
        /// running.
        /// </summary>
        private void VueMeterTimer_Tick(object _, EventArgs __)
        {
            try
            {
                // While recording, the levels come from the recording capture, otherwise from the monitoring captures
                float microphonePeak = 0;
                float systemPeak = 0;
                if (recordingAudio != null)
                {
                    microphonePeak = recordingAudio.GetMicrophonePeak();
                    systemPeak = recordingAudio.GetLoopbackPeak();
                }
                else
                {
                    // Monitoring peaks are computed from the bytes each monitoring recorder
                    // returns; an input without a recorder keeps a peak of 0.
                    if (audioRecorderMicrophone != null) { microphonePeak = AudioRecorder.GetPeakFromBytes(audioRecorderMicrophone.GetRecordedBytes()); }
                    if (audioRecorderSystem != null) { systemPeak = AudioRecorder.GetPeakFromBytes(audioRecorderSystem.GetRecordedBytes()); }
                }

                // A disabled input is forced to 0 whatever its peak, while an enabled one rises at
                // once and then falls by the decay limit.
                vm.AudioRecordMicrophoneLevel = vm.AudioRecordMicrophone ? VideoToolbarWindow.MeterLevel(microphonePeak, vm.AudioRecordMicrophoneLevel) : 0;
                vm.AudioRecordSystemLevel = vm.AudioRecordSystem ? VideoToolbarWindow.MeterLevel(systemPeak, vm.AudioRecordSystemLevel) : 0;
            }
            catch (Exception ex) { Logger.Exception(nameof(VueMeterTimer_Tick), ex); }
        }

        #endregion

    }
}
