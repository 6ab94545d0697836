/*
 * Implements the image editor's toolbar and menu handlers: switching between drawing tools, saving
 * and copying, Save As, copying to the clipboard, flattening, copying a region, OCR, blurring
 * detected text, closing, zooming, and creating or opening images. Most handlers begin the same
 * way: they stop cropping, cut-out and region selection, then call FullRefresh to re-render
 * overlayImage before that image is written or copied. The handlers share form state: baseImage,
 * overlayImage, containers, currentFilePath, isModified, imageSelection and the tool singletons.
 * Exceptions are logged and passed to ErrorReporter, or shown as a plain message for some expected
 * exception types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Linq;
using QuateTia;
using System.ComponentModel;
using QuateTia.RalreTro;
using QuateTia.Screenpresso.Properties;
using QuateTia.Screenpresso;

namespace ImageEditing
{
    internal partial class ImageEditorForm : EditorFormBase, IEditorWindow, System.Windows.Interop.IWin32Window, IDisposable
    {
        /// <summary>
        /// Makes the tool buttons behave like radio buttons. The clicked button flips its own
        /// Checked state. Every other tool button is then unchecked and given its normal icon. The
        /// clicked button gets its selected or normal icon to match its new state. If it was just
        /// unchecked, its tool's singleton Instance window is closed when one exists.
        /// </summary>
        private void BtnCheckExclusive_Click(object sender, EventArgs e)
        {
            try
            {             
                // The cast assumes the sender is an XButton. Any other sender throws
                // InvalidCastException, which the catch below logs and reports.
                XButton thisButton = (XButton)sender;
                thisButton.Checked = !thisButton.Checked;

                // Cropping, cut-out and region selection are ended before any tool changes state,
                // so none of them stays active alongside a drawing tool.
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();

                // Each tool button follows the same pattern. A button that was not clicked is
                // forced off, so at most one tool stays checked after this handler runs.
                if (thisButton != btnArrow)
                {
                    btnArrow.Checked = false;
                    btnArrow.Image = Resources.arrow32;
                    btnArrow.ImageKey = "imgarrow";
                }
                else
                {
                    // Image and ImageKey are updated as a pair. The key string must match the icon
                    // chosen, or the two will disagree about whether the tool looks selected.
                    btnArrow.Image = btnArrow.Checked ? Resources.arrowSel32 : Resources.arrow32;
                    btnArrow.ImageKey = btnArrow.Checked ? "imgarrowsel" : "imgarrow";
                    if (!btnArrow.Checked)
                    {
                        if (ArrowTool.Instance != null)
                        {
                            ArrowTool.Instance.Close();
                        }
                    }
                }
                
                if (thisButton != btnRectangle)
                {
                    btnRectangle.Checked = false;
                    btnRectangle.Image = Resources.rectangle32;
                    btnRectangle.ImageKey = "imgrectangle";
                }
                else
                {
                    btnRectangle.Image = btnRectangle.Checked ? Resources.rectangleSel32 : Resources.rectangle32;
                    btnRectangle.ImageKey = btnRectangle.Checked ? "imgrectanglesel" : "imgrectangle";
                    if (!btnRectangle.Checked)
                    {
                        if (RectangleTool.Instance != null)
                        {
                            RectangleTool.Instance.Close();
                        }
                    }
                }
                
                if (thisButton != btnTextbox)
                {
                    btnTextbox.Checked = false;
                    btnTextbox.Image = Resources.text32;
                    btnTextbox.ImageKey = "imgtext";
                }
                else
                {
                    btnTextbox.Image = btnTextbox.Checked ? Resources.textSel32 : Resources.text32;
                    btnTextbox.ImageKey = btnTextbox.Checked ? "imgtextsel" : "imgtext";
                    if (!btnTextbox.Checked)
                    {
                        if (TextboxTool.Instance != null)
                        {
                            TextboxTool.Instance.Close();
                        }
                    }
                }

                if (thisButton != btnBubble)
                {
                    btnBubble.Checked = false;
                    btnBubble.Image = Resources.bubble32;
                    btnBubble.ImageKey = "imgbubble";
                }
                else
                {
                    btnBubble.Image = btnBubble.Checked ? Resources.bubbleSel32 : Resources.bubble32;
                    btnBubble.ImageKey = btnBubble.Checked ? "imgbubblesel" : "imgbubble";
                    if (!btnBubble.Checked)
                    {
                        if (BubbleTool.Instance != null)
                        {
                            BubbleTool.Instance.Close();
                        }
                    }
                }

                if (thisButton != btnNumbering)
                {
                    btnNumbering.Checked = false;
                    btnNumbering.Image = Resources.numbering32;
                    btnNumbering.ImageKey = "imgnumbering";
                }
                else
                {
                    btnNumbering.Image = btnNumbering.Checked ? Resources.numberingSel32 : Resources.numbering32;
                    btnNumbering.ImageKey = btnNumbering.Checked ? "imgnumberingsel" : "imgnumbering";
                    if (!btnNumbering.Checked)
                    {
                        if (NumberingTool.Instance != null)
                        {
                            NumberingTool.Instance.Close();
                        }
                    }
                }

                if (thisButton != btnHighlighter)
                {
                    btnHighlighter.Checked = false;
                    btnHighlighter.Image = Resources.highlight32;
                    btnHighlighter.ImageKey = "imghighlight";
                }
                else
                {
                    btnHighlighter.Image = btnHighlighter.Checked ? Resources.highlightSel32 : Resources.highlight32;
                    btnHighlighter.ImageKey = btnHighlighter.Checked ? "imghighlightsel" : "imghighlight";
                    if (!btnHighlighter.Checked)
                    {
                        if (HighlighterTool.Instance != null)
                        {
                            HighlighterTool.Instance.Close();
                        }
                    }
                }

                if (thisButton != btnEllipse)
                {
                    btnEllipse.Checked = false;
                    btnEllipse.Image = Resources.ellipse32;
                    btnEllipse.ImageKey = "imgellipse";
                }
                else
                {
                    btnEllipse.Image = btnEllipse.Checked ? Resources.ellipseSel32 : Resources.ellipse32;
                    btnEllipse.ImageKey = btnEllipse.Checked ? "imgellipsesel" : "imgellipse";
                    if (!btnEllipse.Checked)
                    {
                        if (EllipseTool.Instance != null)
                        {
                            EllipseTool.Instance.Close();
                        }
                    }
                }

                // Unlike the other tools, the blur button has no tool window to close when it is
                // unchecked.
                if (thisButton != btnBlur)
                {
                    btnBlur.Checked = false;
                    btnBlur.Image = Resources.blur32;
                    btnBlur.ImageKey = "imgblur";
                }
                else
                {
                    btnBlur.Image = btnBlur.Checked ? Resources.blurSel32 : Resources.blur32;
                    btnBlur.ImageKey = btnBlur.Checked ? "imgblursel" : "imgblur";
                }

                if (thisButton != btnPolygon)
                {
                    btnPolygon.Checked = false;
                    btnPolygon.Image = Resources.polygon32;
                    btnPolygon.ImageKey = "imgpolygon";
                }
                else
                {
                    btnPolygon.Image = btnPolygon.Checked ? Resources.polygonSel32 : Resources.polygon32;
                    btnPolygon.ImageKey = btnPolygon.Checked ? "imgpolygonsel" : "imgpolygon";

                    // The polygon help message appears the first time this button is clicked,
                    // whether the click checks or unchecks it. Setting the flag afterwards keeps
                    // it from appearing again.
                    if (!App.Instance.Settings.FirstTimeSettings.NoPolygonToolHelp)
                    {
                        XMessageBox.Show(this, Resources2.PerformManyClicksToAddPolygonsPointsThenDoubleClickOrRightClickToFinishDrawing, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        App.Instance.Settings.FirstTimeSettings.NoPolygonToolHelp = true;
                    }

                    if (!btnPolygon.Checked)
                    {
                        if (PolygonTool.Instance != null)
                        {
                            PolygonTool.Instance.Close();
                        }
                    }
                }

                if (thisButton != btnFreeHand)
                {
                    btnFreeHand.Checked = false;
                    btnFreeHand.Image = Resources.freehand32;
                    btnFreeHand.ImageKey = "imgfreehand";
                }
                else
                {
                    btnFreeHand.Image = btnFreeHand.Checked ? Resources.freehandSel32 : Resources.freehand32;
                    btnFreeHand.ImageKey = btnFreeHand.Checked ? "imgfreehandsel" : "imgfreehand";
                    if (!btnFreeHand.Checked)
                    {
                        if (FreeHandTool.Instance != null)
                        {
                            FreeHandTool.Instance.Close();
                        }
                    }
                }

                if (thisButton != btnImage)
                {
                    btnImage.Checked = false;
                    // A click on any other button clears the current stamp, even when the image
                    // button was not checked.
                    SetOrReplaceStamp(null);
                    btnImage.Image = Resources.image32;
                    btnImage.ImageKey = "imgimage";
                }
                else
                {
                    btnImage.Image = btnImage.Checked ? Resources.imageSel32 : Resources.image32;
                    btnImage.ImageKey = btnImage.Checked ? "imgimagesel" : "imgimage";
                    if (!btnImage.Checked)
                    {
                        // When the image tool is unchecked, the stamp is cleared and the tool
                        // window is closed, disposed and set to null. The next check then builds a
                        // new window instead of reusing a disposed one.
                        if (contextForm != null)
                        {
                            SetOrReplaceStamp(null);
                            contextForm.Close();
                            contextForm.Dispose();
                            contextForm = null;
                        }
                    }
                    else
                    {
                        // When the image tool is checked, the background image container is hidden
                        // and redrawn and its animation timer stops. The image tool window is then
                        // fetched for the clicked control and shown with this form as its owner.
                        if (backgroundImageContainer != null)
                        {
                            backgroundImageContainer.Visible = false;
                            backgroundImageContainer.OptimizedInvalidate();
                            animationTimer.Stop();
                        }

                        contextForm = ImageToolWindow.Get((Control)sender);
                        contextForm.Show(this);
                    }
                }                

                if (thisButton != btnMagnifyingGlass)
                {
                    btnMagnifyingGlass.Checked = false;
                    btnMagnifyingGlass.Image = Resources.magnifier32;
                    btnMagnifyingGlass.ImageKey = "imgmagnifier";
                }
                else
                {
                    btnMagnifyingGlass.Image = btnMagnifyingGlass.Checked ? Resources.magnifierSel32 : Resources.magnifier32;
                    btnMagnifyingGlass.ImageKey = btnMagnifyingGlass.Checked ? "imgmagnifiersel" : "imgmagnifier";
                    if (!btnMagnifyingGlass.Checked)
                    {
                        if (MagnifyingGlassTool.Instance != null)
                        {
                            MagnifyingGlassTool.Instance.Close();
                        }
                    }
                }

                if (thisButton != btnBrace)
                {
                    btnBrace.Checked = false;
                    btnBrace.Image = Resources.braceBtn32;
                    btnBrace.ImageKey = "imgbrace";
                }
                else
                {
                    btnBrace.Image = btnBrace.Checked ? Resources.braceBtnSel32 : Resources.braceBtn32;
                    btnBrace.ImageKey = btnBrace.Checked ? "imgbracesel" : "imgbrace";
                    if (!btnBrace.Checked)
                    {
                        if (BraceTool.Instance != null)
                        {
                            BraceTool.Instance.Close();
                        }
                    }
                }

                // The cross cursor follows the clicked button's new state. Unchecking a tool
                // returns the drawing surface to the default pointer.
                if (thisButton.Checked == true)
                    drawableCtrl.Cursor = Cursors.Cross;
                else
                    drawableCtrl.Cursor = Cursors.Default;

                // Clears the active element after the switch, so no shape stays selected when the
                // tool changes.
                SetActiveElements(null);
            }
            catch (Exception ex)
            {
                // On failure, any button states changed before the exception are kept as they are.
                // Only logging and reporting happen here.
                logger.Exception("BtnCheckExclusive_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnCheckExclusive_Click");
            }
        }

        /// <summary>
        /// Re-reads the setting each time the copy menu opens, so the two check marks match the
        /// stored value.
        /// </summary>
        private void OnCopyMenuOpening(object sender, CancelEventArgs e)
        {
            RefreshCopyModeChecks();
        }

        /// <summary>
        /// The two menu items act as a radio pair. Any sender other than the "image and file path"
        /// item stores false, which means image only.
        /// </summary>
        private void OnCopyModeClicked(object sender, EventArgs e)
        {
            App.Instance.Settings.EditorCopyFilePathToClipboard = (sender == tsCopyExitImageAndFilePath);
            RefreshCopyModeChecks();
        }

        /// <summary>
        /// Both items mirror one boolean, so exactly one of them is checked.
        /// </summary>
        private void RefreshCopyModeChecks()
        {
            var findScreenshotPathToClipboard = App.Instance.Settings.EditorCopyFilePathToClipboard;
            tsCopyExitImageOnly.Checked = !findScreenshotPathToClipboard;
            tsCopyExitImageAndFilePath.Checked = findScreenshotPathToClipboard;
        }

        /// <summary>
        /// Holding Ctrl and Alt together runs save, copy and exit on every open editor form.
        /// Otherwise only this form does it.
        /// </summary>
        private void BtnSaveCopyExit_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnSaveCopyExit_Click");

            try
            {
                // The properties panel is hidden before saving.
                SetPropertiesVisible(false);

                if (Control.ModifierKeys.HasFlag(Keys.Alt) && Control.ModifierKeys.HasFlag(Keys.Control))
                {
                    foreach (ImageEditorForm form in GetOpenForms().Cast<ImageEditorForm>())
                    {
                        form.SaveCopyExit();
                    }
                }
                else
                {                    
                    SaveCopyExit();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnSaveCopyExit_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnSaveCopyExit_Click");
            }
        }

        /// <summary>
        /// Renders, saves, and optionally copies to the clipboard and closes. With exit true, the
        /// editing modes are stopped and the result goes to the clipboard before closing with OK.
        /// With exit false, FullRefresh gets a second argument of false and the form stays open.
        /// showError controls the read-only prompt and the error dialogs. Either way, a failed
        /// write returns early, so nothing is copied and the form is not closed.
        /// </summary>
        private void SaveCopyExit(bool exit = true, bool showError = true)
        {
            logger.StartMethod("SaveCopyExit");

            try
            {
                if (exit)
                {
                    StopCroppingMode();
                    StopCutOutMode();
                    StopImageSelection();
                    FullRefresh("SaveCopyExit");
                }
                else
                {
                    FullRefresh("SaveCopyExit", false);                    
                }

                // The rendered overlayImage is written to currentFilePath, and then the editable
                // data is saved through SaveEditableImage.
                if (!String.IsNullOrEmpty(currentFilePath))
                {
                    FileInfo fi = new FileInfo(currentFilePath);

                    // The read-only check runs only when showError is true. With showError false,
                    // a read-only file goes straight to SaveToFile, and that call's result decides
                    // whether the method continues.
                    if (fi.Exists && fi.IsReadOnly && showError)
                    {
                        XMessageBox.ShowError(this, Resources2.FileIsReadOnly, Text);
                        return;
                    }

                    // A false result stops here, so a failed write never closes the editor or
                    // replaces the clipboard.
                    if (!FileFormats.SaveToFile(overlayImage, currentFilePath, App.Instance.Settings.ScreenshotQuality, showError))
                    {
                        return;
                    }

                    SaveEditableImage(showError);
                }
                else
                {
                    // When no file path exists, nothing is written, but the image is marked
                    // unmodified. The FormClosing handler then skips its save prompt when Close
                    // runs below.
                    isModified = false;
                }

                if (exit)
                {
                    // The EditorCopyFilePathToClipboard setting chooses between copying only the
                    // image and copying the image together with the saved file path.
                    var copyToClipboardDataType = App.Instance.Settings.EditorCopyFilePathToClipboard ? ClipboardDataType.ImageAndFilePath : ClipboardDataType.Image;
                    Utilities.CopyMediaToClipboard(this, new[] { currentFilePath }, copyToClipboardDataType);
                    // DialogResult is set to OK before Close, so the closing form reports success
                    // to whoever opened it.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (SystemException ex)
            {
                logger.Exception("SaveCopyExit" + 1, ex);

                if (showError)
                {
                    XMessageBox.ShowError(this, ex.Message, "ImageEditorForm.SaveCopyExit");
                }
            }
            catch (Exception ex)
            {
                logger.Exception("SaveCopyExit", ex);

                if (showError)
                {
                    ErrorReporter.ShowException(this, ex, "ImageEditorForm.SaveCopyExit");
                }
            }
        }

        /// <summary>
        /// Lets the user choose a destination and format. A ".presso" target stores the editable
        /// document, meaning the base image, containers, canvas, undo history and metadata. Any
        /// other extension stores the flattened overlayImage.
        /// </summary>
        private void BtnSaveAs_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnSaveAs_Click");

            try
            {
                LicenseManager2.ActionTracker.TrackHit("Editor", "SaveAs");
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();       
                FileFormats.InitializeSaveFileDialog(saveFileDialog, currentFilePath, false, false);

                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Refreshes after the dialog closes, so the saved image includes every
                    // container as it is at that moment.
                    FullRefresh("BtnSaveAs_Click");

                    // GetExtension is compared with "presso" without a leading dot, so it must
                    // return the bare extension for this branch to be taken.
                    if (FileFormats.GetExtension(saveFileDialog.FileName) == "presso")
                    {
                        using (EditableImageFile editableFile = new EditableImageFile(baseImage, containers, canvas, drawableCtrl.History, metadata))
                        {
                            editableFile.Save(saveFileDialog.FileName);
                        }
                    }
                    else
                    {
                        FileFormats.SaveToFile(overlayImage, saveFileDialog.FileName, App.Instance.Settings.ScreenshotQuality);
                    }

                    // Only saving over the file currently being edited clears isModified. Saving
                    // to a different path leaves the unsaved-changes prompt in place.
                    if (saveFileDialog.FileName == currentFilePath)
                    {
                        isModified = false;
                    }

                    // The chosen folder becomes DefaultSaveAsPath. BtnOpen_Click later uses it as
                    // the dialog's initial directory.
                    App.Instance.Settings.DefaultSaveAsPath = Path.GetDirectoryName(saveFileDialog.FileName);
                }
            }
            catch (PathTooLongException ex)
            {
                logger.Exception("BtnSaveAs_Click" + 1, ex);
                XMessageBox.ShowError(this, ex.Message, "ImageEditorForm.BtnSaveAs_Click");
            }
            catch (Exception ex)
            {
                logger.Exception("BtnSaveAs_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnSaveAs_Click");
            }
        }

        /// <summary>
        /// Copies the rendered image to the clipboard. Holding Ctrl and Alt first flattens the
        /// containers permanently into the base image, while a normal click only re-renders.
        /// </summary>
        private void BtnCopyImg_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnCopyImg_Click");

            try
            {                
                LicenseManager2.ActionTracker.TrackHit("Editor", "Copy Image");
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();

                // Flatten cannot be undone through the container list, because the containers are
                // cleared and only pixels remain.
                if (Control.ModifierKeys.HasFlag(Keys.Alt) && Control.ModifierKeys.HasFlag(Keys.Control))
                {
                    Flatten();
                }
                else
                {
                    FullRefresh("BtnCopyImg_Click");
                }

                XClipboard.SetImage(this, overlayImage, false);
            }
            catch (Exception ex)
            {
                // Any exception in the block above leads to one more clipboard attempt, including
                // one thrown by Flatten or FullRefresh. In that case overlayImage is copied in
                // whatever state it was left.
                logger.Exception("BtnCopyImg_Click", ex);

                // for some unknown rare reason, it sometimes fails at the first try... so we retry after a short delay
                try
                {
                    // DoEvents lets pending window messages run before the 500 ms pause and the
                    // second attempt. A second failure is swallowed without any message.
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(500);
                    XClipboard.SetImage(this, overlayImage, false);
                }
                catch (Exception)
                {
                    // ignore
                }
            }
        }
        
        /// <summary>
        /// Merges all annotations into the pixels. The rendered overlayImage becomes the new
        /// baseImage, and then the containers, active overlay and property panels are cleared.
        /// </summary>
        private void Flatten()
        {
            logger.StartMethod("Flatten");
            // The clone must be taken before containers is cleared, because overlayImage is the
            // only image that still holds the drawn shapes.
            baseImage = BitmapHelper.Clone(overlayImage, "ImageEditorForm.Flatten", null);            
            containers.Clear();

            // The active overlay is disposed before the reference is dropped, and the field is
            // nulled even when it was already null.
            if (activeOverlay != null)
            {
                activeOverlay.Dispose();
            }

            activeOverlay = null;
            propertiesTopUserControl.Reset();
            propertiesBottomUserControl.Reset();
            // Re-renders after clearing, so overlayImage is rebuilt from the new baseImage alone.
            FullRefresh("Flatten");
        }

        /// <summary>
        /// Runs save, copy and exit on every open editor. SaveCopyExit catches its own exceptions,
        /// so one failing form does not stop the loop for the others.
        /// </summary>
        private void SaveAndExitAllOpenedWindowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logger.StartMethod("SaveAndExitAllOpenedWindowsToolStripMenuItem_Click");

            try
            {
                foreach (ImageEditorForm form in GetOpenForms().Cast<ImageEditorForm>())
                {
                    form.SaveCopyExit();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("SaveAndExitAllOpenedWindowsToolStripMenuItem_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.SaveAndExitAllOpenedWindowsToolStripMenuItem_Click");
            }
        }

        /// <summary>
        /// Starts region-copy mode and does not copy anything yet. A CropContainer in
        /// RegionSelection mode becomes imageSelection and the active container. CopyImagePart
        /// later reads its rectangle.
        /// </summary>
        private void ContextMenuCopyArea_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextMenuCopyArea_Click");

            try
            {
                LicenseManager2.ActionTracker.TrackHit("Editor", "Copy Image area");
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();
                FullRefresh("ContextMenuCopyArea_Click");
                
                imageSelection = new CropContainer(drawableCtrl, CropType.RegionSelection);
                activeContainer2 = imageSelection;
                
                // The checked copy button marks that region selection is in progress.
                // StopImageSelection unchecks it again.
                btnCopyImg.Checked = true;

                // switch mouse pointer
                drawableCtrl.Cursor = Cursors.Cross;
            }
            catch (Exception ex)
            {
                logger.Exception("ContextMenuCopyArea_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextMenuCopyArea_Click");
            }
        }

        /// <summary>
        /// Runs OCR on the fully rendered overlayImage, after any open editing mode has been
        /// closed.
        /// </summary>
        private void ContextMenuCopyOcr_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextMenuCopyOcr_Click");

            try
            {
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();
                FullRefresh("ContextMenuCopyOcr_Click");

                OcrContainer ocr = new OcrContainer();
                ocr.DoOCR(this, overlayImage, true);
            }
            catch (Exception ex)
            {
                // If the root cause is an ApplicationException, it is logged as a warning and its
                // message is shown directly. Any other exception goes through the full error
                // report. Both dialogs are shown with a null owner.
                var aex = ErrorReporter.GetRootException(ex) as ApplicationException;
                if (aex != null)
                {
                    logger.Exception(XLoggerLevel.Warning, "ContextMenuCopyOcr_Click", ex);
                    XMessageBox.ShowError(null, aex.Message, "ImageEditorForm.ContextMenuCopyOcr_Click");
                }
                else
                {
                    logger.Exception("ContextMenuCopyOcr_Click", ex);
                    ErrorReporter.ShowException(null, ex, "ImageEditorForm.ContextMenuCopyOcr_Click");
                }
            }
        }

        /// <summary>
        /// Finds sensitive text regions and covers each one with a blur container. The blurs remain
        /// separate editable containers instead of being painted into the image.
        /// </summary>
        private void ContextMenuBlurSensitiveData_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextMenuBlurSensitiveData_Click");

            try
            {
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();
                FullRefresh("ContextMenuBlurSensitiveData_Click");

                // Detection runs on baseImage, not on the rendered overlayImage.
                var boundaries = OcrEngine.GetSensitiveRectangle(baseImage, this, true);

                // A null result ends the method silently. An empty list tells the user that
                // nothing was found.
                if (boundaries == null)
                {
                    return;
                }

                if (boundaries.Count == 0)
                {
                    XMessageBox.Show(this, Resources2.NoSensitiveDataFound, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // create blur containers
                foreach (var boundary in boundaries)
                {
                    // Each rectangle becomes a blur of the same position and size. For example, a
                    // boundary of (40, 120, 200, 18) gives Pt (40, 120), Width 200 and Height 18.
                    // InitDrawing is called before the container is added to the list.
                    BlurContainer blur = new BlurContainer(drawableCtrl);
                    blur.Pt = new Point(boundary.X, boundary.Y);
                    blur.Width = boundary.Width;
                    blur.Height = boundary.Height;
                    blur.InitDrawing();
                    containers.Add(blur);
                }

                // The change is marked as modified, recorded as one restore point for undo, and
                // the canvas is redrawn.
                isModified = true;
                CreateRestorePoint(true);
                UpdateCanvas();
            }
            catch (Exception ex)
            {
                logger.Exception("ContextMenuBlurSensitiveData_Click", ex);
                ErrorReporter.ShowException(null, ex, "ImageEditorForm.ContextMenuBlurSensitiveData_Click");
            }
        }

        /// <summary>
        /// Copies the area chosen in region-copy mode to the clipboard. It does nothing when no
        /// selection exists.
        /// </summary>
        private void CopyImagePart()
        {
            if (imageSelection == null)
            {
                return;
            }

            // The rectangle is read first, because StopImageSelection disposes the selection and
            // sets it to null.
            Rectangle r = imageSelection.Rect;
            StopImageSelection();
            // Re-renders after the selection container is removed from containers, so the copied
            // pixels come from the image without it.
            FullRefresh("CopyImagePart");

            // An empty selection, such as a click without a drag that gives a width or height of
            // 0, copies nothing.
            if (r.Width < 1 || r.Height < 1)
            {
                return;
            }

            // The cropped copy is disposed once the using block ends. A null clone means nothing
            // is copied.
            using (Bitmap bmp = BitmapHelper.Clone(overlayImage, r, "CopyImagePart"))
            {
                if (bmp == null)
                {
                    return;
                }

                try
                {
                    XClipboard.SetImage(this, bmp, false);
                }
                catch (Exception)
                {
                    // for some unknown rare reason, it sometimes fails at the first try... so we retry after a short delay
                    try
                    {
                        // Uses the same single retry as BtnCopyImg_Click: pending messages are
                        // processed, the code waits 500 ms, and a second failure is ignored.
                        System.Windows.Forms.Application.DoEvents();
                        Thread.Sleep(500);
                        XClipboard.SetImage(this, bmp, false);
                    }
                    catch (Exception)
                    {
                        // ignore
                    }
                }
            }
        }

        /// <summary>
        /// Ends region selection. The copy button is unchecked even when no selection exists, so
        /// callers can use this as a general reset.
        /// </summary>
        private void StopImageSelection()
        {
            logger.StartMethod("StopImageSelection");
            btnCopyImg.Checked = false;

            if (imageSelection == null)
            {
                return;
            }

            // The selection is removed from containers before it is disposed, so no render pass
            // can reach a disposed container.
            containers.Remove(imageSelection);

            if (!imageSelection.IsDisposed)
            {
                imageSelection.Selected = false;

                // destroy that object
                imageSelection.Dispose();

                // The selection is compared with activeContainer, not with activeContainer2, which
                // is the field ContextMenuCopyArea_Click sets. Active elements are cleared only
                // when the former matches.
                if (ReferenceEquals(imageSelection, activeContainer))
                {
                    SetActiveElements(null);
                }
            }

            // The field is cleared and the surface is invalidated even when the selection was
            // already disposed, so the selection frame disappears from the screen.
            imageSelection = null;
            drawableCtrl.Invalidate();
            drawableCtrl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Re-centers the drawing surface in its panel whenever the form changes size.
        /// </summary>
        private void ImageEditorForm_Resize(object sender, EventArgs e)
        {
            logger.StartMethod("ImageEditorForm_Resize");

            try
            {
                CenterPictureBoxInPanel();
            }
            catch (Exception ex)
            {
                logger.Exception("ImageEditorForm_Resize", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ImageEditorForm_Resize");
            }
        }
        /// <summary>
        /// Handles closing. Open modes are stopped, the display is remembered, unsaved changes are
        /// offered for saving, and the shared tool singletons are reset. The step string records
        /// how far the handler got, and it is passed to the error report if an exception occurs.
        /// </summary>
        private void ImageEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.StartMethod("ImageEditorForm_FormClosing");
            string step = "1";

            try
            {
                StopCroppingMode();
                step = "2";
                StopCutOutMode();
                step = "3";
                StopImageSelection();
                step = "4";

                // The screen's device name is read only while the window handle is valid. It is
                // stored so the editor knows which display it was last on.
                if (Created && !IsDisposed)
                {
                    CustomSettings appSettings = App.Instance.Settings;
                    step = "5";
                    appSettings.EditorDisplay = Screen.FromControl(this).DeviceName;
                }

                if (isModified)
                {
                    step = "6";
                    // Yes saves, No discards, and Cancel keeps the form open. Choosing Yes when no
                    // file path exists writes nothing and lets the close continue.
                    DialogResult resultSave = XMessageBox.Show(this, Resources2.DoYouWantToUpdateTheFileBeforeClosing, Resources2.SaveModifications, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (resultSave == DialogResult.Yes)
                    {
                        step = "7";
                        if (!String.IsNullOrEmpty(currentFilePath))
                        {
                            step = "8";
                            FullRefresh("ImageEditorForm_FormClosing");
                            step = "9";
                            FileInfo fi = new FileInfo(currentFilePath);

                            // A read-only target cancels the close. Settings are saved here
                            // because the return skips the settings save further down.
                            if (fi.Exists && fi.IsReadOnly)
                            {
                                XMessageBox.Show(this, Resources2.FileIsReadOnly, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = true;
                                CustomSettings.Save(App.Instance.Settings, false);
                                return;
                            }

                            step = "10";
                            FileFormats.SaveToFile(overlayImage, currentFilePath, App.Instance.Settings.ScreenshotQuality);
                            step = "11";
                            SaveEditableImage(true);

                            // Holding Shift without Alt while answering Yes also runs save, copy
                            // and exit on every open editor.
                            if (Control.ModifierKeys.HasFlag(Keys.Shift) && !Control.ModifierKeys.HasFlag(Keys.Alt))
                            {
                                foreach (ImageEditorForm form in GetOpenForms().Cast<ImageEditorForm>())
                                {
                                    form.SaveCopyExit();
                                }
                            }
                        }
                    }
                    else if (resultSave == DialogResult.No)
                    {
                        step = "12";
                        // Choosing No clears the flag so later code does not treat the image as
                        // unsaved. With Shift held and Alt not, every open editor also discards
                        // its changes and closes.
                        isModified = false;
                        if (Control.ModifierKeys.HasFlag(Keys.Shift) && !Control.ModifierKeys.HasFlag(Keys.Alt))
                        {
                            step = "13";
                            foreach (ImageEditorForm form in GetOpenForms().Cast<ImageEditorForm>())
                            {
                                form.isModified = false;
                                form.Close();
                            }
                        }
                    }
                    else if (resultSave == DialogResult.Cancel)
                    {
                        step = "14";
                        e.Cancel = true;
                    }
                }

                step = "15";
                // Settings are saved whenever the handler reaches this point, whether or not the
                // close was cancelled.
                CustomSettings.Save(App.Instance.Settings, false);

                // The cleanup runs only when the form will actually close. The editable-data
                // folder is removed if it is empty, and the listed tool singletons are set to null
                // so the next editor creates new ones.
                if (!e.Cancel)
                {
                    step = "16";
                    EditableImageFile.DeleteDirectoryIfEmpty(currentFilePath);
                    EllipseTool.Instance = null;
                    FreeHandTool.Instance = null;
                    ArrowTool.Instance = null;
                    NumberingTool.Instance = null;
                    RectangleTool.Instance = null;
                    PolygonTool.Instance = null;
                    BubbleTool.Instance = null;
                    TextboxTool.Instance = null;
                }
            }
            catch (Exception ex)
            {
                logger.Exception("ImageEditorForm_FormClosing", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ImageEditorForm_FormClosing", "step" + step, false);
                // Any exception cancels the close, so the form stays open and its data is kept.
                e.Cancel = true;
            }

            logger.Info("ImageEditorForm_FormClosing", 1, "finished", true);
        }

        /// <summary>
        /// Applies the zoom trackbar value as the drawing scale and re-centers the surface. It then
        /// resumes layout on each container so they are positioned for the new scale.
        /// </summary>
        private void TrkZoom_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "TrkZoom_ValueChanged");
            
            try
            {
                drawableCtrl.m_Scale = trkZoom.Value;
                CenterPictureBoxInPanel();

                foreach (DrawableContainer ctrl in containers)
                {
                    ctrl.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("TrkZoom_ValueChanged", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.TrkZoom_ValueChanged");
            }
        }

        /// <summary>
        /// Creates a blank 1024×768 white image at the default screenshot path. The image is saved
        /// to disk first and then opened like any other file, so it has a path that later saves can
        /// write to.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnNew_Click");

            try
            {
                LicenseManager2.ActionTracker.TrackHit("Editor", "New image");
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();

                string fn = CustomSettings.GetDefaultScreenShotFilePath("screenshot");
                // An empty default path cancels the command without a message.
                if (String.IsNullOrEmpty(fn))
                {
                    return;
                }

                using (Bitmap bmp = new Bitmap(1024, 768))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                    }

                    FileFormats.SaveToFile(bmp, fn, App.Instance.Settings.ScreenshotQuality);
                }

                OpenImageFile(fn);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnNew_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnNew_Click");
            }
        }

        /// <summary>
        /// Shows the open dialog with the current file name, without its extension, and
        /// DefaultSaveAsPath as the starting folder. The chosen file then goes through
        /// OpenImageFile.
        /// </summary>
        private void BtnOpen_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnOpen_Click");

            try
            {
                LicenseManager2.ActionTracker.TrackHit("Editor", "Open image");
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();

                FileFormats.InitializeOpenFileDialog(openFileDialog, false);
                openFileDialog.FileName = Path.GetFileNameWithoutExtension(currentFilePath);
                openFileDialog.InitialDirectory = App.Instance.Settings.DefaultSaveAsPath;

                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenImageFile(openFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnOpen_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnOpen_Click");
            }
        }
    }
}
