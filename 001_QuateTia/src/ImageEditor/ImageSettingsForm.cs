/*
 * Lets the user edit an embedded image's opacity and shadow, save those values as the default for
 * new images, and restore the image's size. ContainerToForm loads ImageSettings into the two
 * sliders, and each slider handler writes its value back as a fraction and repaints the container.
 * CreateImageSettingsForm is separate from this: it builds a context form that holds a
 * StampsControl.
 */
using System;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class ImageSettingsForm : DrawableSettingsForm
	{
		/// <summary>
		/// Null when the given container is not an ImageContainer; ContainerToForm then returns
		/// early.
		/// </summary>
		private readonly ImageContainer container;
		private System.ComponentModel.IContainer components;

		public ImageSettingsForm(DrawableContainer drawableContainer)
		{
			container = drawableContainer as ImageContainer;
			InitializeComponent();
			lblOpacity.Text = Resources2.Opacity;
			lblShadow.Text = Resources2.Shadow;
			btnSetDefault.Text = Resources2.SetDefault;
		}

		public static XContextForm CreateImageSettingsForm(Control sender)
		{
			// The context form holds a single StampsControl.
			XContextForm form = CreateContextForm(sender, false);
			Control[] controls = new Control[] { new StampsControl() };
			form.SetControls(controls, DefaultIndex);
			// The padding is scaled with the display, so a ScaleFactor width of 1.5 gives 12 px on
			// each side.
			form.Padding = new Padding((int)(8f * XForm.ScaleFactor.Width));
			return form;
		}

		protected override void ContainerToForm()
		{
			if (container == null)
			{
				return;
			}
			ImageSettings settings = (ImageSettings)container.DrawSettings;
			// Fractions become percentages by truncation: 0.25 shows as 25.
			tbOpacity.Value = (int)(settings.Transparency * 100f);
			tbShadow.Value = (int)(settings.ShadowLevel * 100f);
			tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
			tbShadow.Text = string.Format("{0} %", tbShadow.Value);
		}

		/// <summary>
		/// A value of 60 stores Transparency 0.6 and labels the slider "60 %".
		/// </summary>
		private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((ImageSettings)container.DrawSettings).Transparency = tbOpacity.Value / 100f;
				container.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} %", trackBar.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "ImageSettingsForm.TbOpacity_ValueChanged");
			}
		}

		/// <summary>
		/// A value of 60 stores ShadowLevel 0.6 in the same way.
		/// </summary>
		private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
		{
			try
			{
				((ImageSettings)container.DrawSettings).ShadowLevel = tbShadow.Value / 100f;
				container.OptimizedInvalidate();
				XTrackBar trackBar = (XTrackBar)sender;
				trackBar.Text = string.Format("{0} %", trackBar.Value);
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "ImageSettingsForm.TbShadow_ValueChanged");
			}
		}

		private void BtnSetDefault_Click(object sender, EventArgs e)
		{
			try
			{
				// Stores a clone of the current settings as the default for images, then closes
				// the pop-up.
				App.Instance.Settings.ImgSettings = (ImageSettings)container.DrawSettings.Clone();
				Close();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "ImageSettingsForm.BtnSetDefault_Click");
			}
		}

		private void BtnRestoreSize_Click(object sender, EventArgs e)
		{
			try
			{
				// The resize itself is done by the container; this handler only reports any
				// exception.
				container.RestoreImageSize();
			}
			catch (Exception ex)
			{
				ExceptionReportForm.ShowException(this, ex, "ImageSettingsForm.BtnRestoreSize_Click");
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
