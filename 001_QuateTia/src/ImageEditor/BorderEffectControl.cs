/*
 * Edits a border effect in place. On load, the control copies the EffectBorder's four torn-edge
 * flags, three widths, corner radius and three colors into its buttons, track bars and color
 * pickers. After that, each change handler writes the one edited value back to that same
 * EffectBorder and asks the owning EffectsForm to redraw its preview. The control keeps no copy of
 * the settings, so the border object is the only state and each edit reaches the form at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Microsoft.Win32;
namespace ImageEditor
{
	internal partial class BorderEffectControl : UserControl
	{
		/// <summary>
		/// Both arguments are kept for the control's lifetime: OnLoad reads from helper and every
		/// handler writes to it, so neither may be null.
		/// </summary>
		public BorderEffectControl(EffectsForm parentForm, EffectBorder helper)
		{
			this.InitializeComponent();
			this.parentForm = parentForm;
			this.border = helper;
		}

		protected override void OnLoad(EventArgs e)
		{
			// Any exception while copying the stored values into the controls is shown through the
			// exception report form, owned by the parent form, instead of leaving OnLoad.
			try
			{
				base.OnLoad(e);
				this.btnTornLeft.Checked = this.border.TornEdgeLeft;
				this.btnTornRight.Checked = this.border.TornEdgeRight;
				this.btnTornTop.Checked = this.border.TornEdgeTop;
				this.btnTornBottom.Checked = this.border.TornEdgeBottom;
				this.tbInnerWidth.Value = this.border.InnerWidth;
				this.tbMiddleWidth.Value = this.border.MiddleWidth;
				this.tbOuterWidth.Value = this.border.OuterWidth;
				this.tbCornerRadius.Value = this.border.RoundWidth;
				this.btnInnerColor.SelectedColor = this.border.InnerColor;
				this.btnMiddleColor.SelectedColor = this.border.MiddleColor;
				this.btnOuterColor.SelectedColor = this.border.OuterColor;
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this.parentForm, ex, "EffectBorderControl.OnLoad");
			}
		}

		private void OnOuterWidthChanged(object sender, XValueChangedEventArgs e)
		{
			// The track bar's text is rebuilt from its current value, so 12 shows as "12 pt". The
			// border is updated before the preview call so that the redraw sees the new width.
			this.tbOuterWidth.Text = string.Format("{0} pt", this.tbOuterWidth.Value);
			this.border.OuterWidth = this.tbOuterWidth.Value;
			this.parentForm.UpdatePreview();
		}

		private void OnInnerWidthChanged(object sender, XValueChangedEventArgs e)
		{
			this.tbInnerWidth.Text = string.Format("{0} pt", this.tbInnerWidth.Value);
			this.border.InnerWidth = this.tbInnerWidth.Value;
			this.parentForm.UpdatePreview();
		}

		private void OnCornerRadiusChanged(object sender, XValueChangedEventArgs e)
		{
			this.tbCornerRadius.Text = string.Format("{0} pt", this.tbCornerRadius.Value);
			this.border.RoundWidth = this.tbCornerRadius.Value;
			this.parentForm.UpdatePreview();
		}

		private void OnOuterColorChanged(object sender, EventArgs e)
		{
			// Colors need no text refresh; the picker's selection goes straight to the border
			// before the preview is redrawn.
			this.border.OuterColor = this.btnOuterColor.SelectedColor;
			this.parentForm.UpdatePreview();
		}

		private void OnMiddleWidthChanged(object sender, XValueChangedEventArgs e)
		{
			this.tbMiddleWidth.Text = string.Format("{0} pt", this.tbMiddleWidth.Value);
			this.border.MiddleWidth = this.tbMiddleWidth.Value;
			this.parentForm.UpdatePreview();
		}

		private void OnMiddleColorChanged(object sender, EventArgs e)
		{
			this.border.MiddleColor = this.btnMiddleColor.SelectedColor;
			this.parentForm.UpdatePreview();
		}

		private void OnInnerColorChanged(object sender, EventArgs e)
		{
			this.border.InnerColor = this.btnInnerColor.SelectedColor;
			this.parentForm.UpdatePreview();
		}
        private void BtnTornTop_Click(object sender, EventArgs e)
        {
            // The click handler flips Checked itself and then copies the new state into the
            // matching torn-edge flag, so clicking Top twice returns both the button and
            // TornEdgeTop to where they started.
            btnTornTop.Checked = !btnTornTop.Checked;
            border.TornEdgeTop = btnTornTop.Checked;
            parentForm.UpdatePreview();
        }
        private void BtnTornRight_Click(object sender, EventArgs e)
        {
            btnTornRight.Checked = !btnTornRight.Checked;
            border.TornEdgeRight = btnTornRight.Checked;
            parentForm.UpdatePreview();
        }
        private void BtnTornBottom_Click(object sender, EventArgs e)
        {
            btnTornBottom.Checked = !btnTornBottom.Checked;
            border.TornEdgeBottom = btnTornBottom.Checked;
            parentForm.UpdatePreview();
        }
        private void BtnTornLeft_Click(object sender, EventArgs e)
        {
            btnTornLeft.Checked = !btnTornLeft.Checked;
            border.TornEdgeLeft = btnTornLeft.Checked;
            parentForm.UpdatePreview();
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
		/// Supplies UpdatePreview for every handler and owns any exception report raised in OnLoad.
		/// </summary>
		private readonly EffectsForm parentForm;

		/// <summary>
		/// The single EffectBorder instance that OnLoad reads and all handlers write.
		/// </summary>
		private readonly EffectBorder border;

		private IContainer components;

		private ImageList imageList;

		private XButton btnNone;

		private XColorPickerButton btnOuterColor;

		private XTrackBar tbCornerRadius;

		private XButton btnTornTop;

		private XButton btnTornBottom;

		private XButton btnTornLeft;

		private XButton btnTornRight;

		private XTrackBar tbInnerWidth;

		private XTrackBar tbOuterWidth;

		private Label label1;

		private Label lblBorderWidth;

		private Label lblBorderRound;

		private Label lblTorn;

		private XColorPickerButton btnInnerColor;

		private Label label2;

		private XTrackBar tbMiddleWidth;

		private XColorPickerButton btnMiddleColor;
	}
}
