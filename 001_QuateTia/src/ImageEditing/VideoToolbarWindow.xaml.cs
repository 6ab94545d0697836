/*
 * Shows a small tool window placed just under the capture rectangle held by a
 * VideoTargetViewModel, and turns its buttons and menus into pause, restart, start/stop, device
 * and settings actions. While no AudioCapture is bound, the window runs its own SoundMonitor for
 * each enabled audio source. An 80 ms DispatcherTimer reads peak samples, from the bound capture
 * or from those monitors, and turns them into decaying meter levels on the view model. The view
 * model's PropertyChanged drives the icons, the title animation, the repositioning and the
 * starting or stopping of monitors. The expected order is construction, RecordingMode while the
 * recording is being prepared, BindAudioCapture and ShowRecordingActive once it runs, then Close,
 * which stops the timer and the monitors.
 */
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
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using WF = System.Windows.Forms;

namespace ImageEditing
{
    // Floating recording toolbar shown under the selected capture area, with live audio level meters.
    internal partial class VideoToolbarWindow : Window
    {
        private static readonly XLogger Logger = new XLogger(nameof(VideoToolbarWindow), false);

        /// <summary>
        /// Used only as the timer interval in milliseconds, so the meters refresh every 80 ms.
        /// </summary>
        private const int LevelGroupHeight = 80;
        /// <summary>
        /// Decibel span mapped onto the 0..1 meter: -60 dBFS and quieter read as 0 and 0 dBFS reads
        /// as 1.
        /// </summary>
        private const double DecibelRange = 60d;
        /// <summary>
        /// Largest drop of a meter per tick. At 80 ms per tick a full meter needs about 17 ticks,
        /// roughly 1.3 s, to fall to zero.
        /// </summary>
        private const double VuDecayPerTick = 0.06;
        /// <summary>
        /// Win32 GWL_EXSTYLE index together with the WS_EX_TOOLWINDOW style and the SWP_NOSIZE
        /// flag, all used in OnSourceInitialized.
        /// </summary>
        private const int GwlExStyle = -20;
        private const int WsExToolWindow = 0x80;
        private const uint SwpNoSize = 0x1;

        private readonly VideoTargetViewModel vm;
        private readonly DispatcherTimer levelTimer;
        /// <summary>
        /// Window height captured right after InitializeComponent. The device error list's height
        /// is added to it each time that list resizes.
        /// </summary>
        private readonly double windowHeightBase;
        private SoundMonitor microphoneMonitor;
        private SoundMonitor systemMonitor;
        /// <summary>
        /// When set, peaks come from this capture and StartRecordingMonitoring does nothing.
        /// Callers clear it first whenever the monitors must be stopped.
        /// </summary>
        private AudioCapture audio;

        /// <summary>
        /// Raised by the start/stop button. The owner decides whether that starts or stops a
        /// recording.
        /// </summary>
        public event EventHandler StartStopRequested;
        public event EventHandler SettingsApplied;

        /// <summary>
        /// The field is cleared first so the early return in StartRecordingMonitoring does not skip
        /// stopping both monitors. Once the capture is assigned, every later monitor call is a
        /// no-op and the meter tick reads the capture's peaks.
        /// </summary>
        internal void BindAudioCapture(AudioCapture audio)
        {
            this.audio = null;
            this.StartRecordingMonitoring(SoundMonitor.SoundType.Microphone, false);
            this.StartRecordingMonitoring(SoundMonitor.SoundType.System, false);
            this.audio = audio;
            audio.IsRecordUsed = true;
        }

        public VideoToolbarWindow(VideoTargetViewModel vm)
        {
            Logger.StartMethod();
            InitializeComponent();
            this.microphoneButton.DropDownOpening += this.OnInputDropDownOpening;
            this.webcamButton.DropDownOpening += OnWebcamDropDownOpening;
            // Read before any device error row exists, so it is the height of the bare toolbar.
            this.windowHeightBase = this.Height;
            this.toolbarItems.SizeChanged += this.OnDeviceErrorListSizeChanged;
            this.toolbarItems.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(this.OnDeviceErrorClickEvent));
            // Provisional position at the rectangle's corner. OnSourceInitialized and the Rect
            // change handler then move the window below the rectangle.
            this.Left = vm.Rect.Left;
            this.Top = vm.Rect.Top;
            // The view model must be set before monitoring starts, because
            // StartRecordingMonitoring reads and writes it.
            this.vm = vm;
            this.DataContext = vm;
            this.restartButton.ToolTip = Resources2.RestartRecording;
            this.pauseButton.ToolTip = Resources2.Pause;
            this.vm.PropertyChanged += this.Vm_PropertyChanged;
            this.StartRecordingMonitoring(SoundMonitor.SoundType.Microphone, this.vm.AudioRecordMicrophone);
            this.StartRecordingMonitoring(SoundMonitor.SoundType.System, this.vm.AudioRecordSystem);
            this.levelTimer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds((double)LevelGroupHeight)
            };
            this.levelTimer.Tick += this.VueMeterTimer_Tick;
            this.levelTimer.Start();
        }

        public void RecordingMode()
        {
            Logger.StartMethod();
            this.vm.RecordingMode = true;
            this.vm.DeviceErrors.Clear();
            // The window is hidden from screen capture only when the toolbar is not meant to be
            // recorded and that hiding has not been turned off in settings.
            if (!App.Instance.Settings.VideoCaptureToolbar)
            {
                if (!App.Instance.Settings.WindowsDisableExcludeFromCapture)
                {
                    NativeMethods.SetWindowDisplayAffinity(new WindowInteropHelper(this).Handle, NativeMethods.AffinityEnum.WDA_EXCLUDEFROMCAPTURE);
                }
            }
            // Takes a snapshot of which sources are recorded at the moment recording begins.
            this.vm.AudioRecordMicrophoneEnabled = this.vm.AudioRecordMicrophone;
            this.vm.AudioRecordSystemEnabled = this.vm.AudioRecordSystem;
            // Disabled first, because SetControlsActive and StoryboardPreparingRecord both read
            // this button's IsEnabled state.
            this.startStopButton.IsEnabled = false;
            this.controlsGrid.IsEnabled = false;
            this.SetControlsActive(false);
            this.StoryboardPreparingRecord();
            ((ContentControl)this.startStopButton.Content).Content = this.FindResource("videorecord");
            this.startStopButton.ToolTip = this.vm.LblRecord;
            ((Storyboard)this.Resources["StoryboardBlink"]).Begin(this, true);
        }

        public void ShowRecordingActive()
        {
            ((Storyboard)this.Resources["StoryboardBlink"]).Remove(this);
            this.startStopButton.IsEnabled = true;
            this.controlsGrid.Visibility = Visibility.Visible;
            // The start/stop button is enabled again by this point, so this call stops the
            // preparing animation and resets the status colour.
            this.StoryboardPreparingRecord();
            ((ContentControl)this.startStopButton.Content).Content = this.FindResource("videostop");
            this.startStopButton.ToolTip = Resources2.Stop;
        }

        public void SetControlsActive(bool active)
        {
            // The grid is usable only while start/stop is enabled, and then only if the recording
            // is active or the pause state is showing. While start/stop is disabled it stays off
            // whatever the value of active.
            this.controlsGrid.IsEnabled = this.startStopButton.IsEnabled && (active || this.vm.PauseVisible);
            if (active)
            {
                this.elapsedLabel.Foreground = Brushes.LightCoral;
            }
            else
            {
                this.elapsedLabel.ClearValue(Control.ForegroundProperty);
            }
        }

        /// <summary>
        /// The status label blinks in LightCoral only while start/stop is disabled and the status
        /// text is exactly "Preparing recording". In any other case the animation is removed and
        /// the label's colour is cleared.
        /// </summary>
        private void StoryboardPreparingRecord()
        {
            Storyboard sb = (Storyboard)this.Resources["StoryboardPreparingTitle"];
            if (!this.startStopButton.IsEnabled && this.vm.RecordingStatus == "Preparing recording")
            {
                this.statusLabel.Foreground = Brushes.LightCoral;
                sb.Begin(this, true);
            }
            else
            {
                sb.Remove(this);
                this.statusLabel.ClearValue(Control.ForegroundProperty);
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            Logger.StartMethod();
            try
            {
                var handle = new WindowInteropHelper(this).Handle;
                // Gives the window the WS_EX_TOOLWINDOW extended style, which keeps tool windows
                // out of the taskbar.
                NativeMethods.SetWindowLong(handle, GwlExStyle, WsExToolWindow);
                var p = this.GetLocation();
                // GetLocation returns pixels, so the native call places the window directly.
                // SWP_NOSIZE keeps its current size, so the zero width and height are ignored.
                NativeMethods.SetWindowPos(handle, IntPtr.Zero, (int)p.X, (int)p.Y, 0, 0, SwpNoSize);
                // Runs the Rect branch once now that a handle exists, so the DIP conversions there
                // have the window as context.
                this.Vm_PropertyChanged(this, new PropertyChangedEventArgs(nameof(VideoTargetViewModel.Rect)));
            }
            catch (Exception exception)
            {
                Logger.Exception(XLoggerLevel.Warning, nameof(OnSourceInitialized), exception);
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            Logger.StartMethod();
            try
            {
                this.levelTimer.Stop();
                // Cleared so the two stop calls below are not skipped by
                // StartRecordingMonitoring's early return.
                this.audio = null;
                this.StartRecordingMonitoring(SoundMonitor.SoundType.System, false);
                this.StartRecordingMonitoring(SoundMonitor.SoundType.Microphone, false);
                this.vm.PropertyChanged -= this.Vm_PropertyChanged;
                base.OnClosing(e);
            }
            catch (Exception exception)
            {
                Logger.Exception(nameof(OnClosing), exception);
                ErrorReporter.ShowException(this, exception, nameof(VideoToolbarWindow) + "." + nameof(OnClosing));
            }
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            Logger.StartMethod("e.LeftButton", e.LeftButton);
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            XWindowUtils.SetForegroundWindow(this);
        }

        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                switch (e.PropertyName)
                {
                    // Swaps the pause icon and tooltip between resume and pause.
                    case "PauseVisible":
                        ContentControl button = this.pauseContent;
                        string key = this.vm.PauseVisible ? "videoresume" : "videopause";
                        button.Content = this.FindResource(key);
                        this.pauseButton.ToolTip = (this.vm.PauseVisible ? Resources2.Resume : Resources2.Pause);
                        break;
                    case "RecordingStatus":
                        this.StoryboardPreparingRecord();
                        break;
                    case "Rect":
                        // While a recording runs, the toolbar stays where it is even if the
                        // rectangle changes.
                        if (!this.vm.RecordingMode)
                        {
                            // The old top-left is kept in pixels so the screen the window was on
                            // can be compared with the target screen.
                            Rect windowRectInPixel = DesktopCoordinates.DipToPixel(new Rect(this.Left, this.Top, this.Width, this.Height), this);
                            Point newLocationInPixel = this.GetLocation();
                            Point newLocationInDip = DesktopCoordinates.PixelToDip(newLocationInPixel, this);
                            this.Left = newLocationInDip.X;
                            this.Top = newLocationInDip.Y;
                            ScreenEnvironment s1 = ScreenEnvironment.GetFromPoint(windowRectInPixel.Location);
                            ScreenEnvironment s2 = ScreenEnvironment.GetFromPoint(newLocationInPixel);
                            // The conversions take this window as context, so after it moves to
                            // another screen the location is computed and applied a second time.
                            if (s1 != s2)
                            {
                                newLocationInPixel = this.GetLocation();
                                newLocationInDip = DesktopCoordinates.PixelToDip(newLocationInPixel, this);
                                this.Left = newLocationInDip.X;
                                this.Top = newLocationInDip.Y;
                            }
                        }
                        break;
                    case "AudioRecordMicrophone":
                        this.StartRecordingMonitoring(SoundMonitor.SoundType.Microphone, this.vm.AudioRecordMicrophone);
                        break;
                    case "AudioRecordSystem":
                        this.StartRecordingMonitoring(SoundMonitor.SoundType.System, this.vm.AudioRecordSystem);
                        break;
                }
            }
            catch (Exception exception)
            {
                Logger.Exception("PropertyChanged", exception);
                ErrorReporter.ShowException(this, exception, nameof(VideoToolbarWindow) + ".PropertyChanged");
            }
        }

        /// <summary>
        /// Starts or stops the monitor for one source. Starting when a monitor already exists and
        /// stopping when none exists both do nothing. Stopping also sets that source's meter to 0.
        /// </summary>
        private void StartRecordingMonitoring(SoundMonitor.SoundType soundType, bool start)
        {
            if (this.audio != null)
            {
                return;
            }
            if (soundType == SoundMonitor.SoundType.Microphone)
            {
                if (start)
                {
                    if (this.microphoneMonitor == null)
                    {
                        try
                        {
                            this.microphoneMonitor = new SoundMonitor(VideoSettings.Create(App.Instance.Settings), soundType);
                            this.microphoneMonitor.BeginMonitoring();
                            this.microphoneMonitor.Start();
                            // Clears any earlier microphone error once the device opens.
                            this.vm.RemoveDeviceErrors(VideoTargetViewModel.DeviceKind.Microphone);
                        }
                        catch (Exception exception)
                        {
                            Logger.Exception("StartOrStopMonitoringSound_" + soundType.ToString(), exception);
                            this.microphoneMonitor = null;
                            // On failure the monitor stays null and ToggleSoundRecording is called
                            // for this source.
                            this.vm.ToggleSoundRecording(soundType);
                            // A microphone error is listed only when at least one capture device
                            // exists. With none, the failure is only logged.
                            if (SoundMonitor.GetCaptureDevices().Length > 0)
                            {
                                this.vm.AddDeviceError(VideoTargetViewModel.DeviceKind.Microphone, ErrorReporter.GetRootException(exception).Message);
                            }
                        }
                    }
                }
                else if (this.microphoneMonitor != null)
                {
                    this.microphoneMonitor.Stop();
                    this.microphoneMonitor = null;
                    this.vm.AudioRecordMicrophoneLevel = 0d;
                }
            }
            else if (start)
            {
                if (this.systemMonitor == null)
                {
                    try
                    {
                        this.systemMonitor = new SoundMonitor(VideoSettings.Create(App.Instance.Settings), soundType);
                        this.systemMonitor.BeginMonitoring();
                        this.systemMonitor.Start();
                        this.vm.RemoveDeviceErrors(VideoTargetViewModel.DeviceKind.SystemSound);
                    }
                    catch (Exception exception2)
                    {
                        Logger.Exception("StartOrStopMonitoringSound_" + soundType.ToString(), exception2);
                        this.systemMonitor = null;
                        this.vm.ToggleSoundRecording(soundType);
                        // Failures of the system sound monitor are always listed, with the root
                        // exception's message.
                        this.vm.AddDeviceError(VideoTargetViewModel.DeviceKind.SystemSound, ErrorReporter.GetRootException(exception2).Message);
                    }
                }
            }
            else if (this.systemMonitor != null)
            {
                this.systemMonitor.Stop();
                this.systemMonitor = null;
                this.vm.AudioRecordSystemLevel = 0d;
            }
        }

        /// <summary>
        /// Grows or shrinks the window with the error list. For example, a base of 60 and a list 40
        /// high give a height of 100. If the new bottom passes the screen's bottom, the window
        /// moves up until its bottom meets that edge. Width changes are ignored, and so is a window
        /// whose top-left lies on no screen.
        /// </summary>
        private void OnDeviceErrorListSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (!e.HeightChanged)
            {
                return;
            }
            this.Height = this.windowHeightBase + e.NewSize.Height;
            Rect rect = DesktopCoordinates.DipToPixel(new Rect(this.Left, this.Top, this.Width, this.Height), this);
            ScreenEnvironment s = ScreenEnvironment.GetFromPoint(rect.Location);
            if (s == null)
            {
                return;
            }
            if (rect.Bottom > s.Bounds.Bottom)
            {
                this.Top = DesktopCoordinates.PixelToDip(new Point(rect.Left, s.Bounds.Bottom - rect.Height), this).Y;
            }
        }

        /// <summary>
        /// Every button click in the toolbar bubbles here. Only a click whose source is bound to a
        /// DeviceErrorInfo removes that error. Any other click is ignored.
        /// </summary>
        private void OnDeviceErrorClickEvent(object sender, RoutedEventArgs e)
        {
            FrameworkElement fe = e.OriginalSource as FrameworkElement;
            var error = fe?.DataContext as VideoTargetViewModel.DeviceErrorInfo;
            if (error != null)
            {
                this.vm.DeviceErrors.Remove(error);
            }
        }

        /// <summary>
        /// Returns the window's top-left in pixels: centred below the rectangle, with a gap of 19
        /// scaled by XForm.ScaleFactor.Height and truncated, then clamped so the right and bottom
        /// edges stay on the screen. For example, a rectangle at left 100 with width 800 and a
        /// window 400 wide give x = 300. A bottom of 700 with scale 1.5 gives y = 728. The left and
        /// top edges are not clamped.
        /// </summary>
        private Point GetLocation()
        {
            Logger.StartMethod(XLoggerLevel.Debug);
            var rect = this.vm.Rect;
            ScreenEnvironment screen = ScreenEnvironment.GetFromPoint(rect.Location);
            // If the rectangle's corner lies on no screen, the view model's rectangle is reset to
            // 1280x720 at the origin and the lookup is repeated. If that lookup also fails, no
            // clamping is done.
            if (screen == null)
            {
                this.vm.Rect = new Rect(0d, 0d, 1280d, 720d);
                rect = this.vm.Rect;
                screen = ScreenEnvironment.GetFromPoint(rect.Location);
            }
            Size windowSize = DesktopCoordinates.DipToPixel(new Size(this.Width, this.Height), this);
            int padding = (int)(19f * XForm.ScaleFactor.Height);
            Point point = new Point(rect.Left + (rect.Width - windowSize.Width) / 2d, rect.Bottom + padding);
            var s = point;
            if (screen != null)
            {
                double x = s.X;
                var bounds = screen.Bounds;
                s.X = Math.Min(x, bounds.Right - windowSize.Width);
                double y = s.Y;
                bounds = screen.Bounds;
                s.Y = Math.Min(y, bounds.Bottom - windowSize.Height);
            }
            return s;
        }

        private void OnCloseExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            Logger.StartMethod();
            try
            {
                // Saves the view model to the settings before the window closes.
                this.vm.ToSettings();
                this.Close();
            }
            catch (Exception exception)
            {
                Logger.Exception(nameof(OnCloseExecuted), exception);
            }
        }

        private void BtnRestart_Click(object sender, RoutedEventArgs e)
        {
            SettingsNavigator instance = App.Instance.Workspace;
            VideoWorkflow2 videoWorkflow = instance.VideoWorkflow;
            // The variable is true when a running recording is about to be paused here, so that it
            // can be resumed if the user declines.
            bool paused = videoWorkflow.CaptureState == VideoWorkflow2.VideoStep.Recording;
            if (paused)
            {
                instance.menuItemPause.PerformClick();
            }
            // Goes on only once the workflow is actually paused, whether it was already paused or
            // was just paused above.
            if (videoWorkflow.CaptureState != VideoWorkflow2.VideoStep.Pause)
            {
                return;
            }
            bool restart = false;
            try
            {
                // The confirmation defaults to No, so dismissing the box keeps the recording.
                restart = MessageBox.Show(this, Resources2.AreYouSureYouWantToDeleteTheCurrentRecordedVideo, Resources2.RestartRecording, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes;
            }
            finally
            {
                // Runs even if the message box throws. It resumes only a recording that this
                // handler paused itself, and only if it is still paused.
                if (!restart && paused && videoWorkflow.CaptureState == VideoWorkflow2.VideoStep.Pause)
                {
                    instance.menuItemPause.PerformClick();
                }
            }
            if (restart && videoWorkflow.CaptureState == VideoWorkflow2.VideoStep.Pause)
            {
                try
                {
                    videoWorkflow.Restart();
                }
                catch (Exception exception2)
                {
                    Logger.Exception(nameof(BtnRestart_Click), exception2);
                    ErrorReporter.ShowException((WF.Form)null, exception2, nameof(VideoToolbarWindow) + "." + nameof(BtnRestart_Click));
                }
            }
        }

        private void BtnSleep_Click(object sender, RoutedEventArgs e)
        {
            // Clicks the same menu item that the restart path uses to pause and resume.
            App.Instance.Workspace.menuItemPause.PerformClick();
        }

        private void BtnStartStop_Click(object sender, RoutedEventArgs e)
        {
            Logger.StartMethod(XLoggerLevel.Debug);
            try
            {
                this.StartStopRequested?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception exception)
            {
                Logger.Exception(nameof(BtnStartStop_Click), exception);
                ErrorReporter.ShowException(this, exception, nameof(VideoToolbarWindow) + "." + nameof(BtnStartStop_Click));
            }
        }

        private void OnInputDropDownOpening(object sender, CancelEventArgs e)
        {
            this.RefreshInputMenu((WButton)sender, e, false);
        }

        private void OnWebcamDropDownOpening(object sender, CancelEventArgs e)
        {
            this.RefreshInputMenu((WButton)sender, e, true);
        }

        private void RefreshInputMenu(WButton button, CancelEventArgs e, bool webcam)
        {
            // The device menus never open while recording. Otherwise the items are taken again
            // from the view model each time the menu opens.
            e.Cancel = this.vm.RecordingMode;
            if (e.Cancel)
            {
                return;
            }
            try
            {
                button.DropDownContextMenu.ItemsSource = (webcam ? this.vm.WebcamMenu : this.vm.AudioMenu);
            }
            catch (Exception exception)
            {
                // An error while filling the menu cancels the opening instead of showing a stale
                // or empty list.
                e.Cancel = true;
                ErrorReporter.ShowException(this, exception, nameof(VideoToolbarWindow) + "." + nameof(RefreshInputMenu));
            }
        }

        private void AudioMenuItem_Click(object sender, RoutedEventArgs e)
        {
            Logger.StartMethod();
            try
            {
                if (this.vm.RecordingMode)
                {
                    return;
                }
                var item = (System.Windows.Controls.MenuItem)sender;
                // An entry marked OpensSettings is queued on the dispatcher instead of being
                // called directly, so this click handler returns before the settings form opens.
                if ((item.DataContext as VideoTargetViewModel.DeviceMenuInfo)?.OpensSettings == true)
                {
                    this.Dispatcher.BeginInvoke(new Action(delegate
                    {
                        this.BtnSettings_Click(null, null);
                    }), new object[] { });
                }
                else
                {
                    // The item's Tag carries the device id. Stopping and then restarting the
                    // monitor makes it open the newly chosen microphone if microphone recording is
                    // on.
                    App.Instance.Settings.AudioSelectedMicrophoneId = (string)item.Tag;
                    this.StartRecordingMonitoring(SoundMonitor.SoundType.Microphone, false);
                    this.StartRecordingMonitoring(SoundMonitor.SoundType.Microphone, this.vm.AudioRecordMicrophone);
                }
            }
            catch (Exception exception)
            {
                Logger.Exception(nameof(AudioMenuItem_Click), exception);
                ErrorReporter.ShowException(this, exception, nameof(VideoToolbarWindow) + "." + nameof(AudioMenuItem_Click));
            }
        }

        private void WebcamMenuItem_Click(object sender, RoutedEventArgs e)
        {
            Logger.StartMethod();
            try
            {
                if (this.vm.RecordingMode)
                {
                    return;
                }
                var item = (System.Windows.Controls.MenuItem)sender;
                string id = (string)item.Tag;
                // Looks the Tag's id up among the current webcams. An id that no longer matches
                // any device leaves the settings unchanged.
                DeviceItem webcam = WebcamCatalog.GetDevices().FirstOrDefault((DeviceItem candidate) => DeviceItem.IdEquals(candidate.Id, id));
                if (webcam == null)
                {
                    return;
                }
                App.Instance.Settings.VideoWebcamId = webcam.Id;
                App.Instance.Settings.VideoSelectedWebcam = webcam.Index;
                this.vm.SetWebcamDeviceIndex(webcam.Index);
            }
            catch (Exception exception)
            {
                Logger.Exception(nameof(WebcamMenuItem_Click), exception);
                ErrorReporter.ShowException(this, exception, nameof(VideoToolbarWindow) + "." + nameof(WebcamMenuItem_Click));
            }
        }

        /// <summary>
        /// The window stops being topmost while the modal settings form is open, so the form is not
        /// covered. Both monitors are stopped and the webcam and zoom previews are hidden. The
        /// current state is saved first and reloaded only when the form reports that changes were
        /// applied. Monitoring is restarted in every case, and Topmost is restored after the catch
        /// so that it is reset even on error.
        /// </summary>
        private void BtnSettings_Click(object sender, RoutedEventArgs e)
        {
            Logger.StartMethod();
            this.Topmost = false;
            try
            {
                this.StartRecordingMonitoring(SoundMonitor.SoundType.System, false);
                this.StartRecordingMonitoring(SoundMonitor.SoundType.Microphone, false);
                this.vm.WebcamVisible = false;
                this.vm.ZoomVisible = false;
                this.vm.ToSettings();
                if (SettingsNavigator.DisplaySettingsForm(null, "tpVideoCapture"))
                {
                    this.vm.FromSettings();
                    this.SettingsApplied?.Invoke(this, EventArgs.Empty);
                }
                this.StartRecordingMonitoring(SoundMonitor.SoundType.Microphone, this.vm.AudioRecordMicrophone);
                this.StartRecordingMonitoring(SoundMonitor.SoundType.System, this.vm.AudioRecordSystem);
            }
            catch (Exception exception)
            {
                Logger.Exception(nameof(BtnSettings_Click), exception);
                ErrorReporter.ShowException(this, exception, nameof(VideoToolbarWindow) + "." + nameof(BtnSettings_Click));
            }
            this.Topmost = true;
        }

        private void VueMeterTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                float microphonePeak = 0f;
                float systemPeak = 0f;
                // A bound capture supplies the peaks through its reset methods. Otherwise each
                // running monitor's recorded bytes are scanned, and a source without a monitor
                // reads 0.
                if (this.audio != null)
                {
                    microphonePeak = (float)this.audio.ResetPeakPeak1();
                    systemPeak = (float)this.audio.ResetPeakPeak2();
                }
                else
                {
                    if (this.microphoneMonitor != null)
                    {
                        microphonePeak = (float)SoundMonitor.ComputePeak(this.microphoneMonitor.GetRecordedBytes());
                    }
                    if (this.systemMonitor != null)
                    {
                        systemPeak = (float)SoundMonitor.ComputePeak(this.systemMonitor.GetRecordedBytes());
                    }
                }
                // A source that is not being recorded shows 0 at once instead of decaying.
                this.vm.AudioRecordMicrophoneLevel = (this.vm.AudioRecordMicrophone ? VueMeterLevel(microphonePeak, this.vm.AudioRecordMicrophoneLevel) : 0d);
                this.vm.AudioRecordSystemLevel = (this.vm.AudioRecordSystem ? VueMeterLevel(systemPeak, this.vm.AudioRecordSystemLevel) : 0d);
            }
            catch (Exception exception)
            {
                Logger.Exception(nameof(VueMeterTimer_Tick), exception);
            }
        }

        /// <summary>
        /// Converts a linear peak to dB and maps -60..0 dB onto 0..1. The result is never lower
        /// than the shown level minus the decay step, so meters rise at once and fall slowly. For
        /// example, a peak of 0.1 is -20 dB, which maps to 1 - 20/60 ≈ 0.667. If the next peak is
        /// 0, the level becomes max(0, 0.667 - 0.06) = 0.607. A peak of 0 or less counts as
        /// silence.
        /// </summary>
        private static double VueMeterLevel(float peak, double shown)
        {
            double target = Math.Max((peak <= 0f) ? 0d : Math.Min(1d, Math.Max(0d, 1d + (20d * Math.Log10(peak) / DecibelRange))), shown - VuDecayPerTick);
            double result = target;
            return result;
        }
    }
}
