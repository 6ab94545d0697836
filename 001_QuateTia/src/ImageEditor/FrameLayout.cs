/*
 * Sizes, crops and positions a video frame inside a target area. FitVideoSize takes a width
 * percentage and a height-to-width ratio, ComputeCropRect centres a crop, and Position maps a
 * fractional visible region onto one of nine anchors. The methods share no state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace ImageEditor
{
    internal static class FrameLayout
    {
        internal static Size FitVideoSize(Rectangle area, int percent, float videoRatio, int margin)
        {
            // Percentage of the area width, aspect height, bounded to the area inset.
            int availWidth = Math.Max(1, area.Width - 2 * margin), availHeight = Math.Max(1, area.Height - 2 * margin);
            double wi = Math.Max(1, area.Width * (double)percent / 100.0), he = Math.Max(1, wi * videoRatio);
            // Scale is capped at 1, so the size can only shrink. For area 1000x500, percent 100,
            // ratio 0.75 and margin 10, the size 1000x750 must fit 980x480, so scale is 0.64 and
            // the result is 640x480.
            double scale = Math.Min(1, Math.Min(availWidth / wi, availHeight / he));
            return new Size(Math.Max(1, (int)(wi * scale)), Math.Max(1, (int)(he * scale)));
        }

        internal static RectangleF ComputeCropRect(Size size, int percent, float dpiScale)
        {
            // Reserved top trim plus 20 scaled pixels.
            float width = Math.Max(1f, Math.Min(size.Width,
                size.Height - (percent + 20) * dpiScale));
            // The crop keeps the full height and is centred across. For 640x480, percent 10 and
            // dpiScale 1.5, width is 480 - 45 = 435 and the left edge is 102.5.
            return new RectangleF((size.Width - width) / 2f, 0f, width, size.Height);
        }

        internal static Point Position(
            Rectangle area, RectangleF visible,
            ContentAlignment alignment, int margin)
        {
            // Rounding outward makes the integer box cover every partly visible pixel.
            Rectangle outer = Rectangle.FromLTRB(
                (int)Math.Floor(visible.Left), (int)Math.Floor(visible.Top),
                (int)Math.Ceiling(visible.Right), (int)Math.Ceiling(visible.Bottom));
            // Inset is clamped independently for each axis.
            int insetX = Math.Min(margin, Math.Max(0, (area.Width - outer.Width) / 2));
            int insetY = Math.Min(margin, Math.Max(0, (area.Height - outer.Height) / 2));
            int x = alignment == ContentAlignment.TopLeft ||
                alignment == ContentAlignment.MiddleLeft ||
                alignment == ContentAlignment.BottomLeft
                ? area.Left + insetX
                : alignment == ContentAlignment.TopRight ||
                    alignment == ContentAlignment.MiddleRight ||
                    alignment == ContentAlignment.BottomRight
                    ? area.Right - outer.Width - insetX
                    : area.Left + (area.Width - outer.Width) / 2;
            int y = alignment == ContentAlignment.TopLeft ||
                alignment == ContentAlignment.TopCenter ||
                alignment == ContentAlignment.TopRight
                ? area.Top + insetY
                : alignment == ContentAlignment.BottomLeft ||
                    alignment == ContentAlignment.BottomCenter ||
                    alignment == ContentAlignment.BottomRight
                    ? area.Bottom - outer.Height - insetY
                    : area.Top + (area.Height - outer.Height) / 2;
            // Subtracting the box origin gives where the content origin must go: an outer left of
            // 10 and an x of 383 yield 373.
            return new Point(x - outer.Left, y - outer.Top);
        }
    }
}
