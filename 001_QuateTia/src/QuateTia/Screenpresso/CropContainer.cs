/*
 * Shows a dashed crop or cut-out frame over the picture and dims everything outside it. It keeps
 * the frame inside the image and, when double-clicked, asks the main form to crop the image or cut
 * a band out of it. The CropType passed in sets the pen colour, which edges NormalizeDimensions
 * pins to the image borders, and which main form method OnDoubleClick calls. Nothing beyond the
 * base container's data is serialized.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using SettingsForms;
using SettingsForm = ImageEditor.SettingsForm;

namespace QuateTia.Screenpresso
{
    [Serializable]
    internal class CropContainer : DrawableContainer
    {
        private const int GripperSize = 11;

        private static readonly XLogger Logger = new XLogger("CropContainer", false);

        private readonly Brush brush;

        private readonly Pen pen;

        private readonly CropType cropType;

        public CropContainer(EffectPictureBox parent, CropType cropType)
            : base(parent, null)
        {
            this.cropType = cropType;
            // Black at alpha 80, used to shade the area outside the frame.
            brush = new SolidBrush(Color.FromArgb(80, Color.Black));
            if (this.cropType == CropType.RegionSelection)
            {
                pen = new Pen(Color.DarkGreen, 1.0f);
            }
            else
            {
                pen = new Pen(Color.Red, 1.0f);
            }

            pen.DashStyle = DashStyle.Dash;
        }

        public CropContainer(SerializationInfo info, StreamingContext ctxt)
            : base(info, null, ctxt)
        {
        }

        public override DrawableContainerType ContainerType => DrawableContainerType.Crop;

        public override bool DrawInBitmapEnable => false;

        public override void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            base.GetObjectData(info, ctxt);
        }

        public override Rectangle ComputeDrawingRect()
        {
            // The drawing rectangle extends 10 pixels past the frame on every side.
            Rectangle rect = NormalizeRectangle(Left, Top, Width, Height);
            rect.Inflate(10, 10);
            return rect;
        }

        public override void InitContent(bool fromPaste)
        {
            Rectangle rect = NormalizeRectangle(Rect);
            Left = rect.Left;
            Top = rect.Top;
            Width = rect.Width;
            Height = rect.Height;

            // Clamps the frame to the image's top-left corner and shortens it by the amount that
            // was off-image, for example Left -5 with Width 20 becomes Left 0 with Width 15.
            if (Left < 0)
            {
                Width += Left;
                Left = 0;
            }

            if (Top < 0)
            {
                Height += Top;
                Top = 0;
            }

            // Right and bottom edges are clamped only when the containing form is an ImageEditorForm.
            var mainForm = Parent.FindForm() as ImageEditor.ImageEditorForm;
            if (mainForm != null)
            {
                if (Rect.Right > mainForm.CurrentImage.Width)
                {
                    Width = mainForm.CurrentImage.Width - Left;
                }

                if (Rect.Bottom > mainForm.CurrentImage.Height)
                {
                    Height = mainForm.CurrentImage.Height - Top;
                }
            }
        }

        public override void Draw(Graphics g, RenderMode renderMode, Point offset)
        {
            Logger.StartMethod(XLoggerLevel.Verbose, "Draw", "renderMode", renderMode, "offset", offset);

            if (brush == null)
            {
                return;
            }

            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle dest = NormalizeRectangle(Left, Top, Width, Height);
            dest.Offset(-offset.X, -offset.Y);
            if (dest.Width == 0 || dest.Height == 0)
            {
                return;
            }

            LastDrawnRegion = Rectangle.Round(dest);
            using (var path = new GraphicsPath())
            {
                // With the path's default alternate fill mode, the inner rectangle becomes a hole,
                // so only the area outside the frame is darkened.
                path.AddRectangle(g.ClipBounds);
                path.AddRectangle(dest);
                g.FillPath(brush, path);
            }

            // One pixel is taken from the width and height so the outline's right and bottom edges
            // lie inside dest; Math.Max keeps the size from going negative.
            g.DrawRectangle(pen, dest.X, dest.Y, Math.Max(0, dest.Width - 1), Math.Max(0, dest.Height - 1));
        }

        public override DrawableSettingsForm CreateSettingsForm()
        {
            return null;
        }

        public override void OptimizedInvalidate()
        {
            // The dimming covers the whole visible area, so the entire parent is repainted instead
            // of only the frame.
            Parent.Invalidate();
        }

        public override void OnDoubleClick()
        {
            // When the control three levels up is not an ImageEditorForm, a double-click does nothing.
            var mainForm = Parent.Parent.Parent as ImageEditor.ImageEditorForm;
            if (cropType == CropType.VerticalCutOut)
            {
                mainForm?.CutOutImageVertical(Top, Top + Height);
            }
            else if (cropType == CropType.HorizontalCutOut)
            {
                mainForm?.CutOutImageHorizontal(Left, Left + Width);
            }
            else
            {
                mainForm?.CropImage(new Rectangle(Left, Top, Width, Height));
            }
        }

        public override void NormalizeDimensions(Rectangle rec, bool normalizeRec)
        {
            // Limits in image coordinates: a parent 800 pixels wide at ZoomFactor 200 gives maxX
            // 400.
            var maxX = Parent.Bounds.Width * 100 / ZoomFactor;
            var maxY = Parent.Bounds.Height * 100 / ZoomFactor;
            // A vertical cut-out always starts at X 0 and, below, reaches maxX, so only its top
            // and bottom can be moved.
            if (rec.Left < 0 || cropType == CropType.VerticalCutOut)
            {
                rec.Width += rec.Left;
                rec.X = 0;
            }

            // A horizontal cut-out likewise always spans the full height, so only its left and
            // right edges matter.
            if (rec.Top < 0 || cropType == CropType.HorizontalCutOut)
            {
                rec.Height += rec.Top;
                rec.Y = 0;
            }

            if (rec.Height + rec.Y > maxY || cropType == CropType.HorizontalCutOut)
            {
                rec.Height = maxY - rec.Y;
            }

            if (rec.Width + rec.X > maxX || cropType == CropType.VerticalCutOut)
            {
                rec.Width = maxX - rec.X;
            }

            Left = rec.Left;
            Top = rec.Top;
            Width = rec.Width;
            Height = rec.Height;
        }

        public override void Dispose()
        {
            // Any exception raised while disposing is caught and ignored.
            try
            {
                base.Dispose();
                brush?.Dispose();
                pen?.Dispose();
            }
            catch (Exception)
            {
            }
        }

        protected override void InitControls(bool avoidEvents, bool dolayout)
        {
            base.InitControls(avoidEvents, dolayout);
            if (Grippers == null)
            {
                return;
            }

            // Gripper 2 takes the same background colour as gripper 0.
            Grippers[2].BackColor = Grippers[0].BackColor;
            int gripSize = GripperSize;
            // Gripper size follows the display scale, so 11 at a scale of 1.5 becomes 16 after
            // truncation.
            gripSize = (int)(gripSize * XForm.ScaleFactor.Width);
            foreach (DrawableContainerGrip gripper in Grippers)
            {
                gripper.Height = gripper.Width = gripSize;
            }

            if (dolayout)
            {
                DoLayout();
            }
        }

        public override bool DoLayout()
        {
            if (base.DoLayout() && Grippers != null)
            {
                if (Parent == null)
                {
                    return false;
                }

                Size size = Parent.ClientSize;
                foreach (DrawableContainerGrip gripper in Grippers)
                {
                    // Keeps each gripper fully inside the parent's client area, for example a
                    // 16-pixel gripper at Left 495 in a 500-wide client moves to 484.
                    gripper.Left = Math.Max(0, Math.Min(gripper.Left, size.Width - gripper.Width));
                    gripper.Top = Math.Max(0, Math.Min(gripper.Top, size.Height - gripper.Height));
                }

                return true;
            }

            return false;
        }
    }
}
