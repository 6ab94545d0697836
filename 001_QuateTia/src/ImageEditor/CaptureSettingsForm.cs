/*
 * A modal dialog that edits a settings object in place. The constructor copies each setting into a
 * checkbox, drop-down or spinner. The OK handler first checks the PRO-gated options, then writes
 * every control back and closes with DialogResult OK. Settings are written only there, so Cancel
 * leaves them unchanged. Once the form is shown, it asynchronously lists the audio capture devices
 * and merges them into the microphone drop-down, resolving the placeholder entry for a previously
 * saved microphone.
 */
using System;

namespace ImageEditor;

sealed class CaptureSettingsForm : System.Windows.Forms.Form
{
    public CaptureSettingsForm(global::QuateTia.Screenpresso.CustomSettings settings)
    {
        Text = "Capture and audio";
        ClientSize = new System.Drawing.Size(500, 640);
        MinimumSize = new System.Drawing.Size(500, 440);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        ShowInTaskbar = false;
        var panel = new System.Windows.Forms.FlowLayoutPanel
        {
            Dock = System.Windows.Forms.DockStyle.Fill,
            FlowDirection = System.Windows.Forms.FlowDirection.TopDown,
            WrapContents = false,
            Padding = new System.Windows.Forms.Padding(16),
            AutoScroll = true,
        };
        var capture = new System.Windows.Forms.CheckBox
        {
            Text = "Use modern Windows capture",
            Checked = settings.CaptureHardwareAcquisition,
            AutoSize = true,
        };
        var hardware = new System.Windows.Forms.CheckBox
        {
            Text = "Use hardware video encoding when available",
            Checked = settings.VideoCompressionHardwareAcceleration,
            AutoSize = true,
        };
        var rendering = new System.Windows.Forms.CheckBox
        {
            Text = "Use GPU rendering",
            Checked = settings.CaptureHardwareRendering,
            AutoSize = true,
        };
        var hdr = new System.Windows.Forms.CheckBox
        {
            Text = "Fix HDR capture colors",
            Checked = settings.ScreenshotHdr,
            AutoSize = true,
        };
        // When the feature gate is off, the box shows unchecked and is disabled, whatever the
        // stored preference is.
        var privacy = new System.Windows.Forms.CheckBox
        {
            Text = "Automatically blur sensitive text in video (PRO)",
            AutoSize = true,
            Checked = FeatureGate.VideoBlurEnabled && settings.VideoBlurSensitiveData,
            Enabled = FeatureGate.VideoBlurEnabled,
        };
        var quality = new System.Windows.Forms.ComboBox
        {
            Width = 230,
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
        };
        // The list holds the boxed enum values, so assigning the stored enum value to SelectedItem
        // selects the matching item by equality.
        foreach (var level in System.Enum.GetValues(typeof(global::QuateTia.Screenpresso.CustomSettings.VideoQualityLevel)))
            quality.Items.Add(level);

        quality.SelectedItem = settings.VideoCaptureQuality;
        // Object initializer assignments run in order, so Minimum and Maximum are set before
        // Value. The clamp avoids the exception NumericUpDown throws for an out-of-range Value;
        // for example, a stored 7000 shows as 5000.
        var timeshift = new System.Windows.Forms.NumericUpDown
        {
            Minimum = -5000,
            Maximum = 5000,
            Increment = 10,
            Value = System.Math.Max(-5000, System.Math.Min(5000, settings.AudioTimeshift)),
            Width = 100,
        };
        var devices = new System.Windows.Forms.ComboBox
        {
            Width = 450,
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
        };
        // Index 0 is always the default entry; saving with it selected stores its Id.
        devices.Items.Add(new MicrophoneEntry { Id = "", Name = "Default microphone" });
        devices.SelectedIndex = 0;
        // A placeholder at index 1 keeps the saved device selected and saveable before enumeration
        // finishes. The Shown handler relies on finding it at exactly index 1.
        if (!string.IsNullOrEmpty(settings.AudioSelectedMicrophoneId))
        {
            devices.Items.Add(new MicrophoneEntry
            {
                Id = settings.AudioSelectedMicrophoneId,
                Name = "Previously selected microphone (loading…)",
            });
            devices.SelectedIndex = 1;
        }
        var gate = new System.Windows.Forms.CheckBox
        {
            Text = "Reduce microphone background noise (PRO)",
            Checked = settings.AudioNoiseGate,
            AutoSize = true,
        };
        // The value is clamped into 0.1–1; for example, a stored 0 becomes 0.1 and a stored 1.5
        // becomes 1.
        var balance = new System.Windows.Forms.NumericUpDown
        {
            DecimalPlaces = 2,
            Increment = 0.05m,
            Minimum = 0.1m,
            Maximum = 1,
            Value = System.Math.Max(0.1m, System.Math.Min(1, (decimal)settings.AudioLoopbackVsMicrophoneBalance)),
            Width = 100,
        };
        // The value is clamped into 0–1, shown to three decimals.
        var threshold = new System.Windows.Forms.NumericUpDown
        {
            DecimalPlaces = 3,
            Increment = 0.001m,
            Minimum = 0,
            Maximum = 1,
            Value = System.Math.Max(0, System.Math.Min(1, (decimal)settings.AudioNoiseGateThreshold)),
            Width = 100,
        };
        // Insertion order is the top-down display order, with each label placed directly above the
        // control it describes.
        panel.Controls.AddRange([
            capture, rendering, hdr, hardware, new System.Windows.Forms.Label { Text = "Recording quality", AutoSize = true }, quality, privacy,
            new System.Windows.Forms.Label { Text = "Microphone", AutoSize = true }, devices, gate,
            new System.Windows.Forms.Label { Text = "Noise-gate threshold", AutoSize = true }, threshold,
            new System.Windows.Forms.Label { Text = "System sound level when mixed with microphone (1 = full volume)", AutoSize = true }, balance,
            new System.Windows.Forms.Label { Text = "Audio latency compensation (milliseconds)", AutoSize = true }, timeshift,
        ]);
        // A height of 0 in MaximumSize leaves the height unbounded, so long messages wrap at 450
        // pixels instead of widening the form.
        var status = new System.Windows.Forms.Label { AutoSize = true, MaximumSize = new System.Drawing.Size(450, 0) };
        panel.Controls.Add(status);
        var buttons = new System.Windows.Forms.FlowLayoutPanel
        {
            AutoSize = true,
            Dock = System.Windows.Forms.DockStyle.Bottom,
            Padding = new System.Windows.Forms.Padding(16, 4, 16, 8),
            FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft,
        };
        // OK has no DialogResult, so a click never closes the form on its own; the handler closes
        // it only after validation passes.
        var ok = new System.Windows.Forms.Button { Text = "OK", AutoSize = true };
        var cancel = new System.Windows.Forms.Button
        {
            Text = "Cancel",
            AutoSize = true,
            DialogResult = System.Windows.Forms.DialogResult.Cancel,
        };
        // The panel flows right to left, so Cancel, added first, sits rightmost with OK to its
        // left.
        buttons.Controls.AddRange([cancel, ok]);
        Controls.Add(panel);
        Controls.Add(buttons);
        AcceptButton = ok;
        CancelButton = cancel;
        ok.Click += (_, __) =>
        {
            // Both checks run before any setting is written, so a rejected click changes nothing
            // and the form stays open with the reason shown.
            if (privacy.Checked && (!LicenseManager2.ValidLicense || global::QuateTia.Screenpresso.App.Instance.Policies.NoOcr)) { status.Text = "Video privacy detection requires PRO and Windows OCR to be enabled."; return; }
            if (gate.Checked && !LicenseManager2.ValidLicense) { status.Text = "Microphone noise reduction requires PRO."; return; }
            settings.CaptureHardwareAcquisition = capture.Checked;
            settings.CaptureHardwareRendering = rendering.Checked;
            settings.ScreenshotHdr = hdr.Checked;
            settings.VideoCaptureQuality = (global::QuateTia.Screenpresso.CustomSettings.VideoQualityLevel)quality.SelectedItem;
            settings.AudioTimeshift = (int)timeshift.Value;
            settings.VideoCompressionHardwareAcceleration = hardware.Checked;
            // With the feature gated off, the stored preference is left as it was rather than
            // overwritten by the disabled, unchecked box.
            if (FeatureGate.VideoBlurEnabled) settings.VideoBlurSensitiveData = privacy.Checked;
            settings.AudioNoiseGate = gate.Checked;
            settings.AudioNoiseGateThreshold = (float)threshold.Value;
            settings.AudioLoopbackVsMicrophoneBalance = (float)balance.Value;
            settings.AudioSelectedMicrophoneId = ((MicrophoneEntry)devices.SelectedItem).Id;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        };
        // The async handler resumes on the UI thread after the await, so it can touch controls
        // directly. The user may close the form while the devices are being listed.
        Shown += async (_, __) =>
        {
            try
            {
                var microphones = await Windows.Devices.Enumeration.DeviceInformation.FindAllAsync(Windows.Media.Devices.MediaDevice.GetAudioCaptureSelector());
                if (IsDisposed) return;
                // This is read after the await, so it reflects whatever entry is selected at that
                // moment.
                string currentId = ((MicrophoneEntry)devices.SelectedItem).Id;
                foreach (var item in microphones)
                {
                    var microphone = new MicrophoneEntry { Id = item.Id, Name = item.Name };
                    // A device matching the saved id replaces the placeholder in slot 1 with its
                    // real name; every other device is appended after it.
                    if (item.Id == currentId && devices.Items.Count > 1)
                    {
                        devices.Items[1] = microphone;
                        devices.SelectedIndex = 1;
                    }
                    else
                    {
                        devices.Items.Add(microphone);
                    }
                }
                // If the placeholder survived, no listed device had the saved id. It is relabelled
                // as unavailable but keeps that id, so pressing OK preserves the saved choice.
                if (devices.Items.Count > 1 && ((MicrophoneEntry)devices.Items[1]).Name == "Previously selected microphone (loading…)")
                {
                    devices.Items[1] = new MicrophoneEntry
                    {
                        Id = currentId,
                        Name = "Previously selected microphone (unavailable)",
                    };
                    devices.SelectedIndex = 1;
                }
            }
            catch (System.Exception ex)
            {
                // Any enumeration failure is shown in the status label, and the form stays usable
                // with the entries it already has.
                if (!IsDisposed) status.Text = "Could not list microphones: " + ex.Message;
            }
        };
    }

    /// <summary>
    /// This pairs a device id with its display name; the combo box shows ToString, so only Name is
    /// visible.
    /// </summary>
    sealed class MicrophoneEntry
    {
        public string Id;
        public string Name;

        public override string ToString()
        {
            return Name;
        }
    }
}
