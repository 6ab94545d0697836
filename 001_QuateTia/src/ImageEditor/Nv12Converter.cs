using System;
using Windows.Media.MediaProperties;

namespace ImageEditor
{
    /// <summary>
    /// NV12 (a full-size luma plane followed by a half-size plane of interleaved U and V) for the
    /// encoder: the stream subtype, and a CPU conversion of still BGRA frames.
    /// </summary>
    internal static class Nv12Converter
    {
        internal const string Subtype = "NV12";
        internal const string BgraSubtype = "ARGB32";

        /// <summary>Declares NV12 input on the video properties (BGRA when <paramref name="nv12"/> is false).</summary>
        internal static void SetEncodingProperties(VideoEncodingProperties properties, bool nv12)
        {
            properties.Subtype = nv12 ? Subtype : BgraSubtype;
        }

        /// <summary>
        /// Converts a top-down BGRA frame (<paramref name="width"/> pixels a row) to NV12 with the
        /// BT.601 limited-range matrix; odd sizes are rounded down to even.
        /// </summary>
        internal static byte[] ConvertBgraToNv12(byte[] bgra, int width, int height)
        {
            int w = width & ~1;
            int h = height & ~1;
            int stride = width * 4;
            byte[] result = new byte[w * h * 3 / 2];
            int uvOffset = w * h;
            for (int y = 0; y < h; y++)
            {
                int row = y * stride;
                for (int x = 0; x < w; x++)
                {
                    int p = row + x * 4;
                    int b = bgra[p], g = bgra[p + 1], r = bgra[p + 2];
                    result[y * w + x] = Clamp(((66 * r + 129 * g + 25 * b + 128) >> 8) + 16);
                }
            }
            for (int y = 0; y < h; y += 2)
            {
                for (int x = 0; x < w; x += 2)
                {
                    // The chroma of each 2x2 block comes from the average of its four pixels.
                    int r = 0, g = 0, b = 0;
                    for (int dy = 0; dy < 2; dy++)
                    {
                        for (int dx = 0; dx < 2; dx++)
                        {
                            int p = (y + dy) * stride + (x + dx) * 4;
                            b += bgra[p];
                            g += bgra[p + 1];
                            r += bgra[p + 2];
                        }
                    }
                    r >>= 2; g >>= 2; b >>= 2;
                    int o = uvOffset + (y / 2) * w + x;
                    result[o] = Clamp(((-38 * r - 74 * g + 112 * b + 128) >> 8) + 128);
                    result[o + 1] = Clamp(((112 * r - 94 * g - 18 * b + 128) >> 8) + 128);
                }
            }
            return result;
        }

        private static byte Clamp(int value)
        {
            return (byte)(value < 0 ? 0 : value > 255 ? 255 : value);
        }
    }
}
