/*
 * The shadow step of the effects dialog: a choice among predefined shadows (drop shadow to the
 * bottom right, soft shadow all around, shadow under a floating picture, hard offset shadow),
 * each with a thumbnail for the picker, and an intensity from 0 to 1. ApplyEffect returns the
 * picture with room added around it for the shadow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace ImageEditor
{
    internal class EffectShadow
    {
        private const int ThumbnailSize = 48;

        public EffectShadow()
        {
            PredefinedEffects = new List<ShadowPreset>
            {
                new ShadowPreset(new Point(6, 6), 10),
                new ShadowPreset(Point.Empty, 12),
                new ShadowPreset(new Point(0, 10), 14),
                new ShadowPreset(new Point(5, 5), 1),
            };
            foreach (ShadowPreset preset in PredefinedEffects)
            {
                preset.Thumbnail = CreateThumbnail(preset);
            }
        }

        public List<ShadowPreset> PredefinedEffects { get; }

        /// <summary>
        /// Index of the chosen preset; -1 for no shadow.
        /// </summary>
        public int CurrentIndex { get; set; } = -1;

        public float Intensity { get; set; } = 0.5f;

        public Bitmap ApplyEffect(Bitmap source)
        {
            if (source == null || CurrentIndex < 0 || CurrentIndex >= PredefinedEffects.Count || Intensity <= 0)
            {
                return source;
            }

            return Apply(source, PredefinedEffects[CurrentIndex], Intensity);
        }

        private static Bitmap Apply(Bitmap source, ShadowPreset preset, float intensity)
        {
            int margin = preset.Blur * 2 + Math.Max(Math.Abs(preset.Offset.X), Math.Abs(preset.Offset.Y));
            var padded = new Bitmap(source.Width + 2 * margin, source.Height + 2 * margin, PixelFormat.Format32bppArgb);
            if (source.HorizontalResolution > 0 && source.VerticalResolution > 0)
            {
                padded.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            }
            using (Graphics g = Graphics.FromImage(padded))
            {
                g.DrawImage(source, margin, margin, source.Width, source.Height);
            }

            int alpha = (int)(255 * Math.Max(0f, Math.Min(1f, intensity)));
            Bitmap unshadowed = padded;
            ImageEffects.FastDropShadow(ref padded, Color.FromArgb(alpha, Color.Black), preset.Blur, preset.Offset);
            if (unshadowed != padded)
            {
                unshadowed.Dispose();
            }

            return padded;
        }

        private static Bitmap CreateThumbnail(ShadowPreset preset)
        {
            using (var square = new Bitmap(ThumbnailSize / 2, ThumbnailSize / 2, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(square))
                {
                    g.Clear(Color.White);
                    g.DrawRectangle(Pens.Gray, 0, 0, square.Width - 1, square.Height - 1);
                }

                Bitmap shadowed = Apply(square, preset, 0.8f);
                var thumbnail = new Bitmap(ThumbnailSize, ThumbnailSize, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(thumbnail))
                {
                    g.Clear(Color.White);
                    double scale = Math.Min(1.0, (double)ThumbnailSize / Math.Max(shadowed.Width, shadowed.Height));
                    int w = (int)(shadowed.Width * scale), h = (int)(shadowed.Height * scale);
                    g.DrawImage(shadowed, (ThumbnailSize - w) / 2, (ThumbnailSize - h) / 2, w, h);
                }

                shadowed.Dispose();
                return thumbnail;
            }
        }

        /// <summary>
        /// One predefined shadow: where it falls and how soft it is.
        /// </summary>
        internal class ShadowPreset
        {
            public ShadowPreset(Point offset, int blur)
            {
                Offset = offset;
                Blur = blur;
            }

            public Point Offset { get; }

            public int Blur { get; }

            public Bitmap Thumbnail { get; set; }
        }
    }
}
