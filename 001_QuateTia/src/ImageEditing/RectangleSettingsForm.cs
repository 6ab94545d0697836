/*
 * Binds one rectangle's draw settings to the panel's controls in both directions. ContainerToForm
 * copies the shape's RectangleSettings into the sliders, color button, blur box and line-style
 * buttons. Each control's handler writes its value back to that same settings object and calls
 * OptimizedInvalidate so the shape redraws at once. Percent sliders map to floats by dividing by
 * 100, while pen width and radius pass through as pixels. Preset handling works on the shared
 * CustomSettings: the static context-form handlers and the nested helper classes turn a button's
 * position among its parent's controls into an index into RectSettingsExtraList or the default
 * slot, and they update CurrentRectSettingsIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing
{
    internal partial class RectangleSettingsForm : DrawableSettingsForm
    {
        /// <summary>
        /// Static, so every instance shares one context form; ContextForm_Disposed sets it back to
        /// null.
        /// </summary>
        private static XContextForm currentContextForm;
        /// <summary>
        /// Null when the constructor receives a container that is not a RectangleContainer.
        /// ContainerToForm checks for this, while the change handlers use it directly and pass any
        /// exception to ErrorReporter.
        /// </summary>
        private readonly RectangleContainer rectangleContainer;
        /// <summary>
        /// Written by ChildForm_VisibleChanged and read by CanClose.
        /// </summary>
        private bool childFormVisible;
        private IContainer components;
        private Label lblColor;
        private XColorPickerButton btnColor;
        private XTrackBar tbOpacity;
        private Label lblOpacity;
        private Label lblFilling;
        private XTrackBar tbFilling;
        private Label lblPenWidth;
        private XTrackBar tbPenWidth;
        private Label lblShadow;
        private XTrackBar tbShadow;
        private XButton btnSetDefault;
        private Label lblRadius;
        private XTrackBar tbRadius;
        private CheckBox chkBlur;
        private XButton btnDash;
        private XButton btnSolid;
        private Label lblType;
        private XButton btnDashDot;

        public RectangleSettingsForm(DrawableContainer drawableContainer)
        {
            // The as cast gives null instead of throwing for other container types.
            rectangleContainer = drawableContainer as RectangleContainer;
            // The designer controls must exist before the localized texts below can be assigned to
            // them.
            InitializeComponent();
            btnColor.ThemeColorsText = Resources2.ThemeColors;
            btnColor.StandardColorsText = Resources2.StandardColors;
            btnColor.MoreColorsText = Resources2.MoreColorsText;
            btnColor.HexadecimalColorText = Resources2.HexColor;
            lblColor.Text = Resources2.Color;
            lblOpacity.Text = Resources2.Opacity;
            lblFilling.Text = Resources2.Filling;
            chkBlur.Text = Resources2.Blur;
            lblPenWidth.Text = Resources2.PenWidth;
            lblShadow.Text = Resources2.Shadow;
            btnSetDefault.Text = Resources2.SetDefault;
            lblRadius.Text = Resources2.BorderCurvature;
            lblType.Text = Resources2.PenType;
        }

        public static XContextForm CurrentContextForm
        {
            get { return currentContextForm; }
            set { currentContextForm = value; }
        }

        protected override bool CanClose()
        {
            // The panel refuses to close while the color drop-down or a tracked child form is
            // showing.
            return !btnColor.IsDropDownVisible && !childFormVisible;
        }

        protected override void ContainerToForm()
        {
            if (rectangleContainer == null)
                return;
            RectangleSettings settings = (RectangleSettings)rectangleContainer.DrawSettings;
            btnColor.SelectedColor = settings.ForeColor;
            // Stored fractions become slider percents, so a Transparency of 0.35 shows as 35.
            tbOpacity.Value = (int)(settings.Transparency * 100f);
            tbPenWidth.Value = settings.Thickness;
            tbFilling.Value = (int)(settings.Filling * 100f);
            // ChkBlur_CheckedChanged writes 0.6 when the box is checked and 0.5 when it is not, so
            // any value above 0.5 reads back as checked.
            chkBlur.Checked = settings.BlurFilling > 0.5f;
            tbShadow.Value = (int)(settings.ShadowLevel * 100f);
            tbRadius.Value = settings.Radius;
            tbOpacity.Text = string.Format("{0} %", (object)tbOpacity.Value);
            tbPenWidth.Text = string.Format("{0} px", (object)tbPenWidth.Value);
            // The filling label shows the distance from the slider's middle. A value of 50 shows 0
            // %, values of 0 and 100 both show 100 %, and 75 shows 50 %.
            tbFilling.Text = string.Format("{0} %", (object)Math.Abs(2 * (tbFilling.Value - 50)));
            tbShadow.Text = string.Format("{0} %", (object)tbShadow.Value);
            tbRadius.Text = string.Format("{0} px", (object)tbRadius.Value);
            // Only Dash and DashDot are recognized; every other style shows the Solid button as
            // checked.
            switch (settings.DashStyle)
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
        }

        /// <summary>
        /// Runs when a preset button leaves the context form and deletes the matching stored
        /// preset. The position p maps to (p + 1) / 2 - 2 with integer division, so p = 3 gives 0,
        /// p = 5 gives 1 and p = 1 gives -1.
        /// </summary>
        private static void ContextForm_ControlRemoved(object sender, ControlEventArgs e)
        {
            XButton parent = (XButton)e.Control;
            CustomSettings settings = App.Instance.Settings;
            List<RectangleSettings> rectSettingsExtraList = settings.RectSettingsExtraList;
            int index = (parent.Parent.Controls.IndexOf((Control)parent) + 1) / 2 - 2;
            // A negative index stands for the default slot. The first extra preset is promoted to
            // the default and removed from the list.
            if (index < 0 && rectSettingsExtraList.Count > 0)
            {
                settings.RectSettingsDefault = rectSettingsExtraList[0];
                rectSettingsExtraList.RemoveAt(0);
            }
            else if (rectSettingsExtraList.Count > 0)
            {
                rectSettingsExtraList.RemoveAt(index);
            }

            // When no extra presets remain, the form that holds the buttons is closed.
            if (rectSettingsExtraList.Count == 0)
                parent.FindForm().Close();
            // Removing an entry shifts the list's indexes, so the selection is cleared afterwards.
            settings.CurrentRectSettingsIndex = -1;
        }

        /// <summary>
        /// Detaches both static handlers from the disposed form and clears CurrentContextForm, so
        /// the property no longer refers to that form.
        /// </summary>
        private static void ContextForm_Disposed(object sender, EventArgs e)
        {
            XContextForm xcontextForm = (XContextForm)sender;
            xcontextForm.ControlRemoved -= new ControlEventHandler(ContextForm_ControlRemoved);
            xcontextForm.Disposed -= new EventHandler(ContextForm_Disposed);
            CurrentContextForm = (XContextForm)null;
        }

        /// <summary>
        /// Builds one preset button in one of two styles, chosen by PreviewDrawableDefaultItems. It
        /// is either a plain swatch in the preset's color or a rendered preview image beside the
        /// text.
        /// </summary>
        private static XButton CreatePresetButton(
            RectangleSettings rs,
            string btnText,
            bool selected)
        {
            XButton xbutton = new XButton()
            {
                ShowBorders = XBorderVisibility.Always,
                ShowBordersShadow = false
            };
            if (!App.Instance.Settings.PreviewDrawableDefaultItems)
            {
                xbutton.BackColor = rs.ForeColor;
                // The width is 10 px per character with a 25 px minimum; an eight-character label
                // gives an 80×25 button.
                xbutton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }
            else
            {
                // The preview renders a clone of the preset, not the stored object.
                xbutton.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), DrawableContainerType.Rectangle, null);
                // The width adds the image width to the larger of 25 and 10 px per character, and
                // the height is the image height plus 4.
                xbutton.Size = new Size(Math.Max(25 + xbutton.Image.Width, btnText.Length * 10 + xbutton.Image.Width), xbutton.Image.Height + 4);
            }

            xbutton.ShowFocus = false;
            Color backColor = xbutton.BackColor;
            // Text color depends on the average of the background's RGB channels. An average of
            // 200 or less gives white text, so yellow (255,255,0) at an average of 170 gets white,
            // while lighter colors get gray.
            if (((int)backColor.R + (int)backColor.G + (int)backColor.B) / 3 <= 200)
            {
                xbutton.ForeColor = Color.White;
            }
            else
            {
                xbutton.ForeColor = Color.Gray;
            }

            xbutton.Text = btnText;
            // A selected preset is marked with a 2 px white border.
            if (selected)
            {
                xbutton.BorderColor = Color.White;
                xbutton.BorderWidth = 2f;
            }

            return xbutton;
        }

        /// <summary>
        /// Each handler below follows the same pattern: write one property of the shape's settings,
        /// call OptimizedInvalidate, refresh the slider's label, and route any exception to
        /// ErrorReporter under the handler's name.
        /// </summary>
        private void BtnColor_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                ((RectangleSettings)rectangleContainer.DrawSettings).ForeColor = btnColor.SelectedColor;
                rectangleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.BtnColor_SelectedColorChanged");
            }
        }

        private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            // A slider value of 40 is stored as a Transparency of 0.4.
            try
            {
                ((RectangleSettings)rectangleContainer.DrawSettings).Transparency = (float)tbOpacity.Value / 100f;
                rectangleContainer.OptimizedInvalidate();
                XTrackBar xtrackBar = (XTrackBar)sender;
                xtrackBar.Text = string.Format("{0} %", (object)xtrackBar.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.TbOpacity_ValueChanged");
            }
        }

        private void TbPenWidth_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((RectangleSettings)rectangleContainer.DrawSettings).Thickness = tbPenWidth.Value;
                rectangleContainer.OptimizedInvalidate();
                XTrackBar xtrackBar = (XTrackBar)sender;
                xtrackBar.Text = string.Format("{0} px", (object)xtrackBar.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.TbPenWidth_ValueChanged");
            }
        }

        private void TbFilling_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                RectangleSettings settings = (RectangleSettings)rectangleContainer.DrawSettings;
                // With blur on, filling values below 50 are rejected.
                if (chkBlur.Checked && tbFilling.Value < 50)
                {
                    // The slider snaps back to 50 without storing the lower value; only the else
                    // branch updates the settings and the label.
                    tbFilling.Value = 50;
                }
                else
                {
                    settings.Filling = (float)tbFilling.Value / 100f;
                    rectangleContainer.OptimizedInvalidate();
                    XTrackBar xtrackBar = (XTrackBar)sender;
                    xtrackBar.Text = string.Format("{0} %", (object)Math.Abs(2 * (xtrackBar.Value - 50)));
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.TbFilling_ValueChanged");
            }
        }

        private void ChkBlur_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RectangleSettings settings = (RectangleSettings)rectangleContainer.DrawSettings;
                if (chkBlur.Checked)
                {
                    // These two values match the 0.5 threshold that ContainerToForm uses to
                    // restore the check box.
                    settings.BlurFilling = 0.6f;
                    // Turning blur on pulls a lower filling up to 50, the minimum
                    // TbFilling_ValueChanged accepts while blur is checked.
                    if (tbFilling.Value < 50)
                        tbFilling.Value = 50;
                }
                else
                    settings.BlurFilling = 0.5f;
                rectangleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.ChkBlur_Checked");
            }
        }

        private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            // A shadow value of 100 is stored as a ShadowLevel of 1.0.
            try
            {
                ((RectangleSettings)rectangleContainer.DrawSettings).ShadowLevel = (float)tbShadow.Value / 100f;
                rectangleContainer.OptimizedInvalidate();
                XTrackBar xtrackBar = (XTrackBar)sender;
                xtrackBar.Text = string.Format("{0} %", (object)xtrackBar.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.TbShadow_ValueChanged");
            }
        }

        /// <summary>
        /// A double-click resets the stored Filling to 0.5 and redraws the shape, but this handler
        /// leaves the slider value and label as they were.
        /// </summary>
        private void TbFilling_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ((RectangleSettings)rectangleContainer.DrawSettings).Filling = 0.5f;
                rectangleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.TbFillingDoubleClick");
            }
        }

        private void ChildForm_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the flag in step with the child form so CanClose can check it.
            childFormVisible = ((Form)sender).Visible;
        }

        private void TbRadius_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            // Radius, like pen width, is stored as the raw slider value in pixels.
            try
            {
                ((RectangleSettings)rectangleContainer.DrawSettings).Radius = tbRadius.Value;
                rectangleContainer.OptimizedInvalidate();
                XTrackBar xtrackBar = (XTrackBar)sender;
                xtrackBar.Text = string.Format("{0} px", (object)xtrackBar.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.TbRadius_ValueChanged");
            }
        }

        /// <summary>
        /// Each line-style handler checks its own button and unchecks the other two, so exactly one
        /// shows as active, then stores the matching DashStyle.
        /// </summary>
        private void BtnSolid_Click(object sender, EventArgs e)
        {
            try
            {
                btnSolid.Checked = true;
                btnDash.Checked = false;
                btnDashDot.Checked = false;
                ((RectangleSettings)rectangleContainer.DrawSettings).DashStyle = DashStyle.Solid;
                rectangleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.BtnSolid_Click");
            }
        }

        private void BtnDash_Click(object sender, EventArgs e)
        {
            try
            {
                btnSolid.Checked = false;
                btnDash.Checked = true;
                btnDashDot.Checked = false;
                ((RectangleSettings)rectangleContainer.DrawSettings).DashStyle = DashStyle.Dash;
                rectangleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.BtnDash_Click");
            }
        }

        private void BtnDashDot_Click(object sender, EventArgs e)
        {
            try
            {
                btnSolid.Checked = false;
                btnDash.Checked = false;
                btnDashDot.Checked = true;
                ((RectangleSettings)rectangleContainer.DrawSettings).DashStyle = DashStyle.DashDot;
                rectangleContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((Form)this, ex, "RectangleSettingsForm.BtnDashDot_Click");
            }
        }

        /// <summary>
        /// The designer components are disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds the owner form, the shared settings and the preset list for the preset handlers.
        /// Each handler stores a clone of the shape's current settings in the default slot, an
        /// existing list slot or a new list entry, and the two EventHandler fields can hold
        /// delegates to these methods.
        /// </summary>
        private sealed class PresetActions
        {
            public RectangleSettingsForm owner;
            public CustomSettings settings;
            public List<RectangleSettings> rsel;
            public EventHandler setDefaultHandler;
            public EventHandler savePresetHandler;

            internal void SetDefaultSettings(object sender2, EventArgs e2)
            {
                settings.RectSettingsDefault = (RectangleSettings)owner.rectangleContainer.DrawSettings.Clone();
                // An index of -1 means no preset from the list is selected.
                settings.CurrentRectSettingsIndex = -1;
            }

            internal void UpdatePresetAtIndex(object sender2, EventArgs e2)
            {
                XButton button = (XButton)sender2;
                // The button's position minus one is the list slot, so a button at position 3
                // overwrites rsel[2].
                int index = button.Parent.Controls.IndexOf((Control)button) - 1;
                rsel[index] = (RectangleSettings)owner.rectangleContainer.DrawSettings.Clone();
                settings.CurrentRectSettingsIndex = index;
            }

            internal void AddPreset(object sender2, EventArgs e2)
            {
                rsel.Add((RectangleSettings)owner.rectangleContainer.DrawSettings.Clone());
                // The new preset becomes the current one; after the list grows to three items the
                // index is 2.
                settings.CurrentRectSettingsIndex = rsel.Count - 1;
            }
        }

        /// <summary>
        /// Maps a clicked preset button to CurrentRectSettingsIndex.
        /// </summary>
        private sealed class PresetSelection
        {
            public CustomSettings settings;
            public EventHandler selectPresetHandler;

            internal void SelectPreset(object sender2, EventArgs e2)
            {
                XButton button = (XButton)sender2;
                // The index is the position divided by 2 minus 1, with integer division. Position
                // 4 gives 1, position 2 gives 0, and positions 0 and 1 give -1, which means no
                // listed preset.
                int index = button.Parent.Controls.IndexOf((Control)button) / 2 - 1;
                settings.CurrentRectSettingsIndex = index;
            }
        }
    }
}
