/*
 * Binds a settings panel to a text drawable. ContainerToForm copies the container's TextSettings
 * into the controls, and each control's handler writes its value back into that same TextSettings
 * object and asks the container to repaint. UpdateFont combines the font family, size and the
 * three style toggles into one Font, and it does nothing until ContainerToForm has loaded the
 * controls. Static members manage one shared presets popup, built from the application's saved
 * default and extra text presets, whose buttons come from CreatePresetButton. BtnSetDefault_Click
 * saves the current style as the default, over an existing preset, or as a new preset through
 * SettingsHandlers.
 */
using QuateTia.Screenpresso;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Resources = QuateTia.Screenpresso.Resources2;

using QuateTia.RalreTro;


namespace ImageEditor
{
    internal partial class TextSettingsForm : DrawableSettingsForm
    {
        /// <summary>
        /// Holds designer-created components; Dispose releases it when it is not null.
        /// </summary>
        private IContainer components;

        private ComboBox cbFonts;
        private Label lblFont;
        private XTrackBar tbFontSize;
        private XColorPickerButton btnTextColor;
        private XButton btnBold;
        private XButton btnItalic;
        private XButton btnUnderline;
        private XButton btnRightAlign;
        private Label lblTextColor;
        private Label lblOpacity;
        private Label lblFontSize;
        private Label lblShadow;
        private XTrackBar tbOpacity;
        private XTrackBar tbShadow;
        private XButton btnSetDefault;
        private Label lblGlowColor;
        private XColorPickerButton btnGlowColor;
        private XTrackBar tbGlowWidth;
        private Label lblGlowWidth;
        private Label lblGlowBlur;
        private XTrackBar tbGlowBlur;
        private XButton btnCenterAlign;
        private XButton btnLeftAlign;
        private XTrackBar tbRotationAngle;
        private Label lblRotation;

        /// <summary>
        /// Static, so it is shared by every instance of this form: it holds the presets popup from
        /// the last ShowPopup call until that popup is disposed.
        /// </summary>
        private static XContextForm currentContextForm = null;
        /// <summary>
        /// Null when the constructor receives a drawable that is not a TextContainer;
        /// ContainerToForm returns early in that case, but the handlers cast and dereference it
        /// without such a check.
        /// </summary>
        private readonly TextContainer textContainer;
        /// <summary>
        /// Set only by ContainerToForm; while it is false, UpdateFont returns without touching the
        /// container's font.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Tracks whether a popup form wired to PopupFormVisibleChanged is showing; CanClose
        /// refuses to close while it is true.
        /// </summary>
        private bool popupFormVisible = false;

        /// <summary>
        /// Localizes the labels, fills the font combo box with the name of each installed font
        /// family, and hides the rotation controls. Values are not loaded here; that happens in
        /// ContainerToForm.
        /// </summary>
        public TextSettingsForm(DrawableContainer drawableContainer)
        {
            textContainer = drawableContainer as TextContainer;
            InitializeComponent();

            btnTextColor.ThemeColorsText = Resources.ThemeColors;
            btnTextColor.StandardColorsText = Resources.StandardColors;
            btnTextColor.MoreColorsText = Resources.MoreColorsText;
            btnTextColor.HexadecimalColorText = Resources.HexColor;
            btnSetDefault.Text = Resources.SetDefault;
            lblShadow.Text = Resources.Shadow;
            lblFontSize.Text = Resources.FontSize;
            lblOpacity.Text = Resources.Opacity;
            lblTextColor.Text = Resources.TextColor;
            lblFont.Text = Resources.Font;
            lblGlowColor.Text = Resources.GlowColor;
            lblGlowWidth.Text = Resources.GlowWidth;
            lblGlowBlur.Text = Resources.GlowBlur;
            lblRotation.Text = Resources.Rotation;

            // The combo box holds plain family names, and UpdateFont later passes its text
            // straight to the Font constructor.
            foreach (System.Drawing.FontFamily fontFamily in System.Drawing.FontFamily.Families)
            {
                cbFonts.Items.Add(fontFamily.Name);
            }

            // Rotation is hidden, so TbRotationAngleValueChanged only runs if something else
            // changes the track bar's value.
            lblRotation.Visible = false;
            tbRotationAngle.Visible = false;
        }

        public static XContextForm CurrentContextForm
        {
            get
            {
                return currentContextForm;
            }
            set
            {
                currentContextForm = value;
            }
        }

        /// <summary>
        /// The panel must stay open while any of its drop-downs or a popup is showing; otherwise
        /// clicking into that popup would close the panel beneath it.
        /// </summary>
        /// <summary>
        /// Shows the presets popup under the tool button (see PresetPopup).
        /// </summary>
        public static void ShowPopup(Control sender)
        {
            // The popup receives the saved default, the extra preset list and the current index,
            // plus callbacks that build buttons, store a newly chosen index, and react to removal
            // and disposal. The form it returns is kept so the next call can pass it back in.
            CustomSettings settings = App.Instance.Settings;
            CurrentContextForm = ImageEditor.PresetPopup.Show(sender, CurrentContextForm, settings.TextSettingsDefault, settings.TextSettingsExtraList, settings.CurrentTextSettingsIndex,
                CreatePresetButton, index => settings.CurrentTextSettingsIndex = index, ContextFormControlRemoved, ContextFormDisposed);
        }

        /// <summary>
        /// The panel stays open while either color picker's drop-down, a tracked popup or the font
        /// list is open. Without this, clicking into one of them would close the panel underneath.
        /// Only when all four are closed does it return true.
        /// </summary>
        protected override bool CanClose()
        {
            if (btnTextColor.IsDropDownVisible)
            {
                return false;
            }
            if (btnGlowColor.IsDropDownVisible)
            {
                return false;
            }
            if (popupFormVisible)
            {
                return false;
            }
            return !cbFonts.DroppedDown;
        }

        /// <summary>
        /// Loads the container's current TextSettings into the controls. Percent values are scaled
        /// by 100 and truncated: a Transparency of 0.755 shows as 75 and "75 %". The font size is
        /// also truncated to a whole number of pixels.
        /// </summary>
        protected override void ContainerToForm()
        {
            if (textContainer == null)
            {
                return;
            }

            var textSettings = (TextSettings)textContainer.DrawSettings;
            btnTextColor.SelectedColor = textSettings.TextColor;

            Font font = textSettings.TextFont;
            tbFontSize.Value = (int)font.Size;
            cbFonts.Text = font.Name;
            btnBold.Checked = font.Bold;
            btnItalic.Checked = font.Italic;
            btnUnderline.Checked = font.Underline;

            btnLeftAlign.Checked = textSettings.TextAlignment == TextAlignmentType.Left;
            btnCenterAlign.Checked = textSettings.TextAlignment == TextAlignmentType.Center;
            btnRightAlign.Checked = textSettings.TextAlignment == TextAlignmentType.Right;

            tbOpacity.Value = (int)(textSettings.Transparency * 100f);
            tbShadow.Value = (int)(textSettings.ShadowLevel * 100f);
            tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
            tbFontSize.Text = string.Format("{0} px", tbFontSize.Value);
            tbShadow.Text = string.Format("{0} %", tbShadow.Value);

            btnGlowColor.SelectedColor = textSettings.GlowColor;
            tbGlowWidth.Value = textSettings.GlowWidth;
            tbGlowBlur.Value = textSettings.GlowBlurRadius;
            tbGlowWidth.Text = string.Format("{0} px", tbGlowWidth.Value);
            tbGlowBlur.Text = string.Format("{0}", tbGlowBlur.Value);

            // This is set only after every font control holds the container's values. Once it is,
            // UpdateFont rebuilds the font from those controls, so a partly loaded form never
            // writes a mixed font back.
            initialized = true;
            UpdateFont();

            // The rotation angle is truncated to an integer for the track bar.
            tbRotationAngle.Value = (int)textContainer.RotationAngle;
            tbRotationAngle.Text = string.Format("{0}", tbRotationAngle.Value);
        }

        /// <summary>
        /// Each style toggle flips its own checked state and then rebuilds the whole font.
        /// UpdateFont reads all three buttons, so toggling bold keeps italic and underline as they
        /// are.
        /// </summary>
        private void BtnBoldClick(object sender, EventArgs e)
        {
            try
            {
                btnBold.Checked = !btnBold.Checked;
                UpdateFont();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.BtnBoldClick");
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
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.BtnItalicClick");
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
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.BtnUnderlineClick");
            }
        }

        /// <summary>
        /// Keeps exactly one alignment button checked and stores the matching TextAlignmentType. If
        /// the sender is none of the three buttons, nothing changes, but the container is still
        /// repainted.
        /// </summary>
        private void BtnAlign_Click(object sender, EventArgs e)
        {
            try
            {
                TextSettings textSettings = (TextSettings)textContainer.DrawSettings;

                if (sender == btnLeftAlign)
                {
                    btnLeftAlign.Checked = true;
                    btnCenterAlign.Checked = false;
                    btnRightAlign.Checked = false;
                    textSettings.TextAlignment = TextAlignmentType.Left;
                }
                else if (sender == btnCenterAlign)
                {
                    btnLeftAlign.Checked = false;
                    btnCenterAlign.Checked = true;
                    btnRightAlign.Checked = false;
                    textSettings.TextAlignment = TextAlignmentType.Center;
                }
                else if (sender == btnRightAlign)
                {
                    btnLeftAlign.Checked = false;
                    btnCenterAlign.Checked = false;
                    btnRightAlign.Checked = true;
                    textSettings.TextAlignment = TextAlignmentType.Right;
                }

                textContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.BtnAlign_Click");
            }
        }

        /// <summary>
        /// Builds a new Font from the combo box text, the size track bar and the style buttons, and
        /// assigns it to the settings. For example, bold and underline checked with size 24 give
        /// Bold | Underline at 24.
        /// </summary>
        private void UpdateFont()
        {
            if (!initialized)
            {
                return;
            }

            var textSettings = (TextSettings)textContainer.DrawSettings;

            // The styles are OR-ed onto Regular, which is zero, so any combination of the three
            // buttons gives a valid flag set.
            FontStyle fontStyle = FontStyle.Regular;
            if (btnBold.Checked)
            {
                fontStyle |= FontStyle.Bold;
            }
            if (btnItalic.Checked)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (btnUnderline.Checked)
            {
                fontStyle |= FontStyle.Underline;
            }

            // If the Font constructor throws, for example for a style the family does not support,
            // the error is swallowed and the previous font stays. The container is still
            // invalidated.
            try
            {
                var font = new Font(cbFonts.Text, tbFontSize.Value, fontStyle);

                textSettings.TextFont = font;
            }
            catch (Exception)
            { }

            textContainer.OptimizedInvalidate();
        }

        private void BtnTextColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                var textSettings = (TextSettings)textContainer.DrawSettings;
                textSettings.TextColor = btnTextColor.SelectedColor;

                textContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.BtnTextColorSelectedColorChanged");
            }
        }

        private void CbFontsSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateFont();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.CbFontsSelectedIndexChanged");
            }
        }

        /// <summary>
        /// The font is rebuilt first and the " px" label updated afterwards. If UpdateFont throws,
        /// the label keeps its old text.
        /// </summary>
        private void TbFontSizeValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                UpdateFont();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0} px", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.TbFontSizeValueChanged");
            }
        }

        /// <summary>
        /// Track bar percentages map back to fractions: 40 becomes Transparency 0.4. ShadowLevel
        /// below uses the same scale.
        /// </summary>
        private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                var textSettings = (TextSettings)textContainer.DrawSettings;

                textSettings.Transparency = tbOpacity.Value / 100f;

                textContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0} %", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.TbOpacityValueChanged");
            }
        }

        private void TbShadowValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                var textSettings = (TextSettings)textContainer.DrawSettings;

                textSettings.ShadowLevel = tbShadow.Value / 100f;

                textContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0} %", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.TbShadow_ValueChanged");
            }
        }

        /// <summary>
        /// The sender must be a Form, or the cast throws. Its new visibility becomes the flag that
        /// CanClose checks.
        /// </summary>
        private void PopupFormVisibleChanged(object sender, EventArgs e)
        {
            var form = (Form)sender;
            popupFormVisible = form.Visible;
        }

        /// <summary>
        /// Returns a copy, so a saved preset does not change when the user keeps editing the live
        /// settings.
        /// </summary>
        private TextSettings GetTextSettingsClone()
        {
            return (TextSettings)textContainer.DrawSettings.Clone();
        }

        /// <summary>
        /// Glow width and blur radius are stored as the raw track bar integers, with no scaling.
        /// </summary>
        private void TbGlowWidthValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                var textSettings = (TextSettings)textContainer.DrawSettings;

                textSettings.GlowWidth = tbGlowWidth.Value;

                textContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0} px", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.TbGlowWidth_ValueChanged");
            }
        }

        private void TbGlowBlurValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                var textSettings = (TextSettings)textContainer.DrawSettings;

                textSettings.GlowBlurRadius = tbGlowBlur.Value;

                textContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0}", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.TbGlowBlur_ValueChanged");
            }
        }

        private void BtnGlowColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                var textSettings = (TextSettings)textContainer.DrawSettings;
                textSettings.GlowColor = btnGlowColor.SelectedColor;

                textContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.BtnGlowColor_SelectedColorChanged");
            }
        }

        /// <summary>
        /// Layout is redone before the repaint, because changing the angle can change the
        /// container's geometry.
        /// </summary>
        private void TbRotationAngleValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                textContainer.RotationAngle = tbRotationAngle.Value;

                textContainer.DoLayout();

                textContainer.OptimizedInvalidate();

                var trackBar = (XTrackBar)sender;
                trackBar.Text = string.Format("{0}", trackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.TbRotationAngle_ValueChanged");
            }
        }

        /// <summary>
        /// Runs when a preset button is removed from the popup. It turns the button's position
        /// among its siblings into a preset index: position 3 gives (3+1)/2-2 = 0, and position 1
        /// gives -1. A negative index promotes the first extra preset to the default and removes it
        /// from the list. The popup closes when the extra list becomes empty, and the current index
        /// is reset to -1 every time.
        /// </summary>
        private static void ContextFormControlRemoved(object sender, ControlEventArgs e)
        {
            var btnCurrent = (XButton)e.Control;
            var tsel = App.Instance.Settings.TextSettingsExtraList;
            int iSel = (btnCurrent.Parent.Controls.IndexOf(btnCurrent) + 1) / 2 - 2;
            if (iSel < 0 && tsel.Count > 0) {
                App.Instance.Settings.TextSettingsDefault = tsel[0];
                tsel.RemoveAt(0);
            } else if (tsel.Count > 0) {
                tsel.RemoveAt(iSel);
            }
            if (tsel.Count == 0) btnCurrent.FindForm().Close();
            App.Instance.Settings.CurrentTextSettingsIndex = -1;
        }

        /// <summary>
        /// Detaches both static handlers and clears the shared popup reference, so the next
        /// ShowPopup starts without a stale form.
        /// </summary>
        private static void ContextFormDisposed(object sender, EventArgs e)
        {
            var form = (XContextForm)sender;
            form.ControlRemoved -= ContextFormControlRemoved;
            form.Disposed -= ContextFormDisposed;
            TextSettingsForm.CurrentContextForm = null;
        }

        /// <summary>
        /// Builds one preset button. With previews on, it shows a rendered preview of a copy of the
        /// settings, sized to fit the image and the text. With previews off, it is filled with the
        /// text color at least 25 pixels square. Text color is chosen from the mean of the back
        /// color's channels: for white, (255+255+255)/3 = 255 &gt; 200 gives gray text, and for
        /// (100,150,200) the mean of 150 gives white text. A selected button gets a 2-pixel white
        /// border.
        /// </summary>
        private static XButton CreatePresetButton(TextSettings rs, string btnText, bool selected)
        {
            var btn = new XButton()
            {
                ShowBorders = XBorderVisibility.Always,
                ShowBordersShadow = false,
                ShowFocus = false
            };
            if (App.Instance.Settings.PreviewDrawableDefaultItems) {
                btn.Image = DrawableSettingsForm.RenderPreviewBitmap((TextSettings)rs.Clone(), DrawableContainerType.Text, null);
                btn.Size = new Size(Math.Max(25 + btn.Image.Width, btnText.Length * 10 + btn.Image.Width), btn.Image.Height + 4);
            } else {
                btn.BackColor = rs.TextColor;
                btn.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }
            var c = btn.BackColor;
            if ((c.R + c.G + c.B) / 3 > 200) btn.ForeColor = Color.Gray; else btn.ForeColor = Color.White;
            btn.Text = btnText;
            if (selected) {
                btn.BorderColor = Color.White;
                btn.BorderWidth = 2;
            }
            return btn;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
                var handlers = new SettingsHandlers { owner = this, settings = settings, tsel = settings.TextSettingsExtraList };
                ImageEditor.PresetPopup.ShowSave((Control)sender, settings.TextSettingsExtraList, CreatePresetButton, handlers.SaveDefaultSettings, handlers.SelectPresetSettings, handlers.AddPresetSettings);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TextSettingsForm.BtnSetDefault_Click");
            }
        }

        /// <summary>
        /// Bundles the form, settings and preset list so that the save popup's callbacks can reach
        /// them as instance methods.
        /// </summary>
        private sealed class SettingsHandlers
        {
            public TextSettingsForm owner;
            public CustomSettings settings;
            public List<TextSettings> tsel;
            public EventHandler defaultHandler;
            public EventHandler selectHandler;

            /// <summary>
            /// Replaces the default with a copy of the current style. The index becomes -1, which
            /// is the same value ContextFormControlRemoved uses after a removal.
            /// </summary>
            internal void SaveDefaultSettings(object sender2, EventArgs e2)
            {
                settings.TextSettingsDefault = owner.GetTextSettingsClone();
                settings.CurrentTextSettingsIndex = -1;
            }

            /// <summary>
            /// The preset index is the button's sibling position minus one, so position 1
            /// overwrites preset 0 and also makes it the current preset.
            /// </summary>
            internal void SelectPresetSettings(object sender2, EventArgs e2)
            {
                var btnCurrent = (XButton)sender2;
                int iSel = btnCurrent.Parent.Controls.IndexOf(btnCurrent) - 1;
                tsel[iSel] = owner.GetTextSettingsClone();
                settings.CurrentTextSettingsIndex = iSel;
            }

            /// <summary>
            /// Appends a copy of the current style and makes the new last entry current: with 2
            /// presets, the new one gets index 2.
            /// </summary>
            internal void AddPresetSettings(object sender2, EventArgs e2)
            {
                tsel.Add(owner.GetTextSettingsClone());
                settings.CurrentTextSettingsIndex = tsel.Count - 1;
            }
        }

        /// <summary>
        /// Converts a button's sibling position to a preset index with position/2-1, so position 2
        /// gives 0 and positions 0 and 1 both give -1.
        /// </summary>
        private sealed class IndexHandler
        {
            public CustomSettings settings;
            public EventHandler selectHandler;

            internal void SelectPresetIndex(object sender2, EventArgs e2)
            {
                var btnCurrent = (XButton)sender2;
                int iSel = btnCurrent.Parent.Controls.IndexOf(btnCurrent) / 2 - 1;
                settings.CurrentTextSettingsIndex = iSel;
            }
        }
    }
}
