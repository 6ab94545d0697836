/*
 * Finds how far one float grid is shifted against another by phase correlation. CrossPowerPeaks
 * mean-centres both inputs, Hann-windows the first always and the second on request, and zero-pads
 * them into a shared power-of-two grid. It packs them as the real and imaginary parts of one array
 * so a single forward 2D FFT gives both spectra, then normalises their cross-power spectrum,
 * transforms it back and returns the strongest local maxima. Fft2D runs Fft1D over rows and then
 * columns, using per-size plans cached in a locked dictionary. Peak coordinates are in the padded
 * grid; WrapFrequency turns them into signed shifts.
 */
namespace ImageEditor
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json.Linq;
    using QuateTia.Screenpresso;

    static class PhaseCorrelator
    {
        /// <summary>
        /// NaN samples count as missing. Peaks come sorted by value, highest first; a peak at (x,
        /// y) means b resembles a moved towards higher x and y by that amount, modulo the padded
        /// size. The inverse transform is not divided by width*height, so values reach at most
        /// about width*height, e.g. 65536 for a 256 by 256 grid.
        /// </summary>
        public static List<Peak> CrossPowerPeaks(float[] a, int aw, int ah, float[] b, int bw, int bh, bool windowB, int maxPeaks, out int paddedWidth, out int paddedHeight)
        {
            // Example: inputs of 300 by 200 and 280 by 250 pad to 512 by 256.
            int width = NextPowerOfTwo(Math.Max(aw, bw));
            int height = NextPowerOfTwo(Math.Max(ah, bh));
            paddedWidth = width;
            paddedHeight = height;
            // Both arrays start zeroed, so padding beyond each input stays 0.
            double[] spectrumRe = new double[width * height];
            double[] spectrumIm = new double[width * height];

            // a goes into the real part and b into the imaginary part.
            PrepareInput(a, aw, ah, true, spectrumRe, width);
            PrepareInput(b, bw, bh, windowB, spectrumIm, width);
            Fft2D(spectrumRe, spectrumIm, width, height, false);

            double[] crossRe = new double[width * height];
            double[] crossIm = new double[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int index = (y * width) + x;
                    // Index of the mirrored frequency (-x, -y). The masks wrap it, so y = 0 maps
                    // back to row 0, which works only because the sizes are powers of two.
                    int mirror = (((height - y) & (height - 1)) * width) + ((width - x) & (width - 1));
                    double zRe = spectrumRe[index];
                    double zIm = spectrumIm[index];
                    double mirrorRe = spectrumRe[mirror];
                    double mirrorIm = spectrumIm[mirror];
                    // Splits the packed spectrum using the conjugate symmetry of real inputs: A =
                    // (Z[k] + conj Z[-k]) / 2, B = (Z[k] - conj Z[-k]) / 2i.
                    double aRe = (zRe + mirrorRe) * 0.5;
                    double aIm = (zIm - mirrorIm) * 0.5;
                    double bRe = (zIm + mirrorIm) * 0.5;
                    double bIm = -(zRe - mirrorRe) * 0.5;
                    // conj(A) times B.
                    double re = (aRe * bRe) + (aIm * bIm);
                    double im = (aRe * bIm) - (aIm * bRe);
                    double magnitude = Math.Sqrt((re * re) + (im * im));
                    // Normalising to unit magnitude keeps only phase; bins at or below 1e-9 stay 0
                    // instead of dividing by near zero.
                    if (magnitude > 1E-09)
                    {
                        crossRe[index] = re / magnitude;
                        crossIm[index] = im / magnitude;
                    }
                }
            }

            Fft2D(crossRe, crossIm, width, height, true);
            return FindPeaks(crossRe, width, height, maxPeaks);
        }

        /// <summary>
        /// Maps a padded index to a signed offset: with size 8, 4 stays 4 and 5 becomes -3.
        /// </summary>
        public static int WrapFrequency(int index, int size)
        {
            if (index <= (size / 2))
            {
                return index;
            }

            return index - size;
        }

        /// <summary>
        /// Values of 1 or less give 1; 600 gives 1024, and 512 stays 512.
        /// </summary>
        public static int NextPowerOfTwo(int value)
        {
            int result = 1;
            while (result < value)
            {
                result <<= 1;
            }

            return result;
        }

        /// <summary>
        /// Writes the w by h block into target rows of length stride, leaving all other cells
        /// untouched.
        /// </summary>
        private static void PrepareInput(float[] source, int w, int h, bool window, double[] target, int stride)
        {
            double sum = 0.0;
            int count = 0;
            // The mean covers non-NaN samples only.
            for (int i = 0; i < (w * h); i++)
            {
                if (!float.IsNaN(source[i]))
                {
                    sum += source[i];
                    count++;
                }
            }

            // All-NaN or empty input leaves target unchanged, i.e. zero.
            if (count == 0)
            {
                return;
            }

            double mean = sum / count;
            double[] windowX = new double[w];
            double[] windowY = new double[h];
            for (int x = 0; x < w; x++)
            {
                // Hann weight, 0 at both ends and 1 in the middle; a width of 1 or window off
                // gives 1.
                windowX[x] = ((window && (w > 1)) ? (0.5 - (0.5 * Math.Cos((Math.PI * 2.0) * x / (w - 1)))) : 1.0);
            }

            for (int y = 0; y < h; y++)
            {
                windowY[y] = ((window && (h > 1)) ? (0.5 - (0.5 * Math.Cos((Math.PI * 2.0) * y / (h - 1)))) : 1.0);
            }

            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    float sample = source[(y * w) + x];
                    // NaN samples become 0, the centred mean value, so they add nothing to the
                    // spectrum.
                    target[(y * stride) + x] = (float.IsNaN(sample) ? 0.0 : ((sample - mean) * windowX[x] * windowY[y]));
                }
            }
        }

        /// <summary>
        /// Returns up to maxPeaks cells that are not below any of their eight neighbours, sorted by
        /// value descending. Neighbours wrap around the edges through the power-of-two masks. Every
        /// cell of a plateau qualifies, since only a strictly larger neighbour rejects a cell.
        /// </summary>
        private static List<Peak> FindPeaks(double[] surface, int n, int m, int maxPeaks)
        {
            // One extra slot for the moment after insertion and before trimming.
            List<Peak> peaks = new List<Peak>(maxPeaks + 1);
            for (int y = 0; y < m; y++)
            {
                int above = (((y - 1) & (m - 1)) * n);
                int row = (y * n);
                int below = (((y + 1) & (m - 1)) * n);
                for (int x = 0; x < n; x++)
                {
                    double value = surface[row + x];
                    // When the list is full, values not above the current smallest cannot enter,
                    // so the neighbour test is skipped.
                    if ((peaks.Count == maxPeaks) && (value <= peaks[peaks.Count - 1].Value))
                    {
                        continue;
                    }

                    int left = (x - 1) & (n - 1);
                    int right = (x + 1) & (n - 1);
                    if (value < surface[row + left] || value < surface[row + right] || value < surface[above + x] || value < surface[below + x] || value < surface[above + left] || value < surface[above + right] || value < surface[below + left] || value < surface[below + right])
                    {
                        continue;
                    }

                    Peak item = new Peak(x, y, value);
                    int position = peaks.Count;
                    // Moves left only past smaller values, so on a tie the earlier-scanned peak
                    // stays ahead.
                    while ((position > 0) && (peaks[position - 1].Value < value))
                    {
                        position--;
                    }

                    peaks.Insert(position, item);
                    if (peaks.Count > maxPeaks)
                    {
                        peaks.RemoveAt(peaks.Count - 1);
                    }
                }
            }

            return peaks;
        }

        /// <summary>
        /// In-place 2D transform without scaling. Rows are transformed in place, then each column
        /// is copied into scratch buffers because Fft1D works on contiguous runs.
        /// </summary>
        private static void Fft2D(double[] re, double[] im, int n, int m, bool inverse)
        {
            FftPlan rowPlan = GetPlan(n);
            for (int row = 0; row < m; row++)
            {
                Fft1D(re, im, row * n, rowPlan, inverse);
            }

            FftPlan columnPlan = GetPlan(m);
            double[] columnRe = new double[m];
            double[] columnIm = new double[m];
            for (int column = 0; column < n; column++)
            {
                for (int k = 0; k < m; k++)
                {
                    columnRe[k] = re[(k * n) + column];
                    columnIm[k] = im[(k * n) + column];
                }

                Fft1D(columnRe, columnIm, 0, columnPlan, inverse);
                for (int k = 0; k < m; k++)
                {
                    re[(k * n) + column] = columnRe[k];
                    im[(k * n) + column] = columnIm[k];
                }
            }
        }

        /// <summary>
        /// Iterative radix-2 transform of size entries starting at offset. The sign is -1 forward
        /// and +1 inverse, with no division by size.
        /// </summary>
        private static void Fft1D(double[] re, double[] im, int offset, FftPlan plan, bool inverse)
        {
            int size = plan.Size;
            int[] bitReversal = plan.BitReversal;
            for (int i = 0; i < size; i++)
            {
                int swapIndex = bitReversal[i];
                // Swapping only when the partner index is larger moves each pair once.
                if (swapIndex > i)
                {
                    double temp = re[offset + i];
                    re[offset + i] = re[offset + swapIndex];
                    re[offset + swapIndex] = temp;
                    temp = im[offset + i];
                    im[offset + i] = im[offset + swapIndex];
                    im[offset + swapIndex] = temp;
                }
            }

            double[] cosTable = plan.CosTable;
            double[] sinTable = plan.SinTable;
            double sign = (inverse ? 1.0 : (-1.0));
            for (int span = 2; span <= size; span <<= 1)
            {
                int half = span >> 1;
                // step = size / span picks table entries at angle 2πk/span; for size 8 and span 4,
                // k = 1 uses entry 2.
                int step = size / span;
                for (int start = 0; start < size; start += span)
                {
                    for (int k = 0; k < half; k++)
                    {
                        double twiddleRe = cosTable[k * step];
                        double twiddleIm = sign * sinTable[k * step];
                        int top = offset + start + k;
                        int bottom = top + half;
                        // Butterfly: the twiddled bottom value is subtracted into bottom and added
                        // into top.
                        double productRe = ((re[bottom] * twiddleRe) - (im[bottom] * twiddleIm));
                        double productIm = ((re[bottom] * twiddleIm) + (im[bottom] * twiddleRe));
                        re[bottom] = re[top] - productRe;
                        im[bottom] = im[top] - productIm;
                        re[top] += productRe;
                        im[top] += productIm;
                    }
                }
            }
        }


        /// <summary>
        /// Shared by all callers and guarded by its own lock in GetPlan.
        /// </summary>
        private static readonly Dictionary<int, FftPlan> plans = new Dictionary<int, FftPlan>();

        /// <summary>
        /// Builds a plan once per size; plans are not modified after construction, so they are used
        /// outside the lock.
        /// </summary>
        private static FftPlan GetPlan(int n)
        {
            lock (plans)
            {
                if (!plans.TryGetValue(n, out var value))
                {
                    value = new FftPlan(n);
                    plans.Add(n, value);
                }

                return value;
            }
        }

        // Plan FFT réutilisable, mis en cache par taille. Les calculs
        // restent en double.
        private sealed class FftPlan
        {
            private readonly int size;

            private readonly int[] bitReversal;

            private readonly double[] cosTable;

            private readonly double[] sinTable;

            /// <summary>
            /// Bit reversal over log2(n) bits: with n = 8, 1 (001) maps to 4 (100) and 3 (011) maps
            /// to 6 (110).
            /// </summary>
            public FftPlan(int n)
            {
                size = n;
                bitReversal = new int[n];
                int bits = 0;
                while ((1 << bits) < n)
                {
                    bits++;
                }

                for (int i = 0; i < n; i++)
                {
                    int reversed = 0;
                    for (int j = 0; j < bits; j++)
                    {
                        if ((i & (1 << j)) == 0)
                        {
                            continue;
                        }

                        reversed |= 1 << (bits - 1 - j);
                    }

                    BitReversal[i] = reversed;
                }

                // Half-size twiddle tables, with at least one entry so n = 1 still gets arrays.
                cosTable = new double[Math.Max(1, n / 2)];
                sinTable = new double[Math.Max(1, n / 2)];
                for (int k = 0; k < (n / 2); k++)
                {
                    CosTable[k] = Math.Cos((Math.PI * 2.0) * k / n);
                    SinTable[k] = Math.Sin((Math.PI * 2.0) * k / n);
                }
            }

            public int Size => size;

            public int[] BitReversal => bitReversal;

            public double[] CosTable => cosTable;

            public double[] SinTable => sinTable;
        }
    }

    /// <summary>
    /// A correlation maximum at padded-grid position (X, Y) with its surface value.
    /// </summary>
    struct Peak
    {
        private readonly int x;

        private readonly int y;

        private readonly double value;

        public Peak(int x, int y, double value)
        {
            this.x = x;
            this.y = y;
            this.value = value;
        }

        public int X => x;

        public int Y => y;

        public double Value => value;
    }
}
