/*
 * Implements the settings dialog: it edits a CustomSettings object shown in a property grid and
 * checks the workspace folder before an OK close is allowed. The archive row works in three steps.
 * RefreshArchiveOptions fills the retention choices and records the loaded value.
 * RefreshArchiveFolderAsync then fills in the archive count and link once the count is ready.
 * CaptureArchiveSelection later turns the user's pick into SelectedArchiveDays, or -1 when nothing
 * changed. The countdown controls are built in code, hidden, and given their texts later by
 * ApplyCountdownLabels. ShowSettingsPage keeps a single open dialog by sending a page request to
 * any form already showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class SettingsForm : BaseSettingsForm
    {
        private XButton btnConnectionDiagnostics;
        private XButton btnInstallDiagnostics;
        private NumericUpDown numScreenshotCountdown;
        private Label lblScreenshotCountdownSeconds;
        private NumericUpDown numVideoCountdown;
        private Label lblVideoCountdownSeconds;
        private IContainer components;
        private FolderBrowserDialog folderBrowserDialog;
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
        private ImageList sharingImageList;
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
        private XButton btnRunProgram;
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
        private CheckBox chkEditorSavePosition;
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
        private Label lblArchive;
        private ComboBox cbArchive;
        private LinkLabel lnkOpenArchive;
        private Label lblArchiveStatus;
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
        private const string NotReadyMessage = "This feature is not ready yet.";
        private bool featureNotReadyShown;
        private CheckBox chkSendDiagnosticData;
        private XButton btnSendBugReportNow;
        private ToolStripMenuItem openMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private XButton btnVideoMicrophoneRefresh;
        private XButton btnVideoWebcamRefresh;
        private XButton btnVideoRecoverTools;
        private Label lblAudioSystemLevelCaption;
        private Label lblAudioSystemLevel;
        private Label lblAudioSystemLevelValue;
        private NumericUpDown numMicrophoneGain;
        private CheckBox chkMicrophoneAutoGain;
        private Label lblVideoBeforeRecording;
        private Label lblVideoRecording;
        private Label lblVideoAfterRecording;
        private Label lblVideoMouse;
        private Label lblVideoMicrophone;
        private Label lblVideoContent;
        private CheckBox chkVideoCountdown;
        private CheckBox chkWatermarkVideo;
        private ComboBox cmbVideoQuality;
        private AdaptivePanel pnlVideoMicrophone;
        private AdaptivePanel pnlVideoSystemSound;
        private AdaptivePanel pnlVideoWebcam;
        private AdaptivePanel pnlVideoMouse;
        private AdaptivePanel pnlVideoContent;
        private bool archiveLoaded;
        string archiveStatusText;
        string archiveFolderPath;
        /// <summary>
        /// The glyph constants are icon characters from a symbol font, used as button images; the
        /// trailing comments name the icon each shows.
        /// </summary>
        const string IconGlyphPrimary = "\uE72C"; // refresh
        const string IconGlyphSecondary = "\ue713"; // settings
        /// <summary>
        /// Baseline retention value from the last RefreshArchiveOptions; -1 means the archive row
        /// has not been loaded, and GetSelectedArchiveDays then reports no change.
        /// </summary>
        private int loadedArchiveDays = -1;

        /// <summary>
        /// Retention days the user picked in this session, or -1 when there is nothing to apply:
        /// not loaded, locked, nothing selected, or the same as the loaded value.
        /// </summary>
        public int SelectedArchiveDays { get; private set; } = -1;
        /// <summary>
        /// Keeps the combo at least 6 pixels right of its label, whose text length varies by
        /// language, and puts the link 9 pixels after the combo. The combo never moves left of its
        /// designer position.
        /// </summary>
        private void LayoutArchiveRow()
        {
            lblArchive.Text = Resources2.ArchiveOldImages + ":";
            cbArchive.Left = Math.Max(cbArchive.Left, lblArchive.Right + 6);
            lnkOpenArchive.Left = cbArchive.Right + 9;
        }
        /// <summary>
        /// Builds the retention list. 0 always comes first, followed by the standard options at or
        /// above the minimum. For example, options {7, 30, 90} with a minimum of 14 give [0, 30,
        /// 90]. A current value of 45 is appended, giving [0, 30, 90, 45], so the saved value can
        /// always be shown as selected.
        /// </summary>
        private void RefreshArchiveOptions()
        {
            // The archive row is shown only when portable mode is None or PortableFolder. In any
            // other mode every archive control is hidden and the method returns early, leaving
            // loadedArchiveDays at its previous value.
            bool archiveVisible = CustomSettings.PortableMode == PortableModeFlags.None || CustomSettings.PortableMode == PortableModeFlags.PortableFolder;
            lblArchive.Visible = archiveVisible;
            cbArchive.Visible = archiveVisible;
            lnkOpenArchive.Visible = archiveVisible;
            lblArchiveStatus.Visible = archiveVisible;
            if (!archiveVisible) return;
            bool isLocked = ImageArchiveService.IsRetentionAutomatic;
            int retentionDays = ImageArchiveService.RetentionDays;
            int minDays = ImageArchiveService.RetentionMinimumDays;
            List<int> options = new[] { 0 }.Concat(RetentionPolicy.RetentionDaysOptions.Where(d => d >= minDays)).ToList();
            // When no standard option reaches the minimum, the minimum itself is added, so the
            // list offers more than 0.
            if (options.Count == 1 && minDays > 0) options.Add(minDays);
            if (!options.Contains(retentionDays)) options.Add(retentionDays);
            cbArchive.Items.Clear();
            foreach (int days in options)
            {
                int index = cbArchive.Items.Add(new ArchiveDayItem(days));
                // The selection is set while items are added. Because the current value is always
                // in the list, exactly one item gets selected.
                if (days == retentionDays) cbArchive.SelectedIndex = index;
            }
            // When retention is set automatically, the combo is disabled. GetSelectedArchiveDays
            // then always returns -1, so a locked value is never written back.
            cbArchive.Enabled = !isLocked;
            // Recorded after the list is built, so CaptureArchiveSelection can tell a real change
            // from the value that was loaded.
            loadedArchiveDays = retentionDays;
            string text = ImageArchiveService.DescribeLastRun();
            if (isLocked) text = string.Concat(Resources2.ArchiveManagedByAdministrator, " ", text);
            lblArchiveStatus.Text = text;
            // The link stays disabled and blank until the async count finishes. If the count
            // fails, it stays that way.
            lnkOpenArchive.Enabled = false;
            lnkOpenArchive.Text = string.Empty;
            RefreshArchiveFolderAsync(ImageArchiveService.WorkspaceFolder);
        }
        /// <summary>
        /// This is async void and is not awaited by RefreshArchiveOptions. All errors are caught
        /// and logged here, because an uncaught exception from an async void method would not reach
        /// the caller.
        /// </summary>
        private async void RefreshArchiveFolderAsync(string folder)
        {
            try
            {
                // In Windows Forms, the await resumes on the UI thread's synchronization context,
                // so the label and link below can be updated directly.
                int num = await ImageArchiveService.CountArchivedImagesAsync(folder);
                // A negative count is shown as the Unknown text instead of a number.
                lblArchiveStatus.Text = string.Concat(lblArchiveStatus.Text, " ", (num >= 0) ? ImageArchiveService.FormatArchiveCount(num) : Resources2.Unknown);
                lnkOpenArchive.Text = ImageArchiveService.GetArchiveLinkText(folder);
                lnkOpenArchive.Enabled = true;
            }
            catch (Exception exception)
            {
                logger.Exception("UpdateArchiveInfo", exception);
            }
        }
        /// <summary>
        /// Copies the combo state into SelectedArchiveDays using the baseline from
        /// RefreshArchiveOptions.
        /// </summary>
        private void CaptureArchiveSelection()
        {
            SelectedArchiveDays = GetSelectedArchiveDays(cbArchive, loadedArchiveDays);
        }
        /// <summary>
        /// Returns -1 for "no change" in four cases: the row was never loaded (loadedDays &lt; 0),
        /// the control is disabled, the selection is not an ArchiveDayItem, or the picked days
        /// equal the loaded days. For example, loaded 30 and picked 90 gives 90, while picked 30
        /// gives -1.
        /// </summary>
        internal static int GetSelectedArchiveDays(ComboBox control, int loadedDays)
        {
            if (loadedDays < 0 || !control.Enabled || !(control.SelectedItem is ArchiveDayItem item) || item.Days == loadedDays) return -1; return item.Days;
        }
        /// <summary>
        /// Failures are both logged and shown to the user, so a missing archive folder does not
        /// close the dialog.
        /// </summary>
        private void LnkOpenArchive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ImageArchiveService.OpenArchiveFolder();
            }
            catch (Exception ex)
            {
                logger.Exception("LnkOpenArchive_LinkClicked", ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.LnkOpenArchive_LinkClicked");
            }
        }
        /// <summary>
        /// The diagnostics window is modal and owned by this form, and it is disposed when closed.
        /// Errors show a message box titled for install diagnostics instead of leaving the handler.
        /// </summary>
        private void BtnInstallDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
                using (InstallDiagnosticsForm dialog = new InstallDiagnosticsForm())
                {
                    dialog.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnInstallDiagnostics_Click", ex);
                XMessageBox.ShowError(this, ex.Message, Resources2.InstallDiagnosticsTitle);
            }
        }
        /// <summary>
        /// Runs the connection test modally, then reloads the proxy settings afterwards.
        /// </summary>
        private void BtnConnectionDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
                using (ConnectionTestForm dialog = new ConnectionTestForm())
                {
                    dialog.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnConnectionDiagnostics_Click", ex);
                XMessageBox.ShowError(this, ex.Message, Resources2.ConnectionDiagnosticsTitle);
            }
            finally
            {
                // This is in finally, so it runs after success, failure or cancel, and copies the
                // application's proxy settings into the edited settings. A null ProxySettings
                // stays null because of the ?. operator.
                CustomSettings.ProxySettings = App.Instance.Settings.ProxySettings?.Clone();
            }
        }
        /// <summary>
        /// Each numeric box and its seconds label are created hidden and added to their tab page.
        /// Only the screenshot box gets a tab index, placed right after its checkbox. Label texts
        /// are set later by ApplyCountdownLabels.
        /// </summary>
        private void CreateCountdownControls()
        {
            numScreenshotCountdown = CreateCountdownNumeric("numScreenshotCountdown");
            numScreenshotCountdown.TabIndex = chkScreenshotCountdown.TabIndex + 1;
            lblScreenshotCountdownSeconds = new Label { Name = "lblScreenshotCountdownSeconds", AutoSize = true, Visible = false };
            tpScreenshot.Controls.Add(numScreenshotCountdown);
            tpScreenshot.Controls.Add(lblScreenshotCountdownSeconds);
            numVideoCountdown = CreateCountdownNumeric("numVideoCountdown");
            lblVideoCountdownSeconds = new Label { Name = "lblVideoCountdownSeconds", AutoSize = true, Visible = false };
            tpVideoCapture.Controls.Add(numVideoCountdown);
            tpVideoCapture.Controls.Add(lblVideoCountdownSeconds);
        }

        /// <summary>
        /// The countdown range is 1 to 100 seconds with a default of 5. The box starts hidden, so
        /// something else has to show it.
        /// </summary>
        private static NumericUpDown CreateCountdownNumeric(string name) => new NumericUpDown { Name = name, Minimum = 1, Maximum = 100, Value = 5, Width = 50, Visible = false };
        /// <summary>
        /// Both seconds labels share one resource string. Each numeric box gets an accessible name
        /// because it has no caption of its own.
        /// </summary>
        private void ApplyCountdownLabels()
        {
            foreach (Label lbl in new[] { lblScreenshotCountdownSeconds, lblVideoCountdownSeconds })
            {
                lbl.Text = Resources2.CountdownSeconds;
            }
            numScreenshotCountdown.AccessibleName = Resources2.DelayInSeconds;
            numVideoCountdown.AccessibleName = Resources2.DelayInSeconds;
        }
        /// <summary>
        /// Limits a saved delay to the control's range before it is assigned, since assigning Value
        /// outside Minimum and Maximum throws. With the range 1 to 100, 250 gives 100 and 0 gives
        /// 1.
        /// </summary>
        private static decimal ClampDelay(NumericUpDown delay, int seconds) => Math.Max(delay.Minimum, Math.Min(delay.Maximum, seconds));
        #region variables
        /// <summary>
        /// Name of the page to open, set by ShowSettingsPage, either before showing this form or on
        /// a form that is already open.
        /// </summary>
        private string page = null;
        private bool initialized = false;
        #endregion
        /// <summary>
        /// The settings are assigned before InitializeComponent so the property grid can show them
        /// right away. ApplyPolicyVisibility runs last, after every control exists.
        /// </summary>
        public SettingsForm(CustomSettings settings)
        {
            logger.StartMethod("ctor");
            CustomSettings = settings;
            InitializeComponent();
            propertyGrid.SelectedObject = CustomSettings;
            try
            {
                // Falls back to 8-point Arial when the current font is not usable. Any error from
                // the check is ignored and the default font is kept.
                if (!FontHelper.IsFontUsable(Font))
                {
                    Font = new Font("Arial", 8f);
                }
            }
            catch { }
            ApplyPolicyVisibility();
        }

        public CustomSettings CustomSettings { get; private set; }
        /// <summary>
        /// If a settings form is already open, the loop sends it the requested page, brings it to
        /// the front, and returns Cancel after the first one without showing this instance.
        /// Otherwise this form opens modally on the given page.
        /// </summary>
        public DialogResult ShowSettingsPage(IWin32Window owner, string page)
        {
            foreach (SettingsForm form in GetOpenForms())
            {
                form.page = page;
                form.Activate();
                return DialogResult.Cancel;
            }
            this.page = page;
            return ShowDialog(owner);
        }
        /// <summary>
        /// Multiplies the image list size and the menu image sizes by the DPI scale factor when
        /// width is being scaled. For example, 16x16 with factor 1.5 becomes 24x24. The int cast
        /// drops any fraction.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            try
            {
                if (sharingImageList != null && specified.HasFlag(BoundsSpecified.Width))
                {
                    sharingImageList.ImageSize = new Size((int)(sharingImageList.ImageSize.Width * factor.Width), (int)(sharingImageList.ImageSize.Height * factor.Height));
                    advancedContextMenuStrip.ImageScalingSize = new Size((int)(advancedContextMenuStrip.ImageScalingSize.Width * factor.Width), (int)(advancedContextMenuStrip.ImageScalingSize.Height * factor.Height));
                    sharingContextMenuStrip.ImageScalingSize = new Size((int)(sharingContextMenuStrip.ImageScalingSize.Width * factor.Width), (int)(sharingContextMenuStrip.ImageScalingSize.Height * factor.Height));
                    base.ScaleControl(factor, specified);
                }
            }
            catch (Exception)
            {
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Delete removes the selected sharing accounts only while the list has focus and
                // something is selected. Returning true consumes the key, so it is not handled
                // again.
                if (keyData == Keys.Delete && lvSharing.Focused && (lvSharing.SelectedIndices.Count > 0))
                {
                    BtnSharingAccountRemove_Click(btnSharingAccountRemove, EventArgs.Empty);
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.ProcessCmdKey");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// base.OnLoad runs first so Load event handlers run before FirstInit. A failure is logged
        /// and reported, and the dialog stays open.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                base.OnLoad(e);
                FirstInit();
            }
            catch (Exception ex)
            {
                logger.Exception("OnLoad", ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.OnLoad");
            }
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The folder is checked only for an OK close, only when the General page has been set
            // up (its Tag is set), and only when the folder box is editable. Cancel and read-only
            // cases close without a check.
            if (DialogResult == DialogResult.OK && tpGeneral.Tag != null && !txtWorkingFolder.ReadOnly)
            {
                string folderPath = txtWorkingFolder.Text;
                // A trailing application title and the one character before it are removed before
                // the check. For example, "C:\Work\Title" becomes "C:\Work", so the parent folder
                // must exist rather than the app subfolder.
                if (folderPath.EndsWith(AppInfo.Title))
                {
                    folderPath = folderPath.Substring(0, folderPath.Length - AppInfo.Title.Length - 1);
                }
                // When the folder is missing, the close is cancelled, the error icon is shown next
                // to the text box, and the General tab is brought forward so the user can correct
                // the path.
                while (!Directory.Exists(folderPath))
                {
                    logger.Warn(MethodBase.GetCurrentMethod().Name, 1, "folderPath", folderPath);
                    errorProvider.SetError(txtWorkingFolder, string.Format(Resources2.InvalidFilePath0, folderPath));
                    tabCtrl.SelectedTab = tpGeneral;
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
