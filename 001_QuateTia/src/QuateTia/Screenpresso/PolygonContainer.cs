/*
 * A polygon or polyline drawn click by click. Each click fixes a vertex and the last point
 * follows the mouse (MovePoint) until StopPoint ends the drawing, closing the shape when asked.
 * An open shape is a line with the start and end point styles of PolygonSettings; a closed one
 * works like the rectangle: Filling below 0.5 fills it, above 0.5 dims everything outside it
 * (GetHoleShape gives the renderer the hole).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// While hasFloatingPoint is set, the last entry of points is the point that follows the mouse
    /// and every earlier entry is a fixed vertex. UpdateBounds keeps the container's Left, Top,
    /// Width and Height equal to the points' bounds.
    /// </summary>
    [Serializable]
    internal class PolygonContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("PolygonContainer", false);

        private const int Version = 1;

        private readonly List<Point> points = new List<Point>();

        /// <summary>
        /// True while the last point follows the mouse.
        /// </summary>
        [NonSerialized]
        private bool hasFloatingPoint;

        public PolygonContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.PolygonSettingsDefault, App.Instance.Settings.PolygonSettingsExtraList, App.Instance.Settings.CurrentPolygonSettingsIndex))
        {
        }

        /// <summary>
        /// Rebuilds a saved shape from the keys GetObjectData writes. The settings start as a clone
        /// of the default polygon settings, and the three saved style values overwrite theirs.
        /// hasFloatingPoint is not serialized, so a loaded shape is always a finished one.
        /// </summary>
        public PolygonContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.PolygonSettingsDefault.Clone(), ctxt)
        {
            var settings = (PolygonSettings)DrawSettings;
            points.AddRange(FreeHandContainer.PointsFromArray((int[])info.GetValue("points", typeof(int[]))));
            PolygonIsClosed = info.GetBoolean("closed");
            settings.StartEndPointType = (LineEndPointType)info.GetInt32("startType");
            settings.EndEndPointType = (LineEndPointType)info.GetInt32("endType");
            settings.DashStyle = (DashStyle)info.GetInt32("dashStyle");
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Polygon;

        protected override bool CanRotate => false;

        public bool PolygonIsClosed { get; private set; }

        /// <summary>
        /// False exactly when the shape is closed and dims its outside, that is when Filling is
        /// above 0.5.
        /// </summary>
        public override bool DrawInBitmapEnable => !(PolygonIsClosed && DrawSettings.Filling > 0.5);

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The version number goes in before the base data; the keys below must match those
            // read by the deserializing constructor.
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            var settings = (PolygonSettings)DrawSettings;
            info.AddValue("points", FreeHandContainer.PointsToArray(points));
            info.AddValue("closed", PolygonIsClosed);
            info.AddValue("startType", (int)settings.StartEndPointType);
            info.AddValue("endType", (int)settings.EndEndPointType);
            info.AddValue("dashStyle", (int)settings.DashStyle);
        }

        /// <summary>
        /// Fixes the following point at the given place and starts a new one there that follows
        /// the mouse.
        /// </summary>
        public void AddPoint(Point point)
        {
            // Trace: a first click at A gives [A, A], with A's copy floating. Moving to B gives
            // [A, B]. A click at C turns the floating point into C and appends another C, giving
            // [A, C, C].
            if (hasFloatingPoint && points.Count > 0)
            {
                points[points.Count - 1] = point;
            }
            else
            {
                points.Add(point);
            }

            points.Add(point);
            hasFloatingPoint = true;
            UpdateBounds();
        }

        /// <summary>
        /// Moves the point that follows the mouse.
        /// </summary>
        public void MovePoint(Point point)
        {
            // A move before any click behaves as a first click, so the list never holds a lone
            // floating point.
            if (points.Count == 0)
            {
                AddPoint(point);
                return;
            }

            // After StopPoint, a move appends a new floating point again, so drawing continues
            // from the last vertex.
            if (!hasFloatingPoint)
            {
                points.Add(point);
                hasFloatingPoint = true;
            }
            else
            {
                points[points.Count - 1] = point;
            }

            UpdateBounds();
        }

        /// <summary>
        /// Ends the drawing: the following point is kept where it is unless it repeats the vertex
        /// before it; closePolygon joins the last point to the first.
        /// </summary>
        public void StopPoint(bool closePolygon)
        {
            // Drops the duplicate that AddPoint leaves when the drawing ends on a click without a
            // move: [A, C, C] becomes [A, C].
            if (hasFloatingPoint && points.Count > 1 && points[points.Count - 1] == points[points.Count - 2])
            {
                points.RemoveAt(points.Count - 1);
            }

            hasFloatingPoint = false;
            // Fewer than three points cannot enclose an area, so such a shape stays open even when
            // closing is asked.
            PolygonIsClosed = closePolygon && points.Count > 2;
            UpdateBounds();
            OptimizedInvalidate();
        }

        private void UpdateBounds()
        {
            // Keeps the container's box on the points; NormalizeDimensions scales the points from
            // this box.
            Rectangle bounds = FreeHandContainer.BoundsOf(points);
            Left = bounds.Left;
            Top = bounds.Top;
            Width = bounds.Width;
            Height = bounds.Height;
        }

        public override void InitContent(bool fromPaste)
        {
            base.InitContent(fromPaste);
            // Bounds are recomputed only when there are points to measure.
            if (points.Count > 0)
            {
                UpdateBounds();
            }
        }

        public override void Translate(int offsetX, int offsetY)
        {
            for (int i = 0; i < points.Count; i++)
            {
                points[i] = new Point(points[i].X + offsetX, points[i].Y + offsetY);
            }

            base.Translate(offsetX, offsetY);
        }

        public override void ResizeAll(int offsetX, int offsetY, double factorX, double factorY)
        {
            for (int i = 0; i < points.Count; i++)
            {
                // Each coordinate is scaled, truncated, then shifted: x 10 with factorX 1.5 and
                // offsetX 5 becomes 20.
                points[i] = new Point(offsetX + (int)(points[i].X * factorX), offsetY + (int)(points[i].Y * factorY));
            }

            base.ResizeAll(offsetX, offsetY, factorX, factorY);
        }

        public override void NormalizeDimensions(Rectangle rec, bool normalizeRec)
        {
            if (normalizeRec)
            {
                rec = NormalizeRectangle(rec);
            }

            // Points are mapped from the current box onto rec. The base then receives false
            // because rec has already been normalized here.
            if (points.Count > 0)
            {
                FreeHandContainer.ScalePoints(points, NormalizeRectangle(Left, Top, Width, Height), rec);
            }

            base.NormalizeDimensions(rec, false);
        }

        public override Rectangle ComputeDrawingRect()
        {
            Rectangle rc = FreeHandContainer.BoundsOf(points);
            // Leaves room beyond the points for the pen and its end caps: Thickness 4 gives 31
            // pixels on each side.
            int margin = DrawSettings.Thickness * 4 + 15;
            rc.Inflate(margin, margin);
            return rc;
        }

        private Point[] Shifted(Point offset)
        {
            var shifted = new Point[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                shifted[i] = new Point(points[i].X - offset.X, points[i].Y - offset.Y);
            }

            return shifted;
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            // A single point, or none, draws nothing.
            if (points.Count < 2)
            {
                return;
            }

            var settings = (PolygonSettings)DrawSettings;
            Point[] shifted = Shifted(offset);
            g.SmoothingMode = SmoothingMode.HighQuality;
            // The redrawn region defaults to the padded bounds; the dimming branch widens it to
            // the whole visible clip it paints.
            LastDrawnRegion = ComputeDrawingRect();

            if (PolygonIsClosed)
            {
                // Transparency scales the alpha of both the dimming and the fill, capped at 1.
                float alphaScale = Math.Min(1f, settings.Transparency);
                if (settings.Filling > 0.5)
                {
                    // Outside dimming: the whole visible clip darkens around the hole.
                    float fillAlpha = Math.Min(1f, (settings.Filling - 0.5f) / 0.5f);
                    // Alpha comes from Filling: 0.75 gives 0.5, so with Transparency 1 the alpha
                    // is 127. Any value above 0.9 (Filling above 0.95) is taken as fully opaque.
                    if (fillAlpha > 0.9f)
                        fillAlpha = 1;
                    LastDrawnRegion = Rectangle.Round(g.VisibleClipBounds);
                    using (var path = new GraphicsPath())
                    using (var brush = new SolidBrush(Color.FromArgb((int)(255f * fillAlpha * alphaScale), settings.ForeColor)))
                    {
                        // The clip rectangle and the polygon go into one path. With the path's
                        // default alternate fill mode, the inside of a simple polygon is left
                        // unpainted as the hole.
                        path.AddRectangle(g.VisibleClipBounds);
                        path.AddPolygon(shifted);
                        g.FillPath(brush, path);
                    }

                    // Dimming mode draws no outline.
                    return;
                }

                using (var shape = new GraphicsPath())
                using (Pen pen = CreatePen())
                {
                    shape.AddPolygon(shifted);
                    pen.DashStyle = settings.DashStyle;
                    pen.LineJoin = LineJoin.Round;
                    Brush fill = null;
                    // Filling of exactly 0.5 gives neither fill nor dimming, only the outline.
                    // Below 0.5 the fill alpha grows as Filling falls: 0.25 gives 0.5 and 0 gives
                    // 1.
                    if (settings.Filling < 0.5)
                    {
                        float fillAlpha = Math.Min(1f, (0.5f - settings.Filling) / 0.5f);
                        if (fillAlpha > 0.9f)
                            fillAlpha = 1;
                        fill = new SolidBrush(Color.FromArgb((int)(255f * fillAlpha * alphaScale), settings.ForeColor));
                    }

                    // The using statement accepts the null brush when there is no fill.
                    using (fill)
                    {
                        if (settings.Thickness <= 0)
                            pen.Width = 0;
                        DrawPathWithShadow(g, shape, pen, fill);
                    }
                }

                return;
            }

            // An open shape is a polyline through all points with the chosen end point styles;
            // neither fill nor dimming applies to it.
            using (var path = new GraphicsPath())
            using (Pen pen = CreatePen())
            {
                pen.DashStyle = settings.DashStyle;
                pen.LineJoin = LineJoin.Round;
                pen.StartCap = CapOf(settings.StartEndPointType, pen.Width, out CustomLineCap startCap);
                pen.EndCap = CapOf(settings.EndEndPointType, pen.Width, out CustomLineCap endCap);
                // The custom caps, which may be null, are disposed once the path has been drawn.
                using (startCap)
                using (endCap)
                {
                    if (startCap != null)
                        pen.CustomStartCap = startCap;
                    if (endCap != null)
                        pen.CustomEndCap = endCap;
                    path.AddLines(shifted);
                    DrawPathWithShadow(g, path, pen, null);
                }
            }
        }

        /// <summary>
        /// Line cap for an end point style: an arrow head scaled to the pen, a round dot, or flat.
        /// </summary>
        private static LineCap CapOf(LineEndPointType type, float width, out CustomLineCap custom)
        {
            custom = null;
            switch (type)
            {
                case LineEndPointType.Arrow:
                    // The arrow size is given in pen widths: 4 for pens thinner than 3, else 3. A
                    // pen of 2 therefore gets an 8-pixel head, and a pen of 4 a 12-pixel one.
                    custom = new AdjustableArrowCap(width < 3 ? 4 : 3, width < 3 ? 4 : 3, true);
                    return LineCap.Custom;
                case LineEndPointType.Round:
                    return LineCap.RoundAnchor;
                default:
                    return LineCap.Round;
            }
        }

        /// <summary>
        /// The closed polygon in offset coordinates as a new path for the caller; color is set in
        /// the outside mode and blurRadius carries BlurFilling. Null for an open shape or no hole.
        /// </summary>
        public GraphicsPath GetHoleShape(Point offset, out Color? color, out float blurRadius)
        {
            color = null;
            blurRadius = 0.5f;
            // An open shape, or one with fewer than three points, has no inside to cut out.
            if (!PolygonIsClosed || points.Count < 3)
                return null;

            if (DrawSettings.Filling > 0.5)
            {
                float fillAlpha = Math.Min(1f, (DrawSettings.Filling - 0.5f) / 0.5f);
                if (fillAlpha > 0.9f)
                    fillAlpha = 1;
                // Uses the same alpha formula as the dimming in Draw.
                color = Color.FromArgb((int)(255f * fillAlpha * Math.Min(1f, DrawSettings.Transparency)), DrawSettings.ForeColor);
            }

            blurRadius = DrawSettings.BlurFilling;
            // With no dimming colour and no blur above 0.5, the renderer has nothing to do with
            // the hole.
            if (color == null && blurRadius <= 0.5)
                return null;

            var path = new GraphicsPath();
            path.AddPolygon(Shifted(offset));
            return path;
        }

        public override bool Selectable(Point mousePos)
        {
            if (points.Count < 2)
            {
                return base.Selectable(mousePos);
            }

            // Hit testing uses the raw points, so the mouse position is first converted with
            // ZoomValueOut.
            var p = new Point(ZoomValueOut(mousePos.X), ZoomValueOut(mousePos.Y));
            // The pen widens the hit band to Thickness plus 8: with Thickness 4, clicks within
            // about 6 pixels of the line select it.
            using (var path = new GraphicsPath())
            using (var pen = new Pen(Color.Black, DrawSettings.Thickness + 8))
            {
                // A closed shape is hit inside or near its outline; an open one only near its
                // line.
                if (PolygonIsClosed)
                {
                    path.AddPolygon(points.ToArray());
                    return path.IsVisible(p) || path.IsOutlineVisible(p, pen);
                }

                path.AddLines(points.ToArray());
                return path.IsOutlineVisible(p, pen);
            }
        }

        public override void OptimizedInvalidate()
        {
            // Dimming and blur reach beyond the shape's own box, so the whole parent is repainted;
            // with no parent, nothing is invalidated.
            if (PolygonIsClosed && (DrawSettings.Filling > 0.5 || DrawSettings.BlurFilling > 0.5))
                Parent?.Invalidate();
            else
                base.OptimizedInvalidate();
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.PolygonSettingsForm(this);
        }
    }
}
