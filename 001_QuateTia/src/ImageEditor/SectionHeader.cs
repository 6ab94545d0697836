/*
 * Draws an uppercased section title near the bottom of a fixed-height strip, followed by a
 * horizontal rule across the remaining width. Every header except the first gets a scaled 14-unit
 * top margin.
 */
namespace ImageEditor;

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using QuateTia.RalreTro;

class SectionHeader : Control
{
    public SectionHeader(string text, bool isFirst)
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor
            | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        BackColor = Color.Transparent;
        Text = text.ToUpper(CultureInfo.CurrentCulture);
        Height = (int)(30f * XForm.ScaleFactor.Height);
        Margin = new Padding(0, isFirst ? 0 : (int)(14f * XForm.ScaleFactor.Height), 0, 0);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        const TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;
        var size = TextRenderer.MeasureText(e.Graphics, Text, Font, Size.Empty, flags);
        // The text sits 6 scaled pixels above the bottom edge. Its width is clipped to the space
        // right of the 12-pixel indent and never goes negative.
        var y = Height - size.Height - (int)(6f * XForm.ScaleFactor.Height);
        var x = (int)(12f * XForm.ScaleFactor.Width);
        var width = Math.Max(0, Math.Min(size.Width, Width - x));
        TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, y, width, size.Height), Color.FromArgb(154, 154, 154), TextFormatFlags.EndEllipsis | flags);
        var lineStart = x + width + (int)(8f * XForm.ScaleFactor.Width);
        // The rule starts 8 scaled pixels after the text and is skipped when that point already
        // lies beyond the right edge.
        if (lineStart < Width)
        {
            var lineY = y + size.Height / 2;
            using var pen = new Pen(Color.FromArgb(74, 74, 74));
            e.Graphics.DrawLine(pen, lineStart, lineY, Width - 1, lineY);
        }
    }
}
