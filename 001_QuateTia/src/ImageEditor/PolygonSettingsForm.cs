/*
 * Edits the drawing style of one polygon container: each control handler writes its value into the
 * container's polygon settings object and asks the container to redraw, so that settings object is
 * the state shared between this form and the canvas. ContainerToForm copies the settings back into
 * the controls and detaches the end-point combo handlers while it does so. The static members run
 * a popup of saved presets kept in the application settings as a default entry, an extra list and
 * a current index. CanClose keeps the form open while the color drop-down or a sub-form is
 * showing.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
namespace ImageEditor
{
	internal partial class PolygonSettingsForm : DrawableSettingsForm
	{
		/// <summary>
		/// Every handler casts this container's DrawSettings to polygon settings; only
		/// ContainerToForm checks it for null.
		/// </summary>
		private readonly QuateTia.Screenpresso.PolygonContainer polygonContainer;
		/// <summary>
		/// Written by SubForm_VisibleChanged and read by CanClose, so the form stays open while a
		/// child form it listens to is visible.
		/// </summary>
		private bool isSubFormVisible;
		private IContainer components = null;
		private Label lblColor;
		private QuateTia.RalreTro.XColorPickerButton btnColor;
		private QuateTia.RalreTro.XTrackBar tbOpacity;
		private Label lblOpacity;
		private Label lblFilling;
		private QuateTia.RalreTro.XTrackBar tbFilling;
		private Label lblPenWidth;
		private QuateTia.RalreTro.XTrackBar tbPenWidth;
		private Label lblShadow;
		private QuateTia.RalreTro.XTrackBar tbShadow;
		private QuateTia.RalreTro.XButton btnSetDefault;
		private QuateTia.RalreTro.XButton btnDash;
		private QuateTia.RalreTro.XButton btnSolid;
		private Label lblPenType;
		private CheckBox chkBlur;
		private Label lblStartPoint;
		private Label lblEndPoint;
		private ComboBox cmbStartPoint;
		private ComboBox cmbEndPoint;
		private QuateTia.RalreTro.XButton btnDashDot;
		/// <summary>
		/// Static, so one preset popup reference is shared by all instances; ShowPopup replaces it
		/// and ContextForm_Disposed clears it.
		/// </summary>
		private static QuateTia.RalreTro.XContextForm activeContextForm;
		public PolygonSettingsForm(QuateTia.Screenpresso.PolygonContainer drawableContainer)
		{
			this.polygonContainer = drawableContainer;
			this.InitializeComponent();
			this.btnColor.ThemeColorsText = Resources2.ThemeColors;
			this.btnColor.StandardColorsText = Resources2.StandardColors;
			this.btnColor.MoreColorsText = Resources2.MoreColorsText;
			this.btnColor.HexadecimalColorText = Resources2.HexColor;
			this.lblColor.Text = Resources2.Color;
			this.lblOpacity.Text = Resources2.Opacity;
			this.lblFilling.Text = Resources2.Filling;
			this.lblPenWidth.Text = Resources2.PenWidth;
			this.lblStartPoint.Text = Resources2.StartPoint;
			this.lblEndPoint.Text = Resources2.EndPoint;
			this.lblPenType.Text = Resources2.PenType;
			this.lblShadow.Text = Resources2.Shadow;
			this.btnSetDefault.Text = Resources2.SetDefault;
			this.chkBlur.Text = Resources2.Blur;
			// Both combos get one item per enum value in Enum.GetValues order, which sorts by
			// underlying value; the handlers and ContainerToForm cast between combo index and
			// enum, which lines up only while the values run 0, 1, 2 and so on.
			foreach (object current in Enum.GetValues(typeof(QuateTia.Screenpresso.LineEndPointType)))
			{
				string lineEndPointType = Resources2.GetLineEndPointType((QuateTia.Screenpresso.LineEndPointType)current);
				this.cmbStartPoint.Items.Add(lineEndPointType);
				this.cmbEndPoint.Items.Add(lineEndPointType);
			}
			// A closed outline has no free ends, so the start and end point controls are hidden
			// for it.
			if (this.polygonContainer.PolygonIsClosed)
			{
				this.lblStartPoint.Visible = false;
				this.lblEndPoint.Visible = false;
				this.cmbStartPoint.Visible = false;
				this.cmbEndPoint.Visible = false;
			}
		}
		public static QuateTia.RalreTro.XContextForm ActiveContextForm
		{
			get
			{
				return PolygonSettingsForm.activeContextForm;
			}
			set
			{
				PolygonSettingsForm.activeContextForm = value;
			}
		}
		/// <summary>
		/// Shows the presets popup under the tool button (see PresetPopup).
		/// </summary>
		public static void ShowPopup(Control sender)
		{
			CustomSettings settings = App.Instance.Settings;
			// The returned popup becomes the new ActiveContextForm, and the lambda writes the
			// preset index the user picks back into CurrentPolygonSettingsIndex.
			ActiveContextForm = ImageEditor.PresetPopup.Show(sender, ActiveContextForm, settings.PolygonSettingsDefault, settings.PolygonSettingsExtraList, settings.CurrentPolygonSettingsIndex,
				CreatePresetButton, index => settings.CurrentPolygonSettingsIndex = index, ContextForm_ControlRemoved, ContextForm_Disposed);
		}

		protected override bool CanClose()
		{
			// Closing is refused while the color picker's drop-down or a sub-form is open.
			return !this.btnColor.IsDropDownVisible && !this.isSubFormVisible;
		}
		protected override void ContainerToForm()
		{
			if (this.polygonContainer == null)
			{
				return;
			}
			QuateTia.Screenpresso.PolygonSettings polygonSettings = (QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings;
			this.btnColor.SelectedColor = polygonSettings.ForeColor;
			// Settings hold fractions and the track bars hold 0 to 100; the cast truncates, so a
			// transparency of 0.555 shows as 55.
			this.tbOpacity.Value = (int)(polygonSettings.Transparency * 100f);
			this.tbPenWidth.Value = polygonSettings.Thickness;
			this.tbFilling.Value = (int)(polygonSettings.Filling * 100f);
			// Blur counts as on only above 0.5; ChkBlur_Checked writes 0.6 for on and 0.5 for off,
			// so this threshold separates the two.
			this.chkBlur.Checked = (polygonSettings.BlurFilling > 0.5f);
			this.tbShadow.Value = (int)(polygonSettings.ShadowLevel * 100f);
			// The handlers are detached so that loading the indices does not write them back into
			// the settings and trigger redraws; they are reattached right after.
			this.cmbStartPoint.SelectedIndexChanged -= new EventHandler(this.CmbStartPoint_SelectedIndexChanged);
			this.cmbEndPoint.SelectedIndexChanged -= new EventHandler(this.CmbEndPoint_SelectedIndexChanged);
			this.cmbStartPoint.SelectedIndex = (int)polygonSettings.StartEndPointType;
			this.cmbEndPoint.SelectedIndex = (int)polygonSettings.EndEndPointType;
			this.cmbEndPoint.SelectedIndexChanged += new EventHandler(this.CmbEndPoint_SelectedIndexChanged);
			this.cmbStartPoint.SelectedIndexChanged += new EventHandler(this.CmbStartPoint_SelectedIndexChanged);
			this.tbOpacity.Text = string.Format("{0} %", this.tbOpacity.Value);
			this.tbPenWidth.Text = string.Format("{0} px", this.tbPenWidth.Value);
			// The filling label measures distance from the midpoint: a track value of 30 shows 2 ×
			// |30 − 50| = 40 %, 50 shows 0 %, and both 0 and 100 show 100 %.
			this.tbFilling.Text = string.Format("{0} %", Math.Abs(2 * (this.tbFilling.Value - 50)));
			this.tbShadow.Text = string.Format("{0} %", this.tbShadow.Value);
			// Any dash style other than Dash or DashDot, including custom ones, is shown as solid.
			switch (polygonSettings.DashStyle)
			{
			case DashStyle.Dash:
				this.btnSolid.Checked = false;
				this.btnDash.Checked = true;
				this.btnDashDot.Checked = false;
				break;
			case DashStyle.DashDot:
				this.btnSolid.Checked = false;
				this.btnDash.Checked = false;
				this.btnDashDot.Checked = true;
				break;
			default:
				this.btnSolid.Checked = true;
				this.btnDash.Checked = false;
				this.btnDashDot.Checked = false;
				break;
			}
		}
		private static void ContextForm_ControlRemoved(object sender, ControlEventArgs e)
		{
			XButton removedButton = (XButton)e.Control;
			CustomSettings settings = App.Instance.Settings;
			List<QuateTia.Screenpresso.PolygonSettings> psel = settings.PolygonSettingsExtraList;
			// Buttons are counted in pairs of controls: IndexOf 1 or 2 gives −1 (the default
			// entry), 3 or 4 gives 0, and 5 gives 1 in the extra list.
			int indexDrawable = (removedButton.Parent.Controls.IndexOf(removedButton) + 1) / 2 - 2;
			// Removing the default while extras exist moves the first extra into the default slot
			// instead of leaving it empty.
			bool promoteFirstExtra = indexDrawable < 0 && psel.Count > 0;
			if (promoteFirstExtra)
			{
				settings.PolygonSettingsDefault = psel[0];
				psel.RemoveAt(0);
			}
			else
			{
				// When the default is removed and the extra list is already empty, nothing is
				// removed.
				bool hasExtraPresets = psel.Count > 0;
				if (hasExtraPresets)
				{
					psel.RemoveAt(indexDrawable);
				}
			}
			// The popup closes once no extra presets remain.
			bool noExtraPresets = psel.Count == 0;
			if (noExtraPresets)
			{
				removedButton.FindForm().Close();
			}
			// After any removal no preset is marked current.
			settings.CurrentPolygonSettingsIndex = -1;
		}
		private static void ContextForm_Disposed(object sender, EventArgs e)
		{
			XContextForm contextForm = (XContextForm)sender;
			// Unhooks the static handlers and clears the shared reference so ShowPopup no longer
			// passes a disposed popup.
			contextForm.ControlRemoved -= new ControlEventHandler(PolygonSettingsForm.ContextForm_ControlRemoved);
			contextForm.Disposed -= new EventHandler(PolygonSettingsForm.ContextForm_Disposed);
			PolygonSettingsForm.ActiveContextForm = null;
		}
		private static XButton CreatePresetButton(QuateTia.Screenpresso.PolygonSettings ps, string btnText, bool selected)
		{
			XButton xButton = new XButton
			{
				ShowBorders = XBorderVisibility.Always,
				ShowBordersShadow = false
			};
			// With previews, the width is the larger of 25 or ten pixels per character, plus the
			// image width: a 40×20 image with "Default" (7 characters) gives max(65, 110) = 110 by
			// 24.
			if (App.Instance.Settings.PreviewDrawableDefaultItems)
			{
				xButton.Image = DrawableSettingsForm.RenderPreviewBitmap(ps.Clone(), QuateTia.Screenpresso.DrawableContainerType.Polygon, null);
				xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
			}
			else
			{
				xButton.BackColor = ps.ForeColor;
				// Without previews the button is painted in the preset's color: a two-character
				// label gives max(25, 20) = 25 by 25.
				xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
			}
			xButton.ShowFocus = false;
			Color backColor = xButton.BackColor;
			// Mean channel brightness at or below 200 gets white text, otherwise gray: yellow
			// (255, 255, 0) averages 170 and gets white. In preview mode the back color was not
			// set, so the button's own default color decides.
			if ((backColor.R + backColor.G + backColor.B) / 3 <= 200)
			{
				xButton.ForeColor = Color.White;
			}
			else
			{
				xButton.ForeColor = Color.Gray;
			}
			xButton.Text = btnText;
			if (selected)
			{
				// The selected preset is marked by a 2-pixel white border.
				xButton.BorderColor = Color.White;
				xButton.BorderWidth = 2f;
			}
			return xButton;
		}
		private void BtnColor_SelectedColorChanged(object sender, EventArgs e)
		{
			// Like the other setting handlers, it reports exceptions through ExceptionReportForm
			// instead of letting them leave the event.
			try
			{
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).ForeColor = this.btnColor.SelectedColor;
				this.polygonContainer.OptimizedInvalidate();
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.BtnColor_SelectedColorChanged");
			}
		}
		private void TbOpacity_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
		{
			try
			{
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).Transparency = this.tbOpacity.Value / 100f;
				this.polygonContainer.OptimizedInvalidate();
				var xTrackBar = (QuateTia.RalreTro.XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.TbOpacity_ValueChanged");
			}
		}
		private void TbPenWidth_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
		{
			try
			{
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).Thickness = this.tbPenWidth.Value;
				this.polygonContainer.OptimizedInvalidate();
				var xTrackBar = (QuateTia.RalreTro.XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} px", xTrackBar.Value);
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.TbPenWidth_ValueChanged");
			}
		}
		private void TbFilling_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
		{
			try
			{
				QuateTia.Screenpresso.PolygonSettings polygonSettings = (QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings;
				// With blur on, filling may not go below 50: a lower value is pushed back to 50
				// and this pass neither stores it nor updates the label.
				bool blurWithLowFilling = this.chkBlur.Checked && this.tbFilling.Value < 50;
				if (blurWithLowFilling)
				{
					this.tbFilling.Value = 50;
				}
				else
				{
					polygonSettings.Filling = this.tbFilling.Value / 100f;
					this.polygonContainer.OptimizedInvalidate();
					var xTrackBar = (QuateTia.RalreTro.XTrackBar)sender;
					xTrackBar.Text = string.Format("{0} %", Math.Abs(2 * (xTrackBar.Value - 50)));
				}
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.TbFilling_ValueChanged");
			}
		}
		private void ChkBlur_Checked(object sender, EventArgs e)
		{
			try
			{
				QuateTia.Screenpresso.PolygonSettings polygonSettings = (QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings;
				if (this.chkBlur.Checked)
				{
					// Turning blur on also lifts a filling below 50 up to 50, matching the limit
					// in TbFilling_ValueChanged.
					polygonSettings.BlurFilling = 0.6f;
					bool lowFilling = this.tbFilling.Value < 50;
					if (lowFilling)
					{
						this.tbFilling.Value = 50;
					}
				}
				else
				{
					polygonSettings.BlurFilling = 0.5f;
				}
				this.polygonContainer.OptimizedInvalidate();
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.ChkBlur_Checked");
			}
		}
		private void TbShadow_ValueChanged(object sender, QuateTia.RalreTro.XValueChangedEventArgs e)
		{
			try
			{
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).ShadowLevel = this.tbShadow.Value / 100f;
				this.polygonContainer.OptimizedInvalidate();
				var xTrackBar = (QuateTia.RalreTro.XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.TbShadow_ValueChanged");
			}
		}
		private void TbFilling_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).Filling = 0.5f;
				this.polygonContainer.OptimizedInvalidate();
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.TbFillingDoubleClick");
			}
		}
		private void SubForm_VisibleChanged(object sender, EventArgs e)
		{
			Form form = (Form)sender;
			// Mirrors the sender's visibility; CanClose reads it.
			this.isSubFormVisible = form.Visible;
		}
		/// <summary>
		/// The selected index is cast straight to the end-point enum; it relies on the item order
		/// built in the constructor.
		/// </summary>
		private void CmbStartPoint_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).StartEndPointType = (QuateTia.Screenpresso.LineEndPointType)this.cmbStartPoint.SelectedIndex;
				this.polygonContainer.OptimizedInvalidate();
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.CmbStartPoint_SelectedIndexChanged");
			}
		}
		private void CmbEndPoint_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).EndEndPointType = (QuateTia.Screenpresso.LineEndPointType)this.cmbEndPoint.SelectedIndex;
				this.polygonContainer.OptimizedInvalidate();
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.CmbEndPoint_SelectedIndexChanged");
			}
		}
		private void BtnSolid_Click(object sender, EventArgs e)
		{
			try
			{
				// The three style buttons act as a radio group: exactly one is checked, as
				// ContainerToForm also keeps.
				this.btnSolid.Checked = true;
				this.btnDash.Checked = false;
				this.btnDashDot.Checked = false;
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).DashStyle = DashStyle.Solid;
				this.polygonContainer.OptimizedInvalidate();
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.BtnSolid_Click");
			}
		}
		private void BtnDash_Click(object sender, EventArgs e)
		{
			try
			{
				this.btnSolid.Checked = false;
				this.btnDash.Checked = true;
				this.btnDashDot.Checked = false;
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).DashStyle = DashStyle.Dash;
				this.polygonContainer.OptimizedInvalidate();
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.BtnDash_Click");
			}
		}
		private void BtnDashDot_Click(object sender, EventArgs e)
		{
			try
			{
				this.btnSolid.Checked = false;
				this.btnDash.Checked = false;
				this.btnDashDot.Checked = true;
				((QuateTia.Screenpresso.PolygonSettings)this.polygonContainer.DrawSettings).DashStyle = DashStyle.DashDot;
				this.polygonContainer.OptimizedInvalidate();
			}
			catch (Exception exc)
			{
				ExceptionReportForm.ShowException(this, exc, "PolygonSettingsForm.BtnDashDot_Click");
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components before base disposal.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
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
				// Bundles the form, the settings and the extra list so the save popup's callbacks
				// can reach them.
				var handlers = new PresetHandlers { owner = this, settings = settings, psel = settings.PolygonSettingsExtraList };
				ImageEditor.PresetPopup.ShowSave((Control)sender, settings.PolygonSettingsExtraList, CreatePresetButton, handlers.SaveDefaultSettings, handlers.SelectPreset, handlers.AddPreset);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "PolygonSettingsForm.BtnSetDefault_Click");
			}
		}

		/// <summary>
		/// Callback target for the save popup; each handler stores the container's current settings
		/// into the default entry or the extra list and updates the current index.
		/// </summary>
		private sealed class PresetHandlers
		{
			public PolygonSettingsForm owner;
			public CustomSettings settings;
			public List<QuateTia.Screenpresso.PolygonSettings> psel;
			public EventHandler defaultHandler;
			public EventHandler presetHandler;
			internal void SaveDefaultSettings(object sender2, EventArgs e2)
			{
				// Replaces the default with a clone of the live settings and clears the current
				// index.
				this.settings.PolygonSettingsDefault = (QuateTia.Screenpresso.PolygonSettings)this.owner.polygonContainer.DrawSettings.Clone();
				this.settings.CurrentPolygonSettingsIndex = -1;
			}
			internal void SelectPreset(object sender2, EventArgs e2)
			{
				XButton button = (XButton)sender2;
				// Here buttons map one to one after a single leading control: IndexOf 1 gives
				// preset 0 and IndexOf 3 gives preset 2.
				int index = button.Parent.Controls.IndexOf(button) - 1;
				this.psel[index] = (QuateTia.Screenpresso.PolygonSettings)this.owner.polygonContainer.DrawSettings.Clone();
				this.settings.CurrentPolygonSettingsIndex = index;
			}
			internal void AddPreset(object sender2, EventArgs e2)
			{
				this.psel.Add((QuateTia.Screenpresso.PolygonSettings)this.owner.polygonContainer.DrawSettings.Clone());
				// The new preset becomes current: after adding to a list of two, Count is 3 and
				// the index is 2.
				this.settings.CurrentPolygonSettingsIndex = this.psel.Count - 1;
			}
		}
		/// <summary>
		/// Maps a clicked button to a preset index and stores it as current.
		/// </summary>
		private sealed class IndexSelectionHandlers
		{
			public CustomSettings settings;
			public EventHandler indexHandler;
			internal void SelectIndexFromButton(object sender2, EventArgs e2)
			{
				XButton button = (XButton)sender2;
				// Controls are counted in pairs after the first pair: IndexOf 2 or 3 gives 0, 4 or
				// 5 gives 1, and 0 or 1 gives −1.
				int index = button.Parent.Controls.IndexOf(button) / 2 - 1;
				this.settings.CurrentPolygonSettingsIndex = index;
			}
		}
	}
}
