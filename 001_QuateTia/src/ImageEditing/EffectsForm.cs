/*
 * Shows a dialog that previews border, background, shadow, reflection, rotation, torn-edge and
 * grayscale effects on a private copy of an image. The constructor localizes and right-aligns the
 * labels, clones the image and keeps the caller's EffectsSettings object, and Load copies those
 * settings into the controls. Each control handler writes its value straight into that same
 * settings object and, once the form is visible, calls UpdatePreview. UpdatePreview re-renders the
 * whole effect stack from the clone and swaps the preview bitmap. OK finalizes the background
 * colour, and closing with OK is blocked when the license check fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing
{
	internal partial class EffectsForm : BaseForm
	{
		public EffectsForm(Bitmap image, EffectsSettings es)
		{
			this.InitializeComponent();
			// Captured before any label text is replaced, so it is the right edge of the label
			// column as laid out in the designer; the Location lines below align each label's
			// right edge to it.
			int right = this.lblBorderWidth.Bounds.Right;
			this.lblBorderWidth.Text = Resources2.BorderWidth;
			this.lblBorderColor.Text = Resources2.BorderColor;
			this.lblBorderRound.Text = Resources2.BorderCurvature;
			this.lblBackground.Text = Resources2.Background;
			this.rbBkgTransparent.Text = Resources2.Transparent;
			this.rbBkgColor.Text = Resources2.Color;
			this.btnBkgColor.ThemeColorsText = Resources2.ThemeColors;
			this.btnBkgColor.StandardColorsText = Resources2.StandardColors;
			this.btnBkgColor.MoreColorsText = Resources2.MoreColorsText;
			this.btnBkgColor.HexadecimalColorText = Resources2.HexColor;
			this.lblTorn.Text = Resources2.TornEdges;
			this.lblTornRatio.Text = Resources2.TornRatio;
			this.lblReflection.Text = Resources2.Reflection;
			this.lblShadow.Text = Resources2.Shadow;
			this.toolTip1.SetToolTip(this.chkShadowOnlyOnTheTightAndBottomSides, Resources2.ShadowOnlyOnTheRightAndBottomSides);
			this.lblReflectionOffset.Text = Resources2.ReflectionOffset;
			this.lblRotation.Text = Resources2.Rotation;
			this.cbBkgAuto.Text = Resources2.ExtendBckgColor;
			this.cbRemoveColors.Text = Resources2.RemoveColors;
			this.btnPresetDropShadow.Text = Resources2.DropShadowPreset;
			this.btnOk.Text = Resources2.OK;
			this.btnCancel.Text = Resources2.Cancel;
			base.Text = Resources2.BorderEffects;
			// Each label keeps its Y and is shifted so its right edge lands on right; for example
			// a label 80 px wide with right = 200 is placed at X = 120.
			this.lblBorderWidth.Location = new Point(right - this.lblBorderWidth.Width, this.lblBorderWidth.Location.Y);
			this.lblBorderColor.Location = new Point(right - this.lblBorderColor.Width, this.lblBorderColor.Location.Y);
			this.lblBorderRound.Location = new Point(right - this.lblBorderRound.Width, this.lblBorderRound.Location.Y);
			this.lblTorn.Location = new Point(right - this.lblTorn.Width, this.lblTorn.Location.Y);
			this.lblTornRatio.Location = new Point(right - this.lblTornRatio.Width, this.lblTornRatio.Location.Y);
			this.lblBackground.Location = new Point(right - this.lblBackground.Width, this.lblBackground.Location.Y);
			this.lblReflection.Location = new Point(right - this.lblReflection.Width, this.lblReflection.Location.Y);
			this.lblShadow.Location = new Point(right - this.lblShadow.Width, this.lblShadow.Location.Y);
			this.lblReflectionOffset.Location = new Point(right - this.lblReflectionOffset.Width, this.lblReflectionOffset.Location.Y);
			this.lblRotation.Location = new Point(right - this.lblRotation.Width, this.lblRotation.Location.Y);
			// The dialog works on its own full-size copy, and UpdatePreview never disposes this
			// copy, so it stays the unchanged input for every re-render.
			this.image = BorderEffectRenderer.Clone(image, new Rectangle(0, 0, image.Width, image.Height), "EffectsForm");
			this.preview.Image = this.image;
			// The object is kept by reference, and the handlers mutate it in place, so the
			// caller's instance carries the chosen values.
			this.Settings = es;
		}

		public EffectsSettings Settings
		{
			get
			{
				return this.effectsSettings;
			}
			private set
			{
				this.effectsSettings = value;
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Only an OK close is checked: when ValidateLicense returns false the close is
			// cancelled and the dialog stays open. Other results close without the check.
			if (base.DialogResult == DialogResult.OK && !LicenseService.ValidateLicense(this, "effect", false))
			{
				e.Cancel = true;
			}
			base.OnFormClosing(e);
		}

		private void EffectsForm_Load(object sender, EventArgs e)
		{
			try
			{
				this.tbBorderWidth.Value = this.Settings.BorderWidth;
				this.btnBorderColor.SelectedColor = this.Settings.BorderColor;
				this.tbBorderRadius.Value = this.Settings.BorderRadius;
				// Three background states map onto two radios plus the auto box. Transparent
				// selects the transparent radio, Empty also selects it but turns auto on, and any
				// other colour selects the colour radio.
				if (this.Settings.BackColor == Color.Transparent)
				{
					this.rbBkgTransparent.Checked = true;
					this.cbBkgAuto.Checked = false;
				}
				else if (this.Settings.BackColor == Color.Empty)
				{
					this.rbBkgTransparent.Checked = true;
					this.cbBkgAuto.Checked = true;
				}
				else
				{
					this.rbBkgColor.Checked = true;
					this.cbBkgAuto.Checked = false;
				}
				// With auto on, both radios are disabled, because UpdatePreview and BtnOk_Click
				// give auto priority over them.
				this.rbBkgColor.Enabled = !this.cbBkgAuto.Checked;
				this.rbBkgTransparent.Enabled = !this.cbBkgAuto.Checked;
				this.btnBkgColor.Enabled = this.rbBkgColor.Checked;
				this.btnBkgColor.SelectedColor = this.Settings.BackColor;
				// Fractions are stored as 0 to 1 and shown as whole percents, so Reflection 0.35f
				// becomes 35; the int cast truncates, so 0.357f also shows 35.
				this.tbReflection.Value = (int)(this.Settings.Reflection * 100f);
				this.tbReflectionOffset.Value = this.Settings.ReflectionOffset;
				this.rbShadowLevel.Value = (int)(this.Settings.ShadowLevel * 100f);
				this.chkShadowOnlyOnTheTightAndBottomSides.Checked = this.Settings.ShadowOnlyOnTheTightAndBottomSides;
				// The angle is truncated, so 12.7 becomes 12.
				this.tbRotateLevel.Value = (int)this.Settings.RotationAngle;
				// Captions are formatted here as well: value 35 gives "35 %", and rotation 12
				// gives "12°".
				this.tbReflection.Text = string.Format("{0} %", this.tbReflection.Value);
				this.tbReflectionOffset.Text = string.Format("{0} px", this.tbReflectionOffset.Value);
				this.tbBorderWidth.Text = string.Format("{0} px", this.tbBorderWidth.Value);
				this.rbShadowLevel.Text = string.Format("{0} %", this.rbShadowLevel.Value);
				this.tbBorderRadius.Text = string.Format("{0} px", this.tbBorderRadius.Value);
				this.tbRotateLevel.Text = string.Format("{0}°", this.tbRotateLevel.Value);
				this.btnTornLeft.Checked = this.Settings.LeftTornEdge;
				this.btnTornRight.Checked = this.Settings.RightTornEdge;
				this.btnTornTop.Checked = this.Settings.TopTornEdge;
				this.btnTornBottom.Checked = this.Settings.BottomTornEdge;
				this.tbTornRatio.Value = this.Settings.TornRatio;
				this.cbRemoveColors.Checked = this.Settings.GrayScale;
				// Renders once with all loaded values, because the change handlers refresh the
				// preview only when the form is visible.
				this.UpdatePreview();
			}
			catch (Exception ex)
			{
				// Load errors are reported rather than thrown, which can leave the controls only
				// partly filled.
				ErrorReporter.ShowException(null, ex, "EffectsForm_Load");
			}
		}

		/// <summary>
		/// Rebuilds the preview from the cloned source and the current Settings each time, so
		/// effects never stack on top of a previous preview.
		/// </summary>
		private void UpdatePreview()
		{
			Color backgroundColor;
			// Auto is checked before the transparent radio here. The colour comes from
			// Settings.BackColor, which the picker updates only while the colour radio is checked.
			if (this.cbBkgAuto.Checked)
			{
				backgroundColor = Color.Empty;
			}
			else if (this.rbBkgTransparent.Checked)
			{
				backgroundColor = Color.Transparent;
			}
			else
			{
				backgroundColor = this.Settings.BackColor;
			}
			Bitmap obj = BorderEffectRenderer.EffectAddBorder(this.image, backgroundColor, this.Settings.BorderColor, this.Settings.BorderRadius, this.Settings.BorderWidth, this.Settings.ShadowLevel, this.Settings.ShadowOnlyOnTheTightAndBottomSides, this.Settings.Reflection, this.Settings.ReflectionOffset, this.Settings.RotationAngle, this.Settings.LeftTornEdge, this.Settings.TopTornEdge, this.Settings.RightTornEdge, this.Settings.BottomTornEdge, this.Settings.TornRatio, this.Settings.GrayScale);
			// The old preview is disposed after the swap unless it is the source clone shown by
			// the constructor, which must survive for later renders.
			Image oldPreview = this.preview.Image;
			this.preview.Image = obj;
			if (oldPreview != null && oldPreview != this.image)
			{
				oldPreview.Dispose();
			}
			// The ratio only matters when at least one edge is torn, so the ratio control and its
			// label are disabled otherwise.
			this.tbTornRatio.Enabled = (this.Settings.TopTornEdge || this.Settings.RightTornEdge || this.Settings.BottomTornEdge || this.Settings.LeftTornEdge);
			this.lblTornRatio.Enabled = this.tbTornRatio.Enabled;
		}

		/// <summary>
		/// Sets the controls to a drop-shadow look. The trackbar, colour and checkbox changes reach
		/// Settings through their own change handlers, which also refresh the preview.
		/// </summary>
		private void BtnPresetDropShadow_Click(object sender, EventArgs e)
		{
			try
			{
				this.tbBorderWidth.Value = 1;
				this.ribbonTrackBarItem1.Value = 1;
				this.btnBorderColor.SelectedColor = Color.LightGray;
				this.tbBorderRadius.Value = 0;
				this.btnTornLeft.Checked = (this.btnTornRight.Checked = (this.btnTornTop.Checked = (this.btnTornBottom.Checked = false)));
				// Torn-edge state is written to Settings directly because those buttons update
				// Settings only from their Click handlers, and setting Checked in code does not
				// raise Click.
				this.Settings.TopTornEdge = (this.Settings.BottomTornEdge = (this.Settings.RightTornEdge = (this.Settings.LeftTornEdge = false)));
				this.rbBkgTransparent.Checked = true;
				this.tbReflection.Value = 0;
				this.chkShadowOnlyOnTheTightAndBottomSides.Checked = true;
				this.tbRotateLevel.Value = 0;
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "BtnPresetDropShadow_Click");
			}
		}

		/// <summary>
		/// The trackbar handlers share one pattern: caption the sender, copy the value into
		/// Settings, re-render once visible, and report any exception instead of letting it escape
		/// the event.
		/// </summary>
		private void TbBorderWidthValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				XTrackBar XTrackBar = (XTrackBar)sender;
				XTrackBar.Text = string.Format("{0} px", XTrackBar.Value);
				this.Settings.BorderWidth = XTrackBar.Value;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TbBorderWidthValueChanged");
			}
		}

		private void BtnBorderColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				this.Settings.BorderColor = this.btnBorderColor.SelectedColor;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "BtnBorderColorSelectedColorChanged");
			}
		}

		private void TbTornRatio_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				XTrackBar XTrackBar = (XTrackBar)sender;
				XTrackBar.Text = string.Format("{0} %", XTrackBar.Value);
				// Stored as the raw trackbar value, the same number shown with a percent sign.
				this.Settings.TornRatio = XTrackBar.Value;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TbTornRatio_ValueChanged");
			}
		}

		private void TbCornerRadiusValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				XTrackBar XTrackBar = (XTrackBar)sender;
				XTrackBar.Text = string.Format("{0} px", XTrackBar.Value);
				this.Settings.BorderRadius = XTrackBar.Value;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TbCornerRadiusValueChanged");
			}
		}

		/// <summary>
		/// Only toggles whether the colour picker is enabled. The colour itself stays in
		/// Settings.BackColor, so switching back restores the last picked colour.
		/// </summary>
		private void RbBkgColorCheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.rbBkgColor.Checked)
				{
					this.btnBkgColor.Enabled = true;
				}
				else
				{
					this.btnBkgColor.Enabled = false;
				}
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "RbBkgColorCheckedChanged");
			}
		}

		private void BtnBkgColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				// A picked colour is stored only while the colour radio is checked, so a change
				// arriving in another mode does not overwrite Settings.BackColor.
				if (this.rbBkgColor.Checked)
				{
					this.Settings.BackColor = this.btnBkgColor.SelectedColor;
					this.btnBkgColor.Enabled = true;
				}
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "BtnBkgColorSelectedColorChanged");
			}
		}

		private void TbReflectionValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				XTrackBar XTrackBar = (XTrackBar)sender;
				XTrackBar.Text = string.Format("{0} %", XTrackBar.Value);
				// Converts percent to fraction, so 35 becomes 0.35f.
				this.Settings.Reflection = (float)this.tbReflection.Value / 100f;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TbReflectionValueChanged");
			}
		}

		private void RbShadowLevelValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				XTrackBar XTrackBar = (XTrackBar)sender;
				XTrackBar.Text = string.Format("{0} %", XTrackBar.Value);
				// Uses the same percent-to-fraction scaling as reflection, so 50 becomes 0.5f.
				this.Settings.ShadowLevel = (float)this.rbShadowLevel.Value / 100f;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "RbShadowLevelValueChanged");
			}
		}

		private void ChkShadowOnlyOnTheTightAndBottomSides_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				this.Settings.ShadowOnlyOnTheTightAndBottomSides = this.chkShadowOnlyOnTheTightAndBottomSides.Checked;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "ChkShadowOnlyOnTheTightAndBottomSides_CheckedChanged");
			}
		}

		/// <summary>
		/// Writes the final background into Settings with the same priority as UpdatePreview. Auto
		/// gives Empty, then a checked colour radio gives the picker's current colour, then
		/// transparent gives Transparent.
		/// </summary>
		private void BtnOk_Click(object sender, EventArgs e)
		{
			if (this.cbBkgAuto.Checked)
			{
				this.Settings.BackColor = Color.Empty;
				return;
			}
			if (this.rbBkgColor.Checked)
			{
				this.Settings.BackColor = this.btnBkgColor.SelectedColor;
				return;
			}
			if (this.rbBkgTransparent.Checked)
			{
				this.Settings.BackColor = Color.Transparent;
			}
		}

		private void TbReflectionOffset_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				XTrackBar XTrackBar = (XTrackBar)sender;
				XTrackBar.Text = string.Format("{0} px", XTrackBar.Value);
				this.Settings.ReflectionOffset = this.tbReflectionOffset.Value;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TbReflectionOffset_ValueChanged");
			}
		}

		private void TbRotateLevel_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				XTrackBar XTrackBar = (XTrackBar)sender;
				XTrackBar.Text = string.Format("{0}°", XTrackBar.Value);
				this.Settings.RotationAngle = XTrackBar.Value;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TbRotateLevel_ValueChanged");
			}
		}

		/// <summary>
		/// Settings is not changed here because UpdatePreview reads the radio state itself.
		/// </summary>
		private void RbBkgTransparent_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "RbBkgTransparent_CheckedChanged");
			}
		}

		private void CbBkgAuto_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Disables both radios while auto is on, matching the setup in Load.
				this.rbBkgColor.Enabled = !this.cbBkgAuto.Checked;
				this.rbBkgTransparent.Enabled = !this.cbBkgAuto.Checked;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "CbBkgAuto_CheckedChanged");
			}
		}

		/// <summary>
		/// The torn-edge buttons act as toggles: each click flips Checked and copies the new state
		/// into the matching Settings edge. The next UpdatePreview then also enables or disables
		/// the ratio control.
		/// </summary>
		private void BtnTornTop_Click(object sender, EventArgs e)
		{
			try
			{
				XButton XButton = (XButton)sender;
				XButton.Checked = !XButton.Checked;
				this.Settings.TopTornEdge = XButton.Checked;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "BtnTornTop_Click");
			}
		}

		private void BtnTornLeft_Click(object sender, EventArgs e)
		{
			try
			{
				XButton XButton = (XButton)sender;
				XButton.Checked = !XButton.Checked;
				this.Settings.LeftTornEdge = XButton.Checked;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "BtnTornLeft_Click");
			}
		}

		private void BtnTornRight_Click(object sender, EventArgs e)
		{
			try
			{
				XButton XButton = (XButton)sender;
				XButton.Checked = !XButton.Checked;
				this.Settings.RightTornEdge = XButton.Checked;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "BtnTornRight_Click");
			}
		}

		private void BtnTornBottom_Click(object sender, EventArgs e)
		{
			try
			{
				XButton XButton = (XButton)sender;
				XButton.Checked = !XButton.Checked;
				this.Settings.BottomTornEdge = XButton.Checked;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "BtnTornBottom_Click");
			}
		}

		/// <summary>
		/// Handled on Click, by which time the checkbox has already toggled Checked, so the new
		/// state is read. Setting Checked from code, as Load does, does not raise Click and does
		/// not write back.
		/// </summary>
		private void CbRemoveColors_Click(object sender, EventArgs e)
		{
			try
			{
				CheckBox checkBox = (CheckBox)sender;
				this.Settings.GrayScale = checkBox.Checked;
				if (base.Visible)
				{
					this.UpdatePreview();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "CbRemoveColors_Click");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes only the designer components container before the base form disposes
			// itself.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The form's private copy of the input image; every preview is rendered from it.
		/// </summary>
		private readonly Bitmap image;

		private EffectsSettings effectsSettings;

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

		private ToolTip toolTip1;

		private XButton btnPresetDropShadow;

		private Label lblTornRatio;

		private XTrackBar tbTornRatio;
	}
}
