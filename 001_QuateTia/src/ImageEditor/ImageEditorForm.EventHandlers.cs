using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Microsoft.Win32;
using Form = System.Windows.Forms.Form;

// ReSharper disable InconsistentNaming

namespace ImageEditor
{
    internal partial class ImageEditorForm : ThemedForm, IEditorHost, System.Windows.Interop.IWin32Window, IDisposable
    {
        #region Event Handler
        /// <summary>
        /// Copies the composed image (effectsBaseImage) to the clipboard. Crop, cut-out and
        /// area-selection modes are closed first so that none of their temporary containers ends up
        /// in the copied pixels. The image is then refreshed so it holds every current annotation.
        /// </summary>
        private void BtnCopyImg_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnCopyImg_Click");
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Copy Image");

                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();

                // Holding Ctrl+Alt flattens the document before the copy, so the annotations stop
                // being editable objects. Otherwise FullRefresh only re-renders effectsBaseImage
                // from the current containers.
                if (ModifierKeys.HasFlag(Keys.Alt) && ModifierKeys.HasFlag(Keys.Control))
                    Flatten();
                else
                    FullRefresh("BtnCopyImg_Click", true);

                XClipboard.SetImage(this, effectsBaseImage);
            }
            catch (Exception ex)
            {
                // If the first clipboard write throws, the exception is logged and one more
                // attempt is made. Any failure on that second attempt is swallowed, so the user
                // sees no error dialog for a clipboard problem.
                logger.Exception("BtnCopyImg_Click", ex);
                try
                {
                    // Sometimes clipboard will says its used by another process, so we retry after a short delay
                    Application.DoEvents();
                    Thread.Sleep(500);
                    XClipboard.SetImage(this, effectsBaseImage);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Makes the rendered result the new base image and throws away the editable objects. The
        /// clone has to come first, because clearing the containers and refreshing would otherwise
        /// render effectsBaseImage without the annotations.
        /// </summary>
        private void Flatten()
        {
            logger.StartMethod("Flatten");
            originalImage = ImageHelper.Clone(effectsBaseImage, "ImageEditorForm.Flatten");
            containers.Clear();
            // editorState is disposed and set to null here. Any later code that reads it must
            // therefore handle null after a flatten.
            editorState?.Dispose(); editorState = null;
            propertiesTopUserControl.Reset();
            propertiesBottomUserControl.Reset();
            FullRefresh("Flatten", true);
        }
        private void SaveAndExitAllOpenedWindowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logger.StartMethod("SaveAndExitAllOpenedWindowsToolStripMenuItem_Click");
            try
            {
                // Every open editor window is asked to save and exit. The cast assumes
                // GetOpenForms yields only ImageEditorForm instances; any other type would throw
                // an InvalidCastException, which the catch below reports.
                foreach (var item in this.GetOpenForms().Cast<ImageEditorForm>())
                    item.SaveCopyExit(true, true);
            }
            catch (Exception ex)
            {
                logger.Exception("SaveAndExitAllOpenedWindowsToolStripMenuItem_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.SaveAndExitAllOpenedWindowsToolStripMenuItem_Click");
            }
        }
        /// <summary>
        /// Starts a region-selection mode rather than copying right away. The CropContainer stored
        /// in copyAreaContainer becomes the element being drawn, and CopyImagePart later reads its
        /// rectangle to copy that part of the image.
        /// </summary>
        private void ContextMenuCopyArea_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextMenuCopyArea_Click");
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Copy Image area");

                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();
                FullRefresh("ContextMenuCopyArea_Click", true);
                copyAreaContainer = new CropContainer(drawableCtrl, CropType.RegionSelection);
                drawingElement = copyAreaContainer;
                // The copy button stays checked while the selection is active. StopImageSelection
                // unchecks it again.
                btnCopyImg.Checked = true;
                drawableCtrl.Cursor = Cursors.Cross;
            }
            catch (Exception ex)
            {
                logger.Exception("ContextMenuCopyArea_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.ContextMenuCopyArea_Click");
            }
        }
        /// <summary>
        /// Runs OCR on the fully rendered image, so text drawn as annotations is included along
        /// with the original pixels.
        /// </summary>
        private void ContextMenuCopyOcr_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextMenuCopyOcr_Click");
            try
            {
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();
                FullRefresh("ContextMenuCopyOcr_Click", true);

                OcrService ocr = new OcrService();
                ocr.DoOCR(this, effectsBaseImage, true);
            }
            catch (Exception ex)
            {
                // An ApplicationException at the root of the exception chain is treated as an
                // expected, user-facing failure: it is logged as a warning and only its message is
                // shown. Any other exception gets the full exception report.
                if (ExceptionReportForm.GetRootException(ex) is ApplicationException appEx)
                {
                    logger.Exception(XLoggerLevel.Warning, "ContextMenuCopyOcr_Click", ex);
                    XMessageBox.ShowError(null, appEx.Message, "ImageEditorForm.ContextMenuCopyOcr_Click");
                }
                else
                {
                    logger.Exception("ContextMenuCopyOcr_Click", ex);
                    ExceptionReportForm.ShowException(null, ex, "ImageEditorForm.ContextMenuCopyOcr_Click");
                }
            }
        }
        /// <summary>
        /// Detects sensitive regions with OCR and covers each one with a blur annotation. Detection
        /// runs on originalImage, so text that exists only in annotations is not analysed.
        /// </summary>
        private void ContextMenuBlurSensitiveData_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextMenuBlurSensitiveData_Click");
            try
            {
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();
                FullRefresh("ContextMenuBlurSensitiveData_Click", true);

                List<Rectangle> rects = WindowsOcr.FindSensitiveRegions(originalImage, this, true);
                // A null result returns silently without a message. An empty list tells the user
                // that nothing was found.
                if (rects == null) return;
                if (rects.Count == 0)
                {
                    XMessageBox.Show(this, Resources2.NoSensitiveDataFound, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                foreach (Rectangle r in rects)
                {
                    // Each detected rectangle becomes a BlurContainer with the same position and
                    // size. For example, a region at (10, 20) that is 100 wide and 15 high yields
                    // a blur at Pt (10, 20) with Width 100 and Height 15. InitDrawing prepares the
                    // container before it joins the list.
                    BlurContainer blurContainer = new BlurContainer(drawableCtrl) { Pt = new Point(r.X, r.Y), Width = r.Width, Height = r.Height };
                    blurContainer.InitDrawing();
                    containers.Add(blurContainer);
                }

                // One restore point is created after all the blurs are added, so a single undo
                // removes the whole batch.
                isModified = true;
                CreateRestorePoint(true);
                UpdateCanvas();
            }
            catch (Exception ex)
            {
                logger.Exception("ContextMenuBlurSensitiveData_Click", ex);
                ExceptionReportForm.ShowException(null, ex, "ImageEditorForm.ContextMenuBlurSensitiveData_Click");
            }
        }
        #endregion
        #region Method Image
        /// <summary>
        /// Copies the area marked by the region-selection container to the clipboard. The rectangle
        /// is read before StopImageSelection, because that call disposes the container and sets
        /// copyAreaContainer to null.
        /// </summary>
        private void CopyImagePart()
        {
            if (copyAreaContainer == null) return;

            Rectangle r = copyAreaContainer.Rect;
            StopImageSelection();
            // The refresh runs after the selection container has been removed, so its outline is
            // not drawn into the pixels that are copied.
            FullRefresh("CopyImagePart", true);

            // A selection with zero width or height, such as a single click without a drag, copies
            // nothing.
            if (r.Width < 1 || r.Height < 1 ) return;
            using (Bitmap croppedBitmap = ImageHelper.Clone(effectsBaseImage, r, "CopyImagePart"))
            {
                // The cropped bitmap is disposed by the using block after the clipboard call,
                // whether the copy worked or not.
                if (croppedBitmap == null) return;
                try
                {
                    XClipboard.SetImage(this, croppedBitmap);
                }
                catch (Exception )
                {
                    // Same single retry as in BtnCopyImg_Click: pending messages are pumped, the
                    // thread waits 500 ms, and a second failure is ignored.
                    try
                    {
                        // Sometimes clipboard will says its used by another process, so we retry after a short delay
                        Application.DoEvents();
                        Thread.Sleep(500);
                        XClipboard.SetImage(this, croppedBitmap);
                    }
                    catch (Exception ) { }
                }
            }
        }
        #endregion
        #region Def Container
        /// <summary>
        /// Leaves the copy-area mode. The copy button is unchecked even when no selection exists,
        /// so the method can be called freely before any other action.
        /// </summary>
        private void StopImageSelection()
        {
            logger.StartMethod("StopImageSelection");
            btnCopyImg.Checked = false;
            if (copyAreaContainer == null) return;

            containers.Remove(copyAreaContainer);
            // Dispose and deselection happen only if the container is not already disposed. If it
            // was the selected element, the selection is cleared so nothing keeps referring to a
            // disposed container.
            if (!copyAreaContainer.IsDisposed)
            {
                copyAreaContainer.Selected = false;
                copyAreaContainer.Dispose();
                if (copyAreaContainer == activeContainer)
                    SetSelectedElement(null);
            }
            // Clearing the field makes CopyImagePart and any repeated call to this method return
            // early.
            copyAreaContainer = null;
            drawableCtrl.Invalidate();
            drawableCtrl.Cursor = Cursors.Default;
        }
        #endregion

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
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.ImageEditorForm_Resize");
            }
        }

        /// <summary>
        /// Closing sequence: active modes are stopped, the window's screen and bounds are recorded,
        /// unsaved changes are handled, settings are written, and static settings-form references
        /// are cleared. The step string records how far the method got, so the exception report can
        /// name the failing stage.
        /// </summary>
        private void ImageEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            logger.StartMethod("ImageEditorForm_FormClosing");
            string step = "1";
            try
            {
                StopCroppingMode(); step = "2";
                StopCutOutMode(); step = "3";
                StopImageSelection(); step = "4";
                // The bounds are stored only when the handle still exists and the window is not
                // being dragged, so a position taken mid-drag is not remembered.
                if (Created && !IsDisposed)
                {
                    var settings = App.Instance.Settings;step = "5";
                    settings.EditorDisplay = Screen.FromControl(this).DeviceName;
                    if (settings.EditorSavePosition && !this.isDragging)
                        settings.EditorLastBounds = Bounds;
                }

                if (isModified)
                {
                    step = "6";
                    // Yes saves over the current file, No discards changes, and Cancel keeps the
                    // form open. If the user picks Yes but currentFilePath is empty, nothing is
                    // saved and the form still closes.
                    DialogResult dr = XMessageBox.Show(this, Resources2.DoYouWantToUpdateTheFileBeforeClosing, Resources2.SaveModifications, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        step = "7"; 
                        if (!string.IsNullOrEmpty(currentFilePath))
                        {
                            step = "8";
                            FullRefresh("ImageEditorForm_FormClosing", true);
                            step = "9";
                            var fileInfo = new FileInfo(currentFilePath);
                            // For a read-only file the close is cancelled after the warning.
                            // Settings are saved before the early return, because the shared save
                            // near the end of the method is skipped on this path.
                            if (fileInfo.Exists && fileInfo.IsReadOnly)
                            {
                                XMessageBox.Show(this, Resources2.FileIsReadOnly, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                e.Cancel = true;
                                CustomSettings.Save(App.Instance.Settings,false);
                                return;
                            }
                            step = "10";
                            // The flattened image is written to the file first. SaveEditableImage
                            // then stores the editable form of the document.
                            MediaHelper.SaveToFile(effectsBaseImage, currentFilePath, App.Instance.Settings.ScreenshotQuality, true, true, true);
                            step = "11";
                            SaveEditableImage(true);

                            // Shift without Alt extends the save to every open editor window, each
                            // of which saves and exits.
                            if (!ModifierKeys.HasFlag(Keys.Alt) && ModifierKeys.HasFlag(Keys.Shift))
                                foreach (ImageEditorForm item in this.GetOpenForms().Cast<ImageEditorForm>())
                                    item.SaveCopyExit(true, true);
                        }
                    }
                    else if (dr == DialogResult.No)
                    {
                        step = "12";
                        // The flag is cleared so that later code which checks isModified treats
                        // this window as having nothing unsaved.
                        isModified = false;
                        if (!ModifierKeys.HasFlag(Keys.Alt) && ModifierKeys.HasFlag(Keys.Shift))
                        {
                            step = "13";
                            // With Shift (and no Alt), No discards the changes in every editor
                            // window. Each window's isModified is cleared before Close, so none of
                            // them asks again.
                            foreach (ImageEditorForm item in this.GetOpenForms().Cast<ImageEditorForm>())
                            {
                                item.isModified = false;
                                item.Close();
                            }
                        }
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        step = "14";
                        e.Cancel = true;
                    }
                }
                step = "15";
                CustomSettings.Save(App.Instance.Settings,false);
                // Cleanup runs only when the close will go ahead. The static
                // ActiveContextForm-style references are cleared so the settings forms stop
                // pointing at this editor.
                if (!e.Cancel)
                {
                    step = "16";
                    EditableImage.DeleteDirectoryIfEmpty(currentFilePath);
                    SettingsForms.EllipseSettingsForm.ActiveContextForm = null;
                    FreeHandSettingsForm.ActiveContextForm = null;
                    LineSettingsForm.ActiveContextForm = null;
                    NumSettingsForm.OpenContextForm = null;
                    RectangleSettingsForm.ActiveContextForm = null;
                    PolygonSettingsForm.ActiveContextForm = null;
                    TextBubbleSettingsForm.ActiveContextForm = null;
                    TextSettingsForm.CurrentContextForm = null;
                }
            }
            catch (Exception ex)
            {
                logger.Exception("ImageEditorForm_FormClosing", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.ImageEditorForm_FormClosing", "step" + step, false);
                // Any failure during closing cancels it, keeping the window open rather than
                // losing unsaved work.
                e.Cancel = true;
            }
            logger.Info("ImageEditorForm_FormClosing", 1, "finished", true);
        }

        #region Event Handler
        /// <summary>
        /// Applies the new zoom, re-centres the picture, and resumes layout on every container so
        /// they can reposition at the new scale.
        /// </summary>
        private void TrkZoom_ValueChanged(object sender, XValueChangedEventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "TrkZoom_ValueChanged");
            try
            {
                drawableCtrl.Zoom = trkZoom.Value;
                CenterPictureBoxInPanel();
                foreach (DrawableContainer item in containers)
                    item.ResumeLayout();
            }
            catch (Exception ex)
            {
                logger.Exception("TrkZoom_ValueChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.TrkZoom_ValueChanged");
            }
        }
        #endregion
        #region Event Handler
        /// <summary>
        /// Creates a blank document: a 1024 by 768 white bitmap is saved at the default screenshot
        /// path and then opened like any other file. If no path can be produced, nothing is
        /// created.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnNew_Click");
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "New image");

                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();

                string newFilename = CustomSettings.GetDefaultScreenShotFilePath("screenshot");
                if (string.IsNullOrEmpty(newFilename)) return;

                // Both the bitmap and the Graphics object are disposed right away, because the
                // editor works on the saved file that OpenImageFile loads.
                using (Bitmap newImage = new Bitmap(1024, 768))
                {
                    using (Graphics g = Graphics.FromImage(newImage))
                        g.Clear(Color.White);
                    MediaHelper.SaveToFile(newImage, newFilename, App.Instance.Settings.ScreenshotQuality, true, true, true);
                }
                OpenImageFile(newFilename);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnNew_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnNew_Click");
            }
        }
        private void BtnOpen_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnOpen_Click");
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Open image");

                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();

                MediaHelper.SetImageFileFilter(openFileDialog, false);
                // The dialog opens in the default save folder with the current file's name filled
                // in, without its extension.
                openFileDialog.FileName = Path.GetFileNameWithoutExtension(currentFilePath);
                openFileDialog.InitialDirectory =  App.Instance.Settings.DefaultSaveAsPath;
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                    OpenImageFile(openFileDialog.FileName);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnOpen_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnOpen_Click");
            }
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnDelete_Click");
            try
            {
                // When confirmation is on, No (also the default button) cancels the delete before
                // anything is tracked or changed.
                if (App.Instance.Settings.ConfirmDelete && XMessageBox.Show(this, Resources2.DeleteFile, Resources2.ConfirmDeletion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                LicenseManager2.Tracker.TrackEvent("Editor", "Delete image");

                // The file's position in the workspace list is found before deletion, so the next
                // file can be opened afterwards. For example, with 5 files and the current one at
                // index 2, files[3] opens. At index 4, the check 5 <= 4 fails and the window
                // closes.
                string[] files = WorkspaceForm.GetWorkspaceFileList(false);
                var index = Array.FindIndex(files, currentFilePath.Equals);
                // Clearing isModified first stops Close or OpenImageFile from asking to save a
                // file that is being deleted.
                this.isModified = false;
                FileUtilities.DeleteFile(currentFilePath);

                if (index + 1 <= files.Length - 1 && !App.Instance.Settings.EditorCloseOnDelete)
                    OpenImageFile(files[index + 1]);
                else
                    Close();
            }
            catch (Exception ex)
            {
                logger.Exception("BtnDelete_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnDelete_Click");
            }
        }
        private void BtnFullScreen_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnFullScreen_Click");
            try
            {
                // The panel's Tag string records the full-screen state. Leaving full screen puts
                // the picture panel back between the toolbar buttons and the zoom bar. Entering it
                // moves the panel to the front and stretches it over the client area below the
                // title bar.
                if ((string)panelPicture.Tag == "fullscreen")
                {
                    panelPicture.Location = new Point(btnArrow.Bounds.Right + 3, btnCopyImg.Bounds.Bottom + 4);
                    panelPicture.Size = new Size(this.ClientRectangle.Right - panelPicture.Left - 3, trkZoom.Top - panelPicture.Top - 3);
                    this.Controls.SetChildIndex(panelPicture, 33);
                    panelPicture.Tag = null;
                }
                else
                {
                    this.Controls.SetChildIndex(panelPicture, 0);
                    // A 3-pixel margin is left on the left, right and bottom edges.
                    panelPicture.Bounds = new Rectangle(3, TitleBarHeight, this.ClientRectangle.Width - 6, this.ClientRectangle.Height - TitleBarHeight - 3);
                    panelPicture.Tag = "fullscreen";

                    LicenseManager2.Tracker.TrackEvent("Editor", "FullScreen", string.Empty);

                }
                CenterPictureBoxInPanel();
            }
            catch (Exception ex)
            {
                logger.Exception("BtnFullScreen_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnFullScreen_Click");
            }
        }
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnHelp_Click");
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "About box");

                global::SettingsForms.AboutBox.ShowHelp(this);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnHelp_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnHelp_Click");
            }
        }
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnAbout_Click");
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "About box");

                using (global::SettingsForms.AboutBox about = new global::SettingsForms.AboutBox())
                    about.ShowOrActivate(this);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnAbout_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnAbout_Click");
            }
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnPrint_Click");
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Print");

                // The printed image is the refreshed effectsBaseImage, so annotations are printed
                // along with the picture.
                FullRefresh("BtnPrint_Click", true);
                logger.Info("BtnPrint_Click", 1);
                PrintHelper.PrintWithDialog(this, effectsBaseImage, Text2);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnPrint_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnPrint_Click");
            }
        }
        private void Form_MruClick(object sender, XMruEventArgs e)
        {
            logger.StartMethod("Form_MruClick");
            try
            {
                // Entries containing an asterisk are ignored.
                if (e.Text.Contains("*"))
                    return;

                string[] files = WorkspaceForm.GetWorkspaceFileList(false);
                // The number before the first space in the menu text is the workspace index. For
                // example, "3 name" opens files[3]. Text without a space makes Substring throw,
                // and the catch below reports that exception.
                var index = int.Parse(e.Text.Substring(0, e.Text.IndexOf(' ')));
                // An index outside the current workspace list is ignored.
                if (index < 0 || index >= files.Length)
                    return;

                OpenImageFile(files[index]);
            }
            catch (Exception ex)
            {
                logger.Exception("Form_MruClick", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.MruClick");
            }
        }
        private void BtnProperties_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnProperties_Click");
            try
            {
                SetPropertiesVisible(!propertiesTopUserControl.Visible);
            }
            catch (Exception ex)
            {
                logger.Exception("BtnProperties_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnProperties_Click");
            }
        }

        private void PropertiesUserControl_Close(object sender, EventArgs e)
        {
            logger.StartMethod("PropertiesUserControl_Close");
            try
            {
                SetPropertiesVisible(false);
            }
            catch (Exception ex)
            {
                logger.Exception("PropertiesUserControl_Close", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.PropertiesUserControl_Close");
            }
        }

        private void ShowPropertiesWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ShowPropertiesWindowToolStripMenuItem_Click");
            try
            {
                // The panel texts are copied into imageMetadata before the dialog reads them.
                // Clearing the selection stops an element from staying in edit mode while the
                // modal dialog is open.
                UpdateMetadata();
                SetSelectedElement(null);
                using (ImagePropertiesForm f = new ImagePropertiesForm(currentFilePath, imageMetadata, containers))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;
                    // The edited metadata is kept only when the dialog returns OK. It is then
                    // shown again in the top panel.
                    imageMetadata = f.Metadata;
                    propertiesTopUserControl.MetadataToDisplay(imageMetadata);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("ShowPropertiesWindowToolStripMenuItem_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.ShowPropertiesWindowToolStripMenuItem_Click");
            }
        }
        /// <summary>
        /// Shows or hides both property panels together and makes room for them. The picture panel
        /// moves down by the top panel's height and shrinks by both heights. For example, panels 40
        /// and 60 high move the picture down 40 and shrink it by 100. The form grows by those 100
        /// pixels only if the image already fitted in the old panel.
        /// </summary>
        private void SetPropertiesVisible(bool visible)
        {
            // Returning when nothing changes keeps the panel and form offsets from being applied
            // twice.
            if (propertiesTopUserControl.Visible == visible) return;

            // The texts typed in the panels go to the metadata before the panels hide (UpdateMetadata
            // reads only visible panels), so the file saved next keeps them.
            if (!visible) UpdateMetadata();

            propertiesTopUserControl.Visible = visible;
            propertiesBottomUserControl.Visible = visible;
            // The choice is stored in the settings so the next editor opens the same way.
            App.Instance.Settings.EditorShowProperties = visible;
            var delta = propertiesTopUserControl.Height + propertiesBottomUserControl.Height;
            var oldHeight = panelPicture.Height;
            if (visible)
            {
                panelPicture.Top += propertiesTopUserControl.Height;
                panelPicture.Height -= delta;
                if (drawableCtrl.Height <= oldHeight)
                    Height += delta;
                propertiesBottomUserControl.Focus();
            }
            else
            {
                panelPicture.Top -= propertiesTopUserControl.Height;
                panelPicture.Height += delta;
                if (drawableCtrl.Height <= oldHeight)
                    Height -= delta;
            }
        }

        /// <summary>
        /// Any text edit in the property panels counts as a change, so closing the form will offer
        /// to save.
        /// </summary>
        private void PropertiesUserControl_TextChanged(object sender, EventArgs e)
        {
            try
            {
                isModified = true;
            }
            catch (Exception ex)
            {
                logger.Exception("PropertiesUserControl_TextChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.PropertiesUserControl_TextChanged");
            }
        }
        #endregion
        #region Region Event
        /// <summary>
        /// Keyboard shortcuts for the canvas. They are skipped while a container such as a text
        /// element asks to keep them, or while either property panel has text focus, so typing is
        /// not taken as a command.
        /// </summary>
        private void ImageEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (activeContainer != null && activeContainer.PreventParentShortcuts || propertiesTopUserControl.HasTextFocus() || propertiesBottomUserControl.HasTextFocus()) 
                return; // we don't want some shortcut when in a container

            string step = "0";
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    step = "1";
                    // This guard matters because Space auto-repeats while held. Without it, later
                    // repeats would overwrite cursorCache with the hand cursor, and the original
                    // cursor would be lost.
                    if (!isHandMode)
                    {
                        cursorCache = drawableCtrl.Cursor;
                        isHandMode = true;
                        // If a mouse button is already down, panning starts at once from the
                        // current screen position. Otherwise only the open-hand cursor is shown
                        // until the user drags.
                        if (isMouseDown || MouseButtons == MouseButtons.Left)
                        {
                            BeginPanning(Cursor.Position);
                        }
                        else
                        {
                            drawableCtrl.Cursor = handOpenCursor;
                            panelPicture.Cursor = handOpenCursor;
                        }
                    }
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    step = "4";
                    try
                    {
                        // clipboard could crash
                        Paste();
                    }
                    catch (Exception pasteEx)
                    {
                        ExceptionReportForm.ShowException(this, pasteEx, "ImageEditorForm.ImageEditorForm_KeyDown.Paste");
                    }
                }
                else if (e.Control && e.KeyCode == Keys.X)
                {
                    step = "5";
                    try
                    {
                        CutSelectedElements();
                    }
                    catch (ExternalException cutEx) when (IsClipboardLockedError(cutEx))
                    {
                        HandleClipboardError(cutEx, "ImageEditorForm_KeyDown.CutSelectedElement");
                    }
                    catch (Exception cutEx)
                    {
                        ExceptionReportForm.ShowException(this, cutEx, "ImageEditorForm.ImageEditorForm_KeyDown.CutSelectedElement");
                    }
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    step = "6";
                    try
                    {
                        CopySelectedElements();
                    }
                    catch (ExternalException copyEx) when (IsClipboardLockedError(copyEx))
                    {
                        HandleClipboardError(copyEx, "ImageEditorForm_KeyDown.CopySelectedElement");
                    }
                    catch (Exception copyEx)
                    {
                        ExceptionReportForm.ShowException(this, copyEx, "ImageEditorForm.ImageEditorForm_KeyDown.CopySelectedElement");
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception("KeyDown", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.KeyDown", step, false);
            }
        }
        private void ImageEditorForm_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                // Releasing Space leaves hand mode. UpdateCursor chooses the cursor for the
                // current tool.
                if (isHandMode && e.KeyCode == Keys.Space)
                {
                    isHandMode = false;
                    UpdateCursor();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("KeyUp", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.KeyUp");
            }
        }
        #endregion

        /// <summary>
        /// The crop button is a two-step toggle. With no crop rectangle yet, it enters crop mode
        /// and disables the commands that must not act on a half-defined crop. Once activeCrop
        /// exists, it applies the crop and enables those commands again.
        /// </summary>
        private void BtnCrop_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnCrop_Click");
            string step = "1";
            try
            {
                // Drawing, cut-out and copy-area modes are stopped and the selection is cleared,
                // so only the crop container reacts to the mouse.
                StopDrawingMode();
                StopCutOutMode();
                StopImageSelection();
                SetSelectedElement(null);

                if (activeCrop != null)
                {
                    step= "2";

                    LicenseManager2.Tracker.TrackEvent("Editor", "Crop", "Applying");
                    // The rectangle is read from activeCrop before the UI is reset. The controls
                    // enabled afterwards are the same set that the else branch disables.
                    CropImage(activeCrop.Rect);
                    btnCrop.Text = Resources2.Crop;
                    btnCrop.Checked = false;
                    btnSaveAs.Enabled = true;
                    btnPrint.Enabled = true;
                    btnCopyImg.Enabled = true;
                    btnUndo.Enabled = true;
                    btnPublish.Enabled = true;
                    btnCutOut.Enabled = true;
                    btnResize.Enabled = true;
                    btnCanvas.Enabled = true;
                    btnBorder.Enabled = true;
                    drawableCtrl.Cursor = Cursors.Default;
                }
                else
                {
                    step = "3";
                    btnCrop.Checked = true;
                    btnSaveAs.Enabled = false;
                    btnPrint.Enabled = false;
                    btnCopyImg.Enabled = false;
                    btnUndo.Enabled = false;
                    btnPublish.Enabled = false;
                    btnCutOut.Enabled = false;
                    btnResize.Enabled = false;
                    btnCanvas.Enabled = false;
                    btnBorder.Enabled = false;
                    drawableCtrl.Cursor = Cursors.Cross;
                }
            }
            catch (Exception ex)
            {
                logger.Exception("BtnCrop_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnCrop_Click", step, false);
            }
        }

        private void RotateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu item always rotates by +90 degrees. Any error reaches the report
                // wrapped with the step where Rotate failed.
                Rotate(false);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.RotateToolStripMenuItem_Click");
            }
        }
        private void Rotate(bool left)
        {
            logger.StartMethod("Rotate", "left", left);
            string step = "1";
            try
            {
                LicenseManager2.Tracker.TrackEvent("Editor", "Rotate", left.ToString());

                // The rotation is applied to the fully rendered image, so annotations turn along
                // with the picture.
                FullRefresh("Rotate", true);
                step = "2";
                // left rotates by -90 degrees and right by 90, with transparent fill.
                Bitmap subBitmap = ImageHelper.RotateCenter(effectsBaseImage, left ? -90 : 90, Color.Transparent);
                step = "3";
                // The rotated bitmap becomes the new document image through SetNewImage.
                SetNewImage(subBitmap, true, true);
                step = "4";
                isModified = true;
                // As after every other action, the restore point holds the rotated image: undo
                // returns to the one before, redo comes back to this one.
                CreateRestorePoint(true);

            }
            catch (Exception ex)
            {
                logger.Exception("Rotate", ex);
                // Failures are rethrown wrapped with the step, so the caller's report shows
                // whether rendering, rotating or replacing the image failed.
                throw new ScreenStepException("ImageEditorForm", "Rotate", step, ex);
            }
        }

        #region Method Drawing
        /// <summary>
        /// Closes crop mode without applying it. Any edit in progress in the active container is
        /// committed first, and a restore point is created only when EndEdit reports a change.
        /// </summary>
        private void StopCroppingMode()
        {
            logger.StartMethod("StopCroppingMode");
            string step = "1";
            try
            {
                if (activeContainer != null)
                {
                    step = "2";
                    if (activeContainer.EndEdit())
                        CreateRestorePoint(true);
                }
                // The crop container is removed from the list before disposal, so later repaints
                // no longer draw it. If it is also the selected element, the selection is cleared.
                if (activeCrop != null)
                {
                    step = "5";
                    containers.Remove(activeCrop);
                    step = "6";
                    if (!activeCrop.IsDisposed)
                    {
                        step = "7";
                        activeCrop.Selected = false;
                        activeCrop.Dispose();
                        if (activeCrop == activeContainer)
                            SetSelectedElement(null);
                    }
                }
                step = "8";
                // These resets run whether or not a crop was active, so calling this at the start
                // of other actions always leaves the crop button and the disabled commands in
                // their normal state.
                activeCrop = null;
                drawableCtrl.Invalidate();
                drawableCtrl.Cursor = Cursors.Default;
                btnCrop.Text = Resources2.Crop;
                btnCrop.Checked = false;
                btnSaveAs.Enabled = true;
                btnPrint.Enabled = true;
                btnCopyImg.Enabled = true;
                btnUndo.Enabled = true;
                btnPublish.Enabled = true;
                btnCutOut.Enabled = true;
                btnResize.Enabled = true;
                btnCanvas.Enabled = true;
                btnBorder.Enabled = true;
            }
            catch (Exception ex)
            {
                logger.Exception("StopCroppingMode", ex);
                // Exceptions are wrapped with the step and rethrown. Callers such as the click
                // handlers and FormClosing report them through their own catch blocks.
                throw new ScreenStepException("ImageEditorForm", "StopCroppingMode", step, ex);
            }
        }
        #endregion
    }
}
