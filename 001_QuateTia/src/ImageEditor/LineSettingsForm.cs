/*
 * Edits a line drawing's style live and manages saved line presets. ContainerToForm copies the
 * color, opacity, pen width, shadow, display type and dash style of the container's LineSettings
 * into the controls. Each control handler writes its value back into the same DrawSettings object
 * and calls OptimizedInvalidate so the drawing repaints at once. The static members drive a preset
 * popup built from App.Instance.Settings: CreateLineSettingsButton renders each preset as a
 * button, and removing a button deletes its preset. BtnSetDefault_Click opens a save menu whose
 * MenuActionHandlers clone the current settings into the default, an existing slot or a new slot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class LineSettingsForm : DrawableSettingsForm
    {
        private readonly LineContainer lineContainer;
        /// <summary>
        /// Static, so every LineSettingsForm shares the popup returned by PresetPopup.Show until
        /// OnContextFormDisposed clears it.
        /// </summary>
        private static XContextForm activeContextForm;
        /// <summary>
        /// Set by Dialog_VisibleChanged and read by CanClose, so the form stays open while that
        /// dialog is showing.
        /// </summary>
        private bool dialogVisible;
        private IContainer components;
        private Label lblLineType;
        private ComboBox cbDisplayType;
        private Label lblColor;
        private Label lblOpacity;
        private Label lblPenWidth;
        private XColorPickerButton btnColor;
        private Label lblShadow;
        private XTrackBar tbOpacity;
        private XTrackBar tbPenWidth;
        private XTrackBar tbShadow;
        private XButton btnSetDefault;
        private XButton btnDash;
        private XButton btnSolid;
        private Label lblPenType;
        private XButton btnDashDot;

        public LineSettingsForm(DrawableContainer drawableContainer)
        {
            // The as-cast leaves lineContainer null for any container that is not a LineContainer,
            // and ContainerToForm then leaves the controls unchanged.
            lineContainer = drawableContainer as LineContainer;
            InitializeComponent();
            lblLineType.Text = Resources2.LineType;
            btnColor.ThemeColorsText = Resources2.ThemeColors;
            btnColor.StandardColorsText = Resources2.StandardColors;
            btnColor.TransparentColorText = Resources2.Transparent.Replace("&", string.Empty);
            btnColor.MoreColorsText = Resources2.MoreColorsText;
            btnColor.HexadecimalColorText = Resources2.HexColor;
            btnSetDefault.Text = Resources2.SetDefault;
            lblShadow.Text = Resources2.Shadow;
            lblPenWidth.Text = Resources2.PenWidth;
            lblOpacity.Text = Resources2.Opacity;
            lblColor.Text = Resources2.Color;
            lblPenType.Text = Resources2.PenType;
            // The combo box index is later cast straight to LineDisplayType in ContainerToForm and
            // CbDisplayType_SelectedIndexChanged, so items must be added in enum order for index
            // and value to match.
            var enumerator = Enum.GetValues(typeof(LineDisplayType)).GetEnumerator();
            while (enumerator.MoveNext())
            {
                var b = (LineDisplayType)enumerator.Current;
                cbDisplayType.Items.Add(Resources2.GetLineDisplayType(b));
            }
        }

        public static XContextForm ActiveContextForm
        {
            get { return activeContextForm; }
            set { activeContextForm = value; }
        }

        /// <summary>
        /// Shows the presets popup under the tool button (see PresetPopup).
        /// </summary>
        public static void ShowPopup(Control sender)
        {
            CustomSettings settings = App.Instance.Settings;
            // The previous popup is passed in and the result replaces it; the lambda records the
            // preset the user picks, and the two handlers are the ones that delete presets and
            // clear the stored popup.
            ActiveContextForm = ImageEditor.PresetPopup.Show(sender, ActiveContextForm, settings.LineSettingsDefault, settings.LineSettingsExtraList, settings.CurrentLineSettingsIndex,
                CreateLineSettingsButton, index => settings.CurrentLineSettingsIndex = index, OnContextFormControlRemoved, OnContextFormDisposed);
        }

        protected override bool CanClose()
        {
            // Closing is refused while the color drop-down or the tracked dialog is open, so a
            // click inside either does not dismiss this form.
            return !btnColor.IsDropDownVisible && !dialogVisible;
        }

        protected override void ContainerToForm()
        {
            if (lineContainer == null)
            {
                return;
            }

            var rs = (LineSettings)lineContainer.DrawSettings;
            btnColor.SelectedColor = rs.ForeColor;
            // Transparency and ShadowLevel are stored as fractions and shown as whole percents;
            // 0.75 becomes 75, and the int cast truncates, so 0.759 also becomes 75.
            tbOpacity.Value = (int)(rs.Transparency * 100f);
            tbPenWidth.Value = rs.Thickness;
            tbShadow.Value = (int)(rs.ShadowLevel * 100f);
            tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
            tbPenWidth.Text = string.Format("{0} px", tbPenWidth.Value);
            tbShadow.Text = string.Format("{0} %", tbShadow.Value);
            cbDisplayType.SelectedIndex = (int)rs.DisplayType;
            // Any dash style other than Dash or DashDot, Solid included, shows as Solid.
            switch (rs.DashStyle)
            {
                case DashStyle.Dash:
                    btnSolid.Checked = false;
                    btnDash.Checked = true;
                    btnDashDot.Checked = false;
                    break;
                case DashStyle.DashDot:
                    btnSolid.Checked = false;
                    btnDash.Checked = false;
                    btnDashDot.Checked = true;
                    break;
                default:
                    btnSolid.Checked = true;
                    btnDash.Checked = false;
                    btnDashDot.Checked = false;
                    break;
            }

            // Solid and Dash are disabled for the None and StyledArrow2 display types;
            // CbDisplayType_SelectedIndexChanged repeats this rule when the type changes.
            btnSolid.Enabled = rs.DisplayType != LineDisplayType.None && rs.DisplayType != LineDisplayType.StyledArrow2;
            btnDash.Enabled = rs.DisplayType != LineDisplayType.None && rs.DisplayType != LineDisplayType.StyledArrow2;
        }

        private static void OnContextFormControlRemoved(object sender, ControlEventArgs e)
        {
            var xButton = (XButton)e.Control;
            CustomSettings customSettings = App.Instance.Settings;
            List<LineSettings> extraPresets = customSettings.LineSettingsExtraList;
            // Maps the removed button's control position to a preset slot: position 1 gives
            // (2)/2-2 = -1, the default; position 3 gives 0 and position 5 gives 1 in the extra
            // list.
            int index = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
            // Removing the default promotes the first extra preset into its place; with no extra
            // presets nothing is removed.
            if (index < 0 && extraPresets.Count > 0)
            {
                customSettings.LineSettingsDefault = extraPresets[0];
                extraPresets.RemoveAt(0);
            }
            else if (extraPresets.Count > 0)
            {
                extraPresets.RemoveAt(index);
            }

            // Once no extra presets remain, the popup closes itself.
            if (extraPresets.Count == 0)
            {
                xButton.FindForm().Close();
            }

            // Removal shifts the remaining slots, so the current selection is reset to -1.
            customSettings.CurrentLineSettingsIndex = -1;
        }

        private static void OnContextFormDisposed(object sender, EventArgs e)
        {
            ((Control)sender).ControlRemoved -= OnContextFormControlRemoved;
            ((XContextForm)sender).Disposed -= OnContextFormDisposed;
            // Clearing the shared field makes the next ShowPopup call pass null rather than a
            // disposed form.
            ActiveContextForm = null;
        }

        private static XButton CreateLineSettingsButton(LineSettings rs, string btnText, bool selected)
        {
            var xButton = new XButton
            {
                ShowBorders = XBorderVisibility.Always,
                ShowBordersShadow = false
            };
            if (App.Instance.Settings.PreviewDrawableDefaultItems)
            {
                // A clone is rendered so building the preview cannot alter the stored preset.
                xButton.Image = DrawableSettingsForm.RenderPreviewBitmap(rs.Clone(), DrawableContainerType.Line, null);
                // Width is the larger of 25 px or 10 px per character, plus the image width; for a
                // 7-character label and a 40 px image that is max(65, 110) = 110, and the height
                // is the image height plus 4.
                xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
            }
            else
            {
                xButton.BackColor = rs.ForeColor;
                xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }

            xButton.ShowFocus = false;
            Color backColor = xButton.BackColor;
            // Text color follows the mean of R, G and B: white (255,255,255) averages 255 and gets
            // gray text, while a dark red (180,0,0) averages 60 and gets white text.
            if ((backColor.R + backColor.G + backColor.B) / 3 > 200)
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
                // The selected preset is marked by a 2 px white border.
                xButton.BorderColor = Color.White;
                xButton.BorderWidth = 2f;
            }

            return xButton;
        }

        private void BtnColor_SelectedColorChanged(object sender, EventArgs e)
        {
            // Each handler writes straight into the container's shared DrawSettings and repaints;
            // any exception is shown in ExceptionReportForm under the handler's name instead of
            // escaping the event.
            try
            {
                ((LineSettings)lineContainer.DrawSettings).ForeColor = btnColor.SelectedColor;
                lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.BtnColor_SelectedColorChanged");
            }
        }

        private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            // The slider's percent becomes a fraction, so 40 sets Transparency to 0.4.
            try
            {
                ((LineSettings)lineContainer.DrawSettings).Transparency = tbOpacity.Value / 100f;
                lineContainer.OptimizedInvalidate();
                var xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.TbOpacity_ValueChanged");
            }
        }

        private void TbPenWidth_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            // The pen width slider is in pixels and is stored without scaling.
            try
            {
                ((LineSettings)lineContainer.DrawSettings).Thickness = tbPenWidth.Value;
                lineContainer.OptimizedInvalidate();
                var xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} px", xTrackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.TbPenWidth_ValueChanged");
            }
        }

        private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((LineSettings)lineContainer.DrawSettings).ShadowLevel = tbShadow.Value / 100f;
                lineContainer.OptimizedInvalidate();
                var xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.TbShadow_ValueChanged");
            }
        }

        private void Dialog_VisibleChanged(object sender, EventArgs e)
        {
            var form = (Form)sender;
            // Only the visibility of the sending form is recorded; CanClose reads it.
            dialogVisible = form.Visible;
        }

        private void CbDisplayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var rs = (LineSettings)lineContainer.DrawSettings;
                // Relies on the combo box items having been added in enum order in the
                // constructor.
                rs.DisplayType = (LineDisplayType)cbDisplayType.SelectedIndex;
                btnSolid.Enabled = rs.DisplayType != LineDisplayType.None && rs.DisplayType != LineDisplayType.StyledArrow2;
                btnDash.Enabled = rs.DisplayType != LineDisplayType.None && rs.DisplayType != LineDisplayType.StyledArrow2;
                lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.CbDisplayType_SelectedIndexChanged");
            }
        }

        private void BtnSolid_Click(object sender, EventArgs e)
        {
            try
            {
                // The three dash buttons are checked by hand so that exactly one of them stays
                // checked.
                btnSolid.Checked = true;
                btnDash.Checked = false;
                btnDashDot.Checked = false;
                ((LineSettings)lineContainer.DrawSettings).DashStyle = DashStyle.Solid;
                lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.BtnSolid_Click");
            }
        }

        private void BtnDash_Click(object sender, EventArgs e)
        {
            try
            {
                btnSolid.Checked = false;
                btnDash.Checked = true;
                btnDashDot.Checked = false;
                ((LineSettings)lineContainer.DrawSettings).DashStyle = DashStyle.Dash;
                lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.BtnDash_Click");
            }
        }

        private void BtnDashDot_Click(object sender, EventArgs e)
        {
            try
            {
                btnSolid.Checked = false;
                btnDash.Checked = false;
                btnDashDot.Checked = true;
                ((LineSettings)lineContainer.DrawSettings).DashStyle = DashStyle.DashDot;
                lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.BtnDashDot_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components before the base form is disposed.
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
                // Bundles the form, settings and extra list so that the three menu actions can
                // share them as delegates.
                var handlers = new MenuActionHandlers { ownerForm = this, settings = settings, lsel = settings.LineSettingsExtraList };
                ImageEditor.PresetPopup.ShowSave((Control)sender, settings.LineSettingsExtraList, CreateLineSettingsButton, handlers.SetDefaultFromContainer, handlers.SelectLineSettingsIndex, handlers.AddLineSettings);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "LineSettingsForm.BtnSetDefault_Click");
            }
        }

        /// <summary>
        /// Holds the save menu's actions; each stores a clone of the current DrawSettings, so later
        /// edits to the drawing do not change the saved preset.
        /// </summary>
        private sealed class MenuActionHandlers
        {
            public LineSettingsForm ownerForm;
            public EventHandler selectHandler;
            public CustomSettings settings;
            public EventHandler addHandler;
            public List<LineSettings> lsel;

            internal void SetDefaultFromContainer(object sender2, EventArgs e2)
            {
                // The index -1 marks the default preset as the current one.
                settings.LineSettingsDefault = (LineSettings)ownerForm.lineContainer.DrawSettings.Clone();
                settings.CurrentLineSettingsIndex = -1;
            }

            internal void SelectLineSettingsIndex(object sender2, EventArgs e2)
            {
                var xButton = (XButton)sender2;
                // Position minus one gives the slot, so the button at control position 1
                // overwrites extra preset 0.
                int index = xButton.Parent.Controls.IndexOf(xButton) - 1;
                lsel[index] = (LineSettings)ownerForm.lineContainer.DrawSettings.Clone();
                settings.CurrentLineSettingsIndex = index;
            }

            internal void AddLineSettings(object sender2, EventArgs e2)
            {
                lsel.Add((LineSettings)ownerForm.lineContainer.DrawSettings.Clone());
                // The new preset is appended and becomes current: with 3 presets already saved, it
                // is stored at and selected as index 3.
                settings.CurrentLineSettingsIndex = lsel.Count - 1;
            }
        }

        /// <summary>
        /// Maps a clicked button to a preset slot by its position in its parent.
        /// </summary>
        private sealed class IndexSelectionHandler
        {
            public EventHandler selectHandler;
            public CustomSettings settings;

            internal void SelectIndexFromButton(object sender2, EventArgs e2)
            {
                XButton xButton = (XButton)sender2;
                // Integer halving then minus one: positions 0 and 1 give -1, the default, and
                // positions 2 and 3 give slot 0.
                int index = (xButton.Parent.Controls.IndexOf(xButton) / 2) - 1;
                settings.CurrentLineSettingsIndex = index;
            }
        }
    }
}
