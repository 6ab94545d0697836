/*
 * Draws a tree-branch connector: a vertical line down the centre and a horizontal stub from
 * mid-height to the right edge.
 */
namespace ImageEditor;

using System.Drawing;
using System.Windows.Forms;

class TreeConnector : Control
{
    public TreeConnector(bool isLast)
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor
            | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        BackColor = Color.Transparent;
        IsLast = isLast;
        Margin = Padding.Empty;
    }

    public bool IsLast { get; }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var x = Width / 2;
        var y = Height / 2;
        using var pen = new Pen(Color.FromArgb(102, 102, 102));
        // For the last item, the vertical line stops at mid-height, forming a corner instead of
        // running the full height.
        e.Graphics.DrawLine(pen, x, 0, x, IsLast ? y : Height);
        e.Graphics.DrawLine(pen, x, y, Width - 1, y);
    }
}
