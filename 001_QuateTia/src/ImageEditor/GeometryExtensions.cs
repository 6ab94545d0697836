/*
 * Converts points and rectangles between WPF double-based types and integer System.Drawing and
 * Int32Rect types. It also adjusts rectangles against a container: it moves them inside it, trims
 * them to limits, or merges several into one bounding box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace ImageEditor
{
    internal static class GeometryExtensions
    {
        /// <summary>
        /// Math.Round uses banker's rounding here, so 2.5 becomes 2 and 3.5 becomes 4; ToInt32Rect
        /// rounds each field the same way.
        /// </summary>
        public static System.Drawing.Point ToDrawingPoint(this Point point)
        {
            return new System.Drawing.Point((int)Math.Round(point.X), (int)Math.Round(point.Y));
        }

        public static Point ToWindowsPoint(this System.Drawing.Point point)
        {
            return new Point(point.X, point.Y);
        }

        public static Int32Rect ToInt32Rect(this Rect rect)
        {
            return new Int32Rect((int)Math.Round(rect.X), (int)Math.Round(rect.Y), (int)Math.Round(rect.Width), (int)Math.Round(rect.Height));
        }

        public static Rect ToWindowsRect(this System.Drawing.Rectangle rectangle)
        {
            return new Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        /// <summary>
        /// These casts truncate toward zero instead of rounding, so X 10.9 gives 10 and -0.7 gives
        /// 0, unlike ToInt32Rect.
        /// </summary>
        public static System.Drawing.Rectangle ToDrawingRectangle(this Rect rect)
        {
            return new System.Drawing.Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height);
        }

        /// <summary>
        /// Deplace le rectangle pour qu'il tienne dans <paramref name="rect2"/>.
        /// </summary>
        public static Rect FitInside(this Rect rect, Rect rect2, bool all = true)
        {
            if (rect.IsEmpty || rect2.IsEmpty)
                return rect;

            // Left and top are clamped first, then the right and bottom alignment overrides them,
            // so a rectangle larger than the container ends up aligned to its right or bottom
            // edge. For example, (90,10,20,20) in (0,0,100,100) gets X 90; Right is then 110,
            // which exceeds 100, so X becomes 80.
            rect.X = Math.Max(rect.X, rect2.X);
            rect.Y = Math.Max(rect.Y, rect2.Y);
            // all only controls the horizontal alignment; the bottom edge is always pulled inside.
            if (all && rect.Right > rect2.Right)
                rect.X = rect2.Right - rect.Width;
            if (rect.Bottom > rect2.Bottom)
                rect.Y = rect2.Bottom - rect.Height;
            return rect;
        }

        /// <summary>
        /// Reduit le rectangle pour qu'il reste dans les limites donnees.
        /// </summary>
        public static Rect ClampToLimits(this Rect rect, int minLeft, int minTop, double maxRight, double maxBottom)
        {
            if (rect.IsEmpty)
                return rect;

            // Trims the rectangle without moving its far edges and never lets a size drop below
            // zero. For example, (-10,5,50,20) with minLeft 0 gives X 0 and width 40, and maxRight
            // 30 then cuts the width to 30, because Right is checked after the left trim.
            Rect clamped = rect;
            if (clamped.Left < minLeft)
            {
                clamped.Width = Math.Max(0d, clamped.Width - (minLeft - clamped.X));
                clamped.X = minLeft;
            }
            if (clamped.Top < minTop)
            {
                clamped.Height = Math.Max(0d, clamped.Height - (minTop - clamped.Y));
                clamped.Y = minTop;
            }
            if (clamped.Right > maxRight)
                clamped.Width = Math.Max(0d, clamped.Width - (clamped.Right - maxRight));
            if (clamped.Bottom > maxBottom)
                clamped.Height = Math.Max(0d, clamped.Height - (clamped.Bottom - maxBottom));
            return clamped;
        }

        /// <summary>
        /// Retourne le rectangle englobant tous les rectangles.
        /// </summary>
        public static Rect Merge(this IEnumerable<Rect> rects)
        {
            Rect[] array = rects.ToArray();
            if (array.Length == 0)
                return default(Rect);

            double left = array.Min(bounds => bounds.Left);
            double right = array.Max(bounds => bounds.Right);
            double top = array.Min(bounds => bounds.Top);
            double bottom = array.Max(bounds => bounds.Bottom);
            // Width and height are truncated to int while left and top stay fractional, so left
            // 0.5 and right 10.9 give width 10. An empty input yields default(Rect), a zero-size
            // rectangle at the origin, not Rect.Empty.
            int width = (int)(right - left);
            int height = (int)(bottom - top);
            return new Rect(left, top, width, height);
        }
    }
}
