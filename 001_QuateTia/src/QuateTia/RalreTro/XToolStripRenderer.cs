/*
 * Replaces the menu check glyph with an anti-aliased tick in the item's text color, drawn into a
 * bitmap sized to the image slot the renderer supplies.
 */
namespace QuateTia.RalreTro;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

public class XToolStripRenderer : ToolStripProfessionalRenderer
{
    protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
    {
        var rect = e.ImageRectangle;
        // A bitmap cannot have a zero or negative size, so an empty slot falls back to the default
        // check.
        if (rect.Width <= 0 || rect.Height <= 0)
        {
            base.OnRenderItemCheck(e);
            return;
        }

        using var check = CreateCheckImage(rect.Size, e.Item.ForeColor);
        // The base renderer draws the tick bitmap as the check image; the bitmap is disposed once
        // that call returns.
        base.OnRenderItemCheck(new ToolStripItemImageRenderEventArgs(e.Graphics, e.Item, check, rect));
    }

    private static Bitmap CreateCheckImage(Size size, Color color)
    {
        var bitmap = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
        var most = System.Math.Min(size.Width, size.Height);
        // The tick is 10 px, shrunk to the slot's short side but never below half of it. A 16x16
        // slot gives mark 10, offset 3 and pen width 2.
        var mark = System.Math.Max(most * 0.5f, System.Math.Min(most, 10f));
        var left = (size.Width - mark) / 2f;
        var top = (size.Height - mark) / 2f;
        using var g = Graphics.FromImage(bitmap);
        using var pen = new Pen(color, System.Math.Max(2f, mark / 7f))
        {
            StartCap = LineCap.Round,
            EndCap = LineCap.Round,
            LineJoin = LineJoin.Round
        };
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.DrawLines(pen, new[]
        {
            new PointF(left, top + mark * 0.55f),
            new PointF(left + mark * 0.36f, top + mark * 0.88f),
            new PointF(left + mark, top + mark * 0.15f)
        });
        return bitmap;
    }
}
