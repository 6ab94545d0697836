/*
 * Builds a panel of sharing buttons, one for each configured account that passes the app-store and
 * policy filters, and shares the given media files through the account that is clicked. The
 * constructor stores the media files and owner form before it calls RefreshSharingList, because
 * building the list reads both. The list uses one or two columns, depending on the owner's height
 * and the number of accounts, and the constructor then sets the control's height from the
 * resulting button count. A history button shows the number of history entries, is tinted from the
 * back color and is right-aligned with the rightmost sharing button on every layout pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using static QuateTia.Screenpresso.CustomSettings;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class SharingUserControl : UserControl
    {
        private readonly MediaFile[] mediaFiles;

        private readonly Form ownerForm;

        // Height of a sharing button
        private readonly int buttonHeight = 50;

        /// <summary>
        /// Is either 1 or 2: RefreshSharingList raises it to 2 when one column would not fit, and
        /// the odd-count first button lowers it briefly.
        /// </summary>
        private int columnCount = 1;
        /// <summary>
        /// Set when even the chosen column count leaves too little room in the owner's height.
        /// </summary>
        private bool isOverflowing;

        public SharingUserControl(MediaFile[] mediaFiles, Form parent)
        {
            // The 50-pixel logical height is scaled here, before any button is built; a readonly
            // field may still be assigned in the constructor.
            buttonHeight = (int)(buttonHeight * XForm.ScaleFactor.Height);

            InitializeComponent(); // WinForm Designer initialization

            ApplyPresets(); // Regular sharing presets

            InitializeStrings();

            if (App.Instance.Policies.NoSettings) lnkSharingAccounts.Visible = false;
            // Both fields must be set before RefreshSharingList, which reads ownerForm to size the
            // columns and mediaFiles through IsSharingEnabled.
            this.mediaFiles = mediaFiles; ownerForm = parent;
            RefreshSharingList();
            // Without an owner form the control keeps its designer height.
            if (ownerForm == null) return;

            // Rows are the button count, or half of it rounded up with two columns. Example at
            // scale 1.0: 5 buttons in two columns give 3 rows, wanted 3*56+35 = 203; a 600-pixel
            // owner caps the height at 450, so Height becomes 203.
            var intAccountCount = flowLayoutContainer.Controls.Count;

            // If columns are set to two, then our account count is divided by two
            if (columnCount == 2) intAccountCount = intAccountCount / 2 + intAccountCount % 2;

            // Calculate parents height
            var height = ownerForm.Height - (int)(150 * XForm.ScaleFactor.Height);

            // Calculate the wanted control height
            var wantedHeight = intAccountCount * 56 + 35;

            // Set the smallest height as our height
            Height = Math.Min(height, (int)(wantedHeight * XForm.ScaleFactor.Height));
        }

        public void InitializeStrings()
        {
            lnkSharingAccounts.Text = Resources2.Settings;
            UpdateHistoryButtonText();
        }

        public void RefreshSharingList()
        {
            // position records how far the method got and goes into the exception report if
            // anything in the try block throws.
            string position = "1";
            try
            {
                flowLayoutContainer.Controls.Clear();

                var accounts = App.Instance.Settings.SharingAccounts;

                // App-store installs drop e-mail accounts before the policy filter runs.
                if (Installer.IsManagedByAppStore)
                {
                    accounts = accounts.Where(account => account.SharingType != CustomSettings.ShareActionType.EMail).ToList();
                }

                // Apply available policies
                var pol = App.Instance.Policies;
                // accountCount below still includes entries that the loop skips for being null or
                // having no button text.
                accounts = accounts.Where(account => pol.GetSharing(account.SharingType)).ToList();

                int accountCount = accounts.Count;

                position = "2";
                // Decide spacing in regards of the resolution height and account count
                int space_from_top = (int)(200 * XForm.ScaleFactor.Height);
                int space_between = (int)(5 * XForm.ScaleFactor.Height);
                // Example at scale 1.0: 10 accounts need 200 + 10*(50+5) = 750 pixels, so a
                // 700-pixel owner switches to two columns.
                if (ownerForm != null && ownerForm.Height - space_from_top - accountCount * (buttonHeight + space_between) < 0)
                {
                    columnCount = 2;
                }
                // With two columns the step per button is (50+5)/2 = 27 by integer division, so
                // the same 10 accounts need 470 pixels and do not overflow.
                if (ownerForm != null && ownerForm.Height - space_from_top - accountCount * ((buttonHeight + space_between) / columnCount) < 0)
                {
                    isOverflowing = true;
                }

                position = "3";
                //
                // Build sharing buttons dynamically by using settings
                //
                for (int i = 0; i < accounts.Count; i++)
                {
                    var account = accounts[i];
                    // Skipped entries still use up an index, so shortcut labels follow positions
                    // in the filtered list; index 2 shows Ctrl+3 even if an earlier entry was
                    // skipped.
                    if (account == null || string.IsNullOrEmpty(account.ButtonText)) continue;

                    // The test is on index 0 itself, so the single-column button is built only
                    // when the first filtered entry passes the skip test above.
                    if (i == 0 && accountCount % 2 == 1 && columnCount == 2)
                    {
                        position = "4";
                        /*
                         * Because we have an odd number of sharing accounts and two columns,
                         * the first account is built as a single column.
                         */
                        columnCount = 1; // Set columns to one
                        AddToFlowLayout(account.Image32, account.ImageKey, account.ButtonText, account, false,
                            BtnSharing_Click, false, IsSharingEnabled(account), $"{Resources2.Ctrl}+{i + 1}", false);
                        columnCount = 2; // Set columns back to two

                        continue;
                    }

                    position = "5";
                    AddToFlowLayout(account.Image32, account.ImageKey, account.ButtonText, account, false,
                        BtnSharing_Click, false, IsSharingEnabled(account), $"{Resources2.Ctrl}+{i + 1}", false);
                }

                // Runs after the rebuild because the history button lines up with the buttons just
                // created.
                AlignHistoryButton(); // Align history button with the sharing buttons.
            }
            catch (System.Exception ex)
            {
                ExceptionReportForm.ShowException(ownerForm, ex, "SharingUserControl.RefreshSharingList", position, false);
            }
        }

        /// <summary>
        /// Checks with given sharing account if it supports sharing of our media files.
        /// </summary>
        /// <param name="sa">Our sharing account.</param>
        public bool IsSharingEnabled(SharingAccount sa)
        {
            string position = "0";
            try
            {
                // Null account or media gives false rather than an exception.
                if (sa == null || mediaFiles == null) return false;

                position = "1";
                var mediatype = MediaHelper.GetMediaType(mediaFiles, true);

                position = "2";
                var isMediaSupportedByAccount = sa.SupportedMedias.HasFlag(MediaType.AcceptsMultipleFiles);

                position = "3";
                // True only with at least one file, a single file or an account flagged
                // AcceptsMultipleFiles, and the media type among the account's flags. Example: two
                // files and no AcceptsMultipleFiles give false.
                return mediaFiles.Length != 0 && (mediaFiles.Length == 1 || isMediaSupportedByAccount) && sa.SupportedMedias.HasFlag(mediatype);
            }
            catch (System.Exception ex)
            {
                // Failures are not reported here but rethrown, wrapped with the position reached.
                throw new ScreenStepException("SharingUserControl", "IsSharingEnable", position, ex);
            }
        }

        private void BtnSharing_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an XButton carrying a SharingAccount in its Tag starts sharing, and only
                // when an owner form exists.
                if (!(sender is XButton xButton)) return;

                if (!(xButton.Tag is SharingAccount sharingAccount)) return;
                if (ownerForm == null) return;
                // The hosting form is closed first; ownerForm, not the hosting form, is then
                // passed to PerformSharing.
                ParentForm.Close();
                
                App.Instance.Workspace.PerformSharing(mediaFiles, ownerForm, sharingAccount, "SharingUserControl");
            }
            catch (System.Exception ex)
            {
                ExceptionReportForm.ShowException(ownerForm, ex, "SharingUserControl.BtnSharing_Click");
            }
        }

        private void LnkSharingAccounts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // TopMost is cleared while the settings form is shown so the owner does not stay
                // above it; an exception skips the restore below.
                ownerForm.TopMost = false;
                // Display custom settings and quit this screenshot context
                SystrayForm.DisplaySettingsForm(ownerForm, "tpSharing");
                ownerForm.TopMost = true;
            }
            catch (System.Exception ex)
            {
                ExceptionReportForm.ShowException(ownerForm, ex, "SharingUserControl.LnkSharingAccounts_LinkClicked");
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);

            // Keeps the history button's tint in step with the new back color.
            UpdateHistoryButtonColor();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Every layout pass realigns the history button, since button positions can move.
            AlignHistoryButton();
        }

        private static Color BlendColors(Color background, Color overlay, float amount)
        {
            // Blends each channel linearly and leaves alpha opaque: amount 0 gives background and
            // 1 gives overlay. Example: R from 40 to 240 at 0.55 gives 40 + 200*0.55 = 150.
            return Color.FromArgb(
                (int)(background.R + (overlay.R - background.R) * amount),
                (int)(background.G + (overlay.G - background.G) * amount),
                (int)(background.B + (overlay.B - background.B) * amount));
        }

        // Presets
        private void ApplyPresets()
        {
            btnSharingHistory.ShowBorders = XBorderVisibility.Always;
            btnSharingHistory.ShowBordersShadow = false;

            btnSharingHistory.ImageAndTextOrientation = Orientation.Horizontal;
            btnSharingHistory.ImageKey = "sharing_history";

            btnSharingHistory.ForeColor = Color.White;
            btnSharingHistory.BorderColor = XButton.AccentColor;

            btnSharingHistory.ImageLogicalSize = new Size(16, 16);

            UpdateHistoryButtonColor();
        }

        private void UpdateHistoryButtonColor()
        {
            // Returns while the button field is still unassigned.
            if (btnSharingHistory == null) return;

            // The button's back color lies 55% of the way from the control's back color to the
            // accent color.
            btnSharingHistory.BackColor = BlendColors(BackColor, XButton.AccentColor, 0.55f);
        }

        private void UpdateHistoryButtonText()
        {
            List<SharingWorkspaceGroup> sharedapps;
            int sharedappsLength;

            sharedapps = App.Instance.Settings.SharingHistory.Items;
            // A null history list counts as zero and gives the plain label.
            sharedappsLength = sharedapps != null ? sharedapps.Count : 0;

            // Set the width for BtnSharingHistory as this isn't done by aligment
            btnSharingHistory.Text = sharedappsLength > 0
                ? Resources2.History + " · " + sharedappsLength
                : Resources2.History;

            // The width is the text width plus 40 scaled pixels; the button is right-aligned by
            // its width, so it must be resized before realigning.
            btnSharingHistory.Width = TextRenderer.MeasureText(btnSharingHistory.Text, btnSharingHistory.Font).Width + (int)(40 * XForm.ScaleFactor.Width);

            AlignHistoryButton(); // Do the alignment again.
        }

        private void AlignHistoryButton()
        {
            var lastBuildSharingButtonX = 0;

            foreach (Control control in flowLayoutContainer.Controls)
            {
                // control.Right is relative to the flow panel, so adding the panel's Left gives
                // the edge in this control's coordinates; the maximum is the rightmost button
                // edge.
                lastBuildSharingButtonX = Math.Max(lastBuildSharingButtonX, flowLayoutContainer.Left + control.Right);
            }

            // With no buttons the history button keeps its current position.
            if (lastBuildSharingButtonX > 0)
            {
                btnSharingHistory.Left = lastBuildSharingButtonX - btnSharingHistory.Width;
            }
        }

        private void BtnSharingHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // Load Sharing History
                using (var frm = new SharingHistoryForm())
                {
                    // The dialog is modal and disposed by the using block; the label is refreshed
                    // afterwards because the history count may have changed.
                    frm.ShowDialog(ownerForm);
                }

                UpdateHistoryButtonText();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(ownerForm, ex, "SharingUserControl.BtnSharingHistory_Click");
            }
        }

        #region WinForm Designer generated code
        private System.ComponentModel.IContainer components;
        private XButton btnSharingHistory;
        private FlowLayoutPanel flowLayoutContainer;
        private ToolTip toolTip;
        private LinkLabel lnkSharingAccounts;

        protected override void Dispose(bool disposing)
        {
            // Only designer-owned components are disposed here; the base call handles child
            // controls.
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }

        #endregion
    }
}
