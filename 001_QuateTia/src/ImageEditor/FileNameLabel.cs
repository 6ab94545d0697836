/*
 * Owner-drawn label that paints a file name, an optional rounded "+N" badge for other files, and,
 * when tags are given, a second line of tags separated by middle dots. All measuring and layout
 * happen in OnPaint on every repaint, with spacing scaled by XForm.ScaleFactor. A non-null tag
 * array switches on the selected look, a larger white title, and adds the second line.
 */
namespace ImageEditor;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuateTia.RalreTro;

class FileNameLabel : Control
{
    const TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;
    static readonly Color fg1 = Color.FromArgb(170, 170, 170);
    static readonly Color highlightColor = Color.FromArgb(156, 196, 240);

    public FileNameLabel(string fileName, int otherFileCount, string[] meta)
    {
        // The transparent back color needs SupportsTransparentBackColor, and ResizeRedraw repaints
        // so the centred layout follows size changes.
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor
            | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        BackColor = Color.Transparent;
        Text = fileName ?? string.Empty;
        OtherFileCount = otherFileCount;
        Tags = meta;
        Margin = Padding.Empty;
    }

    public int OtherFileCount { get; }

    public string[] Tags { get; }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        var graphics = e.Graphics;
        // When Tags is null, the meta height and the gap stay zero, so the title alone is centred
        // vertically.
        var isSelected = Tags != null;
        using var titleFont = new Font(Font.FontFamily, Font.SizeInPoints + (isSelected ? 1.5f : 0.75f));
        var titleHeight = TextRenderer.MeasureText(graphics, "Hg", titleFont, Size.Empty, flags).Height;
        var metaHeight = isSelected ? TextRenderer.MeasureText(graphics, "Hg", Font, Size.Empty, flags).Height : 0;
        var gap = isSelected ? (int)(2f * XForm.ScaleFactor.Height) : 0;
        var topY = (Height - titleHeight - gap - metaHeight) / 2;
        var addedText = OtherFileCount > 0 ? "+" + OtherFileCount : null;
        var badgeHPadding = (int)(6f * XForm.ScaleFactor.Width);
        var badgeAdvance = addedText == null ? 0 : TextRenderer.MeasureText(graphics, addedText, Font, Size.Empty, flags).Width + 2 * badgeHPadding;
        var sep = addedText != null ? (int)(6f * XForm.ScaleFactor.Width) : 0;
        // The title is capped at the width left after the badge and its separator, and never goes
        // below zero. EndEllipsis then shortens the drawn text to fit that width.
        var titleWidth = Math.Min(TextRenderer.MeasureText(graphics, Text, titleFont, Size.Empty, flags).Width, Math.Max(0, Width - badgeAdvance - sep));
        TextRenderer.DrawText(graphics, Text, titleFont, new Rectangle(0, topY, titleWidth, titleHeight), isSelected ? Color.White : Color.FromArgb(187 + 34, 187 + 34, 187 + 34), TextFormatFlags.EndEllipsis | flags);
        if (addedText != null)
        {
            // Without a meta line, the badge is 2 pixels shorter than the title line. With a meta
            // line, it matches the meta text height.
            var badgeHeight = metaHeight > 0 ? metaHeight : titleHeight - 2;
            var badgeRect = new RectangleF(titleWidth + sep, topY + (titleHeight - badgeHeight) / 2f, badgeAdvance, badgeHeight);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var path = CreatePillPath(badgeRect))
            {
                using var brush = new SolidBrush(Color.FromArgb(74, 74, 74));
                graphics.FillPath(brush, path);
            }
            TextRenderer.DrawText(graphics, addedText, Font, Rectangle.Round(badgeRect), Color.FromArgb(187 + 34, 187 + 34, 187 + 34), TextFormatFlags.HorizontalCenter | flags | TextFormatFlags.VerticalCenter);
        }
        if (!isSelected) return;
        var x = 0;
        var metaY = topY + titleHeight + gap;
        // Tags run left to right until the width is used up, and empty entries are skipped. The
        // dot separator is added only once x has moved past 0. Index 1 is highlighted even when
        // index 0 was empty.
        for (var i = 0; i < Tags.Length && x < Width; i++)
        {
            if (string.IsNullOrEmpty(Tags[i])) continue;
            var part = x == 0 ? Tags[i] : " · " + Tags[i];
            var partWidth = Math.Min(TextRenderer.MeasureText(graphics, part, Font, Size.Empty, flags).Width, Width - x);
            TextRenderer.DrawText(graphics, part, Font, new Rectangle(x, metaY, partWidth, metaHeight), i == 1 ? highlightColor : fg1, TextFormatFlags.EndEllipsis | flags);
            x += partWidth;
        }
    }

    /// <summary>
    /// Two half-circle arcs, each as wide as the rect is high, form the pill ends, and CloseFigure
    /// joins them with straight edges. The caller disposes the returned path.
    /// </summary>
    static GraphicsPath CreatePillPath(RectangleF rect)
    {
        var path = new GraphicsPath();
        var d = rect.Height;
        path.AddArc(rect.Left, rect.Top, d, d, 90f, 180f);
        path.AddArc(rect.Right - d, rect.Top, d, d, 270f, 180f);
        path.CloseFigure();
        return path;
    }
}
