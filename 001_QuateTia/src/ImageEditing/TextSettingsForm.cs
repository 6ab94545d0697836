/*
 * Binds a text annotation's style settings to a panel of controls and builds buttons for saved
 * text-style presets. ContainerToForm copies the annotation's current settings into the controls.
 * After that, each control handler writes its one value back into the annotation's settings and
 * asks for a redraw. Font name, size, bold, italic and underline all go through ApplyFont, which
 * builds a single Font from the current control states. The static members manage a shared context
 * form of preset buttons and remove the matching entry from the stored preset list when a button
 * is removed from that form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing;

internal partial class TextSettingsForm : DrawableSettingsForm
{
    /// <summary>
    /// Static, so one context form is shared by every instance of this panel; OnContextFormDisposed
    /// sets it back to null.
    /// </summary>
    private static QuateTia.RalreTro.XContextForm activeContextForm;

    /// <summary>
    /// Set with an `as` cast, so it is null when the constructor gets a container that is not a
    /// TextContainer; ContainerToForm checks for that case.
    /// </summary>
    private readonly QuateTia.Screenpresso.TextContainer textContainer;

    /// <summary>
    /// Stays false until ContainerToForm has loaded every font control, and ApplyFont does nothing
    /// while it is false.
    /// </summary>
    private bool initialized;

    /// <summary>
    /// Updated by ChildForm_VisibleChanged and read by CanClose.
    /// </summary>
    private bool childFormVisible;

    private IContainer components;

    private ComboBox cbFonts;

    private Label lblFont;

    private QuateTia.RalreTro.XTrackBar tbFontSize;

    private QuateTia.RalreTro.XColorPickerButton btnTextColor;

    private QuateTia.RalreTro.XButton btnBold;

    private QuateTia.RalreTro.XButton btnItalic;

    private QuateTia.RalreTro.XButton btnUnderline;

    private QuateTia.RalreTro.XButton btnRightAlign;

    private Label lblTextColor;

    private Label lblOpacity;

    private Label lblFontSize;

    private Label lblShadow;

    private QuateTia.RalreTro.XTrackBar tbOpacity;

    private QuateTia.RalreTro.XTrackBar tbShadow;

    private QuateTia.RalreTro.XButton btnSetDefault;

    private Label lblGlowColor;

    private QuateTia.RalreTro.XColorPickerButton btnGlowColor;

    private QuateTia.RalreTro.XTrackBar tbGlowWidth;

    private Label lblGlowWidth;

    private Label lblGlowBlur;

    private QuateTia.RalreTro.XTrackBar tbGlowBlur;

    private QuateTia.RalreTro.XButton btnCenterAlign;

    private QuateTia.RalreTro.XButton btnLeftAlign;

    private QuateTia.RalreTro.XTrackBar tbRotationAngle;

    private Label lblRotation;

    public TextSettingsForm(QuateTia.Screenpresso.DrawableContainer drawableContainer)
    {
        textContainer = drawableContainer as QuateTia.Screenpresso.TextContainer;
        InitializeComponent();
        btnTextColor.ThemeColorsText = QuateTia.Screenpresso.Resources2.ThemeColors;
        btnTextColor.StandardColorsText = QuateTia.Screenpresso.Resources2.StandardColors;
        btnTextColor.MoreColorsText = QuateTia.Screenpresso.Resources2.MoreColorsText;
        btnTextColor.HexadecimalColorText = QuateTia.Screenpresso.Resources2.HexColor;
        btnSetDefault.Text = QuateTia.Screenpresso.Resources2.SetDefault;
        lblShadow.Text = QuateTia.Screenpresso.Resources2.Shadow;
        lblFontSize.Text = QuateTia.Screenpresso.Resources2.FontSize;
        lblOpacity.Text = QuateTia.Screenpresso.Resources2.Opacity;
        lblTextColor.Text = QuateTia.Screenpresso.Resources2.TextColor;
        lblFont.Text = QuateTia.Screenpresso.Resources2.Font;
        lblGlowColor.Text = QuateTia.Screenpresso.Resources2.GlowColor;
        lblGlowWidth.Text = QuateTia.Screenpresso.Resources2.GlowWidth;
        lblGlowBlur.Text = QuateTia.Screenpresso.Resources2.GlowBlur;
        lblRotation.Text = QuateTia.Screenpresso.Resources2.Rotation;
        // Fills the font list with the names of all installed font families; ContainerToForm and
        // ApplyFont then use the combo box text as a family name.
        FontFamily[] families = FontFamily.Families;
        foreach (FontFamily fontFamily in families)
        {
            cbFonts.Items.Add(fontFamily.Name);
        }

        // The rotation controls are hidden, but ContainerToForm still loads tbRotationAngle and
        // its handler still applies changes.
        lblRotation.Visible = false;
        tbRotationAngle.Visible = false;
    }

    public static QuateTia.RalreTro.XContextForm ActiveContextForm
    {
        get
        {
            return activeContextForm;
        }
        set
        {
            activeContextForm = value;
        }
    }

    /// <summary>
    /// Reports that the panel must stay open while the font list, a child form, or either color
    /// picker dropdown is showing, and lets it close otherwise.
    /// </summary>
    protected override bool CanClose()
    {
        if (cbFonts.DroppedDown)
        {
            return false;
        }

        if (childFormVisible)
        {
            return false;
        }

        if (btnTextColor.IsDropDownVisible)
        {
            return false;
        }

        if (btnGlowColor.IsDropDownVisible)
        {
            return false;
        }

        return true;
    }

    protected override void ContainerToForm()
    {
        if (textContainer == null)
        {
            return;
        }

        // Slider values are whole numbers, and the casts below drop any fraction: a Transparency
        // of 0.756 gives 75 and the label "75 %".
        QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
        btnTextColor.SelectedColor = textSettings.TextColor;
        Font textFont = textSettings.TextFont;
        // The cast drops any fractional part, so a 10.5 size shows as 10, and the ApplyFont call
        // below writes that whole value back to the font.
        tbFontSize.Value = (int)textFont.Size;
        cbFonts.Text = textFont.Name;
        btnBold.Checked = textFont.Bold;
        btnItalic.Checked = textFont.Italic;
        btnUnderline.Checked = textFont.Underline;
        btnLeftAlign.Checked = textSettings.TextAlignment == QuateTia.Screenpresso.TextAlignmentType.Left;
        btnCenterAlign.Checked = textSettings.TextAlignment == QuateTia.Screenpresso.TextAlignmentType.Center;
        btnRightAlign.Checked = textSettings.TextAlignment == QuateTia.Screenpresso.TextAlignmentType.Right;
        tbOpacity.Value = (int)(textSettings.Transparency * 100f);
        tbShadow.Value = (int)(textSettings.ShadowLevel * 100f);
        tbOpacity.Text = $"{tbOpacity.Value} %";
        tbFontSize.Text = $"{tbFontSize.Value} px";
        tbShadow.Text = $"{tbShadow.Value} %";
        btnGlowColor.SelectedColor = textSettings.GlowColor;
        tbGlowWidth.Value = textSettings.GlowWidth;
        tbGlowBlur.Value = textSettings.GlowBlurRadius;
        tbGlowWidth.Text = $"{tbGlowWidth.Value} px";
        tbGlowBlur.Text = $"{tbGlowBlur.Value}";
        // Set only after the name, size and style controls are all loaded, so any ApplyFont calls
        // those assignments trigger return early and never build a Font from half-updated
        // controls; the next call then builds it once from the complete set.
        initialized = true;
        ApplyFont();
        tbRotationAngle.Value = (int)textContainer.RotationAngle;
        tbRotationAngle.Text = $"{tbRotationAngle.Value}";
    }

    /// <summary>
    /// Maps the removed button's position among the parent's controls to an index in the extra
    /// preset list. With the formula below, a control index of 3 or 4 gives 0, and 5 or 6 gives 1.
    /// A negative result promotes the first extra preset to be the default and removes it from the
    /// list. When the list is empty, the owning form is closed. The current preset index is always
    /// reset to -1 afterward.
    /// </summary>
    private static void OnPresetButtonRemoved(object sender, ControlEventArgs e)
    {
        XButton xButton = (XButton)e.Control;
        List<QuateTia.Screenpresso.TextSettings> tSELIST = QuateTia.Screenpresso.App.Instance.Settings.TextSettingsExtraList;
        // Integer division: index 5 gives (5+1)/2-2 = 1, and index 1 gives 1-2 = -1.
        int num = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
        if (num >= 0 && tSELIST.Count > 0)
        {
            tSELIST.RemoveAt(num);
        }
        else if (num < 0 && tSELIST.Count > 0)
        {
            QuateTia.Screenpresso.App.Instance.Settings.TextSettingsDefault = tSELIST[0];
            tSELIST.RemoveAt(0);
        }

        // Checked after the removal, so deleting the last remaining preset closes the form that
        // holds the buttons.
        if (tSELIST.Count == 0)
        {
            xButton.FindForm().Close();
        }

        QuateTia.Screenpresso.App.Instance.Settings.CurrentTextSettingsIndex = -1;
    }

    /// <summary>
    /// Detaches both handlers from the disposed form and clears the shared reference, so
    /// ActiveContextForm never points at a disposed form.
    /// </summary>
    private static void OnContextFormDisposed(object sender, EventArgs e)
    {
        XContextForm xContextForm = (XContextForm)sender;
        xContextForm.ControlRemoved -= new ControlEventHandler(OnPresetButtonRemoved);
        xContextForm.Disposed -= new EventHandler(OnContextFormDisposed);
        TextSettingsForm.ActiveContextForm = null;
    }

    /// <summary>
    /// Builds a bordered preset button for the settings in rs; when selected is true it gets a
    /// 2-pixel white border.
    /// </summary>
    private static XButton CreatePresetButton(QuateTia.Screenpresso.TextSettings rs, string btnText, bool selected)
    {
        XButton xButton = new XButton
        {
            ShowBorders = QuateTia.RalreTro.XBorderVisibility.Always,
            ShowBordersShadow = false,
            ShowFocus = false
        };
        // With previews on, the button shows a rendered image of the preset. Its width is the
        // larger of 25 or 10 pixels per character, plus the image width: for a 40-pixel image and
        // a 4-character label that is max(65, 80) = 80. Its height is the image height plus 4.
        if (QuateTia.Screenpresso.App.Instance.Settings.PreviewDrawableDefaultItems)
        {
            xButton.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), QuateTia.Screenpresso.DrawableContainerType.Text, null);
            xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
        }
        else
        {
            xButton.BackColor = rs.TextColor;
            // Without previews the preset's text color fills the button: a 4-character label gives
            // max(25, 40) = 40 by 25 pixels.
            xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
        }

        // The integer average of the background's channels picks the label color: (255+255+200)/3
        // = 236 is above 200, so the text is gray; darker backgrounds get white text.
        if ((xButton.BackColor.R + xButton.BackColor.G + xButton.BackColor.B) / 3 > 200)
        {
            xButton.ForeColor = Color.Gray;
        }
        else
        {
            xButton.ForeColor = Color.White;
        }

        xButton.Text = btnText;
        if (selected)
        {
            xButton.BorderColor = Color.White;
            xButton.BorderWidth = 2f;
        }

        return xButton;
    }

    private void BtnBold_Click(object sender, EventArgs e)
    {
        try
        {
            // The check state is the stored bold flag; ApplyFont reads it back when it builds the
            // new font style.
            btnBold.Checked = !btnBold.Checked;
            ApplyFont();
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.BtnBoldClick");
        }
    }

    private void BtnItalic_Click(object sender, EventArgs e)
    {
        try
        {
            btnItalic.Checked = !btnItalic.Checked;
            ApplyFont();
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.BtnItalicClick");
        }
    }

    private void BtnUnderline_Click(object sender, EventArgs e)
    {
        try
        {
            btnUnderline.Checked = !btnUnderline.Checked;
            ApplyFont();
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.BtnUnderlineClick");
        }
    }

    /// <summary>
    /// One handler for all three alignment buttons: it checks only the clicked one, sets the
    /// matching alignment, and redraws. Any other sender changes nothing but still triggers a
    /// redraw.
    /// </summary>
    private void BtnAlign_Click(object sender, EventArgs e)
    {
        try
        {
            QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
            if (sender == (object)btnLeftAlign)
            {
                btnLeftAlign.Checked = true;
                btnCenterAlign.Checked = false;
                btnRightAlign.Checked = false;
                textSettings.TextAlignment = QuateTia.Screenpresso.TextAlignmentType.Left;
            }
            else if (sender == (object)btnCenterAlign)
            {
                btnLeftAlign.Checked = false;
                btnCenterAlign.Checked = true;
                btnRightAlign.Checked = false;
                textSettings.TextAlignment = QuateTia.Screenpresso.TextAlignmentType.Center;
            }
            else if (sender == (object)btnRightAlign)
            {
                btnLeftAlign.Checked = false;
                btnCenterAlign.Checked = false;
                btnRightAlign.Checked = true;
                textSettings.TextAlignment = QuateTia.Screenpresso.TextAlignmentType.Right;
            }

            textContainer.OptimizedInvalidate();
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.BtnAlign_Click");
        }
    }

    /// <summary>
    /// Combines the three style toggles into one FontStyle and builds a new Font from the combo box
    /// text and the size slider. If the Font constructor throws, for example on an unusable family
    /// name, the exception is swallowed and the annotation keeps its previous font. It still
    /// redraws in that case.
    /// </summary>
    private void ApplyFont()
    {
        if (!initialized)
        {
            return;
        }

        QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
        FontStyle fontStyle = FontStyle.Regular;
        // The flags are ORed together, so bold plus underline gives Bold | Underline; with none
        // checked the style stays Regular.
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

        try
        {
            Font textFont = new Font(cbFonts.Text, (float)tbFontSize.Value, fontStyle);
            textSettings.TextFont = textFont;
        }
        catch (Exception)
        {
        }

        textContainer.OptimizedInvalidate();
    }

    private void BtnTextColor_SelectedColorChanged(object sender, EventArgs e)
    {
        try
        {
            QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
            textSettings.TextColor = btnTextColor.SelectedColor;
            textContainer.OptimizedInvalidate();
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.BtnTextColorSelectedColorChanged");
        }
    }

    private void CbFonts_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            ApplyFont();
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.CbFontsSelectedIndexChanged");
        }
    }

    /// <summary>
    /// The slider value is used directly as the font size in ApplyFont, and the label is refreshed
    /// after the font is applied.
    /// </summary>
    private void TbFontSize_ValueChanged(object sender, XValueChangedEventArgs e)
    {
        try
        {
            ApplyFont();
            XTrackBar xTrackBar = (XTrackBar)sender;
            xTrackBar.Text = $"{xTrackBar.Value} px";
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.TbFontSizeValueChanged");
        }
    }

    private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
    {
        try
        {
            QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
            // Maps the 0-100 slider scale back to a fraction: 40 becomes 0.4, the inverse of the
            // multiply by 100 in ContainerToForm.
            textSettings.Transparency = (float)tbOpacity.Value / 100f;
            textContainer.OptimizedInvalidate();
            XTrackBar xTrackBar = (XTrackBar)sender;
            xTrackBar.Text = $"{xTrackBar.Value} %";
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.TbOpacityValueChanged");
        }
    }

    private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
    {
        try
        {
            QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
            // Same percent-to-fraction mapping as opacity: 25 becomes 0.25 shadow level.
            textSettings.ShadowLevel = (float)tbShadow.Value / 100f;
            textContainer.OptimizedInvalidate();
            XTrackBar xTrackBar = (XTrackBar)sender;
            xTrackBar.Text = $"{xTrackBar.Value} %";
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.TbShadow_ValueChanged");
        }
    }

    /// <summary>
    /// Keeps childFormVisible in step with the sending form's visibility, so CanClose can refuse to
    /// close while that form is shown.
    /// </summary>
    private void ChildForm_VisibleChanged(object sender, EventArgs e)
    {
        Form form = (Form)sender;
        childFormVisible = form.Visible;
    }

    /// <summary>
    /// Returns the container's current settings through their own Clone, cast back to TextSettings.
    /// </summary>
    private QuateTia.Screenpresso.TextSettings CloneTextSettings()
    {
        return (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings.Clone();
    }

    private void TbGlowWidth_ValueChanged(object sender, XValueChangedEventArgs e)
    {
        try
        {
            QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
            // Glow width and blur radius take the slider value directly, without the percent
            // scaling used for opacity and shadow.
            textSettings.GlowWidth = tbGlowWidth.Value;
            textContainer.OptimizedInvalidate();
            XTrackBar xTrackBar = (XTrackBar)sender;
            xTrackBar.Text = $"{xTrackBar.Value} px";
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.TbGlowWidth_ValueChanged");
        }
    }

    private void TbGlowBlur_ValueChanged(object sender, XValueChangedEventArgs e)
    {
        try
        {
            QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
            textSettings.GlowBlurRadius = tbGlowBlur.Value;
            textContainer.OptimizedInvalidate();
            XTrackBar xTrackBar = (XTrackBar)sender;
            xTrackBar.Text = $"{xTrackBar.Value}";
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.TbGlowBlur_ValueChanged");
        }
    }

    private void BtnGlowColor_SelectedColorChanged(object sender, EventArgs e)
    {
        try
        {
            QuateTia.Screenpresso.TextSettings textSettings = (QuateTia.Screenpresso.TextSettings)textContainer.DrawSettings;
            textSettings.GlowColor = btnGlowColor.SelectedColor;
            textContainer.OptimizedInvalidate();
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.BtnGlowColor_SelectedColorChanged");
        }
    }

    private void TbRotationAngle_ValueChanged(object sender, XValueChangedEventArgs e)
    {
        try
        {
            // The container's layout is redone before the redraw, so the new angle is applied
            // before painting.
            textContainer.RotationAngle = tbRotationAngle.Value;
            textContainer.DoLayout();
            textContainer.OptimizedInvalidate();
            XTrackBar xTrackBar = (XTrackBar)sender;
            xTrackBar.Text = $"{xTrackBar.Value}";
        }
        catch (Exception exception)
        {
            ErrorReporter.ShowException(this, exception, "TextSettingsForm.TbRotationAngle_ValueChanged");
        }
    }

    /// <summary>
    /// Disposes the designer component container only when called from Dispose(), not from a
    /// finalizer, and then lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
