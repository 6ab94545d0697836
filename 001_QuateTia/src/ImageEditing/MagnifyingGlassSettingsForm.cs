/*
 * Binds the magnifying-glass drawable's settings to a panel of track bars, colour pickers and
 * check boxes. ContainerToForm copies the settings into the controls and sets the initialized
 * flag. From then on, each change handler writes one value back into the drawable's
 * MagnifyingGlassSettings and calls OptimizedInvalidate so the shape redraws. The static members
 * build preset buttons and keep the extra preset list and the default preset in step when a button
 * is removed from the shared context form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using QuateTia.RalreTro;
using System.ComponentModel;
using QuateTia.Screenpresso;
using System.Windows.Forms;

namespace ImageEditing
{
    internal partial class MagnifyingGlassSettingsForm : DrawableSettingsForm
    {
		/// <summary>
		/// One context form is shared by every instance through ContextForm; ContextForm_Disposed
		/// sets it back to null.
		/// </summary>
		private static XContextForm _this;
		/// <summary>
		/// Null when the container passed in is not a MagnifyingGlassContainer, and ContainerToForm
		/// then leaves the controls untouched.
		/// </summary>
		private readonly MagnifyingGlassContainer _drawable;
		/// <summary>
		/// Set only at the end of ContainerToForm, so the guarded handlers ignore the change events
		/// raised while the controls are being filled.
		/// </summary>
		private bool initialized;
		/// <summary>
		/// Mirrors the visibility of whichever form raises Form_VisibleChanged, and CanClose
		/// refuses to close while it is true.
		/// </summary>
		private bool colorActive;
		private IContainer components;
		private XButton btnSetDefault;
		private XTrackBar tbShadow;
		private XTrackBar tbZoom;
		private XTrackBar tbOpacity;
		private Label lblShadow;
		private Label lblZoom;
		private Label lblOpacity;
		private XColorPickerButton btnFillColor;
		private Label lblFillColor;
		private CheckBox chkLockImg;
		private XTrackBar tbPenWidth;
		private Label lblPenWidth;
		private XColorPickerButton btnColor;
		private Label lblColor;
		private CheckBox chkSmoothZoomedImage;

		/// <summary>
		/// Fills in the localized texts; both colour pickers get the same captions, and every
		/// ampersand is stripped from the transparent-colour caption.
		/// </summary>
		public MagnifyingGlassSettingsForm(DrawableContainer drawableContainer)
        {
			_drawable = drawableContainer as MagnifyingGlassContainer;
            InitializeComponent();

			btnFillColor.ThemeColorsText = Resources2.ThemeColors;
			btnFillColor.StandardColorsText = Resources2.StandardColors;
			btnFillColor.TransparentColorText = Resources2.Transparent.Replace("&", String.Empty);
			btnFillColor.MoreColorsText = Resources2.MoreColorsText;
			btnFillColor.HexadecimalColorText = Resources2.HexColor;

			btnColor.ThemeColorsText = Resources2.ThemeColors;
			btnColor.StandardColorsText = Resources2.StandardColors;
			btnColor.TransparentColorText = Resources2.Transparent.Replace("&", String.Empty);
			btnColor.MoreColorsText = Resources2.MoreColorsText;
			btnColor.HexadecimalColorText = Resources2.HexColor;

			chkLockImg.Text = Resources2.LockSourceImage;
			lblZoom.Text = Resources2.Zoom;
			lblFillColor.Text = Resources2.FillColor;
			lblColor.Text = Resources2.Color;
			lblPenWidth.Text = Resources2.PenWidth;
			lblShadow.Text = Resources2.Shadow;
			lblOpacity.Text = Resources2.Opacity;
			chkSmoothZoomedImage.Text = Resources2.SmoothZoomedImage;
			btnSetDefault.Text = Resources2.SetDefault;
		}

        public static XContextForm ContextForm
        {
            get
            {
                return _this;
            }
            set
            {
                _this = value;
            }
        }

        /// <summary>
        /// The panel may close only when neither colour drop-down is open and no colour form is
        /// showing.
        /// </summary>
        protected override bool CanClose()
		{
			return (!this.btnFillColor.IsDropDownVisible && !this.btnColor.IsDropDownVisible) && !this.colorActive;
		}

		/// <summary>
		/// Scales each setting to the integer range of its track bar and sets the matching caption.
		/// </summary>
		protected override void ContainerToForm()
		{
			if (_drawable == null)
			{
				return;
			}
			MagnifyingGlassSettings settings = (MagnifyingGlassSettings)this._drawable.DrawSettings;
			this.btnFillColor.SelectedColor = settings.FillColor;

			this.btnColor.SelectedColor = settings.ForeColor;
			this.tbOpacity.Value = (int)(settings.Transparency * 100f);
			this.tbPenWidth.Value = settings.Thickness;
			// The zoom bar counts half steps, so ZoomFactor 2.0 becomes 4 and shows "2"; 1.25
			// gives Math.Round(2.5), which rounds to even as 2 and shows "1".
			this.tbZoom.Value = (int)Math.Round(settings.ZoomFactor / 0.5);

			this.tbShadow.Value = (int)(settings.ShadowLevel * 100f);
			this.tbPenWidth.Text = string.Format("{0} px", this.tbPenWidth.Value);
			this.tbOpacity.Text = string.Format("{0} %", this.tbOpacity.Value);
			this.tbZoom.Text = string.Format("{0}", (double)this.tbZoom.Value * 0.5);

			this.tbShadow.Text = string.Format("{0} %", this.tbShadow.Value);
			this.chkLockImg.Checked = settings.SourceImageLocked;
			this.chkSmoothZoomedImage.Checked = settings.SmoothZoomedImage;
			// A locked source image freezes both zoom and fill colour, the same rule
			// CbLockImg_CheckedChanged applies later.
			this.tbZoom.Enabled = !this.chkLockImg.Checked;
			this.btnFillColor.Enabled = !this.chkLockImg.Checked;
			this.initialized = true;
		}

		/// <summary>
		/// Builds a preset button that shows either a swatch of the preset's outline colour or a
		/// rendered preview of a clone of the preset, depending on the app setting.
		/// </summary>
		private static XButton CreateButton(MagnifyingGlassSettings rs, string btnText, bool selected)
		{
			XButton xButton = new XButton
			{
				ShowBorders = XBorderVisibility.Always,
				ShowBordersShadow = false,
				ShowFocus = false
			};
			if (!App.Instance.Settings.PreviewDrawableDefaultItems)
			{
				xButton.BackColor = rs.ForeColor;
				// Width grows by 10 pixels per character with a 25-pixel minimum, so "Preset"
				// gives 60 by 25.
				xButton.Size = new Size(Math.Max(25, btnText.Length * 10), 25);
			}
			else
			{
				xButton.Image = DrawableSettingsForm.RenderPreview(rs.Clone(), DrawableContainerType.MagnifyingGlass, null);
				xButton.Size = new Size(Math.Max(25 + xButton.Image.Width, btnText.Length * 10 + xButton.Image.Width), xButton.Image.Height + 4);
			}

			Color backColor = xButton.BackColor;
			// Averages the BackColor channels to pick readable text: white (255,255,255) averages
			// 255 and gets gray text, while red (255,0,0) averages 85 and gets white text.
			int num = (int)backColor.R + (int)backColor.G;
			if ((num + backColor.B) / 3 > 200)
			{
				xButton.ForeColor = Color.Gray;
			}
			else
			{
				xButton.ForeColor = Color.White;
			}

			xButton.Text = btnText;
			if (selected)
			{
				xButton.BorderColor = Color.White;
				xButton.BorderWidth = 2f;
			}
			return xButton;
		}

		/// <summary>
		/// Keeps the saved presets in step with a preset button that is removed from the context
		/// form.
		/// </summary>
		private static void ContextForm_ControlRemoved(object sender, ControlEventArgs e)
		{
			XButton button = (XButton)e.Control;
			CustomSettings settings = App.Instance.Settings;
			List<MagnifyingGlassSettings> mgsel = settings.MagnifyingGlassSettingsExtraList;
			try
			{
				// Maps the button's index in its parent to a slot in the extra list. Indices 3 and
				// 4 give slot 0, 5 and 6 give slot 1, and 2 or lower gives a negative slot. A
				// negative slot promotes the first extra preset to the default. A slot past the
				// list end makes RemoveAt throw, and the catch below reports it.
				int tag = (button.Parent.Controls.IndexOf(button) + 1) / 2 - 2;
				if (tag < 0 && mgsel.Count > 0)
				{
					settings.MagnifyingGlassSettingsDefault = mgsel[0];
					mgsel.RemoveAt(0);
				}
				else if (mgsel.Count > 0)
				{
					mgsel.RemoveAt(tag);
				}
				// With no extra presets left, the form holding the buttons is closed.
				if (mgsel.Count == 0)
				{
					button.FindForm().Close();
				}
				// Clears the current preset selection, since the remaining indices may have
				// shifted.
				settings.CurrentMagnifyingGlassSettingsIndex = -1;
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(button.FindForm(), ex, "MagnifyingGlassSettingsForm.ContextForm_ControlRemoved");
			}
		}

		/// <summary>
		/// Detaches both handlers from the disposed context form and drops the static reference to
		/// it.
		/// </summary>
		private static void ContextForm_Disposed(object sender, EventArgs e)
		{
			XContextForm win = (XContextForm)sender;
			try
			{
				win.ControlRemoved -= new ControlEventHandler(ContextForm_ControlRemoved);
				win.Disposed -= new EventHandler(ContextForm_Disposed);
				ContextForm = null;
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException((Form)win, ex, "MagnifyingGlassSettingsForm.ContextForm_Disposed");
			}
		}

		/// <summary>
		/// Only triggers a redraw; it writes no setting.
		/// </summary>
		private void NumericValue_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				_drawable.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.NumericValue_ValueChanged");
			}
		}

		private void BtnFillColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				((MagnifyingGlassSettings)_drawable.DrawSettings).FillColor = btnFillColor.SelectedColor;
				_drawable.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.BtnFillColorSelectedColorChanged");
			}
		}

		/// <summary>
		/// Maps the 0–100 bar to a 0–1 transparency: 75 becomes 0.75 and shows "75 %".
		/// </summary>
		private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((MagnifyingGlassSettings)_drawable.DrawSettings).Transparency = (float)tbOpacity.Value / 100f;
				_drawable.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} %", (object)trackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.TbOpacity_ValueChanged");
			}
		}

		/// <summary>
		/// Stores half the bar value as the zoom factor, so 5 becomes 2.5 and the caption reads
		/// "2.5".
		/// </summary>
		private void TbSize_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((MagnifyingGlassSettings)_drawable.DrawSettings).ZoomFactor = (double)tbZoom.Value * 0.5;
				_drawable.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				tbZoom.Text = string.Format("{0}", (double)trackBar.Value * 0.5);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.TbSize_ValueChanged");
			}
		}

		/// <summary>
		/// Maps the 0–100 bar to a 0–1 shadow level, the same as opacity.
		/// </summary>
		private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((MagnifyingGlassSettings)_drawable.DrawSettings).ShadowLevel = (float)tbShadow.Value / 100f;
				_drawable.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} %", (object)trackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.TbShadow_ValueChanged");
			}
		}

		private void Form_VisibleChanged(object sender, EventArgs e)
		{
			Form f = (Form)sender;
			this.colorActive = f.Visible;
		}

		/// <summary>
		/// Stores the lock, then enables or disables zoom and fill colour to match.
		/// </summary>
		private void CbLockImg_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.initialized)
				{
					return;
				}
				((MagnifyingGlassSettings)this._drawable.DrawSettings).SourceImageLocked = this.chkLockImg.Checked;
				this.tbZoom.Enabled = !this.chkLockImg.Checked;
				this.btnFillColor.Enabled = !this.chkLockImg.Checked;
				// The shape is redrawn only when the image is unlocked.
				if (!this.chkLockImg.Checked)
				{
					this._drawable.OptimizedInvalidate();
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.CbLockImg_CheckedChanged");
			}
		}

		/// <summary>
		/// Writes the outline colour back and redraws once the form is initialized.
		/// </summary>
		private void BtnColorSelectedColorChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.initialized)
				{
					return;
				}
				((MagnifyingGlassSettings)this._drawable.DrawSettings).ForeColor = this.btnColor.SelectedColor;
				this._drawable.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.BtnColorSelectedColorChanged");
			}
		}

		/// <summary>
		/// Pen width is stored in pixels as the raw bar value, with no scaling.
		/// </summary>
		private void TbPenWidth_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				if (!this.initialized)
				{
					return;
				}
				((MagnifyingGlassSettings)this._drawable.DrawSettings).Thickness = this.tbPenWidth.Value;
				this._drawable.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} px", trackBar.Value);
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.TbPenWidth_ValueChanged");
			}
		}

		/// <summary>
		/// Stores the smoothing flag and redraws.
		/// </summary>
		private void ChkSmoothZoomedImage_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.initialized)
				{
					return;
				}
				((MagnifyingGlassSettings)this._drawable.DrawSettings).SmoothZoomedImage = this.chkSmoothZoomedImage.Checked;
				this._drawable.OptimizedInvalidate();
			}
			catch (Exception ex)
			{
				ErrorReporter.ShowException(this, ex, "MagnifyingGlassSettingsForm.ChkSmoothZoomedImage_CheckedChanged");
			}
		}

		/// <summary>
		/// Disposes the designer component container when one was created, then the base form.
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
