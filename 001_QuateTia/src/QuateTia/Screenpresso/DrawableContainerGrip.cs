/*
 * A small square handle shown on the canvas at a corner or edge of the selected shape. The owning
 * DrawableContainer adds it to its parent control, places it in DoLayout and listens to its mouse
 * events to resize the shape; the grip itself only paints a white square with a dark border.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    internal class DrawableContainerGrip : Control
    {
        public const int DefaultSize = 8;

        public DrawableContainerGrip()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
            Width = Height = DefaultSize;
            BackColor = Color.White;
            Visible = false;
        }

        /// <summary>
        /// Position of the grip around the shape: 0 top-left, then clockwise up to 7 left-middle.
        /// </summary>
        public int Position { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            using (var pen = new Pen(Color.FromArgb(64, 64, 64)))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
