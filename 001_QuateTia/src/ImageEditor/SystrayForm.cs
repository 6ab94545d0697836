/*
 * The hidden tray form connects the tray menu, the global hotkeys and three timers to the capture
 * and video workflows and to the program's other windows. The constructor builds the controls,
 * sets the menu texts, creates both workflows and resets the icon. SetVisibleCore then creates the
 * handle once and runs OnShown, which registers the hotkeys, starts AppRestarter, shows the
 * quick-capture bar and, if asked, the workspace. Menu clicks and hotkeys both end in Run, and
 * hotkey callbacks are first queued to the UI thread with BeginInvoke. The timers drive the tray
 * icon and the automatic end of a recording, and a settings change made through
 * DisplaySettingsForm re-registers the hotkeys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using Resources = QuateTia.Screenpresso.Properties.Resources;

namespace ImageEditor
{
    /// <summary>
    /// The hidden form that Application.Run keeps alive: it owns the tray icon and its menu, the
    /// global hotkeys, the capture and video workflows and the windows that hang off them.
    /// </summary>
    internal partial class SystrayForm : Form
    {
        private static readonly XLogger log = new XLogger("SystrayForm", true);

        /// <summary>
        /// Hotkey id of the workspace shortcut; the other ids are the CaptureType values.
        /// </summary>
        private const int OpenWorkspaceHotKeyId = 100;

        /// <summary>
        /// Read only once, in OnShown, to decide whether the workspace opens at start-up.
        /// </summary>
        private readonly bool showWorkspace;
        /// <summary>
        /// Maps each registered hotkey id to the capture it runs. The id is usually the CaptureType
        /// value itself; the second region shortcut uses ShowQuickView + 1 as its id but maps to
        /// ScreenshotRegion. The workspace shortcut is not kept here and is recognised by its id
        /// instead.
        /// </summary>
        private readonly Dictionary<int, CaptureType> hotKeyCaptures = new Dictionary<int, CaptureType>();
        /// <summary>
        /// Null until the first RegisterHotKeys call creates it; disposed together with the form.
        /// </summary>
        private IKeyInterceptor keyInterceptor;
        /// <summary>
        /// Reused while it is not disposed, and recreated after the user has closed it.
        /// </summary>
        private QuickCaptureForm quickCaptureForm;
        private QuickViewForm quickViewForm;
        /// <summary>
        /// The current phase of the blink. BlinkIcon resets it to false, so the first tick flips it
        /// to true and shows the recording icon.
        /// </summary>
        private bool blinkOn;

        public SystrayForm(bool showWorkspace)
        {
            log.StartMethod("ctor", "showWorkspace", showWorkspace);
            this.showWorkspace = showWorkspace;
            // InitializeComponent must run first: InitializeStrings sets texts on the menu items
            // it creates, and ResetIcon stops blinkTimer and sets the icon of the NotifyIcon it
            // creates.
            InitializeComponent();
            InitializeStrings();
            Capture = new CaptureWorkflow(this);
            VideoWorkflow = new VideoWorkflow2(this);
            ResetIcon();
        }

        #region properties

        /// <summary>
        /// Forwards the capture workflow's busy flag; it is only valid once the constructor has
        /// assigned Capture.
        /// </summary>
        public bool Processing
        {
            get { return Capture.Processing; }
        }

        /// <summary>
        /// Declared new, so inside this class Capture means the capture workflow and hides
        /// Control.Capture, the mouse-capture flag.
        /// </summary>
        public new CaptureWorkflow Capture { get; private set; }

        public VideoWorkflow2 VideoWorkflow { get; private set; }

        /// <summary>
        /// Null until first needed, and it may hold a disposed form after the user closes it; the
        /// code here checks IsDisposed and recreates the form.
        /// </summary>
        public WorkspaceForm Workspace { get; private set; }

        public NotifyIcon SystrayIcon
        {
            get { return systrayIcon; }
        }

        /// <summary>
        /// Exposed so that code outside this class can start and stop the timers; the Tick handlers
        /// below react to them.
        /// </summary>
        public Timer MaintenanceTimer
        {
            get { return maintenanceTimer; }
        }

        public Timer VideoStopDelayTimer
        {
            get { return videoStopDelayTimer; }
        }

        #endregion

        #region form

        /// <summary>
        /// The form never stays shown: its handle is needed, for Invoke and the hotkeys. It is
        /// made visible once (minimized, empty) so that it is created (Created); Mono also ticks
        /// the timers of the message loop only once its main form is.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            // The first call of any kind creates the handle through a real show, so OnShown runs
            // exactly once, before the form is hidden again.
            if (!IsHandleCreated)
            {
                base.SetVisibleCore(true);
                OnShown();
            }
            // Every call, including the first one after OnShown, leaves the form hidden, whatever
            // value was asked for.
            base.SetVisibleCore(false);
        }

        private void OnShown()
        {
            // Records how far start-up got, so the exception report names the stage: 1 for hotkeys
            // and the restarter, 2 for the quick-capture bar, 3 for the workspace.
            string step = "1";
            try
            {
                RegisterHotKeys();
                AppRestarter.Start();
                step = "2";
                QuickCaptureFormVisible(true);
                step = "3";
                if (showWorkspace)
                {
                    DisplayWorkspace("SystrayForm.OnShown");
                }
            }
            catch (Exception ex)
            {
                log.Exception("OnShown", ex);
                ExceptionReportForm.ShowException(null, ex, "SystrayForm.OnShown" + step);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            log.StartMethod("OnFormClosing", "reason", e.CloseReason);
            // The base call raises FormClosing to its subscribers, which may set Cancel; the
            // cleanup below runs only when closing goes ahead.
            base.OnFormClosing(e);
            if (e.Cancel)
            {
                return;
            }
            try
            {
                // Aborting the recording is best-effort: a failure is logged and closing
                // continues.
                VideoWorkflow.Abort();
            }
            catch (Exception ex)
            {
                log.Exception("OnFormClosing", ex);
            }
            // The list is copied with ToArray first, because closing a form removes it from
            // Application.OpenForms and would otherwise change the collection during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != this).ToArray())
            {
                form.Close();
            }
            // Hiding the icon takes it out of the notification area as the program ends.
            systrayIcon.Visible = false;
        }

        public void InvokeClose()
        {
            // Close must run on the UI thread. From another thread it is queued with BeginInvoke,
            // and this call returns without waiting for it.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Close));
            }
            else
            {
                Close();
            }
        }

        #endregion

        #region workspace and windows

        public WorkspaceForm DisplayWorkspace(string caller)
        {
            return DisplayWorkspace(null, caller);
        }

        /// <summary>
        /// Shows the workspace, created on first use, and selects filePath when it is given.
        /// </summary>
        public WorkspaceForm DisplayWorkspace(string filePath, string caller)
        {
            log.StartMethod("DisplayWorkspace", "filePath", filePath, "caller", caller);
            // A workspace is built on first use or after the previous one was disposed. An
            // existing one is refreshed only when a file is to be selected, so that the new file
            // is in the list before SelectMedia runs.
            if (Workspace == null || Workspace.IsDisposed)
            {
                Workspace = new WorkspaceForm(this);
            }
            else if (filePath != null)
            {
                Workspace.RefreshList(false);
            }
            if (filePath != null)
            {
                Workspace.SelectMedia(filePath);
            }
            // Show alone does not restore a minimized window, so the state is set to Normal first.
            if (Workspace.WindowState == FormWindowState.Minimized)
            {
                Workspace.WindowState = FormWindowState.Normal;
            }
            Workspace.Show();
            Workspace.Activate();
            return Workspace;
        }

        public void HideWorkspace()
        {
            if (Workspace != null && !Workspace.IsDisposed)
            {
                Workspace.Hide();
            }
        }

        public Form OpenImageEditor(string filePath)
        {
            // The workspace is created but not shown here; only its OpenImageEditor is needed, and
            // the editor opens on the screen under the mouse pointer.
            if (Workspace == null || Workspace.IsDisposed)
            {
                Workspace = new WorkspaceForm(this);
            }
            return Workspace.OpenImageEditor(filePath, Screen.FromPoint(Cursor.Position));
        }

        /// <summary>
        /// Shows filePath in the quick view. With show false, only a quick view already open
        /// follows the selection.
        /// </summary>
        public void DisplayQuickViewForm(string title, string filePath, bool show)
        {
            if (quickViewForm != null && !quickViewForm.IsDisposed)
            {
                quickViewForm.SetImage(title, filePath);
                if (show)
                {
                    quickViewForm.Activate();
                }
            }
            else if (show)
            {
                quickViewForm = new QuickViewForm(title, filePath);
                quickViewForm.Show();
            }
        }

        /// <summary>
        /// The quick-capture bar is shown only when the settings ask for it.
        /// </summary>
        public void QuickCaptureFormVisible(bool visible)
        {
            // With visible false, or with the setting off, an existing bar is only hidden, not
            // disposed, so it can be shown again later.
            if (visible && App.Instance.Settings.QuickCaptureWindowVisible)
            {
                if (quickCaptureForm == null || quickCaptureForm.IsDisposed)
                {
                    quickCaptureForm = new QuickCaptureForm();
                }
                // This runs on every show, so a bar kept from an earlier show picks up changed
                // settings.
                quickCaptureForm.UpdateFromSettings();
                quickCaptureForm.Show();
            }
            else if (quickCaptureForm != null && !quickCaptureForm.IsDisposed)
            {
                quickCaptureForm.Hide();
            }
        }

        public void PerformSharing(MediaFile[] files, Form owner, SharingAccount account, string caller)
        {
            // files and account are dereferenced for logging, so neither may be null.
            log.StartMethod("PerformSharing", "files", files.Length, "account", account.SharingType, "caller", caller);
            account.Execute(files.Select(file => file.FilePath).ToArray(), owner);
        }

        private static T ShowForm<T>(Func<T> create) where T : Form
        {
            // An open window of type T is reused and brought to the front; create runs only when
            // no such window is open.
            T form = Application.OpenForms.OfType<T>().FirstOrDefault() ?? create();
            form.Show();
            form.Activate();
            return form;
        }

        /// <summary>
        /// Opens the settings on tabPageName and applies them when the dialog closes with OK.
        /// </summary>
        public static bool DisplaySettingsForm(Form owner, string tabPageName = null)
        {
            log.StartMethod("DisplaySettingsForm", "tabPageName", tabPageName);
            // The dialog edits a clone, so Cancel leaves the live settings untouched; on OK the
            // edited copy replaces them.
            using (SettingsForm form = new SettingsForm((CustomSettings)App.Instance.Settings.Clone()))
            {
                if (form.ShowOnPage(owner, tabPageName) != DialogResult.OK)
                {
                    return false;
                }
                App.Instance.Settings = form.CustomSettings;
            }
            // The settings are saved and the hotkeys refreshed after the using block, once the
            // dialog has been disposed.
            CustomSettings.Save(App.Instance.Settings, false);
            // App.Instance.Workspace holds the tray form. When that form exists, the new shortcuts
            // are registered and the quick-capture bar follows the new setting.
            SystrayForm systray = App.Instance.Workspace;
            if (systray != null && !systray.IsDisposed)
            {
                systray.RegisterHotKeys();
                systray.QuickCaptureFormVisible(true);
            }
            return true;
        }

        /// <summary>
        /// A visible window of the program other than the tray form and the quick-capture bar.
        /// </summary>
        public static Form FindOpenAppForm()
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && !(form is SystrayForm) && !(form is QuickCaptureForm));
        }

        public static System.Windows.Window GetActiveWpfWindow()
        {
            // Current is null when no WPF Application object exists, and then there are no WPF
            // windows to search.
            if (System.Windows.Application.Current == null)
            {
                return null;
            }
            return System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(window => window.IsActive);
        }

        #endregion

        #region hotkeys

        /// <summary>
        /// (Re)registers the shortcuts of the settings; a shortcut set to None is skipped.
        /// </summary>
        public void RegisterHotKeys()
        {
            log.StartMethod("RegisterHotKeys");
            CustomSettings s = App.Instance.Settings;
            // The interceptor and its HotKey callback are set up once; later calls reuse them.
            if (keyInterceptor == null)
            {
                keyInterceptor = KeyInterceptorFactory.Create();
                keyInterceptor.HotKey = HotKey;
            }
            // The ids are copied before the map is cleared, and every old shortcut is unregistered
            // before any new one is registered, so a key that moved to another action does not
            // clash with its old entry.
            foreach (int id in hotKeyCaptures.Keys.ToArray())
            {
                keyInterceptor.UnregisterHotKey(id);
            }
            hotKeyCaptures.Clear();
            // The workspace id is not in the map, so it is unregistered separately.
            keyInterceptor.UnregisterHotKey(OpenWorkspaceHotKeyId);

            RegisterHotKey(CaptureType.ScreenshotRegion, s.CaptureShortcutKey, s.CaptureShortcutKeyWinModifier);
            // The second region shortcut takes the id after the last capture type.
            RegisterHotKey(CaptureType.ShowQuickView + 1, CaptureType.ScreenshotRegion, s.CaptureShortcutKey2, s.CaptureShortcutKey2WinModifier);
            RegisterHotKey(CaptureType.ScreenshotActiveWindow, s.HotKeyScreenshotActiveWindow, s.HotKeyScreenshotActiveWindowWinModifier);
            RegisterHotKey(CaptureType.ScreenshotLastRegion, s.HotKeyScreenshotLastRegion, s.HotKeyScreenshotLastRegionWinModifier);
            RegisterHotKey(CaptureType.ScreenshotFullScreen, s.HotKeyScreenshotFullScreen, s.HotKeyScreenshotFullScreenWinModifier);
            RegisterHotKey(CaptureType.ScreenshotAllScreens, s.HotKeyScreenshotAllScreens, s.HotKeyScreenshotAllScreensWinModifier);
            RegisterHotKey(CaptureType.ScreenshotAutoscroll, s.HotKeyScreenshotScrollingWnd, s.HotKeyScreenshotScrollingWndWinModifier);
            RegisterHotKey(CaptureType.ScreenshotDelay, s.HotKeyScreenshotDelay, s.HotKeyScreenshotDelayWinModifier);
            RegisterHotKey(CaptureType.ReconizeText, s.HotKeyReconizeText, s.HotKeyReconizeTextWinModifier);
            RegisterHotKey(CaptureType.ReconizeQRCode, s.HotKeyReconizeQRCode, s.HotKeyReconizeQRCodeWinModifier);
            RegisterHotKey(CaptureType.PtTimer, s.HotKeyPtTimer, s.HotKeyPtTimerWinModifier);
            RegisterHotKey(CaptureType.ColorPicker, s.HotKeyScreenshotColorPicker, s.HotKeyScreenshotColorPickerWinModifier);
            RegisterHotKey(CaptureType.Video, s.HotKeyCaptureVideo, s.HotKeyCaptureVideoWinModifier);
            RegisterHotKey(CaptureType.VideoRegion, s.HotKeyCaptureVideoRegion, s.HotKeyCaptureVideoRegionWinModifier);
            RegisterHotKey(CaptureType.AndroidCenter, s.HotKeyAndroidCenter, s.HotKeyAndroidCenterWinModifier);
            RegisterHotKey(CaptureType.ShowQuickView, s.HotKeyShowQuickView, s.HotKeyShowQuickViewWinModifier);
            if (s.HotKeyOpenWorkspace != Keys.None)
            {
                keyInterceptor.RegisterHotKey(OpenWorkspaceHotKeyId, s.HotKeyOpenWorkspace, s.HotKeyOpenWorkspaceWinModifier);
            }
        }

        private void RegisterHotKey(CaptureType captureType, Keys keys, bool win)
        {
            RegisterHotKey(captureType, captureType, keys, win);
        }

        private void RegisterHotKey(CaptureType id, CaptureType captureType, Keys keys, bool win)
        {
            if (keys == Keys.None)
            {
                return;
            }
            // The mapping is stored before registering. A failed registration is only logged, with
            // warning code 1, and the remaining shortcuts are still registered.
            hotKeyCaptures[(int)id] = captureType;
            if (!keyInterceptor.RegisterHotKey((int)id, keys, win))
            {
                log.Warn("RegisterHotKey", 1, "captureType", captureType, "keys", keys, "win", win);
            }
        }

        /// <summary>
        /// Called by the key interceptor; runs the action on the UI thread.
        /// </summary>
        private bool HotKey(int id)
        {
            CaptureType captureType;
            // An id that is neither the workspace id nor in the map gets false, and nothing runs.
            if (id != OpenWorkspaceHotKeyId && !hotKeyCaptures.TryGetValue(id, out captureType))
            {
                return false;
            }
            // The action is queued to the UI thread and true is returned at once, without waiting
            // for the capture to run.
            BeginInvoke(new MethodInvoker(() => RunHotKey(id)));
            return true;
        }

        private void RunHotKey(int id)
        {
            try
            {
                if (id == OpenWorkspaceHotKeyId)
                {
                    DisplayWorkspace("SystrayForm.HotKey");
                    return;
                }
                Run(hotKeyCaptures[id], false, true);
            }
            catch (Exception ex)
            {
                log.Exception("RunHotKey", ex);
                ExceptionReportForm.ShowException(null, ex, "SystrayForm.HotKey");
            }
        }

        /// <summary>
        /// The tray menu, the hotkeys and the capture verb: the windows of their own, or a capture
        /// (by capture when it is given).
        /// </summary>
        internal void Run(CaptureType captureType, bool fromMenu, bool fromHotkey, Action capture = null)
        {
            switch (captureType)
            {
                case CaptureType.AndroidCenter:
                    ShowForm(() => new AndroidCenterForm());
                    break;
                case CaptureType.PtTimer:
                    ShowForm(() => new TimerForm());
                    break;
                case CaptureType.PtZoom:
                    // Zooms in, or back out, on the screen under the pointer; the form goes once zoomed out.
                    ShowForm(() =>
                    {
                        ZoomForm zoom = new ZoomForm(new VideoTargetViewModel { Rect = Screen.FromPoint(Cursor.Position).Bounds.ToWindowsRect() });
                        // The Unzoomed2 handler does not close the zoom form directly; it queues
                        // Close with BeginInvoke on that form.
                        zoom.Unzoomed2 += (sender, e) => zoom.BeginInvoke(new MethodInvoker(zoom.Close));
                        return zoom;
                    }).PerformZoom();
                    break;
                case CaptureType.ShowQuickView:
                    // Only an image selected in an open workspace is shown. With no workspace, no
                    // selection or another media type, nothing happens.
                    if (Workspace != null && !Workspace.IsDisposed)
                    {
                        MediaFile media = Workspace.GetSelectedItem();
                        if (media != null && media.FileType == MediaType.Image)
                        {
                            DisplayQuickViewForm(media.Title, media.FilePath, true);
                        }
                    }
                    break;
                default:
                    // When a capture callback is given, it replaces the workflow call, and
                    // fromMenu and fromHotkey are then not used.
                    if (capture != null)
                    {
                        capture();
                    }
                    else
                    {
                        Capture.DoVideoOrScreenshot(captureType, fromMenu, fromHotkey);
                    }
                    break;
            }
        }

        #endregion

        #region icon

        /// <summary>
        /// While paused, the icon blinks between the recording icon (with or without sound) and
        /// the normal one.
        /// </summary>
        public void BlinkIcon(bool withSound)
        {
            // The sound flag is kept in the timer's Tag so the Tick handler can pick the icon; it
            // must be a bool, because the handler unboxes it.
            blinkTimer.Tag = withSound;
            blinkOn = false;
            blinkTimer.Start();
        }

        public void ResetIcon()
        {
            // Stopping blinkTimer here ends any blink before the normal icon and tooltip return.
            blinkTimer.Stop();
            systrayIcon.Icon = Resources.logo;
            systrayIcon.Text = AppInfo.Title;
        }

        private Icon RecordingIcon(bool withSound)
        {
            return withSound ? Resources.recording : Resources.recordingNoSound;
        }

        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            blinkOn = !blinkOn;
            // At the 500 ms interval the icon changes every half second: the recording icon on
            // ticks where blinkOn turns true, and the logo otherwise.
            systrayIcon.Icon = blinkOn ? RecordingIcon((bool)blinkTimer.Tag) : Resources.logo;
        }

        /// <summary>
        /// Runs while a recording goes on: the icon shows it.
        /// </summary>
        private void MaintenanceTimer_Tick(object sender, EventArgs e)
        {
            // Each one-second tick stops any blink and sets the recording icon again. The sound
            // variant is used when either microphone or system audio recording is on.
            blinkTimer.Stop();
            systrayIcon.Icon = RecordingIcon(App.Instance.Settings.AudioRecordMicrophone || App.Instance.Settings.AudioRecordSystem);
            systrayIcon.Text = AppInfo.Title + " - " + Resources2.Video;
        }

        /// <summary>
        /// The recording stops by itself after the delay of the settings.
        /// </summary>
        private void VideoStopDelayTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each start fires it only once and Stop is not called
            // again on later ticks.
            videoStopDelayTimer.Stop();
            VideoWorkflow.Stop();
        }

        #endregion

        #region menu

        private void InitializeStrings()
        {
            menuItemScreenshotRegion.Text = Resources2.ScreenshotRegion;
            menuItemScreenshotLastRegion.Text = Resources2.ScreenshotLastRegion;
            menuItemScreenshotActiveWindow.Text = Resources2.ScreenshotActiveWindow;
            menuItemScreenshotFullScreen.Text = Resources2.ScreenshotFullScreen;
            menuItemScreenshotAllScreens.Text = Resources2.ScreenshotAllScreens;
            menuItemScreenshotAutoscroll.Text = Resources2.ScreenshotAutoscroll;
            menuItemScreenshotDelay.Text = Resources2.ScreenshotDelay;
            menuItemColorPicker.Text = Resources2.ColorPicker;
            menuItemReconizeText.Text = Resources2.RecognizeText;
            menuItemReconizeQRCode.Text = Resources2.DecodeQRCode;
            menuItemVideo.Text = Resources2.RecordVideo;
            menuItemVideoRegion.Text = Resources2.RecordVideoRegion;
            menuItemAndroidCenter.Text = Resources2.AndroidCenter;
            menuItemPtTimer.Text = Resources2.Timer;
            menuItemStart.Text = Resources2.StartRecording;
            menuItemPause.Text = Resources2.Pause;
            menuItemRestart.Text = Resources2.RestartRecording;
            menuItemStop.Text = Resources2.Stop;
            menuItemWorkspace.Text = Resources2.Workspace;
            menuItemSettings.Text = Resources2.Settings;
            menuItemExit.Text = Resources2.Exit;
            // Menu visibility is read from the settings and policies only here, during
            // construction.
            menuItemAndroidCenter.Visible = !App.Instance.Settings.HideAndroid;
            menuItemSettings.Visible = !App.Instance.Policies.NoSettings;
        }

        private void MenuItemCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // The capture type comes from the Tag set in InitializeComponent; every capture
                // item shares this handler.
                Run((CaptureType)((ToolStripItem)sender).Tag, true, false);
            }
            catch (Exception ex)
            {
                log.Exception("MenuItemCapture_Click", ex);
                ExceptionReportForm.ShowException(null, ex, "SystrayForm.MenuItemCapture_Click");
            }
        }

        private void MenuItemStart_Click(object sender, EventArgs e)
        {
            // The same item both starts and stops a recording; Pause, Restart and Stop begin
            // hidden in the designer.
            VideoWorkflow.StartStop();
        }

        private void MenuItemPause_Click(object sender, EventArgs e)
        {
            VideoWorkflow.Pause();
        }

        private void MenuItemRestart_Click(object sender, EventArgs e)
        {
            VideoWorkflow.Restart();
        }

        private void MenuItemStop_Click(object sender, EventArgs e)
        {
            VideoWorkflow.Stop();
        }

        private void MenuItemWorkspace_Click(object sender, EventArgs e)
        {
            DisplayWorkspace("SystrayForm.MenuItemWorkspace_Click");
        }

        private void MenuItemSettings_Click(object sender, EventArgs e)
        {
            // No owner is passed, because the tray form is never shown.
            DisplaySettingsForm(null);
        }

        private void MenuItemExit_Click(object sender, EventArgs e)
        {
            // Closing this main form runs OnFormClosing, which closes every other open form.
            Close();
        }

        private void SystrayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click is handled here; a right click opens the context menu attached to
            // the NotifyIcon.
            if (e.Button == MouseButtons.Left)
            {
                DisplayWorkspace("SystrayForm.SystrayIcon_MouseClick");
            }
        }

        #endregion
    }
}
