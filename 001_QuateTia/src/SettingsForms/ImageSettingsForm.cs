/*
 * Edits an image container's opacity and shadow with track bars, saves those settings as the
 * default for images, and restores the image's size. It also builds the context form that holds
 * the stamps control. ContainerToForm fills the bars from the container's ImageSettings, and each
 * bar's handler writes a fraction back and repaints the container.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SettingsForms
{
    partial class ImageSettingsForm : DrawableSettingsForm
    {
        /// <summary>
        /// Null when the given container is not an ImageContainer; only ContainerToForm checks for
        /// this.
        /// </summary>
        private readonly ImageContainer imageContainer;
        private IContainer components;
        private XTrackBar tbOpacity;
        private Label lblOpacity;
        private Label lblShadow;
        private XTrackBar tbShadow;
        private XButton btnSetDefault;
        private XButton btnRestoreSize;
        public ImageSettingsForm(DrawableContainer drawableContainer)
        {
            imageContainer = drawableContainer as ImageContainer;
            InitializeComponent();
            lblOpacity.Text = Resources2.Opacity;
            lblShadow.Text = Resources2.Shadow;
            btnSetDefault.Text = Resources2.SetDefault;
        }
        /// <summary>
        /// Creates a context form for the sender that holds a single StampsControl. The padding is
        /// 8 pixels scaled by the horizontal factor and truncated, giving 12 at a factor of 1.5.
        /// </summary>
        public static XContextForm CreateImageSettingsForm(Control sender)
        {
            XContextForm xContextForm;
            xContextForm = DrawableSettingsForm.CreateContextForm(sender, false);
            xContextForm.SetControls(new Control[]
			{
				new StampsControl()
			}, DrawableSettingsForm.DefaultIndex);
            xContextForm.Padding = new Padding((int)(8f * XForm.ScaleFactor.Width));
            return xContextForm;
        }
        /// <summary>
        /// Shows the stored fractions as whole percentages, truncated: a ShadowLevel of 0.5 gives
        /// 50 and the text "50 %".
        /// </summary>
        protected override void ContainerToForm()
        {
            if (imageContainer != null)
            {
                ImageSettings drawSettings = imageContainer.DrawSettings as ImageSettings;
                tbOpacity.Value = (int)(drawSettings.Transparency * 100f);
                tbShadow.Value = (int)(drawSettings.ShadowLevel * 100f);
                tbOpacity.Text = string.Format("{0} %", tbOpacity.Value);
                tbShadow.Text = string.Format("{0} %", tbShadow.Value);
            }
        }
        /// <summary>
        /// Stores opacity as a fraction (60 becomes 0.6), repaints, and shows the new value on the
        /// bar.
        /// </summary>
        private void TbOpacity_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ImageSettings drawSettings = imageContainer.DrawSettings as ImageSettings;
                drawSettings.Transparency = tbOpacity.Value / 100f;
                imageContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "ImageSettingsForm.TbOpacity_ValueChanged");
            }
        }
        /// <summary>
        /// Same mapping for shadow: the bar value divided by 100 becomes ShadowLevel before the
        /// repaint.
        /// </summary>
        private void TbShadow_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            try
            {
                ImageSettings drawSettings = imageContainer.DrawSettings as ImageSettings;
                drawSettings.ShadowLevel = tbShadow.Value / 100f;
                imageContainer.OptimizedInvalidate();
                XTrackBar xTrackBar = (XTrackBar)sender;
                xTrackBar.Text = string.Format("{0} %", xTrackBar.Value);
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "ImageSettingsForm.TbShadow_ValueChanged");
            }
        }
        /// <summary>
        /// Saves a clone of the settings, not the live object, as the default ImgSettings, then
        /// closes the form. If cloning or saving throws, the error is reported and the form stays
        /// open.
        /// </summary>
        private void BtnSetDefault_Click(object sender, EventArgs e)
        {
            try
            {
                App.Instance.Settings.ImgSettings = (imageContainer.DrawSettings.Clone() as ImageSettings);
                base.Close();
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "ImageSettingsForm.BtnSetDefault_Click");
            }
        }
        /// <summary>
        /// Hands the resize to the container; exceptions are reported rather than thrown out of the
        /// click.
        /// </summary>
        private void BtnRestoreSize_Click(object sender, EventArgs e)
        {
            try
            {
                imageContainer.RestoreImageSize();
            }
            catch (Exception exception)
            {
                ErrorReporter.ShowException(this, exception, "ImageSettingsForm.BtnRestoreSize_Click");
            }
        }
        /// <summary>
        /// Releases the designer components only on an explicit Dispose, then calls the base
        /// implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
