/*
 * Lets the user choose how the canvas around an image is sized, anchored and filled, and turns
 * that choice into a margin rectangle. The constructor shows the current total size and selects
 * the controls from the passed CanvasSettings. The change handlers then write each choice straight
 * back into those settings. The Canvas getter combines the settings with the size inputs to
 * compute new margins. ValidateOnClosing cancels an OK close whose manual size cannot be parsed or
 * falls outside 1 to MaxDimension.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
namespace ImageEditor
{
	internal partial class CanvasDialog : ThemedForm
	{
		/// <summary>
		/// currentCanvas holds four margins, not a position: Left and Top pad the left and top
		/// edges, and Width and Height hold the right and bottom padding. That is why every total
		/// below is image size plus Left plus Width.
		/// </summary>
		public CanvasDialog(int imageWidth, int imageHeight, Rectangle currentCanvas, CanvasSettings cs)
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
			this.imageSize = new Size(imageWidth, imageHeight);
			this.canvas = currentCanvas;
			this.settings = cs;
			CanvasManualSizeType manualSizeType = this.settings.ManualSizeType;
			// Example: a 400 x 300 image with margins (10, 5, 20, 15) shows 430 x 320 and prefills
			// the width and height boxes with the same totals.
			this.lbCurrentSize.Text = string.Format("{0} x {1}", this.imageSize.Width + this.canvas.Left + this.canvas.Width, this.imageSize.Height + this.canvas.Top + this.canvas.Height);
			this.txtWidth.Text = string.Format("{0}", this.imageSize.Width + this.canvas.Left + this.canvas.Width);
			this.txtHeight.Text = string.Format("{0}", this.imageSize.Height + this.canvas.Top + this.canvas.Height);
			// Non-digits are stripped, so this reads 100, fills the preview label with the current
			// total and rewrites the combo box as "100 %".
			this.ParsePercentage("100 %%");
			this.rbPercentage.Checked = (manualSizeType == CanvasManualSizeType.Percentage);
			this.rbWidthAndHeight.Checked = (manualSizeType == CanvasManualSizeType.WidthAndHeight);
			this.btnNW.Checked = (this.settings.Anchor == CanvasAnchorType.NW);
			this.btnN.Checked = (this.settings.Anchor == CanvasAnchorType.N);
			this.btnNE.Checked = (this.settings.Anchor == CanvasAnchorType.NE);
			this.btnW.Checked = (this.settings.Anchor == CanvasAnchorType.W);
			this.btnCenter.Checked = (this.settings.Anchor == CanvasAnchorType.Center);
			this.btnE.Checked = (this.settings.Anchor == CanvasAnchorType.E);
			this.btnSW.Checked = (this.settings.Anchor == CanvasAnchorType.SW);
			this.btnS.Checked = (this.settings.Anchor == CanvasAnchorType.S);
			this.btnSE.Checked = (this.settings.Anchor == CanvasAnchorType.SE);
			this.rbAutoSize.Checked = (this.settings.ResizeMode == CanvasResizeType.Automatic);
			this.rbFixedSize.Checked = !this.rbAutoSize.Checked;
			// A transparent background keeps the picker preset to white in case the user switches
			// to a color, and returns before the picker is enabled. Any other color is shown in
			// the picker, which is then enabled.
			if (this.settings.BackColor == Color.Transparent)
			{
				this.rbTransparentBkg.Checked = true;
				this.rbColorBkg.Checked = false;
				this.btnBackColor.SelectedColor = Color.White;
				return;
			}
			this.btnBackColor.SelectedColor = this.settings.BackColor;
			this.rbTransparentBkg.Checked = false;
			this.rbColorBkg.Checked = true;
			this.btnBackColor.Enabled = true;
		}

		/// <summary>
		/// Ritorna le dimensioni del canvas.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Rectangle Canvas
		{
			get
			{
				int left = 0;
				int right = 0;
				int top = 0;
				int bottom = 0;
				// Any mode other than Manual returns the margins the dialog was given, unchanged.
				if (this.settings.ResizeMode != CanvasResizeType.Manual)
				{
					return this.canvas;
				}
				int deltaWidth;
				int deltaHeight;
				if (this.rbPercentage.Checked)
				{
					double ratio = this.ParsePercentage(this.cbPourcentage.Text);
					// The scaled total is compared with the bare image size, not the old total, so
					// the result replaces the old margins instead of adding to them. Example: a
					// 100 x 80 image with no margins at 150 % gives deltas of 50 and 40.
					deltaWidth = (int)(ratio * (this.imageSize.Width + this.canvas.Left + this.canvas.Width)) - this.imageSize.Width;
					deltaHeight = (int)(ratio * (this.imageSize.Height + this.canvas.Top + this.canvas.Height)) - this.imageSize.Height;
					// A ratio of exactly 1.0, which ParsePercentage also returns for unreadable
					// text, leaves the existing margins untouched.
					if (ratio == 1.0)
					{
						return this.canvas;
					}
				}
				else
				{
					// int.Parse throws on empty or non-numeric text; ValidateOnClosing rejects
					// such text on an OK close.
					deltaWidth = int.Parse(this.txtWidth.Text) - this.imageSize.Width;
					deltaHeight = int.Parse(this.txtHeight.Text) - this.imageSize.Height;
				}
				// Each delta goes entirely to the side opposite the anchor, or is split across
				// both sides when the anchor is centred on that axis, with the odd unit on the
				// right or bottom. Example: a width delta of 51 with anchor N gives left 25 and
				// right 26; with NW, all 51 go to the right.
				switch (this.settings.Anchor)
				{
				case CanvasAnchorType.NW:
					right = deltaWidth;
					bottom = deltaHeight;
					break;
				case CanvasAnchorType.N:
					left = deltaWidth / 2;
					right = deltaWidth / 2 + deltaWidth % 2;
					bottom = deltaHeight;
					break;
				case CanvasAnchorType.NE:
					left = deltaWidth;
					bottom = deltaHeight;
					break;
				case CanvasAnchorType.W:
					right = deltaWidth;
					top = deltaHeight / 2;
					bottom = deltaHeight / 2 + deltaHeight % 2;
					break;
				case CanvasAnchorType.Center:
					left = deltaWidth / 2;
					right = deltaWidth / 2 + deltaWidth % 2;
					top = deltaHeight / 2;
					bottom = deltaHeight / 2 + deltaHeight % 2;
					break;
				case CanvasAnchorType.E:
					left = deltaWidth;
					top = deltaHeight / 2;
					bottom = deltaHeight / 2 + deltaHeight % 2;
					break;
				case CanvasAnchorType.SW:
					right = deltaWidth;
					top = deltaHeight;
					break;
				case CanvasAnchorType.S:
					left = deltaWidth / 2;
					right = deltaWidth / 2 + deltaWidth % 2;
					top = deltaHeight;
					break;
				case CanvasAnchorType.SE:
					left = deltaWidth;
					top = deltaHeight;
					break;
				}
				// The result uses the same margin layout as the rectangle passed in: X and Y are
				// the left and top margins, and Width and Height are the right and bottom ones.
				return new Rectangle(left, top, right, bottom);
			}
			set
			{
				this.canvas = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Size ImageSize
		{
			get
			{
				return this.imageSize;
			}
			set
			{
				this.imageSize = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CanvasSettings Settings
		{
			get
			{
				return this.settings;
			}
			set
			{
				this.settings = value;
			}
		}

		/// <summary>
		/// Shared by all nine anchor buttons. Every button is unchecked, the sender is checked, and
		/// the checked button is then mapped to its anchor value. Because of the cast, this handler
		/// may only be attached to XButton controls.
		/// </summary>
		private void OnAnchorButtonClick(object sender, EventArgs e)
		{
			this.btnNW.Checked = false;
			this.btnN.Checked = false;
			this.btnNE.Checked = false;
			this.btnW.Checked = false;
			this.btnCenter.Checked = false;
			this.btnE.Checked = false;
			this.btnSW.Checked = false;
			this.btnS.Checked = false;
			this.btnSE.Checked = false;
			((XButton)sender).Checked = true;
			if (this.btnNW.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.NW;
				return;
			}
			if (this.btnN.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.N;
				return;
			}
			if (this.btnNE.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.NE;
				return;
			}
			if (this.btnW.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.W;
				return;
			}
			if (this.btnCenter.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.Center;
				return;
			}
			if (this.btnE.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.E;
				return;
			}
			if (this.btnSW.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.SW;
				return;
			}
			if (this.btnS.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.S;
				return;
			}
			if (this.btnSE.Checked)
			{
				this.settings.Anchor = CanvasAnchorType.SE;
			}
		}

		/// <summary>
		/// ResizeMode is written only when this button becomes checked, because CheckedChanged also
		/// fires when a radio button is unchecked. Both size-mode handlers enable the panels from
		/// the fixed-size button.
		/// </summary>
		private void OnAutoSizeCheckedChanged(object sender, EventArgs e)
		{
			if (this.rbAutoSize.Checked)
			{
				this.settings.ResizeMode = CanvasResizeType.Automatic;
			}
			this.panelManualSize.Enabled = this.rbFixedSize.Checked;
			this.panelAnchor.Enabled = this.rbFixedSize.Checked;
		}

		private void OnFixedSizeCheckedChanged(object sender, EventArgs e)
		{
			if (this.rbFixedSize.Checked)
			{
				this.settings.ResizeMode = CanvasResizeType.Manual;
			}
			this.panelManualSize.Enabled = this.rbFixedSize.Checked;
			this.panelAnchor.Enabled = this.rbFixedSize.Checked;
		}

		private void OnColorBackgroundCheckedChanged(object sender, EventArgs e)
		{
			// Choosing a color background copies the picker's current color into the settings, so
			// the preset white takes effect without opening the picker.
			this.btnBackColor.Enabled = this.rbColorBkg.Checked;
			if (this.rbColorBkg.Checked)
			{
				this.settings.BackColor = this.btnBackColor.SelectedColor;
			}
		}

		/// <summary>
		/// Returns the percentage as a ratio, or 1.0 when the digits are missing, do not fit an
		/// int, or give zero. Every character other than 0-9 is dropped first, so "-50" reads as 50
		/// and "12.5 %" reads as 125.
		/// </summary>
		private double ParsePercentage(string text)
		{
			text = this.nonDigitRegex.Replace(text, string.Empty);
			int percentage;
			if (!int.TryParse(text, out percentage) || percentage <= 0)
			{
				this.lbPourcentage.Text = Resources2.InvalidValue;
				return 1.0;
			}
			double ratio = percentage / 100.0;
			// The preview label shows the scaled total; for example, 150 % of a 430 x 320 total
			// gives 645 x 480.
			int newWidth = (int)(ratio * (this.imageSize.Width + this.canvas.Left + this.canvas.Width));
			int newHeight = (int)(ratio * (this.imageSize.Height + this.canvas.Top + this.canvas.Height));
			this.lbPourcentage.Text = string.Format("{0} x {1}", newWidth, newHeight);
			// Rewriting the text normalizes it to "N %"; the saved caret position is restored so
			// the caret stays where the user was typing.
			int selectionStart = this.cbPourcentage.SelectionStart;
			this.cbPourcentage.Text = string.Format("{0} %", percentage);
			this.cbPourcentage.Select(selectionStart, 0);
			return ratio;
		}

		private void OnPercentageTextChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			this.rbPercentage.Checked = true;
			this.ParsePercentage(comboBox.Text);
		}

		private void OnWidthTextChanged(object sender, EventArgs e)
		{
			// Editing either box selects width-and-height mode; the typed values themselves are
			// read only by the Canvas getter and ValidateOnClosing.
			this.rbWidthAndHeight.Checked = true;
		}

		private void OnHeightTextChanged(object sender, EventArgs e)
		{
			this.rbWidthAndHeight.Checked = true;
		}

		private void OnBackColorSelected(object sender, EventArgs e)
		{
			this.settings.BackColor = this.btnBackColor.SelectedColor;
		}

		private void OnTransparentBackgroundCheckedChanged(object sender, EventArgs e)
		{
			if (this.rbTransparentBkg.Checked)
			{
				this.settings.BackColor = Color.Transparent;
			}
		}

		private void ClearBackColorIfTransparent(object sender, EventArgs e)
		{
			if (this.rbTransparentBkg.Checked)
			{
				this.settings.BackColor = Color.Empty;
			}
		}

		private void OnPercentageSelectedIndexChanged(object sender, EventArgs e)
		{
			this.ParsePercentage(((ComboBox)sender).Text);
			this.rbPercentage.Checked = true;
		}

		private void OnPercentageModeCheckedChanged(object sender, EventArgs e)
		{
			if (this.rbPercentage.Checked)
			{
				this.settings.ManualSizeType = CanvasManualSizeType.Percentage;
			}
		}

		private void OnWidthAndHeightModeCheckedChanged(object sender, EventArgs e)
		{
			if (this.rbWidthAndHeight.Checked)
			{
				this.settings.ManualSizeType = CanvasManualSizeType.WidthAndHeight;
			}
		}

		private void ValidateOnClosing(object sender, FormClosingEventArgs e)
		{
			this.errorProvider.Clear();
			// Only an OK close in manual mode is checked. Setting e.Cancel keeps the dialog open,
			// with the error icon on the field at fault.
			if (base.DialogResult != DialogResult.OK || this.settings.ResizeMode != CanvasResizeType.Manual)
			{
				return;
			}
			if (this.rbPercentage.Checked)
			{
				int percentage;
				if (!int.TryParse(this.nonDigitRegex.Replace(this.cbPourcentage.Text, string.Empty), out percentage) || percentage <= 0)
				{
					this.lbPourcentage.Text = Resources2.InvalidValue;
					this.errorProvider.SetError(this.cbPourcentage, Resources2.InvalidValue);
					e.Cancel = true;
					return;
				}
				// The new total is computed as in ParsePercentage, and a result below one is
				// rejected; for example, 1 % of a side of 50 gives 0.
				int newWidth = (int)(percentage * (double)(this.imageSize.Width + this.canvas.Left + this.canvas.Width) / 100.0);
				int newHeight = (int)(percentage * (double)(this.imageSize.Height + this.canvas.Top + this.canvas.Height) / 100.0);
				if (newWidth < 1 || newHeight < 1)
				{
					this.errorProvider.SetError(this.cbPourcentage, Resources2.InvalidValue);
					e.Cancel = true;
					return;
				}
				// MaxDimension also applies to each side of the
				// resulting total.
				if (newWidth > MaxDimension || newHeight > MaxDimension)
				{
					this.errorProvider.SetError(this.cbPourcentage, Resources2.TooHighValue);
					e.Cancel = true;
				}
				return;
			}
			// The width check does not return, so both boxes can show an error at the same time.
			int width;
			if (!int.TryParse(this.txtWidth.Text, out width) || width < 1)
			{
				this.errorProvider.SetError(this.txtWidth, Resources2.InvalidValue);
				e.Cancel = true;
			}
			else if (width > MaxDimension)
			{
				this.errorProvider.SetError(this.txtWidth, Resources2.TooHighValue);
				e.Cancel = true;
			}
			int height;
			if (!int.TryParse(this.txtHeight.Text, out height) || height < 1)
			{
				this.errorProvider.SetError(this.txtHeight, Resources2.InvalidValue);
				e.Cancel = true;
				return;
			}
			if (height > MaxDimension)
			{
				this.errorProvider.SetError(this.txtHeight, Resources2.TooHighValue);
				e.Cancel = true;
			}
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
		/// Upper bound on each side of the resulting total, whether it comes from a percentage or
		/// from the typed width and height.
		/// </summary>
		private const int MaxDimension = 5000;

		private readonly Regex nonDigitRegex;

		private Rectangle canvas;

		private Size imageSize;

		/// <summary>
		/// Edited in place by the handlers, so it holds each choice as soon as a control changes,
		/// even if the dialog is later cancelled.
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
	}
}
