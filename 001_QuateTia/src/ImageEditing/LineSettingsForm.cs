/*
 * Lets the user restyle one line or arrow annotation. ContainerToForm loads the container's
 * LineSettings into the controls. Each control handler writes its value straight back into the
 * same settings object and calls OptimizedInvalidate, so the drawing updates at once. Percent
 * track bars map to 0–1 fractions in the settings. A static XContextForm shared by all instances
 * is backed by static handlers that delete saved presets and detach themselves on dispose. Preset
 * buttons come from CreateLineSettingsButton, and the nested handler classes turn a button's
 * position among its parent's controls into a preset index.
 */
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ImageEditing
{
    /// <summary>
    /// Line and arrow settings form.
    /// </summary>
    partial class LineSettingsForm : DrawableSettingsForm
    {
        #region Variables

        /// <summary>
        /// Static, so one context form is shared by every LineSettingsForm instance; it is cleared
        /// to null by OnContextFormDisposed.
        /// </summary>
        private static XContextForm contextForm;
        /// <summary>
        /// Null when the container passed to the constructor is not a LineContainer;
        /// ContainerToForm checks for that and then does nothing.
        /// </summary>
        private readonly QuateTia.Screenpresso.LineContainer lineContainer;
        /// <summary>
        /// Tracks whether a popup attached to OnPopupFormVisibleChanged is showing, so CanClose can
        /// refuse to close under it.
        /// </summary>
        private bool popupVisible = false;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblLineType;
        private System.Windows.Forms.ComboBox cbDisplayType;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.Label lblPenWidth;
        private QuateTia.RalreTro.XColorPickerButton btnColor;
        private System.Windows.Forms.Label lblShadow;
        private QuateTia.RalreTro.XTrackBar tbOpacity;
        private QuateTia.RalreTro.XTrackBar tbPenWidth;
        private QuateTia.RalreTro.XTrackBar tbShadow;
        private QuateTia.RalreTro.XButton btnSetDefault;
        private QuateTia.RalreTro.XButton btnDash;
        private QuateTia.RalreTro.XButton btnSolid;
        private System.Windows.Forms.Label lblPenType;
        private QuateTia.RalreTro.XButton btnDashDot;
        
    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the shared context form.
    /// </summary>
    public static QuateTia.RalreTro.XContextForm ContextForm
        {
            get { return LineSettingsForm.contextForm; }
            set { LineSettingsForm.contextForm = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// LineSettingsForm Constructor.
        /// </summary>
        /// <param name="drawableContainer">QuateTia.Screenpresso.DrawableContainer</param>
        public LineSettingsForm(QuateTia.Screenpresso.DrawableContainer drawableContainer) : base()
        {
            this.lineContainer = drawableContainer as QuateTia.Screenpresso.LineContainer;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // These assignments must follow InitializeComponent, because the labels and buttons
            // are created there.
            lblLineType.Text = QuateTia.Screenpresso.Resources2.LineType;
            btnColor.ThemeColorsText = QuateTia.Screenpresso.Resources2.ThemeColors;
            btnColor.StandardColorsText = QuateTia.Screenpresso.Resources2.StandardColors;
            // The resource text is stripped of ampersands, which Windows Forms would otherwise
            // treat as mnemonic markers.
            btnColor.TransparentColorText = QuateTia.Screenpresso.Resources2.Transparent.Replace("&", String.Empty);
            btnColor.MoreColorsText = QuateTia.Screenpresso.Resources2.MoreColorsText;
            btnColor.HexadecimalColorText = QuateTia.Screenpresso.Resources2.HexColor;
            btnSetDefault.Text = QuateTia.Screenpresso.Resources2.SetDefault;
            lblShadow.Text = QuateTia.Screenpresso.Resources2.Shadow;
            lblPenWidth.Text = QuateTia.Screenpresso.Resources2.PenWidth;
            lblOpacity.Text = QuateTia.Screenpresso.Resources2.Opacity;
            lblColor.Text = QuateTia.Screenpresso.Resources2.Color;
            lblPenType.Text = QuateTia.Screenpresso.Resources2.PenType;

            // Items are added in Enum.GetValues order, so combo index i stands for the i-th enum
            // value; ContainerToForm and CbDisplayType_SelectedIndexChanged cast between index and
            // enum on that basis, which only holds while the enum values run 0, 1, 2 and so on.
            foreach (QuateTia.Screenpresso.LineDisplayType i in Enum.GetValues(typeof(QuateTia.Screenpresso.LineDisplayType)))
            {
                this.cbDisplayType.Items.Add(QuateTia.Screenpresso.Resources2.GetLineDisplayType(i));
            }
        }

#endregion

#region Methods

        #region Internal Methods

        /// <summary>
        /// Returns whether the form may close.
        /// </summary>
        /// <returns>True when no drop-down or popup is open.</returns>
        protected override Boolean CanClose()
        {
            // Closing is refused while the color drop-down is open or popupVisible is set, so a
            // click inside either does not dismiss the settings form.
            return !this.btnColor.IsDropDownVisible && !this.popupVisible;
        }

        /// <summary>
        /// Copies the container's line settings to the controls.
        /// </summary>
        protected override void ContainerToForm()
        {
            QuateTia.Screenpresso.LineSettings lineSettings;

            if (this.lineContainer == null)
            {
                return;
            }
            // The settings object is read in place, so the handlers below change the live
            // annotation rather than a copy held by the form.
            lineSettings = (QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings;

            this.btnColor.SelectedColor = lineSettings.ForeColor;
            // Transparency and ShadowLevel are stored as fractions and shown as whole percents,
            // truncated by the cast: 0.755 becomes 75.
            this.tbOpacity.Value = (Int32)(lineSettings.Transparency * 100.0f);
            this.tbPenWidth.Value = lineSettings.Thickness;
            this.tbShadow.Value = (Int32)(lineSettings.ShadowLevel * 100.0f);
            this.tbOpacity.Text = String.Format("{0} %", this.tbOpacity.Value);
            this.tbPenWidth.Text = String.Format("{0} px", this.tbPenWidth.Value);
            this.tbShadow.Text = String.Format("{0} %", this.tbShadow.Value);
            this.cbDisplayType.SelectedIndex = (Int32)lineSettings.DisplayType;
            // Any dash style other than Dash or DashDot, such as Dot, falls to the default branch
            // and shows as Solid.
            switch (lineSettings.DashStyle)
            {
                case System.Drawing.Drawing2D.DashStyle.Solid:
                default:
                    this.btnSolid.Checked = true;
                    this.btnDash.Checked = false;
                    this.btnDashDot.Checked = false;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dash:
                    this.btnSolid.Checked = false;
                    this.btnDash.Checked = true;
                    this.btnDashDot.Checked = false;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDot:
                    this.btnSolid.Checked = false;
                    this.btnDash.Checked = false;
                    this.btnDashDot.Checked = true;
                    break;
            }
            // For StyledArrow1 and StyledArrow2 the Solid and Dash buttons are disabled; DashDot
            // stays enabled for every type.
            this.btnSolid.Enabled = (lineSettings.DisplayType != QuateTia.Screenpresso.LineDisplayType.StyledArrow1) && (lineSettings.DisplayType != QuateTia.Screenpresso.LineDisplayType.StyledArrow2);
            this.btnDash.Enabled = (lineSettings.DisplayType != QuateTia.Screenpresso.LineDisplayType.StyledArrow1) && (lineSettings.DisplayType != QuateTia.Screenpresso.LineDisplayType.StyledArrow2);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Deletes the preset that matches a removed preset button from LineSettingsExtraList, or
        /// promotes the first extra preset to the default when the computed index is negative.
        /// </summary>
        private static void OnContextFormControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            XButton xButton = (XButton)e.Control;
            QuateTia.Screenpresso.CustomSettings settings = QuateTia.Screenpresso.App.Instance.Settings;
            System.Collections.Generic.List<QuateTia.Screenpresso.LineSettings> lsel = settings.LineSettingsExtraList;
            // Maps the button's position to a list index: positions 3 and 4 give 0, position 5
            // gives 1, and positions 1 or 2 give -1, which takes the promote branch.
            Int32 index = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
            if (index >= 0 && lsel.Count > 0)
            {
                lsel.RemoveAt(index);
            }
            else if (lsel.Count > 0)
            {
                // Once the first extra preset becomes the default, it is taken out of the list so
                // it is not kept twice.
                settings.LineSettingsDefault = lsel[0];
                lsel.RemoveAt(0);
            }
            // When no extra presets remain, the form holding the button is closed.
            if (lsel.Count == 0)
            {
                xButton.FindForm().Close();
            }
            // After any removal no preset is marked current, since the stored index may now point
            // elsewhere.
            settings.CurrentLineSettingsIndex = -1;
        }
        
        /// <summary>
        /// Removes both static handlers and clears the shared ContextForm, so a later context form
        /// starts with no stale reference and no doubled subscriptions.
        /// </summary>
        private static void OnContextFormDisposed(object sender, System.EventArgs e)
        {
            XContextForm xContextForm = (XContextForm)sender;
            xContextForm.ControlRemoved -= OnContextFormControlRemoved;
            xContextForm.Disposed -= OnContextFormDisposed;
            LineSettingsForm.ContextForm = null;
        }
        
        /// <summary>
        /// Builds one preset button labelled btnText, either as a rendered preview of rs or as a
        /// plain swatch in rs.ForeColor, with a white two-pixel border when selected.
        /// </summary>
        private static XButton CreateLineSettingsButton(QuateTia.Screenpresso.LineSettings rs, String btnText, Boolean selected)
        {
            XButton xButton = new XButton()
            {
                ShowBorders = XBorderVisibility.Always,
                ShowBordersShadow = false
            };
            if (QuateTia.Screenpresso.App.Instance.Settings.PreviewDrawableDefaultItems)
            {
                xButton.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), QuateTia.Screenpresso.DrawableContainerType.Line, null);
                // The width fits the image plus about ten pixels per character: a 40×20 preview
                // with the seven-character text "Default" gives max(65, 110) = 110 wide and 24
                // high.
                xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
            }
            else
            {
                xButton.BackColor = rs.ForeColor;
                // Without a preview the button is at least 25×25; three characters give max(25,
                // 30) = 30 wide.
                xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
            }
            xButton.ShowFocus = false;
            // The text color follows the average of R, G and B, so yellow (255, 255, 0) averages
            // 170 and gets white text, while (240, 240, 240) gets gray. In preview mode BackColor
            // is not set here, so the test uses whatever background the button already has.
            if ((xButton.BackColor.R + xButton.BackColor.G + xButton.BackColor.B) / 3 <= 200)
            {
                xButton.ForeColor = Color.White;
            }
            else
            {
                xButton.ForeColor = Color.Gray;
            }
            xButton.Text = btnText;
            if (selected)
            {
                xButton.BorderColor = Color.White;
                xButton.BorderWidth = 2.0f;
            }
            return xButton;
        }
        
        /// <summary>
        /// Applies the picked color to the annotation and redraws it; failures are reported through
        /// ErrorReporter instead of escaping the event.
        /// </summary>
        private void BtnColor_SelectedColorChanged(object sender, System.EventArgs e)
        {
            try
            {
                ((QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings).ForeColor = this.btnColor.SelectedColor;
                this.lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "LineSettingsForm.BtnColor_SelectedColorChanged");
            }
        }
        
        /// <summary>
        /// Stores the slider percent as a fraction, so 40 becomes 0.4, then redraws and refreshes
        /// the "%" caption on the sending track bar.
        /// </summary>
        private void TbOpacity_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
        {
            try
            {
                ((QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings).Transparency = this.tbOpacity.Value / 100.0f;
                this.lineContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = String.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "LineSettingsForm.TbOpacity_ValueChanged");
            }
        }
        
        /// <summary>
        /// Pen width is stored in pixels unchanged, and the caption is shown with a "px" suffix.
        /// </summary>
        private void TbPenWidth_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
        {
            try
            {
                ((QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings).Thickness = this.tbPenWidth.Value;
                this.lineContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = String.Format("{0} px", xTrackBar.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "LineSettingsForm.TbPenWidth_ValueChanged");
            }
        }
        
        /// <summary>
        /// Shadow uses the same percent-to-fraction mapping as opacity, so 25 becomes 0.25.
        /// </summary>
        private void TbShadow_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
        {
            try
            {
                ((QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings).ShadowLevel = this.tbShadow.Value / 100.0f;
                this.lineContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = String.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "LineSettingsForm.TbShadow_ValueChanged");
            }
        }
        
        /// <summary>
        /// Mirrors the popup's visibility into popupVisible, which CanClose reads.
        /// </summary>
        private void OnPopupFormVisibleChanged(object sender, System.EventArgs e)
        {
            Form form = (Form)sender;
            this.popupVisible = form.Visible;
        }
        
        /// <summary>
        /// Casts the combo index back to LineDisplayType, reapplies the same Solid and Dash
        /// enabling rule as ContainerToForm, then redraws.
        /// </summary>
        private void CbDisplayType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                QuateTia.Screenpresso.LineSettings lineSettings = (QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings;
                lineSettings.DisplayType = (QuateTia.Screenpresso.LineDisplayType)this.cbDisplayType.SelectedIndex;
                this.btnSolid.Enabled = (lineSettings.DisplayType != QuateTia.Screenpresso.LineDisplayType.StyledArrow1) && (lineSettings.DisplayType != QuateTia.Screenpresso.LineDisplayType.StyledArrow2);
                this.btnDash.Enabled = (lineSettings.DisplayType != QuateTia.Screenpresso.LineDisplayType.StyledArrow1) && (lineSettings.DisplayType != QuateTia.Screenpresso.LineDisplayType.StyledArrow2);
                this.lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "LineSettingsForm.CbDisplayType_SelectedIndexChanged");
            }
        }
        
        /// <summary>
        /// Keeps exactly one of the three dash buttons checked and writes the matching DashStyle;
        /// BtnDash_Click and BtnDashDot_Click follow the same pattern.
        /// </summary>
        private void BtnSolid_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.btnSolid.Checked = true;
                this.btnDash.Checked = false;
                this.btnDashDot.Checked = false;
                ((QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings).DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                this.lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "LineSettingsForm.BtnSolid_Click");
            }
        }
        
        private void BtnDash_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.btnSolid.Checked = false;
                this.btnDash.Checked = true;
                this.btnDashDot.Checked = false;
                ((QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings).DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                this.lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "LineSettingsForm.BtnDash_Click");
            }
        }
        
        private void BtnDashDot_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.btnSolid.Checked = false;
                this.btnDash.Checked = false;
                this.btnDashDot.Checked = true;
                ((QuateTia.Screenpresso.LineSettings)this.lineContainer.DrawSettings).DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                this.lineContainer.OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, "LineSettingsForm.BtnDashDot_Click");
            }
        }
        
        /// <summary>
        /// Releases the designer components.
        /// </summary>
        /// <param name="disposing">True when called from Dispose.</param>
        protected override void Dispose(Boolean disposing)
        {
            // The designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

#endregion

#endregion

        #region Nested Types

        /// <summary>
        /// Holds the owner form and the settings list that the preset button handlers need; each
        /// handler copies the owner's current DrawSettings through Clone into the settings.
        /// </summary>
        private sealed class LineSettingsHandlers
        {
            public LineSettingsForm owner;
            public QuateTia.Screenpresso.CustomSettings settings;
            public System.Collections.Generic.List<QuateTia.Screenpresso.LineSettings> lsel;
            public System.EventHandler defaultHandler;
            public System.EventHandler addHandler;

            /// <summary>
            /// Makes the current style the default, and writes -1 as the current index, the same
            /// value used after a deletion.
            /// </summary>
            internal void OnSetDefaultClicked(object sender2, System.EventArgs e2)
            {
                this.settings.LineSettingsDefault = (QuateTia.Screenpresso.LineSettings)this.owner.lineContainer.DrawSettings.Clone();
                this.settings.CurrentLineSettingsIndex = -1;
            }

            internal void OnLineSettingsItemClicked(object sender2, System.EventArgs e2)
            {
                XButton xButton = (XButton)sender2;
                // Position minus one gives the preset slot: position 2 overwrites lsel[1] with the
                // current style and marks it current.
                Int32 index = xButton.Parent.Controls.IndexOf(xButton) - 1;
                this.lsel[index] = (QuateTia.Screenpresso.LineSettings)this.owner.lineContainer.DrawSettings.Clone();
                this.settings.CurrentLineSettingsIndex = index;
            }

            internal void OnAddLineSettingsClicked(object sender2, System.EventArgs e2)
            {
                // Appends the current style as a new preset and marks it current: if the list
                // grows to 3 items, the index becomes 2.
                this.lsel.Add((QuateTia.Screenpresso.LineSettings)this.owner.lineContainer.DrawSettings.Clone());
                this.settings.CurrentLineSettingsIndex = this.lsel.Count - 1;
            }
        }

        /// <summary>
        /// Only selects a preset by index and does not change any stored style.
        /// </summary>
        private sealed class SettingsIndexHandler
        {
            public QuateTia.Screenpresso.CustomSettings settings;
            public System.EventHandler clickHandler;

            internal void OnIndexButtonClicked(object sender2, System.EventArgs e2)
            {
                XButton xButton = (XButton)sender2;
                // Integer division maps positions 2 and 3 to 0 and position 4 to 1, while
                // positions 0 and 1 give -1.
                Int32 index = xButton.Parent.Controls.IndexOf(xButton) / 2 - 1;
                this.settings.CurrentLineSettingsIndex = index;
            }
        }

        #endregion
}
}
