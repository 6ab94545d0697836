/*
 * Lets the user edit a highlighter's colour and opacity from a borderless pop-up, and keeps the
 * stored highlighter presets. ContainerToForm fills the two controls from HighlighterSettings.
 * Each change handler writes its value back into that object and repaints the container, and any
 * exception goes to ExceptionReportForm. Static members run the presets context form opened by
 * ShowPopup, and BtnSetDefault_Click hands HighlighterEventHelper methods to PresetPopup.ShowSave
 * for saving the current style.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class HighlighterSettingsForm : DrawableSettingsForm
	{
		/// <summary>
		/// One presets form is shared by the whole class. It is set by ShowPopup and cleared in
		/// ContextFormDisposed.
		/// </summary>
		private static XContextForm activeContextForm;
		/// <summary>
		/// Null when the given container is not a HighlighterContainer, in which case
		/// ContainerToForm does nothing.
		/// </summary>
		private readonly HighlighterContainer container;
		private bool contextFormVisible;
		private System.ComponentModel.IContainer components;

		public HighlighterSettingsForm(DrawableContainer drawableContainer)
		{
			container = drawableContainer as HighlighterContainer;
			InitializeComponent();
			btnColor.ThemeColorsText = Resources2.ThemeColors;
			btnColor.StandardColorsText = Resources2.StandardColors;
			// Removes every "&" so the WinForms access-key marker does not appear in the picker's
			// text.
			btnColor.TransparentColorText = Resources2.Transparent.Replace("&", string.Empty);
			btnColor.MoreColorsText = Resources2.MoreColorsText;
			btnColor.HexadecimalColorText = Resources2.HexColor;
			btnSetDefault.Text = Resources2.SetDefault;
			lblOpacity.Text = Resources2.Opacity;
			lblColor.Text = Resources2.Color;
		}

		public static XContextForm ActiveContextForm
		{
			get { return activeContextForm; }
			set { activeContextForm = value; }
		}

		/// <summary>
		/// Closing is refused while the colour drop-down or the presets form is visible.
		/// </summary>
		/// <summary>
		/// Shows the presets popup under the tool button (see PresetPopup).
		/// </summary>
		public static void ShowPopup(Control sender)
		{
			CustomSettings settings = App.Instance.Settings;
			// The returned form becomes ActiveContextForm for the next call, and the lambda
			// records which preset the user chose.
			ActiveContextForm = ImageEditor.PresetPopup.Show(sender, ActiveContextForm, settings.HighlighterSettingsDefault, settings.HighlighterSettingsExtraList, settings.CurrentHighlighterSettingsIndex,
				CreateSettingsButton, index => settings.CurrentHighlighterSettingsIndex = index, ContextFormControlRemoved, ContextFormDisposed);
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
			HighlighterSettings settings = (HighlighterSettings)container.DrawSettings;
			btnColor.SelectedColor = settings.ForeColor;
			// Transparency 0.5 shows as 50; the cast truncates rather than rounds.
			tbOpacity.Value = (int)(settings.Transparency * 100f);
			tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
		}

		/// <summary>
		/// Keeps HighlighterSettingsDefault and the extra list in line with the buttons left in the
		/// presets form.
		/// </summary>
		private static void ContextFormControlRemoved(object sender, ControlEventArgs e)
		{
			XButton button = (XButton)e.Control;
			CustomSettings settings = App.Instance.Settings;
			List<HighlighterSettings> extraList = settings.HighlighterSettingsExtraList;
			// Positions pair up under integer division: 1 or 2 give -1, 3 or 4 give 0, 5 or 6 give
			// 1.
			int index = (button.Parent.Controls.IndexOf(button) + 1) / 2 - 2;
			// A negative index means the default entry, which is replaced by the first extra
			// preset; that preset then leaves the list.
			if (index < 0 && extraList.Count > 0)
			{
				settings.HighlighterSettingsDefault = extraList[0];
				extraList.RemoveAt(0);
			}
			else if (extraList.Count > 0)
			{
				extraList.RemoveAt(index);
			}
			// The presets form closes once the extra list is empty.
			if (extraList.Count == 0)
			{
				button.FindForm().Close();
			}
			// Each removal resets the selection to none.
			settings.CurrentHighlighterSettingsIndex = -1;
		}

		/// <summary>
		/// Detaches the static handlers and forgets the form, so ShowPopup starts from null next
		/// time.
		/// </summary>
		private static void ContextFormDisposed(object sender, EventArgs e)
		{
			XContextForm form = (XContextForm)sender;
			form.ControlRemoved -= ContextFormControlRemoved;
			form.Disposed -= ContextFormDisposed;
			ActiveContextForm = null;
		}

		private static XButton CreateSettingsButton(HighlighterSettings rs, string btnText, bool selected)
		{
			XButton button = new XButton { ShowBorders = XBorderVisibility.Always, ShowBordersShadow = false, ShowFocus = false };
			if (App.Instance.Settings.PreviewDrawableDefaultItems)
			{
				button.Image = RenderPreviewBitmap(rs.Clone(), DrawableContainerType.Highlighter, null);
				// For a 40x20 preview and a 7-character label, the size is max(65, 110) = 110 wide
				// by 24 high.
				button.Size = new Size(Math.Max(25 + button.Image.Width, btnText.Length * 10 + button.Image.Width), button.Image.Height + 4);
			}
			else
			{
				button.BackColor = rs.ForeColor;
				// The plain button takes the preset colour and is at least 25 px wide, plus 10 px
				// per character beyond that.
				button.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
			}
			Color backColor = button.BackColor;
			// Light backgrounds (average of R, G and B above 200) get gray text, all others white.
			button.ForeColor = (backColor.R + backColor.G + backColor.B) / 3 > 200 ? Color.Gray : Color.White;
			button.Text = btnText;
			if (selected)
			{
				button.BorderColor = Color.White;
				button.BorderWidth = 2f;
			}
			return button;
		}

		/// <summary>
		/// Writes the chosen colour into the live settings and repaints, reporting any exception
		/// instead of letting it leave the event.
		/// </summary>
		private void BtnColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				((HighlighterSettings)container.DrawSettings).ForeColor = btnColor.SelectedColor;
				container.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "HighlighterSettingsForm.BtnColorSelectedColorChanged");
			}
		}

		/// <summary>
		/// A slider value of 30 becomes Transparency 0.3, and the sender's text reads "30 %".
		/// </summary>
		private void TbOpacityValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((HighlighterSettings)container.DrawSettings).Transparency = tbOpacity.Value / 100f;
				container.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} %", trackBar.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "HighlighterSettingsForm.TbOpacityValueChanged");
			}
		}

		/// <summary>
		/// Stores whether the sender is visible for CanClose. The cast to XContextForm throws for
		/// any other sender type.
		/// </summary>
		private void ContextForm_VisibleChanged(object sender, EventArgs e)
		{
			XContextForm form = (XContextForm)sender;
			contextFormVisible = form.Visible;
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
				// tsel refers to the same list as HighlighterSettingsExtraList, so the helper's
				// changes are made on the stored presets.
				var helper = new HighlighterEventHelper { owner = this, settings = settings, tsel = settings.HighlighterSettingsExtraList };
				ImageEditor.PresetPopup.ShowSave((Control)sender, settings.HighlighterSettingsExtraList, CreateSettingsButton, helper.SaveDefaultSettings, helper.UpdateSavedSettings, helper.AddCurrentSettings);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "HighlighterSettingsForm.BtnSetDefault_Click");
			}
		}

		private sealed class HighlighterEventHelper
		{
			public HighlighterSettingsForm owner;
			public CustomSettings settings;
			public List<HighlighterSettings> tsel;
			public EventHandler defaultChangedHandler;
			public EventHandler settingsAddedHandler;

			internal void SaveDefaultSettings(object sender2, EventArgs e2)
			{
				// The default becomes a clone of the shape's current settings, and no preset stays
				// selected.
				settings.HighlighterSettingsDefault = (HighlighterSettings)owner.container.DrawSettings.Clone();
				settings.CurrentHighlighterSettingsIndex = -1;
			}

			internal void UpdateSavedSettings(object sender2, EventArgs e2)
			{
				XButton button = (XButton)sender2;
				// Button position minus one gives the slot to overwrite: position 2 replaces
				// preset 1.
				int index = button.Parent.Controls.IndexOf(button) - 1;
				tsel[index] = (HighlighterSettings)owner.container.DrawSettings.Clone();
				settings.CurrentHighlighterSettingsIndex = index;
			}

			internal void AddCurrentSettings(object sender2, EventArgs e2)
			{
				tsel.Add((HighlighterSettings)owner.container.DrawSettings.Clone());
				// The appended preset becomes current, so with four stored presets the index is 3.
				settings.CurrentHighlighterSettingsIndex = tsel.Count - 1;
			}
		}

		private sealed class HighlighterButtonHandlers
		{
			public CustomSettings settings;
			public EventHandler onButtonClick;

			internal void OnSavedButtonClicked(object sender2, EventArgs e2)
			{
				XButton button = (XButton)sender2;
				// Halving the position pairs buttons: positions 4 and 5 both select preset 1.
				int index = button.Parent.Controls.IndexOf(button) / 2 - 1;
				settings.CurrentHighlighterSettingsIndex = index;
			}
		}
	}
}
