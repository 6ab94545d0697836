/*
 * Runs a settings panel that edits the text bubble's TextBubbleSettings in place and redraws the
 * bubble after each change. ContainerToForm copies the stored settings into the controls and then
 * sets the initialized flag, so font rebuilding only starts once every control holds a real value.
 * Each control handler writes one property back to the same settings object and calls
 * OptimizedInvalidate. Static members manage one shared preset context form, whose removed buttons
 * update the saved default and the extra preset list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing
{
	internal partial class TextBubbleSettingsForm: DrawableSettingsForm
	{
		/// <summary>
		/// Shared by every instance of this form; PresetForm_Disposed resets it to null when the
		/// preset form goes away.
		/// </summary>
		private static XContextForm activeContextForm;

		/// <summary>
		/// Null when the given container is not a TextBubbleContainer, in which case
		/// ContainerToForm loads nothing into the controls.
		/// </summary>
		private readonly TextBubbleContainer textBubbleContainer;

		/// <summary>
		/// Stays false until ContainerToForm has loaded every control, and UpdateFont does nothing
		/// while it is false.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// Kept current by DropDownForm_VisibleChanged and read by CanClose so the panel stays open
		/// while that drop-down form is showing.
		/// </summary>
		private bool dropDownFormVisible;

		private IContainer components;


		private ComboBox cbFonts;

		private ComboBox cbDisplayType;

		private Label lblFont;

		private Label lblTextType;

		private XTrackBar tbFontSize;

		private XColorPickerButton btnTextColor;

		private XColorPickerButton btnFillColor;

		private XButton btnBold;

		private XButton btnItalic;

		private XButton btnUnderline;

		private XButton btnRightAlign;

		private Label lblFillColor;

		private Label lblTextColor;

		private Label lblOpacity;

		private Label lblFilling;

		private Label lblFontSize;

		private Label lblShadow;

		private XTrackBar tbOpacity;

		private XTrackBar tbFilling;

		private XTrackBar tbShadow;

		private XButton btnSetDefault;

		private Label lblGlowColor;

		private XColorPickerButton btnGlowColor;

		private XTrackBar tbGlowWidth;

		private Label lblGlowWidth;

		private Label lblGlowBlur;

		private XTrackBar tbGlowBlur;

		private XButton btnCenterAlign;

		private XButton btnLeftAlign;

		public static XContextForm ActiveContextForm
		{
			get
			{
				return TextBubbleSettingsForm.activeContextForm;
			}
			set
			{
				TextBubbleSettingsForm.activeContextForm = value;
			}
		}

		/// <summary>
		/// InitializeComponent has to run first, because every later line sets text or items on the
		/// controls it creates.
		/// </summary>
		public TextBubbleSettingsForm(DrawableContainer drawableContainer)
		{
			this.textBubbleContainer = (drawableContainer as TextBubbleContainer);
			this.InitializeComponent();
			this.btnTextColor.ThemeColorsText = Resources2.ThemeColors;
			this.btnTextColor.StandardColorsText = Resources2.StandardColors;
			this.btnTextColor.MoreColorsText = Resources2.MoreColorsText;
			this.btnTextColor.HexadecimalColorText = Resources2.HexColor;
			this.btnFillColor.ThemeColorsText = Resources2.ThemeColors;
			this.btnFillColor.StandardColorsText = Resources2.StandardColors;
			this.btnFillColor.MoreColorsText = Resources2.MoreColorsText;
			this.btnFillColor.HexadecimalColorText = Resources2.HexColor;
			this.btnSetDefault.Text = Resources2.SetDefault;
			this.lblShadow.Text = Resources2.Shadow;
			this.lblFontSize.Text = Resources2.FontSize;
			this.lblFilling.Text = Resources2.Filling;
			this.lblOpacity.Text = Resources2.Opacity;
			this.lblTextColor.Text = Resources2.TextColor;
			this.lblFillColor.Text = Resources2.FillColor;
			this.lblTextType.Text = Resources2.TextType;
			this.lblFont.Text = Resources2.Font;
			this.lblGlowColor.Text = Resources2.GlowColor;
			this.lblGlowWidth.Text = Resources2.GlowWidth;
			this.lblGlowBlur.Text = Resources2.GlowBlur;
			// Fills the font list with the names of the installed font families, so cbFonts.Text
			// can match the name ContainerToForm reads from the stored font.
			FontFamily[] families = FontFamily.Families;
			for (int i = 0; i < families.Length; i++)
			{
				FontFamily fontFamily = families[i];
				this.cbFonts.Items.Add(fontFamily.Name);
			}
			// Items are added in enum value order, so a list index maps straight to a
			// TextDisplayType value in ContainerToForm and CbDisplayTypeSelectedIndexChanged,
			// provided the enum values run from zero without gaps.
			foreach (TextDisplayType textDisplayType in Enum.GetValues(typeof(TextDisplayType)))
			{
				this.cbDisplayType.Items.Add(Resources2.GetTextDisplayType(textDisplayType));
			}
		}

		/// <summary>
		/// Refuses to close while any colour picker drop-down, the tracked drop-down form or the
		/// font list is open, so a click inside one of them does not dismiss the panel.
		/// </summary>
		protected override bool CanClose()
		{
			if (this.btnTextColor.IsDropDownVisible || this.btnFillColor.IsDropDownVisible || this.btnGlowColor.IsDropDownVisible || this.dropDownFormVisible)
			{
				return false;
			}
			return !this.cbFonts.DroppedDown;
		}

		protected override void ContainerToForm()
		{
			if (this.textBubbleContainer == null)
			{
				return;
			}
			TextBubbleSettings textBubbleSettings = (TextBubbleSettings)this.textBubbleContainer.DrawSettings;
			this.btnFillColor.SelectedColor = textBubbleSettings.ForeColor;
			this.btnTextColor.SelectedColor = textBubbleSettings.TextColor;
			Font textFont = textBubbleSettings.TextFont;
			// The cast drops any fraction of the font size, so a 10.5 pt font shows as 10 and is
			// stored back as 10 the next time UpdateFont runs.
			this.tbFontSize.Value = (int)textFont.Size;
			this.cbFonts.Text = textFont.Name;
			this.btnBold.Checked = textFont.Bold;
			this.btnItalic.Checked = textFont.Italic;
			this.btnUnderline.Checked = textFont.Underline;
			this.btnLeftAlign.Checked = (textBubbleSettings.TextAlignment == TextAlignmentType.Left);
			this.btnCenterAlign.Checked = (textBubbleSettings.TextAlignment == TextAlignmentType.Center);
			this.btnRightAlign.Checked = (textBubbleSettings.TextAlignment == TextAlignmentType.Right);
			this.cbDisplayType.SelectedIndex = (int)textBubbleSettings.DisplayType;
			// Fractions from 0 to 1 become whole percentages on the track bars, for example 0.5
			// shows as 50; the value handlers divide by 100 on the way back.
			this.tbOpacity.Value = (int)(textBubbleSettings.Transparency * 100f);
			this.tbShadow.Value = (int)(textBubbleSettings.ShadowLevel * 100f);
			this.tbFilling.Value = (int)(textBubbleSettings.Filling * 100f);
			this.tbOpacity.Text = string.Format("{0} %", this.tbOpacity.Value);
			this.tbFontSize.Text = string.Format("{0} px", this.tbFontSize.Value);
			this.tbFilling.Text = string.Format("{0} %", this.tbFilling.Value);
			this.tbShadow.Text = string.Format("{0} %", this.tbShadow.Value);
			this.btnGlowColor.SelectedColor = textBubbleSettings.GlowColor;
			this.tbGlowWidth.Value = textBubbleSettings.GlowWidth;
			this.tbGlowBlur.Value = textBubbleSettings.GlowBlurRadius;
			this.tbGlowWidth.Text = string.Format("{0} px", this.tbGlowWidth.Value);
			this.tbGlowBlur.Text = string.Format("{0}", this.tbGlowBlur.Value);
			// Set only after every control holds the container's values, then UpdateFont runs once
			// to build the font from the complete style, name and size.
			this.initialized = true;
			this.UpdateFont();
		}

		/// <summary>
		/// Turns the index of the removed button into a position in the extra preset list, using
		/// (index + 1) / 2 - 2. Index 1 gives -1, which makes the first extra preset the new
		/// default and drops it from the list. Index 3 gives 0 and index 5 gives 1, which remove
		/// that extra preset. The preset form closes once the list is empty, and the current preset
		/// index is always reset to -1.
		/// </summary>
		private static void PresetForm_ControlRemoved(object sender, ControlEventArgs e)
		{
			XButton xButton = (XButton)e.Control;
			int num = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
			List<TextBubbleSettings> textBubbleSettingsExtraList = App.Instance.Settings.TextBubbleSettingsExtraList;
			if (num < 0 && textBubbleSettingsExtraList.Count > 0)
			{
				App.Instance.Settings.TextBubbleSettingsDefault = textBubbleSettingsExtraList[0];
				textBubbleSettingsExtraList.RemoveAt(0);
			}
			else if (textBubbleSettingsExtraList.Count > 0)
			{
				textBubbleSettingsExtraList.RemoveAt(num);
			}
			if (textBubbleSettingsExtraList.Count == 0)
			{
				xButton.FindForm().Close();
			}
			App.Instance.Settings.CurrentTextBubbleSettingsIndex = -1;
		}

		/// <summary>
		/// Unhooks both static handlers and clears ActiveContextForm, so the static field no longer
		/// points at the disposed preset form.
		/// </summary>
		private static void PresetForm_Disposed(object sender, EventArgs e)
		{
			XContextForm xContextForm = (XContextForm)sender;
			xContextForm.ControlRemoved -= TextBubbleSettingsForm.PresetForm_ControlRemoved;
			xContextForm.Disposed -= TextBubbleSettingsForm.PresetForm_Disposed;
			TextBubbleSettingsForm.ActiveContextForm = null;
		}

		/// <summary>
		/// When preview is on, the button shows a rendered bubble image and its width fits both the
		/// image and the text. For example, a 40x20 image with the text "Red" gives max(65, 70) =
		/// 70 by 24. Otherwise the button is filled with the preset's fill colour, and "Red" gives
		/// max(25, 30) = 30 by 25.
		/// </summary>
		private static XButton CreatePresetButton(TextBubbleSettings rs, string btnText, bool selected)
		{
			XButton xButton = new XButton
			{
				ShowBorders = XBorderVisibility.Always,
				ShowBordersShadow = false,
				ShowFocus = false
			};
			if (App.Instance.Settings.PreviewDrawableDefaultItems)
			{
				xButton.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), DrawableContainerType.Bubble, null);
				xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
			}
			else
			{
				xButton.BackColor = rs.ForeColor;
				xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
			}
			// If the average of R, G and B is over 200, the background is light and the text is
			// grey; otherwise it is white. For example, white (255, 255, 255) averages 255, so the
			// text is grey.
			if ((xButton.BackColor.R + xButton.BackColor.G + xButton.BackColor.B) / 3 > 200)
			{
				xButton.ForeColor = Color.Gray;
			}
			else
			{
				xButton.ForeColor = Color.White;
			}
			xButton.Text = btnText;
			// The selected preset gets a 2-pixel white border; other presets keep the default
			// border.
			if (selected)
			{
				xButton.BorderColor = Color.White;
				xButton.BorderWidth = 2f;
			}
			return xButton;
		}

		/// <summary>
		/// Each style button flips its own checked state and then rebuilds the whole font, so the
		/// new font combines all three style buttons.
		/// </summary>
		private void BtnBoldClick(object sender, EventArgs e)
		{
			try
			{
				this.btnBold.Checked = !this.btnBold.Checked;
				this.UpdateFont();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.BtnBoldClick");
			}
		}

		private void BtnItalicClick(object sender, EventArgs e)
		{
			try
			{
				this.btnItalic.Checked = !this.btnItalic.Checked;
				this.UpdateFont();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.BtnItalicClick");
			}
		}

		private void BtnUnderlineClick(object sender, EventArgs e)
		{
			try
			{
				this.btnUnderline.Checked = !this.btnUnderline.Checked;
				this.UpdateFont();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.BtnUnderlineClick");
			}
		}

		/// <summary>
		/// Keeps exactly one alignment button checked and stores the matching alignment; any other
		/// sender changes nothing but still triggers a redraw.
		/// </summary>
		private void BtnAlign_Click(object sender, EventArgs e)
		{
			try
			{
				TextBubbleSettings textBubbleSettings = (TextBubbleSettings)this.textBubbleContainer.DrawSettings;
				if (sender == this.btnLeftAlign)
				{
					this.btnLeftAlign.Checked = true;
					this.btnCenterAlign.Checked = false;
					this.btnRightAlign.Checked = false;
					textBubbleSettings.TextAlignment = TextAlignmentType.Left;
				}
				else if (sender == this.btnCenterAlign)
				{
					this.btnLeftAlign.Checked = false;
					this.btnCenterAlign.Checked = true;
					this.btnRightAlign.Checked = false;
					textBubbleSettings.TextAlignment = TextAlignmentType.Center;
				}
				else if (sender == this.btnRightAlign)
				{
					this.btnLeftAlign.Checked = false;
					this.btnCenterAlign.Checked = false;
					this.btnRightAlign.Checked = true;
					textBubbleSettings.TextAlignment = TextAlignmentType.Right;
				}
				this.textBubbleContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.BtnAlign_Click");
			}
		}

		/// <summary>
		/// Builds the style by OR-ing one flag per checked button, for example Bold and Underline
		/// gives FontStyle.Bold | FontStyle.Underline. The font is then created from the font list
		/// text and the size slider.
		/// </summary>
		private void UpdateFont()
		{
			// Stops early while ContainerToForm is still loading, so a half-filled form cannot
			// overwrite the stored font.
			if (!this.initialized)
			{
				return;
			}
			TextBubbleSettings textBubbleSettings = (TextBubbleSettings)this.textBubbleContainer.DrawSettings;
			FontStyle fontStyle = FontStyle.Regular;
			if (this.btnBold.Checked)
			{
				fontStyle |= FontStyle.Bold;
			}
			if (this.btnItalic.Checked)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (this.btnUnderline.Checked)
			{
				fontStyle |= FontStyle.Underline;
			}
			// If creating the font throws, for example because the typed family name does not
			// exist, the previous TextFont is kept and the bubble is still redrawn.
			try
			{
				Font textFont = new Font(this.cbFonts.Text, (float)this.tbFontSize.Value, fontStyle);
				textBubbleSettings.TextFont = textFont;
			}
			catch (Exception)
			{
			}
			this.textBubbleContainer.OptimizedInvalidate();
		}

		private void BtnTextColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).TextColor = this.btnTextColor.SelectedColor;
				this.textBubbleContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.BtnTextColorSelectedColorChanged");
			}
		}

		private void BtnFillColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).ForeColor = this.btnFillColor.SelectedColor;
				this.textBubbleContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.BtnFillColorSelectedColorChanged");
			}
		}

		private void CbFontsSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				this.UpdateFont();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.CbFontsSelectedIndexChanged");
			}
		}

		/// <summary>
		/// The selected list index is cast straight to the enum, which relies on the order the
		/// constructor used to fill the list.
		/// </summary>
		private void CbDisplayTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).DisplayType = (TextDisplayType)this.cbDisplayType.SelectedIndex;
				this.textBubbleContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.CbDisplayTypeSelectedIndexChanged");
			}
		}

		private void TbFontSizeValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				this.UpdateFont();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} px", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.TbFontSizeValueChanged");
			}
		}

		/// <summary>
		/// Slider percentages are stored as fractions, for example 75 becomes 0.75; the label is
		/// rewritten after the settings change.
		/// </summary>
		private void TbFillingValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).Filling = (float)this.tbFilling.Value / 100f;
				this.textBubbleContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.TbFillingValueChanged");
			}
		}

		private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).Transparency = (float)this.tbOpacity.Value / 100f;
				this.textBubbleContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.TbOpacityValueChanged");
			}
		}

		private void TbShadowValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).ShadowLevel = (float)this.tbShadow.Value / 100f;
				this.textBubbleContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.TbGlowBlur_ValueChanged");
			}
		}

		/// <summary>
		/// Stores the drop-down form's current visibility so CanClose can check it later.
		/// </summary>
		private void DropDownForm_VisibleChanged(object sender, EventArgs e)
		{
			Form form = (Form)sender;
			this.dropDownFormVisible = form.Visible;
		}

		/// <summary>
		/// Returns a Clone of the live settings, cast to TextBubbleSettings.
		/// </summary>
		private TextBubbleSettings GetSettingsCopy()
		{
			return (TextBubbleSettings)this.textBubbleContainer.DrawSettings.Clone();
		}

		/// <summary>
		/// Glow width and blur radius are stored exactly as the slider shows them, with no scaling;
		/// only the width label gets a px suffix.
		/// </summary>
		private void TbGlowWidth_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).GlowWidth = this.tbGlowWidth.Value;
				this.textBubbleContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} px", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.TbGlowWidth_ValueChanged");
			}
		}

		private void TbGlowBlur_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).GlowBlurRadius = this.tbGlowBlur.Value;
				this.textBubbleContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0}", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.TbGlowBlur_ValueChanged");
			}
		}

		private void BtnGlowColor_SelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				((TextBubbleSettings)this.textBubbleContainer.DrawSettings).GlowColor = this.btnGlowColor.SelectedColor;
				this.textBubbleContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "TextBubbleSettingsForm.BtnGlowColor_SelectedColorChanged");
			}
		}

		/// <summary>
		/// Releases the designer components before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
