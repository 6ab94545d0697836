// Stand-in for Emgu CV: Emgu.CV.CvInvoke, the image operations the program calls, done in managed
// code on the values of Mat (8-bit or 32-bit float, any number of channels).
using System;
using System.Drawing;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;

namespace Emgu.CV
{
    public static class CvInvoke
    {
        /// <summary>Threads OpenCV may use; kept for callers that save and restore it.</summary>
        public static int NumThreads { get; set; } = Environment.ProcessorCount;

        public static void Resize(Mat src, Mat dst, Size dsize, double fx = 0, double fy = 0, Inter interpolation = Inter.Linear)
        {
            int w = dsize.Width > 0 ? dsize.Width : (int)Math.Round(src.Cols * fx);
            int h = dsize.Height > 0 ? dsize.Height : (int)Math.Round(src.Rows * fy);
            int ch = src.NumberOfChannels;
            double[] s = src.Read();
            double[] d = new double[w * h * ch];
            double sx = (double)src.Cols / w, sy = (double)src.Rows / h;
            bool area = interpolation == Inter.Area && sx >= 1 && sy >= 1;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    for (int c = 0; c < ch; c++)
                    {
                        d[(y * w + x) * ch + c] = area
                            ? AreaAverage(s, src.Cols, src.Rows, ch, c, x * sx, y * sy, sx, sy)
                            : Bilinear(s, src.Cols, src.Rows, ch, c, (x + 0.5) * sx - 0.5, (y + 0.5) * sy - 0.5);
                    }
                }
            }
            dst.Write(d, h, w, ch, src.Depth);
        }

        public static void CvtColor(Mat src, Mat dst, ColorConversion code)
        {
            int n = src.Rows * src.Cols;
            int sc = src.NumberOfChannels;
            double[] s = src.Read();
            double full = src.Depth == DepthType.Cv32F ? 1.0 : 255.0;
            double[] d;
            int dc;
            switch (code)
            {
                case ColorConversion.Bgra2Gray:
                    dc = 1;
                    d = new double[n];
                    for (int i = 0; i < n; i++)
                        d[i] = 0.114 * s[i * sc] + 0.587 * s[i * sc + 1] + 0.299 * s[i * sc + 2];
                    break;
                case ColorConversion.Gray2Bgra:
                    dc = 4;
                    d = new double[n * 4];
                    for (int i = 0; i < n; i++)
                    {
                        d[i * 4] = d[i * 4 + 1] = d[i * 4 + 2] = s[i * sc];
                        d[i * 4 + 3] = full;
                    }
                    break;
                case ColorConversion.Rgba2Bgr:
                    dc = 3;
                    d = new double[n * 3];
                    for (int i = 0; i < n; i++)
                    {
                        d[i * 3] = s[i * sc + 2];
                        d[i * 3 + 1] = s[i * sc + 1];
                        d[i * 3 + 2] = s[i * sc];
                    }
                    break;
                default:
                    throw new NotSupportedException(code.ToString());
            }
            dst.Write(d, src.Rows, src.Cols, dc, src.Depth);
        }

        public static void Flip(Mat src, Mat dst, FlipType flipType)
        {
            int w = src.Cols, h = src.Rows, ch = src.NumberOfChannels;
            double[] s = src.Read();
            double[] d = new double[s.Length];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int sy = flipType == FlipType.Vertical ? h - 1 - y : y;
                    int sx = flipType == FlipType.Horizontal ? w - 1 - x : x;
                    Array.Copy(s, (sy * w + sx) * ch, d, (y * w + x) * ch, ch);
                }
            }
            dst.Write(d, h, w, ch, src.Depth);
        }

        public static double Threshold(Mat src, Mat dst, double threshold, double maxValue, ThresholdType thresholdType)
        {
            double[] v = src.Read();
            for (int i = 0; i < v.Length; i++)
            {
                bool above = v[i] > threshold;
                switch (thresholdType)
                {
                    case ThresholdType.Binary:
                        v[i] = above ? maxValue : 0;
                        break;
                    case ThresholdType.Trunc:
                        v[i] = above ? threshold : v[i];
                        break;
                    case ThresholdType.ToZero:
                        v[i] = above ? v[i] : 0;
                        break;
                }
            }
            dst.Write(v, src.Rows, src.Cols, src.NumberOfChannels, src.Depth);
            return threshold;
        }

        public static void AddWeighted(Mat src1, double alpha, Mat src2, double beta, double gamma, Mat dst, DepthType dtype = DepthType.Default)
        {
            Combine(src1, src2, dst, dtype, (a, b) => a * alpha + b * beta + gamma);
        }

        public static void Subtract(Mat src1, Mat src2, Mat dst)
        {
            Combine(src1, src2, dst, DepthType.Default, (a, b) => a - b);
        }

        public static void Multiply(Mat src1, Mat src2, Mat dst, double scale = 1, DepthType dtype = DepthType.Default)
        {
            Combine(src1, src2, dst, dtype, (a, b) => a * b * scale);
        }

        public static void Divide(Mat src1, Mat src2, Mat dst, double scale = 1, DepthType dtype = DepthType.Default)
        {
            // A zero divisor gives 0 at every depth in this stub; OpenCV gives 0 only for integer
            // matrices and divides floats normally, so a 32-bit float 1/0 is infinity there but 0
            // here.
            Combine(src1, src2, dst, dtype, (a, b) => b == 0 ? 0 : a * scale / b);
        }

        public static void Max(Mat src1, Mat src2, Mat dst)
        {
            Combine(src1, src2, dst, DepthType.Default, Math.Max);
        }

        public static void Max(Mat src1, ScalarArray src2, Mat dst)
        {
            double[] v = src1.Read();
            for (int i = 0; i < v.Length; i++)
                v[i] = Math.Max(v[i], src2.Value);
            dst.Write(v, src1.Rows, src1.Cols, src1.NumberOfChannels, src1.Depth);
        }

        public static void AbsDiff(Mat src1, Mat src2, Mat dst)
        {
            Combine(src1, src2, dst, DepthType.Default, (a, b) => Math.Abs(a - b));
        }

        public static void Split(Mat src, VectorOfMat mv)
        {
            int n = src.Rows * src.Cols, ch = src.NumberOfChannels;
            double[] s = src.Read();
            mv.Clear();
            for (int c = 0; c < ch; c++)
            {
                double[] plane = new double[n];
                for (int i = 0; i < n; i++)
                    plane[i] = s[i * ch + c];
                var m = new Mat();
                m.Write(plane, src.Rows, src.Cols, 1, src.Depth);
                mv.Push(m);
            }
        }

        /// <summary>dst = (weights1 × src1 + weights2 × src2) / (weights1 + weights2), per pixel.</summary>
        public static void BlendLinear(Mat src1, Mat src2, Mat weights1, Mat weights2, Mat dst)
        {
            int n = src1.Rows * src1.Cols, ch = src1.NumberOfChannels;
            double[] a = src1.Read(), b = src2.Read(), w1 = weights1.Read(), w2 = weights2.Read();
            double[] d = new double[a.Length];
            for (int i = 0; i < n; i++)
            {
                double sum = w1[i] + w2[i] + 1e-5;
                for (int c = 0; c < ch; c++)
                    d[i * ch + c] = (w1[i] * a[i * ch + c] + w2[i] * b[i * ch + c]) / sum;
            }
            dst.Write(d, src1.Rows, src1.Cols, ch, src1.Depth);
        }

        /// <summary>A blur close to a Gaussian of the kernel's size (two box passes).</summary>
        public static void StackBlur(Mat src, Mat dst, Size ksize)
        {
            // OpenCV's stack blur is its own algorithm. Here it is two box means, each about half
            // the kernel size and made odd: a 9×9 kernel gives 9/2 = 4, then 4|1 = 5, so two 5×5
            // passes. Results differ slightly from OpenCV.
            Size half = new Size(Math.Max(1, ksize.Width / 2) | 1, Math.Max(1, ksize.Height / 2) | 1);
            Blur(src, dst, half, new Point(-1, -1), BorderType.Reflect101);
            Blur(dst, dst, half, new Point(-1, -1), BorderType.Reflect101);
        }

        /// <summary>The mean over a <paramref name="ksize"/> box around each pixel.</summary>
        public static void Blur(Mat src, Mat dst, Size ksize, Point anchor, BorderType borderType = BorderType.Reflect101)
        {
            int w = src.Cols, h = src.Rows, ch = src.NumberOfChannels;
            double[] s = src.Read();
            double[] d = new double[s.Length];
            int ax = anchor.X < 0 ? ksize.Width / 2 : anchor.X, ay = anchor.Y < 0 ? ksize.Height / 2 : anchor.Y;
            double count = ksize.Width * ksize.Height;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    for (int c = 0; c < ch; c++)
                    {
                        double sum = 0;
                        for (int ky = 0; ky < ksize.Height; ky++)
                        {
                            int yy = Border(y + ky - ay, h, borderType);
                            for (int kx = 0; kx < ksize.Width; kx++)
                                sum += s[(yy * w + Border(x + kx - ax, w, borderType)) * ch + c];
                        }
                        d[(y * w + x) * ch + c] = sum / count;
                    }
                }
            }
            dst.Write(d, h, w, ch, src.Depth);
        }

        public static Mat GetStructuringElement(MorphShapes shape, Size ksize, Point anchor)
        {
            double[] v = new double[ksize.Width * ksize.Height];
            double rx = ksize.Width / 2.0, ry = ksize.Height / 2.0;
            for (int y = 0; y < ksize.Height; y++)
            {
                for (int x = 0; x < ksize.Width; x++)
                {
                    double dx = (x + 0.5 - rx) / rx, dy = (y + 0.5 - ry) / ry;
                    v[y * ksize.Width + x] = shape == MorphShapes.Rectangle || dx * dx + dy * dy <= 1.0 ? 1 : 0;
                }
            }
            var kernel = new Mat();
            kernel.Write(v, ksize.Height, ksize.Width, 1, DepthType.Cv8U);
            return kernel;
        }

        public static void Dilate(Mat src, Mat dst, Mat element, Point anchor, int iterations, BorderType borderType, MCvScalar borderValue)
        {
            Morph(src, dst, element, anchor, iterations, borderType, true);
        }

        public static void Erode(Mat src, Mat dst, Mat element, Point anchor, int iterations, BorderType borderType, MCvScalar borderValue)
        {
            Morph(src, dst, element, anchor, iterations, borderType, false);
        }

        /// <summary>
        /// This stub ignores the operation argument, so every call is an opening (erode, then
        /// dilate, each iterations times). That matches OpenCV only for MorphOp.Open.
        /// </summary>
        public static void MorphologyEx(Mat src, Mat dst, MorphOp operation, Mat kernel, Point anchor, int iterations, BorderType borderType, MCvScalar borderValue)
        {
            // Opening: erosion, then dilation.
            Morph(src, dst, kernel, anchor, iterations, borderType, false);
            Morph(dst, dst, kernel, anchor, iterations, borderType, true);
        }

        private static void Morph(Mat src, Mat dst, Mat element, Point anchor, int iterations, BorderType borderType, bool dilate)
        {
            int w = src.Cols, h = src.Rows, ch = src.NumberOfChannels;
            int kw = element.Cols, kh = element.Rows;
            double[] k = element.Read();
            int ax = anchor.X < 0 ? kw / 2 : anchor.X, ay = anchor.Y < 0 ? kh / 2 : anchor.Y;
            double[] s = src.Read();
            for (int it = 0; it < Math.Max(1, iterations); it++)
            {
                double[] d = new double[s.Length];
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                    {
                        for (int c = 0; c < ch; c++)
                        {
                            double best = dilate ? double.MinValue : double.MaxValue;
                            for (int ky = 0; ky < kh; ky++)
                            {
                                for (int kx = 0; kx < kw; kx++)
                                {
                                    if (k[ky * kw + kx] == 0)
                                        continue;
                                    double v = s[(Border(y + ky - ay, h, borderType) * w + Border(x + kx - ax, w, borderType)) * ch + c];
                                    best = dilate ? Math.Max(best, v) : Math.Min(best, v);
                                }
                            }
                            d[(y * w + x) * ch + c] = best;
                        }
                    }
                }
                s = d;
            }
            dst.Write(s, h, w, ch, src.Depth);
        }

        private static void Combine(Mat src1, Mat src2, Mat dst, DepthType dtype, Func<double, double, double> op)
        {
            double[] a = src1.Read(), b = src2.Read();
            // This stub compares only the total count of values, so a one-channel 2×3 and 3×2 pair
            // passes and the result takes src1's shape. OpenCV requires equal sizes and channel
            // counts and throws otherwise.
            if (a.Length != b.Length)
                throw new ArgumentException("The matrices differ in size or channels.");
            double[] d = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
                d[i] = op(a[i], b[i]);
            dst.Write(d, src1.Rows, src1.Cols, src1.NumberOfChannels, dtype == DepthType.Default ? src1.Depth : dtype);
        }

        private static int Border(int i, int n, BorderType type)
        {
            if (n == 1)
                return 0;
            if (type == BorderType.Replicate)
                return i < 0 ? 0 : i >= n ? n - 1 : i;
            while (i < 0 || i >= n)
                i = i < 0 ? -i : 2 * n - 2 - i;
            return i;
        }

        private static double Bilinear(double[] s, int w, int h, int ch, int c, double fx, double fy)
        {
            fx = Math.Max(0, Math.Min(w - 1, fx));
            fy = Math.Max(0, Math.Min(h - 1, fy));
            int x0 = (int)fx, y0 = (int)fy;
            int x1 = Math.Min(w - 1, x0 + 1), y1 = Math.Min(h - 1, y0 + 1);
            double tx = fx - x0, ty = fy - y0;
            double top = s[(y0 * w + x0) * ch + c] * (1 - tx) + s[(y0 * w + x1) * ch + c] * tx;
            double bottom = s[(y1 * w + x0) * ch + c] * (1 - tx) + s[(y1 * w + x1) * ch + c] * tx;
            return top * (1 - ty) + bottom * ty;
        }

        /// <summary>The mean of the source area covered by one destination pixel, partial pixels weighted.</summary>
        private static double AreaAverage(double[] s, int w, int h, int ch, int c, double x0, double y0, double sx, double sy)
        {
            double sum = 0, weight = 0;
            for (int y = (int)y0; y < Math.Min(h, (int)Math.Ceiling(y0 + sy)); y++)
            {
                double wy = Math.Min(y + 1, y0 + sy) - Math.Max(y, y0);
                for (int x = (int)x0; x < Math.Min(w, (int)Math.Ceiling(x0 + sx)); x++)
                {
                    double wx = Math.Min(x + 1, x0 + sx) - Math.Max(x, x0);
                    sum += s[(y * w + x) * ch + c] * wx * wy;
                    weight += wx * wy;
                }
            }
            return weight > 0 ? sum / weight : 0;
        }
    }
}
