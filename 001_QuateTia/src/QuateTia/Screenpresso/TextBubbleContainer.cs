/*
 * Draws a text annotation either as a filled rectangle or as a rounded bubble whose triangular
 * tail points at a stored tip (pic), and lets the user edit the text in place through a text box
 * laid over the label at the current zoom. EndEdit, Escape and deselection copy the edited text
 * back into the label, and EndEdit then grows the container so the text fits. The tail tip is kept
 * in unzoomed image coordinates. It is dragged through its own gripper, shifted by Translate,
 * scaled by ResizeAll and saved with the text, font, colours, display type and alignment under a
 * version number. When drawing, the tail's side is chosen by which of the four triangles cut by
 * the box's two diagonals holds the tip.
 */
using SettingsForms;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Serializable drawable: GetObjectData writes the state and the SerializationInfo constructor
    /// reads it back, keyed by the same names; the gripper field is marked NonSerialized and is not
    /// saved.
    /// </summary>
    [Serializable]
    internal class TextBubbleContainer : DrawableContainer
    {
        private static readonly XLogger Logger = new XLogger(nameof(TextBubbleContainer), false);
        /// <summary>
        /// Written as "version" by GetObjectData; on load the font is read only when version &gt; 2
        /// and the alignment only when version &gt; 1, so older saves keep the values from the
        /// cloned default settings.
        /// </summary>
        private const int Version = 3;

        /// <summary>
        /// Static, so one value is shared by every bubble; TxtText_ImeModeChanged stores the
        /// editor's latest IME mode here.
        /// </summary>
        private static ImeMode imeMode = ImeMode.On;

        /// <summary>
        /// Order matters: DrawBubble and DrawBubble2 test (int)side &lt; 2 to treat Left and Right
        /// as vertical edges, sizing the tail from the height, and Top and Bottom from the width;
        /// reordering the members would swap that choice.
        /// </summary>
        private enum BubbleSide
        {
            Left, Right, Top, Bottom
        };

        /// <summary>
        /// In-place editor shown only while editing; Dispose sets it to null, which EndEdit checks
        /// for.
        /// </summary>
        private TextBox txtText;
        /// <summary>
        /// Tail tip in unzoomed image coordinates; Point.Empty means unset and is replaced by a
        /// default tip below and right of the box's centre.
        /// </summary>
        private Point pic = Point.Empty;

        /// <summary>
        /// New bubbles start from Clone() of the app-wide TextBubbleSettings.
        /// </summary>
        public TextBubbleContainer(EffectPictureBox parent)
            : base(parent, App.Instance.Settings.TextBubbleSettings.Clone())
        {
        }

        /// <summary>
        /// Deserialization constructor; the keys read here must match the ones GetObjectData
        /// writes.
        /// </summary>
        public TextBubbleContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.TextBubbleSettings.Clone(), ctxt)
        {
            // The label has to exist before its Text is assigned from the stored "text" value.
            ChildLabel = new Label();
            int version = info.GetInt32("version");
            ChildLabel.Text = info.GetString("text");

            TextBubbleSettings settings = (TextBubbleSettings)DrawSettings;
            if (version > 2)
            {
                settings.TextFont = (Font)info.GetValue("font", typeof(Font));
            }
            // Display type and text colour are stored as ints; FromArgb reverses the ToArgb used
            // when saving.
            settings.DisplayType = (TextDisplayType)info.GetInt32("displaytype");
            settings.TextColor = Color.FromArgb(info.GetInt32("textcolor"));
            int picX = info.GetInt32("picx");
            int picY = info.GetInt32("picy");
            pic = new Point(picX, picY);
            // A tip saved at exactly (0,0) looks the same as an unset one and is replaced.
            // Example: Left 100, Top 50, Width 200, Height 60 gives offset max(20, 30) = 30 and
            // tip (100 + 100 + 30, 50 + 60 + 20) = (230, 130).
            if (pic == Point.Empty)
            {
                int offset = (int)Math.Max(20, Width * 0.15);
                pic = new Point(Left + Width / 2 + offset, Top + Height + 20);
            }
            if (version > 1)
            {
                settings.TextAlignment = (TextAlignmentType)info.GetInt32("textAlignment");
            }
        }

        public override DrawableContainerType ContainerType
        {
            get { return DrawableContainerType.Bubble; }
        }

        /// <summary>
        /// Guarded by IsDisposed because Dispose nulls the editor and gripper that the setter
        /// touches.
        /// </summary>
        public override bool Selected
        {
            get
            {
                return base.Selected;
            }
            set
            {
                if (IsDisposed)
                {
                    return;
                }
                base.Selected = value;
                // Reads the property back after assigning it, so the cleanup follows whatever
                // base.Selected ends up holding. On deselection any open edit is committed and the
                // tail gripper is hidden.
                if (!Selected)
                {
                    EndEdit();
                    customGripper.Visible = false;
                }
            }
        }

        /// <summary>
        /// Adds a 1x1 rectangle at the tip so the tail is inside the bounds. Example: Rect
        /// (100,50,200,60) with tip (230,130) gives (100,50,200,81).
        /// </summary>
        public override Rectangle FullRect
        {
            get { return Rectangle.Union(Rect, new Rectangle(pic.X, pic.Y, 1, 1)); }
        }

        /// <summary>
        /// Reads and writes the label's text directly, without opening or closing the editor;
        /// returns null once disposed.
        /// </summary>
        public string Text
        {
            get
            {
                if (IsDisposed)
                {
                    return null;
                }

                return ChildLabel.Text;
            }
            set
            {
                if (IsDisposed)
                {
                    return;
                }
                ChildLabel.Text = value;
            }
        }

        public bool TextBoxVisible
        {
            get
            {
                if (IsDisposed)
                {
                    return false;
                }
                return txtText.Visible;
            }
        }

        /// <summary>
        /// While the editor is visible and focused this returns true, so the parent does not act on
        /// keystrokes that are meant as typing.
        /// </summary>
        public override bool PreventParentShortcuts
        {
            get
            {
                if (IsDisposed)
                {
                    return false;
                }
                if (txtText.Visible && txtText.Focused)
                {
                    return true;
                }
                return base.PreventParentShortcuts;
            }
        }

        /// <summary>
        /// The setter only stores the point; callers must trigger layout and redraw themselves.
        /// </summary>
        public Point Pic
        {
            get { return pic; }
            set
            {
                pic = value;
            }
        }

        protected override bool CanRotate
        {
            get { return false; }
        }

        /// <summary>
        /// Writes version 3 and always includes the font, which the loader reads only for versions
        /// above 2.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            base.GetObjectData(info, ctxt);
            TextBubbleSettings settings = (TextBubbleSettings)DrawSettings;
            info.AddValue("version", Version);
            info.AddValue("text", ChildLabel.Text);
            info.AddValue("font", settings.TextFont);
            info.AddValue("displaytype", (int)settings.DisplayType);
            info.AddValue("textcolor", settings.TextColor.ToArgb());
            info.AddValue("picx", pic.X);
            info.AddValue("picy", pic.Y);
            info.AddValue("textAlignment", (int)settings.TextAlignment);
            // Whether left and top are also written depends on the live keyboard state at the
            // moment of serialization: Default display always qualifies, while Bubble display
            // qualifies only with Alt held. In every case NoPosition must be true.
            bool isAltPressed = ((Control.ModifierKeys & Keys.Alt) == Keys.Alt);
            if (NoPosition && ((isAltPressed && settings.DisplayType == TextDisplayType.Bubble) || settings.DisplayType == TextDisplayType.Default))
            {
                info.AddValue("left", Left);
                info.AddValue("top", Top);
            }
        }

        /// <summary>
        /// When the bubble is newly created rather than pasted, editing opens at once through
        /// OnDoubleClick. The default tip is computed after base.InitContent, from the bounds as
        /// they stand then.
        /// </summary>
        public override void InitContent(bool fromPaste)
        {
            base.InitContent(fromPaste);
            if (!fromPaste)
            {
                OnDoubleClick();
            }

            if (pic == Point.Empty)
            {
                int offset = (int)Math.Max(20, Width * 0.15);
                pic = new Point(Left + Width / 2 + offset, Top + Height + 20);
            }
        }

        /// <summary>
        /// Opens the editor: places it over the zoomed label bounds, loads the label text, font and
        /// alignment, then shows and focuses it. Alignment values not listed in the switch leave
        /// TextAlign as it was.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (IsDisposed)
            {
                return;
            }
            Logger.StartMethod("OnDoubleClick");
            TextBubbleSettings settings = (TextBubbleSettings)DrawSettings;
            UpdateTextBoxBounds();
            txtText.Text = ChildLabel.Text;
            txtText.Font = settings.TextFont;
            TextAlignmentType textAlignment = settings.TextAlignment;
            switch (textAlignment)
            {
                case TextAlignmentType.Center:
                    txtText.TextAlign = HorizontalAlignment.Center;
                    break;
                case TextAlignmentType.Right:
                    txtText.TextAlign = HorizontalAlignment.Right;
                    break;
                case TextAlignmentType.Left:
                    txtText.TextAlign = HorizontalAlignment.Left;
                    break;
            }
            txtText.Visible = true;
            txtText.Focus();
        }

        /// <summary>
        /// Returns true only when the text actually changed. The editor is hidden before the
        /// comparison, so an unchanged edit still closes. A change copies the text into the label
        /// and lets UpdateContainerSize grow the box.
        /// </summary>
        public override bool EndEdit()
        {
            Logger.StartMethod("EndEdit");
            if (txtText == null || !txtText.Visible)
            {
                return false;
            }
            txtText.Visible = false;

            if (ChildLabel.Text == txtText.Text)
            {
                return false;
            }
            ChildLabel.Text = txtText.Text;
            UpdateContainerSize();
            return true;
        }

        /// <summary>
        /// Extends the normalized box to take in the tail tip, then pads 20 px on every side.
        /// Example: box (100,50,200,60) with tip (230,130): the tip is below Bottom 110, so the
        /// height becomes 80, and inflating gives (80,30,240,120).
        /// </summary>
        public override Rectangle ComputeDrawingRect()
        {
            Rectangle res = NormalizeRectangle(Left, Top, Width, Height);
            Point picNormilized = pic;
            if (picNormilized.X < res.X)
            {
                // Width is computed from the old Right before X moves; swapping these two lines
                // would lose the original right edge.
                res.Width = res.Right - picNormilized.X;
                res.X = picNormilized.X;
            }

            if (picNormilized.X > res.Right)
                res.Width = picNormilized.X - res.Left;
            if (picNormilized.Y < res.Y)
            {
                res.Height = res.Bottom - picNormilized.Y;
                res.Y = picNormilized.Y;
            }

            if (picNormilized.Y > res.Bottom)
                res.Height = picNormilized.Y - res.Y;

            res.Inflate(20, 20);
            return res;
        }

        /// <summary>
        /// Returns false when disposed or when base layout fails. Otherwise it moves an open editor
        /// onto the zoomed label and centres the gripper on the zoomed tip. Example: ZoomFactor 150
        /// and tip (230,130) give (345,195); an 8 px gripper gets Left 341. Integer division
        /// truncates.
        /// </summary>
        public override bool DoLayout()
        {
            if (IsDisposed)
            {
                return false;
            }

            if (!base.DoLayout())
            {
                return false;
            }
            if (txtText.Visible)
            {
                UpdateTextBoxBounds();
            }

            Point picNormilized = pic;
            picNormilized.X = picNormilized.X * ZoomFactor / 100;
            picNormilized.Y = picNormilized.Y * ZoomFactor / 100;

            customGripper.Left = picNormilized.X - customGripper.Width / 2;
            customGripper.Top = picNormilized.Y - customGripper.Height / 2;

            return true;
        }

        /// <summary>
        /// Renders in the coordinates given by offset. pos records the last step reached so the
        /// error dialog can report where drawing failed.
        /// </summary>
        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);
            string pos = "1";
            try
            {
                TextBubbleSettings settings = (TextBubbleSettings)DrawSettings;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                pos = "2";

                Rectangle normalizedRect = NormalizeRectangle(Left, Top, Width, Height);
                normalizedRect.Offset(-offset.X, -offset.Y);

                pos = "3";

                // A zero-sized box is given the measured size of its text; this changes Width and
                // Height during painting.
                if (this.Width == 0 || this.Height == 0)
                {
                    SizeF resizeRect = g.MeasureString(ChildLabel.Text, settings.TextFont);
                    this.Width = (int)resizeRect.Width;
                    this.Height = (int)resizeRect.Height;
                }

                TextDisplayType displayType = settings.DisplayType;
                switch (displayType)
                {
                    // Bubble shows the tail gripper only while selected and initialized.
                    // BubbleWithoutPic hides it and passes its display type, so DrawBubble draws
                    // no tail. The container's unoffset tip is passed, and DrawBubble subtracts
                    // offset itself.
                    case TextDisplayType.Bubble:
                        pos = "4";
                        if (customGripper != null)
                        {
                            customGripper.Visible = (Selected && Initialized);
                        }
                        DrawBubble(g, offset, settings.DisplayType, pic, DrawSettings.Filling, DrawSettings.Transparency,
                            DrawSettings.ForeColor, normalizedRect.Left, normalizedRect.Top, normalizedRect.Width,
                            normalizedRect.Height, 20);
                        break;
                    case TextDisplayType.BubbleWithoutPic:
                        pos = "5";
                        if (customGripper != null)
                        {
                            customGripper.Visible = false;
                        }
                        DrawBubble(g, offset, settings.DisplayType, pic, DrawSettings.Filling, DrawSettings.Transparency,
                            DrawSettings.ForeColor, normalizedRect.Left, normalizedRect.Top, normalizedRect.Width,
                            normalizedRect.Height, 20);
                        break;
                    case TextDisplayType.Default:
                        pos = "6";
                        if (customGripper != null)
                        {
                            customGripper.Visible = false;
                        }
                        // Background alpha is 255 × filling × transparency. For example, filling
                        // 0.5 and transparency 0.8 give alpha 102.
                        using (Brush backBrush = new SolidBrush(Color.FromArgb((int)(255 * DrawSettings.Filling * DrawSettings.Transparency), DrawSettings.ForeColor)))
                        {
                            g.FillRectangle(backBrush, normalizedRect);
                        }
                        break;
                    case TextDisplayType.Bubble2:
                        pos = "7";
                        if (customGripper != null)
                        {
                            customGripper.Visible = (Selected && Initialized);
                        }
                        DrawBubble2(g, offset, pic, DrawSettings.Filling, DrawSettings.Transparency,
                            DrawSettings.ForeColor, normalizedRect.Left, normalizedRect.Top, normalizedRect.Width,
                            normalizedRect.Height, 20);
                        break;
                }

                pos = "8";

                // Text alpha depends only on transparency, so the text stays visible even when
                // filling is 0.
                using (Brush fontBrush = new SolidBrush(Color.FromArgb((int)(255 * DrawSettings.Transparency), settings.TextColor)))
                {
                    Rectangle textRect = normalizedRect;
                    // 8 px padding on every side keeps the text inside the outline.
                    textRect.Inflate(-8, -8);

                    pos = "9";

                    // Measures the text wrapped to the padded width and centres it vertically.
                    // Example: padded height 44 and measured height 20 move the text down by 12.
                    SizeF resizeRect = g.MeasureString(ChildLabel.Text, settings.TextFont, textRect.Width);

                    if (resizeRect.Height < textRect.Height)
                    {
                        Single sy = (textRect.Height - resizeRect.Height) / 2;
                        textRect.Y += (int)sy;
                    }

                    pos = "10";

                    StringFormat stringFormat = new StringFormat();
                    if (Resources2.IsRtl())
                    {
                        stringFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                    }
                    switch (settings.TextAlignment)
                    {
                        case TextAlignmentType.Left:
                            stringFormat.Alignment = StringAlignment.Near;
                            break;

                        case TextAlignmentType.Center:
                            stringFormat.Alignment = StringAlignment.Center;
                            break;

                        case TextAlignmentType.Right:
                            stringFormat.Alignment = StringAlignment.Far;
                            break;
                    }

                    // The smoothing mode is switched only for the text and restored afterwards.
                    var sm = g.SmoothingMode;
                    g.SmoothingMode = SmoothingMode.AntiAlias;

                    g.DrawString(ChildLabel.Text, settings.TextFont, fontBrush, textRect, stringFormat);

                    g.SmoothingMode = sm;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown but not rethrown, so one failing bubble does
                // not stop the rest of the paint.
                Logger.Exception("Draw", ex);
                ErrorDialog.ShowException(null, ex, "TextBubbleContainer.Draw", pos, false);
            }
        }

        /// <summary>
        /// The tail gripper is shown for Bubble and Default before the standard grippers; Draw
        /// later sets its visibility again for each display type.
        /// </summary>
        public override void ShowGrippers()
        {
            if (IsDisposed)
            {
                return;
            }
            TextBubbleSettings settings = (TextBubbleSettings)DrawSettings;
            if (settings.DisplayType == TextDisplayType.Bubble || settings.DisplayType == TextDisplayType.Default)
            {
                // Special case display
                customGripper.Show();
            }
            base.ShowGrippers();
        }

        public override void HideGrippers()
        {
            if (IsDisposed)
            {
                return;
            }
            base.HideGrippers();
            customGripper.Hide();
        }

        public override SettingsForm CreateSettingsForm()
        {
            return new TextBubbleSettingsForm(this);
        }

        /// <summary>
        /// Alt without Ctrl ignores the move, while Alt with Ctrl moves as usual. The box and the
        /// tip shift together, so the tail keeps its place relative to the bubble.
        /// </summary>
        public override void Translate(int offsetX, int offsetY)
        {
            bool isAltPressed = ((Control.ModifierKeys & Keys.Alt) == Keys.Alt);
            bool isCtrlPressed = ((Control.ModifierKeys & Keys.Control) == Keys.Control);
            if (isAltPressed && !isCtrlPressed)
            {
                return;
            }
            Left += offsetX;
            Top += offsetY;

            pic.Offset(offsetX, offsetY);
        }

        /// <summary>
        /// EndEdit runs before the editor is disposed so pending text reaches the label. The fields
        /// are nulled so later EndEdit calls and null checks see them as gone.
        /// </summary>
        public override void Dispose()
        {
            if (txtText != null)
            {
                EndEdit();
                txtText.Dispose();
                txtText = null;
            }
            if (customGripper != null)
            {
                customGripper.Dispose();
                customGripper = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// The tip is scaled like the bounds and truncated. Example: tip (230,130), offset 0 and
        /// factors 0.5 give (115,65). With both factors exactly 1 the method returns after moving
        /// the tip.
        /// </summary>
        public override void ResizeAll(int offsetX, int offsetY, double factorX, double factorY)
        {
            base.ResizeAll(offsetX, offsetY, factorX, factorY);
            pic.X = offsetX + (int)(pic.X * factorX);
            pic.Y = offsetY + (int)(pic.Y * factorY);

            if (factorX == 1 && factorY == 1)
            {
                return;
            }
            TextBubbleSettings settings = (TextBubbleSettings)DrawSettings;
            // The font scales by the larger factor and never drops below 2. Example: 12 pt with
            // factors 0.5 and 0.4 gives 6 pt. The new font keeps the family name and style.
            double resizeValue = Math.Max(factorX, factorY);
            float fontSize = (float)((double)settings.TextFont.Size * resizeValue);
            if (fontSize < 2)
            {
                fontSize = 2;
            }
            Font newxFont = new Font(settings.TextFont.FontFamily.Name, fontSize, settings.TextFont.Style);
            settings.TextFont = newxFont;
        }

        /// <summary>
        /// Editor shortcuts; every exception is logged and swallowed so a key press never escapes
        /// the editor.
        /// </summary>
        private void TxtText_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.A:
                        if (e.Control && !e.Alt && !e.Shift)
                        {
                            txtText.SelectAll();
                            e.SuppressKeyPress = true;
                        }
                        break;
                    case Keys.Escape:
                        EndEdit();
                        break;

                    case Keys.Delete:
                        // Delete on an empty editor closes it and asks the DrawArea three parents
                        // up to delete the drawable. This relies on that nesting depth of
                        // controls.
                        if (txtText != null && txtText.Visible && string.IsNullOrEmpty(txtText.Text))
                        {
                            EndEdit();
                            DrawArea drawArea = Parent.Parent.Parent as DrawArea;
                            if (drawArea != null && !drawArea.IsDisposed)
                            {
                                drawArea.DeleteDrawableContainer();
                            }
                        }
                        break;

                    case Keys.Back:
                        // Ctrl+Backspace deletes the word before the caret together with the
                        // spaces after it. Example: "hello world  " with the caret at 13 skips
                        // back over the spaces to 11. LastIndexOf(' ', 10) finds 5, so 7
                        // characters from index 6 are removed, leaving "hello ". With the caret at
                        // 0 nothing is selected, and with no space found, everything before the
                        // caret is removed.
                        if (e.Control && !e.Alt && !e.Shift)
                        {
                            e.SuppressKeyPress = true;
                            int pos;
                            for (pos = txtText.SelectionStart; pos > 0 && txtText.Text.Substring(pos - 1, 1) == " "; pos--)
                            {
                            }
                            int startWord = -1;
                            if (pos != 0)
                            {
                                startWord = txtText.Text.LastIndexOf(' ', pos - 1);
                            }
                            txtText.Select(startWord + 1, txtText.SelectionStart - startWord - 1);
                            txtText.SelectedText = string.Empty;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("TxtText_KeyDown", ex);
            }
        }

        /// <summary>
        /// Builds a rounded-rectangle path clockwise from the top-right corner and inserts the tail
        /// on the side that faces the tip. It fills the path, adds a glossy highlight across the
        /// top, then outlines the shape. x, y, width and height are in drawing coordinates, while
        /// pic arrives in image coordinates.
        /// </summary>
        private void DrawBubble(Graphics g, Point offset, TextDisplayType displayType, PointF pic, double filling, double transparency, Color foreColor, float x, float y, float width, float height, float radius)
        {
            Logger.StartMethod("DrawBubble", "offset", offset, "displayType", displayType, "pic", pic, "x", x, "y", y, "width", width, "height", height, "radius", radius);
            if (width == 0 || height == 0)
            {
                return;
            }
            // Only Bubble draws a tail; BubbleWithoutPic uses the same shape and highlight without
            // one.
            bool withPic = displayType == TextDisplayType.Bubble;

            if (pic == Point.Empty)
            {
                int offset2 = (int)Math.Max(20, Width * 0.15);
                pic = new Point(Left + Width / 2 + offset2, Top + Height + 20);
            }

            // Diag1 runs from bottom-left to top-right and Diag2 from top-left to bottom-right. A
            // tip above both lines is Top, below Diag1 and above Diag2 is Right, between them on
            // the other side is Left, and anything else is Bottom, including points lying exactly
            // on a diagonal. Both lines use the unoffset container bounds, matching the tip before
            // offset is subtracted.
            double diag1Y = Diag1(pic.X);
            double diag2Y = Diag2(pic.X);
            BubbleSide myEdge;
            if (pic.Y < diag1Y && pic.Y > diag2Y)
            {
                myEdge = BubbleSide.Left;
            }
            else if (pic.Y < diag1Y && pic.Y < diag2Y)
            {
                myEdge = BubbleSide.Top;
            }
            else if (pic.Y > diag1Y && pic.Y < diag2Y)
            {
                myEdge = BubbleSide.Right;
            }
            else
            {
                myEdge = BubbleSide.Bottom;
            }

            // The tail's half-base is 15% of the side length, clamped to 8–20, plus the tip's
            // distance from the centre divided by 36. Example: width 200 gives 30, clamped to 20.
            // Tip (230,130) against centre (200,80) is about 58 away, which adds 2, for 22.
            Point center = new Point(Left + Width / 2, Top + Height / 2);
            var dist = Math.Sqrt((pic.X - center.X) * (pic.X - center.X) + (pic.Y - center.Y) * (pic.Y - center.Y));
            int halfTriangle;
            if ((int)myEdge < 2)
            {
                halfTriangle = (int)(height * 0.15);
            }
            else
            {
                halfTriangle = (int)(width * 0.15);
            }

            var distTriangle = (int)Math.Round(dist / 360 * 10);

            if (halfTriangle > 20)
            {
                halfTriangle = 20;
            }
            if (halfTriangle < 8)
            {
                halfTriangle = 8;
            }
            halfTriangle = halfTriangle + distTriangle;

            // Shrinks the corner radius when the side cannot hold two corners plus the tail, and
            // never lets it fall below 1. Example: height 60, radius 20 and half-base 22 give 60 <
            // 62, so the radius becomes min(89, 19) = 19.
            if (width < radius * 2 + halfTriangle || height < radius * 2 + halfTriangle)
            {
                radius = Math.Min((width - halfTriangle) / 2, (height - halfTriangle) / 2);
            }

            if (radius <= 0)
            {
                radius = 1;
            }

            // The side is chosen first in image coordinates; only then is the tip moved into
            // drawing coordinates to match x and y.
            pic = PointF.Subtract(pic, new Size(offset.X, offset.Y));

            // draw triangle to point...
            PointF pTriangle1 = PointF.Empty;
            PointF pTriangle2 = PointF.Empty;
            // The tail's base sits on the straight part of the chosen edge, a quarter or three
            // quarters along it depending on which half the tip lies in. If that straight part is
            // shorter than four half-bases, the base is centred instead. pTriangle2 lies one
            // half-base before pTriangle1, and halfTriangle / 2 is integer division. Example for
            // Bottom: x 100, width 200, radius 19, half-base 22 and tip X 230 give pTriangle1.X
            // 251.5 and pTriangle2.X 229.5.
            float cropedHeight = height - 2 * radius;
            float cropedWidth = width - 2 * radius;
            switch (myEdge)
            {
                case BubbleSide.Left:
                    if (pic.Y < y + height / 2)
                    {
                        pTriangle1 = new PointF(x, y + radius + cropedHeight / 4 + halfTriangle / 2);
                    }
                    else
                    {
                        pTriangle1 = new PointF(x, y + radius + 3 * cropedHeight / 4 + halfTriangle / 2);
                    }
                    if (height - 2 * radius < 4 * halfTriangle)
                    {
                        pTriangle1 = new PointF(x, y + height / 2 + halfTriangle / 2);
                    }
                    pTriangle2 = new PointF(pTriangle1.X, pTriangle1.Y - halfTriangle);
                    break;
                case BubbleSide.Right:
                    if (pic.Y < y + height / 2)
                    {
                        pTriangle1 = new PointF(x + width, y + radius + cropedHeight / 4 + halfTriangle / 2);
                    }
                    else
                    {
                        pTriangle1 = new PointF(x + width, y + radius + 3 * (cropedHeight / 4) + halfTriangle / 2);
                    }
                    if (height - 2 * radius < 4 * halfTriangle)
                    {
                        pTriangle1 = new PointF(x + width, y + height / 2 + halfTriangle / 2);
                    }
                    pTriangle2 = new PointF(pTriangle1.X, pTriangle1.Y - halfTriangle);
                    break;
                case BubbleSide.Top:
                    if (pic.X < x + width / 2)
                    {
                        pTriangle1 = new PointF(x + radius + cropedWidth / 4 + halfTriangle / 2, y);
                    }
                    else
                    {
                        pTriangle1 = new PointF(x + radius + 3 * cropedWidth / 4 + halfTriangle / 2, y);
                    }
                    if (width - 2 * radius < 4 * halfTriangle)
                    {
                        pTriangle1 = new PointF(x + width / 2 + halfTriangle / 2, y);
                    }
                    pTriangle2 = new PointF(pTriangle1.X - halfTriangle, pTriangle1.Y);
                    break;
                case BubbleSide.Bottom:
                    if (pic.X < x + width / 2)
                    {
                        pTriangle1 = new PointF(x + radius + cropedWidth / 4 + halfTriangle / 2, y + height);
                    }
                    else
                    {
                        pTriangle1 = new PointF(x + radius + 3 * cropedWidth / 4 + halfTriangle / 2, y + height);
                    }
                    if (width - 2 * radius < 4 * halfTriangle)
                    {
                        pTriangle1 = new PointF(x + width / 2 + halfTriangle / 2, y + height);
                    }
                    pTriangle2 = new PointF(pTriangle1.X - halfTriangle, pTriangle1.Y);
                    break;
            }
            // Each tail is added just before the arc that follows its edge, in the order that
            // keeps the outline clockwise. A tail is drawn only when the tip lies outside that
            // edge, for example below the bottom for Bottom.
            using (GraphicsPath gp = new GraphicsPath())
            {
                if (withPic && myEdge == BubbleSide.Top && pic.Y < pTriangle2.Y)
                {
                    // Draw pTriangle2 to point to pTriangle1
                    gp.AddLine(pTriangle2.X, pTriangle2.Y, pic.X, pic.Y);
                    gp.AddLine(pic.X, pic.Y, pTriangle1.X, pTriangle1.Y);
                }
                gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);

                if (withPic && myEdge == BubbleSide.Right && pic.X > pTriangle2.X)
                {
                    // Draw pTriangle2 to point to pTriangle1
                    gp.AddLine(pTriangle2.X, pTriangle2.Y, pic.X, pic.Y);
                    gp.AddLine(pic.X, pic.Y, pTriangle1.X, pTriangle1.Y);
                }
                gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);

                if (withPic && myEdge == BubbleSide.Bottom && pic.Y > pTriangle1.Y)
                {
                    // draw pTriangle1 to point to pTriangle2
                    gp.AddLine(pTriangle1.X, pTriangle1.Y, pic.X, pic.Y);
                    gp.AddLine(pic.X, pic.Y, pTriangle2.X, pTriangle2.Y);
                }
                gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);

                if (withPic && myEdge == BubbleSide.Left && pic.X < pTriangle1.X)
                {
                    // draw pTriangle1 to point to pTriangle2
                    gp.AddLine(pTriangle1.X, pTriangle1.Y, pic.X, pic.Y);
                    gp.AddLine(pic.X, pic.Y, pTriangle2.X, pTriangle2.Y);
                }
                gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);

                gp.CloseFigure();

                using (var mybrsh = new SolidBrush(Color.FromArgb((int)(255 * filling * transparency), foreColor)))
                {
                    g.FillPath(mybrsh, gp);
                }

                // The highlight is a strip near the top, inset by half the radius. When the tail
                // points up, it also takes in the tail so the tail gets the same gloss.
                using (GraphicsPath gpHighLight = new GraphicsPath())
                {
                    int halfRadius = (int)(radius / 2);
                    if (halfRadius <= 0)
                    {
                        halfRadius = 1;
                    }
                    if (myEdge == BubbleSide.Top)
                    {
                        if (withPic && pic.Y < pTriangle2.Y)
                        {
                            gpHighLight.AddLine(pTriangle2.X, pTriangle2.Y, pic.X, pic.Y);
                            gpHighLight.AddLine(pic.X, pic.Y, pTriangle1.X, pTriangle1.Y);
                        }
                        gpHighLight.AddArc(x + width - (halfRadius * 2) - halfRadius, y, halfRadius * 2, halfRadius * 2, 270, 90);
                        gpHighLight.AddArc(x + width - (halfRadius * 2) - halfRadius, y + (halfRadius / 2), halfRadius * 2, halfRadius, 0, 90);
                        gpHighLight.AddArc(x + halfRadius, y + (halfRadius / 2), halfRadius * 2, halfRadius, 90, 90);
                        gpHighLight.AddArc(x + halfRadius, y, halfRadius * 2, halfRadius * 2, 180, 90);
                        gpHighLight.CloseFigure();
                    }
                    else
                    {
                        gpHighLight.AddArc(x + width - (halfRadius * 2) - halfRadius, y, halfRadius * 2, halfRadius * 2, 270, 90);
                        gpHighLight.AddArc(x + width - (halfRadius * 2) - halfRadius, y + (halfRadius / 2), halfRadius * 2, halfRadius, 0, 90);
                        gpHighLight.AddArc(x + halfRadius, y + (halfRadius / 2), halfRadius * 2, halfRadius, 90, 90);
                        gpHighLight.AddArc(x + halfRadius, y, halfRadius * 2, halfRadius * 2, 180, 90);
                        gpHighLight.CloseFigure();
                    }

                    // Vertical blend: dark grey at the top, the fill colour across the middle and
                    // white at the bottom. Example: height 60 and radius 19 give positions 0,
                    // 0.158, 0.842 and 1.
                    ColorBlend myColorBlend = new ColorBlend
                    {
                        Colors = new Color[]{
                            Color.FromArgb((int)(255 * transparency), Color.DarkGray),
                            Color.FromArgb((int)(255 * transparency), foreColor),
                            Color.FromArgb((int)(255 * transparency), foreColor),
                            Color.FromArgb((int)(255 * transparency), Color.White)},
                        Positions = new Single[]{
                            0.0F, radius / height / 2.0F, (height - (radius / 2.0F)) / height, 1.0F}
                    };
                    using (var Gbrush = new LinearGradientBrush(new System.Drawing.Point((int)x, (int)y), new System.Drawing.Point((int)x, (int)(y + height)), myColorBlend.Colors[0], myColorBlend.Colors[3]))
                    {
                        Gbrush.InterpolationColors = myColorBlend;

                        // When the tail points up, the highlight gradient runs from the tip down
                        // to the bottom of the strip and is brightest at the original top edge.
                        // Example: y 50, tip Y 10 and half-radius 9 put that peak at 40 / 58 ≈
                        // 0.69.
                        if (withPic && myEdge == BubbleSide.Top && pic.Y < pTriangle2.Y)
                        {
                            ColorBlend myColorBlendHighlights = new ColorBlend
                            {
                                Colors = new Color[]{
                                    Color.FromArgb((int)(20 * transparency), Color.White),
                                    Color.FromArgb((int)(20 * transparency), Color.White),
                                    Color.FromArgb((int)(200 * transparency), Color.White),
                                    Color.FromArgb((int)(20 * transparency), Color.White)},
                                Positions = new Single[]{
                                    0.0F, (y - pic.Y) / (y + 2 * halfRadius - pic.Y) / 2.0F, (y - pic.Y) / (y + 2 * halfRadius - pic.Y), 1.0F}
                            };
                            // White glow from top left over bubble
                            using (var GbrushHighligth = new LinearGradientBrush(new System.Drawing.Point((int)x, (int)pic.Y), new System.Drawing.Point((int)x, (int)(y + 2 * halfRadius)), myColorBlend.Colors[0], myColorBlend.Colors[3]))
                            {
                                GbrushHighligth.InterpolationColors = myColorBlendHighlights;
                                g.FillPath(GbrushHighligth, gpHighLight);
                            }
                        }
                        else
                        {
                            // Without an upward tail the strip fades from alpha 220 to 20 over its
                            // 2 × halfRadius height.
                            using (var GbrushHighligth = new LinearGradientBrush(new System.Drawing.Point((int)x, (int)y), new System.Drawing.Point((int)x, (int)(y + 2 * halfRadius)), Color.FromArgb((int)(220 * transparency), Color.White), Color.FromArgb((int)(20 * transparency), Color.White)))
                            {
                                g.FillPath(GbrushHighligth, gpHighLight);
                            }
                        }

                        // The grey outline is drawn last so it stays on top of the fill and the
                        // highlight.
                        g.DrawPath(Pens.Gray, gp);
                    }
                }
            }
        }

        /// <summary>
        /// Same side choice, tail sizing and path as DrawBubble, but the tail is always drawn and
        /// the shape has a flat fill with a 1.5 px grey outline and no highlight.
        /// </summary>
        private void DrawBubble2(Graphics g, Point offset, PointF pic, double filling, double transparency, Color foreColor, float x, float y, float width, float height, float radius)
        {
            Logger.StartMethod("DrawBubble2", "offset", offset, "pic", pic, "x", x, "y", y, "width", width, "height", height, "radius", radius);
            if (width == 0 || height == 0)
            {
                return;
            }

            // An unset tip is replaced by the same default position the constructor and
            // InitContent use.
            if (pic == PointF.Empty)
            {
                int offset2 = (int)Math.Max(20, Width * 0.15);
                pic = new Point(Left + Width / 2 + offset2, Top + Height + 20);
            }

            double diag1Y = Diag1(pic.X);
            double diag2Y = Diag2(pic.X);
            BubbleSide myEdge;
            if (pic.Y < diag1Y && pic.Y > diag2Y)
            {
                myEdge = BubbleSide.Left;
            }
            else if (pic.Y < diag1Y && pic.Y < diag2Y)
            {
                myEdge = BubbleSide.Top;
            }
            else if (pic.Y > diag1Y && pic.Y < diag2Y)
            {
                myEdge = BubbleSide.Right;
            }
            else
            {
                myEdge = BubbleSide.Bottom;
            }

            Point center = new Point(Left + Width / 2, Top + Height / 2);
            var dist = Math.Sqrt((pic.X - center.X) * (pic.X - center.X) + (pic.Y - center.Y) * (pic.Y - center.Y));
            int halfTriangle;
            if ((int)myEdge < 2)
            {
                halfTriangle = (int)(height * 0.15);
            }
            else
            {
                halfTriangle = (int)(width * 0.15);
            }

            var distTriangle = (int)Math.Round(dist / 360 * 10);

            if (halfTriangle > 20)
            {
                halfTriangle = 20;
            }
            if (halfTriangle < 8)
            {
                halfTriangle = 8;
            }
            halfTriangle = halfTriangle + distTriangle;

            if (width < radius * 2 + halfTriangle || height < radius * 2 + halfTriangle)
            {
                radius = Math.Min((width - halfTriangle) / 2, (height - halfTriangle) / 2);
            }

            if (radius <= 0)
            {
                radius = 1;
            }

            pic = PointF.Subtract(pic, new Size(offset.X, offset.Y));

            // draw triangle to point...
            PointF pTriangle1 = PointF.Empty;
            PointF pTriangle2 = PointF.Empty;
            float cropedHeight = height - 2 * radius;
            float cropedWidth = width - 2 * radius;
            switch (myEdge)
            {
                case BubbleSide.Left:
                    if (pic.Y < y + height / 2)
                    {
                        pTriangle1 = new PointF(x, y + radius + cropedHeight / 4 + halfTriangle / 2);
                    }
                    else
                    {
                        pTriangle1 = new PointF(x, y + radius + 3 * cropedHeight / 4 + halfTriangle / 2);
                    }
                    if (height - 2 * radius < 4 * halfTriangle)
                    {
                        pTriangle1 = new PointF(x, y + height / 2 + halfTriangle / 2);
                    }
                    pTriangle2 = new PointF(pTriangle1.X, pTriangle1.Y - halfTriangle);
                    break;
                case BubbleSide.Right:
                    if (pic.Y < y + height / 2)
                    {
                        pTriangle1 = new PointF(x + width, y + radius + cropedHeight / 4 + halfTriangle / 2);
                    }
                    else
                    {
                        pTriangle1 = new PointF(x + width, y + radius + 3 * (cropedHeight / 4) + halfTriangle / 2);
                    }
                    if (height - 2 * radius < 4 * halfTriangle)
                    {
                        pTriangle1 = new PointF(x + width, y + height / 2 + halfTriangle / 2);
                    }
                    pTriangle2 = new PointF(pTriangle1.X, pTriangle1.Y - halfTriangle);
                    break;
                case BubbleSide.Top:
                    if (pic.X < x + width / 2)
                    {
                        pTriangle1 = new PointF(x + radius + cropedWidth / 4 + halfTriangle / 2, y);
                    }
                    else
                    {
                        pTriangle1 = new PointF(x + radius + 3 * cropedWidth / 4 + halfTriangle / 2, y);
                    }
                    if (width - 2 * radius < 4 * halfTriangle)
                    {
                        pTriangle1 = new PointF(x + width / 2 + halfTriangle / 2, y);
                    }
                    pTriangle2 = new PointF(pTriangle1.X - halfTriangle, pTriangle1.Y);
                    break;
                case BubbleSide.Bottom:
                    if (pic.X < x + width / 2)
                    {
                        pTriangle1 = new PointF(x + radius + cropedWidth / 4 + halfTriangle / 2, y + height);
                    }
                    else
                    {
                        pTriangle1 = new PointF(x + radius + 3 * cropedWidth / 4 + halfTriangle / 2, y + height);
                    }
                    if (width - 2 * radius < 4 * halfTriangle)
                    {
                        pTriangle1 = new PointF(x + width / 2 + halfTriangle / 2, y + height);
                    }
                    pTriangle2 = new PointF(pTriangle1.X - halfTriangle, pTriangle1.Y);
                    break;
            }
            using (GraphicsPath gp = new GraphicsPath())
            {
                if (myEdge == BubbleSide.Top && pic.Y < pTriangle2.Y)
                {
                    // Draw pTriangle2 to point to pTriangle1
                    gp.AddLine(pTriangle2.X, pTriangle2.Y, pic.X, pic.Y);
                    gp.AddLine(pic.X, pic.Y, pTriangle1.X, pTriangle1.Y);
                }
                gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);

                if (myEdge == BubbleSide.Right && pic.X > pTriangle2.X)
                {
                    // Draw pTriangle2 to point to pTriangle1
                    gp.AddLine(pTriangle2.X, pTriangle2.Y, pic.X, pic.Y);
                    gp.AddLine(pic.X, pic.Y, pTriangle1.X, pTriangle1.Y);
                }
                gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);

                if (myEdge == BubbleSide.Bottom && pic.Y > pTriangle1.Y)
                {
                    // draw pTriangle1 to point to pTriangle2
                    gp.AddLine(pTriangle1.X, pTriangle1.Y, pic.X, pic.Y);
                    gp.AddLine(pic.X, pic.Y, pTriangle2.X, pTriangle2.Y);
                }
                gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);

                if (myEdge == BubbleSide.Left && pic.X < pTriangle1.X)
                {
                    // draw pTriangle1 to point to pTriangle2
                    gp.AddLine(pTriangle1.X, pTriangle1.Y, pic.X, pic.Y);
                    gp.AddLine(pic.X, pic.Y, pTriangle2.X, pTriangle2.Y);
                }
                gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);

                gp.CloseFigure();

                using (var mybrsh = new SolidBrush(Color.FromArgb((int)(255 * filling * transparency), foreColor)))
                {
                    g.FillPath(mybrsh, gp);
                }
                using (Pen myPen = new Pen(Color.Gray, 1.5f))
                {
                    g.DrawPath(myPen, gp);
                }
            }
        }

        /// <summary>
        /// Measures on a 1x1 bitmap so no on-screen Graphics is needed. The text is wrapped to the
        /// current width, with 8 px and 12 px added for padding, and the box only ever grows.
        /// Example: a 200x60 box with text measuring 180x70 needs 188x82, so the box becomes 200x82
        /// and is redrawn.
        /// </summary>
        private void UpdateContainerSize()
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                TextBubbleSettings settings = (TextBubbleSettings)DrawSettings;
                Rectangle normalizedRect = NormalizeRectangle(Left, Top, Width, Height);
                StringFormat stringFormat = new StringFormat { Alignment = StringAlignment.Far };
                if (Resources2.IsRtl())
                {
                    stringFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }
                SizeF resizeRect = g.MeasureString(ChildLabel.Text, settings.TextFont, normalizedRect.Width);
                resizeRect.Width += 8;
                resizeRect.Height += 12;

                if (resizeRect.Width > normalizedRect.Width || resizeRect.Height > normalizedRect.Height)
                {
                    Width = (int)Math.Max(resizeRect.Width, Width);
                    Height = (int)Math.Max(resizeRect.Height, Height);
                    OptimizedInvalidate();
                }
            }
        }

        /// <summary>
        /// Keeps the shared IME mode in step with the editor.
        /// </summary>
        private void TxtText_ImeModeChanged(object sender, EventArgs e)
        {
            imeMode = txtText.ImeMode;
        }

        /// <summary>
        /// Commits the editor's text to the label and hides the editor; unlike EndEdit it does not
        /// grow the container.
        /// </summary>
        private void TextBubbleContainer_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }

            ChildLabel.Text = txtText.Text;
            txtText.Visible = false;
        }

        /// <summary>
        /// Copies the label bounds to the editor as they are, without the zoom scaling
        /// UpdateTextBoxBounds applies.
        /// </summary>
        private void TextBubbleContainer_Resize(object sender, EventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }

            txtText.Bounds = ChildLabel.Bounds;
        }

        /// <summary>
        /// Y of the diagonal from the box's bottom-left to its top-right corner at x; returns 0
        /// when Width is not positive. Example: Left 100, Top 50, Width 200, Height 60 and x 200
        /// give 80, the centre.
        /// </summary>
        private double Diag1(double x)
        {
            if (Width > 0)
            {
                return Top + Height - ((Height * (x - Left)) / Width);
            }
            return 0;
        }

        /// <summary>
        /// Y of the diagonal from the top-left to the bottom-right corner at x; returns 0 when
        /// Width is not positive. With the box from Diag1, x 200 also gives 80.
        /// </summary>
        private double Diag2(double x)
        {
            if (Width > 0)
            {
                return Top + (float)Height * (x - Left) / (float)Width;
            }
            return 0;
        }

        /// <summary>
        /// Mouse position at press, in the gripper's own coordinates. The gripper moves with each
        /// drag step, so the same press point stays under the cursor and every move yields a fresh
        /// delta.
        /// </summary>
        int customMx;
        int customMy;
        bool customMouseDown;

        /// <summary>
        /// Drag handle for the tail tip; not serialized, and nulled by Dispose.
        /// </summary>
        [NonSerialized]
        private DrawableContainerGrip customGripper;

        private void CustomGripper_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                customMx = e.X;
                customMy = e.Y;
                customMouseDown = true;
            }
            catch (Exception ex)
            {
                Logger.Exception("CustomGripper_MouseDown", ex);
            }
        }

        private void CustomGripper_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (!customMouseDown)
                {
                    return;
                }

                // Moves the gripper by the delta, then stores its centre, passed through
                // ZoomValueOut, as the new tail tip.
                int dX = e.X - customMx;
                int dY = e.Y - customMy;
                customGripper.Left += dX;
                customGripper.Top += dY;
                pic = new Point(ZoomValueOut(customGripper.Left + customGripper.Width / 2), ZoomValueOut(customGripper.Top + customGripper.Height / 2));
                OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                Logger.Exception("CustomGripper_MouseMove", ex);
            }
        }

        /// <summary>
        /// Ends the drag and asks the DrawArea three parents up to refresh the canvas.
        /// </summary>
        private void CustomGripper_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                customMouseDown = false;
                DrawArea drawArea = Parent.Parent.Parent as DrawArea;
                if (drawArea != null && !drawArea.IsDisposed)
                {
                    drawArea.UpdateCanvas();
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("CustomGripper_MouseUp", ex);
            }
        }

        /// <summary>
        /// Scales the label bounds by ZoomFactor / 100 with integer division. Example: label
        /// (100,50,200,60) at zoom 150 gives (150,75,300,90).
        /// </summary>
        private void UpdateTextBoxBounds()
        {
            txtText.Bounds = new Rectangle(ChildLabel.Bounds.Left * ZoomFactor / 100,
                ChildLabel.Bounds.Top * ZoomFactor / 100,
                ChildLabel.Bounds.Width * ZoomFactor / 100,
                ChildLabel.Bounds.Height * ZoomFactor / 100);
        }
    }
}
