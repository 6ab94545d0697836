/*
 * Binds the PolygonSettings of one PolygonContainer to the panel's controls and writes every user
 * change straight back to the shape. The constructor fills in the localized texts and the end-cap
 * lists, and ContainerToForm then copies the current settings into the controls. Each control
 * handler sets one property on the container's DrawSettings, calls OptimizedInvalidate to redraw,
 * and refreshes its own caption. The static handlers and the two nested classes keep the preset
 * list in CustomSettings and CurrentPolygonSettingsIndex in step, where -1 marks the default
 * entry.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Drawing.Drawing2D;
using global::System.Linq;
using global::System.Threading;
using global::System.Windows.Forms;
using global::QuateTia.Screenpresso;
using global::QuateTia.RalreTro;

namespace ImageEditing
{
	internal partial class PolygonSettingsForm : DrawableSettingsForm
	{
		/// <summary>
		/// Static, so all panels share it; ContextForm_Disposed sets it back to null.
		/// </summary>
		private static XContextForm activeContextForm;

		/// <summary>
		/// Every handler casts its DrawSettings to PolygonSettings, so the container must hold that
		/// settings type or each handler throws and reports the error.
		/// </summary>
		private readonly PolygonContainer drawableContainer;

		/// <summary>
		/// Set by ChildForm_VisibleChanged and read by CanClose.
		/// </summary>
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

		private XButton btnDash;

		private XButton btnSolid;

		private Label lblPenType;

		private CheckBox chkBlur;

		private Label lblStartPoint;

		private Label lblEndPoint;

		private ComboBox cmbStartPoint;

		private ComboBox cmbEndPoint;

		private XButton btnDashDot;

		public static XContextForm ActiveContextForm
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

		public PolygonSettingsForm(PolygonContainer drawableContainer)
		{
			this.drawableContainer = drawableContainer;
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
			// Each item's position in the combos must match the enum's integer value, because
			// ContainerToForm and the combo handlers cast straight between SelectedIndex and
			// LineEndPointType.
			IEnumerator enumerator = Enum.GetValues(typeof(LineEndPointType)).GetEnumerator();
			while (enumerator.MoveNext())
			{
				LineEndPointType value = (LineEndPointType)enumerator.Current;
				string lineEndPointType = Resources2.GetLineEndPointType(value);
				this.cmbStartPoint.Items.Add(lineEndPointType);
				this.cmbEndPoint.Items.Add(lineEndPointType);
			}
			// For a closed polygon the end-cap pickers are hidden, but the stored start and end
			// types are still loaded into them.
			if (this.drawableContainer.PolygonIsClosed)
			{
				this.lblStartPoint.Visible = false;
				this.lblEndPoint.Visible = false;
				this.cmbStartPoint.Visible = false;
				this.cmbEndPoint.Visible = false;
			}
		}

		protected override bool CanClose()
		{
			// Returns false while the colour drop-down or a child form is open, so the panel stays
			// open underneath them.
			return !this.btnColor.IsDropDownVisible && !this.childFormVisible;
		}

		protected override void ContainerToForm()
		{
			if (this.drawableContainer == null)
			{
				return;
			}
			PolygonSettings polygonSettings = (PolygonSettings)this.drawableContainer.DrawSettings;
			this.btnColor.SelectedColor = polygonSettings.ForeColor;
			// Stored fractions become slider percentages and are truncated, so 0.355 gives 35.
			this.tbOpacity.Value = (int)(polygonSettings.Transparency * 100f);
			this.tbPenWidth.Value = polygonSettings.Thickness;
			this.tbFilling.Value = (int)(polygonSettings.Filling * 100f);
			// The checkbox is ticked only above 0.5, which matches the 0.6 and 0.5 values that
			// ChkBlur_CheckedChanged writes.
			this.chkBlur.Checked = (polygonSettings.BlurFilling > 0.5f);
			this.tbShadow.Value = (int)(polygonSettings.ShadowLevel * 100f);
			// The combo handlers are detached while the indexes are loaded, so loading does not
			// write them back or trigger a redraw.
			this.cmbStartPoint.SelectedIndexChanged -= this.CmbStartPoint_SelectedIndexChanged;
			this.cmbEndPoint.SelectedIndexChanged -= this.CmbEndPoint_SelectedIndexChanged;
			this.cmbStartPoint.SelectedIndex = (int)polygonSettings.StartEndPointType;
			this.cmbEndPoint.SelectedIndex = (int)polygonSettings.EndEndPointType;
			this.cmbEndPoint.SelectedIndexChanged += this.CmbEndPoint_SelectedIndexChanged;
			this.cmbStartPoint.SelectedIndexChanged += this.CmbStartPoint_SelectedIndexChanged;
			this.tbOpacity.Text = string.Format("{0} %", this.tbOpacity.Value);
			this.tbPenWidth.Text = string.Format("{0} px", this.tbPenWidth.Value);
			// Slider value 50 is the 0 % middle, and the caption shows twice the distance from it,
			// so 20 shows 60 % and 100 shows 100 %.
			this.tbFilling.Text = string.Format("{0} %", Math.Abs(2 * (this.tbFilling.Value - 50)));
			this.tbShadow.Text = string.Format("{0} %", this.tbShadow.Value);
			switch (polygonSettings.DashStyle)
			{
			case DashStyle.Dash:
				this.btnSolid.Checked = false;
				this.btnDash.Checked = true;
				this.btnDashDot.Checked = false;
				return;
			case DashStyle.DashDot:
				this.btnSolid.Checked = false;
				this.btnDash.Checked = false;
				this.btnDashDot.Checked = true;
				return;
			// Any dash style other than Dash or DashDot is shown as Solid.
			default:
				this.btnSolid.Checked = true;
				this.btnDash.Checked = false;
				this.btnDashDot.Checked = false;
				return;
			}
		}

		private static void ContextForm_ControlRemoved(object sender, ControlEventArgs e)
		{
			XButton xButton = (XButton)e.Control;
			CustomSettings customSettings = (App.Instance.Settings as CustomSettings);
			List<PolygonSettings> list = customSettings.PolygonSettingsExtraList;
			// Integer division maps a button's position to a preset index, so position 1 gives -1
			// and position 5 gives 1.
			int index = (xButton.Parent.Controls.IndexOf(xButton) + 1) / 2 - 2;
			// A negative index means the default entry: the first extra preset becomes the new
			// default and leaves the list. If the list is empty, nothing is removed.
			if (index < 0 && list.Count > 0)
			{
				customSettings.PolygonSettingsDefault = list[0];
				list.RemoveAt(0);
			}
			else if (list.Count > 0)
			{
				list.RemoveAt(index);
			}
			// Once no extra presets remain, the form that holds the button is closed.
			if (list.Count == 0)
			{
				xButton.FindForm().Close();
			}
			customSettings.CurrentPolygonSettingsIndex = -1;
		}

		private static void ContextForm_Disposed(object sender, EventArgs e)
		{
			XContextForm xContextForm = (XContextForm)sender;
			// Both static handlers are removed and the shared reference is cleared, so a menu
			// opened later starts with no stale subscriptions.
			xContextForm.ControlRemoved -= PolygonSettingsForm.ContextForm_ControlRemoved;
			xContextForm.Disposed -= PolygonSettingsForm.ContextForm_Disposed;
			PolygonSettingsForm.ActiveContextForm = null;
		}

		private static XButton CreateSettingsButton(PolygonSettings ps, string btnText, bool selected)
		{
			XButton xButton = new XButton();
			xButton.ShowBorders = XBorderVisibility.Always;
			xButton.ShowBordersShadow = false;
			CustomSettings customSettings = (App.Instance.Settings as CustomSettings);
			if (customSettings.PreviewDrawableDefaultItems)
			{
				// A clone is rendered, so drawing the preview cannot change the stored preset.
				xButton.Image = DrawableSettingsForm.RenderPreview(ps.Clone(), DrawableContainerType.Polygon, null);
				// The width is the larger of 25 and ten pixels per character, plus the image
				// width; "Default" with a 40 px image gives max(65, 110) = 110, and the height is
				// the image height plus 4.
				xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
			}
			else
			{
				xButton.BackColor = ps.ForeColor;
				xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
			}
			xButton.ShowFocus = false;
			Color backColor = xButton.BackColor;
			// Text is white when the mean of R, G and B is 200 or less and gray otherwise; yellow
			// (255,255,0) averages 170, so it gets white text.
			if (((int)backColor.R + (int)backColor.G + (int)backColor.B) / 3 <= 200)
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
				// The selected preset is marked with a 2 px white border.
				xButton.BorderColor = Color.White;
				xButton.BorderWidth = 2f;
			}
			return xButton;
		}

		private void BtnColor_SelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				((PolygonSettings)this.drawableContainer.DrawSettings).ForeColor = this.btnColor.SelectedColor;
				this.drawableContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				// Exceptions are reported here with the method name and are not passed out of the
				// event.
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.BtnColor_SelectedColorChanged");
			}
		}

		private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((PolygonSettings)this.drawableContainer.DrawSettings).Transparency = (float)this.tbOpacity.Value / 100f;
				this.drawableContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.TbOpacity_ValueChanged");
			}
		}

		private void TbPenWidth_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((PolygonSettings)this.drawableContainer.DrawSettings).Thickness = this.tbPenWidth.Value;
				this.drawableContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} px", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.TbPenWidth_ValueChanged");
			}
		}

		private void TbFilling_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				PolygonSettings polygonSettings = (PolygonSettings)this.drawableContainer.DrawSettings;
				// While blur is on, fill values below 50 are not accepted. The slider is pushed
				// back to 50 and the settings are left as they are in this call.
				if (this.chkBlur.Checked && this.tbFilling.Value < 50)
				{
					this.tbFilling.Value = 50;
				}
				else
				{
					polygonSettings.Filling = (float)this.tbFilling.Value / 100f;
					this.drawableContainer.OptimizedInvalidate();
					XTrackBar xTrackBar = (XTrackBar)sender;
					xTrackBar.Text = string.Format("{0} %", Math.Abs(2 * (xTrackBar.Value - 50)));
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.TbFilling_ValueChanged");
			}
		}

		private void ChkBlur_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				PolygonSettings polygonSettings = (PolygonSettings)this.drawableContainer.DrawSettings;
				if (this.chkBlur.Checked)
				{
					// Blur on and off are stored as 0.6 and 0.5, on either side of the 0.5 test in
					// ContainerToForm.
					polygonSettings.BlurFilling = 0.6f;
					// Raising the fill to 50 when blur is switched on keeps the same rule that
					// TbFilling_ValueChanged enforces.
					if (this.tbFilling.Value < 50)
					{
						this.tbFilling.Value = 50;
					}
				}
				else
				{
					polygonSettings.BlurFilling = 0.5f;
				}
				this.drawableContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.ChkBlur_Checked");
			}
		}

		private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((PolygonSettings)this.drawableContainer.DrawSettings).ShadowLevel = (float)this.tbShadow.Value / 100f;
				this.drawableContainer.OptimizedInvalidate();
				XTrackBar xTrackBar = (XTrackBar)sender;
				xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.TbShadow_ValueChanged");
			}
		}

		private void TbFilling_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				((PolygonSettings)this.drawableContainer.DrawSettings).Filling = 0.5f;
				this.drawableContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.TbFillingDoubleClick");
			}
		}

		private void ChildForm_VisibleChanged(object sender, EventArgs e)
		{
			Form form = (Form)sender;
			// Holds the visibility of whichever child form changed last.
			this.childFormVisible = form.Visible;
		}

		private void CmbStartPoint_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				((PolygonSettings)this.drawableContainer.DrawSettings).StartEndPointType = (LineEndPointType)this.cmbStartPoint.SelectedIndex;
				this.drawableContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.CmbStartPoint_SelectedIndexChanged");
			}
		}

		private void CmbEndPoint_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				((PolygonSettings)this.drawableContainer.DrawSettings).EndEndPointType = (LineEndPointType)this.cmbEndPoint.SelectedIndex;
				this.drawableContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.CmbEndPoint_SelectedIndexChanged");
			}
		}

		private void BtnSolid_Click(object sender, EventArgs e)
		{
			try
			{
				// The three pen-type buttons act as a radio group, so each click leaves exactly
				// one of them checked.
				this.btnSolid.Checked = true;
				this.btnDash.Checked = false;
				this.btnDashDot.Checked = false;
				((PolygonSettings)this.drawableContainer.DrawSettings).DashStyle = DashStyle.Solid;
				this.drawableContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.BtnSolid_Click");
			}
		}

		private void BtnDash_Click(object sender, EventArgs e)
		{
			try
			{
				this.btnSolid.Checked = false;
				this.btnDash.Checked = true;
				this.btnDashDot.Checked = false;
				((PolygonSettings)this.drawableContainer.DrawSettings).DashStyle = DashStyle.Dash;
				this.drawableContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.BtnDash_Click");
			}
		}

		private void BtnDashDot_Click(object sender, EventArgs e)
		{
			try
			{
				this.btnSolid.Checked = false;
				this.btnDash.Checked = false;
				this.btnDashDot.Checked = true;
				((PolygonSettings)this.drawableContainer.DrawSettings).DashStyle = DashStyle.DashDot;
				this.drawableContainer.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "PolygonSettingsForm.BtnDashDot_Click");
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Holds the owner panel, the settings and the preset list for the preset buttons' click
		/// handlers. Each handler stores a clone of the live DrawSettings, so later edits to the
		/// shape do not change a saved preset.
		/// </summary>
		private sealed class SettingsSnapshotHandlers
		{
			public PolygonSettingsForm Owner;

			public CustomSettings settings;

			public List<PolygonSettings> psel;

			public EventHandler ResetHandler;

			public EventHandler AddHandler;

			internal void SaveDefaultSettings(object sender2, EventArgs e2)
			{
				this.settings.PolygonSettingsDefault = (PolygonSettings)this.Owner.drawableContainer.DrawSettings.Clone();
				// -1 marks the default entry as the current one.
				this.settings.CurrentPolygonSettingsIndex = -1;
			}

			internal void StoreSettingsForButton(object sender2, EventArgs e2)
			{
				XButton xButton = (XButton)sender2;
				// A button's position minus one is the preset slot, so position 3 overwrites
				// preset 2; a slot outside the list throws.
				int index = xButton.Parent.Controls.IndexOf(xButton) - 1;
				this.psel[index] = (PolygonSettings)this.Owner.drawableContainer.DrawSettings.Clone();
				this.settings.CurrentPolygonSettingsIndex = index;
			}

			internal void AddSettingsSnapshot(object sender2, EventArgs e2)
			{
				this.psel.Add((PolygonSettings)this.Owner.drawableContainer.DrawSettings.Clone());
				// The new preset becomes current, so with three presets in the list the index is
				// 2.
				this.settings.CurrentPolygonSettingsIndex = this.psel.Count - 1;
			}
		}

		/// <summary>
		/// Holds the settings for a click handler that makes the clicked preset button's entry the
		/// current one.
		/// </summary>
		private sealed class SettingsIndexSelector
		{
			public CustomSettings settings;

			public EventHandler SelectHandler;

			internal void SelectSettingsIndex(object sender2, EventArgs e2)
			{
				XButton xButton = (XButton)sender2;
				// Integer division maps positions 0 and 1 to -1, the default entry, and position 4
				// to preset 1.
				int index = xButton.Parent.Controls.IndexOf(xButton) / 2 - 1;
				this.settings.CurrentPolygonSettingsIndex = index;
			}
		}
	}
}
