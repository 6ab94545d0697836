using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace ImageEditor
{
    /// <summary>
    /// Direct access to the pixels of a bitmap, locked as 32 bits per pixel (B, G, R, A bytes)
    /// for the life of this object; Dispose unlocks it.
    /// </summary>
    internal sealed unsafe class RawBitmap : IDisposable
    {
        private readonly Bitmap bitmap;
        private BitmapData data;

        public RawBitmap(Bitmap bitmap, ImageLockMode lockMode)
        {
            this.bitmap = bitmap;
            this.data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), lockMode, PixelFormat.Format32bppArgb);
        }

        public int Width => this.data.Width;

        public int Height => this.data.Height;

        /// <summary>Bytes from one row to the next.</summary>
        public int Stride => this.data.Stride;

        /// <summary>First byte of the top row.</summary>
        public byte* Begin => (byte*)this.data.Scan0;

        /// <summary>First byte of the pixel at (x, y).</summary>
        public byte* this[int x, int y] => this.Begin + (y * this.data.Stride) + (x * 4);

        public void Dispose()
        {
            if (this.data != null)
            {
                this.bitmap.UnlockBits(this.data);
                this.data = null;
            }
        }
    }
}
