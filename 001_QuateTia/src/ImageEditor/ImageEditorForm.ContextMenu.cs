/*
 * Runs the image editor's right-click selection menu and its commands, plus toolbar placement,
 * publishing, AI edits, renumbering and teardown. ShowContextMenu first calls SelectTargetAt to
 * record what lies under the cursor in backgroundImage and exportBitmap. It then sets menu items
 * from the selection (visibleElements), activeContainer and the clipboard contents. Click handlers
 * log the call and wrap the edit routines in an exception report, and most routines that change
 * containers end by updating the canvas and recording a restore point. AddRenumberMenuItem must
 * run before ShowContextMenu, because UpdateRenumberMenuVisibility reads contextRenumber.
 */
using SharingAccount = QuateTia.Screenpresso.SharingAccount;
using DrawableContainer = QuateTia.Screenpresso.DrawableContainer;
using ImageContainer = QuateTia.Screenpresso.ImageContainer;
using NumContainer = QuateTia.Screenpresso.NumContainer;
using App = QuateTia.Screenpresso.App;
using AppInfo = QuateTia.Screenpresso.AppInfo;
using CustomSettings = QuateTia.Screenpresso.CustomSettings;
using Resources = QuateTia.Screenpresso.Properties.Resources;
using QuateTia.Screenpresso;
using Resources2 = QuateTia.Screenpresso.Resources2;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
namespace ImageEditor
{
    internal partial class ImageEditorForm : ThemedForm, IEditorHost, System.Windows.Interop.IWin32Window, IDisposable
    {
        private void ShowContextMenu(Point mouseScreenPosition)
        {
            // Nothing is shown if the form or the menu is disposed or being disposed.
            if (this.IsDisposed || this.Disposing || this.contextMenuSelection.IsDisposed || this.contextMenuSelection.Disposing)
            {
                return;
            }
            // SelectTargetAt takes control client coordinates, and it resets backgroundImage and
            // exportBitmap, so CanRemoveBackground and the main-image check below both see the
            // point just clicked.
            SelectTargetAt(this.drawableCtrl.PointToClient(mouseScreenPosition));
            bool canRemoveBackground = CanRemoveBackground();
            this.contextRemoveBackground.Visible = canRemoveBackground;
            this.contextRemoveBackground.Enabled = canRemoveBackground;
            // Copy, cut and delete need a selection, while "delete all" is shown only when nothing
            // is selected, so at most one of the two delete paths is offered.
            this.contextCopy.Enabled = this.visibleElements.Count > 0;
            this.contextCut.Enabled = this.visibleElements.Count > 0;
            this.contextDelete.Enabled = this.visibleElements.Count > 0;
            this.contextDeleteAll.Visible = this.visibleElements.Count == 0;
            this.contextProperties.Enabled = this.activeContainer != null;
            bool canPaste;
            try
            {
                // Querying the clipboard can throw, for example while another process holds it
                // open, so any failure is treated as nothing to paste; the three formats are the
                // ones Paste reads.
                canPaste = (Clipboard.ContainsData(shapeClipboardFormat) || Clipboard.ContainsImage() || Clipboard.ContainsData("DrawableContainer"));
            }
            catch
            {
                canPaste = false;
            }
            // The disposal check is repeated after the clipboard query, so the menu is never
            // touched if the form or menu was disposed in between.
            if (this.IsDisposed || this.Disposing || this.contextMenuSelection.IsDisposed || this.contextMenuSelection.Disposing)
            {
                return;
            }
            this.contextPaste.Enabled = canPaste;
            this.contextBringForward.Visible = (this.activeContainer != null);
            this.contextSendBackward.Visible = (this.activeContainer != null);
            UpdateAlignMenuState();
            // This dereferences contextRenumber, which exists only after AddRenumberMenuItem has
            // run.
            UpdateRenumberMenuVisibility();
            // SelectTargetAt sets exportBitmap to originalImage only when no container is under
            // the click, so this item appears only for a click on the bare base image with at most
            // one element selected.
            this.contextChangeMainImage.Visible = (this.visibleElements.Count <= 1 && this.exportBitmap != null && this.exportBitmap == this.originalImage);
            this.contextMenuSelection.Show(mouseScreenPosition);
        }
        /// <summary>
        /// A clipboard-locked ExternalException goes to HandleClipboardError; the filter lets every
        /// other ExternalException fall through to the general report.
        /// </summary>
        private void ContextCut_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextCut_Click", new object[0]);
            try
            {
                CutSelectedElements();
            }
            catch (ExternalException ex) when (IsClipboardLockedError(ex))
            {
                HandleClipboardError(ex, "ContextCut_Click");
            }
            catch (Exception exception)
            {
                logger.Exception("ContextCut_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextCut_Click");
            }
        }
        private void ContextCopy_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextCopy_Click", new object[0]);
            try
            {
                CopySelectedElements();
            }
            catch (ExternalException ex) when (IsClipboardLockedError(ex))
            {
                HandleClipboardError(ex, "ContextCopy_Click");
            }
            catch (Exception exception)
            {
                logger.Exception("ContextCopy_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextCopy_Click");
            }
        }
        /// <summary>
        /// No clipboard filter is needed here, because Paste catches its own failures and shows the
        /// step where they happened.
        /// </summary>
        private void ContextPaste_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextPaste_Click", new object[0]);
            try
            {
                Paste();
            }
            catch (Exception exception)
            {
                logger.Exception("ContextPaste_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextPaste_Click");
            }
        }

        private void ContextDelete_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextDelete_Click", new object[0]);
            try
            {
                DeleteSelectedElements();
            }
            catch (Exception exception)
            {
                logger.Exception("ContextDelete_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextDelete_Click");
            }
        }
        /// <summary>
        /// DeleteAllElements wraps failures in a ScreenStepException carrying the step, and this
        /// handler reports it.
        /// </summary>
        private void ContextDeleteAll_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextDeleteAll_Click", Array.Empty<object>());
            try
            {
                this.DeleteAllElements();
            }
            catch (Exception exception)
            {
                logger.Exception("ContextDeleteAll_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextDeleteAll_Click");
            }
        }

        /// <summary>
        /// Moves the active element one place toward the end of containers, which is the direction
        /// named forward here, and moves it straight to the end when Ctrl is held.
        /// </summary>
        private void ContextBringToForward_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextBringToForward_Click", Array.Empty<object>());
            try
            {
                if (this.activeContainer == null)
                {
                    return;
                }
                LicenseManager2.Tracker.TrackEvent("Editor", "BringForward");
                int index = this.containers.IndexOf(this.activeContainer);
                // -1 means the active element is not in containers; the last index means it is
                // already at the front, so there is nothing to move.
                if (index == -1 || index == this.containers.Count - 1)
                {
                    return;
                }
                // Removing first shifts later indexes down by one, so inserting at index + 1 moves
                // the element exactly one step up. For example, in a list of five with the element
                // at index 1, after removal it goes back in at index 2.
                this.containers.RemoveAt(index);
                // With Ctrl, Add places it last: for five elements with the active one at index 1,
                // removal leaves four and Add puts it at index 4.
                if (Control.ModifierKeys.HasFlag(Keys.Control))
                {
                    this.containers.Add(this.activeContainer);
                }
                else
                {
                    this.containers.Insert(index + 1, this.activeContainer);
                }
                FullRefresh("ContextBringToForward_Click", true);
            }
            catch (Exception exception)
            {
                logger.Exception("ContextBringToForward_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextBringToForward_Click");
            }
        }

        /// <summary>
        /// Mirror of bring forward: moves the active element one place toward index 0, or to index
        /// 0 itself when Ctrl is held.
        /// </summary>
        private void ContextSendBackward_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextSendBackward_Click", Array.Empty<object>());
            try
            {
                if (this.activeContainer == null)
                {
                    return;
                }
                LicenseManager2.Tracker.TrackEvent("Editor", "SendBackward");
                int index = this.containers.IndexOf(this.activeContainer);
                // index < 1 covers both -1 (not in the list) and 0 (already first).
                if (index < 1)
                {
                    return;
                }
                this.containers.RemoveAt(index);
                // Ctrl sends the element straight to the bottom. Without Ctrl, index - 1 is still
                // valid after the removal because earlier indexes do not shift.
                if (Control.ModifierKeys.HasFlag(Keys.Control))
                {
                    this.containers.Insert(0, this.activeContainer);
                }
                else
                {
                    this.containers.Insert(index - 1, this.activeContainer);
                }
                FullRefresh("ContextSendBackward_Click", true);
            }
            catch (Exception exception)
            {
                logger.Exception("ContextSendBackward_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextSendBackward_Click");
            }
        }
        /// <summary>
        /// Records the right-click target: backgroundImage is set when the hit container is an
        /// ImageContainer, and exportBitmap is set to originalImage when nothing is hit. A hit on
        /// any other kind of container, a point outside the control, or no original image leaves
        /// both null. Both fields are cleared first so a previous click never carries over.
        /// </summary>
        private void SelectTargetAt(Point location)
        {
            this.backgroundImage = null;
            this.exportBitmap = null;
            if (this.originalImage == null)
            {
                return;
            }
            if (!this.drawableCtrl.ClientRectangle.Contains(location))
            {
                return;
            }
            DrawableContainer drawableContainer = this.FindContainerAt(location);
            this.backgroundImage = (drawableContainer as ImageContainer);
            if (drawableContainer == null)
            {
                this.exportBitmap = this.originalImage;
            }
        }

        /// <summary>
        /// A hit image container qualifies only while it is still in containers and editable;
        /// otherwise the answer is true only for a click on the bare original image.
        /// </summary>
        private bool CanRemoveBackground()
        {
            if (this.backgroundImage != null)
            {
                return this.containers.Contains(this.backgroundImage) && IsImageEditable(this.backgroundImage);
            }
            if (this.exportBitmap == null)
            {
                return false;
            }
            return this.exportBitmap == this.originalImage;
        }

        /// <summary>
        /// Unlicensed users first see the purchase form, and cancelling it stops here.
        /// ValidateLicense is then checked in every case. The crop, cut-out and selection modes are
        /// stopped before the base image is replaced. The file dialog starts in the screenshots
        /// folder with the current name minus its extension. A file that LoadImage cannot read
        /// gives an error box and changes nothing.
        /// </summary>
        private void ContextChangeMainImage_Click(object sender, EventArgs e)
        {
            logger.StartMethod("ContextChangeMainImage_Click", Array.Empty<object>());
            try
            {
                if (!LicenseManager2.ValidLicense)
                {
                    using (PurchaseForm purchaseForm = new PurchaseForm("ChangeMainImage", FeatureTier.Auto, null, null))
                    {
                        if (purchaseForm.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                if (!PurchaseForm.ValidateLicense(this, "changemainimage", false))
                {
                    return;
                }
                LicenseManager2.Tracker.TrackEvent("Editor", "Change main image");
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();
                MediaHelper.SetImageFileFilter(this.openFileDialog, false);
                this.openFileDialog.FileName = Path.GetFileNameWithoutExtension(this.currentFilePath);
                this.openFileDialog.InitialDirectory = App.Instance.Settings.ScreenShotsFolder;
                if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string fileName = this.openFileDialog.FileName;
                    Bitmap bitmap = ImageHelper.LoadImage(fileName, true);
                    if (bitmap == null)
                    {
                        XMessageBox.Show(this, string.Format(Resources2.InvalidImageFilePath0, fileName), Resources2.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        SetNewImage(bitmap, false, false);
                        UpdateCanvas(true, true);
                        // The two refreshes differ only in their tag, which becomes
                        // "ContextChangeMainImage_Click1" and "ContextChangeMainImage_Click2"
                        // after string concatenation.
                        FullRefresh("ContextChangeMainImage_Click" + 1, true);
                        FullRefresh("ContextChangeMainImage_Click" + 2, true);
                        // The restore point is recorded after the new image and both refreshes are
                        // in place.
                        CreateRestorePoint(true);
                    }
                }
            }
            catch (Exception exception)
            {
                logger.Exception("ContextChangeMainImage_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextChangeMainImage_Click");
            }
        }
        private void ContextProperties_Click(object sender, EventArgs e)
        {
            try
            {
                // With no active container the null-conditional call does nothing, so the item
                // fails quietly instead of throwing.
                this.activeContainer?.ShowSettingsForm(true);
            }
            catch (Exception exception)
            {
                logger.Exception("ContextProperties_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextProperties_Click");
            }
        }
        /// <summary>
        /// Deletes the selected elements that are still in containers, disposes each one, and
        /// records the result as a restore point. The cursor check at the end runs even when
        /// nothing was deleted.
        /// </summary>
        private void DeleteSelectedElements()
        {
            this.StopCroppingMode();
            this.StopCutOutMode();
            this.StopImageSelection();
            // The list is built before SetSelectedElement(null) runs, so the elements to delete
            // are captured before the selection changes. Selected elements already missing from
            // containers are skipped.
            List<DrawableContainer> source = new List<DrawableContainer>(from element in this.visibleElements
                                                                         where this.containers.Contains(element)
                                                                         select element);
            if (source.Count > 0)
            {
                this.propertiesBottomUserControl.Reset();
                this.SetSelectedElement(null);
                foreach (DrawableContainer drawableContainer in source)
                {
                    this.containers.Remove(drawableContainer);
                    // Each removed element is disposed, so nothing may use it after this point.
                    drawableContainer.Dispose();
                }
                // Numbering is recomputed from the remaining containers before the canvas is
                // redrawn.
                this.UpdateNextNumber();
                this.isModified = true;
                this.UpdateCanvas();
                this.CreateRestorePoint(true);
                this.drawableCtrl.Invalidate();
            }
            if (this.HasActiveDrawingTool())
            {
                this.drawableCtrl.Cursor = Cursors.Cross;
            }
        }
        /// <summary>
        /// Clears every element and the metadata bullets. The restore point is taken before Clear,
        /// while containers still holds the elements, and the cleared elements are not disposed
        /// here, unlike in DeleteSelectedElements. A null or empty containers list skips straight
        /// to the cursor check.
        /// </summary>
        private void DeleteAllElements()
        {
            // step tracks the last step reached, so the wrapped ScreenStepException reports where
            // a failure happened.
            string step = "1";
            try
            {
                this.StopCroppingMode();
                step = "2";
                this.StopCutOutMode();
                step = "3";
                this.StopImageSelection();
                if (this.containers != null && this.containers.Count > 0)
                {
                    step = "4";
                    this.CreateRestorePoint(true);
                    this.containers.Clear();
                    step = "5";
                    this.propertiesBottomUserControl.Reset();
                    step = "6";
                    this.SetSelectedElement(null);
                    step = "7";
                    if (this.imageMetadata != null && this.imageMetadata.Bullets != null)
                    {
                        this.imageMetadata.Bullets.Clear();
                    }
                    this.UpdateNextNumber();
                    this.isModified = true;
                    step = "8";
                    this.UpdateCanvas();
                    step = "9";
                    this.drawableCtrl.Invalidate();
                }
                step = "10";
                if (this.HasActiveDrawingTool())
                {
                    step = "11";
                    this.drawableCtrl.Cursor = Cursors.Cross;
                }
            }
            catch (Exception exception)
            {
                logger.Exception("DeleteAllElements", exception);
                // The wrapped exception is tagged "ImageEditorFormOld" together with the last step
                // reached.
                throw new ScreenStepException("ImageEditorFormOld", "DeleteAllElements", step, exception);
            }
        }
        /// <summary>
        /// Copies the selection to the clipboard and then deletes it; an empty selection does
        /// nothing at all, unlike copy, which falls back to the whole image.
        /// </summary>
        private void CutSelectedElements()
        {
            List<DrawableContainer> shapes = this.GetSelectedShapes();
            if (shapes.Count == 0)
            {
                return;
            }
            this.CopyShapesToClipboard(shapes);
            this.DeleteSelectedElements();
        }
        /// <summary>
        /// With no shapes selected, copy falls back to the copy-image button, so the whole image is
        /// copied instead.
        /// </summary>
        private void CopySelectedElements()
        {
            List<DrawableContainer> shapes = this.GetSelectedShapes();
            if (shapes.Count != 0)
            {
                this.CopyShapesToClipboard(shapes);
            }
            else
            {
                this.btnCopyImg.PerformClick();
            }
        }
        /// <summary>
        /// Pastes at the mouse position, trying three clipboard sources in order: the shape format,
        /// the "DrawableContainer" format, and a plain image. text records the last step reached
        /// and is shown in the error message.
        /// </summary>
        private void Paste()
        {
            string text = "1";
            try
            {
                // The cursor is converted to canvas coordinates and clamped so it is never
                // negative; there is no clamp on the far side.
                Point location = this.drawableCtrl.PointToClient(Cursor.Position);
                text = "2";
                if (location.X < 0f)
                {
                    location.X = 0;
                }
                if (location.Y < 0f)
                {
                    location.Y = 0;
                }
                // The shape format wins over the other two and is handled entirely by PasteShapes,
                // returning before the positioning and restore point below.
                if (Clipboard.ContainsData(shapeClipboardFormat))
                {
                    object data = Clipboard.GetData(shapeClipboardFormat);
                    this.PasteShapes(data as string, location);
                    return;
                }
                DrawableContainer drawableContainer = null;
                if (Clipboard.ContainsData("DrawableContainer"))
                {
                    text = "3";
                    object data2 = Clipboard.GetData("DrawableContainer");
                    text = "4";
                    string buffer = data2.ToString();
                    text = "5";
                    // The "DrawableContainer" data is expected as a Base64 string of a binary
                    // serialized element; a bad string throws and ends at the error box with step
                    // 5.
                    byte[] buffer2 = Convert.FromBase64String(buffer);
                    text = "6";
                    using (MemoryStream memoryStream = new MemoryStream(buffer2))
                    {
                        using (BinaryReader binaryReader = new BinaryReader(memoryStream))
                        {
                            drawableContainer = DrawableContainer.Deserialize(binaryReader, (int)memoryStream.Length, this.drawableCtrl);
                        }
                    }
                }
                else
                {
                    text = "7";
                    // Without element data, a clipboard image is wrapped in a new ImageContainer.
                    Image image = ClipboardHelper.GetImage();
                    if (image != null)
                    {
                        text = "8";
                        drawableContainer = new ImageContainer(this.drawableCtrl, image);
                    }
                }
                if (drawableContainer == null)
                {
                    logger.Info("Paste", "No data to paste", Array.Empty<object>());
                }
                else
                {
                    text = "10";
                    // The offset centres the element on the cursor in unzoomed image coordinates.
                    // Example: a cursor at image point (200, 150) and an element 100×40 at Left
                    // 10, Top 20 give a translation of (200−50−10, 150−20−20) = (140, 110), moving
                    // it to Left 150, Top 130 with its centre at (200, 150).
                    Point point = new Point(this.ScaleFromZoom(location.X) - drawableContainer.Width / 2 - drawableContainer.Left, this.ScaleFromZoom(location.Y) - drawableContainer.Height / 2 - drawableContainer.Top);
                    text = "11";
                    drawableContainer.Translate(point.X, point.Y);
                    // Parent is set before InitContent and InitDrawing, which follow in that
                    // order.
                    drawableContainer.Parent = this.drawableCtrl;
                    drawableContainer.InitContent(true);
                    drawableContainer.InitDrawing();
                    text = "12";
                    // The pasted element is appended at the end of containers, then selected.
                    this.containers.Add(drawableContainer);
                    this.isModified = true;
                    drawableContainer.OptimizedInvalidate();
                    this.SetSelectedElement(drawableContainer);
                    this.UpdateCanvas();
                    // As after every other action, the restore point holds the pasted element.
                    this.CreateRestorePoint(true);
                }
            }
            catch (Exception exception)
            {
                logger.Exception("Paste", exception);
                // The message shows the root cause and the step; the exception is logged rather
                // than passed to the general report.
                XMessageBox.ShowError(this, Resources2.FailedToPaste + "\n" + ExceptionReportForm.GetRootException(exception).Message + "\nStep: " + text, AppInfo.Title);
            }
        }
        /// <summary>
        /// Stops the editing modes, refreshes, and saves both the flattened image and the editable
        /// file, so sharing works from what is on screen. With exactly one sharing account (one
        /// sharing type is excluded from the count) that policy allows, that account is used
        /// directly. Otherwise, including when the single account is not allowed, a popup with the
        /// sharing control opens under the clicked control.
        /// </summary>
        private void BtnPublish_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnPublish_Click", Array.Empty<object>());
            try
            {
                this.StopCroppingMode();
                this.StopCutOutMode();
                this.StopImageSelection();
                this.FullRefresh("BtnPublish_Click", true);
                MediaHelper.SaveToFile(this.effectsBaseImage, this.currentFilePath, App.Instance.Settings.ScreenshotQuality, true, true, true, 5);
                this.SaveEditableImage(true);
                List<SharingAccount> accounts = new List<SharingAccount>(from sa in App.Instance.Settings.SharingAccounts
                                                                     where sa.SharingType != CustomSettings.ShareActionType.ObrovioCloud
                                                                     select sa);
                if (accounts.Count == 1)
                {
                    SharingAccount sharingAccount = accounts[0];
                    if (App.Instance.Policies.GetSharing(sharingAccount.SharingType))
                    {
                        App.Instance.Workspace.PerformSharing(new MediaFile[]
                        {
                            new MediaFile(this.currentFilePath)
                        }, this, sharingAccount, "ImageEditor.BtnPublish_Click");
                        return;
                    }
                }
                // sender is cast to Control, so this handler must be raised by a control.
                XContextForm contextForm = new XContextForm((Control)sender, XContextForm.XLocationStyle.Under, null, false, false)
                {
                    BackColor = ThemedForm.FallbackBackColor,
                    ForeColor = ThemedForm.FallbackForeColor,
                    Tag = this
                };
                Control[] controls = new Control[1];
                SharingUserControl sharingUserControl = new SharingUserControl(new MediaFile[]
                {
                    new MediaFile(this.currentFilePath)
                }, this);
                controls[0] = sharingUserControl;
                contextForm.SetControls(controls, default(int?));
                float padding = 8f;
                SizeF scaleFactor = XForm.ScaleFactor;
                // The 8-pixel padding is scaled by the screen factor, so a factor of 1.5 gives 12
                // pixels.
                contextForm.Padding = new Padding((int)(padding * scaleFactor.Width));
                contextForm.TopMost = true;
                contextForm.Show(this);
            }
            catch (Exception exception)
            {
                logger.Exception("BtnPublish_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.BtnPublish_Click");
            }
        }
        private void PbLogo_DoubleClick(object sender, EventArgs e)
        {
            logger.StartMethod("PbLogo_DoubleClick", Array.Empty<object>());
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                logger.Exception("PbLogo_DoubleClick", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.PbLogo_DoubleClick");
            }
        }
        private void PnlToolbar_MouseDown(object sender, MouseEventArgs e)
        {
            logger.StartMethod("PnlToolbar_MouseDown", Array.Empty<object>());
            try
            {
                // Only the right mouse button opens the toolbar menu.
                if (e.Button != MouseButtons.Right)
                {
                    return;
                }
                // The check mark is synced with the setting each time, since the setting may have
                // changed since the menu last showed.
                this.tsDisplayToTheRight.Checked = App.Instance.Settings.EditorToolbarToTheRight;
                this.contextMenuToolbar.Show((Control)sender, e.Location);
            }
            catch (Exception exception)
            {
                logger.Exception("PnlToolbar_MouseDown", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.PnlToolbar_MouseDown");
            }
        }
        private void TsDisplayToTheRight_Click(object sender, EventArgs e)
        {
            logger.StartMethod("TsDisplayToTheRight_Click", Array.Empty<object>());
            try
            {
                // The setting is flipped before MoveToolbar, which reads it to decide the layout.
                App.Instance.Settings.EditorToolbarToTheRight = !App.Instance.Settings.EditorToolbarToTheRight;
                this.MoveToolbar();
            }
            catch (Exception exception)
            {
                logger.Exception("TsDisplayToTheRight_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.TsDisplayToTheRight_Click");
            }
        }
        /// <summary>
        /// Places the toolbar on the right or left edge according to the setting and shifts the
        /// other panels to match. Any failure is wrapped with the step and rethrown, tagged with
        /// "TsDisplayToTheRight_Click" whichever caller ran it.
        /// </summary>
        private void MoveToolbar()
        {
            logger.StartMethod("MoveToolbar", Array.Empty<object>());
            string step = "0";
            try
            {
                if (App.Instance.Settings.EditorToolbarToTheRight)
                {
                    step = "1";
                    // On the right the toolbar sits 2 pixels from the client edge and is anchored
                    // right, so it follows the edge when the form is resized, while the panels
                    // move to x = 1.
                    this.pnlToolbar.Left = this.ClientRectangle.Width - this.pnlToolbar.Width - 2;
                    this.pnlToolbar.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                    this.propertiesTopUserControl.Left = 1;
                    this.panelPicture.Left = 1;
                    this.propertiesBottomUserControl.Left = 1;
                }
                else
                {
                    step = "2";
                    this.pnlToolbar.Left = 1;
                    this.pnlToolbar.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
                    // On the left the panels start at 37 pixels scaled by the screen factor, so a
                    // factor of 1.25 gives 46.
                    this.propertiesTopUserControl.Left = (int)(37f * XForm.ScaleFactor.Width);
                    this.panelPicture.Left = this.propertiesTopUserControl.Left;
                    this.propertiesBottomUserControl.Left = this.propertiesTopUserControl.Left;
                }
            }
            catch (Exception exception)
            {
                logger.Exception("MoveToolbar", exception);
                throw new ScreenStepException("ImageEditor", "TsDisplayToTheRight_Click", step, exception);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // isClosing is set before anything else, including in the non-disposing path, which
            // only sets this flag and calls the base method.
            this.isClosing = true;
            logger.StartMethod("Dispose", new object[]
            {
            "disposing",
            disposing
            });
            if (disposing)
            {
                this.contextForm?.Dispose();
                // The TextChanged handlers are removed before the bottom control is reset, so the
                // reset cannot call back into the form.
                this.propertiesTopUserControl.TextChanged -= new EventHandler(this.PropertiesUserControl_TextChanged);
                this.propertiesBottomUserControl.TextChanged -= new EventHandler(this.PropertiesUserControl_TextChanged);
                this.propertiesBottomUserControl.Reset();
                this.baseImage?.Dispose();
                this.originalImage?.Dispose();
                this.effectsBaseImage?.Dispose();
                this.editorState?.Dispose();
                if (this.stampTimer != null)
                {
                    // The timer is stopped before it is disposed, so it does not tick during
                    // teardown.
                    this.stampTimer.Stop();
                    this.stampTimer.Dispose();
                }
                if (this.history != null)
                {
                    // Every history snapshot is disposed, and the list is then set to null so
                    // nothing can walk it afterwards.
                    foreach (EditSnapshot editSnapshot in this.history)
                    {
                        editSnapshot.Dispose();
                    }
                    this.history.Clear();
                    this.history = null;
                }
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Hides the AI button when either the no-sharing or the no-AI policy is set, and moves the
        /// publish button into its place. The same call hooks CancelBusyOperation to the form's
        /// Disposed event.
        /// </summary>
        private void UpdateAiButtonVisibility()
        {
            this.btnAI.Text = Resources2.AI;
            if (App.Instance.Policies.NoSharing || App.Instance.Policies.NoAI)
            {
                this.btnAI.Visible = false;
                this.btnPublish.Location = this.btnAI.Location;
            }
            this.Disposed += new EventHandler(this.CancelBusyOperation);
        }
        private void RunAiEdit(object sender, EventArgs eventArgs)
        {
            // The action is blocked when there is no image, when either policy forbids it, or when
            // the license check fails.
            if (this.originalImage == null || App.Instance.Policies.NoSharing || App.Instance.Policies.NoAI || !PurchaseForm.ValidateLicense(this, "AIGemini", true))
            {
                return;
            }
            try
            {
                // Any earlier AI request is cancelled and its token source disposed, so only the
                // newest request holds a live token.
                this.busyCancellation?.Cancel();
                this.busyCancellation?.Dispose();
                this.busyCancellation = new CancellationTokenSource();
                this.StopCroppingMode();
                this.StopCutOutMode();
                this.StopImageSelection();
                this.FullRefresh("BtnAI_Click", true);
                // The image is saved to currentFilePath first, because the prompt form receives
                // that path and not the bitmap.
                MediaHelper.SaveToFile(this.effectsBaseImage, this.currentFilePath, App.Instance.Settings.ScreenshotQuality, true, true, true, 5);
                this.SaveEditableImage(true);
                XContextForm contextForm = new XContextForm((Control)sender, XContextForm.XLocationStyle.Under, null, false, false)
                {
                    BackColor = ThemedForm.FallbackBackColor,
                    ForeColor = ThemedForm.FallbackForeColor,
                    Tag = this
                };
                List<string> list = new List<string>();
                // The two resource strings are passed to the prompt form as preset prompts.
                list.Add(Resources2.PixelsTornEdgeToTheRightSideAndTotallyBlurAllPrices);
                list.Add(Resources2.ResizeToFullhdSetRoundCorners);
                contextForm.SetControls(new Control[]
                {
                new GeminiPromptForm(new string[]
                {
                    this.currentFilePath
                }, list, new Action<object>(this.ApplyAiResult), this.busyCancellation.Token, this, null)
                }, default(int?));
                float num = 8f;
                SizeF scaleFactor = XForm.ScaleFactor;
                contextForm.Padding = new Padding((int)(num * scaleFactor.Width));
                contextForm.TopMost = true;
                contextForm.Show(this);
            }
            catch (Exception exception)
            {
                // Errors here are shown in a message box but not logged.
                XMessageBox.ShowError(this, exception.Message, "ImageEditorForm.BtnAI_Click");
            }
        }
        /// <summary>
        /// Accepts the AI result only if it is a Bitmap. If the form is already disposed, the
        /// bitmap is disposed here because nothing else will own it. Otherwise it takes the
        /// original image's DPI, which is read before SetNewImage replaces the image, becomes the
        /// new base image, and gets a restore point.
        /// </summary>
        private void ApplyAiResult(object value)
        {
            Bitmap imageProcessed = value as Bitmap;
            if (imageProcessed == null)
            {
                return;
            }
            if (this.IsDisposed)
            {
                imageProcessed.Dispose();
                return;
            }
            imageProcessed.SetResolution(this.originalImage.HorizontalResolution, this.originalImage.VerticalResolution);
            this.SetNewImage(imageProcessed, false, false);
            this.CreateRestorePoint(true);
            // Centering is queued with BeginInvoke, so it runs later on the form's UI thread.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                this.CenterPictureBoxInPanel();
            }));
        }
        /// <summary>
        /// Creates the hidden Renumber item and inserts it just above "bring forward";
        /// ShowContextMenu decides later whether to show it.
        /// </summary>
        private void AddRenumberMenuItem()
        {
            this.contextRenumber = new ToolStripMenuItem(Resources2.Renumber, Resources.numbering32, new EventHandler(this.ContextRenumber_Click))
            {
                Name = "contextRenumber",
                Visible = false
            };
            this.contextMenuSelection.Items.Insert(this.contextMenuSelection.Items.IndexOf(this.contextBringForward), this.contextRenumber);
        }
        /// <summary>
        /// Yields NumContainer items from clipboardElements that are editable and still in
        /// containers. The query is lazy, so it is re-run each time it is enumerated.
        /// </summary>
        private IEnumerable<NumContainer> GetSelectedNumContainers()
        {
            return from item in this.clipboardElements.OfType<NumContainer>()
                   where IsImageEditable(item) && this.containers.Contains(item)
                   select item;
        }
        private void UpdateRenumberMenuVisibility()
        {
            this.contextRenumber.Visible = this.GetSelectedNumContainers().Any();
        }
        private void ContextRenumber_Click(object sender, EventArgs e)
        {
            try
            {
                this.RenumberSelectedItems();
            }
            catch (Exception exception)
            {
                logger.Exception("ContextRenumber_Click", exception);
                ExceptionReportForm.ShowException(this, exception, "ImageEditorForm.ContextRenumber_Click");
            }
        }
        private void RenumberSelectedItems()
        {
            List<NumContainer> u = this.GetSelectedNumContainers().ToList();
            // Returns early when the values already read 1, 2, 3… in list order. Example: 1, 2, 3
            // changes nothing, while 3, 1, 2 becomes 1, 2, 3.
            if (!u.Where((NumContainer item, int index) => item.NumericValue != index + 1).Any())
            {
                return;
            }
            // UpdateMetadata runs before any value changes.
            this.UpdateMetadata();
            for (int i = 0; i < u.Count; i++)
            {
                // Numbers follow the order of clipboardElements, not the position of the elements
                // on the canvas.
                u[i].NumericValue = i + 1;
            }
            // The next number, the properties panel, the canvas and the restore point are all
            // updated after renumbering, so each one sees the new values.
            this.UpdateNextNumber();
            this.propertiesBottomUserControl.MetadataToDisplay(this.imageMetadata, this.activeContainer);
            this.isModified = true;
            this.UpdateCanvas(false, false);
            this.FullRefresh("RenumberSelectedItems", false);
            this.CreateRestorePoint(true);
        }
    }
}
