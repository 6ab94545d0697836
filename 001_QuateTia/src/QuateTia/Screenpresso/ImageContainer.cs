/*
 * A picture placed over the main picture (a stamp, a dropped file, a pasted image, the captured
 * mouse cursor). It draws its bitmap stretched to its rectangle with the opacity and drop shadow
 * of its ImageSettings. In overlay mode it is the stamp that follows the mouse before being
 * placed; a hidden container is not drawn. The bitmap is stored as PNG when the shape is saved.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    [Serializable]
    internal class ImageContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("ImageContainer", false);

        private const int Version = 1;

        [NonSerialized]
        private Bitmap image;

        public ImageContainer(SettingsForms.EffectPictureBox parent, Image image)
            : base(parent, App.Instance.Settings.ImgSettings.Clone())
        {
            SetImage(image);
        }

        /// <summary>
        /// Loads the picture file; the file is not kept open.
        /// </summary>
        public ImageContainer(SettingsForms.EffectPictureBox parent, string filePath)
            : base(parent, App.Instance.Settings.ImgSettings.Clone())
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(filePath)))
            using (Image loaded = Image.FromStream(stream))
            {
                SetImage(loaded);
            }
        }

        public ImageContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.ImgSettings.Clone(), ctxt)
        {
            var data = (byte[])info.GetValue("image", typeof(byte[]));
            using (var stream = new MemoryStream(data))
            using (Image loaded = Image.FromStream(stream))
            {
                image = new Bitmap(loaded);
            }
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Image;

        /// <summary>
        /// True while the image is the stamp that follows the mouse before it is placed.
        /// </summary>
        public bool OverlayMode { get; set; }

        public bool Visible { get; set; } = true;

        /// <summary>
        /// Copies the image at its own size into this container (the size of the shape is set to
        /// the image size).
        /// </summary>
        private void SetImage(Image source)
        {
            image = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            // libgdiplus may report no resolution (0), which SetResolution refuses.
            if (source.HorizontalResolution > 0)
                image.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.DrawImage(source, 0, 0, source.Width, source.Height);
            }

            Width = source.Width;
            Height = source.Height;
        }

        /// <summary>
        /// A copy of the bitmap, owned by the caller.
        /// </summary>
        public Bitmap CopyImage()
        {
            return image == null ? null : new Bitmap(image);
        }

        /// <summary>
        /// Puts a new bitmap in place of the current one, keeping the shape's position and size.
        /// </summary>
        public void ReplaceImage(Image newImage)
        {
            Rectangle rect = NormalizeRectangle(Left, Top, Width, Height);
            Bitmap old = image;
            SetImage(newImage);
            old?.Dispose();
            NormalizeDimensions(rect, false);
            OptimizedInvalidate();
        }

        /// <summary>
        /// Back to the bitmap's own size, keeping the top-left corner.
        /// </summary>
        public void RestoreImageSize()
        {
            if (image == null)
            {
                return;
            }

            OptimizedInvalidate();
            NormalizeDimensions(new Rectangle(NormalizeRectangle(Left, Top, Width, Height).Location, image.Size), false);
            DoLayout();
            OptimizedInvalidate();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            using (var stream = new MemoryStream())
            {
                image?.Save(stream, ImageFormat.Png);
                info.AddValue("image", stream.ToArray());
            }
        }

        /// <summary>
        /// A dropped or pasted picture keeps its own size; a drag rectangle, when drawn, is taken
        /// as it is.
        /// </summary>
        public override void InitContent(bool fromPaste)
        {
            base.InitContent(fromPaste);
            if (image != null && (Width == 0 || Height == 0))
            {
                Width = image.Width;
                Height = image.Height;
            }

            NormalizeDimensions(Rect, true);
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            if (!Visible || image == null)
            {
                return;
            }

            Rectangle rc = NormalizeRectangle(Left, Top, Width, Height);
            rc.Offset(-offset.X, -offset.Y);
            if (rc.Width == 0 || rc.Height == 0)
            {
                return;
            }

            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            int shadow = ShadowOffset;
            if (shadow > 0)
            {
                using (var shadowBrush = new SolidBrush(ShadowColor))
                {
                    g.FillRectangle(shadowBrush, rc.Left + shadow, rc.Top + shadow, rc.Width, rc.Height);
                }
            }

            float opacity = Math.Min(1f, DrawSettings.Transparency);
            if (opacity >= 1f)
            {
                g.DrawImage(image, rc);
            }
            else
            {
                using (var attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(new ColorMatrix { Matrix33 = opacity });
                    g.DrawImage(image, rc, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }

            if (DrawSettings.Thickness > 0)
            {
                using (Pen pen = CreatePen())
                {
                    pen.Alignment = PenAlignment.Inset;
                    g.DrawRectangle(pen, rc);
                }
            }

            LastDrawnRegion = ComputeDrawingRect();
        }

        /// <summary>
        /// The stamp that follows the mouse shows no grips.
        /// </summary>
        public override void ShowGrippers()
        {
            if (!OverlayMode)
            {
                base.ShowGrippers();
            }
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.ImageSettingsForm(this);
        }

        public override void Dispose()
        {
            image?.Dispose();
            image = null;
            base.Dispose();
        }
    }
}
