/*
 * Lets the user edit a freehand stroke's colour, pen width, opacity and shadow from a borderless
 * pop-up, and keeps the stored presets for that tool. ContainerToForm loads the container's
 * FreeHandSettings into the controls. Each control's change handler writes its value back into
 * that same settings object and repaints the container, and any exception goes to
 * ExceptionReportForm. The static members serve the presets context form that ShowPopup opens:
 * CreateSettingsButton builds its buttons, removing a button edits App.Instance.Settings, and
 * disposal clears ActiveContextForm. BtnSetDefault_Click passes FreeHandEventHelper methods to
 * PresetPopup.ShowSave as its save callbacks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class FreeHandSettingsForm : DrawableSettingsForm
	{
		/// <summary>
		/// Static, so a single presets form is tracked for the whole class rather than per pop-up.
		/// ShowPopup hands it to PresetPopup.Show, and ContextFormDisposed sets it back to null.
		/// </summary>
		private static XContextForm activeContextForm;
		/// <summary>
		/// Null when the constructor receives a container of another type. ContainerToForm then
		/// leaves the designer values in place.
		/// </summary>
		private readonly FreeHandContainer container;
		/// <summary>
		/// Written from the sender's Visible property in ContextForm_VisibleChanged and read by
		/// CanClose.
		/// </summary>
		private bool contextFormVisible;
		private System.ComponentModel.IContainer components;

		public FreeHandSettingsForm(DrawableContainer drawableContainer)
		{
			// The as cast yields null instead of throwing for a container that is not a
			// FreeHandContainer.
			container = drawableContainer as FreeHandContainer;
			InitializeComponent();
			// Runs after InitializeComponent so these localised strings replace the English texts
			// set by the designer.
			btnColor.ThemeColorsText = Resources2.ThemeColors;
			btnColor.StandardColorsText = Resources2.StandardColors;
			btnColor.MoreColorsText = Resources2.MoreColorsText;
			btnColor.HexadecimalColorText = Resources2.HexColor;
			btnSetDefault.Text = Resources2.SetDefault;
			lblPenWidth.Text = Resources2.PenWidth;
			lblOpacity.Text = Resources2.Opacity;
			lblColor.Text = Resources2.Color;
			lblShadow.Text = Resources2.Shadow;
		}

		public static XContextForm ActiveContextForm
		{
			get { return activeContextForm; }
			set { activeContextForm = value; }
		}

		/// <summary>
		/// Keeps this pop-up open while the colour drop-down or the presets context form is
		/// showing.
		/// </summary>
		/// <summary>
		/// Shows the presets popup under the tool button (see PresetPopup).
		/// </summary>
		public static void ShowPopup(Control sender)
		{
			CustomSettings settings = App.Instance.Settings;
			// Whatever form PresetPopup.Show returns becomes ActiveContextForm and is passed back
			// in on the next call. The lambda stores the index of the preset the user picks.
			ActiveContextForm = ImageEditor.PresetPopup.Show(sender, ActiveContextForm, settings.FreeHandSettingsDefault, settings.FreeHandSettingsExtraList, settings.CurrentFreeHandSettingsIndex,
				CreateSettingsButton, index => settings.CurrentFreeHandSettingsIndex = index, ContextFormControlRemoved, ContextFormDisposed);
		}

		protected override bool CanClose()
		{
			return !btnColor.IsDropDownVisible && !contextFormVisible;
		}

		protected override void ContainerToForm()
		{
			if (container == null)
			{
				return;
			}
			FreeHandSettings settings = (FreeHandSettings)container.DrawSettings;
			btnColor.SelectedColor = settings.ForeColor;
			// Percentages are stored as fractions and the cast truncates, so a Transparency of
			// 0.555 shows as 55.
			tbOpacity.Value = (int)(settings.Transparency * 100f);
			// Thickness is used in pixels as is; the designer limits tbPenWidth to 1 through 30.
			tbPenWidth.Value = settings.Thickness;
			tbShadow.Value = (int)(settings.ShadowLevel * 100f);
			tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
			tbPenWidth.Text = string.Format("{0} px", tbPenWidth.Value);
			tbShadow.Text = string.Format("{0} %", tbShadow.Value);
		}

		/// <summary>
		/// Runs when a preset button leaves the presets form. It turns the button's position into a
		/// list index and keeps the default and the extra list in step.
		/// </summary>
		private static void ContextFormControlRemoved(object sender, ControlEventArgs e)
		{
			XButton button = (XButton)e.Control;
			CustomSettings settings = App.Instance.Settings;
			List<FreeHandSettings> extraList = settings.FreeHandSettingsExtraList;
			// Integer division maps positions in pairs: 1 and 2 give -1, 3 and 4 give 0, 5 and 6
			// give 1.
			int index = (button.Parent.Controls.IndexOf(button) + 1) / 2 - 2;
			// A negative index stands for the default entry, so the first extra preset becomes the
			// default and is taken out of the list. If the list is empty, nothing changes.
			if (index < 0 && extraList.Count > 0)
			{
				settings.FreeHandSettingsDefault = extraList[0];
				extraList.RemoveAt(0);
			}
			else if (extraList.Count > 0)
			{
				extraList.RemoveAt(index);
			}
			// When no extra presets remain, the form that holds the button is closed.
			if (extraList.Count == 0)
			{
				button.FindForm().Close();
			}
			// Every removal clears the current selection, even when the removed preset was not the
			// selected one.
			settings.CurrentFreeHandSettingsIndex = -1;
		}

		/// <summary>
		/// Unsubscribes both static handlers from the disposed form and clears ActiveContextForm,
		/// so the next ShowPopup passes null to PresetPopup.Show.
		/// </summary>
		private static void ContextFormDisposed(object sender, EventArgs e)
		{
			XContextForm form = (XContextForm)sender;
			form.ControlRemoved -= ContextFormControlRemoved;
			form.Disposed -= ContextFormDisposed;
			ActiveContextForm = null;
		}

		private static XButton CreateSettingsButton(FreeHandSettings rs, string btnText, bool selected)
		{
			XButton button = new XButton { ShowBorders = XBorderVisibility.Always, ShowBordersShadow = false };
			if (App.Instance.Settings.PreviewDrawableDefaultItems)
			{
				button.Image = RenderPreviewBitmap(rs.Clone(), DrawableContainerType.FreeHand, null);
				// The width is the larger of image + 25 and image + 10 px per character. A 40x20
				// preview labelled "Default" gives max(65, 110) = 110 by 24.
				button.Size = new Size(Math.Max(25 + button.Image.Width, btnText.Length * 10 + button.Image.Width), button.Image.Height + 4);
			}
			else
			{
				button.BackColor = rs.ForeColor;
				// Without a preview, the button is filled with the preset colour. A one-letter
				// label gives max(25, 10) = 25, so the button is a 25 px square.
				button.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
			}
			button.ShowFocus = false;
			Color backColor = button.BackColor;
			// The text colour follows the average of R, G and B. (240, 240, 240) averages 240 and
			// gets gray text; (255, 255, 0) averages 170 and gets white.
			button.ForeColor = (backColor.R + backColor.G + backColor.B) / 3 > 200 ? Color.Gray : Color.White;
			button.Text = btnText;
			if (selected)
			{
				// The selected preset is marked with a 2 px white border.
				button.BorderColor = Color.White;
				button.BorderWidth = 2f;
			}
			return button;
		}

		private void BtnColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				((FreeHandSettings)container.DrawSettings).ForeColor = btnColor.SelectedColor;
				container.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "FreeHandSettingsForm.BtnColorSelectedColorChanged");
			}
		}

		/// <summary>
		/// Applies the width to the live settings, repaints, then labels the sender as, for
		/// example, "12 px".
		/// </summary>
		private void TbPenWidthValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((FreeHandSettings)container.DrawSettings).Thickness = tbPenWidth.Value;
				container.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} px", trackBar.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "FreeHandSettingsForm.TbPenWidthValueChanged");
			}
		}

		private void ContextForm_VisibleChanged(object sender, EventArgs e)
		{
			Form form = (Form)sender;
			contextFormVisible = form.Visible;
		}

		/// <summary>
		/// A slider value of 73 is stored as Transparency 0.73 and shown as "73 %".
		/// </summary>
		private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((FreeHandSettings)container.DrawSettings).Transparency = tbOpacity.Value / 100f;
				container.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} %", trackBar.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "FreeHandSettingsForm.TbOpacityValueChanged");
			}
		}

		/// <summary>
		/// Works like the opacity handler but writes ShadowLevel, so a value of 40 stores 0.4.
		/// </summary>
		private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((FreeHandSettings)container.DrawSettings).ShadowLevel = tbShadow.Value / 100f;
				container.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} %", trackBar.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "FreeHandSettingsForm.TbShadow_ValueChanged");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Offers to make the current style the default, to put it in place of a saved preset or
		/// to add it as a new preset.
		/// </summary>
		private void BtnSetDefault_Click(object sender, EventArgs e)
		{
			try
			{
				CustomSettings settings = App.Instance.Settings;
				// A new helper is made for each click. fhsel is the same list object as
				// FreeHandSettingsExtraList, so edits through it change the stored presets.
				var helper = new FreeHandEventHelper { owner = this, settings = settings, fhsel = settings.FreeHandSettingsExtraList };
				ImageEditor.PresetPopup.ShowSave((Control)sender, settings.FreeHandSettingsExtraList, CreateSettingsButton, helper.SaveDefaultSettings, helper.UpdateSavedSettings, helper.AddCurrentSettings);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "FreeHandSettingsForm.BtnSetDefault_Click");
			}
		}

		/// <summary>
		/// Holds the form and the settings that the three ShowSave callbacks need, so those
		/// callbacks can be passed as ordinary EventHandler methods.
		/// </summary>
		private sealed class FreeHandEventHelper
		{
			public FreeHandSettingsForm owner;
			public CustomSettings settings;
			public List<FreeHandSettings> fhsel;
			public EventHandler defaultChangedHandler;
			public EventHandler settingsAddedHandler;

			internal void SaveDefaultSettings(object sender2, EventArgs e2)
			{
				// Stores a clone of the shape's current settings as the default and clears the
				// preset selection.
				settings.FreeHandSettingsDefault = (FreeHandSettings)owner.container.DrawSettings.Clone();
				settings.CurrentFreeHandSettingsIndex = -1;
			}

			internal void UpdateSavedSettings(object sender2, EventArgs e2)
			{
				XButton button = (XButton)sender2;
				// The index is the button's position minus one, so the button at position 3
				// overwrites preset 2, which then becomes current.
				int index = button.Parent.Controls.IndexOf(button) - 1;
				fhsel[index] = (FreeHandSettings)owner.container.DrawSettings.Clone();
				settings.CurrentFreeHandSettingsIndex = index;
			}

			internal void AddCurrentSettings(object sender2, EventArgs e2)
			{
				fhsel.Add((FreeHandSettings)owner.container.DrawSettings.Clone());
				// The new preset is last, so with three presets stored after the append the
				// current index becomes 2.
				settings.CurrentFreeHandSettingsIndex = fhsel.Count - 1;
			}
		}

		private sealed class FreeHandButtonHandlers
		{
			public CustomSettings settings;
			public EventHandler onButtonClick;

			internal void OnSavedButtonClicked(object sender2, EventArgs e2)
			{
				XButton button = (XButton)sender2;
				// Positions map in pairs: 2 and 3 give preset 0, 4 and 5 give preset 1, and 0 and
				// 1 give -1.
				int index = button.Parent.Controls.IndexOf(button) / 2 - 1;
				settings.CurrentFreeHandSettingsIndex = index;
			}
		}
	}
}
