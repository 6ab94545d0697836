/*
 * Four-column, one-row table panel that paints its own dark rounded fill, with the top and bottom
 * corners rounded independently. Sizes, margin and padding are set once in the constructor and
 * scaled by XForm.ScaleFactor. Only the percent column stretches with the panel.
 */
namespace ImageEditor;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuateTia.RalreTro;

class RoundedTablePanel : TableLayoutPanel
{
    public const int DefaultColumnWidth = 96;

    static readonly Color fill = Color.FromArgb(64, 64, 64);
    readonly bool roundTop, roundBottom;

    public RoundedTablePanel(int height, bool roundTop, bool roundBottom)
    {
        this.roundTop = roundTop;
        this.roundBottom = roundBottom;
        DoubleBuffered = true;
        BackColor = Color.Transparent;
        ColumnCount = 4;
        RowCount = 1;
        ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f * XForm.ScaleFactor.Width));
        ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220f * XForm.ScaleFactor.Width));
        ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, DefaultColumnWidth * XForm.ScaleFactor.Width));
        RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        // height is given in unscaled units. The 8-unit bottom margin applies only when the bottom
        // edge is rounded.
        Height = (int)(height * XForm.ScaleFactor.Height);
        Margin = new Padding(0, 0, 0, roundBottom ? (int)(8f * XForm.ScaleFactor.Height) : 0);
        Padding = new Padding((int)(12f * XForm.ScaleFactor.Width), 0, (int)(12f * XForm.ScaleFactor.Width), 0);
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        base.OnPaintBackground(e);
        var radius = 10f * XForm.ScaleFactor.Width;
        // Width - 1 keeps the right edge inside the client area. The bottom edge is pulled in by
        // one pixel only when it is rounded.
        var rect = new RectangleF(0, 0, Width - 1, Height - (roundBottom ? 1 : 0));
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        using var path = new GraphicsPath();
        using var brush = new SolidBrush(fill);
        // The path runs clockwise from the top left: first the top edge, then the bottom edge from
        // right to left, and CloseFigure adds both sides. radius is passed as the arc's bounding
        // size, so each corner curve spans radius pixels, not twice that.
        if (roundTop)
        {
            path.AddArc(rect.Left, rect.Top, radius, radius, 180f, 90f);
            path.AddArc(rect.Right - radius, rect.Top, radius, radius, 270f, 90f);
        }
        else
        {
            path.AddLine(rect.Left, rect.Top, rect.Right, rect.Top);
        }
        if (roundBottom)
        {
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90f);
            path.AddArc(rect.Left, rect.Bottom - radius, radius, radius, 90f, 90f);
        }
        else
        {
            path.AddLine(rect.Right, rect.Bottom, rect.Left, rect.Bottom);
        }
        path.CloseFigure();
        e.Graphics.FillPath(brush, path);
    }
}
