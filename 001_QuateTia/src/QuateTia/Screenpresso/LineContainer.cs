/*
 * Draws a straight line or arrow from (Left, Top) to (Left + Width, Top + Height). The display
 * type of LineSettings picks the ends: a styled arrow (tapering body with a filled head), a simple
 * arrow (plain line with a filled head), round points at one or both ends, a double arrow or a
 * plain line. HasEndPointArrowHead can drop the arrow head at the end point.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    [Serializable]
    internal class LineContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("LineContainer", false);

        private const int Version = 1;

        public LineContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.LineSettingsDefault, App.Instance.Settings.LineSettingsExtraList, App.Instance.Settings.CurrentLineSettingsIndex))
        {
        }

        public LineContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.LineSettingsDefault.Clone(), ctxt)
        {
            var settings = (LineSettings)DrawSettings;
            settings.DisplayType = (LineDisplayType)info.GetInt32("displayType");
            settings.DashStyle = (DashStyle)info.GetInt32("dashStyle");
            HasEndPointArrowHead = info.GetBoolean("endArrowHead");
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Line;

        /// <summary>
        /// False drops the head at the end point whatever the display type.
        /// </summary>
        public bool HasEndPointArrowHead { get; set; } = true;

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            var settings = (LineSettings)DrawSettings;
            info.AddValue("displayType", (int)settings.DisplayType);
            info.AddValue("dashStyle", (int)settings.DashStyle);
            info.AddValue("endArrowHead", HasEndPointArrowHead);
        }

        public override Rectangle ComputeDrawingRect()
        {
            Rectangle rc = NormalizeRectangle(Left, Top, Width, Height);
            int margin = DrawSettings.Thickness * 4 + 15;
            rc.Inflate(margin, margin);
            return rc;
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            var settings = (LineSettings)DrawSettings;
            var start = new PointF(Left - offset.X, Top - offset.Y);
            var end = new PointF(Left + Width - offset.X, Top + Height - offset.Y);
            g.SmoothingMode = SmoothingMode.HighQuality;
            LineDisplayType type = settings.DisplayType;
            if (!HasEndPointArrowHead && type != LineDisplayType.None && type != LineDisplayType.PointLine && type != LineDisplayType.DoublePointLine)
            {
                type = LineDisplayType.Line;
            }

            using (Pen pen = CreatePen())
            {
                pen.DashStyle = settings.DashStyle;
                DrawLine(g, pen, ShadowOffset, ShadowColor, start, end, type);
            }

            LastDrawnRegion = ComputeDrawingRect();
        }

        /// <summary>
        /// Draws a line of the given display type, with its drop shadow first when shadow is above
        /// zero. Also used by the numbering marker for its pointer.
        /// </summary>
        internal static void DrawLine(Graphics g, Pen pen, int shadow, Color shadowColor, PointF start, PointF end, LineDisplayType type)
        {
            if (shadow > 0)
            {
                using (var shadowPen = (Pen)pen.Clone())
                {
                    shadowPen.Color = shadowColor;
                    DrawLineShape(g, shadowPen, new PointF(start.X + shadow, start.Y + shadow), new PointF(end.X + shadow, end.Y + shadow), type);
                }
            }

            DrawLineShape(g, pen, start, end, type);
        }

        private static void DrawLineShape(Graphics g, Pen pen, PointF start, PointF end, LineDisplayType type)
        {
            if (type == LineDisplayType.None)
            {
                return;
            }

            float width = Math.Max(1f, pen.Width);
            float headLength = Math.Max(10f, width * 3.5f);
            float length = Distance(start, end);
            switch (type)
            {
                case LineDisplayType.StyledArrow:
                case LineDisplayType.StyledArrow2:
                    // The body widens from a point at the start to the pen width at the head.
                    if (length < 1)
                        return;
                    using (var brush = new SolidBrush(pen.Color))
                    using (var path = new GraphicsPath())
                    {
                        PointF baseCenter = Along(end, start, Math.Min(headLength, length));
                        PointF[] body = Side(start, baseCenter, type == LineDisplayType.StyledArrow ? 0.5f : width * 0.25f, width * 0.6f);
                        path.AddPolygon(new[] { body[0], body[1], body[2], body[3] });
                        g.FillPath(brush, path);
                        FillHead(g, brush, start, end, headLength, width * 1.6f);
                    }
                    return;
                case LineDisplayType.SimpleArrow:
                    using (var brush = new SolidBrush(pen.Color))
                    {
                        g.DrawLine(pen, start, Along(end, start, Math.Min(headLength * 0.8f, length)));
                        FillHead(g, brush, start, end, headLength, width * 1.4f);
                    }
                    return;
                case LineDisplayType.DoubleArrow:
                    using (var brush = new SolidBrush(pen.Color))
                    {
                        float cut = Math.Min(headLength * 0.8f, length / 2);
                        g.DrawLine(pen, Along(start, end, cut), Along(end, start, cut));
                        FillHead(g, brush, start, end, headLength, width * 1.4f);
                        FillHead(g, brush, end, start, headLength, width * 1.4f);
                    }
                    return;
                case LineDisplayType.PointLine:
                case LineDisplayType.DoublePointLine:
                    g.DrawLine(pen, start, end);
                    using (var brush = new SolidBrush(pen.Color))
                    {
                        float r = width * 1.5f + 2;
                        g.FillEllipse(brush, end.X - r, end.Y - r, 2 * r, 2 * r);
                        if (type == LineDisplayType.DoublePointLine)
                            g.FillEllipse(brush, start.X - r, start.Y - r, 2 * r, 2 * r);
                    }
                    return;
                default:
                    g.DrawLine(pen, start, end);
                    return;
            }
        }

        /// <summary>
        /// Filled triangle with its tip at 'to', pointing away from 'from'.
        /// </summary>
        private static void FillHead(Graphics g, Brush brush, PointF from, PointF to, float length, float halfWidth)
        {
            float distance = Distance(from, to);
            if (distance < 1)
                return;
            PointF baseCenter = Along(to, from, Math.Min(length, distance));
            PointF[] side = Across(baseCenter, halfWidth, from, to);
            g.FillPolygon(brush, new[] { to, side[0], side[1] });
        }

        /// <summary>
        /// The four corners of a band from a to b, half widths wa at a and wb at b.
        /// </summary>
        private static PointF[] Side(PointF a, PointF b, float wa, float wb)
        {
            PointF[] sa = Across(a, wa, a, b);
            PointF[] sb = Across(b, wb, a, b);
            return new[] { sa[0], sb[0], sb[1], sa[1] };
        }

        /// <summary>
        /// The two points at halfWidth on each side of center, across the direction from-to.
        /// </summary>
        private static PointF[] Across(PointF center, float halfWidth, PointF from, PointF to)
        {
            float d = Distance(from, to);
            float nx = d == 0 ? 0 : -(to.Y - from.Y) / d;
            float ny = d == 0 ? 0 : (to.X - from.X) / d;
            return new[] { new PointF(center.X + nx * halfWidth, center.Y + ny * halfWidth), new PointF(center.X - nx * halfWidth, center.Y - ny * halfWidth) };
        }

        /// <summary>
        /// The point at the given distance from 'from' towards 'to'.
        /// </summary>
        private static PointF Along(PointF from, PointF to, float distance)
        {
            float d = Distance(from, to);
            if (d == 0)
                return from;
            return new PointF(from.X + (to.X - from.X) * distance / d, from.Y + (to.Y - from.Y) * distance / d);
        }

        private static float Distance(PointF a, PointF b)
        {
            return (float)Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
        }

        /// <summary>
        /// Close to the segment rather than anywhere in its bounding box.
        /// </summary>
        public override bool Selectable(Point mousePos)
        {
            var p = new PointF(ZoomValueOut(mousePos.X), ZoomValueOut(mousePos.Y));
            var a = new PointF(Left, Top);
            var b = new PointF(Left + Width, Top + Height);
            float length2 = (b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y);
            float t = length2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * (b.X - a.X) + (p.Y - a.Y) * (b.Y - a.Y)) / length2));
            var closest = new PointF(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y));
            return Distance(p, closest) <= DrawSettings.Thickness + 5;
        }

        /// <summary>
        /// A line keeps its direction: the end points are taken as given, not normalised.
        /// </summary>
        public override void NormalizeDimensions(Rectangle rec, bool normalizeRec)
        {
            base.NormalizeDimensions(rec, false);
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.LineSettingsForm(this);
        }
    }
}
