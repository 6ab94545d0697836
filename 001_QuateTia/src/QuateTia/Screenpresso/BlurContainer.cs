/*
 * Blurs or pixelates the part of the underlying bitmap covered by its rectangle, using an
 * ImageBlurrer built from the shape's BlurSettings, and saves the radius and pixelate flag when
 * the drawing is serialized. Draw clips the shape to the bitmap, reuses a cached blurred copy when
 * it can, and rebuilds it when the settings, the hash, the visible area or the caller's flag
 * require it. Dispose releases that cached bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using QuateTia.Screenpresso;
using SettingsForms;
using SettingsForm = ImageEditor.SettingsForm;
using BlurSettingsForm = ImageEditor.BlurSettingsForm;

namespace QuateTia.Screenpresso
{
    [Serializable]
    internal class BlurContainer : DrawableContainer
    {
        /// <summary>
        /// Format number written first by GetObjectData so the deserializing constructor knows
        /// which fields exist.
        /// </summary>
        private const int Version = 2;

        private static readonly XLogger Logger = new XLogger("BlurContainer", false);

        private ImageBlurrer? blurHelper;

        /// <summary>
        /// Cached result of the last blur, owned by this shape; it is replaced in Draw and released
        /// in Dispose.
        /// </summary>
        private Bitmap? blurredImage;

        public BlurContainer(EffectPictureBox parent)
            : base(parent, App.Instance.Settings.BlurSettings.Clone())
        {
            var blurSettings = (BlurSettings)DrawSettings;
            blurHelper = new ImageBlurrer(blurSettings.Radius, blurSettings.Pixelate);
        }

        public BlurContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.BlurSettings.Clone(), ctxt)
        {
            var version = info.GetInt32("version");

            var blurSettings = (BlurSettings)DrawSettings;
            blurSettings.Radius = info.GetInt32("radius");
            // Data saved before version 2 has no pixelate entry, so Pixelate keeps the value
            // cloned from the current application settings.
            if (version > 1)
            {
                blurSettings.Pixelate = info.GetBoolean("pixelate");
            }

            blurHelper = new ImageBlurrer(blurSettings.Radius, blurSettings.Pixelate);
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Blur;

        public override bool HasChanged
        {
            get
            {
                // Reading this property has a side effect: it stores the new hash, so a second
                // read right after a change returns false.
                var hash = ComputeHash(false);
                if (hash != BufferHash)
                {
                    BufferHash = hash;
                    return true;
                }

                return false;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            var blurSettings = (BlurSettings)DrawSettings;
            info.AddValue("radius", blurSettings.Radius);
            info.AddValue("pixelate", blurSettings.Pixelate);
        }

        public override void Dispose()
        {
            blurredImage?.Dispose();
            blurredImage = null;
            base.Dispose();
        }

        public override void Draw(
            Graphics g, RenderMode renderMode, Bitmap underlyingBitmap, Rectangle clipBounds, bool clearCache)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "clipBounds", clipBounds, "clearCache", clearCache);

            if (blurHelper == null)
            {
                return;
            }

            g.SmoothingMode = SmoothingMode.AntiAlias;

            var bitmapBounds = new Rectangle(0, 0, underlyingBitmap.Width, underlyingBitmap.Height);
            var rect = Rect;
            // Keeps the blurred area inside the bitmap; a shape dragged partly off the image blurs
            // only the overlapping part.
            rect = Rectangle.Intersect(bitmapBounds, rect);
            var drawingRect = rect;
            // The region reported as drawn is larger than the blurred area by the line thickness
            // plus 5 pixels on each side.
            drawingRect.Inflate(DrawSettings.Thickness + 5, DrawSettings.Thickness + 5);
            LastDrawnRegion = drawingRect;
            if (rect.Width == 0 || rect.Height == 0)
            {
                return;
            }

            // True when the clip area does not fully contain the shape, which forces the blur to
            // be recomputed.
            var clipBoundsContains = !clipBounds.Contains(rect);
            var blurSettings = (BlurSettings)DrawSettings;
            if (blurHelper.Radius != blurSettings.Radius || blurHelper.Pixelate != blurSettings.Pixelate)
            {
                // A changed radius or pixelate setting makes the cached image stale, so a new
                // blurrer is built and the recompute is forced.
                blurHelper = new ImageBlurrer(blurSettings.Radius, blurSettings.Pixelate);
                clipBoundsContains = true;
            }

            // Read once here, because the getter updates BufferHash and a second read would report
            // no change.
            var hasChanged = HasChanged;
            if ((clipBoundsContains || blurredImage == null) | hasChanged | clearCache)
            {
                using Bitmap? temporalBitmap = ImageEditor.ImageHelper.Clone(underlyingBitmap, rect, "BlurRectangleContainer");
                if (temporalBitmap != null)
                {
                    var blurred = blurHelper.Apply(temporalBitmap);
                    blurredImage?.Dispose();
                    blurredImage = blurred;
                }
            }

            if (blurredImage != null)
            {
                // The cached image has the size of the clipped rect, so it is drawn unscaled at
                // that rectangle's corner.
                g.DrawImageUnscaled(blurredImage, rect.Location);
            }
        }

        public override DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.BlurSettingsForm(this);
        }

        public override bool Selectable(Point mousePos)
        {
            mousePos.X = mousePos.X * 100 / ZoomFactor;
            mousePos.Y = mousePos.Y * 100 / ZoomFactor;
            return Rect.Contains(mousePos);
        }
    }
}
