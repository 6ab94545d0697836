/*
 * Shows a live preview of border, shadow, reflection, rotation, torn-edge and grayscale effects on
 * a private copy of a bitmap, and records the chosen values in an EffectsSettings object. The
 * constructor localizes the captions, right-aligns the labels and clones the image. Load copies
 * the settings into the controls and builds the first preview. Each change handler writes one
 * value into the shared Settings object and, once the form is visible, calls CreatePreview, which
 * rebuilds the preview through ImageHelper.ApplyEffectsPipeline. OK commits the background choice,
 * and closing with OK is cancelled if the license check fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class BorderEffectsForm : ThemedForm
    {
        /// <summary>
        /// Private clone of the caller's bitmap, used as the source for every preview;
        /// CreatePreview never disposes it, so each rebuild starts from the unmodified pixels
        /// rather than from an earlier preview.
        /// </summary>
        private readonly Bitmap image;

        private EffectsSettings settings;

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private IContainer components;
        private XTrackBar rbShadowLevel;
        private Label lblShadow;
        private RadioButton rbBkgTransparent;
        private XPictureBox preview;
        private XTrackBar tbReflection;
        private Label lblReflection;
        private XTrackBar tbBorderWidth;
        private XTrackBar tbBorderRadius;
        private XColorPickerButton btnBorderColor;
        private RadioButton rbBkgColor;
        private XColorPickerButton btnBkgColor;
        private Label lblBackground;
        private Label lblBorderRound;
        private Label lblBorderColor;
        private Label lblBorderWidth;
        private XTrackBarItem ribbonTrackBarItem1;
        private XButton btnOk;
        private XButton btnCancel;
        private XTrackBar tbReflectionOffset;
        private Label lblReflectionOffset;
        private XTrackBar tbRotateLevel;
        private Label lblRotation;
        private CheckBox cbBkgAuto;
        private Label lblTorn;
        private XButton btnTornTop;
        private XButton btnTornLeft;
        private XButton btnTornBottom;
        private XButton btnTornRight;
        private CheckBox cbRemoveColors;
        private CheckBox chkShadowOnlyOnTheTightAndBottomSides;
        private ToolTip toolTip;
        private XButton btnPresetDropShadow;
        private Label lblTornRatio;
        private XTrackBar tbTornRatio;

        /// <summary>
        /// Assigned once in the constructor with the caller's object. Because the handlers assign
        /// members through this getter, EffectsSettings must be a reference type, so every change
        /// lands on the caller's instance as it happens, including when the dialog is later
        /// cancelled.
        /// </summary>
        public EffectsSettings Settings
        {
            get { return settings; }
            private set { settings = value; }
        }

        public BorderEffectsForm(Bitmap image, EffectsSettings es)
        {
            InitializeComponent();

            // Captured before the texts change: this right edge becomes the shared alignment line
            // for every label once the localized captions may have resized them.
            int middle = lblBorderWidth.Bounds.Right;
            lblBorderWidth.Text = Resources2.BorderWidth;
            lblBorderColor.Text = Resources2.BorderColor;
            lblBorderRound.Text = Resources2.BorderCurvature;
            lblBackground.Text = Resources2.Background;
            rbBkgTransparent.Text = Resources2.Transparent;
            rbBkgColor.Text = Resources2.Color;
            btnBkgColor.ThemeColorsText = Resources2.ThemeColors;
            btnBkgColor.StandardColorsText = Resources2.StandardColors;
            btnBkgColor.MoreColorsText = Resources2.MoreColorsText;
            btnBkgColor.HexadecimalColorText = Resources2.HexColor;

            lblTorn.Text = Resources2.TornEdges;
            lblTornRatio.Text = Resources2.TornRatio;
            lblReflection.Text = Resources2.Reflection;
            lblShadow.Text = Resources2.Shadow;
            toolTip.SetToolTip(chkShadowOnlyOnTheTightAndBottomSides, Resources2.ShadowOnlyOnTheRightAndBottomSides);
            lblReflectionOffset.Text = Resources2.ReflectionOffset;
            lblRotation.Text = Resources2.Rotation;
            cbBkgAuto.Text = Resources2.ExtendBckgColor;
            cbRemoveColors.Text = Resources2.RemoveColors;
            btnPresetDropShadow.Text = Resources2.DropShadowPreset;
            btnOk.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            this.Text = Resources2.BorderEffects;

            // Each label is moved so its right edge sits on the captured line; for example, with
            // middle 120 and a localized width of 80 the label goes to X 40.
            lblBorderWidth.Location = new Point(middle - lblBorderWidth.Width, lblBorderWidth.Location.Y);
            lblBorderColor.Location = new Point(middle - lblBorderColor.Width, lblBorderColor.Location.Y);
            lblBorderRound.Location = new Point(middle - lblBorderRound.Width, lblBorderRound.Location.Y);
            lblTorn.Location = new Point(middle - lblTorn.Width, lblTorn.Location.Y);
            lblTornRatio.Location = new Point(middle - lblTornRatio.Width, lblTornRatio.Location.Y);
            lblBackground.Location = new Point(middle - lblBackground.Width, lblBackground.Location.Y);
            lblReflection.Location = new Point(middle - lblReflection.Width, lblReflection.Location.Y);
            lblShadow.Location = new Point(middle - lblShadow.Width, lblShadow.Location.Y);
            lblReflectionOffset.Location = new Point(middle - lblReflectionOffset.Width, lblReflectionOffset.Location.Y);
            lblRotation.Location = new Point(middle - lblRotation.Width, lblRotation.Location.Y);


            // The copy is taken before any preview exists, so the first preview.Image is the clone
            // itself, and CreatePreview's disposal check knows not to free it.
            this.image = ImageHelper.Clone(image, new Rectangle(0, 0, image.Width, image.Height), "EffectsForm");
            preview.Image = this.image;
            Settings = es;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only an OK result is checked; when ValidateLicense returns false the close is
            // cancelled and the dialog stays open with its current settings.
            if (DialogResult == DialogResult.OK && !PurchaseForm.ValidateLicense(this, "effect", false))
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        private void EffectsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads every stored value into its control; the value-changed handlers only
                // rebuild the preview while Visible, and the explicit CreatePreview call at the
                // end builds the first one.
                tbBorderWidth.Value = Settings.BorderWidth;
                btnBorderColor.SelectedColor = Settings.BorderColor;
                tbBorderRadius.Value = Settings.BorderRadius;
                // Color equality in System.Drawing also compares the known-color name, so only the
                // named Transparent and Empty values pick these branches; any other color,
                // including a plain ARGB value with zero alpha, selects the color radio.
                if (Settings.BackColor == Color.Transparent)
                {
                    rbBkgTransparent.Checked = true;
                    cbBkgAuto.Checked = false;
                }
                else if (Settings.BackColor == Color.Empty)
                {
                    // Empty means the automatic background: the transparent radio is checked
                    // underneath it, but both radios are disabled below while the auto box is
                    // checked.
                    rbBkgTransparent.Checked = true;
                    cbBkgAuto.Checked = true;
                }
                else
                {
                    rbBkgColor.Checked = true;
                    cbBkgAuto.Checked = false;
                }

                // While the automatic background is on, the two radios are greyed out so they
                // cannot be chosen against it.
                rbBkgColor.Enabled = !cbBkgAuto.Checked;
                rbBkgTransparent.Enabled = !cbBkgAuto.Checked;

                btnBkgColor.Enabled = rbBkgColor.Checked;
                btnBkgColor.SelectedColor = Settings.BackColor;
                // Fractions are stored, percentages shown; the cast truncates, so a Reflection of
                // 0.255 becomes 25 on the bar.
                tbReflection.Value = (int)(Settings.Reflection * 100);
                tbReflectionOffset.Value = Settings.ReflectionOffset;
                rbShadowLevel.Value = (int)(Settings.ShadowLevel * 100);
                chkShadowOnlyOnTheTightAndBottomSides.Checked = Settings.ShadowOnlyOnTheTightAndBottomSides;
                // Truncated to whole degrees, so 12.7 shows as 12.
                tbRotateLevel.Value = (int)Settings.RotationAngle;
                // Captions are written here directly so they carry units whether or not the change
                // handlers have run for these values.
                tbReflection.Text = string.Format("{0} %", tbReflection.Value);
                tbReflectionOffset.Text = string.Format("{0} px", tbReflectionOffset.Value);
                tbBorderWidth.Text = string.Format("{0} px", tbBorderWidth.Value);
                rbShadowLevel.Text = string.Format("{0} %", rbShadowLevel.Value);
                tbBorderRadius.Text = string.Format("{0} px", tbBorderRadius.Value);
                tbRotateLevel.Text = string.Format("{0}°", tbRotateLevel.Value);

                btnTornLeft.Checked = Settings.LeftTornEdge;
                btnTornRight.Checked = Settings.RightTornEdge;
                btnTornTop.Checked = Settings.TopTornEdge;
                btnTornBottom.Checked = Settings.BottomTornEdge;
                // Set after the edge buttons; CreatePreview then disables this bar and its label
                // unless at least one edge is torn.
                tbTornRatio.Value = Settings.TornRatio;

                cbRemoveColors.Checked = Settings.GrayScale;

                CreatePreview();

            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(null, ex, "EffectsForm_Load");
            }
        }

        /// <summary>
        /// Rebuilds the preview from the untouched clone and the current Settings, then releases
        /// the previous preview bitmap.
        /// </summary>
        private void CreatePreview()
        {
            Color backColor;
            // The auto checkbox is checked first, so it wins over the transparent option when both
            // are set.
            if (cbBkgAuto.Checked)
            {
                backColor = Color.Empty;
            }
            else if (rbBkgTransparent.Checked)
            {
                backColor = Color.Transparent;
            }
            else
            {
                // Settings.BackColor is the value last stored from the color picker while the
                // color radio was checked, or the value loaded at start.
                backColor = Settings.BackColor;
            }

            var newImage = ImageHelper.ApplyEffectsPipeline(
                this.image,
                backColor,
                Settings.BorderColor,
                Settings.BorderRadius,
                Settings.BorderWidth,
                Settings.ShadowLevel,
                Settings.ShadowOnlyOnTheTightAndBottomSides,
                Settings.Reflection,
                Settings.ReflectionOffset,
                Settings.RotationAngle,
                Settings.LeftTornEdge,
                Settings.TopTornEdge,
                Settings.RightTornEdge,
                Settings.BottomTornEdge,
                Settings.TornRatio,
                Settings.GrayScale);
            // The control is given the new bitmap before the old one is disposed, so it never
            // holds a disposed image.
            var oldImage = preview.Image;
            preview.Image = newImage;
            // The old image is freed only when it is neither the source clone, which must survive
            // for later rebuilds, nor the same object just assigned; on the first call the old
            // image is the clone, so nothing is disposed.
            if (oldImage != null && !ReferenceEquals(oldImage, this.image) && !ReferenceEquals(oldImage, newImage))
            {
                oldImage.Dispose();
            }

            // The ratio only matters when some edge is torn, so the bar and its label follow the
            // four flags after every rebuild.
            tbTornRatio.Enabled = Settings.TopTornEdge || Settings.RightTornEdge || Settings.BottomTornEdge || Settings.LeftTornEdge;
            lblTornRatio.Enabled = tbTornRatio.Enabled;
        }

        /// <summary>
        /// Resets the controls to a fixed drop-shadow look: 1 px light gray border, square corners,
        /// no torn edges, transparent background, no reflection, shadow on the right and bottom
        /// only, no rotation. Shadow level and grayscale are left as they are.
        /// </summary>
        private void BtnPresetDropShadow_Click(object sender, EventArgs e)
        {
            try
            {
                tbBorderWidth.Value = 1;
                ribbonTrackBarItem1.Value = 1;
                btnBorderColor.SelectedColor = Color.LightGray;
                tbBorderRadius.Value = 0;

                // The buttons' Checked values are set directly here, while only their Click
                // handlers copy button state into Settings, so the torn flags in Settings are
                // cleared explicitly on the next line.
                btnTornLeft.Checked = btnTornRight.Checked = btnTornTop.Checked = btnTornBottom.Checked = false;
                Settings.LeftTornEdge = Settings.RightTornEdge = Settings.TopTornEdge = Settings.BottomTornEdge = false;
                rbBkgTransparent.Checked = true;

                tbReflection.Value = 0;
                chkShadowOnlyOnTheTightAndBottomSides.Checked = true;
                tbRotateLevel.Value = 0;
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "BtnPresetDropShadow_Click");
            }
        }

        private void TbBorderWidthValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                XTrackBar tbBorderWidth = (XTrackBar)sender;
                tbBorderWidth.Text = string.Format("{0} px", tbBorderWidth.Value);
                // Stored in pixels as shown; the rebuild is skipped while the form is hidden,
                // which covers values set during loading.
                Settings.BorderWidth = tbBorderWidth.Value;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TbBorderWidthValueChanged");
            }
        }

        private void BtnBorderColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.BorderColor = btnBorderColor.SelectedColor;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "BtnBorderColorSelectedColorChanged");
            }
        }

        /// <summary>
        /// Stores the whole percentage as an integer, unlike reflection and shadow which are stored
        /// as fractions.
        /// </summary>
        private void TbTornRatio_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                XTrackBar tbTornRatio = (XTrackBar)sender;
                tbTornRatio.Text = string.Format("{0} %", tbTornRatio.Value);
                Settings.TornRatio = tbTornRatio.Value;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TbTornRatio_ValueChanged");
            }
        }

        private void TbCornerRadiusValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                XTrackBar tbCornerRadius = (XTrackBar)sender;
                tbCornerRadius.Text = string.Format("{0} px", tbCornerRadius.Value);
                // The corner-radius bar writes BorderRadius, the value CreatePreview passes as the
                // radius argument.
                Settings.BorderRadius = tbCornerRadius.Value;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TbCornerRadiusValueChanged");
            }
        }

        /// <summary>
        /// Also raised when this radio becomes unchecked, so the picker is enabled only while a
        /// custom color is the active choice. Settings.BackColor is not changed here.
        /// </summary>
        private void RbBkgColorCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbBkgColor.Checked)
                {
                    btnBkgColor.Enabled = true;
                }
                else
                {
                    btnBkgColor.Enabled = false;
                }
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "RbBkgColorCheckedChanged");
            }
        }

        private void BtnBkgColorSelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                // A picked color is stored only while the color radio is checked, so choosing a
                // color does not override a transparent or automatic background.
                if (rbBkgColor.Checked)
                {
                    Settings.BackColor = btnBkgColor.SelectedColor;
                    btnBkgColor.Enabled = true;
                }
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "BtnBkgColorSelectedColorChanged");
            }
        }

        private void TbReflectionValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                XTrackBar tbReflection = (XTrackBar)sender;
                tbReflection.Text = string.Format("{0} %", tbReflection.Value);
                // Converts the percentage to a fraction, for example 40 becomes 0.4f, the inverse
                // of the loading conversion.
                Settings.Reflection = tbReflection.Value / 100f;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TbReflectionValueChanged");
            }
        }

        private void RbShadowLevelValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                XTrackBar rbShadowLevel = (XTrackBar)sender;
                rbShadowLevel.Text = string.Format("{0} %", rbShadowLevel.Value);
                // Same percentage-to-fraction conversion as reflection: 75 on the bar stores
                // 0.75f.
                Settings.ShadowLevel = rbShadowLevel.Value / 100f;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "RbShadowLevelValueChanged");
            }
        }

        private void ChkShadowOnlyOnTheTightAndBottomSides_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.ShadowOnlyOnTheTightAndBottomSides = chkShadowOnlyOnTheTightAndBottomSides.Checked;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "ChkShadowOnlyOnTheTightAndBottomSides_CheckedChanged");
            }
        }

        /// <summary>
        /// Commits the background choice in the same precedence as CreatePreview: automatic first,
        /// then a custom color, then transparent. If no radio is checked and auto is off, the
        /// stored color is left unchanged.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            if (cbBkgAuto.Checked)
            {
                Settings.BackColor = Color.Empty;
            }
            else if (rbBkgColor.Checked)
            {
                Settings.BackColor = btnBkgColor.SelectedColor;
            }
            else if (rbBkgTransparent.Checked)
            {
                Settings.BackColor = Color.Transparent;
            }
        }

        private void TbReflectionOffset_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                XTrackBar tbReflectionOffset = (XTrackBar)sender;
                tbReflectionOffset.Text = string.Format("{0} px", tbReflectionOffset.Value);
                Settings.ReflectionOffset = tbReflectionOffset.Value;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TbReflectionOffset_ValueChanged");
            }
        }

        private void TbRotateLevel_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                XTrackBar tbRotateLevel = (XTrackBar)sender;
                tbRotateLevel.Text = string.Format("{0}°", tbRotateLevel.Value);
                // Whole degrees from the bar replace any fractional angle loaded at start.
                Settings.RotationAngle = tbRotateLevel.Value;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "TbRotateLevel_ValueChanged");
            }
        }

        /// <summary>
        /// Needs no Settings change, because CreatePreview reads the radio state itself to choose
        /// the transparent background.
        /// </summary>
        private void RbBkgTransparent_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "RbBkgTransparent_CheckedChanged");
            }
        }

        private void CbBkgAuto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking the box re-enables the radios, and whichever was checked underneath
                // becomes the active choice again.
                rbBkgColor.Enabled = !cbBkgAuto.Checked;
                rbBkgTransparent.Enabled = !cbBkgAuto.Checked;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "CbBkgAuto_CheckedChanged");
            }
        }

        private void BtnTornTop_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler flips Checked itself and then copies the new state into Settings;
                // the other three torn-edge handlers follow the same pattern for their own side.
                XButton ctrl = (XButton)sender;
                ctrl.Checked = !ctrl.Checked; ;
                Settings.TopTornEdge = ctrl.Checked;

                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "BtnTornTop_Click");
            }
        }

        private void BtnTornLeft_Click(object sender, EventArgs e)
        {
            try
            {
                XButton ctrl = (XButton)sender;
                ctrl.Checked = !ctrl.Checked; ;
                Settings.LeftTornEdge = ctrl.Checked;

                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "BtnTornLeft_Click");
            }
        }

        private void BtnTornRight_Click(object sender, EventArgs e)
        {
            try
            {
                XButton ctrl = (XButton)sender;
                ctrl.Checked = !ctrl.Checked;
                Settings.RightTornEdge = ctrl.Checked;

                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "BtnTornRight_Click");
            }
        }

        private void BtnTornBottom_Click(object sender, EventArgs e)
        {
            try
            {
                XButton ctrl = (XButton)sender;
                ctrl.Checked = !ctrl.Checked;
                Settings.BottomTornEdge = ctrl.Checked;

                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "BtnTornBottom_Click");
            }
        }

        private void CbRemoveColors_Click(object sender, EventArgs e)
        {
            try
            {
                // A WinForms CheckBox toggles Checked before raising Click, so the new state is
                // read here. Setting Checked from code, as Load does, raises no Click, so
                // GrayScale is written only on user clicks.
                CheckBox cb = (CheckBox)sender;
                Settings.GrayScale = cb.Checked;
                if (Visible)
                {
                    CreatePreview();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "CbRemoveColors_Click");
            }
        }

        /// <summary>
        /// Releases the designer container; the cloned source bitmap and the preview images are not
        /// released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
