/*
 * Runs a dialog that picks how far to grow or shrink an image's canvas and what colour fills the
 * new area. The constructor loads a CanvasSettings object and the current padding rectangle into
 * the controls. The event handlers write each choice straight back into that settings object, and
 * closing with OK is blocked until the manual size entries pass validation. The caller then reads
 * Canvas, which turns the requested total size and anchor into four padding amounts. The canvas
 * rectangle holds padding, not a position: X and Width add to the image width, and Y and Height
 * add to the image height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System.Text.RegularExpressions;

namespace ImageEditing
{
    internal partial class CanvasSizeDialog : BaseForm
    {
        #region Fields (5)

        private const int MaxDimension = 5000;
        /// <summary>
        /// Matches any non-digit. Stripping those lets a percentage typed as "150 %" parse as 150,
        /// and it also drops a minus sign, so "-50" is read as 50.
        /// </summary>
        private readonly Regex nonDigitRegex;
        /// <summary>
        /// Current padding around the image. Every size shown or computed is imageSize plus X and
        /// Width horizontally, and plus Y and Height vertically.
        /// </summary>
        private Rectangle canvas;
        private System.Drawing.Size imageSize;
        /// <summary>
        /// Shared with the caller. The anchor, resize mode, manual size type and back colour
        /// handlers assign into it while the dialog is open, not only on OK.
        /// </summary>
        private CanvasSettings settings;
        private IContainer components;
        private Panel panelBkgColor;
        private XColorPickerButton btnBackColor;
        private Label lblCanvasColor;
        private RadioButton rbTransparentBkg;
        private RadioButton rbColorBkg;
        private Panel panelAnchor;
        private XButton btnSW;
        private XButton btnS;
        private XButton btnSE;
        private XButton btnE;
        private XButton btnNE;
        private XButton btnCenter;
        private XButton btnW;
        private XButton btnN;
        private XButton btnNW;
        private XButton btnCancel;
        private XButton btnOk;
        private Label lblAnchor;
        private Panel panelManualSize;
        private Label lblResize;
        private TextBox txtWidth;
        private Label label1;
        private RadioButton rbWidthAndHeight;
        private ComboBox cbPourcentage;
        private RadioButton rbPercentage;
        private Label lbPourcentage;
        private TextBox txtHeight;
        private Panel panelSizeMode;
        private RadioButton rbFixedSize;
        private RadioButton rbAutoSize;
        private Label lblReSizeMode;
        private Label lbCurrentSize;
        private Label lblCurrentSize;
        private ErrorProvider errorProvider;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// imageWidth and imageHeight are the bare image size, without padding. currentCanvas is
        /// the padding already applied, and cs supplies the initial control states.
        /// </summary>
        public CanvasSizeDialog(int imageWidth, int imageHeight, Rectangle currentCanvas, CanvasSettings cs)
        {
            this.InitializeComponent();
            this.nonDigitRegex = new Regex("[^0-9]");
            this.Text = Resources2.Canvas.Replace("&", string.Empty);
            this.lblCanvasColor.Text = Resources2.CanvasColor;
            this.rbTransparentBkg.Text = Resources2.Transparent;
            this.rbColorBkg.Text = Resources2.Color;
            this.lblReSizeMode.Text = Resources2.CanvasReSizeMode;
            this.rbAutoSize.Text = Resources2.Automatic;
            this.rbFixedSize.Text = Resources2.CanvasFixedSize;
            this.lblResize.Text = Resources2.Resize;
            this.lblCurrentSize.Text = Resources2.OriginalDimensions;
            this.rbPercentage.Text = Resources2.Percentage;
            this.rbWidthAndHeight.Text = Resources2.SetWidthAndHeight;
            this.lblAnchor.Text = Resources2.Anchor;
            this.btnOk.Text = Resources2.OK;
            this.btnCancel.Text = Resources2.Cancel;

            // Store the sizes before filling the size texts and calling UpdatePercentage, since
            // both read imageSize and canvas.
            this.imageSize = new System.Drawing.Size(imageWidth, imageHeight);
            this.canvas = currentCanvas;
            this.settings = cs;
            CanvasManualSizeType manualSizeType = settings.ManualSizeType;
            // The "original" size shown is image plus padding. For example, a 100x80 image with
            // padding (2,0,3,0) shows "105 x 80".
            this.lbCurrentSize.Text = string.Format("{0} x {1}", imageSize.Width + canvas.Left + canvas.Width,
                                                    imageSize.Height + canvas.Top + canvas.Height);
            this.txtWidth.Text = string.Format("{0}", imageSize.Width + canvas.Left + canvas.Width);
            this.txtHeight.Text = string.Format("{0}", imageSize.Height + canvas.Top + canvas.Height);
            // Any text whose digits are 100 works here. The digits are stripped out, so this shows
            // the current total size and resets the combo to "100 %".
            this.UpdatePercentage("100 %%");

            // These lines run after the size texts are filled, so the saved ManualSizeType decides
            // which radio ends up checked.
            this.rbPercentage.Checked = manualSizeType == CanvasManualSizeType.Percentage;
            this.rbWidthAndHeight.Checked = manualSizeType == CanvasManualSizeType.WidthAndHeight;

            // Exactly one anchor button is checked, the one matching the saved anchor.
            this.btnNW.Checked = (settings.Anchor == CanvasAnchorType.NW);
            this.btnN.Checked = (settings.Anchor == CanvasAnchorType.N);
            this.btnNE.Checked = (settings.Anchor == CanvasAnchorType.NE);
            this.btnW.Checked = (settings.Anchor == CanvasAnchorType.W);
            this.btnCenter.Checked = (settings.Anchor == CanvasAnchorType.Center);
            this.btnE.Checked = (settings.Anchor == CanvasAnchorType.E);
            this.btnSW.Checked = (settings.Anchor == CanvasAnchorType.SW);
            this.btnS.Checked = (settings.Anchor == CanvasAnchorType.S);
            this.btnSE.Checked = (settings.Anchor == CanvasAnchorType.SE);

            this.rbAutoSize.Checked = (settings.ResizeMode == CanvasResizeType.Automatic);
            this.rbFixedSize.Checked = !rbAutoSize.Checked;

            if (settings.BackColor == Color.Transparent)
            {
                this.rbTransparentBkg.Checked = true;
                this.rbColorBkg.Checked = false;

                // Transparent is kept as its own radio state. The picker is preset to white, so
                // switching to Color starts from white instead of transparent.
                this.btnBackColor.SelectedColor = Color.White;
            }
            else
            {
                this.btnBackColor.SelectedColor = settings.BackColor;
                this.rbTransparentBkg.Checked = false;
                this.rbColorBkg.Checked = true;
                this.btnBackColor.Enabled = true;
            }
        }

        #endregion Constructors

        #region Properties (3)

        /// <summary>
        /// Padding to apply. Outside Manual mode the stored rectangle is returned unchanged. In
        /// Manual mode a fresh rectangle is built from the requested total size and the anchor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle Canvas
        {
            get
            {
                int left = 0;
                int right = 0;
                int up = 0;
                int down = 0;

                if (settings.ResizeMode != CanvasResizeType.Manual)
                {
                    return canvas;
                }
                else
                {
                    int newWidth;
                    int newHeight;
                    // In percentage mode the scale comes from UpdatePercentage. That call also
                    // rewrites the combo text and label, and it returns 1.0 for invalid input,
                    // which leaves the canvas unchanged.
                    if (rbPercentage.Checked)
                    {
                        double v = this.UpdatePercentage(cbPourcentage.Text);
                        // The total padding is the scaled current size minus the bare image,
                        // truncated to int. For a 100x80 image with no padding at 150%: newWidth =
                        // 150 - 100 = 50 and newHeight = 120 - 80 = 40. At 50%, newWidth = 50 -
                        // 100 = -50, so shrinking gives negative padding.
                        newWidth = (int)(v * (imageSize.Width + canvas.Left + canvas.Width)) - imageSize.Width;
                        newHeight = (int)(v * (imageSize.Height + canvas.Top + canvas.Height)) - imageSize.Height;
                        // At exactly 100% the existing padding is kept as is, not rebuilt from the
                        // anchor.
                        if (v == 1.0)
                            return canvas;
                    }
                    else
                    {
                        // These calls depend on the closing validation having accepted both texts.
                        // int.Parse throws on text that is not an integer.
                        newWidth = int.Parse(txtWidth.Text) - imageSize.Width;
                        newHeight = int.Parse(txtHeight.Text) - imageSize.Height;
                    }

                    // Each anchor splits the total padding between the two components on each
                    // axis. On a centred axis the odd pixel goes to the second component. For
                    // newWidth = 5: right = 2 and left = 3. For newWidth = -5, truncating division
                    // gives right = -2 and left = -2 + (-1) = -3.
                    CanvasAnchorType anchor = settings.Anchor;
                    switch (anchor)
                    {
                        case CanvasAnchorType.NW:
                            left = newWidth;
                            up = newHeight;
                            break;
                        case CanvasAnchorType.N:
                            right = newWidth / 2;
                            left = (newWidth / 2) + (newWidth % 2);
                            up = newHeight;
                            break;
                        case CanvasAnchorType.NE:
                            right = newWidth;
                            up = newHeight;
                            break;
                        case CanvasAnchorType.W:
                            left = newWidth;
                            down = newHeight / 2;
                            up = (newHeight / 2) + (newHeight % 2);
                            break;
                        case CanvasAnchorType.Center:
                            right = newWidth / 2;
                            left = (newWidth / 2) + (newWidth % 2);
                            down = newHeight / 2;
                            up = (newHeight / 2) + (newHeight % 2);
                            break;
                        case CanvasAnchorType.E:
                            right = newWidth;
                            down = newHeight / 2;
                            up = (newHeight / 2) + (newHeight % 2);
                            break;
                        case CanvasAnchorType.SW:
                            left = newWidth;
                            down = newHeight;
                            break;
                        case CanvasAnchorType.S:
                            right = newWidth / 2;
                            left = (newWidth / 2) + (newWidth % 2);
                            down = newHeight;
                            break;
                        case CanvasAnchorType.SE:
                            right = newWidth;
                            down = newHeight;
                            break;
                    }
                }
                // right and down become X and Y, and left and up become Width and Height. This
                // matches the sums used in the constructor and UpdatePercentage.
                return new Rectangle(right, down, left, up);
            }

            set
            {
                canvas = value;
            }
        }

        /// <summary>
        /// The bare image size used in every size computation. Hidden keeps the designer from
        /// serialising it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Drawing.Size ImageSize
        {
            get
            {
                return imageSize;
            }

            set
            {
                imageSize = value;
            }
        }

        /// <summary>
        /// Replacing this object after construction does not refresh the controls, but later
        /// handlers write into the new object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CanvasSettings Settings
        {
            get
            {
                return settings;
            }

            set
            {
                settings = value;
            }
        }

        #endregion Properties

        #region Methods (22)

        /// <summary>
        /// Shared by all nine anchor buttons. It makes the clicked one the only checked button,
        /// then maps that button to an anchor value.
        /// </summary>
        private void AnchorButton_Click(object sender, EventArgs e)
        {
            XButton button = ((XButton)sender);

            this.btnNW.Checked = false;
            this.btnN.Checked = false;
            this.btnNE.Checked = false;
            this.btnW.Checked = false;
            this.btnCenter.Checked = false;
            this.btnE.Checked = false;
            this.btnSW.Checked = false;
            this.btnS.Checked = false;
            this.btnSE.Checked = false;
            button.Checked = true;

            // Only the sender is checked at this point, so the first matching test decides the
            // anchor and returns.
            if (btnNW.Checked)
            {
                settings.Anchor = CanvasAnchorType.NW;
                return;
            }

            if (btnN.Checked)
            {
                settings.Anchor = CanvasAnchorType.N;
                return;
            }

            if (btnNE.Checked)
            {
                settings.Anchor = CanvasAnchorType.NE;
                return;
            }

            if (btnW.Checked)
            {
                settings.Anchor = CanvasAnchorType.W;
                return;
            }

            if (btnCenter.Checked)
            {
                settings.Anchor = CanvasAnchorType.Center;
                return;
            }

            if (btnE.Checked)
            {
                settings.Anchor = CanvasAnchorType.E;
                return;
            }

            if (btnSW.Checked)
            {
                settings.Anchor = CanvasAnchorType.SW;
                return;
            }

            if (btnS.Checked)
            {
                settings.Anchor = CanvasAnchorType.S;
                return;
            }

            if (btnSE.Checked)
            {
                settings.Anchor = CanvasAnchorType.SE;
            }
        }

        /// <summary>
        /// Both size panels are enabled only while Fixed size is checked.
        /// </summary>
        private void RbAutoSize_CheckedChanged(object sender, EventArgs e)
        {
            settings.ResizeMode = CanvasResizeType.Automatic;
            this.panelManualSize.Enabled = rbFixedSize.Checked;
            this.panelAnchor.Enabled = rbFixedSize.Checked;
        }

        private void RbFixedSize_CheckedChanged(object sender, EventArgs e)
        {
            settings.ResizeMode = CanvasResizeType.Manual;
            this.panelManualSize.Enabled = rbFixedSize.Checked;
            this.panelAnchor.Enabled = rbFixedSize.Checked;
        }

        /// <summary>
        /// The colour picker is usable only in Color mode. Selecting Color adopts the picker's
        /// current colour as the back colour.
        /// </summary>
        private void RbColorBkg_CheckedChanged(object sender, EventArgs e)
        {
            this.btnBackColor.Enabled = this.rbColorBkg.Checked;
            if (this.rbColorBkg.Checked)
            {
                settings.BackColor = btnBackColor.SelectedColor;
            }
        }

        /// <summary>
        /// Parses the digits in text as a percentage and shows the resulting total size in the
        /// label. It returns the scale factor, for example 150 becomes 1.5.
        /// </summary>
        private double UpdatePercentage(string text)
        {
            text = this.nonDigitRegex.Replace(text, string.Empty);

            int result;

            // An empty digit string, or digits too large for an int, fails to parse. The label
            // then shows InvalidValue, and 1.0 tells callers to keep the current size.
            if (!int.TryParse(text, out result))
            {
                lbPourcentage.Text = Resources2.InvalidValue;
                return 1.0;
            }

            // Zero is rejected the same way. Negative input cannot reach this point because the
            // minus sign was already stripped.
            if (result <= 0)
            {
                lbPourcentage.Text = Resources2.InvalidValue;
                return 1.0;
            }

            // The preview is the current total size scaled and truncated. At 33% of 101 px:
            // (int)33.33 = 33.
            double perc = result / 100.0;
            int newWidth = (int)(perc * (imageSize.Width + canvas.Left + canvas.Width));
            int newHeight = (int)(perc * (imageSize.Height + canvas.Top + canvas.Height));
            this.lbPourcentage.Text = string.Format("{0} x {1}", newWidth, newHeight);

            // show the value with a percentage symbol and keep the caret position
            int pos = this.cbPourcentage.SelectionStart;
            this.cbPourcentage.Text = string.Format("{0} %", result);
            this.cbPourcentage.Select(pos, 0);
            return perc;
        }

        /// <summary>
        /// Choosing a preset switches to percentage mode and refreshes the preview.
        /// </summary>
        private void CbPourcentage_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            this.rbPercentage.Checked = true;
            this.UpdatePercentage(cb.Text);
        }

        /// <summary>
        /// Editing either dimension switches the manual mode to width and height.
        /// </summary>
        private void TxtWidth_TextChanged(object sender, EventArgs e)
        {
            this.rbWidthAndHeight.Checked = true;
        }

        private void TxtHeight_TextChanged(object sender, EventArgs e)
        {
            this.rbWidthAndHeight.Checked = true;
        }

        /// <summary>
        /// Any colour chosen in the picker becomes the back colour.
        /// </summary>
        private void BtnBackColor_SelectedColorChanged(object sender, EventArgs e)
        {
            settings.BackColor = btnBackColor.SelectedColor;
        }

        /// <summary>
        /// Both this handler and the Click handler set transparent only when the radio is checked,
        /// so running both has the same result.
        /// </summary>
        private void RbTransparentBkg_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbTransparentBkg.Checked)
            {
                settings.BackColor = Color.Transparent;
            }
        }

        private void RbTransparentBkg_Click(object sender, EventArgs e)
        {
            if (this.rbTransparentBkg.Checked)
            {
                settings.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// On leaving the combo, a typed value is normalised to "N %", the preview is updated, and
        /// percentage mode is selected.
        /// </summary>
        private void CbPourcentage_Leave(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            this.UpdatePercentage(cb.Text);
            this.rbPercentage.Checked = true;
        }

        /// <summary>
        /// Only the radio becoming checked records the mode. The uncheck event of its partner is
        /// ignored.
        /// </summary>
        private void RbPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPercentage.Checked)
            {
                settings.ManualSizeType = CanvasManualSizeType.Percentage;
            }
        }

        private void RbWidthAndHeight_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWidthAndHeight.Checked)
            {
                settings.ManualSizeType = CanvasManualSizeType.WidthAndHeight;
            }
        }

        /// <summary>
        /// Keeps the dialog open by setting e.Cancel while the manual size is invalid, and marks
        /// the offending control with an ErrorProvider message.
        /// </summary>
        private void CanvasSizeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing first drops any marks from an earlier rejected attempt, so only current
            // errors show.
            this.errorProvider.Clear();
            // Cancel and the automatic mode close without any checks.
            if ((this.DialogResult != DialogResult.OK) || (settings.ResizeMode != CanvasResizeType.Manual))
            {
                return;
            }

            int result;
            int value;
            int newHeight;
            // In percentage mode only the combo is validated, and the width and height texts are
            // ignored.
            if (this.rbPercentage.Checked)
            {
                if (int.TryParse(this.nonDigitRegex.Replace(this.cbPourcentage.Text, string.Empty), out result) && (result > 0))
                {
                    // This repeats the truncated preview size. For example, 1% of a 50 px total
                    // gives 0, which is rejected as below 1.
                    int newWidth = (int)((((double)result) * ((imageSize.Width + canvas.Left) + canvas.Width)) / 100.0);
                    newHeight = (int)((((double)result) * ((imageSize.Height + canvas.Top) + canvas.Height)) / 100.0);
                    // The lower limit is at least 1 px on each axis. The upper limit is 5000 px on
                    // each axis.
                    if ((newWidth < 1) || (newHeight < 1))
                    {
                        this.errorProvider.SetError(this.cbPourcentage, Resources2.InvalidValue);
                        e.Cancel = true;
                        return;
                    }
                    else if ((newWidth > 5000) || (newHeight > 5000))
                    {
                        this.errorProvider.SetError(this.cbPourcentage, Resources2.TooHighValue);
                        e.Cancel = true;
                    }
                }
                else
                {
                    this.lbPourcentage.Text = Resources2.InvalidValue;
                    this.errorProvider.SetError(this.cbPourcentage, Resources2.InvalidValue);
                    e.Cancel = true;
                }
                return;
            }
            // Unlike the percentage, these texts are not stripped of non-digits before parsing. A
            // value must be an int from 1 to 5000.
            if (int.TryParse(this.txtWidth.Text, out value) && (value >= 1))
            {
                if (value > 5000)
                {
                    this.errorProvider.SetError(this.txtWidth, Resources2.TooHighValue);
                    e.Cancel = true;
                }
            }
            else
            {
                this.errorProvider.SetError(this.txtWidth, Resources2.InvalidValue);
                e.Cancel = true;
            }

            // Height is checked even when width already failed, so both fields can show an error
            // at once.
            if (int.TryParse(this.txtHeight.Text, out value) && (value >= 1))
            {
                if (value > 5000)
                {
                    this.errorProvider.SetError(this.txtHeight, Resources2.TooHighValue);
                    e.Cancel = true;
                }
            }
            else
            {
                this.errorProvider.SetError(this.txtHeight, Resources2.InvalidValue);
                e.Cancel = true;
            }
        }

        #endregion Methods

        /// <summary>
        /// components holds designer-created items. It is disposed here before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
