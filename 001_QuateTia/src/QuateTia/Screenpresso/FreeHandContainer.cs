/*
 * A free-hand stroke: the points the mouse went through, in picture coordinates, drawn as a
 * smooth curve with round ends. The bounds are kept as the box around the points; moving or
 * resizing the shape moves or scales the points with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Serialized through the custom constructor and GetObjectData: the points travel as a flat int
    /// array under "points", next to a "version" entry.
    /// </summary>
    [Serializable]
    internal class FreeHandContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("FreeHandContainer", false);

        private const int Version = 1;

        /// <summary>
        /// Holds the stroke in picture coordinates and in drawing order. Translate, ResizeAll and
        /// NormalizeDimensions rewrite these points in place, so they move with the shape.
        /// </summary>
        private readonly List<Point> points = new List<Point>();

        public FreeHandContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.FreeHandSettingsDefault, App.Instance.Settings.FreeHandSettingsExtraList, App.Instance.Settings.CurrentFreeHandSettingsIndex))
        {
        }

        /// <summary>
        /// The settings start as a clone of the default free-hand settings, which the base then
        /// fills from info. A null points array gives an empty stroke.
        /// </summary>
        public FreeHandContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.FreeHandSettingsDefault.Clone(), ctxt)
        {
            points.AddRange(PointsFromArray((int[])info.GetValue("points", typeof(int[]))));
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.FreeHand;

        protected override bool CanRotate => false;

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            info.AddValue("points", PointsToArray(points));
        }

        /// <summary>
        /// Adds a point of the stroke (skipping repeats) and widens the bounds to take it in.
        /// </summary>
        public void AddPoint(Point point)
        {
            // Only the last point is compared. A stroke that comes back to an earlier spot still
            // records it.
            if (points.Count > 0 && points[points.Count - 1] == point)
            {
                return;
            }

            points.Add(point);
            UpdateBounds();
        }

        private void UpdateBounds()
        {
            // For points (2,5) and (8,1), this sets Left 2, Top 1, Width 6 and Height 4.
            Rectangle bounds = BoundsOf(points);
            Left = bounds.Left;
            Top = bounds.Top;
            Width = bounds.Width;
            Height = bounds.Height;
        }

        /// <summary>
        /// The stroke already defines its bounds; the drag rectangle of the drawing is ignored.
        /// </summary>
        public override void InitContent(bool fromPaste)
        {
            base.InitContent(fromPaste);
            // With no points the base bounds are kept, since BoundsOf would return an empty
            // rectangle at the origin.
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
                // Each coordinate is scaled, truncated, then offset. With factor 1.5 and offset
                // 10, x = 7 becomes 10 + 10 = 20.
                points[i] = new Point(offsetX + (int)(points[i].X * factorX), offsetY + (int)(points[i].Y * factorY));
            }

            base.ResizeAll(offsetX, offsetY, factorX, factorY);
        }

        /// <summary>
        /// A grip drag maps the points from the old bounds onto the new ones.
        /// </summary>
        public override void NormalizeDimensions(Rectangle rec, bool normalizeRec)
        {
            if (normalizeRec)
            {
                rec = NormalizeRectangle(rec);
            }

            // The old box is read before the base call changes the bounds, and rec is already
            // normalized, hence false. From box (0,0,10,10) to (0,0,20,5), point (5,4) maps to
            // (10,2).
            ScalePoints(points, NormalizeRectangle(Left, Top, Width, Height), rec);
            base.NormalizeDimensions(rec, false);
        }

        public override Rectangle ComputeDrawingRect()
        {
            Rectangle rc = BoundsOf(points);
            // Grows the box by thickness plus 10 on each side. With thickness 4, box (10,10,20,20)
            // becomes (-4,-4,48,48).
            int margin = DrawSettings.Thickness + 10;
            rc.Inflate(margin, margin);
            return rc;
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            if (points.Count == 0)
            {
                return;
            }

            g.SmoothingMode = SmoothingMode.HighQuality;
            // The copy is shifted by -offset into the target's space, and the stored points stay
            // unchanged.
            var shifted = new Point[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                shifted[i] = new Point(points[i].X - offset.X, points[i].Y - offset.Y);
            }

            using (var path = new GraphicsPath())
            using (Pen pen = CreatePen())
            {
                pen.StartCap = pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;
                // One point becomes a 1-pixel line, which the round caps draw as a dot. Two points
                // give a straight segment. Three or more give a curve with tension 0.5.
                if (shifted.Length == 1)
                {
                    path.AddLine(shifted[0], new Point(shifted[0].X + 1, shifted[0].Y));
                }
                else if (shifted.Length == 2)
                {
                    path.AddLine(shifted[0], shifted[1]);
                }
                else
                {
                    path.AddCurve(shifted, 0.5f);
                }

                DrawPathWithShadow(g, path, pen, null);
            }

            // Computed from the unshifted points, so the region is in picture coordinates whatever
            // offset was passed.
            LastDrawnRegion = ComputeDrawingRect();
        }

        public override bool Selectable(Point mousePos)
        {
            if (points.Count < 2)
            {
                return base.Selectable(mousePos);
            }

            // The mouse position is taken out of the zoom before the test. The hit width is
            // thickness plus 8, and it is checked against straight segments rather than the drawn
            // curve.
            var p = new Point(ZoomValueOut(mousePos.X), ZoomValueOut(mousePos.Y));
            using (var path = new GraphicsPath())
            using (var pen = new Pen(Color.Black, DrawSettings.Thickness + 8))
            {
                path.AddLines(points.ToArray());
                return path.IsOutlineVisible(p, pen);
            }
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.FreeHandSettingsForm(this);
        }

        internal static Rectangle BoundsOf(IList<Point> list)
        {
            if (list.Count == 0)
            {
                return Rectangle.Empty;
            }

            int minX = int.MaxValue, minY = int.MaxValue, maxX = int.MinValue, maxY = int.MinValue;
            foreach (Point p in list)
            {
                minX = Math.Min(minX, p.X);
                minY = Math.Min(minY, p.Y);
                maxX = Math.Max(maxX, p.X);
                maxY = Math.Max(maxY, p.Y);
            }

            // A single point, or a purely horizontal or vertical stroke, gives zero width or
            // height.
            return Rectangle.FromLTRB(minX, minY, maxX, maxY);
        }

        /// <summary>
        /// Maps every point from one box onto another (a flat box keeps that coordinate).
        /// </summary>
        internal static void ScalePoints(IList<Point> list, Rectangle from, Rectangle to)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // A zero-width source box keeps each x at the same distance from the new left,
                // which avoids a division by zero. Otherwise x is scaled and rounded.
                int x = from.Width == 0 ? to.Left + list[i].X - from.Left : to.Left + (int)Math.Round((list[i].X - from.Left) * (double)to.Width / from.Width);
                int y = from.Height == 0 ? to.Top + list[i].Y - from.Top : to.Top + (int)Math.Round((list[i].Y - from.Top) * (double)to.Height / from.Height);
                list[i] = new Point(x, y);
            }
        }

        internal static int[] PointsToArray(IList<Point> list)
        {
            // The layout is x0, y0, x1, y1 and so on, so n points take 2n ints.
            var values = new int[list.Count * 2];
            for (int i = 0; i < list.Count; i++)
            {
                values[2 * i] = list[i].X;
                values[2 * i + 1] = list[i].Y;
            }

            return values;
        }

        internal static IEnumerable<Point> PointsFromArray(int[] values)
        {
            // A null array yields nothing, and an odd trailing value is ignored.
            for (int i = 0; values != null && i + 1 < values.Length; i += 2)
            {
                yield return new Point(values[i], values[i + 1]);
            }
        }
    }
}
