/*
 * Edits the look of one brace shape and manages saved brace presets. Slider and button handlers
 * write into the container's BraceSettings, dividing percent sliders by 100, and redraw the shape;
 * ContainerToForm does the reverse when the form loads values. Presets go through PresetPopup:
 * ShowPopup lists the default plus the extra list from the application settings, and
 * BtnSetDefault_Click offers saving with BraceFormCapture supplying the callbacks.
 * CurrentBraceSettingsIndex in the settings is updated by those callbacks and reset to -1 when the
 * default is replaced or a preset is removed. One static field tracks the open preset popup across
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class BraceSettingsForm : DrawableSettingsForm
	{
		/// <summary>
		/// Holds the state shared by the preset menu handlers: the owning form, the settings object
		/// and the preset list.
		/// </summary>
		/// <summary>
		/// Offers to make the current style the default, to put it in place of a saved preset or
		/// to add it as a new preset.
		/// </summary>
		private void BtnSetDefault_Click(object sender, EventArgs e)
		{
			try
			{
				CustomSettings settings = App.Instance.Settings;
				// Because bsel is given the same list reference as
				// settings.BraceSettingsExtraList, the callbacks below change the stored presets
				// directly rather than a copy.
				var handlers = new BraceFormCapture { Owner = this, settings = settings, bsel = settings.BraceSettingsExtraList };
				ImageEditor.PresetPopup.ShowSave((Control)sender, settings.BraceSettingsExtraList, CreatePresetButton, handlers.CopyToDefaultSettings, handlers.SelectSettingsIndex, handlers.AddBraceSettings);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BraceSettingsForm.BtnSetDefault_Click");
			}
		}

		private sealed class BraceFormCapture
		{
			public BraceSettingsForm Owner;

			public CustomSettings settings;

			public List<BraceSettings> bsel;

			public EventHandler CopyHandler;

			public EventHandler SelectHandler;

			public BraceFormCapture()
			{
			}

			internal void CopyToDefaultSettings(object sender2, EventArgs e2)
			{
				// The clone keeps the stored default from following later edits to the shape; the
				// current index is then reset to -1.
				settings.BraceSettingsDefault = (BraceSettings)Owner.braceContainer.DrawSettings.Clone();
				settings.CurrentBraceSettingsIndex = -1;
			}

			internal void SelectSettingsIndex(object sender2, EventArgs e2)
			{
				XButton btn = (XButton)sender2;
				// The offset of 1 assumes one control precedes the preset buttons in the parent,
				// so a button at position 3 overwrites bsel[2]; a position outside the list makes
				// the indexer throw.
				int index = btn.Parent.Controls.IndexOf(btn) - 1;
				bsel[index] = (BraceSettings)Owner.braceContainer.DrawSettings.Clone();
				settings.CurrentBraceSettingsIndex = index;
			}

			internal void AddBraceSettings(object sender2, EventArgs e2)
			{
				bsel.Add((BraceSettings)Owner.braceContainer.DrawSettings.Clone());
				// The new preset becomes current: with two presets already stored, it lands at
				// index 2 and the index is set to 2.
				settings.CurrentBraceSettingsIndex = bsel.Count - 1;
			}
		}

		private sealed class ButtonIndexCapture
		{
			public CustomSettings settings;

			public EventHandler ButtonClickHandler;

			public ButtonIndexCapture()
			{
			}

			internal void SetIndexFromButton(object sender2, EventArgs e2)
			{
				XButton btn = (XButton)sender2;
				// Here each preset spans two controls after two leading ones, so integer division
				// maps positions 6 and 7 to 6/2 - 1 = 2, and positions 0 and 1 to -1.
				int currentBraceSettingsIndex = (btn.Parent.Controls.IndexOf(btn) / 2) - 1;
				settings.CurrentBraceSettingsIndex = currentBraceSettingsIndex;
			}
		}

		/// <summary>
		/// Static, so a single popup is tracked for every brace settings form: ShowPopup hands it
		/// to PresetPopup.Show and stores what comes back, and PresetsFormDisposed clears it.
		/// </summary>
		private static XContextForm activeContextForm;

		private readonly BraceContainer braceContainer;

		private bool childFormVisible;

		private IContainer components;

		private Label lblColor;

		private XColorPickerButton btnColor;

		private XTrackBar tbOpacity;

		private Label lblOpacity;

		private Label lblFilling;

		private XTrackBar tbFilling;

		private Label lblPenWidth;

		private XTrackBar tbPenWidth;

		private Label lblShadow;

		private XTrackBar tbShadow;

		private XButton btnSetDefault;

		private Label lblRadius;

		private XTrackBar tbRadius;

		private XButton btnTop;

		private XButton btnRight;

		private XButton btnBottom;

		private XButton btnLeft;

		private Label lblType;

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

		public BraceSettingsForm(DrawableContainer drawableContainer)
		{
			// Unlike the hard cast used for blur, "as" leaves braceContainer null for a container
			// of another type, which ContainerToForm checks before reading settings.
			braceContainer = drawableContainer as BraceContainer;
			InitializeComponent();
			btnColor.ThemeColorsText = QuateTia.Screenpresso.Resources2.ThemeColors;
			btnColor.StandardColorsText = QuateTia.Screenpresso.Resources2.StandardColors;
			btnColor.MoreColorsText = QuateTia.Screenpresso.Resources2.MoreColorsText;
			btnColor.HexadecimalColorText = QuateTia.Screenpresso.Resources2.HexColor;
			lblColor.Text = QuateTia.Screenpresso.Resources2.Color;
			lblOpacity.Text = QuateTia.Screenpresso.Resources2.Opacity;
			lblFilling.Text = QuateTia.Screenpresso.Resources2.Filling;
			lblPenWidth.Text = QuateTia.Screenpresso.Resources2.PenWidth;
			lblShadow.Text = QuateTia.Screenpresso.Resources2.Shadow;
			btnSetDefault.Text = QuateTia.Screenpresso.Resources2.SetDefault;
			lblRadius.Text = QuateTia.Screenpresso.Resources2.BorderCurvature;
			lblType.Text = QuateTia.Screenpresso.Resources2.LineType;
		}

		/// <summary>
		/// The form stays open while the colour drop-down or a child form is showing, so closing
		/// one does not close the settings too.
		/// </summary>
		/// <summary>
		/// Shows the presets popup under the tool button (see PresetPopup).
		/// </summary>
		public static void ShowPopup(Control sender)
		{
			// The lambda stores the index the popup reports as the current preset; the
			// ControlRemoved and Disposed handlers passed here are the same ones
			// PresetsFormDisposed later unhooks from the popup.
			CustomSettings settings = App.Instance.Settings;
			ActiveContextForm = ImageEditor.PresetPopup.Show(sender, ActiveContextForm, settings.BraceSettingsDefault, settings.BraceSettingsExtraList, settings.CurrentBraceSettingsIndex,
				CreatePresetButton, index => settings.CurrentBraceSettingsIndex = index, PresetsFormControlRemoved, PresetsFormDisposed);
		}

		protected override bool CanClose()
		{
			return !btnColor.IsDropDownVisible && !childFormVisible;
		}

		protected override void ContainerToForm()
		{
			if (braceContainer == null)
			{
				return;
			}
			BraceSettings drawSettings = (BraceSettings)braceContainer.DrawSettings;
			btnColor.SelectedColor = drawSettings.ForeColor;
			// Fractions become whole percents by multiplying by 100 and truncating, so a
			// Transparency of 0.756 shows as 75.
			tbOpacity.Value = (int)(drawSettings.Transparency * 100f);
			tbPenWidth.Value = drawSettings.Thickness;
			tbFilling.Value = (int)(drawSettings.Filling * 100f);
			tbShadow.Value = (int)(drawSettings.ShadowLevel * 100f);
			tbRadius.Value = drawSettings.Radius;
			tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
			tbPenWidth.Text = string.Format("{0} px", tbPenWidth.Value);
			tbFilling.Text = string.Format("{0} %", tbFilling.Value);
			tbShadow.Text = string.Format("{0} %", tbShadow.Value);
			tbRadius.Text = string.Format("{0} px", tbRadius.Value);
			// Any orientation outside the four named cases checks Right, the same as Right itself.
			switch (drawSettings.Orientation)
			{
			case BraceOrientation.Top:
				btnLeft.Checked = false;
				btnRight.Checked = false;
				btnTop.Checked = true;
				btnBottom.Checked = false;
				break;
			case BraceOrientation.Right:
				btnLeft.Checked = false;
				btnRight.Checked = true;
				btnTop.Checked = false;
				btnBottom.Checked = false;
				break;
			case BraceOrientation.Bottom:
				btnLeft.Checked = false;
				btnRight.Checked = false;
				btnTop.Checked = false;
				btnBottom.Checked = true;
				break;
			case BraceOrientation.Left:
				btnLeft.Checked = true;
				btnRight.Checked = false;
				btnTop.Checked = false;
				btnBottom.Checked = false;
				break;
			default:
				btnLeft.Checked = false;
				btnRight.Checked = true;
				btnTop.Checked = false;
				btnBottom.Checked = false;
				break;
			}
		}

		private static void PresetsFormControlRemoved(object sender, ControlEventArgs e)
		{
			XButton button = (XButton)e.Control;
			CustomSettings settings = App.Instance.Settings;
			List<BraceSettings> extraList = settings.BraceSettingsExtraList;
			// Integer division turns the button's position p into (p + 1) / 2 - 2: positions 1 and
			// 2 give -1, positions 3 and 4 give 0, and position 5 gives 1.
			int index = (button.Parent.Controls.IndexOf(button) + 1) / 2 - 2;
			// A negative index stands for the default's button: the first extra preset is promoted
			// to default and taken out of the list; with an empty list nothing is removed.
			if (index < 0 && extraList.Count > 0)
			{
				settings.BraceSettingsDefault = extraList[0];
				extraList.RemoveAt(0);
			}
			else if (extraList.Count > 0)
			{
				extraList.RemoveAt(index);
			}
			// Removing the last extra preset closes the popup form; the current index is reset to
			// -1 whichever button was removed.
			if (extraList.Count == 0)
			{
				button.FindForm().Close();
			}
			settings.CurrentBraceSettingsIndex = -1;
		}

		private static void PresetsFormDisposed(object sender, EventArgs e)
		{
			XContextForm contextForm = (XContextForm)sender;
			// Unhooks the handlers and clears ActiveContextForm, so the next ShowPopup passes null
			// instead of the disposed popup.
			contextForm.ControlRemoved -= new ControlEventHandler(PresetsFormControlRemoved);
			contextForm.Disposed -= new EventHandler(PresetsFormDisposed);
			ActiveContextForm = null;
		}

		private static XButton CreatePresetButton(BraceSettings rs, string btnText, bool selected)
		{
			XButton val = new XButton
			{
				ShowBorders = XBorderVisibility.Always,
				ShowBordersShadow = false
			};
			// With previews on, the button holds a rendered brace and is widened for its label: a
			// 40-pixel image with a 6-character label gives max(25 + 40, 60 + 40) = 100 pixels
			// wide and image height + 4 tall. Otherwise it is a 25-pixel-high swatch in the preset
			// colour, at least 25 wide.
			if (App.Instance.Settings.PreviewDrawableDefaultItems)
			{
				val.Image = DrawableSettingsForm.RenderPreviewBitmap(rs.Clone(), DrawableContainerType.Brace, null);
				val.Size = new Size(Math.Max(25 + val.Image.Width, btnText.Length * 10 + val.Image.Width), val.Image.Height + 4);
			}
			else
			{
				val.BackColor = rs.ForeColor;
				val.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
			}
			val.ShowFocus = false;
			// Text colour contrasts with the averaged RGB of the back colour: white (255,255,255)
			// averages 255, above 200, so the text is gray, while (200,50,50) averages 100 and
			// gets white text.
			if ((val.BackColor.R + val.BackColor.G + val.BackColor.B) / 3 > 200)
			{
				val.ForeColor = Color.Gray;
			}
			else
			{
				val.ForeColor = Color.White;
			}
			val.Text = btnText;
			// The selected preset is marked with a 2-pixel white border.
			if (selected)
			{
				val.BorderColor = Color.White;
				val.BorderWidth = 2f;
			}
			return val;
		}

		private void BtnColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				((BraceSettings)braceContainer.DrawSettings).ForeColor = btnColor.SelectedColor;
				braceContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BraceSettingsForm.BtnColor_SelectedColorChanged");
			}
		}

		private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((BraceSettings)braceContainer.DrawSettings).Transparency = tbOpacity.Value / 100f;
				braceContainer.OptimizedInvalidate();
				XTrackBar val = (XTrackBar)sender;
				val.Text = string.Format("{0} %", val.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BraceSettingsForm.TbOpacity_ValueChanged");
			}
		}

		private void TbPenWidthValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((BraceSettings)braceContainer.DrawSettings).Thickness = tbPenWidth.Value;
				braceContainer.OptimizedInvalidate();
				XTrackBar val = (XTrackBar)sender;
				val.Text = string.Format("{0} px", val.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BraceSettingsForm.TbPenWidth_ValueChanged");
			}
		}

		private void TbFillingValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((BraceSettings)braceContainer.DrawSettings).Filling = tbFilling.Value / 100f;
				braceContainer.OptimizedInvalidate();
				XTrackBar val = (XTrackBar)sender;
				val.Text = string.Format("{0} %", val.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BraceSettingsForm.TbFilling_ValueChanged");
			}
		}

		private void TbShadowValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((BraceSettings)braceContainer.DrawSettings).ShadowLevel = tbShadow.Value / 100f;
				braceContainer.OptimizedInvalidate();
				XTrackBar val = (XTrackBar)sender;
				val.Text = string.Format("{0} %", val.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BraceSettingsForm.TbShadow_ValueChanged");
			}
		}

		private void TbFillingDoubleClick(object sender, EventArgs e)
		{
			try
			{
				((BraceSettings)braceContainer.DrawSettings).Filling = 0.5f;
				braceContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BraceSettingsForm.TbFillingDoubleClick");
			}
		}

		private void ChildFormVisibleChanged(object sender, EventArgs e)
		{
			Form val = (Form)sender;
			// CanClose reads this flag, so the settings form stays open while a child form is
			// showing.
			childFormVisible = val.Visible;
		}

		private void TbRadiusValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((BraceSettings)braceContainer.DrawSettings).Radius = tbRadius.Value;
				braceContainer.OptimizedInvalidate();
				XTrackBar val = (XTrackBar)sender;
				val.Text = string.Format("{0} px", val.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BraceSettingsForm.TbRadius_ValueChanged");
			}
		}

		private void BtnLeftClick(object sender, EventArgs e)
		{
			// Each orientation button unchecks the other three so exactly one stays checked,
			// matching the state ContainerToForm sets.
			btnLeft.Checked = true;
			btnRight.Checked = false;
			btnTop.Checked = false;
			btnBottom.Checked = false;
			((BraceSettings)braceContainer.DrawSettings).Orientation = BraceOrientation.Left;
			braceContainer.OptimizedInvalidate();
		}

		private void BtnRightClick(object sender, EventArgs e)
		{
			btnLeft.Checked = false;
			btnRight.Checked = true;
			btnTop.Checked = false;
			btnBottom.Checked = false;
			((BraceSettings)braceContainer.DrawSettings).Orientation = BraceOrientation.Right;
			braceContainer.OptimizedInvalidate();
		}

		private void BtnTopClick(object sender, EventArgs e)
		{
			btnLeft.Checked = false;
			btnRight.Checked = false;
			btnTop.Checked = true;
			btnBottom.Checked = false;
			((BraceSettings)braceContainer.DrawSettings).Orientation = BraceOrientation.Top;
			braceContainer.OptimizedInvalidate();
		}

		private void BtnBottomClick(object sender, EventArgs e)
		{
			btnLeft.Checked = false;
			btnRight.Checked = false;
			btnTop.Checked = false;
			btnBottom.Checked = true;
			((BraceSettings)braceContainer.DrawSettings).Orientation = BraceOrientation.Bottom;
			braceContainer.OptimizedInvalidate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
