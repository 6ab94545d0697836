/*
 * Edits the drawing settings of one numbered marker on the canvas and manages its saved style
 * presets. ContainerToForm copies the container's NumSettings into the sliders, colour pickers,
 * style buttons and radio buttons. Each control handler writes its new value straight back into
 * that same NumSettings object and asks the container to redraw. Preset handling works on
 * App.Instance.Settings: ShowPopup opens one shared popup built from CreatePresetButton, and
 * removing a button there edits NumSettingsExtraList and the default. BtnSetDefault_Click opens a
 * save popup whose PresetHandlers callbacks copy the live settings into the default or the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class NumSettingsForm : DrawableSettingsForm
	{
		/// <summary>
		/// Static, so every instance of this form shares the one preset popup; ShowPopup reuses it
		/// and OnContextFormDisposed resets it to null.
		/// </summary>
		private static XContextForm openContextForm;
		/// <summary>
		/// Set once in the constructor; every handler reads and writes the settings through it.
		/// </summary>
		private readonly NumContainer numContainer;
		/// <summary>
		/// Set by ContextForm_VisibleChanged and read by CanClose.
		/// </summary>
		private bool contextFormVisible;
		private System.ComponentModel.IContainer components;
		private XButton btnSetDefault;
		private XTrackBar tbShadow;
		private XTrackBar tbSize;
		private XTrackBar tbOpacity;
		private System.Windows.Forms.Label lblShadow;
		private System.Windows.Forms.Label lblSize;
		private System.Windows.Forms.Label lblOpacity;
		private System.Windows.Forms.NumericUpDown numericValue;
		private XButton btnRestartNum;
		private XColorPickerButton btnTextColor;
		private System.Windows.Forms.Label lblTextColor;
		private XColorPickerButton btnFillColor;
		private System.Windows.Forms.Label lblFillColor;
		private XTrackBar tbFilling;
		private System.Windows.Forms.Label lblFilling;
		private XButton btnLeft;
		private XButton btnRight;
		private XButton btnTop;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.RadioButton rbNumber;
		private System.Windows.Forms.RadioButton rbLetter;
		private XButton btnBottom;
		private System.Windows.Forms.RadioButton rbRoman;

		public static XContextForm OpenContextForm
		{
			get
			{
				return openContextForm;
			}
			set
			{
				openContextForm = value;
			}
		}

		/// <summary>
		/// The cast throws for any container that is not a NumContainer; a null container passes
		/// the cast, and ContainerToForm then returns early.
		/// </summary>
		public NumSettingsForm(DrawableContainer drawableContainer)
		{
			numContainer = (NumContainer)drawableContainer;
			InitializeComponent();
			btnTextColor.ThemeColorsText = Resources2.ThemeColors;
			btnTextColor.StandardColorsText = Resources2.StandardColors;
			// Every '&' is stripped from the shared Transparent resource before it is used as
			// picker text.
			btnTextColor.TransparentColorText = Resources2.Transparent.Replace("&", string.Empty);
			btnTextColor.MoreColorsText = Resources2.MoreColorsText;
			btnTextColor.HexadecimalColorText = Resources2.HexColor;
			btnFillColor.ThemeColorsText = Resources2.ThemeColors;
			btnFillColor.StandardColorsText = Resources2.StandardColors;
			btnFillColor.TransparentColorText = Resources2.Transparent.Replace("&", string.Empty);
			btnFillColor.MoreColorsText = Resources2.MoreColorsText;
			btnFillColor.HexadecimalColorText = Resources2.HexColor;
			btnSetDefault.Text = Resources2.SetDefault;
			lblType.Text = Resources2.LineType;
			lblShadow.Text = Resources2.Shadow;
			lblSize.Text = Resources2.Size;
			lblFilling.Text = Resources2.Filling;
			lblOpacity.Text = Resources2.Opacity;
			btnRestartNum.Text = Resources2.ContinueNumberingFromThisValue;
		}

		/// <summary>
		/// Shows the presets popup under the tool button (see PresetPopup).
		/// </summary>
		public static void ShowPopup(Control sender)
		{
			// The current popup is passed in and the returned one stored, so the static field
			// always names the popup that is showing. The index callback writes the chosen preset
			// index straight into the settings.
			CustomSettings settings = App.Instance.Settings;
			OpenContextForm = ImageEditor.PresetPopup.Show(sender, OpenContextForm, settings.NumSettingsDefault, settings.NumSettingsExtraList, settings.CurrentNumSettingsIndex,
				CreatePresetButton, index => settings.CurrentNumSettingsIndex = index, OnContextFormControlRemoved, OnContextFormDisposed);
		}

		/// <summary>
		/// Returns false while either colour drop-down or the preset popup is showing.
		/// </summary>
		protected override bool CanClose()
		{
			return !btnTextColor.IsDropDownVisible && !btnFillColor.IsDropDownVisible && !contextFormVisible;
		}

		protected override void ContainerToForm()
		{
			// With no container there is nothing to show, and the controls keep their designer
			// values.
			if (numContainer == null)
			{
				return;
			}
			NumSettings numSettings = (NumSettings)numContainer.DrawSettings;
			lblFillColor.Text = Resources2.FillColor;
			lblTextColor.Text = Resources2.TextColor;
			btnFillColor.SelectedColor = numSettings.ForeColor;
			btnTextColor.SelectedColor = numSettings.TextColor;
			// Settings hold fractions and the sliders hold whole percents, e.g. Transparency 0.75
			// gives 75; the int cast drops any fraction.
			tbOpacity.Value = (int)(numSettings.Transparency * 100f);
			tbFilling.Value = (int)(numSettings.Filling * 100f);
			tbSize.Value = numSettings.Thickness;
			tbShadow.Value = (int)(numSettings.ShadowLevel * 100f);
			// Setting a NumericUpDown value outside its Minimum..Maximum throws; the exceptions
			// are swallowed so the rest of the form is still filled.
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
			// Only the Default numbering type maps a line type onto the left, right and top
			// buttons. Any other type checks btnBottom and leaves the other three as they were.
			if (numSettings.NumberingType == NumberingDisplayType.Default)
			{
				switch (numSettings.LineType)
				{
				case LineDisplayType.Line:
					btnLeft.Checked = true;
					btnRight.Checked = false;
					btnTop.Checked = false;
					break;
				// Although this default sits between the cases, it still catches only unmatched
				// values, so PointLine and any other line type check btnRight.
				default:
					btnLeft.Checked = false;
					btnRight.Checked = true;
					btnTop.Checked = false;
					break;
				case LineDisplayType.SimpleArrow:
					btnLeft.Checked = false;
					btnRight.Checked = false;
					btnTop.Checked = true;
					break;
				}
			}
			else
			{
				btnBottom.Checked = true;
			}
			// A Display value outside these three leaves the radio buttons untouched.
			switch (numSettings.Display)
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
		/// Builds one preset button: a rendered preview of a clone of the settings when
		/// PreviewDrawableDefaultItems is on, else a plain swatch in the fill colour.
		/// </summary>
		private static XButton CreatePresetButton(NumSettings rs, string btnText, bool selected)
		{
			XButton xButton = new XButton
			{
				ShowBordersShadow = false,
				ShowBorders = XBorderVisibility.Always,
				ShowFocus = false
			};
			if (App.Instance.Settings.PreviewDrawableDefaultItems)
			{
				xButton.Image = DrawableSettingsForm.RenderPreviewBitmap(rs.Clone(), DrawableContainerType.Num, null);
				// Width leaves room for the text beside the image, e.g. a 7-letter label with a
				// 40-pixel image gives max(65, 110) = 110, and height is the image height plus 4.
				xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
			}
			else
			{
				xButton.BackColor = rs.ForeColor;
				xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
			}
			// Picks readable text from the average of the button's back colour, e.g. white (255,
			// 255, 255) averages 255, above 200, so the text turns gray.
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
				xButton.BorderWidth = 2f;
			}
			return xButton;
		}

		/// <summary>
		/// Runs when a preset button is removed from the popup and updates the stored presets to
		/// match.
		/// </summary>
		private static void OnContextFormControlRemoved(object sender, ControlEventArgs e)
		{
			XButton xButton = (XButton)e.Control;
			CustomSettings settings = App.Instance.Settings;
			List<NumSettings> numSettingsExtraList = settings.NumSettingsExtraList;
			// Integer division turns the control position into an extra-list index, e.g. position
			// 3 gives 4/2-2 = 0, position 5 gives 1, and positions 1 or 2 give -1.
			int extraIndex = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
			// A negative index means the default entry; the first extra preset is promoted to
			// default and taken out of the list. An empty list is never removed from.
			if (extraIndex < 0 && numSettingsExtraList.Count > 0)
			{
				settings.NumSettingsDefault = numSettingsExtraList[0];
				numSettingsExtraList.RemoveAt(0);
			}
			else if (numSettingsExtraList.Count > 0)
			{
				numSettingsExtraList.RemoveAt(extraIndex);
			}
			// Once no extra presets remain, the popup form is closed.
			if (numSettingsExtraList.Count == 0)
			{
				xButton.FindForm().Close();
			}
			// After any removal, the current preset index is reset to -1.
			settings.CurrentNumSettingsIndex = -1;
		}

		/// <summary>
		/// Unsubscribes both handlers from the dying popup and clears the shared field, so the next
		/// ShowPopup builds a new popup.
		/// </summary>
		private static void OnContextFormDisposed(object sender, EventArgs e)
		{
			XContextForm xContextForm = (XContextForm)sender;
			xContextForm.ControlRemoved -= new ControlEventHandler(OnContextFormControlRemoved);
			xContextForm.Disposed -= new EventHandler(OnContextFormDisposed);
			OpenContextForm = null;
		}

		/// <summary>
		/// Copies the spinner value into the container and redraws it.
		/// </summary>
		private void NumericValue_ValueChanged(object sender, EventArgs e)
		{
			numContainer.NumericValue = (int)numericValue.Value;
			numContainer.OptimizedInvalidate();
		}

		private void BtnRestartNum_Click(object sender, EventArgs e)
		{
			// E.g. a value of 7 sets the canvas's LastNumber to 7; when the parent is not a
			// DrawingCanvas the click does nothing.
			if (numContainer.Parent is DrawingCanvas canvas) canvas.LastNumber = (int)numericValue.Value;
		}

		/// <summary>
		/// The colour handlers change the shared NumSettings in place, so the container sees the
		/// new colour on its next paint.
		/// </summary>
		private void BtnFillColor_SelectedColorChanged(object sender, EventArgs e)
		{
			((NumSettings)numContainer.DrawSettings).ForeColor = btnFillColor.SelectedColor;
			numContainer.OptimizedInvalidate();
		}

		private void BtnTextColor_SelectedColorChanged(object sender, EventArgs e)
		{
			((NumSettings)numContainer.DrawSettings).TextColor = btnTextColor.SelectedColor;
			numContainer.OptimizedInvalidate();
		}

		/// <summary>
		/// The 0..100 slider maps to 0..1, e.g. 40 becomes 0.4f; the slider caption is refreshed
		/// afterwards.
		/// </summary>
		private void TbFilling_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			((NumSettings)numContainer.DrawSettings).Filling = tbFilling.Value / 100f;
			numContainer.OptimizedInvalidate();
			XTrackBar xTrackBar = (XTrackBar)sender;
			xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
		}

		private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((NumSettings)numContainer.DrawSettings).Transparency = tbOpacity.Value / 100f;
				numContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = $"{xTrackBar.Value} %";
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.TbOpacity_ValueChanged");
			}
		}

		private void TbSize_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((NumSettings)numContainer.DrawSettings).Thickness = tbSize.Value;
				// Only the size slider calls DoLayout, so the container recomputes its layout from
				// the new thickness before it is repainted.
				numContainer.DoLayout();
				numContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = xTrackBar.Value.ToString();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.TbSize_ValueChanged");
			}
		}

		private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((NumSettings)numContainer.DrawSettings).ShadowLevel = tbShadow.Value / 100f;
				numContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = $"{xTrackBar.Value} %";
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.TbShadow_ValueChanged");
			}
		}

		private void ContextForm_VisibleChanged(object sender, EventArgs e)
		{
			try
			{
				Form form = (Form)sender;
				// Records whether the popup is showing so that CanClose keeps this form open
				// meanwhile.
				contextFormVisible = form.Visible;
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.BtnSetDefaultClick");
			}
		}

		/// <summary>
		/// The four style buttons act as one group: each handler checks its own button and unchecks
		/// the other three by hand, then sets the settings.
		/// </summary>
		private void BtnLine_Click(object sender, EventArgs e)
		{
			try
			{
				btnBottom.Checked = false;
				btnLeft.Checked = true;
				btnRight.Checked = false;
				btnTop.Checked = false;
				NumSettings numSettings = (NumSettings)numContainer.DrawSettings;
				numSettings.NumberingType = NumberingDisplayType.Default;
				numSettings.LineType = LineDisplayType.Line;
				numContainer.OptimizedInvalidate();
				numContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.BtnLine_Click");
			}
		}

		private void BtnBullet_Click(object sender, EventArgs e)
		{
			try
			{
				btnBottom.Checked = false;
				btnLeft.Checked = false;
				btnRight.Checked = true;
				btnTop.Checked = false;
				NumSettings numSettings = (NumSettings)numContainer.DrawSettings;
				numSettings.NumberingType = NumberingDisplayType.Default;
				numSettings.LineType = LineDisplayType.PointLine;
				numContainer.OptimizedInvalidate();
				numContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.BtnBullet_Click");
			}
		}

		private void BtnArrow_Click(object sender, EventArgs e)
		{
			try
			{
				btnBottom.Checked = false;
				btnLeft.Checked = false;
				btnRight.Checked = false;
				btnTop.Checked = true;
				NumSettings numSettings = (NumSettings)numContainer.DrawSettings;
				numSettings.NumberingType = NumberingDisplayType.Default;
				numSettings.LineType = LineDisplayType.SimpleArrow;
				numContainer.OptimizedInvalidate();
				numContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.BtnArrow_Click");
			}
		}

		private void BtnPin_Click(object sender, EventArgs e)
		{
			try
			{
				// Pin only changes NumberingType and leaves LineType as it was, so choosing a line
				// style later sets NumberingType back to Default.
				btnBottom.Checked = true;
				btnLeft.Checked = false;
				btnRight.Checked = false;
				btnTop.Checked = false;
				((NumSettings)numContainer.DrawSettings).NumberingType = NumberingDisplayType.Pin;
				numContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.BtnPin_Click");
			}
		}

		/// <summary>
		/// Each radio handler sets the Display format of the marker's value and redraws it.
		/// </summary>
		private void RbNumber_Click(object sender, EventArgs e)
		{
			try
			{
				((NumSettings)numContainer.DrawSettings).Display = NumberingValueDisplayType.Number;
				numContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.RbNumber_Click");
			}
		}

		private void RbLetter_Click(object sender, EventArgs e)
		{
			try
			{
				((NumSettings)numContainer.DrawSettings).Display = NumberingValueDisplayType.Letter;
				numContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.RbLetter_Click");
			}
		}

		private void RbRoman_Click(object sender, EventArgs e)
		{
			try
			{
				((NumSettings)numContainer.DrawSettings).Display = NumberingValueDisplayType.Roman;
				numContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.RbRoman_Click");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes designer-created components before the base class releases the form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Holds the state shared by the preset menu's click handlers: the owning panel, the app
		/// settings and the extra preset list.
		/// </summary>
		/// <summary>
		/// Offers to make the current style the default, to put it in place of a saved preset or
		/// to add it as a new preset.
		/// </summary>
		private void BtnSetDefault_Click(object sender, EventArgs e)
		{
			// Exceptions from the save popup are shown in the exception report form rather than
			// propagated.
			try
			{
				CustomSettings settings = App.Instance.Settings;
				// The handler object carries the form, the settings and the extra list into the
				// three save callbacks.
				var handlers = new PresetHandlers { owner = this, settings = settings, nsel = settings.NumSettingsExtraList };
				ImageEditor.PresetPopup.ShowSave((Control)sender, settings.NumSettingsExtraList, CreatePresetButton, handlers.SaveDefaultSettings, handlers.SelectNumSettingsIndex, handlers.AddNumSettings);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "NumSettingsForm.BtnSetDefault_Click");
			}
		}

		/// <summary>
		/// Its callbacks store a Clone() of the live container settings rather than the live
		/// object, so later edits on the canvas do not reach the saved preset.
		/// </summary>
		private sealed class PresetHandlers
		{
			public NumSettingsForm owner;
			public CustomSettings settings;
			public List<NumSettings> nsel;
			public EventHandler setDefaultHandler;
			public EventHandler selectIndexHandler;

			/// <summary>
			/// Replaces the default preset with the current settings and resets the current index
			/// to -1.
			/// </summary>
			internal void SaveDefaultSettings(object sender2, EventArgs e2)
			{
				settings.NumSettingsDefault = (NumSettings)owner.numContainer.DrawSettings.Clone();
				settings.CurrentNumSettingsIndex = -1;
			}

			internal void SelectNumSettingsIndex(object sender2, EventArgs e2)
			{
				XButton xButton = (XButton)sender2;
				// The button's position minus one gives the extra preset it replaces, e.g.
				// position 1 overwrites entry 0. That entry also becomes the current preset.
				int index = xButton.Parent.Controls.IndexOf(xButton) - 1;
				nsel[index] = (NumSettings)owner.numContainer.DrawSettings.Clone();
				settings.CurrentNumSettingsIndex = index;
			}

			internal void AddNumSettings(object sender2, EventArgs e2)
			{
				// Appends the current settings as a new preset and makes its index, the list's
				// last, current.
				nsel.Add((NumSettings)owner.numContainer.DrawSettings.Clone());
				settings.CurrentNumSettingsIndex = nsel.Count - 1;
			}
		}

		/// <summary>
		/// Maps a clicked preset button to an index by position, e.g. position 4 gives 4/2-1 = 1,
		/// and positions 0 or 1 give -1.
		/// </summary>
		private sealed class IndexHandlers
		{
			public CustomSettings settings;
			public EventHandler indexClickHandler;

			internal void OnIndexButtonClick(object sender2, EventArgs e2)
			{
				XButton xButton = (XButton)sender2;
				int index = xButton.Parent.Controls.IndexOf(xButton) / 2 - 1;
				settings.CurrentNumSettingsIndex = index;
			}
		}
	}
}
