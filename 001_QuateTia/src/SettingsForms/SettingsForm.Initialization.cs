/*
 * Fills the settings dialog with localized texts, lines its controls up and hides features that
 * administrator policies forbid. Then it loads the saved settings into the controls and guards the
 * keyboard shortcut editors. FirstInit is the entry point: it calls InitializeStrings before
 * copying the saved values, because the combo boxes only get their items there. SetupHotKey
 * connects each shortcut control to CheckDuplicateHotKey, which stops two controls in the same
 * group from holding the same key press. It also connects ClearHotKeyError, which removes the
 * clash warning once the shortcut can be registered. Failures in the two setup methods are logged
 * and rethrown as SettingsException, with a marker showing the last step reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using System.Drawing;
using Microsoft.Win32;

namespace SettingsForms
{
    internal partial class SettingsForm : BaseSettingsForm
    {
        /// <summary>
        /// Sets every visible caption from Resources2 in the current language, rebuilds the choice
        /// lists and then lays out controls whose widths depend on those captions. It can run on a
        /// form whose lists already have a selection; each list keeps its selected position across
        /// the rebuild.
        /// </summary>
        private void InitializeStrings()
        {
            // Progress marker passed to SettingsException so a failure shows which block was
            // running. For example, an error while building the language list is reported with
            // "2".
            string text = "0";
            try
            {
                text = "1";
                tpGeneral.Text = Resources2.General;
                chkAutoStart.Text = Resources2.StartWithWindows;
                chkLiveUpdate.Text = string.Format(Resources2.AutoUpdate0, Application.ProductName);
                chkShowQuickCaptureWindow.Text = Resources2.ShowQuickCaptureWindow;
                chkEditorSavePosition.Text = Resources2.RememberEditorWindowSizeAndPosition;
                lblLanguages.Text = Resources2.Language;
                btnUpgradeToPro.Text = Resources2.UpgradeToPro;
                btnUpgradeToPro.Visible = !Analytics.ValidLicense;
                btnAbout.Text = Resources2.About;
                toolTip.SetToolTip(btnHelp, Resources2.Help);
                text = "2";
                // The handler is detached so that clearing and refilling the list and setting
                // SelectedItem below don't fire it. The finally block reattaches it even if
                // building the list throws.
                this.cbLanguages.SelectedIndexChanged -= new EventHandler(this.CbLanguages_SelectedIndexChanged);
                KeyValuePair<Languages, string>[] array;
                try
                {
                    // Pairs each available language with its display name and sorts by that name,
                    // ignoring case, in the current culture's order. The list therefore reads
                    // alphabetically in the user's own language, not in enum order.
                    array = Resources2.AvailableLanguages
                        .Select(language => new KeyValuePair<Languages, string>(language, Resources2.GetLanguageName(language)))
                        .OrderBy(language => language.Value, StringComparer.CurrentCultureIgnoreCase)
                        .ToArray();
                    // Falls back to English when the saved language is not among the available
                    // ones. If English were missing as well, First below would throw, and the
                    // outer catch would wrap that error.
                    Languages languages = array.Any((KeyValuePair<Languages, string> language) => language.Key == CustomSettings.Language) ? CustomSettings.Language : Languages.English;
                    this.cbLanguages.Items.Clear();
                    // Items are KeyValuePair objects, so DisplayMember "Value" makes the list show
                    // the language name, not the pair's ToString text.
                    this.cbLanguages.DisplayMember = "Value";
                    this.cbLanguages.Items.AddRange(array.Cast<object>().ToArray<object>());
                    this.cbLanguages.SelectedItem = array.First((KeyValuePair<Languages, string> language) => language.Key == languages);
                    // Widens the drop-down so the longest name plus a scroll bar fits, but never
                    // below the box width. Example: box 120 px, widest name 150 px, scroll bar 17
                    // px gives max(120, 167) = 167.
                    this.cbLanguages.DropDownWidth = Math.Max(this.cbLanguages.Width, array.Max((KeyValuePair<Languages, string> language) => TextRenderer.MeasureText(language.Value, this.cbLanguages.Font).Width) + SystemInformation.VerticalScrollBarWidth);
                }
                finally
                {
                    this.cbLanguages.SelectedIndexChanged += new EventHandler(this.CbLanguages_SelectedIndexChanged);
                }
                text = "3";
                tpScreenshot.Text = Resources2.Screenshot;
                lblFilename.Text = Resources2.Filename;
                lblActionToPerfmOnScreenshot.Text = Resources2.ActionToPerformOnScreenshot;
                lblClipboardContent.Text = Resources2.ClipboardContent;
                lblDefaultFileFormat.Text = Resources2.DefaultFileFormat;
                this.cbCaptureMouseCursor.Text = Resources2.CaptureMouseCursor;
                chkCaptureContext.Text = Resources2.SaveCaptureContext;
                toolTip.SetToolTip(this.chkCaptureContext, Resources2.SaveTheCapturedWindowTitleApplicationAndWebPageAddressInThePressoFile);
                this.ApplyConfigureButtonStyle(this.btnScreenShotFileFormat);
                this.ApplyConfigureButtonStyle(this.btnScreenshotFilename);
                lblScreenshotBeforeCapture.Text = Resources2.ScreenshotBeforeCapture;
                lblScreenshotCapture.Text = Resources2.ScreenshotCapture;
                lblScreenshotAfterCapture.Text = Resources2.ScreenshotAfterCapture;
                chkImageResize.Text = Resources2.ScreenshotResizeImage;
                this.ApplyConfigureButtonStyle(this.btnImageResizeSettings);
                chkImageEffect.Text = Resources2.ScreenshotApplyImageEffect;
                chkBlurSensitiveData.Text = Resources2.BlurSensitiveData;
                toolTip.SetToolTip(this.chkBlurSensitiveData, Resources2.AutomaticallyBlurDetectedEmailsAndCreditCardRequiresSomeMoreCpu);
                this.ApplyConfigureButtonStyle(this.btnImageEffectSettings);
                chkWatermarkScreenshot.Text = Resources2.ScreenshotAddWatermark;
                this.ApplyConfigureButtonStyle(this.btnWatermakScreenshotSettings);
                chkDesktop.Text = Resources2.ScreenshotUseCustomDesktop;
                this.ApplyConfigureButtonStyle(this.btnDesktopSettings);
                chkScreenshotCountdown.Text = Resources2.ScreenshotDisplayCountdown;
                // Items.Clear resets the selection to -1, so the index is saved first and put back
                // after the localized items are added. A list that had no selection stays
                // unselected. The item order must match the enum values that FirstInit casts to
                // indexes.
                int selectedIndex = this.cbScreenshotFilenameType.SelectedIndex;
                this.cbScreenshotFilenameType.Items.Clear();
                this.cbScreenshotFilenameType.Items.AddRange(new object[]
                {
                    Resources2.Date,
                    Resources2.NumberingDefault,
                    Resources2.UserDefined
                });
                if (selectedIndex != -1)
                {
                    this.cbScreenshotFilenameType.SelectedIndex = selectedIndex;
                }
                text = "4";
                selectedIndex = this.cbScreenshotAction.SelectedIndex;
                this.cbScreenshotAction.Items.Clear();
                this.cbScreenshotAction.Items.AddRange(new object[]
                {
                    Resources2.OpenWorkspaceDefault,
                    Resources2.OpenInternalEditor,
                    Resources2.ShowBalloonTip,
                    Resources2.DoNothing,
                    Resources2.Print.Replace("&", string.Empty)
                });
                if (selectedIndex != -1)
                {
                    this.cbScreenshotAction.SelectedIndex = selectedIndex;
                }
                selectedIndex = this.cbClipboardContent.SelectedIndex;
                this.cbClipboardContent.Items.Clear();
                this.cbClipboardContent.Items.AddRange(new object[]
                {
                    Resources2.ImageAndImageFilePath,
                    Resources2.Image,
                    Resources2.ImageFilePath,
                    Resources2.DoNotCopyToClipboard
                });
                if (selectedIndex != -1)
                {
                    this.cbClipboardContent.SelectedIndex = selectedIndex;
                }
                text = "5";
                tpVideoCapture.Text = Resources2.VideoCapture;
                lblVideoFilename.Text = Resources2.Filename;
                toolTip.SetToolTip(this.trkAudioSystemLevel, Resources2.SystemSoundLevelWhenRecordedWithTheMicrophone);
                trkAudioSystemLevel.AccessibleName = Resources2.SystemSoundLevelWhenRecordedWithTheMicrophone;
                chkHighlightMouse.Text = Resources2.DisplayACircleAroundTheMouse;
                chkHighlightMouseClick.Text = Resources2.HighlightMouseClick;
                chkPlaySoundOnMouseClick.Text = Resources2.PlayASoundOnMouseClick;
                lblVideoQuality.Text = Resources2.VideoQuality;
                lblAudioSource.Text = Resources2.VideoMicrophoneDevice;
                btnVideoMicrophoneConfigure.Text = Resources2.Configure;
                // Trims a trailing ASCII colon, full-width colon or space from the shared Webcam
                // text, since the label is used without punctuation here.
                lblVideoSelectedWebcam.Text = Resources2.Webcam.TrimEnd(new char[] { ':', '：', ' ' });
                btnVideoWebcamConfigure.Text = Resources2.Configure;
                this.ApplyVideoTexts();
                this.ApplyCountdownLabels();
                chkStopAfterDelay.Text = Resources2.StopRecordingAfter;
                lblStopAfterDelay.Text = Resources2.StopRecordingAfterMinutes;
                tsAdvancedReset.Text = Resources2.Reset;
                text = "6";
                selectedIndex = this.cbVideoFilenameType.SelectedIndex;
                this.cbVideoFilenameType.Items.Clear();
                this.cbVideoFilenameType.Items.AddRange(new object[]
                {
                    Resources2.Date,
                    Resources2.NumberingDefault,
                    Resources2.UserDefined
                });
                if (selectedIndex != -1)
                {
                    this.cbVideoFilenameType.SelectedIndex = selectedIndex;
                }
                text = "7";
                // Runs after the captions are set; the device lists it fills are later selected by
                // RestoreVideoInputSelection in FirstInit.
                this.RefreshVideoInputSources();
                // Finds the right edge of the widest screenshot label, now that the localized
                // texts have set the label widths. The four combo boxes are then lined up in one
                // column just past it.
                int num = (from label in new Label[]
                {
                    lblDefaultFileFormat,
                    lblFilename,
                    lblClipboardContent,
                    lblActionToPerfmOnScreenshot
                }
                           select label).Max((Label label) => label.Right);
                foreach (ComboBox comboBox in new ComboBox[]
                {
                    cbScreenShotFileFormat,
                    cbScreenshotFilenameType,
                    cbClipboardContent,
                    cbScreenshotAction
                })
                {
                    // Adds a 6 px gap scaled by the horizontal DPI factor. Example: label edges
                    // 110, 140, 95 and 120 give 140; at scale 1.5 the gap is 9, so each combo
                    // starts at 149.
                    comboBox.Left = num + (int)Math.Round(6f * XForm.ScaleFactor.Width);
                }
                // Must follow the combo alignment, because Right is computed from the Left value
                // just set. Each configure button sits 10 scaled px after its combo.
                btnScreenShotFileFormat.Left = cbScreenShotFileFormat.Right + (int)Math.Round(10f * XForm.ScaleFactor.Width);
                btnScreenshotFilename.Left = cbScreenshotFilenameType.Right + (int)Math.Round(10f * XForm.ScaleFactor.Width);
                chkCaptureContext.Top = cbCaptureMouseCursor.Top;
                // Puts the capture-context check box on the same row as the mouse-cursor box, at
                // least 24 scaled px after it. It never starts left of the combo column.
                chkCaptureContext.Left = Math.Max(cbScreenshotFilenameType.Left, cbCaptureMouseCursor.Right + (int)Math.Round(24f * XForm.ScaleFactor.Width));
                this.ArrangeOptionControls(this.chkImageResize, new Control[]
                {
                    this.btnImageResizeSettings
                });
                this.ArrangeOptionControls(this.chkImageEffect, new Control[]
                {
                    this.btnImageEffectSettings
                });
                this.ArrangeOptionControls(this.chkWatermarkScreenshot, new Control[]
                {
                    this.btnWatermakScreenshotSettings
                });
                this.ArrangeOptionControls(this.chkDesktop, new Control[]
                {
                    this.btnDesktopSettings
                });
                this.ArrangeOptionControls(this.chkScreenshotCountdown, new Control[]
                {
                    this.numScreenshotCountdown,
                    this.lblScreenshotCountdownSeconds
                });
                this.LayoutVideoTab();
                text = "10";
                gbDefaultWorkspace.Text = Resources2.DefaultWorkspaceFolder;
                lblFreeDiskSpace1.Text = Resources2.FreeDiskSpace;
                btnDefaultWorkingFolder.Text = Resources2.DefaultFolder;
                // Places the free-space value 5 px after its caption; this gap is not DPI-scaled,
                // unlike the gaps above.
                lblFreeDiskSpace.Location = new Point(lblFreeDiskSpace1.Bounds.Right + 5, lblFreeDiskSpace.Location.Y);
                LayoutArchiveRow();
                text = "11";
                tpSharing.Text = Resources2.Sharing.Replace("...", string.Empty);
                lblSharingAccount.Text = Resources2.Accounts;
                toolTip.SetToolTip(btnSharingAccountRemove, Resources2.AccountRemove.Replace("&", string.Empty));
                lnkSharingDemos.Text = Resources2.WatchDemos;
                lblAddAcount.Text = Resources2.AccountAddExplanation;
                btnEMail.Text = Resources2.EMail.Replace("&", string.Empty).Replace(":", string.Empty).Trim();
                btnFileCopy.Text = Resources2.FileCopy;
                btnRunProgram.Text = Resources2.RunProgramButton;
                toolTip.SetToolTip(btnRunProgram, Resources2.RunProgramExplanation);
                toolTip.SetToolTip(btnDrive, Resources2.AccountAdd);
                toolTip.SetToolTip(btnDropbox, Resources2.AccountAdd);
                toolTip.SetToolTip(btnEMail, Resources2.AccountAdd);
                toolTip.SetToolTip(btnFtp, Resources2.AccountAdd);
                toolTip.SetToolTip(btnImgur, Resources2.AccountAdd);
                toolTip.SetToolTip(btnYouTube, Resources2.AccountAdd);
                chkSharingAutoClose.Text = Resources2.CloseSharingWindowAutomatically;
                text = "12";
                tpHotKeys.Text = Resources2.HotKeys;
                chkHotkeysElevatedPriviledges.Text = Resources2.CatchShortcutsEvenFromWindowsHavingElevatedPriviledges;
                // French typography puts a space before the colon; every other language gets a
                // bare colon after the shortcut labels.
                string text2 = (Resources2.Lang == Languages.French) ? " :" : ":";
                lblHotKeyScreenshot.Text = Resources2.ScreenshotRegion + text2;
                lblHotKeyScreenshot2.Text = Resources2.ScreenshotRegionSecondShortcut + text2;
                lblHotKeyScreenshotActiveWindow.Text = Resources2.ScreenshotActiveWindow + text2;
                lblHotKeyScreenshotLastRegion.Text = Resources2.ScreenshotLastRegion + text2;
                lblHotKeyScreenshotFullScreen.Text = Resources2.ScreenshotFullScreen + text2;
                lblHotKeyScreenshotAllScreens.Text = Resources2.ScreenshotAllScreens + text2;
                lblHotKeyScreenshotAutoscroll.Text = Resources2.ScreenshotAutoscroll + text2;
                lblHotKeyScreenshotDelay.Text = Resources2.ScreenshotDelay + text2;
                lblHotKeyScreenshotColorPicker.Text = Resources2.ColorPicker + text2;
                lblHotKeyReconizeText.Text = Resources2.RecognizeText + text2;
                lblHotKeyReconizeQRCode.Text = Resources2.DecodeQRCode + text2;
                lblHotKeyShowcaseCountdown.Text = Resources2.Timer + text2;
                lblHotKeyRecordVideo.Text = Resources2.RecordVideo + text2;
                lblHotKeyRecordVideoRegion.Text = Resources2.RecordVideoRegion + text2;
                lblHotKeyAndroidCenter.Text = Resources2.AndroidCenter + text2;
                lblHotKeyWorkspace.Text = Resources2.Workspace + text2;
                lblHotKeyVideoCaptureWebcam.Text = Resources2.ToggleWebcamInVideoCapture + text2;
                lblHotKeyVideoCaptureZoom.Text = Resources2.ActiveZoomDuringVideo + text2;
                lblHotKeyShowQuickView.Text = Resources2.ShowInQuickView + text2;
                btnRestoreDefaultHotKeys.Text = Resources2.RestoreDefaultHotKeys;
                text = "13";
                // Only direct children of the hot-key page are visited, so a HotKeyControl nested
                // in a panel or group box would keep its old texts.
                foreach (Control control in this.tpHotKeys.Controls)
                {
                    if (control is HotKeyControl)
                    {
                        ((HotKeyControl)control).InitializeStrings();
                    }
                }
                text = "14";
                tpAdvanced.Text = Resources2.Advanced;
                btnImportOrExport.Text = Resources2.ImportOrExportSettings;
                btnRestoreDefaultSettings.Text = Resources2.RestoreDefaultSettings;
                btnOpenSettingsFolder.Text = Resources2.OpenContainingFolder;
                text = "15";
                tpSupport.Text = Resources2.Support.TrimEnd(new char[] { ' ', ':', '：' });
                chkSendDiagnosticData.Text = Resources2.SendDiagnosticData;
                btnSendBugReportNow.Text = Resources2.SendBugReportNow;
                openMenuItem.Text = Resources2.GenerateTestStartupReport;
                deleteMenuItem.Text = Resources2.GenerateTestException;
                btnConnectionDiagnostics.Text = Resources2.ConnectionDiagnosticsTitle;
                btnInstallDiagnostics.Text = Resources2.InstallDiagnosticsTitle;
                text = "16";
                btnOk.Text = Resources2.OK;
                btnCancel.Text = Resources2.Cancel;
                // Sets the window title, with the product name filled into the localized format
                // string.
                base.Text = string.Format(Resources2.OSettings, Application.ProductName);
            }
            catch (Exception ex)
            {
                // Logs the original error, then wraps it with the progress marker so the caller
                // sees the failing step.
                logger.Exception("InitializeString", ex);
                throw new SettingsException("SettingsForm", "InitializeString", text, ex);
            }
        }

        /// <summary>
        /// Applies administrator policies to the dialog. Its changes only disable, uncheck, hide or
        /// remove; nothing here makes a control visible or enabled again when a policy allows it.
        /// The sharing branch sets each button's visibility from the per-service policy.
        /// </summary>
        private void ApplyPolicyVisibility()
        {
            Policies policies = App.Instance.Policies;
            chkSendDiagnosticData.Enabled = !policies.NoStats;
            // Sending a bug report needs both statistics and error-report email to be allowed,
            // while the diagnostic check box depends on the statistics policy alone.
            btnSendBugReportNow.Enabled = (!policies.NoStats && !policies.NoErrorReportingEmail);
            if (policies.NoUpdate)
            {
                // Unchecked as well as disabled, so the setting saved from this box is off and the
                // user cannot turn it back on.
                chkLiveUpdate.Checked = false;
                chkLiveUpdate.Enabled = false;
            }
            chkBlurSensitiveData.Visible = !policies.NoOcr;
            chkVideoBlurSensitiveData.Visible = !policies.NoOcr;
            if (policies.NoSharing)
            {
                // Removing the page drops the whole sharing tab from the tab control. The
                // per-service buttons are then not evaluated at all.
                tabCtrl.TabPages.Remove(this.tpSharing);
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
                btnRunProgram.Visible = policies.GetSharing(CustomSettings.ShareActionType.RunProgram);
            }

            if (policies.NoVideo)
            {
                tabCtrl.TabPages.Remove(tpVideoCapture);
            }
        }

        /// <summary>
        /// Loads the saved settings into the controls. InitializeStrings must run first, because
        /// the index assignments below need the items it adds. The initialized flag stays false
        /// until every control holds its saved value.
        /// </summary>
        private void FirstInit()
        {
            logger.StartMethod("FirstInit", new object[0]);
            string text = "0";
            try
            {
                this.initialized = false;
                // The property grid edits the same CustomSettings object that the other controls
                // read from.
                this.propertyGrid.SelectedObject = CustomSettings;
                this.InitializeStrings();
                foreach (XTabPage tabPage in this.tabCtrl.TabPages)
                {
                    tabPage.Tag = null;
                }
                text = "2";
                // Casts each saved enum value directly to a list index, so the item order in
                // InitializeStrings must follow the enum order. An enum value past the last item
                // would make the assignment throw.
                this.cbScreenshotFilenameType.SelectedIndex = (int)CustomSettings.ImageFilenameType;
                this.cbScreenshotAction.SelectedIndex = (int)CustomSettings.ActionAfterScreenshot;
                this.cbClipboardContent.SelectedIndex = (int)CustomSettings.ClipboardContent;
                text = "3";
                this.RestoreVideoInputSelection(CustomSettings.AudioSelectedMicrophoneId, CustomSettings.VideoWebcamId);
                text = "4";
                // Opens the tab whose Name matches the requested page. The request is cleared
                // afterwards, even when no tab matched, so a later call does not jump to it again.
                if (!string.IsNullOrEmpty(this.page))
                {
                    foreach (XTabPage xtabPage in this.tabCtrl.TabPages)
                    {
                        if (xtabPage.Name.ToString() == this.page)
                        {
                            this.tabCtrl.SelectTab(xtabPage);
                            break;
                        }
                    }
                    this.page = null;
                }
                text = "5";
                this.InitializeHotKeyControls();
                text = "6";
                // Set only after all values are loaded. The tab handler is then called by hand, so
                // it runs once for the current tab even though no selection change took place.
                this.initialized = true;
                this.TabCtrl_SelectedIndexChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                logger.Exception("SettingsForm", ex);
                throw new SettingsException("SettingsForm", "FirstInit", text, ex);
            }
        }

        /// <summary>
        /// Loads a saved shortcut into a shortcut control and connects the duplicate check. When
        /// the ShortcutTestHotKeys setting is on, it also tests whether the shortcut can be
        /// registered. A failed test shows a warning on the control and connects ClearHotKeyError,
        /// so the warning can go away once a working shortcut is entered.
        /// </summary>
        private void SetupHotKey(HotKeyControl ctrl, Keys hotkey, bool winModifier)
        {
            ctrl.CurrentHotKey = new KeyEventArgs3(hotkey, winModifier);
            ctrl.HotKeyBeforeUpdate += CheckDuplicateHotKey;
            if (CustomSettings.ShortcutTestHotKeys)
            {
                if (!ctrl.CurrentHotKey.TestHotKey())
                {
                    errorProvider.SetError(ctrl, Resources2.UnableToSetKeyShortcutsItSeemsThereAreAlreadyUsedByAnotherApplication);
                    ctrl.HotKeyUpdated += ClearHotKeyError;
                }
            }
        }

        /// <summary>
        /// Called before a shortcut control accepts a new key press. It compares that press with
        /// every other shortcut control on the hot-key page. It only sets Valid to false; it never
        /// sets it back to true. Example: if another control in the same group holds Ctrl+Shift+S,
        /// entering Ctrl+Shift+S is rejected, but the same keys in a different group are allowed.
        /// </summary>
        private void CheckDuplicateHotKey(object sender, KeyEventArgs3 e)
        {
            HotKeyControl ctrl = (HotKeyControl)sender;
            foreach (Control control in this.tpHotKeys.Controls)
            {
                if (control is HotKeyControl && control != sender)
                {
                    HotKeyControl hotKeyControl = (HotKeyControl)control;
                    // A KeyCode of None is never counted as a duplicate, so clearing a shortcut is
                    // always allowed. Controls with no current shortcut are skipped.
                    if (hotKeyControl.CurrentHotKey != null && ctrl.Group == hotKeyControl.Group && e.KeyCode != Keys.None && e.CompleteKeyPress == hotKeyControl.CurrentHotKey.CompleteKeyPress)
                    {
                        e.Valid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a shortcut that failed its first test is changed. The warning is cleared only
        /// when the new shortcut now passes TestHotKey; otherwise it stays.
        /// </summary>
        private void ClearHotKeyError(object sender, KeyEventArgs3 e)
        {
            HotKeyControl hotKeyControl = sender as HotKeyControl;
            if (hotKeyControl == null)
            {
                return;
            }
            if (!hotKeyControl.CurrentHotKey.TestHotKey())
            {
                return;
            }
            // ErrorProvider.Clear removes the errors for every control on this provider, not only
            // for the sender.
            errorProvider.Clear();
        }
    }
}
