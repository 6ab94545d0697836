// Stand-in for Emgu CV: Emgu.CV.Mat, an image matrix of 8-bit or 32-bit float channels held in
// unmanaged memory (so DataPointer can be read by the caller). Pixel operations are done by
// CvInvoke on managed copies of the values.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace Emgu.CV
{
    public class Mat : IDisposable
    {
        private IntPtr data;
        private bool owns;
        private int rows;
        private int cols;
        private int channels;
        private int step;
        private DepthType depth = DepthType.Cv8U;
        private Mat parent;

        public Mat()
        {
        }

        public Mat(Size size, DepthType type, int channels)
            : this(size.Height, size.Width, type, channels)
        {
        }

        public Mat(int rows, int cols, DepthType type, int channels)
        {
            Create(rows, cols, type, channels);
        }

        /// <summary>A matrix over memory owned by the caller.</summary>
        public Mat(int rows, int cols, DepthType type, int channels, IntPtr data, int step)
        {
            this.rows = rows;
            this.cols = cols;
            this.channels = channels;
            depth = type;
            this.data = data;
            this.step = step;
        }

        /// <summary>A view of the <paramref name="roi"/> part of <paramref name="mat"/>, sharing its memory.</summary>
        public Mat(Mat mat, Rectangle roi)
        {
            parent = mat;
            rows = roi.Height;
            cols = roi.Width;
            channels = mat.channels;
            depth = mat.depth;
            step = mat.step;
            // Nothing checks that roi lies inside mat. OpenCV throws for a region outside the
            // parent, but here the view just points past the parent's memory.
            data = mat.data + roi.Y * mat.step + roi.X * mat.ElementSize;
        }

        public Size Size => new Size(cols, rows);

        public int Rows => rows;

        public int Cols => cols;

        public int Width => cols;

        public int Height => rows;

        public int NumberOfChannels => channels;

        public DepthType Depth => depth;

        public IntPtr DataPointer => data;

        public int Step => step;

        public IntPtr Total => new IntPtr((long)rows * cols);

        public bool IsEmpty => data == IntPtr.Zero || rows == 0 || cols == 0;

        /// <summary>Bytes of one pixel (all channels).</summary>
        public int ElementSize => channels * BytesPerValue(depth);

        /// <summary>Copies the values to <paramref name="m"/>, which takes this matrix's size and type.</summary>
        public void CopyTo(Mat m)
        {
            if (ReferenceEquals(m, this))
                return;
            m.Write(Read(), rows, cols, channels, depth);
        }

        /// <summary>Writes alpha × value + beta into <paramref name="m"/> with the depth <paramref name="rtype"/>.</summary>
        public void ConvertTo(Mat m, DepthType rtype, double alpha = 1, double beta = 0)
        {
            double[] values = Read();
            for (int i = 0; i < values.Length; i++)
                values[i] = values[i] * alpha + beta;
            m.Write(values, rows, cols, channels, rtype == DepthType.Default ? depth : rtype);
        }

        public void SetTo(MCvScalar value)
        {
            double[] values = new double[rows * cols * channels];
            for (int i = 0; i < values.Length; i++)
                values[i] = value[i % channels];
            Write(values, rows, cols, channels, depth);
        }

        /// <summary>Fills the matrix from <paramref name="values"/>, row by row.</summary>
        public void SetTo<T>(T[] values) where T : struct
        {
            double[] result = new double[rows * cols * channels];
            for (int i = 0; i < result.Length && i < values.Length; i++)
                result[i] = Convert.ToDouble(values[i]);
            Write(result, rows, cols, channels, depth);
        }

        public void Dispose()
        {
            if (owns && data != IntPtr.Zero)
                Marshal.FreeHGlobal(data);
            data = IntPtr.Zero;
            owns = false;
            rows = cols = 0;
        }

        internal static int BytesPerValue(DepthType type)
        {
            return type == DepthType.Cv32F ? 4 : 1;
        }

        /// <summary>Gives the matrix this shape, keeping its memory when the shape is already right.</summary>
        internal void Create(int newRows, int newCols, DepthType newDepth, int newChannels)
        {
            if (newDepth == DepthType.Default)
                newDepth = depth;
            if (data != IntPtr.Zero && rows == newRows && cols == newCols && depth == newDepth && channels == newChannels)
                return;
            // When the shape or type changes, OpenCV gives a view or a matrix over outside memory
            // new memory of its own. This stub throws instead, so writing a result of another size
            // into a ROI view fails here.
            if (data != IntPtr.Zero && !owns)
                throw new InvalidOperationException("A matrix over outside memory cannot change its size or type.");
            Dispose();
            rows = newRows;
            cols = newCols;
            depth = newDepth;
            channels = newChannels;
            step = cols * channels * BytesPerValue(depth);
            data = Marshal.AllocHGlobal(Math.Max(1, step * rows));
            owns = true;
        }

        /// <summary>All values, row by row, channels interleaved.</summary>
        internal double[] Read()
        {
            int perRow = cols * channels;
            double[] values = new double[rows * perRow];
            if (depth == DepthType.Cv32F)
            {
                float[] row = new float[perRow];
                for (int y = 0; y < rows; y++)
                {
                    Marshal.Copy(data + y * step, row, 0, perRow);
                    for (int x = 0; x < perRow; x++)
                        values[y * perRow + x] = row[x];
                }
            }
            else
            {
                byte[] row = new byte[perRow];
                for (int y = 0; y < rows; y++)
                {
                    Marshal.Copy(data + y * step, row, 0, perRow);
                    for (int x = 0; x < perRow; x++)
                        values[y * perRow + x] = row[x];
                }
            }
            return values;
        }

        /// <summary>Stores <paramref name="values"/> with this shape; 8-bit values are rounded and saturated.</summary>
        internal void Write(double[] values, int newRows, int newCols, int newChannels, DepthType newDepth)
        {
            Create(newRows, newCols, newDepth, newChannels);
            int perRow = cols * channels;
            if (depth == DepthType.Cv32F)
            {
                float[] row = new float[perRow];
                for (int y = 0; y < rows; y++)
                {
                    for (int x = 0; x < perRow; x++)
                        row[x] = (float)values[y * perRow + x];
                    Marshal.Copy(row, 0, data + y * step, perRow);
                }
            }
            else
            {
                byte[] row = new byte[perRow];
                for (int y = 0; y < rows; y++)
                {
                    for (int x = 0; x < perRow; x++)
                    {
                        double v = Math.Round(values[y * perRow + x]);
                        row[x] = (byte)(v < 0 ? 0 : v > 255 ? 255 : v);
                    }
                    Marshal.Copy(row, 0, data + y * step, perRow);
                }
            }
        }
    }
}
