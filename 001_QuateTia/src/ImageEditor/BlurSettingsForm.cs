/*
 * Edits the blur of one blur shape on the editor canvas. The constructor casts the given container
 * to BlurContainer, and ContainerToForm copies the shape's radius and pixelate flag into the
 * controls. The change handlers write control values back into that same settings object, redraw
 * the shape and set CreateRestorePointOnClose. The set-default handlers store a clone of those
 * settings in the application settings, so later edits to the shape leave the default untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class BlurSettingsForm : DrawableSettingsForm
	{
		private readonly BlurContainer blurContainer;

		private IContainer components;

		private Label lblBlurLevel;

		private XTrackBar tbLevel;

		private XButton btnSetDefault;

		private CheckBox chkPixelate;

		public BlurSettingsForm(DrawableContainer drawableContainer)
		{
			// This is a hard cast, so a container of another type throws here before any control
			// is created; a null container passes and is caught by ContainerToForm's check.
			blurContainer = (BlurContainer)drawableContainer;
			InitializeComponent();
			lblBlurLevel.Text = QuateTia.Screenpresso.Resources2.BlurLevel;
			chkPixelate.Text = QuateTia.Screenpresso.Resources2.Pixelization;
			btnSetDefault.Text = QuateTia.Screenpresso.Resources2.SetDefault;
		}

		/// <summary>
		/// Makes the current blur the one new blur shapes take.
		/// </summary>
		private void BtnSetDefault_Click(object sender, EventArgs e)
		{
			try
			{
				App.Instance.Settings.BlurSettings = (BlurSettings)blurContainer.DrawSettings.Clone();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BlurSettingsForm.BtnSetDefault_Click");
			}
		}

		protected override void ContainerToForm()
		{
			if (blurContainer != null)
			{
				BlurSettings drawSettings = (BlurSettings)blurContainer.DrawSettings;
				tbLevel.Value = drawSettings.Radius;
				// The text is the bare number with no unit, so a radius of 5 shows "5".
				tbLevel.Text = tbLevel.Value.ToString();
				chkPixelate.Checked = drawSettings.Pixelate;
			}
		}

		private void TbLevelValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((BlurSettings)blurContainer.DrawSettings).Radius = tbLevel.Value;
				blurContainer.OptimizedInvalidate();
				blurContainer.Parent.Invalidate();
				CreateRestorePointOnClose = true;
				XTrackBar val = (XTrackBar)sender;
				val.Text = val.Value.ToString();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BlurSettingsForm.TbLevelValueChanged");
			}
		}

		private void ChkPixelateCheckedChanged(object sender, EventArgs e)
		{
			try
			{
				BlurSettings val = (BlurSettings)blurContainer.DrawSettings;
				// Without a valid license, any toggle first shows the Pro purchase dialog; if it
				// does not return OK, the flag is set to false and the handler returns before
				// redrawing.
				if (!LicenseManager2.ValidLicense)
				{
					using (PurchaseForm purchaseForm = new PurchaseForm("Pixelate", FeatureTier.Pro, null, null))
					{
						if (purchaseForm.ShowDialog(this) != DialogResult.OK)
						{
							val.Pixelate = false;
							return;
						}
					}
				}
				val.Pixelate = chkPixelate.Checked;
				blurContainer.OptimizedInvalidate();
				CreateRestorePointOnClose = true;
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BlurSettingsForm.ChkPixelate_CheckedChanged");
			}
		}

		private void BtnSetDefaultClick(object sender, EventArgs e)
		{
			try
			{
				App.Instance.Settings.BlurSettings = (BlurSettings)blurContainer.DrawSettings.Clone();
				// Unlike BtnSetDefault_Click, this handler also closes the form once the default
				// is stored.
				Close();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "BlurSettingsForm.BtnSetDefaultClick");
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
	}
}
