/*
 * Popup content of the watermark settings for the watermark text: font, colour, opacity, shadow
 * and where it is placed on the picture. Changes go straight into the settings it is given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Builds a popup panel bound to the text part of a WaterMarkSettings: a font button, a colour
    /// picker, and opacity and shadow sliders in rows, with the anchor grid beneath them. The
    /// constructor makes sure TextSettings exists, shows its current values, then wires handlers
    /// that write each change straight into that shared settings object. The font is picked in a
    /// modal FontDialog and is stored only when the dialog returns OK.
    /// </summary>
    internal class WatermarkSettingsTextUserControl : UserControl
    {
        private readonly WaterMarkSettings settings;
        private readonly XButton btnFont = new XButton();
        private readonly XColorPickerButton btnColor = new XColorPickerButton();
        private readonly XTrackBar tbOpacity = new XTrackBar { Minimum = 10, Maximum = 100 };
        private readonly XTrackBar tbShadow = new XTrackBar { Minimum = 0, Maximum = 100 };
        private readonly WatermarkAnchorGrid anchorGrid = new WatermarkAnchorGrid();

        public WatermarkSettingsTextUserControl(WaterMarkSettings settings)
        {
            this.settings = settings;
            // A null TextSettings is replaced and written back, so the handlers and BtnFont_Click
            // can dereference it without checks.
            TextSettings text = settings.TextSettings ?? new TextSettings();
            settings.TextSettings = text;
            AddRow(Resources2.Font, btnFont, 0);
            AddRow(Resources2.TextColor, btnColor, 1);
            AddRow(Resources2.Opacity, tbOpacity, 2);
            AddRow(Resources2.Shadow, tbShadow, 3);
            // Four rows of 34 pixels put the grid at 4 * 34 + 8 = 144.
            anchorGrid.Location = new Point(110, 4 * 34 + 8);
            Controls.Add(anchorGrid);
            Size = new Size(330, anchorGrid.Bottom + 8);

            ShowFont(text.TextFont);
            btnColor.SelectedColor = text.TextColor;
            // Opacity is capped at 1 before scaling, so 0.8 shows as 80; the slider's minimum of
            // 10 means it cannot set anything below 0.1.
            tbOpacity.Value = (int)(Math.Min(1f, text.Transparency) * 100f);
            tbShadow.Value = (int)(text.ShadowLevel * 100f);
            anchorGrid.Anchor = settings.TextAnchor;

            // Handlers are attached only after the initial values are loaded, so loading them
            // writes nothing back into the settings.
            btnFont.Click += BtnFont_Click;
            btnColor.SelectedColorChanged += (s, e) => settings.TextSettings.TextColor = btnColor.SelectedColor;
            tbOpacity.ValueChanged += (s, e) => settings.TextSettings.Transparency = tbOpacity.Value / 100f;
            tbShadow.ValueChanged += (s, e) => settings.TextSettings.ShadowLevel = tbShadow.Value / 100f;
            anchorGrid.AnchorChanged += (s, e) => settings.TextAnchor = anchorGrid.Anchor;
        }

        private void ShowFont(Font font)
        {
            // A 10.5 pt Arial font shows as "Arial, 10.5 pt", and 12 pt shows as "12 pt" because
            // of the 0.# format; a null font leaves the button blank.
            btnFont.Text = font == null ? string.Empty : string.Format("{0}, {1:0.#} pt", font.FontFamily.Name, font.SizeInPoints);
        }

        private void BtnFont_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new FontDialog { Font = settings.TextSettings.TextFont, ShowEffects = false })
                {
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        settings.TextSettings.TextFont = dialog.Font;
                        ShowFont(dialog.Font);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(FindForm(), ex, "WatermarkSettingsTextUserControl.BtnFont_Click");
            }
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
