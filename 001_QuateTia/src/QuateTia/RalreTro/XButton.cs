using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// The program's button: image and text side by side or stacked, a check state, a role that
    /// picks its colors, and an optional drop-down menu opened from an arrow on its right.
    /// </summary>
    public class XButton : XButtonBase
    {
        #region Fields

        private const int DropDownArrowWidth = 14;

        private XButtonRole role = XButtonRole.Auto;
        private Orientation imageAndTextOrientation = Orientation.Horizontal;
        private Size imageLogicalSize = Size.Empty;
        private XContentAlignment contentAlignment = XContentAlignment.Center;
        private XButtonBackground backgroundBrush = XButtonBackground.Solid;
        private ContextMenuStrip dropDownMenuStrip;

        #endregion

        public XButton()
        {
            BorderColor = Color.FromArgb(120, 120, 120);
        }

        #region Static

        /// <summary>
        /// Accent color of the program (primary buttons, checked borders).
        /// </summary>
        public static Color AccentColor { get; set; } = Color.FromArgb(0, 120, 215);

        /// <summary>
        /// Draws a close symbol (an X in a circle) in the given bounds.
        /// </summary>
        public static void DrawCloseSymbol(Graphics g, Rectangle bounds, bool hot, bool pressed)
        {
            Color color = pressed ? Color.FromArgb(200, 40, 40) : hot ? Color.FromArgb(232, 17, 35) : Color.FromArgb(160, 160, 160);
            float width = Math.Max(1f, Math.Min(bounds.Width, bounds.Height) / 10f);
            using (Pen pen = new Pen(color, width))
            {
                g.DrawEllipse(pen, bounds);
                int inset = Math.Min(bounds.Width, bounds.Height) * 3 / 10;
                g.DrawLine(pen, bounds.Left + inset, bounds.Top + inset, bounds.Right - inset, bounds.Bottom - inset);
                g.DrawLine(pen, bounds.Right - inset, bounds.Top + inset, bounds.Left + inset, bounds.Bottom - inset);
            }
        }

        #endregion

        #region Properties

        [DefaultValue(XButtonRole.Auto)]
        public XButtonRole Role
        {
            get { return role; }
            set { role = value; Invalidate(); }
        }

        [DefaultValue(Orientation.Horizontal)]
        public Orientation ImageAndTextOrientation
        {
            get { return imageAndTextOrientation; }
            set { imageAndTextOrientation = value; Invalidate(); }
        }

        /// <summary>
        /// Size of the image at 96 DPI, scaled with the form; empty: the image's own size.
        /// </summary>
        public Size ImageLogicalSize
        {
            get { return imageLogicalSize; }
            set { imageLogicalSize = value; Invalidate(); }
        }

        [DefaultValue(XContentAlignment.Center)]
        public XContentAlignment ContentAlignment
        {
            get { return contentAlignment; }
            set { contentAlignment = value; Invalidate(); }
        }

        [DefaultValue(XButtonBackground.Solid)]
        public XButtonBackground BackgroundBrush
        {
            get { return backgroundBrush; }
            set { backgroundBrush = value; Invalidate(); }
        }

        /// <summary>
        /// Font size in points.
        /// </summary>
        [DefaultValue(8.25f)]
        public float PointSize
        {
            get { return Font.SizeInPoints; }
            set
            {
                if (Math.Abs(Font.SizeInPoints - value) > 0.01f)
                    Font = new Font(Font.FontFamily, value, Font.Style, GraphicsUnit.Point);
            }
        }

        /// <summary>
        /// Menu opened by the arrow on the right of the button.
        /// </summary>
        [DefaultValue(null)]
        public ContextMenuStrip DropDownMenuStrip
        {
            get { return dropDownMenuStrip; }
            set { dropDownMenuStrip = value; Invalidate(); }
        }

        [Browsable(false)]
        public virtual bool IsDropDownVisible
        {
            get { return dropDownMenuStrip != null && dropDownMenuStrip.Visible; }
        }

        protected Rectangle DropDownRectangle
        {
            get
            {
                if (dropDownMenuStrip == null)
                    return Rectangle.Empty;
                int width = (int)(DropDownArrowWidth * XForm.ScaleFactor.Width);
                return new Rectangle(ClientSize.Width - width - 2, 0, width, ClientSize.Height);
            }
        }

        #endregion

        #region Drop-down

        public event CancelEventHandler DropDownOpening;

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (mevent.Button == MouseButtons.Left && dropDownMenuStrip != null && DropDownRectangle.Contains(mevent.Location))
                ShowDropDown();
        }

        protected override void OnClick(EventArgs e)
        {
            // A click on the arrow opened the menu in OnMouseDown and is not a click of the button.
            if (e is MouseEventArgs mouse && dropDownMenuStrip != null && DropDownRectangle.Contains(mouse.Location))
                return;
            base.OnClick(e);
        }

        public void ShowDropDown()
        {
            if (dropDownMenuStrip == null || IsDropDownVisible)
                return;
            CancelEventArgs args = new CancelEventArgs();
            DropDownOpening?.Invoke(this, args);
            if (args.Cancel)
                return;
            OpenDropDown();
        }

        /// <summary>
        /// Opens the drop-down under the button: here the <see cref="DropDownMenuStrip"/>.
        /// </summary>
        protected virtual void OpenDropDown()
        {
            dropDownMenuStrip.Show(this, new Point(0, Height));
        }

        #endregion

        #region Painting

        protected override Color GetStateBackColor()
        {
            switch (role)
            {
                case XButtonRole.Primary:
                    return Enabled && State == XButtonState.Hot ? ControlPaint.Light(AccentColor, 0.2f) : AccentColor;
                case XButtonRole.Danger:
                    Color danger = Color.FromArgb(196, 43, 28);
                    return Enabled && State == XButtonState.Hot ? ControlPaint.Light(danger, 0.2f) : danger;
                case XButtonRole.Ghost:
                    return State == XButtonState.Normal && !Checked ? Color.Transparent : base.GetStateBackColor();
                default:
                    return base.GetStateBackColor();
            }
        }

        protected override void PaintBackground(Graphics g)
        {
            if (backgroundBrush != XButtonBackground.Gradient || !Enabled)
            {
                base.PaintBackground(g);
                return;
            }
            Color parentColor = Parent != null ? Parent.BackColor : SystemColors.Control;
            g.Clear(parentColor.A == 255 ? parentColor : SystemColors.Control);
            RectangleF bounds = BordersRectangle;
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            Color back = GetStateBackColor();
            if (back.A == 0)
                back = SystemColors.Control;
            using (GraphicsPath path = CreateRoundPath(bounds, BorderRadius))
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, ControlPaint.Light(back, 0.5f), back, LinearGradientMode.Vertical))
                g.FillPath(brush, path);
        }

        protected override void PaintBorders(Graphics g)
        {
            if (!Checked)
            {
                base.PaintBorders(g);
                return;
            }
            using (GraphicsPath path = CreateRoundPath(BordersRectangle, BorderRadius))
            using (Pen pen = new Pen(AccentColor, BorderWidth))
                g.DrawPath(pen, path);
        }

        /// <summary>
        /// The image to draw, from Image or from the ImageList by key or index.
        /// </summary>
        protected Image GetImage()
        {
            if (Image != null)
                return Image;
            if (ImageList == null)
                return null;
            if (!string.IsNullOrEmpty(ImageKey) && ImageList.Images.ContainsKey(ImageKey))
                return ImageList.Images[ImageKey];
            if (ImageIndex >= 0 && ImageIndex < ImageList.Images.Count)
                return ImageList.Images[ImageIndex];
            return null;
        }

        protected override void PaintContent(Graphics g)
        {
            Rectangle content = Rectangle.Inflate(ClientRectangle, -Padding.Horizontal / 2 - 3, -Padding.Vertical / 2 - 2);
            Rectangle arrow = DropDownRectangle;
            if (!arrow.IsEmpty)
            {
                content.Width -= arrow.Width;
                PaintDropDownArrow(g, arrow);
            }

            Image image = GetImage();
            Size imageSize = Size.Empty;
            if (image != null)
            {
                imageSize = imageLogicalSize.IsEmpty
                    ? image.Size
                    : new Size((int)(imageLogicalSize.Width * XForm.ScaleFactor.Width), (int)(imageLogicalSize.Height * XForm.ScaleFactor.Height));
            }
            bool hasText = !string.IsNullOrEmpty(base.Text);
            Size textSize = hasText ? TextRenderer.MeasureText(g, base.Text, Font) : Size.Empty;
            const int gap = 4;

            Rectangle imageRect;
            Rectangle textRect;
            if (imageAndTextOrientation == Orientation.Vertical)
            {
                int total = imageSize.Height + (hasText && image != null ? gap : 0) + textSize.Height;
                int top = contentAlignment == XContentAlignment.TopOrLeft ? content.Top : content.Top + (content.Height - total) / 2;
                imageRect = new Rectangle(content.Left + (content.Width - imageSize.Width) / 2, top, imageSize.Width, imageSize.Height);
                int textTop = top + imageSize.Height + (image != null ? gap : 0);
                textRect = new Rectangle(content.Left, textTop, content.Width, Math.Max(textSize.Height, content.Bottom - textTop));
            }
            else
            {
                int total = imageSize.Width + (hasText && image != null ? gap : 0) + textSize.Width;
                int left = contentAlignment == XContentAlignment.TopOrLeft ? content.Left : content.Left + Math.Max(0, (content.Width - total) / 2);
                imageRect = new Rectangle(left, content.Top + (content.Height - imageSize.Height) / 2, imageSize.Width, imageSize.Height);
                int textLeft = left + imageSize.Width + (image != null ? gap : 0);
                textRect = new Rectangle(textLeft, content.Top, Math.Max(0, content.Right - textLeft), content.Height);
            }

            if (image != null)
            {
                if (Enabled)
                    g.DrawImage(image, imageRect);
                else
                {
                    using (Bitmap scaled = new Bitmap(image, imageRect.Size))
                        ControlPaint.DrawImageDisabled(g, scaled, imageRect.X, imageRect.Y, BackColor);
                }
            }
            if (hasText)
                PaintText(g, textRect);
            base.PaintContent(g);
        }

        /// <summary>
        /// Draws the text in the given rectangle.
        /// </summary>
        protected virtual void PaintText(Graphics g, Rectangle textRectangle)
        {
            TextFormatFlags flags = TextFormatFlags.EndEllipsis;
            if (!UseMnemonic)
                flags |= TextFormatFlags.NoPrefix;
            if (imageAndTextOrientation == Orientation.Vertical)
                flags |= TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak;
            else
                flags |= (GetImage() == null && contentAlignment == XContentAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left) | TextFormatFlags.VerticalCenter;
            Color color = !Enabled ? SystemColors.GrayText
                : role == XButtonRole.Primary || role == XButtonRole.Danger ? Color.White
                : ForeColor;
            TextRenderer.DrawText(g, base.Text, Font, textRectangle, color, flags);
        }

        protected virtual void PaintDropDownArrow(Graphics g, Rectangle bounds)
        {
            int size = Math.Max(3, bounds.Width / 4);
            Point center = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
            Point[] triangle =
            {
                new Point(center.X - size, center.Y - size / 2),
                new Point(center.X + size, center.Y - size / 2),
                new Point(center.X, center.Y + size / 2 + 1),
            };
            using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                g.FillPolygon(brush, triangle);
        }

        #endregion
    }
}
