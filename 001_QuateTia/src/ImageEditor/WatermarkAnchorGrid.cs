/*
 * Nine small buttons in a 3 x 3 grid, one per CanvasAnchorType, to choose where a watermark is
 * placed on the picture; the checked one is the current anchor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal class WatermarkAnchorGrid : Panel
    {
        private const int Cell = 22;

        private readonly XButton[] buttons = new XButton[9];

        private CanvasAnchorType anchor;

        public WatermarkAnchorGrid()
        {
            Size = new Size(3 * (Cell + 2), 3 * (Cell + 2));
            for (int i = 0; i < 9; i++)
            {
                var button = new XButton
                {
                    Size = new Size(Cell, Cell),
                    Location = new Point((i % 3) * (Cell + 2), (i / 3) * (Cell + 2)),
                    Tag = (CanvasAnchorType)i
                };
                button.Click += Button_Click;
                buttons[i] = button;
                Controls.Add(button);
            }
        }

        public event EventHandler AnchorChanged;

        /// <summary>
        /// CanvasAnchorType lists the cells row by row (NW, N, NE, W, Center, E, SW, S, SE).
        /// </summary>
        public CanvasAnchorType Anchor
        {
            get => anchor;
            set
            {
                anchor = value;
                for (int i = 0; i < buttons.Length; i++)
                {
                    buttons[i].Checked = (CanvasAnchorType)i == value;
                }
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            Anchor = (CanvasAnchorType)((Control)sender).Tag;
            AnchorChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
