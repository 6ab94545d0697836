/*
 * Builds the settings panel for a magnifying-glass drawable and also runs a static popup of saved
 * presets for it. ContainerToForm copies the container's MagnifyingGlassSettings into the controls
 * and then sets the initialized flag. After that, each control's change handler writes its value
 * straight back into the same settings object and asks the container to repaint. The static half
 * keeps one shared preset popup in ContextForm. It builds a button for each preset and, when a
 * button is removed, deletes the matching preset from the application settings. CanClose keeps the
 * panel open while any colour or other drop-down is showing.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ImageEditor
{
    partial class MagnifyingGlassSettingsForm : DrawableSettingsForm
    {//MagnifyingGlass Settings

        /// <summary>
        /// One popup reference shared by every instance. ShowPopup reuses it and
        /// ContextForm_Disposed clears it.
        /// </summary>
        static XContextForm contextForm;
        /// <summary>
        /// Null when the constructor is given a drawable of another type, because of the `as` cast.
        /// ContainerToForm then leaves the controls as designed.
        /// </summary>
        readonly MagnifyingGlassContainer magnifyingGlassContainer;
        /// <summary>
        /// Set only at the end of ContainerToForm. The colour, pen width, lock and smoothing
        /// handlers return early until then, so filling the controls does not write the values
        /// back.
        /// </summary>
        bool initialized;
        IContainer components;
        XButton btnSetDefault;
        XTrackBar tbShadow;
        XTrackBar tbZoom;
        XTrackBar tbOpacity;
        Label lblShadow;
        Label lblZoom;
        Label lblOpacity;
        XColorPickerButton btnFillColor;
        Label lblFillColor;
        CheckBox chkLockImg;
        XTrackBar tbPenWidth;
        Label lblPenWidth;
        XColorPickerButton btnColor;
        Label lblColor;
        CheckBox chkSmoothZoomedImage;

        public MagnifyingGlassSettingsForm(DrawableContainer drawableContainer)
        {
            magnifyingGlassContainer = drawableContainer as MagnifyingGlassContainer;

            // The controls exist only after this call, so the localized captions must be assigned
            // below it.
            InitializeComponent();

            btnFillColor.ThemeColorsText = Resources2.ThemeColors;
            btnFillColor.StandardColorsText = Resources2.StandardColors;
            // Removes the ampersand mnemonic marker from the resource text so it does not show in
            // the colour drop-down.
            btnFillColor.TransparentColorText = Resources2.Transparent.Replace("&", string.Empty);
            btnFillColor.MoreColorsText = Resources2.MoreColorsText;
            btnFillColor.HexadecimalColorText = Resources2.HexColor;
            btnColor.ThemeColorsText = Resources2.ThemeColors;
            btnColor.StandardColorsText = Resources2.StandardColors;
            btnColor.TransparentColorText = Resources2.Transparent.Replace("&", string.Empty);
            btnColor.MoreColorsText = Resources2.MoreColorsText;
            btnColor.HexadecimalColorText = Resources2.HexColor;

            chkLockImg.Text = Resources2.LockSourceImage;
            lblZoom.Text = Resources2.Zoom;
            lblFillColor.Text = Resources2.FillColor;
            lblColor.Text = Resources2.Color;
            lblPenWidth.Text = Resources2.PenWidth;
            lblShadow.Text = Resources2.Shadow;
            lblOpacity.Text = Resources2.Opacity;
            chkSmoothZoomedImage.Text = Resources2.SmoothZoomedImage;
            btnSetDefault.Text = Resources2.SetDefault;
        }

        /// <summary>
        /// Static, so opening the popup from any panel replaces or reuses the same form.
        /// </summary>
        public static XContextForm ContextForm { get => contextForm; set => contextForm = value; }

        /// <summary>
        /// The settings form must stay open while either colour drop-down or another drop-down form
        /// is showing.
        /// </summary>
        /// <summary>
        /// Shows the presets popup under the tool button (see PresetPopup).
        /// </summary>
        public static void ShowPopup(Control sender)
        {
            // The popup receives the current form, the default preset, the extra list and the
            // selected index. It stores the form it returns, and the lambda records which preset
            // the user picks.
            CustomSettings settings = App.Instance.Settings;
            ContextForm = ImageEditor.PresetPopup.Show(sender, ContextForm, settings.MagnifyingGlassSettingsDefault, settings.MagnifyingGlassSettingsExtraList, settings.CurrentMagnifyingGlassSettingsIndex,
                CreateSettingsButton, index => settings.CurrentMagnifyingGlassSettingsIndex = index, ContextForm_ControlRemoved, ContextForm_Disposed);
        }

        protected override bool CanClose()
        {
            // Closing is refused while either colour picker's drop-down is open or dropDownVisible
            // is set by DropDownForm_VisibleChanged.
            return !btnFillColor.IsDropDownVisible &&
                   !btnColor.IsDropDownVisible &&
                   !dropDownVisible;
        }

        protected override void ContainerToForm()
        {
            if (magnifyingGlassContainer == null)
                return;

            var rs = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;

            btnFillColor.SelectedColor = rs.FillColor;

            btnColor.SelectedColor = rs.ForeColor;
            // Fractions become percent by truncation, e.g. a Transparency of 0.257 gives 25.7 and
            // the track bar shows 25.
            tbOpacity.Value = (int)(rs.Transparency * 100F);
            tbPenWidth.Value = rs.Thickness;
            // The track bar counts half-steps of zoom, e.g. a ZoomFactor of 2.5 gives 2.5 / 0.5 =
            // 5 and the label shows "2.5". TbZoom_ValueChanged applies the inverse, Value * 0.5.
            tbZoom.Value = (int)Math.Round(rs.ZoomFactor / 0.5);

            tbShadow.Value = (int)(rs.ShadowLevel * 100F);
            tbPenWidth.Text = string.Format("{0} px", tbPenWidth.Value);
            tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
            tbZoom.Text = string.Format("{0}", tbZoom.Value * 0.5);

            tbShadow.Text = string.Format("{0} %", tbShadow.Value);
            chkLockImg.Checked = rs.SourceImageLocked;
            chkSmoothZoomedImage.Checked = rs.SmoothZoomedImage;
            // A locked source image fixes the zoom and fill colour, so those controls are
            // disabled. ChkLockImg_CheckedChanged repeats this rule.
            tbZoom.Enabled = !chkLockImg.Checked;
            btnFillColor.Enabled = !chkLockImg.Checked;
            initialized = true;
        }

        /// <summary>
        /// Offers to make the current style the default, to put it in place of a saved preset or
        /// to add it as a new preset.
        /// </summary>
        private void BtnSetDefault_Click(object sender, EventArgs e)
        {
            try
            {
                CustomSettings settings = App.Instance.Settings;
                // Hands the live settings object to the save popup, with lambdas that either
                // replace the default preset or record the newly selected index.
                ImageEditor.PresetPopup.ShowSave((Control)sender, (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings, settings.MagnifyingGlassSettingsExtraList, CreateSettingsButton,
                    style => settings.MagnifyingGlassSettingsDefault = style, index => settings.CurrentMagnifyingGlassSettingsIndex = index);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.BtnSetDefault_Click");
            }
        }

        /// <summary>
        /// Makes one preset button for the popup. With previews on, it shows a rendered image of a
        /// clone of the preset. Otherwise the button is filled with the preset's ForeColor.
        /// </summary>
        static XButton CreateSettingsButton(MagnifyingGlassSettings rs, string btnText, bool selected)
        {
            var xButton = new XButton
            {
                ShowBorders = XBorderVisibility.Always,
                ShowBordersShadow = false,
                ShowFocus = false
            };

            if (App.Instance.Settings.PreviewDrawableDefaultItems)
            {
                xButton.Image = RenderPreviewBitmap(rs.Clone(), DrawableContainerType.MagnifyingGlass, null);
                // The width fits the larger of 25 px or 10 px per character, plus the image width,
                // e.g. "Default" (7 chars) with a 40 px image gives max(65, 110) = 110.
                xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
            }
            else
            {
                xButton.BackColor = rs.ForeColor;
                // E.g. "Preset 1" (8 chars) gives max(25, 80) = 80 px wide and 25 px high.
                xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }

            var backColor = xButton.BackColor;
            // Chooses readable text by mean brightness, e.g. RGB (255, 255, 200) averages 236,
            // which is over 200, so the text turns gray.
            if ((backColor.R + backColor.G + backColor.B) / 3 > 200)
                xButton.ForeColor = Color.Gray;
            else
                xButton.ForeColor = Color.White;

            xButton.Text = btnText;
            if (selected)
            {
                // The selected preset gets a thick white border in place of the normal one.
                xButton.BorderColor = Color.White;
                xButton.BorderWidth = 2f;
            }

            return xButton;
        }

        static void ContextForm_ControlRemoved(object sender, ControlEventArgs e)
        {
            var xButton = (XButton)e.Control;
            var settings = App.Instance.Settings;
            var magnifyingGlassSettingsExtraList = settings.MagnifyingGlassSettingsExtraList;

            try
            {
                // Maps the removed button's position in its parent to an index in the extra list
                // using integer division. Positions 0 to 2 give negative values, 3 and 4 give 0,
                // and 5 gives (6 / 2) - 2 = 1.
                var extraIndex = ((xButton.Parent.Controls.IndexOf(xButton) + 1) / 2) - 2;
                switch (extraIndex < 0 && magnifyingGlassSettingsExtraList.Count > 0)
                {
                    case true:
                        // A negative index means the default preset was removed, so the first
                        // extra preset is promoted to default before it is taken off the list.
                        settings.MagnifyingGlassSettingsDefault = magnifyingGlassSettingsExtraList[0];
                        magnifyingGlassSettingsExtraList.RemoveAt(0);
                        break;
                    default:
                        // Only the count is checked here, not the upper bound of extraIndex, so RemoveAt
                        // can throw. That exception lands in the catch below and is reported.
                        if (magnifyingGlassSettingsExtraList.Count > 0)
                            magnifyingGlassSettingsExtraList.RemoveAt(extraIndex);
                        break;
                }

                // With no extra presets left, the popup is closed.
                if (magnifyingGlassSettingsExtraList.Count == 0)
                    xButton.FindForm().Close();

                // After any removal, no preset counts as selected.
                settings.CurrentMagnifyingGlassSettingsIndex = -1;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(xButton.FindForm(), ex, "MagnifyingGlassSettingsForm.ContextForm_ControlRemoved");
            }
        }

        static void ContextForm_Disposed(object sender, EventArgs e)
        {
            var xContextForm = (XContextForm)sender;
            try
            {
                // Handlers are removed by new delegate instances. Delegates to the same static
                // method compare equal, so this detaches the ones that were attached.
                xContextForm.ControlRemoved -= new ControlEventHandler(ContextForm_ControlRemoved);
                xContextForm.Disposed -= new EventHandler(ContextForm_Disposed);
                // Clearing the shared reference stops ShowPopup from passing a disposed form.
                ContextForm = null;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(xContextForm, ex, "MagnifyingGlassSettingsForm.ContextForm_Disposed");
            }
        }

        void NumericValue_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only repaints. It does not write any value into the settings.
                magnifyingGlassContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.NumericValue_ValueChanged");
            }
        }

        void BtnFillColor_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                var ms = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;
                ms.FillColor = btnFillColor.SelectedColor;
                magnifyingGlassContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.BtnFillColorSelectedColorChanged");
            }
        }

        void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                var ms = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;
                // Converts the 0–100 track bar back to a fraction, e.g. 80 gives 0.8.
                ms.Transparency = tbOpacity.Value / 100F;
                magnifyingGlassContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0} %", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.TbOpacity_ValueChanged");
            }
        }

        void TbZoom_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                var ms = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;
                ms.ZoomFactor = tbZoom.Value * 0.5;
                magnifyingGlassContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                tbZoom.Text = string.Format("{0}", trackBar.Value * 0.5);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.TbSize_ValueChanged");
            }
        }

        void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                var ms = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;
                // Same percent-to-fraction conversion as opacity, e.g. a value of 35 gives a
                // ShadowLevel of 0.35.
                ms.ShadowLevel = tbShadow.Value / 100F;
                magnifyingGlassContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0} %", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.TbShadow_ValueChanged");
            }
        }

        void DropDownForm_VisibleChanged(object sender, EventArgs e)
        {
            var form = (Form)sender;

            // Keeps CanClose from closing the panel while the drop-down form is visible.
            dropDownVisible = form.Visible;
        }

        void ChkLockImg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!initialized)
                    return;
                var ms = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;
                ms.SourceImageLocked = chkLockImg.Checked;
                tbZoom.Enabled = !chkLockImg.Checked;
                btnFillColor.Enabled = !chkLockImg.Checked;
                // The repaint is requested only when unlocking. Locking just changes the stored
                // flag and the enabled state.
                if (!chkLockImg.Checked)
                    magnifyingGlassContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.CbLockImg_CheckedChanged");
            }
        }

        void BtnColor_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                if (!initialized)
                    return;
                var ms = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;
                ms.ForeColor = btnColor.SelectedColor;
                magnifyingGlassContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.BtnColorSelectedColorChanged");
            }
        }

        void TbPenWidth_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                if (!initialized)
                    return;
                var ms = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;
                // Pen width is stored in pixels as is, with no scaling.
                ms.Thickness = tbPenWidth.Value;
                magnifyingGlassContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0} px", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.TbPenWidth_ValueChanged");
            }
        }

        void ChkSmoothZoomedImage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!initialized)
                    return;
                var ms = (MagnifyingGlassSettings)magnifyingGlassContainer.DrawSettings;
                ms.SmoothZoomedImage = chkSmoothZoomedImage.Checked;
                magnifyingGlassContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "MagnifyingGlassSettingsForm.ChkSmoothZoomedImage_CheckedChanged");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base form disposes itself.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Read only by CanClose and written only by DropDownForm_VisibleChanged.
        /// </summary>
        bool dropDownVisible;
    }
}
