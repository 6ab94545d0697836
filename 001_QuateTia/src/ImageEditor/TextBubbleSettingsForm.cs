/*
 * Provides the settings panel for a text bubble drawable and keeps its controls in step with the
 * container's live TextBubbleSettings object. The constructor localizes the labels and fills the
 * font and display-type lists. ContainerToForm copies the settings into the controls and then sets
 * initialized, after which UpdateFont may rebuild the font. Each change handler writes one value
 * straight into the container's settings and calls OptimizedInvalidate to redraw. Static members
 * run a preset popup shared by all instances: ShowPopup opens it, CreateSettingsButton builds its
 * buttons, and the removal and dispose handlers keep the stored preset lists and ActiveContextForm
 * consistent.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

#endregion

namespace ImageEditor
{
    internal partial class TextBubbleSettingsForm : DrawableSettingsForm
    {
        /// <summary>
        /// Static, so every instance of the panel shares one popup reference; ShowPopup passes it
        /// in and stores the result, and OnContextFormDisposed clears it.
        /// </summary>
        private static XContextForm activeContextForm;
        /// <summary>
        /// Null when the constructor receives a container of another type. ContainerToForm checks
        /// for null, but the change handlers assume it is set.
        /// </summary>
        private readonly TextBubbleContainer textBubbleContainer;
        /// <summary>
        /// Stays false until ContainerToForm has loaded every control, so UpdateFont ignores the
        /// change events raised while cbFonts, tbFontSize and the style buttons are filled one by
        /// one.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Holds the Visible state last reported through OnSubFormVisibleChanged; CanClose reads
        /// it.
        /// </summary>
        private bool subFormVisible;

        #region Designer Generated Code

        public TextBubbleSettingsForm(DrawableContainer drawableContainer)
        {
            // The 'as' cast yields null instead of throwing when the container is not a text
            // bubble.
            textBubbleContainer = drawableContainer as TextBubbleContainer;

            // Must come first, because the controls assigned below are created here.
            InitializeComponent();

            btnTextColor.ThemeColorsText = Resources2.ThemeColors;
            btnTextColor.StandardColorsText = Resources2.StandardColors;
            btnTextColor.MoreColorsText = Resources2.MoreColorsText;
            btnTextColor.HexadecimalColorText = Resources2.HexColor;
            btnFillColor.ThemeColorsText = Resources2.ThemeColors;
            btnFillColor.StandardColorsText = Resources2.StandardColors;
            btnFillColor.MoreColorsText = Resources2.MoreColorsText;
            btnFillColor.HexadecimalColorText = Resources2.HexColor;
            btnSetDefault.Text = Resources2.SetDefault;
            lblShadow.Text = Resources2.Shadow;
            lblFontSize.Text = Resources2.FontSize;
            lblFilling.Text = Resources2.Filling;
            lblOpacity.Text = Resources2.Opacity;
            lblTextColor.Text = Resources2.TextColor;
            lblFillColor.Text = Resources2.FillColor;
            lblTextType.Text = Resources2.TextType;
            lblFont.Text = Resources2.Font;
            lblGlowColor.Text = Resources2.GlowColor;
            lblGlowWidth.Text = Resources2.GlowWidth;
            lblGlowBlur.Text = Resources2.GlowBlur;

            // Lists every installed family by name. UpdateFont later builds the Font from
            // cbFonts.Text, so the text must match one of these names.
            foreach (var font in System.Drawing.FontFamily.Families)
            {
                cbFonts.Items.Add(font.Name);
            }

            // Items are added in enum order, so an item's index equals the enum value.
            // ContainerToForm and CbDisplayTypeSelectedIndexChanged depend on this when they cast
            // between SelectedIndex and TextDisplayType, which holds while the enum values run 0,
            // 1, 2 in order.
            foreach (TextDisplayType resourceType in Enum.GetValues(typeof(TextDisplayType)))
            {
                cbDisplayType.Items.Add(Resources2.GetTextDisplayType(resourceType));
            }
        }

        private IContainer components;
        private System.Windows.Forms.ComboBox cbFonts;
        private System.Windows.Forms.ComboBox cbDisplayType;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Label lblTextType;
        private XTrackBar tbFontSize;
        private XColorPickerButton btnTextColor;
        private XColorPickerButton btnFillColor;
        private XButton btnBold;
        private XButton btnItalic;
        private XButton btnUnderline;
        private XButton btnRightAlign;
        private System.Windows.Forms.Label lblFillColor;
        private System.Windows.Forms.Label lblTextColor;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.Label lblFilling;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.Label lblShadow;
        private XTrackBar tbOpacity;
        private XTrackBar tbFilling;
        private XTrackBar tbShadow;
        private XButton btnSetDefault;
        private System.Windows.Forms.Label lblGlowColor;
        private XColorPickerButton btnGlowColor;
        private XTrackBar tbGlowWidth;
        private System.Windows.Forms.Label lblGlowWidth;
        private System.Windows.Forms.Label lblGlowBlur;
        private XTrackBar tbGlowBlur;
        private XButton btnCenterAlign;
        private XButton btnLeftAlign;

        #endregion

        public static XContextForm ActiveContextForm
        {
            get { return activeContextForm; }
            set { activeContextForm = value; }
        }

        /// <summary>
        /// The panel must stay open while any of its own drop-downs or sub-forms is showing.
        /// Otherwise focus moving into that popup would close the panel under it.
        /// </summary>
        /// <summary>
        /// Shows the presets popup under the tool button (see PresetPopup).
        /// </summary>
        public static void ShowPopup(Control sender)
        {
            // Passes the saved default, the extra presets, the current index, the button factory,
            // a callback that stores the chosen index, and the two cleanup handlers. The returned
            // form becomes the shared ActiveContextForm.
            CustomSettings settings = App.Instance.Settings;
            ActiveContextForm = ImageEditor.PresetPopup.Show(sender, ActiveContextForm, settings.TextBubbleSettingsDefault, settings.TextBubbleSettingsExtraList, settings.CurrentTextBubbleSettingsIndex,
                CreateSettingsButton, index => settings.CurrentTextBubbleSettingsIndex = index, OnContextFormControlRemoved, OnContextFormDisposed);
        }

        protected override bool CanClose()
        {
            // Closing is allowed only when the font list, all three colour pickers and any
            // sub-form are closed.
            return !cbFonts.DroppedDown && !subFormVisible && !btnTextColor.IsDropDownVisible && !btnFillColor.IsDropDownVisible && !btnGlowColor.IsDropDownVisible;
        }

        protected override void ContainerToForm()
        {
            if (textBubbleContainer != null)
            {
                // Assumes DrawSettings holds a TextBubbleSettings; any other type throws
                // InvalidCastException here.
                var settings = (TextBubbleSettings)textBubbleContainer.DrawSettings;

                btnFillColor.SelectedColor = settings.ForeColor;
                btnTextColor.SelectedColor = settings.TextColor;

                var font = settings.TextFont;
                // The track bar takes whole numbers, so a stored size of 11.5 shows as 11.
                tbFontSize.Value = (int)font.Size;

                cbFonts.Text = font.Name;
                btnBold.Checked = font.Bold;
                btnItalic.Checked = font.Italic;
                btnUnderline.Checked = font.Underline;
                btnLeftAlign.Checked = settings.TextAlignment == TextAlignmentType.Left;
                btnCenterAlign.Checked = settings.TextAlignment == TextAlignmentType.Center;
                btnRightAlign.Checked = settings.TextAlignment == TextAlignmentType.Right;


                // Uses the index-equals-enum-value ordering built in the constructor.
                cbDisplayType.SelectedIndex = (int)settings.DisplayType;
                // Stored fractions become percentages and are truncated: 0.75 shows as 75 and
                // 0.756 also shows as 75.
                tbOpacity.Value = (int)(settings.Transparency * 100);
                tbShadow.Value = (int)(settings.ShadowLevel * 100);
                tbFilling.Value = (int)(settings.Filling * 100);

                // The captions use the same formats as the ValueChanged handlers: percent for
                // opacity, filling and shadow, and px for font size.
                tbOpacity.Text = $"{tbOpacity.Value} %";
                tbFontSize.Text = $"{tbFontSize.Value} px";
                tbFilling.Text = $"{tbFilling.Value} %";
                tbShadow.Text = $"{tbShadow.Value} %";

                // Glow settings
                btnGlowColor.SelectedColor = settings.GlowColor;
                tbGlowWidth.Value = settings.GlowWidth;
                tbGlowBlur.Value = settings.GlowBlurRadius;
                tbGlowWidth.Text = $"{tbGlowWidth.Value} px";
                tbGlowBlur.Text = $"{tbGlowBlur.Value}";

                // Set only after every control holds the container's values; from here on
                // UpdateFont writes to the settings.
                initialized = true;

                // Rebuilds the font from the controls just loaded and stores it, so a stored size
                // of 11.5 is saved back as 11.
                UpdateFont();
            }

        }

        /// <summary>
        /// Maps the removed button's position to a preset with integer division: index 1 or 2 gives
        /// -1, meaning the default; 3 or 4 gives extra preset 0; 5 gives extra preset 1.
        /// </summary>
        private static void OnContextFormControlRemoved(object sender, ControlEventArgs e)
        {
            var xb = (XButton)e.Control;
            int i = (xb.Parent.Controls.IndexOf(xb) + 1) / 2 - 2;

            var tsel = App.Instance.Settings.TextBubbleSettingsExtraList;

            // Removing the default promotes the first extra preset to default and takes it out of
            // the list. With no extras, the default stays unchanged.
            if (i < 0)
            {
                if (tsel.Count > 0)
                {
                    App.Instance.Settings.TextBubbleSettingsDefault = tsel[0];

                    tsel.RemoveAt(0);
                }
            }
            else
            {
                if (tsel.Count > 0)
                    tsel.RemoveAt(i);
            }

            // The popup closes once no extra presets remain, including when the default was
            // removed while the list was already empty.
            if (tsel.Count == 0)
                xb.FindForm().Close();

            // After any removal, no preset is marked current.
            App.Instance.Settings.CurrentTextBubbleSettingsIndex = -1;
        }

        private static void OnContextFormDisposed(object sender, EventArgs e)
        {
            var xcf = (XContextForm)sender;
            // Unhooks both handlers and clears the shared reference, so the next ShowPopup does
            // not receive a disposed form.
            xcf.ControlRemoved -= OnContextFormControlRemoved;
            xcf.Disposed -= OnContextFormDisposed;
            ActiveContextForm = null;
        }

        /// <summary>
        /// Builds one preset button, either with a rendered preview of the settings or as a plain
        /// swatch in the fill colour. The width grows by about 10 px per character of the label,
        /// with a 25 px minimum.
        /// </summary>
        /// <summary>
        /// Offers to make the current style the default, to put it in place of a saved preset or
        /// to add it as a new preset.
        /// </summary>
        private void BtnSetDefault_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the live settings object, the extra list and callbacks that store a new
                // default or the chosen index. Errors are shown through ExceptionReportForm
                // instead of escaping the click handler; most handlers below follow the same
                // pattern.
                CustomSettings settings = App.Instance.Settings;
                ImageEditor.PresetPopup.ShowSave((Control)sender, (TextBubbleSettings)textBubbleContainer.DrawSettings, settings.TextBubbleSettingsExtraList, CreateSettingsButton,
                    style => settings.TextBubbleSettingsDefault = style, index => settings.CurrentTextBubbleSettingsIndex = index);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.BtnSetDefault_Click");
            }
        }

        private static XButton CreateSettingsButton(TextBubbleSettings rs, string btnText, bool selected)
        {
            var xb = new XButton() { ShowBorders = XBorderVisibility.Always, ShowBordersShadow = false, ShowFocus = false };

            if (App.Instance.Settings.PreviewDrawableDefaultItems)
            {
                // With previews on, the button holds an image rendered from a clone of the preset.
                // A 60x30 image with the label "Bold" gives a width of max(85, 100) = 100 and a
                // height of 34.
                xb.Image = DrawableSettingsForm.RenderPreviewBitmap(rs.Clone(), DrawableContainerType.Bubble, null);

                xb.Size = new Size(Math.Max(25 + xb.Image.Width, btnText.Length * 10 + xb.Image.Width), xb.Image.Height + 4);
            }
            else
            {
                xb.BackColor = rs.ForeColor;
                // A swatch button with the label "Hi" is max(25, 20) = 25 wide; "Default" gives
                // 70. The height is fixed at 25.
                xb.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }

            // Uses integer averaging of the back colour: RGB (255, 255, 200) sums to 710, and 710
            // / 3 = 236 is above 200, so the label is gray. Darker colours get white text.
            int sum = xb.BackColor.R + xb.BackColor.G + xb.BackColor.B;
            if (sum / 3 > 200)
                xb.ForeColor = Color.Gray;
            else
                xb.ForeColor = Color.White;

            xb.Text = btnText;

            if (selected)
            {
                // The selected preset is marked with a 2 px white border.
                xb.BorderColor = Color.White;
                xb.BorderWidth = 2;
            }

            return xb;
        }

        private void BtnBoldClick(object sender, EventArgs e)
        {
            try
            {
                // The button is toggled here, and UpdateFont then reads its Checked state.
                btnBold.Checked = !btnBold.Checked;
                UpdateFont();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.BtnBoldClick");
            }
        }

        private void BtnItalicClick(object sender, EventArgs e)
        {
            try
            {
                btnItalic.Checked = !btnItalic.Checked;
                UpdateFont();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.BtnItalicClick");
            }
        }

        private void BtnUnderlineClick(object sender, EventArgs e)
        {
            try
            {
                btnUnderline.Checked = !btnUnderline.Checked;
                UpdateFont();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.BtnUnderlineClick");
            }
        }

        private void BtnAlignClick(object sender, EventArgs e)
        {
            try
            {
                // One handler serves all three alignment buttons and keeps exactly one of them
                // checked. If the sender is none of them, nothing changes, but the container is
                // still redrawn.
                TextBubbleSettings settings = (TextBubbleSettings)textBubbleContainer.DrawSettings;
                
                if (sender == btnLeftAlign)
                {
                    btnLeftAlign.Checked = true;
                    btnCenterAlign.Checked = false;
                    btnRightAlign.Checked = false;
                    settings.TextAlignment = TextAlignmentType.Left;
                }
                else if (sender == btnCenterAlign)
                {
                    btnLeftAlign.Checked = false;
                    btnCenterAlign.Checked = true;
                    btnRightAlign.Checked = false;
                    settings.TextAlignment = TextAlignmentType.Center;
                }
                else if (sender == btnRightAlign)
                {
                    btnLeftAlign.Checked = false;
                    btnCenterAlign.Checked = false;
                    btnRightAlign.Checked = true;
                    settings.TextAlignment = TextAlignmentType.Right;
                }
                
                textBubbleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.BtnAlign_Click");
            }
        }

        private void UpdateFont()
        {
            if (!initialized) return;
            TextBubbleSettings settings = (TextBubbleSettings)textBubbleContainer.DrawSettings;

            // The style flags are combined, so bold plus underline gives Bold | Underline, and no
            // buttons gives Regular.
            var fs = System.Drawing.FontStyle.Regular;

            if (btnBold.Checked) fs = fs | System.Drawing.FontStyle.Bold;
            if (btnItalic.Checked) fs = fs | System.Drawing.FontStyle.Italic;
            if (btnUnderline.Checked) fs = fs | System.Drawing.FontStyle.Underline;

            // A size of 0 or a style the family does not support makes the Font constructor throw.
            // The exception is ignored, the previous TextFont stays, and the redraw still runs.
            try
            {
                var f = new System.Drawing.Font(cbFonts.Text, tbFontSize.Value, fs);
                settings.TextFont = f;
            }
            catch (Exception)
            {
            }
            textBubbleContainer.OptimizedInvalidate();
        }

        private void BtnTextColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).TextColor = btnTextColor.SelectedColor;
                textBubbleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.BtnTextColorSelectedColorChanged");
            }
        }

        private void BtnFillColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).ForeColor = btnFillColor.SelectedColor;
                textBubbleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.BtnFillColorSelectedColorChanged");
            }
        }

        private void CbFontsSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Every font-related control goes through UpdateFont, so name, size and style are
                // always rebuilt together.
                UpdateFont();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.CbFontsSelectedIndexChanged");
            }
        }

        private void CbDisplayTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).DisplayType = (TextDisplayType)cbDisplayType.SelectedIndex;
                textBubbleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.CbDisplayTypeSelectedIndexChanged");
            }
        }

        private void TbFontSizeValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                // UpdateFont reads tbFontSize itself, so it runs before the caption is refreshed
                // from the sender.
                UpdateFont();
                var tb = (XTrackBar)sender;
                tb.Text=$"{tb.Value} px";
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.TbFontSizeValueChanged");
            }
        }

        private void TbFillingValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).Filling = tbFilling.Value / 100f;
                textBubbleContainer.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text=$"{tb.Value} %";
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.TbFillingValueChanged");
            }
        }

        private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).Transparency = tbOpacity.Value / 100f;
                textBubbleContainer.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text=$"{tb.Value} %";
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.TbOpacityValueChanged");
            }
        }

        private void TbShadowValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).ShadowLevel = tbShadow.Value / 100f;
                textBubbleContainer.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text=$"{tb.Value} %";
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.TbGlowBlur_ValueChanged");
            }
        }

        private void OnSubFormVisibleChanged(object sender, EventArgs e)
        {
            // CanClose reads this value to keep the panel open while the sub-form is shown.
            var f = (Form)sender;
            subFormVisible = f.Visible;
        }

        private TextBubbleSettings CloneSettings()
        {
            // Returns a copy, so later edits in the panel do not change the returned object.
            return (TextBubbleSettings)textBubbleContainer.DrawSettings.Clone();
        }

        private void TbGlowWidthValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).GlowWidth = tbGlowWidth.Value;
                textBubbleContainer.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text = $"{tb.Value} px";
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.TbGlowWidth_ValueChanged");
            }
        }

        private void TbGlowBlurValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).GlowBlurRadius = tbGlowBlur.Value;
                textBubbleContainer.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                // The blur caption has no unit, unlike width and font size.
                tb.Text = $"{tb.Value}";
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.TbGlowBlur_ValueChanged");
            }
        }

        private void BtnGlowColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                ((TextBubbleSettings)textBubbleContainer.DrawSettings).GlowColor = btnGlowColor.SelectedColor;
                textBubbleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextBubbleSettingsForm.BtnGlowColor_SelectedColorChanged");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created non-control components; base.Dispose still
            // runs when it is null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
