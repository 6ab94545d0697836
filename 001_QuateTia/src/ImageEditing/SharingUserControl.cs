/*
 * Builds the panel of sharing buttons shown over an editor form. RefreshSharingList filters the
 * configured sharing accounts by app-store and policy rules, picks one or two columns from the
 * parent form's height, and adds one button per account, enabled only when IsSharingEnabled
 * accepts the given media files. Clicking a button closes the containing form and hands the files
 * to the workspace to share. A history button, sized to its text and tinted from BackColor, is
 * kept right-aligned with the rightmost sharing button whenever layout, text or colour changes.
 */
using SharingHistoryDialog = global::ImageEditor.SharingHistoryForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using I = QuateTia.Screenpresso.Resources2;

namespace ImageEditing
{
    partial class SharingUserControl : System.Windows.Forms.UserControl
    {
        private const int defaultButtonHeight = 50;
        private readonly int buttonHeight = defaultButtonHeight;
        /// <summary>
        /// Either 1 or 2; RefreshSharingList switches it to 2 when a single column would not fit.
        /// </summary>
        private int numberOfColumns = 1;
        private readonly ImageFileItem[] mediaItems;
        private Form parentForm;
        private bool sizeChanged = false;

        private System.ComponentModel.IContainer components = null;
        private QuateTia.RalreTro.XButton btnSharingHistory;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutContainer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel lnkSharingAccounts;

        public SharingUserControl(ImageFileItem[] mediaFiles, Form parent)
        {
            // Scaled by the current DPI factor, so at a scale of 1.5 each button is 75 pixels
            // high.
            buttonHeight = (int)(defaultButtonHeight * XForm.ScaleFactor.Height);

            InitializeComponent();
            SetupForm();
            InitializeStrings();

            if (App.Instance.Policies.NoSettings)
            {
                lnkSharingAccounts.Visible = false;
            }

            // Both fields must be set before RefreshSharingList, which reads parentForm.Height
            // and, through IsSharingEnabled, mediaItems.
            mediaItems = mediaFiles;
            parentForm = parent;
            RefreshSharingList();

            if (parentForm != null)
            {
                int numberOfControls = flowLayoutContainer.Controls.Count;
                if (numberOfColumns == 2)
                {
                    // Converts a control count to a row count by rounding up: 7 controls in two
                    // columns give 3 + 1 = 4 rows.
                    numberOfControls = numberOfControls / 2 + numberOfControls % 2;
                }

                // Height is the smaller of the rows' need and the parent's height less a 150-pixel
                // allowance; at scale 1 with 4 rows and a 600-pixel parent, min(450, 4 * 56 + 35 =
                // 259) is 259.
                Height = Math.Min(parentForm.Height - (int)(150f * XForm.ScaleFactor.Height), (int)((numberOfControls * 56 + 35) * XForm.ScaleFactor.Height));
            }
        }

        public void InitializeStrings()
        {
            lnkSharingAccounts.Text = I.Settings;
            SetMenuButtonItems();
        }

        public void RefreshSharingList()
        {
            // A progress marker passed to ErrorReporter so a failure report names the stage that
            // was reached.
            string step = "1";
            try
            {
                flowLayoutContainer.Controls.Clear();

                List<SharingAccount> accounts = App.Instance.Settings.SharingAccounts;

                if (AppStoreDetector.IsManagedByAppStore)
                {
                    // Email accounts are dropped when the app is managed by an app store, then any
                    // account type the policies disallow is removed.
                    accounts = accounts.Where(account => account.SharingType != CustomSettings.ShareActionType.EMail).ToList();
                }
                Policies policies = App.Instance.Policies;
                accounts = accounts.Where(account => policies.GetSharing(account.SharingType)).ToList();
                int accountsCount = accounts.Count;
                step = "2";

                int workspaceButtonHeight = (int)(200 * XForm.ScaleFactor.Height);
                int margin = (int)(5 * XForm.ScaleFactor.Height);
                // At scale 1 each account needs 55 pixels; a 600-pixel parent leaves 400 after the
                // 200-pixel allowance, so 8 accounts (440) switch to two columns.
                if (parentForm.Height - workspaceButtonHeight - accountsCount * (buttonHeight + margin) < 0)
                {
                    numberOfColumns = 2;
                }
                // Checks whether even the halved per-account height fits; integer division gives
                // 55 / 2 = 27, so 15 accounts need 405 pixels and exceed 400.
                if (parentForm.Height - workspaceButtonHeight - accountsCount * ((buttonHeight + margin) / numberOfColumns) < 0)
                {
                    sizeChanged = true;
                }

                step = "3";
                for (int i = 0; i < accounts.Count; i++)
                {
                    SharingAccount account = accounts[i];
                    if (account != null && !string.IsNullOrEmpty(account.ButtonText))
                    {
                        // With an odd count in two columns, numberOfColumns is set to 1 only
                        // around the first call and then restored, so the remaining even count
                        // fills complete pairs; 5 accounts become one wide row and two rows of
                        // two, matching the constructor's row count of 3.
                        if (i == 0 && accountsCount % 2 == 1 && numberOfColumns == 2)
                        {
                            // First button will be full width
                            step = "4";
                            numberOfColumns = 1;
                            AddToFlowLayout(account.Image32, account.ImageKey, account.ButtonText, account,
                                false, BtnSharing_Click, false, IsSharingEnabled(account), Resources2.Ctrl + "+" + i.ToString(), false);
                            numberOfColumns = 2;
                        }
                        else
                        {
                            step = "5";
                            AddToFlowLayout(account.Image32, account.ImageKey, account.ButtonText, account,
                                false, BtnSharing_Click, false, IsSharingEnabled(account), Resources2.Ctrl + "+" + i.ToString(), false);
                        }
                    }
                }

                PositionSharingHistoryButton();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(parentForm, ex, "SharingUserControl.RefreshSharingList", step, false);
            }
        }

        public bool IsSharingEnabled(SharingAccount sa)
        {
            string step = "0";

            try
            {
                if (sa == null || mediaItems == null)
                {
                    return false;
                }

                step = "1";
                MediaType medias = ExtensionHelper.GetMediaTypes(mediaItems, true);
                step = "2";
                bool multipleFiles = sa.SupportedMedias.HasFlag(MediaType.AcceptsMultipleFiles);
                step = "3";
                // True only with at least one file, with either a single file or an account that
                // accepts several, and when SupportedMedias contains every flag of the combined
                // media type.
                return ((mediaItems.Length > 0) && (mediaItems.Length == 1 || multipleFiles) && sa.SupportedMedias.HasFlag(medias));
            }
            catch (Exception ex)
            {
                throw new EditorException("SharingUserControl", "IsSharingEnable", step, ex);
            }
        }

        private void BtnSharing_Click(object sender, EventArgs e)
        {
            try
            {
                if ((sender as XButton) == null) return;
                SharingAccount sa = ((XButton)sender).Tag as SharingAccount;
                if (sa == null || parentForm == null) return;

                // ParentForm is the form containing this control, closed before sharing starts;
                // the parentForm field is passed on as the owner form.
                ParentForm.Close();
                App.Instance.Workspace.PerformSharing(mediaItems, parentForm, sa, "SharingUserControl");
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(parentForm, ex, "SharingUserControl.BtnSharing_Click");
            }
        }

        private void LnkSharingAccounts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // TopMost is lifted so the settings form is not covered, then set back to true
                // whatever it was before.
                parentForm.TopMost = false;
                SettingsNavigator.DisplaySettingsForm(parentForm, "tpSharing");
                parentForm.TopMost = true;
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(parentForm, ex, "SharingUserControl.LnkSharingAccounts_LinkClicked");
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            UpdateHistoryButtonColor();
        }

        #region Layout

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            PositionSharingHistoryButton();
        }

        private static Color BlendColor(Color background, Color overlay, float amount)
        {
            // Linear blend per channel, giving an opaque colour: background R 0, overlay R 200 and
            // amount 0.55 give R 110.
            return Color.FromArgb(
                (int)(background.R + (overlay.R - background.R) * amount),
                (int)(background.G + (overlay.G - background.G) * amount),
                (int)(background.B + (overlay.B - background.B) * amount));
        }

        private void SetupForm()
        {
            btnSharingHistory.ImageAndTextOrientation = Orientation.Horizontal;
            btnSharingHistory.ImageKey = "sharing_history";
            btnSharingHistory.ForeColor = Color.White;
            btnSharingHistory.BorderColor = XButton.AccentColor;
            btnSharingHistory.ShowBorders = XBorderVisibility.Always;
            btnSharingHistory.ShowBordersShadow = false;
            btnSharingHistory.ImageLogicalSize = new Size(16, 16);
            UpdateHistoryButtonColor();
        }

        private void UpdateHistoryButtonColor()
        {
            if (btnSharingHistory == null) return;
            // The button colour is derived from BackColor, which is why OnBackColorChanged calls
            // this.
            btnSharingHistory.BackColor = BlendColor(BackColor, XButton.AccentColor, 0.55f);
        }

        private void SetMenuButtonItems()
        {
            // A null Items list counts as zero, so the text is just the History label.
            int count = App.Instance.Settings.SharingHistory.Items?.Count ?? 0;
            btnSharingHistory.Text = count > 0 ? I.History + " · " + count.ToString() : I.History;
            // Width is the measured text plus 40 scaled pixels of padding; repositioning follows
            // because right-alignment depends on the new width.
            btnSharingHistory.Width = TextRenderer.MeasureText(btnSharingHistory.Text, btnSharingHistory.Font).Width + (int)(40 * XForm.ScaleFactor.Width);

            PositionSharingHistoryButton();
        }

        /// <summary>
        /// Right-align the history button with the right boundary of the
        /// rightmost sharing button.
        /// </summary>
        private void PositionSharingHistoryButton()
        {
            // Right edges are converted into this control's coordinates by adding the container's
            // Left; with no sharing buttons it stays 0 and the button is left where it is.
            int rightReference = 0;
            foreach (Control c in flowLayoutContainer.Controls)
            {
                rightReference = Math.Max(rightReference, flowLayoutContainer.Left + c.Right);
            }

            if (rightReference > 0)
            {
                btnSharingHistory.Left = rightReference - btnSharingHistory.Width;
            }
        }

        private void BtnSharingHistory_Click(object sender, EventArgs e)
        {
            try
            {
                using (var form = new SharingHistoryDialog())
                {
                    form.ShowDialog(parentForm);
                }
                // Refreshes the count shown on the button, since the history can change while the
                // dialog is open.
                SetMenuButtonItems();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(parentForm, ex, "SharingUserControl.BtnSharingHistory_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
