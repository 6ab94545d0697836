/*
 * Writes an animated GIF frame by frame. Each frame is encoded as a GIF by GDI+ (which makes its
 * palette), and its colour table and image data are copied into the animation with a frame delay;
 * the looping extension makes the animation repeat forever when asked. Dispose ends the file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ImageEditor
{
    internal class GifEncoder : IDisposable
    {
        private readonly Stream stream;
        private readonly bool repeat;
        private readonly int width;
        private readonly int height;
        private bool headerWritten;
        private bool disposed;

        public GifEncoder(Stream stream, bool repeat, int width, int height)
        {
            this.stream = stream;
            this.repeat = repeat;
            this.width = Math.Max(1, width);
            this.height = Math.Max(1, height);
        }

        /// <summary>
        /// Delay of frames added without their own delay.
        /// </summary>
        public TimeSpan FrameDelay { get; set; } = TimeSpan.FromSeconds(1);

        public void AddFrame(Image image, TimeSpan? frameDelay = null)
        {
            byte[] gif;
            using (var frame = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(frame))
                {
                    g.DrawImage(image, 0, 0, Math.Min(width, image.Width), Math.Min(height, image.Height));
                }

                using (var ms = new MemoryStream())
                {
                    frame.Save(ms, ImageFormat.Gif);
                    gif = ms.ToArray();
                }
            }

            if (!headerWritten)
            {
                WriteHeader();
                headerWritten = true;
            }

            // Logical screen descriptor of the frame: its packed byte tells the size of the
            // global colour table that follows.
            int packed = gif[10];
            int tableSize = (packed & 0x80) != 0 ? 3 * (1 << ((packed & 7) + 1)) : 0;
            int pos = 13;
            byte[] colorTable = new byte[tableSize];
            Array.Copy(gif, pos, colorTable, 0, tableSize);
            pos += tableSize;

            // Skip the frame's own extensions up to its image descriptor.
            while (pos < gif.Length && gif[pos] == 0x21)
            {
                pos += 2;
                while (pos < gif.Length && gif[pos] != 0)
                {
                    pos += gif[pos] + 1;
                }

                pos++;
            }

            if (pos >= gif.Length || gif[pos] != 0x2C)
            {
                throw new InvalidDataException("GIF frame without image descriptor.");
            }

            int delay = (int)Math.Round((frameDelay ?? FrameDelay).TotalMilliseconds / 10);
            stream.Write(new byte[] { 0x21, 0xF9, 0x04, 0x04, (byte)delay, (byte)(delay >> 8), 0x00, 0x00 }, 0, 8);

            // Image descriptor, its colour table made local to the frame.
            byte[] descriptor = new byte[10];
            Array.Copy(gif, pos, descriptor, 0, 10);
            int localPacked = descriptor[9];
            if ((localPacked & 0x80) == 0 && tableSize > 0)
            {
                descriptor[9] = (byte)(0x80 | (packed & 7));
            }

            stream.Write(descriptor, 0, 10);
            pos += 10;
            if ((localPacked & 0x80) != 0)
            {
                int localSize = 3 * (1 << ((localPacked & 7) + 1));
                stream.Write(gif, pos, localSize);
                pos += localSize;
            }
            else
            {
                stream.Write(colorTable, 0, colorTable.Length);
            }

            // LZW minimum code size and the data sub-blocks, up to and with the terminator.
            int start = pos;
            pos++;
            while (pos < gif.Length && gif[pos] != 0)
            {
                pos += gif[pos] + 1;
            }

            pos++;
            stream.Write(gif, start, pos - start);
        }

        private void WriteHeader()
        {
            var header = new byte[] { (byte)'G', (byte)'I', (byte)'F', (byte)'8', (byte)'9', (byte)'a', (byte)width, (byte)(width >> 8), (byte)height, (byte)(height >> 8), 0x00, 0x00, 0x00 };
            stream.Write(header, 0, header.Length);
            if (repeat)
            {
                byte[] loop = { 0x21, 0xFF, 0x0B, (byte)'N', (byte)'E', (byte)'T', (byte)'S', (byte)'C', (byte)'A', (byte)'P', (byte)'E', (byte)'2', (byte)'.', (byte)'0', 0x03, 0x01, 0x00, 0x00, 0x00 };
                stream.Write(loop, 0, loop.Length);
            }
        }

        public void Dispose()
        {
            if (disposed)
            {
                return;
            }

            disposed = true;
            if (!headerWritten)
            {
                WriteHeader();
            }

            stream.WriteByte(0x3B);
            stream.Flush();
        }
    }
}
