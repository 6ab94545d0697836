/*
 * Lets the user edit the colour, opacity, fill, pen width, shadow, corner radius and orientation
 * of one brace drawable, writing each change into its BraceSettings and calling
 * OptimizedInvalidate to redraw. ContainerToForm loads the settings into the controls, turning 0–1
 * fractions into percentage track-bar values; the handlers divide by 100 to convert back. Static
 * helpers and the two nested handler classes maintain the app-wide list of saved brace presets,
 * the default preset and CurrentBraceSettingsIndex. They map a button's position among its
 * parent's controls to a list index. The form refuses to close while the colour drop-down or the
 * preset edit form is visible.
 */
namespace SettingsForms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    internal partial class BraceSettingsForm : DrawableSettingsForm
    {
        /// <summary>
        /// Shared by every instance of this form. BarSettingsFormDisposed clears it when the
        /// context form it holds is disposed.
        /// </summary>
        private static XContextForm instance;

        public static XContextForm ActiveContextForm
        {
            get { return instance; }
            set { instance = value; }
        }

        private readonly BraceContainer container;
        /// <summary>
        /// Set by BarSettingsFormVisibleChanged to the sender's visibility. While it is true,
        /// CanClose returns false.
        /// </summary>
        private bool onEditMode;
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
        private XButton btnTop;
        private XButton btnRight;
        private XButton btnBottom;
        private XButton btnLeft;
        private Label lblType;

        public BraceSettingsForm(DrawableContainer drawableContainer)
        {
            // 'as' yields null for a drawable of another type. In that case ContainerToForm
            // returns early and the controls keep their designer values.
            this.container = drawableContainer as BraceContainer;
            this.InitializeComponent();

            this.btnColor.ThemeColorsText = Resources2.ThemeColors;
            this.btnColor.StandardColorsText = Resources2.StandardColors;
            this.btnColor.MoreColorsText = Resources2.MoreColorsText;
            this.btnColor.HexadecimalColorText = Resources2.HexColor;
            this.lblColor.Text = Resources2.Color;
            this.lblOpacity.Text = Resources2.Opacity;
            this.lblFilling.Text = Resources2.Filling;
            this.lblPenWidth.Text = Resources2.PenWidth;
            this.lblShadow.Text = Resources2.Shadow;
            this.btnSetDefault.Text = Resources2.SetDefault;
            this.lblRadius.Text = Resources2.BorderCurvature;
            this.lblType.Text = Resources2.LineType;
        }

        protected override bool CanClose()
        {
            return !this.btnColor.IsDropDownVisible && !this.onEditMode;
        }

        protected override void ContainerToForm()
        {
            if (this.container == null)
            {
                return;
            }
            var rs = (BraceSettings)this.container.DrawSettings;
            this.btnColor.SelectedColor = rs.ForeColor;
            // Stored fractions become whole percentages, truncated by the int cast, so a
            // Transparency of 0.756 shows as 75.
            this.tbOpacity.Value = (int)(rs.Transparency * 100);
            this.tbPenWidth.Value = rs.Thickness;
            this.tbFilling.Value = (int)(rs.Filling * 100);
            this.tbShadow.Value = (int)(rs.ShadowLevel * 100);
            this.tbRadius.Value = rs.Radius;
            // The text suffix follows the unit: pen width and radius are shown in px, opacity,
            // fill and shadow in %.
            this.tbPenWidth.Text = string.Format("{0} px", this.tbPenWidth.Value);
            this.tbFilling.Text = string.Format("{0} %", this.tbFilling.Value);
            this.tbShadow.Text = string.Format("{0} %", this.tbShadow.Value);
            this.tbOpacity.Text = string.Format("{0} %", this.tbOpacity.Value);
            this.tbRadius.Text = string.Format("{0} px", this.tbRadius.Value);
            // Exactly one orientation button ends up checked. An unrecognised orientation value is
            // shown as Right.
            switch (rs.Orientation)
            {
                case BraceOrientation.Top:
                    this.btnLeft.Checked = false;
                    this.btnRight.Checked = false;
                    this.btnTop.Checked = true;
                    this.btnBottom.Checked = false;
                    break;

                case BraceOrientation.Right:
                    this.btnLeft.Checked = false;
                    this.btnRight.Checked = true;
                    this.btnTop.Checked = false;
                    this.btnBottom.Checked = false;
                    break;

                case BraceOrientation.Bottom:
                    this.btnLeft.Checked = false;
                    this.btnRight.Checked = false;
                    this.btnTop.Checked = false;
                    this.btnBottom.Checked = true;
                    break;

                case BraceOrientation.Left:
                    this.btnLeft.Checked = true;
                    this.btnRight.Checked = false;
                    this.btnTop.Checked = false;
                    this.btnBottom.Checked = false;
                    break;

                default:
                    this.btnLeft.Checked = false;
                    this.btnRight.Checked = true;
                    this.btnTop.Checked = false;
                    this.btnBottom.Checked = false;
                    break;
            }
        }

        /// <summary>
        /// Runs when a preset button is removed from the context form and keeps the saved preset
        /// list in step with it.
        /// </summary>
        private static void BarSettingsFormControlRemoved(object sender, ControlEventArgs e)
        {
            var btn = (XButton)e.Control;
            var settings = App.Instance.Settings;
            List<BraceSettings> bsel = settings.BraceSettingsExtraList;
            // Entries are spaced two controls apart and offset by two. A button at control
            // position 5 gives (5+1)/2-2 = 1, so the second extra preset is deleted. Position 3
            // gives 0, and position 2 or below gives a negative index.
            int index = (btn.Parent.Controls.IndexOf(btn) + 1) / 2 - 2;
            if (index >= 0 && bsel.Count > 0)
            {
                bsel.RemoveAt(index);
            }
            else if (bsel.Count > 0)
            {
                // For a negative index, the first extra preset is promoted to default and removed
                // from the list.
                settings.BraceSettingsDefault = bsel[0];
                bsel.RemoveAt(0);
            }
            if (bsel.Count == 0)
            {
                // Once no extra presets remain, the form hosting the button is closed.
                btn.FindForm().Close();
            }
            // The current preset selection is reset to -1 after every removal.
            settings.CurrentBraceSettingsIndex = -1;
        }

        /// <summary>
        /// Unhooks both static handlers from the disposed context form and clears ActiveContextForm
        /// so no disposed form stays recorded as active.
        /// </summary>
        private static void BarSettingsFormDisposed(object sender, EventArgs e)
        {
            var xcf = (XContextForm)sender;
            xcf.ControlRemoved -= BarSettingsFormControlRemoved;
            xcf.Disposed -= BarSettingsFormDisposed;
            ActiveContextForm = null;
        }

        /// <summary>
        /// Builds one preset button. With previews on, the width is the image width plus the larger
        /// of 25 and 10 px per character. For example, "Wide" with a 60 px image gives max(85, 100)
        /// = 100 px, and the height is the image height plus 4. Without previews, the button is
        /// filled with the preset colour and is 25 px high.
        /// </summary>
        private static XButton CreateSettingsButton(
            BraceSettings rs,
            string btnText,
            bool selected
        )
        {
            var button = new XButton
                             {
                                 ShowBorders = XBorderVisibility.Always,
                                 ShowBordersShadow = false
                             };
            if (App.Instance.Settings.PreviewDrawableDefaultItems)
            {
                button.Image = RenderPreview(rs.Clone(), DrawableContainerType.Brace, null);
                button.Size = new Size(
                    Math.Max(25 + button.Image.Width, (btnText.Length * 10) + button.Image.Width),
                    button.Image.Height + 4
                );
            }
            else
            {
                button.BackColor = rs.ForeColor;
                button.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }
            button.ShowFocus = false;
            var col = button.BackColor;
            // An average channel value above 200 counts as a light background and gets gray text.
            // For example, (240, 240, 200) averages 226. Darker backgrounds get white text.
            if ((col.R + col.G + col.B) / 3 > 200)
            {
                button.ForeColor = Color.Gray;
            }
            else
            {
                button.ForeColor = Color.White;
            }
            button.Text = btnText;
            if (selected)
            {
                // A selected preset is marked with a 2 px white border.
                button.BorderColor = Color.White;
                button.BorderWidth = 2;
            }
            return button;
        }

        private void BtnColor_SelectedColorChanged(object sender, EventArgs e)
        {
            // Colour changes redraw at once. As in the other handlers, an exception is reported
            // with the handler's name and swallowed, so the form stays open.
            try
            {
                ((BraceSettings)this.container.DrawSettings).ForeColor = this.btnColor.SelectedColor;
                this.container.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BraceSettingsForm.BtnColor_SelectedColorChanged");
            }
        }

        private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((BraceSettings)this.container.DrawSettings).Transparency = this.tbOpacity.Value / 100.0f;
                this.container.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text = string.Format("{0} %", tb.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BraceSettingsForm.TbOpacity_ValueChanged");
            }
        }

        private void TbPenWidth_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((BraceSettings)this.container.DrawSettings).Thickness = this.tbPenWidth.Value;
                this.container.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text = string.Format("{0} px", tb.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BraceSettingsForm.TbPenWidth_ValueChanged");
            }
        }

        private void TbFilling_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((BraceSettings)this.container.DrawSettings).Filling = this.tbFilling.Value / 100.0f;
                this.container.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text = string.Format("{0} %", tb.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BraceSettingsForm.TbFilling_ValueChanged");
            }
        }

        private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ((BraceSettings)this.container.DrawSettings).ShadowLevel = this.tbShadow.Value / 100.0f;
                this.container.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text = string.Format("{0} %", tb.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BraceSettingsForm.TbShadow_ValueChanged");
            }
        }

        private void TbFillingDoubleClick(object sender, EventArgs e)
        {
            try
            {
                ((BraceSettings)this.container.DrawSettings).Filling = 0.5f;
                this.container.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BraceSettingsForm.TbFillingDoubleClick");
            }
        }

        private void BarSettingsFormVisibleChanged(object sender, EventArgs e)
        {
            var brace = (Form)sender;
            // Tracks whether the sending form is shown, so that CanClose refuses while it is
            // visible.
            this.onEditMode = brace.Visible;
        }

        private void TbRadius_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                var settings = (BraceSettings)this.container.DrawSettings;
                settings.Radius = this.tbRadius.Value;
                this.container.OptimizedInvalidate();
                var tb = (XTrackBar)sender;
                tb.Text = string.Format("{0} px", tb.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "BraceSettingsForm.TbRadius_ValueChanged");
            }
        }

        /// <summary>
        /// Each orientation button checks itself, unchecks the other three, stores the matching
        /// BraceOrientation and redraws. Unlike the track-bar handlers, these handlers have no
        /// try/catch.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            btnLeft.Checked = true;
            btnRight.Checked = false;
            btnTop.Checked = false;
            btnBottom.Checked = false;
            var settings = (BraceSettings)container.DrawSettings;
            settings.Orientation = BraceOrientation.Left;
            this.container.OptimizedInvalidate();
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            btnLeft.Checked = false;
            btnRight.Checked = true;
            btnTop.Checked = false;
            btnBottom.Checked = false;
            var settings = (BraceSettings)container.DrawSettings;
            settings.Orientation = BraceOrientation.Right;
            this.container.OptimizedInvalidate();
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            btnLeft.Checked = false;
            btnRight.Checked = false;
            btnTop.Checked = true;
            btnBottom.Checked = false;
            var settings = (BraceSettings)container.DrawSettings;
            settings.Orientation = BraceOrientation.Top;
            this.container.OptimizedInvalidate();
        }

        private void btnBottom_Click(object sender, EventArgs e)
        {
            btnLeft.Checked = false;
            btnRight.Checked = false;
            btnTop.Checked = false;
            btnBottom.Checked = true;
            var settings = (BraceSettings)container.DrawSettings;
            settings.Orientation = BraceOrientation.Bottom;
            this.container.OptimizedInvalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds the state captured by the preset-editing handlers. Each handler stores a Clone of
        /// the brace's current settings.
        /// </summary>
        private sealed class BraceButtonHandlers
        {
            public BraceSettingsForm owner;
            public CustomSettings settings;
            public List<BraceSettings> bsel;
            public EventHandler updateHandler;
            public EventHandler addHandler;

            internal void SaveAsDefault(object sender2, EventArgs e2)
            {
                // Saving as default also clears the current preset selection by setting the index
                // to -1.
                this.settings.BraceSettingsDefault = (BraceSettings)this.owner.container.DrawSettings.Clone();
                this.settings.CurrentBraceSettingsIndex = -1;
            }

            internal void UpdateSelectedEntry(object sender2, EventArgs e2)
            {
                var btn = (XButton)sender2;
                // Here the offset is one: a button at control position 3 overwrites list entry 2
                // and makes it the current selection. An index outside the list throws from the
                // List indexer.
                int index = btn.Parent.Controls.IndexOf(btn) - 1;
                this.bsel[index] = (BraceSettings)this.owner.container.DrawSettings.Clone();
                this.settings.CurrentBraceSettingsIndex = index;
            }

            internal void AddEntry(object sender2, EventArgs e2)
            {
                this.bsel.Add((BraceSettings)this.owner.container.DrawSettings.Clone());
                // The new preset is appended and becomes current, so with three existing entries
                // the index becomes 3.
                this.settings.CurrentBraceSettingsIndex = this.bsel.Count - 1;
            }
        }

        private sealed class BraceIndexHandlers
        {
            public CustomSettings settings;
            public EventHandler selectHandler;

            internal void SelectEntry(object sender2, EventArgs e2)
            {
                var btn = (XButton)sender2;
                // Integer division pairs up controls, so positions 4 and 5 both select entry 1.
                // Positions 0 and 1 give -1, which is the same value used elsewhere for no
                // selection.
                int index = btn.Parent.Controls.IndexOf(btn) / 2 - 1;
                this.settings.CurrentBraceSettingsIndex = index;
            }
        }
    }
}
