/*
 * Reads capture hotkeys after resetting them and supports the settings page's layout, tooltips,
 * archive count and links to Windows Settings. The hotkey getters each reset one setting on
 * CustomSettings and then read back its key and Win-modifier flag. AdaptivePanel paints a rounded
 * panel whose fill is a slightly darker shade of the first opaque colour behind it. ControlTooltip
 * shows tips over disabled controls, and LayoutContext moves a shared cursor (top, tabIndex,
 * originX) down the page to place controls in order, switching between single-line and stacked
 * layouts when the width runs out. The remaining helpers match device ids, count archived images
 * and open ms-settings pages from buttons.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App = QuateTia.Screenpresso.App;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace SettingsForms {
    internal partial class SettingsForm : BaseSettingsForm {
        /// <summary>
        /// Each getter calls the matching reset on CustomSettings before reading, so the key and
        /// Win flag returned are the values the setting holds after that reset, not whatever the
        /// user last set.
        /// </summary>
        private void GetScrollingScreenshotHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyScreenshotScrollingWnd();
            key = CustomSettings.HotKeyScreenshotScrollingWnd;
            winModifier = CustomSettings.HotKeyScreenshotScrollingWndWinModifier;
        }

        private void GetScreenshotDelayHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyScreenshotDelay();
            key = CustomSettings.HotKeyScreenshotDelay;
            winModifier = CustomSettings.HotKeyScreenshotDelayWinModifier;
        }

        private void GetTextRecognitionHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyReconizeText();
            key = CustomSettings.HotKeyReconizeText;
            winModifier = CustomSettings.HotKeyReconizeTextWinModifier;
        }

        private void GetQrCodeHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyReconizeQRCode();
            key = CustomSettings.HotKeyReconizeQRCode;
            winModifier = CustomSettings.HotKeyReconizeQRCodeWinModifier;
        }

        private void GetPresentationTimerHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResethotKeyPtTimer();
            key = CustomSettings.HotKeyPtTimer;
            winModifier = CustomSettings.HotKeyPtTimerWinModifier;
        }

        private void GetColorPickerHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResethotKeyScreenshotColorPicker();
            key = CustomSettings.HotKeyScreenshotColorPicker;
            winModifier = CustomSettings.HotKeyScreenshotColorPickerWinModifier;
        }

        private void GetVideoCaptureHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyCaptureVideo();
            key = CustomSettings.HotKeyCaptureVideo;
            winModifier = CustomSettings.HotKeyCaptureVideoWinModifier;
        }

        private void GetVideoRegionHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyCaptureVideoRegion();
            key = CustomSettings.HotKeyCaptureVideoRegion;
            winModifier = CustomSettings.HotKeyCaptureVideoRegionWinModifier;
        }

        private void GetAndroidCenterHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyAndroidCenter();
            key = CustomSettings.HotKeyAndroidCenter;
            winModifier = CustomSettings.HotKeyAndroidCenterWinModifier;
        }

        private void GetOpenWorkspaceHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyOpenWorkspace();
            key = CustomSettings.HotKeyOpenWorkspace;
            winModifier = CustomSettings.HotKeyOpenWorkspaceWinModifier;
        }

        /// <summary>
        /// The webcam and zoom getters read properties named ShortcutKey and AlsoUseWinKey rather
        /// than HotKey and WinModifier, but they follow the same reset-then-read pattern.
        /// </summary>
        private void GetWebcamVideoHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyCaptureVideoWebcam();
            key = CustomSettings.CaptureVideoWebcamShortcutKey;
            winModifier = CustomSettings.CaptureVideoWebcamAlsoUseWinKey;
        }

        private void GetZoomVideoHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyCaptureVideoZoom();
            key = CustomSettings.CaptureVideoZoomShortcutKey;
            winModifier = CustomSettings.CaptureVideoZoomAlsoUseWinKey;
        }

        private void GetQuickViewHotKey(out Keys key, out bool winModifier) {
            CustomSettings.ResetHotKeyShowQuickView();
            key = CustomSettings.HotKeyShowQuickView;
            winModifier = CustomSettings.HotKeyShowQuickViewWinModifier;
        }

        /// <summary>
        /// Setting archiveStatusText to null means the next tooltip request starts without the
        /// previous text.
        /// </summary>
        private void ClearLastTooltipText(object sender, EventArgs e) {
            archiveStatusText = null;
        }

        private void ClearLastTooltipTarget(object sender, EventArgs e) {
            archiveFolderPath = null;
        }

        /// <summary>
        /// The system-level caption is recomputed on every slider move, so the displayed value
        /// tracks the thumb.
        /// </summary>
        private void OnSliderValueChanged(object sender, XValueChangedEventArgs e) {
            UpdateSystemLevelLabel();
        }

        /// <summary>
        /// A page refresh recomputes the microphone gain range.
        /// </summary>
        private void OnPageRefreshRequested(object sender, EventArgs e) {
            UpdateMicrophoneGainRange();
        }

        /// <summary>
        /// Holds a day count for a list item; Windows Forms list controls display ToString, so the
        /// visible text comes from ImageArchiveService.DescribeAfterDays.
        /// </summary>
        internal sealed class ArchiveDayItem {
            private readonly int dayCount;
            public ArchiveDayItem(int days) {
                dayCount = days;
            }

            public int Days
            {
                get {
                    return dayCount;
                }
            }

            public override string ToString() {
                return ImageArchiveService.DescribeAfterDays(Days);
            }
        }
        /// <summary>
        /// A double-buffered, user-painted panel whose BackColor is the inherited colour darkened
        /// by 7 per channel, drawn as a rounded rectangle over the inherited colour.
        /// </summary>
        private sealed class AdaptivePanel : Panel {
            public AdaptivePanel() {
                SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

            /// <summary>
            /// Returns the first fully opaque colour from the parent chain, skipping colours with
            /// alpha below 255. It checks an XTabPage parent first, then that page's
            /// XTabControl.TabPageBackColor, then every ancestor upward, and falls back to
            /// SystemColors.Control.
            /// </summary>
            private System.Drawing.Color InheritedBackColor
            {
                get {
                    XTabPage page = Parent as XTabPage;
                    if (page != null)
                    {
                        if (page.BackColor.A == 255)
                            return page.BackColor;

                        var tabControl = page.Parent as XTabControl;
                        if (tabControl != null && tabControl.TabPageBackColor.A == 255)
                            return tabControl.TabPageBackColor;
                    }

                    for (Control control = Parent; control != null; control = control.Parent)
                    {
                        if (control.BackColor.A == 255)
                            return control.BackColor;
                    }

                    return SystemColors.Control;
                }
            }

            /// <summary>
            /// The tint depends on the parent, so it is recomputed whenever the panel is
            /// re-parented.
            /// </summary>
            protected override void OnParentChanged(EventArgs e) {
                base.OnParentChanged(e);
                ApplyParentColor();
            }

            public void ApplyParentColor() {
                System.Drawing.Color color = InheritedBackColor;
                // For example, an inherited colour of (240,240,240) gives (233,233,233); alpha is
                // not passed, so the result is always opaque.
                BackColor = System.Drawing.Color.FromArgb(DarkenChannel(color.R), DarkenChannel(color.G), DarkenChannel(color.B));
            }

            /// <summary>
            /// Clearing to the inherited colour first makes the corners outside the arcs match the
            /// surroundings; only the rounded path is filled with BackColor.
            /// </summary>
            protected override void OnPaintBackground(PaintEventArgs e) {
                e.Graphics.Clear(InheritedBackColor);
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                const float baseRadius = 12f;
                var scale = XForm.ScaleFactor;
                // The 12-pixel base scales with the DPI factor, e.g. 12 × 1.5 = 18.
                var radius = (int)Math.Round(baseRadius * scale.Width);
                // Width - 1 and Height - 1 keep the right and bottom arcs inside the control's
                // pixels.
                var bounds = new Rectangle(0, 0, Width - 1, Height - 1);
                using (var path = new System.Drawing.Drawing2D.GraphicsPath()) {
                    using (var brush = new System.Drawing.SolidBrush(BackColor)) {
                        path.AddArc(bounds.Left, bounds.Top, radius, radius, 180f, 90f);
                        path.AddArc(bounds.Right - radius, bounds.Top, radius, radius, 270f, 90f);
                        path.AddArc(bounds.Right - radius, bounds.Bottom - radius, radius, radius, 0f, 90f);
                        path.AddArc(bounds.Left, bounds.Bottom - radius, radius, radius, 90f, 90f);
                        path.CloseFigure();
                        e.Graphics.FillPath(brush, path);
                    }
                }
            }

            /// <summary>
            /// Subtracts 7 and clamps at zero, so a channel of 5 becomes 0 rather than going
            /// negative.
            /// </summary>
            internal static int DarkenChannel(int value) {
                return Math.Max(0, value - 7);
            }
        }
        /// <summary>
        /// Shows a tooltip while the pointer is over a disabled but visible control. Because
        /// e.Location is compared with control.Bounds, the mouse events must come in the same
        /// client coordinates as control.Bounds, i.e. those of the control's parent.
        /// </summary>
        private sealed class ControlTooltip {
            public Control control;

            public bool shown;

            public SettingsForm owner;

            public Control parent;

            public ControlTooltip() {
            }
            internal void OnMouseMoveShowTip(object a, MouseEventArgs e) {
                bool value = !control.Enabled && control.Visible && control.Bounds.Contains(e.Location);
                // Acting only when the state changes avoids calling Show again on every mouse
                // move.
                if (value == shown)
                {
                    return;
                }

                shown = value;
                if (value)
                {
                    // The text is the one registered for the control on owner.toolTip; it appears
                    // 4 pixels below the control's bottom edge.
                    owner.toolTip.Show(owner.toolTip.GetToolTip(control), parent, control.Left, control.Bottom + 4);
                    return;
                }

                owner.toolTip.Hide(parent);
            }

            /// <summary>
            /// Hides the tip when the pointer leaves, but only if it was shown.
            /// </summary>
            internal void OnMouseLeaveHideTip(object a, EventArgs __) {
                if (!shown)
                    return;
                shown = false;
                owner.toolTip.Hide(parent);
            }
        }
        /// <summary>
        /// A layout cursor shared by the layout methods: top is the next row's y, tabIndex grows by
        /// one per placed control, and x values are kept form-relative while originX is subtracted
        /// to place controls inside a group panel.
        /// </summary>
        private sealed class LayoutContext {
            public System.Drawing.SizeF scale;

            public int originX;

            public int top;

            public int tabIndex;

            public int gap;

            public int fieldRow;

            public int fieldLeft;

            public int fieldWidth;

            public int itemLeft;

            public int rightEdge;

            public int checkRow;

            public int headingLeft;

            public int groupLeft;

            public int groupRight;

            public SettingsForm page2;

            public int subItemLeft;

            public LayoutContext() {
            }
            internal int ScaleWidth(int value) {
                return (int)Math.Round(value * scale.Width);
            }
            internal int ScaleHeight(int value) {
                return (int)Math.Round(value * scale.Height);
            }
            /// <summary>
            /// Places controls left to right, each centred vertically in rowHeight, with gap
            /// between them, then advances top by rowHeight. left is converted back to
            /// form-relative by adding originX. For example, with originX 20, left 120, gap 6 and a
            /// 50-wide control, the control sits at x 100 and the next one starts at form x 176.
            /// </summary>
            internal void LayoutRow(int rowHeight, int left, params Control[] controls) {
                Control[] array = controls;
                for (int i = 0; i < array.Length; i++)
                {
                    Control control = array[i];
                    control.Location = new System.Drawing.Point(left - originX, top + (rowHeight - control.Height) / 2);
                    int num = tabIndex;
                    tabIndex = num + 1;
                    control.TabIndex = num;
                    left = control.Right + originX + gap;
                }

                top += rowHeight;
            }

            /// <summary>
            /// The label goes at labelLeft and takes its tab index before the fields, which start
            /// at fieldLeft on a row fieldRow high.
            /// </summary>
            internal void LayoutLabeledRow(int labelLeft, Label label, params Control[] controls) {
                label.Location = new System.Drawing.Point(labelLeft - originX, top + (fieldRow - label.Height) / 2);
                int num = tabIndex;
                tabIndex = num + 1;
                label.TabIndex = num;
                LayoutRow(fieldRow, fieldLeft, controls);
            }

            /// <summary>
            /// Aligns the slider's inner track rather than its outer edge with fieldLeft. For
            /// example, with XSlidder.Left 10, fieldLeft 200 and originX 20, slider.Left becomes
            /// 170, so the track starts at 180 in the panel, which is 200 on the form. The width
            /// keeps both outer margins and makes the track exactly fieldWidth long. The value
            /// label follows the track end plus gap. BringToFront keeps both labels above the
            /// widened slider.
            /// </summary>
            internal void LayoutSliderRow(Label label, XTrackBar slider, Label valueLabel) {
                LayoutLabeledRow(itemLeft, label, slider);
                int left = slider.XSlidder.Left;
                slider.Left = fieldLeft - originX - left;
                slider.Width = fieldWidth + left + (slider.Width - slider.XSlidder.Right);
                valueLabel.Location = new System.Drawing.Point(slider.Left + slider.XSlidder.Right + gap, slider.Top + (slider.Height - valueLabel.Height) / 2);
                int num = tabIndex;
                tabIndex = num + 1;
                valueLabel.TabIndex = num;
                label.BringToFront();
                valueLabel.BringToFront();
            }

            /// <summary>
            /// Null entries are dropped first, so options hidden by policy leave no gap. If the
            /// total width plus 16 scaled pixels between items fits before rightEdge, all items
            /// share one row; otherwise each gets its own row at the same left. For example, widths
            /// 100, 120 and 90 at scale 1 need 342. With no controls left, the computed length is
            /// -16, so one empty row height is still added.
            /// </summary>
            internal void LayoutCheckRow(int left, params Control[] controls) {
                controls = controls.Where(control => control != null).ToArray();
                int length = controls.Sum(control => control.Width) + ScaleWidth(16) * (controls.Length - 1);
                if (left + length <= rightEdge)
                {
                    Control[] array = controls;
                    foreach (Control control2 in array)
                    {
                        control2.Location = new System.Drawing.Point(left - originX, top + (checkRow - control2.Height) / 2);
                        int num = tabIndex;
                        tabIndex = num + 1;
                        control2.TabIndex = num;
                        left = control2.Right + originX + ScaleWidth(16);
                    }

                    top += checkRow;
                }
                else
                {
                    Control[] array = controls;
                    foreach (Control control in array)
                    {
                        LayoutRow(checkRow, left, control);
                    }
                }
            }

            /// <summary>
            /// Adds 10 scaled pixels above every heading except the first placed item (tabIndex 0).
            /// headingLeft is used without subtracting originX.
            /// </summary>
            internal void LayoutHeading(Label heading) {
                if (tabIndex > 0)
                {
                    top += ScaleHeight(10);
                }

                heading.Location = new System.Drawing.Point(headingLeft, top);
                int num = tabIndex;
                tabIndex = num + 1;
                heading.TabIndex = num;
                top += heading.Height + ScaleHeight(6);
            }

            /// <summary>
            /// Rows are laid out in the panel's own coordinates: originX becomes groupLeft and top
            /// restarts at 4. The panel height is then fitted to the rows plus 4, and the cursor is
            /// restored below the panel with a 6 gap. For example, outer top 100 and rows ending at
            /// 88 give a height of 92 and a new top of 198. rows must not call this method again,
            /// because originX and the saved top are not nested.
            /// </summary>
            internal void LayoutGroupPanel(Panel panel, Action rows) {
                (panel as AdaptivePanel)?.ApplyParentColor();
                panel.SetBounds(groupLeft, top, groupRight - groupLeft, panel.Height);
                int num = tabIndex;
                tabIndex = num + 1;
                panel.TabIndex = num;
                int num2 = top;
                originX = groupLeft;
                top = ScaleHeight(4);
                rows();
                panel.Height = top + ScaleHeight(4);
                originX = 0;
                top = num2 + panel.Height + ScaleHeight(6);
            }

            /// <summary>
            /// After the microphone label and the source row, this tries to fit the auto-gain
            /// checkbox, the level caption, the gain box and the noise gate on one line. The noise
            /// gate prefers the configure button's column, val. When they fit, the checkbox is
            /// placed without advancing top and the caption and gain box fill the rest of that row;
            /// otherwise the checkbox gets its own row.
            /// </summary>
            internal void LayoutAudioRows() {
                LayoutRow(checkRow, itemLeft, page2.lblVideoMicrophone);
                LayoutLabeledRow(subItemLeft, page2.lblAudioSource, page2.cmbAudioSource, page2.btnVideoMicrophoneRefresh, page2.btnVideoMicrophoneConfigure, page2.btnVideoMicrophoneConfigurePrivacy);
                int val = page2.btnVideoMicrophoneConfigure.Left + originX;
                int num = subItemLeft + page2.chkMicrophoneAutoGain.Width + ScaleWidth(16);
                int num2 = num + page2.lblAudioSystemLevelCaption.Width + gap + page2.numMicrophoneGain.Width;
                if (Math.Max(val, num2 + ScaleWidth(16)) + page2.chkAudioNoiseGate.Width <= rightEdge)
                {
                    page2.chkMicrophoneAutoGain.Location = new System.Drawing.Point(subItemLeft - originX, top + (fieldRow - page2.chkMicrophoneAutoGain.Height) / 2);
                    int num3 = tabIndex;
                    tabIndex = num3 + 1;
                    page2.chkMicrophoneAutoGain.TabIndex = num3;
                    LayoutRow(fieldRow, num, page2.lblAudioSystemLevelCaption, page2.numMicrophoneGain);
                }
                else
                {
                    LayoutRow(checkRow, subItemLeft, page2.chkMicrophoneAutoGain);
                    LayoutLabeledRow(subItemLeft, page2.lblAudioSystemLevelCaption, page2.numMicrophoneGain);
                }

                // The noise gate sits at least 16 scaled pixels right of the gain box, centred on
                // it, and takes no row of its own.
                val = Math.Max(val, page2.numMicrophoneGain.Right + originX + ScaleWidth(16));
                page2.chkAudioNoiseGate.Location = new System.Drawing.Point(val - originX, page2.numMicrophoneGain.Top + (page2.numMicrophoneGain.Height - page2.chkAudioNoiseGate.Height) / 2);
                int num4 = tabIndex;
                tabIndex = num4 + 1;
                page2.chkAudioNoiseGate.TabIndex = num4;
            }

            internal void LayoutAudioSystemLevel() {
                LayoutSliderRow(page2.lblAudioSystemLevel, page2.trkAudioSystemLevel, page2.lblAudioSystemLevelValue);
            }

            internal void LayoutWebcamRow() {
                LayoutLabeledRow(itemLeft, page2.lblVideoSelectedWebcam, page2.cmbVideoSelectedWebcam, page2.btnVideoWebcamRefresh, page2.btnVideoWebcamConfigure, page2.btnVideoWebcamConfigurePrivacy);
            }

            internal void LayoutMouseRow() {
                LayoutRow(checkRow, itemLeft, page2.lblVideoMouse);
                LayoutCheckRow(subItemLeft, page2.chkHighlightMouse, page2.chkHighlightMouseClick, page2.chkPlaySoundOnMouseClick);
            }

            internal void LayoutContentRow() {
                LayoutRow(checkRow, itemLeft, page2.lblVideoContent);
                // When the NoOcr policy is set, null replaces the blur option, and LayoutCheckRow
                // filters it out.
                LayoutCheckRow(subItemLeft, App.Instance.Policies.NoOcr ? null : page2.chkVideoBlurSensitiveData, page2.chkWatermarkVideo);
            }
        }
        /// <summary>
        /// A predicate over devices that compares ids through DeviceInfo.IsSameDeviceId rather than
        /// plain string equality.
        /// </summary>
        private sealed class DeviceIdMatcher {
            public string deviceId;

            public DeviceIdMatcher() {
            }
            internal bool MatchesDevice(DeviceInfo device) {
                return DeviceInfo.IsSameDeviceId(device.Id, deviceId);
            }
        }
        private sealed class ArchiveFolderCheck {
            public bool exists;

            public string folder;

            public ArchiveFolderCheck() {
            }
            /// <summary>
            /// Sets exists as a side effect. Images are counted only when an "Archive" subfolder
            /// exists, and the parent folder, not the subfolder, is passed to CountArchivedImages.
            /// Path.Combine throws if folder is null.
            /// </summary>
            internal int GetArchiveCount() {
                exists = Directory.Exists(Path.Combine(folder, "Archive"));
                if (exists)
                {
                    return ImageArchive.CountArchivedImages(folder);
                }

                return 0;
            }
        }
        /// <summary>
        /// Each of these buttons opens a Windows Settings page by its ms-settings URI and passes
        /// its own handler name to OpenUriAsync.
        /// </summary>
        private async void BtnVideoMicrophoneConfigurePrivacy_Click(object sender, EventArgs e)
        {
            await OpenUriAsync("ms-settings:privacy-microphone", "BtnVideoMicrophoneConfigurePrivacy_Click");
        }

        private async void BtnVideoMicrophoneConfigure_Click(object sender, EventArgs e)
        {
            await OpenUriAsync("ms-settings:sound", "BtnVideoMicrophoneConfigure_Click");
        }

        private async void BtnVideoWebcamConfigurePrivacy_Click(object sender, EventArgs e)
        {
            await OpenUriAsync("ms-settings:privacy-webcam", "BtnVideoWebcamConfigurePrivacy_Click");
        }

        private async void BtnVideoWebcamConfigure_Click(object sender, EventArgs e)
        {
            await OpenUriAsync("ms-settings:camera", "BtnVideoWebcamConfigure_Click");
        }
    }
}
