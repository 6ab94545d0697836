/*
 * Fills each settings tab from CustomSettings the first time that tab is selected, and sends the
 * user's later edits back into CustomSettings. The tab's Tag marks a page as already filled. The
 * initialized flag is cleared while controls are set from code, so guarded change handlers ignore
 * those assignments. Option buttons open modal sub-dialogs and store their result only when the
 * dialog returns OK. ArrangeOptionControls keeps each companion control placed beside its check
 * box and shown only while that box is checked. Licence keys are copied between
 * App.Instance.Settings and CustomSettings after live-update, purchase and import actions, and an
 * import swaps the whole CustomSettings object and runs FirstInit again.
 */
using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;
    using QuateTia;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using Resources = QuateTia.Screenpresso.Properties.Resources;

    internal partial class SettingsForm : BaseSettingsForm
    {
        /// <summary>
        /// Fills the newly selected tab at most once. Only one branch runs per call, picked by
        /// comparing the selected index with each page's TabInfo.Index. The support page is the
        /// exception and is matched by reference. The video, screenshot, sharing and hotkey
        /// branches also require the page to be visible.
        /// </summary>
        private void TabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early in two cases: while initialized is false (before the form has
                // finished loading, or while this method is itself setting controls), or when the
                // page's Tag is already set because it was filled on an earlier visit.
                if (!this.initialized || this.tabCtrl.SelectedTab.Tag != null)
                {
                    return;
                }

                // The cursor and the initialized flag are restored after the try/catch, so both
                // are reset even when filling a page throws.
                Cursor.Current = Cursors.WaitCursor;
                Policies p = App.Instance.Policies;
                // Clearing initialized makes guarded handlers such as CbAutoStartChecked_Changed
                // return at once, so setting Checked below does not install or change anything.
                this.initialized = false;
                int selectedIndex = this.tabCtrl.SelectedIndex;
                logger.StartMethod("TabCtrl_SelectedIndexChanged", "selectedIndex", selectedIndex);
                if (selectedIndex == this.tpGeneral.TabInfo.Index)
                {
                    // The autostart state is queried only when the auto-start component is
                    // installed; otherwise the box is simply shown unchecked.
                    if (AutoStartManager.IsAlreadyInstalled())
                    {
                        AutoStartManager autoStart = new AutoStartManager(this, true, AutoStartManager.GetStartupTaskName());
                        this.chkAutoStart.Checked = autoStart.IsAutoStart();
                    }
                    else
                    {
                        this.chkAutoStart.Checked = false;
                    }

                    this.chkShowQuickCaptureWindow.Checked = CustomSettings.QuickCaptureWindowVisible;
                    this.chkEditorSavePosition.Checked = CustomSettings.EditorSavePosition;
                    // Store installs hide the update option. CbLiveUpdate_CheckedChanged does not
                    // test initialized, so it is detached around the assignment to keep the
                    // licence check from running here. Without a valid licence the box shows
                    // checked whatever the stored setting is.
                    if (AutoStartManager.IsStoreInstall)
                    {
                        this.chkLiveUpdate.Visible = false;
                    }
                    else if (this.chkLiveUpdate.Enabled)
                    {
                        this.chkLiveUpdate.CheckedChanged -= this.CbLiveUpdate_CheckedChanged;
                        this.chkLiveUpdate.Checked = CustomSettings.CheckForUpdate || !Analytics.ValidLicense;
                        this.chkLiveUpdate.CheckedChanged += this.CbLiveUpdate_CheckedChanged;
                    }

                    // In every portable mode except PortableFolder the working folder cannot be
                    // changed. The box becomes read-only text and the browse, default and
                    // free-space controls are hidden.
                    if (CustomSettings.PortableMode != PortableModeFlags.None &&
                        CustomSettings.PortableMode != PortableModeFlags.PortableFolder)
                    {
                        this.lblFreeDiskSpace.Visible = false;
                        this.lblFreeDiskSpace1.Visible = false;
                        this.txtWorkingFolder.ReadOnly = true;
                        this.txtWorkingFolder.Text = Resources2.PortableMode;
                        this.btnDefaultWorkingFolder.Visible = false;
                        this.btnBrowseWorkingFolder.Visible = false;
                    }
                    else
                    {
                        this.txtWorkingFolder.Text = CustomSettings.DefaultWorkspace;
                        this.lblFreeDiskSpace.Text = this.GetAvailableDiskFreeSpace();
                        // An empty free-space string hides both labels rather than showing a
                        // caption with no value.
                        if (string.IsNullOrEmpty(this.lblFreeDiskSpace.Text))
                        {
                            this.lblFreeDiskSpace1.Visible = false;
                            this.lblFreeDiskSpace.Visible = false;
                        }
                    }

                    this.RefreshArchiveOptions();
                }
                else if (selectedIndex == this.tpScreenshot.TabInfo.Index && this.tpScreenshot.Visible)
                {
                    // The list is rebuilt on every first visit. Formats are shown in upper case,
                    // and WEBP and JXL are left out when the NoImagePack policy is set.
                    this.cbScreenShotFileFormat.Items.Clear();
                    for (int i = 0; i < MediaDetector.SaveImageExtensions.Length; i++)
                    {
                        string strFormatExt = MediaDetector.SaveImageExtensions[i].ToUpper();
                        if (p.NoImagePack && (strFormatExt == "WEBP" || strFormatExt == "JXL"))
                        {
                            continue;
                        }

                        int itemIndex = this.cbScreenShotFileFormat.Items.Add(strFormatExt);
                        // The stored default extension includes a leading dot and is compared
                        // ignoring case, so ".PNG" or ".png" both match the entry "png".
                        if (!string.IsNullOrEmpty(CustomSettings.ScreenshotDefaultExt) &&
                            CustomSettings.ScreenshotDefaultExt.Equals(
                                "." + MediaDetector.SaveImageExtensions[i],
                                StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Setting SelectedIndex raises
                            // CbScreenShotFileFormat_SelectedIndexChanged, which decides whether
                            // the format options button is shown. Any exception from the
                            // assignment is discarded so the remaining formats are still added.
                            try
                            {
                                this.cbScreenShotFileFormat.SelectedIndex = itemIndex;
                            }
                            catch
                            {
                            }
                        }
                    }

                    this.cbCaptureMouseCursor.Checked = CustomSettings.ScreenshotCaptureMouse;
                    this.chkCaptureContext.Checked = CustomSettings.ScreenshotCaptureContext;
                    this.chkImageResize.Checked = CustomSettings.DefaultResizeEnable;
                    this.chkImageEffect.Checked = CustomSettings.DefaultEffectsEnable;
                    this.chkWatermarkScreenshot.Checked = CustomSettings.WatermarkScreenshotIsEnabled;
                    this.SetCheckBoxSilently(this.chkBlurSensitiveData, CustomSettings.BlurSensitiveData);
                    this.chkDesktop.Checked = CustomSettings.DesktopCustomEnable;
                    this.chkScreenshotCountdown.Checked = CustomSettings.ScreenshotCountdown;
                    this.numScreenshotCountdown.Value = this.ClampDelay(
                        this.numScreenshotCountdown,
                        CustomSettings.ScreenshotCaptureDelay);
                    // Placement and visibility of the companion controls are refreshed after the
                    // check boxes are set, so each button shows only when its option is on.
                    this.ArrangeOptionControls(this.chkImageResize, this.btnImageResizeSettings);
                    this.ArrangeOptionControls(this.chkImageEffect, this.btnImageEffectSettings);
                    this.ArrangeOptionControls(this.chkWatermarkScreenshot, this.btnWatermakScreenshotSettings);
                    this.ArrangeOptionControls(this.chkDesktop, this.btnDesktopSettings);
                    this.ArrangeOptionControls(
                        this.chkScreenshotCountdown,
                        this.numScreenshotCountdown,
                        this.lblScreenshotCountdownSeconds);
                }
                else if (selectedIndex == this.tpVideoCapture.TabInfo.Index && this.tpVideoCapture.Visible)
                {
                    this.chkAudioNoiseGate.Checked = CustomSettings.AudioNoiseGate;
                    // The stored balance is scaled by 10, rounded and clamped to the track bar's 1
                    // to 10 range. For example, 0.34 gives 3.4 and then 3; 0 gives 1; 1.5 gives 15
                    // and then 10. Math.Round rounds halves to even, so 0.25 gives 2.5 and then 2.
                    this.trkAudioSystemLevel.Value = Math.Max(
                        1,
                        Math.Min(10, (int)Math.Round(CustomSettings.AudioLoopbackVsMicrophoneBalance * 10f)));
                    this.chkMicrophoneAutoGain.Checked = CustomSettings.AudioMicrophoneAutoGain;
                    // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
                    // Minimum..Maximum. Such an error ends this branch and is reported by the
                    // outer catch, so the page is not marked as filled.
                    this.numMicrophoneGain.Value = (decimal)MicGainCalculator.ComputeDisplayedGainDb(
                        CustomSettings.AudioMicrophoneGainDb,
                        CustomSettings.AudioMicrophoneAutoGain);
                    // The enum value is used directly as the combo index, so the combo's item
                    // order must follow the enum's numeric order.
                    this.cbVideoFilenameType.SelectedIndex = (int)CustomSettings.VideoFilenameType;
                    this.chkPreviewWnd.Checked = CustomSettings.DisplayPreview;
                    this.chkHighlightMouse.Checked = CustomSettings.VideoCaptureCursorHightlight;
                    this.chkHighlightMouseClick.Checked = CustomSettings.VideoCaptureCursorHightlightClick;
                    this.chkPlaySoundOnMouseClick.Checked = CustomSettings.VideoCaptureCursorHightlightClickWithSound;
                    this.SetVideoQualityLevel(CustomSettings.VideoCaptureQuality);
                    this.chkStopAfterDelay.Checked = CustomSettings.VideoCaptureStopAfterDelay;
                    // The stored delay is clamped between the box's Minimum and Maximum before
                    // assignment so the Value setter cannot throw. For example, if Minimum were 1,
                    // a stored 0 would be shown as 1.
                    this.txtStopAfterDelay.Value = Math.Min(
                        Math.Max(CustomSettings.VideoCaptureStopAfterDelayValue, this.txtStopAfterDelay.Minimum),
                        this.txtStopAfterDelay.Maximum);
                    this.chkWatermarkVideo.Checked = CustomSettings.WatermarkVideoEnable;
                    // Video blur shows as checked only when the capture supports it and the
                    // setting is on. The box is also disabled when unsupported, so the user cannot
                    // turn it on.
                    this.SetCheckBoxSilently(
                        this.chkVideoBlurSensitiveData,
                        CaptureCapabilities.CanBlurVideo && CustomSettings.VideoBlurSensitiveData);
                    this.chkVideoBlurSensitiveData.Enabled = CaptureCapabilities.CanBlurVideo;
                    this.chkVideoCountdown.Checked = CustomSettings.VideoCountdown;
                    this.numVideoCountdown.Value = this.ClampDelay(
                        this.numVideoCountdown,
                        CustomSettings.VideoCaptureDelay);
                    this.ArrangeOptionControls(this.chkWatermarkVideo, this.btnWatermakVideoSettings);
                    this.ArrangeOptionControls(
                        this.chkVideoCountdown,
                        this.numVideoCountdown,
                        this.lblVideoCountdownSeconds);
                }
                else if (selectedIndex == this.tpSharing.TabInfo.Index && this.tpSharing.Visible)
                {
                    // The &= only ever hides the button. It stays visible only if it was already
                    // visible and the video page is enabled.
                    this.btnYouTube.Visible &= this.tpVideoCapture.Enabled;
                    // The icon list is rebuilt before UpdateSharingList runs, so it is already
                    // filled when the sharing list is refreshed.
                    this.LoadSharingIcons();
                    this.UpdateSharingList();
                    this.chkSharingAutoClose.Checked = CustomSettings.SharingAutoClose;
                }
                else if (selectedIndex == this.tpHotKeys.TabInfo.Index && this.tpHotKeys.Visible)
                {
                    this.chkHotkeysElevatedPriviledges.Checked = CustomSettings.KeyInterceptorRpcServer;
                }
                else if (this.tabCtrl.SelectedTab == this.tpSupport)
                {
                    // The diagnostics box shows unchecked whenever the NoStats policy is set,
                    // whatever the stored value.
                    this.chkSendDiagnosticData.Checked = !p.NoStats && CustomSettings.SendDiagnosticData;
                }

                // Reached only when filling succeeded, so a page whose filling threw is filled
                // again the next time it is selected.
                this.tabCtrl.SelectedTab.Tag = true;
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the cursor and flag below are still
                // restored.
                ErrorReporter.ShowException(this, ex, "SettingsForm.TabCtrl_SelectedIndexChanged");
            }

            Cursor.Current = Cursors.Default;
            this.initialized = true;
        }

        /// <summary>
        /// Clears the image list before adding, so a page that is filled again does not pile up
        /// entries. Entries are added in a fixed order, so both index and key lookups depend on
        /// this sequence.
        /// </summary>
        private void LoadSharingIcons()
        {
            this.sharingImageList.Images.Clear();
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "facebook");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "facebook");
            XImageList.AddImage(this.sharingImageList, Resources.email16, "email_black");
            XImageList.AddImage(this.sharingImageList, Resources.ftp16, "ftp_black");
            XImageList.AddImage(this.sharingImageList, Resources.youtube16, "youtube");
            XImageList.AddImage(this.sharingImageList, Resources.runProgram16, "runprogram");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.imgur16, "imgur");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.screenpressoCloud16, "screenpressocloud");
            XImageList.AddImage(this.sharingImageList, Resources.dropbox16, "dropbox");
            XImageList.AddImage(this.sharingImageList, Resources.drive16, "googledrive");
            XImageList.AddImage(this.sharingImageList, Resources.amazonS3_16, "amazons3");
            XImageList.AddImage(this.sharingImageList, Resources.fileCopy16, "filecopy");
            XImageList.AddImage(this.sharingImageList, Resources.oneNote16, "onenote");
            XImageList.AddImage(this.sharingImageList, Resources.oneDrive16, "onedrive");
            XImageList.AddImage(this.sharingImageList, Resources.linear16, "linear");
            XImageList.AddImage(this.sharingImageList, Resources.cloudinary16, "cloudinary");
            XImageList.AddImage(this.sharingImageList, Resources.runProgram16, "runprogram");
        }

        /// <summary>
        /// Applies the autostart choice. It returns at once while initialized is false, so values
        /// set from code are never applied.
        /// </summary>
        private void CbAutoStartChecked_Changed(object sender, EventArgs e)
        {
            logger.StartMethod("CbAutoStartChecked_Changed", "Checked", this.chkAutoStart.Checked);
            if (!this.initialized)
            {
                return;
            }

            try
            {
                // Turning the option on without the auto-start component asks the user to install
                // it. Declining, or an install that returns false, unchecks the box.
                if (this.chkAutoStart.Checked && !AutoStartManager.IsAlreadyInstalled())
                {
                    if (XMessageBox.Show(this, string.Format(Resources2.YouNeedToInstall0ToTurnOnThisFeature, Application.ProductName), Resources2.InstallationRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        AutoStartManager startDifferent = new AutoStartManager(this);
                        if (!startDifferent.Install(true))
                        {
                            // Setting Checked here raises this handler again, nested and with
                            // initialized true. The nested call applies SetAutoStart(false) before
                            // this call continues to the lines below with the box unchecked.
                            this.chkAutoStart.Checked = false;
                        }
                    }
                    else
                    {
                        this.chkAutoStart.Checked = false;
                    }
                }

                // The box's final state is always applied, whether it was changed by the user or
                // reset by the install branch above.
                AutoStartManager autoStart = new AutoStartManager(this, false, AutoStartManager.GetStartupTaskName());
                autoStart.SetAutoStart(this.chkAutoStart.Checked);
            }
            catch (Exception ex)
            {
                logger.Exception("CbAutoStartChecked_Changed", ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.CbAutoStartChecked_Changed");
            }
        }

        /// <summary>
        /// Runs the licence check whenever the update box changes. It has no initialized guard,
        /// which is why the tab-filling code detaches it before setting the box.
        /// </summary>
        private void CbLiveUpdate_CheckedChanged(object sender, EventArgs e)
        {
            logger.StartMethod("CbLiveUpdate_CheckedChanged");
            try
            {
                // When the check fails, the box is forced back to checked. The handler is detached
                // around that assignment so it does not call itself again.
                if (!PurchaseForm.ValidateLicense(this, "LiveUpdate", false))
                {
                    this.chkLiveUpdate.CheckedChanged -= this.CbLiveUpdate_CheckedChanged;
                    this.chkLiveUpdate.Checked = true;
                    this.chkLiveUpdate.CheckedChanged += this.CbLiveUpdate_CheckedChanged;
                }

                // The keys are copied from the application settings whatever the check's outcome,
                // so CustomSettings carries the current activation and licence keys.
                CustomSettings.ActivationKey = App.Instance.Settings.ActivationKey;
                CustomSettings.LicenseKey = App.Instance.Settings.LicenseKey;
            }
            catch (Exception ex)
            {
                logger.Exception("CbLiveUpdate_CheckedChanged", ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.CbLiveUpdate_CheckedChanged");
            }
        }

        private void CbLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            logger.StartMethod("CbLanguages_SelectedIndexChanged");
            try
            {
                // Items that are null or not a language/name pair are ignored, so a cleared
                // selection changes nothing.
                if (!(this.cbLanguages.SelectedItem is KeyValuePair<Languages, string> lang))
                {
                    return;
                }

                CustomSettings.Language = lang.Key;
                // The form's text is rebuilt right after the language is stored, so the captions
                // change without reopening the window.
                this.InitializeStrings();
            }
            catch (Exception ex)
            {
                logger.Exception("CbLanguages_SelectedIndexChanged", ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.CbLanguages_SelectedIndexChanged");
            }
        }

        private void BtnBrowseWorkingFolder_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnBrowseWorkingFolder_Click");
            try
            {
                // Any earlier validation error on the folder box is cleared before the dialog
                // opens, and the dialog starts at the folder currently shown.
                this.errorProvider.SetError(this.txtWorkingFolder, null);
                this.folderBrowserDialog.SelectedPath = this.txtWorkingFolder.Text;
                if (this.folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string selectedPath = WorkingFolderHelper.NormalizePath(this.folderBrowserDialog.SelectedPath);
                    try
                    {
                        // Write access is checked on the normalized path. Only IO, access and
                        // security errors are caught here; any other exception falls through to
                        // the outer handlers.
                        WorkingFolderHelper.EnsureWritable(selectedPath);
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SecurityException)
                    {
                        using (FolderErrorDialog dialog = new FolderErrorDialog(selectedPath, ex))
                        {
                            // Retry or OK takes the path chosen in the error dialog. Any other
                            // result leaves the method without changing the folder box and without
                            // updating free space.
                            switch (dialog.ShowDialog(this))
                            {
                                case DialogResult.Retry:
                                case DialogResult.OK:
                                    selectedPath = dialog.SelectedPath;
                                    break;
                                default:
                                    return;
                            }
                        }
                    }

                    this.txtWorkingFolder.Text = selectedPath;
                }
                // This is outside the OK branch, so free space is recomputed even when the folder
                // dialog is cancelled.
                this.lblFreeDiskSpace.Text = this.GetAvailableDiskFreeSpace();
            }
            catch (InvalidOperationException ex)
            {
                // The three catch blocks tag their log entries 1, 2 and 3 so the log shows which
                // one fired. The first two show only the exception message; the last goes through
                // ErrorReporter.
                logger.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click1", ex);
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnBrowseWorkingFolder_Click1");
            }
            catch (SEHException ex)
            {
                logger.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click2", ex);
                XMessageBox.ShowError(this, ex.Message, "SettingsForm.BtnBrowseWorkingFolder_Click2");
            }
            catch (Exception ex)
            {
                logger.Exception(XLoggerLevel.Warning, "BtnBrowseWorkingFolder_Click3", ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnBrowseWorkingFolder_Click3");
            }
        }

        private void BtnDefaultWorkingFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Assigning null resets the stored workspace. Reading the property back shows
                // whatever value the settings object now reports.
                CustomSettings.DefaultWorkspace = null;
                this.txtWorkingFolder.Text = CustomSettings.DefaultWorkspace;
            }
            catch (Exception ex)
            {
                logger.Exception("BtnDefaultWorkingFolder_Click", ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnDefaultWorkingFolder_Click");
            }
        }

        private void UpgradeToPro_Click(object sender, EventArgs e)
        {
            try
            {
                // The purchase dialog is modal and has no owner-specific result. The state is read
                // again after it closes, whatever the outcome.
                using (PurchaseForm purchase = new PurchaseForm("Settings", LicenseFeature.Upgrade, null, null))
                {
                    purchase.ShowDialog(this);
                }

                // The upgrade button stays visible only while there is no valid licence. The keys
                // are copied so CustomSettings reflects any licence bought in the dialog.
                this.btnUpgradeToPro.Visible = !Analytics.ValidLicense;
                CustomSettings.ActivationKey = App.Instance.Settings.ActivationKey;
                CustomSettings.LicenseKey = App.Instance.Settings.LicenseKey;
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(null, ex, "SystrayForm.BtnUpgradeToPro_Click");
            }
        }

        private void BtnAbout_Click(object sender, EventArgs e)
        {
            try
            {
                // Records the page view first, then creates a BrowserLauncher and gives it this
                // form as parent; the using block disposes it.
                Analytics.Tracker.RecordPageView("SettingsForm", "About box");
                using (BrowserLauncher about = new BrowserLauncher())
                {
                    about.SetParent(this);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(null, ex, "SystrayForm.BtnAbout_Click");
            }
        }

        /// <summary>
        /// Event for the OnClick event handler for the ImportOrExport button
        /// </summary>
        /// <param name="sender">Sender control</param>
        /// <param name="e">Additional event data</param>
        private void BtnImportOrExport_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnImportOrExport_Click");

            // step records how far the import got. It is added to the error report so a failure
            // can be located.
            string step = "1";
            try
            {
                using (SettingsImportExportDialog dialog = new SettingsImportExportDialog(this.CustomSettings))
                {
                    step = "2";
                    if (dialog.ShowDialog(this) == DialogResult.OK && dialog.Settings != null)
                    {
                        step = "3";
                        // The imported object keeps the current SeqNum and the current user file
                        // before it replaces CustomSettings. Those two values are never taken from
                        // the imported data.
                        dialog.Settings.SeqNum = this.CustomSettings.SeqNum;
                        dialog.Settings.UseUserFileOf(this.CustomSettings);
                        this.CustomSettings = dialog.Settings;
                        bool licChange = false;
                        // Only non-blank imported keys overwrite the application's keys, so an
                        // export without keys leaves the current licence in place.
                        if (!string.IsNullOrWhiteSpace(this.CustomSettings.ActivationKey))
                        {
                            App.Instance.Settings.ActivationKey = this.CustomSettings.ActivationKey;
                            licChange = true;
                        }

                        if (!string.IsNullOrWhiteSpace(this.CustomSettings.LicenseKey))
                        {
                            App.Instance.Settings.LicenseKey = this.CustomSettings.LicenseKey;
                            licChange = true;
                        }

                        // Permissions and the upgrade button are refreshed only when at least one
                        // key was imported.
                        if (licChange)
                        {
                            Analytics.ApplyPermissionsFromSettings();
                            this.btnUpgradeToPro.Visible = !Analytics.ValidLicense;
                        }

                        step = "4";
                        // The property grid is rebound to the new object, which is needed because
                        // CustomSettings now points to a different instance. FirstInit then
                        // repopulates the form from it.
                        this.propertyGrid.SelectedObject = this.CustomSettings;
                        step = "5";
                        this.FirstInit();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnImportOrExport_Click", ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnImportOrExport_Click", "step " + step, false);
            }
        }

        private void ImageResizeSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits a clone, so cancelling leaves CustomSettings.DefaultResize
                // untouched; only OK stores the dialog's result.
                using (ImageResizeDialog frm = new ImageResizeDialog(-1, -1, -1, CustomSettings.DefaultResize.Clone()))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.DefaultResize = frm.Settings;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnImageResizeSettings_Click");
            }
        }

        private void ImageEffectSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // A plain 120 by 120 dark blue bitmap is passed to the effects dialog, which
                // applies effects to it for the preview. The bitmap is disposed after the dialog
                // closes.
                using (Bitmap preview = new Bitmap(120, 120))
                {
                    using (Graphics gr = Graphics.FromImage(preview))
                    {
                        gr.SmoothingMode = SmoothingMode.HighQuality;
                        gr.InterpolationMode = InterpolationMode.HighQualityBilinear;
                        gr.Clear(Color.Transparent);
                        gr.FillRectangle(Brushes.DarkBlue, 0, 0, 120, 120);
                    }

                    // As with resizing, the effects are edited on a clone and stored only on OK.
                    using (ImageEffectsDialog frm = new ImageEffectsDialog(preview, CustomSettings.DefaultEffects.Clone()))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            CustomSettings.DefaultEffects = frm.Settings;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnImageEffectSettings_Click");
            }
        }

        private void WatermarkSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // The current WaterMarkSettings object is passed as is, not as a clone, and the
                // dialog's result is assigned back only on OK. Screenshot and video watermarks
                // both use this same property and differ only in the boolean flag.
                using (WatermarkDialog frm = new WatermarkDialog(CustomSettings.WaterMarkSettings, false))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.WaterMarkSettings = frm.Settings;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnWatermarkSettings_Click");
            }
        }

        private void WatermarkVideoSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the screenshot watermark, with the flag set to true.
                using (WatermarkDialog frm = new WatermarkDialog(CustomSettings.WaterMarkSettings, true))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.WaterMarkSettings = frm.Settings;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnWatermarkVideoSettings_Click");
            }
        }

        private void DesktopSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // The current DesktopSettings object is passed in, and the dialog's Settings
                // replace it only on OK.
                using (DesktopSettingsForm frm = new DesktopSettingsForm(CustomSettings.DesktopSettings))
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.DesktopSettings = frm.Settings;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnDesktopSettings_Click");
            }
        }

        /// <summary>
        /// Lays the controls out in a row to the right of the check box and shows them only while
        /// the box is checked. The gaps are 8 pixels after the box and 4 between controls, scaled
        /// by the horizontal DPI factor. Each control is centred vertically on the box.
        /// </summary>
        private void ArrangeOptionControls(CheckBox option, params Control[] controls)
        {
            int left = option.Right + (int)Math.Round(8F * XForm.ScaleFactor.Width);
            foreach (Control control in controls)
            {
                // Vertical centring uses integer division. For example, with a box Top of 20, box
                // Height of 24 and control Height of 17, the control's Top is 20 + 7/2 = 23.
                control.Location = new Point(left, option.Top + ((option.Height - control.Height) / 2));
                control.Visible = option.Checked;
                // The next control starts after this one's actual right edge. For example, at a
                // scale of 1.5 with a box Right of 100, the first control sits at 112, and if it
                // is 75 wide the next starts at 187 + 6 = 193.
                left = control.Right + (int)Math.Round(4F * XForm.ScaleFactor.Width);
            }
        }

        private void ChkImageResize_CheckedChanged(object sender, EventArgs e)
        {
            logger.StartMethod("ChkImageResize_CheckedChanged");
            try
            {
                // Re-arranging here shows or hides the settings button in step with the box.
                this.ArrangeOptionControls(this.chkImageResize, this.btnImageResizeSettings);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.ChkImageResize_CheckedChanged");
            }
        }

        private void ChkImageEffect_CheckedChanged(object sender, EventArgs e)
        {
            logger.StartMethod("ChkImageEffect_CheckedChanged");
            try
            {
                // Same as for resizing: the effects button follows the box.
                this.ArrangeOptionControls(this.chkImageEffect, this.btnImageEffectSettings);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.ChkImageEffect_CheckedChanged");
            }
        }

        private void ChkWatermarkScreenshot_CheckedChanged(object sender, EventArgs e)
        {
            logger.StartMethod("ChkWatermarkScreenshot_CheckedChanged");
            try
            {
                // Checking the box when no watermark settings exist creates a default object, so
                // the settings button's dialog always has one to edit.
                if (this.chkWatermarkScreenshot.Checked && CustomSettings.WaterMarkSettings == null)
                {
                    CustomSettings.WaterMarkSettings = new WaterMarkSettings();
                }

                this.ArrangeOptionControls(this.chkWatermarkScreenshot, this.btnWatermakScreenshotSettings);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.ChkWatermarkScreenshot_CheckedChanged");
            }
        }

        private void ChkDesktop_CheckedChanged(object sender, EventArgs e)
        {
            logger.StartMethod("ChkDesktop_CheckedChanged");
            try
            {
                // As with the watermark, a default DesktopSettings object is created when the
                // option is switched on and none exists yet.
                if (this.chkDesktop.Checked && CustomSettings.DesktopSettings == null)
                {
                    CustomSettings.DesktopSettings = new DesktopSettings();
                }

                this.ArrangeOptionControls(this.chkDesktop, this.btnDesktopSettings);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.ChkDesktop_CheckedChanged");
            }
        }

        private void ChkScreenshotCountdown_CheckedChanged(object sender, EventArgs e)
        {
            logger.StartMethod("ChkScreenshotCountdown_CheckedChanged");
            try
            {
                // The countdown box and its seconds label both follow the check box.
                this.ArrangeOptionControls(this.chkScreenshotCountdown, this.numScreenshotCountdown, this.lblScreenshotCountdownSeconds);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.ChkScreenshotCountdown_CheckedChanged");
            }
        }

        private void CbScreenShotFileFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            logger.StartMethod("CbScreenShotFileFormat_SelectedIndexChanged");
            try
            {
                // With no selection or an empty item the options button is hidden, since there is
                // no format to configure.
                if (this.cbScreenShotFileFormat.SelectedIndex == -1)
                {
                    this.btnScreenShotFileFormat.Visible = false;
                    return;
                }

                string format = (string)this.cbScreenShotFileFormat.SelectedItem;
                if (string.IsNullOrEmpty(format))
                {
                    this.btnScreenShotFileFormat.Visible = false;
                    return;
                }

                // Items are shown in upper case, while the comparison with ImageFormats entries is
                // case-sensitive, hence the lower-casing. The button shows only for the formats at
                // positions 0, 4 and 5, which are the formats BtnScreenShotFileFormat_Click has
                // dialogs for.
                format = format.ToLower();
                this.btnScreenShotFileFormat.Visible = format == MediaDetector.SaveImageExtensions[0] || format == MediaDetector.SaveImageExtensions[4] || format == MediaDetector.SaveImageExtensions[5];
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.CbScreenShotFileFormat_SelectedIndexChanged");
            }
        }

        private void BtnScreenShotFileFormat_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnScreenShotFileFormat_Click");
            try
            {
                // Repeats the selection checks from the selection handler, because the button can
                // still be clicked while the combo has no usable item.
                if (this.cbScreenShotFileFormat.SelectedIndex == -1)
                {
                    this.btnScreenShotFileFormat.Visible = false;
                    return;
                }

                string format = (string)this.cbScreenShotFileFormat.SelectedItem;
                if (string.IsNullOrEmpty(format))
                {
                    this.btnScreenShotFileFormat.Visible = false;
                    return;
                }

                // The selected format is lower-cased and matched against the same three
                // ImageFormats positions. Each dialog starts from the current value and writes
                // back only on OK.
                format = format.ToLower();
                if (format == MediaDetector.SaveImageExtensions[0])
                {
                    // Jpeg
                    using (ScreenshotQualityDialog frm = new ScreenshotQualityDialog(this.CustomSettings.ScreenshotQuality))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.CustomSettings.ScreenshotQuality = frm.Quality;
                        }
                    }
                }
                else if (format == MediaDetector.SaveImageExtensions[4])
                {
                    // Tiff
                    using (TiffCompressDialog frm = new TiffCompressDialog(this.CustomSettings.TiffCompressOption))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.CustomSettings.TiffCompressOption = frm.TiffCompressOption;
                        }
                    }
                }
                else if (format == MediaDetector.SaveImageExtensions[5])
                {
                    // Webp
                    using (WebpDialog frm = new WebpDialog(this.CustomSettings.Webp))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.CustomSettings.Webp = frm.Webp;
                        }
                    }
                }
                else
                {
                    // Any other format has no options dialog, so the button is hidden.
                    this.btnScreenShotFileFormat.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnScreenShotFileFormat_Click");
            }
        }
    }
}
