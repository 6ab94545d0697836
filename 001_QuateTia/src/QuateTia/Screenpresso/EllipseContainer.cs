/*
 * Draws an ellipse annotation inside its rectangle. Filling works as for the rectangle: below 0.5
 * it fills the inside (more opaque the lower it is) and draws the outline, above 0.5 it dims
 * everything outside the ellipse and drops the outline. GetHoleShape gives the ellipse, the
 * outside colour and the blur radius to the renderer that cuts the holes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    [Serializable]
    internal class EllipseContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("EllipseContainer", false);

        private const int Version = 1;

        public EllipseContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.EllSettingsDefault, App.Instance.Settings.EllSettingsExtraList, App.Instance.Settings.CurrentEllSettingsIndex))
        {
        }

        public EllipseContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.EllSettingsDefault.Clone(), ctxt)
        {
            ((EllipseSettings)DrawSettings).DashStyle = (DashStyle)info.GetInt32("dashStyle");
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Ellipse;

        public override bool DrawInBitmapEnable => DrawSettings.Filling <= 0.5;

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            info.AddValue("dashStyle", (int)((EllipseSettings)DrawSettings).DashStyle);
        }

        public override Rectangle ComputeDrawingRect()
        {
            Rectangle rc = NormalizeRectangle(Left, Top, Width, Height);
            int margin = DrawSettings.Thickness + (int)(10 * DrawSettings.Filling) + 10;
            rc.Inflate(margin, margin);
            return rc;
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            Rectangle rc = NormalizeRectangle(Left, Top, Width, Height);
            rc.Offset(-offset.X, -offset.Y);
            if (rc.Width == 0 || rc.Height == 0)
            {
                return;
            }

            g.SmoothingMode = SmoothingMode.HighQuality;
            using (var shape = new GraphicsPath())
            {
                shape.AddEllipse(rc);

                if (DrawSettings.Filling < 0.5)
                {
                    var fillAlpha = (float)((0.5 - DrawSettings.Filling) / 0.5);
                    if (fillAlpha > 0.9)
                        fillAlpha = 1;
                    using (var brush = new SolidBrush(Color.FromArgb((int)(255f * fillAlpha * Math.Min(1f, DrawSettings.Transparency)), DrawSettings.ForeColor)))
                    {
                        g.FillPath(brush, shape);
                    }
                }
                else if (DrawSettings.Filling > 0.5)
                {
                    var fillAlpha = (float)((DrawSettings.Filling - 0.5) / 0.5);
                    if (fillAlpha > 0.9)
                        fillAlpha = 1;

                    // The dimming reaches the whole visible clip, so the whole clip counts as
                    // drawn.
                    LastDrawnRegion = Rectangle.Round(g.VisibleClipBounds);
                    using (var path = new GraphicsPath())
                    using (var brush = new SolidBrush(Color.FromArgb((int)(255f * fillAlpha * Math.Min(1f, DrawSettings.Transparency)), DrawSettings.ForeColor)))
                    {
                        path.AddRectangle(g.VisibleClipBounds);
                        path.AddPath(shape, false);
                        g.FillPath(brush, path);
                    }
                    return;
                }

                if (DrawSettings.Thickness > 0)
                {
                    using (Pen pen = CreatePen())
                    {
                        pen.DashStyle = ((EllipseSettings)DrawSettings).DashStyle;
                        DrawPathWithShadow(g, shape, pen, null);
                    }
                }
            }

            LastDrawnRegion = ComputeDrawingRect();
        }

        /// <summary>
        /// The ellipse in offset coordinates as a new path for the caller; color is set only in
        /// the outside mode and blurRadius carries BlurFilling. Null when there is no hole.
        /// </summary>
        public GraphicsPath GetHoleShape(Point offset, out Color? color, out float blurRadius)
        {
            color = null;
            blurRadius = 0.5f;
            if (Width == 0 || Height == 0)
                return null;

            Rectangle rc = NormalizeRectangle(Left, Top, Width, Height);
            rc.Offset(-offset.X, -offset.Y);
            if (DrawSettings.Filling > 0.5)
            {
                var fillAlpha = (float)((DrawSettings.Filling - 0.5) / 0.5);
                if (fillAlpha > 0.9)
                    fillAlpha = 1;
                color = Color.FromArgb((int)(255f * fillAlpha * Math.Min(1f, DrawSettings.Transparency)), DrawSettings.ForeColor);
            }

            blurRadius = DrawSettings.BlurFilling;
            if (color == null && blurRadius <= 0.5)
                return null;

            var path = new GraphicsPath();
            path.AddEllipse(rc);
            return path;
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new SettingsForms.EllipseSettingsForm(this);
        }

        public override void OptimizedInvalidate()
        {
            // Dimming and blur reach past the ellipse, so the whole canvas is repainted then.
            if (DrawSettings.Filling > 0.5 || DrawSettings.BlurFilling > 0.5)
                Parent?.Invalidate();
            else
                base.OptimizedInvalidate();
        }
    }
}
