/*
 * Binds a free-hand drawing container's settings (color, opacity, pen width and shadow) to the
 * controls of a settings panel, and manages the saved presets for this tool. ContainerToForm
 * copies the container's FreeHandSettings into the controls. Each control's change handler writes
 * back into that same settings object and repaints the container, so edits show at once. Presets
 * live in App.Instance.Settings as one default entry plus an extra list with a current index, and
 * that index is set to -1 whenever the default changes or a preset is removed. The nested handler
 * classes and the static context-form handlers turn a preset button's position among its parent's
 * controls into a list index.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SettingsForms
{
    partial class FreeHandSettingsForm : DrawableSettingsForm
    {
        /// <summary>
        /// Static, so every instance of this form shares one tracked preset context form;
        /// OnContextFormDisposed sets it back to null.
        /// </summary>
        private static XContextForm activeContextForm;
        public static XContextForm ActiveContextForm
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
        /// Null when the constructor receives a container that is not a FreeHandContainer, because
        /// of the as cast; ContainerToForm checks for this before reading.
        /// </summary>
        private readonly FreeHandContainer freeHandContainer;
        /// <summary>
        /// Mirrors the visibility of an extra drop-down form: DropDownFormVisibleChanged updates it
        /// and CanClose reads it.
        /// </summary>
        private bool dropDownFormVisible;
        private IContainer components;
        private Label lblColor;
        private Label lblPenWidth;
        private XColorPickerButton btnColor;
        private XTrackBar tbOpacity;
        private XTrackBar tbPenWidth;
        private Label lblOpacity;
        private XButton btnSetDefault;
        private XTrackBar tbShadow;
        private Label lblShadow;
        /// <summary>
        /// InitializeComponent must run first, because the labels and buttons only exist after it;
        /// their texts are then taken from Resources2.
        /// </summary>
        public FreeHandSettingsForm(DrawableContainer drawableContainer)
        {
            freeHandContainer = drawableContainer as FreeHandContainer;
            InitializeComponent();
            btnColor.ThemeColorsText = Resources2.ThemeColors;
            btnColor.StandardColorsText = Resources2.StandardColors;
            btnColor.MoreColorsText = Resources2.MoreColorsText;
            btnColor.HexadecimalColorText = Resources2.HexColor;
            btnSetDefault.Text = Resources2.SetDefault;
            lblPenWidth.Text = Resources2.PenWidth;
            lblOpacity.Text = Resources2.Opacity;
            lblColor.Text = Resources2.Color;
            lblShadow.Text = Resources2.Shadow;
        }
        /// <summary>
        /// Returns false while either the color picker's drop-down or the tracked drop-down form is
        /// visible, and true only when both are hidden.
        /// </summary>
        protected override bool CanClose()
        {
            return !btnColor.IsDropDownVisible && !dropDownFormVisible;
        }
        /// <summary>
        /// Fractions become whole percentages by multiplying by 100 and truncating: a Transparency
        /// of 0.755 gives 75 and the text "75 %". Pen width is copied unchanged as pixels.
        /// </summary>
        protected override void ContainerToForm()
        {
            if (freeHandContainer != null)
            {
                FreeHandSettings drawSettings = freeHandContainer.DrawSettings as FreeHandSettings;
                btnColor.SelectedColor = drawSettings.ForeColor;
                tbOpacity.Value = (int)(drawSettings.Transparency * 100f);
                tbPenWidth.Value = drawSettings.Thickness;
                tbShadow.Value = (int)(drawSettings.ShadowLevel * 100f);
                tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
                tbPenWidth.Text = string.Format("{0} px", tbPenWidth.Value);
                tbShadow.Text = string.Format("{0} %", tbShadow.Value);
            }
        }
        /// <summary>
        /// Deletes the stored preset that matches a button removed from the context form. The
        /// position is mapped as (position + 1) / 2 - 2 with integer division, so position 3 gives
        /// 0 and position 5 gives 1, while positions 0 to 2 give a negative number.
        /// </summary>
        private static void OnContextFormControlRemoved(object sender, ControlEventArgs e)
        {
            XButton xButton = (XButton)e.Control;
            CustomSettings settings = App.Instance.Settings;
            List<FreeHandSettings> fhsel = settings.FreeHandSettingsExtraList;
            {
                int num = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
                // A negative index stands for the default: the first extra preset becomes the new
                // default and is dropped from the list. With no extras, nothing changes.
                if (num < 0)
                {
                    if (fhsel.Count > 0)
                    {
                        settings.FreeHandSettingsDefault = fhsel[0];
                        fhsel.RemoveAt(0);
                    }
                }
                else
                {
                    if (fhsel.Count > 0)
                    {
                        fhsel.RemoveAt(num);
                    }
                }
            }
            // Once no extra presets remain, the whole context form is closed. In every case the
            // current index then goes back to -1.
            if (fhsel.Count == 0)
            {
                xButton.FindForm().Close();
            }
            settings.CurrentFreeHandSettingsIndex = -1;
        }
        /// <summary>
        /// Detaches both static handlers from the context form being disposed, and clears
        /// ActiveContextForm so the static field no longer points at a disposed form.
        /// </summary>
        private static void OnContextFormDisposed(object sender, EventArgs e)
        {
            XContextForm xContextForm = (XContextForm)sender;
            xContextForm.ControlRemoved -= OnContextFormControlRemoved;
            xContextForm.Disposed -= OnContextFormDisposed;
            FreeHandSettingsForm.ActiveContextForm = null;
        }
        /// <summary>
        /// Builds one preset button. With previews on, it shows an image rendered from a clone of
        /// the preset and is sized around it: a 40x20 image with a 2-character label gives width
        /// max(65, 60) = 65 and height 24. Otherwise the button is filled with the preset color:
        /// the label "Default" (7 characters) gives 70 by 25.
        /// </summary>
        private static XButton CreatePresetButton(FreeHandSettings rs, string btnText, bool selected)
        {
            XButton xButton;
            xButton = new XButton
            {
                ShowBorders = XBorderVisibility.Always,
                ShowBordersShadow = false
            };
            if (App.Instance.Settings.PreviewDrawableDefaultItems)
            {
                xButton.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), DrawableContainerType.FreeHand, null);
                xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
            }
            else
            {
                xButton.BackColor = rs.ForeColor;
                xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }
            xButton.ShowFocus = false;
            // Picks readable text: gray if the average of the red, green and blue channels is
            // above 200 (white averages 255), otherwise white. In preview mode BackColor keeps the
            // new button's starting value, since only the color-fill branch sets it.
            if ((xButton.BackColor.R + xButton.BackColor.G + xButton.BackColor.B) / 3 > 200)
            {
                xButton.ForeColor = Color.Gray;
            }
            else
            {
                xButton.ForeColor = Color.White;
            }
            xButton.Text = btnText;
            // The selected preset is marked with a 2-pixel white border.
            if (selected)
            {
                xButton.BorderColor = Color.White;
                xButton.BorderWidth = 2;
            }
            return xButton;
        }
        /// <summary>
        /// Writes the picked color straight into the live settings object and repaints; any
        /// exception is reported through ErrorReporter and does not leave the handler.
        /// </summary>
        private void BtnColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                FreeHandSettings drawSettings = freeHandContainer.DrawSettings as FreeHandSettings;
                drawSettings.ForeColor = btnColor.SelectedColor;
                freeHandContainer.OptimizedInvalidate();
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "FreeHandSettingsForm.BtnColorSelectedColorChanged");
            }
        }
        /// <summary>
        /// Stores the track bar value as Thickness in pixels, repaints, and then refreshes the
        /// bar's own text from the sender: 5 shows as "5 px".
        /// </summary>
        private void TbPenWidthValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                FreeHandSettings drawSettings = freeHandContainer.DrawSettings as FreeHandSettings;
                drawSettings.Thickness = tbPenWidth.Value;
                freeHandContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} px", xTrackBar.Value);
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "FreeHandSettingsForm.TbPenWidthValueChanged");
            }
        }
        private void DropDownFormVisibleChanged(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            dropDownFormVisible = form.Visible;
        }
        /// <summary>
        /// Turns the percentage back into a fraction, the reverse of ContainerToForm's scaling: 40
        /// becomes 0.4.
        /// </summary>
        private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                FreeHandSettings drawSettings = freeHandContainer.DrawSettings as FreeHandSettings;
                drawSettings.Transparency = tbOpacity.Value / 100f;
                freeHandContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "FreeHandSettingsForm.TbOpacityValueChanged");
            }
        }
        /// <summary>
        /// Shadow uses the same percentage-to-fraction mapping as opacity: 25 becomes 0.25 and
        /// shows as "25 %".
        /// </summary>
        private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                FreeHandSettings drawSettings = freeHandContainer.DrawSettings as FreeHandSettings;
                drawSettings.ShadowLevel = tbShadow.Value / 100f;
                freeHandContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "FreeHandSettingsForm.TbShadow_ValueChanged");
            }
        }
        /// <summary>
        /// Designer dispose pattern: the components made by InitializeComponent are released only
        /// on an explicit Dispose, not from a finalizer, and then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Carries the owning form, the settings object and the extra preset list into the preset
        /// button handlers. Every handler stores Clone() of the live DrawSettings rather than the
        /// object the form keeps editing.
        /// </summary>
        private sealed class FreeHandClickHandlers
        {
            public FreeHandSettingsForm Owner;
            public CustomSettings settings;
            public List<FreeHandSettings> fhsel;
            public EventHandler SetDefaultHandler;
            public EventHandler AddSettingsHandler;
            /// <summary>
            /// Replaces the default preset with a copy of the current settings and resets the
            /// current index to -1.
            /// </summary>
            internal void OnSetDefaultClick(object sender2, EventArgs e2)
            {
                settings.FreeHandSettingsDefault = (FreeHandSettings)Owner.freeHandContainer.DrawSettings.Clone();
                settings.CurrentFreeHandSettingsIndex = -1;
            }
            /// <summary>
            /// Overwrites the extra preset at the button's position minus one and makes it current:
            /// the button at position 1 updates slot 0. The list must already hold that slot, or
            /// the List indexer throws.
            /// </summary>
            internal void OnSlotClick(object sender2, EventArgs e2)
            {
                XButton xButton = (XButton)sender2;
                int index = xButton.Parent.Controls.IndexOf(xButton) - 1;
                fhsel[index] = (FreeHandSettings)Owner.freeHandContainer.DrawSettings.Clone();
                settings.CurrentFreeHandSettingsIndex = index;
            }
            /// <summary>
            /// Appends a new preset and makes it current: with two presets before the click, Count
            /// becomes 3 and the index becomes 2.
            /// </summary>
            internal void OnAddClick(object sender2, EventArgs e2)
            {
                fhsel.Add((FreeHandSettings)Owner.freeHandContainer.DrawSettings.Clone());
                settings.CurrentFreeHandSettingsIndex = fhsel.Count - 1;
            }
        }
        /// <summary>
        /// Maps a clicked preset button to the current index as position / 2 - 1 with integer
        /// division: positions 2 and 3 give 0, position 4 gives 1, and positions 0 or 1 give -1.
        /// </summary>
        private sealed class FreeHandSelectHandler
        {
            public CustomSettings settings;
            public EventHandler SelectHandler;
            internal void OnSlotSelected(object sender2, EventArgs e2)
            {
                XButton xButton = (XButton)sender2;
                int index = xButton.Parent.Controls.IndexOf(xButton) / 2 - 1;
                settings.CurrentFreeHandSettingsIndex = index;
            }
        }
    }
}
