/*
 * A free text annotation: the text of ChildLabel drawn in the box with the font, colour,
 * alignment and optional glow of TextSettings. A double-click opens a text box over the shape on
 * the canvas; EndEdit copies its text back, grows the box to fit, and hides it again.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Instances are written and read through GetObjectData and the SerializationInfo constructor.
    /// The edit box is marked NonSerialized, so a loaded shape starts with no box and gets one on
    /// its first double-click.
    /// </summary>
    [Serializable]
    internal class TextContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger("TextContainer", false);

        private const int Version = 1;

        /// <summary>
        /// Created on the first OnDoubleClick, added to the parent's controls, and reused for every
        /// later edit. Dispose removes and frees it. Every member checks it for null first, because
        /// a deserialized or never-edited shape has none.
        /// </summary>
        [NonSerialized]
        private TextBox txtText;

        /// <summary>
        /// The draw settings come from Preset, applied to the app's default text settings, the
        /// extra list and the current index.
        /// </summary>
        public TextContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.TextSettingsDefault, App.Instance.Settings.TextSettingsExtraList, App.Instance.Settings.CurrentTextSettingsIndex))
        {
        }

        /// <summary>
        /// The base receives a clone of the current default text settings. Values not stored here
        /// therefore come from today's defaults, and then font, colour and alignment are
        /// overwritten. The keys and types must match what GetObjectData writes: the colour as an
        /// ARGB int and the alignment as an int.
        /// </summary>
        public TextContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.TextSettingsDefault.Clone(), ctxt)
        {
            var settings = (TextSettings)DrawSettings;
            settings.TextFont = (Font)info.GetValue("font", typeof(Font));
            settings.TextColor = Color.FromArgb(info.GetInt32("textColor"));
            settings.TextAlignment = (TextAlignmentType)info.GetInt32("textAlignment");
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Text;

        /// <summary>
        /// Once disposed, the getter returns null and the setter does nothing. Setting it neither
        /// resizes the box nor changes an open edit box.
        /// </summary>
        public string Text
        {
            get => IsDisposed ? null : ChildLabel.Text;
            set
            {
                if (!IsDisposed)
                {
                    ChildLabel.Text = value;
                }
            }
        }

        /// <summary>
        /// Draw uses this to leave out the dotted placeholder while the edit box covers the shape.
        /// </summary>
        public bool TextBoxVisible => !IsDisposed && txtText != null && txtText.Visible;

        /// <summary>
        /// While the edit box has focus, keys typed into it are not taken as canvas shortcuts.
        /// </summary>
        public override bool PreventParentShortcuts => (txtText != null && txtText.Visible && txtText.Focused) || base.PreventParentShortcuts;

        public override bool Selected
        {
            get => base.Selected;
            set
            {
                if (IsDisposed)
                {
                    return;
                }

                base.Selected = value;
                // Deselecting the shape commits any open edit.
                if (!value)
                {
                    EndEdit();
                }
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // The version goes in first, then the base values, then the three text values that the
            // deserializing constructor reads back.
            info.AddValue("version", Version);
            base.GetObjectData(info, ctxt);
            var settings = (TextSettings)DrawSettings;
            info.AddValue("font", settings.TextFont);
            info.AddValue("textColor", settings.TextColor.ToArgb());
            info.AddValue("textAlignment", (int)settings.TextAlignment);
        }

        /// <summary>
        /// A new text box opens for typing at once.
        /// </summary>
        public override void InitContent(bool fromPaste)
        {
            base.InitContent(fromPaste);
            NormalizeDimensions(Rect, true);
            // The test is an OR, so a box that is too small in either direction is enlarged, and
            // Math.Max keeps any side that is already larger. For example, a 300x5 box with a font
            // height of 20 becomes 300 by (int)(20*1.5)+8 = 38.
            if (Width < 20 || Height < 10)
            {
                var settings = (TextSettings)DrawSettings;
                Width = Math.Max(Width, 150);
                Height = Math.Max(Height, (int)(settings.TextFont.GetHeight() * 1.5f) + 8);
            }

            // Pasted shapes keep their text and do not open the editor.
            if (!fromPaste)
            {
                OnDoubleClick();
            }
        }

        public override void OnDoubleClick()
        {
            // Without a parent there is no canvas to host the edit box.
            if (IsDisposed || Parent == null)
            {
                return;
            }

            if (txtText == null)
            {
                txtText = new TextBox { Multiline = true, Visible = false, BorderStyle = BorderStyle.FixedSingle, AcceptsReturn = true };
                txtText.KeyDown += TxtText_KeyDown;
                Parent.Controls.Add(txtText);
            }

            var settings = (TextSettings)DrawSettings;
            // The box sits over the shape in zoomed screen coordinates, and the font is scaled by
            // ZoomFactor as a percentage. For example, 12 pt at 200 becomes 24 pt. The size is
            // floored at 1 so a tiny zoom never produces a zero-size font.
            txtText.Bounds = ZoomRectangle(NormalizeRectangle(Left, Top, Width, Height));
            txtText.Font = new Font(settings.TextFont.FontFamily, Math.Max(1f, settings.TextFont.Size * ZoomFactor / 100f), settings.TextFont.Style);
            txtText.Text = ChildLabel.Text;
            // Center and Right map across; any other alignment falls back to Left.
            txtText.TextAlign = settings.TextAlignment == TextAlignmentType.Center ? HorizontalAlignment.Center
                : settings.TextAlignment == TextAlignmentType.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            txtText.Visible = true;
            // BringToFront keeps the box above other controls of the canvas, and Focus lets typing
            // start at once.
            txtText.BringToFront();
            txtText.Focus();
        }

        public override bool EndEdit()
        {
            // Returns false when no edit is open.
            if (txtText == null || !txtText.Visible)
            {
                return false;
            }

            // The box is hidden before the comparison, so every call closes the editor even when
            // the text is unchanged. Only a changed text returns true.
            txtText.Visible = false;
            if (ChildLabel.Text == txtText.Text)
            {
                return false;
            }

            ChildLabel.Text = txtText.Text;
            // The box is grown to the new text before the repaint.
            FitToText();
            OptimizedInvalidate();
            return true;
        }

        private void TxtText_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape or Ctrl+Enter ends the edit.
                if (e.KeyCode == Keys.Escape || (e.KeyCode == Keys.Enter && e.Control))
                {
                    // Stops the key from reaching the text box, so Ctrl+Enter adds no line break.
                    e.SuppressKeyPress = true;
                    EndEdit();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than raised out of the key event.
                Logger.Exception("TxtText_KeyDown", ex);
            }
        }

        /// <summary>
        /// Grows the box so the whole text shows; it never shrinks.
        /// </summary>
        private void FitToText()
        {
            // A 1x1 bitmap supplies a Graphics object used only for measuring.
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                var settings = (TextSettings)DrawSettings;
                Rectangle rect = NormalizeRectangle(Left, Top, Width, Height);
                // The measuring width is limited to the current box width (at least 1), so the
                // text wraps as it does in Draw.
                SizeF size = g.MeasureString(ChildLabel.Text, settings.TextFont, Math.Max(rect.Width, 1));
                // Adding 8 covers the 4-pixel inset on each side that Draw applies. For example, a
                // 100x20 box holding text measured at 90x45 becomes 100x53. The width grows only
                // when a single word is wider than the box.
                NormalizeDimensions(new Rectangle(rect.Left, rect.Top, Math.Max(rect.Width, (int)size.Width + 8), Math.Max(rect.Height, (int)size.Height + 8)), false);
            }
        }

        public override bool DoLayout()
        {
            if (!base.DoLayout())
            {
                return false;
            }

            // Keeps an open edit box over the shape after a move, resize or zoom.
            if (txtText != null && txtText.Visible)
            {
                txtText.Bounds = ZoomRectangle(NormalizeRectangle(Left, Top, Width, Height));
            }

            return true;
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            var settings = (TextSettings)DrawSettings;
            Rectangle rect = NormalizeRectangle(Left, Top, Width, Height);
            rect.Offset(-offset.X, -offset.Y);
            // The drawn region is recorded before the early return, so an empty shape still has
            // one.
            LastDrawnRegion = ComputeDrawingRect();
            if (string.IsNullOrEmpty(ChildLabel.Text) || rect.Width == 0 || rect.Height == 0)
            {
                // Only in EDIT mode, and only when the box has a size, a dotted grey outline shows
                // where an empty text box is. Other modes draw nothing.
                if (renderMode == RenderMode.EDIT && rect.Width > 0 && rect.Height > 0 && !TextBoxVisible)
                {
                    using (var pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dot })
                    {
                        g.DrawRectangle(pen, rect);
                    }
                }

                return;
            }

            g.SmoothingMode = SmoothingMode.HighQuality;
            using (var format = new StringFormat())
            using (var path = new GraphicsPath())
            {
                format.Alignment = settings.TextAlignment == TextAlignmentType.Center ? StringAlignment.Center
                    : settings.TextAlignment == TextAlignmentType.Right ? StringAlignment.Far : StringAlignment.Near;
                if (Resources2.IsRtl())
                {
                    format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }

                Rectangle textRect = rect;
                textRect.Inflate(-4, -4);
                // GraphicsPath.AddString takes the em size in pixels, so points are converted at
                // the device DPI. For example, 12 pt at 96 dpi gives 16 px.
                float emSize = g.DpiY * settings.TextFont.SizeInPoints / 72f;
                path.AddString(ChildLabel.Text, settings.TextFont.FontFamily, (int)settings.TextFont.Style, emSize, textRect, format);

                // The glow is a wide soft outline drawn under the letters.
                if (settings.GlowWidth > 0)
                {
                    // The alpha is 160 scaled by Transparency, capped at 1; a Transparency of 0.5
                    // gives 80. The pen straddles the path, so doubling the width makes the glow
                    // reach GlowWidth beyond the letters.
                    using (var glow = new Pen(Color.FromArgb((int)(160 * Math.Min(1f, settings.Transparency)), settings.GlowColor), settings.GlowWidth * 2) { LineJoin = LineJoin.Round })
                    {
                        g.DrawPath(glow, path);
                    }
                }

                // The fill uses the same Transparency as opacity. The width-0 transparent pen lets
                // DrawPathWithShadow fill the letters with no visible outline.
                using (var brush = new SolidBrush(Color.FromArgb((int)(255f * Math.Min(1f, settings.Transparency)), settings.TextColor)))
                using (var noOutline = new Pen(Color.Transparent, 0))
                {
                    DrawPathWithShadow(g, path, noOutline, brush);
                }
            }
        }

        public override void ResizeAll(int offsetX, int offsetY, double factorX, double factorY)
        {
            base.ResizeAll(offsetX, offsetY, factorX, factorY);
            // With both factors at 1 the font is left alone.
            if (factorX == 1 && factorY == 1)
            {
                return;
            }

            var settings = (TextSettings)DrawSettings;
            // The font follows the larger factor, with a minimum size of 2. For example, 10 pt
            // with factors 1.5 and 0.8 becomes 15 pt.
            settings.SetFontSize((float)Math.Max(2, settings.TextFont.Size * Math.Max(factorX, factorY)));
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new ImageEditor.TextSettingsForm(this);
        }

        public override void Dispose()
        {
            if (txtText != null)
            {
                // Pending text is committed before the box is removed from the canvas and freed.
                // Setting it to null makes later calls skip this step.
                EndEdit();
                txtText.Parent?.Controls.Remove(txtText);
                txtText.Dispose();
                txtText = null;
            }

            base.Dispose();
        }
    }
}
