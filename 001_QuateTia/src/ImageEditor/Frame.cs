using System;

namespace ImageEditor
{
    /// <summary>
    /// One captured picture of a scrolling capture, prepared for tracking: its ARGB pixels, its
    /// luminance, and a thumbnail of mean luminances over Scale x Scale cells (the grid of the
    /// tile canvas it is matched against).
    /// </summary>
    internal sealed class Frame
    {
        public Frame(int[] pixels, int width, int height, int scale)
        {
            if (pixels.Length < width * height)
                throw new ArgumentException("Fewer pixels than width x height.", nameof(pixels));
            aigk = pixels;
            Width = width;
            Height = height;
            Scale = Math.Max(1, scale);
            Luminance = new byte[width * height];
            for (int i = 0; i < Luminance.Length; i++)
                Luminance[i] = (byte)dhx(pixels[i]);
            ThumbnailWidth = Math.Max(1, width / Scale);
            ThumbnailHeight = Math.Max(1, height / Scale);
            Thumbnail = new float[ThumbnailWidth * ThumbnailHeight];
            for (int ty = 0; ty < ThumbnailHeight; ty++)
            {
                for (int tx = 0; tx < ThumbnailWidth; tx++)
                {
                    int sum = 0, count = 0;
                    for (int y = ty * Scale; y < Math.Min(height, (ty + 1) * Scale); y++)
                    {
                        for (int x = tx * Scale; x < Math.Min(width, (tx + 1) * Scale); x++)
                        {
                            sum += Luminance[y * width + x];
                            count++;
                        }
                    }
                    Thumbnail[ty * ThumbnailWidth + tx] = count == 0 ? 0f : (float)sum / count;
                }
            }
        }

        public int Width { get; }

        public int Height { get; }

        /// <summary>The pixels, ARGB, row by row.</summary>
        public int[] aigk { get; }

        /// <summary>The luminance (0-255) of each pixel, row by row.</summary>
        public byte[] Luminance { get; }

        /// <summary>Frame pixels per thumbnail cell, on each axis.</summary>
        public int Scale { get; }

        public float[] Thumbnail { get; }

        public int ThumbnailWidth { get; }

        public int ThumbnailHeight { get; }

        /// <summary>The luminance (0-255) of an ARGB pixel, weighted as the tile canvas does.</summary>
        public static int dhx(int argb)
        {
            int r = (argb >> 16) & 0xFF, g = (argb >> 8) & 0xFF, b = argb & 0xFF;
            return (r * 77 + g * 150 + b * 29) >> 8;
        }
    }
}
