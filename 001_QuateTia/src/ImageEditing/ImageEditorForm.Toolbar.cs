/*
 * Handles the image editor's toolbar buttons, drag and drop, file navigation and the canvas
 * context menu. Each event becomes a set of calls on the editor's shared state: the ordered
 * containers list, the active and visible elements, baseImage, isModified and the restore points.
 * Most editing actions first leave crop, cut-out and image-selection modes, then change
 * containers, then redraw through UpdateCanvas, FullRefresh or drawableCtrl.Invalidate, and many
 * finish with CreateRestorePoint. ShowContextMenu calls UpdateHoveredContainer before reading the
 * hover fields that IsContextTargetRemovable and the remove-background and change-main-image items
 * rely on. Most handlers catch and log their own exceptions, usually also showing them through
 * ErrorReporter, while helpers such as ValidateDragDrop and DeleteAllElements wrap failures in
 * EditorException for their caller.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using SharpDX.Direct3D11;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ImageEditing
{
    internal partial class ImageEditorForm : EditorFormBase, IEditorWindow, System.Windows.Interop.IWin32Window, IDisposable
    {
        //*******************************************************************************
        // BtnUndo_Click
        //*******************************************************************************
        private void BtnUndo_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnUndo_Click");
            // position records the last step reached and is passed to ErrorReporter, so a failure
            // report shows whether the tracking, the mode shutdown or UndoLastAction threw.
            string position = "1";

            try
            {
                // The undo is recorded in the action tracker before any editor state is touched,
                // so it is counted even if the undo itself then fails.
                LicenseManager2.ActionTracker.Track("Editor", "Undo");
                position = "2";

                //cropping must be stopped first: menu undo may have been selected
                this.StopCroppingMode();
                // Cut-out mode and image selection are ended as well, so UndoLastAction always
                // runs with all three interactive modes stopped.
                this.StopCutOutMode();
                StopImageSelection();
                position = "3";

                this.UndoLastAction();
            }
            catch (Exception ex)
            {
                logger.Exception("BtnUndo_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnUndo_Click", position); 
            }
        }

        //*******************************************************************************
        // BtnRedo_Click
        //*******************************************************************************
        private void BtnRedo_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnRedo_Click");

            try
            {
                // The toolbar button tracks the redo; the menu item handler below calls the same
                // Redo without an ActionTracker entry.
                LicenseManager2.ActionTracker.Track("Editor", "Redo");
                Redo();
            }
            catch (Exception ex)
            {
                logger.Exception("BtnRedo_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnRedo_Click");
            }
        }

        //*******************************************************************************
        // RedoToolStripMenuItem_Click
        //*******************************************************************************
        private void RedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logger.StartMethod("RedoToolStripMenuItem_Click");

            try
            {
                // Same Redo as the toolbar button, but the action is not tracked here.
                Redo();
            }
            catch (Exception ex)
            {
                logger.Exception("RedoToolStripMenuItem_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.RedoToolStripMenuItem_Click");
            }
        }

        //*******************************************************************************
        // ValidateDragDrop
        //*******************************************************************************
        private string ValidateDragDrop(DragEventArgs e)
        {
            // Decides whether a drag may be dropped and sets e.Effect to match. It returns the
            // dropped path when exactly one file is dragged and that file is an image, or a Presso
            // file other than the one for the open image; otherwise it returns string.Empty.
            // DragEnter handlers call it only for the effect, and drop handlers use the returned
            // path.
            string position = "1";

            try
            {
                logger.StartMethod("ValidateDragDrop");

                this.Focus();
                position = "2";

                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    position = "3";

                    // Get the file names
                    string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                    position = "4";

                    // If there are files here and valid extensions 
                    if ((fileNames != null) && (fileNames.Length == 1))
                    {
                        position = "5";
                        MediaType mediaType = FileFormats.GetMediaType(fileNames[0], true);

                        // A Presso file is accepted only when its file name differs from the name
                        // GetPressoFilePath gives for currentFilePath, so the open image's own
                        // Presso file is refused. Only file names are compared, not folders, and
                        // the comparison is ordinal and case-sensitive.
                        if (mediaType == MediaType.Image || (mediaType == MediaType.Presso && Path.GetFileName(EditableImageFile.GetPressoFilePath(this.currentFilePath, false)) != Path.GetFileName(fileNames[0])))
                        {
                            // Allow the image to be copied.
                            position = "6";
                            e.Effect = DragDropEffects.Copy;
                            return fileNames[0];
                        }
                    }
                }

                // Deny all others
                position = "7";
                // Every rejected case ends here with DragDropEffects.None and an empty string,
                // which callers treat as no file.
                e.Effect = DragDropEffects.None;
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Failures are not reported here; they are wrapped with the reached position and
                // rethrown to the calling handler.
                throw new EditorException("ImageEditorForm", "ValidateDragDrop", position, ex);
            }
        }

        //*******************************************************************************
        // ImageEditorForm_DragEnter
        //*******************************************************************************
        private void ImageEditorForm_DragEnter(object sender, DragEventArgs e)
        {
            logger.StartMethod("ImageEditorForm_DragEnter");
            // Only the side effect on e.Effect matters; the returned path is discarded. This
            // handler has no try/catch, so an EditorException from ValidateDragDrop leaves it
            // unhandled.
            ValidateDragDrop(e);
        }

        //*******************************************************************************
        // ImageEditorForm_DragDrop
        //*******************************************************************************
        private void ImageEditorForm_DragDrop(object sender, DragEventArgs e)
        {
            logger.StartMethod("ImageEditorForm_DragDrop");

            try
            {
                // The drop is validated again. The path is opened only when it is non-empty and
                // still exists on disk, so a file removed during the drag is silently ignored.
                string fileName = this.ValidateDragDrop(e);

                if (!string.IsNullOrEmpty(fileName))
                {
                    if (File.Exists(fileName))
                    {
                        // OpenImageFile makes the dropped file the open document, whereas
                        // DrawableCtrl_DragDrop adds the file as a new image element on the
                        // canvas.
                        OpenImageFile(fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception("ImageEditorForm_DragDrop", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.DragDrop");
            }
        }

        //*******************************************************************************
        // PanelPicture_DragEnter
        //*******************************************************************************
        private void PanelPicture_DragEnter(object sender, DragEventArgs e)
        {
            logger.StartMethod("PanelPicture_DragEnter");

            try
            {
                // Only takes focus; e.Effect is left unchanged.
                this.Focus();
            }
            catch (Exception ex)
            {
                logger.Exception("PanelPicture_DragEnter", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.PanelPicture_DragEnter");
            }
        }

        //*******************************************************************************
        // DrawableCtrl_DragEnter
        //*******************************************************************************
        private void DrawableCtrl_DragEnter(object sender, DragEventArgs e)
        {
            logger.StartMethod("DrawableCtrl_DragEnter");

            try
            {
                // Sets the drop effect over the drawing surface with the same single-file rule the
                // form uses.
                ValidateDragDrop(e);
            }
            catch (Exception ex)
            {
                logger.Exception("DrawableCtrl_DragEnter", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_DragEnter");
            }
        }

        //*******************************************************************************
        // DrawableCtrl_DragDrop
        //*******************************************************************************
        private void DrawableCtrl_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The result of ValidateDragDrop is used directly as the image path for the new
                // container.
                string filename = ValidateDragDrop(e);
                // The screen drop point is converted into drawableCtrl client coordinates, so the
                // new image's top-left corner lands under the cursor.
                Point canvasMousePosition = drawableCtrl.PointToClient(new Point(e.X, e.Y));

                ImageContainer img = new ImageContainer(drawableCtrl, filename)
                {
                    Left = canvasMousePosition.X,
                    Top = canvasMousePosition.Y
                };
                // The container is initialised with InitContent and InitDrawing before it is
                // inserted into containers.
                img.InitContent(true);
                img.InitDrawing();
                bool elementAdded = false;
                // The new image goes in front of the first non-image container, keeping image
                // containers ahead of shapes in list order; for example, with [Image, Image,
                // Arrow, Text] it is inserted at index 2. If the list is empty or holds only
                // images, the loop finds no slot and the image is appended.
                for (int i = 0; i < this.containers.Count; i++)
                {
                    DrawableContainer container = this.containers[i];
                    if (container.ContainerType != DrawableContainerType.Image)
                    {
                        this.containers.Insert(i, img);
                        elementAdded = true;
                        break;
                    }
                }
                if (!elementAdded)
                {
                    this.containers.Add(img);
                }
                // Marks the document modified, invalidates only the new container's area, then
                // calls UpdateCanvas. No restore point is created for this drop.
                this.isModified = true;
                img.OptimizedInvalidate();
                this.UpdateCanvas();
            }
            catch (Exception ex)
            {
                logger.Exception("DrawableCtrl_DragDrop", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_DragDrop");
            }
        }

        //*******************************************************************************
        // FullRefresh
        //*******************************************************************************
        private void FullRefresh(string caller, bool unselect = true)
        {
            // Forces a synchronous redraw. Invalidate marks drawableCtrl dirty, and Refresh
            // repaints the form and its children immediately. isMovingCanvas is true for the whole
            // repaint, so any paint code that checks it sees it set, and it is reset afterwards.
            // The caller string is only logged, which lets each call site pass its own label.
            logger.StartMethod("FullRefresh", "unselect", unselect, "caller", caller);

            // By default the selection is cleared first; callers that want to keep it pass
            // unselect as false.
            if (unselect)
            {
                this.SetActiveElements(null);
            }
            this.isMovingCanvas = true;
            drawableCtrl.Invalidate();
            Refresh();

            this.isMovingCanvas = false;
        }

        //*******************************************************************************
        // BtnCanvas_Click
        //*******************************************************************************
        private void BtnCanvas_Click(object sender, EventArgs e)
        {
            // Lets the user resize the canvas through CanvasSizeDialog. The result is applied
            // either automatically or as explicit margins, and negative margins crop the base
            // image. The document is then marked modified and a restore point is recorded.
            logger.StartMethod("BtnCanvas_Click");
            string position = "1";

            try
            {
                LicenseManager2.ActionTracker.Track("Editor", "Canvas");

                // All editing modes end and the selection is cleared before the dialog opens, so
                // no interactive mode stays active behind it.
                this.StopCroppingMode();
                this.StopCutOutMode();
                StopImageSelection();
                FullRefresh("BtnCanvas_Click1");
                position = "2";

                // The dialog gets a clone of the saved canvas settings, so cancelling leaves
                // App.Instance.Settings untouched; only OK copies dlg.Settings back and saves
                // them.
                using (CanvasSizeDialog dlg = new CanvasSizeDialog(CurrentImage.Width, CurrentImage.Height, Rectangle.Empty, (CanvasSettings)App.Instance.Settings.CanvasSettings.Clone()))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        FullRefresh("BtnCanvas_Click2");
                        position = "3";

                        // The wait cursor is set before the work and reset at the end of the OK
                        // branch.
                        Cursor.Current = Cursors.WaitCursor;

                        App.Instance.Settings.CanvasSettings = dlg.Settings;
                        CustomSettings.Save(App.Instance.Settings, true);

                        // In automatic mode UpdateCanvas(true, true) sizes the canvas itself; the
                        // explicit values in dlg.Canvas are used only in the else branch.
                        if (App.Instance.Settings.CanvasSettings.ResizeMode == CanvasResizeType.Automatic)
                        {
                            position = "4";
                            this.UpdateCanvas(true, true);
                        }
                        else
                        {
                            position = "5";
                            // dlg.Canvas is added member by member to the current canvas values,
                            // giving the new margins around the base image; a negative value means
                            // that side cuts into the image.
                            Rectangle rectCanvasRelativeToContent = new Rectangle(dlg.Canvas.Left + this.canvas.Left, dlg.Canvas.Top + this.canvas.Top, dlg.Canvas.Width + this.canvas.Width, dlg.Canvas.Height + this.canvas.Height);
                            // rectCrop keeps the part of baseImage that negative margins do not
                            // remove. Negative X or Y move its origin inward, and they and a
                            // negative Width or Height shrink its size. Example: with this.canvas
                            // all zero, dlg.Canvas = (-10, -5, -30, 0) and a 200x100 image, the
                            // margins are (-10, -5, -30, 0) and rectCrop = (10, 5, 200 - 30 - 10 =
                            // 160, 100 + 0 - 5 = 95).
                            Rectangle rectCrop = new Rectangle(-Math.Min(0, rectCanvasRelativeToContent.X), -Math.Min(0, rectCanvasRelativeToContent.Y), this.baseImage.Width + Math.Min(0, rectCanvasRelativeToContent.Width) + Math.Min(0, rectCanvasRelativeToContent.X), this.baseImage.Height + Math.Min(0, rectCanvasRelativeToContent.Height) + Math.Min(0, rectCanvasRelativeToContent.Y));

                            // rectCrop differs from the full image only when some margin is
                            // negative. Those margins are then set to zero, since the crop itself
                            // removes that part, and CropImage cuts the image. In the example the
                            // margins become (0, 0, 0, 0).
                            if (rectCrop != new Rectangle(0, 0, this.baseImage.Width, this.baseImage.Height))
                            {
                                if (rectCanvasRelativeToContent.X < 0)
                                    rectCanvasRelativeToContent.X = 0;
                                if (rectCanvasRelativeToContent.Y < 0)
                                    rectCanvasRelativeToContent.Y = 0;
                                if (rectCanvasRelativeToContent.Width < 0)
                                    rectCanvasRelativeToContent.Width = 0;
                                if (rectCanvasRelativeToContent.Height < 0)
                                    rectCanvasRelativeToContent.Height = 0;

                                this.CropImage(rectCrop);
                            }

                            position = "6";
                            // The margins, now all zero or positive, are applied by UpdateCanvas
                            // as explicit left, top, width and height values.
                            this.UpdateCanvas(rectCanvasRelativeToContent.Left, rectCanvasRelativeToContent.Top, rectCanvasRelativeToContent.Width, rectCanvasRelativeToContent.Height, false, true, true);
                        }

                        position = "7";
                        // Both branches end by marking the document modified and creating a
                        // restore point for the canvas change.
                        this.isModified = true;
                        CreateRestorePoint(true);

                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnCanvas_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnCanvas_Click", position); 
            }
        }

        //*******************************************************************************
        // BtnRectangle_MouseMove
        //*******************************************************************************
        private void BtnRectangle_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Each tool button shows its hint only while that tool is checked. Errors in these
                // mouse-move handlers are only logged, never shown in a dialog.
                if (btnRectangle.Checked)
                    RectangleTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnRectangle_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnPolygon_MouseMove
        //*******************************************************************************
        private void BtnPolygon_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnPolygon.Checked)
                    PolygonTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnPolygon_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnBrace_MouseMove
        //*******************************************************************************
        private void BtnBrace_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnBrace.Checked)
                    BraceTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnBrace_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnArrow_MouseMove
        //*******************************************************************************
        private void BtnArrow_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnArrow.Checked)
                    ArrowTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnArrow_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnHighlighter_MouseMove
        //*******************************************************************************
        private void BtnHighlighter_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnHighlighter.Checked)
                    HighlighterTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnHighlighter_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnEllipse_MouseMove
        //*******************************************************************************
        private void BtnEllipse_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnEllipse.Checked)
                    EllipseTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnEllipse_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnFreeHand_MouseMove
        //*******************************************************************************
        private void BtnFreeHand_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnFreeHand.Checked)
                    FreeHandTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnFreeHand_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnTextbox_MouseMove
        //*******************************************************************************
        private void BtnTextbox_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnTextbox.Checked)
                    TextboxTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnTextbox_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnBubble_MouseMove
        //*******************************************************************************
        private void BtnBubble_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnBubble.Checked)
                    BubbleTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnBubble_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnNumbering_MouseMove
        //*******************************************************************************
        private void BtnNumbering_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnNumbering.Checked)
                    NumberingTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnNumbering_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnImage_MouseMove
        //*******************************************************************************
        private void BtnImage_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The image tool's hint is a form kept in contextForm. A visible form is left
                // alone; a hidden, undisposed one is closed, disposed and replaced; a missing or
                // disposed one is created. Each new form is shown with the button as owner.
                if (btnImage.Checked)
                {
                    if (contextForm != null && !contextForm.IsDisposed)
                    {
                        if (!contextForm.Visible)
                        {
                            contextForm.Close();
                            contextForm.Dispose();
                            contextForm = ImageToolWindow.ShowHint(sender as Control);
                            contextForm.Show(sender as Control);
                        }
                    }
                    else
                    {
                        contextForm = ImageToolWindow.ShowHint(sender as Control);
                        contextForm.Show(sender as Control);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnImage_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // StampTimer_Tick
        //*******************************************************************************
        private void StampTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the length of the tick and restarted at the end, even after
            // a logged exception, so no further tick is raised while this one runs.
            this.animationTimer.Enabled = false;
            try
            {
                if (backgroundImageContainer != null)
                {
                    // The cursor position, in panelPicture client coordinates, is tested against
                    // drawableCtrl.Bounds to decide whether backgroundImageContainer should be
                    // visible.
                    bool show = this.drawableCtrl.Bounds.Contains(this.panelPicture.PointToClient(Cursor.Position));
                    // Nothing moves or redraws unless visibility changes, so the container stays
                    // where it was placed when the cursor entered.
                    if (show != backgroundImageContainer.Visible)
                    {
                        if (show)
                        {
                            // On becoming visible the container is centred on the cursor. The
                            // client position is converted with FromZoomedValue, then half the
                            // container size is subtracted; for example, a converted X of 150 and
                            // a width of 40 give Left = 130.
                            backgroundImageContainer.Left = this.FromZoomedValue(drawableCtrl.PointToClient(Cursor.Position).X) - backgroundImageContainer.Width / 2;
                            backgroundImageContainer.Top = this.FromZoomedValue(drawableCtrl.PointToClient(Cursor.Position).Y) - backgroundImageContainer.Height / 2;
                        }
                        backgroundImageContainer.Visible = show;
                        this.backgroundImageContainer.OptimizedInvalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception("StampTimer_Tick", ex);
            }
            this.animationTimer.Enabled = true;
        }

        //*******************************************************************************
        // BtnMagnifyingGlass_MouseMove
        //*******************************************************************************
        private void BtnMagnifyingGlass_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (btnMagnifyingGlass.Checked)
                    MagnifyingGlassTool.ShowHint(sender as Control);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnMagnifyingGlass_MouseMove", ex); 
            }
        }

        //*******************************************************************************
        // BtnPreviousImage_Click
        //*******************************************************************************
        private void BtnPreviousImage_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnPreviousImage_Click");

            try
            {
                // The current path is looked up in ImageFileList.GetFiles(false) with ordinal,
                // case-sensitive equality. If the path is not in the list, FindIndex returns -1,
                // so previousFileIndex is -2 and nothing opens.
                string[] files = ImageFileList.GetFiles(false);

                int currentFileIndex = Array.FindIndex(files, currentFilePath.Equals);
                int previousFileIndex = currentFileIndex - 1;

                //We already are in the first one, we can't go further
                if (previousFileIndex >= 0)
                {
                    // Holding Ctrl and Alt deletes the current file through ImageFileDeleter
                    // before its neighbour is opened. files was read before the delete, so the
                    // neighbour index still names the intended path.
                    Keys key = ModifierKeys;
                    if (key.HasFlag(Keys.Alt) && key.HasFlag(Keys.Control))
                    {
                        ImageFileDeleter.Delete(currentFilePath);
                    }

                    OpenImageFile(files[previousFileIndex]);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnPreviousImage_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnPreviousImage_Click");
            }
        }

        //*******************************************************************************
        // BtnNextImage_Click
        //*******************************************************************************
        private void BtnNextImage_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnNextImage_Click");

            try
            {
                string[] files = ImageFileList.GetFiles(false);

                // If the current path is missing, FindIndex gives -1 and nextFileIndex is 0, so
                // Next opens the first file of a non-empty list. With 3 files and the current one
                // at index 2, the next index is 3, which fails the bound check, so nothing opens.
                int currentFileIndex = Array.FindIndex(files, currentFilePath.Equals);
                int nextFileIndex = currentFileIndex + 1;

                //We already are in the last one, we can't go further
                if (nextFileIndex <= files.Length - 1)
                {
                    Keys key = ModifierKeys;
                    if (key.HasFlag(Keys.Alt) && key.HasFlag(Keys.Control))
                    {
                        ImageFileDeleter.Delete(currentFilePath);
                    }

                    OpenImageFile(files[nextFileIndex]);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnNextImage_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnNextImage_Click");
            }
        }

        //*******************************************************************************
        // ShowContextMenu
        //*******************************************************************************
        private void ShowContextMenu(Point mouseScreenPosition)
        {
            // Nothing is shown once the form or the menu is disposed or being disposed.
            if (IsDisposed || Disposing || redoContextMenu.IsDisposed || redoContextMenu.Disposing)
                return;
            // Hover state is refreshed from the click point first, because
            // IsContextTargetRemovable and the change-main-image item below read the
            // mainImageElement and cachedBitmap fields it sets.
            this.UpdateHoveredContainer(this.drawableCtrl.PointToClient(mouseScreenPosition));

            bool removeBackgroundEnabled = this.IsContextTargetRemovable();
            contextRemoveBackground.Visible = removeBackgroundEnabled;
            contextRemoveBackground.Enabled = removeBackgroundEnabled;

            // Copy, Cut and Delete need at least one visible element, Delete All is shown only
            // when there is none, and Properties needs an active container.
            contextCopy.Enabled = this.visibleElements.Count > 0;
            contextCut.Enabled = this.visibleElements.Count > 0;
            contextDelete.Enabled = this.visibleElements.Count > 0;
            contextDeleteAll.Visible = this.visibleElements.Count == 0;
            contextProperties.Enabled = activeContainer != null;

            bool paste;
            // Paste is enabled for either of the two named container formats or a plain image.
            // Clipboard queries can throw, for example ExternalException while another process
            // holds the clipboard, and any such failure just disables Paste.
            try
            {
                paste =
                    Clipboard.ContainsData("Screenpresso.DrawableContainers") ||
                    Clipboard.ContainsImage() ||
                    Clipboard.ContainsData("DrawableContainer");
            }
            catch
            {
                paste = false;
            }
            // The same disposal test is repeated after the clipboard queries, before the remaining
            // items and Show are touched.
            if (IsDisposed || Disposing || redoContextMenu.IsDisposed || redoContextMenu.Disposing)
                return;
            contextPaste.Enabled = paste;
            contextBringForward.Visible = activeContainer != null;
            contextSendBackward.Visible = activeContainer != null;

            UpdateAlignMenuState();
            UpdateContextMenuItems();

            // Change Main Image appears only when at most one element is visible and cachedBitmap
            // currently refers to baseImage, which UpdateHoveredContainer sets when no container
            // is under the point.
            contextChangeMainImage.Visible = this.visibleElements.Count <= 1 && this.cachedBitmap != null && this.cachedBitmap == this.baseImage;
            redoContextMenu.Show(mouseScreenPosition);
        }

        //*******************************************************************************
        // ContextCut_Click
        //*******************************************************************************
        private void ContextCut_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextCut_Click");

            try
            {
                // Clipboard-locked ExternalExceptions get their own message through
                // ShowClipboardLockedError; any other error goes to the general reporter.
                CutSelectedElements();
            }
            catch (ExternalException ex) when (IsClipboardLockedError(ex))
            {
                ShowClipboardLockedError(ex, "ContextCut_Click");
            }
            catch (Exception ex)
            {
                logger.Exception("ContextCut_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextCut_Click");
            }
        }

        //*******************************************************************************
        // ContextCopy_Click
        //*******************************************************************************
        private void ContextCopy_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextCopy_Click");
            try
            {
                CopySelectedElements();
            }
            catch (ExternalException ex) when (IsClipboardLockedError(ex))
            {
                ShowClipboardLockedError(ex, "ContextCopy_Click");
            }
            catch (Exception ex)
            {
                logger.Exception("ContextCopy_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextCopy_Click");
            }
        }

        //*******************************************************************************
        // ContextPaste_Click
        //*******************************************************************************
        private void ContextPaste_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextPaste_Click");

            try
            {
                // Paste failures, clipboard-related or not, all go to the general reporter.
                this.Paste();
            }
            catch (Exception ex)
            {
                logger.Exception("ContextPaste_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextPaste_Click");
            }
        }

        //*******************************************************************************
        // ContextDelete_Click
        //*******************************************************************************
        private void ContextDelete_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextDelete_Click");

            try
            {
                DeleteSelectedElements();
            }
            catch (Exception ex)
            {
                logger.Exception("ContextDelete_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextDelete_Click");
            }
        }

        //*******************************************************************************
        // ContextDeleteAll_Click
        //*******************************************************************************
        private void ContextDeleteAll_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextDeleteAll_Click");

            try
            {
                this.DeleteAllElements();
            }
            catch (Exception ex)
            {
                logger.Exception("ContextDeleteAll_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextDeleteAll_Click");
            }
        }

        //*******************************************************************************
        // ContextBringToForward_Click
        //*******************************************************************************
        private void ContextBringToForward_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextBringToForward_Click");

            try
            {
                // Moves the active container one step toward the end of containers, or straight to
                // the end with Ctrl held. With [A, B, C, D] and B active, the result is [A, C, B,
                // D], or [A, C, D, B] with Ctrl. A container already last, or not in the list,
                // stays where it is.
                if (this.activeContainer == null)
                    return;

                LicenseManager2.ActionTracker.Track("Editor", "BringForward");

                int index = this.containers.IndexOf(this.activeContainer);
                if (index == -1 || index == this.containers.Count - 1)
                    return;

                // After RemoveAt the list is one shorter, so Insert(index + 1) lands exactly one
                // place after the original index.
                this.containers.RemoveAt(index);

                Keys modifiers = ModifierKeys;
                if (modifiers.HasFlag(Keys.Control))
                    this.containers.Add(this.activeContainer);
                else
                    this.containers.Insert(index + 1, this.activeContainer);

                // FullRefresh also clears the selection, since unselect defaults to true.
                FullRefresh("ContextBringToForward_Click");
            }
            catch (Exception ex)
            {
                logger.Exception("ContextBringToForward_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextBringToForward_Click");
            }
        }

        //*******************************************************************************
        // ContextSendBackward_Click
        //*******************************************************************************
        private void ContextSendBackward_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextSendBackward_Click");

            try
            {
                if (this.activeContainer == null)
                    return;

                LicenseManager2.ActionTracker.Track("Editor", "SendBackward");

                int index = this.containers.IndexOf(this.activeContainer);
                // Index 0 (already first) and -1 (not in the list) both return, so Insert(index -
                // 1) never gets a negative index. With [A, B, C, D] and C active, the result is
                // [A, C, B, D], or [C, A, B, D] with Ctrl.
                if (index < 1)
                    return;

                this.containers.RemoveAt(index);

                Keys modifiers = ModifierKeys;
                if (modifiers.HasFlag(Keys.Control))
                    this.containers.Insert(0, this.activeContainer);
                else
                    this.containers.Insert(index - 1, this.activeContainer);

                FullRefresh("ContextSendBackward_Click");
            }
            catch (Exception ex)
            {
                logger.Exception("ContextSendBackward_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextSendBackward_Click");
            }
        }

        //*******************************************************************************
        // UpdateHoveredContainer
        //*******************************************************************************
        private void UpdateHoveredContainer(Point location)
        {
            Rectangle rectangle;
            // Without a base image both hover fields are cleared, so neither remove background nor
            // change main image can apply.
            if (this.baseImage == null)
            {
                this.mainImageElement = null;
                this.cachedBitmap = null;
                return;
            }
            rectangle = drawableCtrl.ClientRectangle;
            // A point outside the drawing control leaves the previous hover state untouched.
            if (!rectangle.Contains(location))
                return;
            DrawableContainer innerMost = this.GetContainerAt(location);
            // mainImageElement becomes the innermost container only if that container is an
            // ImageContainer; a shape under the point makes it null. cachedBitmap is set to
            // baseImage only when no container is under the point, and is otherwise left as it
            // was.
            this.mainImageElement = innerMost as ImageContainer;
            if (innerMost != null)
                return;
            this.cachedBitmap = this.baseImage;
        }

        //*******************************************************************************
        // IsContextTargetRemovable
        //*******************************************************************************
        private bool IsContextTargetRemovable()
        {
            // A hovered image container qualifies only while it is still in containers and
            // CanRemoveBackground accepts it. With no hovered image, the answer is whether
            // cachedBitmap still refers to baseImage.
            if (this.mainImageElement != null)
                return
                    this.containers.Contains(this.mainImageElement) &&
                    CanRemoveBackground(mainImageElement);
            if (this.cachedBitmap == null)
                return false;
            return this.cachedBitmap == this.baseImage;
        }

        //*******************************************************************************
        // RemoveContextBackground
        //*******************************************************************************
        private async Task RemoveContextBackground()
        {
            // Returns at once when no image container is hovered.
            if (this.mainImageElement == null)
                return;
            // fom doubles as a busy flag. While a removal is running, another call only re-shows
            // the existing progress form and returns without starting a second removal.
            if (fom != null)
            {
                fom.Show(this);
                return;
            }

            fom = new ImageEditor.ProgressForm("Processing image...");
            fom.Show(this);

            try
            {
                // RemoveBackground runs on a thread-pool thread while the progress form is
                // displayed; the await resumes on the calling UI context.
                await Task.Run(() => {
                    this.mainImageElement.RemoveBackground();
                });
            }
            finally
            {
                // The finally disposes the progress form and clears fom even when RemoveBackground
                // throws, so a later call can start again; the exception still reaches the caller.
                this.fom.Dispose();
                this.fom = null;
            }
        }

        //*******************************************************************************
        // ContextRemoveBackground_Click
        //*******************************************************************************
        private async void ContextRemoveBackground_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextRemoveBackground_Click");

            try
            {
                if (mainImageElement == null)
                    return;

                // Exceptions from the background task surface at this await and are caught below;
                // as an async void handler, this method has no caller that could receive them.
                await RemoveContextBackground();
                // Repainting and the restore point follow the awaited call, so they reflect the
                // image after RemoveContextBackground returns.
                drawableCtrl.Invalidate();
                this.CreateRestorePoint(true);
            }
            catch (Exception ex)
            {
                logger.Exception("ContextRemoveBackground_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextRemoveBackground_Click");
            }
        }

        //*******************************************************************************
        // ContextChangeMainImage_Click
        //*******************************************************************************
        private void ContextChangeMainImage_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextChangeMainImage_Click");

            try
            {
                // Unlicensed users first see the premium license dialog and must close it with OK.
                // ValidateLicense is then checked in every case before anything changes.
                if (!LicenseManager2.ValidLicense)
                {
                    using (LicenseDialog info = new LicenseDialog
                    (
                        "ChangeMainImage",
                        LicenseFeature.Premium,
                        null,
                        null
                    ))
                    {
                        DialogResult dr = info.ShowDialog(this);
                        if (dr != DialogResult.OK)
                            return;
                    }
                }

                if (!LicenseDialog.ValidateLicense(this, "changemainimage", false))
                    return;

                LicenseManager2.ActionTracker.Track("Editor", "Change main image");

                //cancel crop/cut
                this.StopCroppingMode();
                this.StopCutOutMode();
                StopImageSelection();

                // The open dialog is prepared with the image filters, the current file name
                // without extension and the screenshots folder as its start.
                FileFormats.SetOpenImageFilter(this.openFileDialog, false);
                this.openFileDialog.FileName = Path.GetFileNameWithoutExtension(this.currentFilePath);
                this.openFileDialog.InitialDirectory = App.Instance.Settings.ScreenShotsFolder;

                if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string fileName = this.openFileDialog.FileName;
                    // A null result from LoadBitmap is treated as an unreadable file and reported
                    // with the path, and the editor is left as it was.
                    Bitmap bmp = BitmapHelper.LoadBitmap(fileName, true);

                    if (bmp == null)
                    {
                        XMessageBox.Show(this, string.Format(Resources2.InvalidImageFilePath0, fileName), Resources2.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // SetNewImage replaces the base image. The canvas is then recomputed in
                    // automatic mode and the form redrawn before the restore point is taken.
                    SetNewImage(bmp, false, false);
                    this.UpdateCanvas(true, true);
                    this.FullRefresh("ContextChangeMainImage_Click1");
                    this.FullRefresh("ContextChangeMainImage_Click2");

                    this.CreateRestorePoint(true);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("ContextChangeMainImage_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextChangeMainImage_Click");
            }
        }

        //*******************************************************************************
        // ContextProperties_Click
        //*******************************************************************************
        private void ContextProperties_Click(object sender, EventArgs e)
        {
            try
            {
                // With no active container the click does nothing.
                this.activeContainer?.ShowSettingsForm(true);
            }
            catch (Exception ex)
            {
                logger.Exception("ContextProperties_Click", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextProperties_Click");
            }
        }

        //*******************************************************************************
        // DeleteSelectedElements
        //*******************************************************************************
        private void DeleteSelectedElements()
        {
            // Removes and disposes the visible elements that still belong to containers; visible
            // elements outside containers are ignored. When none qualify, nothing is redrawn or
            // recorded.
            this.StopCroppingMode();
            this.StopCutOutMode();
            StopImageSelection();

            List<DrawableContainer> toDelete = (from element in visibleElements where containers.Contains(element) select element).ToList();
            if (toDelete.Count > 0)
            {
                // The properties panel and selection are cleared before the containers are
                // disposed, so neither keeps pointing at a disposed container.
                this.propertiesBottomUserControl.ClearProperties();
                this.SetActiveElements(null);
                foreach (DrawableContainer container in toDelete)
                {
                    this.containers.Remove(container);
                    container.Dispose();
                }
                this.UpdateElementsList();
                this.isModified = true;
                UpdateCanvas();
                // Here CreateRestorePoint runs after the removal, whereas DeleteAllElements calls
                // it before clearing.
                this.CreateRestorePoint(true);
                this.drawableCtrl.Invalidate();
            }

            // The cross cursor is restored whenever a drawing tool is checked, even when nothing
            // was deleted.
            if (this.AnyDrawingToolChecked())
                this.drawableCtrl.Cursor = Cursors.Cross;
        }

        //*******************************************************************************
        // DeleteAllElements
        //*******************************************************************************
        private void DeleteAllElements()
        {
            // Each position value marks a step, so the EditorException raised on failure shows
            // where the method stopped.
            string position = "1";

            try
            {
                this.StopCroppingMode();

                position = "2";
                this.StopCutOutMode();
                position = "3";
                StopImageSelection();
                if (this.containers != null && this.containers.Count > 0)
                {
                    position = "4";
                    // The restore point is taken before the list is cleared. The cleared
                    // containers are removed without being disposed, unlike in
                    // DeleteSelectedElements.
                    this.CreateRestorePoint(true);

                    //clear collection
                    this.containers.Clear();

                    position = "5";
                    this.propertiesBottomUserControl.ClearProperties();

                    position = "6";
                    this.SetActiveElements(null);

                    position = "7";
                    // Bullets in metadata are cleared too when present; a null metadata or Bullets
                    // list is skipped.
                    if (metadata != null && metadata.Bullets != null)
                        this.metadata.Bullets.Clear();
                    this.UpdateElementsList();
                    this.isModified = true;

                    position = "8";
                    this.UpdateCanvas();

                    position = "9";
                    this.drawableCtrl.Invalidate();
                }

                position = "10";
                if (this.AnyDrawingToolChecked())
                {
                    position = "11";
                    this.drawableCtrl.Cursor = Cursors.Cross;
                }
            }
            catch (Exception ex)
            {
                logger.Exception("DeleteAllElements", ex);
                // The failure is logged and rethrown as an EditorException for the calling handler
                // to report.
                throw new EditorException("ImageEditorFormOld", "DeleteAllElements", position, ex);
            }
        }

        //*******************************************************************************
        // CutSelectedElements
        //*******************************************************************************
        private void CutSelectedElements()
        {
            // Works on GetAlignableContainers, and an empty set does nothing. After copying,
            // DeleteSelectedElements picks its own set: the visible elements still in containers.
            List<DrawableContainer> elements = GetAlignableContainers();
            if (elements.Count == 0)
                return;

            CopyShapesToClipboard(elements);
            this.DeleteSelectedElements();
        }

        //*******************************************************************************
        // CopySelectedElements
        //*******************************************************************************
        private void CopySelectedElements()
        {
            List<DrawableContainer> elements = GetAlignableContainers();
            if (elements.Count == 0)
            {
                // With no shapes to copy, the click is forwarded to btnCopyImg, so Copy falls back
                // to that button's action.
                this.btnCopyImg.PerformClick();
                return;
            }

            CopyShapesToClipboard(elements);
        }
    }
}
