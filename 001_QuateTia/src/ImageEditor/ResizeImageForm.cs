/*
 * The resize dialog: edits a ResizeSettings (by percentage, to a width, to a height, within a
 * maximum box, or to an exact size, with or without keeping the ratio; optional fixed resolution)
 * and, when it is given the picture's size, works out the scale of each axis (WidthRatio,
 * HeightRatio) and the margin left around a picture fitted into an exact size (CropX, CropY),
 * filled with BackColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal partial class ResizeImageForm : Form
    {
        private readonly int imageWidth;
        private readonly int imageHeight;

        /// <summary>
        /// width, height and resolution are those of the picture, or -1 when only the settings
        /// are edited.
        /// </summary>
        public ResizeImageForm(int width, int height, int resolution, ResizeSettings settings)
        {
            imageWidth = width;
            imageHeight = height;
            Settings = settings ?? new ResizeSettings();
            InitializeComponent();
            Text = Resources2.Resize;
            if (resolution > 0 && !Settings.ChangeResolution)
            {
                Settings.Resolution = resolution;
            }

            SettingsToForm();
        }

        public ResizeSettings Settings { get; private set; }

        public double WidthRatio { get; private set; } = 1;

        public double HeightRatio { get; private set; } = 1;

        public int CropX { get; private set; }

        public int CropY { get; private set; }

        public new Color BackColor => Settings.BackColor;

        private void SettingsToForm()
        {
            rbPercentage.Checked = Settings.ResizeType == ResizeType.Percentage;
            rbWidthOnly.Checked = Settings.ResizeType == ResizeType.WidthOnly;
            rbHeightOnly.Checked = Settings.ResizeType == ResizeType.HeightOnly;
            rbMax.Checked = Settings.ResizeType == ResizeType.Max;
            rbWidthAndHeight.Checked = Settings.ResizeType == ResizeType.WidthAndHeight;
            numPercentage.Value = Clamp(numPercentage, Settings.Percentage);
            bool max = Settings.ResizeType == ResizeType.Max;
            numWidth.Value = Clamp(numWidth, Settings.ResizeType == ResizeType.WidthOnly ? Settings.WidthOnly : max ? Settings.WidthMax : Settings.Width);
            numHeight.Value = Clamp(numHeight, Settings.ResizeType == ResizeType.HeightOnly ? Settings.HeightOnly : max ? Settings.HeightMax : Settings.Height);
            chkKeepAspectRatio.Checked = Settings.KeepAspectRatio;
            chkChangeResolution.Checked = Settings.ChangeResolution;
            numResolution.Value = Clamp(numResolution, Settings.Resolution);
            UpdateEnabled(this, EventArgs.Empty);
        }

        private static decimal Clamp(NumericUpDown control, int value)
        {
            return Math.Max(control.Minimum, Math.Min(control.Maximum, value));
        }

        private void UpdateEnabled(object sender, EventArgs e)
        {
            numPercentage.Enabled = rbPercentage.Checked;
            numWidth.Enabled = rbWidthOnly.Checked || rbMax.Checked || rbWidthAndHeight.Checked;
            numHeight.Enabled = rbHeightOnly.Checked || rbMax.Checked || rbWidthAndHeight.Checked;
            chkKeepAspectRatio.Enabled = rbWidthAndHeight.Checked;
            numResolution.Enabled = chkChangeResolution.Checked;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Settings.ResizeType = rbWidthOnly.Checked ? ResizeType.WidthOnly : rbHeightOnly.Checked ? ResizeType.HeightOnly
                : rbMax.Checked ? ResizeType.Max : rbWidthAndHeight.Checked ? ResizeType.WidthAndHeight : ResizeType.Percentage;
            Settings.Percentage = (int)numPercentage.Value;
            switch (Settings.ResizeType)
            {
                case ResizeType.WidthOnly:
                    Settings.WidthOnly = (int)numWidth.Value;
                    break;
                case ResizeType.HeightOnly:
                    Settings.HeightOnly = (int)numHeight.Value;
                    break;
                case ResizeType.Max:
                    Settings.WidthMax = (int)numWidth.Value;
                    Settings.HeightMax = (int)numHeight.Value;
                    break;
                case ResizeType.WidthAndHeight:
                    Settings.Width = (int)numWidth.Value;
                    Settings.Height = (int)numHeight.Value;
                    break;
            }

            Settings.KeepAspectRatio = chkKeepAspectRatio.Checked;
            Settings.ChangeResolution = chkChangeResolution.Checked;
            Settings.Resolution = (int)numResolution.Value;
            ComputeRatios();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Scale of each axis for the picture, as ImageHelper.ResizeImage computes it.
        /// </summary>
        private void ComputeRatios()
        {
            CropX = CropY = 0;
            if (imageWidth <= 0 || imageHeight <= 0)
            {
                WidthRatio = HeightRatio = 1;
                return;
            }

            double w = imageWidth, h = imageHeight;
            switch (Settings.ResizeType)
            {
                case ResizeType.WidthOnly:
                    WidthRatio = HeightRatio = Settings.WidthOnly / w;
                    break;
                case ResizeType.HeightOnly:
                    WidthRatio = HeightRatio = Settings.HeightOnly / h;
                    break;
                case ResizeType.Max:
                    WidthRatio = HeightRatio = Math.Min(1, Math.Min(Settings.WidthMax / w, Settings.HeightMax / h));
                    break;
                case ResizeType.WidthAndHeight:
                    if (Settings.KeepAspectRatio)
                    {
                        double scale = Math.Min(Settings.Width / w, Settings.Height / h);
                        WidthRatio = HeightRatio = scale;
                        CropX = (int)Math.Round((Settings.Width - w * scale) / 2);
                        CropY = (int)Math.Round((Settings.Height - h * scale) / 2);
                    }
                    else
                    {
                        WidthRatio = Settings.Width / w;
                        HeightRatio = Settings.Height / h;
                    }

                    break;
                default:
                    WidthRatio = HeightRatio = Settings.Percentage / 100.0;
                    break;
            }
        }
    }
}
