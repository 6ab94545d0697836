/*
 * Runs a floating video-capture toolbar that sits below a target rectangle, passes start/stop and
 * settings changes to its owner through events, and shows live audio level meters. The constructor
 * subscribes to view-model property changes, starts one monitoring recorder per enabled audio
 * source and starts an 80 ms timer. On each tick the timer reads peaks from the monitoring
 * recorders, or from the capture object once AttachAudioCapture hands one over, and turns them
 * into decaying meter levels. While audioCapture is set, StartOrStopMonitoringSound does nothing,
 * so AttachAudioCapture and OnClosing clear that field before they stop the recorders.
 * Vm_PropertyChanged keeps the window position, the title animation, the pause icon and the
 * monitoring in step with the view model.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace ImageEditor
{
    internal partial class VideoToolbarWindow : Window
    {
        /// <summary>
        /// Timer period for reading peaks and refreshing the meters, about 12.5 updates a second.
        /// </summary>
        private const int VuMeterIntervalMs = 80;
        /// <summary>
        /// Decibel span mapped onto the 0..1 meter: a peak 60 dB below full scale shows as 0 and
        /// full scale shows as 1.
        /// </summary>
        private const double VuMeterRangeDb = 60.0;
        /// <summary>
        /// Largest drop in a meter level per tick, so a full meter takes about 17 ticks (roughly
        /// 1.4 s at 80 ms) to fall to 0.
        /// </summary>
        private const double VuMeterDecay = 0.06;
        /// <summary>
        /// Shared with the XAML bindings through DataContext; its Rect places the window and its
        /// audio flags drive monitoring.
        /// </summary>
        private readonly VideoTargetViewModel vm;
        private readonly DispatcherTimer vuMeterTimer;
        /// <summary>
        /// Window height before the toolbar items add their own height; ToolbarItems_SizeChanged
        /// adds the items' height to it.
        /// </summary>
        private readonly double baseHeight;

        /// <summary>
        /// Monitoring recorders exist only while no audioCapture is attached; null means that
        /// source is not being monitored.
        /// </summary>
        private AudioRecorder microphoneRecorder;
        private AudioRecorder systemRecorder;
        /// <summary>
        /// When set, the meters read their peaks from this object and monitoring recorders are
        /// neither started nor stopped.
        /// </summary>
        private AudioCapture audioCapture;

        public event EventHandler StartStopClicked;
        public event EventHandler SettingsUpdated;

        internal void AttachAudioCapture(AudioCapture audio)
        {
            // The field must be null first, because StartOrStopMonitoringSound returns early while
            // it is set; clearing it lets both recorders stop and their levels reset to 0 before
            // the capture takes over the meters.
            audioCapture = null;
            StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, false);
            StartOrStopMonitoringSound(AudioRecorder.SoundType.System, false);
            audioCapture = audio;
            audio.IsRecordUsed = true;
        }

        public VideoToolbarWindow(VideoTargetViewModel vm)
        {
            Logger.StartMethod("ctor");
            InitializeComponent();
            AudioButton.DropDownOpening += new EventHandler<CancelEventArgs>(AudioButton_DropDownOpening);
            WebcamButton.DropDownOpening += new EventHandler<CancelEventArgs>(WebcamButton_DropDownOpening);
            // Read right after InitializeComponent, before any SizeChanged, so it holds the XAML
            // height without the toolbar items.
            baseHeight = Height;
            ToolbarItems.SizeChanged += new SizeChangedEventHandler(ToolbarItems_SizeChanged);
            // One handler on the container catches Click events bubbling up from any button inside
            // it, including device error entries.
            ToolbarItems.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ToolbarItems_Click));
            // Temporary placement at the target's top-left corner; OnSourceInitialized later moves
            // the window below the rectangle.
            Left = vm.Rect.Left;
            Top = vm.Rect.Top;
            this.vm = vm;
            DataContext = vm;
            RestartButton.ToolTip = Resources2.RestartRecording;
            PauseButton.ToolTip = Resources2.Pause;
            // Removed again in OnClosing.
            this.vm.PropertyChanged += new PropertyChangedEventHandler(Vm_PropertyChanged);
            StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, this.vm.AudioRecordMicrophone);
            StartOrStopMonitoringSound(AudioRecorder.SoundType.System, this.vm.AudioRecordSystem);
            // A DispatcherTimer ticks on the UI thread, so the tick handler can write view-model
            // levels directly.
            vuMeterTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(VuMeterIntervalMs) };
            vuMeterTimer.Tick += new EventHandler(VueMeterTimer_Tick);
            vuMeterTimer.Start();
        }

        public void RecordingMode()
        {
            Logger.StartMethod("RecordingMode");
            vm.RecordingMode = true;
            vm.DeviceErrors.Clear();
            // If the toolbar is not meant to appear in the video and exclusion is not turned off
            // in settings, the window's display affinity keeps it out of screen capture.
            if (!App.Instance.Settings.VideoCaptureToolbar)
            {
                if (!App.Instance.Settings.WindowsDisableExcludeFromCapture)
                    NativeMethods.SetWindowDisplayAffinity(new WindowInteropHelper(this).Handle, NativeMethods.AffinityEnum.WDA_EXCLUDEFROMCAPTURE);
            }
            vm.AudioRecordMicrophoneEnabled = vm.AudioRecordMicrophone;
            vm.AudioRecordSystemEnabled = vm.AudioRecordSystem;
            // With start/stop disabled, the UpdateRecordingControls(false) call below also leaves
            // ControlsGrid disabled, and UpdatePreparingTitle starts the title animation if the
            // status reads "Preparing recording".
            StartStopButton.IsEnabled = false;
            ControlsGrid.IsEnabled = false;
            UpdateRecordingControls(false);
            UpdatePreparingTitle();
            ((ContentControl)StartStopButton.Content).Content = FindResource("videorecord");
            StartStopButton.ToolTip = vm.LblRecord;
            ((Storyboard)Resources["StoryboardBlink"]).Begin(this, true);
        }

        public void ShowStoppedState()
        {
            ((Storyboard)Resources["StoryboardBlink"]).Remove(this);
            // ControlsGrid.IsEnabled is not changed here; UpdateRecordingControls decides it from
            // this button's state and PauseVisible.
            StartStopButton.IsEnabled = true;
            ControlsGrid.Visibility = Visibility.Visible;
            UpdatePreparingTitle();
            ((ContentControl)StartStopButton.Content).Content = FindResource("videostop");
            StartStopButton.ToolTip = Resources2.Stop;
        }

        public void UpdateRecordingControls(bool active)
        {
            if (active)
            {
                StatusLabel.Foreground = Brushes.LightCoral;
            }
            else
            {
                StatusLabel.ClearValue(Control.ForegroundProperty);
            }
            // For example, after ShowStoppedState with active false and PauseVisible false, the
            // controls stay disabled until recording is active or paused.
            ControlsGrid.IsEnabled = StartStopButton.IsEnabled && (active || vm.PauseVisible);
        }

        private void BtnStartStop_Click(object sender, RoutedEventArgs e)
        {
            Logger.StartMethod(XLoggerLevel.Debug, nameof(BtnStartStop_Click));
            // Exceptions from subscribers are logged and shown to the user, so they do not escape
            // the click handler.
            try
            {
                StartStopClicked?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(BtnStartStop_Click), ex);
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.BtnStartStop_Click");
            }
        }

        private void BtnRestart_Click(object sender, RoutedEventArgs e)
        {
            SystrayForm current = App.Instance.Workspace;
            VideoWorkflow2 videoWorkflow = current.VideoWorkflow;
            // Remembers whether this method paused the recording itself, so that only that pause
            // is undone if the user declines.
            bool wasRecording = videoWorkflow.CurrentStep == VideoWorkflow2.VideoStep.Recording;
            if (wasRecording)
            {
                current.menuItemPause.PerformClick();
            }
            // If pausing did not reach Pause, or the workflow was in some other step, there is
            // nothing to restart.
            if (videoWorkflow.CurrentStep != VideoWorkflow2.VideoStep.Pause)
            {
                return;
            }
            bool confirmed = false;
            try
            {
                confirmed = (System.Windows.MessageBox.Show(this, Resources2.AreYouSureYouWantToDeleteTheCurrentRecordedVideo, Resources2.RestartRecording, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes);
            }
            finally
            {
                // The condition equals "not confirmed and was recording": the recording resumes
                // only when this method paused it and the user said no or the dialog threw. A
                // recording that was already paused stays paused.
                if (!(confirmed || !wasRecording) && videoWorkflow.CurrentStep == VideoWorkflow2.VideoStep.Pause)
                {
                    current.menuItemPause.PerformClick();
                }
            }
            // The step is checked again because the modal dialog runs a message loop and the
            // workflow may have changed meanwhile.
            if (!confirmed || videoWorkflow.CurrentStep != VideoWorkflow2.VideoStep.Pause)
            {
                return;
            }
            try
            {
                videoWorkflow.Restart();
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(BtnRestart_Click), ex);
                ExceptionReportForm.ShowException(null, ex, "VideoToolbarWindow.BtnRestart_Click");
            }
        }

        private void BtnPause_Click(object sender, RoutedEventArgs e) => App.Instance.Workspace.menuItemPause.PerformClick();
        private void AudioButton_DropDownOpening(object sender, CancelEventArgs e) => RefreshInputMenu((WButton)sender, e, false);
        private void WebcamButton_DropDownOpening(object sender, CancelEventArgs e) => RefreshInputMenu((WButton)sender, e, true);

        private void RefreshInputMenu(WButton button, CancelEventArgs e, bool webcam)
        {
            // The dropdown cannot open during recording, which blocks device changes while a
            // capture runs.
            e.Cancel = vm.RecordingMode;
            if (e.Cancel)
                return;
            try
            {
                // The items source is reassigned on each opening, so the menu shows the view
                // model's list at that moment.
                button.DropDownContextMenu.ItemsSource = webcam ? vm.WebcamMenu : vm.AudioMenu;
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                ExceptionReportForm.ShowExceptionForWindow(this, ex, "VideoToolbarWindow.RefreshInputMenu");
            }
        }

        private void UpdatePreparingTitle()
        {
            Storyboard storyboard = (Storyboard)Resources["StoryboardPreparingTitle"];
            // The title animates in LightCoral only while start/stop is disabled and the status is
            // exactly this text; otherwise the animation is removed and the foreground returns to
            // its inherited or styled value.
            if (!StartStopButton.IsEnabled && vm.RecordingStatus == "Preparing recording")
            {
                TitleLabel.Foreground = Brushes.LightCoral;
                storyboard.Begin(this, true);
            }
            else
            {
                storyboard.Remove(this);
                TitleLabel.ClearValue(Control.ForegroundProperty);
            }
        }

        private void StartOrStopMonitoringSound(AudioRecorder.SoundType soundType, bool start)
        {
            // Starting a source that already has a recorder keeps that recorder. Stopping resets
            // the level to 0. A failed start leaves the field null and lets the view model react
            // through HandleSoundTypeChange.
            if (audioCapture != null)
                return;

            if (soundType == AudioRecorder.SoundType.Microphone)
            {
                if (start)
                {
                    if (microphoneRecorder == null)
                    {
                        try
                        {
                            // Each recorder takes a fresh VideoSettings snapshot of the app
                            // settings, so a newly selected device takes effect on the next start.
                            microphoneRecorder = new AudioRecorder(VideoSettings.Create(App.Instance.Settings), soundType);
                            microphoneRecorder.BeginMonitoring();
                            microphoneRecorder.Start();
                            vm.ClearDeviceError(VideoTargetViewModel.DeviceKind.Microphone);
                        }
                        catch (Exception ex)
                        {
                            Logger.Exception("StartOrStopMonitoringSound_" + soundType, ex);
                            microphoneRecorder = null;
                            vm.HandleSoundTypeChange(soundType);
                            var devices = AudioRecorder.GetDeviceNames();
                            // A microphone error is reported only when at least one device name
                            // exists. With no microphones there is no error entry, unlike the
                            // system-sound branch, which always reports.
                            if (devices.Length != 0)
                                vm.ReportDeviceError(VideoTargetViewModel.DeviceKind.Microphone, ExceptionReportForm.GetRootException(ex).Message);
                        }
                    }
                    // Returns so that a start request never falls through into the stop code
                    // below.
                    return;
                }

                if (microphoneRecorder != null)
                {
                    microphoneRecorder.Stop();
                    microphoneRecorder = null;
                    vm.AudioRecordMicrophoneLevel = 0d;
                }
            }
            else if (start)
            {
                if (systemRecorder == null)
                {
                    try
                    {
                        systemRecorder = new AudioRecorder(VideoSettings.Create(App.Instance.Settings), soundType);
                        systemRecorder.BeginMonitoring();
                        systemRecorder.Start();
                        vm.ClearDeviceError(VideoTargetViewModel.DeviceKind.SystemSound);
                    }
                    catch (Exception ex)
                    {
                        Logger.Exception("StartOrStopMonitoringSound_" + soundType, ex);
                        systemRecorder = null;
                        vm.HandleSoundTypeChange(soundType);
                        vm.ReportDeviceError(VideoTargetViewModel.DeviceKind.SystemSound, ExceptionReportForm.GetRootException(ex).Message);
                    }
                    return;
                }
            }
            else if (systemRecorder != null)
            {
                systemRecorder.Stop();
                systemRecorder = null;
                vm.AudioRecordSystemLevel = 0d;
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            Logger.StartMethod(nameof(OnSourceInitialized));
            try
            {
                IntPtr handle = new WindowInteropHelper(this).Handle;
                // GWL_EXSTYLE selects the extended window style, and WS_EX_TOOLWINDOW is the tool-window flag, which
                // keeps the toolbar out of the Alt+Tab list.
                NativeMethods.SetWindowLong(handle, NativeMethods.GWL_EXSTYLE, NativeMethods.WS_EX_TOOLWINDOW);
                System.Windows.Point location = GetLocation();
                // SWP_NOSIZE keeps the current size and moves the window only. The window is placed
                // once its handle exists, and then the "Rect" handling runs to repeat the
                // placement with DPI conversion.
                NativeMethods.SetWindowPos(handle, IntPtr.Zero, (int)location.X, (int)location.Y, 0, 0, (uint)NativeMethods.SetWindowPosFlags.SWP_NOSIZE);
                Vm_PropertyChanged(this, new PropertyChangedEventArgs("Rect"));
            }
            catch (Exception ex)
            {
                // Failures here are only logged as warnings, so the window still opens even if it
                // is not placed.
                Logger.Exception(XLoggerLevel.Warning, nameof(OnSourceInitialized), ex);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            Logger.StartMethod(nameof(OnClosing));
            try
            {
                // The timer stops first so no tick reads a recorder during teardown, and
                // audioCapture is cleared so the stop calls are not skipped.
                vuMeterTimer.Stop();
                audioCapture = null;
                StartOrStopMonitoringSound(AudioRecorder.SoundType.System, false);
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, false);
                vm.PropertyChanged -= new PropertyChangedEventHandler(Vm_PropertyChanged);
                base.OnClosing(e);
            }
            catch (Exception ie)
            {
                Logger.Exception(nameof(OnClosing), ie);
                ExceptionReportForm.ShowExceptionForWindow(this, ie, "VideoToolbarWindow.OnClosing");
            }
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            Logger.StartMethod(nameof(OnMouseDown), "e.LeftButton", e.LeftButton);
            // Dragging with the left button moves the window from any point whose mouse-down
            // reaches it.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void Window_Loaded(object a, RoutedEventArgs __)
        {
            XWindowUtils.SetForegroundWindow(this);
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                string propertyName = e.PropertyName;
                // Handles five property names and ignores all others. "Rect" repositions the
                // window, the two audio flags start or stop monitoring, "RecordingStatus"
                // refreshes the title, and "PauseVisible" swaps the pause icon.
                if (propertyName != null)
                {
                    if (!(propertyName == "PauseVisible"))
                    {
                        if (!(propertyName == "RecordingStatus"))
                        {
                            if (!(propertyName == "Rect"))
                            {
                                if (!(propertyName == "AudioRecordMicrophone"))
                                {
                                    if (!(propertyName == "AudioRecordSystem"))
                                    {
                                        return;
                                    }
                                    StartOrStopMonitoringSound(AudioRecorder.SoundType.System, vm.AudioRecordSystem);
                                }
                                else
                                {
                                    StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, vm.AudioRecordMicrophone);
                                }
                            }
                            else if (!vm.RecordingMode)
                            {
                                // Current bounds in logical units, used only to find which screen
                                // the window was on before the move.
                                Rect rect = ScreenExtensions.DeviceToLogicalRect(new Rect(Left, Top, Width, Height), this);
                                System.Windows.Point location = GetLocation();
                                System.Windows.Point point = ScreenExtensions.LogicalToDevicePoint(location, this);
                                Left = point.X;
                                Top = point.Y;
                                ScreenInfo fromPoint = ScreenInfo.GetFromPoint(rect.Location);
                                // The conversions take the window as context, so when the move
                                // lands on another screen the location is computed and converted
                                // again with the window already in its new place.
                                if (fromPoint != ScreenInfo.GetFromPoint(location))
                                {
                                    location = GetLocation();
                                    point = ScreenExtensions.LogicalToDevicePoint(location, this);
                                    Left = point.X;
                                    Top = point.Y;
                                }
                            }
                        }
                        else
                        {
                            UpdatePreparingTitle();
                        }

                        return;
                    }
                    // When PauseVisible is true the button offers Resume, otherwise it offers
                    // Pause.
                    PauseContent.Content = FindResource(vm.PauseVisible ? "videoresume" : "videopause");
                    PauseButton.ToolTip = vm.PauseVisible ? Resources2.Resume : Resources2.Pause;
                }
            }
            catch (Exception ie)
            {
                Logger.Exception("PropertyChanged", ie);
                ExceptionReportForm.ShowExceptionForWindow(this, ie, "VideoToolbarWindow.PropertyChanged");
            }
        }

        private void ToolbarItems_SizeChanged(object a, SizeChangedEventArgs e)
        {
            if (e.HeightChanged)
            {
                // The window grows with its items; for example, baseHeight 60 and items 40 high
                // give 100. If the new bottom passes the bottom of the window's screen, the window
                // moves up so its bottom lines up with that screen's bottom, and Left stays the
                // same.
                Height = baseHeight + e.NewSize.Height;
                Rect rect = ScreenExtensions.DeviceToLogicalRect(new Rect(Left, Top, Width, Height), this);
                ScreenInfo fromPoint = ScreenInfo.GetFromPoint(rect.Location);
                if (fromPoint != null && rect.Bottom > fromPoint.Bounds.Bottom)
                {
                    System.Windows.Point point = ScreenExtensions.LogicalToDevicePoint(new System.Windows.Point(rect.Left, fromPoint.Bounds.Bottom - rect.Height), this);
                    Top = point.Y;
                }
            }
        }

        private void ToolbarItems_Click(object a, RoutedEventArgs e)
        {
            object dataContext = (e.OriginalSource as FrameworkElement)?.DataContext;
            // Any click whose source carries a DeviceErrorInfo DataContext dismisses that error;
            // other clicks are ignored.
            if (!(dataContext is VideoTargetViewModel.DeviceErrorInfo item))
                return;
            vm.DeviceErrors.Remove(item);
        }

        private System.Windows.Point GetLocation()
        {
            Logger.StartMethod(XLoggerLevel.Debug, "GetLocation");
            // Centres the toolbar under vm.Rect with a gap of 19 scaled by
            // XForm.ScaleFactor.Height, then clamps the right and bottom edges to the screen.
            // Example: rect left 100, width 800, bottom 600, toolbar 400x50, scale 1 gives X 300
            // and Y 619; with the screen bottom at 640, Y becomes min(619, 590) = 590. The left
            // edge is never clamped.
            Rect rect = vm.Rect;
            ScreenInfo screen = ScreenInfo.GetFromPoint(rect.Location);
            if (screen == null)
            {
                // If the target's top-left is on no screen, vm.Rect is replaced by a fixed
                // rectangle at the origin and the screen is looked up again. If that lookup also
                // fails, the clamping below is skipped.
                vm.Rect = new Rect(0.0, 0.0, 1280.0, 720.0);
                rect = vm.Rect;
                screen = ScreenInfo.GetFromPoint(rect.Location);
            }
            Size size = ScreenExtensions.DeviceToLogicalSize(new Size(Width, Height), this);
            int gap = (int)(19f * XForm.ScaleFactor.Height);
            System.Windows.Point result = new System.Windows.Point(rect.Left + (rect.Width - size.Width) / 2.0, rect.Bottom + gap);
            if (screen != null)
            {
                result.X = Math.Min(result.X, screen.Bounds.Right - size.Width);
                result.Y = Math.Min(result.Y, screen.Bounds.Bottom - size.Height);
            }
            return result;
        }

        private void OnCloseExecuted(object a, ExecutedRoutedEventArgs __)
        {
            Logger.StartMethod(nameof(OnCloseExecuted));
            try
            {
                // The view-model state is written to settings before Close runs OnClosing and
                // tears down monitoring.
                vm.ToSettings();
                Close();
            }
            catch (Exception ie)
            {
                Logger.Exception(nameof(OnCloseExecuted), ie);
            }
        }

        private void BtnSettings_Click(object a, RoutedEventArgs __)
        {
            Logger.StartMethod(nameof(BtnSettings_Click));
            // Topmost is dropped during the settings dialog and restored after the try/catch, even
            // when the dialog fails.
            Topmost = false;
            try
            {
                // Monitoring stops while the dialog is open and restarts afterwards from the
                // view-model flags, which FromSettings may have changed.
                StartOrStopMonitoringSound(AudioRecorder.SoundType.System, false);
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, false);
                vm.WebcamVisible = false;
                vm.ZoomVisible = false;
                vm.ToSettings();
                // The settings are reloaded and SettingsUpdated is raised only when the dialog
                // returns true.
                if (SystrayForm.DisplaySettingsForm(null, "tpVideoCapture"))
                {
                    vm.FromSettings();
                    SettingsUpdated?.Invoke(this, EventArgs.Empty);
                }
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, vm.AudioRecordMicrophone);
                StartOrStopMonitoringSound(AudioRecorder.SoundType.System, vm.AudioRecordSystem);
            }
            catch (Exception ie)
            {
                Logger.Exception(nameof(BtnSettings_Click), ie);
                ExceptionReportForm.ShowExceptionForWindow(this, ie, "VideoToolbarWindow.BtnSettings_Click");
            }
            Topmost = true;
        }

        private void AudioMenuItem_Click(object sender, RoutedEventArgs a)
        {
            Logger.StartMethod(nameof(AudioMenuItem_Click));
            try
            {
                if (vm.RecordingMode)
                    return;

                var item = (MenuItem)sender;
                // An entry whose DeviceMenuInfo has OpensSettings set opens the settings dialog;
                // any other entry's Tag holds a microphone id.
                bool opensSettings = (item.DataContext as VideoTargetViewModel.DeviceMenuInfo)?.OpensSettings ?? false;
                if (opensSettings)
                {
                    // Queued on the dispatcher instead of being run inside the menu click. The
                    // null arguments are not used by BtnSettings_Click.
                    Dispatcher.BeginInvoke(new Action(() => BtnSettings_Click(null, null)));
                    return;
                }

                App.Instance.Settings.AudioSelectedMicrophoneId = (string)item.Tag;
                // Stopping and then starting rebuilds the microphone recorder, so it reads the new
                // id through VideoSettings.Create. No recorder is started if the microphone is
                // turned off.
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, false);
                StartOrStopMonitoringSound(AudioRecorder.SoundType.Microphone, vm.AudioRecordMicrophone);
            }
            catch (Exception ie)
            {
                Logger.Exception(nameof(AudioMenuItem_Click), ie);
                ExceptionReportForm.ShowExceptionForWindow(this, ie, "VideoToolbarWindow.AudioMenuItem_Click");
            }
        }

        private void WebcamMenuItem_Click(object sender, RoutedEventArgs a)
        {
            Logger.StartMethod(nameof(WebcamMenuItem_Click));
            try
            {
                if (vm.RecordingMode)
                    return;

                var item = (MenuItem)sender;
                string selectedId = (string)item.Tag;

                // The tag is matched against the current device list with IsSameDevice, not plain
                // equality. If the device is no longer there, nothing changes.
                Device2 selectedWebcam = WebcamForm.GetVideoDevices().FirstOrDefault(candidate => Device2.IsSameDevice(candidate.Id, selectedId));
                if (selectedWebcam == null)
                    return;

                // Both the id and the index are stored, and the view model is told the index.
                App.Instance.Settings.VideoWebcamId = selectedWebcam.Id;
                App.Instance.Settings.VideoSelectedWebcam = selectedWebcam.Index;
                vm.SetWebcamIndex(selectedWebcam.Index);
            }
            catch (Exception ie)
            {
                Logger.Exception(nameof(WebcamMenuItem_Click), ie);
                ExceptionReportForm.ShowExceptionForWindow(this, ie, "VideoToolbarWindow.WebcamMenuItem_Click");
            }
        }

        private void VueMeterTimer_Tick(object a, EventArgs __)
        {
            try
            {
                float microphonePeak = 0f;
                float systemPeak = 0f;
                // A source with no recorder keeps a peak of 0.
                if (audioCapture != null)
                {
                    microphonePeak = audioCapture.GetMicrophonePeak();
                    systemPeak = audioCapture.GetLoopbackPeak();
                }
                else
                {
                    if (microphoneRecorder != null)
                    {
                        microphonePeak = AudioRecorder.ComputePeak(microphoneRecorder.GetRecordedBytes());
                    }
                    if (systemRecorder != null)
                    {
                        systemPeak = AudioRecorder.ComputePeak(systemRecorder.GetRecordedBytes());
                    }
                }
                // A disabled source drops to 0 at once, skipping the gradual decay that
                // ToMeterLevel applies.
                vm.AudioRecordMicrophoneLevel = (vm.AudioRecordMicrophone ? ToMeterLevel(microphonePeak, vm.AudioRecordMicrophoneLevel) : 0.0);
                vm.AudioRecordSystemLevel = (vm.AudioRecordSystem ? ToMeterLevel(systemPeak, vm.AudioRecordSystemLevel) : 0.0);
            }
            catch (Exception ie)
            {
                Logger.Exception(nameof(VueMeterTimer_Tick), ie);
            }
        }

        private static double ToMeterLevel(float peak, double shown)
        {
            // Converts the peak to decibels (20·log10) and maps the 60 dB range onto 0..1. For
            // example, peak 0.1 is -20 dB and gives 0.667, while peak 0.001 is -60 dB and gives 0.
            // A peak of zero or less returns 0, so the log of zero is never taken.
            double level = (peak <= 0f) ? 0.0 : Math.Min(1.0, Math.Max(0.0, 1.0 + 20.0 * Math.Log10((double)peak) / VuMeterRangeDb));
            // The meter falls at most 0.06 per tick: shown 0.9 with a new level of 0.667 gives
            // 0.84, while a higher level shows at once.
            return Math.Max(level, shown - VuMeterDecay);
        }

        private static readonly XLogger Logger = new XLogger("VideoToolbarWindow", false);
    }
}
