/*
 * Measures how much of a screen area each window still shows once windows earlier in ZOrder are
 * cut away, and then ranks windows by that figure. ComputeOcclusion clips each window to the
 * bounds and walks the windows in ascending ZOrder. For each one, VisibleArea subtracts every
 * rectangle already processed, and Subtract keeps the leftover pieces disjoint so their areas can
 * simply be summed. OrderByOcclusion reads the CoveredPercent values that ComputeOcclusion writes,
 * so it must run afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WindowInfo2 = ImageEditor.WindowInfo2;

namespace ImageEditing
{
    internal static class OcclusionCalculator
    {
        /// <summary>
        /// Sets CoveredPercent to the share of the bounds area that the window's unblocked part
        /// takes. Example: bounds 0,0,100,100 have area 10000. Window A (ZOrder 0) spans 0,0,50,100
        /// and gets 50. Window B (ZOrder 1) spans 25,0,100,100, which is 7500 minus the 2500 it
        /// shares with A, so it also gets 50.
        /// </summary>
        public static void ComputeOcclusion(IList<WindowInfo2> windows, int left, int top, int right, int bottom)
        {
            if (windows == null)
            {
                return;
            }

            OcclusionCalculator.ScreenRect visibleBounds = OcclusionCalculator.ScreenRect.Normalized(left, top, right, bottom);
            long visibleArea = visibleBounds.Area;
            // The reset happens before the empty-bounds exit, so windows end with 0 rather than an
            // old value when the bounds have no area or a window lies outside them.
            foreach (WindowInfo2 window in windows)
            {
                window.CoveredPercent = 0d;
            }

            if (visibleArea <= 0L)
            {
                return;
            }

            // Holds the clipped rectangles of all windows with a lower ZOrder than the current
            // one.
            List<OcclusionCalculator.ScreenRect> occluders = new List<OcclusionCalculator.ScreenRect>();
            foreach (WindowInfo2 window in windows.OrderBy(w => w.ZOrder))
            {
                OcclusionCalculator.ScreenRect windowBounds = OcclusionCalculator.ScreenRect.Intersect(OcclusionCalculator.ScreenRect.Normalized(window.Left, window.Top, window.Right, window.Bottom), visibleBounds);
                if (windowBounds.Area <= 0L)
                {
                    continue;
                }

                long visibleCurrentArea = OcclusionCalculator.VisibleArea(windowBounds, occluders);

                window.CoveredPercent = visibleCurrentArea * 100d / visibleArea;
                // The rectangle is added only after measuring, so a window never subtracts itself.
                occluders.Add(windowBounds);
            }
        }

        public static List<WindowInfo2> OrderByOcclusion(IEnumerable<WindowInfo2> windows)
        {
            if (windows == null)
            {
                return new List<WindowInfo2>();
            }

            // Windows at 0 percent are dropped, which includes those outside the bounds and those
            // fully hidden; ties in percent put the lower ZOrder first.
            return windows
                .Where(w => w.CoveredPercent > 0d)
                .OrderByDescending(w => w.CoveredPercent)
                .ThenBy(w => w.ZOrder)
                .ToList();
        }

        /// <summary>
        /// Cuts each occluder out of every remaining piece in turn, so overlapping occluders are
        /// never subtracted twice; the result is the summed area of what is left.
        /// </summary>
        private static long VisibleArea(OcclusionCalculator.ScreenRect box, List<OcclusionCalculator.ScreenRect> occluders)
        {
            List<OcclusionCalculator.ScreenRect> pieces = new List<OcclusionCalculator.ScreenRect>
            {
                box
            };

            foreach (OcclusionCalculator.ScreenRect occluder in occluders)
            {
                List<OcclusionCalculator.ScreenRect> next = new List<OcclusionCalculator.ScreenRect>();
                foreach (OcclusionCalculator.ScreenRect piece in pieces)
                {
                    OcclusionCalculator.Subtract(piece, occluder, next);
                }

                pieces = next;
                // Once no pieces remain the box is fully hidden, and later occluders cannot change
                // the result.
                if (pieces.Count == 0)
                {
                    break;
                }
            }

            long area = 0L;
            foreach (OcclusionCalculator.ScreenRect piece in pieces)
            {
                area += piece.Area;
            }

            return area;
        }

        /// <summary>
        /// Appends the parts of source outside blocker: full-width bands above and below the
        /// overlap, then left and right strips at the overlap's height. Example: source 0,0,10,10
        /// minus blocker 3,3,6,6 gives pieces of area 30, 40, 9 and 12, which total 91, that is 100
        /// minus 9.
        /// </summary>
        private static void Subtract(OcclusionCalculator.ScreenRect source, OcclusionCalculator.ScreenRect blocker, List<OcclusionCalculator.ScreenRect> pieces)
        {
            OcclusionCalculator.ScreenRect intersection = OcclusionCalculator.ScreenRect.Intersect(source, blocker);
            if (intersection.Area <= 0L)
            {
                pieces.Add(source);
                return;
            }

            OcclusionCalculator.AddIfNotEmpty(pieces, new OcclusionCalculator.ScreenRect(source.Left, source.Top, source.Right, intersection.Top));
            OcclusionCalculator.AddIfNotEmpty(pieces, new OcclusionCalculator.ScreenRect(source.Left, intersection.Bottom, source.Right, source.Bottom));
            OcclusionCalculator.AddIfNotEmpty(pieces, new OcclusionCalculator.ScreenRect(source.Left, intersection.Top, intersection.Left, intersection.Bottom));
            OcclusionCalculator.AddIfNotEmpty(pieces, new OcclusionCalculator.ScreenRect(intersection.Right, intersection.Top, source.Right, intersection.Bottom));
        }

        private static void AddIfNotEmpty(List<OcclusionCalculator.ScreenRect> pieces, OcclusionCalculator.ScreenRect box)
        {
            if (box.Area > 0L)
            {
                pieces.Add(box);
            }
        }

        private struct ScreenRect
        {
            public readonly int Left;

            public readonly int Top;

            public readonly int Right;

            public readonly int Bottom;

            public ScreenRect(int left, int top, int right, int bottom)
            {
                this.Left = left;
                this.Top = top;
                this.Right = right;
                this.Bottom = bottom;
            }

            public long Area
            {
                get
                {
                    // Inverted or zero-size rectangles count as empty, and Intersect produces
                    // these for rectangles that do not overlap.
                    if (this.Right <= this.Left || this.Bottom <= this.Top)
                    {
                        return 0L;
                    }

                    return (this.Right - this.Left) * (long)(this.Bottom - this.Top);
                }
            }

            /// <summary>
            /// Swaps coordinates so that Left &lt;= Right and Top &lt;= Bottom; for example
            /// 10,5,0,0 becomes 0,0,10,5.
            /// </summary>
            public static OcclusionCalculator.ScreenRect Normalized(int left, int top, int right, int bottom)
            {
                return new OcclusionCalculator.ScreenRect(Math.Min(left, right), Math.Min(top, bottom), Math.Max(left, right), Math.Max(top, bottom));
            }

            /// <summary>
            /// The result is inverted when a and b do not overlap, so callers check Area rather
            /// than the coordinates.
            /// </summary>
            public static OcclusionCalculator.ScreenRect Intersect(OcclusionCalculator.ScreenRect a, OcclusionCalculator.ScreenRect b)
            {
                return new OcclusionCalculator.ScreenRect(Math.Max(a.Left, b.Left), Math.Max(a.Top, b.Top), Math.Min(a.Right, b.Right), Math.Min(a.Bottom, b.Bottom));
            }
        }
    }
}
