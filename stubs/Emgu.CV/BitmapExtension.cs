// Stand-in for Emgu CV: Emgu.CV.BitmapExtension, the conversions between System.Drawing bitmaps
// and Mat (BGRA for 32-bit bitmaps, BGR for 24-bit ones, 8-bit values).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Emgu.CV.CvEnum;

namespace Emgu.CV
{
    public static class BitmapExtension
    {
        public static Mat ToMat(this Bitmap bitmap)
        {
            bool threeChannels = bitmap.PixelFormat == PixelFormat.Format24bppRgb;
            PixelFormat format = threeChannels ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb;
            int channels = threeChannels ? 3 : 4;
            var mat = new Mat(bitmap.Height, bitmap.Width, DepthType.Cv8U, channels);
            BitmapData locked = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, format);
            try
            {
                byte[] row = new byte[bitmap.Width * channels];
                for (int y = 0; y < bitmap.Height; y++)
                {
                    Marshal.Copy(locked.Scan0 + y * locked.Stride, row, 0, row.Length);
                    Marshal.Copy(row, 0, mat.DataPointer + y * mat.Step, row.Length);
                }
            }
            finally
            {
                bitmap.UnlockBits(locked);
            }
            return mat;
        }

        /// <summary>A new bitmap with the matrix's pixels (one, three or four 8-bit channels).</summary>
        public static Bitmap ToBitmap(this Mat mat, bool sharedData = false)
        {
            // This stub ignores sharedData and always copies the pixels into a new 32-bit ARGB
            // bitmap. One channel is copied into all three colours. Alpha is 255 unless the matrix
            // has four channels.
            var bitmap = new Bitmap(mat.Cols, mat.Rows, PixelFormat.Format32bppArgb);
            double[] values = mat.Read();
            int ch = mat.NumberOfChannels;
            double scale = mat.Depth == DepthType.Cv32F ? 255.0 : 1.0;
            BitmapData locked = bitmap.LockBits(new Rectangle(0, 0, mat.Cols, mat.Rows), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                byte[] row = new byte[mat.Cols * 4];
                for (int y = 0; y < mat.Rows; y++)
                {
                    for (int x = 0; x < mat.Cols; x++)
                    {
                        int i = (y * mat.Cols + x) * ch;
                        for (int c = 0; c < 3; c++)
                            row[x * 4 + c] = Clamp(values[i + (ch >= 3 ? c : 0)] * scale);
                        row[x * 4 + 3] = ch == 4 ? Clamp(values[i + 3] * scale) : (byte)255;
                    }
                    Marshal.Copy(row, 0, locked.Scan0 + y * locked.Stride, row.Length);
                }
            }
            finally
            {
                bitmap.UnlockBits(locked);
            }
            return bitmap;
        }

        private static byte Clamp(double value)
        {
            value = Math.Round(value);
            return (byte)(value < 0 ? 0 : value > 255 ? 255 : value);
        }
    }
}
