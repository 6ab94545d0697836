/*
 * A curly brace spanning one side of its rectangle, its tip pointing towards the Orientation of
 * BraceSettings (a brace pointing right is drawn like "}"). Radius rounds the four bends.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    [Serializable]
    internal class BraceContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("BraceContainer", false);

        private const int Version = 1;

        public BraceContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.BraceSettingsDefault, App.Instance.Settings.BraceSettingsExtraList, App.Instance.Settings.CurrentBraceSettingsIndex))
        {
        }

        public BraceContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.BraceSettingsDefault.Clone(), ctxt)
        {
            var settings = (BraceSettings)DrawSettings;
            settings.Radius = info.GetInt32("radius");
            settings.Orientation = (BraceOrientation)info.GetInt32("orientation");
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Brace;

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            var settings = (BraceSettings)DrawSettings;
            info.AddValue("radius", settings.Radius);
            info.AddValue("orientation", (int)settings.Orientation);
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            var settings = (BraceSettings)DrawSettings;
            Rectangle rc = NormalizeRectangle(Left, Top, Width, Height);
            rc.Offset(-offset.X, -offset.Y);
            if (rc.Width == 0 && rc.Height == 0)
            {
                return;
            }

            g.SmoothingMode = SmoothingMode.HighQuality;
            using (GraphicsPath path = CreateBracePath(rc, settings.Orientation, settings.Radius))
            using (Pen pen = CreatePen())
            {
                pen.StartCap = pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;
                DrawPathWithShadow(g, path, pen, null);
            }

            LastDrawnRegion = ComputeDrawingRect();
        }

        /// <summary>
        /// The brace is built pointing right in a box "depth" wide and "length" high, then turned
        /// and moved onto the rectangle.
        /// </summary>
        internal static GraphicsPath CreateBracePath(Rectangle rc, BraceOrientation orientation, int radius)
        {
            bool vertical = orientation == BraceOrientation.Left || orientation == BraceOrientation.Right;
            float depth = vertical ? rc.Width : rc.Height;
            float length = vertical ? rc.Height : rc.Width;
            float half = depth / 2;
            float r = Math.Max(0, Math.Min(radius * 2, Math.Min(length / 4, half * 2)));
            float mid = length / 2;

            var path = new GraphicsPath();
            path.AddBezier(0, 0, half, 0, half, 0, half, r);
            path.AddLine(half, r, half, mid - r);
            path.AddBezier(half, mid - r, half, mid, half, mid, depth, mid);
            path.AddBezier(depth, mid, half, mid, half, mid, half, mid + r);
            path.AddLine(half, mid + r, half, length - r);
            path.AddBezier(half, length - r, half, length, half, length, 0, length);

            using (var matrix = new Matrix())
            {
                switch (orientation)
                {
                    case BraceOrientation.Right:
                        matrix.Translate(rc.Left, rc.Top);
                        break;
                    case BraceOrientation.Left:
                        // Mirrored horizontally.
                        matrix.Translate(rc.Right, rc.Top);
                        matrix.Scale(-1, 1);
                        break;
                    case BraceOrientation.Bottom:
                        // x' = y, y' = x: the tip points down.
                        matrix.Translate(rc.Left, rc.Top);
                        matrix.Multiply(new Matrix(0, 1, 1, 0, 0, 0));
                        break;
                    default:
                        // Top: as bottom, mirrored vertically.
                        matrix.Translate(rc.Left, rc.Bottom);
                        matrix.Multiply(new Matrix(0, -1, 1, 0, 0, 0));
                        break;
                }

                path.Transform(matrix);
            }

            return path;
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.BraceSettingsForm(this);
        }
    }
}
