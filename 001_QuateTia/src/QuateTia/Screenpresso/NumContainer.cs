/*
 * A numbering marker: a disc holding a value written as a number, a letter or a roman numeral.
 * In the default display a line of the chosen type runs from the disc to the point Pic; in pin
 * display the disc sits on a point at the bottom. A new marker takes the number after the last one
 * given on the canvas.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Text;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// State is numericValue, Pic and the NumSettings; GetObjectData and the serialization
    /// constructor read and write the same keys.
    /// </summary>
    [Serializable]
    internal class NumContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("NumContainer", false);

        private const int Version = 1;

        /// <summary>
        /// Stays 1 when the parent is not a DrawingCanvas, since then no running count is kept.
        /// </summary>
        private int numericValue = 1;

        public NumContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.NumSettingsDefault, App.Instance.Settings.NumSettingsExtraList, App.Instance.Settings.CurrentNumSettingsIndex))
        {
            if (parent is ImageEditor.DrawingCanvas canvas)
            {
                // The canvas count goes up before it is read: with LastNumber 3, the new marker
                // shows 4 and the canvas now holds 4. Loaded markers do not touch the count.
                canvas.LastNumber++;
                numericValue = canvas.LastNumber;
            }
        }

        public NumContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.NumSettingsDefault.Clone(), ctxt)
        {
            var settings = (NumSettings)DrawSettings;
            // Read straight into the field, so the at-least-1 rule of NumericValue does not apply
            // to saved values.
            numericValue = info.GetInt32("numericValue");
            Pic = new Point(info.GetInt32("picx"), info.GetInt32("picy"));
            settings.TextColor = Color.FromArgb(info.GetInt32("textColor"));
            settings.NumberingType = (NumberingDisplayType)info.GetInt32("numberingType");
            settings.LineType = (LineDisplayType)info.GetInt32("lineType");
            settings.Display = (NumberingValueDisplayType)info.GetInt32("display");
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Num;

        protected override bool CanRotate => false;

        /// <summary>
        /// Value shown on the marker; never below 1.
        /// </summary>
        public int NumericValue
        {
            get => numericValue;
            // Both 0 and -5 become 1.
            set => numericValue = Math.Max(1, value);
        }

        /// <summary>
        /// Point the marker's line leads to, in picture coordinates; Point.Empty for none.
        /// </summary>
        public Point Pic { get; set; } = Point.Empty;

        public override Rectangle FullRect
        {
            get
            {
                Rectangle rect = NormalizeRectangle(Left, Top, Width, Height);
                // Only the default display draws a line to Pic, so only then does Pic widen the
                // bounds: disc (10, 10, 30, 30) with Pic (100, 5) gives (10, 5, 91, 35).
                if (Pic != Point.Empty && ((NumSettings)DrawSettings).NumberingType == NumberingDisplayType.Default)
                {
                    rect = Rectangle.Union(rect, new Rectangle(Pic.X, Pic.Y, 1, 1));
                }

                return rect;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            var settings = (NumSettings)DrawSettings;
            info.AddValue("numericValue", numericValue);
            info.AddValue("picx", Pic.X);
            info.AddValue("picy", Pic.Y);
            info.AddValue("textColor", settings.TextColor.ToArgb());
            info.AddValue("numberingType", (int)settings.NumberingType);
            info.AddValue("lineType", (int)settings.LineType);
            info.AddValue("display", (int)settings.Display);
        }

        /// <summary>
        /// A click without dragging gives a disc sized after the line thickness.
        /// </summary>
        public override void InitContent(bool fromPaste)
        {
            base.InitContent(fromPaste);
            Rectangle rect = NormalizeRectangle(Left, Top, Width, Height);
            // A click leaves a rectangle under 8 pixels on a side. It is replaced by a square
            // centred on the rectangle's top-left corner, 20 pixels plus 3 per unit of thickness:
            // thickness 2 gives 26, starting 13 to the left of and above that corner.
            if (rect.Width < 8 || rect.Height < 8)
            {
                int size = 20 + DrawSettings.Thickness * 3;
                Left = rect.Left - size / 2;
                Top = rect.Top - size / 2;
                Width = Height = size;
            }
            else
            {
                NormalizeDimensions(rect, false);
            }
        }

        public override void Translate(int offsetX, int offsetY)
        {
            base.Translate(offsetX, offsetY);
            // Pic moves with the marker so the pointer travels with the disc; an unset Pic stays
            // unset.
            if (Pic != Point.Empty)
            {
                Pic = new Point(Pic.X + offsetX, Pic.Y + offsetY);
            }
        }

        public override void ResizeAll(int offsetX, int offsetY, double factorX, double factorY)
        {
            base.ResizeAll(offsetX, offsetY, factorX, factorY);
            if (Pic != Point.Empty)
            {
                // Scaled like the picture: offset plus Pic times factor, with fractions cut off.
                Pic = new Point(offsetX + (int)(Pic.X * factorX), offsetY + (int)(Pic.Y * factorY));
            }
        }

        public override Rectangle ComputeDrawingRect()
        {
            Rectangle rc = FullRect;
            // Thickness 2 gives a margin of 23 pixels on each side of FullRect.
            int margin = DrawSettings.Thickness * 4 + 15;
            rc.Inflate(margin, margin);
            return rc;
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            var settings = (NumSettings)DrawSettings;
            Rectangle disc = NormalizeRectangle(Left, Top, Width, Height);
            disc.Offset(-offset.X, -offset.Y);
            int size = Math.Min(disc.Width, disc.Height);
            // A rectangle with no width or height draws nothing and leaves LastDrawnRegion as it
            // was.
            if (size <= 0)
            {
                return;
            }

            // The disc is the largest square centred in the rectangle: 40 by 30 gives a 30 pixel
            // square moved 5 pixels right.
            disc = new Rectangle(disc.Left + (disc.Width - size) / 2, disc.Top + (disc.Height - size) / 2, size, size);
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // A Transparency above 1 counts as 1; 0.5 gives alpha 127, which the fill and the text
            // use.
            int alpha = (int)(255f * Math.Min(1f, settings.Transparency));
            var center = new PointF(disc.Left + size / 2f, disc.Top + size / 2f);

            using (Pen pen = CreatePen())
            {
                if (settings.NumberingType == NumberingDisplayType.Default && Pic != Point.Empty)
                {
                    var target = new PointF(Pic.X - offset.X, Pic.Y - offset.Y);
                    float dx = target.X - center.X, dy = target.Y - center.Y;
                    float distance = (float)Math.Sqrt(dx * dx + dy * dy);
                    // The line starts on the disc's edge, not its centre, and only when Pic lies
                    // outside the disc: centre (50, 50), size 20 and Pic (50, 100) give a start at
                    // (50, 60).
                    if (distance > size / 2f)
                    {
                        var from = new PointF(center.X + dx * size / 2f / distance, center.Y + dy * size / 2f / distance);
                        // Going through LineContainer.DrawLine gives the pointer the same ends and
                        // shadow as a line shape of that type.
                        LineContainer.DrawLine(g, pen, ShadowOffset, ShadowColor, from, target, settings.LineType);
                    }
                }

                using (var shape = new GraphicsPath())
                {
                    if (settings.NumberingType == NumberingDisplayType.Pin)
                    {
                        // A drop: the disc's lower half narrows to a point below it.
                        shape.AddArc(disc, 135, 270);
                        // The arc starts at 135 degrees and sweeps 270, ending at 45 degrees, the
                        // lower right. 0.354 of the size is that point's offset from the centre,
                        // half the size times cos 45. The line runs from there to a tip 0.4 of the
                        // size below the disc, and closing the figure joins the tip back to the
                        // arc start.
                        shape.AddLine(disc.Left + size / 2f + size * 0.354f, disc.Top + size / 2f + size * 0.354f, center.X, disc.Bottom + size * 0.4f);
                        shape.CloseFigure();
                    }
                    else
                    {
                        shape.AddEllipse(disc);
                    }

                    // Filling sets how opaque the disc is; the outline keeps the shape colour.
                    using (var brush = new SolidBrush(Color.FromArgb((int)(alpha * Math.Max(0f, Math.Min(1f, settings.Filling))), settings.ForeColor)))
                    using (var outline = new Pen(pen.Color, Math.Max(1f, settings.Thickness / 2f)))
                    {
                        DrawPathWithShadow(g, shape, outline, brush);
                    }
                }
            }

            string text = FormatValue(numericValue, settings.Display);
            // Longer texts get a smaller font, never under 4 pixels: on a 30 pixel disc, "12" gets
            // 13.5 and "XII" gets 9.6.
            float fontSize = Math.Max(4f, size * (text.Length > 2 ? 0.32f : 0.45f));
            using (var font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(Color.FromArgb(alpha, settings.TextColor)))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(text, font, brush, new RectangleF(disc.Left, disc.Top, size, size), format);
            }

            LastDrawnRegion = ComputeDrawingRect();
        }

        /// <summary>
        /// The value as shown: 1, 2, 3; A, B, ... Z, AA; or I, II, III (roman above 3999 falls
        /// back to digits).
        /// </summary>
        public static string FormatValue(int value, NumberingValueDisplayType display)
        {
            switch (display)
            {
                case NumberingValueDisplayType.Letter:
                    var letters = new StringBuilder();
                    // Letters count from 1 with no zero digit: 26 gives Z, 27 gives AA and 28
                    // gives AB; 0 or less gives an empty string.
                    for (int n = value; n > 0; n = (n - 1) / 26)
                    {
                        letters.Insert(0, (char)('A' + (n - 1) % 26));
                    }
                    return letters.ToString();
                case NumberingValueDisplayType.Roman:
                    // Zero, negatives and values from 4000 up are shown as digits.
                    if (value <= 0 || value >= 4000)
                        return value.ToString();
                    int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
                    string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
                    var roman = new StringBuilder();
                    int rest = value;
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Greedy subtraction from the largest value, with pairs such as CM
                        // covering the subtractive forms: 1994 gives M, CM, XC, IV, that is
                        // MCMXCIV.
                        while (rest >= values[i])
                        {
                            roman.Append(numerals[i]);
                            rest -= values[i];
                        }
                    }
                    return roman.ToString();
                default:
                    // Any other display value gives plain digits.
                    return value.ToString();
            }
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.NumSettingsForm(this);
        }
    }
}
