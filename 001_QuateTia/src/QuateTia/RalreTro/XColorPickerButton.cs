/*
 * Shows the chosen color as a filled swatch in place of the button's text and, on a click, opens a
 * popup with a color plate. The plate offers a 10×7 grid of preset colors, an optional transparent
 * entry, a "more colors" entry that opens the system color dialog, and a hex text box.
 * OpenDropDown builds a new plate and popup each time and routes the plate's events back to the
 * button. When the plate's SelectedColorChanged fires, ColorPlate_SelectedColorChanged asks the
 * popup to hide or close and copies the color into SelectedColor, which replaces the brush,
 * repaints and raises the button's own event. When the popup closes, PopupForm_FormClosed unhooks
 * and disposes the plate and unlocks any parent popup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Threading;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// XColorPickerButton
    /// </summary>
    [DefaultEvent("SelectedColorChanged")]
    public class XColorPickerButton : XButton
    {
        #region Private Variables

        /// <summary>
        /// The only store of the selected color: SelectedColor reads this brush's Color, and each
        /// change replaces the brush rather than altering it.
        /// </summary>
        private SolidBrush selectedColorBrush;
        /// <summary>
        /// The open popup, or null; it is set in OpenDropDown and cleared in PopupForm_FormClosed
        /// and Dispose.
        /// </summary>
        private XPopupForm popupForm;

        /// <summary>
        /// These settings are passed to the plate's constructor when the popup opens, so a change
        /// made while the popup is open only shows on the next open.
        /// </summary>
        private bool showTransparentColor;

        private string themeColorsText;
        private string standardColorsText;
        private string hexadecimalColorText;
        private string transparentColorText;
        private string moreColorsText;

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public XColorPickerButton()
        {
            themeColorsText = "Theme colors";
            standardColorsText = "Standard colors";
            hexadecimalColorText = "Hex color";
            transparentColorText = "Transparent color";
            moreColorsText = "More colors...";

            // Black matches the DefaultValue declared on SelectedColor.
            selectedColorBrush = new SolidBrush(Color.Black);

            // Assigned through base because the DropDownMenuStrip property declared below throws
            // on set; Dispose releases this strip.
            base.DropDownMenuStrip = new ContextMenuStrip();

            // Assigned through base because the hiding Text property throws; PaintText fills the
            // text rectangle with the color instead of drawing this string.
            base.Text = @"TTT";
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when a color is selected.
        /// </summary>
        public event EventHandler<EventArgs> SelectedColorChanged;

        #endregion

        /// <summary>
        /// Static, so every XColorPickerButton shares one set of custom colors; it is null until a
        /// color dialog is accepted, then it holds that dialog's custom colors.
        /// </summary>
        public static int[] CustomColors { get; set; }

        #region Public Properties

        /// <summary>
        /// Indicates whether the user can choose a transparent color or not.
        /// </summary>
        [DefaultValue(false)]
        [Description(
            "Indicates whether the user can choose a transparent color or not.")]
        public bool ShowTransparentColor
        {
            get { return showTransparentColor; }
            set
            {
                showTransparentColor = value;
            }
        }

        /// <summary>
        /// Text for the theme colors section.
        /// </summary>
        [Description("Text for the theme colors section.")]
        [DefaultValue("Theme colors")]
        public string ThemeColorsText
        {
            get { return themeColorsText; }
            set
            {
                themeColorsText = value;
            }
        }

        /// <summary>
        /// Text for the standard colors section.
        /// </summary>
        [Description("Text for the standard colors section.")]
        [DefaultValue("Standard colors")]
        public string StandardColorsText
        {
            get { return standardColorsText; }
            set
            {
                standardColorsText = value;
            }
        }

        /// <summary>
        /// Text for the hexadecimal color section.
        /// </summary>
        [Description("Text for the hexadecimal color section.")]
        [DefaultValue("Hex color")]
        public string HexadecimalColorText
        {
            get { return hexadecimalColorText; }
            set
            {
                hexadecimalColorText = value;
            }
        }

        /// <summary>
        /// Text for the transparent color button.
        /// </summary>
        [Description("Text for the transparent color button.")]
        [DefaultValue("Transparent color")]
        public string TransparentColorText
        {
            get { return transparentColorText; }
            set
            {
                transparentColorText = value;
            }
        }

        /// <summary>
        /// Text for the more colors button.
        /// </summary>
        [Description("Text for the more colors button.")]
        [DefaultValue("More colors...")]
        public string MoreColorsText
        {
            get { return moreColorsText; }
            set
            {
                moreColorsText = value;
            }
        }

        /// <summary>
        /// Specifies the current selected color.
        /// </summary>
        [Description("Specifies the current selected color.")]
        [DefaultValue(typeof(Color), "Black")]
        public Color SelectedColor
        {
            get { return selectedColorBrush.Color; }
            set
            {
                // System.Drawing.Color equality also compares the color's name state, so Color.Red
                // and Color.FromArgb(255, 0, 0) count as different and pass this check.
                if (selectedColorBrush.Color == value)
                    return;

                // The old brush is released before it is replaced, because it is not needed once
                // the color changes.
                if (selectedColorBrush != null)
                    selectedColorBrush.Dispose();

                selectedColorBrush = new SolidBrush(value);

                // Repaint only when the window handle exists and the control is not disposed;
                // otherwise the new brush is used at the next paint.
                if (!IsDisposed && Created)
                    Invalidate();

                // Raised after the repaint is queued, so handlers see the new value in
                // SelectedColor.
                SelectedColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Hidden Properties

        /// <summary>
        /// Hidden from the designer and from serialization; the getter still returns the internal
        /// strip, but callers can't replace it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ContextMenuStrip DropDownMenuStrip
        {
            get => base.DropDownMenuStrip;
            set => throw new NotSupportedException();
        }

        /// <summary>
        /// Both accessors throw. Because the property hides rather than overrides, code that holds
        /// an XButton reference still reaches the base Text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string Text
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        #endregion

        /// <summary>
        /// True only for a popup that exists, is not disposed, has been created and is visible; the
        /// checks short-circuit, so a disposed form is never asked for Visible.
        /// </summary>
        public override bool IsDropDownVisible
        {
            get
            {
                return !(popupForm == null || popupForm.IsDisposed || !popupForm.Created) && popupForm.Visible;
            }
        }

        #region Protected Methods

        /// <summary>
        /// Any click opens the color plate.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click raised with plain EventArgs always opens the plate; a mouse click opens it
            // only when it lands outside DropDownRectangle.
            if (!(e is MouseEventArgs mouse) || !DropDownRectangle.Contains(mouse.Location))
                ShowDropDown();
        }

        /// <summary>
        /// Opens the color plate in a popup under the button; the popup closes (and the plate is
        /// released in PopupForm_FormClosed) once a color is chosen or the popup loses focus.
        /// </summary>
        protected override void OpenDropDown()
        {
            // Initializing SelectedColor raises the plate's SelectedColorChanged, but the handlers
            // are attached only after this, so the new plate does not immediately close its own
            // popup.
            var colorPlate = new XColorPlate(themeColorsText, standardColorsText, hexadecimalColorText,
                transparentColorText, moreColorsText, showTransparentColor)
            {
                SelectedColor = SelectedColor
            };
            colorPlate.MoreColors += ColorPlate_MoreColors;
            colorPlate.SelectedColorChanged += ColorPlate_SelectedColorChanged;
            // The popup is placed at the button's lower-left corner in screen coordinates, and
            // CloseInsteadOfHide makes it close, which raises the FormClosed event where the plate
            // is released.
            popupForm = new XPopupForm
            {
                CloseInsteadOfHide = true,
                BackColor = BackColor,
                ForeColor = ForeColor,
                Content = colorPlate,
                Location = PointToScreen(new Point(0, Height))
            };
            // Attached before Show so the cleanup runs however the popup ends.
            popupForm.FormClosed += PopupForm_FormClosed;
            // A popup opened from another popup locks it, so that one stays open meanwhile.
            if (FindForm() is XPopupForm parentPopup)
                parentPopup.Locked = true;
            popupForm.Show(FindForm());
        }

        protected override void PaintText(Graphics g, Rectangle textRectangle)
        {
            // Fills the whole text area with the selected color; this swatch is what the button
            // shows instead of text.
            g.FillRectangle(selectedColorBrush, textRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // An open popup is asked to hide or close before the button goes away, and the
                // reference is dropped.
                if (IsDropDownVisible)
                {
                    popupForm.AutoHideOrClose();
                    popupForm = null;
                }

                if (selectedColorBrush != null)
                {
                    selectedColorBrush.Dispose();
                    selectedColorBrush = null;
                }
                // The getter returns base.DropDownMenuStrip, so the internal strip created in the
                // constructor is released here and the base reference is cleared.
                if (DropDownMenuStrip != null)
                {
                    DropDownMenuStrip.Dispose();
                    base.DropDownMenuStrip = null;
                }
            }

            base.Dispose(disposing);
        }

        #region Event Handler

        /// <summary>
        /// Called when clicking on the "More Colors..." item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColorPlate_MoreColors(object sender, XMoreColorEventArgs e)
        {
            // The dialog is created for each request and disposed when the using block ends.
            using (var dialog = new ColorDialog())
            {
                // Seeds the dialog with the custom colors kept from earlier dialogs, and starts it
                // at the plate's current color.
                dialog.CustomColors = CustomColors;
                dialog.Color = e.SelectedColor;

                try
                {
                    // The popup is locked while the modal dialog is up, so it stays open while it
                    // does not have focus. The finally block unlocks it even if ShowDialog throws;
                    // the null check covers a popup that was closed meanwhile, since FormClosed
                    // sets the field to null.
                    popupForm.Locked = true;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // Writing e.SelectedColor goes through XMoreColorEventArgs into the
                        // plate's SelectedColor. That raises the plate's SelectedColorChanged, so
                        // ColorPlate_SelectedColorChanged updates the button.
                        e.SelectedColor = dialog.Color;
                        CustomColors = dialog.CustomColors;
                    }
                }
                finally
                {
                    if (popupForm != null) popupForm.Locked = false;
                }
            }
        }

        /// <summary>
        /// When the button is already disposed, only the field is cleared. Otherwise the plate is
        /// detached from both handlers and disposed, and Content is cleared so the popup no longer
        /// refers to it.
        /// </summary>
        private void PopupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!IsDisposed)
            {
                var colorPlate = (XColorPlate)popupForm.Content;
                colorPlate.MoreColors -= ColorPlate_MoreColors;
                colorPlate.SelectedColorChanged -= ColorPlate_SelectedColorChanged;
                colorPlate.Dispose();
                popupForm.Content = null;

                // Looks for a parent popup to reactivate and unlock: first the direct parent, then
                // the grandparent, then the containing form. This undoes the lock set in
                // OpenDropDown, and a button with no parent is just repainted.
                var form = Parent as XPopupForm;
                if (form != null)
                {
                    form.Activate();
                    form.Locked = false;
                }
                else if (Parent != null)
                {
                    form = Parent.Parent as XPopupForm;
                    if (form == null)
                        form = FindForm() as XPopupForm;

                    if (form != null)
                    {
                        form.Activate();
                        form.Locked = false;
                    }
                }
                else
                    Invalidate();
            }

            // Always cleared, so IsDropDownVisible becomes false and the next click builds a new
            // popup.
            popupForm = null;
        }

        private void ColorPlate_SelectedColorChanged(object sender, EventArgs e)
        {
            // The popup is asked to hide or close first, then the plate's color is copied into the
            // button, which raises the button's own SelectedColorChanged.
            popupForm.AutoHideOrClose();
            SelectedColor = ((XColorPlate)sender).SelectedColor;
        }

        #endregion

        #endregion

        /// <summary>
        /// Carries the plate's current color to MoreColors handlers. Setting SelectedColor also
        /// writes the color to the plate that raised the event; a sender that is not an XColorPlate
        /// becomes null through the as cast, and then only the stored color changes.
        /// </summary>
        [Serializable]
        public class XMoreColorEventArgs : EventArgs
        {
            private readonly XColorPlate parent;
            private Color selectedColor;

            public XMoreColorEventArgs(object parent, Color currentColor)
            {
                this.parent = parent as XColorPlate;
                selectedColor = currentColor;
            }

            public Color SelectedColor
            {
                get => selectedColor;
                set
                {
                    selectedColor = value;
                    if (parent != null)
                        parent.SelectedColor = selectedColor;
                }
            }
        }

        /// <summary>
        /// The plate draws a header row, a theme row, five shade rows and a standard row, then the
        /// transparent and more-colors labels and the hex box. Layout is computed for 96 DPI in the
        /// constructor and again in ScaleControl. Mouse moves record the hovered cell and entry in
        /// fields, and a click acts on those fields.
        /// </summary>
        [DesignTimeVisible(false)]
        [Serializable]
        private class XColorPlate : Control
        {
            /// <summary>
            /// The grid is 10 columns by 7 rows; colorMatrix is indexed [column, row], with row 0
            /// the theme row, rows 1–5 the shades and row 6 the standard colors.
            /// </summary>
            private const int ColorMatrixX = 10;
            private const int ColorMatrixY = 7;
            private const int ColorBoxUnit96Dpi = 12;
            private const int ColorBoxMarginX96Dpi = 3;

            private readonly string themeColorsText;
            private readonly string standardColorsText;
            private readonly string hexadecimalColorText;
            private readonly string transparentColorText;
            private readonly string moreColorsText;
            private readonly bool showTransparentColor;

            /// <summary>
            /// These fields are the scaled counterparts of the 96 DPI constants; painting and hit
            /// testing read them, so they must agree with each other.
            /// </summary>
            private int colorBoxUnit;
            private int colorBoxMarginX;
            /// <summary>
            /// Vertical anchors: topBoxMargin1 is the top of the theme row, topBoxMargin2 the top
            /// of the shade block, topBoxMargin3 the band used for row 6, and topBoxMargin4 the top
            /// of the hex heading.
            /// </summary>
            private int topBoxMargin1;
            private int topBoxMargin2;
            private int topBoxMargin3;
            private int topBoxMargin4;

            private Size colorBoxSize;
            private Font drawingFont;
            private Point selectedBox;
            private bool moreColorsSelected;

            private Color[,] colorMatrix;
            private Color selectedColor;
            private bool transparentSelected;

            private Brush foreColorBrush;

            private TextBox txtHex;

            public XColorPlate(
                string themeColorsText,
                string standardColorsText,
                string hexadecimalColorText,
                string transparentColorText,
                string moreColorsText,
                bool showTransparentColor)
            {
                colorBoxMarginX = ColorBoxMarginX96Dpi;
                colorBoxUnit = ColorBoxUnit96Dpi;
                // At 96 DPI the anchors are 16, 32, 32 + 72 + 12 = 116 and 116 + 12 + 4 = 132, or
                // 152 when the transparent entry adds 20 pixels.
                topBoxMargin1 = colorBoxUnit + 4;
                topBoxMargin2 = topBoxMargin1 + colorBoxUnit + 4;
                topBoxMargin3 = topBoxMargin2 + (6 * colorBoxUnit) + ColorBoxUnit96Dpi;
                topBoxMargin4 = topBoxMargin3 + colorBoxUnit + 4;
                if (showTransparentColor)
                    topBoxMargin4 += colorBoxUnit + 8;
                colorBoxSize = new Size(colorBoxUnit, colorBoxUnit);
                // Disposed in Dispose; it is used for the labels drawn with the navy brush.
                drawingFont = new Font("Tahoma", 8, FontStyle.Bold);
                // (-1, -1) means no cell is hovered, and DrawSelectedBox draws nothing for it.
                selectedBox = new Point(-1, -1);
                selectedColor = Color.Black;

                this.themeColorsText = themeColorsText;
                this.standardColorsText = standardColorsText;
                this.hexadecimalColorText = hexadecimalColorText;
                this.transparentColorText = transparentColorText;
                this.moreColorsText = moreColorsText;
                this.showTransparentColor = showTransparentColor;

                // Double buffering and painting everything in WM_PAINT avoid flicker, since the
                // whole plate is repainted on every mouse move.
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                         ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

                Name = "XColorPlate";
                // The colors are built once per plate; the grid's dimensions must match
                // ColorMatrixX and ColorMatrixY.
                CreateColorMatrix();
            }

            public event EventHandler SelectedColorChanged;

            public event EventHandler<XMoreColorEventArgs> MoreColors;

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            public Color SelectedColor
            {
                get => selectedColor;
                set
                {
                    // The hex box is rewritten with its handler detached so the update does not
                    // re-enter TxtHex_TextChanged. For example, (255, 43, 105) shows as FF2B69;
                    // alpha is dropped, so Color.Transparent shows as FFFFFF.
                    selectedColor = value;
                    if (txtHex != null)
                    {
                        txtHex.TextChanged -= TxtHex_TextChanged;
                        txtHex.Text = selectedColor.R.ToString("X2") + selectedColor.G.ToString("X2") +
                                      selectedColor.B.ToString("X2");
                        txtHex.TextChanged += TxtHex_TextChanged;
                    }
                    // Refresh paints at once, and the event is raised on every assignment, even
                    // for an unchanged color.
                    Refresh();
                    SelectedColorChanged?.Invoke(this, EventArgs.Empty);
                }
            }

            protected override void OnCreateControl()
            {
                base.OnCreateControl();

                // A clone of the shared navy brush, used by both DrawTexts and
                // DrawTransparentAndMoreColorsButtons.
                foreColorBrush = (Brush)Brushes.Navy.Clone();

                // Placed just below the hex heading, with its width taken from the plate's current
                // width, so the plate's size must already be set when it is created.
                txtHex = new TextBox
                {
                    Location = new Point(5, topBoxMargin4 + colorBoxUnit + 4),
                    Size = new Size(Width - 10, 20),
                    Text = selectedColor.R.ToString("X2") + selectedColor.G.ToString("X2") +
                           selectedColor.B.ToString("X2")
                };
                txtHex.TextChanged += TxtHex_TextChanged;
                Controls.Add(txtHex);

                // Focus is posted with BeginInvoke so it runs after creation finishes, not while
                // the control is still being set up.
                BeginInvoke(new Action(() =>
                {
                    txtHex.Focus();
                }));
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (drawingFont != null)
                    {
                        drawingFont.Dispose();
                        drawingFont = null;
                    }
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Recomputes the layout for the given scale factor, never scaling below 96 DPI. With a
            /// factor of 1.5: the unit is 18 and the margin 4, giving anchors 24, 48, 168 and 228.
            /// The width becomes (18 + 4) × 10 + 4 + 2 = 226 and the height 228 + 60 = 288. In
            /// design mode nothing is changed, and any exception is swallowed.
            /// </summary>
            protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
            {
                try
                {
                    if (!DesignMode)
                    {
                        colorBoxMarginX = (int)(ColorBoxMarginX96Dpi * Math.Max(factor.Width, 1));
                        colorBoxUnit = (int)(ColorBoxUnit96Dpi * Math.Max(factor.Height, 1));
                        // The multiplication binds first, so only the 4-pixel gap is scaled here,
                        // not the sum.
                        topBoxMargin1 = (int)(colorBoxUnit + 4 * Math.Max(factor.Height, 1));
                        topBoxMargin2 = (int)(topBoxMargin1 + colorBoxUnit + 4 * Math.Max(factor.Height, 1));
                        topBoxMargin3 = topBoxMargin2 + (6 * colorBoxUnit) + ColorBoxUnit96Dpi;
                        topBoxMargin4 = (int)(topBoxMargin3 + colorBoxUnit + 28 * Math.Max(factor.Height, 1));
                        if (showTransparentColor)
                            topBoxMargin4 += colorBoxUnit;
                        colorBoxSize = new Size(colorBoxUnit, colorBoxUnit);
                        base.ScaleControl(factor, specified);

                        Size = new Size((colorBoxUnit + colorBoxMarginX) * ColorMatrixX + colorBoxMarginX + 2,
                            topBoxMargin4 + (int)(40 * Math.Max(factor.Height, 1)));
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Each move recomputes the hovered cell, plus the transparent and more-colors flags
            /// that GetSelectedBox sets, then repaints so the highlight follows the cursor.
            /// </summary>
            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);

                try
                {
                    selectedBox = GetSelectedBox(e.Location);
                    Invalidate();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Acts on the hover state from the last mouse move, checking the transparent entry,
            /// the more-colors entry and the grid cell in turn. The SelectedColor setter already
            /// raises SelectedColorChanged, so these branches raise it twice for one click.
            /// </summary>
            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);

                if (transparentSelected)
                {
                    SelectedColor = Color.Transparent;
                    SelectedColorChanged?.Invoke(this, EventArgs.Empty);
                }

                if (moreColorsSelected)
                {
                    MoreColors?.Invoke(this, new XMoreColorEventArgs(this, selectedColor));
                }

                // A cell counts only when both indices are set; a cursor over a label band has a
                // column index but row -1.
                if (selectedBox.X > -1)
                {
                    if (selectedBox.Y > -1)
                    {
                        SelectedColor = colorMatrix[selectedBox.X, selectedBox.Y];
                        SelectedColorChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }

            protected override void OnPaintBackground(PaintEventArgs e)
            {
                base.OnPaintBackground(e);
                DrawBackground(e.Graphics);
            }

            /// <summary>
            /// The highlight is drawn after the color boxes so its outline sits on top of them.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                DrawColorBoxes(e.Graphics);
                DrawTexts(e.Graphics, drawingFont);
                DrawBorders(e.Graphics);
                DrawSelectedBox(e.Graphics);
                DrawTransparentAndMoreColorsButtons(e.Graphics);
            }

            /// <summary>
            /// Builds an opaque color from red, green and blue, which keeps the color table short.
            /// </summary>
            private static Color C(int red, int green, int blue)
            {
                return Color.FromArgb(red, green, blue);
            }

            /// <summary>
            /// Accepts exactly six characters once any leading '#' characters are removed; other
            /// lengths are ignored while the user is still typing. Text that is not valid hex makes
            /// FromHtml throw, and the exception is swallowed. A valid entry such as ff0000 is
            /// rewritten as FF0000 by the SelectedColor setter.
            /// </summary>
            private void TxtHex_TextChanged(object sender, EventArgs e)
            {
                var hexCode = txtHex.Text.TrimStart('#');

                if (hexCode.Length != 6)
                    return;

                try
                {
                    SelectedColor = ColorTranslator.FromHtml("#" + hexCode);
                    SelectedColorChanged?.Invoke(this, EventArgs.Empty);
                }

                catch
                {
                }
            }

            private void DrawBorders(Graphics g)
            {
                g.DrawRectangle(Pens.LightGray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }

            /// <summary>
            /// At 96 DPI the standard-colors heading is drawn at 32 + 60 + 4 = 96, which lines up
            /// with the strip that DrawBackground fills.
            /// </summary>
            private void DrawTexts(Graphics g, Font font)
            {
                g.DrawString(themeColorsText, font, foreColorBrush, 1, 1);
                g.DrawString(standardColorsText, font, foreColorBrush, 1, topBoxMargin2 + 5 * colorBoxUnit + 4);
                g.DrawString(hexadecimalColorText, font, foreColorBrush, 1, topBoxMargin4);
            }

            /// <summary>
            /// Each inner block is one column of seven colors, from the theme row down to the
            /// standard row.
            /// </summary>
            private void CreateColorMatrix()
            {
                colorMatrix = new[,]
                {
                    {
                        C(255, 255, 255),
                        C(210, 210, 210),
                        C(186, 186, 186),
                        C(154, 154, 154),
                        C(130, 130, 130),
                        C(114, 114, 114),
                        C(255, 43, 105)
                    },

                    {
                        C(0, 0, 0),
                        C(114, 114, 114),
                        C(106, 106, 106),
                        C(78, 78, 78),
                        C(54, 54, 54),
                        C(30, 30, 30),
                        C(255, 0, 0)
                    },

                    {
                        C(246, 234, 210),
                        C(182, 174, 166),
                        C(154, 150, 142),
                        C(114, 110, 106),
                        C(78, 74, 70),
                        C(54, 50, 50),
                        C(254, 186, 10)
                    },

                    {
                        C(26, 62, 114),
                        C(194, 206, 218),
                        C(134, 154, 182),
                        C(78, 106, 150),
                        C(18, 46, 82),
                        C(10, 30, 54),
                        C(255, 255, 0)
                    },

                    {
                        C(82, 122, 174),
                        C(210, 222, 243),
                        C(166, 186, 214),
                        C(122, 154, 194),
                        C(58, 86, 126),
                        C(38, 54, 78),
                        C(150, 214, 66)
                    },

                    {
                        C(186, 70, 66),
                        C(238, 206, 206),
                        C(218, 158, 158),
                        C(202, 114, 110),
                        C(134, 50, 46),
                        C(86, 34, 30),
                        C(26, 170, 66)
                    },

                    {
                        C(150, 182, 86),
                        C(226, 238, 210),
                        C(202, 218, 170),
                        C(174, 198, 126),
                        C(106, 130, 62),
                        C(66, 82, 38),
                        C(2, 178, 238)
                    },

                    {
                        C(128, 102, 160),
                        C(223, 216, 231),
                        C(191, 178, 207),
                        C(159, 140, 183),
                        C(96, 76, 120),
                        C(64, 51, 80),
                        C(0, 114, 188)
                    },

                    {
                        C(75, 172, 198),
                        C(210, 234, 240),
                        C(165, 213, 226),
                        C(120, 192, 212),
                        C(56, 129, 148),
                        C(37, 86, 99),
                        C(47, 54, 153)
                    },

                    {
                        C(245, 157, 86),
                        C(252, 230, 212),
                        C(250, 206, 170),
                        C(247, 181, 128),
                        C(183, 117, 64),
                        C(122, 78, 43),
                        C(111, 49, 152)
                    }
                };
            }

            /// <summary>
            /// Clears the plate, then fills the three heading strips at the same heights where
            /// DrawTexts writes the headings.
            /// </summary>
            private void DrawBackground(Graphics g)
            {
                g.Clear(Color.FromArgb(250, 250, 250));

                using (SolidBrush sb = new SolidBrush(Color.FromArgb(221, 231, 238)))
                {
                    g.FillRectangle(sb, new Rectangle(2, 2, Width - 4, colorBoxUnit));
                    g.FillRectangle(sb,
                        new Rectangle(2, topBoxMargin2 + 5 * colorBoxUnit + 5, Width - 4, colorBoxUnit));
                    g.FillRectangle(sb, new Rectangle(2, topBoxMargin4, Width - 4, colorBoxUnit));
                }
            }

            /// <summary>
            /// Maps a cursor position to (column, row) and sets the transparent and more-colors
            /// flags as a side effect. At 96 DPI, point (20, 50) lies in the shade band 32–92, so
            /// the row is (50 − 32) / 12 + 1 = 2. Horizontally, (20 − 3) % 15 = 2 falls inside a
            /// box, so the column is 17 / 15 = 1, giving (1, 2).
            /// </summary>
            private Point GetSelectedBox(Point mouseLocation)
            {
                var horzIndex = -1;
                var vertIndex = -1;
                var transparentSel = false;
                var moreColorsSel = false;

                if (mouseLocation.Y >= topBoxMargin1 && mouseLocation.Y <= topBoxMargin1 + colorBoxUnit)
                    vertIndex = 0;
                else if (mouseLocation.Y >= topBoxMargin2 && mouseLocation.Y <= topBoxMargin2 + 5 * colorBoxUnit)
                    vertIndex = (mouseLocation.Y - topBoxMargin2) / colorBoxUnit + 1;
                else if (mouseLocation.Y >= topBoxMargin3 && mouseLocation.Y <= topBoxMargin3 + colorBoxUnit)
                    vertIndex = 6;
                else if (mouseLocation.Y > topBoxMargin3 + colorBoxUnit && mouseLocation.Y < topBoxMargin4)
                {
                    // In the band below row 6, the upper part is the transparent entry when it is
                    // shown; the rest is the more-colors entry.
                    if (showTransparentColor && mouseLocation.Y <= topBoxMargin4 - colorBoxUnit - 10)
                        transparentSel = true;
                    else
                        moreColorsSel = true;
                }

                // The remainder falls between 0 and the box width only when the cursor is over a
                // box. At x = 17, (17 − 3) % 15 = 14 lands in the gap, and any x left of the
                // margin gives a negative remainder, so both cases give column -1.
                var verOffset = ((mouseLocation.X - colorBoxMarginX) % (colorBoxUnit + colorBoxMarginX));
                if (verOffset >= 0 && verOffset <= colorBoxUnit)
                {
                    horzIndex = (mouseLocation.X - colorBoxMarginX) / (colorBoxUnit + colorBoxMarginX);
                    // Positions to the right of the last column give an index of 10 or more and
                    // are rejected.
                    if (horzIndex >= ColorMatrixX)
                        horzIndex = -1;
                }

                transparentSelected = transparentSel;
                moreColorsSelected = moreColorsSel;

                return new Point(horzIndex, vertIndex);
            }

            /// <summary>
            /// Draws the theme row with borders, the five shade rows without borders, then one gray
            /// frame around each column of shades, and last the bordered standard row.
            /// </summary>
            private void DrawColorBoxes(Graphics g)
            {
                DrawColorBelt(g, 0, topBoxMargin1, true);

                for (var i = 1; i < ColorMatrixY - 1; i++)
                    DrawColorBelt(g, i, (i - 1) * colorBoxUnit + topBoxMargin2, false);

                for (var j = 0; j < ColorMatrixX; j++)
                    g.DrawRectangle(Pens.Gray, j * (colorBoxUnit + colorBoxMarginX) + colorBoxMarginX, topBoxMargin2,
                        colorBoxUnit, colorBoxUnit * 5);

                DrawColorBelt(g, 6, topBoxMargin2 + 6 * colorBoxUnit + 8, true);
            }

            /// <summary>
            /// A box in column i starts at i × (unit + margin) + margin; for example, column 3 at
            /// 96 DPI starts at 3 × 15 + 3 = 48.
            /// </summary>
            private void DrawColorBelt(Graphics g, int no, int verticalOffSet, bool border)
            {
                for (var i = 0; i < ColorMatrixX; i++)
                    DrawColorBox(g, colorMatrix[i, no],
                        new Point(i * (colorBoxUnit + colorBoxMarginX) + colorBoxMarginX, verticalOffSet), border);
            }

            private void DrawColorBox(Graphics g, Color color, Point location, bool border)
            {
                using (SolidBrush sb = new SolidBrush(color))
                {
                    g.FillRectangle(sb, new Rectangle(location, colorBoxSize));
                }
                if (border)
                    g.DrawRectangle(Pens.LightGray, new Rectangle(location, colorBoxSize));
            }

            /// <summary>
            /// The row positions match DrawColorBoxes, while the column margin comes from
            /// XForm.ScaleFactor.Width rather than colorBoxMarginX. It draws a white frame over the
            /// box and an orange-red frame one pixel larger on each side.
            /// </summary>
            private void DrawSelectedBox(Graphics g)
            {
                if (selectedBox.X <= -1 || selectedBox.Y <= -1)
                    return;

                var margin = (int)(ColorBoxMarginX96Dpi * XForm.ScaleFactor.Width);
                Point location = new Point(selectedBox.X * (colorBoxUnit + margin) + margin, 0);

                if (selectedBox.Y == 0)
                    location.Y = topBoxMargin1;
                else if (selectedBox.Y == 6)
                    location.Y = topBoxMargin2 + 6 * colorBoxUnit + 8;
                else
                    location.Y = topBoxMargin2 + (selectedBox.Y - 1) * colorBoxUnit;

                g.DrawRectangle(Pens.White, new Rectangle(location, colorBoxSize));
                g.DrawRectangle(Pens.OrangeRed, location.X - 1, location.Y - 1, colorBoxUnit + 2, colorBoxUnit + 2);
            }

            /// <summary>
            /// When the transparent entry is shown, it takes a line of unit + 2 pixels below
            /// topBoxMargin3, which pushes the more-colors label down by the same amount. Each
            /// label gets a gray outline while its flag from GetSelectedBox is set.
            /// </summary>
            private void DrawTransparentAndMoreColorsButtons(Graphics g)
            {
                var topBoxMargin5 = 0;

                if (showTransparentColor)
                {
                    topBoxMargin5 = colorBoxUnit + 2;

                    g.DrawString(transparentColorText, drawingFont, foreColorBrush, 20, topBoxMargin3 + topBoxMargin5);

                    if (transparentSelected)
                    {
                        g.DrawRectangle(Pens.Gray, 2, topBoxMargin3 + topBoxMargin5, Width - 5, topBoxMargin5);
                    }
                }

                g.DrawString(moreColorsText, drawingFont, foreColorBrush, 20,
                    topBoxMargin3 + topBoxMargin5 + colorBoxUnit + 6);

                if (moreColorsSelected)
                    g.DrawRectangle(Pens.Gray, 2, topBoxMargin3 + topBoxMargin5 + colorBoxUnit + 6, Width - 5,
                        colorBoxUnit + 2);
            }
        }
    }
}
