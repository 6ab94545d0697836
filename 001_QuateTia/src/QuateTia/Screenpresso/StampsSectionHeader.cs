/*
 * Draws its Text as one vertically centered line, cut with an ellipsis when too wide, then a faint
 * horizontal rule from just past the text to the right edge at mid-height. It cannot take focus,
 * and a Text change repaints it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.Screenpresso;

public class StampsSectionHeader : Control
{
    /// <summary>
    /// Alpha out of 255 applied to ForeColor, so the rule looks fainter than the text.
    /// </summary>
    private const int SeparatorAlpha = 60;

    private const TextFormatFlags HeaderTextFormat = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding;

    public StampsSectionHeader()
    {
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
        SetStyle(ControlStyles.Selectable, value: false);
        base.BackColor = Color.Transparent;
        TabStop = false;
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        TextRenderer.DrawText(e.Graphics, Text, base.Font, base.ClientRectangle, ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        // The rule starts half a font height past the measured text, e.g. 80px text with a 14px
        // font starts at 87; empty text starts at 7.
        int textWidth = (string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(e.Graphics, Text, base.Font, base.ClientSize, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding).Width) + base.Font.Height / 2;
        // The rule is skipped when that start reaches or passes the client width.
        if (textWidth < base.ClientSize.Width)
        {
            using Pen pen = new Pen(Color.FromArgb(SeparatorAlpha, ForeColor));
            int middleY = base.ClientSize.Height / 2;
            e.Graphics.DrawLine(pen, textWidth, middleY, base.ClientSize.Width - 1, middleY);
        }
    }
}
