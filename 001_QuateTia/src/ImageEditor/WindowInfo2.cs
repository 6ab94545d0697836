/*
 * Holds per-window data and measures how much of a screen region each window still shows once
 * windows with lower ZOrder are taken away. ComputeOcclusion walks the windows by ascending ZOrder
 * and clips each one to the region. It subtracts the boxes of the windows already walked and
 * stores the remaining share of the region in CoveredPercent. VisibleWindowsRanked reads only
 * those stored percentages, so ComputeOcclusion must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImageEditor
{
    internal sealed class WindowInfo2
    {
        private nint handle;
        private int left;
        private int top;
        private int right;
        private int bottom;
        private int zOrder;
        /// <summary>
        /// ComputeOcclusion sets this to the percent of the search region where the window stays
        /// visible after lower-ZOrder windows are removed.
        /// </summary>
        private double coveredPercent;
        private uint processId;
        private string className;
        private string title;
        private string executablePath;
        private string processArguments;
        private string windowTag;
        private string ownerName;
        private string tooltip;
        private string url;

        public nint Handle
        { get => handle; set => handle = value; }

        public int Left
        { get => left; set => left = value; }

        public int Top
        { get => top; set => top = value; }

        public int Right
        { get => right; set => right = value; }

        public int Bottom
        { get => bottom; set => bottom = value; }

        public int ZOrder
        { get => zOrder; set => zOrder = value; }

        public double CoveredPercent
        { get => coveredPercent; set => coveredPercent = value; }

        public uint ProcessId
        { get => processId; set => processId = value; }

        public string ClassName
        { get => className; set => className = value; }

        public string Title
        { get => title; set => title = value; }

        public string ExecutablePath
        { get => executablePath; set => executablePath = value; }

        public string ProcessArguments
        { get => processArguments; set => processArguments = value; }

        public string WindowTag
        { get => windowTag; set => windowTag = value; }

        public string OwnerName
        { get => ownerName; set => ownerName = value; }

        public string Tooltip
        { get => tooltip; set => tooltip = value; }

        public string Url
        { get => url; set => url = value; }

        /// <summary>
        /// Takes the text after the last backslash or slash, so "C:\Apps\tool.exe" yields
        /// "tool.exe". A path with neither separator comes back whole, and a null or empty path
        /// gives null.
        /// </summary>
        public string AppName
        {
            get
            {
                if (!string.IsNullOrEmpty(ExecutablePath))
                {
                    int index = ExecutablePath.LastIndexOfAny(new[] { '\\', '/' });

                    if (index >= 0)
                        return ExecutablePath.Substring(index + 1);

                    return ExecutablePath;
                }
                return null;
            }
        }

        public override string ToString()
        {
            return $"{AppName} '{Title}' {CoveredPercent:0.##}% z={ZOrder}";
        }
    }

    internal static class WindowOcclusion
    {
        /// <summary>
        /// The corners may come in either order. Example: for region 0,0-100,100 (area 10000),
        /// window A with z=0 at 0,0-50,100 gets 50. Window B with z=1 at 0,0-100,100 loses A's half
        /// and also gets 50, and a window with z=2 inside A gets 0.
        /// </summary>
        public static void ComputeOcclusion(
            IList<WindowInfo2> windows,
            int left,
            int top,
            int right,
            int bottom)
        {
            if (windows == null)
                return;

            ScreenRect searchArea = ScreenRect.FromCorners(left, top, right, bottom);
            long totalArea = searchArea.Area;

            // Every window is reset first, so windows outside the region, or all windows when the
            // region is empty, report 0 instead of an old value.
            foreach (WindowInfo2 current in windows)
                current.CoveredPercent = 0.0;

            if (totalArea <= 0)
                return;

            List<ScreenRect> occluders = new List<ScreenRect>();

            // OrderBy is stable, so windows with equal ZOrder keep their list order, and the
            // earlier one hides the later.
            foreach (WindowInfo2 current in
                     windows.OrderBy(w => w.ZOrder))
            {
                ScreenRect box = ScreenRect.Intersect(ScreenRect.FromCorners(
                    current.Left,
                    current.Top,
                    current.Right,
                    current.Bottom), searchArea);

                // A window with no area inside the region is neither measured nor used to hide
                // later windows.
                if (box.Area <= 0)
                    continue;

                long visibleArea =
                    VisibleArea(box, occluders);

                current.CoveredPercent =
                    visibleArea * 100.0 / totalArea;

                // The box is added only after measuring, so a window never subtracts itself. It
                // may overlap earlier occluders, which VisibleArea handles by subtracting each one
                // in turn.
                occluders.Add(box);
            }
        }

        /// <summary>
        /// Drops windows with nothing visible, then orders by visible percent, largest first,
        /// breaking ties by ascending ZOrder.
        /// </summary>
        public static List<WindowInfo2> VisibleWindowsRanked(IEnumerable<WindowInfo2> windows)
        {
            if (windows == null)
                return new List<WindowInfo2>();

            return windows
                .Where(w => w.CoveredPercent > 0)
                .OrderByDescending(w => w.CoveredPercent)
                .ThenBy(w => w.ZOrder)
                .ToList();
        }

        /// <summary>
        /// Keeps the uncovered part of box as a list of disjoint rectangles and splits each piece
        /// around every occluder in turn. Because the pieces never overlap, summing their areas
        /// gives the exact visible area.
        /// </summary>
        private static long VisibleArea(ScreenRect box, List<ScreenRect> occluders)
        {
            List<ScreenRect> pieces = new List<ScreenRect>
            {
                box
            };

            foreach (ScreenRect occluder in occluders)
            {
                List<ScreenRect> next = new List<ScreenRect>();

                foreach (ScreenRect piece in pieces)
                    Subtract(piece, occluder, next);

                pieces = next;

                if (pieces.Count == 0)
                    break;
            }

            long area = 0;

            foreach (ScreenRect piece in pieces)
                area += piece.Area;

            return area;
        }

        /// <summary>
        /// Splits source minus its overlap with blocker into up to four disjoint strips: full-width
        /// bands above and below the overlap, and left and right pieces beside it. Example:
        /// 0,0-10,10 minus 3,3-6,6 gives 30 + 40 + 9 + 12 = 91, which is 100 minus the 9 covered.
        /// </summary>
        private static void Subtract(
            ScreenRect source,
            ScreenRect blocker,
            List<ScreenRect> pieces)
        {
            ScreenRect overlap = ScreenRect.Intersect(source, blocker);

            if (overlap.Area <= 0)
            {
                pieces.Add(source);
                return;
            }

            AddIfNotEmpty(pieces, new ScreenRect(
                source.Left,
                source.Top,
                source.Right,
                overlap.Top));

            AddIfNotEmpty(pieces, new ScreenRect(
                source.Left,
                overlap.Bottom,
                source.Right,
                source.Bottom));

            AddIfNotEmpty(pieces, new ScreenRect(
                source.Left,
                overlap.Top,
                overlap.Left,
                overlap.Bottom));

            AddIfNotEmpty(pieces, new ScreenRect(
                overlap.Right,
                overlap.Top,
                source.Right,
                overlap.Bottom));
        }

        private static void AddIfNotEmpty(
            List<ScreenRect> pieces,
            ScreenRect box)
        {
            if (box.Area > 0)
                pieces.Add(box);
        }

        private struct ScreenRect
        {
            public readonly int Left;
            public readonly int Top;
            public readonly int Right;
            public readonly int Bottom;

            public ScreenRect(
                int left,
                int top,
                int right,
                int bottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
            }

            /// <summary>
            /// Inverted or zero-width boxes, such as Intersect returns for inputs that do not meet,
            /// count as 0. The product is taken in long so that large sides do not overflow int.
            /// </summary>
            public long Area
            {
                get
                {
                    if (Right <= Left || Bottom <= Top)
                        return 0;

                    return (long)(Right - Left) *
                        (Bottom - Top);
                }
            }

            /// <summary>
            /// Swaps coordinates where needed so that Left &lt;= Right and Top &lt;= Bottom.
            /// </summary>
            public static ScreenRect FromCorners(
                int left,
                int top,
                int right,
                int bottom)
            {
                return new ScreenRect(
                    Math.Min(left, right),
                    Math.Min(top, bottom),
                    Math.Max(left, right),
                    Math.Max(top, bottom));
            }

            /// <summary>
            /// The result is inverted when a and b do not meet, and callers rely on Area reporting
            /// 0 for it.
            /// </summary>
            public static ScreenRect Intersect(
                ScreenRect a,
                ScreenRect b)
            {
                return new ScreenRect(
                    Math.Max(a.Left, b.Left),
                    Math.Max(a.Top, b.Top),
                    Math.Min(a.Right, b.Right),
                    Math.Min(a.Bottom, b.Bottom));
            }
        }
    }
}
