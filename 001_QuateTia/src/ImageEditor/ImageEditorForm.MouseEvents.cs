/*
 * Handles mouse input on the drawing surface, the exclusive tool buttons, and the save, save-as
 * and editable-file load paths of the image editor form. Press handling elsewhere leaves gesture
 * state in fields such as isMouseDown, mouseDownX/Y, activeContainer and drawingElement.
 * DrawableCtrl_MouseMove then moves the active container or grows the element being drawn.
 * DrawableMouseUp commits the move, or finalizes or discards the drawn element, records a restore
 * point and clears drawingElement. The save paths flatten the image through FullRefresh, write it,
 * then write an editable companion through EditableImage, which TryLoadEditableImage reads back
 * into containers, canvas and numbering state.
 */
#nullable enable
#pragma warning disable SYSLIB0057
#pragma warning disable CA1711
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ImageEditor;

internal partial class ImageEditorForm : ThemedForm, IEditorHost, System.Windows.Interop.IWin32Window, IDisposable
{
    #region Private Instance Methods

    /// <summary>
    /// Ends the current gesture. The branches are tried in order and only the first match runs, so
    /// drag, rubber-band and rotation take priority over element finalization. A single left click
    /// while a polygon is being drawn matches an empty branch, which leaves drawingElement in place
    /// so more points can be added.
    /// </summary>
    private void DrawableMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Step marker passed to the exception report so a failure can be located. It is reassigned
        // before each risky step, and at step 10 it also gathers image, element and canvas
        // details.
        string paramName = "1";

        try
        {
            // In drawing mode a left release only refreshes the cursor; no element is finalized
            // here.
            if (isDrawingMode && (e.Button == MouseButtons.Left))
            {
                UpdateCursor();
            }
            else if ((dragElements != null) && (e.Button == MouseButtons.Left))
            {
                // Tracks the release point before ending the move, so the last movement since the
                // previous MouseMove is applied to the dragged elements.
                TrackSelectionDrag(e.Location);
                EndMoveSelection();
            }
            else if (isImageSelecting && (e.Button == MouseButtons.Left))
            {
                // The rubber band is closed at the release point, and the elements inside it are
                // selected.
                SelectInRubberBand(e.Location);
            }
            else if (isRotating)
            {
                // Rotation ends on any button release, not just the left one.
                isRotating = false;
            }
            else if ((drawingElement is PolygonContainer) && (e.Button == MouseButtons.Left) && (e.Clicks == 1))
            {
                //Polygon still in progress
            }
            else
            {
                // Captured before the reset, so CommitMove runs only when this release ends a
                // press that this form saw.
                bool wasMouseDown = isMouseDown;
                isMouseDown = false;
                // Returns the per-gesture fields to their idle values: drag offset (-1, -1) and an
                // empty last click point.
                dragOffset.X = -1;
                dragOffset.Y = -1;
                lastClickPoint = System.Drawing.Point.Empty;

                // MouseMove skips one translation while this flag is set; it must not carry over
                // into the next gesture.
                gripperPending = false;

                // In hand mode the release only restores the open-hand cursor, and returns before
                // any element is committed or drawn.
                if (isHandMode)
                {
                    this.drawableCtrl.Cursor = handOpenCursor;
                    return;
                }

                // A container was being moved by this press, so the move is committed now.
                if ((activeContainer != null) && wasMouseDown)
                {
                    paramName = "2";
                    CommitMove();
                }

                // Nothing was being drawn, so there is nothing to finalize or to show a tip for.
                if (drawingElement == null)
                {
                    return;
                }

                // An element of 0 by 0 or exactly 8 by 8 counts as a click without a drag. It is
                // discarded instead of kept, except a numbering marker, which a click places and
                // InitContent sizes.
                if ((drawingElement is not NumContainer) &&
                    (((drawingElement.Width == 0) && (drawingElement.Height == 0)) ||
                    ((drawingElement.Width == 8) && (drawingElement.Height == 8))))
                {
                    // Discard path: the drawing, crop, cut-out and selection modes end, and the
                    // element is removed from containers.
                    paramName = "5";

                    StopCroppingMode();
                    StopCutOutMode();
                    StopImageSelection();

                    // Drawing mode is kept while the active container is a text container whose
                    // text box is still visible; in every other case it stops.
                    TextContainer? textCont = activeContainer as TextContainer;
                    if ((textCont == null) || (!textCont.TextBoxVisible))
                    {
                        StopDrawingMode();
                    }
                    drawingElement.HideGrippers();
                    containers.Remove(drawingElement);
                    this.drawableCtrl.Invalidate();
                    SetSelectedElement(null);
                }
                else
                {
                    // A crop or cut-out area has now been drawn, so the matching button switches
                    // its label to Apply.
                    if (drawingElement == activeCrop)
                    {
                        btnCrop.Text = Resources2.Apply;
                    }

                    if (drawingElement == cropContainer)
                    {
                        btnCutOut.Text = Resources2.Apply;
                    }

                    paramName = "6";
                    // InitContent runs before InitDrawing, and both run before the element is
                    // selected and the restore point is taken.
                    drawingElement.InitContent(false);

                    paramName = "7";
                    drawingElement.InitDrawing();

                    {
                        paramName = "8";
                        // Freehand strokes are left unselected after drawing. Every other kept
                        // element becomes the selected element. A polygon finished with Alt held
                        // first has StopPoint(true) called.
                        if ((drawingElement is not FreeHandContainer))

                        {
                            if ((drawingElement.ContainerType == DrawableContainerType.Polygon) && Control.ModifierKeys.HasFlag(Keys.Alt))
                            {
                                ((PolygonContainer)drawingElement).StopPoint(true);
                            }

                            SetSelectedElement(drawingElement);
                            paramName = "9";
                            drawingElement.Selected = true;
                        }
                    }

                    paramName = "10";
                    // Builds the diagnostic text the exception report shows if CreateRestorePoint
                    // or a later step fails, e.g. "10 - currentImage.Width=800
                    // currentImage.Height=600 elements.Count=3 canvas=…".
                    if (originalImage == null)
                    {
                        paramName += " - currentImage=null";
                    }
                    else
                    {
                        paramName += $" - currentImage.Width={originalImage.Width} currentImage.Height={originalImage.Height}";
                    }

                    if (containers == null)
                    {
                        paramName += " elements=null";
                    }
                    else
                    {
                        paramName += " elements.Count=" + containers.Count;
                    }

                    paramName += " canvas=" + canvas.ToString();
                    // The restore point is taken after the element is initialized and added, so an
                    // undo removes the whole element in one step.
                    CreateRestorePoint(true);

                    paramName = "11";
                    UpdateCanvas();

                    paramName = "12";
                    // Copy-area elements copy the selected image part as soon as they are drawn.
                    if (drawingElement == copyAreaContainer)
                    {
                        CopyImagePart();
                    }
                }

                paramName = "13";
                // This step runs for both kept and discarded elements. Crop and line elements
                // never get the tip, and neither do freehand strokes.
                if ((drawingElement is not CropContainer
                        && (drawingElement is not LineContainer)))
                {
                    if ((drawingElement is not FreeHandContainer)
                        && (!App.Instance.Settings.FirstTimeSettings.NoEditorDrawingOptions))
                    {
                        // The one-time tip about drawing options is placed 12 px left of the
                        // element's right edge and 74 px above its top, for 4000 ms. If showing it
                        // throws, the flag stays unset, so the tip is tried again on a later
                        // release.
                        try
                        {
                            ToolTip toolTip = new()
                            {
                                IsBalloon = true,
                                ToolTipIcon = ToolTipIcon.Info,
                                ToolTipTitle = Resources2.Tip
                            };

                            toolTip.Show(Resources2.MoveMouseOverTheRedRectangleToChangeDrawingOptions,
                                this.drawableCtrl,
                                drawingElement.Rect.Right - 12,
                                drawingElement.Top - 74,
                                4000);

                            paramName = "14";
                            // Persisted at once, so the tip is not shown again in this session or
                            // later ones.
                            App.Instance.Settings.FirstTimeSettings.NoEditorDrawingOptions = true;
                            CustomSettings.Save(App.Instance.Settings, false);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // Clearing drawingElement marks the gesture as finished; the next press starts a
                // new element.
                drawingElement = null;
            }
        }
        catch (Exception ex)
        {
            // The report carries the last step marker, which shows how far the release handling
            // got.
            ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_MouseUp", paramName, false);
        }
    }
    //_______________________________________________________________________________________
    private void PictureBoxMain_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Mouse wheel on the picture. Ctrl zooms; over a selected numbering marker it changes the
        // marker's number; otherwise it scrolls the panel when a scroll bar is visible. Any
        // exception is swallowed.
        logger.StartMethod("PictureBoxMain_MouseWheel");

        try
        {
            if (IsDisposed)
            {
                logger.Warn("PictureBoxMain_MouseWheel", 1, "IsDisposed", "true");
                return;
            }

            // Delta / 120 uses integer division, so partial notches give 0. One notch up (120)
            // with 3 system scroll lines gives 3, and the zoom slider moves by 6.
            if (Control.ModifierKeys.HasFlag(Keys.Control))
            {
                int numberOfLinesToMove = e.Delta / 120 * SystemInformation.MouseWheelScrollLines;
                logger.Warn("PictureBoxMain_MouseWheel", 2, "numberOfLinesToMove", numberOfLinesToMove);
                this.trkZoom.Value += numberOfLinesToMove * 2;
                ((HandledMouseEventArgs)e).Handled = true;
            }
            else if ((activeContainer != null) && (activeContainer.ContainerType == DrawableContainerType.Num))
            {
                logger.Warn("PictureBoxMain_MouseWheel", 3);
                // The pointer is scaled from zoomed screen units into image units, then tested
                // against the marker's rectangle. Outside it, the handler returns without marking
                // the event handled.
                var numCont = (NumContainer)activeContainer;
                System.Drawing.Point point = new(ScaleFromZoom(e.X),
                                                 ScaleFromZoom(e.Y));
                if (!numCont.Rect.Contains(point))
                {
                    return;
                }

                // Each wheel event steps the number by one, up for positive deltas and down for
                // zero or negative ones, whatever the notch count.
                if (e.Delta > 0)
                {
                    numCont.NumericValue++;
                }
                else
                {
                    numCont.NumericValue--;
                }

                ((HandledMouseEventArgs)e).Handled = true;
            }
            else if (panelPicture.HorizontalScroll.Visible || panelPicture.VerticalScroll.Visible)
            {
                logger.Warn("PictureBoxMain_MouseWheel", 3,
                    "HorizontalScroll.Visible", this.panelPicture.HorizontalScroll.Visible,
                    "VerticalScroll.Visible", this.panelPicture.VerticalScroll.Visible);

                // Alt scrolls horizontally; otherwise the wheel scrolls vertically.
                ScrollProperties scroll;
                if (Control.ModifierKeys.HasFlag(Keys.Alt))
                {
                    scroll = panelPicture.HorizontalScroll;
                }
                else
                {
                    scroll = panelPicture.VerticalScroll;
                }

                // Worked case: Delta 120, 3 lines, SmallChange 10 gives scrollValue 30 and
                // largeChange 60. The new value is Value − 60, so wheel-up scrolls toward the
                // start, and Delta −120 gives Value + 60.
                int numberOfLinesToMove = e.Delta / 120 * SystemInformation.MouseWheelScrollLines;
                int scrollValue = scroll.SmallChange * numberOfLinesToMove;
                int largeChange = scrollValue * 2;

                int newValue = scroll.Value - largeChange;
                // Clamped to the scroll range, so large deltas stop at the edge instead of leaving
                // the range.
                if (newValue < scroll.Minimum)
                {
                    newValue = scroll.Minimum;
                }
                else if (newValue > scroll.Maximum)
                {
                    newValue = scroll.Maximum;
                }

                // The scroll position is only assigned when it actually changes.
                if (newValue != scroll.Value)
                {
                    scroll.Value = newValue;
                    scroll.Value = newValue;
                }

                ((HandledMouseEventArgs)e).Handled = true;
            }
        }
        catch (Exception)
        {
        }
    }
    //_______________________________________________________________________________________
    private void SaveEditableImage(bool showError = true)
    {
        // Metadata is gathered from the property panels first. Then the original image, the
        // containers, the canvas, the last marker number and the metadata are written together
        // through EditableImage. isModified is cleared only when the write succeeds. On failure an
        // error box appears only if showError is true.
        try
        {
            UpdateMetadata();

            using EditableImage fileWriter = new(originalImage, containers, canvas, drawableCtrl.LastNumber, imageMetadata);
            fileWriter.Save(currentFilePath);
            isModified = false;
        }
        catch (Exception ex)
        {
            if (showError)
            {
                XMessageBox.ShowError(this, string.Format(Resources2.FailedToSave0FileErrorMessage1, "presso", ex.Message), "SaveEditableImage");
            }
        }
    }
    //_______________________________________________________________________________________
    private void UpdateMetadata()
    {
        // Creates empty metadata if none exists. The panels are copied into it only when the top
        // properties panel is visible; otherwise the existing metadata is kept as is.
        logger.StartMethod("UpdateMetadata");

        if (imageMetadata == null)
        {
            imageMetadata = new();
        }

        if (propertiesTopUserControl.Visible)
        {
            propertiesTopUserControl.DisplayToMetadata(imageMetadata);
            propertiesBottomUserControl.DisplayToMetadata(imageMetadata);
        }
    }
    //_______________________________________________________________________________________
    private bool IsTempFileStale()
    {
        // Decides whether the editable companion of the current file can be used. It returns false
        // when the companion is missing, and when the two write times differ by more than 20
        // seconds, in which case the companion is also deleted. Example: 15 s apart returns true;
        // 60 s apart deletes it and returns false.
        string backupFilePath = EditableImage.GetPressoFilePath(currentFilePath, false);
        if (!System.IO.File.Exists(backupFilePath))
        {
            return false;
        }


        DateTime originalTime = System.IO.File.GetLastWriteTime(currentFilePath);
        DateTime backupTime = System.IO.File.GetLastWriteTime(backupFilePath);
        if (Math.Abs((originalTime - backupTime).TotalSeconds) > 20)
        {
            //Backup is old
            try
            {
                // Deletion failures are ignored; the method still returns false.
                System.IO.File.Delete(backupFilePath);
            }
            catch
            {
                // ignored
            }

            return false;
        }

        return true;
    }
    //_______________________________________________________________________________________
    private bool TryLoadEditableImage()
    {
        // Rebuilds the editor state from the editable file. It returns false when Load yields null
        // or anything throws. A throw after SetNewImage leaves the earlier assignments in place.
        try
        {
            EditableImage? fileReader = EditableImage.Load(currentFilePath, this.drawableCtrl);
            if (fileReader == null)
            {
                return false;
            }

            SetNewImage(fileReader.ImageWithoutElement, true, false);
            // A file without containers yields an empty list, so later code can index containers
            // without a null check.
            containers = fileReader.Containers ?? [];
            imageMetadata = fileReader.Metadata;
            propertiesTopUserControl.MetadataToDisplay(imageMetadata);
            propertiesBottomUserControl.MetadataToDisplay(imageMetadata, null);

            // Every loaded container is flagged as restored from the editable file.
            for (int i = 0; i < containers.Count; i++)
            {
                containers[i].RestoredFromPressoFile = true;
            }

            canvas = fileReader.Canvas;
            // The canvas is marked not ready so it is rebuilt from the loaded settings before use.
            isCanvasReady = false;
            // Restoring the counter makes new numbering markers continue from the saved sequence.
            drawableCtrl.LastNumber = fileReader.ContainerCounter;
        }
        catch (Exception)
        {
            return false;
        }

        return true;
    }
    //_______________________________________________________________________________________
    private void DrawableCtrl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Dispatches on the same priority as the release handler. Drawing mode pans, drag and
        // rubber-band track the pointer, hand mode does nothing, and with the button down it moves
        // the active container or grows the element being drawn. Without a press, an armed image
        // stamp follows the cursor.
        try
        {
            if (isDrawingMode)
            {
                // Panning uses screen coordinates.
                PanCanvas(drawableCtrl.PointToScreen(e.Location));
            }
            else if (dragElements != null)
            {
                TrackSelectionDrag(e.Location);
            }
            else if (isImageSelecting)
            {
                UpdateRubberBand(e.Location);
            }
            else if (isHandMode)
            {
                return;
            }
            else if (isMouseDown)
            {
                if (activeContainer != null)
                {
                    // Grippers are hidden while the container moves.
                    activeContainer.HideGrippers();
                    if (activeContainer.ContainerType == DrawableContainerType.Crop)
                    {
                        // Deltas are measured from the previous move event, not from the original
                        // press, because mouseDownX/Y are updated after each move.
                        int deltaX = ScaleFromZoom(e.X - mouseDownX);
                        int deltaY = ScaleFromZoom(e.Y - mouseDownY);
                        int panelWidth = ScaleFromZoom(activeContainer.Parent.Width);
                        int panelHeight = ScaleFromZoom(activeContainer.Parent.Height);

                        // A crop area is clamped to the parent bounds. Example at scale 1: parent
                        // width 1000, width 300, left 690, deltaX +20 gives left 710, whose right
                        // edge 1010 exceeds 1000, so left becomes 700.
                        if ((activeContainer.Left + deltaX) < 0)
                        {
                            activeContainer.Left = 0;
                        }
                        else
                        {
                            activeContainer.Left += deltaX;
                        }

                        if ((activeContainer.Top + deltaY) < 0)
                        {
                            activeContainer.Top = 0;
                        }
                        else
                        {
                            activeContainer.Top += deltaY;
                        }

                        if ((activeContainer.Left + activeContainer.Width) > panelWidth)
                        {
                            activeContainer.Left = panelWidth - activeContainer.Width;
                        }

                        if ((activeContainer.Top + activeContainer.Height) > panelHeight)
                        {
                            activeContainer.Top = panelHeight - activeContainer.Height;
                        }
                    }
                    else
                    {
                        int deltaX = ScaleFromZoom(e.X - mouseDownX);
                        int deltaY = ScaleFromZoom(e.Y - mouseDownY);
                        // When a gripper is pending, this single move is not applied, and the flag
                        // is cleared. Otherwise the deltas are first adjusted by the alignment
                        // guides and then applied.
                        if (!gripperPending)
                        {
                            SnapToAlignmentGuides(activeContainer, ref deltaX, ref deltaY);
                            activeContainer.Translate(deltaX, deltaY);
                        }

                        gripperPending = false;
                    }

                    // Stores this position as the reference for the next incremental delta.
                    mouseDownX = e.X;
                    mouseDownY = e.Y;

                    activeContainer.OptimizedInvalidate();
                }
                else if (drawingElement != null)
                {
                    // Pointer position converted from zoomed display units to image units.
                    int currX = ScaleFromZoom(e.X);
                    int currY = ScaleFromZoom(e.Y);

                    if (drawingElement is FreeHandContainer)
                    {
                        ((FreeHandContainer)drawingElement).AddPoint(new System.Drawing.Point(currX, currY));
                    }
                    else if (drawingElement is PolygonContainer)
                    {
                        ((PolygonContainer)drawingElement).MovePoint(new System.Drawing.Point(currX, currY));
                    }
                    else
                    {
                        // Width and height are taken from the element's origin to the pointer, so
                        // dragging up or left gives negative values until NormalizeDimensions
                        // runs.
                        drawingElement.Width = currX - drawingElement.Left;
                        drawingElement.Height = currY - drawingElement.Top;
                    }

                    // Shift constrains the shape. A line within 30 px of vertical or horizontal is
                    // snapped flat; otherwise it is forced to 45° with its sign kept. Example:
                    // width 100, height −80 gives height −100.
                    if (Control.ModifierKeys.HasFlag(Keys.Shift))
                    {
                        if (drawingElement is LineContainer)
                        {
                            if (Math.Abs(drawingElement.Width) < 30)
                            {
                                drawingElement.Width = 0;
                            }
                            else if (Math.Abs(drawingElement.Height) < 30)
                            {
                                drawingElement.Height = 0;
                            }
                            else if ((drawingElement.Width > 0 && drawingElement.Height < 0) ||
                                (drawingElement.Width < 0 && drawingElement.Height > 0))

                            {
                                drawingElement.Height = -drawingElement.Width;
                            }
                            else
                            {
                                drawingElement.Height = drawingElement.Width;
                            }
                        }
                        else if (drawingElement is not PolygonContainer)
                        {
                            //Maintain rectangle ratio
                            if ((drawingElement.Width > 0 && drawingElement.Height < 0) ||
                                (drawingElement.Width < 0 && drawingElement.Height > 0))

                            {
                                // Other shapes except polygons take height = width ×
                                // EditorItemRatio, with the sign following the drag direction and
                                // truncated to int. Example: width 100, height −40, ratio 0.75
                                // gives −75.
                                drawingElement.Height = (int)(-drawingElement.Width * App.Instance.Settings.EditorItemRatio);
                            }
                            else
                            {
                                drawingElement.Height = (int)(drawingElement.Width * App.Instance.Settings.EditorItemRatio);
                            }
                        }
                    }

                    // Converts negative width or height into a positive size with an adjusted
                    // origin, then repaints only the affected area.
                    drawingElement.NormalizeDimensions(false);
                    drawingElement.OptimizedInvalidate();
                }
            }
            else if (btnImage.Checked && stampContainer != null)
            {
                // With the image tool armed and no press, the stamp preview is centred on the
                // cursor.
                stampContainer.Left = ScaleFromZoom(e.X) - (stampContainer.Width / 2);
                stampContainer.Top = ScaleFromZoom(e.Y) - (stampContainer.Height / 2);
                stampContainer.OptimizedInvalidate();
            }
        }
        catch (Exception ex)
        {
            logger.Exception("DrawableCtrl_MouseMove", ex);
            ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_MouseMove");
        }
    }
    //_______________________________________________________________________________________
    private void DrawableDoubleClick(object sender, EventArgs e)
    {
        // A double click is forwarded to the active container, and then a polygon in progress is
        // finished through DrawableMouseUp. It skips that handler's in-progress branch when the
        // event's click count is not 1.
        try
        {
            if (activeContainer != null)
            {
                activeContainer.OnDoubleClick();
                this.drawableCtrl.Invalidate();
            }

            if (drawingElement is PolygonContainer)
            {
                DrawableMouseUp(sender, (System.Windows.Forms.MouseEventArgs)e);
            }
        }
        catch (Exception ex)
        {
            ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_DoubleClick");
        }
    }
    //_______________________________________________________________________________________
    private void FocusSaveCopyExitButton(object sender, EventArgs e)
    {
        try
        {
            // Focus errors are ignored.
            this.btnSaveCopyExit.Focus();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Moves focus from the top properties panel to the save button; focus elsewhere is left alone.
    /// </summary>
    private void FocusSaveIfPropertiesFocused(object sender, EventArgs e)
    {
        try
        {
            if (XForm.HasFocus(propertiesTopUserControl))
            {
                btnSaveCopyExit.Focus();
            }
        }
        catch (Exception)
        {
        }
    }
    //_______________________________________________________________________________________
    private void BtnCheckExclusive_Click(object sender, EventArgs e)
    {
        // Toggles the clicked tool button and unchecks every other tool, giving each its normal
        // icon. The clicked button gets the selected or normal icon according to its new state.
        // Unchecking a tool closes its open settings form; the blur tool has none to close.
        try
        {
            XButton currentButton = (XButton)sender;
            currentButton.Checked = !currentButton.Checked;

            // Switching tools ends the crop, cut-out and image-selection modes first.
            StopCroppingMode();
            StopCutOutMode();
            StopImageSelection();

            if (currentButton != this.btnArrow)
            {
                this.btnArrow.Checked = false;
                this.btnArrow.Image = Resources.arrow32;
                this.btnArrow.ImageKey = "imgarrow";
            }
            else
            {
                this.btnArrow.Image = this.btnArrow.Checked ? Resources.arrowSel32 : Resources.arrow32;
                this.btnArrow.ImageKey = this.btnArrow.Checked ? "imgarrowsel" : "imgarrow";

                if (!this.btnArrow.Checked && LineSettingsForm.ActiveContextForm != null)
                {
                    LineSettingsForm.ActiveContextForm.Close();
                }
            }

            if (currentButton != this.btnRectangle)
            {
                this.btnRectangle.Checked = false;
                this.btnRectangle.Image = Resources.rectangle32;
                this.btnRectangle.ImageKey = "imgrectangle";
            }
            else
            {
                this.btnRectangle.Image = this.btnRectangle.Checked ? Resources.rectangleSel32 : Resources.rectangle32;
                this.btnRectangle.ImageKey = this.btnRectangle.Checked ? "imgrectanglesel" : "imgrectangle";

                if (!this.btnRectangle.Checked && RectangleSettingsForm.ActiveContextForm != null)
                {
                    RectangleSettingsForm.ActiveContextForm.Close();
                }
            }

            if (currentButton != this.btnTextbox)
            {
                this.btnTextbox.Checked = false;
                this.btnTextbox.Image = Resources.text32;
                this.btnTextbox.ImageKey = "imgtext";
            }
            else
            {
                this.btnTextbox.Image = this.btnTextbox.Checked ? Resources.textSel32 : Resources.text32;
                this.btnTextbox.ImageKey = this.btnTextbox.Checked ? "imgtextsel" : "imgtext";

                if (!this.btnTextbox.Checked && TextSettingsForm.CurrentContextForm != null)
                {
                    TextSettingsForm.CurrentContextForm.Close();
                }
            }

            if (currentButton != this.btnBubble)
            {
                this.btnBubble.Checked = false;
                this.btnBubble.Image = Resources.bubble32;
                this.btnBubble.ImageKey = "imgbubble";
            }
            else
            {
                this.btnBubble.Image = this.btnBubble.Checked ? Resources.bubbleSel32 : Resources.bubble32;
                this.btnBubble.ImageKey = this.btnBubble.Checked ? "imgbubblesel" : "imgbubble";

                if (!this.btnBubble.Checked && TextBubbleSettingsForm.ActiveContextForm != null)
                {
                    TextBubbleSettingsForm.ActiveContextForm.Close();
                }
            }

            if (currentButton != this.btnNumbering)
            {
                this.btnNumbering.Checked = false;
                this.btnNumbering.Image = Resources.numbering32;
                this.btnNumbering.ImageKey = "imgnumbering";
            }
            else
            {
                this.btnNumbering.Image = this.btnNumbering.Checked ? Resources.numberingSel32 : Resources.numbering32;
                this.btnNumbering.ImageKey = this.btnNumbering.Checked ? "imgnumberingsel" : "imgnumbering";

                if (!this.btnNumbering.Checked && NumSettingsForm.OpenContextForm != null)
                {
                    NumSettingsForm.OpenContextForm.Close();
                }
            }

            if (currentButton != this.btnHighlighter)
            {
                this.btnHighlighter.Checked = false;
                this.btnHighlighter.Image = Resources.highlight32;
                this.btnHighlighter.ImageKey = "imghighlight";
            }
            else
            {
                this.btnHighlighter.Image = this.btnHighlighter.Checked ? Resources.highlightSel32 : Resources.highlight32;
                this.btnHighlighter.ImageKey = this.btnHighlighter.Checked ? "imghighlightsel" : "imghighlight";

                if (!this.btnHighlighter.Checked && HighlighterSettingsForm.ActiveContextForm != null)
                {
                    HighlighterSettingsForm.ActiveContextForm.Close();
                }
            }

            if (currentButton != this.btnEllipse)
            {
                this.btnEllipse.Checked = false;
                this.btnEllipse.Image = Resources.ellipse32;
                this.btnEllipse.ImageKey = "imgellipse";
            }
            else
            {
                this.btnEllipse.Image = this.btnEllipse.Checked ? Resources.ellipseSel32 : Resources.ellipse32;
                this.btnEllipse.ImageKey = this.btnEllipse.Checked ? "imgellipsesel" : "imgellipse";

                if (!this.btnEllipse.Checked && SettingsForms.EllipseSettingsForm.ActiveContextForm != null)
                {
                    SettingsForms.EllipseSettingsForm.ActiveContextForm.Close();
                }
            }

            if (currentButton != this.btnBlur)
            {
                this.btnBlur.Checked = false;
                this.btnBlur.Image = Resources.blur32;
                this.btnBlur.ImageKey = "imgblur";
            }
            else
            {
                this.btnBlur.Image = this.btnBlur.Checked ? Resources.blurSel32 : Resources.blur32;
                this.btnBlur.ImageKey = this.btnBlur.Checked ? "imgblursel" : "imgblur";
            }

            if (currentButton != this.btnPolygon)
            {
                this.btnPolygon.Checked = false;
                this.btnPolygon.Image = Resources.polygon32;
                this.btnPolygon.ImageKey = "imgpolygon";
            }
            else
            {
                this.btnPolygon.Image = this.btnPolygon.Checked ? Resources.polygonSel32 : Resources.polygon32;
                this.btnPolygon.ImageKey = this.btnPolygon.Checked ? "imgpolygonsel" : "imgpolygon";

                // The polygon help shows on the first click of the polygon button, whether it
                // checks or unchecks it. The flag is set in memory only and is not saved here.
                if (!App.Instance.Settings.FirstTimeSettings.NoPolygonToolHelp)
                {
                    XMessageBox.Show(this, Resources2.PerformManyClicksToAddPolygonsPointsThenDoubleClickOrRightClickToFinishDrawing,
                        AppInfo.Title,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    App.Instance.Settings.FirstTimeSettings.NoPolygonToolHelp = true;
                }

                if (!this.btnPolygon.Checked && PolygonSettingsForm.ActiveContextForm != null)
                {
                    PolygonSettingsForm.ActiveContextForm.Close();
                }
            }

            if (currentButton != this.btnFreeHand)
            {
                this.btnFreeHand.Checked = false;
                this.btnFreeHand.Image = Resources.freehand32;
                this.btnFreeHand.ImageKey = "imgfreehand";
            }
            else
            {
                this.btnFreeHand.Image = this.btnFreeHand.Checked ? Resources.freehandSel32 : Resources.freehand32;
                this.btnFreeHand.ImageKey = this.btnFreeHand.Checked ? "imgfreehandsel" : "imgfreehand";

                if (!this.btnFreeHand.Checked && FreeHandSettingsForm.ActiveContextForm != null)
                {
                    FreeHandSettingsForm.ActiveContextForm.Close();
                }
            }

            if (currentButton != this.btnImage)
            {
                this.btnImage.Checked = false;
                // Leaving the image tool clears any stamp preview.
                SetOrReplaceStamp(null, 1);
                this.btnImage.Image = Resources.image32;
                this.btnImage.ImageKey = "imgimage";
            }
            else
            {
                this.btnImage.Image = this.btnImage.Checked ? Resources.imageSel32 : Resources.image32;
                this.btnImage.ImageKey = this.btnImage.Checked ? "imgimagesel" : "imgimage";

                if (!this.btnImage.Checked)
                {
                    // Unchecking the image tool clears the stamp, then closes and disposes its
                    // settings form and drops the reference.
                    if (contextForm != null)
                    {
                        SetOrReplaceStamp(null, 1);
                        contextForm.Close();
                        contextForm.Dispose();
                        contextForm = null;
                    }
                }
                else
                {
                    // Checking the image tool hides any existing stamp, stops its timer and opens
                    // a new image settings form tied to the button.
                    if (stampContainer != null)
                    {
                        stampContainer.Visible = false;
                        stampContainer.OptimizedInvalidate();
                        stampTimer.Stop();
                    }

                    contextForm = ImageSettingsForm.CreateImageSettingsForm((Control)sender);
                    contextForm.Show(this);
                }
            }

            if (currentButton != this.btnMagnifyingGlass)
            {
                this.btnMagnifyingGlass.Checked = false;
                this.btnMagnifyingGlass.Image = Resources.magnifier32;
                this.btnMagnifyingGlass.ImageKey = "imgmagnifier";
            }
            else
            {
                this.btnMagnifyingGlass.Image = this.btnMagnifyingGlass.Checked ? Resources.magnifierSel32 : Resources.magnifier32;
                this.btnMagnifyingGlass.ImageKey = this.btnMagnifyingGlass.Checked ? "imgmagnifiersel" : "imgmagnifier";

                if (!this.btnMagnifyingGlass.Checked && MagnifyingGlassSettingsForm.ContextForm != null)
                {
                    MagnifyingGlassSettingsForm.ContextForm.Close();
                }
            }

            if (currentButton != this.btnBrace)
            {
                this.btnBrace.Checked = false;
                this.btnBrace.Image = Resources.braceBtn32;
                this.btnBrace.ImageKey = "imgbrace";
            }
            else
            {
                this.btnBrace.Image = this.btnBrace.Checked ? Resources.braceBtnSel32 : Resources.braceBtn32;
                this.btnBrace.ImageKey = this.btnBrace.Checked ? "imgbracesel" : "imgbrace";

                if (!this.btnBrace.Checked && BraceSettingsForm.ActiveContextForm != null)
                {
                    BraceSettingsForm.ActiveContextForm.Close();
                }
            }

            //Change mouse cursor
            if (currentButton.Checked)
            {
                // The cross cursor shows only while a tool is checked, and the selection is
                // cleared either way.
                this.drawableCtrl.Cursor = Cursors.Cross;
            }
            else
            {
                this.drawableCtrl.Cursor = Cursors.Default;
            }

            SetSelectedElement(null);
        }
        catch (Exception ex)
        {
            logger.Exception("BtnCheckExclusive_Click", ex);
            ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnCheckExclusive_Click");
        }
    }
    //_______________________________________________________________________________________
    private void OnCopyMenuOpening(object sender, CancelEventArgs e)
    {
        // Syncs the copy-mode check marks with the setting each time the menu opens.
        RefreshCopyMenuChecks();
    }
    //_______________________________________________________________________________________
    private void OnCopyMenuItemClick(object sender, EventArgs e)
    {
        // Only the image-and-file-path item turns the setting on; any other item that routes here
        // turns it off.
        App.Instance.Settings.EditorCopyFilePathToClipboard = sender == this.tsCopyExitImageAndFilePath;
        RefreshCopyMenuChecks();
    }
    //_______________________________________________________________________________________
    private void RefreshCopyMenuChecks()
    {
        bool copyFilePath = App.Instance.Settings.EditorCopyFilePathToClipboard;

        // Exactly one of the two items is checked, matching the setting.
        this.tsCopyExitImageOnly.Checked = !copyFilePath;
        this.tsCopyExitImageAndFilePath.Checked = copyFilePath;
    }
    //_______________________________________________________________________________________
    private void BtnSaveCopyExit_Click(object sender, EventArgs e)
    {
        // Hides the properties panels before saving.
        logger.StartMethod("BtnSaveCopyExit_Click");

        try
        {
            SetPropertiesVisible(false);

            // Ctrl+Alt runs save, copy and exit on each form that GetOpenForms returns, not just
            // this one.
            if (Control.ModifierKeys.HasFlag(Keys.Alt) &&
                Control.ModifierKeys.HasFlag(Keys.Control))
            {
                foreach (Form frm in this.GetOpenForms().Cast<ImageEditorForm>())
                {
                    ((ImageEditorForm)frm).SaveCopyExit();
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
            ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnSaveCopyExit_Click");
        }
    }
    //_______________________________________________________________________________________
    private void SaveCopyExit(bool exit = true, bool showError = true)
    {
        // Flattens the edits, writes the image and then its editable companion. With exit true it
        // copies to the clipboard and closes with OK. A failed image write returns before the
        // companion is written and before exit.
        logger.StartMethod("SaveCopyExit");

        try
        {
            // When exiting, the crop, cut-out and selection modes end before the full refresh.
            if (exit)
            {
                StopCroppingMode();
                StopCutOutMode();
                StopImageSelection();
                FullRefresh("SaveCopyExit", true);
            }
            else
            {
                FullRefresh("SaveCopyExit", false);
            }

            if (!string.IsNullOrEmpty(currentFilePath))
            {
                System.IO.FileInfo file = new(currentFilePath);
                // The read-only check only applies when showError is true; silent saves go
                // straight to SaveToFile.
                if (file.Exists && file.IsReadOnly && showError)
                {
                    XMessageBox.ShowError(this, Resources2.FileIsReadOnly, this.Text);
                    return;
                }

                if (!MediaHelper.SaveToFile(effectsBaseImage, currentFilePath, App.Instance.Settings.ScreenshotQuality,
                    showError, true, true, 5))
                {
                    return;
                }

                SaveEditableImage(showError);
            }
            else
            {
                // With no file path nothing is written, but the image still counts as unmodified.
                isModified = false;
            }

            if (exit)
            {
                // The clipboard gets either the file path or the image, depending on the copy-menu
                // setting.
                ClipboardDataType dataType = App.Instance.Settings.EditorCopyFilePathToClipboard ?
                    ClipboardDataType.FilePath
                    : ClipboardDataType.Image;

                ClipboardHelper.CopyMediaToClipboard(this, [currentFilePath], dataType);

                DialogResult = DialogResult.OK;
                Close();
            }
        }
        catch (System.SystemException ex)
        {
            // The "1" suffix separates system-level failures in the log. Those show a plain
            // message, while other exceptions get the full report.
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
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.SaveCopyExit");
            }
        }
    }
    //_______________________________________________________________________________________
    private void BtnSaveAs_Click(object sender, EventArgs e)
    {
        logger.StartMethod("BtnSaveAs_Click");

        try
        {
            // Records a usage event, then ends crop, cut-out and selection modes before the dialog
            // opens.
            LicenseManager2.Tracker.TrackEvent("Editor", "SaveAs");

            StopCroppingMode();
            StopCutOutMode();
            StopImageSelection();

            MediaHelper.ConfigureSaveDialog(saveDialog, currentFilePath, false, false);
            if (saveDialog.ShowDialog(this) == DialogResult.OK)
            {
                FullRefresh("BtnSaveAs_Click", true);

                // The "presso" extension saves the layered editable file with the current
                // containers. Any other extension saves the flattened image.
                if (MediaHelper.GetExtension(saveDialog.FileName) == "presso")
                {
                    using EditableImage presso = new(originalImage, containers, canvas, drawableCtrl.LastNumber, imageMetadata);
                    presso.Save(saveDialog.FileName);
                }
                else
                {
                    MediaHelper.SaveToFile(effectsBaseImage, saveDialog.FileName, App.Instance.Settings.ScreenshotQuality,
                        true, true, true, 5);
                }

                // Only saving over the current file clears the modified flag; saving elsewhere
                // leaves it set.
                if (saveDialog.FileName == currentFilePath)
                {
                    isModified = false;
                }

                // The chosen folder becomes the default location for the next Save As.
                App.Instance.Settings.DefaultSaveAsPath = System.IO.Path.GetDirectoryName(saveDialog.FileName);
            }
        }
        catch (System.IO.PathTooLongException ex)
        {
            // An overlong path shows a plain error instead of the full exception report.
            logger.Exception("BtnSaveAs_Click" + 1, ex);
            XMessageBox.ShowError(this, ex.Message, "ImageEditorForm.BtnSaveAs_Click");
        }
        catch (Exception ex)
        {
            logger.Exception("BtnSaveAs_Click", ex);
            ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.BtnSaveAs_Click");
        }
    }
    #endregion Private Instance Methods
}
