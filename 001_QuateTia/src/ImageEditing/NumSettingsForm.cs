/*
 * Binds one numbered marker's NumSettings to the panel's controls in both directions.
 * ContainerToForm copies the settings into the controls, turning 0–1 floats into 0–100 track bar
 * positions. Each control handler then writes its change back into the same NumSettings object on
 * the container and asks the container to redraw. CanClose keeps the panel open while a colour
 * drop-down or the set-default form is showing. A static context form and the nested handler
 * classes keep the default style and the saved-style list in App.Instance.Settings, mapping each
 * button's position among its parent's controls to a list index and recording it in
 * CurrentNumSettingsIndex.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
namespace ImageEditing;

internal partial class NumSettingsForm : DrawableSettingsForm
{
	/// <summary>
	/// Shared by every instance through the static ContextForm property; ContextForm_Disposed
	/// resets it to null when that form is disposed.
	/// </summary>
	private static QuateTia.RalreTro.XContextForm contextForm;

	/// <summary>
	/// Set once in the constructor by a direct cast, so any other container type throws there;
	/// ContainerToForm checks it for null but the handlers use it without a check.
	/// </summary>
	private readonly QuateTia.Screenpresso.NumContainer numContainer;

	/// <summary>
	/// Written by SetDefaultForm_VisibleChanged and read by CanClose, so the panel stays open while
	/// the set-default form is visible.
	/// </summary>
	private bool setDefaultFormVisible;

	private System.ComponentModel.IContainer components;

	private QuateTia.RalreTro.XButton btnSetDefault;

	private QuateTia.RalreTro.XTrackBar tbShadow;

	private QuateTia.RalreTro.XTrackBar tbSize;

	private QuateTia.RalreTro.XTrackBar tbOpacity;

	private System.Windows.Forms.Label lblShadow;

	private System.Windows.Forms.Label lblSize;

	private System.Windows.Forms.Label lblOpacity;

	private System.Windows.Forms.NumericUpDown numericValue;

	private QuateTia.RalreTro.XButton btnRestartNum;

	private QuateTia.RalreTro.XColorPickerButton btnTextColor;

	private System.Windows.Forms.Label lblTextColor;

	private QuateTia.RalreTro.XColorPickerButton btnFillColor;

	private System.Windows.Forms.Label lblFillColor;

	private QuateTia.RalreTro.XTrackBar tbFilling;

	private System.Windows.Forms.Label lblFilling;

	private QuateTia.RalreTro.XButton btnLeft;

	private QuateTia.RalreTro.XButton btnRight;

	private QuateTia.RalreTro.XButton btnTop;

	private System.Windows.Forms.Label lblType;

	private System.Windows.Forms.RadioButton rbNumber;

	private System.Windows.Forms.RadioButton rbLetter;

	private QuateTia.RalreTro.XButton btnBottom;

	private System.Windows.Forms.RadioButton rbRoman;

	public static QuateTia.RalreTro.XContextForm ContextForm
	{
		get
		{
			return contextForm;
		}
		set
		{
			contextForm = value;
		}
	}

	public NumSettingsForm(QuateTia.Screenpresso.DrawableContainer drawableContainer)
	{
		// Assigned before InitializeComponent, so it is already set if any designer-wired handler
		// fires during initialisation.
		numContainer = (QuateTia.Screenpresso.NumContainer)drawableContainer;
		InitializeComponent();
		btnTextColor.ThemeColorsText = QuateTia.Screenpresso.Resources2.ThemeColors;
		btnTextColor.StandardColorsText = QuateTia.Screenpresso.Resources2.StandardColors;
		// Every ampersand is removed because Windows Forms treats one as an access-key marker
		// rather than showing it.
		btnTextColor.TransparentColorText = QuateTia.Screenpresso.Resources2.Transparent.Replace("&", string.Empty);
		btnTextColor.MoreColorsText = QuateTia.Screenpresso.Resources2.MoreColorsText;
		btnTextColor.HexadecimalColorText = QuateTia.Screenpresso.Resources2.HexColor;
		btnFillColor.ThemeColorsText = QuateTia.Screenpresso.Resources2.ThemeColors;
		btnFillColor.StandardColorsText = QuateTia.Screenpresso.Resources2.StandardColors;
		btnFillColor.TransparentColorText = QuateTia.Screenpresso.Resources2.Transparent.Replace("&", string.Empty);
		btnFillColor.MoreColorsText = QuateTia.Screenpresso.Resources2.MoreColorsText;
		btnFillColor.HexadecimalColorText = QuateTia.Screenpresso.Resources2.HexColor;
		btnSetDefault.Text = QuateTia.Screenpresso.Resources2.SetDefault;
		lblType.Text = QuateTia.Screenpresso.Resources2.LineType;
		lblShadow.Text = QuateTia.Screenpresso.Resources2.Shadow;
		lblSize.Text = QuateTia.Screenpresso.Resources2.Size;
		lblFilling.Text = QuateTia.Screenpresso.Resources2.Filling;
		lblOpacity.Text = QuateTia.Screenpresso.Resources2.Opacity;
		btnRestartNum.Text = QuateTia.Screenpresso.Resources2.ContinueNumberingFromThisValue;
	}

	/// <summary>
	/// Returns true only when neither colour drop-down is open and the set-default form is hidden.
	/// </summary>
	protected override bool CanClose()
	{
		if (!btnTextColor.IsDropDownVisible && !btnFillColor.IsDropDownVisible)
		{
			return !setDefaultFormVisible;
		}
		return false;
	}

	protected override void ContainerToForm()
	{
		if (numContainer == null)
		{
			return;
		}
		// Reads the live settings object, not a copy, so the handlers below edit the marker
		// directly.
		QuateTia.Screenpresso.NumSettings rs = (QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings;
		lblFillColor.Text = QuateTia.Screenpresso.Resources2.FillColor;
		lblTextColor.Text = QuateTia.Screenpresso.Resources2.TextColor;
		btnFillColor.SelectedColor = rs.ForeColor;
		btnTextColor.SelectedColor = rs.TextColor;
		// Stored fractions become whole percentages by truncation, e.g. Transparency 0.756 gives
		// 75 and shows as "75 %".
		tbOpacity.Value = (int)(rs.Transparency * 100f);
		tbFilling.Value = (int)(rs.Filling * 100f);
		tbSize.Value = rs.Thickness;
		tbShadow.Value = (int)(rs.ShadowLevel * 100f);
		// Assigning NumericUpDown.Value outside its Minimum–Maximum range throws; both attempts
		// swallow the exception, so the control keeps its previous value.
		try
		{
			numericValue.Value = numContainer.NumericValue;
		}
		catch
		{
			try
			{
				numericValue.Value = numContainer.NumericValue;
			}
			catch
			{
			}
		}
		tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
		tbFilling.Text = string.Format("{0} %", tbFilling.Value);
		tbSize.Text = string.Format("{0}", tbSize.Value);
		tbShadow.Text = string.Format("{0} %", tbShadow.Value);
		// Mapping used here and by the click handlers: btnLeft is Line, btnTop is SimpleArrow,
		// btnRight is any other line type (PointLine among them), and btnBottom is every
		// non-default numbering type such as Pin.
		if (rs.NumberingType == NumberingDisplayType.Default)
		{
			switch (rs.LineType)
			{
			case LineDisplayType.Line:
				btnLeft.Checked = true;
				btnRight.Checked = false;
				btnTop.Checked = false;
				break;
			case LineDisplayType.SimpleArrow:
				btnLeft.Checked = false;
				btnRight.Checked = false;
				btnTop.Checked = true;
				break;
			default:
				btnLeft.Checked = false;
				btnRight.Checked = true;
				btnTop.Checked = false;
				break;
			}
		}
		else
		{
			btnBottom.Checked = true;
		}
		// A Display value other than these three leaves the radio buttons as they were.
		switch (rs.Display)
		{
		case NumberingValueDisplayType.Number:
			rbNumber.Checked = true;
			break;
		case NumberingValueDisplayType.Letter:
			rbLetter.Checked = true;
			break;
		case NumberingValueDisplayType.Roman:
			rbRoman.Checked = true;
			break;
		}
	}

	/// <summary>
	/// Builds a style button. Without previews it is a colour swatch; with previews it shows a
	/// rendered image of a Clone() of the style. Example: text "Default" (7 chars) gives a swatch
	/// max(25, 70) = 70 wide and 25 high, or, with a 40×30 preview, max(65, 110) = 110 wide and 34
	/// high.
	/// </summary>
	private static XButton CreateSettingsButton(QuateTia.Screenpresso.NumSettings rs, string btnText, bool selected)
	{
		XButton button = new XButton
		{
			ShowBordersShadow = false,
			ShowBorders = XBorderVisibility.Always,
			ShowFocus = false
		};
		if (!App.Instance.Settings.PreviewDrawableDefaultItems)
		{
			button.BackColor = rs.ForeColor;
			button.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
		}
		else
		{
			button.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), DrawableContainerType.Num, null);
			button.Size = new Size(Math.Max(25 + button.Image.Width, btnText.Length * 10 + button.Image.Width), button.Image.Height + 4);
		}
		// Picks a readable text colour from the background's integer mean brightness: white
		// (255,255,255) averages 255 > 200 and gets gray text, while (200,200,200) gets white
		// text. In the preview branch BackColor is the button's own default.
		Color backColor = button.BackColor;
		if ((backColor.R + backColor.G + backColor.B) / 3 > 200)
		{
			button.ForeColor = Color.Gray;
		}
		else
		{
			button.ForeColor = Color.White;
		}
		button.Text = btnText;
		// The selected style is marked with a 2-pixel white border; other buttons keep the default
		// border.
		if (selected)
		{
			button.BorderColor = Color.White;
			button.BorderWidth = 2f;
		}
		return button;
	}

	/// <summary>
	/// Removes the saved style whose button was removed. Controls are taken in pairs: (position +
	/// 1) / 2 − 2 maps positions 3 and 4 to list index 0, 5 and 6 to index 1, and positions below 3
	/// to a negative index.
	/// </summary>
	private static void ContextForm_ControlRemoved(object sender, ControlEventArgs e)
	{
		XButton button = (XButton)e.Control;
		QuateTia.Screenpresso.CustomSettings settings = App.Instance.Settings;
		System.Collections.Generic.List<QuateTia.Screenpresso.NumSettings> list = settings.NumSettingsExtraList;
		int index = (button.Parent.Controls.IndexOf(button) + 1) / 2 - 2;
		// A negative index stands for the default style: the first saved style becomes the new
		// default and leaves the list. With an empty list nothing is removed.
		if (index < 0 && list.Count > 0)
		{
			settings.NumSettingsDefault = list[0];
			list.RemoveAt(0);
		}
		else if (list.Count > 0)
		{
			list.RemoveAt(index);
		}
		// Closes the context form once no saved styles remain.
		if (list.Count == 0)
		{
			button.FindForm().Close();
		}
		// Resets the selection to -1, the value also stored when the default style is chosen.
		settings.CurrentNumSettingsIndex = -1;
	}

	/// <summary>
	/// Unhooks both static handlers and clears the static reference, so a later context form starts
	/// from null.
	/// </summary>
	private static void ContextForm_Disposed(object sender, System.EventArgs e)
	{
		QuateTia.RalreTro.XContextForm xContextForm = (QuateTia.RalreTro.XContextForm)sender;
		xContextForm.ControlRemoved -= ContextForm_ControlRemoved;
		xContextForm.Disposed -= ContextForm_Disposed;
		ContextForm = null;
	}

	/// <summary>
	/// Writes the spinner's decimal value to the container as an int (fractions truncated) and
	/// redraws it.
	/// </summary>
	private void NumericValue_ValueChanged(object sender, System.EventArgs e)
	{
		numContainer.NumericValue = (int)numericValue.Value;
		numContainer.OptimizedInvalidate();
	}

	private void BtnRestartNum_Click(object sender, System.EventArgs e)
	{
		// Copies the spinner value to the parent's aice field; only that field changes, and this
		// marker is not redrawn.
		numContainer.Parent.aice = (int)numericValue.Value;
	}

	private void BtnFillColor_SelectedColorChanged(object sender, System.EventArgs e)
	{
		((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).ForeColor = btnFillColor.SelectedColor;
		numContainer.OptimizedInvalidate();
	}

	private void BtnTextColor_SelectedColorChanged(object sender, System.EventArgs e)
	{
		((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).TextColor = btnTextColor.SelectedColor;
		numContainer.OptimizedInvalidate();
	}

	/// <summary>
	/// Track bar position 0–100 becomes a 0–1 fraction, e.g. 40 gives Filling 0.4 and label "40 %".
	/// </summary>
	private void TbFilling_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
	{
		((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).Filling = (float)tbFilling.Value / 100f;
		numContainer.OptimizedInvalidate();
		QuateTia.RalreTro.XTrackBar xTrackBar = (QuateTia.RalreTro.XTrackBar)sender;
		xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
	}

	/// <summary>
	/// Same percent conversion as filling; any exception is shown through ErrorReporter and not
	/// rethrown.
	/// </summary>
	private void TbOpacity_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
	{
		try
		{
			((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).Transparency = (float)tbOpacity.Value / 100f;
			numContainer.OptimizedInvalidate();
			QuateTia.RalreTro.XTrackBar xTrackBar = (QuateTia.RalreTro.XTrackBar)sender;
			xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.TbOpacity_ValueChanged");
		}
	}

	/// <summary>
	/// Size is stored as a whole thickness without scaling. DoLayout runs before the redraw, so the
	/// repaint uses the layout recomputed for the new thickness.
	/// </summary>
	private void TbSize_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
	{
		try
		{
			((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).Thickness = tbSize.Value;
			numContainer.DoLayout();
			numContainer.OptimizedInvalidate();
			QuateTia.RalreTro.XTrackBar obj = (QuateTia.RalreTro.XTrackBar)sender;
			obj.Text = obj.Value.ToString();
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.TbSize_ValueChanged");
		}
	}

	/// <summary>
	/// Shadow uses the same percent-to-fraction conversion, e.g. 25 gives ShadowLevel 0.25.
	/// </summary>
	private void TbShadow_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
	{
		try
		{
			((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).ShadowLevel = (float)tbShadow.Value / 100f;
			numContainer.OptimizedInvalidate();
			QuateTia.RalreTro.XTrackBar xTrackBar = (QuateTia.RalreTro.XTrackBar)sender;
			xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.TbShadow_ValueChanged");
		}
	}

	/// <summary>
	/// The sender is expected to be the set-default form; its Visible state feeds CanClose.
	/// </summary>
	private void SetDefaultForm_VisibleChanged(object sender, System.EventArgs e)
	{
		try
		{
			System.Windows.Forms.Form form = (System.Windows.Forms.Form)sender;
			setDefaultFormVisible = form.Visible;
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.BtnSetDefaultClick");
		}
	}

	/// <summary>
	/// Each line-shape button unchecks the other three, sets NumberingType back to Default and
	/// picks the LineType; keep this in line with the mapping in ContainerToForm.
	/// </summary>
	private void BtnLine_Click(object sender, System.EventArgs e)
	{
		try
		{
			btnBottom.Checked = false;
			btnLeft.Checked = true;
			btnRight.Checked = false;
			btnTop.Checked = false;
			QuateTia.Screenpresso.NumSettings obj = (QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings;
			obj.NumberingType = NumberingDisplayType.Default;
			obj.LineType = LineDisplayType.Line;
			numContainer.OptimizedInvalidate();
			numContainer.OptimizedInvalidate();
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.BtnLine_Click");
		}
	}

	private void BtnBullet_Click(object sender, System.EventArgs e)
	{
		try
		{
			btnBottom.Checked = false;
			btnLeft.Checked = false;
			btnRight.Checked = true;
			btnTop.Checked = false;
			QuateTia.Screenpresso.NumSettings obj = (QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings;
			obj.NumberingType = NumberingDisplayType.Default;
			obj.LineType = LineDisplayType.PointLine;
			numContainer.OptimizedInvalidate();
			numContainer.OptimizedInvalidate();
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.BtnBullet_Click");
		}
	}

	private void BtnArrow_Click(object sender, System.EventArgs e)
	{
		try
		{
			btnBottom.Checked = false;
			btnLeft.Checked = false;
			btnRight.Checked = false;
			btnTop.Checked = true;
			QuateTia.Screenpresso.NumSettings obj = (QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings;
			obj.NumberingType = NumberingDisplayType.Default;
			obj.LineType = LineDisplayType.SimpleArrow;
			numContainer.OptimizedInvalidate();
			numContainer.OptimizedInvalidate();
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.BtnArrow_Click");
		}
	}

	/// <summary>
	/// Pin changes only NumberingType and keeps LineType; the line buttons set LineType again when
	/// chosen.
	/// </summary>
	private void BtnPin_Click(object sender, System.EventArgs e)
	{
		try
		{
			btnBottom.Checked = true;
			btnLeft.Checked = false;
			btnRight.Checked = false;
			btnTop.Checked = false;
			((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).NumberingType = NumberingDisplayType.Pin;
			numContainer.OptimizedInvalidate();
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.BtnPin_Click");
		}
	}

	/// <summary>
	/// The numbering-style radio buttons each write one Display value and redraw.
	/// </summary>
	private void RbNumber_Click(object sender, System.EventArgs e)
	{
		try
		{
			((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).Display = NumberingValueDisplayType.Number;
			numContainer.OptimizedInvalidate();
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.RbNumber_Click");
		}
	}

	private void RbLetter_Click(object sender, System.EventArgs e)
	{
		try
		{
			((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).Display = NumberingValueDisplayType.Letter;
			numContainer.OptimizedInvalidate();
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.RbLetter_Click");
		}
	}

	private void RbRoman_Click(object sender, System.EventArgs e)
	{
		try
		{
			((QuateTia.Screenpresso.NumSettings)(object)numContainer.DrawSettings).Display = NumberingValueDisplayType.Roman;
			numContainer.OptimizedInvalidate();
		}
		catch (System.Exception exception)
		{
			ErrorReporter.ShowException(this, exception, "NumSettingsForm.RbRoman_Click");
		}
	}

	/// <summary>
	/// Disposes the designer's component container only on an explicit dispose, then the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Holds the settings object and saved-style list shared by the handlers below. Each handler
	/// stores a Clone() of the marker's current settings and updates CurrentNumSettingsIndex.
	/// </summary>
	private sealed class SettingsEventHandlers
	{
		public NumSettingsForm Owner;

		public QuateTia.Screenpresso.CustomSettings settings;

		public System.Collections.Generic.List<QuateTia.Screenpresso.NumSettings> nsel;

		public System.EventHandler PrimaryHandler;

		public System.EventHandler SecondaryHandler;

		internal void OnDefaultSettingsRequested(object sender2, System.EventArgs e2)
		{
			// Makes the current style the default; -1 marks the default as selected.
			settings.NumSettingsDefault = (QuateTia.Screenpresso.NumSettings)(object)Owner.numContainer.DrawSettings.Clone();
			settings.CurrentNumSettingsIndex = -1;
		}

		internal void OnSettingsItemClick(object sender2, System.EventArgs e2)
		{
			XButton button = (XButton)sender2;
			// Button position minus one is the list slot, so position 1 overwrites saved style 0
			// and selects it.
			int index = button.Parent.Controls.IndexOf(button) - 1;
			nsel[index] = (QuateTia.Screenpresso.NumSettings)(object)Owner.numContainer.DrawSettings.Clone();
			settings.CurrentNumSettingsIndex = index;
		}

		internal void OnAddSettingsClick(object sender2, System.EventArgs e2)
		{
			// Appends the current style and selects the new last slot, e.g. index 2 when the list
			// grows to 3 items.
			nsel.Add((QuateTia.Screenpresso.NumSettings)(object)Owner.numContainer.DrawSettings.Clone());
			settings.CurrentNumSettingsIndex = nsel.Count - 1;
		}
	}

	/// <summary>
	/// Selects a style from its preview button alone, without changing any stored style.
	/// </summary>
	private sealed class IndexSelectionHandlers
	{
		public QuateTia.Screenpresso.CustomSettings settings;

		public System.EventHandler ItemHandler;

		internal void OnPreviewItemClick(object sender2, System.EventArgs e2)
		{
			XButton button = (XButton)sender2;
			// Buttons are paired: positions 2 and 3 give index 0, 4 and 5 give index 1, and 0 and
			// 1 give -1, the value used for the default style.
			int index = button.Parent.Controls.IndexOf(button) / 2 - 1;
			settings.CurrentNumSettingsIndex = index;
		}
	}
}
