/*
 * Replaces the professional renderer's check mark with an antialiased tick drawn in the item's
 * text colour. OnRenderItemCheck builds the glyph bitmap through CreateCheckGlyph, passes it to
 * the base renderer in new event arguments, and disposes it after the base call returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using Bitmap = System.Drawing.Bitmap;
using Rectangle = System.Drawing.Rectangle;

namespace QuateTia.RalreTro
{
    public class XToolStripRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            Rectangle rectangle = e.ImageRectangle;

            // A zero or negative size cannot back a bitmap, so the base renderer draws its own
            // check instead.
            if (rectangle.Width <= 0 || rectangle.Height <= 0)
            {
                base.OnRenderItemCheck(e);
                return;
            }

            using (Bitmap overlay = CreateCheckGlyph(rectangle.Size, e.Item.ForeColor))
            {
                base.OnRenderItemCheck(new ToolStripItemImageRenderEventArgs(e.Graphics, e.Item, overlay, rectangle));
            }
        }

        private static Bitmap CreateCheckGlyph(Size size, Color color)
        {
            Bitmap overlay;
            int outerSize;
            float glyphSize;
            float offsetX;
            float offsetY;

            overlay = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
            outerSize = Math.Min(size.Width, size.Height);
            // Up to 20 pixels the tick is min(side, 10), and beyond that it is half the shorter
            // side; a 16x16 area gives max(8, 10) = 10 at offset 3, 3.
            glyphSize = Math.Max(outerSize * 0.5f, Math.Min(outerSize, 10.0f));
            offsetX = (size.Width - glyphSize) / 2;
            offsetY = (size.Height - glyphSize) / 2;

            using (Graphics graphics = Graphics.FromImage(overlay))
            using (Pen pen = new Pen(color, Math.Max(2.0f, glyphSize / 7.0f)))
            {
                pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.DrawLines(pen, new[]
                {
                    new PointF(offsetX, offsetY + glyphSize * 0.55f),
                    new PointF(offsetX + glyphSize * 0.36f, offsetY + glyphSize * 0.88f),
                    new PointF(offsetX + glyphSize, offsetY + glyphSize * 0.15f)
                });
            }

            return overlay;
        }
    }
}
