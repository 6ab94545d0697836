/*
 * Measures how far the content moved between two shots of a scrolling window: the vertical
 * offset (and the horizontal one when asked) at which the rows (columns) of the first shot best
 * line up with those of the second. Rows are compared by hash, so a step is found in one pass over
 * each candidate offset; an offset needs an eighth of the picture to overlap.
 */
using System;
using System.Drawing;

namespace ImageEditor
{
    internal static class FFTImageHelper
    {
        /// <summary>
        /// offsetY is how many pixels the content went up from first to second (0 when no step
        /// lines up); offsetX the same sideways, measured only when horizontal is set.
        /// </summary>
        public static void GetOffset(Bitmap first, Bitmap second, out int offsetX, out int offsetY, bool horizontal)
        {
            offsetX = 0;
            offsetY = 0;
            if (first == null || second == null || first.Width != second.Width || first.Height != second.Height)
            {
                return;
            }

            int width = first.Width, height = first.Height;
            int[] a = ImageEffects.ReadPixels(first), b = ImageEffects.ReadPixels(second);
            offsetY = BestShift(LineHashes(a, width, height, true), LineHashes(b, width, height, true));
            if (horizontal)
            {
                offsetX = BestShift(LineHashes(a, width, height, false), LineHashes(b, width, height, false));
            }
        }

        /// <summary>
        /// One hash per row (or per column).
        /// </summary>
        private static long[] LineHashes(int[] pixels, int width, int height, bool rows)
        {
            int count = rows ? height : width, length = rows ? width : height;
            var hashes = new long[count];
            for (int i = 0; i < count; i++)
            {
                long hash = 1469598103934665603L;
                for (int j = 0; j < length; j++)
                {
                    int p = rows ? pixels[i * width + j] : pixels[j * width + i];
                    hash = (hash ^ (p & 0xFFFFFF)) * 1099511628211L;
                }

                hashes[i] = hash;
            }

            return hashes;
        }

        /// <summary>
        /// The shift d at which line i + d of the first matches line i of the second for the
        /// largest share of the overlap; lines of one flat colour do not count as matches.
        /// </summary>
        private static int BestShift(long[] first, long[] second)
        {
            int n = first.Length;
            int minOverlap = Math.Max(1, n / 8);
            var common = new System.Collections.Generic.Dictionary<long, int>();
            foreach (long h in first)
            {
                common[h] = common.TryGetValue(h, out int c) ? c + 1 : 1;
            }

            int best = 0;
            double bestScore = 0;
            for (int d = 1; d <= n - minOverlap; d++)
            {
                int matches = 0, overlap = n - d;
                for (int i = 0; i < overlap; i++)
                {
                    // Lines repeated many times (blank background) say nothing about the shift.
                    if (first[i + d] == second[i] && common[first[i + d]] < n / 4)
                    {
                        matches++;
                    }
                }

                double score = (double)matches / overlap;
                if (score > bestScore + 1e-9)
                {
                    bestScore = score;
                    best = d;
                }
            }

            return bestScore >= 0.5 ? best : 0;
        }
    }
}
