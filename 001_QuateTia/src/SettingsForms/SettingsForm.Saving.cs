/*
 * Saves the options chosen in a settings dialog into the static CustomSettings store, and only
 * when the dialog closed with OK. Each tab page's controls are read only if that page's Tag is
 * non-null, so a page whose Tag is still null leaves its stored values untouched. Every keyboard
 * shortcut is saved on every OK close. The second screenshot shortcut is kept only when
 * PurchaseForm.ValidateLicense approves it. A local step marker is advanced as saving goes on, so
 * the wrapped exception shows how far the save got.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System.Drawing;
using QuateTia;
using System.Drawing.Drawing2D;
using Point = System.Drawing.Point;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Application = System.Windows.Forms.Application;
using Microsoft.Win32;

namespace SettingsForms
{
    internal partial class SettingsForm : BaseSettingsForm
    {
        /// <summary>
        /// Runs the base close handling, returns unless the result is OK, then copies control
        /// values into CustomSettings page by page and finishes with all shortcut controls. Any
        /// exception is logged and rethrown as a SettingsException that carries the last step
        /// marker.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Step marker passed to SettingsException; "1" means the failure came before any page
            // was saved, for example inside base.OnFormClosed.
            String num = "1";
            try
            {
                // The base handler runs before the OK check, so it runs on every close, including
                // Cancel.
                base.OnFormClosed(e);

                if (DialogResult != DialogResult.OK)
                    return;

                if (tpGeneral.Tag != null)
                {
                    num = "2";
                    // Without a valid licence, the update check is stored as enabled whatever the
                    // checkbox shows.
                    CustomSettings.CheckForUpdate = chkLiveUpdate.Checked || !Analytics.ValidLicense;
                    CustomSettings.QuickCaptureWindowVisible = chkShowQuickCaptureWindow.Checked;
                    CustomSettings.EditorSavePosition = chkEditorSavePosition.Checked;
                    // The typed folder is stored only while the box is editable; a read-only box
                    // leaves DefaultWorkspace unchanged.
                    if (!txtWorkingFolder.ReadOnly)
                        CustomSettings.DefaultWorkspace = txtWorkingFolder.Text;

                    CaptureArchiveSelection();
                }
                if (tpSupport.Tag != null)
                {
                    // When the NoStats policy is set, SendDiagnosticData keeps its previous value
                    // and the checkbox is ignored.
                    if (!App.Instance.Policies.NoStats)
                        CustomSettings.SendDiagnosticData = (this.chkSendDiagnosticData.Checked);
                }

                if (tpScreenshot.Tag != null)
                {
                    num = "3";
                    // With no selection (index -1) the default extension is left as it was; a
                    // selection shown as "PNG" is stored as ".png".
                    if (cbScreenShotFileFormat.SelectedIndex >= 0)
                        CustomSettings.ScreenshotDefaultExt = "." + cbScreenShotFileFormat.Text.ToLower();

                    // The selected index is cast straight to the enum, so the combo items must
                    // stay in the same order as the enum members; the same holds for the next two
                    // lines and the video filename and quality lists.
                    CustomSettings.ActionAfterScreenshot = (CustomSettings.ScreenshotAction)cbScreenshotAction.SelectedIndex;
                    CustomSettings.ClipboardContent = (ClipboardDataType)cbClipboardContent.SelectedIndex;
                    CustomSettings.ImageFilenameType = (CustomSettings.ScreenshotFilenameType)cbScreenshotFilenameType.SelectedIndex;
                    CustomSettings.DefaultEffectsEnable = chkImageEffect.Checked;
                    CustomSettings.DefaultResizeEnable = chkImageResize.Checked;
                    CustomSettings.ScreenshotCaptureMouse = cbCaptureMouseCursor.Checked;
                    CustomSettings.ScreenshotCaptureContext = chkCaptureContext.Checked;
                    CustomSettings.WatermarkScreenshotIsEnabled = chkWatermarkScreenshot.Checked;
                    // When the NoOcr policy is set, BlurSensitiveData is not written and keeps its
                    // earlier value.
                    if (!App.Instance.Policies.NoOcr)
                        CustomSettings.BlurSensitiveData = chkBlurSensitiveData.Checked;
                    CustomSettings.DesktopCustomEnable = chkDesktop.Checked;
                    CustomSettings.ScreenshotCountdown = chkScreenshotCountdown.Checked;
                    // Converting the decimal control value to int drops any fraction, so 3.7 is
                    // stored as 3.
                    CustomSettings.ScreenshotCaptureDelay = (int)numScreenshotCountdown.Value;
                }

                if (tpVideoCapture.Tag != null)
                {
                    num = "4";
                    CustomSettings.VideoFilenameType = (CustomSettings.ScreenshotFilenameType)cbVideoFilenameType.SelectedIndex;
                    if (cmbVideoQuality.SelectedIndex >= 0)
                        CustomSettings.VideoCaptureQuality = (CustomSettings.VideoQualityLevel)cmbVideoQuality.SelectedIndex;

                    CustomSettings.DisplayPreview = chkPreviewWnd.Checked;
                    CustomSettings.AudioNoiseGate = chkAudioNoiseGate.Checked;
                    // The track bar position is scaled down by ten, so a position of 5 is stored
                    // as a balance of 0.5.
                    CustomSettings.AudioLoopbackVsMicrophoneBalance = (float)trkAudioSystemLevel.Value / 10f;
                    CustomSettings.AudioMicrophoneAutoGain = chkMicrophoneAutoGain.Checked;
                    CustomSettings.AudioMicrophoneGainDb = (int)numMicrophoneGain.Value;
                    CustomSettings.WatermarkVideoEnable = chkWatermarkVideo.Checked;
                    // Both conditions must hold; if either fails, VideoBlurSensitiveData keeps its
                    // previous value.
                    if (!App.Instance.Policies.NoOcr && CaptureCapabilities.esp)
                        CustomSettings.VideoBlurSensitiveData = chkVideoBlurSensitiveData.Checked;
                    CustomSettings.VideoCountdown = chkVideoCountdown.Checked;
                    CustomSettings.VideoCaptureDelay = (int)numVideoCountdown.Value;
                    CustomSettings.VideoCaptureCursorHightlight = chkHighlightMouse.Checked;
                    CustomSettings.VideoCaptureCursorHightlightClick = chkHighlightMouseClick.Checked;
                    CustomSettings.VideoCaptureCursorHightlightClickWithSound = chkPlaySoundOnMouseClick.Checked;
                    CustomSettings.VideoCaptureStopAfterDelay = chkStopAfterDelay.Checked;
                    CustomSettings.VideoCaptureStopAfterDelayValue = (int)txtStopAfterDelay.Value;
                    // Stores the video input choices after the scalar video settings above have
                    // been written.
                    SaveVideoInputSelection();
                }

                // From here on, saving no longer depends on which pages were opened; every
                // shortcut control is read on every OK close.
                num = "5a";
                var hotkey = hkHotKeyScreenshot.CurrentHotKey;
                num = "5b";
                CustomSettings.CaptureShortcutKey = hotkey.KeyData;
                CustomSettings.CaptureShortcutKeyWinModifier = hotkey.Win;

                num = "5c";
                if (null != hkHotKeyScreenshot2)
                {
                    num = "5d";
                    var hotkey2 = hkHotKeyScreenshot2.CurrentHotKey;
                    num = "5e";
                    // An empty second shortcut clears the stored one without a licence check.
                    if (null != hotkey2 && hotkey2.KeyData != System.Windows.Forms.Keys.None)
                    {
                        num = "5f";
                        // The licence check is made only when a non-empty second shortcut is
                        // present; its result decides whether that shortcut is kept.
                        bool validatedLicense =
                            PurchaseForm.ValidateLicense(
                                this,
                                "second_shortcut",
                               LicenseFeature.RecordVideoFullscreenScreenshot,
                                string.Format(Resources2.ScreenshotRegionSecondShortcut + ".", AppInfo.Title));

                        num = "5g";
                        if (validatedLicense)
                        {
                            CustomSettings.CaptureShortcutKey2 = hotkey2.KeyData;
                            CustomSettings.CaptureShortcutKey2WinModifier = hotkey2.Win;
                        }
                        else
                        {
                            num = "5h";
                            // On a failed check only the key is cleared to Keys.None; the Win
                            // modifier flag is not written.
                            CustomSettings.CaptureShortcutKey2 = Keys.None;
                        }
                    }
                    else if (null != hotkey2)
                    {
                        CustomSettings.CaptureShortcutKey2 = Keys.None;
                        CustomSettings.CaptureShortcutKey2WinModifier = hotkey2.Win;
                    }
                }

                num = "6a";
                // Each shortcut is stored as two values: KeyData holds the key and its Shift,
                // Control and Alt flags, and Win holds the Windows key separately, because Keys
                // has no modifier flag for it.
                CustomSettings.HotKeyScreenshotActiveWindow = hkHotKeyScreenshotActiveWindow.CurrentHotKey.KeyData;
                num = "6b";
                CustomSettings.HotKeyScreenshotActiveWindowWinModifier = hkHotKeyScreenshotActiveWindow.CurrentHotKey.Win;
                num = "6c";
                CustomSettings.HotKeyScreenshotLastRegion = hkHotKeyScreenshotLastRegion.CurrentHotKey.KeyData;
                num = "6d";
                CustomSettings.HotKeyScreenshotLastRegionWinModifier = hkHotKeyScreenshotLastRegion.CurrentHotKey.Win;
                // From here the step markers cover several shortcuts each, so a failure reported
                // as "7" may come from any of the five assignments up to marker "8".
                num = "7";
                CustomSettings.HotKeyScreenshotFullScreen = hkHotKeyScreenshotFullScreen.CurrentHotKey.KeyData;
                CustomSettings.HotKeyScreenshotFullScreenWinModifier = hkHotKeyScreenshotFullScreen.CurrentHotKey.Win;
                CustomSettings.HotKeyScreenshotAllScreens = hkHotKeyScreenshotAllScreens.CurrentHotKey.KeyData;
                CustomSettings.HotKeyScreenshotAllScreensWinModifier = hkHotKeyScreenshotAllScreens.CurrentHotKey.Win;
                CustomSettings.HotKeyScreenshotScrollingWnd = this.hkHotKeyScreenshotAutoscroll.CurrentHotKey.KeyData;
                num = "8";
                CustomSettings.HotKeyScreenshotScrollingWndWinModifier = this.hkHotKeyScreenshotAutoscroll.CurrentHotKey.Win;
                CustomSettings.HotKeyScreenshotDelay = hkHotKeyScreenshotDelay.CurrentHotKey.KeyData;
                CustomSettings.HotKeyScreenshotDelayWinModifier = hkHotKeyScreenshotDelay.CurrentHotKey.Win;
                num = "9";
                CustomSettings.HotKeyReconizeText = hkHotKeyReconizeText.CurrentHotKey.KeyData;
                CustomSettings.HotKeyReconizeTextWinModifier = hkHotKeyReconizeText.CurrentHotKey.Win;
                CustomSettings.HotKeyReconizeQRCode = hkHotKeyReconizeQRCode.CurrentHotKey.KeyData;
                CustomSettings.HotKeyReconizeQRCodeWinModifier = hkHotKeyReconizeQRCode.CurrentHotKey.Win;
                num = "10";
                CustomSettings.HotKeyScreenshotColorPicker = hkHotKeyScreenshotColorPicker.CurrentHotKey.KeyData;
                CustomSettings.HotKeyScreenshotColorPickerWinModifier = hkHotKeyScreenshotColorPicker.CurrentHotKey.Win;
                num = "11";
                CustomSettings.HotKeyPtTimer = hkHotKeyShowcaseCountdown.CurrentHotKey.KeyData;
                CustomSettings.HotKeyPtTimerWinModifier = hkHotKeyShowcaseCountdown.CurrentHotKey.Win;
                CustomSettings.HotKeyCaptureVideo = hkHotKeyRecordVideo.CurrentHotKey.KeyData;
                CustomSettings.HotKeyCaptureVideoWinModifier = hkHotKeyRecordVideo.CurrentHotKey.Win;
                CustomSettings.HotKeyCaptureVideoRegion = hkHotKeyRecordVideoRegion.CurrentHotKey.KeyData;
                CustomSettings.HotKeyCaptureVideoRegionWinModifier = hkHotKeyRecordVideoRegion.CurrentHotKey.Win;
                CustomSettings.HotKeyAndroidCenter = this.hkHotKeyAndroidCenter.CurrentHotKey.KeyData;
                CustomSettings.HotKeyAndroidCenterWinModifier = this.hkHotKeyAndroidCenter.CurrentHotKey.Win;
                CustomSettings.HotKeyOpenWorkspace = this.hkHotKeyWorkspace.CurrentHotKey.KeyData;
                CustomSettings.HotKeyOpenWorkspaceWinModifier = this.hkHotKeyWorkspace.CurrentHotKey.Win;
                num = "12";
                // These settings use a different property naming ("ShortcutKey" and
                // "AlsoUseWinKey") but follow the same key-plus-Win-flag pattern.
                CustomSettings.CaptureVideoWebcamShortcutKey = hkHotKeyVideoCaptureWebcam.CurrentHotKey.KeyData;
                CustomSettings.CaptureVideoWebcamAlsoUseWinKey = hkHotKeyVideoCaptureWebcam.CurrentHotKey.Win;
                CustomSettings.CaptureVideoZoomShortcutKey = hkHotKeyVideoCaptureZoom.CurrentHotKey.KeyData;
                CustomSettings.CaptureVideoZoomAlsoUseWinKey = hkHotKeyVideoCaptureZoom.CurrentHotKey.Win;
                CustomSettings.HotKeyShowQuickView = hkHotKeyShowQuickView.CurrentHotKey.KeyData;
                CustomSettings.HotKeyShowQuickViewWinModifier = hkHotKeyShowQuickView.CurrentHotKey.Win;
            }
            catch (Exception ex)
            {
                // Logged before wrapping so the original exception is recorded even if the caller
                // handles the SettingsException.
                logger.Exception(nameof(OnFormClosed), ex);
                // The original exception travels as the inner exception, alongside the form name,
                // method name and step marker reached.
                throw new SettingsException(nameof(SettingsForm), nameof(OnFormClosed), num, ex);
            }
        }
    }
}
