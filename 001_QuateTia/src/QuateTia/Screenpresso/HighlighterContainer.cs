/*
 * A highlighter stroke: the rectangle is painted over the picture with a translucent marker
 * colour, so the text under it stays readable. The opacity follows Transparency, scaled so a
 * fully opaque setting still lets the picture show through.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

namespace QuateTia.Screenpresso
{
    [Serializable]
    internal class HighlighterContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("HighlighterContainer", false);

        /// <summary>
        /// Highest alpha of the marker colour (about 45 %).
        /// </summary>
        private const int MaxAlpha = 115;

        public HighlighterContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.HighlighterSettingsDefault, App.Instance.Settings.HighlighterSettingsExtraList, App.Instance.Settings.CurrentHighlighterSettingsIndex))
        {
        }

        public HighlighterContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.HighlighterSettingsDefault.Clone(), ctxt)
        {
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Highlighter;

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            Rectangle rc = NormalizeRectangle(Left, Top, Width, Height);
            rc.Offset(-offset.X, -offset.Y);
            if (rc.Width == 0 || rc.Height == 0)
            {
                return;
            }

            g.SmoothingMode = SmoothingMode.None;
            int alpha = (int)(MaxAlpha * Math.Max(0.1f, Math.Min(1f, DrawSettings.Transparency)));
            using (var brush = new SolidBrush(Color.FromArgb(alpha, DrawSettings.ForeColor)))
            {
                g.FillRectangle(brush, rc);
            }

            LastDrawnRegion = ComputeDrawingRect();
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.HighlighterSettingsForm(this);
        }
    }
}
