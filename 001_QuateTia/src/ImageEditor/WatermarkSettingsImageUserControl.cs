/*
 * Popup content of the watermark settings for the watermark image: its opacity, its shadow and
 * where it is placed on the picture. Changes go straight into the settings it is given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Builds a popup panel bound to the image part of a WaterMarkSettings, with an opacity slider,
    /// a shadow slider and a 3 x 3 anchor grid. The constructor makes sure ImageSettings exists and
    /// loads its transparency, its shadow level and the image anchor into the controls. Only then
    /// does it subscribe handlers, which write each change straight back into the settings object
    /// the caller passed in and still holds.
    /// </summary>
    internal class WatermarkSettingsImageUserControl : UserControl
    {
        private readonly WaterMarkSettings settings;
        private readonly XTrackBar tbOpacity = new XTrackBar { Minimum = 10, Maximum = 100 };
        private readonly XTrackBar tbShadow = new XTrackBar { Minimum = 0, Maximum = 100 };
        private readonly WatermarkAnchorGrid anchorGrid = new WatermarkAnchorGrid();

        public WatermarkSettingsImageUserControl(WaterMarkSettings settings)
        {
            this.settings = settings;
            // A missing ImageSettings is replaced and stored back, so the handlers below can
            // dereference settings.ImageSettings without a null check.
            ImageSettings image = settings.ImageSettings ?? new ImageSettings();
            settings.ImageSettings = image;
            AddRow(Resources2.Opacity, tbOpacity, 0);
            AddRow(Resources2.Shadow, tbShadow, 1);
            // The grid starts below the two rows: 2 * 34 + 8 = 76 pixels.
            anchorGrid.Location = new Point(110, 2 * 34 + 8);
            Controls.Add(anchorGrid);
            Size = new Size(330, anchorGrid.Bottom + 8);
            // Transparency above 1 is capped, so the slider shows at most 100; 0.5 shows as 50.
            tbOpacity.Value = (int)(Math.Min(1f, image.Transparency) * 100f);
            tbShadow.Value = (int)(image.ShadowLevel * 100f);
            anchorGrid.Anchor = settings.ImageAnchor;
            tbOpacity.ValueChanged += (s, e) => settings.ImageSettings.Transparency = tbOpacity.Value / 100f;
            tbShadow.ValueChanged += (s, e) => settings.ImageSettings.ShadowLevel = tbShadow.Value / 100f;
            anchorGrid.AnchorChanged += (s, e) => settings.ImageAnchor = anchorGrid.Anchor;
        }

        private void AddRow(string label, Control control, int row)
        {
            Controls.Add(new Label { Text = label, AutoSize = false, Location = new Point(8, 8 + row * 34), Size = new Size(100, 24), TextAlign = ContentAlignment.MiddleLeft });
            control.Location = new Point(110, 6 + row * 34);
            control.Size = new Size(210, 28);
            Controls.Add(control);
        }
    }
}
