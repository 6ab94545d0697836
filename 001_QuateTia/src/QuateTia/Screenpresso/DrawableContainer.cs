/*
 * Base of every shape drawn over the picture in the image editor (rectangle, ellipse, arrow,
 * text, bubble, number, blur, crop frame ...). A shape is not a control: it keeps its bounds in
 * picture coordinates (unzoomed), draws itself with GDI+ into whatever Graphics it is given, and
 * only puts eight DrawableContainerGrip handles on its parent canvas while selected, placed at the
 * zoomed corners and edge middles. Dragging a handle resizes the shape. The common data (bounds,
 * rotation, colour, thickness, shadow, filling, transparency and the label text) is written by
 * GetObjectData and read back by the deserializing constructor; the subclasses add their own
 * values around it.
 */
using ImageEditor;
using QuateTia.RalreTro;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    [Serializable]
    internal abstract class DrawableContainer : ISerializable, IDisposable
    {
        private static readonly XLogger Logger = new XLogger("DrawableContainer", false);

        private const int GripCount = 8;

        [NonSerialized]
        private SettingsForms.EffectPictureBox parent;

        [NonSerialized]
        private DrawableContainerGrip[] grippers;

        private bool selected;

        [NonSerialized]
        private bool gripMouseDown;

        [NonSerialized]
        private Point gripMouseStart;

        [NonSerialized]
        private bool layoutSuspended;

        /// <summary>
        /// The one shape settings form open at a time, and the shape it belongs to.
        /// </summary>
        private static SettingsForms.DrawableSettingsForm openSettingsForm;

        private static DrawableContainer openSettingsOwner;

        protected DrawableContainer(SettingsForms.EffectPictureBox parent, DrawableSettings drawSettings)
        {
            this.parent = parent;
            DrawSettings = drawSettings ?? new DrawableSettings();
            ChildLabel = new Label();
            LastDrawnRegion = Rectangle.Empty;
            if (parent != null)
            {
                InitControls(false, false);
            }
        }

        /// <summary>
        /// Deserializing constructor: the caller gives a clone of the current default settings,
        /// into which the stored common values are copied. The canvas is attached later through
        /// Parent.
        /// </summary>
        protected DrawableContainer(SerializationInfo info, DrawableSettings drawSettings, StreamingContext ctxt)
        {
            DrawSettings = drawSettings ?? new DrawableSettings();
            ChildLabel = new Label();
            Initialized = true;
            foreach (SerializationEntry entry in info)
            {
                switch (entry.Name)
                {
                    case "left": Left = (int)entry.Value; break;
                    case "top": Top = (int)entry.Value; break;
                    case "width": Width = (int)entry.Value; break;
                    case "height": Height = (int)entry.Value; break;
                    case "rotationAngle": RotationAngle = (float)entry.Value; break;
                    case "foreColor": DrawSettings.ForeColor = Color.FromArgb((int)entry.Value); break;
                    case "thickness": DrawSettings.Thickness = (int)entry.Value; break;
                    case "shadowLevel": DrawSettings.ShadowLevel = (float)entry.Value; break;
                    case "filling": DrawSettings.Filling = (float)entry.Value; break;
                    case "transparency": DrawSettings.Transparency = (float)entry.Value; break;
                    case "blurFilling": DrawSettings.BlurFilling = (float)entry.Value; break;
                    case "label": ChildLabel.Text = (string)entry.Value; break;
                }
            }
        }

        /// <summary>
        /// Why a shape is drawn: EDIT paints it for the editor canvas, EXPORT into the bitmap
        /// that is saved, copied or printed.
        /// </summary>
        public enum RenderMode
        {
            EDIT,
            EXPORT
        }

        /// <summary>
        /// A copy of the style new shapes of a tool take: the preset chosen in the tool's popup,
        /// or the default style when none is (index -1 or out of range).
        /// </summary>
        protected static DrawableSettings Preset<T>(T defaultSettings, System.Collections.Generic.IList<T> extras, int index)
            where T : DrawableSettings
        {
            T chosen = extras != null && index >= 0 && index < extras.Count && extras[index] != null ? extras[index] : defaultSettings;
            return chosen?.Clone();
        }

        #region properties

        public abstract DrawableContainerType ContainerType { get; }

        public DrawableSettings DrawSettings { get; set; }

        /// <summary>
        /// Holds the text of text-bearing shapes and its bounds; never shown by itself.
        /// </summary>
        public Label ChildLabel { get; set; }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>
        /// Rotation in degrees around the centre of FullRect; ignored when CanRotate is false.
        /// </summary>
        public float RotationAngle { get; set; }

        /// <summary>
        /// Set on shapes pasted or dropped without a position of their own.
        /// </summary>
        public bool NoPosition { get; set; }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// True once the shape is complete: drawn to the end (InitContent) or read back from a file.
        /// </summary>
        public bool Initialized { get; protected set; }

        /// <summary>
        /// Set on shapes read back from a .presso file (editable again in the editor).
        /// </summary>
        [field: NonSerialized]
        public bool RestoredFromPressoFile { get; set; }

        /// <summary>
        /// Area last painted by Draw, in canvas coordinates; OptimizedInvalidate repaints it too.
        /// </summary>
        public Rectangle LastDrawnRegion { get; set; }

        /// <summary>
        /// LastDrawnRegion at the canvas zoom.
        /// </summary>
        public Rectangle LastDrawnRegionZoom => ZoomRectangle(LastDrawnRegion);

        protected int BufferHash { get; set; }

        /// <summary>
        /// Top-left corner of the shape.
        /// </summary>
        public Point Pt
        {
            get => new Point(Left, Top);
            set
            {
                Left = value.X;
                Top = value.Y;
            }
        }

        public Rectangle Rect => new Rectangle(Left, Top, Width, Height);

        public virtual Rectangle FullRect => NormalizeRectangle(Left, Top, Width, Height);

        /// <summary>
        /// Bounding box of FullRect once turned by RotationAngle around its centre.
        /// </summary>
        public Rectangle FullRotatedRect
        {
            get
            {
                Rectangle rect = FullRect;
                if (!CanRotate || RotationAngle % 360 == 0)
                {
                    return rect;
                }

                PointF[] corners =
                {
                    new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top),
                    new PointF(rect.Right, rect.Bottom), new PointF(rect.Left, rect.Bottom)
                };
                using (var matrix = new Matrix())
                {
                    matrix.RotateAt(RotationAngle, new PointF(rect.Left + rect.Width / 2f, rect.Top + rect.Height / 2f));
                    matrix.TransformPoints(corners);
                }

                float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
                foreach (PointF p in corners)
                {
                    minX = Math.Min(minX, p.X);
                    minY = Math.Min(minY, p.Y);
                    maxX = Math.Max(maxX, p.X);
                    maxY = Math.Max(maxY, p.Y);
                }

                return Rectangle.FromLTRB((int)Math.Floor(minX), (int)Math.Floor(minY), (int)Math.Ceiling(maxX), (int)Math.Ceiling(maxY));
            }
        }

        /// <summary>
        /// The canvas the shape is drawn on. Setting it moves the grips to the new canvas.
        /// </summary>
        public SettingsForms.EffectPictureBox Parent
        {
            get => parent;
            set
            {
                if (parent == value)
                {
                    return;
                }

                RemoveGrippers();
                parent = value;
                if (parent != null)
                {
                    InitControls(false, false);
                }
            }
        }

        /// <summary>
        /// Zoom of the canvas in percent (100 = one picture pixel per screen pixel).
        /// </summary>
        public int ZoomFactor
        {
            get
            {
                if (parent is DrawingCanvas canvas)
                {
                    return canvas.Zoom;
                }

                return 100;
            }
        }

        protected DrawableContainerGrip[] Grippers => grippers;

        public virtual bool Selected
        {
            get => selected;
            set
            {
                selected = value;
                if (selected)
                {
                    ShowGrippers();
                }
                else
                {
                    HideGrippers();
                }
            }
        }

        /// <summary>
        /// False for shapes that must not be baked into the picture (crop frame, outside dimming).
        /// </summary>
        public virtual bool DrawInBitmapEnable => true;

        protected virtual bool CanRotate => true;

        /// <summary>
        /// True while the shape takes the keyboard (text being typed), so the editor keeps its
        /// shortcuts to itself.
        /// </summary>
        public virtual bool PreventParentShortcuts => false;

        /// <summary>
        /// True when bounds or settings changed since the last read; each read stores the new
        /// hash.
        /// </summary>
        public virtual bool HasChanged
        {
            get
            {
                int hash = ComputeHash(true);
                if (hash == BufferHash)
                {
                    return false;
                }

                BufferHash = hash;
                return true;
            }
        }

        #endregion properties

        #region serialization

        public virtual void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("left", Left);
            info.AddValue("top", Top);
            info.AddValue("width", Width);
            info.AddValue("height", Height);
            info.AddValue("rotationAngle", RotationAngle);
            info.AddValue("foreColor", DrawSettings.ForeColor.ToArgb());
            info.AddValue("thickness", DrawSettings.Thickness);
            info.AddValue("shadowLevel", DrawSettings.ShadowLevel);
            info.AddValue("filling", DrawSettings.Filling);
            info.AddValue("transparency", DrawSettings.Transparency);
            info.AddValue("blurFilling", DrawSettings.BlurFilling);
            info.AddValue("label", ChildLabel?.Text ?? string.Empty);
        }

        /// <summary>
        /// Writes the shape (type and GetObjectData values) to a .presso file record.
        /// </summary>
        public void Serialize(BinaryWriter writer)
        {
            writer.Flush();
            new BinaryFormatter().Serialize(writer.BaseStream, this);
        }

        /// <summary>
        /// Reads back a shape written by Serialize from the next count bytes and puts it on the
        /// given canvas.
        /// </summary>
        public static DrawableContainer Deserialize(BinaryReader reader, long count, SettingsForms.EffectPictureBox parent)
        {
            byte[] data = reader.ReadBytes((int)count);
            using (var stream = new MemoryStream(data))
            {
                var container = (DrawableContainer)new BinaryFormatter().Deserialize(stream);
                container.Parent = parent;
                return container;
            }
        }

        /// <summary>
        /// A copy of the shape with its own settings, on the same canvas, not selected.
        /// </summary>
        public DrawableContainer Clone()
        {
            using (var stream = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, this);
                stream.Position = 0;
                var copy = (DrawableContainer)formatter.Deserialize(stream);
                copy.Parent = parent;
                return copy;
            }
        }

        #endregion serialization

        #region drawing

        public virtual void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
        }

        /// <summary>
        /// Shapes that work on the picture under them (blur, magnifier) override this form; the
        /// others are drawn without offset. The area they paint is noted first, so that a partial
        /// repaint of the canvas over it draws them again (a shape may note a larger one).
        /// </summary>
        public virtual void Draw(Graphics g, RenderMode renderMode, Bitmap underlyingBitmap, Rectangle clipBounds, bool clearCache)
        {
            LastDrawnRegion = ComputeDrawingRect();
            Draw(g, renderMode, Point.Empty);
        }

        /// <summary>
        /// Draws the shape turned by RotationAngle when it can rotate.
        /// </summary>
        public void DrawRotated(Graphics g, RenderMode renderMode, Bitmap underlyingBitmap, Rectangle clipBounds, bool clearCache)
        {
            GraphicsState state = g.Save();
            try
            {
                if (CanRotate && RotationAngle % 360 != 0)
                {
                    Rectangle rect = FullRect;
                    using (var matrix = g.Transform)
                    {
                        matrix.RotateAt(RotationAngle, new PointF(rect.Left + rect.Width / 2f, rect.Top + rect.Height / 2f));
                        g.Transform = matrix;
                    }
                }

                Draw(g, renderMode, underlyingBitmap, clipBounds, clearCache);
            }
            finally
            {
                g.Restore(state);
            }
        }

        /// <summary>
        /// Area the shape may paint, in picture coordinates: its bounds plus the pen width.
        /// </summary>
        public virtual Rectangle ComputeDrawingRect()
        {
            Rectangle rect = NormalizeRectangle(Left, Top, Width, Height);
            int margin = DrawSettings.Thickness + 5;
            rect.Inflate(margin, margin);
            return rect;
        }

        /// <summary>
        /// Repaints on the canvas only the zoomed drawing area, together with the area drawn last
        /// time so nothing is left behind after a move.
        /// </summary>
        public virtual void OptimizedInvalidate()
        {
            if (parent == null || parent.IsDisposed)
            {
                return;
            }

            Rectangle rect = ComputeDrawingRect();
            if (CanRotate && RotationAngle % 360 != 0)
            {
                rect = Rectangle.Union(rect, FullRotatedRect);
                rect.Inflate(DrawSettings.Thickness + 5, DrawSettings.Thickness + 5);
            }

            Rectangle zoomed = ZoomRectangle(rect);
            if (!LastDrawnRegion.IsEmpty)
            {
                zoomed = Rectangle.Union(zoomed, ZoomRectangle(LastDrawnRegion));
            }
            else
            {
                // A shape not drawn yet counts as drawn where it is, so that the repaint of this
                // area draws it.
                LastDrawnRegion = rect;
            }

            zoomed.Inflate(2, 2);
            parent.Invalidate(zoomed);
        }

        /// <summary>
        /// Hash of what the drawing depends on: bounds, rotation and the common settings.
        /// </summary>
        protected int ComputeHash(bool withSettings)
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + Left;
                hash = hash * 31 + Top;
                hash = hash * 31 + Width;
                hash = hash * 31 + Height;
                hash = hash * 31 + RotationAngle.GetHashCode();
                if (withSettings && DrawSettings != null)
                {
                    hash = hash * 31 + DrawSettings.ForeColor.ToArgb();
                    hash = hash * 31 + DrawSettings.Thickness;
                    hash = hash * 31 + DrawSettings.ShadowLevel.GetHashCode();
                    hash = hash * 31 + DrawSettings.Filling.GetHashCode();
                    hash = hash * 31 + DrawSettings.Transparency.GetHashCode();
                    hash = hash * 31 + DrawSettings.BlurFilling.GetHashCode();
                }

                return hash;
            }
        }

        /// <summary>
        /// Colour of the drop shadow for the current ShadowLevel and transparency (0 alpha when
        /// there is no shadow).
        /// </summary>
        protected Color ShadowColor => Color.FromArgb((int)(100 * Math.Max(0f, Math.Min(1f, DrawSettings.ShadowLevel)) * Math.Min(1f, DrawSettings.Transparency)), Color.Black);

        /// <summary>
        /// Offset of the drop shadow in pixels: grows with the shadow level, from 0 up to 5.
        /// </summary>
        protected int ShadowOffset => DrawSettings.ShadowLevel <= 0 ? 0 : (int)Math.Round(1 + 4 * Math.Min(1f, DrawSettings.ShadowLevel));

        /// <summary>
        /// Pen in the shape colour at the current transparency and thickness.
        /// </summary>
        protected Pen CreatePen()
        {
            return new Pen(Color.FromArgb((int)(255f * Math.Min(1f, DrawSettings.Transparency)), DrawSettings.ForeColor), Math.Max(1, DrawSettings.Thickness));
        }

        /// <summary>
        /// Strokes (and fills when a brush is given) a path, first shifted by ShadowOffset in the
        /// shadow colour.
        /// </summary>
        protected void DrawPathWithShadow(Graphics g, GraphicsPath path, Pen pen, Brush fill)
        {
            int shadow = ShadowOffset;
            if (shadow > 0)
            {
                using (var shadowPath = (GraphicsPath)path.Clone())
                using (var matrix = new Matrix())
                using (var shadowPen = (Pen)pen.Clone())
                using (var shadowBrush = new SolidBrush(ShadowColor))
                {
                    matrix.Translate(shadow, shadow);
                    shadowPath.Transform(matrix);
                    shadowPen.Color = ShadowColor;
                    if (fill != null)
                    {
                        g.FillPath(shadowBrush, shadowPath);
                    }

                    if (pen.Width > 0)
                    {
                        g.DrawPath(shadowPen, shadowPath);
                    }
                }
            }

            if (fill != null)
            {
                g.FillPath(fill, path);
            }

            if (pen.Width > 0)
            {
                g.DrawPath(pen, path);
            }
        }

        #endregion drawing

        #region geometry

        public static Rectangle NormalizeRectangle(int left, int top, int width, int height)
        {
            if (width < 0)
            {
                left += width;
                width = -width;
            }

            if (height < 0)
            {
                top += height;
                height = -height;
            }

            return new Rectangle(left, top, width, height);
        }

        public static Rectangle NormalizeRectangle(Rectangle rect)
        {
            return NormalizeRectangle(rect.X, rect.Y, rect.Width, rect.Height);
        }

        /// <summary>
        /// Canvas (zoomed) value to picture value.
        /// </summary>
        protected int ZoomValueOut(int value)
        {
            return value * 100 / ZoomFactor;
        }

        /// <summary>
        /// Picture value to canvas (zoomed) value.
        /// </summary>
        protected int ZoomValueIn(int value)
        {
            return value * ZoomFactor / 100;
        }

        protected Rectangle ZoomRectangle(Rectangle rect)
        {
            return new Rectangle(ZoomValueIn(rect.X), ZoomValueIn(rect.Y), ZoomValueIn(rect.Width), ZoomValueIn(rect.Height));
        }

        /// <summary>
        /// True when the canvas point (zoomed) falls on the shape or within a few pixels of it.
        /// </summary>
        public virtual bool Selectable(Point mousePos)
        {
            var p = new Point(ZoomValueOut(mousePos.X), ZoomValueOut(mousePos.Y));
            if (CanRotate && RotationAngle % 360 != 0)
            {
                Rectangle full = FullRect;
                PointF[] pts = { p };
                using (var matrix = new Matrix())
                {
                    matrix.RotateAt(-RotationAngle, new PointF(full.Left + full.Width / 2f, full.Top + full.Height / 2f));
                    matrix.TransformPoints(pts);
                }

                p = Point.Round(pts[0]);
            }

            Rectangle rect = FullRect;
            int margin = Math.Max(3, DrawSettings.Thickness / 2 + 3);
            rect.Inflate(margin, margin);
            return rect.Contains(p);
        }

        public virtual void Translate(int offsetX, int offsetY)
        {
            Left += offsetX;
            Top += offsetY;
        }

        /// <summary>
        /// Scales the shape with the picture (resize) and shifts it (canvas change): each
        /// coordinate becomes offset + value * factor.
        /// </summary>
        public virtual void ResizeAll(int offsetX, int offsetY, double factorX, double factorY)
        {
            Left = offsetX + (int)(Left * factorX);
            Top = offsetY + (int)(Top * factorY);
            Width = (int)(Width * factorX);
            Height = (int)(Height * factorY);
        }

        /// <summary>
        /// Applies NormalizeDimensions to the current bounds (kept as they are while a drag may
        /// still make them negative, when normalizeRec is false).
        /// </summary>
        public void NormalizeDimensions(bool normalizeRec)
        {
            NormalizeDimensions(Rect, normalizeRec);
        }

        /// <summary>
        /// Takes the given bounds, normalised first when asked.
        /// </summary>
        public virtual void NormalizeDimensions(Rectangle rec, bool normalizeRec)
        {
            if (normalizeRec)
            {
                rec = NormalizeRectangle(rec);
            }

            Left = rec.Left;
            Top = rec.Top;
            Width = rec.Width;
            Height = rec.Height;
        }

        #endregion geometry

        #region editing

        /// <summary>
        /// Called when the user has finished drawing the shape (or pasted it).
        /// </summary>
        public virtual void InitContent(bool fromPaste)
        {
            Initialized = true;
        }

        /// <summary>
        /// Called when a new shape starts being drawn: creates the grips on the canvas.
        /// </summary>
        public virtual void InitDrawing()
        {
            InitControls(false, true);
        }

        public virtual void OnDoubleClick()
        {
        }

        /// <summary>
        /// Ends text editing; true when the text changed.
        /// </summary>
        public virtual bool EndEdit()
        {
            return false;
        }

        public virtual SettingsForms.DrawableSettingsForm CreateSettingsForm()
        {
            return null;
        }

        /// <summary>
        /// Creates the eight grips on the canvas once; avoidEvents leaves them without mouse
        /// handlers (read-only display).
        /// </summary>
        protected virtual void InitControls(bool avoidEvents, bool dolayout)
        {
            if (parent == null || grippers != null)
            {
                if (dolayout)
                {
                    DoLayout();
                }

                return;
            }

            grippers = new DrawableContainerGrip[GripCount];
            for (int i = 0; i < GripCount; i++)
            {
                var grip = new DrawableContainerGrip { Position = i, Visible = selected };
                grip.Width = grip.Height = (int)(DrawableContainerGrip.DefaultSize * XForm.ScaleFactor.Width);
                grip.Cursor = GripCursor(i);
                if (!avoidEvents)
                {
                    grip.MouseDown += Grip_MouseDown;
                    grip.MouseMove += Grip_MouseMove;
                    grip.MouseUp += Grip_MouseUp;
                }

                grippers[i] = grip;
                parent.Controls.Add(grip);
            }

            if (dolayout)
            {
                DoLayout();
            }
        }

        /// <summary>
        /// Places the grips at the zoomed corners and edge middles; false when there is nothing to
        /// lay out.
        /// </summary>
        public virtual bool DoLayout()
        {
            if (IsDisposed || parent == null || layoutSuspended)
            {
                return false;
            }

            if (grippers == null)
            {
                return true;
            }

            Rectangle r = ZoomRectangle(NormalizeRectangle(Left, Top, Width, Height));
            int[] xs = { r.Left, r.Left + r.Width / 2, r.Right, r.Right, r.Right, r.Left + r.Width / 2, r.Left, r.Left };
            int[] ys = { r.Top, r.Top, r.Top, r.Top + r.Height / 2, r.Bottom, r.Bottom, r.Bottom, r.Top + r.Height / 2 };
            for (int i = 0; i < grippers.Length; i++)
            {
                DrawableContainerGrip grip = grippers[i];
                grip.Left = xs[i] - grip.Width / 2;
                grip.Top = ys[i] - grip.Height / 2;
            }

            return true;
        }

        /// <summary>
        /// Stops grip layout while the shape is being moved in several steps.
        /// </summary>
        public void SuspendLayout()
        {
            layoutSuspended = true;
        }

        /// <summary>
        /// Lays the grips out again (after SuspendLayout, or a zoom or scroll change).
        /// </summary>
        public void ResumeLayout()
        {
            layoutSuspended = false;
            DoLayout();
        }

        /// <summary>
        /// Shows the settings form of this shape next to the editor, closing the one of another
        /// shape; activate gives it the focus. Shapes without settings form show nothing.
        /// </summary>
        public void ShowSettingsForm(bool activate)
        {
            if (IsDisposed || parent == null)
            {
                return;
            }

            if (openSettingsOwner == this && openSettingsForm != null && !openSettingsForm.IsDisposed)
            {
                if (activate)
                {
                    openSettingsForm.Activate();
                }

                return;
            }

            CloseSettingsForm();
            SettingsForms.DrawableSettingsForm form = CreateSettingsForm();
            if (form == null)
            {
                return;
            }

            openSettingsForm = form;
            openSettingsOwner = this;
            form.FormClosed += (sender, e) =>
            {
                if (openSettingsForm == sender)
                {
                    openSettingsForm = null;
                    openSettingsOwner = null;
                }
            };
            // On the editor's right, centred on its height, kept on the editor's screen.
            Form editor = parent.FindForm();
            Rectangle screen = Screen.FromControl(editor).WorkingArea;
            form.Location = new Point(Math.Max(screen.Left, Math.Min(editor.Right, screen.Right - form.Width)),
                                      Math.Max(screen.Top, Math.Min(editor.Top + (editor.Height - form.Height) / 2, screen.Bottom - form.Height)));
            form.ShowWithAutoClose(editor);
            if (activate)
            {
                form.Activate();
            }
        }

        /// <summary>
        /// Closes the shape settings form that is open, if any.
        /// </summary>
        public static void CloseSettingsForm()
        {
            SettingsForms.DrawableSettingsForm form = openSettingsForm;
            openSettingsForm = null;
            openSettingsOwner = null;
            if (form != null && !form.IsDisposed)
            {
                form.Close();
            }
        }

        /// <summary>
        /// The shape alone on a transparent bitmap the size of its drawing area; null for shapes
        /// that work on the picture under them (blur, magnifier, crop frame).
        /// </summary>
        public Bitmap GetBitmap()
        {
            if (ContainerType == DrawableContainerType.Blur || ContainerType == DrawableContainerType.MagnifyingGlass || ContainerType == DrawableContainerType.Crop)
            {
                return null;
            }

            Rectangle rect = Rectangle.Union(ComputeDrawingRect(), FullRotatedRect);
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return null;
            }

            var bitmap = new Bitmap(rect.Width, rect.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.Transparent);
                g.TranslateTransform(-rect.X, -rect.Y);
                DrawRotated(g, RenderMode.EXPORT, bitmap, new Rectangle(0, 0, rect.Width, rect.Height), false);
            }

            return bitmap;
        }

        public virtual void ShowGrippers()
        {
            if (grippers == null)
            {
                InitControls(false, false);
            }

            if (grippers == null)
            {
                return;
            }

            DoLayout();
            foreach (DrawableContainerGrip grip in grippers)
            {
                grip.Visible = true;
                grip.BringToFront();
            }
        }

        public virtual void HideGrippers()
        {
            if (grippers == null)
            {
                return;
            }

            foreach (DrawableContainerGrip grip in grippers)
            {
                grip.Visible = false;
            }
        }

        private static Cursor GripCursor(int position)
        {
            switch (position)
            {
                case 0:
                case 4:
                    return Cursors.SizeNWSE;
                case 2:
                case 6:
                    return Cursors.SizeNESW;
                case 1:
                case 5:
                    return Cursors.SizeNS;
                default:
                    return Cursors.SizeWE;
            }
        }

        private void Grip_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                gripMouseDown = true;
                gripMouseStart = e.Location;
            }
        }

        /// <summary>
        /// Moves the dragged edge(s) by the mouse delta, converted to picture coordinates.
        /// </summary>
        private void Grip_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (!gripMouseDown)
                {
                    return;
                }

                var grip = (DrawableContainerGrip)sender;
                int dx = ZoomValueOut(e.X - gripMouseStart.X);
                int dy = ZoomValueOut(e.Y - gripMouseStart.Y);
                if (dx == 0 && dy == 0)
                {
                    return;
                }

                OptimizedInvalidate();
                Rectangle r = NormalizeRectangle(Left, Top, Width, Height);
                int left = r.Left, top = r.Top, right = r.Right, bottom = r.Bottom;
                switch (grip.Position)
                {
                    case 0: left += dx; top += dy; break;
                    case 1: top += dy; break;
                    case 2: right += dx; top += dy; break;
                    case 3: right += dx; break;
                    case 4: right += dx; bottom += dy; break;
                    case 5: bottom += dy; break;
                    case 6: left += dx; bottom += dy; break;
                    case 7: left += dx; break;
                }

                NormalizeDimensions(Rectangle.FromLTRB(Math.Min(left, right), Math.Min(top, bottom), Math.Max(left, right), Math.Max(top, bottom)), false);
                DoLayout();
                OptimizedInvalidate();
            }
            catch (Exception ex)
            {
                Logger.Exception("Grip_MouseMove", ex);
            }
        }

        private void Grip_MouseUp(object sender, MouseEventArgs e)
        {
            if (!gripMouseDown)
            {
                return;
            }

            gripMouseDown = false;
            if ((parent?.FindForm()) is IEditorHost host && !host.IsDisposed)
            {
                host.UpdateCanvas();
            }
        }

        private void RemoveGrippers()
        {
            if (grippers == null)
            {
                return;
            }

            foreach (DrawableContainerGrip grip in grippers)
            {
                grip.Parent?.Controls.Remove(grip);
                grip.Dispose();
            }

            grippers = null;
        }

        #endregion editing

        public virtual void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }

            if (openSettingsOwner == this)
            {
                CloseSettingsForm();
            }

            RemoveGrippers();
            ChildLabel?.Dispose();
            IsDisposed = true;
        }
    }
}
