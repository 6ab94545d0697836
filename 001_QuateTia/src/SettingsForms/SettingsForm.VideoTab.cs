/*
 * Builds and drives the video-recording part of the settings form: it positions every control on
 * the video tab, fills the microphone and webcam lists, and handles the checkboxes and buttons.
 * LayoutVideoTab measures labels and buttons first, then walks a LayoutContext from top to bottom
 * so rows stack in order and tab indexes rise with position. Device lists are rebuilt by
 * RefreshVideoInputSources, which keeps the remembered ids in archiveStatusText and
 * archiveFolderPath; SaveVideoInputSelection writes them back to CustomSettings. ApplyVideoTexts
 * must run to fill captions, tooltips and the quality list. Paid options are checked against the
 * licence when they are switched on.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class SettingsForm : BaseSettingsForm
    {
        /// <summary>
        /// Opens the manual error-report dialog with no exception attached.
        /// </summary>
        private void ManualReportClick(object sender, EventArgs e)
        {
            using (ErrorReporter myDialog = new ErrorReporter("SettingsForm.ManualReport", null, null))
            {
                myDialog.ShowDialog(this);
            }
            // Copies the report email from App.Instance.Settings back into CustomSettings, so an
            // address typed in the dialog is not overwritten when this form saves its own copy.
            CustomSettings.BugReportEmail = App.Instance.Settings.BugReportEmail;
        }

        /// <summary>
        /// Throws and catches a real exception so it carries a stack trace when handed to the
        /// reporter.
        /// </summary>
        private void TestExceptionClick(object sender, EventArgs e)
        {
            try
            {
                throw new InvalidOperationException("This is a test exception generated from Support settings.");
            }
            catch (InvalidOperationException ex)
            {
                using (ErrorReporter myDialog = new ErrorReporter("SettingsForm.TestException", ex, Resources2.TestExceptionDescription))
                {
                    myDialog.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Creates a named panel, moves the given controls into it and attaches it to the video
        /// tab; the caller gets the panel so it can position it.
        /// </summary>
        private AdaptivePanel AddGroupPanel(string name, params Control[] controls)
        {
            AdaptivePanel panel = new AdaptivePanel { Name = name };
            panel.Controls.AddRange(controls);
            tpVideoCapture.Controls.Add(panel);
            return panel;
        }

        // Arranges the Video Capture card into top-level group headers, bordered sections, and
        // indented sub-options so each group reads as a complete, correctly ordered unit.
        private void LayoutVideoTab()
        {
            // Both left margins are read from controls already placed by the designer, so the
            // computed layout lines up with them.
            LayoutContext layout = new LayoutContext
            {
                page2 = this,
                scale = XForm.ScaleFactor,
                headingLeft = lblScreenshotAfterCapture.Left,
                itemLeft = chkImageResize.Left
            };
            // Sub-options sit 16 scaled pixels right of normal items, and every size below goes
            // through ScaleWidth or ScaleHeight so it follows XForm.ScaleFactor.
            layout.subItemLeft = layout.itemLeft + layout.ScaleWidth(16);
            layout.gap = layout.ScaleWidth(6);
            layout.checkRow = layout.ScaleHeight(26);
            layout.fieldRow = layout.ScaleHeight(28);
            // Group borders reach 10 px left of the items and 8 px past the right edge, so
            // bordered sections frame their rows.
            layout.rightEdge = tpVideoCapture.ClientSize.Width - layout.ScaleWidth(16);
            layout.groupLeft = layout.itemLeft - layout.ScaleWidth(10);
            layout.groupRight = layout.rightEdge + layout.ScaleWidth(8);

            // All input fields share one column that starts after the widest label plus a gap. For
            // example, with itemLeft 20 and label widths 80, 95 and 110, fieldLeft becomes 20 +
            // 110 + gap.
            layout.fieldLeft = new[] {
                layout.itemLeft + lblVideoFilename.Width,
                layout.itemLeft + lblVideoQuality.Width,
                layout.subItemLeft + lblAudioSource.Width,
                layout.subItemLeft + lblAudioSystemLevelCaption.Width,
                layout.itemLeft + lblAudioSystemLevel.Width,
                layout.itemLeft + lblVideoSelectedWebcam.Width
            }.Max() + layout.gap;

            SetButtonGlyph(btnVideoMicrophoneRefresh, "\uE72C", "↻");
            SetButtonGlyph(btnVideoWebcamRefresh, "\uE72C", "↻");

            foreach (var button in new[] { btnVideoFilename, btnVideoMicrophoneConfigure, btnVideoWebcamConfigure, btnWatermakVideoSettings })
            {
                ApplyConfigureButtonStyle(button);
            }

            // Compliance buttons carry long text and stay wide.
            foreach (var button in new[] { btnVideoMicrophoneConfigurePrivacy, btnVideoWebcamConfigurePrivacy })
            {
                // The width comes from the caption with its '&' mnemonic markers removed, plus 24
                // scaled pixels of padding, so the button fits its translated text.
                button.Width = TextRenderer.MeasureText(button.Text.Replace("&", string.Empty), button.Font).Width + layout.ScaleWidth(24);
            }

            // Room the webcam row needs right of its combo: refresh, configure and permissions
            // buttons plus three gaps.
            int right = btnVideoWebcamRefresh.Width + btnVideoWebcamConfigure.Width + btnVideoWebcamConfigurePrivacy.Width + 3 * layout.gap;
            // Clamps the combo width to 120–200 scaled pixels within the space left. For example,
            // rightEdge 600, fieldLeft 200 and right 250 leave 150, which is kept; a negative
            // remainder still gives 120.
            layout.fieldWidth = Math.Max(layout.ScaleWidth(120), Math.Min(layout.ScaleWidth(200), layout.rightEdge - layout.fieldLeft - right));

            foreach (var combo in new[] { cbVideoFilenameType, cmbVideoQuality, cmbAudioSource, cmbVideoSelectedWebcam })
            {
                combo.Width = layout.fieldWidth;
            }

            // The quality combo may be twice as wide as the others, but never past the right edge.
            cmbVideoQuality.Width = Math.Min(2 * layout.fieldWidth, layout.rightEdge - layout.fieldLeft);

            // Starts 20 px down, offset by AutoScrollPosition.Y (zero or negative), so the layout
            // stays correct when the tab is scrolled.
            layout.top = layout.ScaleHeight(20) + tpVideoCapture.AutoScrollPosition.Y;
            layout.originX = 0;
            // The tab counter restarts so tab order follows the order in which rows are placed
            // below.
            layout.tabIndex = 0;

            layout.LayoutHeading(lblVideoBeforeRecording);
            layout.LayoutRow(layout.checkRow, layout.itemLeft, new Control[] { chkVideoCountdown, numVideoCountdown, lblVideoCountdownSeconds });

            layout.LayoutHeading(lblVideoRecording);
            layout.LayoutLabeledRow(layout.itemLeft, lblVideoFilename, new Control[] { cbVideoFilenameType, btnVideoFilename });
            layout.LayoutRow(layout.checkRow, layout.itemLeft, new Control[] { chkStopAfterDelay, txtStopAfterDelay, lblStopAfterDelay });
            layout.LayoutLabeledRow(layout.itemLeft, lblVideoQuality, new Control[] { cmbVideoQuality });

            // Adds a small gap between the recording rows and the first bordered group.
            layout.top += layout.ScaleHeight(4);

            // Sub-header: microphone capture.
            layout.LayoutGroupPanel(pnlVideoMicrophone, layout.LayoutAudioRows);

            // Sub-header: system sound capture.
            layout.LayoutGroupPanel(pnlVideoSystemSound, layout.LayoutAudioSystemLevel);

            // Sub-header: webcam overlay.
            layout.LayoutGroupPanel(pnlVideoWebcam, layout.LayoutWebcamRow);

            // Sub-header: mouse capture.
            layout.LayoutGroupPanel(pnlVideoMouse, layout.LayoutMouseRow);

            // Each group panel is placed in turn, and its inner rows come from the LayoutContext
            // method passed with it.
            layout.LayoutGroupPanel(pnlVideoContent, layout.LayoutContentRow);

            layout.LayoutHeading(lblVideoAfterRecording);
            // Sized like the permissions buttons, from text without '&' plus padding, with a fixed
            // scaled height of 27.
            btnVideoRecoverTools.Size = new Size(TextRenderer.MeasureText(btnVideoRecoverTools.Text.Replace("&", string.Empty), btnVideoRecoverTools.Font).Width + layout.ScaleWidth(24), layout.ScaleHeight(27));
            int toolsX = layout.rightEdge - btnVideoRecoverTools.Width;
            // Puts the button on the preview checkbox's row, right-aligned, only if at least 16
            // scaled pixels remain between them. Otherwise the button drops to its own row below.
            if (layout.itemLeft + chkPreviewWnd.Width + layout.ScaleWidth(16) <= toolsX)
            {
                int recoveryRowTop = layout.top;
                // The row is as tall as the taller of a checkbox row and the button, and the
                // button is centred in it vertically.
                int recoveryRowHeight = Math.Max(layout.checkRow, btnVideoRecoverTools.Height);
                layout.LayoutRow(recoveryRowHeight, layout.itemLeft, new Control[] { chkPreviewWnd });
                btnVideoRecoverTools.Location = new Point(toolsX, recoveryRowTop + ((recoveryRowHeight - btnVideoRecoverTools.Height) / 2));
                // Takes the next tab index by hand, because this button is placed outside
                // LayoutRow.
                btnVideoRecoverTools.TabIndex = layout.tabIndex++;
            }
            else
            {
                layout.LayoutRow(layout.checkRow, layout.itemLeft, new Control[] { chkPreviewWnd });
                layout.top += layout.ScaleHeight(4);
                layout.LayoutRow(btnVideoRecoverTools.Height + layout.ScaleHeight(4), layout.itemLeft, new Control[] { btnVideoRecoverTools });
            }
            // Runs once after layout so the dependent controls reflect the current checkbox
            // states, as the CheckedChanged handlers do later.
            ArrangeOptionControls(chkVideoCountdown, new Control[] { numVideoCountdown, lblVideoCountdownSeconds });
            ArrangeOptionControls(chkWatermarkVideo, new Control[] { btnWatermakVideoSettings });
        }

        /// <summary>
        /// Gives the button the gear glyph, or its fallback, and an accessible name taken from the
        /// localized Configure text without '&amp;' or trailing dots, since a glyph alone has no
        /// readable text.
        /// </summary>
        private void ApplyConfigureButtonStyle(XButton button)
        {
            SetButtonGlyph(button, "\uE713", "⚙");
            button.AccessibleName = Resources2.Configure.Replace("&", string.Empty).TrimEnd('.');
        }

        /// <summary>
        /// Uses the icon font when one is installed, otherwise the plain fallback character. The
        /// font is replaced only when it differs, so repeated calls do not create new Font objects.
        /// </summary>
        private void SetButtonGlyph(XButton button, string glyph, string fallback)
        {
            if (IconFontName != null)
            {
                if (button.Font.Name != IconFontName)
                {
                    button.Font = new Font(IconFontName, 10f, FontStyle.Regular, GraphicsUnit.Point);
                }
                button.Text = glyph;
            }
            else
            {
                button.Text = fallback;
            }
            // Makes the button square, two pixels larger than the combo's height, so it lines up
            // with the combo beside it.
            button.Size = new Size(cmbAudioSource.Height + 2, cmbAudioSource.Height + 2);
        }

        /// <summary>
        /// Re-arranges the countdown value and its label whenever the countdown checkbox changes.
        /// </summary>
        private void VideoCountdownCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ArrangeOptionControls(chkVideoCountdown, new Control[] { numVideoCountdown, lblVideoCountdownSeconds });
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.ChkVideoCountdown_CheckedChanged");
            }
        }

        private void WatermarkVideoCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Creates watermark settings the first time the option is turned on, so later code
                // finds a non-null object. Turning it off keeps any existing settings.
                if (chkWatermarkVideo.Checked && CustomSettings.WaterMarkSettings == null)
                {
                    CustomSettings.WaterMarkSettings = new WaterMarkSettings();
                }
                ArrangeOptionControls(chkWatermarkVideo, new Control[] { btnWatermakVideoSettings });
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.ChkWatermarkVideo_CheckedChanged");
            }
        }

        /// <summary>
        /// Rebuilds both device lists and keeps the selections. Each id is taken in order from the
        /// remembered field, then the combo's current value, then the saved setting.
        /// </summary>
        private void RefreshVideoInputSources()
        {
            string microphoneId = archiveStatusText ?? (string)cmbAudioSource.SelectedValue ?? CustomSettings.AudioSelectedMicrophoneId;
            string webcamId = archiveFolderPath ?? (string)cmbVideoSelectedWebcam.SelectedValue ?? CustomSettings.VideoWebcamId;

            // Microphones come from AudioCapture and webcams from the Windows Runtime; each list
            // gets a default entry with the localized name before binding.
            var microphones = AudioCapture.GetInputDevices()
                .Select(device => new DeviceInfo { Id = device.Id, Name = device.Name });
            var webcams = GetEnabledDevices();
            cmbAudioSource.DataSource = DeviceInfo.PrependDefault(microphones, Resources2.DefaultMicrophone);
            cmbVideoSelectedWebcam.DataSource = DeviceInfo.PrependDefault(webcams, Resources2.DefaultWebcam);
            // Must run after binding, because it searches the new combo items.
            RestoreVideoInputSelection(microphoneId, webcamId);
        }

        /// <summary>
        /// Writes a choice only when an item is selected. The remembered id wins over
        /// SelectedValue.
        /// </summary>
        private void SaveVideoInputSelection()
        {
            if (cmbAudioSource.SelectedItem != null)
            {
                CustomSettings.AudioSelectedMicrophoneId = archiveStatusText ?? (string)cmbAudioSource.SelectedValue;
            }

            if (cmbVideoSelectedWebcam.SelectedItem != null)
            {
                CustomSettings.VideoWebcamId = archiveFolderPath ?? (string)cmbVideoSelectedWebcam.SelectedValue;
                // An empty webcam id means the default entry was chosen, so the numeric webcam
                // setting is reset to 0.
                if (string.IsNullOrEmpty(CustomSettings.VideoWebcamId))
                {
                    CustomSettings.VideoSelectedWebcam = 0;
                }
            }
        }

        /// <summary>
        /// Blocks until the Windows Runtime device query finishes, then keeps only enabled
        /// video-capture devices.
        /// </summary>
        private static DeviceInfo[] GetEnabledDevices()
        {
            var webcams = global::Windows.Devices.Enumeration.DeviceInformation.FindAllAsync(
                global::Windows.Devices.Enumeration.DeviceClass.VideoCapture).AsTask().GetAwaiter().GetResult();
            return webcams
                .Where(device => device.IsEnabled)
                .Select(device => new DeviceInfo { Id = device.Id, Name = device.Name })
                .ToArray();
        }

        /// <summary>
        /// Stores what FindMatchingDevice returns, which is null unless a real device matched, so
        /// the next refresh or save falls back to the combo value.
        /// </summary>
        private void RestoreVideoInputSelection(string microphoneId, string webcamId)
        {
            archiveStatusText = FindMatchingDevice(cmbAudioSource, microphoneId);
            archiveFolderPath = FindMatchingDevice(cmbVideoSelectedWebcam, webcamId);
        }

        /// <summary>
        /// Selects the item whose Id equals id; if none matches, selects the entry with an empty
        /// Id, or nothing if there is no such entry. Returns id only for a real, non-empty match.
        /// For example, "cam1" no longer present selects the default entry and returns null.
        /// </summary>
        private static string FindMatchingDevice(ComboBox combo, string id)
        {
            var devices = combo.Items.Cast<DeviceInfo>().ToArray();
            var match = devices.FirstOrDefault(device => device.Id == id);
            combo.SelectedItem = match ?? devices.FirstOrDefault(device => string.IsNullOrEmpty(device.Id));
            if (match == null || string.IsNullOrEmpty(id))
            {
                return null;
            }

            return id;
        }

        /// <summary>
        /// Lets the user re-enumerate devices, for example after plugging one in; failures are
        /// shown instead of crashing the form.
        /// </summary>
        private void RefreshVideoInputSourcesClick(object sender, EventArgs e)
        {
            try
            {
                RefreshVideoInputSources();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "SettingsForm.RefreshVideoInputSources");
            }
        }

        private void ApplyVideoTexts()
        {
            foreach (var button in new[] { btnVideoMicrophoneRefresh, btnVideoWebcamRefresh })
            {
                button.AccessibleName = Resources2.RefreshVideoInputs;
                toolTip.SetToolTip(button, Resources2.RefreshVideoInputs);
            }
            lblVideoBeforeRecording.Text = Resources2.VideoBeforeRecording;
            lblVideoRecording.Text = Resources2.VideoRecording;
            lblVideoAfterRecording.Text = Resources2.VideoAfterRecording;
            lblVideoMouse.Text = Resources2.VideoMouse;
            lblVideoMicrophone.Text = Resources2.VideoMicrophone;
            lblVideoContent.Text = Resources2.VideoContent;
            // The accessible name drops the '&' mnemonic and any trailing colon or space from the
            // label text.
            cmbVideoQuality.AccessibleName = Resources2.VideoQuality.Replace("&", string.Empty).TrimEnd(':', ' ');
            toolTip.SetToolTip(cmbVideoQuality, Resources2.ImproveQualityAndLatencyButIncreaseTheGeneratedVideoFileSize);
            // Rebuilds the quality items in the current language and keeps the current selection.
            PopulateVideoQualityItems();
            cmbAudioSource.AccessibleName = Resources2.VideoMicrophone;

            chkAudioNoiseGate.Text = Resources2.VideoMuteWhenSilent;
            toolTip.SetToolTip(chkAudioNoiseGate, Resources2.VideoMuteWhenSilentDescription);
            chkVideoCountdown.Text = Resources2.ScreenshotDisplayCountdown;
            chkWatermarkVideo.Text = Resources2.VideoAddWatermark;
            chkPreviewWnd.Text = Resources2.VideoShowPreview;
            btnVideoRecoverTools.Text = Resources2.RecoveringTool;
            lblAudioSystemLevelCaption.Text = Resources2.VideoMicrophoneGain;
            chkVideoBlurSensitiveData.Text = Resources2.BlurSensitiveData;
            // The tooltip text depends on CaptureCapabilities.esp.
            toolTip.SetToolTip(chkVideoBlurSensitiveData, CaptureCapabilities.esp
                ? Resources2.AutomaticallyBlurDetectedEmailsAndCreditCardRequiresSomeMoreCpu
                : "This feature is not ready yet.");

            btnVideoMicrophoneConfigurePrivacy.Text = Resources2.VideoDevicePermissions;
            btnVideoWebcamConfigurePrivacy.Text = Resources2.VideoDevicePermissions;
            toolTip.SetToolTip(btnVideoMicrophoneConfigure, Resources2.VideoMicrophoneSettingsDescription);
            toolTip.SetToolTip(btnVideoMicrophoneConfigurePrivacy, Resources2.VideoMicrophonePermissionsDescription);
            toolTip.SetToolTip(btnVideoWebcamConfigure, Resources2.VideoWebcamSettingsDescription);
            toolTip.SetToolTip(btnVideoWebcamConfigurePrivacy, Resources2.VideoWebcamPermissionsDescription);
            lblAudioSystemLevel.Text = Resources2.VideoSystemSoundLevel;

            numMicrophoneGain.AccessibleName = Resources2.MicrophoneGain;
            chkMicrophoneAutoGain.Text = Resources2.VideoMicrophoneAutoGain;
            toolTip.SetToolTip(chkMicrophoneAutoGain, Resources2.VideoMicrophoneAutoGainDescription);
            // Called last so the gain range and tooltip match the auto-gain checkbox.
            UpdateMicrophoneGainRange();
        }

        /// <summary>
        /// With auto gain the field is an offset with a maximum of 10; without auto gain it is a
        /// gain with a maximum of 30.
        /// </summary>
        private void UpdateMicrophoneGainRange()
        {
            bool automatic = chkMicrophoneAutoGain.Checked;
            numMicrophoneGain.Maximum = automatic ? 10M : 30M;
            toolTip.SetToolTip(numMicrophoneGain, automatic
                ? Resources2.MicrophoneAutoGainOffsetDescription
                : Resources2.MicrophoneGainDescription);
        }

        private void UpdateSystemLevelLabel()
        {
            // The trackbar works in steps of ten, so a value of 7 shows "70%".
            lblAudioSystemLevelValue.Text = $"{trkAudioSystemLevel.Value * 10}%";
        }

        /// <summary>
        /// Unchecks the box when licence validation fails. The uncheck raises CheckedChanged again,
        /// but Checked is false then, so there is no second validation.
        /// </summary>
        private void ValidateCheckBoxLicense(CheckBox control, string origin)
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
                ErrorReporter.ShowException(this, ex, $"SettingsForm.{origin}");
            }
        }

        private void AudioNoiseGateCheckedChanged(object sender, EventArgs e)
        {
            ValidateCheckBoxLicense(chkAudioNoiseGate, "AudioNoisegate");
        }

        private void CmbVideoQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // archiveLoaded is set while the code itself changes the selection, so loading a saved
            // level never asks for a licence.
            if (archiveLoaded || cmbVideoQuality.SelectedIndex < 0)
            {
                return;
            }

            try
            {
                // Indexes above 2 need a licence; without one the selection drops back to 2, and
                // that change passes the check when the handler runs again.
                if (cmbVideoQuality.SelectedIndex > 2
                    && !PurchaseForm.ValidateLicense(this, "VideoQuality", false))
                {
                    cmbVideoQuality.SelectedIndex = 2;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged here, not shown to the user.
                logger.Exception("CmbVideoQuality_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// Sets the combo without triggering the licence check, and clamps to the available items:
        /// level 5 with four items selects index 3. The finally block clears the flag even if
        /// setting the index fails.
        /// </summary>
        private void SetVideoQualityLevel(CustomSettings.VideoQualityLevel quality)
        {
            archiveLoaded = true;
            try
            {
                cmbVideoQuality.SelectedIndex = Math.Max(0, Math.Min(cmbVideoQuality.Items.Count - 1, (int)quality));
            }
            finally
            {
                archiveLoaded = false;
            }
        }

        private void PopulateVideoQualityItems()
        {
            // The old index is read before Clear, which resets it. When nothing was selected,
            // index 2 is used.
            int selection = cmbVideoQuality.SelectedIndex;
            cmbVideoQuality.Items.Clear();
            foreach (CustomSettings.VideoQualityLevel option in Enum.GetValues(typeof(CustomSettings.VideoQualityLevel)))
            {
                // Each entry's caption is built from the level and the aikt value of its
                // VideoQualityInfo.
                cmbVideoQuality.Items.Add(Resources2.VideoQualityPreset(option, new VideoQualityInfo(option).aikt));
            }
            SetVideoQualityLevel((CustomSettings.VideoQualityLevel)(selection < 0 ? 2 : selection));
        }

        private void BtnVideoRecoverTools_Click(object sender, EventArgs e)
        {
            // Opens the recovery tool as a modal dialog; a failure is both logged and shown.
            logger.StartMethod(nameof(BtnVideoRecoverTools_Click));
            try
            {
                using (VideoRecoverToolForm myDialog = new VideoRecoverToolForm())
                {
                    myDialog.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(BtnVideoRecoverTools_Click), ex);
                ErrorReporter.ShowException(this, ex, "SettingsForm.BtnVideoRecoverTools_Click");
            }
        }

        private static readonly XLogger logger = new XLogger("SettingsForm", false);

        // Windows icon font, Windows 11's first, used to label the device buttons.
        private static readonly string IconFontName = new[] { "Segoe Fluent Icons", "Segoe MDL2 Assets" }
            .FirstOrDefault(name => FontFamily.Families.Any(family => family.Name == name));

        /// <summary>
        /// Each hotkey method calls its CustomSettings reset, then returns the key and
        /// Windows-modifier flag read back after the reset.
        /// </summary>
        private void CaptureHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyCapture();
            key = CustomSettings.CaptureShortcutKey;
            winModifier = CustomSettings.CaptureShortcutKeyWinModifier;
        }

        private void CaptureHotKey2(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyCapture2();
            key = CustomSettings.CaptureShortcutKey2;
            winModifier = CustomSettings.CaptureShortcutKey2WinModifier;
        }

        private void CaptureScreenshotActiveWindowHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotActiveWindow();
            key = CustomSettings.HotKeyScreenshotActiveWindow;
            winModifier = CustomSettings.HotKeyScreenshotActiveWindowWinModifier;
        }

        private void CaptureScreenshotLastRegionHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotLastRegion();
            key = CustomSettings.HotKeyScreenshotLastRegion;
            winModifier = CustomSettings.HotKeyScreenshotLastRegionWinModifier;
        }

        private void CaptureScreenshotFullScreenHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotFullScreen();
            key = CustomSettings.HotKeyScreenshotFullScreen;
            winModifier = CustomSettings.HotKeyScreenshotFullScreenWinModifier;
        }

        private void CaptureScreenshotAllScreensHotKey(out Keys key, out bool winModifier)
        {
            CustomSettings.ResetHotKeyScreenshotAllScreens();
            key = CustomSettings.HotKeyScreenshotAllScreens;
            winModifier = CustomSettings.HotKeyScreenshotAllScreensWinModifier;
        }
    }
}
