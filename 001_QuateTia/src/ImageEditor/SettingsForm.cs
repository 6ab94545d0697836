/*
 * Runs the modal settings dialog around the CustomSettings object passed to the constructor. Each
 * tab's controls are filled from that object the first time the tab is shown, and most values are
 * copied back only when the dialog closes with OK. Language changes, sharing accounts, hotkey
 * resets and the sub-dialogs for formats, effects, watermarks and desktop write into the object at
 * once. Each tab page's Tag marks whether its controls were loaded, and the initialized flag keeps
 * change handlers quiet while values are set from code. The video tab is partly built at runtime
 * into rounded panels that the nested VideoTabLayout places row by row, and import or reset can
 * swap the whole settings object before FirstInit reloads everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using QuateTia;
namespace ImageEditor
{
    internal partial class SettingsForm : ThemedForm
    {
        /// <summary>
        /// Shared logger for every instance of the form; the method names passed to it show which
        /// handler wrote a message.
        /// </summary>
        static readonly XLogger log = new XLogger("SettingsForm", false);
        /// <summary>
        /// Picks the first of the two icon fonts that is installed, or null when neither is, in
        /// which case SetIconButton uses plain Unicode characters. The value is computed once per
        /// process, so a font installed while the application runs is not seen.
        /// </summary>
        static readonly string iconFontName = new[] { "Segoe Fluent Icons", "Segoe MDL2 Assets" }.FirstOrDefault(name => FontFamily.Families.Any(family => family.Name == name));
        /// <summary>
        /// Glyph code points for the refresh and configure buttons, drawn with iconFontName when
        /// that font exists.
        /// </summary>
        const string RefreshGlyph = "\uE72C";
        const string SettingsGlyph = "\uE713";
        /// <summary>
        /// Support-tab buttons that open the two diagnostics dialogs; their captions are set in
        /// InitializeStrings.
        /// </summary>
        QuateTia.RalreTro.XButton btnConnectionDiagnostics;
        QuateTia.RalreTro.XButton btnInstallDiagnostics;
        /// <summary>
        /// Countdown delay boxes and their unit labels, built by CreateCountdownControls and placed
        /// beside their checkboxes by PlaceOptionControls.
        /// </summary>
        NumericUpDown numScreenshotCountdown, numVideoCountdown;
        Label lblScreenshotCountdownSeconds, lblVideoCountdownSeconds;
        /// <summary>
        /// Name of the tab page FirstInit should select on its next run; ShowOnPage sets it and
        /// FirstInit clears it once used.
        /// </summary>
        string page = null;
        /// <summary>
        /// False while controls are filled from code, so CheckedChanged handlers that write to
        /// CustomSettings, run installers or prompt for a license do nothing.
        /// TabCtrl_SelectedIndexChanged lowers it while loading a tab and raises it at the end.
        /// </summary>
        bool initialized = false;

        /// <summary>
        /// Holds designer components that Dispose releases together with the form.
        /// </summary>
        private IContainer components;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label lblDefaultFileFormat;
        private ComboBox cbScreenShotFileFormat;
        private XTabControl tabCtrl;
        private XTabPage tpGeneral;
        private XTabPage tpScreenshot;
        private XTabPage tpVideoCapture;
        private XTabPage tpSharing;
        private CheckBox chkPreviewWnd;
        private CheckBox chkAutoStart;
        private XButton btnOk;
        private XButton btnCancel;
        private ComboBox cbScreenshotAction;
        private Label lblActionToPerfmOnScreenshot;
        private XButton btnImageEffectSettings;
        private XButton btnImageResizeSettings;
        private Label lblFilename;
        private ComboBox cbScreenshotFilenameType;
        private CheckBox chkLiveUpdate;
        private ComboBox cbLanguages;
        private Label lblLanguages;
        private ToolTip toolTip;
        private Label lblSharingAccount;
        private XButton btnSharingAccountRemove;
        private ListView lvSharing;
        private ImageList imageListSharing;
        private LinkLabel lnkSharingDemos;
        private Label lblAddAcount;
        private XButton btnEMail;
        private XButton btnFtp;
        private ComboBox cbClipboardContent;
        private Label lblClipboardContent;
        private XButton btnScreenShotFileFormat;
        private XButton btnScreenshotFilename;
        private XButton btnImportOrExport;
        private OpenFileDialog openFileDialog1;
        private XButton btnYouTube;
        private XTabPage tpAdvanced;
        private XTabPage tpSupport;
        private PropertyGrid propertyGrid;
        private XButton btnImgur;
        private XButton btnWatermakScreenshotSettings;
        private CheckBox chkHighlightMouse;
        private CheckBox chkHighlightMouseClick;
        private XButton btnVideoFilename;
        private ComboBox cbVideoFilenameType;
        private Label lblVideoFilename;
        private ContextMenuStrip advancedContextMenuStrip;
        private ToolStripMenuItem tsAdvancedReset;
        private ComboBox cmbVideoSelectedWebcam;
        private Label lblVideoSelectedWebcam;
        private XButton btnDropbox;
        private XButton btnAbout;
        private XButton btnUpgradeToPro;
        private XTitleBarHelpButton btnHelp;
        private CheckBox chkHotkeysElevatedPriviledges;
        private XTabPage tpHotKeys;
        private Label lblHotKeyScreenshot;
        private Label lblHotKeyScreenshotLastRegion;
        private HotKeyControl hkHotKeyScreenshotFullScreen;
        private HotKeyControl hkHotKeyScreenshotLastRegion;
        private HotKeyControl hkHotKeyScreenshot;
        private Label lblHotKeyVideoCaptureZoom;
        private Label lblHotKeyVideoCaptureWebcam;
        private Label lblHotKeyWorkspace;
        private Label lblHotKeyRecordVideoRegion;
        private Label lblHotKeyRecordVideo;
        private Label lblHotKeyScreenshotAutoscroll;
        private HotKeyControl hkHotKeyVideoCaptureWebcam;
        private HotKeyControl hkHotKeyRecordVideoRegion;
        private HotKeyControl hkHotKeyRecordVideo;
        private HotKeyControl hkHotKeyWorkspace;
        private HotKeyControl hkHotKeyScreenshotAutoscroll;
        private ErrorProvider errorProvider;
        private XButton btnRestoreDefaultHotKeys;
        private ComboBox cmbAudioSource;
        private Label lblAudioSource;
        private XButton btnDrive;
        private XButton btnAmazonS3;
        private XButton btnFileCopy;
        private HotKeyControl hkHotKeyScreenshotActiveWindow;
        private Label lblHotKeyScreenshotActiveWindow;
        private XButton btnOneNote;
        private ContextMenuStrip sharingContextMenuStrip;
        private ToolStripMenuItem testToolStripMenuItem;
        private XButton btnRestoreDefaultSettings;
        private XButton btnDesktopSettings;
        private HotKeyControl hkHotKeyAndroidCenter;
        private Label lblHotKeyAndroidCenter;
        private Label lblHotKeyScreenshotFullScreen;
        private HotKeyControl hkHotKeyReconizeQRCode;
        private Label lblHotKeyReconizeQRCode;
        private HotKeyControl hkHotKeyReconizeText;
        private Label lblHotKeyReconizeText;
        private XButton btnOneDrive;
        private CheckBox chkShowQuickCaptureWindow;
        private XButton btnWatermakVideoSettings;
        private HotKeyControl hkHotKeyScreenshotDelay;
        private Label lblHotKeyScreenshotDelay;
        private HotKeyControl hkHotKeyShowcaseCountdown;
        private HotKeyControl hkHotKeyVideoCaptureZoom;
        private Label lblHotKeyShowcaseCountdown;
        private CheckBox cbCaptureMouseCursor;
        private CheckBox chkCaptureContext;
        private Label lblScreenshotBeforeCapture;
        private Label lblScreenshotCapture;
        private Label lblScreenshotAfterCapture;
        private CheckBox chkImageResize;
        private CheckBox chkImageEffect;
        private CheckBox chkWatermarkScreenshot;
        private CheckBox chkDesktop;
        private CheckBox chkScreenshotCountdown;
        private HotKeyControl hkHotKeyScreenshotColorPicker;
        private Label lblHotKeyScreenshotColorPicker;
        private HotKeyControl hkHotKeyShowQuickView;
        private Label lblHotKeyShowQuickView;
        private XButton btnOpenSettingsFolder;
        private CheckBox chkSharingAutoClose;
        private GroupBox gbDefaultWorkspace;
        private XButton btnBrowseWorkingFolder;
        private XButton btnDefaultWorkingFolder;
        private Label lblFreeDiskSpace1;
        private Label lblFreeDiskSpace;
        private TextBox txtWorkingFolder;
        private HotKeyControl hkHotKeyScreenshotAllScreens;
        private Label lblHotKeyScreenshotAllScreens;
        private XButton btnLinear;
        private NumericUpDown txtStopAfterDelay;
        private CheckBox chkStopAfterDelay;
        private Label lblStopAfterDelay;
        private CheckBox chkBlurSensitiveData;
        private HotKeyControl hkHotKeyScreenshot2;
        private Label lblHotKeyScreenshot2;
        private XButton btnCloudinary;
        private XButton btnVideoMicrophoneConfigure;
        private XButton btnVideoMicrophoneConfigurePrivacy;
        private XButton btnVideoWebcamConfigure;
        private XButton btnVideoWebcamConfigurePrivacy;
        private CheckBox chkAudioNoiseGate;
        private CheckBox chkPlaySoundOnMouseClick;
        private CheckBox chkVideoBlurSensitiveData;
        private Label lblVideoQuality;
        private XTrackBar trkAudioSystemLevel;

        /// <summary>
        /// Shows the install diagnostics dialog modally. A failure is logged and shown as a plain
        /// error box titled like the dialog, not as an exception report.
        /// </summary>
        private void BtnInstallDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
                using (InstallDiagnosticsForm diagnosticsForm = new InstallDiagnosticsForm())
                {
                    diagnosticsForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                log.Exception("BtnInstallDiagnostics_Click", ex);
                XMessageBox.ShowError(this, ex.Message, QuateTia.Screenpresso.Resources2.InstallDiagnosticsTitle);
            }
        }
        /// <summary>
        /// Shows the connection test dialog modally and reports failures as a plain error box
        /// titled with the dialog's name.
        /// </summary>
        private void BtnConnectionDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
                using (ConnectionTestForm connectionTestForm = new ConnectionTestForm())
                {
                    connectionTestForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                log.Exception("BtnConnectionDiagnostics_Click", ex);
                XMessageBox.ShowError(this, ex.Message, QuateTia.Screenpresso.Resources2.ConnectionDiagnosticsTitle);
            }
            finally
            {
                // Runs whatever the dialog's outcome. The edited settings take the application's
                // current proxy settings through Clone, or null when none are set, so saving
                // CustomSettings later writes the proxy state the test left in the application
                // settings.
                CustomSettings.ProxySettings = App.Instance.Settings.ProxySettings?.Clone();
            }
        }
        /// <summary>
        /// Builds the two countdown boxes with hidden unit labels and adds them to their tab pages.
        /// Only the screenshot box gets a TabIndex here, right after its checkbox; the video box
        /// gets its number from LayoutVideoTab. The labels start hidden and PlaceOptionControls
        /// shows them while their checkbox is ticked.
        /// </summary>
        private void CreateCountdownControls()
        {
            numScreenshotCountdown = CreateCountdownUpDown("numScreenshotCountdown");
            numScreenshotCountdown.TabIndex = chkScreenshotCountdown.TabIndex + 1;
            lblScreenshotCountdownSeconds = new Label { Name = "lblScreenshotCountdownSeconds", AutoSize = true, Visible = false };
            tpScreenshot.Controls.Add(numScreenshotCountdown);
            tpScreenshot.Controls.Add(lblScreenshotCountdownSeconds);
            numVideoCountdown = CreateCountdownUpDown("numVideoCountdown");
            lblVideoCountdownSeconds = new Label { Name = "lblVideoCountdownSeconds", AutoSize = true, Visible = false };
            tpVideoCapture.Controls.Add(numVideoCountdown);
            tpVideoCapture.Controls.Add(lblVideoCountdownSeconds);
        }

        /// <summary>
        /// Delay box with a range of 1 to 100 seconds and 5 as the start value, hidden until its
        /// checkbox is checked.
        /// </summary>
        private static NumericUpDown CreateCountdownUpDown(string name) => new NumericUpDown { Name = name, Minimum = 1M, Maximum = 100M, Value = 5M, Width = 50, Visible = false };

        /// <summary>
        /// Sets the unit label texts and the boxes' screen-reader names; InitializeStrings calls
        /// it, so they follow each language change.
        /// </summary>
        private void InitializeCountdownStrings()
        {
            foreach (var label in new[] { lblScreenshotCountdownSeconds, lblVideoCountdownSeconds })
            {
                label.Text = QuateTia.Screenpresso.Resources2.CountdownSeconds;
            }

            numScreenshotCountdown.AccessibleName = QuateTia.Screenpresso.Resources2.DelayInSeconds;
            numVideoCountdown.AccessibleName = QuateTia.Screenpresso.Resources2.DelayInSeconds;
        }

        /// <summary>
        /// Clamps a stored delay into the box's range before it is assigned, because
        /// NumericUpDown.Value throws for values outside Minimum..Maximum. With the 1..100 range, 0
        /// becomes 1, 250 becomes 100 and 7 stays 7.
        /// </summary>
        private static decimal ClampDelay(NumericUpDown delay, int seconds) => Math.Max(delay.Minimum, Math.Min(delay.Maximum, seconds));

        /// <summary>
        /// Keeps the settings object to edit and shows it in the advanced property grid. When the
        /// form's font is not one UiFonts recognizes as a system UI font, Arial 8 replaces it, and
        /// a failure of that check is ignored so the dialog still opens. Policies are applied last,
        /// after InitializeComponent has created the controls they hide, disable or remove.
        /// </summary>
        public SettingsForm(CustomSettings settings)
        {
            log.StartMethod("ctor");
            CustomSettings = settings;
            InitializeComponent();
            propertyGrid.SelectedObject = CustomSettings;
            try
            {
                if (!UiFonts.IsSystemUiFont(Font))
                {
                    Font = new Font("Arial", 8F);
                }
            }
            catch
            {
            }

            ApplyPolicies();
        }

        /// <summary>
        /// Settings being edited. Import and reset replace the object, so a caller must read this
        /// property after the dialog closes instead of relying on the instance it passed in.
        /// </summary>
        public CustomSettings CustomSettings { get; private set; }

        /// <summary>
        /// Opens the dialog on the tab whose Name equals page. When a SettingsForm is already open,
        /// the request goes to it instead: its page field is set, it is activated, and Cancel is
        /// returned at once without showing a second dialog.
        /// </summary>
        public DialogResult ShowOnPage(IWin32Window owner, string page)
        {
            // The loop returns on the first open form, so at most one existing form is touched.
            foreach (SettingsForm form in this.GetOpenForms().Cast<SettingsForm>())
            {
                form.page = page;
                form.Activate();
                return DialogResult.Cancel;
            }

            this.page = page;
            return ShowDialog(owner);
        }

        /// <summary>
        /// Scales the sharing image list and both context menus' image sizes by the DPI factor
        /// together with the form. Work is done only when width is among the specified bounds and
        /// the image list exists, and any exception is swallowed so scaling cannot stop the form
        /// from opening.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            try
            {
                if (imageListSharing == null || !specified.HasFlag(BoundsSpecified.Width))
                {
                    return;
                }

                // Casts truncate: 16 pixels at factor 1.5 become 24, while 16 at factor 1.3 give
                // 20.8 and so 20.
                imageListSharing.ImageSize = new Size((int)(imageListSharing.ImageSize.Width * factor.Width), (int)(imageListSharing.ImageSize.Height * factor.Height));
                advancedContextMenuStrip.ImageScalingSize = new Size((int)(advancedContextMenuStrip.ImageScalingSize.Width * factor.Width), (int)(advancedContextMenuStrip.ImageScalingSize.Height * factor.Height));
                sharingContextMenuStrip.ImageScalingSize = new Size((int)(sharingContextMenuStrip.ImageScalingSize.Width * factor.Width), (int)(sharingContextMenuStrip.ImageScalingSize.Height * factor.Height));
                base.ScaleControl(factor, specified);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delete pressed in the sharing list acts like the remove button when a row is selected,
        /// and the key is then reported as handled. Other keys, and the same key after an
        /// exception, go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.Delete && lvSharing.Focused && lvSharing.SelectedIndices.Count > 0)
                {
                    BtnSharingAccountRemove_Click(btnSharingAccountRemove, EventArgs.Empty);
                    return true;
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ProcessCmdKey");
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// FirstInit runs after base.OnLoad so the Load event handlers have finished first. An
        /// exception is logged and reported, and the form stays open.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            log.StartMethod("OnLoad");
            try
            {
                base.OnLoad(e);
                FirstInit();
            }
            catch (Exception ex)
            {
                log.Exception("OnLoad", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.OnLoad");
            }
        }

        /// <summary>
        /// Checks the workspace folder before an OK close. The check is skipped for any other
        /// result, when the General tab was never loaded, and in portable mode where the box is
        /// read-only. A path ending with the application title is checked without that last part:
        /// for D:\Shots followed by a separator and the title, D:\Shots must exist. Otherwise the
        /// error is shown on the box, the General tab is selected and the close is cancelled.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult != DialogResult.OK || tpGeneral.Tag == null || txtWorkingFolder.ReadOnly)
            {
                return;
            }

            string folderPath = txtWorkingFolder.Text;
            if (folderPath.EndsWith(AppInfo.Title))
            {
                // Removes the title and the one character in front of it, taken to be the path
                // separator.
                folderPath = folderPath.Substring(0, folderPath.Length - AppInfo.Title.Length - 1);
            }

            if (Directory.Exists(folderPath))
            {
                return;
            }

            log.Warn("OnFormClosing", 1, "folderPath", folderPath);
            errorProvider.SetError(txtWorkingFolder, string.Format(QuateTia.Screenpresso.Resources2.InvalidFilePath0, folderPath));
            tabCtrl.SelectedTab = tpGeneral;
            e.Cancel = true;
        }

        /// <summary>
        /// Copies the controls back into CustomSettings after an OK close. Tabs are read only when
        /// their Tag was set by TabCtrl_SelectedIndexChanged, because a tab never shown still holds
        /// the values it had before loading, and reading them would overwrite the stored settings.
        /// Hotkeys are read whichever tabs were visited, since FirstInit loads them. The step
        /// string records the last section reached, and any failure is logged and rethrown inside
        /// ScreenStepException with that step.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            string step = "1";
            try
            {
                base.OnFormClosed(e);
                if (this.DialogResult != DialogResult.OK)
                {
                    // A language tried in the dialog is not kept.
                    QuateTia.Screenpresso.Resources2.Lang = App.Instance.Settings.Language;
                    return;
                }
                if (tpGeneral.Tag != null)
                {
                    step = "2";
                    // Without a valid license update checks stay on whatever the box shows.
                    CustomSettings.CheckForUpdate = chkLiveUpdate.Checked || !LicenseManager2.ValidLicense;
                    CustomSettings.QuickCaptureWindowVisible = chkShowQuickCaptureWindow.Checked;
                    // In portable mode the box shows a label instead of a path, so it is not
                    // saved.
                    if (!txtWorkingFolder.ReadOnly)
                    {
                        CustomSettings.DefaultWorkspace = txtWorkingFolder.Text;
                    }
                }
                // Under the NoStats policy the stored choice stays as it is, even when the Support
                // tab was shown.
                if (tpSupport.Tag != null && !App.Instance.Policies.NoStats)
                {
                    CustomSettings.SendDiagnosticData = chkSendDiagnosticData.Checked;
                }
                if (tpScreenshot.Tag != null)
                {
                    step = "3";
                    // The extension is built from the item text, so PNG becomes .png. Without a
                    // selection the stored extension is kept.
                    if (cbScreenShotFileFormat.SelectedIndex >= 0)
                    {
                        CustomSettings.ScreenshotDefaultExt = "." + cbScreenShotFileFormat.Text.ToLower();
                    }
                    // The three combo indexes are cast straight to enums, so the item order filled
                    // in InitializeStrings must match those enums' numeric values.
                    CustomSettings.ActionAfterScreenshot = (CustomSettings.ScreenshotAction)cbScreenshotAction.SelectedIndex;
                    CustomSettings.ClipboardContent = (ClipboardDataType)cbClipboardContent.SelectedIndex;
                    CustomSettings.ImageFilenameType = (CustomSettings.ScreenshotFilenameType)cbScreenshotFilenameType.SelectedIndex;
                    CustomSettings.DefaultEffectsEnable = chkImageEffect.Checked;
                    CustomSettings.DefaultResizeEnable = chkImageResize.Checked;
                    CustomSettings.ScreenshotCaptureMouse = cbCaptureMouseCursor.Checked;
                    CustomSettings.ScreenshotCaptureContext = chkCaptureContext.Checked;
                    CustomSettings.WatermarkScreenshotIsEnabled = chkWatermarkScreenshot.Checked;
                    // Under NoOcr the checkbox is hidden, so its state is not written back.
                    if (!App.Instance.Policies.NoOcr)
                    {
                        CustomSettings.BlurSensitiveData = chkBlurSensitiveData.Checked;
                    }
                    CustomSettings.DesktopCustomEnable = chkDesktop.Checked;
                    CustomSettings.ScreenshotCountdown = chkScreenshotCountdown.Checked;
                    // The value always lies within 1..100 because the box enforces its range.
                    CustomSettings.ScreenshotCaptureDelay = (int)numScreenshotCountdown.Value;
                }
                if (tpVideoCapture.Tag != null)
                {
                    step = "4";
                    CustomSettings.VideoFilenameType = (CustomSettings.ScreenshotFilenameType)cbVideoFilenameType.SelectedIndex;

                    // With no selection the stored quality level is kept.
                    if (cmbVideoQuality.SelectedIndex >= 0)
                    {
                        CustomSettings.VideoCaptureQuality = (CustomSettings.VideoQualityLevel)cmbVideoQuality.SelectedIndex;
                    }

                    CustomSettings.DisplayPreview = chkPreviewWnd.Checked;
                    CustomSettings.AudioNoiseGate = chkAudioNoiseGate.Checked;
                    // The slider's positions 1..10 map to balances 0.1..1.0; position 7 stores
                    // 0.7.
                    CustomSettings.AudioLoopbackVsMicrophoneBalance = trkAudioSystemLevel.Value / 10f;
                    CustomSettings.AudioMicrophoneAutoGain = chkMicrophoneAutoGain.Checked;
                    CustomSettings.AudioMicrophoneGainDb = (int)numMicrophoneGain.Value;
                    CustomSettings.WatermarkVideoEnable = chkWatermarkVideo.Checked;
                    // Video blur is written only while OCR is allowed and the feature gate is
                    // open; otherwise loading forced the box off, and that forced state must not
                    // replace the stored value.
                    if (!App.Instance.Policies.NoOcr && FeatureGate.VideoBlurEnabled)
                    {
                        CustomSettings.VideoBlurSensitiveData = chkVideoBlurSensitiveData.Checked;
                    }
                    CustomSettings.VideoCountdown = chkVideoCountdown.Checked;
                    CustomSettings.VideoCaptureDelay = (int)numVideoCountdown.Value;
                    CustomSettings.VideoCaptureCursorHightlight = chkHighlightMouse.Checked;
                    CustomSettings.VideoCaptureCursorHightlightClick = chkHighlightMouseClick.Checked;
                    CustomSettings.VideoCaptureCursorHightlightClickWithSound = chkPlaySoundOnMouseClick.Checked;
                    CustomSettings.VideoCaptureStopAfterDelay = chkStopAfterDelay.Checked;
                    CustomSettings.VideoCaptureStopAfterDelayValue = (int)txtStopAfterDelay.Value;
                    // Device ids are saved through SaveVideoInputSelection, which keeps a
                    // remembered id for a device that is not connected now.
                    SaveVideoInputSelection();
                }

                step = "5a";
                // Hotkeys are read from their controls even if the Hotkeys tab was never opened,
                // since InitializeHotKeyControls filled them from the settings.
                KeyEventArgs3 hotKey = hkHotKeyScreenshot.CurrentHotKey;
                step = "5b";
                CustomSettings.CaptureShortcutKey = hotKey.KeyData;
                CustomSettings.CaptureShortcutKeyWinModifier = hotKey.Win;

                step = "5c";
                if (hkHotKeyScreenshot2 != null)
                {
                    step = "5d";
                    KeyEventArgs3 hotKey2 = hkHotKeyScreenshot2.CurrentHotKey;
                    step = "5e";
                    // The second region shortcut needs a license. An empty hotkey clears the
                    // stored one without a license prompt.
                    if (hotKey2!=null && hotKey2.KeyData != Keys.None)
                    {
                        step = "5f";
                        // The license prompt uses this form as owner. On refusal only the key is
                        // cleared; the stored Win flag for the second shortcut is left as it was.
                        if (PurchaseForm.ValidateLicense(this, "second_shortcut", FeatureTier.Basic,
                                                  string.Format(QuateTia.Screenpresso.Resources2.ScreenshotRegionSecondShortcut + ".", AppInfo.Title)))
                        {
                            step = "5g";
                            CustomSettings.CaptureShortcutKey2 = hotKey2.KeyData;
                            CustomSettings.CaptureShortcutKey2WinModifier = hotKey2.Win;
                        }
                        else
                        {
                            step = "5h";
                            CustomSettings.CaptureShortcutKey2 = Keys.None;
                        }
                    }
                    else if (hotKey2 != null)
                    {
                        // Reached for an empty hotkey. A null CurrentHotKey skips both branches
                        // and leaves the stored second shortcut unchanged.
                        CustomSettings.CaptureShortcutKey2 = Keys.None;
                        CustomSettings.CaptureShortcutKey2WinModifier = hotKey2.Win;
                    }
                }


                // Each shortcut is stored as key data plus a separate Win flag, because the Keys
                // enum has modifier flags for Shift, Control and Alt but none for the Windows key.
                step = "6a";
                CustomSettings.HotKeyScreenshotActiveWindow = hkHotKeyScreenshotActiveWindow.CurrentHotKey.KeyData;
                step = "6b";
                CustomSettings.HotKeyScreenshotActiveWindowWinModifier = hkHotKeyScreenshotActiveWindow.CurrentHotKey.Win;
                step = "6c";
                CustomSettings.HotKeyScreenshotLastRegion = hkHotKeyScreenshotLastRegion.CurrentHotKey.KeyData;
                step = "6d";
                CustomSettings.HotKeyScreenshotLastRegionWinModifier = hkHotKeyScreenshotLastRegion.CurrentHotKey.Win;

                step = "7";
                CustomSettings.HotKeyScreenshotFullScreen = hkHotKeyScreenshotFullScreen.CurrentHotKey.KeyData;
                CustomSettings.HotKeyScreenshotFullScreenWinModifier = hkHotKeyScreenshotFullScreen.CurrentHotKey.Win;
                CustomSettings.HotKeyScreenshotAllScreens = hkHotKeyScreenshotAllScreens.CurrentHotKey.KeyData;
                CustomSettings.HotKeyScreenshotAllScreensWinModifier = hkHotKeyScreenshotAllScreens.CurrentHotKey.Win;
                CustomSettings.HotKeyScreenshotScrollingWnd = hkHotKeyScreenshotAutoscroll.CurrentHotKey.KeyData;
                step = "8";
                CustomSettings.HotKeyScreenshotScrollingWndWinModifier = hkHotKeyScreenshotAutoscroll.CurrentHotKey.Win;
                CustomSettings.HotKeyScreenshotDelay = hkHotKeyScreenshotDelay.CurrentHotKey.KeyData;
                CustomSettings.HotKeyScreenshotDelayWinModifier = hkHotKeyScreenshotDelay.CurrentHotKey.Win;

                step = "9";
                CustomSettings.HotKeyReconizeText = hkHotKeyReconizeText.CurrentHotKey.KeyData;
                CustomSettings.HotKeyReconizeTextWinModifier = hkHotKeyReconizeText.CurrentHotKey.Win;
                CustomSettings.HotKeyReconizeQRCode = hkHotKeyReconizeQRCode.CurrentHotKey.KeyData;
                CustomSettings.HotKeyReconizeQRCodeWinModifier = hkHotKeyReconizeQRCode.CurrentHotKey.Win;

                step = "10";
                CustomSettings.HotKeyScreenshotColorPicker = hkHotKeyScreenshotColorPicker.CurrentHotKey.KeyData;
                CustomSettings.HotKeyScreenshotColorPickerWinModifier = hkHotKeyScreenshotColorPicker.CurrentHotKey.Win;

                step = "11";
                CustomSettings.HotKeyPtTimer = hkHotKeyShowcaseCountdown.CurrentHotKey.KeyData;
                CustomSettings.HotKeyPtTimerWinModifier = hkHotKeyShowcaseCountdown.CurrentHotKey.Win;
                CustomSettings.HotKeyCaptureVideo = hkHotKeyRecordVideo.CurrentHotKey.KeyData;
                CustomSettings.HotKeyCaptureVideoWinModifier = hkHotKeyRecordVideo.CurrentHotKey.Win;
                CustomSettings.HotKeyCaptureVideoRegion = hkHotKeyRecordVideoRegion.CurrentHotKey.KeyData;
                CustomSettings.HotKeyCaptureVideoRegionWinModifier = hkHotKeyRecordVideoRegion.CurrentHotKey.Win;
                CustomSettings.HotKeyAndroidCenter = hkHotKeyAndroidCenter.CurrentHotKey.KeyData;
                CustomSettings.HotKeyAndroidCenterWinModifier = hkHotKeyAndroidCenter.CurrentHotKey.Win;
                CustomSettings.HotKeyOpenWorkspace = hkHotKeyWorkspace.CurrentHotKey.KeyData;
                CustomSettings.HotKeyOpenWorkspaceWinModifier = hkHotKeyWorkspace.CurrentHotKey.Win;

                step = "12";
                CustomSettings.CaptureVideoWebcamShortcutKey = hkHotKeyVideoCaptureWebcam.CurrentHotKey.KeyData;
                CustomSettings.CaptureVideoWebcamAlsoUseWinKey = hkHotKeyVideoCaptureWebcam.CurrentHotKey.Win;
                CustomSettings.CaptureVideoZoomShortcutKey = hkHotKeyVideoCaptureZoom.CurrentHotKey.KeyData;
                CustomSettings.CaptureVideoZoomAlsoUseWinKey = hkHotKeyVideoCaptureZoom.CurrentHotKey.Win;
                CustomSettings.HotKeyShowQuickView = hkHotKeyShowQuickView.CurrentHotKey.KeyData;
                CustomSettings.HotKeyShowQuickViewWinModifier = hkHotKeyShowQuickView.CurrentHotKey.Win;
            }
            catch (Exception ex)
            {
                log.Exception("OnFormClosed", ex);
                throw new ScreenStepException("SettingsForm", "OnFormClosed", step, ex);
            }
        }

        /// <summary>
        /// Sets every caption and tooltip from Resources2 in the current language, then re-places
        /// controls whose position depends on text width. It runs at each FirstInit and after each
        /// language change, so it must be repeatable: combo lists are cleared and refilled with
        /// their selected index saved before Clear and restored after. Any failure is logged and
        /// wrapped in ScreenStepException carrying the last step reached.
        /// </summary>
        void InitializeStrings()
        {
            string step = "0";
            try
            {
                step = "1";
                tpGeneral.Text = QuateTia.Screenpresso.Resources2.General;
                chkAutoStart.Text = QuateTia.Screenpresso.Resources2.StartWithWindows;
                chkLiveUpdate.Text = string.Format(QuateTia.Screenpresso.Resources2.AutoUpdate0, Application.ProductName);
                chkShowQuickCaptureWindow.Text = QuateTia.Screenpresso.Resources2.ShowQuickCaptureWindow;
                lblLanguages.Text = QuateTia.Screenpresso.Resources2.Language;
                btnUpgradeToPro.Text = QuateTia.Screenpresso.Resources2.UpgradeToPro;
                btnUpgradeToPro.Visible = !LicenseManager2.ValidLicense;
                btnAbout.Text = QuateTia.Screenpresso.Resources2.About;
                toolTip.SetToolTip(btnHelp, QuateTia.Screenpresso.Resources2.Help);

                step = "2";
                // The handler is detached while the list is rebuilt, because setting SelectedItem
                // would otherwise re-enter CbLanguages_SelectedIndexChanged and run
                // InitializeStrings again. The finally block reattaches it even when rebuilding
                // fails.
                cbLanguages.SelectedIndexChanged -= CbLanguages_SelectedIndexChanged;
                try
                {
                    // Languages are sorted by their displayed names with the current culture and
                    // no case distinction, so the order follows the interface language.
                    KeyValuePair<Languages, string>[] languages = QuateTia.Screenpresso.Resources2.AvailableLanguages.Select(language => new KeyValuePair<Languages, string>(language, QuateTia.Screenpresso.Resources2.GetLanguageName(language)))
                                                                                          .OrderBy(language => language.Value, StringComparer.CurrentCultureIgnoreCase)
                                                                                          .ToArray();
                    // A stored language that is not in the list falls back to English, which First
                    // then finds among the items.
                    Languages selected = languages.Any(language => language.Key == CustomSettings.Language) ? CustomSettings.Language : Languages.English;
                    cbLanguages.Items.Clear();
                    cbLanguages.DisplayMember = "Value";
                    cbLanguages.Items.AddRange(languages.Cast<object>().ToArray());
                    cbLanguages.SelectedItem = languages.First(language => language.Key == selected);
                    // The drop-down is widened to the longest name plus the scroll bar. Example:
                    // combo width 150, longest name 180 and scroll bar 17 give 197; if every name
                    // is short, the combo's own width is kept.
                    cbLanguages.DropDownWidth = Math.Max(cbLanguages.Width, languages.Max(language => TextRenderer.MeasureText(language.Value, cbLanguages.Font).Width) + SystemInformation.VerticalScrollBarWidth);
                }
                finally
                {
                    cbLanguages.SelectedIndexChanged += CbLanguages_SelectedIndexChanged;
                }

                step = "3";
                tpScreenshot.Text = QuateTia.Screenpresso.Resources2.Screenshot;
                lblFilename.Text = QuateTia.Screenpresso.Resources2.Filename;
                lblActionToPerfmOnScreenshot.Text = QuateTia.Screenpresso.Resources2.ActionToPerformOnScreenshot;
                lblClipboardContent.Text = QuateTia.Screenpresso.Resources2.ClipboardContent;
                lblDefaultFileFormat.Text = QuateTia.Screenpresso.Resources2.DefaultFileFormat;
                cbCaptureMouseCursor.Text = QuateTia.Screenpresso.Resources2.CaptureMouseCursor;

                chkCaptureContext.Text = QuateTia.Screenpresso.Resources2.SaveCaptureContext;
                toolTip.SetToolTip(chkCaptureContext, QuateTia.Screenpresso.Resources2.SaveTheCapturedWindowTitleApplicationAndWebPageAddressInThePressoFile);

                SetConfigureButton(btnScreenShotFileFormat);
                SetConfigureButton(btnScreenshotFilename);

                lblScreenshotBeforeCapture.Text = QuateTia.Screenpresso.Resources2.ScreenshotBeforeCapture;
                lblScreenshotCapture.Text = QuateTia.Screenpresso.Resources2.ScreenshotCapture;
                lblScreenshotAfterCapture.Text = QuateTia.Screenpresso.Resources2.ScreenshotAfterCapture;
                chkImageResize.Text = QuateTia.Screenpresso.Resources2.ScreenshotResizeImage;
                SetConfigureButton(btnImageResizeSettings);
                chkImageEffect.Text = QuateTia.Screenpresso.Resources2.ScreenshotApplyImageEffect;

                chkBlurSensitiveData.Text = QuateTia.Screenpresso.Resources2.BlurSensitiveData;
                toolTip.SetToolTip(chkBlurSensitiveData, QuateTia.Screenpresso.Resources2.AutomaticallyBlurDetectedEmailsAndCreditCardRequiresSomeMoreCpu);
                SetConfigureButton(btnImageEffectSettings);
                chkWatermarkScreenshot.Text = QuateTia.Screenpresso.Resources2.ScreenshotAddWatermark;
                SetConfigureButton(btnWatermakScreenshotSettings);
                chkDesktop.Text = QuateTia.Screenpresso.Resources2.ScreenshotUseCustomDesktop;
                SetConfigureButton(btnDesktopSettings);
                chkScreenshotCountdown.Text = QuateTia.Screenpresso.Resources2.ScreenshotDisplayCountdown;

                // Clear drops the selection, so the index is saved first and put back after
                // refilling; -1 means nothing was selected yet and is not restored.
                int screenshotFilenameType = cbScreenshotFilenameType.SelectedIndex;
                cbScreenshotFilenameType.Items.Clear();
                cbScreenshotFilenameType.Items.AddRange(new object[] { QuateTia.Screenpresso.Resources2.Date, QuateTia.Screenpresso.Resources2.NumberingDefault, QuateTia.Screenpresso.Resources2.UserDefined });
                if (screenshotFilenameType != -1)
                {
                    cbScreenshotFilenameType.SelectedIndex = screenshotFilenameType;
                }

                step = "4";
                int screenshotAction = cbScreenshotAction.SelectedIndex;
                cbScreenshotAction.Items.Clear();
                // The Print caption loses its & accelerator marker here. The five items follow the
                // ScreenshotAction order that FirstInit and OnFormClosed convert to and from by
                // index.
                cbScreenshotAction.Items.AddRange(new object[] { QuateTia.Screenpresso.Resources2.OpenWorkspaceDefault, QuateTia.Screenpresso.Resources2.OpenInternalEditor, QuateTia.Screenpresso.Resources2.ShowBalloonTip, QuateTia.Screenpresso.Resources2.DoNothing, QuateTia.Screenpresso.Resources2.Print.Replace("&", string.Empty) });
                if (screenshotAction != -1)
                {
                    cbScreenshotAction.SelectedIndex = screenshotAction;
                }

                int clipboardContent = cbClipboardContent.SelectedIndex;
                cbClipboardContent.Items.Clear();
                // Four items in ClipboardDataType order, converted by index in FirstInit and
                // OnFormClosed.
                cbClipboardContent.Items.AddRange(new object[] { QuateTia.Screenpresso.Resources2.ImageAndImageFilePath, QuateTia.Screenpresso.Resources2.Image, QuateTia.Screenpresso.Resources2.ImageFilePath, QuateTia.Screenpresso.Resources2.DoNotCopyToClipboard });
                if (clipboardContent != -1)
                {
                    cbClipboardContent.SelectedIndex = clipboardContent;
                }

                step = "5";
                tpVideoCapture.Text = QuateTia.Screenpresso.Resources2.VideoCapture;
                lblVideoFilename.Text = QuateTia.Screenpresso.Resources2.Filename;
                toolTip.SetToolTip(trkAudioSystemLevel, QuateTia.Screenpresso.Resources2.SystemSoundLevelWhenRecordedWithTheMicrophone);
                trkAudioSystemLevel.AccessibleName = QuateTia.Screenpresso.Resources2.SystemSoundLevelWhenRecordedWithTheMicrophone;
                chkHighlightMouse.Text = QuateTia.Screenpresso.Resources2.DisplayACircleAroundTheMouse;
                chkHighlightMouseClick.Text = QuateTia.Screenpresso.Resources2.HighlightMouseClick;
                chkPlaySoundOnMouseClick.Text = QuateTia.Screenpresso.Resources2.PlayASoundOnMouseClick;
                lblVideoQuality.Text = QuateTia.Screenpresso.Resources2.VideoQuality;
                lblAudioSource.Text = QuateTia.Screenpresso.Resources2.VideoMicrophoneDevice;

                btnVideoMicrophoneConfigure.Text = QuateTia.Screenpresso.Resources2.Configure;
                // Trailing colons, including the full-width colon, and spaces are stripped from
                // the translated text before it becomes the label.
                lblVideoSelectedWebcam.Text = QuateTia.Screenpresso.Resources2.Webcam.TrimEnd(':', '：', ' ');
                btnVideoWebcamConfigure.Text = QuateTia.Screenpresso.Resources2.Configure;
                // Video and countdown texts are set before the layout calls below, because
                // LayoutVideoTab and PlaceOptionControls place controls from their current widths.
                InitializeVideoStrings();
                InitializeCountdownStrings();
                chkStopAfterDelay.Text = QuateTia.Screenpresso.Resources2.StopRecordingAfter;
                lblStopAfterDelay.Text = QuateTia.Screenpresso.Resources2.StopRecordingAfterMinutes;
                tsAdvancedReset.Text = QuateTia.Screenpresso.Resources2.Reset;

                step = "6";
                int videoFilenameType = cbVideoFilenameType.SelectedIndex;
                cbVideoFilenameType.Items.Clear();
                cbVideoFilenameType.Items.AddRange(new object[] { QuateTia.Screenpresso.Resources2.Date, QuateTia.Screenpresso.Resources2.NumberingDefault, QuateTia.Screenpresso.Resources2.UserDefined });
                if (videoFilenameType != -1)
                {
                    cbVideoFilenameType.SelectedIndex = videoFilenameType;
                }

                step = "7";
                // Device lists are refreshed on each string pass because their default entries
                // carry translated names.
                RefreshVideoInputSources();
                // The four screenshot combos start 6 scaled pixels right of the widest of their
                // labels. Example at scale 1: label right edges 120, 150, 135 and 160 put every
                // combo at x 166.
                int filenameX = new[] { lblDefaultFileFormat, lblFilename, lblClipboardContent, lblActionToPerfmOnScreenshot }.Max(label => label.Right) + (int)Math.Round(6 * XForm.ScaleFactor.Width);
                foreach (ComboBox control in new[] { cbScreenShotFileFormat, cbScreenshotFilenameType, cbClipboardContent, cbScreenshotAction })
                {
                    control.Left = filenameX;
                }

                // Each configure button sits 10 scaled pixels after the right edge of its combo.
                btnScreenShotFileFormat.Left = cbScreenShotFileFormat.Right + (int)Math.Round(10 * XForm.ScaleFactor.Width);
                btnScreenshotFilename.Left = cbScreenshotFilenameType.Right + (int)Math.Round(10 * XForm.ScaleFactor.Width);
                chkCaptureContext.Top = cbCaptureMouseCursor.Top;
                // The capture-context box shares the mouse-cursor row and starts at the combo
                // column or 24 scaled pixels after the cursor box, whichever is further right.
                chkCaptureContext.Left = Math.Max(cbScreenshotFilenameType.Left, cbCaptureMouseCursor.Right + (int)Math.Round(24 * XForm.ScaleFactor.Width));
                PlaceOptionControls(chkImageResize, btnImageResizeSettings);
                PlaceOptionControls(chkImageEffect, btnImageEffectSettings);
                PlaceOptionControls(chkWatermarkScreenshot, btnWatermakScreenshotSettings);
                PlaceOptionControls(chkDesktop, btnDesktopSettings);
                // Countdown box and label follow their checkbox and show only while it is ticked.
                PlaceOptionControls(chkScreenshotCountdown, numScreenshotCountdown, lblScreenshotCountdownSeconds);
                // Video layout runs last, after all texts above are set, because it measures those
                // texts and reuses the screenshot tab's heading and item positions.
                LayoutVideoTab();

                step = "10";
                gbDefaultWorkspace.Text = QuateTia.Screenpresso.Resources2.DefaultWorkspaceFolder;
                lblFreeDiskSpace1.Text = QuateTia.Screenpresso.Resources2.FreeDiskSpace;
                btnDefaultWorkingFolder.Text = QuateTia.Screenpresso.Resources2.DefaultFolder;
                // The free-space value is placed 5 pixels after its caption, whose width changes
                // with the language.
                lblFreeDiskSpace.Location = new Point(lblFreeDiskSpace1.Bounds.Right + 5, lblFreeDiskSpace.Location.Y);

                step = "11";
                // The tab caption drops the ellipsis the shared text carries.
                tpSharing.Text = QuateTia.Screenpresso.Resources2.Sharing.Replace("...", string.Empty);
                lblSharingAccount.Text = QuateTia.Screenpresso.Resources2.Accounts;
                toolTip.SetToolTip(btnSharingAccountRemove, QuateTia.Screenpresso.Resources2.AccountRemove.Replace("&", string.Empty));
                lnkSharingDemos.Text = QuateTia.Screenpresso.Resources2.WatchDemos;
                lblAddAcount.Text = QuateTia.Screenpresso.Resources2.AccountAddExplanation;
                btnEMail.Text = QuateTia.Screenpresso.Resources2.EMail.Replace("&", string.Empty).Replace(":", string.Empty).Trim();
                btnFileCopy.Text = QuateTia.Screenpresso.Resources2.FileCopy;
                toolTip.SetToolTip(btnDrive, QuateTia.Screenpresso.Resources2.AccountAdd);
                toolTip.SetToolTip(btnDropbox, QuateTia.Screenpresso.Resources2.AccountAdd);
                toolTip.SetToolTip(btnEMail, QuateTia.Screenpresso.Resources2.AccountAdd);
                toolTip.SetToolTip(btnFtp, QuateTia.Screenpresso.Resources2.AccountAdd);
                toolTip.SetToolTip(btnImgur, QuateTia.Screenpresso.Resources2.AccountAdd);
                toolTip.SetToolTip(btnYouTube, QuateTia.Screenpresso.Resources2.AccountAdd);
                chkSharingAutoClose.Text = QuateTia.Screenpresso.Resources2.CloseSharingWindowAutomatically;

                step = "12";
                tpHotKeys.Text = QuateTia.Screenpresso.Resources2.HotKeys;
                chkHotkeysElevatedPriviledges.Text = QuateTia.Screenpresso.Resources2.CatchShortcutsEvenFromWindowsHavingElevatedPriviledges;
                // French puts a space before a colon, so its labels end with a space and a colon;
                // other languages get the colon alone.
                string separator = QuateTia.Screenpresso.Resources2.Lang == Languages.French ? " :" : ":";
                lblHotKeyScreenshot.Text = QuateTia.Screenpresso.Resources2.ScreenshotRegion + separator;
                lblHotKeyScreenshot2.Text = QuateTia.Screenpresso.Resources2.ScreenshotRegionSecondShortcut + separator;
                lblHotKeyScreenshotActiveWindow.Text = QuateTia.Screenpresso.Resources2.ScreenshotActiveWindow + separator;
                lblHotKeyScreenshotLastRegion.Text = QuateTia.Screenpresso.Resources2.ScreenshotLastRegion + separator;
                lblHotKeyScreenshotFullScreen.Text = QuateTia.Screenpresso.Resources2.ScreenshotFullScreen + separator;
                lblHotKeyScreenshotAllScreens.Text = QuateTia.Screenpresso.Resources2.ScreenshotAllScreens + separator;
                lblHotKeyScreenshotAutoscroll.Text = QuateTia.Screenpresso.Resources2.ScreenshotAutoscroll + separator;
                lblHotKeyScreenshotDelay.Text = QuateTia.Screenpresso.Resources2.ScreenshotDelay + separator;
                lblHotKeyScreenshotColorPicker.Text = QuateTia.Screenpresso.Resources2.ColorPicker + separator;
                lblHotKeyReconizeText.Text = QuateTia.Screenpresso.Resources2.RecognizeText + separator;
                lblHotKeyReconizeQRCode.Text = QuateTia.Screenpresso.Resources2.DecodeQRCode + separator;
                lblHotKeyShowcaseCountdown.Text = QuateTia.Screenpresso.Resources2.Timer + separator;
                lblHotKeyRecordVideo.Text = QuateTia.Screenpresso.Resources2.RecordVideo + separator;
                lblHotKeyRecordVideoRegion.Text = QuateTia.Screenpresso.Resources2.RecordVideoRegion + separator;
                lblHotKeyAndroidCenter.Text = QuateTia.Screenpresso.Resources2.AndroidCenter + separator;
                lblHotKeyWorkspace.Text = QuateTia.Screenpresso.Resources2.Workspace + separator;
                lblHotKeyVideoCaptureWebcam.Text = QuateTia.Screenpresso.Resources2.ToggleWebcamInVideoCapture + separator;
                lblHotKeyVideoCaptureZoom.Text = QuateTia.Screenpresso.Resources2.ActiveZoomDuringVideo + separator;
                lblHotKeyShowQuickView.Text = QuateTia.Screenpresso.Resources2.ShowInQuickView + separator;
                btnRestoreDefaultHotKeys.Text = QuateTia.Screenpresso.Resources2.RestoreDefaultHotKeys;

                step = "13";
                // Every HotKeyControl on the Hotkeys tab refreshes its own texts for the new
                // language.
                foreach (var ctrl in tpHotKeys.Controls)
                {
                    if (ctrl is HotKeyControl)
                    {
                        ((HotKeyControl)ctrl).InitializeStrings();
                    }
                }

                step = "14";
                tpAdvanced.Text = QuateTia.Screenpresso.Resources2.Advanced;
                btnImportOrExport.Text = QuateTia.Screenpresso.Resources2.ImportOrExportSettings;
                btnRestoreDefaultSettings.Text = QuateTia.Screenpresso.Resources2.RestoreDefaultSettings;
                btnOpenSettingsFolder.Text = QuateTia.Screenpresso.Resources2.OpenContainingFolder;

                step = "15";
                // Trailing spaces and both colon forms are removed from the tab caption.
                tpSupport.Text = QuateTia.Screenpresso.Resources2.Support.TrimEnd(' ', ':', '：');
                chkSendDiagnosticData.Text = QuateTia.Screenpresso.Resources2.SendDiagnosticData;
                btnSendBugReportNow.Text = QuateTia.Screenpresso.Resources2.SendBugReportNow;
                testStartupReportMenuItem.Text = QuateTia.Screenpresso.Resources2.GenerateTestStartupReport;
                testExceptionMenuItem.Text = QuateTia.Screenpresso.Resources2.GenerateTestException;
                btnConnectionDiagnostics.Text = QuateTia.Screenpresso.Resources2.ConnectionDiagnosticsTitle;
                btnInstallDiagnostics.Text = QuateTia.Screenpresso.Resources2.InstallDiagnosticsTitle;

                step = "16";
                btnOk.Text = QuateTia.Screenpresso.Resources2.OK;
                btnCancel.Text = QuateTia.Screenpresso.Resources2.Cancel;
                Text = string.Format(QuateTia.Screenpresso.Resources2.OSettings, Application.ProductName);
            }
            catch (Exception ex)
            {
                log.Exception("InitializeString", ex);
                throw new ScreenStepException("SettingsForm", "InitializeString", step, ex);
            }
        }

        /// <summary>
        /// Applies App.Instance.Policies to the controls once, from the constructor. NoUpdate
        /// forces the update box off and disabled, and TabCtrl_SelectedIndexChanged reloads that
        /// box only while it is enabled. NoSharing and NoVideo remove their whole tabs; otherwise
        /// each account button is shown only when the policies allow its sharing type.
        /// </summary>
        private void ApplyPolicies()
        {
            var policies = App.Instance.Policies;

            chkSendDiagnosticData.Enabled = !policies.NoStats;
            // Sending a bug report needs both statistics and error e-mail reports to be allowed.
            btnSendBugReportNow.Enabled = !policies.NoStats && !policies.NoErrorReportingEmail;
            if (policies.NoUpdate)
            {
                chkLiveUpdate.Checked = false;
                chkLiveUpdate.Enabled = false;
            }

            chkBlurSensitiveData.Visible = !policies.NoOcr;
            chkVideoBlurSensitiveData.Visible = !policies.NoOcr;

            if (policies.NoSharing)
            {
                tabCtrl.TabPages.Remove(tpSharing);
            }
            else
            {
                btnEMail.Visible = policies.GetSharing(CustomSettings.ShareActionType.EMail);
                btnFtp.Visible = policies.GetSharing(CustomSettings.ShareActionType.Ftp);
                btnYouTube.Visible = policies.GetSharing(CustomSettings.ShareActionType.YouTube);
                btnDropbox.Visible = policies.GetSharing(CustomSettings.ShareActionType.Dropbox);
                btnImgur.Visible = policies.GetSharing(CustomSettings.ShareActionType.Imgur);
                btnDrive.Visible = policies.GetSharing(CustomSettings.ShareActionType.Drive);
                btnAmazonS3.Visible = policies.GetSharing(CustomSettings.ShareActionType.S3);
                btnFileCopy.Visible = policies.GetSharing(CustomSettings.ShareActionType.FileCopy);
                btnOneNote.Visible = policies.GetSharing(CustomSettings.ShareActionType.OneNote);
                btnOneDrive.Visible = policies.GetSharing(CustomSettings.ShareActionType.OneDrive);
                btnLinear.Visible = policies.GetSharing(CustomSettings.ShareActionType.Linear);
                btnCloudinary.Visible = policies.GetSharing(CustomSettings.ShareActionType.Cloudinary);
            }

            if (policies.NoVideo)
            {
                tabCtrl.TabPages.Remove(tpVideoCapture);
            }
        }

        /// <summary>
        /// Brings the whole dialog in line with CustomSettings, at load and again after import or
        /// reset replace the object. It switches Resources2 to the settings' language, rebuilds
        /// texts, clears every tab's Tag so each tab is filled again on its next display, selects
        /// any requested page and loads all hotkeys. initialized stays false meanwhile, so the
        /// SelectTab event returns early and the explicit TabCtrl_SelectedIndexChanged call at the
        /// end loads the selected tab.
        /// </summary>
        private void FirstInit()
        {
            log.StartMethod("FirstInit");
            string step = "0";
            try
            {
                initialized = false;
                propertyGrid.SelectedObject = CustomSettings;
                // Imported or default settings show their own language.
                QuateTia.Screenpresso.Resources2.Lang = CustomSettings.Language;
                InitializeStrings();
                // With Tag cleared, OnFormClosed ignores each tab until it has been shown again
                // with the current settings.
                foreach (QuateTia.RalreTro.XTabPage tabPage in tabCtrl.TabPages)
                {
                    tabPage.Tag = null;
                }

                step = "2";
                // These three combos are set here instead of per tab; the enum-to-index casts
                // depend on the item order built in InitializeStrings.
                cbScreenshotFilenameType.SelectedIndex = (int)CustomSettings.ImageFilenameType;
                cbScreenshotAction.SelectedIndex = (int)CustomSettings.ActionAfterScreenshot;
                cbClipboardContent.SelectedIndex = (int)CustomSettings.ClipboardContent;

                step = "3";
                // Selects the stored microphone and webcam; an id with no matching device is
                // remembered as pending.
                SelectVideoInputs(CustomSettings.AudioSelectedMicrophoneId, CustomSettings.VideoWebcamId);

                step = "4";
                // Select Page if requested
                if (!string.IsNullOrEmpty(page))
                {
                    foreach (XTabPage xtp in tabCtrl.TabPages)
                    {
                        if (xtp.Name.ToString() == page)
                        {
                            tabCtrl.SelectTab(xtp);
                            break;
                        }
                    }

                    // Cleared so a later FirstInit after import or reset stays on the current tab.
                    page = null;
                }

                step = "5";
                // Hotkeys load here instead of with their tab, so OnFormClosed can read them even
                // when the Hotkeys tab was never opened.
                InitializeHotKeyControls();
                step = "6";
                initialized = true;
                // The selected tab is loaded only now, after initialized is true, because the
                // handler returns early while the flag is false.
                TabCtrl_SelectedIndexChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                log.Exception("SettingsForm", ex);
                throw new ScreenStepException(nameof(SettingsForm), "FirstInit", step, ex);
            }
        }

        /// <summary>
        /// Shows a stored shortcut in its control and hooks duplicate checking. When
        /// ShortcutTestHotKeys is on and TestHotKey fails for the shortcut, the control gets an
        /// error mark and a HotKeyUpdated handler that clears the marks once a working shortcut is
        /// entered.
        /// </summary>
        private void SetupHotKeyControl(HotKeyControl ctrl, Keys hotkey, bool winModifier)
        {
            ctrl.CurrentHotKey = new KeyEventArgs3(hotkey, winModifier);
            ctrl.HotKeyBeforeUpdate += HotKeyControl_HotKeyBeforeUpdate;
            if (CustomSettings.ShortcutTestHotKeys && !ctrl.CurrentHotKey.TestHotKey())
            {
                errorProvider.SetError(ctrl, QuateTia.Screenpresso.Resources2.UnableToSetKeyShortcutsItSeemsThereAreAlreadyUsedByAnotherApplication);
                ctrl.HotKeyUpdated += HotKeyControl_HotKeyUpdated;
            }
        }

        /// <summary>
        /// Rejects a new shortcut equal to one already held by another control of the same Group by
        /// setting e.Valid to false; Keys.None is always accepted so a shortcut can be cleared.
        /// Example: with Ctrl+Shift+S on the full-screen control, typing Ctrl+Shift+S on another
        /// control in the same group is refused, while a control in another group accepts it.
        /// </summary>
        private void HotKeyControl_HotKeyBeforeUpdate(object sender, KeyEventArgs3 e)
        {
            HotKeyControl src = (HotKeyControl)sender;
            foreach (Control ctrl in tpHotKeys.Controls)
            {
                if (ctrl is HotKeyControl && ctrl != sender)
                {
                    HotKeyControl otherControl = (HotKeyControl)ctrl;
                    if (otherControl.CurrentHotKey != null && src.Group == otherControl.Group && e.KeyCode != Keys.None)
                    {
                        if (e.CompleteKeyPress == otherControl.CurrentHotKey.CompleteKeyPress)
                        {
                            e.Valid = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears every error mark on the provider, not only this control's, once the newly entered
        /// shortcut passes TestHotKey.
        /// </summary>
        private void HotKeyControl_HotKeyUpdated(object sender, KeyEventArgs3 e)
        {
            if (sender is HotKeyControl hotKeyCtrl && hotKeyCtrl.CurrentHotKey.TestHotKey())
            {
                errorProvider.Clear();
            }
        }

        /// <summary>
        /// Fills the selected tab from CustomSettings the first time it is shown after FirstInit,
        /// then sets its Tag so later visits keep the user's edits and OnFormClosed reads it back.
        /// General is matched by index alone, the others also need Visible, and Support is compared
        /// by reference. initialized is false while values are assigned so user-change handlers
        /// stay quiet, and it is raised again after the try even when loading failed.
        /// </summary>
        private void TabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!initialized || tabCtrl.SelectedTab.Tag != null)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                var policies = App.Instance.Policies;
                initialized = false;
                int selectedIndex = tabCtrl.SelectedIndex;
                log.StartMethod("TabCtrl_SelectedIndexChanged", "selectedIndex", selectedIndex);
                if (selectedIndex == tpGeneral.TabInfo.Index) // tpGeneral
                {
                    // Auto-start is read from the installer only when the application is
                    // installed; otherwise the box starts unchecked.
                    if (Installer.IsAlreadyInstalled())
                    {
                        Installer startUp = new Installer(this, true, Installer.IsInstalledInProgramFiles());
                        chkAutoStart.Checked = startUp.IsAutoStart();
                    }
                    else
                    {
                        chkAutoStart.Checked = false;
                    }

                    chkShowQuickCaptureWindow.Checked = CustomSettings.QuickCaptureWindowVisible;

                    // Packaged builds hide the update box. Otherwise it is reloaded only when
                    // policies left it enabled, with its handler detached so the assignment does
                    // not open a license prompt.
                    if (Installer.IsPackagedBuild)
                    {
                        chkLiveUpdate.Visible = false;
                    }
                    else if (chkLiveUpdate.Enabled)
                    {
                        chkLiveUpdate.CheckedChanged -= CbLiveUpdate_CheckedChanged;
                        chkLiveUpdate.Checked = CustomSettings.CheckForUpdate || !LicenseManager2.ValidLicense;
                        chkLiveUpdate.CheckedChanged += CbLiveUpdate_CheckedChanged;
                    }
                    // Any portable mode other than PortableFolder locks the workspace box: it
                    // shows a translated label, the folder buttons and free-space labels are
                    // hidden, and closing neither checks nor saves the folder.
                    if (CustomSettings.PortableMode != 0 && CustomSettings.PortableMode != PortableModeFlags.PortableFolder)
                    {
                        lblFreeDiskSpace.Visible = false;
                        lblFreeDiskSpace1.Visible = false;
                        txtWorkingFolder.ReadOnly = true;
                        txtWorkingFolder.Text = QuateTia.Screenpresso.Resources2.PortableMode;
                        btnDefaultWorkingFolder.Visible = false;
                        btnBrowseWorkingFolder.Visible = false;
                    }
                    else
                    {
                        txtWorkingFolder.Text = CustomSettings.DefaultWorkspace;
                        lblFreeDiskSpace.Text = GetAvailableDiskFreeSpace();
                        // Empty or null text, meaning no folder or a failed drive query, hides
                        // both free-space labels.
                        if (string.IsNullOrEmpty(lblFreeDiskSpace.Text))
                        {
                            lblFreeDiskSpace1.Visible = false;
                            lblFreeDiskSpace.Visible = false;
                        }
                    }
                }
                else if (selectedIndex == tpScreenshot.TabInfo.Index && tpScreenshot.Visible) // tpScreenshot
                {
                    cbScreenShotFileFormat.Items.Clear();
                    // Lists every save format in upper case, skipping WEBP and JXL under
                    // NoImagePack. The stored extension selects its item by a case-insensitive
                    // compare with a leading dot, so .Png matches PNG; with no match nothing is
                    // selected and OnFormClosed keeps the stored extension.
                    for (int i = 0; i < MediaHelper.SaveImageExtensions.Length; i++)
                    {
                        string imageFormat = MediaHelper.SaveImageExtensions[i].ToUpper();
                        if (policies.NoImagePack && (imageFormat == "WEBP" || imageFormat == "JXL")) { continue; }
                        cbScreenShotFileFormat.Items.Add(imageFormat);
                        if (!string.IsNullOrEmpty(CustomSettings.ScreenshotDefaultExt) && CustomSettings.ScreenshotDefaultExt.Equals("." + MediaHelper.SaveImageExtensions[i], StringComparison.InvariantCultureIgnoreCase))
                        {
                            try { cbScreenShotFileFormat.SelectedIndex = cbScreenShotFileFormat.Items.Count - 1; }
                            catch { }
                        }
                    }

                    cbCaptureMouseCursor.Checked = CustomSettings.ScreenshotCaptureMouse;
                    chkCaptureContext.Checked = CustomSettings.ScreenshotCaptureContext;
                    chkImageResize.Checked = CustomSettings.DefaultResizeEnable;
                    chkImageEffect.Checked = CustomSettings.DefaultEffectsEnable;
                    chkWatermarkScreenshot.Checked = CustomSettings.WatermarkScreenshotIsEnabled;
                    // Set silently so loading a stored true value does not run the OCR check in
                    // PrivacyBlurSensitiveData_CheckedChanged.
                    SetCheckedSilently(chkBlurSensitiveData, CustomSettings.BlurSensitiveData);
                    chkDesktop.Checked = CustomSettings.DesktopCustomEnable;
                    chkScreenshotCountdown.Checked = CustomSettings.ScreenshotCountdown;
                    numScreenshotCountdown.Value = ClampDelay(numScreenshotCountdown, CustomSettings.ScreenshotCaptureDelay);
                    // CheckedChanged fires only when the value changes, so option controls are
                    // re-placed here to match boxes whose state did not change.
                    PlaceOptionControls(chkImageResize, btnImageResizeSettings);
                    PlaceOptionControls(chkImageEffect, btnImageEffectSettings);
                    PlaceOptionControls(chkWatermarkScreenshot, btnWatermakScreenshotSettings);
                    PlaceOptionControls(chkDesktop, btnDesktopSettings);
                    PlaceOptionControls(chkScreenshotCountdown, numScreenshotCountdown, lblScreenshotCountdownSeconds);
                }
                else if (selectedIndex == tpVideoCapture.TabInfo.Index && tpVideoCapture.Visible) // tpVideoCapture
                {
                    chkAudioNoiseGate.Checked = CustomSettings.AudioNoiseGate;
                    // The 0..1 balance becomes a slider position of 1..10 with rounding and
                    // clamping: 0.35 gives 4 because Math.Round sends 3.5 to the even 4, 0.25
                    // gives 2, and 0 gives 1.
                    trkAudioSystemLevel.Value = Math.Max(1, Math.Min(10, (int)Math.Round(CustomSettings.AudioLoopbackVsMicrophoneBalance * 10f)));
                    // Auto gain is set before the gain value because its CheckedChanged handler
                    // sets Maximum to 10 or 30, and a manual gain above 10 would not fit the
                    // starting range.
                    chkMicrophoneAutoGain.Checked = CustomSettings.AudioMicrophoneAutoGain;
                    numMicrophoneGain.Value = (decimal)MicrophoneGainCalculator.ToDisplayGain(CustomSettings.AudioMicrophoneGainDb, CustomSettings.AudioMicrophoneAutoGain);
                    cbVideoFilenameType.SelectedIndex = (int)CustomSettings.VideoFilenameType;
                    chkPreviewWnd.Checked = CustomSettings.DisplayPreview;
                    chkHighlightMouse.Checked = CustomSettings.VideoCaptureCursorHightlight;
                    chkHighlightMouseClick.Checked = CustomSettings.VideoCaptureCursorHightlightClick;
                    chkPlaySoundOnMouseClick.Checked = CustomSettings.VideoCaptureCursorHightlightClickWithSound;
                    SelectVideoQuality(CustomSettings.VideoCaptureQuality);
                    chkStopAfterDelay.Checked = CustomSettings.VideoCaptureStopAfterDelay;
                    // The stored stop delay is widened to decimal and clamped into the box's
                    // range, since Value throws outside it.
                    txtStopAfterDelay.Value = Math.Min(Math.Max(CustomSettings.VideoCaptureStopAfterDelayValue, txtStopAfterDelay.Minimum), txtStopAfterDelay.Maximum);
                    chkWatermarkVideo.Checked = CustomSettings.WatermarkVideoEnable;
                    // While the feature gate is closed the blur box is forced off and disabled.
                    SetCheckedSilently(chkVideoBlurSensitiveData, FeatureGate.VideoBlurEnabled && CustomSettings.VideoBlurSensitiveData);
                    chkVideoBlurSensitiveData.Enabled = FeatureGate.VideoBlurEnabled;
                    chkVideoCountdown.Checked = CustomSettings.VideoCountdown;
                    numVideoCountdown.Value = ClampDelay(numVideoCountdown, CustomSettings.VideoCaptureDelay);
                    PlaceOptionControls(chkWatermarkVideo, btnWatermakVideoSettings);
                    PlaceOptionControls(chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds);
                }
                else if (selectedIndex == tpSharing.TabInfo.Index && tpSharing.Visible) // tpSharing
                {
                    // The YouTube button stays visible only if the policy showed it and the video
                    // tab is enabled.
                    btnYouTube.Visible &= tpVideoCapture.Enabled;
                    // Images are rebuilt before the list because list items refer to them by
                    // index.
                    InitializeSharingImages();
                    UpdateSharingList();
                    chkSharingAutoClose.Checked = CustomSettings.SharingAutoClose;
                }
                else if (selectedIndex == tpHotKeys.TabInfo.Index && tpHotKeys.Visible) // tpHotKeys
                {
                    chkHotkeysElevatedPriviledges.Checked = CustomSettings.KeyInterceptorRpcServer;
                }
                else if (tabCtrl.SelectedTab == tpSupport)
                {
                    chkSendDiagnosticData.Checked = !policies.NoStats && CustomSettings.SendDiagnosticData;
                }
                // Tabs without a branch, such as Advanced, are marked as well, so the handler does
                // nothing on their later visits.
                tabCtrl.SelectedTab.Tag = true;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.TabCtrl_SelectedIndexChanged");
            }
            // Reached after success and after a reported exception; the early return above skips
            // it and leaves initialized unchanged.
            Cursor.Current = Cursors.Default;
            initialized = true;
        }

        /// <summary>
        /// Rebuilds the sharing icons in a fixed order. UpdateSharingList uses (int)SharingType as
        /// the image index, so each position must match the numeric value of its sharing type;
        /// repeated images still occupy positions and keep later icons at their indices. Inserting
        /// an image anywhere but at the end shifts every later icon.
        /// </summary>
        private void InitializeSharingImages()
        {
            imageListSharing.Images.Clear();
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "facebook");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "facebook");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.email16, "email_black");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.ftp16, "ftp_black");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.youtube16, "youtube");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.script16, "script_black");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.imgur16, "imgur");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.screenpressoCloud16, "screenpressocloud");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.dropbox16, "dropbox");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.drive16, "googledrive");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.amazonS3_16, "amazons3");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.fileCopy16, "filecopy");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.oneNote16, "onenote");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.oneDrive16, "onedrive");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.linear16, "linear");
            QuateTia.RalreTro.XImageList.AddImage(imageListSharing, QuateTia.Screenpresso.Properties.Resources.cloudinary16, "cloudinary");
        }

        /// <summary>
        /// Runs only for user changes. Ticking the box without an installation asks to install
        /// first; declining or a failed install unticks it, which re-enters this handler with
        /// Checked false and writes that state. The final state is then written through
        /// Installer.SetAutoStart at once, not when the dialog closes.
        /// </summary>
        private void CbAutoStartChecked_Changed(object sender, EventArgs e)
        {
            log.StartMethod("CbAutoStartChecked_Changed", "Checked", chkAutoStart.Checked);
            if (!initialized)
            {
                return;
            }

            try
            {
                if (chkAutoStart.Checked && !Installer.IsAlreadyInstalled())
                {
                    if (XMessageBox.Show(this, string.Format(QuateTia.Screenpresso.Resources2.YouNeedToInstall0ToTurnOnThisFeature, Application.ProductName), QuateTia.Screenpresso.Resources2.InstallationRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!new Installer(this).Install(true))
                        {
                            chkAutoStart.Checked = false;
                        }
                    }
                    else
                    {
                        chkAutoStart.Checked = false;
                    }
                }

                Installer startUp = new Installer(this, false, Installer.IsInstalledInProgramFiles());
                startUp.SetAutoStart(chkAutoStart.Checked);
            }
            catch (Exception ex)
            {
                log.Exception("CbAutoStartChecked_Changed", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.CbAutoStartChecked_Changed");
            }
        }

        /// <summary>
        /// Unticking needs a license check; when ValidateLicense refuses, the box is ticked again
        /// with the handler detached so the change does not loop. Either way the edited settings
        /// take the activation and license keys now held by the application settings.
        /// </summary>
        private void CbLiveUpdate_CheckedChanged(object sender, EventArgs e)
        {
            log.StartMethod("CbLiveUpdate_CheckedChanged");
            try
            {
                if (!PurchaseForm.ValidateLicense(this, "LiveUpdate", false))
                {
                    chkLiveUpdate.CheckedChanged -= CbLiveUpdate_CheckedChanged;
                    chkLiveUpdate.Checked = true;
                    chkLiveUpdate.CheckedChanged += CbLiveUpdate_CheckedChanged;
                }

                CustomSettings.ActivationKey = App.Instance.Settings.ActivationKey;
                CustomSettings.LicenseKey = App.Instance.Settings.LicenseKey;
            }
            catch (Exception ex)
            {
                log.Exception("CbLiveUpdate_CheckedChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.CbLiveUpdate_CheckedChanged");
            }
        }

        /// <summary>
        /// Applies the chosen language at once: it is stored in CustomSettings, made current in
        /// Resources2 and every text is rebuilt. Items are KeyValuePair entries, and any other
        /// selection is ignored.
        /// </summary>
        private void CbLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.StartMethod("CbLanguages_SelectedIndexChanged");
            try
            {
                if (!(cbLanguages.SelectedItem is KeyValuePair<Languages, string> selectedLanguage))
                {
                    return;
                }

                CustomSettings.Language = selectedLanguage.Key;
                QuateTia.Screenpresso.Resources2.Lang = selectedLanguage.Key;
                InitializeStrings();
            }
            catch (Exception ex)
            {
                log.Exception("CbLanguages_SelectedIndexChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.CbLanguages_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Lets the user pick a new workspace folder. The error mark is cleared first, the dialog
        /// starts at the current text, and the chosen path goes through BuildFolderPath and a write
        /// check before it is shown.
        /// </summary>
        private void BtnBrowseWorkingFolder_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnBrowseWorkingFolder_Click");
            try
            {
                errorProvider.SetError(txtWorkingFolder, null);
                folderBrowserDialog1.SelectedPath = txtWorkingFolder.Text;

                if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    string folderPath = WorkspaceFolders.BuildFolderPath(folderBrowserDialog1.SelectedPath);

                    try
                    {
                        // An IO, access or security error opens FolderAccessErrorForm. OK or Retry
                        // take the folder that form returns; any other result returns at once,
                        // leaving the box and the free-space label unchanged.
                        WorkspaceFolders.EnsureWritable(folderPath);
                    }
                    catch (Exception ex)
                        when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
                    {
                        using (FolderAccessErrorForm errorForm = new FolderAccessErrorForm(folderPath, ex))
                        {
                            switch (errorForm.ShowDialog(this))
                            {
                                case DialogResult.OK:
                                case DialogResult.Retry:
                                    folderPath = errorForm.WorkingFolder;
                                    break;
                                default:
                                    return;
                            }
                        }
                    }

                    txtWorkingFolder.Text = folderPath;
                }

                // Free space is refreshed even when the folder dialog was cancelled.
                lblFreeDiskSpace.Text = GetAvailableDiskFreeSpace();
            }
            catch (InvalidOperationException ex)
            {
                // Invalid-operation and SEH failures appear as plain error boxes, other failures
                // as exception reports; the numbers 1 to 3 appended to the name tell the three
                // apart in logs.
                log.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click" + 1, ex);
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnBrowseWorkingFolder_Click" + 1);
            }
            catch (SEHException ex)
            {
                log.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click" + 2, ex);
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnBrowseWorkingFolder_Click" + 2);
            }
            catch (Exception ex)
            {
                log.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click" + 3, ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnBrowseWorkingFolder_Click" + 3);
            }
        }

        /// <summary>
        /// Clears DefaultWorkspace and reads it back, so the box shows whatever the property yields
        /// once unset.
        /// </summary>
        private void BtnDefaultWorkingFolder_Click(object sender, EventArgs e)
        {
            try
            {
                CustomSettings.DefaultWorkspace = null;
                txtWorkingFolder.Text = CustomSettings.DefaultWorkspace;
            }
            catch (Exception ex)
            {
                log.Exception("BtnDefaultWorkingFolder_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnDefaultWorkingFolder_Click");
            }
        }

        /// <summary>
        /// After the purchase dialog the upgrade button hides if a license is now valid, and the
        /// edited settings take the application's current keys.
        /// </summary>
        private void BtnUpgradeToPro_Click(object sender, EventArgs e)
        {
            try
            {
                using (PurchaseForm purchaseForm = new PurchaseForm("Settings"))
                {
                    purchaseForm.ShowDialog(this);
                }
                btnUpgradeToPro.Visible = !LicenseManager2.ValidLicense;
                CustomSettings.ActivationKey = App.Instance.Settings.ActivationKey;
                CustomSettings.LicenseKey = App.Instance.Settings.LicenseKey;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, "SystrayForm.BtnUpgradeToPro_Click");
            }
        }

        /// <summary>
        /// Records the event through the license tracker and shows the about box; errors are
        /// reported without an owner window.
        /// </summary>
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            try
            {
                LicenseManager2.Tracker.TrackEvent("SettingsForm", "About box");
                using (global::SettingsForms.AboutBox aboutBox = new global::SettingsForms.AboutBox())
                {
                    aboutBox.ShowOrActivate(this);
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, "SystrayForm.BtnAbout_Click");
            }
        }

        /// <summary>
        /// Replaces the edited settings with imported ones when the import dialog returns OK with
        /// settings. The new object keeps the current SeqNum and settings file. Non-blank
        /// activation or license keys from the import go straight into the application settings and
        /// permissions are reapplied, while blank ones leave the current license alone. The
        /// property grid is repointed and FirstInit reloads every tab.
        /// </summary>
        private void BtnImportOrExport_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnImportOrExport_Click");
            string step = "1";
            try
            {
                using (ImportExportForm fsa = new ImportExportForm(CustomSettings))
                {
                    step = "2";
                    if (fsa.ShowDialog(this) == DialogResult.OK)
                    {
                        if (fsa.Settings != null)
                        {
                            step = "3";

                            // The sequence number carries over from the settings being replaced.
                            fsa.Settings.SeqNum = CustomSettings.SeqNum;

                            // keep the same settings file
                            fsa.Settings.UseUserFileOf(CustomSettings);

                            CustomSettings = fsa.Settings;

                            bool someLicensePropertiesAreNotEmpty = false;
                            if (!string.IsNullOrWhiteSpace(CustomSettings.ActivationKey))
                            {
                                App.Instance.Settings.ActivationKey = CustomSettings.ActivationKey;
                                someLicensePropertiesAreNotEmpty = true;
                            }
                            if (!string.IsNullOrWhiteSpace(CustomSettings.LicenseKey))
                            {
                                App.Instance.Settings.LicenseKey = CustomSettings.LicenseKey;
                                someLicensePropertiesAreNotEmpty = true;
                            }
                            if (someLicensePropertiesAreNotEmpty)
                            {
                                LicenseManager2.ApplyPermissionsFromSettings();
                                btnUpgradeToPro.Visible = !LicenseManager2.ValidLicense;
                            }

                            step = "4";
                            propertyGrid.SelectedObject = CustomSettings;
                            step = "5";
                            FirstInit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Exception("BtnImportOrExport_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnImportOrExport_Click", "step " + step, false);
            }
        }

        /// <summary>
        /// The resize dialog gets -1 for its first three arguments and a clone of DefaultResize;
        /// only OK stores its result, so cancelling keeps DefaultResize as it was.
        /// </summary>
        private void BtnImageResizeSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (ResizeImageForm resizeForm = new ResizeImageForm(-1, -1, -1, CustomSettings.DefaultResize.Clone()))
                {
                    if (resizeForm.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.DefaultResize = resizeForm.Settings;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnImageResizeSettings_Click");
            }
        }

        /// <summary>
        /// Effects are previewed on a plain 120 by 120 dark blue bitmap. The Graphics object is
        /// released before the effects form uses the bitmap, and the stored effects are replaced
        /// only on OK, from a clone given to the form.
        /// </summary>
        private void BtnImageEffectSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (Bitmap bmp = new Bitmap(120, 120))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.SmoothingMode = SmoothingMode.HighQuality;
                        g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                        g.Clear(Color.Transparent);
                        g.FillRectangle(Brushes.DarkBlue, 0, 0, 120, 120);
                    }

                    using (BorderEffectsForm fsa = new BorderEffectsForm(bmp, CustomSettings.DefaultEffects.Clone()))
                    {
                        if (fsa.ShowDialog(this) == DialogResult.OK)
                        {
                            CustomSettings.DefaultEffects = fsa.Settings;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnImageEffectSettings_Click");
            }
        }

        /// <summary>
        /// The screenshot and video watermark buttons edit the same WaterMarkSettings; the second
        /// argument is false here and true in BtnWatermarkVideoSettings_Click.
        /// </summary>
        private void BtnWatermarkSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (WatermarkSettingsForm fsa = new WatermarkSettingsForm(CustomSettings.WaterMarkSettings, false))
                {
                    if (fsa.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.WaterMarkSettings = fsa.Settings;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnWatermarkSettings_Click");
            }
        }

        private void BtnWatermarkVideoSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (WatermarkSettingsForm fsa = new WatermarkSettingsForm(CustomSettings.WaterMarkSettings, true))
                {
                    if (fsa.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.WaterMarkSettings = fsa.Settings;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnWatermarkVideoSettings_Click");
            }
        }

        /// <summary>
        /// Edits the custom desktop settings and keeps the result only on OK.
        /// </summary>
        private void BtnDesktopSettings_Click(object sender, EventArgs e)
        {
            try
            {
                using (DesktopSettingsForm fsa = new DesktopSettingsForm(CustomSettings.DesktopSettings))
                {
                    if (fsa.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.DesktopSettings = fsa.Settings;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnDesktopSettings_Click");
            }
        }

        /// <summary>
        /// Lines up the controls that belong to a checkbox on its right: the first 8 scaled pixels
        /// after it, each next one 4 scaled pixels after the previous, all centred on the
        /// checkbox's height and visible only while it is ticked. Example at scale 1: a checkbox
        /// ending at 200 puts a 50-wide box at 208, ending at 258, so a following label starts at
        /// 262.
        /// </summary>
        private void PlaceOptionControls(CheckBox option, params Control[] controls)
        {
            int x = option.Right + (int)Math.Round(8 * XForm.ScaleFactor.Width);
            foreach (Control ctrl in controls)
            {
                ctrl.Location = new Point(x, option.Top + (option.Height - ctrl.Height) / 2);
                ctrl.Visible = option.Checked;
                x = ctrl.Right + (int)Math.Round(4 * XForm.ScaleFactor.Width);
            }
        }

        /// <summary>
        /// Ticking or unticking the box shows or hides its settings button through
        /// PlaceOptionControls.
        /// </summary>
        private void ChkImageResize_CheckedChanged(object sender, EventArgs e)
        {
            log.StartMethod("ChkImageResize_CheckedChanged");
            try
            {
                PlaceOptionControls(chkImageResize, btnImageResizeSettings);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkImageResize_CheckedChanged");
            }
        }

        private void ChkImageEffect_CheckedChanged(object sender, EventArgs e)
        {
            log.StartMethod("ChkImageEffect_CheckedChanged");
            try
            {
                PlaceOptionControls(chkImageEffect, btnImageEffectSettings);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkImageEffect_CheckedChanged");
            }
        }

        private void ChkWatermarkScreenshot_CheckedChanged(object sender, EventArgs e)
        {
            log.StartMethod("ChkWatermarkScreenshot_CheckedChanged");
            try
            {
                // Ticking the box creates empty watermark settings when none exist, so the
                // settings dialog has an object to edit.
                if (chkWatermarkScreenshot.Checked && CustomSettings.WaterMarkSettings == null)
                {
                    CustomSettings.WaterMarkSettings = new WaterMarkSettings();
                }

                PlaceOptionControls(chkWatermarkScreenshot, btnWatermakScreenshotSettings);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkWatermarkScreenshot_CheckedChanged");
            }
        }

        private void ChkDesktop_CheckedChanged(object sender, EventArgs e)
        {
            log.StartMethod("ChkDesktop_CheckedChanged");
            try
            {
                // Ticking the box creates empty desktop settings when none exist, so the desktop
                // dialog has an object to edit.
                if (chkDesktop.Checked && CustomSettings.DesktopSettings == null)
                {
                    CustomSettings.DesktopSettings = new DesktopSettings();
                }

                PlaceOptionControls(chkDesktop, btnDesktopSettings);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkDesktop_CheckedChanged");
            }
        }

        private void ChkScreenshotCountdown_CheckedChanged(object sender, EventArgs e)
        {
            log.StartMethod("ChkScreenshotCountdown_CheckedChanged");
            try
            {
                PlaceOptionControls(chkScreenshotCountdown, numScreenshotCountdown, lblScreenshotCountdownSeconds);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkScreenshotCountdown_CheckedChanged");
            }
        }

        /// <summary>
        /// Shows the configure button only for the formats at positions 0, 4 and 5 of
        /// SaveImageExtensions, the three BtnScreenShotFileFormat_Click handles. The compare uses
        /// the lower-cased item text, so it matches the array's extensions as they are stored
        /// there.
        /// </summary>
        private void CbScreenShotFileFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.StartMethod("CbScreenShotFileFormat_SelectedIndexChanged");
            try
            {
                if (cbScreenShotFileFormat.SelectedIndex == -1)
                {
                    btnScreenShotFileFormat.Visible = false;
                    return;
                }

                string format = (string)cbScreenShotFileFormat.SelectedItem;
                if (string.IsNullOrEmpty(format))
                {
                    btnScreenShotFileFormat.Visible = false;
                    return;
                }

                format = format.ToLower();
                btnScreenShotFileFormat.Visible = format == MediaHelper.SaveImageExtensions[0] || format == MediaHelper.SaveImageExtensions[4] || format == MediaHelper.SaveImageExtensions[5];
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.CbScreenShotFileFormat_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Opens the options dialog for the selected format: position 0 opens JpegQualityForm, 4
        /// TiffCompressionForm and 5 WebpSettingsForm, each storing its value only on OK. For any
        /// other format the button hides itself.
        /// </summary>
        private void BtnScreenShotFileFormat_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnScreenShotFileFormat_Click");
            try
            {
                if (cbScreenShotFileFormat.SelectedIndex == -1)
                {
                    btnScreenShotFileFormat.Visible = false;
                    return;
                }

                string format = (string)cbScreenShotFileFormat.SelectedItem;
                if (string.IsNullOrEmpty(format))
                {
                    btnScreenShotFileFormat.Visible = false;
                    return;
                }

                format = format.ToLower();
                if (format == MediaHelper.SaveImageExtensions[0])
                {
                    using (JpegQualityForm fsa = new JpegQualityForm(CustomSettings.ScreenshotQuality))
                    {
                        if (fsa.ShowDialog(this) == DialogResult.OK)
                        {
                            CustomSettings.ScreenshotQuality = fsa.Quality;
                        }
                    }
                }
                else if (format == MediaHelper.SaveImageExtensions[4])
                {
                    using (TiffCompressionForm fsa = new TiffCompressionForm(CustomSettings.TiffCompressOption))
                    {
                        if (fsa.ShowDialog(this) == DialogResult.OK)
                        {
                            CustomSettings.TiffCompressOption = fsa.SelectedCodec;
                        }
                    }
                }
                else if (format == MediaHelper.SaveImageExtensions[5])
                {
                    using (WebpSettingsForm fsa = new WebpSettingsForm(CustomSettings.Webp))
                    {
                        if (fsa.ShowDialog(this) == DialogResult.OK)
                        {
                            CustomSettings.Webp = fsa.Webp;
                        }
                    }
                }
                else
                {
                    btnScreenShotFileFormat.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnScreenShotFileFormat_Click");
            }
        }

        /// <summary>
        /// Edits the user-defined image file name; true selects the image variant of the dialog,
        /// while the video button passes false.
        /// </summary>
        private void BtnScreenshotFilename_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnScreenshotFilename_Click");
            try
            {
                using (CustomFileNameForm fsa = new CustomFileNameForm(true))
                {
                    fsa.FileNameText = CustomSettings.ImageUserDefinedFilename;
                    if (fsa.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.ImageUserDefinedFilename = fsa.FileNameText;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnScreenshotFilename_Click");
            }
        }

        /// <summary>
        /// The configure button is shown only for UserDefined; the index is cast straight to
        /// ScreenshotFilenameType.
        /// </summary>
        private void CbScreenshotFilenameType_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.StartMethod("CbScreenshotFilenameType_SelectedIndexChanged");
            try
            {
                if (cbScreenshotFilenameType.SelectedIndex == -1)
                {
                    btnScreenshotFilename.Visible = false;
                    return;
                }

                CustomSettings.ScreenshotFilenameType filenameType = (CustomSettings.ScreenshotFilenameType)cbScreenshotFilenameType.SelectedIndex;
                btnScreenshotFilename.Visible = filenameType == CustomSettings.ScreenshotFilenameType.UserDefined;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.CbScreenshotFilenameType_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Only one e-mail account is allowed; when one exists the click returns without a message.
        /// </summary>
        private void BtnEMail_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnEMail_Click");
            try
            {
                // only one smtp account can be defined
                for (int i = 0; i < CustomSettings.SharingAccounts.Count; i++)
                {
                    if (CustomSettings.SharingAccounts[i].SharingType == CustomSettings.ShareActionType.EMail)
                    {
                        return;
                    }
                }

                EMailAccount account = EMailAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnEMail_Click");
            }
        }

        /// <summary>
        /// Every account button follows the same pattern: the account type's CreateAccount runs its
        /// setup with this form as owner, AddSharingAccount stores a non-null result, and errors
        /// appear as a plain message box titled with the handler's name.
        /// </summary>
        private void BtnFtp_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnFtp_Click");
            try
            {
                FtpAccount account = FtpAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnFtp_Click");
            }
        }

        private void BtnYouTube_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnYouTube_Click");
            try
            {
                YouTubeAccount account = YouTubeAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnYouTube_Click");
            }
        }

        private void BtnAmazonS3Account_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnAmazonS3Account_Click");
            try
            {
                AmazonAccount account = AmazonAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnAmazonS3Account_Click");
            }
        }

        private void BtnCloudinaryAccount_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnCloudinaryAccount_Click");
            try
            {
                CloudinaryAccount account = CloudinaryAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnCloudinaryAccount_Click");
            }
        }

        private void BtnDropboxAccount_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnDropboxAccount_Click");
            try
            {
                DropboxAccount account = DropboxAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnDropboxAccount_Click");
            }
        }

        private void BtnImgurAccount_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnImgurAccount_Click");
            try
            {
                ImgurAccount account = ImgurAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnImgurAccount_Click");
            }
        }

        private void BtnDriveAccount_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnDriveAccount_Click");
            try
            {
                DriveAccount account = DriveAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnDriveAccount_Click");
            }
        }

        private void BtnFileCopyAccount_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnFileCopyAccount_Click");
            try
            {
                FileCopyAccount account = FileCopyAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnFileCopyAccount_Click");
            }
        }

        private void BtnOneNoteAccount_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnOneNoteAccount_Click");
            try
            {
                OneNoteAccount account = OneNoteAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnOneNoteAccount_Click");
            }
        }

        private void BtnOneDriveAccount_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnOneDriveAccount_Click");
            try
            {
                OneDriveAccount account = OneDriveAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnOneDriveAccount_Click");
            }
        }

        private void BtnLinearAccount_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnLinearAccount_Click");
            try
            {
                LinearAccount account = LinearAccount.CreateAccount(this);
                AddSharingAccount(account);
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnLinearAccount_Click");
            }
        }

        /// <summary>
        /// A null account is ignored; otherwise it is appended to CustomSettings.SharingAccounts at
        /// once and the list view rebuilt.
        /// </summary>
        private void AddSharingAccount(SharingAccount sa)
        {
            if (sa == null)
            {
                return;
            }

            CustomSettings.SharingAccounts.Add(sa);
            UpdateSharingList();
        }

        /// <summary>
        /// Removes the first selected account. Without a selection a warning is shown, and with
        /// ConfirmDelete on anything but Yes cancels, No being the default button. The account to
        /// remove comes from the item's Tag; a ScriptAccount also has the file at its FilePath
        /// deleted.
        /// </summary>
        private void BtnSharingAccountRemove_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnSharingAccountRemove_Click");
            if (lvSharing.SelectedIndices.Count <= 0)
            {
                XMessageBox.Show(this, QuateTia.Screenpresso.Resources2.YouMustFirstSelectAnItem, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (CustomSettings.ConfirmDelete)
            {
                if (XMessageBox.Show(this, QuateTia.Screenpresso.Resources2.DoYouWantToRemoveSelectedItem, QuateTia.Screenpresso.Resources2.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int accountIndex = lvSharing.SelectedIndices[0];
                // The selected index is checked against the account count before the item is read.
                if (accountIndex >= 0 && accountIndex < CustomSettings.SharingAccounts.Count)
                {
                    if (lvSharing.Items[accountIndex].Tag is ScriptAccount sharingAccount)
                    {
                        FileUtilities.DeleteFile(sharingAccount.FilePath);
                    }

                    CustomSettings.SharingAccounts.Remove((SharingAccount)lvSharing.Items[accountIndex].Tag);
                    UpdateSharingList();
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                log.Exception("BtnSharingAccountRemove_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnSharingAccountRemove_Click");
            }
        }

        /// <summary>
        /// Opens a video search page in the default browser and resets LinkVisited so the link
        /// keeps its normal colour.
        /// </summary>
        private void LnkSharingDemos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            log.StartMethod("LnkSharingDemos_LinkClicked");
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://www.youtube.com/results?search_query=screenpresso", false);
                lnkSharingDemos.LinkVisited = false;
            }
            catch (Exception ex)
            {
                log.Exception("LnkSharingDemos_LinkClicked", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.LnkSharingDemos_LinkClicked");
            }
        }

        /// <summary>
        /// Double-clicking an account lets it edit itself through ModifyAccount, after which the
        /// list is rebuilt to show any new name.
        /// </summary>
        private void LvSharing_DoubleClick(object sender, EventArgs e)
        {
            log.StartMethod("LvSharing_DoubleClick");
            try
            {
                if (lvSharing.SelectedIndices.Count > 0)
                {
                    int accountIndex = lvSharing.SelectedIndices[0];
                    List<SharingAccount> sharingAccounts = CustomSettings.SharingAccounts;
                    if (accountIndex >= 0 && accountIndex < sharingAccounts.Count)
                    {
                        ((SharingAccount)lvSharing.Items[accountIndex].Tag).ModifyAccount(this);
                        UpdateSharingList();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Exception("LvSharing_DoubleClick", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.LvSharing_DoubleClick");
            }
        }

        /// <summary>
        /// Flips the stored value instead of copying Checked. The two stay in step because the box
        /// is loaded from CustomSettings while initialized is false, so loading does not flip it.
        /// </summary>
        private void ChkSharingAutoClose_CheckedChanged(object sender, EventArgs e)
        {
            log.StartMethod("ChkSharingAutoClose_CheckedChanged");
            try
            {
                if (!initialized)
                {
                    return;
                }

                CustomSettings.SharingAutoClose = !CustomSettings.SharingAutoClose;
            }
            catch (Exception ex)
            {
                log.Exception("ChkSharingAutoClose_CheckedChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkSharingAutoClose_CheckedChanged");
            }
        }

        /// <summary>
        /// Rebuilds the list view from CustomSettings.SharingAccounts, showing accounts whose
        /// sharing type the policies allow. Each item shows MenuText, uses (int)SharingType as its
        /// image index in imageListSharing and keeps the account in Tag for editing and removal. A
        /// null or empty account list leaves the view empty.
        /// </summary>
        private void UpdateSharingList()
        {
            log.StartMethod("UpdateSharingList");
            lvSharing.Items.Clear();
            List<SharingAccount> sharingAccounts = CustomSettings.SharingAccounts;
            if (sharingAccounts != null && sharingAccounts.Count > 0)
            {
                var policies = App.Instance.Policies;
                for (int i = 1; i < sharingAccounts.Count; i++)
                {
                    SharingAccount sharingAccount = sharingAccounts[i];
                    if (policies.GetSharing(sharingAccount.SharingType))
                    {
                        lvSharing.Items.Add(sharingAccount.MenuText, (int)sharingAccount.SharingType).Tag = sharingAccount;
                    }
                }
            }
        }

        private string GetAvailableDiskFreeSpace()
        {
            log.StartMethod("GetAvailableDiskFreeSpace");
            try
            {
                if (string.IsNullOrEmpty(txtWorkingFolder.Text))
                {
                    return string.Empty;
                }

                DriveInfo driveInfo = new DriveInfo(Path.GetPathRoot(txtWorkingFolder.Text));
                // Integer division truncates to whole megabytes before the gigabyte value is
                // computed.
                long freeBytes = driveInfo.AvailableFreeSpace / 1024 / 1024;
                float freeGBytes = freeBytes / 1024F;
                // More than 1 GB is shown with two decimals, otherwise whole megabytes:
                // 5,368,709,120 bytes give 5120 MB and "5.00 GB"; 838,860,800 bytes give 800 MB.
                // Exactly 1024 MB gives 1.0, which is not above 1, so it shows "1024 MB".
                if (freeGBytes > 1F)
                {
                    return string.Format("{0:F2} GB", freeGBytes);
                }

                return string.Format("{0} MB", freeBytes);
            }
            catch (Exception ex)
            {
                log.Exception(XLoggerLevel.Warning, "GetAvailableDiskFreeSpace", ex);
                // Null on failure; the callers hide or blank the labels for null or empty text.
                return null;
            }
        }

        /// <summary>
        /// Edits the user-defined video file name; false selects the video variant of the dialog.
        /// </summary>
        private void BtnVideoFilename_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnVideoFilename_Click");
            try
            {
                using (CustomFileNameForm fsa = new CustomFileNameForm(false))
                {
                    fsa.FileNameText = CustomSettings.VideoUserDefinedFilename;
                    if (fsa.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.VideoUserDefinedFilename = fsa.FileNameText;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Exception("BtnVideoFilename_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnVideoFilename_Click");
            }
        }

        /// <summary>
        /// The configure button is shown only for UserDefined; video file naming reuses the
        /// screenshot enum.
        /// </summary>
        private void CbVideoFilenameType_SelectedIndexChanged(object sender, EventArgs e)
        {
            log.StartMethod("CbVideoFilenameType_SelectedIndexChanged");
            try
            {
                if (cbVideoFilenameType.SelectedIndex == -1)
                {
                    btnVideoFilename.Visible = false;
                    return;
                }

                CustomSettings.ScreenshotFilenameType filenameType = (CustomSettings.ScreenshotFilenameType)cbVideoFilenameType.SelectedIndex;
                btnVideoFilename.Visible = filenameType == CustomSettings.ScreenshotFilenameType.UserDefined;
            }
            catch (Exception ex)
            {
                log.Exception("CbVideoFilenameType_SelectedIndexChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.CbVideoFilenameType_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Reset is enabled only when the selected property's descriptor can reset its value on the
        /// edited object.
        /// </summary>
        private void AdvancedContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            log.StartMethod("AdvancedContextMenuStrip_Opening");
            try
            {
                GridItem item = propertyGrid.SelectedGridItem;
                tsAdvancedReset.Enabled = item.PropertyDescriptor.CanResetValue(propertyGrid.SelectedObject);
            }
            catch (Exception ex)
            {
                log.Exception("AdvancedContextMenuStrip_Opening", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.AdvancedContextMenuStrip_Opening");
            }
        }

        /// <summary>
        /// ResetSelectedProperty writes the property's default straight into CustomSettings, which
        /// the grid shows.
        /// </summary>
        private void TsAdvancedReset_Click(object sender, EventArgs e)
        {
            log.StartMethod("TsAdvancedReset_Click");
            try
            {
                propertyGrid.ResetSelectedProperty();
            }
            catch (Exception ex)
            {
                log.Exception("TsAdvancedReset_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.TsAdvancedReset_Click");
            }
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnHelp_Click");
            try
            {
                global::SettingsForms.AboutBox.ShowHelp(this);
            }
            catch (Exception ex)
            {
                log.Exception("BtnHelp_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnHelp_Click");
            }
        }

        /// <summary>
        /// Resets only the hotkeys in CustomSettings, then reloads the hotkey controls, which also
        /// clears their error marks.
        /// </summary>
        private void BtnRestoreDefault_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnRestoreDefault_Click");
            try
            {
                CustomSettings.ResetHotKeys();
                InitializeHotKeyControls();
            }
            catch (Exception ex)
            {
                log.Exception("BtnRestoreDefault_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnRestoreDefault_Click");
            }
        }

        private void BtnRestoreDefaultSettings_Click(object sender, EventArgs e) => ResetSettingsToDefault();

        /// <summary>
        /// After an OK confirmation, with Cancel as the default button, replaces the edited
        /// settings with CreateDefaultSettings and reloads every tab through FirstInit. The
        /// application's own settings are not touched here.
        /// </summary>
        private void ResetSettingsToDefault()
        {
            log.StartMethod("ResetSettingsToDefault");
            try
            {
                if (XMessageBox.Show(this, QuateTia.Screenpresso.Resources2.ResetSettingsToDefaultConfirmation, QuateTia.Screenpresso.Resources2.ResetSettingsToDefault, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                     != DialogResult.OK)
                {
                    return;
                }
                CustomSettings = CreateDefaultSettings();
                FirstInit();
            }
            catch (Exception ex)
            {
                log.Exception("ResetSettingsToDefault", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ResetSettingsToDefault");
            }
        }

        /// <summary>
        /// Builds default settings while keeping what identifies this installation: activation and
        /// license keys, both license-agreement flags, the sequence number and the user settings
        /// file. Sharing accounts come from the new object's SharingAccountsXml, diagnostic data is
        /// switched off and CheckSettingsVersion is false.
        /// </summary>
        private CustomSettings CreateDefaultSettings()
        {
            CustomSettings customSettings = CustomSettings.Create(true);
            customSettings.SendDiagnosticData = false;
            customSettings.SharingAccounts = new List<SharingAccount>(customSettings.SharingAccountsXml);
            customSettings.ActivationKey = CustomSettings.ActivationKey;
            customSettings.LicenseKey = CustomSettings.LicenseKey;
            customSettings.FirstTimeSettings.LicenseAgreed = CustomSettings.FirstTimeSettings.LicenseAgreed;
            customSettings.FirstTimeSettings.ScreenpressoCloudLicenseAgreed = CustomSettings.FirstTimeSettings.ScreenpressoCloudLicenseAgreed;
            customSettings.SeqNum = CustomSettings.SeqNum;
            customSettings.CheckSettingsVersion = false;
            customSettings.UseUserFileOf(CustomSettings);
            return customSettings;
        }

        private void BtnOpenSettingsFolder_Click(object sender, EventArgs e)
        {
            log.StartMethod("BtnOpenSettingsFolder_Click");
            try
            {
                FileInfo fileInfo = string.IsNullOrEmpty(CustomSettings.FilePath) ? CustomSettings.GetConfigPath() : new FileInfo(CustomSettings.FilePath);
                // Opens Explorer with the settings file selected. When no file path is set yet,
                // the default config location is used. Mono on Linux has no Explorer: the folder
                // goes to the desktop's file manager.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    Process.Start("xdg-open", "\"" + fileInfo.DirectoryName + "\"");
                }
                else
                {
                    Process.Start("explorer", "/e,/select,\"" + fileInfo.FullName + "\"");
                }
            }
            catch (Win32Exception ex)
            {
                // Process.Start raises Win32Exception when the program cannot be started; that
                // case is shown as a plain error instead of a report.
                log.Exception("BtnOpenSettingsFolder_Click1", ex);
                XMessageBox.ShowError(this, ex.Message, AppInfo.Title);
            }
            catch (Exception ex)
            {
                log.Exception("BtnOpenSettingsFolder_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.BtnOpenSettingsFolder_Click");
            }
        }

        /// <summary>
        /// Flips the stored flag like the sharing auto-close box, relying on initialized being
        /// false while the tab loads. Ticking it first shows a warning about the extra program; the
        /// flag changes either way.
        /// </summary>
        private void ChkShortcutElevatedPriviledges_CheckedChanged(object sender, EventArgs e)
        {
            log.StartMethod("ChkShortcutElevatedPriviledges_CheckedChanged");
            try
            {
                if (!initialized)
                {
                    return;
                }

                if (chkHotkeysElevatedPriviledges.Checked)
                {
                    XMessageBox.Show(this, QuateTia.Screenpresso.Resources2.WhenThisSettingIsEnableASecondSoftwareNamedScreenpressorpcExe, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                CustomSettings.KeyInterceptorRpcServer = !CustomSettings.KeyInterceptorRpcServer;
            }
            catch (Exception ex)
            {
                log.Exception("ChkShortcutElevatedPriviledges_CheckedChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkShortcutElevatedPriviledges_CheckedChanged");
            }
        }

        /// <summary>
        /// Loads every hotkey control from CustomSettings after clearing all error marks, and
        /// connects each control's ResetHotKey to the method that restores that shortcut's default.
        /// The numbered log.Info calls mark progress through the list.
        /// </summary>
        private void InitializeHotKeyControls()
        {
            log.StartMethod("InitializeHotKeyControls");
            errorProvider.Clear();
            SetupHotKeyControl(hkHotKeyScreenshot, CustomSettings.CaptureShortcutKey, CustomSettings.CaptureShortcutKeyWinModifier);
            SetupHotKeyControl(hkHotKeyScreenshot2, CustomSettings.CaptureShortcutKey2, CustomSettings.CaptureShortcutKey2WinModifier);
            log.Info("InitializeHotKeyControls", 1);
            SetupHotKeyControl(hkHotKeyScreenshotActiveWindow, CustomSettings.HotKeyScreenshotActiveWindow, CustomSettings.HotKeyScreenshotActiveWindowWinModifier);
            SetupHotKeyControl(hkHotKeyScreenshotLastRegion, CustomSettings.HotKeyScreenshotLastRegion, CustomSettings.HotKeyScreenshotLastRegionWinModifier);
            SetupHotKeyControl(hkHotKeyScreenshotFullScreen, CustomSettings.HotKeyScreenshotFullScreen, CustomSettings.HotKeyScreenshotFullScreenWinModifier);
            SetupHotKeyControl(hkHotKeyScreenshotAllScreens, CustomSettings.HotKeyScreenshotAllScreens, CustomSettings.HotKeyScreenshotAllScreensWinModifier);
            SetupHotKeyControl(hkHotKeyScreenshotAutoscroll, CustomSettings.HotKeyScreenshotScrollingWnd, CustomSettings.HotKeyScreenshotScrollingWndWinModifier);
            SetupHotKeyControl(hkHotKeyScreenshotDelay, CustomSettings.HotKeyScreenshotDelay, CustomSettings.HotKeyScreenshotDelayWinModifier);
            SetupHotKeyControl(hkHotKeyScreenshotColorPicker, CustomSettings.HotKeyScreenshotColorPicker, CustomSettings.HotKeyScreenshotColorPickerWinModifier);
            log.Info("InitializeHotKeyControls", 2);
            SetupHotKeyControl(hkHotKeyReconizeText, CustomSettings.HotKeyReconizeText, CustomSettings.HotKeyReconizeTextWinModifier);
            SetupHotKeyControl(hkHotKeyReconizeQRCode, CustomSettings.HotKeyReconizeQRCode, CustomSettings.HotKeyReconizeQRCodeWinModifier);
            SetupHotKeyControl(hkHotKeyShowcaseCountdown, CustomSettings.HotKeyPtTimer, CustomSettings.HotKeyPtTimerWinModifier);
            SetupHotKeyControl(hkHotKeyRecordVideo, CustomSettings.HotKeyCaptureVideo, CustomSettings.HotKeyCaptureVideoWinModifier);
            SetupHotKeyControl(hkHotKeyRecordVideoRegion, CustomSettings.HotKeyCaptureVideoRegion, CustomSettings.HotKeyCaptureVideoRegionWinModifier);
            SetupHotKeyControl(hkHotKeyAndroidCenter, CustomSettings.HotKeyAndroidCenter, CustomSettings.HotKeyAndroidCenterWinModifier);
            log.Info("InitializeHotKeyControls", 3);
            SetupHotKeyControl(hkHotKeyWorkspace, CustomSettings.HotKeyOpenWorkspace, CustomSettings.HotKeyOpenWorkspaceWinModifier);
            SetupHotKeyControl(hkHotKeyVideoCaptureWebcam, CustomSettings.CaptureVideoWebcamShortcutKey, CustomSettings.CaptureVideoWebcamAlsoUseWinKey);
            SetupHotKeyControl(hkHotKeyVideoCaptureZoom, CustomSettings.CaptureVideoZoomShortcutKey, CustomSettings.CaptureVideoZoomAlsoUseWinKey);
            SetupHotKeyControl(hkHotKeyShowQuickView, CustomSettings.HotKeyShowQuickView, CustomSettings.HotKeyShowQuickViewWinModifier);
            log.Info("InitializeHotKeyControls", 4);
            hkHotKeyScreenshot.ResetHotKey += ResetCaptureHotKey;
            hkHotKeyScreenshot2.ResetHotKey += ResetCapture2HotKey;
            hkHotKeyScreenshotActiveWindow.ResetHotKey += ResetActiveWindowHotKey;
            hkHotKeyScreenshotLastRegion.ResetHotKey += ResetLastRegionHotKey;
            hkHotKeyScreenshotFullScreen.ResetHotKey += ResetFullScreenHotKey;
            hkHotKeyScreenshotAllScreens.ResetHotKey += ResetAllScreensHotKey;
            hkHotKeyScreenshotAutoscroll.ResetHotKey += ResetScrollingWndHotKey;
            hkHotKeyScreenshotDelay.ResetHotKey += ResetDelayHotKey;
            hkHotKeyReconizeText.ResetHotKey += ResetRecognizeTextHotKey;
            hkHotKeyReconizeQRCode.ResetHotKey += ResetRecognizeQRCodeHotKey;
            hkHotKeyShowcaseCountdown.ResetHotKey += ResetTimerHotKey;
            hkHotKeyScreenshotColorPicker.ResetHotKey += ResetColorPickerHotKey;
            hkHotKeyRecordVideo.ResetHotKey += ResetCaptureVideoHotKey;
            hkHotKeyRecordVideoRegion.ResetHotKey += ResetCaptureVideoRegionHotKey;
            hkHotKeyAndroidCenter.ResetHotKey += ResetAndroidCenterHotKey;
            hkHotKeyWorkspace.ResetHotKey += ResetWorkspaceHotKey;
            hkHotKeyVideoCaptureWebcam.ResetHotKey += ResetVideoWebcamHotKey;
            hkHotKeyVideoCaptureZoom.ResetHotKey += ResetVideoZoomHotKey;
            hkHotKeyShowQuickView.ResetHotKey += ResetShowQuickViewHotKey;
            log.Info("InitializeHotKeyControls", 5);
        }

        /// <summary>
        /// Each reset method writes its shortcut's default into CustomSettings at once, then
        /// returns the new key and Win flag through out parameters for the control to show.
        /// </summary>
        void ResetCaptureHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyCapture();
            key = CustomSettings.CaptureShortcutKey;
            winModifier = CustomSettings.CaptureShortcutKeyWinModifier;
        }

        /// <summary>
        /// A reset second shortcut still goes through the license check in OnFormClosed, because
        /// that check reads whatever the control holds at close.
        /// </summary>
        void ResetCapture2HotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyCapture2();
            key = CustomSettings.CaptureShortcutKey2;
            winModifier = CustomSettings.CaptureShortcutKey2WinModifier;
        }

        void ResetActiveWindowHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotActiveWindow();
            key = CustomSettings.HotKeyScreenshotActiveWindow;
            winModifier = CustomSettings.HotKeyScreenshotActiveWindowWinModifier;
        }

        void ResetLastRegionHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotLastRegion();
            key = CustomSettings.HotKeyScreenshotLastRegion;
            winModifier = CustomSettings.HotKeyScreenshotLastRegionWinModifier;
        }

        void ResetFullScreenHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotFullScreen();
            key = CustomSettings.HotKeyScreenshotFullScreen;
            winModifier = CustomSettings.HotKeyScreenshotFullScreenWinModifier;
        }

        void ResetAllScreensHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotAllScreens();
            key = CustomSettings.HotKeyScreenshotAllScreens;
            winModifier = CustomSettings.HotKeyScreenshotAllScreensWinModifier;
        }

        void ResetScrollingWndHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotScrollingWnd();
            key = CustomSettings.HotKeyScreenshotScrollingWnd;
            winModifier = CustomSettings.HotKeyScreenshotScrollingWndWinModifier;
        }

        void ResetDelayHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotDelay();
            key = CustomSettings.HotKeyScreenshotDelay;
            winModifier = CustomSettings.HotKeyScreenshotDelayWinModifier;
        }

        void ResetRecognizeTextHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyReconizeText();
            key = CustomSettings.HotKeyReconizeText;
            winModifier = CustomSettings.HotKeyReconizeTextWinModifier;
        }

        void ResetRecognizeQRCodeHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyReconizeQRCode();
            key = CustomSettings.HotKeyReconizeQRCode;
            winModifier = CustomSettings.HotKeyReconizeQRCodeWinModifier;
        }

        void ResetTimerHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResethotKeyPtTimer();
            key = CustomSettings.HotKeyPtTimer;
            winModifier = CustomSettings.HotKeyPtTimerWinModifier;
        }

        void ResetColorPickerHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResethotKeyScreenshotColorPicker();
            key = CustomSettings.HotKeyScreenshotColorPicker;
            winModifier = CustomSettings.HotKeyScreenshotColorPickerWinModifier;
        }

        void ResetCaptureVideoHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyCaptureVideo();
            key = CustomSettings.HotKeyCaptureVideo;
            winModifier = CustomSettings.HotKeyCaptureVideoWinModifier;
        }

        void ResetCaptureVideoRegionHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyCaptureVideoRegion();
            key = CustomSettings.HotKeyCaptureVideoRegion;
            winModifier = CustomSettings.HotKeyCaptureVideoRegionWinModifier;
        }

        void ResetAndroidCenterHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyAndroidCenter();
            key = CustomSettings.HotKeyAndroidCenter;
            winModifier = CustomSettings.HotKeyAndroidCenterWinModifier;
        }

        void ResetWorkspaceHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyOpenWorkspace();
            key = CustomSettings.HotKeyOpenWorkspace;
            winModifier = CustomSettings.HotKeyOpenWorkspaceWinModifier;
        }

        /// <summary>
        /// The webcam and zoom shortcuts keep their Win flag in AlsoUseWinKey properties instead of
        /// WinModifier ones.
        /// </summary>
        void ResetVideoWebcamHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyCaptureVideoWebcam();
            key = CustomSettings.CaptureVideoWebcamShortcutKey;
            winModifier = CustomSettings.CaptureVideoWebcamAlsoUseWinKey;
        }

        void ResetVideoZoomHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyCaptureVideoZoom();
            key = CustomSettings.CaptureVideoZoomShortcutKey;
            winModifier = CustomSettings.CaptureVideoZoomAlsoUseWinKey;
        }

        void ResetShowQuickViewHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyShowQuickView();
            key = CustomSettings.HotKeyShowQuickView;
            winModifier = CustomSettings.HotKeyShowQuickViewWinModifier;
        }

        /// <summary>
        /// Releases the designer components, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised by SetCheckedSilently so the blur handler ignores changes made from code.
        /// </summary>
        bool suppressPrivacyCheck;
        /// <summary>
        /// Sets a checkbox while suppressPrivacyCheck is raised; the finally block lowers the flag
        /// even when a handler throws.
        /// </summary>
        void SetCheckedSilently(CheckBox checkbox, bool value)
        {
            suppressPrivacyCheck = true;
            try
            {
                checkbox.Checked = value;
            }
            finally
            {
                suppressPrivacyCheck = false;
            }
        }

        /// <summary>
        /// When the user ticks either blur box, calls WindowsOcr.FindSensitiveRegions with a null
        /// first argument, this form and whether the box is the video one. A null result unticks
        /// the box, and so does an exception, which is also reported. Unticking re-enters this
        /// handler and returns at the Checked test.
        /// </summary>
        void PrivacyBlurSensitiveData_CheckedChanged(object sender, EventArgs e)
        {
            if (suppressPrivacyCheck) { return; }
            var checkbox = (CheckBox)sender;
            if (!checkbox.Checked) { return; }
            try
            {
                if (WindowsOcr.FindSensitiveRegions(null, this, checkbox == chkVideoBlurSensitiveData) == null)
                {
                    checkbox.Checked = false;
                }
            }
            catch (Exception ex)
            {
                checkbox.Checked = false;
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.PrivacyBlurSensitiveData_CheckedChanged");
            }
        }

        /// <summary>
        /// Tooltip for the video blur box while FeatureGate.VideoBlurEnabled is off; it is not
        /// taken from Resources2, so it stays in English.
        /// </summary>
        const string FeatureNotReadyText = "This feature is not ready yet.";

        /// <summary>
        /// Support-tab controls, captioned in InitializeStrings and enabled according to policies
        /// in ApplyPolicies.
        /// </summary>
        System.Windows.Forms.CheckBox chkSendDiagnosticData;
        QuateTia.RalreTro.XButton btnSendBugReportNow;
        System.Windows.Forms.ToolStripMenuItem testStartupReportMenuItem;
        System.Windows.Forms.ToolStripMenuItem testExceptionMenuItem;

        /// <summary>
        /// Shows the manual report form; afterwards the edited settings take the report e-mail
        /// address from the application settings.
        /// </summary>
        void BtnSendBugReportNow_Click(object sender, EventArgs e)
        {
            using (ExceptionReportForm senderData = new ExceptionReportForm("SettingsForm.ManualReport"))
            {
                senderData.ShowDialog(this);
            }
            CustomSettings.BugReportEmail = App.Instance.Settings.BugReportEmail;
        }

        /// <summary>
        /// Sends a startup telemetry event and shows whether it went out. The menu item is disabled
        /// during the send so it cannot be started twice.
        /// </summary>
        async void TestStartupReport_Click(object sender, EventArgs e)
        {
            testStartupReportMenuItem.Enabled = false;
            try
            {
                bool sent = await TelemetryClient.SendStartupEventAsync();
                // The form may have closed during the await, so nothing touches it once disposed.
                if (!IsDisposed)
                {
                    XMessageBox.Show(this, sent ? QuateTia.Screenpresso.Resources2.TestStartupReportSent : QuateTia.Screenpresso.Resources2.TestStartupReportFailed,
                        QuateTia.Screenpresso.Resources2.GenerateTestStartupReport, MessageBoxButtons.OK, sent ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                }
            }
            finally
            {
                if (!IsDisposed) { testStartupReportMenuItem.Enabled = true; }
            }
        }

        /// <summary>
        /// Throws and catches a real exception so the report form receives one with a stack trace,
        /// shown with a translated description.
        /// </summary>
        void TestException_Click(object sender, EventArgs e)
        {
            try
            {
                throw new InvalidOperationException("This is a test exception generated from Support settings.");
            }
            catch (InvalidOperationException ex)
            {
                using (ExceptionReportForm senderData = new ExceptionReportForm("SettingsForm.TestException", ex, QuateTia.Screenpresso.Resources2.TestExceptionDescription))
                {
                    senderData.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Video-tab controls created in code by CreateVideoControls instead of the designer.
        /// </summary>
        QuateTia.RalreTro.XButton btnVideoMicrophoneRefresh;
        QuateTia.RalreTro.XButton btnVideoWebcamRefresh;
        Label lblMicrophoneGain;
        Label lblAudioSystemLevel;
        Label lblAudioSystemLevelValue;
        NumericUpDown numMicrophoneGain;
        CheckBox chkMicrophoneAutoGain;
        Label lblVideoBeforeRecording, lblVideoRecording, lblVideoAfterRecording, lblVideoMouse,
              lblVideoMicrophone, lblVideoContent;
        CheckBox chkVideoCountdown, chkWatermarkVideo;
        ComboBox cmbVideoQuality;
        /// <summary>
        /// Rounded groups for the video tab's microphone, system sound, webcam, mouse and content
        /// controls.
        /// </summary>
        RoundedPanel pnlVideoMicrophone, pnlVideoSystemSound, pnlVideoWebcam, pnlVideoMouse, pnlVideoContent;

        /// <summary>
        /// Builds the video-tab controls made in code and moves several existing controls into
        /// rounded panels, one per group; adding a control to a panel's Controls takes it from its
        /// old parent. Committing a device choice clears the pending id, so the user's pick
        /// replaces a remembered device that is not connected. Positions are set later by
        /// LayoutVideoTab.
        /// </summary>
        void CreateVideoControls()
        {
            btnVideoMicrophoneRefresh = CreateRefreshButton("btnVideoMicrophoneRefresh");
            btnVideoWebcamRefresh = CreateRefreshButton("btnVideoWebcamRefresh");
            cmbAudioSource.SelectionChangeCommitted += delegate { pendingMicrophoneId = null; };
            cmbVideoSelectedWebcam.SelectionChangeCommitted += delegate { pendingWebcamId = null; };

            lblMicrophoneGain = new Label { AutoSize = true };
            lblAudioSystemLevel = new Label { Name = "lblAudioSystemLevel", AutoSize = true };
            lblAudioSystemLevelValue = new Label { Name = "lblAudioSystemLevelValue", AutoSize = true };
            trkAudioSystemLevel.ValueChanged += (sender, e) => UpdateAudioSystemLevelLabel();
            // Shows the slider's percentage before the first change.
            UpdateAudioSystemLevelLabel();

            // Starts with a maximum of 10 and auto gain ticked, the same state
            // UpdateMicrophoneGainRange sets for auto gain.
            numMicrophoneGain = new NumericUpDown { Name = "numMicrophoneGain", Minimum = MicrophoneGainCalculator.MinimumGainDb, Maximum = 10, Size = new Size(70, 22) };
            chkMicrophoneAutoGain = new CheckBox { Name = "chkMicrophoneAutoGain", AutoSize = true, Checked = true, UseVisualStyleBackColor = true };
            chkMicrophoneAutoGain.CheckedChanged += (sender, e) => UpdateMicrophoneGainRange();

            lblVideoBeforeRecording = new Label { Name = "lblVideoBeforeRecording", AutoSize = true };
            lblVideoRecording = new Label { Name = "lblVideoRecording", AutoSize = true };
            lblVideoAfterRecording = new Label { Name = "lblVideoAfterRecording", AutoSize = true };
            lblVideoMouse = new Label { Name = "lblVideoMouse", AutoSize = true };
            lblVideoMicrophone = new Label { Name = "lblVideoMicrophone", AutoSize = true };
            lblVideoContent = new Label { Name = "lblVideoContent", AutoSize = true };
            chkVideoCountdown = new CheckBox { Name = "chkVideoCountdown", AutoSize = true, UseVisualStyleBackColor = true };
            chkVideoCountdown.CheckedChanged += ChkVideoCountdown_CheckedChanged;
            chkWatermarkVideo = new CheckBox { Name = "chkWatermarkVideo", AutoSize = true, UseVisualStyleBackColor = true };
            chkWatermarkVideo.CheckedChanged += ChkWatermarkVideo_CheckedChanged;
            cmbVideoQuality = new ComboBox { Name = "cmbVideoQuality", DropDownStyle = ComboBoxStyle.DropDownList };
            cmbVideoQuality.SelectedIndexChanged += CmbVideoQuality_SelectedIndexChanged;

            tpVideoCapture.Controls.AddRange(new Control[]
            {
                lblVideoBeforeRecording, lblVideoRecording, lblVideoAfterRecording, chkVideoCountdown, cmbVideoQuality
            });

            pnlVideoMicrophone = CreateVideoPanel("pnlVideoMicrophone", lblVideoMicrophone, lblAudioSource, cmbAudioSource,
                                     btnVideoMicrophoneRefresh, btnVideoMicrophoneConfigure, btnVideoMicrophoneConfigurePrivacy,
                                     chkMicrophoneAutoGain, lblMicrophoneGain, numMicrophoneGain, chkAudioNoiseGate);
            pnlVideoSystemSound = CreateVideoPanel("pnlVideoSystemSound", lblAudioSystemLevel, trkAudioSystemLevel, lblAudioSystemLevelValue);
            pnlVideoWebcam = CreateVideoPanel("pnlVideoWebcam", lblVideoSelectedWebcam, cmbVideoSelectedWebcam, btnVideoWebcamRefresh,
                                 btnVideoWebcamConfigure, btnVideoWebcamConfigurePrivacy);
            pnlVideoMouse = CreateVideoPanel("pnlVideoMouse", lblVideoMouse, chkHighlightMouse, chkHighlightMouseClick, chkPlaySoundOnMouseClick);
            pnlVideoContent = CreateVideoPanel("pnlVideoContent", lblVideoContent, chkVideoBlurSensitiveData, chkWatermarkVideo, btnWatermakVideoSettings);

            // Called after the blur box has been placed in its panel, because
            // AttachDisabledHoverTip hooks the parent the box has at that moment.
            AttachDisabledHoverTip(chkVideoBlurSensitiveData);
            foreach (var button in new[] { btnVideoMicrophoneConfigure, btnVideoMicrophoneConfigurePrivacy, btnVideoWebcamConfigure, btnVideoWebcamConfigurePrivacy })
            {
                button.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                // Configure buttons take the refresh buttons' height, and a top-left anchor keeps
                // them in place when their panel is resized.
                button.Height = btnVideoMicrophoneRefresh.Height;
            }

            // Lets the tab scroll when the laid-out rows are taller than the page.
            tpVideoCapture.AutoScroll = true;
        }

        /// <summary>The small button that lists the microphones and webcams again.</summary>
        QuateTia.RalreTro.XButton CreateRefreshButton(string name)
        {
            // Starts at 28 by 24; SetIconButton later makes it square.
            var button = new QuateTia.RalreTro.XButton { Name = name, Size = new Size(28, 24), UseVisualStyleBackColor = false };
            button.Click += BtnRefreshVideoInputs_Click;
            return button;
        }

        /// <summary>
        /// A disabled control shows no tooltip, so its parent shows the control's tooltip while the
        /// mouse is over the control's area.
        /// </summary>
        void AttachDisabledHoverTip(Control control)
        {
            // control.Bounds is in the parent's coordinates, like the MouseMove location, so
            // Contains tests the control's area. Both handlers share the captured shown flag: the
            // tip appears once on entry, offset 12 pixels (mouse at 40,10 shows it at 52,22), and
            // hides when the mouse moves off the area or leaves the parent.
            Control parent = control.Parent ?? this;
            bool shown = false;
            parent.MouseMove += (sender, e) =>
            {
                bool over = !control.Enabled && control.Visible && control.Bounds.Contains(e.Location);
                if (over && !shown)
                {
                    toolTip.Show(toolTip.GetToolTip(control), parent, e.X + 12, e.Y + 12);
                    shown = true;
                }
                else if (!over && shown)
                {
                    toolTip.Hide(parent);
                    shown = false;
                }
            };
            parent.MouseLeave += (sender, e) =>
            {
                if (shown)
                {
                    toolTip.Hide(parent);
                    shown = false;
                }
            };
        }

        /// <summary>
        /// Creates a named rounded panel holding the given controls and adds it to the video tab.
        /// </summary>
        RoundedPanel CreateVideoPanel(string name, params Control[] controls)
        {
            var panel = new RoundedPanel { Name = name };
            panel.Controls.AddRange(controls);
            tpVideoCapture.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// Panel that paints its background as a rounded rectangle slightly darker than the surface
        /// behind it, with the corners painted in that surface's colour. User painting with double
        /// buffering and redraw on resize repaints the whole shape each time its size changes.
        /// </summary>
        sealed class RoundedPanel : Panel
        {
            public RoundedPanel() => SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            /// <summary>
            /// First opaque colour behind the panel: the tab page's BackColor, then the tab
            /// control's TabPageBackColor, then the nearest opaque ancestor, else
            /// SystemColors.Control. Only alpha 255 counts, so transparent colours are passed over.
            /// </summary>
            Color ParentBackColor
            {
                get
                {
                    if (Parent is XTabPage page)
                    {
                        if (page.BackColor.A == 255)
                        {
                            return page.BackColor;
                        }

                        if (page.Parent is XTabControl xtc && xtc.TabPageBackColor.A == 255)
                        {
                            return xtc.TabPageBackColor;
                        }
                    }

                    Control parent = Parent;
                    while (parent != null)
                    {
                        if (parent.BackColor.A == 255) { return parent.BackColor; }
                        parent = parent.Parent;
                    }
                    return SystemColors.Control;
                }
            }

            protected override void OnParentChanged(EventArgs e)
            {
                base.OnParentChanged(e);
                UpdateBackColorFromParent();
            }
            /// <summary>
            /// Recomputes BackColor from the parent colour; LayoutPanelRows calls it too, so a
            /// changed parent colour is taken up before layout.
            /// </summary>
            public void UpdateBackColorFromParent()
            {
                Color c = ParentBackColor;
                BackColor = Color.FromArgb(ClampColorChannel(c.R), ClampColorChannel(c.G), ClampColorChannel(c.B));
            }
            /// <summary>
            /// Clears with the parent colour so the area outside the corners matches the page, then
            /// fills the rounded shape with BackColor. Each corner arc sits in a square radius
            /// pixels wide, 12 at scale 1, so the visible curve has half that radius. The rectangle
            /// is one pixel smaller than the client size so its right and bottom edges fall inside
            /// the drawn area.
            /// </summary>
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                e.Graphics.Clear(ParentBackColor);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                int radius = (int)Math.Round(12 * XForm.ScaleFactor.Width);
                Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
                using (var path = new GraphicsPath())
                using (var fill = new SolidBrush(BackColor))
                {
                    path.AddArc(r.Left, r.Top, radius, radius, 180F, 90F);
                    path.AddArc(r.Right - radius, r.Top, radius, radius, 270F, 90F);
                    path.AddArc(r.Right - radius, r.Bottom - radius, radius, radius, 0F, 90F);
                    path.AddArc(r.Left, r.Bottom - radius, radius, radius, 90F, 90F);
                    path.CloseFigure();
                    e.Graphics.FillPath(fill, path);
                }
            }
            /// <summary>
            /// Darkens one channel by 7, never below 0: 240 becomes 233 and 5 becomes 0. Built with
            /// three channels, the result colour is opaque.
            /// </summary>
            internal static int ClampColorChannel(int value) => Math.Max(0, value - 7);
        }

        /// <summary>
        /// Mutable cursor for laying out the video tab from top to bottom. top is the y of the next
        /// row, tabIndex the next tab number, and originX turns tab-page x values into panel-local
        /// ones: 0 at tab level and groupLeft inside a panel. Every method advances top by the rows
        /// it places, so call order decides the visual order.
        /// </summary>
        sealed class VideoTabLayout
        {
            public SizeF scale;
            public int originX;
            public int top;
            public int tabIndex;
            public int gap;
            /// <summary>
            /// Row heights: fieldRow for rows with combos and boxes, checkRow for checkbox rows, 28
            /// and 26 pixels at scale 1.
            /// </summary>
            public int fieldRow;
            public int fieldLeft;
            public int fieldWidth;
            /// <summary>
            /// itemLeft, subItemLeft and headingLeft are the indent columns; rightEdge is the
            /// usable right limit, and groupLeft and groupRight are the panel edges just outside
            /// the item area.
            /// </summary>
            public int itemLeft;
            public int rightEdge;
            public int checkRow;
            public int headingLeft;
            public int groupLeft, groupRight;
            public SettingsForm settingsForm;
            public int subItemLeft;
            /// <summary>
            /// Rounds a scaled size to whole pixels: 16 at 1.25 gives 20, and 10 at 1.25 gives
            /// 12.5, which Math.Round sends to the even 12.
            /// </summary>
            internal int ScaleHorizontal(int value) => (int)Math.Round(value * scale.Width);
            internal int ScaleVertical(int value) => (int)Math.Round(value * scale.Height);

            /// <summary>
            /// Places controls left to right on one row of rowHeight, each centred vertically,
            /// separated by gap and numbered in tab order, then moves top down one row. left is in
            /// tab coordinates: originX is subtracted for Location and added back from Right.
            /// Example inside a panel with originX 30 and gap 6: left 56 puts the first control at
            /// x 26; if it is 100 wide, the next starts at tab x 162.
            /// </summary>
            internal void LayoutControlRow(int rowHeight, int left, params Control[] controls)
            {
                foreach (Control c in controls)
                {
                    c.Location = new Point(left - originX, top + (rowHeight - c.Height) / 2);
                    c.TabIndex = tabIndex++;
                    left = c.Right + originX + gap;
                }
                top += rowHeight;
            }

            /// <summary>
            /// Puts the label at labelLeft and its controls from fieldLeft on a fieldRow-high row;
            /// the label takes its tab number before them.
            /// </summary>
            internal void LayoutLabeledRow(int labelLeft, Label label, params Control[] controls)
            {
                label.Location = new Point(labelLeft - originX, top + (fieldRow - label.Height) / 2);
                label.TabIndex = tabIndex++;
                LayoutControlRow(fieldRow, fieldLeft, controls);
            }

            /// <summary>
            /// sliderMargin is XSlidder's left offset in the slider and Width minus XSlidder.Right
            /// its right offset. The slider is widened so the XSlidder part spans fieldWidth, then
            /// shifted left by the margin so that part starts at fieldLeft like the combos.
            /// Example: width 100 with XSlidder from 8 to 92 and fieldWidth 200 gives width 216 and
            /// left fieldLeft minus 8. The value label goes gap pixels after the XSlidder end.
            /// </summary>
            internal void LayoutSliderRow(Label label, XTrackBar slider, Label valueLabel)
            {
                int sliderMargin = slider.XSlidder.Left;
                slider.Width = fieldWidth + sliderMargin + (slider.Width - slider.XSlidder.Right);
                LayoutLabeledRow(itemLeft, label, slider);
                slider.Left = fieldLeft - originX - sliderMargin;
                valueLabel.Location = new Point(slider.Left + slider.XSlidder.Right + gap,
                                                slider.Top + (slider.Height - valueLabel.Height) / 2);
                valueLabel.TabIndex = tabIndex++;
                label.BringToFront();
                valueLabel.BringToFront();
            }

            /// <summary>
            /// Puts the non-null controls on one checkRow row, 16 scaled pixels apart, when they
            /// fit before rightEdge; otherwise each takes its own row. Example at scale 1: three
            /// 150-wide boxes from x 40 need 482 pixels, ending at 522, so with rightEdge 500 they
            /// are stacked.
            /// </summary>
            internal void LayoutWrappedRow(int left, params Control[] controls)
            {
                controls = controls.Where(control => control != null).ToArray();
                int width = controls.Sum(control => control.Width) + ScaleHorizontal(16) * (controls.Length - 1);
                if (left + width > rightEdge)
                {
                    foreach (Control control in controls)
                    {
                        LayoutControlRow(checkRow, left, control);
                    }

                    return;
                }

                foreach (Control c in controls)
                {
                    c.Location = new Point(left - originX, top + (checkRow - c.Height) / 2);
                    c.TabIndex = tabIndex++;
                    left = c.Right + originX + ScaleHorizontal(16);
                }
                top += checkRow;
            }

            /// <summary>
            /// Adds 10 scaled pixels above every heading except the first placed item, then leaves
            /// 6 pixels below it.
            /// </summary>
            internal void PlaceHeading(Label heading)
            {
                if (tabIndex > 0)
                {
                    top += ScaleVertical(10);
                }

                heading.Location = new Point(headingLeft, top);
                heading.TabIndex = tabIndex++;
                top += heading.Height + ScaleVertical(6);
            }

            /// <summary>
            /// Sets the panel across groupLeft..groupRight at the current top, then runs rows with
            /// originX at groupLeft and top restarted 4 scaled pixels inside the panel. The panel's
            /// height becomes the rows' total plus 4, and the outer top continues 6 pixels below
            /// it. Example at scale 1: outer top 200 and rows taking 56 give height 64 and next top
            /// 270.
            /// </summary>
            internal void LayoutPanelRows(Panel panel, Action rows)
            {
                if (panel is RoundedPanel vmp)
                {
                    vmp.UpdateBackColorFromParent();
                }

                panel.SetBounds(groupLeft, top, groupRight - groupLeft, panel.Height);
                panel.TabIndex = tabIndex++;
                int parentTop = top;
                originX = groupLeft;
                top = ScaleVertical(4);
                rows();
                panel.Height = top + ScaleVertical(4);
                originX = 0;
                top = parentTop + panel.Height + ScaleVertical(6);
            }

            /// <summary>
            /// Lays out the microphone group: its heading, the device row with its buttons, then
            /// auto gain, gain and noise gate. The gain label's x follows the auto-gain box; when
            /// the noise-gate box would not fit before rightEdge to the right of both the configure
            /// button's x and the gain box plus 16 pixels, auto gain and gain take separate rows.
            /// </summary>
            internal void LayoutMicrophonePanel()
            {
                LayoutControlRow(checkRow, itemLeft, settingsForm.lblVideoMicrophone);
                LayoutLabeledRow(subItemLeft, settingsForm.lblAudioSource, settingsForm.cmbAudioSource, settingsForm.btnVideoMicrophoneRefresh, settingsForm.btnVideoMicrophoneConfigure, settingsForm.btnVideoMicrophoneConfigurePrivacy);
                int gainLeft = settingsForm.btnVideoMicrophoneConfigure.Left + originX;
                int gainLabelLeft = subItemLeft + settingsForm.chkMicrophoneAutoGain.Width + ScaleHorizontal(16);
                int gainRight = gainLabelLeft + settingsForm.lblMicrophoneGain.Width + gap + settingsForm.numMicrophoneGain.Width;
                if (Math.Max(gainLeft, gainRight + ScaleHorizontal(16)) + settingsForm.chkAudioNoiseGate.Width > rightEdge)
                {
                    LayoutControlRow(checkRow, subItemLeft, settingsForm.chkMicrophoneAutoGain);
                    LayoutLabeledRow(subItemLeft, settingsForm.lblMicrophoneGain, settingsForm.numMicrophoneGain);
                }
                else
                {
                    settingsForm.chkMicrophoneAutoGain.Location = new Point(subItemLeft - originX, top + (fieldRow - settingsForm.chkMicrophoneAutoGain.Height) / 2);
                    settingsForm.chkMicrophoneAutoGain.TabIndex = tabIndex++;
                    LayoutControlRow(fieldRow, gainLabelLeft, settingsForm.lblMicrophoneGain, settingsForm.numMicrophoneGain);
                }
                // The noise-gate box goes at the configure button's x or 16 pixels after the gain
                // box, whichever is further right, centred on the gain box's row without adding a
                // row.
                gainLeft = Math.Max(gainLeft, settingsForm.numMicrophoneGain.Right + originX + ScaleHorizontal(16));
                settingsForm.chkAudioNoiseGate.Location = new Point(gainLeft - originX,
                                                           settingsForm.numMicrophoneGain.Top + (settingsForm.numMicrophoneGain.Height - settingsForm.chkAudioNoiseGate.Height) / 2);
                settingsForm.chkAudioNoiseGate.TabIndex = tabIndex++;
            }

            /// <summary>
            /// The system-sound group holds only the level slider row.
            /// </summary>
            internal void LayoutSystemSoundPanel()
            {
                LayoutSliderRow(settingsForm.lblAudioSystemLevel, settingsForm.trkAudioSystemLevel, settingsForm.lblAudioSystemLevelValue);
            }

            /// <summary>
            /// The webcam group is one labelled row with the device combo and its three buttons.
            /// </summary>
            internal void LayoutWebcamPanel()
            {
                LayoutLabeledRow(itemLeft, settingsForm.lblVideoSelectedWebcam, settingsForm.cmbVideoSelectedWebcam, settingsForm.btnVideoWebcamRefresh, settingsForm.btnVideoWebcamConfigure, settingsForm.btnVideoWebcamConfigurePrivacy);
            }

            /// <summary>
            /// Mouse group: a heading row, then the three mouse options wrapped as space allows.
            /// </summary>
            internal void LayoutMousePanel()
            {
                LayoutControlRow(checkRow, itemLeft, settingsForm.lblVideoMouse);
                LayoutWrappedRow(subItemLeft, settingsForm.chkHighlightMouse, settingsForm.chkHighlightMouseClick, settingsForm.chkPlaySoundOnMouseClick);
            }

            internal void LayoutContentPanel()
            {
                LayoutControlRow(checkRow, itemLeft, settingsForm.lblVideoContent);
                // Under NoOcr the blur box is passed as null, which LayoutWrappedRow drops, so the
                // watermark box moves into its place.
                LayoutWrappedRow(subItemLeft, App.Instance.Policies.NoOcr ? null : settingsForm.chkVideoBlurSensitiveData, settingsForm.chkWatermarkVideo);
            }
        }

        /// <summary>
        /// Device ids stored in the settings but missing from the current lists. Keeping them means
        /// saving does not replace them with the default entry; committing a choice in a combo
        /// clears the matching one.
        /// </summary>
        string pendingMicrophoneId, pendingWebcamId;

        /// <summary>
        /// Positions every video-tab control from the current texts' widths and the DPI scale.
        /// Columns follow the screenshot tab: headings at the after-capture label's x, items at the
        /// resize checkbox's x, sub-items 16 scaled pixels further in. InitializeStrings calls it,
        /// so it reruns on each language change.
        /// </summary>
        private void LayoutVideoTab()
        {
            var layout = new VideoTabLayout { settingsForm = this, scale = XForm.ScaleFactor };
            layout.headingLeft = lblScreenshotAfterCapture.Left;
            layout.itemLeft = chkImageResize.Left;
            layout.subItemLeft = layout.itemLeft + layout.ScaleHorizontal(16);
            layout.gap = layout.ScaleHorizontal(6);
            layout.checkRow = layout.ScaleVertical(26);
            layout.fieldRow = layout.ScaleVertical(28);
            layout.rightEdge = tpVideoCapture.ClientSize.Width - layout.ScaleHorizontal(16);
            layout.groupLeft = layout.itemLeft - layout.ScaleHorizontal(10);
            layout.groupRight = layout.rightEdge + layout.ScaleHorizontal(8);
            // Fields start after the widest of six labels measured from its own column, plus gap.
            // Example at scale 1: itemLeft 20 and subItemLeft 36 with a 110-wide gain label as the
            // widest give 146 plus 6, so 152.
            layout.fieldLeft = Math.Max(layout.itemLeft + lblVideoFilename.Width,
                                        Math.Max(layout.itemLeft + lblVideoQuality.Width,
                                                 Math.Max(layout.subItemLeft + lblAudioSource.Width,
                                                 Math.Max(layout.subItemLeft + lblMicrophoneGain.Width,
                                                          Math.Max(layout.itemLeft + lblAudioSystemLevel.Width, layout.itemLeft + lblVideoSelectedWebcam.Width)))))
                              + layout.gap;
            SetIconButton(btnVideoMicrophoneRefresh, RefreshGlyph, "↻");
            SetIconButton(btnVideoWebcamRefresh, RefreshGlyph, "↻");
            foreach (var button in new[] { btnVideoFilename, btnVideoMicrophoneConfigure, btnVideoWebcamConfigure, btnWatermakVideoSettings })
            {
                SetConfigureButton(button);
            }

            foreach (var button in new[] { btnVideoMicrophoneConfigurePrivacy, btnVideoWebcamConfigurePrivacy })
            {
                // Permission buttons are sized to their text without the & marker, plus 24 scaled
                // pixels of padding.
                button.Width = TextRenderer.MeasureText(button.Text.Replace("&", string.Empty), button.Font).Width + layout.ScaleHorizontal(24);
            }
            int webcamButtonsWidth = btnVideoWebcamRefresh.Width + btnVideoWebcamConfigure.Width + btnVideoWebcamConfigurePrivacy.Width + (3 * layout.gap);
            // Fields get the room left after the webcam row's three buttons, held between 120 and
            // 200 scaled pixels. With rightEdge 600, fieldLeft 200 and buttons taking 180, 220 is
            // cut to 200; with only 90 left, 120 is used.
            layout.fieldWidth = Math.Max(layout.ScaleHorizontal(120), Math.Min(layout.ScaleHorizontal(200), layout.rightEdge - layout.fieldLeft - webcamButtonsWidth));
            foreach (var combo in new[] { cbVideoFilenameType, cmbVideoQuality, cmbAudioSource, cmbVideoSelectedWebcam })
            {
                combo.Width = layout.fieldWidth;
            }
            // The quality combo may be twice as wide, but never past rightEdge.
            cmbVideoQuality.Width = Math.Min(2 * layout.fieldWidth, layout.rightEdge - layout.fieldLeft);
            // AutoScrollPosition.Y is zero or negative, so on a scrolled tab the layout starts
            // above the visible top and rows keep their place in the scrolled content.
            layout.top = layout.ScaleVertical(20) + tpVideoCapture.AutoScrollPosition.Y;
            layout.originX = 0;
            layout.tabIndex = 0;
            layout.PlaceHeading(lblVideoBeforeRecording);
            layout.LayoutControlRow(layout.checkRow, layout.itemLeft, chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds);
            layout.PlaceHeading(lblVideoRecording);
            layout.LayoutLabeledRow(layout.itemLeft, lblVideoFilename, cbVideoFilenameType, btnVideoFilename);
            layout.LayoutControlRow(layout.checkRow, layout.itemLeft, chkStopAfterDelay, txtStopAfterDelay, lblStopAfterDelay);
            layout.LayoutLabeledRow(layout.itemLeft, lblVideoQuality, cmbVideoQuality);
            layout.top = layout.top + layout.ScaleVertical(4);
            layout.LayoutPanelRows(pnlVideoMicrophone, layout.LayoutMicrophonePanel);
            layout.LayoutPanelRows(pnlVideoSystemSound, layout.LayoutSystemSoundPanel);
            layout.LayoutPanelRows(pnlVideoWebcam, layout.LayoutWebcamPanel);
            layout.LayoutPanelRows(pnlVideoMouse, layout.LayoutMousePanel);
            layout.LayoutPanelRows(pnlVideoContent, layout.LayoutContentPanel);
            layout.PlaceHeading(lblVideoAfterRecording);
            layout.LayoutControlRow(layout.checkRow, layout.itemLeft, chkPreviewWnd);
            // Rows above placed the countdown box, its label and the watermark button whatever
            // their checkbox state; these calls move them beside their checkboxes and hide them
            // while unticked.
            PlaceOptionControls(chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds);
            PlaceOptionControls(chkWatermarkVideo, btnWatermakVideoSettings);
        }

        /// <summary>
        /// Turns a button into a gear icon whose screen-reader name is the translated Configure
        /// text without &amp; and trailing dots.
        /// </summary>
        void SetConfigureButton(QuateTia.RalreTro.XButton button)
        {
            SetIconButton(button, SettingsGlyph, "⚙");
            button.AccessibleName = QuateTia.Screenpresso.Resources2.Configure.Replace("&", string.Empty).TrimEnd('.');
        }

        /// <summary>
        /// Uses the icon font's glyph when that font exists, creating a 10-point font only when the
        /// button does not already use it, and the fallback character otherwise. The button is made
        /// square, 2 pixels taller than the microphone combo: a 23-pixel combo gives a 25 by 25
        /// button.
        /// </summary>
        void SetIconButton(QuateTia.RalreTro.XButton button, string glyph, string fallback)
        {
            if (iconFontName == null)
            {
                button.Text = fallback;
            }
            else
            {
                if (button.Font.Name != iconFontName)
                {
                    button.Font = new Font(iconFontName, 10F, FontStyle.Regular, GraphicsUnit.Point);
                }

                button.Text = glyph;
            }

            button.Size = new Size(cmbAudioSource.Height + 2, cmbAudioSource.Height + 2);
        }

        /// <summary>
        /// Both refresh buttons rebuild the two device lists.
        /// </summary>
        void BtnRefreshVideoInputs_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshVideoInputSources();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.RefreshVideoInputSources");
            }
        }

        /// <summary>
        /// Shows or hides the video delay box and its label with the checkbox.
        /// </summary>
        private void ChkVideoCountdown_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                PlaceOptionControls(chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkVideoCountdown_CheckedChanged");
            }
        }

        private void ChkWatermarkVideo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking the box creates empty watermark settings when none exist, as for
                // screenshots.
                if (chkWatermarkVideo.Checked && CustomSettings.WaterMarkSettings == null)
                {
                    CustomSettings.WaterMarkSettings = new WaterMarkSettings();
                }
                PlaceOptionControls(chkWatermarkVideo, btnWatermakVideoSettings);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm.ChkWatermarkVideo_CheckedChanged");
            }
        }

        /// <summary>
        /// Rebuilds both device lists and reselects devices. For each the id taken is the pending
        /// one, then the current selection, then the stored setting. BuildDeviceList adds a default
        /// entry with the translated name, which SelectVideoInputs picks when the id is not found.
        /// </summary>
        private void RefreshVideoInputSources()
        {
            string microphoneId = pendingMicrophoneId ?? (string)cmbAudioSource.SelectedValue ?? CustomSettings.AudioSelectedMicrophoneId;
            string webcamId = pendingWebcamId ?? (string)cmbVideoSelectedWebcam.SelectedValue ?? CustomSettings.VideoWebcamId;
            IEnumerable<Device2> microphones = AudioCapture.GetInputDevices().Select(device => new Device2 { Id = device.Id, Name = device.Name });
            Device2[] webcams = GetWebcams();
            cmbAudioSource.DataSource = Device2.BuildDeviceList(microphones, QuateTia.Screenpresso.Resources2.DefaultMicrophone);
            cmbVideoSelectedWebcam.DataSource = Device2.BuildDeviceList(webcams, QuateTia.Screenpresso.Resources2.DefaultWebcam);
            SelectVideoInputs(microphoneId, webcamId);
        }

        /// <summary>
        /// Runs only for combos with a selection. A pending id wins over the visible selection,
        /// which is then the default entry. An empty webcam id also sets VideoSelectedWebcam to 0.
        /// </summary>
        private void SaveVideoInputSelection()
        {
            if (cmbAudioSource.SelectedItem != null)
            {
                CustomSettings.AudioSelectedMicrophoneId = pendingMicrophoneId ?? (string)cmbAudioSource.SelectedValue;
            }

            if (cmbVideoSelectedWebcam.SelectedItem != null)
            {
                CustomSettings.VideoWebcamId = pendingWebcamId ?? (string)cmbVideoSelectedWebcam.SelectedValue;
                if (string.IsNullOrEmpty(CustomSettings.VideoWebcamId))
                {
                    CustomSettings.VideoSelectedWebcam = 0;
                }
            }
        }

        /// <summary>
        /// Lists enabled video capture devices through the Windows device enumeration API, waiting
        /// on the async call synchronously on the calling thread.
        /// </summary>
        static Device2[] GetWebcams() => Windows.Devices.Enumeration.DeviceInformation.FindAllAsync(Windows.Devices.Enumeration.DeviceClass.VideoCapture).AsTask().GetAwaiter().GetResult()
                                                         .Where(device => device.IsEnabled)
                                                         .Select(device => new Device2 { Id = device.Id, Name = device.Name })
                                                         .ToArray();

        /// <summary>
        /// Selects both devices and remembers the ids that could not be found.
        /// </summary>
        void SelectVideoInputs(string microphoneId, string webcamId)
        {
            pendingMicrophoneId = SelectDevice(cmbAudioSource, microphoneId);
            pendingWebcamId = SelectDevice(cmbVideoSelectedWebcam, webcamId);
        }

        /// <summary>
        /// Selects the device whose id matches by Device2.IsSameDevice, else the entry with an
        /// empty id. Returns the requested id when it was non-empty and not found, so the caller
        /// can keep it; otherwise null. Example: the stored id of an unplugged webcam selects the
        /// default entry and returns that id, while an empty id returns null.
        /// </summary>
        static string SelectDevice(ComboBox combo, string id)
        {
            Device2[] devices = combo.Items.Cast<Device2>().ToArray();
            Device2 found = devices.FirstOrDefault(device => Device2.IsSameDevice(device.Id, id));
            combo.SelectedItem = found ?? devices.FirstOrDefault(device => string.IsNullOrEmpty(device.Id));
            return found == null && !string.IsNullOrEmpty(id) ? id : null;
        }

        /// <summary>
        /// Sets the video tab's texts, tooltips and screen-reader names and refills the quality
        /// list in the current language.
        /// </summary>
        void InitializeVideoStrings()
        {
            foreach (var button in new[] { btnVideoMicrophoneRefresh, btnVideoWebcamRefresh })
            {
                button.AccessibleName = QuateTia.Screenpresso.Resources2.RefreshVideoInputs;
                toolTip.SetToolTip(button, QuateTia.Screenpresso.Resources2.RefreshVideoInputs);
            }

            lblVideoBeforeRecording.Text = QuateTia.Screenpresso.Resources2.VideoBeforeRecording;
            lblVideoRecording.Text = QuateTia.Screenpresso.Resources2.VideoRecording;
            lblVideoAfterRecording.Text = QuateTia.Screenpresso.Resources2.VideoAfterRecording;
            lblVideoMouse.Text = QuateTia.Screenpresso.Resources2.VideoMouse;
            lblVideoMicrophone.Text = QuateTia.Screenpresso.Resources2.VideoMicrophone;
            lblVideoContent.Text = QuateTia.Screenpresso.Resources2.VideoContent;
            cmbVideoQuality.AccessibleName = QuateTia.Screenpresso.Resources2.VideoQuality.Replace("&", string.Empty).TrimEnd(':', ' ');
            toolTip.SetToolTip(cmbVideoQuality, QuateTia.Screenpresso.Resources2.ImproveQualityAndLatencyButIncreaseTheGeneratedVideoFileSize);
            FillVideoQualities();
            cmbAudioSource.AccessibleName = QuateTia.Screenpresso.Resources2.VideoMicrophone;
            chkAudioNoiseGate.Text = QuateTia.Screenpresso.Resources2.VideoMuteWhenSilent;
            toolTip.SetToolTip(chkAudioNoiseGate, QuateTia.Screenpresso.Resources2.VideoMuteWhenSilentDescription);
            chkVideoCountdown.Text = QuateTia.Screenpresso.Resources2.ScreenshotDisplayCountdown;
            chkWatermarkVideo.Text = QuateTia.Screenpresso.Resources2.VideoAddWatermark;
            chkPreviewWnd.Text = QuateTia.Screenpresso.Resources2.VideoShowPreview;
            lblMicrophoneGain.Text = QuateTia.Screenpresso.Resources2.VideoMicrophoneGain;
            chkVideoBlurSensitiveData.Text = QuateTia.Screenpresso.Resources2.BlurSensitiveData;
            // The tooltip explains the blur feature only while its gate is open.
            toolTip.SetToolTip(chkVideoBlurSensitiveData, FeatureGate.VideoBlurEnabled ? QuateTia.Screenpresso.Resources2.AutomaticallyBlurDetectedEmailsAndCreditCardRequiresSomeMoreCpu : FeatureNotReadyText);
            btnVideoMicrophoneConfigurePrivacy.Text = QuateTia.Screenpresso.Resources2.VideoDevicePermissions;
            btnVideoWebcamConfigurePrivacy.Text = QuateTia.Screenpresso.Resources2.VideoDevicePermissions;
            toolTip.SetToolTip(btnVideoMicrophoneConfigure, QuateTia.Screenpresso.Resources2.VideoMicrophoneSettingsDescription);
            toolTip.SetToolTip(btnVideoMicrophoneConfigurePrivacy, QuateTia.Screenpresso.Resources2.VideoMicrophonePermissionsDescription);
            toolTip.SetToolTip(btnVideoWebcamConfigure, QuateTia.Screenpresso.Resources2.VideoWebcamSettingsDescription);
            toolTip.SetToolTip(btnVideoWebcamConfigurePrivacy, QuateTia.Screenpresso.Resources2.VideoWebcamPermissionsDescription);
            lblAudioSystemLevel.Text = QuateTia.Screenpresso.Resources2.VideoSystemSoundLevel;
            numMicrophoneGain.AccessibleName = QuateTia.Screenpresso.Resources2.MicrophoneGain;
            chkMicrophoneAutoGain.Text = QuateTia.Screenpresso.Resources2.VideoMicrophoneAutoGain;
            toolTip.SetToolTip(chkMicrophoneAutoGain, QuateTia.Screenpresso.Resources2.VideoMicrophoneAutoGainDescription);
            // Refreshes the gain tooltip in the new language and matches the range to the
            // auto-gain box.
            UpdateMicrophoneGainRange();
        }

        /// <summary>
        /// With auto gain the value is an offset limited to 10; manual gain goes up to 30. When
        /// Maximum drops below the current value, NumericUpDown lowers the value to the new
        /// maximum.
        /// </summary>
        private void UpdateMicrophoneGainRange()
        {
            bool autoGain = chkMicrophoneAutoGain.Checked;
            numMicrophoneGain.Maximum = autoGain ? 10 : 30;
            toolTip.SetToolTip(numMicrophoneGain, autoGain ? QuateTia.Screenpresso.Resources2.MicrophoneAutoGainOffsetDescription : QuateTia.Screenpresso.Resources2.MicrophoneGainDescription);
        }

        /// <summary>
        /// Shows the slider position as a percentage: position 7 reads 70%.
        /// </summary>
        private void UpdateAudioSystemLevelLabel()
        {
            lblAudioSystemLevelValue.Text = string.Format("{0}%", trkAudioSystemLevel.Value * 10);
        }

        /// <summary>
        /// Unticks a box when the user ticks it and the license check for origin fails; errors are
        /// reported with the origin in their title.
        /// </summary>
        void ValidateLicensedOption(CheckBox control, string origin)
        {
            try
            {
                if (control.Checked && !PurchaseForm.ValidateLicense(this, origin, false))
                {
                    control.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SettingsForm." + origin);
            }
        }

        void ChkAudioNoiseGate_CheckedChanged(object sender, EventArgs e) => ValidateLicensedOption(chkAudioNoiseGate, "AudioNoisegate");

        /// <summary>
        /// Raised by SelectVideoQuality so the license check skips selections made from code.
        /// </summary>
        bool updatingVideoQuality;
        /// <summary>
        /// Quality indexes above 2 need a license. On refusal the selection drops to 2, which
        /// re-enters this handler and passes because 2 is not above 2; a failure is only logged.
        /// </summary>
        private void CmbVideoQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updatingVideoQuality || cmbVideoQuality.SelectedIndex < 0)
            {
                return;
            }

            try
            {
                if (cmbVideoQuality.SelectedIndex > 2 && !PurchaseForm.ValidateLicense(this, "VideoQuality", false))
                {
                    cmbVideoQuality.SelectedIndex = 2;
                }
            }
            catch (Exception ex)
            {
                log.Exception("CmbVideoQuality_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// Clamps the level's number to the list: with five items, 7 selects index 4 and -1 selects
        /// 0. The index is the enum's number, so items must stay in enum order.
        /// </summary>
        private void SelectVideoQuality(CustomSettings.VideoQualityLevel quality)
        {
            updatingVideoQuality = true;
            try { cmbVideoQuality.SelectedIndex = Math.Max(0, Math.Min(cmbVideoQuality.Items.Count - 1, (int)quality)); }
            finally { updatingVideoQuality = false; }
        }

        /// <summary>
        /// Adds one item per VideoQualityLevel value, in the order Enum.GetValues returns, each
        /// captioned from the level and its CaptureProfile's frame rate.
        /// </summary>
        private void FillVideoQualities()
        {
            // The index is remembered before the list is refilled for a new language, because
            // Items.Clear drops the selection. Normal is used only when nothing was selected yet.
            int selectedIndex = cmbVideoQuality.SelectedIndex;
            cmbVideoQuality.Items.Clear();
            foreach (CustomSettings.VideoQualityLevel quality in Enum.GetValues(typeof(CustomSettings.VideoQualityLevel)))
            {
                cmbVideoQuality.Items.Add(QuateTia.Screenpresso.Resources2.VideoQualityPreset(quality, new CaptureProfile(quality).FrameRate));
            }

            SelectVideoQuality(selectedIndex < 0 ? CustomSettings.VideoQualityLevel.Normal : (CustomSettings.VideoQualityLevel)selectedIndex);
        }

        /// <summary>
        /// Opens a URI with the Windows launcher; a failure becomes a plain error box titled with
        /// the caller's name.
        /// </summary>
        async System.Threading.Tasks.Task LaunchUriAsync(string uri, string origin)
        {
            try { await Windows.System.Launcher.LaunchUriAsync(new Uri(uri)); }
            catch (Exception ex) { XMessageBox.ShowError(this, ex.Message, "SettingsForm." + origin); }
        }

        /// <summary>
        /// ms-settings URIs open pages of the Windows Settings app: sound, microphone privacy,
        /// camera and camera privacy.
        /// </summary>
        async void BtnVideoMicrophoneConfigure_Click(object sender, EventArgs e) => await LaunchUriAsync("ms-settings:sound", "BtnVideoMicrophoneConfigure_Click");
        async void BtnVideoMicrophoneConfigurePrivacy_Click(object sender, EventArgs e) => await LaunchUriAsync("ms-settings:privacy-microphone", "BtnVideoMicrophoneConfigurePrivacy_Click");
        async void BtnVideoWebcamConfigure_Click(object sender, EventArgs e) => await LaunchUriAsync("ms-settings:camera", "BtnVideoWebcamConfigure_Click");
        async void BtnVideoWebcamConfigurePrivacy_Click(object sender, EventArgs e) => await LaunchUriAsync("ms-settings:privacy-webcam", "BtnVideoWebcamConfigurePrivacy_Click");
    }
}
