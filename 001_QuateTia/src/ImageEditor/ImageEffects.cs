/*
 * Pixel effects on bitmaps used by the editor and the capture: the colour overlay of highlight
 * holes, cropping of transparent borders, a soft drop shadow, a gradient mask for reflections,
 * fading, and a count of differing pixels between two shots. Pixels are read and written as 32-bit
 * ARGB through LockBits.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ImageEditor
{
    internal static class ImageEffects
    {
        /// <summary>
        /// Turns a black-on-white hole mask into the overlay: white becomes the colour, black
        /// becomes transparent, and greys (anti-aliased edges) get a matching share of the
        /// colour's alpha. Works in place.
        /// </summary>
        public static void ConvertToOverlay(Bitmap bitmap, Color color)
        {
            int[] pixels = ReadPixels(bitmap);
            for (int i = 0; i < pixels.Length; i++)
            {
                int gray = (((pixels[i] >> 16) & 0xFF) + ((pixels[i] >> 8) & 0xFF) + (pixels[i] & 0xFF)) / 3;
                int alpha = color.A * gray / 255;
                pixels[i] = alpha << 24 | color.R << 16 | color.G << 8 | color.B;
            }

            WritePixels(bitmap, pixels);
        }

        /// <summary>
        /// The bitmap without its fully transparent border; the same bitmap when there is none,
        /// and a 1x1 transparent bitmap when everything is transparent.
        /// </summary>
        public static Bitmap AutomaticCrop(Bitmap bitmap)
        {
            int width = bitmap.Width, height = bitmap.Height;
            int[] pixels = ReadPixels(bitmap);
            int left = width, top = height, right = -1, bottom = -1;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if ((pixels[y * width + x] >> 24 & 0xFF) != 0)
                    {
                        left = Math.Min(left, x);
                        right = Math.Max(right, x);
                        top = Math.Min(top, y);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }

            if (right < 0)
            {
                var empty = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
                if (bitmap.HorizontalResolution > 0 && bitmap.VerticalResolution > 0)
                {
                    empty.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
                }
                return empty;
            }

            if (left == 0 && top == 0 && right == width - 1 && bottom == height - 1)
            {
                return bitmap;
            }

            var rect = Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
            Bitmap cropped = bitmap.Clone(rect, PixelFormat.Format32bppArgb);
            if (bitmap.HorizontalResolution > 0 && bitmap.VerticalResolution > 0)
            {
                cropped.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            }
            return cropped;
        }

        /// <summary>
        /// Puts a blurred shadow of the picture's shape under it, in the shadow colour (its alpha
        /// scales the shadow) and moved by offset, inside the bitmap's own bounds; the bitmap is
        /// replaced by the result.
        /// </summary>
        public static void FastDropShadow(ref Bitmap bitmap, Color shadowColor, int blurRadius, Point offset)
        {
            int width = bitmap.Width, height = bitmap.Height;
            int[] pixels = ReadPixels(bitmap);
            var alpha = new int[pixels.Length];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int sx = x - offset.X, sy = y - offset.Y;
                    if (sx >= 0 && sy >= 0 && sx < width && sy < height)
                    {
                        alpha[y * width + x] = pixels[sy * width + sx] >> 24 & 0xFF;
                    }
                }
            }

            // Two box blurs in each direction come close to a gaussian blur.
            for (int pass = 0; pass < 2; pass++)
            {
                alpha = BoxBlur(alpha, width, height, Math.Max(1, blurRadius / 2), true);
                alpha = BoxBlur(alpha, width, height, Math.Max(1, blurRadius / 2), false);
            }

            var result = new int[pixels.Length];
            for (int i = 0; i < pixels.Length; i++)
            {
                int shadowA = alpha[i] * shadowColor.A / 255;
                int srcA = pixels[i] >> 24 & 0xFF;
                int outA = srcA + shadowA * (255 - srcA) / 255;
                if (outA == 0)
                {
                    continue;
                }

                int r = (((pixels[i] >> 16) & 0xFF) * srcA + shadowColor.R * shadowA * (255 - srcA) / 255) / outA;
                int g = (((pixels[i] >> 8) & 0xFF) * srcA + shadowColor.G * shadowA * (255 - srcA) / 255) / outA;
                int b = ((pixels[i] & 0xFF) * srcA + shadowColor.B * shadowA * (255 - srcA) / 255) / outA;
                result[i] = outA << 24 | Math.Min(255, r) << 16 | Math.Min(255, g) << 8 | Math.Min(255, b);
            }

            var shadowed = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            if (bitmap.HorizontalResolution > 0 && bitmap.VerticalResolution > 0)
            {
                shadowed.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            }
            WritePixels(shadowed, result);
            bitmap = shadowed;
        }

        /// <summary>
        /// A copy of the image whose alpha is lowered by the mask: black keeps the pixel, white
        /// makes it transparent, greys in between.
        /// </summary>
        public static Bitmap ApplyMask(Bitmap image, Bitmap mask)
        {
            int width = image.Width, height = image.Height;
            int[] pixels = ReadPixels(image);
            int[] maskPixels = ReadPixels(mask);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * width + x;
                    int m = x < mask.Width && y < mask.Height ? maskPixels[y * mask.Width + x] : -1;
                    int gray = (((m >> 16) & 0xFF) + ((m >> 8) & 0xFF) + (m & 0xFF)) / 3;
                    int a = (pixels[i] >> 24 & 0xFF) * (255 - gray) / 255;
                    pixels[i] = a << 24 | (pixels[i] & 0xFFFFFF);
                }
            }

            var result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            if (image.HorizontalResolution > 0 && image.VerticalResolution > 0)
            {
                result.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            }
            WritePixels(result, pixels);
            return result;
        }

        /// <summary>
        /// Darkens the picture in place: each colour channel is multiplied by factor (0.5 halves
        /// the brightness).
        /// </summary>
        public static void Fade(Bitmap bitmap, double factor)
        {
            factor = Math.Max(0, Math.Min(1, factor));
            int[] pixels = ReadPixels(bitmap);
            for (int i = 0; i < pixels.Length; i++)
            {
                int p = pixels[i];
                int r = (int)(((p >> 16) & 0xFF) * factor), g = (int)(((p >> 8) & 0xFF) * factor), b = (int)((p & 0xFF) * factor);
                pixels[i] = (int)(p & 0xFF000000) | r << 16 | g << 8 | b;
            }

            WritePixels(bitmap, pixels);
        }

        /// <summary>
        /// Number of pixels that differ between two pictures (0 when they are the same); pictures
        /// of different sizes differ in every pixel of the larger.
        /// </summary>
        public static int CompareImagesDiff(Bitmap first, Bitmap second)
        {
            if (first.Width != second.Width || first.Height != second.Height)
            {
                return Math.Max(first.Width * first.Height, second.Width * second.Height);
            }

            int[] a = ReadPixels(first), b = ReadPixels(second);
            int diff = 0;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    diff++;
                }
            }

            return diff;
        }

        private static int[] BoxBlur(int[] values, int width, int height, int radius, bool horizontal)
        {
            var result = new int[values.Length];
            int outer = horizontal ? height : width, inner = horizontal ? width : height;
            for (int o = 0; o < outer; o++)
            {
                int sum = 0, count = 0;
                for (int k = 0; k < Math.Min(radius, inner); k++)
                {
                    sum += values[Index(o, k, width, horizontal)];
                    count++;
                }

                for (int i = 0; i < inner; i++)
                {
                    int add = i + radius, remove = i - radius - 1;
                    if (add < inner)
                    {
                        sum += values[Index(o, add, width, horizontal)];
                        count++;
                    }

                    if (remove >= 0)
                    {
                        sum -= values[Index(o, remove, width, horizontal)];
                        count--;
                    }

                    result[Index(o, i, width, horizontal)] = sum / count;
                }
            }

            return result;
        }

        private static int Index(int outer, int inner, int width, bool horizontal)
        {
            return horizontal ? outer * width + inner : inner * width + outer;
        }

        internal static int[] ReadPixels(Bitmap bitmap)
        {
            var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            var pixels = new int[bitmap.Width * bitmap.Height];
            BitmapData data = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * bitmap.Width, bitmap.Width);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }

            return pixels;
        }

        internal static void WritePixels(Bitmap bitmap, int[] pixels)
        {
            var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            BitmapData data = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    Marshal.Copy(pixels, y * bitmap.Width, data.Scan0 + y * data.Stride, bitmap.Width);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }
    }
}
