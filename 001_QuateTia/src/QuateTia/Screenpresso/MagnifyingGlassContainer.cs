/*
 * A magnifying glass: a round lens drawn in its rectangle shows the part of the picture around
 * Pic enlarged by the ZoomFactor of its settings, inside a ring of the shape colour. The source
 * point follows the lens when the lens is moved, unless SourceImageLocked keeps it in place.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// State is the lens rectangle held by the base, the source centre Pic and the
    /// MagnifyingGlassSettings; GetObjectData and the serialization constructor use the same keys
    /// for these.
    /// </summary>
    [Serializable]
    internal class MagnifyingGlassContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("MagnifyingGlassContainer", false);

        private const int Version = 1;

        public MagnifyingGlassContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.MagnifyingGlassSettingsDefault, App.Instance.Settings.MagnifyingGlassSettingsExtraList, App.Instance.Settings.CurrentMagnifyingGlassSettingsIndex))
        {
        }

        /// <summary>
        /// Starts from a clone of the default magnifier settings, then overwrites zoom, fill
        /// colour, smoothing and lock with the saved values.
        /// </summary>
        public MagnifyingGlassContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.MagnifyingGlassSettingsDefault.Clone(), ctxt)
        {
            var settings = (MagnifyingGlassSettings)DrawSettings;
            Pic = new Point(info.GetInt32("picx"), info.GetInt32("picy"));
            settings.ZoomFactor = info.GetDouble("zoom");
            settings.FillColor = Color.FromArgb(info.GetInt32("fillColor"));
            settings.SmoothZoomedImage = info.GetBoolean("smooth");
            settings.SourceImageLocked = info.GetBoolean("locked");
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.MagnifyingGlass;

        protected override bool CanRotate => false;

        /// <summary>
        /// Centre of the magnified area, in picture coordinates; Point.Empty means the lens centre.
        /// </summary>
        public Point Pic { get; set; } = Point.Empty;

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            var settings = (MagnifyingGlassSettings)DrawSettings;
            info.AddValue("picx", Pic.X);
            info.AddValue("picy", Pic.Y);
            info.AddValue("zoom", settings.ZoomFactor);
            info.AddValue("fillColor", settings.FillColor.ToArgb());
            info.AddValue("smooth", settings.SmoothZoomedImage);
            info.AddValue("locked", settings.SourceImageLocked);
        }

        public override void InitContent(bool fromPaste)
        {
            base.InitContent(fromPaste);
            NormalizeDimensions(Rect, true);
            // A source point at (0, 0) counts as unset. Normalising first keeps the centre inside
            // the lens: Left 100, Top 50, Width 80, Height 60 gives Pic (140, 80). A Pic already
            // set, as after loading, is kept.
            if (Pic == Point.Empty)
            {
                Pic = new Point(Left + Width / 2, Top + Height / 2);
            }
        }

        public override void Translate(int offsetX, int offsetY)
        {
            base.Translate(offsetX, offsetY);
            // A locked source stays put, so the lens keeps showing the same area; an unset Pic
            // stays unset, so Draw keeps using the lens centre.
            if (!((MagnifyingGlassSettings)DrawSettings).SourceImageLocked && Pic != Point.Empty)
            {
                Pic = new Point(Pic.X + offsetX, Pic.Y + offsetY);
            }
        }

        public override void ResizeAll(int offsetX, int offsetY, double factorX, double factorY)
        {
            base.ResizeAll(offsetX, offsetY, factorX, factorY);
            if (Pic != Point.Empty)
            {
                // Scaling applies even when the source is locked, since the picture itself
                // changes: Pic (100, 40) with offset (10, 0) and factors 0.5 becomes (60, 20),
                // with fractions cut off.
                Pic = new Point(offsetX + (int)(Pic.X * factorX), offsetY + (int)(Pic.Y * factorY));
            }
        }

        public override void Draw(Graphics g, RenderMode renderMode, Bitmap underlyingBitmap, Rectangle clipBounds, bool clearCache)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "clipBounds", clipBounds, "clearCache", clearCache);

            var settings = (MagnifyingGlassSettings)DrawSettings;
            Rectangle lens = NormalizeRectangle(Left, Top, Width, Height);
            // Recorded before the size check, so a lens too small to draw still reports its
            // region.
            LastDrawnRegion = ComputeDrawingRect();
            if (lens.Width < 2 || lens.Height < 2)
            {
                return;
            }

            Point center = Pic == Point.Empty ? new Point(lens.Left + lens.Width / 2, lens.Top + lens.Height / 2) : Pic;
            // Zoom is taken by magnitude, and anything under 0.1 falls back to 2: -3 gives 3, and
            // 0.05 gives 2.
            double zoom = Math.Abs(settings.ZoomFactor) < 0.1 ? 2 : Math.Abs(settings.ZoomFactor);
            // The source is the lens size divided by zoom, centred on Pic: an 80 by 60 lens at
            // zoom 2 with centre (140, 80) gives (120, 65, 40, 30).
            var source = new RectangleF((float)(center.X - lens.Width / zoom / 2), (float)(center.Y - lens.Height / zoom / 2), (float)(lens.Width / zoom), (float)(lens.Height / zoom));

            // The source area is copied first: the bitmap may be the one being drawn into.
            Rectangle copyRect = Rectangle.Intersect(Rectangle.Round(source), new Rectangle(0, 0, underlyingBitmap?.Width ?? 0, underlyingBitmap?.Height ?? 0));
            // With no bitmap the bounds are 0 by 0, so the intersection is empty and part stays
            // null; a source lying wholly off the picture does the same.
            Bitmap part = copyRect.Width > 0 && copyRect.Height > 0 ? underlyingBitmap.Clone(copyRect, underlyingBitmap.PixelFormat) : null;
            g.SmoothingMode = SmoothingMode.HighQuality;
            using (part)
            using (var path = new GraphicsPath())
            {
                path.AddEllipse(lens);
                // The shadow disc is drawn before the clip is set, offset down and right by
                // ShadowOffset, so only its offset edge shows past the lens.
                int shadow = ShadowOffset;
                if (shadow > 0)
                {
                    using (var shadowBrush = new SolidBrush(ShadowColor))
                    {
                        g.FillEllipse(shadowBrush, lens.Left + shadow, lens.Top + shadow, lens.Width, lens.Height);
                    }
                }

                // Save, with Restore in the finally block, keeps the clip, interpolation and pixel
                // offset modes from leaking into later drawing, even if drawing throws.
                GraphicsState state = g.Save();
                try
                {
                    g.SetClip(path, CombineMode.Intersect);
                    using (var fill = new SolidBrush(settings.FillColor))
                    {
                        // The fill shows wherever the source reaches past the picture edge.
                        g.FillRectangle(fill, lens);
                    }

                    if (part != null)
                    {
                        g.InterpolationMode = settings.SmoothZoomedImage ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
                        g.PixelOffsetMode = PixelOffsetMode.Half;
                        // When the source was cut at the picture edge, the copy is shifted by the
                        // cut amount times zoom so its pixels stay in place: source Left -10, copy
                        // Left 0 and zoom 2 put it 20 pixels right of the lens edge.
                        var dest = new RectangleF(
                            lens.Left + (float)((copyRect.Left - source.Left) * zoom),
                            lens.Top + (float)((copyRect.Top - source.Top) * zoom),
                            (float)(copyRect.Width * zoom),
                            (float)(copyRect.Height * zoom));
                        g.DrawImage(part, dest, new RectangleF(0, 0, copyRect.Width, copyRect.Height), GraphicsUnit.Pixel);
                    }
                }
                finally
                {
                    g.Restore(state);
                }

                // The ring is stroked after the clip is restored; inside the clip, the outer half
                // of the pen stroke would be cut off.
                if (settings.Thickness > 0)
                {
                    using (Pen pen = CreatePen())
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            // This overload passes no bitmap, so only the shadow, fill and ring are drawn; offset
            // is not used.
            Draw(g, renderMode, null, Rectangle.Empty, false);
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.MagnifyingGlassSettingsForm(this);
        }
    }
}
