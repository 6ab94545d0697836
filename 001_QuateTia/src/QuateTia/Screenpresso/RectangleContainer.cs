using TechnicalException = global::ImageEditor.ScreenStepException;
/*
 * Draws a rectangle annotation with optional rounded corners, a dashed outline, an inner fill, or
 * a dimmed area outside the shape. A single Filling value picks the mode: below 0.5 it fills the
 * inside and draws the outline, and above 0.5 it darkens everything outside the shape and drops
 * the outline. Serialization writes a version number first, and restoring reads the dash style
 * only from version 2 onward. GetHoleShape passes the shape, the outside color and the blur radius
 * to a caller that renders them. OptimizedInvalidate repaints the whole parent while those
 * surface-wide effects are active, and once more after they are turned off.
 */
using SettingsForms;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace QuateTia.Screenpresso
{
    [Serializable]
    class RectangleContainer : DrawableContainer
    {
        static readonly XLogger Logger = new XLogger("RectangleContainer", false);

        /// <summary>
        /// Each new container starts from its own Clone of the shared RectSettings rather than from
        /// the shared instance.
        /// </summary>
        public RectangleContainer(EffectPictureBox parent)
            : base(parent, (QuateTia.Screenpresso.RectangleSettings)App.Instance.Settings.RectSettings.Clone())
        {
        }

        /// <summary>
        /// The base constructor restores the common fields into a cloned settings object, and this
        /// constructor then adds the rectangle-specific values on top.
        /// </summary>
        public RectangleContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, (QuateTia.Screenpresso.RectangleSettings)App.Instance.Settings.RectSettings.Clone(), ctxt)
        {            
            int version = info.GetInt32("version");

            var drawSettings = (RectangleSettings)this.DrawSettings;
            drawSettings.Radius = info.GetInt32("radius");
            // Version 1 data has no dashStyle entry, so those shapes keep the dash style of the
            // cloned defaults.
            if (version > 1)
                drawSettings.DashStyle = (DashStyle)info.GetInt32("dashStyle");
        }      

        public override DrawableContainerType ContainerType { get => DrawableContainerType.Rectangle; }

        /// <summary>
        /// Only the inside-fill mode qualifies, because the outside-dimming mode paints the whole
        /// visible area, not just this shape.
        /// </summary>
        public override bool DrawInBitmapEnable { get => DrawSettings.Filling <= 0.5; }

        protected override bool CanRotate => DrawSettings.Filling <= 0.5;

        /// <summary>
        /// Written first by GetObjectData, and compared by the deserializing constructor before it
        /// reads dashStyle.
        /// </summary>
        const int Version = 2;

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            var drawSettings = (RectangleSettings)this.DrawSettings;

            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            info.AddValue("radius", drawSettings.Radius);
            info.AddValue("dashStyle", (int)drawSettings.DashStyle);
        }

        public override Rectangle ComputeDrawingRect()
        {
            Rectangle rc = NormalizeRectangle(this.Left, this.Top, this.Width, this.Height);
            // Example: with Thickness 4 and Filling 0.3 the margin is 4 + 3 + 10 = 17 pixels on
            // each side.
            int margin = this.DrawSettings.Thickness + (int)(10 * this.DrawSettings.Filling) + 10;
            rc.Inflate(margin, margin);
            return rc;
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            var drawSettings = (RectangleSettings)this.DrawSettings;

            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle rc = NormalizeRectangle(this.Left, this.Top, this.Width, this.Height);
            rc.Offset(-offset.X, -offset.Y);            
            int radius = drawSettings.Radius;
            // The radius is clamped to half of each side. For example, a 100 by 30 rectangle with
            // radius 20 gets min(20, 50, 15) = 15, so opposite arcs never overlap.
            radius = Math.Min(Math.Min(radius, rc.Width / 2), rc.Height / 2);
            using (var shape = new GraphicsPath())
            {
                if (radius > 0)
                {
                    // The arcs run clockwise from the top right corner, and each covers 90 degrees
                    // inside a 2r square. GraphicsPath joins consecutive arcs with straight lines,
                    // which form the edges, and CloseFigure adds the last edge.
                    shape.AddArc(rc.X + rc.Width - radius * 2, rc.Y, radius * 2, radius * 2, 270, 90);
                    shape.AddArc(rc.X + rc.Width - radius * 2, rc.Y + rc.Height - radius * 2, radius * 2, radius * 2, 0, 90);
                    shape.AddArc(rc.X, rc.Y + rc.Height - radius * 2, radius * 2, radius * 2, 90, 90);
                    shape.AddArc(rc.X, rc.Y, radius * 2, radius * 2, 180, 90);
                    shape.CloseFigure();
                }

                // For the inside fill, alpha = (0.5 - Filling) / 0.5. For example, Filling 0.2
                // gives 0.6. Anything above 0.9 snaps to 1, so any Filling below 0.05 gives a full
                // fill, which is then scaled by Transparency.
                if (DrawSettings.Filling < 0.5)
                {
                    // using less filling to make it brighter, but under 50% use less than 100% filling to make it a little dim
                    var fillAlpha = (float)((0.5 - DrawSettings.Filling) / 0.5);
                    if (fillAlpha > 0.9)
                        fillAlpha = 1;
                    using (var brush = new SolidBrush(Color.FromArgb((int)(255f * fillAlpha * DrawSettings.Transparency), DrawSettings.ForeColor)))
                    {
                        if (radius > 0)
                            g.FillPath(brush, shape);
                        else
                            g.FillRectangle(brush, rc);
                    }
                }

                // For the outside mode, alpha = (Filling - 0.5) / 0.5, so Filling 0.8 gives 0.6. A
                // Filling of exactly 0.5 matches neither fill branch and leaves only the outline.
                if (DrawSettings.Filling > 0.5 && rc.Width != 0 && rc.Height != 0) // center not covered because we filled it with color
                {
                    var fillAlpha = (float)((DrawSettings.Filling - 0.5) / 0.5);
                    if (fillAlpha > 0.9)
                        fillAlpha = 1;

                    // The dimming reaches the whole visible clip, so the whole clip has to count
                    // as drawn.
                    LastDrawnRegion = Rectangle.Round(g.VisibleClipBounds); // To ensure to avoid residue messing the window

                    using (var path = new GraphicsPath())
                    {
                        path.AddRectangle(g.VisibleClipBounds);
                        using (var innerRect = new GraphicsPath())
                        {
                            if (radius > 0)
                            {
                                innerRect.AddPath(shape, true);
                            }
                            else
                            {
                                innerRect.AddRectangle(rc);
                            }
                            // The path holds the clip rectangle and the shape as separate figures.
                            // Under the default Alternate fill mode the overlapping shape stays
                            // unfilled, which leaves a clear hole.
                            path.AddPath(innerRect, false);

                            using (var brush = new SolidBrush(Color.FromArgb((int)(255f * fillAlpha * DrawSettings.Transparency), DrawSettings.ForeColor)))
                            {
                                g.FillPath(brush, path);
                            }
                        }
                    }
                }

                // The outline is skipped in the outside-dimming mode, and also when Thickness is
                // 0.
                if (DrawSettings.Thickness > 0 && DrawSettings.Filling <= 0.5)
                using (var pen = new Pen(Color.FromArgb((int)(255f * this.DrawSettings.Transparency), DrawSettings.ForeColor)))
                {
                    pen.Width = this.DrawSettings.Thickness;
                    pen.DashStyle = drawSettings.DashStyle;
                    if (radius > 0)
                        g.DrawPath(pen, shape);
                    else
                        g.DrawRectangle(pen, rc);
                }
            }
        }

        /// <summary>
        /// Builds the same outline as Draw, in offset coordinates, as a new path that the caller
        /// receives. Color is set only in the outside mode, and blurRadius carries BlurFilling.
        /// </summary>
        public GraphicsPath GetHoleShape(Point offset, out Color? color, out float blurRadius)
        {
            // The step string records how far the method got, so the wrapped exception can show
            // where a failure happened.
            string step = "1";
            try
            {
                color = null;
                // Both out parameters are assigned before the zero-size early return, so every
                // return path leaves them set.
                blurRadius = 0.5f;

                if (Width == 0 || Height == 0)
                    return null;

                var drawSettings = (RectangleSettings)this.DrawSettings;

                step = "2";
                Rectangle rc = NormalizeRectangle(this.Left, this.Top, this.Width, this.Height);
                rc.Offset(-offset.X, -offset.Y);
                step = "3";
                int radius = drawSettings.Radius;
                radius = Math.Min(Math.Min(radius, rc.Width / 2), rc.Height / 2);

                step = "4";

                GraphicsPath path;
                if (DrawSettings.Filling > 0.5 && rc.Width != 0 && rc.Height != 0) // center not covered because we filled it with color
                {
                    step = "4a";
                    var fillAlpha = (float)((DrawSettings.Filling - 0.5) / 0.5);
                    if (fillAlpha > 0.9)
                        fillAlpha = 1;

                    step = "4b";
                    color = Color.FromArgb((int)(255f * fillAlpha * DrawSettings.Transparency), DrawSettings.ForeColor);
                }

                step = "5";
                blurRadius = drawSettings.BlurFilling;
                // Returns null when there is no outside color and the blur radius is 0.5 or less.
                if (color == null && blurRadius <= 0.5)
                    return null;

                step = "6";
                path = new GraphicsPath();
                if (radius > 0)
                {
                    step = "6a";
                    path.AddArc(rc.X + rc.Width - radius * 2, rc.Y, radius * 2, radius * 2, 270, 90);
                    step = "6b";
                    path.AddArc(rc.X + rc.Width - radius * 2, rc.Y + rc.Height - radius * 2, radius * 2, radius * 2, 0, 90);
                    step = "6c";
                    path.AddArc(rc.X, rc.Y + rc.Height - radius * 2, radius * 2, radius * 2, 90, 90);
                    step = "6d";
                    path.AddArc(rc.X, rc.Y, radius * 2, radius * 2, 180, 90);
                    path.CloseFigure();
                }
                else
                {
                    step = "6e";
                    path.AddRectangle(rc);
                }

                step = "7";
                return path;
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(GetHoleShape), ex);
                throw new TechnicalException(nameof(RectangleContainer), nameof(GetHoleShape), step, ex);
            }
        }

        public override DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.RectangleSettingsForm(this);
        }

        /// <summary>
        /// Set while the last invalidation covered the whole parent, so that one more full repaint
        /// clears leftover dimming or blur after those effects are switched off.
        /// </summary>
        bool wasFilling;
        public override void OptimizedInvalidate()
        {
            // Dimming and blur reach past the shape's own rectangle, so the base method's narrower
            // invalidation is not enough while either is active.
            if (DrawSettings.Filling > 0.5 || DrawSettings.BlurFilling > 0.5)
            {
                Parent?.Invalidate();
                wasFilling = true;
            }
            else if (wasFilling)
            {
                Parent?.Invalidate();
                wasFilling = false;
            }
            else
                base.OptimizedInvalidate();
        }
    }
}
