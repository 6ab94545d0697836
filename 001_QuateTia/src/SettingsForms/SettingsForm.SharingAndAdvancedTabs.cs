/*
 * Implements the handlers of a settings dialog that read and write one shared CustomSettings
 * object and keep the controls in step with it. Sharing targets are created through each account
 * type's CreateAccount, appended to CustomSettings.SharingAccounts, and redrawn by
 * UpdateSharingList, which filters them by App.Instance.Policies. File-name choices open a
 * CustomFileNameForm, and hot keys are loaded into their controls by InitializeHotKeyControls. A
 * full reset builds fresh defaults that carry over the licence data, then reloads every control
 * through FirstInit. The initialized and featureNotReadyShown flags stop check-box events from
 * changing settings while controls are being filled in code.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class SettingsForm : BaseSettingsForm
    {
        #region Screenshot

        /// <summary>
        /// Opens the file-name editor for screenshots with the current pattern filled in. The true
        /// argument marks screenshot use; the video handler passes false.
        /// </summary>
        private void BtnScreenshotFilename_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                using (CustomFileNameForm fileSettings = new CustomFileNameForm(true))
                {
                    fileSettings.FileName = CustomSettings.ImageUserDefinedFilename;
                    // Only OK writes the edited name back, so Cancel or closing the dialog leaves
                    // ImageUserDefinedFilename as it was.
                    if (fileSettings.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.ImageUserDefinedFilename = fileSettings.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Shows the custom-name button only while the user-defined naming type is selected.
        /// </summary>
        private void CbScreenshotFilenameType_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                // SelectedIndex is -1 when nothing is selected, which happens while the combo box
                // is being filled or cleared; the button is hidden and no cast is tried.
                if (cbScreenshotFilenameType.SelectedIndex == -1) { btnScreenshotFilename.Visible = false; return; } // Do not continue
                // The combo index is cast straight to the enum, so the combo items must be listed
                // in the same order as the enum values.
                var ScreenshotFilenameType = (QuateTia.Screenpresso.CustomSettings.ScreenshotFilenameType)cbScreenshotFilenameType.SelectedIndex;
                btnScreenshotFilename.Visible = ScreenshotFilenameType == CustomSettings.ScreenshotFilenameType.UserDefined;
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        #endregion Screenshot

        #region Sharing

        /// <summary>
        /// Allows at most one e-mail target: if any stored account already has the EMail sharing
        /// type, the click returns silently without creating another.
        /// </summary>
        private void BtnEMail_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                for (int i = 0; i < CustomSettings.SharingAccounts.Count; i++)
                {
                    if (CustomSettings.SharingAccounts[i].SharingType == CustomSettings.ShareActionType.EMail) { return; } // Do not continue
                }
                // The new account is passed to AddSharingAccount, which ignores a null result, so
                // nothing is added if CreateAccount returns no account.
                var sa = EMailAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                // Errors here show only the exception message in a message box rather than going
                // through ErrorReporter.
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Every add-target handler from here on follows the same pattern: the account type's
        /// CreateAccount gets this form, and its result goes through AddSharingAccount. A null
        /// result adds nothing.
        /// </summary>
        private void BtnFtp_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = FtpAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        private void BtnYouTube_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = YouTubeAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Same add pattern as the other targets, using AmazonAccount.
        /// </summary>
        private void BtnAmazonS3Account_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = AmazonAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        private void BtnCloudinaryAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = CloudinaryAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        private void BtnDropboxAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = DropboxAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        private void BtnImgurAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = ImgurAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Same add pattern as the other targets, using DriveAccount.
        /// </summary>
        private void BtnDriveAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = DriveAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        private void BtnFileCopyAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = FileCopyAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        private void BtnOneNoteAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = OneNoteAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        private void BtnOneDriveAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = OneDriveAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        private void BtnLinearAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = LinearAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Same add pattern as the other targets, using RunProgramAccount, the last of the
        /// add-target handlers.
        /// </summary>
        private void BtnRunProgramAccount_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var sa = RunProgramAccount.CreateAccount(this);
                AddSharingAccount(sa);
            }
            catch (Exception ex)
            {
                QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Single place where new targets enter the settings: appends to
        /// CustomSettings.SharingAccounts and rebuilds the list view. A null account changes
        /// nothing and skips the redraw.
        /// </summary>
        private void AddSharingAccount(SharingAccount sa)
        {
            if(sa != null)
            {
                CustomSettings.SharingAccounts.Add(sa);
                UpdateSharingList();
            }
        }

        /// <summary>
        /// Removes the target selected in the list view after the selection and confirmation checks
        /// pass.
        /// </summary>
        private void BtnSharingAccountRemove_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            // With nothing selected, the user gets a warning and no removal happens. This check
            // and the confirmation run outside the try block.
            if (lvSharing.SelectedIndices.Count <= 0)
            {
                XMessageBox.Show(this, QuateTia.Screenpresso.Resources2.YouMustFirstSelectAnItem, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; // Do not continue
            }
            // The question is asked only when ConfirmDelete is on, and the second button (No) is
            // the default. Anything other than Yes cancels.
            if (CustomSettings.ConfirmDelete && XMessageBox.Show(this, QuateTia.Screenpresso.Resources2.DoYouWantToRemoveSelectedItem, QuateTia.Screenpresso.Resources2.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return; // Do not continue
            }
            try
            {
                // The wait cursor is set for the removal and the list rebuild, then set back to
                // the default when they finish.
                Cursor.Current = Cursors.WaitCursor;
                int index = (int)lvSharing.Items[lvSharing.SelectedIndices[0]].Tag;
                if (0 <= index && index < CustomSettings.SharingAccounts.Count)
                {
                    CustomSettings.SharingAccounts.RemoveAt(index);
                    UpdateSharingList();
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Opens a video search page in the default browser.
        /// </summary>
        private void LnkSharingDemos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                BrowserLauncher.OpenInDefaultBrowser("https://www.youtube.com/results?search_query=screenpresso", false);
                // Clearing LinkVisited keeps the link drawn in its unvisited colour after each
                // click.
                lnkSharingDemos.LinkVisited = false;
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// A double-click edits the selected target in place through its ModifyAccount, then
        /// rebuilds the list so changed menu text is shown.
        /// </summary>
        private void LvSharing_DoubleClick(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (lvSharing.SelectedIndices.Count > 0)
                {
                    int index = (int)lvSharing.Items[lvSharing.SelectedIndices[0]].Tag;
                    var sa = CustomSettings.SharingAccounts;
                    if (0 <= index && index < sa.Count)
                    {
                        sa[index].ModifyAccount(this);
                        UpdateSharingList();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Flips the stored SharingAutoClose value instead of copying the check box's state. The
        /// two stay in step only if they already matched when the form was initialized.
        /// </summary>
        private void ChkSharingAutoClose_CheckedChanged(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                // While the form is still loading, setting Checked in code raises this event. The
                // initialized guard stops that from flipping the stored value.
                if (!initialized) { return; } // Do not continue
                CustomSettings.SharingAutoClose = !CustomSettings.SharingAutoClose;
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Clears the list view and fills it again from CustomSettings.SharingAccounts. Every edit,
        /// add or remove calls this, so the view always matches the stored list.
        /// </summary>
        private void UpdateSharingList()
        {
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            lvSharing.Items.Clear();
            var sharingAccounts = CustomSettings.SharingAccounts;
            if (sharingAccounts != null && sharingAccounts.Count > 0)
            {
                var policies = App.Instance.Policies;
                // The loop starts at 1, so the account stored at position 0 is never listed.
                for (int i = 1; i < sharingAccounts.Count; i++)
                {
                    var account = sharingAccounts[i];
                    // Accounts whose sharing type is turned off by policy stay in the settings but
                    // get no row in the view.
                    bool sharingTypeIsEnable = policies.GetSharing(account.SharingType);
                    if (sharingTypeIsEnable)
                    {
                        // The sharing type's numeric value is used as the image index, so the list
                        // view's image list must be ordered by that enum.
                        lvSharing.Items.Add(account.MenuText, (int)account.SharingType).Tag = i;
                    }
                }
            }
        }

        #endregion Sharing

        #region Video

        /// <summary>
        /// Returns the free space on the drive that holds the working folder, formatted as GB or MB
        /// text for display.
        /// </summary>
        private string GetAvailableDiskFreeSpace()
        {
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                // An empty working-folder path gives an empty string with no drive lookup. A
                // failure further down returns null instead.
                if (string.IsNullOrEmpty(txtWorkingFolder.Text))
                {
                    return string.Empty; // Do not continue
                }
                DriveInfo drive = new DriveInfo(Path.GetPathRoot(txtWorkingFolder.Text));
                // Integer division truncates to whole megabytes. For example, 5,368,709,120 free
                // bytes become 5120 MB, then 5.0 GB.
                long freeSpace = drive.AvailableFreeSpace / 1024 / 1024;
                float freeSpaceGB = (float)freeSpace / 1024;
                // The test is strictly greater than 1. So 5120 MB shows as "5.00 GB", exactly 1024
                // MB shows as "1024 MB", and 800 MB shows as "800 MB".
                if (freeSpaceGB > 1)
                {
                    return string.Format("{0:F2} GB", freeSpaceGB);
                }
                else
                {
                    return string.Format("{0} MB", freeSpace);
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as a path with no valid root or a drive that is not ready, are
                // only logged as warnings. The caller gets null and no message box.
                logger.Exception(XLoggerLevel.Warning, MethodBase.GetCurrentMethod().Name, ex);
                return null;
            }
        }

        #endregion Video

        #region Advanced Tab

        /// <summary>
        /// Video counterpart of the screenshot file-name editor: false selects video use, and only
        /// OK writes VideoUserDefinedFilename.
        /// </summary>
        private void BtnVideoFilename_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                using (CustomFileNameForm fileSettings = new CustomFileNameForm(false))
                {
                    fileSettings.FileName = CustomSettings.VideoUserDefinedFilename;
                    if (fileSettings.ShowDialog(this) == DialogResult.OK)
                    {
                        CustomSettings.VideoUserDefinedFilename = fileSettings.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Shows the video custom-name button only for the user-defined type.
        /// </summary>
        private void CbVideoFilenameType_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (cbVideoFilenameType.SelectedIndex == -1) { btnVideoFilename.Visible = false; return; } // Do not continue
                // The video combo index is cast to the ScreenshotFilenameType enum, so this list
                // must follow that enum's order too.
                var ScreenshotFilenameType = (QuateTia.Screenpresso.CustomSettings.ScreenshotFilenameType)cbVideoFilenameType.SelectedIndex;
                btnVideoFilename.Visible = ScreenshotFilenameType == CustomSettings.ScreenshotFilenameType.UserDefined;
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Before the property grid's context menu opens, enables Reset only when a grid item is
        /// selected, it has a property descriptor, and that descriptor reports the value can be
        /// reset.
        /// </summary>
        private void AdvancedContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                object propertyGridSelectedObject = propertyGrid.SelectedObject;
                GridItem gid = propertyGrid.SelectedGridItem;
                // A category row or an empty selection has no PropertyDescriptor; the null checks
                // leave Reset disabled in those cases instead of throwing.
                tsAdvancedReset.Enabled = gid != null && gid.PropertyDescriptor != null && gid.PropertyDescriptor.CanResetValue(propertyGridSelectedObject);
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Resets the property currently selected in the grid. The menu item is enabled only when
        /// the Opening check above allows it.
        /// </summary>
        private void TsAdvancedReset_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                propertyGrid.ResetSelectedProperty();
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        #endregion Advanced Tab

        #region Shortcuts Tab

        /// <summary>
        /// Opens the help page, with this form passed to the launcher.
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                BrowserLauncher.OpenHelpPage(this);
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        /// <summary>
        /// Restores the default hot keys in the settings first, then reloads the controls from
        /// them. The reverse order would show the old keys.
        /// </summary>
        private void BtnRestoreDefault_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                // Only the hot-key settings are reset here; the rest of CustomSettings is left
                // unchanged.
                CustomSettings.ResetHotKeys();
                InitializeHotKeyControls();
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }


        #endregion Shortcuts Tab

        #region Config File Tab

        /// <summary>
        /// Click handler that only forwards to ResetSettingsToDefault.
        /// </summary>
        private void OnResetSettingsClick(object sender, EventArgs e)
        {
            ResetSettingsToDefault();
        }

        /// <summary>
        /// Replaces all settings with defaults after the user confirms. The second button, Cancel,
        /// is the default, so pressing Enter does not reset.
        /// </summary>
        void ResetSettingsToDefault()
        {
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                var dr = XMessageBox.Show(this, QuateTia.Screenpresso.Resources2.ResetSettingsToDefaultConfirmation, QuateTia.Screenpresso.Resources2.ResetSettingsToDefault, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.OK) { return; }
                // The whole CustomSettings object is swapped for a new one, so any reference to
                // the old object held elsewhere keeps the old values.
                CustomSettings = CreateResetSettings();
                // FirstInit runs after the swap so every control reloads from the new object.
                FirstInit();
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds a default settings object that keeps the user's licence state and sequence number
        /// from the current settings.
        /// </summary>
        CustomSettings CreateResetSettings()
        {
            // The true argument is passed to Create; the fields below then carry data over from
            // the current settings or override defaults.
            var newCs = CustomSettings.Create(true);
            // Diagnostic data sending is set to off in the new settings.
            newCs.SendDiagnosticData = false;
            // The sharing list is a new List built from SharingAccountsXml, so later edits to the
            // list do not change SharingAccountsXml.
            newCs.SharingAccounts = new List<SharingAccount>(newCs.SharingAccountsXml); // Clone
            // The activation key, licence key, both agreement flags and SeqNum are copied, so a
            // reset never asks for the licence again or restarts the sequence.
            newCs.ActivationKey = CustomSettings.ActivationKey;
            newCs.LicenseKey = CustomSettings.LicenseKey;
            newCs.FirstTimeSettings.LicenseAgreed = CustomSettings.FirstTimeSettings.LicenseAgreed;
            newCs.FirstTimeSettings.ScreenpressoCloudLicenseAgreed = CustomSettings.FirstTimeSettings.ScreenpressoCloudLicenseAgreed;
            newCs.SeqNum = CustomSettings.SeqNum;
            // Version checking is turned off for the new object.
            newCs.CheckSettingsVersion = false;
            // UseUserFileOf ties the new object to the current settings' user file.
            newCs.UseUserFileOf(CustomSettings);
            return newCs;
        }

        /// <summary>
        /// Opens Explorer with the settings file selected.
        /// </summary>
        private void BtnOpenSettingsFolder_Click(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                // Uses the loaded file's path when it is known. If FilePath is empty,
                // GetConfigPath supplies the file instead.
                FileInfo fileInfo = string.IsNullOrEmpty(CustomSettings.FilePath) ? CustomSettings.GetConfigPath() : new FileInfo(CustomSettings.FilePath);
                // The path is wrapped in quotes so that spaces in it do not split the argument
                // that Explorer receives.
                System.Diagnostics.Process.Start("explorer", "/e,/select,\"" + fileInfo.FullName + "\"");
            }
            catch (Win32Exception ex)
            {
                // The '1' added to the method name tells this logged case apart from the general
                // one below.
                logger.Exception(MethodBase.GetCurrentMethod().Name + '1', ex);
                XMessageBox.ShowError(this, ex.Message, AppInfo.Title);
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        #endregion Config File Tab

        #region Dangerous Tab
	

        /// <summary>
        /// Turns the elevated hot-key interceptor on or off. Nothing happens while the form is
        /// still loading.
        /// </summary>
        private void ChkShortcutElevatedPriviledges_CheckedChanged(object sender, EventArgs e)
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (!initialized) { return; } // Do not continue
                // The warning is shown only when the box is being checked, never when it is
                // cleared, and it does not cancel the change.
                if (chkHotkeysElevatedPriviledges.Checked)
                {
                    XMessageBox.Show(this, QuateTia.Screenpresso.Resources2.WhenThisSettingIsEnableASecondSoftwareNamedScreenpressorpcExe, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Flips KeyInterceptorRpcServer instead of copying Checked, so the stored value
                // and the box must agree before the first user click.
                CustomSettings.KeyInterceptorRpcServer = !CustomSettings.KeyInterceptorRpcServer;
            }
            catch (Exception ex)
            {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm." + MethodBase.GetCurrentMethod().Name);
            }
            #endregion
        }

        #endregion Dangerous Tab

        /// <summary>
        /// Loads every hot-key control from CustomSettings, including its Windows-key flag. Runs at
        /// startup and again after Restore Default.
        /// </summary>
        void InitializeHotKeyControls()
        {
            #region Code
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            // Clears the error-provider marks left on the controls by earlier hot-key checks
            // before the values are loaded again.
            errorProvider.Clear();
            SetupHotKey(hkHotKeyScreenshot, CustomSettings.CaptureShortcutKey, CustomSettings.CaptureShortcutKeyWinModifier);
            SetupHotKey(hkHotKeyScreenshot2, CustomSettings.CaptureShortcutKey2, CustomSettings.CaptureShortcutKey2WinModifier);
            // The numbered Info calls log progress points 1 to 5 through this method.
            logger.Info(MethodBase.GetCurrentMethod().Name, 1);
            SetupHotKey(hkHotKeyScreenshotActiveWindow, CustomSettings.HotKeyScreenshotActiveWindow, CustomSettings.HotKeyScreenshotActiveWindowWinModifier);
            SetupHotKey(hkHotKeyScreenshotLastRegion, CustomSettings.HotKeyScreenshotLastRegion, CustomSettings.HotKeyScreenshotLastRegionWinModifier);
            SetupHotKey(hkHotKeyScreenshotFullScreen, CustomSettings.HotKeyScreenshotFullScreen, CustomSettings.HotKeyScreenshotFullScreenWinModifier);
            SetupHotKey(hkHotKeyScreenshotAllScreens, CustomSettings.HotKeyScreenshotAllScreens, CustomSettings.HotKeyScreenshotAllScreensWinModifier);
            SetupHotKey(hkHotKeyScreenshotAutoscroll, CustomSettings.HotKeyScreenshotScrollingWnd, CustomSettings.HotKeyScreenshotScrollingWndWinModifier);
            SetupHotKey(hkHotKeyScreenshotDelay, CustomSettings.HotKeyScreenshotDelay, CustomSettings.HotKeyScreenshotDelayWinModifier);
            SetupHotKey(hkHotKeyScreenshotColorPicker, CustomSettings.HotKeyScreenshotColorPicker, CustomSettings.HotKeyScreenshotColorPickerWinModifier);
            logger.Info(MethodBase.GetCurrentMethod().Name, 2);
            SetupHotKey(hkHotKeyReconizeText, CustomSettings.HotKeyReconizeText, CustomSettings.HotKeyReconizeTextWinModifier);
            SetupHotKey(hkHotKeyReconizeQRCode, CustomSettings.HotKeyReconizeQRCode, CustomSettings.HotKeyReconizeQRCodeWinModifier);
            SetupHotKey(hkHotKeyShowcaseCountdown, CustomSettings.HotKeyPtTimer, CustomSettings.HotKeyPtTimerWinModifier);
            SetupHotKey(hkHotKeyRecordVideo, CustomSettings.HotKeyCaptureVideo, CustomSettings.HotKeyCaptureVideoWinModifier);
            SetupHotKey(hkHotKeyRecordVideoRegion, CustomSettings.HotKeyCaptureVideoRegion, CustomSettings.HotKeyCaptureVideoRegionWinModifier);
            SetupHotKey(hkHotKeyAndroidCenter, CustomSettings.HotKeyAndroidCenter, CustomSettings.HotKeyAndroidCenterWinModifier);
            logger.Info(MethodBase.GetCurrentMethod().Name, 3);
            SetupHotKey(hkHotKeyWorkspace, CustomSettings.HotKeyOpenWorkspace, CustomSettings.HotKeyOpenWorkspaceWinModifier);
            // The webcam and zoom video shortcuts take their Windows-key flags from the
            // AlsoUseWinKey settings, not from WinModifier fields.
            SetupHotKey(hkHotKeyVideoCaptureWebcam, CustomSettings.CaptureVideoWebcamShortcutKey, CustomSettings.CaptureVideoWebcamAlsoUseWinKey);
            SetupHotKey(hkHotKeyVideoCaptureZoom, CustomSettings.CaptureVideoZoomShortcutKey, CustomSettings.CaptureVideoZoomAlsoUseWinKey);
            SetupHotKey(hkHotKeyShowQuickView, CustomSettings.HotKeyShowQuickView, CustomSettings.HotKeyShowQuickViewWinModifier);
            logger.Info(MethodBase.GetCurrentMethod().Name, 4);
            // Each control's ResetHotKey event gets its own handler for that shortcut. These
            // handlers are added after every control has been set up.
            hkHotKeyScreenshot.ResetHotKey += CaptureHotKey;
            hkHotKeyScreenshot2.ResetHotKey += CaptureHotKey2;
            hkHotKeyScreenshotActiveWindow.ResetHotKey += CaptureScreenshotActiveWindowHotKey;
            hkHotKeyScreenshotLastRegion.ResetHotKey += CaptureScreenshotLastRegionHotKey;
            hkHotKeyScreenshotFullScreen.ResetHotKey += CaptureScreenshotFullScreenHotKey;
            hkHotKeyScreenshotAllScreens.ResetHotKey += CaptureScreenshotAllScreensHotKey;
            hkHotKeyScreenshotAutoscroll.ResetHotKey += GetScrollingScreenshotHotKey;
            hkHotKeyScreenshotDelay.ResetHotKey += GetScreenshotDelayHotKey;
            hkHotKeyReconizeText.ResetHotKey += GetTextRecognitionHotKey;
            hkHotKeyReconizeQRCode.ResetHotKey += GetQrCodeHotKey;
            hkHotKeyShowcaseCountdown.ResetHotKey += GetPresentationTimerHotKey;
            hkHotKeyScreenshotColorPicker.ResetHotKey += GetColorPickerHotKey;
            hkHotKeyRecordVideo.ResetHotKey += GetVideoCaptureHotKey;
            hkHotKeyRecordVideoRegion.ResetHotKey += GetVideoRegionHotKey;
            hkHotKeyAndroidCenter.ResetHotKey += GetAndroidCenterHotKey;
            hkHotKeyWorkspace.ResetHotKey += GetOpenWorkspaceHotKey;
            hkHotKeyVideoCaptureWebcam.ResetHotKey += GetWebcamVideoHotKey;
            hkHotKeyVideoCaptureZoom.ResetHotKey += GetZoomVideoHotKey;
            hkHotKeyShowQuickView.ResetHotKey += GetQuickViewHotKey;
            logger.Info(MethodBase.GetCurrentMethod().Name, 5);
            #endregion
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then passes
        /// the call to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            #region Code
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            #endregion
        }

        /// <summary>
        /// Sets a check box without the blur-data check running: OnVideoBlurSensitiveDataChanged
        /// returns at once while featureNotReadyShown is true.
        /// </summary>
        void SetCheckBoxSilently(CheckBox checkbox, bool value)
        {
            featureNotReadyShown = true;
            try
            {
                checkbox.Checked = value;
            }
            finally
            {
                // The finally block always clears the flag, even if a Checked handler throws, so
                // later user clicks are checked normally.
                featureNotReadyShown = false;
            }
        }

        /// <summary>
        /// Handles the sensitive-data blur check boxes. Checking one runs
        /// ControlValidator.CheckBlurSensitiveData, and the box is cleared if that check fails.
        /// </summary>
        void OnVideoBlurSensitiveDataChanged(object sender, EventArgs e)
        {
            // Changes made through SetCheckBoxSilently skip the check entirely.
            if (featureNotReadyShown) { return; }
            CheckBox checkbox = (CheckBox)sender;
            // Clearing a box needs no check. This also ends the second event raised when the code
            // below sets Checked to false.
            if (!checkbox.Checked) { return; }
            try
            {
                // The last argument is true only for chkVideoBlurSensitiveData, so one handler can
                // serve more than one check box.
                var result = ControlValidator.CheckBlurSensitiveData(null, this, checkbox == chkVideoBlurSensitiveData);
                // A null result means the feature cannot be used, so the box is cleared again.
                // Clearing raises this event once more, and it returns at the unchecked test.
                if (result == null) { checkbox.Checked = false; }
            }
            catch (Exception ex)
            {
                // On an exception the box is also cleared before the error is reported, so the
                // setting is not left on when the check failed.
                checkbox.Checked = false;
                ErrorReporter.ShowException(this, ex, "SettingsForm.PrivacyBlurSensitiveData_CheckedChanged");
            }
        }
    }
}
