/*
 * Draws a text annotation on the editor canvas as a rounded bubble or a plain rectangle, with an
 * optional tail that points at a movable tip point. The text lives in ChildLabel. OnDoubleClick
 * shows an overlaid multiline TextBox loaded with that text, and EndEdit copies the edited text
 * back and lets UpdateContainerSize grow the box. Draw picks the background by DisplayType:
 * DrawBubble (tail only for Bubble, plus a gloss highlight), DrawBubble2 (flat fill with a tail),
 * or a filled rectangle, and then paints the wrapped text on top. The tip is kept in unzoomed
 * canvas coordinates. DoLayout turns it into the pixel position of a dedicated grip, and the
 * grip's mouse handlers turn the grip position back into the tip. InitControls must run with a
 * parent before the members that touch the text box or the grip.
 */
using ImageEditor;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Saved through GetObjectData and read back through the SerializationInfo constructor, which
    /// must read the same keys under the same version rules. The TextBox and the tip grip are
    /// WinForms controls that are rebuilt by InitControls, not stored.
    /// </summary>
    [Serializable]
    internal class TextBubbleContainer : DrawableContainer
    {
        /// <summary>
		/// Current serialization version
		/// </summary>
		private const int Version = 3;

        private static readonly XLogger Logger = new XLogger(nameof(TextBubbleContainer), false);

        /// <summary>
        /// Null until InitControls runs with a Parent, and set back to null in Dispose. EndEdit
        /// tests for null, but most other members reach it after only an IsDisposed check, so they
        /// expect InitControls to have run.
        /// </summary>
        private TextBox txtText;

        /// <summary>
        /// Tail tip in unzoomed canvas coordinates: DoLayout multiplies it by ZoomFactor/100, and
        /// the grip drag divides back through ZoomValueOut. Point.Empty means unset, and
        /// InitContent, the reading constructor and both drawing methods then use a default just
        /// below the box.
        /// </summary>
        private Point pic = Point.Empty;

        /// <summary>
        /// Static, so the IME mode the user last set in any bubble's text box (stored by
        /// TxtText_ImeModeChanged) is applied by InitControls to every text box created afterwards.
        /// </summary>
        private static ImeMode imeMode = ImeMode.On;

        /// <summary>
        /// Side of the box the tail leaves from, chosen by comparing the tip with the box's two
        /// diagonals (Diag1, Diag2).
        /// </summary>
        private enum BubbleSide
        {
            Left,
            Right,
            Top,
            Bottom
        }

        /// <summary>
        /// Takes its draw settings from Preset, fed with the app's default text bubble settings,
        /// the extra settings list and the current settings index.
        /// </summary>
        public TextBubbleContainer(SettingsForms.EffectPictureBox parent)
            : base(parent, Preset(App.Instance.Settings.TextBubbleSettingsDefault, App.Instance.Settings.TextBubbleSettingsExtraList, App.Instance.Settings.CurrentTextBubbleSettingsIndex)) { }

        /// <summary>
        /// Starts from a clone of the default text bubble settings, so any field an older version
        /// did not write keeps its default value.
        /// </summary>
        public TextBubbleContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, App.Instance.Settings.TextBubbleSettingsDefault.Clone(), ctxt)
        {
            // A fresh Label holds the text; only its Text is restored here.
            ChildLabel = new Label();
            int version = info.GetInt32("version");
            ChildLabel.Text = info.GetString("text");
            TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
            // The font has been stored only since version 3.
            if (version > 2)
                textBubbleSettings.TextFont = (Font)info.GetValue("font", typeof(Font));

            textBubbleSettings.DisplayType = (TextDisplayType)info.GetInt32("displaytype");
            textBubbleSettings.TextColor = Color.FromArgb(info.GetInt32("textcolor"));
            int picX = info.GetInt32("picx");
            int picY = info.GetInt32("picy");
            Pic = new Point(picX, picY);
            // Example of the default tip: Left 100, Top 50, Width 200, Height 80 gives offsetX =
            // max(20, 30) = 30, so Pic = (100 + 100 + 30, 50 + 80 + 20) = (230, 150), below and
            // right of the bottom centre.
            if (Pic == Point.Empty)
            {
                int offsetX = (int)Math.Max(20, Width * 0.15);
                Pic = new Point(Left + Width / 2 + offsetX, Top + Height + 20);
            }

            // Alignment has been stored since version 2.
            if (version > 1)
                textBubbleSettings.TextAlignment = (TextAlignmentType)info.GetInt32("textAlignment");
        }

        public override DrawableContainerType ContainerType
        {
            get { return DrawableContainerType.Bubble; }
        }

        /// <summary>
        /// Setting false ends any open edit, which commits the typed text to the label, and hides
        /// the tip grip. Setting true changes only the base state here.
        /// </summary>
        public override bool Selected
        {
            get
            {
                return base.Selected;
            }

            set
            {
                base.Selected = value;

                if (!base.Selected)
                {
                    // Stops before EndEdit and customGripper, which are not usable once the
                    // container is disposed.
                    if (IsDisposed) return;

                    // Stopping edit...
                    EndEdit();

                    customGripper.Visible = false;
                }
            }
        }

        /// <summary>
        /// Adds a 1x1 rectangle at the tip so the reported area also covers a tip outside the box.
        /// Example: Rect (10,10,100,50) with Pic (200,40) gives (10,10,191,50).
        /// </summary>
        public override Rectangle FullRect
        {
            get
            {
                return Rectangle.Union(
                    Rect,
                    new Rectangle(Pic.X, Pic.Y, 1, 1));
            }
        }

        /// <summary>
        /// Reads and writes the label, not the edit box, so while editing it returns the text as it
        /// was before the edit until EndEdit copies it over. It returns null after disposal.
        /// </summary>
        public string Text
        {
            get
            {
                if (IsDisposed)
                    return null;
                return ChildLabel.Text;
            }
            set
            {
                if (IsDisposed)
                    return;
                ChildLabel.Text = value;
            }
        }

        public bool TextBoxVisible
        {
            get
            {
                if (IsDisposed)
                    return false;
                return txtText.Visible;
            }
        }

        /// <summary>
        /// True while the edit box is visible and has focus; otherwise the base class decides. It
        /// is false after disposal.
        /// </summary>
        public override bool PreventParentShortcuts
        {
            get
            {
                if (IsDisposed)
                    return false;
                if (txtText.Visible && txtText.Focused)
                    return true;
                return base.PreventParentShortcuts;
            }
        }

        /// <summary>
        /// Plain access with no checks. Translate and ResizeAll change the backing field directly.
        /// </summary>
        public Point Pic
        {
            get { return pic; }
            set { pic = value; }
        }

        protected override bool CanRotate
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// A control, so it stays out of serialization; InitControls creates it and adds it to the
        /// parent's controls.
        /// </summary>
        [NonSerialized]
        private DrawableContainerGrip customGripper;

        /// <summary>
        /// Writes every key the reading constructor reads, always under the current Version, after
        /// the base class data.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            base.GetObjectData(info, ctxt);
            TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
            info.AddValue("version", Version);
            info.AddValue("text", ChildLabel.Text);
            info.AddValue("font", textBubbleSettings.TextFont);
            info.AddValue("displaytype", (int)textBubbleSettings.DisplayType);
            info.AddValue("textcolor", textBubbleSettings.TextColor.ToArgb());
            info.AddValue("picx", Pic.X);
            info.AddValue("picy", Pic.Y);
            info.AddValue("textAlignment", (int)textBubbleSettings.TextAlignment);
            // The Alt state is read from the keyboard at the moment of saving, so holding Alt can
            // change what gets written.
            bool alt = (Control.ModifierKeys & Keys.Alt) == Keys.Alt;
            // With NoPosition set, "left" and "top" are added only for Bubble2, or for Bubble when
            // Alt is down.
            if (NoPosition)
            {
                if ((alt && textBubbleSettings.DisplayType == TextDisplayType.Bubble)
                    || textBubbleSettings.DisplayType == TextDisplayType.Bubble2)
                {
                    info.AddValue("left", Left);
                    info.AddValue("top", Top);
                }
            }
        }

        /// <summary>
        /// A newly created bubble (not pasted) opens its editor at once, so the user can type
        /// straight away; a pasted one keeps its text closed.
        /// </summary>
        public override void InitContent(bool fromPaste)
        {
            base.InitContent(fromPaste);

            if (!fromPaste)
            {
                // Edit this text bubble
                OnDoubleClick();
            }

            // Gives a missing tip the same default used on load, for example (230,150) for a
            // 200x80 box at (100,50).
            if (Pic == Point.Empty)
            {
                int offsetX = (int)Math.Max(20, Width * 0.15);
                Pic = new Point(Left + Width / 2 + offsetX, Top + Height + 20);
            }
        }

        /// <summary>
        /// Opens the editor. The text box takes the zoomed box bounds and the label's text, font
        /// and alignment, then is shown and focused. An alignment outside Left, Center and Right
        /// leaves the box's previous TextAlign as it was.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (IsDisposed)
                return;

            Logger.StartMethod(nameof(OnDoubleClick));

            var textBubbleSettings = (TextBubbleSettings)DrawSettings;

            UpdateTextBoxBounds();
            txtText.Text = ChildLabel.Text;
            txtText.Font = textBubbleSettings.TextFont;
            switch (textBubbleSettings.TextAlignment)
            {
                case TextAlignmentType.Left:
                    txtText.TextAlign = HorizontalAlignment.Left;
                    break;
                case TextAlignmentType.Center:
                    txtText.TextAlign = HorizontalAlignment.Center;
                    break;
                case TextAlignmentType.Right:
                    txtText.TextAlign = HorizontalAlignment.Right;
                    break;
            }
            txtText.Visible = true;
            txtText.Focus();
        }

        /// <summary>
        /// Closes the editor. It returns true only when the text changed, and only then copies it
        /// and grows the box. It returns false when the box was never created or is already hidden,
        /// so repeated calls (from deselection, Escape or Dispose) do nothing more.
        /// </summary>
        public override bool EndEdit()
        {
            Logger.StartMethod(nameof(EndEdit));

            if ((txtText == null) || (!txtText.Visible))
                return false;
            txtText.Visible = false;
            if (ChildLabel.Text != txtText.Text)
            {
                ChildLabel.Text = txtText.Text;
                UpdateContainerSize();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Box bounds stretched to include the tip, then padded by 20 on every side. Example: box
        /// (100,50,200,80) with Pic (230,150): X is inside, but Y 150 lies past the bottom (130),
        /// so Height becomes 100. Inflate then gives (80,30,240,140).
        /// </summary>
        public override Rectangle ComputeDrawingRect()
        {
            Rectangle drawingRect = NormalizeRectangle(Left, Top, Width, Height);
            Point picPoint = Pic;

            if (picPoint.X < drawingRect.X)
            {
                drawingRect.Width = drawingRect.Right - picPoint.X;
                drawingRect.X = picPoint.X;
            }

            if (picPoint.X > drawingRect.Right)
                drawingRect.Width = picPoint.X - drawingRect.X;

            if (picPoint.Y < drawingRect.Y)
            {
                drawingRect.Height = drawingRect.Bottom - picPoint.Y;
                drawingRect.Y = picPoint.Y;
            }

            if (picPoint.Y > drawingRect.Bottom)
                drawingRect.Height = picPoint.Y - drawingRect.Y;

            drawingRect.Inflate(20, 20);
            return drawingRect;
        }

        /// <summary>
        /// Fails when the base layout fails. It re-places the edit box only while it is shown, and
        /// centres the grip on the zoomed tip.
        /// </summary>
        public override bool DoLayout()
        {
            if (IsDisposed)
                return false;
            if (!base.DoLayout())
                return false;

            if (txtText.Visible)
            {
                UpdateTextBoxBounds();
            }

            Point pTemp = Pic;
            // Multiplies before dividing so integer division loses less: Pic.X 230 at ZoomFactor
            // 150 gives 345, and a grip 10 px wide then gets Left 340.
            pTemp.X = pTemp.X * ZoomFactor / 100;
            pTemp.Y = pTemp.Y * ZoomFactor / 100;

            customGripper.Left = pTemp.X - customGripper.Width / 2;
            customGripper.Top = pTemp.Y - customGripper.Height / 2;

            return true;
        }

        /// <summary>
        /// The step string records the last stage reached, so the exception report names where
        /// drawing failed.
        /// </summary>
        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, nameof(Draw), new object[] { $"{nameof(renderMode)}", renderMode, $"{nameof(offset)}", offset });

            string step = "1";

            try
            {
                var txbSettings = (TextBubbleSettings)DrawSettings;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                step = "2";

                // Moves the box into the target Graphics' coordinates. DrawBubble and DrawBubble2
                // shift the tip by the same offset.
                var rect = NormalizeRectangle(Left, Top, Width, Height);
                rect.Offset(-offset.X, -offset.Y);

                step = "3";
                // A box with no width or height is sized from the measured text. rect was taken
                // before this, so the new size shows from the next draw.
                if (Width == 0 || Height == 0)
                {
                    SizeF sizeD = g.MeasureString(ChildLabel.Text, txbSettings.TextFont);
                    Width = (int)sizeD.Width;
                    Height = (int)sizeD.Height;
                }

                TextDisplayType displayType = txbSettings.DisplayType;

                switch (displayType)
                {
                    case TextDisplayType.Bubble:
                        // Draw a bubble
                        step = "4";
                        // The tip grip is shown only for the tail styles, and only when the bubble
                        // is selected and initialized.
                        if (customGripper != null)
                            customGripper.Visible = Selected && Initialized;
                        DrawBubble(g, offset, txbSettings.DisplayType, Pic, DrawSettings.Filling, DrawSettings.Transparency, DrawSettings.ForeColor,
                            rect.Left, rect.Top, rect.Width, rect.Height, 20f);
                        break;

                    case TextDisplayType.BubbleWithoutPic:
                        // Draw a bubble
                        step = "5";
                        if (customGripper != null)
                            customGripper.Visible = false;
                        DrawBubble(g, offset, txbSettings.DisplayType, Pic, DrawSettings.Filling, DrawSettings.Transparency, DrawSettings.ForeColor,
                            rect.Left, rect.Top, rect.Width, rect.Height, 20f);
                        break;

                    case TextDisplayType.Default:
                        // Draw a rectangle
                        step = "6";
                        if (customGripper != null)
                            customGripper.Visible = false;
                        // Alpha is 255 × Filling × Transparency, for example 255 × 0.5 × 0.8 =
                        // 102.
                        using (var b = new SolidBrush(Color.FromArgb((int)(255f * DrawSettings.Filling * DrawSettings.Transparency), DrawSettings.ForeColor)))
                            g.FillRectangle(b, rect);
                        break;

                    case TextDisplayType.Bubble2:
                        // Draw a bubble
                        step = "7";
                        if (customGripper != null)
                            customGripper.Visible = Selected && Initialized;
                        DrawBubble2(g, offset, Pic, DrawSettings.Filling, DrawSettings.Transparency, DrawSettings.ForeColor,
                            rect.Left, rect.Top, rect.Width, rect.Height, 20f);
                        break;
                }

                step = "8";
                // The text alpha uses Transparency only, so the text stays visible when Filling is
                // 0.
                using (var textBrush = new SolidBrush(Color.FromArgb((int)(255f * DrawSettings.Transparency), txbSettings.TextColor)))
                {
                    var rectDeflated = rect;
            		// Keeps an 8 px margin between the text and the box edge.
            		rectDeflated.Inflate(-8, -8);

                    step = "9";
                    // Measured with the margin width as the wrap limit, matching how DrawString
                    // wraps inside rectDeflated.
                    SizeF sizeD = g.MeasureString(ChildLabel.Text, txbSettings.TextFont, rectDeflated.Width);
                    // Example: a 100 px tall text area with 40 px of text moves the text down by
                    // 30 px.
                    if (sizeD.Height < rectDeflated.Height)
                        // Text box is larger (height), center the text vertically
                        rectDeflated.Y += (int)((rectDeflated.Height - sizeD.Height) / 2.0f);

                    step = "10";
                    var format = new StringFormat();
                    // RTL Support
                    if (Resources2.IsRtl())
                        format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;

                    // An unknown alignment leaves the default Near alignment.
                    switch (txbSettings.TextAlignment)
                    {
                        case TextAlignmentType.Left:
                            format.Alignment = StringAlignment.Near;
                            break;

                        case TextAlignmentType.Center:
                            format.Alignment = StringAlignment.Center;
                            break;

                        case TextAlignmentType.Right:
                            format.Alignment = StringAlignment.Far;
                            break;
                    }

                    // Saved and restored so that later drawing on this Graphics gets the smoothing
                    // mode it had before.
                    SmoothingMode oldSmoothingMode = g.SmoothingMode;
                    g.SmoothingMode = SmoothingMode.AntiAlias;

                    g.DrawString(ChildLabel.Text, txbSettings.TextFont, textBrush, rectDeflated, format);

                    g.SmoothingMode = oldSmoothingMode;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and reported with the stage reached, and are not passed on to
                // the caller.
                Logger.Exception(nameof(Draw), ex);
                ExceptionReportForm.ShowException(null, ex, "TextBubbleContainer.Draw", step, false);
            }
        }

        /// <summary>
        /// Creates, once the bubble is on a canvas, the text box used to type its text and the
        /// grip that moves the tail tip, next to the standard grips.
        /// </summary>
        protected override void InitControls(bool avoidEvents, bool dolayout)
        {
            // Creates the controls at most once, and only when a Parent exists to hold them. With
            // avoidEvents the controls are still added, but key handling and grip dragging are not
            // wired; only the IME tracking is.
            if (Parent != null && txtText == null)
            {
                // Multiline with AcceptsReturn, so Enter adds a new line and does not close the
                // editor.
                txtText = new TextBox { Multiline = true, AcceptsReturn = true, Visible = false, ImeMode = imeMode };
                txtText.ImeModeChanged += TxtText_ImeModeChanged;
                customGripper = new DrawableContainerGrip { Visible = false, Cursor = Cursors.SizeAll };
                if (!avoidEvents)
                {
                    txtText.KeyDown += TxtText_KeyDown;
                    customGripper.MouseDown += CustomGripper_MouseDown;
                    customGripper.MouseMove += CustomGripper_MouseMove;
                    customGripper.MouseUp += CustomGripper_MouseUp;
                }

                Parent.Controls.Add(txtText);
                Parent.Controls.Add(customGripper);
            }

            base.InitControls(avoidEvents, dolayout);
        }

        public override void ShowGrippers()
        {
            if (!IsDisposed)
            {
                TextBubbleSettings txbSettings = (TextBubbleSettings)DrawSettings;
                // BubbleWithoutPic and Default draw no tail, so there is no tip grip to show for
                // them.
                if (txbSettings.DisplayType == TextDisplayType.Bubble ||
                    txbSettings.DisplayType == TextDisplayType.Bubble2)
                {
                    customGripper.Show();
                }

                base.ShowGrippers();
            }
        }

        /// <summary>
        /// Returns first when disposed, since the grip is released by then.
        /// </summary>
        public override void HideGrippers()
        {
            if (IsDisposed)
                return;
            base.HideGrippers();
            customGripper.Hide();
        }

        public override SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return new TextBubbleSettingsForm(this);
        }

        /// <summary>
        /// The tip moves with the box unless Alt is held without Ctrl. With Alt alone the box moves
        /// and the tip stays put, so the tail re-aims. Example: an offset of (10,0) with Alt moves
        /// Left by 10 and leaves Pic unchanged.
        /// </summary>
        public override void Translate(int offsetX, int offsetY)
        {
            Left += offsetX;
            Top += offsetY;
            bool altKeyDown = Control.ModifierKeys.HasFlag(Keys.Alt);
            bool ctrlKeyDown = Control.ModifierKeys.HasFlag(Keys.Control);
            if (!altKeyDown || ctrlKeyDown)
            {
                pic.Offset(offsetX, offsetY);
            }
        }

        /// <summary>
        /// EndEdit runs first so text still being typed is committed to the label before the text
        /// box is released. Both fields are then nulled, which EndEdit and the later null checks
        /// rely on.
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

        public override void ResizeAll(int offsetX, int offsetY, double factorX, double factorY)
        {
            // The tip is moved and scaled with the same offset and factors as the box. A unit
            // scale (a canvas change) then returns early so the font is not rebuilt. The font
            // scales by the larger factor with a 2 pt floor, so 12 pt with factors 0.5 and 0.25
            // gives 6 pt.
            base.ResizeAll(offsetX, offsetY, factorX, factorY);
            // The casts truncate: Pic.X 101 with factorX 0.5 and offsetX 10 gives 10 + 50 = 60.
            pic.X = offsetX + (int)(pic.X * factorX);
            pic.Y = offsetY + (int)(pic.Y * factorY);
            if (factorX == 1.0 && factorY == 1.0)
                return;
            TextBubbleSettings textBubbleSettings = (TextBubbleSettings)DrawSettings;
            float textSize = (float)(textBubbleSettings.TextFont.Size * Math.Max(factorX, factorY));
            if (textSize < 2f)
                textSize = 2f;
            var textFont = new Font(textBubbleSettings.TextFont.FontFamily.Name, textSize, textBubbleSettings.TextFont.Style);
            textBubbleSettings.TextFont = textFont;
        }

        /// <summary>
        /// Key handling for the edit box. Any exception is only logged, so typing cannot bring down
        /// the editor.
        /// </summary>
        private void TxtText_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // Ctrl+A alone selects all the text. The key press is suppressed so it is not
                    // also handled as a typed character.
                    case Keys.A:
                        if (e.Control && !e.Alt && !e.Shift)
                        {
                            txtText.SelectAll();
                            e.SuppressKeyPress = true;
                        }
                        break;

                    // Escape closes the editor through EndEdit, which keeps the typed text and
                    // does not discard it.
                    case Keys.Escape:
                        EndEdit();
                        break;

                    // Delete in an empty, visible editor closes it and then asks the EditorForm
                    // three parents up to delete the drawable container.
                    case Keys.Delete:
                        if (txtText != null && txtText.Visible && string.IsNullOrEmpty(txtText.Text))
                        {
                            EndEdit();
                            var form = Parent.Parent.Parent as EditorForm;
                            if (form != null && !form.IsDisposed)
                                form.DeleteDrawableContainer();
                        }
                        break;

                    // Ctrl+Backspace removes the word before the caret together with the spaces
                    // after it. Example: in "ab cd  " with the caret at 7, the loop skips back to
                    // 5 and the last space before it is at 2. Select(3, 4) then removes "cd  ",
                    // leaving "ab ". With no earlier space, last is -1 and the deletion starts at
                    // 0.
                    case Keys.Back:
                        if (e.Control && !e.Alt && !e.Shift)
                        {
                            e.SuppressKeyPress = true;

                            int current = txtText.SelectionStart;
                            while (current > 0 && txtText.Text.Substring(current - 1, 1) == " ")
                                current--;

                            var last = -1;
                            if (current != 0)
                                last = txtText.Text.LastIndexOf(' ', current - 1);

                            txtText.Select(last + 1, txtText.SelectionStart - last - 1);
                            txtText.SelectedText = string.Empty;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(TxtText_KeyDown), ex);
            }
        }

        /// <summary>
        /// Builds one closed path: four corner arcs clockwise from the top right, with the tail
        /// triangle inserted on its side before the next corner. It fills the path, adds a gloss
        /// band over the top, and outlines it in gray. A tail is drawn only for Bubble
        /// (strongArrow). BubbleWithoutPic still runs the geometry but adds no tail lines.
        /// </summary>
        private void DrawBubble(Graphics g, Point offset, TextDisplayType displayType, PointF pic, double filling, double transparency, Color foreColor,
			float x, float y, float width, float height, float radius)
        {
            Logger.StartMethod(nameof(DrawBubble), new object[] { $"{nameof(offset)}", offset, $"{nameof(displayType)}", displayType, $"{nameof(pic)}", pic,
                $"{nameof(x)}", x, $"{nameof(y)}", y, $"{nameof(width)}", width, $"{nameof(height)}", height, $"{nameof(radius)}", radius });
            
            // Nothing is drawn for a box with no width or height.
            if (width == 0f || height == 0f)
                return;

            bool strongArrow = displayType == TextDisplayType.Bubble;
            // Only the local copy gets the default tip; the field stays empty.
            if (pic == Point.Empty)
            {
                int offsetX = (int)Math.Max(20, Width * 0.15);
                pic = new Point(Left + Width / 2 + offsetX, Top + Height + 20);
            }

            double dy1 = Diag1(pic.X);
            double dy2 = Diag2(pic.X);

            BubbleSide position;
            // The side is picked with the tip still in canvas coordinates. Example: for a box at
            // (0,0) of 200x100, the tip (100,150) is below both Diag1(100)=50 and Diag2(100)=50,
            // so it is Bottom. The tip (-50,50) lies between Diag1 = 125 and Diag2 = -25, so it is
            // Left.
            if ((pic.Y < dy1) && (pic.Y > dy2))
            {
                position = BubbleSide.Left;
            }
            else if ((pic.Y < dy1) && (pic.Y < dy2))
            {
                position = BubbleSide.Top;
            }
            else if ((pic.Y > dy1) && (pic.Y < dy2))
            {
                position = BubbleSide.Right;
            }
            else
            {
                position = BubbleSide.Bottom;
            }
            Point containerCenter = new Point(Left + Width / 2, Top + Height / 2);
            double distance = Math.Sqrt((double)((pic.X - containerCenter.X) * (pic.X - containerCenter.X) + (pic.Y - containerCenter.Y) * (pic.Y - containerCenter.Y)));
            int arrowWidth;
            // Tail base width is 15% of the side it leaves from, clamped to 8..20. It then grows
            // by about one pixel per 36 px from the box centre to the tip. Example: the top side
            // of a 200-wide box gives 30, clamped to 20; a distance of 180 adds 5, for 25.
            if (position == BubbleSide.Left || position == BubbleSide.Right)
                arrowWidth = (int)(height * 0.15);
            else
                arrowWidth = (int)(width * 0.15);

            int arrowWidthPlus = (int)Math.Round(distance / 360 * 10);

            if (arrowWidth > 20)
                arrowWidth = 20;
            if (arrowWidth < 8)
                arrowWidth = 8;

            arrowWidth += arrowWidthPlus;

            // Shrinks the corner radius when the box cannot hold two corners plus the tail base.
            // Example: 60x40 with arrowWidth 10 and radius 20: 40 < 50, so radius = min(25, 15) =
            // 15.
            if ((width < radius * 2 + arrowWidth) || (height < radius * 2 + arrowWidth))
                radius = Math.Min((width - arrowWidth) / 2, (height - arrowWidth) / 2);

            // Keeps the arcs at least 1 unit in size even on very small boxes.
            if (radius <= 0)
                radius = 1;

            // Only now is the tip shifted into drawing coordinates, to match x and y.
            pic = PointF.Subtract(pic, new Size(offset.X, offset.Y));

            // Determine point of arrow head
            PointF arrowHead = PointF.Empty;
            PointF arrowHeadPoint1 = PointF.Empty;
            float verticalSpace = height - 2 * radius;
            float horizontalSpace = width - 2 * radius;
            // The tail base sits a quarter or three quarters along the straight part of the side,
            // toward the tip's half, and is centred when that part is shorter than four base
            // widths. arrowHeadPoint1 is one base width back along the side. Example, Top side: x
            // 0, width 200, radius 20, arrowWidth 25 gives a space of 160. A tip left of centre
            // gives arrowHead.X = 20 + 40 + 12 = 72 (integer arrowWidth/2) and point1.X = 47.
            switch (position)
            {
                case BubbleSide.Left:
                    if (pic.Y < y + (height / 2))
                        arrowHead = new PointF(x, y + radius + verticalSpace / 4 + arrowWidth / 2);
                    else
                        arrowHead = new PointF(x, (y + radius + 3 * verticalSpace / 4 + arrowWidth / 2));

                    if ((height - 2 * radius) < 4 * arrowWidth)
                        arrowHead = new PointF(x, (float)(y + (height / 2) + (arrowWidth / 2)));

                    arrowHeadPoint1 = new PointF(arrowHead.X, arrowHead.Y - arrowWidth);
                    break;

                case BubbleSide.Right:
                    if (pic.Y < y + (height / 2))
                        arrowHead = new PointF(x + width, y + radius + verticalSpace / 4 + arrowWidth / 2);
                    else
                        arrowHead = new PointF(x + width, y + radius + 3 * (verticalSpace / 4) + arrowWidth / 2);

                    if ((height - 2 * radius) < 4 * arrowWidth)
                        arrowHead = new PointF(x + width, (float)(y + (height / 2) + (arrowWidth / 2)));

                    arrowHeadPoint1 = new PointF(arrowHead.X, arrowHead.Y - arrowWidth);
                    break;

                case BubbleSide.Top:
                    if (pic.X < x + (float)(width / 2))
                        arrowHead = new PointF(x + radius + horizontalSpace / 4 + arrowWidth / 2, y);
                    else
                        arrowHead = new PointF(x + radius + 3 * horizontalSpace / 4 + arrowWidth / 2, y);

                    if ((width - 2 * radius) < 4 * arrowWidth)
                        arrowHead = new PointF((float)(x + (width / 2) + (arrowWidth / 2)), y);

                    arrowHeadPoint1 = new PointF(arrowHead.X - arrowWidth, arrowHead.Y);
                    break;

                case BubbleSide.Bottom:
                    if (pic.X < x + (float)(width / 2))
                        arrowHead = new PointF(x + radius + horizontalSpace / 4 + arrowWidth / 2, y + height);
                    else
                        arrowHead = new PointF(x + radius + 3 * horizontalSpace / 4 + arrowWidth / 2, y + height);

                    if ((width - 2 * radius) < 4 * arrowWidth)
                        arrowHead = new PointF((float)(x + (width / 2) + (arrowWidth / 2)), y + height);

                    arrowHeadPoint1 = new PointF(arrowHead.X - arrowWidth, arrowHead.Y);
                    break;
            }

            // Each tail is added only when the tip lies beyond its side, for example above the
            // base on Top. A tip inside the box leaves a plain rounded outline.
            using (var myPath = new GraphicsPath())
            {
                if (strongArrow && position == BubbleSide.Top)
                {
                    if (pic.Y < arrowHeadPoint1.Y)
                    {
                        myPath.AddLine(arrowHeadPoint1.X, arrowHeadPoint1.Y, pic.X, pic.Y);
                        myPath.AddLine(pic.X, pic.Y, arrowHead.X, arrowHead.Y);
                    }
                }

                // Top, Right
                myPath.AddArc(x + width - radius * 2, y, radius * 2, radius * 2, 270, 90);

                if (strongArrow && position == BubbleSide.Right)
                {
                    if (pic.X > arrowHeadPoint1.X)
                    {
                        myPath.AddLine(arrowHeadPoint1.X, arrowHeadPoint1.Y, pic.X, pic.Y);
                        myPath.AddLine(pic.X, pic.Y, arrowHead.X, arrowHead.Y);
                    }
                }

                // Right, Bottom
                myPath.AddArc(x + width - radius * 2, y + height - radius * 2, radius * 2, radius * 2, 0, 90);

                if (strongArrow && position == BubbleSide.Bottom)
                {
                    if (pic.Y > arrowHead.Y)
                    {
                        myPath.AddLine(arrowHead.X, arrowHead.Y, pic.X, pic.Y);
                        myPath.AddLine(pic.X, pic.Y, arrowHeadPoint1.X, arrowHeadPoint1.Y);
                    }
                }

                // Bottom, Left
                myPath.AddArc(x, y + height - radius * 2, radius * 2, radius * 2, 90, 90);

                if (strongArrow && position == BubbleSide.Left)
                {
                    if (pic.X < arrowHead.X)
                    {
                        myPath.AddLine(arrowHead.X, arrowHead.Y, pic.X, pic.Y);
                        myPath.AddLine(pic.X, pic.Y, arrowHeadPoint1.X, arrowHeadPoint1.Y);
                    }
                }

                // Left, Top
                myPath.AddArc(x, y, radius * 2, radius * 2, 180, 90);


                myPath.CloseFigure();

                // Fill
                using (var brush = new SolidBrush(Color.FromArgb((int)(255.0 * filling * transparency), foreColor)))
                    g.FillPath(brush, myPath);

                // Gloss on the upper part
                using (var glossPath = new GraphicsPath())
                {
                    // The gloss uses half the corner radius, with at least 1.
                    int glossRadius = (int)(radius / 2);
                    if (glossRadius <= 0)
                        glossRadius = 1;

                    // On the Top side the gloss band takes in the tail too, so the highlight
                    // covers it.
                    if (position == BubbleSide.Top)
                    {
                        if (strongArrow && pic.Y < arrowHeadPoint1.Y)
                        {
                            glossPath.AddLine(arrowHeadPoint1.X, arrowHeadPoint1.Y, pic.X, pic.Y);
                            glossPath.AddLine(pic.X, pic.Y, arrowHead.X, arrowHead.Y);
                        }
                    }

                    // The band is inset by glossRadius on the left and right, and reaches 1.5 ×
                    // glossRadius below y: the upper arcs are 2g tall, and the lower arcs start at
                    // y + g/2 and are g tall.
                    glossPath.AddArc(x + width - glossRadius * 2 - glossRadius, y, glossRadius * 2, glossRadius * 2, 270, 90);
                    glossPath.AddArc(x + width - glossRadius * 2 - glossRadius, y + glossRadius / 2, glossRadius * 2, glossRadius, 0, 90);
                    glossPath.AddArc(x + glossRadius, y + glossRadius / 2, glossRadius * 2, glossRadius, 90, 90);
                    glossPath.AddArc(x + glossRadius, y, glossRadius * 2, glossRadius * 2, 180, 90);
                    glossPath.CloseFigure();

                    var backgroundBlend = new ColorBlend();
                    backgroundBlend.Colors = new Color[]
                    {
                        Color.FromArgb((int)(255.0 * transparency), Color.DarkGray),
                        Color.FromArgb((int)(255.0 * transparency), foreColor),
                        Color.FromArgb((int)(255.0 * transparency), foreColor),
                        Color.FromArgb((int)(255.0 * transparency), Color.White)
                    };
                    backgroundBlend.Positions = new float[] { 0f, radius / height / 2, (height - radius / 2) / height, 1f };

                    using (var backgroundBrush = new LinearGradientBrush(new Point((int)x, (int)y), new Point((int)x, (int)(y + height)), backgroundBlend.Colors[0], backgroundBlend.Colors[3]))
                    {
                        backgroundBrush.InterpolationColors = backgroundBlend;

                        // With a top tail the gloss gradient runs from the tip down to y + 2 ×
                        // glossRadius, brightest where the tail meets the box. Otherwise it fades
                        // from near-opaque white at the top to faint white lower down.
                        if (strongArrow && position == BubbleSide.Top && pic.Y < arrowHeadPoint1.Y)
                        {
                            var glossBlend = new ColorBlend();
                            glossBlend.Colors = new Color[]
                            {
                                Color.FromArgb((int)(20.0 * transparency), Color.White),
                                Color.FromArgb((int)(20.0 * transparency), Color.White),
                                Color.FromArgb((int)(200.0 * transparency), Color.White),
                                Color.FromArgb((int)(20.0 * transparency), Color.White)
                            };
                            glossBlend.Positions = new float[]
                            {
                                0f,
                                (y - pic.Y) / (y + 2 * glossRadius - pic.Y) / 2,
                                (y - pic.Y) / (y + 2 * glossRadius - pic.Y),
                                1f
                            };

                            using (var glossBrush = new LinearGradientBrush(new Point((int)x, (int)pic.Y), new Point((int)x, (int)(y + 2 * glossRadius)), backgroundBlend.Colors[0], backgroundBlend.Colors[3]))
                            {
                                glossBrush.InterpolationColors = glossBlend;
                                g.FillPath(glossBrush, glossPath);
                            }
                        }
                        else
                        {
                            using (var glossBrush = new LinearGradientBrush(new Point((int)x, (int)y), new Point((int)x, (int)(y + 2 * glossRadius)),
                                Color.FromArgb((int)(220.0 * transparency), Color.White), Color.FromArgb((int)(20.0 * transparency), Color.White)))
                                g.FillPath(glossBrush, glossPath);
                        }
                    }
                }

                // The outline is drawn after the fills so it stays on top.
                g.DrawPath(Pens.Gray, myPath);
            }
        }

        /// <summary>
        /// Same side choice, tail sizing and corner geometry as DrawBubble, but the tail is added
        /// for whichever side is chosen, whatever the style. There is no gloss, and the outline is
        /// a 1.5 px gray pen. Draw reaches it only for Bubble2.
        /// </summary>
        private void DrawBubble2(Graphics g, Point offset, PointF pic, double filling, double transparency, Color foreColor, 
            float x, float y, float width, float height, float radius)
        {
            Logger.StartMethod(nameof(DrawBubble2), new object[] { $"{nameof(offset)}", offset, $"{nameof(pic)}", pic,
                $"{nameof(x)}", x, $"{nameof(y)}", y, $"{nameof(width)}", width, $"{nameof(height)}", height, $"{nameof(radius)}", radius });

            if (width == 0f || height == 0f)
                return;

            if (pic == Point.Empty)
            {
                int offsetX = (int)Math.Max(20, Width * 0.15);
                pic = new Point(Left + Width / 2 + offsetX, Top + Height + 20);
            }

            double dy1 = Diag1(pic.X);
            double dy2 = Diag2(pic.X);

            BubbleSide position;
            if ((pic.Y < dy1) && (pic.Y > dy2))
            {
                position = BubbleSide.Left;
            }
            else if ((pic.Y < dy1) && (pic.Y < dy2))
            {
                position = BubbleSide.Top;
            }
            else if ((pic.Y > dy1) && (pic.Y < dy2))
            {
                position = BubbleSide.Right;
            }
            else
            {
                position = BubbleSide.Bottom;
            }
            Point containerCenter = new Point(Left + Width / 2, Top + Height / 2);
            double distance = Math.Sqrt((double)((pic.X - containerCenter.X) * (pic.X - containerCenter.X) + (pic.Y - containerCenter.Y) * (pic.Y - containerCenter.Y)));
            int arrowWidth;
            if (position == BubbleSide.Left || position == BubbleSide.Right)
                arrowWidth = (int)(height * 0.15);
            else
                arrowWidth = (int)(width * 0.15);

            int arrowWidthPlus = (int)Math.Round(distance / 360 * 10);

            if (arrowWidth > 20)
                arrowWidth = 20;
            if (arrowWidth < 8)
                arrowWidth = 8;

            arrowWidth += arrowWidthPlus;

            if ((width < radius * 2 + arrowWidth) || (height < radius * 2 + arrowWidth))
                radius = Math.Min((width - arrowWidth) / 2, (height - arrowWidth) / 2);

            if (radius <= 0)
                radius = 1;

            pic = PointF.Subtract(pic, new Size(offset.X, offset.Y));

            // Determine point of arrow head
            PointF arrowHead = PointF.Empty;
            PointF arrowHeadPoint1 = PointF.Empty;
            float verticalSpace = height - 2 * radius;
            float horizontalSpace = width - 2 * radius;
            switch (position)
            {
                case BubbleSide.Left:
                    if (pic.Y < y + (height / 2))
                        arrowHead = new PointF(x, y + radius + verticalSpace / 4 + arrowWidth / 2);
                    else
                        arrowHead = new PointF(x, (y + radius + 3 * verticalSpace / 4 + arrowWidth / 2));

                    if ((height - 2 * radius) < 4 * arrowWidth)
                        arrowHead = new PointF(x, (float)(y + (height / 2) + (arrowWidth / 2)));

                    arrowHeadPoint1 = new PointF(arrowHead.X, arrowHead.Y - arrowWidth);
                    break;

                case BubbleSide.Right:
                    if (pic.Y < y + (height / 2))
                        arrowHead = new PointF(x + width, y + radius + verticalSpace / 4 + arrowWidth / 2);
                    else
                        arrowHead = new PointF(x + width, y + radius + 3 * (verticalSpace / 4) + arrowWidth / 2);

                    if ((height - 2 * radius) < 4 * arrowWidth)
                        arrowHead = new PointF(x + width, (float)(y + (height / 2) + (arrowWidth / 2)));

                    arrowHeadPoint1 = new PointF(arrowHead.X, arrowHead.Y - arrowWidth);
                    break;

                case BubbleSide.Top:
                    if (pic.X < x + (float)(width / 2))
                        arrowHead = new PointF(x + radius + horizontalSpace / 4 + arrowWidth / 2, y);
                    else
                        arrowHead = new PointF(x + radius + 3 * horizontalSpace / 4 + arrowWidth / 2, y);

                    if ((width - 2 * radius) < 4 * arrowWidth)
                        arrowHead = new PointF((float)(x + (width / 2) + (arrowWidth / 2)), y);

                    arrowHeadPoint1 = new PointF(arrowHead.X - arrowWidth, arrowHead.Y);
                    break;

                case BubbleSide.Bottom:
                    if (pic.X < x + (float)(width / 2))
                        arrowHead = new PointF(x + radius + horizontalSpace / 4 + arrowWidth / 2, y + height);
                    else
                        arrowHead = new PointF(x + radius + 3 * horizontalSpace / 4 + arrowWidth / 2, y + height);

                    if ((width - 2 * radius) < 4 * arrowWidth)
                        arrowHead = new PointF((float)(x + (width / 2) + (arrowWidth / 2)), y + height);

                    arrowHeadPoint1 = new PointF(arrowHead.X - arrowWidth, arrowHead.Y);
                    break;
            }

            using (var myPath = new GraphicsPath())
            {
                if (position == BubbleSide.Top)
                {
                    if (pic.Y < arrowHeadPoint1.Y)
                    {
                        myPath.AddLine(arrowHeadPoint1.X, arrowHeadPoint1.Y, pic.X, pic.Y);
                        myPath.AddLine(pic.X, pic.Y, arrowHead.X, arrowHead.Y);
                    }
                }

                // Top, Right
                myPath.AddArc(x + width - radius * 2, y, radius * 2, radius * 2, 270, 90);

                if (position == BubbleSide.Right)
                {
                    if (pic.X > arrowHeadPoint1.X)
                    {
                        myPath.AddLine(arrowHeadPoint1.X, arrowHeadPoint1.Y, pic.X, pic.Y);
                        myPath.AddLine(pic.X, pic.Y, arrowHead.X, arrowHead.Y);
                    }
                }

                // Right, Bottom
                myPath.AddArc(x + width - radius * 2, y + height - radius * 2, radius * 2, radius * 2, 0, 90);

                if (position == BubbleSide.Bottom)
                {
                    if (pic.Y > arrowHead.Y)
                    {
                        myPath.AddLine(arrowHead.X, arrowHead.Y, pic.X, pic.Y);
                        myPath.AddLine(pic.X, pic.Y, arrowHeadPoint1.X, arrowHeadPoint1.Y);
                    }
                }

                // Bottom, Left
                myPath.AddArc(x, y + height - radius * 2, radius * 2, radius * 2, 90, 90);

                if (position == BubbleSide.Left)
                {
                    if (pic.X < arrowHead.X)
                    {
                        myPath.AddLine(arrowHead.X, arrowHead.Y, pic.X, pic.Y);
                        myPath.AddLine(pic.X, pic.Y, arrowHeadPoint1.X, arrowHeadPoint1.Y);
                    }
                }

                // Left, Top
                myPath.AddArc(x, y, radius * 2, radius * 2, 180, 90);
                myPath.CloseFigure();

                // Fill
                using (var brush = new SolidBrush(Color.FromArgb((int)(255.0 * filling * transparency), foreColor)))
                    g.FillPath(brush, myPath);
                using (var pen = new Pen(Color.Gray, 1.5f))
                    g.DrawPath(pen, myPath);
            }
        }

        /// <summary>
        /// Measures the label text on a 1x1 bitmap's Graphics, wrapped to the current box width,
        /// and adds 8 px of width and 12 px of height. It only grows the box, never shrinks it, and
        /// repaints only when it grows. Example: a 100x30 box with text measuring 100x45 becomes
        /// 108x57.
        /// </summary>
        private void UpdateContainerSize()
        {
            using (var bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                TextBubbleSettings txbSettings = (TextBubbleSettings)DrawSettings;
                Rectangle rect = NormalizeRectangle(Left, Top, Width, Height);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Far;
                // RTL Support
                if (Resources2.IsRtl())
                {
                    format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }
                SizeF sizeD = g.MeasureString(ChildLabel.Text, txbSettings.TextFont, rect.Width);
                sizeD.Width += 8;
                sizeD.Height += 12;

                if (sizeD.Width > rect.Width || sizeD.Height > rect.Height)
                {
                    Width = (int)Math.Max(sizeD.Width, Width);
                    Height = (int)Math.Max(sizeD.Height, Height);
                    OptimizedInvalidate();
                }
            }
        }

        /// <summary>
        /// Stores the mode in the static field so later text boxes start with it.
        /// </summary>
        private void TxtText_ImeModeChanged(object sender, EventArgs e)
        {
            imeMode = txtText.ImeMode;
        }

        private void TextBubbleContainer_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDisposed)
                return;
            ChildLabel.Text = txtText.Text;
            txtText.Visible = false;
        }

        private void TextBubbleContainer_Resize(object sender, EventArgs e)
        {
            if (IsDisposed)
                return;
            txtText.Bounds = ChildLabel.Bounds;
        }

        /// <summary>
        /// Y value at x on the line from the box's bottom-left corner (Left, Top+Height) to its
        /// top-right corner. It returns 0 when Width is not positive, which also avoids dividing by
        /// zero.
        /// </summary>
        private double Diag1(double x)
		{
            if (this.Width > 0)
                return this.Top + this.Height - this.Height * (x - this.Left) / this.Width;
            else
                return 0;
        }

        /// <summary>
        /// Y value at x on the line from the top-left corner to the bottom-right corner. It
        /// likewise returns 0 for a non-positive Width.
        /// </summary>
        private double Diag2(double x)
		{
            if (this.Width > 0)
                return this.Top + this.Height * (x - this.Left) / this.Width;
            else
                return 0;
        }

        /// <summary>
        /// Mouse position inside the grip when the button went down. Because the grip is moved
        /// along with the mouse, e.X minus this value is the pointer's travel since the last move.
        /// </summary>
        private int customMx;
        private int customMy;
        private bool customMouseDown;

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
                Logger.Exception(nameof(CustomGripper_MouseDown), ex);
            }
        }

        /// <summary>
        /// Moves the grip by the pointer's travel, then sets the tip to the grip centre converted
        /// back to unzoomed coordinates through ZoomValueOut, the inverse of the scaling in
        /// DoLayout.
        /// </summary>
        private void CustomGripper_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (!customMouseDown)
                    return;
                int xCoef = e.X - customMx;
                int yCoef = e.Y - customMy;

                customGripper.Left += xCoef;
                customGripper.Top += yCoef;
                pic = new Point(
                    ZoomValueOut(customGripper.Left + customGripper.Width / 2),
                    ZoomValueOut(customGripper.Top + customGripper.Height / 2));

                OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(CustomGripper_MouseMove), ex);
            }
        }

        /// <summary>
        /// Ends the drag and asks the EditorForm three parents up to refresh its canvas.
        /// </summary>
        private void CustomGripper_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                customMouseDown = false;
                var form = Parent.Parent.Parent as EditorForm;
                if (form != null && !form.IsDisposed)
                    form.UpdateCanvas();
            }
            catch (Exception ex)
            {
                Logger.Exception(nameof(CustomGripper_MouseUp), ex);
            }
        }

        /// <summary>
        /// The edit box covers the box's normalized rectangle scaled to the current zoom, so it
        /// lies over the drawn bubble.
        /// </summary>
        private void UpdateTextBoxBounds()
        {
            txtText.Bounds = ZoomRectangle(NormalizeRectangle(Left, Top, Width, Height));
        }
    }
}
