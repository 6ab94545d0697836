/*
 * Connects a highlighter container's color and opacity to a settings panel, and keeps the
 * highlighter presets stored in App.Instance.Settings as one default plus an extra list with a
 * current index. ContainerToForm loads the controls from the container's HighlighterSettings. The
 * change handlers write each edit back into that same object and then repaint the container. The
 * nested handler classes and the static context-form handlers map preset buttons to list indexes
 * by their position in the parent's control collection. Saved presets are clones of the live
 * settings.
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
    partial class HighlighterSettingsForm : DrawableSettingsForm
    {
        /// <summary>
        /// Static, so every HighlighterSettingsForm shares one tracked context form;
        /// OnContextFormDisposed clears it.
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
        /// Null when the given container is not a HighlighterContainer; ContainerToForm checks for
        /// this before reading.
        /// </summary>
        private readonly HighlighterContainer highlighterContainer;
        private bool dropDownFormVisible;
        private IContainer components;
        private Label lblColor;
        private Label lblOpacity;
        private XColorPickerButton btnColor;
        private XTrackBar tbOpacity;
        private XButton btnSetDefault;
        public HighlighterSettingsForm(DrawableContainer drawableContainer)
        {
            highlighterContainer = drawableContainer as HighlighterContainer;
            InitializeComponent();
            btnColor.ThemeColorsText = Resources2.ThemeColors;
            btnColor.StandardColorsText = Resources2.StandardColors;
            // Removes any '&' from the resource text, because WinForms treats it as an access-key
            // marker rather than a visible character.
            btnColor.TransparentColorText = Resources2.Transparent.Replace("&", string.Empty);
            btnColor.MoreColorsText = Resources2.MoreColorsText;
            btnColor.HexadecimalColorText = Resources2.HexColor;
            btnSetDefault.Text = Resources2.SetDefault;
            lblOpacity.Text = Resources2.Opacity;
            lblColor.Text = Resources2.Color;
        }
        /// <summary>
        /// The panel may close only when neither the color drop-down nor the tracked drop-down form
        /// is visible.
        /// </summary>
        protected override bool CanClose()
        {
            return !btnColor.IsDropDownVisible && !dropDownFormVisible;
        }
        /// <summary>
        /// Converts the opacity fraction to a whole percentage by truncating: 0.333 gives 33 and
        /// the text "33 %".
        /// </summary>
        protected override void ContainerToForm()
        {
            if (highlighterContainer != null)
            {
                HighlighterSettings drawSettings = highlighterContainer.DrawSettings as HighlighterSettings;
                btnColor.SelectedColor = drawSettings.ForeColor;
                tbOpacity.Value = (int)(drawSettings.Transparency * 100f);
                tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
            }
        }
        /// <summary>
        /// Removes the stored preset for a button taken out of the context form. The index is
        /// (position + 1) / 2 - 2 with integer division: position 3 gives 0 and position 7 gives 2,
        /// while positions below 3 give a negative value.
        /// </summary>
        private static void OnContextFormControlRemoved(object sender, ControlEventArgs e)
        {
            XButton xButton = (XButton)e.Control;
            CustomSettings settings = App.Instance.Settings;
            List<HighlighterSettings> tsel = settings.HighlighterSettingsExtraList;
            {
                int num = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
                // A negative value targets the default: the first extra preset replaces it and is
                // removed from the list. If the list is empty, nothing happens.
                if (num < 0)
                {
                    if (tsel.Count > 0)
                    {
                        settings.HighlighterSettingsDefault = tsel[0];
                        tsel.RemoveAt(0);
                    }
                }
                else
                {
                    if (tsel.Count > 0)
                    {
                        tsel.RemoveAt(num);
                    }
                }
            }
            // An empty extra list closes the context form, and the current index is reset to -1
            // whatever was removed.
            if (tsel.Count == 0)
            {
                xButton.FindForm().Close();
            }
            settings.CurrentHighlighterSettingsIndex = -1;
        }
        /// <summary>
        /// Unsubscribes both static handlers and sets ActiveContextForm to null, so the shared
        /// field does not keep referring to the disposed form.
        /// </summary>
        private static void OnContextFormDisposed(object sender, EventArgs e)
        {
            XContextForm xContextForm = (XContextForm)sender;
            xContextForm.ControlRemoved -= OnContextFormControlRemoved;
            xContextForm.Disposed -= OnContextFormDisposed;
            HighlighterSettingsForm.ActiveContextForm = null;
        }
        /// <summary>
        /// Creates a preset button either with a rendered preview of a cloned preset, sized to the
        /// image plus its label, or filled with the preset color at least 25 pixels square. For
        /// example, a 3-character label gives max(25, 30) = 30 by 25.
        /// </summary>
        private static XButton CreatePresetButton(HighlighterSettings rs, string btnText, bool selected)
        {
            XButton xButton;
            xButton = new XButton
            {
                ShowBorders = XBorderVisibility.Always,
                ShowBordersShadow = false,
                ShowFocus = false
            };
            if (App.Instance.Settings.PreviewDrawableDefaultItems)
            {
                xButton.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), DrawableContainerType.Highlighter, null);
                xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
            }
            else
            {
                xButton.BackColor = rs.ForeColor;
                xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }
            // If the average channel value is above 200 the text is gray, otherwise white: light
            // gray (211, 211, 211) averages 211 and gets gray text.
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
                xButton.BorderWidth = 2;
            }
            return xButton;
        }
        /// <summary>
        /// Applies the chosen color to the live settings and repaints, and reports any exception
        /// instead of letting it leave the handler.
        /// </summary>
        private void BtnColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                HighlighterSettings drawSettings = highlighterContainer.DrawSettings as HighlighterSettings;
                drawSettings.ForeColor = btnColor.SelectedColor;
                highlighterContainer.OptimizedInvalidate();
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "HighlighterSettingsForm.BtnColorSelectedColorChanged");
            }
        }
        /// <summary>
        /// Stores the percentage as a fraction (80 becomes 0.8), repaints, and updates the bar's
        /// text to "80 %".
        /// </summary>
        private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                HighlighterSettings drawSettings = highlighterContainer.DrawSettings as HighlighterSettings;
                drawSettings.Transparency = tbOpacity.Value / 100f;
                highlighterContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "HighlighterSettingsForm.TbOpacityValueChanged");
            }
        }
        /// <summary>
        /// Records whether the sending context form is visible, for CanClose; the cast means this
        /// handler must only be attached to an XContextForm.
        /// </summary>
        private void DropDownFormVisibleChanged(object sender, EventArgs e)
        {
            XContextForm xContextForm = (XContextForm)sender;
            dropDownFormVisible = xContextForm.Visible;
        }
        /// <summary>
        /// Frees the designer-created components only when disposing explicitly, then lets the base
        /// form finish.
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
        /// Holds the form, the settings and the extra list for the preset click handlers. Each save
        /// stores a clone of the container's current settings.
        /// </summary>
        private sealed class HighlighterClickHandlers
        {
            public HighlighterSettingsForm Owner;
            public CustomSettings settings;
            public List<HighlighterSettings> tsel;
            public EventHandler SetDefaultHandler;
            public EventHandler AddSettingsHandler;
            internal void OnSetDefaultClick(object sender2, EventArgs e2)
            {
                settings.HighlighterSettingsDefault = (HighlighterSettings)Owner.highlighterContainer.DrawSettings.Clone();
                settings.CurrentHighlighterSettingsIndex = -1;
            }
            /// <summary>
            /// The button's position minus one selects the slot to overwrite (position 2 updates
            /// slot 1), and that slot becomes current. An index outside the list makes the List
            /// indexer throw.
            /// </summary>
            internal void OnSlotClick(object sender2, EventArgs e2)
            {
                XButton xButton = (XButton)sender2;
                int index = xButton.Parent.Controls.IndexOf(xButton) - 1;
                tsel[index] = (HighlighterSettings)Owner.highlighterContainer.DrawSettings.Clone();
                settings.CurrentHighlighterSettingsIndex = index;
            }
            /// <summary>
            /// Adds the current settings as a new last preset and points the current index at it,
            /// which is Count - 1.
            /// </summary>
            internal void OnAddClick(object sender2, EventArgs e2)
            {
                tsel.Add((HighlighterSettings)Owner.highlighterContainer.DrawSettings.Clone());
                settings.CurrentHighlighterSettingsIndex = tsel.Count - 1;
            }
        }
        private sealed class HighlighterSelectHandler
        {
            public CustomSettings settings;
            public EventHandler SelectHandler;
            internal void OnSlotSelected(object sender2, EventArgs e2)
            {
                XButton xButton = (XButton)sender2;
                // Integer division pairs the positions: 4 and 5 give 1, 2 and 3 give 0, and 0 or 1
                // give -1.
                int index = xButton.Parent.Controls.IndexOf(xButton) / 2 - 1;
                settings.CurrentHighlighterSettingsIndex = index;
            }
        }
    }
}
