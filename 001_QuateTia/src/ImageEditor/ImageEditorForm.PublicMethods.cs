/*
 * Changes the editor's working image and keeps everything tied to it in step: opening files,
 * cropping, cutting out a strip of rows or columns, resizing the padded canvas, placing a stamp
 * image, and resetting tool buttons. The bitmap lives in originalImage. The canvas rectangle holds
 * padding widths: X and Y are the left and top padding, and Width and Height are the right and
 * bottom padding. Each reshaping operation replaces originalImage, moves the annotation
 * containers, and drops editorState. Then it recentres and refreshes the view, sets isModified,
 * and calls CreateRestorePoint. That pushes image, containers and canvas onto history and may
 * trigger auto-save.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class ImageEditorForm : ThemedForm, IEditorHost, System.Windows.Interop.IWin32Window, System.IDisposable
    {
        /// <summary>
        /// Loads the specified image file in parameter.
        /// </summary>
        /// <param name="filepath">The image file path.</param>
        public bool OpenImageFile(string filepath)
        {
            // A null or empty path returns false before any prompt, so unsaved edits are left as
            // they are.
            if (string.IsNullOrEmpty(filepath))
            {
                return false;
            }
            if (isModified)
            {
                // Yes saves before opening and Cancel aborts the open with false. Any other answer
                // discards the pending edits by clearing isModified and carries on.
                var dialogResult = QuateTia.RalreTro.XMessageBox.Show(this, Resources2.DoYouWantToUpdateTheCurrentFileBeforeOpening, Resources2.SaveModifications, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // When there is no current path, answering Yes saves nothing and the open
                    // still goes ahead.
                    if (!string.IsNullOrEmpty(currentFilePath))
                    {
                        // The refresh runs before the read-only check and the save. The file is
                        // written from effectsBaseImage, not from originalImage.
                        FullRefresh("OpenImageFile1", true);
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(currentFilePath);
                        // Only an existing read-only file blocks the save, and it aborts the whole
                        // open with false. A missing file is written normally.
                        if (fileInfo.Exists && fileInfo.IsReadOnly)
                        {
                            QuateTia.RalreTro.XMessageBox.Show(this, Resources2.FileIsReadOnly, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                        MediaHelper.SaveToFile(effectsBaseImage, currentFilePath, QuateTia.Screenpresso.App.Instance.Settings.ScreenshotQuality, true, true, true, 5);
                        // The editable copy is saved right after the flattened image, so both are
                        // updated for the old path before it is replaced.
                        SaveEditableImage(true);
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    return false;
                }
                else
                {
                    isModified = false;
                }
            }
            // State is reset before loading. If the load then fails, the previous path, canvas and
            // history are put back.
            string previousFilePath = currentFilePath;
            System.Drawing.Rectangle previousCanvas = canvas;
            UndoHistory previousHistory = history;
            currentFilePath = filepath;
            // An empty canvas means zero padding on all four sides. A fresh UndoHistory keeps
            // restore points of the previous file out of the new one.
            canvas = System.Drawing.Rectangle.Empty;
            history = new UndoHistory();
            // TryLoadEditableImage is tried only when IsTempFileStale returns true. The plain
            // image load runs when IsTempFileStale is false or when TryLoadEditableImage fails.
            if (!IsTempFileStale() || !TryLoadEditableImage())
            {
                System.Drawing.Bitmap bitmap = ImageHelper.LoadImage(currentFilePath, true);
                if (bitmap == null)
                {
                    QuateTia.RalreTro.XMessageBox.Show(this, string.Format(Resources2.InvalidImageFilePath0, currentFilePath), Resources2.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    currentFilePath = previousFilePath;
                    canvas = previousCanvas;
                    history = previousHistory;
                    // The window text is cleared rather than restored. isModified is not put back
                    // either, so edits discarded at the prompt stay discarded.
                    Text2 = string.Empty;
                    return false;
                }
                // Metadata and both property panels are reset only on the plain-image path, not
                // when the editable image loaded.
                imageMetadata = null;
                propertiesTopUserControl.Reset();
                propertiesBottomUserControl.Reset();
                SetNewImage(bitmap, true, false);
            }
            FullRefresh("OpenImageFile2", true);
            FullRefresh("OpenImageFile3", true);
            // Passing false records the freshly loaded state as the first history entry without
            // triggering auto-save.
            CreateRestorePoint(false);
            return true;
        }

        /// <summary>
        /// Crops originalImage to cropRegion, given in image pixels. It also trims the canvas
        /// padding, defaultImageBounds and annotation positions so they still line up with the
        /// remaining pixels.
        /// </summary>
        public void CropImage(System.Drawing.Rectangle cropRegion)
        {
            // A zero-width or zero-height region only leaves crop mode. Nothing is changed and no
            // restore point is made.
            if (cropRegion.Width == 0 || cropRegion.Height == 0)
            {
                StopCroppingMode();
                return;
            }
            // step records how far the method got, and the error report shows it if an exception
            // occurs.
            string step = "1";
            try
            {
                // This is not a real rectangle. It holds four trim amounts in display units: left,
                // top, right (image width minus crop right) and bottom. For example, with a 100x80
                // image, scale 1 and a crop of (10,5,60,50), the result is (10,5,30,25).
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle((int)(cropRegion.Left / scaleX), (int)(cropRegion.Top / scaleY), (int)((originalImage.Width - cropRegion.Right) / scaleX), (int)((originalImage.Height - cropRegion.Bottom) / scaleY));
                // Each edge of defaultImageBounds moves inward by its trim. Continuing the
                // example, bounds (0,0,100,80) become (10,5,60,50): left 0+10, width 100-30-10.
                defaultImageBounds = new System.Drawing.Rectangle(defaultImageBounds.Left + rectangle.Left, defaultImageBounds.Top + rectangle.Top, defaultImageBounds.Right - rectangle.Width - (defaultImageBounds.Left + rectangle.Left), defaultImageBounds.Bottom - rectangle.Height - (defaultImageBounds.Top + rectangle.Top));
                // This is the picture area inside the padding. Its width is the image width minus
                // left and right padding, and its height is the image height minus top and bottom
                // padding.
                System.Drawing.Rectangle pictureArea = new System.Drawing.Rectangle(canvas.X, canvas.Y, originalImage.Width - canvas.X - canvas.Width, originalImage.Height - canvas.Y - canvas.Height);
                pictureArea.Intersect(cropRegion);
                System.Drawing.Rectangle imageArea = new System.Drawing.Rectangle(0, 0, originalImage.Width, originalImage.Height);
                imageArea.Intersect(cropRegion);
                // The new padding is whatever part of the old padding falls inside the crop.
                // Example: a 140x100 image with canvas (20,10,20,10) and crop (10,0,120,100). The
                // intersections are picture (20,10,100,80) and image (10,0,120,100). This gives
                // canvas X=10, Y=10, Width=120-100-10=10 and Height=100-80-10=10.
                canvas.X = Math.Max(0, pictureArea.X - imageArea.X);
                canvas.Y = Math.Max(0, pictureArea.Y - imageArea.Y);
                canvas.Width = imageArea.Width - pictureArea.Width - canvas.X;
                canvas.Height = imageArea.Height - pictureArea.Height - canvas.Y;
                step = "2";
                // Only after the padding maths, which reads the old image size, is originalImage
                // replaced by the cropped copy.
                originalImage = ImageHelper.Clone(originalImage, cropRegion, "CropImage");
                drawableCtrl.Image = originalImage;
                // editorState is disposed and cleared each time originalImage is replaced, here
                // and in the cut-out and canvas methods.
                editorState?.Dispose();
                editorState = null;
                // Annotations move by the crop origin so they stay over the same pixels, which now
                // start at 0,0.
                foreach (DrawableContainer current in containers)
                {
                    current.Translate(-cropRegion.X, -cropRegion.Y);
                }
                cropRegion.X = 0;
                cropRegion.Y = 0;
                step = "3";
                CenterPictureBoxInPanel();
                step = "4";
                FullRefresh("CropImage", true);
                isModified = true;
                lbImgDim.Text = string.Format("{0} x {1}", originalImage.Width, originalImage.Height);
                step = "4";
                StopCroppingMode();
                step = "5";
                // The restore point is taken last so it captures the cropped image, shifted
                // containers and new padding together. It may auto-save.
                CreateRestorePoint();
            }
            catch (System.Exception ex)
            {
                // The exception is logged and reported, not rethrown. Changes made before the
                // failing step are not rolled back.
                logger.Exception("CropImage", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.CropImage", step, false);
            }
        }
        /// <summary>
        /// Removes the horizontal strip of rows from y1 up to y2 and joins the rows above it to the
        /// rows below. It marks the join with a seam according to drawMode and moves annotations
        /// below the strip up.
        /// </summary>
        public void CutOutImageVertical(int y1, int y2)
        {
            logger.StartMethod(nameof(CutOutImageVertical), new object[]
            {
                "y1",
                y1,
                "y2",
                y2,
                "this.currentImage.Height",
                originalImage.Height,
                "this.canvas.Height",
                canvas.Height
            });
            // y1 is moved off 0 and y2 off the image height, so at least one row survives on each
            // side of the strip.
            if (y1 == 0)
            {
                y1 = 1;
            }
            if (originalImage.Height - y2 == 0)
            {
                y2 = originalImage.Height - 1;
            }
            // The cut is refused when the strip is empty or reversed, or when fewer than 20 rows
            // would remain. For example, with height 100, y1=10 and y2=95 leave 15 rows and are
            // refused, while y1=30 and y2=90 leave 40 and go ahead.
            if (y2 - y1 == 0 || y1 > y2 || y1 + originalImage.Height - y2 < 20 || y1 == 0 || originalImage.Height - y2 == 0)
            {
                StopCutOutMode();
                return;
            }
            string step = "1";
            try
            {
                defaultImageBounds = new System.Drawing.Rectangle(defaultImageBounds.Left, 0, defaultImageBounds.Right, 0);
                // Top padding works like this. A strip wholly inside the padding shrinks it by the
                // strip height, as with canvas.Y 50 and strip 20..40 giving 30. A strip that
                // starts in the padding and reaches the picture cuts the padding to y1, as with
                // strip 20..70 giving 20.
                if (y2 < canvas.Y)
                {
                    canvas.Y -= y2 - y1;
                }
                else if (y1 < canvas.Y)
                {
                    canvas.Y = y1;
                }
                // Bottom padding: a strip that starts inside the bottom padding shrinks it by the
                // strip height. A strip that ends inside it cuts the bottom padding down to the
                // rows below y2.
                if (y1 > originalImage.Height - canvas.Height)
                {
                    canvas.Height -= y2 - y1;
                }
                else if (y2 > originalImage.Height - canvas.Height)
                {
                    canvas.Height = originalImage.Height - y2;
                }
                step = "2";
                // The top part holds rows 0 to y1-1 and the bottom part starts at row y2. The new
                // image height is y1 + height - y2.
                System.Drawing.Bitmap topPart = ImageHelper.Clone(originalImage, new System.Drawing.Rectangle(0, 0, originalImage.Width, y1), "CutOutImageVertical1");
                System.Drawing.Bitmap bottomPart = ImageHelper.Clone(originalImage, new System.Drawing.Rectangle(0, y2, originalImage.Width, originalImage.Height - y2), "CutOutImageVertical2");
                step = "3";
                originalImage = new System.Drawing.Bitmap(topPart.Width, topPart.Height + bottomPart.Height);
                originalImage.SetResolution(topPart.HorizontalResolution, topPart.VerticalResolution);
                editorState?.Dispose();
                editorState = null;
                // height is the last row of the top part, where the seam sits. teethCount is one
                // tooth per 10 pixels of width, so width 99 gives 9 teeth spaced by i*99/9 pixels.
                int left = 0;
                int width = topPart.Width - 1;
                int height = topPart.Height - 1;
                int teethCount = (int)(width / 10.0);
                step = "4";
                using (GraphicsPath graphicsPath = new GraphicsPath())
                {
                    // The first pass zigzags left to right between height-10 (even i) and height
                    // (odd i).
                    Point point = new Point(left, height - 10);
                    step = "5";
                    for (int i = 1; i <= teethCount; i++)
                    {
                        Point nextPoint = new Point(left + i * width / teethCount, height - 10 + i % 2 * 10);
                        graphicsPath.AddLine(point, nextPoint);
                        point = nextPoint;
                    }
                    step = "6";
                    // The return pass zigzags right to left between height and height+10. The
                    // closed figure is a jagged band about 20 pixels tall straddling the join.
                    // When the image is narrower than 10 pixels, teethCount is 0, neither loop
                    // runs and no division by zero happens.
                    for (int j = teethCount; j >= 1; j--)
                    {
                        Point nextPoint = new Point(left + j * width / teethCount, height + 10 - 10 + j % 2 * 10);
                        graphicsPath.AddLine(point, nextPoint);
                        point = nextPoint;
                    }
                    step = "7";
                    Point seamStart = new Point(left, height - 10 + 10);
                    graphicsPath.AddLine(point, seamStart);
                    point = seamStart;
                    graphicsPath.CloseFigure();
                    step = "8";
                    using (Graphics graphics = Graphics.FromImage(originalImage))
                    {
                        graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        step = "9";
                        // Both parts are drawn first, so the seam decoration is painted over the
                        // join.
                        graphics.DrawImageUnscaled(topPart, 0, 0);
                        graphics.DrawImageUnscaled(bottomPart, 0, topPart.Height);
                        // Gradient fills the zigzag band white with a dark grey outline, and Line
                        // draws a straight 2-pixel line on the last top row. Any other drawMode
                        // leaves the join bare.
                        if (drawMode == DrawMode.Gradient)
                        {
                            step = "10";
                            graphics.FillPath(Brushes.White, graphicsPath);
                            using (Pen pen = new Pen(Color.DarkGray, 2f))
                            {
                                graphics.DrawPath(pen, graphicsPath);
                            }
                        }
                        else if (drawMode == DrawMode.Line)
                        {
                            step = "11";
                            using (Pen linePen = new Pen(Color.DarkGray, 2f))
                            {
                                graphics.DrawLine(linePen, 0, height, width, height);
                            }
                        }
                    }
                }
                step = "12";
                drawableCtrl.Image = originalImage;
                foreach (DrawableContainer current in containers)
                {
                    step = "13";
                    // Only containers whose FullRect starts below y2 move up by the strip height.
                    // Those starting above or inside the strip keep their position.
                    if (current.FullRect.Y > y2)
                    {
                        step = "14";
                        current.Translate(0, y1 - y2);
                    }
                }
                step = "15";
                CenterPictureBoxInPanel();
                step = "16";
                FullRefresh("CutOutImageVertical", true);
                step = "17";
                isModified = true;
                lbImgDim.Text = string.Format("{0} x {1}", originalImage.Width, originalImage.Height);
                step = "18";
                StopCutOutMode();
                step = "19";
                // As in CropImage, the restore point comes after all state is updated.
                CreateRestorePoint();
            }
            catch (System.Exception ex)
            {
                logger.Exception("CutOutImageVertical", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.CutOutImageVertical", "step " + step, false);
            }
        }
        /// <summary>
        /// Removes the vertical strip of columns from x1 up to x2 and joins left and right parts
        /// with a seam. This mirrors CutOutImageVertical with the axes swapped.
        /// </summary>
        public void CutOutImageHorizontal(int x1, int x2)
        {
            logger.StartMethod("CutOutImageHorizontal", new object[]
            {
                "x1",
                x1,
                "x2",
                x2
            });
            // Unlike the vertical cut, x2 is adjusted only after validation. For example, with
            // width 100, x1=40 and x2=100 leave 40 columns and pass, and x2 then becomes 99.
            x1 = Math.Max(x1, 1);
            if (x2 - x1 == 0 || x1 > x2 || x1 + originalImage.Width - x2 < 20)
            {
                StopCutOutMode();
                return;
            }
            if (originalImage.Width - x2 == 0)
            {
                x2--;
            }
            string step = "0";
            try
            {
                defaultImageBounds = new System.Drawing.Rectangle(defaultImageBounds.Left, 0, defaultImageBounds.Right, 0);
                // Left padding shrinks by the strip width when the strip lies wholly inside it, or
                // is cut to x1 when the strip reaches into the picture.
                if (x2 < canvas.X)
                {
                    canvas.X -= x2 - x1;
                }
                else if (x1 < canvas.X)
                {
                    canvas.X = x1;
                }
                // Right padding follows the same rule as the bottom padding in the vertical cut.
                if (x1 > originalImage.Width - canvas.Width)
                {
                    canvas.Width -= x2 - x1;
                }
                else if (x2 > originalImage.Width - canvas.Width)
                {
                    canvas.Width = originalImage.Width - x2;
                }
                step = "1";
                System.Drawing.Bitmap leftPart = ImageHelper.Clone(originalImage, new System.Drawing.Rectangle(0, 0, x1, originalImage.Height), "CutOutImageHorizontal1");
                // When either clone returns null, only a warning is logged. The padding changes
                // above stay in place, cut-out mode is not stopped and no restore point is made.
                if (leftPart == null)
                {
                    logger.Warn("CutOutImageHorizontal", 1, new object[]
                    {
                        "imgLeft is null",
                        true
                    });
                }
                else
                {
                    System.Drawing.Bitmap rightPart = ImageHelper.Clone(originalImage, new System.Drawing.Rectangle(x2, 0, originalImage.Width - x2, originalImage.Height), "CutOutImageHorizontal2");
                    if (rightPart == null)
                    {
                        logger.Warn("CutOutImageHorizontal", 1, new object[]
                        {
                            "imgRight is null",
                            true
                        });
                    }
                    else
                    {
                        step = "2";
                        originalImage = new System.Drawing.Bitmap(leftPart.Width + rightPart.Width, leftPart.Height);
                        originalImage.SetResolution(leftPart.HorizontalResolution, leftPart.VerticalResolution);
                        editorState?.Dispose();
                        editorState = null;
                        int top = 0;
                        int width = leftPart.Width - 1;
                        int height = leftPart.Height - 1;
                        // Teeth run along the seam column, one per 10 pixels of height.
                        int teethCount = (int)(height / 10.0);
                        step = "3";
                        using (GraphicsPath graphicsPath = new GraphicsPath())
                        {
                            Point point = new Point(width - 10, top);
                            for (int i = 1; i <= teethCount; i++)
                            {
                                // The y positions use double arithmetic and are then truncated, so
                                // teeth are spread evenly along the height. The x positions
                                // alternate between width-10 and width, then on the way back
                                // between width and width+10.
                                Point nextPoint = new Point(width - 10 + i % 2 * 10, top + (int)(i * (double)height / teethCount));
                                graphicsPath.AddLine(point, nextPoint);
                                point = nextPoint;
                            }
                            for (int j = teethCount; j >= 1; j--)
                            {
                                Point nextPoint = new Point(width + 10 - 10 + j % 2 * 10, top + (int)(j * (double)height / teethCount));
                                graphicsPath.AddLine(point, nextPoint);
                                point = nextPoint;
                            }
                            Point seamStart = new Point(width - 10 + 10, top);
                            graphicsPath.AddLine(point, seamStart);
                            point = seamStart;
                            graphicsPath.CloseFigure();
                            step = "4";
                            using (Graphics graphics = Graphics.FromImage(originalImage))
                            {
                                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                graphics.DrawImageUnscaled(leftPart, 0, 0);
                                graphics.DrawImageUnscaled(rightPart, leftPart.Width, 0);
                                if (drawMode == DrawMode.Gradient)
                                {
                                    graphics.FillPath(Brushes.White, graphicsPath);
                                    using (Pen pen = new Pen(Color.DarkGray, 2f))
                                    {
                                        graphics.DrawPath(pen, graphicsPath);
                                    }
                                }
                                else if (drawMode == DrawMode.Line)
                                {
                                    using (Pen linePen = new Pen(Color.DarkGray, 2f))
                                    {
                                        // Line mode draws the seam on the last column of the left
                                        // part.
                                        graphics.DrawLine(linePen, width, 0, width, height);
                                    }
                                }
                            }
                        }
                        drawableCtrl.Image = originalImage;
                        foreach (DrawableContainer current in containers)
                        {
                            // Only containers starting right of x2 shift left by the strip width.
                            if (current.FullRect.X > x2)
                            {
                                current.Translate(x1 - x2, 0);
                            }
                        }
                        step = "5";
                        CenterPictureBoxInPanel();
                        step = "6";
                        FullRefresh("CutOutImageHorizontal", true);
                        isModified = true;
                        lbImgDim.Text = string.Format("{0} x {1}", originalImage.Width, originalImage.Height);
                        step = "7";
                        StopCutOutMode();
                        step = "8";
                        CreateRestorePoint();
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("CutOutImageHorizontal", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.CutOutImageHorizontal", "step " + step, false);
            }
        }
        /// <summary>
        /// Records the current image, containers and canvas in history. When autoSave is true, the
        /// auto-save setting is on and the form is created and not disposed, it also saves through
        /// SaveCopyExit.
        /// </summary>
        public void CreateRestorePoint(bool autoSave = true)
        {
            logger.StartMethod("CreateRestorePoint", new object[0]);
            try
            {
                // With no history, nothing is recorded and no auto-save happens either.
                if (history != null)
                {
                    history.Push(originalImage, containers, canvas);
                    if (autoSave && QuateTia.Screenpresso.App.Instance.Settings.EditorAutoSave && Created && !IsDisposed)
                    {
                        SaveCopyExit(false, false);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and swallowed, so the editing operations that call this
                // finish normally even when the snapshot or auto-save fails.
                logger.Exception("CreateRestorePoint", ex);
            }
        }
        /// <summary>
        /// Marks the document changed and takes a restore point, which may auto-save.
        /// </summary>
        public void CommitElementChange()
        {
            isModified = true;
            CreateRestorePoint();
        }
        /// <summary>
        /// Checks 13 annotation tool buttons. Crop and cut-out buttons are not included.
        /// </summary>
        public bool HasActiveDrawingTool()
        {
            return btnRectangle.Checked || btnPolygon.Checked || btnBrace.Checked || btnBlur.Checked || btnEllipse.Checked || btnFreeHand.Checked || btnTextbox.Checked || btnBubble.Checked || btnArrow.Checked || btnNumbering.Checked || btnHighlighter.Checked || btnImage.Checked || btnMagnifyingGlass.Checked;
        }
        /// <summary>
        /// Unchecks the same 13 tool buttons HasActiveDrawingTool reads and puts back each button's
        /// default image and image key.
        /// </summary>
        public void StopDrawingMode()
        {
            logger.StartMethod("StopDrawingMode", new object[0]);
            btnArrow.Checked = false;
            btnArrow.Image = QuateTia.Screenpresso.Properties.Resources.arrow32;
            btnArrow.ImageKey = "imgarrow";
            btnRectangle.Checked = false;
            btnRectangle.Image = QuateTia.Screenpresso.Properties.Resources.rectangle32;
            btnRectangle.ImageKey = "imgrectangle";
            btnTextbox.Checked = false;
            btnTextbox.Image = QuateTia.Screenpresso.Properties.Resources.text32;
            btnTextbox.ImageKey = "imgtext";
            btnBubble.Checked = false;
            btnBubble.Image = QuateTia.Screenpresso.Properties.Resources.bubble32;
            btnBubble.ImageKey = "imgbubble";
            btnNumbering.Checked = false;
            btnNumbering.Image = QuateTia.Screenpresso.Properties.Resources.numbering32;
            btnNumbering.ImageKey = "imgnumbering";
            btnHighlighter.Checked = false;
            btnHighlighter.Image = QuateTia.Screenpresso.Properties.Resources.highlight32;
            btnHighlighter.ImageKey = "imghighlight";
            btnEllipse.Checked = false;
            btnEllipse.Image = QuateTia.Screenpresso.Properties.Resources.ellipse32;
            btnEllipse.ImageKey = "imgellipse";
            btnBlur.Checked = false;
            btnBlur.Image = QuateTia.Screenpresso.Properties.Resources.blur32;
            btnBlur.ImageKey = "imgblur";
            btnPolygon.Checked = false;
            btnPolygon.Image = QuateTia.Screenpresso.Properties.Resources.polygon32;
            btnPolygon.ImageKey = "imgpolygon";
            btnFreeHand.Checked = false;
            btnFreeHand.Image = QuateTia.Screenpresso.Properties.Resources.freehand32;
            btnFreeHand.ImageKey = "imgfreehand";
            btnImage.Checked = false;
            btnImage.Image = QuateTia.Screenpresso.Properties.Resources.image32;
            btnImage.ImageKey = "imgimage";
            btnMagnifyingGlass.Checked = false;
            btnMagnifyingGlass.Image = QuateTia.Screenpresso.Properties.Resources.magnifier32;
            btnMagnifyingGlass.ImageKey = "imgmagnifier";
            btnBrace.Checked = false;
            btnBrace.Image = QuateTia.Screenpresso.Properties.Resources.braceBtn32;
            btnBrace.ImageKey = "imgbrace";
            // While crop is active the cursor is left as it is.
            if (!btnCrop.Checked)
            {
                drawableCtrl.Cursor = Cursors.Default;
            }
            // Passing null removes any pending stamp without placing a new one.
            SetOrReplaceStamp(null, 1f);
        }
        public void UpdateCanvas()
        {
            UpdateCanvas(false, true);
        }
        /// <summary>
        /// Recomputes the canvas padding in automatic resize mode so that annotations extending
        /// past the picture get room, and padding no longer needed is dropped.
        /// </summary>
        public void UpdateCanvas(bool forceRefresh, bool unselect = true)
        {
            logger.StartMethod("UpdateCanvas", new object[]
            {
                "forceRefresh",
                forceRefresh
            });
            string step = "1";
            try
            {
                // Nothing happens until the form exists and a base image is loaded, or when the
                // resize mode is not automatic.
                if (base.IsDisposed || !Created || baseImage == null)
                {
                    return;
                }
                if (QuateTia.Screenpresso.App.Instance.Settings.CanvasSettings.ResizeMode != QuateTia.Screenpresso.CanvasResizeType.Automatic)
                {
                    return;
                }
                step = "2";
                int left = baseImage.Width;
                int top = baseImage.Height;
                int right = 0;
                int bottom = 0;
                step = "3";
                // This collects the bounding box of all annotations except the crop frame, in
                // image units, with a 5-pixel margin. left and top start at the image size and
                // right and bottom start at 0, so the box always reaches past the image.
                foreach (DrawableContainer drawableContainer in containers)
                {
                    if (!(drawableContainer is QuateTia.Screenpresso.CropContainer))
                    {
                        step = "4";
                        System.Drawing.Rectangle fullRotatedRect = drawableContainer.FullRotatedRect;
                        int shapeLeft = (int)(fullRotatedRect.Left / scaleX) - 5;
                        int shapeRight = (int)(fullRotatedRect.Right / scaleX) + 5;
                        int shapeTop = (int)(fullRotatedRect.Top / scaleY) - 5;
                        int shapeBottom = (int)(fullRotatedRect.Bottom / scaleY) + 5;
                        if (shapeLeft < left)
                        {
                            left = shapeLeft;
                        }
                        if (shapeRight > right)
                        {
                            right = shapeRight;
                        }
                        if (shapeTop < top)
                        {
                            top = shapeTop;
                        }
                        if (shapeBottom > bottom)
                        {
                            bottom = shapeBottom;
                        }
                    }
                }
                step = "5";
                // Coordinates become relative to the picture's top-left corner, inside the
                // padding.
                left -= canvas.Left;
                top -= canvas.Top;
                right -= canvas.Left;
                bottom -= canvas.Top;
                // A left or top overshoot of more than 10 pixels becomes the padding, and anything
                // smaller drops it to 0. For example, with canvas.Left 30, a shape at x=5 gives
                // -25 and padding 25, while a shape at x=25 gives -5 and padding 0.
                if (left < -10)
                {
                    left = -left;
                }
                else
                {
                    left = 0;
                }
                if (top < -10)
                {
                    top = -top;
                }
                else
                {
                    top = 0;
                }
                step = "6";
                // right becomes how far annotations reach past the picture's right edge, the
                // picture width being image width minus both side paddings. An overshoot of 10 or
                // more is kept, so 10 stays but 9 becomes 0. With no annotations, all four values
                // end at 0 and the padding is removed.
                right -= originalImage.Width - canvas.Left - canvas.Width;
                if (right < 10)
                {
                    right = 0;
                }
                bottom -= originalImage.Height - canvas.Top - canvas.Height;
                if (bottom < 10)
                {
                    bottom = 0;
                }
                step = "7";
                // Only a changed result calls the absolute overload, which rebuilds the image.
                if (left != canvas.Left || top != canvas.Top || right != canvas.Width || bottom != canvas.Height)
                {
                    step = "8";
                    UpdateCanvas(left, top, right, bottom, false, forceRefresh, unselect);
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("UpdateCanvas", ex);
                // Unlike CreateRestorePoint, failures are wrapped with the step and rethrown.
                throw new ScreenStepException("ImageEditorForm", "UpdateCanvas", step, ex);
            }
        }
        /// <summary>
        /// Rebuilds originalImage with new padding. With relative true the four values are deltas.
        /// Otherwise they are target paddings and are turned into deltas first. Old padding pixels
        /// are discarded and repainted with the canvas back colour.
        /// </summary>
        public void UpdateCanvas(int left, int top, int right, int bottom, bool relative, bool forceRefresh, bool unselect = true)
        {
            string step = "1";
            try
            {
                // An all-zero relative change is skipped unless forceRefresh asks for the rebuild
                // anyway.
                if (relative && !forceRefresh && left == 0 && top == 0 && right == 0 && bottom == 0)
                {
                    return;
                }
                if (!relative)
                {
                    left -= canvas.X;
                    top -= canvas.Y;
                    right -= canvas.Width;
                    bottom -= canvas.Height;
                }
                // The picture without padding is cut out of the current image. When no picture
                // area is left, picture is null and only background is drawn.
                int width = originalImage.Width - canvas.X - canvas.Width;
                int height = originalImage.Height - canvas.Y - canvas.Height;
                step = "2";
                System.Drawing.Bitmap bitmap;
                using (System.Drawing.Bitmap picture = (width <= 0 || height <= 0) ? null : ImageHelper.Clone(originalImage, new System.Drawing.Rectangle(canvas.X, canvas.Y, width, height), "UpdateCanvas"))
                {
                    step = "3";
                    // Each padding is capped at 4000 pixels by trimming its delta. For example,
                    // canvas.X 3900 with left 300 becomes left 100 and X 4000. Negative deltas are
                    // not bounded here.
                    if (canvas.X + left > 4000)
                    {
                        left = 4000 - canvas.X;
                    }
                    canvas.X += left;
                    if (canvas.Y + top > 4000)
                    {
                        top = 4000 - canvas.Y;
                    }
                    canvas.Y += top;
                    if (canvas.Width + right > 4000)
                    {
                        right = 4000 - canvas.Width;
                    }
                    canvas.Width += right;
                    if (canvas.Height + bottom > 4000)
                    {
                        bottom = 4000 - canvas.Height;
                    }
                    canvas.Height += bottom;
                    // The new size is the old size plus both deltas, at least 1. For example,
                    // width 800 with left +20 and right +30 gives 850.
                    width = Math.Max(1, originalImage.Width + left + right);
                    height = Math.Max(1, originalImage.Height + top + bottom);
                    step = "4";
                    bitmap = new System.Drawing.Bitmap(width, height, originalImage.PixelFormat);
                    bitmap.SetResolution(originalImage.HorizontalResolution, originalImage.VerticalResolution);
                    step = "5";
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        // An Empty or Transparent back colour skips the clear.
                        if (QuateTia.Screenpresso.App.Instance.Settings.CanvasSettings.BackColor != System.Drawing.Color.Empty && QuateTia.Screenpresso.App.Instance.Settings.CanvasSettings.BackColor != System.Drawing.Color.Transparent)
                        {
                            graphics.Clear(QuateTia.Screenpresso.App.Instance.Settings.CanvasSettings.BackColor);
                        }
                        if (picture != null)
                        {
                            // The picture is drawn at the new padding offset.
                            graphics.DrawImageUnscaled(picture, new System.Drawing.Point(canvas.X, canvas.Y));
                        }
                    }
                }
                step = "6";
                // Deltas are in image pixels and container positions in display units, so they are
                // multiplied by scale here, while other methods divide display values by scale.
                // ResizeAll with factors 1.0 only moves the containers.
                int shiftX = (int)(left * scaleX);
                int shiftY = (int)(top * scaleY);
                foreach (DrawableContainer drawableContainer in containers)
                {
                    drawableContainer.SuspendLayout();
                    drawableContainer.ResizeAll(shiftX, shiftY, 1.0, 1.0);
                    drawableContainer.ResumeLayout();
                }
                // baseImage is replaced even if the clone below fails. In that case the rest of
                // the update is skipped, with containers already moved.
                baseImage = bitmap;
                step = "7";
                System.Drawing.Bitmap baseCopy = ImageHelper.Clone(baseImage, "ImageEditorForm.UpdateCanvas", default(System.Nullable<PixelFormat>));
                if (baseCopy != null)
                {
                    step = "8";
                    originalImage = baseCopy;
                    editorState?.Dispose();
                    editorState = null;
                    step = "9";
                    // effectsBaseImage is a blank image of the same size, format and resolution,
                    // carrying the property items copied from originalImage.
                    effectsBaseImage = new System.Drawing.Bitmap(originalImage.Width, originalImage.Height, originalImage.PixelFormat);
                    effectsBaseImage.SetResolution(originalImage.HorizontalResolution, originalImage.VerticalResolution);
                    foreach (PropertyItem propertyItem in originalImage.PropertyItems)
                    {
                        effectsBaseImage.SetPropertyItem(propertyItem);
                    }
                    step = "10";
                    drawableCtrl.Image = originalImage;
                    drawableCtrl.Bounds = new System.Drawing.Rectangle(0, 0, originalImage.Width, originalImage.Height);
                    step = "11";
                    // The full-image rectangle and default bounds both reset to the whole padded
                    // image.
                    fullImageRect = new System.Drawing.Rectangle(0, 0, originalImage.Width, originalImage.Height);
                    defaultImageBounds = fullImageRect;
                    Text2 = Path.GetFileName(currentFilePath);
                    lbImgDim.Text = string.Format("{0} x {1}", originalImage.Width, originalImage.Height);
                    step = "12"; 
                    CenterPictureBoxInPanel();
                    // The view is centred, the scroll offsets reset, and then it is centred again
                    // using the zero offsets.
                    offsetX = 0;
                    offsetY = 0;
                    step = "13";
                    CenterPictureBoxInPanel();
                    step = "14";
                    // unselect is passed through here, and PerformFullRefresh passes false in the
                    // same position.
                    FullRefresh("UpdateCanvas2", unselect);
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("UpdateCanvas2", ex);
                throw new ScreenStepException("ImageEditorForm", "UpdateCanvas2", step, ex);
            }
        }
        /// <summary>
        /// Removes any existing stamp and, when newImage is given, creates a new stamp container
        /// centred on the cursor, shrunk to fit and scaled by ratio.
        /// </summary>
        public void SetOrReplaceStamp(System.Drawing.Image newImage, float ratio = 1f)
        {
            // The old stamp is taken out of containers before it is disposed, so the list never
            // holds a disposed container, and its timer is stopped.
            if (stampContainer != null && containers != null)
            {
                var index = containers.FindIndex(new Predicate<QuateTia.Screenpresso.DrawableContainer>(stampContainer.Equals));
                if (index >= 0)
                {
                    containers.RemoveAt(index);
                }
                stampContainer.Dispose();
                stampContainer = null;
                FullRefresh("SetOrReplaceStamp", true);
                stampTimer.Stop();
            }
            if (newImage == null)
            {
                return;
            }
            stampContainer = new QuateTia.Screenpresso.ImageContainer(drawableCtrl, newImage);
            QuateTia.Screenpresso.ImageContainer leftContainer = stampContainer;
            System.Drawing.Point cursorPoint = drawableCtrl.PointToClient(System.Windows.Forms.Cursor.Position);
            // Position is set from the unscaled size, so after the shrinking below the stamp's
            // top-left stays where it was rather than recentring.
            leftContainer.Left = ScaleFromZoom(cursorPoint.X) - stampContainer.Width / 2;
            QuateTia.Screenpresso.ImageContainer topContainer = stampContainer;
            System.Drawing.Point point = drawableCtrl.PointToClient(System.Windows.Forms.Cursor.Position);
            topContainer.Top = ScaleFromZoom(point.Y) - stampContainer.Height / 2;
            // A stamp larger than half the current image area is scaled so its area equals the
            // image area. For example, a 600x400 stamp on a 400x300 image gives scale √2 ≈ 1.414
            // and a size of 424x282.
            if (newImage.Width * newImage.Height > CurrentImage.Width * CurrentImage.Height / 2)
            {
                double scale = Math.Sqrt(newImage.Width * newImage.Height / (double)(CurrentImage.Width * CurrentImage.Height));
                stampContainer.Width = Math.Max(1, (int)(stampContainer.Width / scale));
                stampContainer.Height = Math.Max(1, (int)(stampContainer.Height / scale));
            }
            // ratio applies after that fit, and each side stays at least 1 pixel.
            stampContainer.Width = Math.Max(1, (int)(stampContainer.Width * ratio));
            stampContainer.Height = Math.Max(1, (int)(stampContainer.Height * ratio));
            stampContainer.HideGrippers();
            stampContainer.OverlayMode = true;
            stampContainer.Selected = true;
            // The stamp starts hidden and selected as an overlay without grippers. It is added to
            // containers and stampTimer is then started.
            stampContainer.Visible = false;
            stampContainer.InitDrawing();
            containers.Add(stampContainer);
            stampTimer.Start();
        }
        public void DeleteDrawableContainer()
        {
            // With an active container, the selected elements are deleted. Otherwise every editing
            // mode is stopped.
            if (activeContainer != null)
            {
                DeleteSelectedElements();
                return;
            }
            StopDrawingMode();
            StopCroppingMode();
            StopCutOutMode();
            StopImageSelection();
        }
        public void AttachPropertiesHandler()
        {
            // The handler state object gets its owner and the properties visibility setting.
            ImageEditorForm.PropertiesHandlerState propertiesHandlerState = new ImageEditorForm.PropertiesHandlerState();
            propertiesHandlerState.Owner = this;
            propertiesHandlerState.visible = QuateTia.Screenpresso.App.Instance.Settings.EditorShowProperties;
            if (!propertiesHandlerState.visible)
            {
                // The Load handler is hooked up only when properties are hidden. The event
                // subscription is the only reference that keeps this object alive.
                base.Load += new System.EventHandler(propertiesHandlerState.OnLoadShowProperties);
            }
        }
        public void PerformFullRefresh()
        {
            // Refreshes with false where UpdateCanvas passes its unselect flag.
            FullRefresh("PerformFullRefresh", false);
        }
    }
}
