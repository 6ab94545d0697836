/*
 * Edits the drawing style of one rectangle container and manages the saved rectangle presets.
 * ContainerToForm copies the container's RectangleSettings into the controls. Each control handler
 * then writes one value back and calls OptimizedInvalidate to redraw. The static members drive the
 * preset popup: ShowPopup gives PresetPopup the default preset, the extra list, the current index,
 * a button factory and callbacks, and keeps the returned popup in a static field. The removal and
 * disposal handlers shrink the extra list and clear that field. BtnSetDefault_Click saves the
 * container's current style through a PresetHandlers instance.
 */
namespace ImageEditor;

using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using QuateTia.Screenpresso;
using QuateTia.RalreTro;

/// <summary>
/// Represents the settings form for the Custom rectangle.
/// </summary>
internal partial class RectangleSettingsForm : DrawableSettingsForm {
    /// <summary>
    /// Static, so one popup is shared by every instance of this form; it holds whatever
    /// PresetPopup.Show last returned, and ThisForm_Close sets it back to null.
    /// </summary>
    private static XContextForm formRectSettings;

    /// <summary>
    /// Null when the container passed to the constructor is not a RectangleContainer;
    /// ContainerToForm checks for that case.
    /// </summary>
    private readonly RectangleContainer rect;
    /// <summary>
    /// Visibility of the color drop-down form, recorded by DropDownOpened and read by CanClose.
    /// </summary>
    private bool colorDropDownVisible;

    /// <summary>
    /// Initializes a new instance of the <see cref="RectangleSettingsForm"/> class.
    /// </summary>
    /// <param name="drawableContainer">The drawable container.</param>
    public RectangleSettingsForm(DrawableContainer drawableContainer) {
        // The "as" cast yields null instead of throwing for any other container type.
        this.rect = drawableContainer as RectangleContainer;

        // Must run first, because the controls whose texts are set below are created here.
        this.InitializeComponent();

        this.btnColor.ThemeColorsText = Resources2.ThemeColors;
        this.btnColor.StandardColorsText = Resources2.StandardColors;
        this.btnColor.MoreColorsText = Resources2.MoreColorsText;
        this.btnColor.HexadecimalColorText = Resources2.HexColor;

        this.lblColor.Text = Resources2.Color;
        this.lblOpacity.Text = Resources2.Opacity;
        this.lblFilling.Text = Resources2.Filling;
        this.chkBlur.Text = Resources2.Blur;
        this.lblPenWidth.Text = Resources2.PenWidth;
        this.lblShadow.Text = Resources2.Shadow;
        this.btnSetDefault.Text = Resources2.SetDefault;
        this.lblRadius.Text = Resources2.BorderCurvature;
        this.lblType.Text = Resources2.PenType;
    }

    /// <summary>
    /// Gets or sets the currently opened context form of the rectangle settings.
    /// </summary>
    public static XContextForm ActiveContextForm {
        get {
            return formRectSettings;
        }
        set {
            formRectSettings = value;
        }
    }

    /// <summary>
    /// This method will be called after the context toolbar item is closed.
    /// Removes the pressed toolbar item from the extralist.
    /// </summary>
    /// <param name="sender">Provides information about the pressed button.</param>
    /// <param name="e">>Provides information about the pressed button.</param>
    private static void AppForm_ControlRemoved(object sender, ControlEventArgs e) {
        // The removed control is cast to XButton without a check, so the popup is expected to hold
        // only XButtons.
        var s = (XButton)e.Control;
        var settings = App.Instance.Settings;
        var extraList = settings.RectSettingsExtraList;

        // Turns the button's control position into an extra-list index, assuming buttons sit at
        // every second position after the leading ones. For example, position 5 gives (5 + 1) / 2
        // - 2 = 1, and position 3 gives 0. Positions below 3 give a negative index, which is read
        // as the default preset.
        var index = (s.Parent.Controls.IndexOf(s) + 1) / 2 - 2;

        if (index < 0 && extraList.Count > 0) {
            // Removing the default promotes the first extra preset in its place, so a default is
            // kept while extras remain.
            settings.RectSettingsDefault = extraList[0];
            extraList.RemoveAt(0);
        }
        else if (extraList.Count > 0) {
            extraList.RemoveAt(index);
        }

        if (extraList.Count == 0) {
            // Once no extra presets are left, the popup form holding the button is closed.
            s.FindForm().Close();
        }

        // After any removal the stored positions may have shifted, so the selection is reset to
        // -1, the same value SetDefaultSettings writes.
        settings.CurrentRectSettingsIndex = -1;
    }

    /// <summary>
    /// This method will be called after the context toolbar is disposed.
    /// Removes the event from the toolbar and the form.
    /// </summary>
    /// <param name="sender">Provides information about the pressed button.</param>
    /// <param name="e">Provides information about the pressed button.</param>
    private static void ThisForm_Close(object sender, EventArgs e) {
        var clickedForm = (XContextForm)sender;
        // Both handlers are detached so the disposed popup no longer references these static
        // methods.
        clickedForm.ControlRemoved -= new ControlEventHandler(AppForm_ControlRemoved);
        clickedForm.Disposed -= new EventHandler(ThisForm_Close);
        // Clearing the shared field makes the next ShowPopup call pass null instead of the
        // disposed form.
        ActiveContextForm = null;
    }

    /// <summary>
    /// This method is used to create the buttons which are needed
    /// for the context toolbar when it gets created.
    /// </summary>
    /// <param name="rs">The RectangleSettings of the container.</param>
    /// <param name="btnText">The button text.</param>
    /// <param name="selected">Is the settings item selected?</param>
    /// <returns>The new XButton.</returns>
    private static XButton CreateToolBarItemButton(RectangleSettings rs, string btnText, bool selected) {
        var btn = new XButton();

        btn.ShowBorders = XBorderVisibility.Always;
        btn.ShowBordersShadow = false;

        // In preview mode the button shows a rendered sample of the preset; otherwise it is filled
        // with the preset's fore color.
        if (App.Instance.Settings.PreviewDrawableDefaultItems) {
            // Renders a Clone of the preset, not the stored object itself.
            btn.Image = DrawableSettingsForm.RenderPreviewBitmap(rs.Clone(), DrawableContainerType.Rectangle, null);
            // Width is the image width plus the larger of 25 or ten pixels per character. For
            // example, "Default" (7 characters) with a 40-pixel image gives max(65, 110) = 110;
            // the height is the image height plus 4.
            btn.Size = new System.Drawing.Size(Math.Max(25 + btn.Image.Width, btnText.Length * 10 + btn.Image.Width), btn.Image.Height + 4);
        }
        else {
            btn.BackColor = rs.ForeColor;
            // Without a preview, width is at least 25 and ten pixels per character, with a fixed
            // height of 25.
            btn.Size = new System.Drawing.Size(Math.Max(25, btnText.Length * 10), 25);
        }

        btn.ShowFocus = false;

        // Chooses a text color by the integer average of the back color's channels. Yellow (255,
        // 255, 0) averages 170 and gets white text, while white (255, 255, 255) averages 255 and
        // gets gray text.
        if ((btn.BackColor.R + btn.BackColor.G + btn.BackColor.B) / 3 <= 200) {
            btn.ForeColor = System.Drawing.Color.White;
        }
        else {
            btn.ForeColor = System.Drawing.Color.Gray;
        }

        btn.Text = btnText;

        // The selected preset is marked with a 2-pixel white border.
        if (selected) {
            btn.BorderColor = System.Drawing.Color.White;
            btn.BorderWidth = 2f;
        }

        return btn;
    }

    /// <summary>
    /// Shows the presets popup under the tool button (see PresetPopup).
    /// </summary>
    public static void ShowPopup(Control sender)
    {
        CustomSettings settings = App.Instance.Settings;
        // Stores the popup that PresetPopup returns, passing in the previous one. The lambda
        // writes a chosen index straight into the settings, and the last two callbacks handle
        // button removal and popup disposal.
        ActiveContextForm = ImageEditor.PresetPopup.Show(sender, ActiveContextForm, settings.RectSettingsDefault, settings.RectSettingsExtraList, settings.CurrentRectSettingsIndex,
            CreateToolBarItemButton, index => settings.CurrentRectSettingsIndex = index, AppForm_ControlRemoved, ThisForm_Close);
    }

    protected override bool CanClose() {
        // Blocks closing while either color drop-down is open, whether tracked by the picker or by
        // DropDownOpened.
        return !this.btnColor.IsDropDownVisible && !this.colorDropDownVisible;
    }

    protected override void ContainerToForm() {
        // Nothing is loaded when the container was not a rectangle.
        if (this.rect == null) {
            return;
        }

        var rectSettings = (RectangleSettings)this.rect.DrawSettings;

        this.btnColor.SelectedColor = rectSettings.ForeColor;
        // Fractions are shown on a 0–100 scale, so a Transparency of 0.8 sets the trackbar to 80.
        this.tbOpacity.Value = (int)(rectSettings.Transparency * 100);
        this.tbPenWidth.Value = rectSettings.Thickness;
        this.tbFilling.Value = (int)(rectSettings.Filling * 100);

        // BlurFilling is written as 0.6 or 0.5 by ChkBlur_Checked, so the 0.5 threshold separates
        // the two states.
        this.chkBlur.Checked = rectSettings.BlurFilling > 0.5f;
        this.tbShadow.Value = (int)(rectSettings.ShadowLevel * 100);
        this.tbRadius.Value = rectSettings.Radius;

        this.tbOpacity.Text = String.Format("{0} %", this.tbOpacity.Value);
        this.tbPenWidth.Text = String.Format("{0} px", this.tbPenWidth.Value);
        // The filling trackbar is centered on 50. For example, a Filling of 0.75 gives value 75,
        // shown as (75 - 50) * 2 = "50 %".
        this.tbFilling.Text = String.Format("{0} %", (this.tbFilling.Value - 50) * 2);
        this.tbShadow.Text = String.Format("{0} %", this.tbShadow.Value);
        this.tbRadius.Text = String.Format("{0} px", this.tbRadius.Value);

        switch (rectSettings.DashStyle) {
            case DashStyle.Solid:
                this.btnSolid.Checked = true;
                this.btnDash.Checked = false;
                this.btnDashDot.Checked = false;
                break;
            case DashStyle.DashDot:
                this.btnSolid.Checked = false;
                this.btnDash.Checked = false;
                this.btnDashDot.Checked = true;
                break;
            case DashStyle.Dash:
                this.btnSolid.Checked = false;
                this.btnDash.Checked = true;
                this.btnDashDot.Checked = false;
                break;
            // Any other dash style is shown as Solid in the buttons, but the stored style is left
            // as it is.
            default:
                this.btnSolid.Checked = true;
                this.btnDash.Checked = false;
                this.btnDashDot.Checked = false;
                break;
        }
    }

    /// <summary>
    /// Updates the color of the drop down visible.
    /// </summary>
    /// <param name="sender">Provides information about the performing object.</param>
    /// <param name="e">Provides information about the event.</param>
    private void BtnColor_SelectedColorChanged(object sender, EventArgs e) {
        try {
            (this.rect.DrawSettings as RectangleSettings).ForeColor = this.btnColor.SelectedColor;
            this.rect.OptimizedInvalidate();
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.BtnColor_SelectedColorChanged");
        }
    }

    private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e) {
        try {
            (this.rect.DrawSettings as RectangleSettings).Transparency = this.tbOpacity.Value / 100f;
            this.rect.OptimizedInvalidate();
            (sender as XTrackBar).Text = String.Format("{0} %", (sender as XTrackBar).Value);
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.TbOpacity_ValueChanged");
        }
    }

    private void TbPenWidth_ValueChanged(object sender, XValueChangedEventArgs e) {
        try {
            (this.rect.DrawSettings as RectangleSettings).Thickness = this.tbPenWidth.Value;
            this.rect.OptimizedInvalidate();
            (sender as XTrackBar).Text = String.Format("{0} px", (sender as XTrackBar).Value);
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.TbPenWidth_ValueChanged");
        }
    }

    private void TbFilling_ValueChanged(object sender, XValueChangedEventArgs e) {
        try {

            var rectSettings = this.rect.DrawSettings as RectangleSettings;

            // With blur on, filling below the midpoint is rejected. The trackbar is pushed back to
            // 50 and the handler returns without storing the lower value.
            if (this.chkBlur.Checked && this.tbFilling.Value < 50) {
                this.tbFilling.Value = 50;
                return;
            }

            rectSettings.Filling = this.tbFilling.Value / 100f;
            this.rect.OptimizedInvalidate();
            (sender as XTrackBar).Text = String.Format("{0} %", Math.Abs((sender as XTrackBar).Value - 50) * 2);
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.TbFilling_ValueChanged");
        }
    }

    private void ChkBlur_Checked(object sender, EventArgs e) {
        try {
            var rectSettings = this.rect.DrawSettings as RectangleSettings;

            if (this.chkBlur.Checked) {
                // Both stored values match the 0.5 threshold read in ContainerToForm: 0.6 loads as
                // checked and 0.5 as unchecked.
                rectSettings.BlurFilling = 0.6f;

                // Turning blur on also raises the filling to at least the midpoint, matching the
                // limit in TbFilling_ValueChanged.
                if (this.tbFilling.Value < 50) {
                    this.tbFilling.Value = 50;
                }
            }
            else {
                rectSettings.BlurFilling = 0.5f;
            }

            this.rect.OptimizedInvalidate();
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.ChkBlur_Checked");
        }
    }

    private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e) {
        try {
            (this.rect.DrawSettings as RectangleSettings).ShadowLevel = this.tbShadow.Value / 100f;
            this.rect.OptimizedInvalidate();
            (sender as XTrackBar).Text = String.Format("{0} %", (sender as XTrackBar).Value);
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.TbShadow_ValueChanged");
        }
    }

    private void TbFillingDoubleClick(object sender, EventArgs e) {
        try {
            (this.rect.DrawSettings as RectangleSettings).Filling = 0.5f;
            this.rect.OptimizedInvalidate();
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.TbFillingDoubleClick");
        }
    }

    private void DropDownOpened(object sender, EventArgs e) {
        // The sender must be a Form; its Visible state is what CanClose later checks.
        var ctrl = (Form)sender;
        this.colorDropDownVisible = ctrl.Visible;
    }

    private void TbRadius_ValueChanged(object sender, XValueChangedEventArgs e) {
        try {
            (this.rect.DrawSettings as RectangleSettings).Radius = this.tbRadius.Value;
            this.rect.OptimizedInvalidate();
            (sender as XTrackBar).Text = String.Format("{0} px", (sender as XTrackBar).Value);
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.TbRadius_ValueChanged");
        }
    }

    private void BtnSolid_Click(object sender, EventArgs e) {
        try {
            // Exactly one of the three dash buttons stays checked, matching the states
            // ContainerToForm sets.
            this.btnSolid.Checked = true;
            this.btnDash.Checked = false;
            this.btnDashDot.Checked = false;
            (this.rect.DrawSettings as RectangleSettings).DashStyle = DashStyle.Solid;
            this.rect.OptimizedInvalidate();
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.BtnSolid_Click");
        }
    }

    private void BtnDash_Click(object sender, EventArgs e) {
        try {
            this.btnSolid.Checked = false;
            this.btnDash.Checked = true;
            this.btnDashDot.Checked = false;
            (this.rect.DrawSettings as RectangleSettings).DashStyle = DashStyle.Dash;
            this.rect.OptimizedInvalidate();
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.BtnDash_Click");
        }
    }

    private void BtnDashDot_Click(object sender, EventArgs e) {
        try {
            this.btnSolid.Checked = false;
            this.btnDash.Checked = false;
            this.btnDashDot.Checked = true;
            (this.rect.DrawSettings as RectangleSettings).DashStyle = DashStyle.DashDot;
            this.rect.OptimizedInvalidate();
        }
        catch (Exception ex) {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.BtnDashDot_Click");
        }
    }

    protected override void Dispose(bool disposing) {
        // The components container exists only when the designer code created it.
        if (disposing && this.components != null) {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Handlers for the default and the extra rectangle presets.
    /// </summary>
    /// <summary>
    /// Offers to make the current style the default, to put it in place of a saved preset or
    /// to add it as a new preset.
    /// </summary>
    private void BtnSetDefault_Click(object sender, EventArgs e)
    {
        try
        {
            CustomSettings settings = App.Instance.Settings;
            // The handlers capture this form, so each saved preset is taken from the container's
            // current DrawSettings at the moment it is chosen.
            var handlers = new PresetHandlers { owner = this, settings = settings, rsel = settings.RectSettingsExtraList };
            // ShowSave gets three callbacks: one sets the default, one overwrites the clicked
            // preset, and one appends a new preset.
            ImageEditor.PresetPopup.ShowSave((Control)sender, settings.RectSettingsExtraList, CreateToolBarItemButton, handlers.SetDefaultSettings, handlers.SelectSettingsIndex, handlers.AddSettingsSnapshot);
        }
        catch (Exception ex)
        {
            ExceptionReportForm.ShowException(this, ex, "RectangleSettingsForm.BtnSetDefault_Click");
        }
    }

    private sealed class PresetHandlers {
        public RectangleSettingsForm owner;
        public CustomSettings settings;
        public List<RectangleSettings> rsel;
        public EventHandler defaultHandler;
        public EventHandler selectHandler;

        internal void SetDefaultSettings(object sender2, EventArgs e2) {
            // Stores a Clone of the current settings as the default and sets the selection to -1,
            // the value also written after a preset removal.
            this.settings.RectSettingsDefault = (RectangleSettings)this.owner.rect.DrawSettings.Clone();
            this.settings.CurrentRectSettingsIndex = -1;
        }

        internal void SelectSettingsIndex(object sender2, EventArgs e2) {
            var btn = (XButton)sender2;
            // Position 1 maps to list index 0. For example, a button at position 3 overwrites
            // preset 2.
            var index = btn.Parent.Controls.IndexOf(btn) - 1;

            this.rsel[index] = (RectangleSettings)this.owner.rect.DrawSettings.Clone();
            this.settings.CurrentRectSettingsIndex = index;
        }

        internal void AddSettingsSnapshot(object sender2, EventArgs e2) {
            this.rsel.Add((RectangleSettings)this.owner.rect.DrawSettings.Clone());
            // The new preset becomes the selection: a list of 2 grows to 3 and the index becomes
            // 2.
            this.settings.CurrentRectSettingsIndex = this.rsel.Count - 1;
        }
    }

    /// <summary>
    /// Handler that selects a rectangle preset by its toolbar position.
    /// </summary>
    private sealed class IndexHandlers {
        public CustomSettings settings;
        public EventHandler selectIndexHandler;

        internal void SelectIndex(object sender2, EventArgs e2) {
            var btn = (XButton)sender2;
            // Integer division pairs the positions. Positions 4 and 5 both select 1, and positions
            // 0 and 1 give -1.
            var index = btn.Parent.Controls.IndexOf(btn) / 2 - 1;
            this.settings.CurrentRectSettingsIndex = index;
        }
    }

    #region Windows Form Designer-generated code

    /// <summary>
    /// Designer-owned container released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblColor;
    private XColorPickerButton btnColor;
    private XTrackBar tbOpacity;
    private System.Windows.Forms.Label lblOpacity;
    private System.Windows.Forms.Label lblFilling;
    private XTrackBar tbFilling;
    private System.Windows.Forms.Label lblPenWidth;
    private XTrackBar tbPenWidth;
    private System.Windows.Forms.Label lblShadow;
    private XTrackBar tbShadow;
    private XButton btnSetDefault;
    private System.Windows.Forms.Label lblRadius;
    private XTrackBar tbRadius;
    private System.Windows.Forms.CheckBox chkBlur;
    private XButton btnDash;
    private XButton btnSolid;
    private System.Windows.Forms.Label lblType;
    private XButton btnDashDot;
    #endregion
}
