/*
 * Implements the image editor's toolbar actions: resizing, canvas margins, border effects, undo
 * and redo, drag and drop of files, per-tool settings popups, the stamp preview timer and moving
 * to the previous or next workspace file. The handlers share form state: the containers list of
 * drawable items, the canvas margin rectangle, the offset and scale applied to those items, the
 * isModified flag and the restore points made by CreateRestorePoint. Most dialog-based handlers
 * first leave cropping, cut-out and image-selection modes. After the dialog returns OK, they save
 * the chosen settings, create a restore point, replace the image through SetNewImage and then mark
 * the document modified. Failures are either logged and shown through ExceptionReportForm or
 * rethrown as ScreenStepException with the last step marker.
 */
namespace ImageEditor
{
    internal partial class ImageEditorForm : ThemedForm, IEditorHost
    {
        /// <summary>
        /// Leaves cut-out mode and puts the toolbar back in its normal state. The crop container is
        /// removed from containers before it is disposed, so a disposed item is never left in the
        /// list. The button states set at the end do not depend on which branch ran, so calling
        /// this when cut-out mode is not active only resets the UI.
        /// </summary>
        private void StopCutOutMode()
        {
            logger.StartMethod("StopCutOutMode", new object[0]);
            string step = "1";
            try
            {
                // A restore point is made only when EndEdit reports true, so undo history gains an
                // entry only for an edit that actually ended.
                if (this.activeContainer != null && this.activeContainer.EndEdit())
                    CreateRestorePoint(true);
                if (this.cropContainer != null)
                {
                    step = "4";
                    this.containers.Remove(this.cropContainer);
                    step = "5";
                    if (!this.cropContainer.IsDisposed)
                    {
                        this.cropContainer.Selected = false;
                        this.cropContainer.Dispose();
                        // The selection is cleared only when the removed crop container was also
                        // the active one, so SetSelectedElement never keeps a disposed item.
                        if (this.cropContainer == this.activeContainer)
                            this.SetSelectedElement(null);
                    }
                }
                step = "6";
                this.cropContainer = null;
                this.drawableCtrl.Invalidate();
                this.drawableCtrl.Cursor = System.Windows.Forms.Cursors.Default;
                this.btnCutOut.Text = QuateTia.Screenpresso.Resources2.CutOut;
                this.btnCutOut.Checked = false;
                this.btnSaveAs.Enabled = true;
                this.btnPrint.Enabled = true;
                this.btnCopyImg.Enabled = true;
                this.btnUndo.Enabled = true;
                this.btnPublish.Enabled = true;
                this.btnCrop.Enabled = true;
                this.btnResize.Enabled = true;
                this.btnCanvas.Enabled = true;
                this.btnBorder.Enabled = true;
            }
            catch (System.Exception ex)
            {
                logger.Exception("StopCutOutMode", ex);
                // The step string shows how far the method got before the failure. It is wrapped
                // with the exception so callers can report it.
                throw new ScreenStepException(nameof(ImageEditorForm), "StopCutOutMode", step, ex);
            }
        }

        /// <summary>
        /// Resizes the whole picture together with its drawn items. The items are first brought
        /// back to unscaled coordinates, and then the new offset and scale from the dialog are
        /// applied. The bitmap is redrawn at the new size, and the old canvas margins are scaled
        /// and applied again. The variable a is a progress marker; it is only passed to the
        /// exception report.
        /// </summary>
        private void BtnResize_Click(object sender, System.EventArgs e)
        {
            string a = "0";
            try
            {
                // Nothing can be resized before an image is loaded.
                if (this.originalImage == null)
                    return;

                LicenseManager2.Tracker.TrackEvent("Editor", "Resize");
                a = "1a";
                this.StopCroppingMode();
                a = "1b";
                this.StopCutOutMode();
                a = "1c";
                this.StopImageSelection();
                a = "2";
                using (ResizeImageForm resizeForm = new ResizeImageForm(this.originalImage.Width, this.originalImage.Height, (int)System.Math.Round((double)this.originalImage.HorizontalResolution, 0), QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings.Clone()))
                {
                    // A dialog that is cancelled, or that returns a non-positive width or height
                    // ratio, leaves the image unchanged and creates no restore point.
                    if (resizeForm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || resizeForm.WidthRatio <= 0.0 || resizeForm.HeightRatio <= 0.0)
                        return;

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The restore point is taken before any state changes, so undo returns to the
                    // image as it was before the resize.
                    this.CreateRestorePoint(true);
                    QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings = resizeForm.Settings;
                    QuateTia.Screenpresso.CustomSettings.Save(QuateTia.Screenpresso.App.Instance.Settings, false);
                    // The current margins are saved because the next call passes the negated
                    // canvas rectangle to UpdateCanvas. They are scaled and applied again after
                    // the new image is set.
                    System.Drawing.Rectangle tempCanvas = this.canvas;
                    a = "3 - tempCanvas=" + tempCanvas.ToString();
                    this.UpdateCanvas(-this.canvas.X, -this.canvas.Y, -this.canvas.Width, -this.canvas.Height, true, false, true);
                    a = "4 - this.elements.Count=" + this.containers.Count.ToString();
                    foreach (QuateTia.Screenpresso.DrawableContainer container in this.containers)
                    {
                        container.SuspendLayout();
                        // Dividing by the current scale undoes the earlier scaling, so each item
                        // is in unscaled image coordinates before the new factors are applied.
                        container.ResizeAll(0, 0, 1.0 / this.scaleX, 1.0 / this.scaleY);
                    }
                    // The new offset is the dialog's crop shift plus the old offset scaled by the
                    // ratio. Example: offsetX 10, WidthRatio 0.5 and CropX 0 give offsetX 5.
                    this.offsetX = resizeForm.CropX + (int)(this.offsetX * resizeForm.WidthRatio);
                    this.offsetY = resizeForm.CropY + (int)(this.offsetY * resizeForm.HeightRatio);
                    this.scaleX *= resizeForm.WidthRatio;
                    this.scaleY *= resizeForm.HeightRatio;
                    a = "5 - this.elements.Count=" + this.containers.Count.ToString();
                    foreach (QuateTia.Screenpresso.DrawableContainer container in this.containers)
                        container.ResizeAll(this.offsetX, this.offsetY, this.scaleX, this.scaleY);
                    // Forces a full collection and waits for finalizers, then pauses, before the
                    // large bitmap is allocated.
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    System.Threading.Thread.Sleep(50);
                    // The width is an offset on each side plus the scaled default image width.
                    // Example: offsetX 5, scaleX 0.5 and a default width of 800 give 2·5 + 400 =
                    // 410. Math.Max keeps the result at one pixel or more.
                    int newWidth = System.Math.Max(1, (int)System.Math.Round(2 * this.offsetX + this.scaleX * this.defaultImageBounds.Width));
                    int newHeight = System.Math.Max(1, (int)System.Math.Round(2 * this.offsetY + this.scaleY * this.defaultImageBounds.Height));
                    a = string.Format("6 - Width={0} Height={1}", newWidth, newHeight);
                    // The new bitmap keeps the pixel format and resolution of baseImage, so only
                    // its pixel size changes at this point.
                    System.Drawing.Bitmap resized = new System.Drawing.Bitmap(newWidth, newHeight, this.baseImage.PixelFormat);
                    resized.SetResolution(this.baseImage.HorizontalResolution, this.baseImage.VerticalResolution);
                    a = "7";
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                    {
                        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        // The background is filled with the dialog's BackColor. Any part that the
                        // drawn image does not cover keeps this color.
                        graphics.Clear(resizeForm.BackColor);
                        // The default image bounds of baseImage are drawn into a rectangle inset
                        // by offsetX and offsetY on every side. This matches the 2 × offset term
                        // used in the size above.
                        graphics.DrawImage(this.baseImage, new System.Drawing.Rectangle(this.offsetX, this.offsetY, resized.Width - 2 * this.offsetX, resized.Height - 2 * this.offsetY), new System.Drawing.Rectangle(this.defaultImageBounds.Left, this.defaultImageBounds.Top, this.defaultImageBounds.Width, this.defaultImageBounds.Height), System.Drawing.GraphicsUnit.Pixel);
                    }
                    // A fixed resolution set in the resize settings replaces the DPI copied from
                    // baseImage. The AutoResolution block below can then change it again.
                    if (QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings.ChangeResolution)
                        resized.SetResolution(QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings.Resolution, QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings.Resolution);
                    // AutoResolution keeps the pixels and raises the DPI, so the printed size fits
                    // within WidthDimMax × HeightDimMax. The print sizes are in inches.
                    if (QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings.AutoResolution)
                    {
                        // Worked example: 1200×900 pixels at 96 DPI print at 12.5×9.375 in. With a
                        // 10×10 in limit, the width is capped at 10 and the height becomes 0.75·10
                        // = 7.5. The DPI is then set to 1200/10 = 900/7.5 = 120.
                        float printWidth = resized.Width / resized.HorizontalResolution;
                        float printHeight = resized.Height / resized.VerticalResolution;
                        float maxWidth = (float)QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings.WidthDimMax;
                        float maxHeight = (float)QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings.HeightDimMax;
                        if (QuateTia.Screenpresso.App.Instance.Settings.ResizeSettings.SizeUnit == QuateTia.Screenpresso.ResizeUnit.Cm)
                        {
                            // Limits given in centimetres are turned into inches, to match the
                            // print sizes that come from pixels per inch.
                            maxWidth /= 2.54f;
                            maxHeight /= 2.54f;
                        }
                        bool aiCheck = false;
                        if ((double)printWidth > (double)maxWidth)
                        {
                            float ratio = printHeight / printWidth;
                            printWidth = maxWidth;
                            printHeight = ratio * printWidth;
                            aiCheck = true;
                        }
                        // The height is checked after the width has been capped, so a picture that
                        // is too tall after the width step is shrunk again. The aspect ratio stays
                        // the same each time.
                        if ((double)printHeight > (double)maxHeight)
                        {
                            float ratio = printWidth / printHeight;
                            printHeight = maxHeight;
                            printWidth = ratio * printHeight;
                            aiCheck = true;
                        }
                        // The DPI changes only when a limit was exceeded. A picture that already
                        // fits keeps the resolution it had.
                        if (aiCheck)
                            resized.SetResolution(resized.Width / printWidth, resized.Height / printHeight);
                    }
                    a = "8";
                    // SetNewImage is called before the margins are set again. The UpdateCanvas
                    // call below then works on the resized image.
                    this.SetNewImage(resized, false, false);
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    System.Threading.Thread.Sleep(50);
                    // The saved margins are scaled by the same ratios as the picture. Left and top
                    // are truncated toward zero. Width and height are also floored at zero, so a
                    // scaled margin is never negative.
                    int canvasLeft = (int)(tempCanvas.Left * (double)resizeForm.WidthRatio);
                    int canvasTop = (int)(tempCanvas.Top * (double)resizeForm.HeightRatio);
                    int canvasWidth = System.Math.Max(0, (int)(tempCanvas.Width * (double)resizeForm.WidthRatio));
                    int canvasHeight = System.Math.Max(0, (int)(tempCanvas.Height * (double)resizeForm.HeightRatio));
                    a = string.Format("9 - x1={0} y1={1} width1={2} height1={3}", canvasLeft, canvasTop, canvasWidth, canvasHeight);
                    this.UpdateCanvas(canvasLeft, canvasTop, canvasWidth, canvasHeight, false, false, true);
                    a = "10";
                    // A second restore point records the finished resize. Undo from here goes back
                    // to the pre-resize state saved earlier.
                    this.CreateRestorePoint(true);
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    this.isModified = true;
                    this.UpdateCanvas();
                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown to the user together with the last progress marker and are not
                // rethrown, so a failed resize leaves the form open.
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnResize_Click", a, false);
            }
        }

        /// <summary>
        /// Replaces the image, the drawable items and the canvas with the snapshot that
        /// history.Cancel returns. When that is null there is nothing to undo, and the method does
        /// nothing.
        /// </summary>
        private void UndoLastAction()
        {
            string a = "1";
            try
            {
                EditSnapshot roolback = this.history.Cancel();
                if (roolback != null)
                {
                    a = roolback.Image == null ? "2 - rim=null" : string.Format("2 - rim.Width={0} rim.Height={1}", roolback.Image.Width, roolback.Image.Height);
                    this.SetNewImage(roolback.Image, true, false);
                    a = "3 - roolback.DrawableItems.Count=" + roolback.Elements.Count.ToString();
                    // The current items are dropped and rebuilt from clones. The editor then works
                    // on the objects that Clone returns, not on the items stored in the snapshot.
                    this.containers.Clear();
                    a = "3.1 - roolback.DrawableItems.Count=" + roolback.Elements.Count.ToString();
                    for (int index = 0; index < roolback.Elements.Count; ++index)
                    {
                        a = string.Format("3.2 - roolback.DrawableItems.Count={0} - i={1}", roolback.Elements.Count, index);
                        QuateTia.Screenpresso.DrawableContainer container = roolback.Elements[index];
                        a = string.Format("3.3 - roolback.DrawableItems.Count={0} - drawableItem.ContainerType={1}", roolback.Elements.Count, container.ContainerType);
                        QuateTia.Screenpresso.DrawableContainer drawableContainer = container.Clone();
                        a = string.Format("3.4 - roolback.DrawableItems.Count={0} - drawableItem.ContainerType={1}", roolback.Elements.Count, container.ContainerType);
                        this.containers.Add(drawableContainer);
                    }
                    a = "4 - this.elements.Count=" + this.containers.Count.ToString();
                    // InitDrawing runs only after every container is in the list and its Parent is
                    // set to drawableCtrl.
                    for (int index = 0; index < this.containers.Count; ++index)
                    {
                        this.containers[index].Parent = drawableCtrl;
                        this.containers[index].InitDrawing();
                    }
                    this.canvas = roolback.Canvas;
                    // The next number is recomputed because the restored item set may contain
                    // different numbered items than before.
                    this.UpdateNextNumber();
                    a = "5";
                    this.isModified = true;
                    this.UpdateCanvas();
                    this.Invalidate();
                    // With auto-save on, the restored state is written out right after the undo.
                    if (QuateTia.Screenpresso.App.Instance.Settings.EditorAutoSave)
                        this.SaveCopyExit(false, true);
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("UndoLastAction", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.UndoLastAction", a, false);
            }
        }

        /// <summary>
        /// Applies the snapshot from history.Redo in the same way UndoLastAction applies an undo
        /// snapshot. There is no try block here, so exceptions reach the caller; both redo event
        /// handlers catch them.
        /// </summary>
        private void RedoLastAction()
        {
            EditSnapshot snapshot = this.history.Redo();
            if (snapshot == null)
                return;
            this.SetNewImage(snapshot.Image, true, false);
            this.containers.Clear();
            for (int i = 0; i < snapshot.Elements.Count; ++i)
                this.containers.Add(snapshot.Elements[i].Clone());
            for (int i = 0; i < this.containers.Count; ++i)
            {
                this.containers[i].Parent = drawableCtrl;
                this.containers[i].InitDrawing();
            }
            this.canvas = snapshot.Canvas;
            this.UpdateNextNumber();
            this.isModified = true;
            this.UpdateCanvas();
            this.Invalidate();
            if (QuateTia.Screenpresso.App.Instance.Settings.EditorAutoSave)
                this.SaveCopyExit(false, true);
        }

        /// <summary>
        /// Opens the border-effects dialog on a reduced preview of effectsBaseImage. When the user
        /// confirms, the chosen effects are applied to the full-size effectsBaseImage through
        /// ImageHelper.ApplyEffects.
        /// </summary>
        private void BtnBorder_Click(object sender, System.EventArgs e)
        {
            logger.StartMethod("BtnBorder_Click", new object[0]);
            string step = "1";
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Effects");
                step = "2";
                this.StopDrawingMode();
                step = "3";
                this.StopCroppingMode();
                this.StopCutOutMode();
                this.StopImageSelection();
                step = "4";
                this.FullRefresh("BtnBorder_Click1", true);

                step = "5";
                // The preview fits inside 480×480 and keeps the aspect ratio. Example: 960×480
                // (ratio 2) gives 480×240. Example: 400×800 (ratio 0.5) first gives a height of
                // 960, so the height is capped at 480 and the width becomes 240.
                double aspectRatio = effectsBaseImage.Width / (double)effectsBaseImage.Height;
                int fixedWidth = 480;
                int optimizedHeight = (int)(fixedWidth / aspectRatio);
                if (optimizedHeight > 480)
                {
                    optimizedHeight = 480;
                    fixedWidth = (int)(optimizedHeight * aspectRatio);
                }
                step = "6";
                // The preview bitmap lives only while the dialog is open; the using block disposes
                // it. It is never used for the final result.
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(fixedWidth, optimizedHeight, effectsBaseImage.PixelFormat))
                {
                    step = "7";
                    bmp.SetResolution(effectsBaseImage.HorizontalResolution, effectsBaseImage.VerticalResolution);
                    step = "8";
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
                    {
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
                        g.Clear(System.Drawing.Color.Transparent);
                        g.DrawImage(effectsBaseImage, new System.Drawing.Rectangle(0, 0, fixedWidth, optimizedHeight),
                                       new System.Drawing.Rectangle(0, 0, effectsBaseImage.Width, effectsBaseImage.Height),
                                       System.Drawing.GraphicsUnit.Pixel);
                    }

                    step = "9";
                    using (BorderEffectsForm borderForm = new BorderEffectsForm(bmp, QuateTia.Screenpresso.App.Instance.Settings.EffectsSettings.Clone()))
                    {
                        if (borderForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The canvas margins are cleared before the effects are applied. The
                            // new image comes from effectsBaseImage with the effects, not from the
                            // current picture with its margins.
                            canvas = System.Drawing.Rectangle.Empty;
                            step = "10";
                            FullRefresh("BtnBorder_Click2", true);
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                            QuateTia.Screenpresso.App.Instance.Settings.EffectsSettings = borderForm.Settings;
                            QuateTia.Screenpresso.CustomSettings.Save(QuateTia.Screenpresso.App.Instance.Settings, true);
                            step = "11";
                            // Restore points are taken both before and after the effect, so one
                            // undo goes back to the state saved just before the effect.
                            CreateRestorePoint(true);
                            step = "12";
                            System.Drawing.Bitmap bitmap = ImageHelper.ApplyEffects(effectsBaseImage, QuateTia.Screenpresso.App.Instance.Settings.EffectsSettings);
                            step = "13";
                            SetNewImage(bitmap, true, true);
                            step = "14";
                            isModified = true;
                            CreateRestorePoint(true);
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnBorder_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnBorder_Click", step, false);
            }
        }

        /// <summary>
        /// Leaves the crop, cut-out and selection modes before undoing, so no temporary crop
        /// container or selection survives into the restored state.
        /// </summary>
        private void BtnUndo_Click(object sender, System.EventArgs e)
        {
            logger.StartMethod("BtnUndo_Click", new object[0]);
            string step = "1";
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Undo");
                step = "2";
                this.StopCroppingMode();
                this.StopCutOutMode();
                this.StopImageSelection();
                step = "3";
                this.UndoLastAction();
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnUndo_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnUndo_Click", step, false);
            }
        }

        /// <summary>
        /// The toolbar redo button, unlike the menu item, also records a tracking event before
        /// redoing.
        /// </summary>
        private void BtnRedo_Click(object sender, System.EventArgs e)
        {
            logger.StartMethod("BtnRedo_Click", new object[0]);
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Redo");
                this.RedoLastAction();
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnRedo_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnRedo_Click");
            }
        }

        private void RedoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            logger.StartMethod("RedoToolStripMenuItem_Click", new object[0]);
            try
            {
                this.RedoLastAction();
            }
            catch (System.Exception ex)
            {
                logger.Exception("RedoToolStripMenuItem_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.RedoToolStripMenuItem_Click");
            }
        }

        /// <summary>
        /// Accepts a drag only when it carries exactly one file that is an image, or a Presso file
        /// whose name differs from the Presso file of the open image. In that case it sets the
        /// effect to Copy and returns the path. Otherwise it sets the effect to None and returns an
        /// empty string.
        /// </summary>
        private string ValidateDragDrop(System.Windows.Forms.DragEventArgs e)
        {
            string step = "1";
            try
            {
                logger.StartMethod("ValidateDragDrop", new object[0]);
                this.Focus();
                step = "2";
                if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                {
                    step = "3";
                    string[] data = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
                    step = "4";
                    // Dropping several files, or none, is always refused.
                    if (data != null && data.Length == 1)
                    {
                        step = "5";
                        QuateTia.Screenpresso.MediaType mediaType = MediaHelper.GetMediaType(data[0], true);
                        // Presso files are compared by file name only, so a Presso file with the
                        // same name as the current one is refused even if it is in another folder.
                        if (mediaType == QuateTia.Screenpresso.MediaType.Image || (mediaType == QuateTia.Screenpresso.MediaType.Presso && System.IO.Path.GetFileName(EditableImage.GetPressoFilePath(this.currentFilePath, false)) != System.IO.Path.GetFileName(data[0])))
                        {
                            step = "6";
                            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                            return data[0];
                        }
                    }
                }
                step = "7";
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                throw new ScreenStepException(nameof(ImageEditorForm), "ValidateDragDrop", step, ex);
            }
        }

        /// <summary>
        /// Only sets the drag effect that the user sees. The returned path is not used here.
        /// </summary>
        private void ImageEditorForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            logger.StartMethod("ImageEditorForm_DragEnter", new object[0]);
            this.ValidateDragDrop(e);
        }

        /// <summary>
        /// Dropping on the form opens the file as the new document, but only when the validated
        /// path is not empty and the file exists.
        /// </summary>
        private void ImageEditorForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            logger.StartMethod("ImageEditorForm_DragDrop", new object[0]);
            try
            {
                string path = this.ValidateDragDrop(e);
                if (!string.IsNullOrEmpty(path) && System.IO.File.Exists(path))
                    this.OpenImageFile(path);
            }
            catch (System.Exception ex)
            {
                logger.Exception("ImageEditorForm_DragDrop", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.DragDrop");
            }
        }

        /// <summary>
        /// Only focuses the form. This handler does not set a drag effect.
        /// </summary>
        private void PanelPicture_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            logger.StartMethod("PanelPicture_DragEnter", new object[0]);
            try
            {
                this.Focus();
            }
            catch (System.Exception ex)
            {
                logger.Exception("PanelPicture_DragEnter", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.PanelPicture_DragEnter");
            }
        }

        private void DrawableCtrl_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            logger.StartMethod("DrawableCtrl_DragEnter", new object[0]);
            try
            {
                this.ValidateDragDrop(e);
            }
            catch (System.Exception ex)
            {
                logger.Exception("DrawableCtrl_DragEnter", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_DragEnter");
            }
        }

        /// <summary>
        /// Dropping onto the drawing surface adds the file as an image item at the drop point
        /// instead of opening it. The screen coordinates from the event are converted to
        /// drawableCtrl client coordinates.
        /// </summary>
        private void DrawableCtrl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                string path = this.ValidateDragDrop(e);
                System.Drawing.Point client = this.drawableCtrl.PointToClient(new System.Drawing.Point(e.X, e.Y));
                QuateTia.Screenpresso.ImageContainer imageContainer = new QuateTia.Screenpresso.ImageContainer(this.drawableCtrl, path);
                imageContainer.Left = client.X;
                imageContainer.Top = client.Y;
                imageContainer.InitContent(true);
                imageContainer.InitDrawing();
                bool aiCheck = false;
                // The new image item goes before the first item that is not an image. Example:
                // with [Image, Image, Text, Arrow] it goes in at index 2. If the list is empty or
                // holds only images, it is added at the end.
                for (int index = 0; index < this.containers.Count; ++index)
                {
                    if (this.containers[index].ContainerType != QuateTia.Screenpresso.DrawableContainerType.Image)
                    {
                        this.containers.Insert(index, imageContainer);
                        aiCheck = true;
                        break;
                    }
                }
                if (!aiCheck)
                    this.containers.Add(imageContainer);
                this.isModified = true;
                imageContainer.OptimizedInvalidate();
                this.UpdateCanvas();
            }
            catch (System.Exception ex)
            {
                logger.Exception("DrawableCtrl_DragDrop", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_DragDrop");
            }
        }

        /// <summary>
        /// Clears the selection when unselect is true, then invalidates the drawing control and
        /// repaints the form. Control.Refresh repaints right away, so isCropping is true for the
        /// whole of that repaint and false again afterwards.
        /// </summary>
        private void FullRefresh(string caller, bool unselect = true)
        {
            logger.StartMethod("FullRefresh", new object[4]
            {
                nameof (unselect),
                unselect,
                nameof (caller),
                caller
            });

            if (unselect)
            {
                this.SetSelectedElement(null);
            }

            this.isCropping = true;

            this.drawableCtrl.Invalidate();
            this.Refresh();
            this.isCropping = false;
        }

        /// <summary>
        /// Changes the canvas margins. In Automatic mode UpdateCanvas decides the canvas. Otherwise
        /// the dialog's values are added to the current margins, and any negative result first
        /// crops the picture.
        /// </summary>
        private void BtnCanvas_Click(object sender, System.EventArgs e)
        {
            logger.StartMethod("BtnCanvas_Click", new object[0]);
            string step = "1";
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Canvas");
                this.StopCroppingMode();
                this.StopCutOutMode();
                this.StopImageSelection();
                this.FullRefresh("BtnCanvas_Click1", true);
                step = "2";
                // The dialog starts with an empty rectangle, so the values it returns are changes
                // to add to the current margins, not absolute margins.
                using (CanvasDialog canvasForm = new CanvasDialog(this.CurrentImage.Width, this.CurrentImage.Height, System.Drawing.Rectangle.Empty, (QuateTia.Screenpresso.CanvasSettings)QuateTia.Screenpresso.App.Instance.Settings.CanvasSettings.Clone()))
                {
                    if (canvasForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        this.FullRefresh("BtnCanvas_Click2", true);
                        step = "3";
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        QuateTia.Screenpresso.App.Instance.Settings.CanvasSettings = canvasForm.Settings;
                        QuateTia.Screenpresso.CustomSettings.Save(QuateTia.Screenpresso.App.Instance.Settings, true);
                        if (QuateTia.Screenpresso.App.Instance.Settings.CanvasSettings.ResizeMode == QuateTia.Screenpresso.CanvasResizeType.Automatic)
                        {
                            step = "4";
                            this.UpdateCanvas(true, true);
                        }
                        else
                        {
                            step = "5";
                            // Worked example: no margins, a 100×80 original and dialog values
                            // (-10, 5, 20, -8) give requestedCanvas (-10, 5, 20, -8). keptPicture
                            // becomes (10, 0, 90, 72). After clamping, the margins passed on are
                            // (0, 5, 20, 0).
                            System.Drawing.Rectangle requestedCanvas = new System.Drawing.Rectangle(canvasForm.Canvas.Left + this.canvas.Left, canvasForm.Canvas.Top + this.canvas.Top, canvasForm.Canvas.Width + this.canvas.Width, canvasForm.Canvas.Height + this.canvas.Height);
                            // Negative parts of the requested canvas mean image pixels are cut
                            // away. keptPicture is the part of the picture (originalImage less the
                            // current canvas margins) that remains. Example: X = -10 on a 100-wide
                            // picture without margins gives the crop (10, 0, 90, …).
                            System.Drawing.Rectangle picture = new System.Drawing.Rectangle(this.canvas.X, this.canvas.Y, this.originalImage.Width - this.canvas.X - this.canvas.Width, this.originalImage.Height - this.canvas.Y - this.canvas.Height);
                            System.Drawing.Rectangle keptPicture = new System.Drawing.Rectangle(picture.X - System.Math.Min(0, requestedCanvas.X), picture.Y - System.Math.Min(0, requestedCanvas.Y), picture.Width + System.Math.Min(0, requestedCanvas.Width) + System.Math.Min(0, requestedCanvas.X), picture.Height + System.Math.Min(0, requestedCanvas.Height) + System.Math.Min(0, requestedCanvas.Y));
                            // A crop runs only when some side actually cuts into the picture. After
                            // the crop, the negative canvas values are set to zero, because they
                            // are now taken up by the crop.
                            if (keptPicture != picture)
                            {
                                if (requestedCanvas.X < 0)
                                    requestedCanvas.X = 0;
                                if (requestedCanvas.Y < 0)
                                    requestedCanvas.Y = 0;
                                if (requestedCanvas.Width < 0)
                                    requestedCanvas.Width = 0;
                                if (requestedCanvas.Height < 0)
                                    requestedCanvas.Height = 0;
                                this.CropImage(keptPicture);
                            }
                            step = "6";
                            // This runs with the clamped margins after any crop. When no side cut
                            // into the picture, the requested values pass through unchanged.
                            this.UpdateCanvas(requestedCanvas.Left, requestedCanvas.Top, requestedCanvas.Width, requestedCanvas.Height, false, true, true);
                        }
                        step = "7";
                        this.isModified = true;
                        // Both the automatic and the manual branch end in one restore point, taken
                        // after the canvas change.
                        this.CreateRestorePoint(true);
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnCanvas_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnCanvas_Click", step, false);
            }
        }

        /// <summary>
        /// The settings popup opens only while the mouse moves over a tool button that is already
        /// checked. Errors are only logged, so a failing popup never interrupts the user.
        /// </summary>
        private void BtnRectangle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnRectangle.Checked)
                    return;
                RectangleSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnRectangle_MouseMove", ex);
            }
        }

        /// <summary>
        /// Same pattern as the rectangle button: while the polygon tool is selected, moving over
        /// its button shows the polygon settings popup.
        /// </summary>
        private void BtnPolygon_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnPolygon.Checked)
                    return;
                PolygonSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnPolygon_MouseMove", ex);
            }
        }

        /// <summary>
        /// Shows the brace settings popup only while the brace tool is checked.
        /// </summary>
        private void BtnBrace_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnBrace.Checked)
                    return;
                BraceSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnBrace_MouseMove", ex);
            }
        }

        /// <summary>
        /// The arrow button opens the line settings popup.
        /// </summary>
        private void BtnArrow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnArrow.Checked)
                    return;
                LineSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnArrow_MouseMove", ex);
            }
        }

        /// <summary>
        /// Shows the highlighter settings popup only while the highlighter tool is checked. Errors
        /// are only logged.
        /// </summary>
        private void BtnHighlighter_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnHighlighter.Checked)
                    return;
                HighlighterSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnHighlighter_MouseMove", ex);
            }
        }

        /// <summary>
        /// The ellipse popup is reached through the SettingsForms namespace. Otherwise it works
        /// like the other tool popups.
        /// </summary>
        private void BtnEllipse_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnEllipse.Checked)
                    return;
                SettingsForms.EllipseSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnEllipse_MouseMove", ex);
            }
        }

        /// <summary>
        /// Shows the free-hand settings popup only while the free-hand tool is checked.
        /// </summary>
        private void BtnFreeHand_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnFreeHand.Checked)
                    return;
                FreeHandSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnFreeHand_MouseMove", ex);
            }
        }

        /// <summary>
        /// The textbox button opens the text settings popup.
        /// </summary>
        private void BtnTextbox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnTextbox.Checked)
                    return;
                TextSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnTextbox_MouseMove", ex);
            }
        }

        /// <summary>
        /// The bubble button opens the text-bubble settings popup.
        /// </summary>
        private void BtnBubble_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnBubble.Checked)
                    return;
                TextBubbleSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnBubble_MouseMove", ex);
            }
        }

        /// <summary>
        /// The numbering button opens the number settings popup.
        /// </summary>
        private void BtnNumbering_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnNumbering.Checked)
                    return;
                NumSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnNumbering_MouseMove", ex);
            }
        }

        /// <summary>
        /// Keeps a single image settings form in contextForm instead of calling a static ShowPopup.
        /// A hidden form is closed, disposed and created again. A visible one is left alone. A
        /// missing or disposed one is created new.
        /// </summary>
        private void BtnImage_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (this.btnImage.Checked)
                {
                    if (this.contextForm != null && !this.contextForm.IsDisposed)
                    {
                        if (!this.contextForm.Visible)
                        {
                            this.contextForm.Close();
                            this.contextForm.Dispose();
                            this.contextForm = ImageSettingsForm.CreateImageSettingsForm((System.Windows.Forms.Control)sender);
                            this.contextForm.Show((System.Windows.Forms.Control)sender);
                        }
                    }
                    else
                    {
                        this.contextForm = ImageSettingsForm.CreateImageSettingsForm((System.Windows.Forms.Control)sender);
                        this.contextForm.Show((System.Windows.Forms.Control)sender);
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnImage_MouseMove", ex);
            }
        }

        /// <summary>
        /// The timer is stopped during the tick and started again after the catch block, so it
        /// restarts even when the body throws, and ticks never overlap.
        /// </summary>
        private void StampTimer_Tick(object sender, System.EventArgs e)
        {
            this.stampTimer.Enabled = false;
            try
            {
                if (this.stampContainer != null)
                {
                    // The stamp is shown only while the cursor is inside drawableCtrl's bounds,
                    // measured in panelPicture coordinates, which is the control's parent space.
                    bool visible = this.drawableCtrl.Bounds.Contains(this.panelPicture.PointToClient(System.Windows.Forms.Cursor.Position));
                    // The stamp is changed and redrawn only when its visibility flips, not on
                    // every tick.
                    if (visible != this.stampContainer.Visible)
                    {
                        if (visible)
                        {
                            // When the stamp appears, it is centered on the cursor. The cursor
                            // position is turned into image coordinates with ScaleFromZoom before
                            // half the stamp size is subtracted.
                            this.stampContainer.Left = this.ScaleFromZoom(this.drawableCtrl.PointToClient(System.Windows.Forms.Cursor.Position).X) - this.stampContainer.Width / 2;
                            this.stampContainer.Top = this.ScaleFromZoom(this.drawableCtrl.PointToClient(System.Windows.Forms.Cursor.Position).Y) - this.stampContainer.Height / 2;
                        }
                        this.stampContainer.Visible = visible;
                        this.stampContainer.OptimizedInvalidate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("StampTimer_Tick", ex);
            }
            this.stampTimer.Enabled = true;
        }

        private void BtnMagnifyingGlass_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!this.btnMagnifyingGlass.Checked)
                    return;
                MagnifyingGlassSettingsForm.ShowPopup((System.Windows.Forms.Control)sender);
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnMagnifyingGlass_MouseMove", ex);
            }
        }

        /// <summary>
        /// Opens the file before the current one in the workspace list. The match uses
        /// string.Equals on currentFilePath, so it is exact and case-sensitive. When the current
        /// file is first or not found, nothing happens.
        /// </summary>
        private void BtnPreviousImage_Click(object sender, System.EventArgs e)
        {
            logger.StartMethod("BtnPreviousImage_Click", new object[0]);
            try
            {
                string[] filesFromLastScreenshotDir = WorkspaceForm.GetWorkspaceFileList(false);
                int index = System.Array.FindIndex<string>(filesFromLastScreenshotDir, new System.Predicate<string>(this.currentFilePath.Equals));
                if (index - 1 >= 0)
                {
                    // Holding Ctrl and Alt deletes the current file before moving to the
                    // neighbour. The index was found earlier, so the move still uses the old
                    // position.
                    if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Alt) == System.Windows.Forms.Keys.Alt && (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control)
                        FileUtilities.DeleteFile(this.currentFilePath);
                    this.OpenImageFile(filesFromLastScreenshotDir[index - 1]);
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnPreviousImage_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnPreviousImage_Click");
            }
        }

        /// <summary>
        /// Opens the file after the current one. If currentFilePath is not in the list, FindIndex
        /// returns -1, and a non-empty list then opens its first file.
        /// </summary>
        private void BtnNextImage_Click(object sender, System.EventArgs e)
        {
            logger.StartMethod("BtnNextImage_Click", new object[0]);
            try
            {
                string[] filesFromLastScreenshotDir = WorkspaceForm.GetWorkspaceFileList(false);
                int index = System.Array.FindIndex<string>(filesFromLastScreenshotDir, new System.Predicate<string>(this.currentFilePath.Equals));
                if (index + 1 <= filesFromLastScreenshotDir.Length - 1)
                {
                    // Ctrl+Alt here also deletes the current file before the next one opens.
                    if ((System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Alt) == System.Windows.Forms.Keys.Alt && (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Control) == System.Windows.Forms.Keys.Control)
                        FileUtilities.DeleteFile(this.currentFilePath);
                    this.OpenImageFile(filesFromLastScreenshotDir[index + 1]);
                }
            }
            catch (System.Exception ex)
            {
                logger.Exception("BtnNextImage_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnNextImage_Click");
            }
        }
    }
}
