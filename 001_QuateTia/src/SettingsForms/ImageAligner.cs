/*
 * Tracks a sequence of frames against a key frame and reports where each new frame sits in a
 * coordinate space whose origin is the first frame's top-left corner. Process picks up to two
 * strong-gradient pixels per grid cell and keeps those whose brightness changed since the key
 * frame. It then tests shifts suggested by CrossPowerPeaks on the thumbnails, plus the previous shift,
 * and an accepted shift moves Position and makes the frame the new key frame. When no shift is
 * accepted it searches the painted area of the TileCanvas, first near Position and sometimes over
 * the whole area, and if that fails it drops the key frame until a later relocation succeeds.
 * Every frame must share the key frame's width and height, because both luminance arrays are
 * indexed with the new frame's width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using BlockMap = ImageEditor.BlockMap;
using Feature = ImageEditor.Peak;
using PhaseCorrelator = ImageEditor.PhaseCorrelator;
using TrackResult = ImageEditor.TrackStatus;

using Frame = global::ImageEditor.Frame;
namespace SettingsForms
{
    /// <summary>
    /// No method resets started, so a new capture needs a new instance.
    /// </summary>
    internal sealed class ImageAligner
    {
        /// <summary>
        /// Minimum number of pixels that must land on known reference data for a tracked shift.
        /// Process raises it to a twentieth of the changed pixels when that is larger, e.g. 400
        /// changed pixels need 20.
        /// </summary>
        private const int MinCounted = 12;
        /// <summary>
        /// Largest luminance difference still counted as a match. The same threshold also decides
        /// which feature pixels count as changed since the key frame.
        /// </summary>
        private const int Tolerance = 12;
        /// <summary>
        /// Share of counted pixels that must match within Tolerance before a shift or relocation is
        /// accepted.
        /// </summary>
        private const double MinInlierRatio = 0.6;
        /// <summary>
        /// Number of coarse shift hypotheses requested from CrossPowerPeaks, in both tracking and
        /// relocation.
        /// </summary>
        private const int PeakCount = 5;
        /// <summary>
        /// Upper bound on the tile-aligned painted area for a whole-canvas relocation, measured in
        /// the same units as the coarse grid TryLocate builds from it.
        /// </summary>
        private const int MaxSearchArea = 2000000;
        /// <summary>
        /// Pixels this map marks are never chosen as features.
        /// </summary>
        private readonly BlockMap mask;
        /// <summary>
        /// Null once tracking is lost; set again by any accepted shift or relocation.
        /// </summary>
        private Frame keyFrame;
        /// <summary>
        /// Luminance of keyFrame widened to short, so Search and Evaluate can treat it like a
        /// canvas grid, where negative values mean no data.
        /// </summary>
        private ReferenceImage referenceImage;
        /// <summary>
        /// Top-left of keyFrame in the space started at (0,0) by the first frame. Relocation
        /// compares it with the canvas's painted rectangle, so both use the same space.
        /// </summary>
        private Point position;
        /// <summary>
        /// Stored as old position minus new position; its negation is retried as a shift for the
        /// next frame.
        /// </summary>
        private Point lastOffset;
        private bool started;
        /// <summary>
        /// Frames processed since tracking was lost. A whole-canvas search runs when it is 1, 5, 9
        /// and so on, so the costly search runs on every fourth lost frame.
        /// </summary>
        private int lostCount;

        public ImageAligner(BlockMap mask)
        {
            this.mask = mask;
        }

        public Frame KeyFrame
        {
            get { return keyFrame; }
        }

        public Point Position
        {
            get { return position; }
        }

        public Point Offset
        {
            get { return lastOffset; }
        }

        /// <summary>
        /// True only after the first frame, once tracking has been dropped; before the first frame
        /// keyFrame is also null but this returns false.
        /// </summary>
        public bool IsLost
        {
            get { return started && keyFrame == null; }
        }

        /// <summary>
        /// Returns Started on the first call, Tracked or Relocated when Position moves, Unchanged
        /// when the key frame is kept without moving, and Lost otherwise. Frames reported as Lost
        /// or Unchanged never update Position.
        /// </summary>
        public TrackResult Process(Frame frame, TileCanvas canvas)
        {
            if (!started)
            {
                started = true;
                position = Point.Empty;
                SetKeyFrame(frame);
                return TrackResult.Started;
            }

            // Features are packed as row << 16 | column, so coordinates must stay below 65536.
            List<int> features = ExtractFeatures(frame);

            // While lost, only relocation can resume tracking. The global flag allows a
            // whole-canvas search on the first lost frame and every fourth one after it.
            if (keyFrame == null)
            {
                lostCount++;
                Point found;
                if (TryRelocate(frame, canvas, features, lostCount % 4 == 1, out found))
                {
                    MoveTo(frame, found);
                    return TrackResult.Relocated;
                }
                return TrackResult.Lost;
            }

            List<int> moving = new List<int>(features.Count);
            byte[] current = frame.Luminance;
            byte[] reference = keyFrame.Luminance;
            int width = frame.Width;
            // Only features whose luminance differs by more than Tolerance from the same key-frame
            // pixel take part, so static areas add nothing to the shift estimate.
            foreach (int point in features)
            {
                int index = ((point >> 16) * width) + (point & 0xFFFF);
                if (Math.Abs(current[index] - reference[index]) > Tolerance)
                {
                    moving.Add(point);
                }
            }

            // Fewer than max(4, 1%) changed features means the view has not moved; e.g. 3000
            // features need at least 30 changed ones. The key frame stays, so small drifts keep
            // being measured against the same reference.
            if (moving.Count < Math.Max(4, features.Count / 100))
            {
                return TrackResult.Unchanged;
            }

            int columnRange, rowRange;
            // CrossPowerPeaks compares key-frame and new-frame thumbnails. Its peaks are turned into
            // full-resolution pixel shifts by WrapFrequency with the returned ranges, scaled by
            // frame.Scale.
            List<Feature> offsets = PhaseCorrelator.CrossPowerPeaks(
                keyFrame.Thumbnail, keyFrame.ThumbnailWidth, keyFrame.ThumbnailHeight,
                frame.Thumbnail, frame.ThumbnailWidth, frame.ThumbnailHeight,
                true, PeakCount, out columnRange, out rowRange);

            int stride = frame.Scale;
            List<Point> candidates = new List<Point>();
            foreach (Feature offset in offsets)
            {
                int dx = PhaseCorrelator.WrapFrequency(offset.X, columnRange) * stride;
                int dy = PhaseCorrelator.WrapFrequency(offset.Y, rowRange) * stride;
                candidates.Add(new Point(-dx, -dy));
            }

            // The previous movement, negated back into an offset, assumes the scroll continues at
            // the same speed.
            candidates.Add(new Point(-lastOffset.X, -lastOffset.Y));
            // Only changed features are scored. The radius of Scale + 1 pixels around each
            // candidate covers the rounding from thumbnail cells to pixels.
            Candidate result = Search(referenceImage, frame, moving, candidates, stride + 1);
            // Needs at least 10 matches, enough counted pixels and a 60% match share; e.g. 800
            // changed pixels require 40 counted, and 50 counted need 30 matches.
            if (result.Inliers >= 10 &&
                result.Counted >= Math.Max(MinCounted, moving.Count / 20) &&
                result.InlierRatio >= MinInlierRatio)
            {
                // Offset (ox, oy) means new-frame pixel (x, y) matches key-frame pixel (x + ox, y
                // + oy), so the new origin is Position + offset. Movement stores the negation:
                // offset (0, 40) gives movement (0, -40), and Position.Y grows by 40.
                Point movement = new Point(-result.Offset.X, -result.Offset.Y);
                lastOffset = movement;
                position = new Point(position.X - movement.X, position.Y - movement.Y);
                SetKeyFrame(frame);
                return TrackResult.Tracked;
            }

            // A failed shift may be a jump larger than the candidates cover, so a nearby canvas
            // search runs before giving up.
            Point relocation;
            if (TryRelocate(frame, canvas, features, false, out relocation))
            {
                MoveTo(frame, relocation);
                return TrackResult.Relocated;
            }

            // Under a quarter of features changed: the key frame is kept and nothing is reported
            // as lost.
            if (moving.Count < features.Count / 4)
            {
                return TrackResult.Unchanged;
            }

            // Clearing the key frame switches Process into lost mode. lostCount restarts, so the
            // next frame, counted as 1, gets a whole-canvas search.
            keyFrame = null;
            referenceImage = null;
            lostCount = 0;
            return TrackResult.Lost;
        }

        /// <summary>
        /// Two stages: every offset within radius of each candidate is scored on a sample of
        /// points, the six best are rescored on all points, and the best full score is returned.
        /// Offsets shared by overlapping windows are scored once. With no points the result is a
        /// default Candidate with zero matches, which every acceptance rule rejects.
        /// </summary>
        private static Candidate Search(ReferenceImage reference, Frame frame, List<int> points,
            List<Point> candidates, int radius)
        {
            Candidate best = new Candidate();
            if (points.Count == 0)
            {
                return best;
            }

            // Once there are at least 256 points, sampling every step-th point keeps the probe
            // between 256 and 511 points; e.g. 1000 points give step 3 and 334 probes.
            int step = Math.Max(1, points.Count / 256);
            List<int> probe = new List<int>(points.Count / step + 1);
            for (int index = 0; index < points.Count; index += step)
            {
                probe.Add(points[index]);
            }

            HashSet<long> tested = new HashSet<long>();
            List<Candidate> shortlist = new List<Candidate>();
            foreach (Point origin in candidates)
            {
                for (int deltaY = -radius; deltaY <= radius; deltaY++)
                {
                    for (int deltaX = -radius; deltaX <= radius; deltaX++)
                    {
                        Point offset = new Point(origin.X + deltaX, origin.Y + deltaY);
                        // X goes in the high 32 bits. Casting Y to uint stops a negative Y from
                        // sign-extending over those bits, so (1, -1) and (0, -1) get different
                        // keys.
                        long key = ((long)offset.X << 32) | (uint)offset.Y;
                        if (!tested.Add(key))
                        {
                            continue;
                        }

                        Candidate sample = Evaluate(reference, frame, probe, offset);
                        // Only the six best probe scores survive to the full rescoring.
                        InsertCandidate(shortlist, sample, 6);
                    }
                }
            }

            foreach (Candidate sample in shortlist)
            {
                Candidate result = Evaluate(reference, frame, points, sample.Offset);
                if (IsBetter(result, best))
                {
                    best = result;
                }
            }

            return best;
        }

        /// <summary>
        /// Keeps list sorted best first and no longer than capacity, and ignores candidates with no
        /// matches. A candidate equal to an existing one goes after it, so earlier-tested offsets
        /// win ties.
        /// </summary>
        private static void InsertCandidate(List<Candidate> list, Candidate match, int capacity)
        {
            if (match.Inliers == 0)
            {
                return;
            }

            int position = list.Count;
            while (position > 0 && IsBetter(match, list[position - 1]))
            {
                position--;
            }

            // An insertion point at or past capacity would be trimmed anyway.
            if (position >= capacity)
            {
                return;
            }

            list.Insert(position, match);
            if (list.Count > capacity)
            {
                list.RemoveAt(list.Count - 1);
            }
        }

        /// <summary>
        /// More matches win. On equal matches the lower mean error wins, but a candidate that
        /// counted nothing never wins, and one with counted pixels beats one without. E.g. (30
        /// matches, error 5.0) beats (30, 6.2) and loses to (31, 9.0).
        /// </summary>
        private static bool IsBetter(Candidate a, Candidate b)
        {
            if (a.Inliers != b.Inliers)
            {
                return a.Inliers > b.Inliers;
            }
            if (a.Counted <= 0)
            {
                return false;
            }
            return b.Counted == 0 || a.MeanError < b.MeanError;
        }

        /// <summary>
        /// Each point (x, y) of the new frame is compared with reference pixel (x + offset.X, y +
        /// offset.Y). Points outside the reference or on a negative value are skipped and not
        /// counted. The result carries counted points, matches within Tolerance and total absolute
        /// error.
        /// </summary>
        private static Candidate Evaluate(ReferenceImage reference, Frame frame, List<int> points, Point offset)
        {
            int stride = frame.Width;
            byte[] current = frame.Luminance;
            short[] previous = reference.Data;
            int previousWidth = reference.Width;
            int previousHeight = reference.Height;
            int counted = 0;
            int close = 0;
            long error = 0;

            foreach (int point in points)
            {
                int x = point & 0xFFFF;
                int y = point >> 16;
                int current_x = x + offset.X;
                int current_y = y + offset.Y;
                if (current_x < 0 || current_y < 0 ||
                    current_x >= previousWidth || current_y >= previousHeight)
                {
                    continue;
                }

                int reference_value = previous[(current_y * previousWidth) + current_x];
                // Negative values mark reference cells with no data. Key-frame references never
                // contain them, because they are copied from bytes.
                if (reference_value < 0)
                {
                    continue;
                }

                counted++;
                int difference = Math.Abs(current[(y * stride) + x] - reference_value);
                error += difference;
                if (difference <= Tolerance)
                {
                    close++;
                }
            }

            return new Candidate(offset, counted, close, error);
        }

        /// <summary>
        /// keyFrame and referenceImage are set together here and cleared together in Process, so
        /// they always describe the same frame.
        /// </summary>
        private void SetKeyFrame(Frame frame)
        {
            short[] data = new short[frame.Luminance.Length];
            for (int index = 0; index < data.Length; index++)
            {
                data[index] = frame.Luminance[index];
            }

            keyFrame = frame;
            referenceImage = new ReferenceImage(data, frame.Width, frame.Height);
        }

        /// <summary>
        /// Stores the jump as old minus new position, the same convention as a tracked step, so the
        /// next frame's retried shift continues this move.
        /// </summary>
        private void MoveTo(Frame frame, Point located)
        {
            lastOffset = new Point(position.X - located.X, position.Y - located.Y);
            position = located;
            SetKeyFrame(frame);
        }

        /// <summary>
        /// Splits the frame into square cells and keeps up to two unmasked pixels per cell with the
        /// strongest central-difference gradient |dx| + |dy|. The one-pixel border is excluded so
        /// the neighbour reads stay inside the array.
        /// </summary>
        private List<int> ExtractFeatures(Frame frame)
        {
            int stride = frame.Width;
            int height = frame.Height;
            byte[] pixels = frame.Luminance;
            int left = 1;
            int top = 1;
            int right = stride - 1;
            int bottom = height - 1;
            List<int> result = new List<int>();
            // Spacing aims at about 1500 cells, with a minimum of 8 pixels. E.g. 1920×1080 gives
            // an interior of 1918×1078, and sqrt(2067604 / 1500) ≈ 37, so about 52×30 cells and up
            // to 3120 features.
            int spacing = Math.Max(8, (int)Math.Sqrt((double)(right - left) * (bottom - top) / 1500));

            for (int start = top; start < bottom; start += spacing)
            {
                for (int cellLeft = left; cellLeft < right; cellLeft += spacing)
                {
                    int firstBest = -1;
                    int secondBest = -1;
                    // Starting at 31 means a pixel needs strength 32 or more, so flat cells yield
                    // no feature.
                    int firstStrength = 31;
                    int secondStrength = 31;
                    int limit = Math.Min(bottom, start + spacing);
                    int horizon = Math.Min(right, cellLeft + spacing);

                    for (int row = start; row < limit; row++)
                    {
                        int rowOffset = row * stride;
                        for (int column = cellLeft; column < horizon; column++)
                        {
                            int index = rowOffset + column;
                            if (mask.IsSettled(column, row))
                            {
                                continue;
                            }

                            int strength = Math.Abs(pixels[index + 1] - pixels[index - 1]) +
                                           Math.Abs(pixels[index + stride] - pixels[index - stride]);
                            // A new strongest pixel demotes the old best to second place.
                            if (strength > firstStrength)
                            {
                                secondBest = firstBest;
                                secondStrength = firstStrength;
                                firstBest = index;
                                firstStrength = strength;
                            }
                            else if (strength > secondStrength)
                            {
                                secondBest = index;
                                secondStrength = strength;
                            }
                        }
                    }

                    if (firstBest >= 0)
                    {
                        result.Add(((firstBest / stride) << 16) | (firstBest % stride));
                    }
                    if (secondBest >= 0)
                    {
                        result.Add(((secondBest / stride) << 16) | (secondBest % stride));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Looks first within a window three frames wide and high, centred on Position and clipped
        /// to the painted area, then over the whole painted area when global is set. Needs painted
        /// content and at least 16 features.
        /// </summary>
        private bool TryRelocate(Frame frame, TileCanvas canvas, List<int> points, bool global, out Point found)
        {
            found = Point.Empty;
            if (canvas.IsClean || points.Count < 16)
            {
                return false;
            }

            int width = frame.Width;
            int height = frame.Height;
            Rectangle knownCanvas = canvas.DirtyArea;
            Rectangle nearby = new Rectangle(position.X - width, position.Y - height,
                3 * width, 3 * height);
            nearby.Intersect(knownCanvas);
            if (!nearby.IsEmpty && TryLocate(frame, canvas, points, nearby, out found))
            {
                return true;
            }

            // When the nearby window already covered the whole painted area, a global search would
            // only repeat it.
            if (!global || knownCanvas == nearby)
            {
                return false;
            }

            Rectangle candidates = canvas.AlignToTiles(knownCanvas);
            // The product is taken in long so large areas cannot overflow int before the
            // comparison.
            if ((long)candidates.Width * candidates.Height > MaxSearchArea)
            {
                return false;
            }

            return TryLocate(frame, canvas, points, knownCanvas, out found);
        }

        /// <summary>
        /// CrossPowerPeaks matches the frame thumbnail against a tile-level luminance grid of area. Each
        /// peak is tried with and without subtracting its range, and CompareCoarse ranks the
        /// resulting shifts. The three lowest errors are refined at pixel level with Search, over a
        /// window one tile plus one pixel larger on each side.
        /// </summary>
        private bool TryLocate(Frame frame, TileCanvas canvas, List<int> points, Rectangle area, out Point found)
        {
            found = Point.Empty;
            int step = canvas.TileSize;
            Rectangle downsampled = canvas.AlignToTiles(area);
            float[] coarse = canvas.ToLuminanceGrid(downsampled);
            int columnRange, rowRange;
            List<Feature> offsets = PhaseCorrelator.CrossPowerPeaks(
                frame.Thumbnail, frame.ThumbnailWidth, frame.ThumbnailHeight,
                coarse, downsampled.Width, downsampled.Height,
                false, PeakCount, out columnRange, out rowRange);

            List<KeyValuePair<double, Point>> cells = new List<KeyValuePair<double, Point>>();
            HashSet<long> seen = new HashSet<long>();
            foreach (Feature offset in offsets)
            {
                foreach (int deltaX in new[] { offset.X, offset.X - columnRange })
                {
                    foreach (int deltaY in new[] { offset.Y, offset.Y - rowRange })
                    {
                        long key = ((long)deltaX << 32) | (uint)deltaY;
                        if (!seen.Add(key))
                        {
                            continue;
                        }

                        double error = CompareCoarse(frame, coarse, downsampled.Width, downsampled.Height, deltaX, deltaY);
                        if (!double.IsNaN(error))
                        {
                            // Grid cells convert to canvas pixels by multiplying by TileSize; e.g.
                            // Left 10 plus deltaX 3 at tile size 16 gives X 208.
                            cells.Add(new KeyValuePair<double, Point>(error,
                                new Point((downsampled.Left + deltaX) * step,
                                    (downsampled.Top + deltaY) * step)));
                        }
                    }
                }
            }

            cells.Sort(delegate(KeyValuePair<double, Point> a, KeyValuePair<double, Point> b)
            {
                return a.Key.CompareTo(b.Key);
            });

            int margin = step + 1;
            Candidate best = new Candidate();
            Point relocation = Point.Empty;
            for (int index = 0; index < cells.Count && index < 3; index++)
            {
                Point starting = cells[index].Value;
                // Search starts at offset (margin, margin), which places the frame exactly at
                // starting, and scans margin pixels either way, so any origin within margin of
                // starting can be found.
                Rectangle searchArea = new Rectangle(starting.X - margin, starting.Y - margin,
                    frame.Width + 2 * margin, frame.Height + 2 * margin);
                short[] values = canvas.ToShortGrid(searchArea);
                Candidate result = Search(new ReferenceImage(values, searchArea.Width, searchArea.Height), frame, points,
                    new List<Point> { new Point(margin, margin) }, margin);
                if (IsBetter(result, best))
                {
                    best = result;
                    relocation = new Point(searchArea.X + result.Offset.X,
                        searchArea.Y + result.Offset.Y);
                }
            }

            // A quarter of all features must land on painted data, e.g. 2000 features need 500
            // counted.
            if (best.Inliers >= 10 && best.Counted >= points.Count / 4 && best.InlierRatio >= MinInlierRatio)
            {
                found = relocation;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mean absolute difference between the thumbnail and the coarse grid shifted by (sx, sy),
        /// skipping grid cells that are outside the grid or NaN.
        /// </summary>
        private static double CompareCoarse(Frame frame, float[] coarse, int cw, int ch, int sx, int sy)
        {
            double sum = 0;
            int counted = 0;
            for (int row = 0; row < frame.ThumbnailHeight; row++)
            {
                int cy = row + sy;
                if (cy < 0 || cy >= ch)
                {
                    continue;
                }

                for (int column = 0; column < frame.ThumbnailWidth; column++)
                {
                    int cx = column + sx;
                    if (cx < 0 || cx >= cw)
                    {
                        continue;
                    }

                    float expected = coarse[(cy * cw) + cx];
                    if (float.IsNaN(expected))
                    {
                        continue;
                    }

                    sum += Math.Abs(expected - frame.Thumbnail[(row * frame.ThumbnailWidth) + column]);
                    counted++;
                }
            }

            // Fewer than a quarter of the thumbnail cells overlapping known data gives NaN; e.g. a
            // 48×27 thumbnail (1296 cells) needs 324, so a small overlap cannot win on a lucky low
            // mean.
            if (counted * 4 < frame.ThumbnailWidth * frame.ThumbnailHeight)
            {
                return double.NaN;
            }

            return sum / counted;
        }

        /// <summary>
        /// A default instance has zero counts and a mean error of zero rather than MaxValue;
        /// IsBetter handles this by checking Counted.
        /// </summary>
        private struct Candidate
        {
            private readonly Point offset;
            private readonly int counted;
            private readonly int inliers;
            private readonly double meanError;

            public Candidate(Point offset, int counted, int inliers, long error)
            {
                this.offset = offset;
                this.counted = counted;
                this.inliers = inliers;
                // No counted points gives the worst possible mean error.
                meanError = counted == 0 ? double.MaxValue : (double)error / counted;
            }

            public Point Offset
            {
                get { return offset; }
            }

            public int Counted
            {
                get { return counted; }
            }

            public int Inliers
            {
                get { return inliers; }
            }

            public double MeanError
            {
                get { return meanError; }
            }

            public double InlierRatio
            {
                get
                {
                    if (Counted != 0)
                    {
                        return (double)Inliers / Counted;
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// Row-major grid of width × height values read by Evaluate; negative entries mean no data.
        /// </summary>
        private sealed class ReferenceImage
        {
            private readonly short[] data;
            private readonly int width;
            private readonly int height;

            public ReferenceImage(short[] data, int width, int height)
            {
                this.data = data;
                this.width = width;
                this.height = height;
            }

            public short[] Data
            {
                get { return data; }
            }

            public int Width
            {
                get { return width; }
            }

            public int Height
            {
                get { return height; }
            }
        }
    }
}
