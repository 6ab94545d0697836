/*
 * Handles mouse input on the editor's drawing surface, and loads, saves and checks the cache of
 * the editable image file. MouseDown decides what a press means: panning, moving the picture,
 * adding a polygon point, starting a new shape for the checked tool button, or picking an existing
 * container under the pointer. A new shape is held in activeContainer2 and added to containers;
 * the picked one becomes activeContainer. While isDragging holds, MouseMove resizes the new shape
 * or moves the selection, and MouseUp discards or finalizes the shape, creates a restore point and
 * redraws the canvas. Container geometry is kept in coordinates converted by FromZoomedValue,
 * while drag starts and hit tests use the raw control coordinates.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace ImageEditing {
    partial class ImageEditorForm {
        /// <summary>
        /// Runs its checks in a fixed order, and several of them return early: screen panning,
        /// picture move, then an unfinished polygon taking another point. Only after those is the
        /// selection cleared and a tool or hit test chosen. The step string records how far the
        /// handler got, so the error report names the stage that failed.
        /// </summary>
        private void DrawableCtrl_MouseDown(object sender, MouseEventArgs e) {
            // A late event on a closing form does nothing.
            if (IsDisposed || Disposing) {
                return;
            }

            string step = "0";

            logger.StartMethod(nameof(DrawableCtrl_MouseDown));

            try {
                if (isPanning && e.Button == MouseButtons.Left) {
                    //We are in Screen dragging mode
                    StartPanning(drawableCtrl.PointToScreen(e.Location));
                    return;
                }


                //Standard behaviors
                //Use CTRL to move picture
                if (HandlePictureMove(e, ModifierKeys)) {
                    return;
                }


                // The click converted by FromZoomedValue, the same conversion MouseMove applies
                // before it sets Width and Height, so positions and sizes share one coordinate
                // space; e.X and e.Y stay raw for the drag start and the hit tests.
                Point screenPosition = new Point(FromZoomedValue(e.X), FromZoomedValue(e.Y));

                // While a polygon is still being drawn, each press only adds a vertex, so the
                // selection is not cleared and no other tool starts.
                if (activeContainer2 is PolygonContainer) {
                    //Upon the first click, a Polygon enters directly into a drawing mode
                    ((PolygonContainer)activeContainer2).AddPoint(screenPosition);
                    return;
                }

                step = "1";
                // Kept because SetActiveElements(null) below clears the selection; comparing
                // against it lets a click on the already selected container skip the license
                // check.
                DrawableContainer oldContainer = activeContainer;
                activeContainer2 = null;
                SetActiveElements(null);
                // A right click leaves every mode before the context menu is shown at the end of
                // the handler.
                if (e.Button == MouseButtons.Right) {
                    step = "2";
                    StopDrawingMode();

                    step = "3";
                    StopCroppingMode();
                    StopCutOutMode();
                    StopImageSelection();
                }

                step = "4";
                // Stored as raw control pixels; MouseMove converts the difference to the next
                // position and then overwrites these, so each move applies only the latest
                // increment.
                dragStartX = e.X;
                dragStartY = e.Y;
                dragStartPoint = Cursor.Position;
                // Set for every press that reaches here, including right clicks and clicks on
                // empty space; MouseMove acts on it only when a container is selected or being
                // drawn.
                isDragging = true;


                // In panning mode the press only changes the cursor; MouseUp puts defaultCursor
                // back.
                if (isPanning) {
                    drawableCtrl.Cursor = grabCursor;
                    return;
                }

                // The first matching branch wins, so an image selection takes precedence over
                // every checked button, and crop over cut-out and the drawing tools.
                if (imageSelection != null) {
                    step = "5";

                    activeContainer2 = imageSelection;
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Image selection", "Start");
                } else if (btnCrop.Checked || (e.Button == MouseButtons.Left && IsCropFullImage())) {
                    step = "5";

                    isCropping = cropContainer != null;
                    DisposeCropContainer();
                    cropContainer = new CropContainer(drawableCtrl, CropType.Region);
                    activeContainer2 = cropContainer;

                    // Unchecked at once, so the next press does not start another crop unless
                    // IsCropFullImage holds.
                    btnCrop.Checked = false;
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Crop", "Start");
                } else if (btnCutOut.Checked) {
                    step = "5";

                    // Uses the form's cropType field, while the crop branch is fixed to
                    // CropType.Region.
                    cutOutContainer = new CropContainer(drawableCtrl, cropType);
                    activeContainer2 = cutOutContainer;

                    btnCutOut.Checked = false;
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Partial Crop", "Start");
                } else if (btnRectangle.Checked) {
                    step = "6";
                    activeContainer2 = new RectangleContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Rectangle");
                } else if (btnPolygon.Checked) {
                    step = "7";
                    // The first vertex is placed at the converted press point; later presses reach
                    // the early AddPoint branch at the top of the handler.
                    var polygon = new PolygonContainer(drawableCtrl);
                    int zx = FromZoomedValue(e.X);
                    int zy = FromZoomedValue(e.Y);
                    polygon.AddPoint(new Point(zx, zy));
                    activeContainer2 = polygon;
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Polygon");
                } else if (btnBlur.Checked) {
                    step = "8";
                    activeContainer2 = new BlurContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Blur");
                } else if (btnEllipse.Checked) {
                    step = "9";
                    activeContainer2 = new EllipseContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Ellipse");
                } else if (btnFreeHand.Checked) {
                    step = "10";
                    activeContainer2 = new FreeHandContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "FreeHand");
                } else if (btnNumbering.Checked) {
                    step = "11";
                    activeContainer2 = new NumContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Number");
                } else if (btnMagnifyingGlass.Checked) {
                    step = "12";
                    activeContainer2 = new MagnifyingGlassContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "MagnifyingGlass");
                } else if (btnImage.Checked) {
                    step = "20";
                    // The image tool sets no activeContainer2: the floating image is fixed in
                    // place, a clone is added to containers and becomes the new floating overlay
                    // that MouseMove keeps centred on the pointer, so each click leaves one copy
                    // behind. With no floating image, the click is routed to the btnImage button
                    // handler.
                    if (backgroundImageContainer != null) {
                        //Clone image
                        backgroundImageContainer.OverlayMode = false;
                        backgroundImageContainer.Selected = false;
                        isModified = true;
                        step = "21";
                        ImageContainer newImageContainter = (ImageContainer)backgroundImageContainer.Clone();
                        step = "22";
                        newImageContainter.Parent = drawableCtrl;
                        containers.Add(newImageContainter);
                        backgroundImageContainer = newImageContainter;
                        backgroundImageContainer.OverlayMode = true;

                        step = "23";
                        Invalidate();
                        step = "24";
                        UpdateCanvas();
                    } else {
                        BtnCheckExclusive_Click(btnImage, EventArgs.Empty);
                    }

                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Image");
                } else if (btnTextbox.Checked) {
                    step = "30";
                    activeContainer2 = new TextContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Textbox");
                } else if (btnBubble.Checked) {
                    step = "31";
                    activeContainer2 = new TextBubbleContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Bubble");
                } else if (btnArrow.Checked) {
                    step = "32";
                    activeContainer2 = new LineContainer(drawableCtrl);
                    ((LineContainer)activeContainer2).HasEndPointArrowHead = true;
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Arrow");
                } else if (btnHighlighter.Checked) {
                    step = "33";
                    activeContainer2 = new HighlighterContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Highlighter");
                } else if (btnBrace.Checked) {
                    step = "34";
                    activeContainer2 = new BraceContainer(drawableCtrl);
                    AnalyticsHub.ActionTracker.TrackEvent("Editor", "Drawing", "Brace");
                } else {
                    // With no tool checked, an existing container is picked. Both loops run from
                    // the last added container to the first, so the most recently added one wins
                    // where several overlap. The first pass asks each container whether it is
                    // selectable at the raw click point; only if none is does the second pass test
                    // each zoomed, rotated bounding rectangle.
                    step = "36";
                    DrawableContainer under = null;
                    for (int i = containers.Count - 1; i >= 0; i--) {
                        step = "36a";
                        DrawableContainer container = containers[i];
                        step = "36b";
                        // The null-conditional call plus "== true" skips null entries instead of
                        // throwing.
                        if (container?.Selectable(new Point(e.X, e.Y)) == true) {
                            step = "36c";
                            //Selection
                            under = container;
                            break;
                        }
                    }

                    step = "37";
                    if (under == null && containers != null) {
                        step = "37a";
                        for (int i = containers.Count - 1; i >= 0; i--) {
                            step = "37b";
                            var container = containers[i];
                            step = "37c";
                            Rectangle rect = ToZoomedRectangle(container.FullRotatedRect);
                            step = "37d";
                            if (rect.Contains(e.X, e.Y)) {
                                under = container;
                                break;
                            }
                        }
                    }


                    // Containers loaded from the editable file can be picked only after
                    // ValidateLicense succeeds for "reedit", unless the container was already
                    // selected before this press; on refusal the click selects nothing.
                    if (under != null && under.RestoredFromPressoFile && under != oldContainer) {
                        step = "40";
                        //Check Pro Edition
                        if (!LicenseService.ValidateLicense(this, "reedit", DialogKind.EditableImage, null)) {
                            under = null;
                        }
                    }

                    // isResizing is set so that the first MouseMove after the pick skips
                    // translation and then clears the flag, so only later moves shift the
                    // container.
                    if (under != null) {
                        step = "41";
                        SetActiveElements(under);
                        grabOffset = under.Pt;
                        isResizing = true;
                    }
                }

                // A newly created shape is placed at the press point, selected, flagged as a
                // modification and appended last, so the hit-test loops find it first.
                if (activeContainer2 != null) {
                    step = "43";
                    activeContainer2.Left = screenPosition.X;
                    activeContainer2.Top = screenPosition.Y;

                    activeContainer2.Selected = true;
                    isModified = true;
                    containers.Add(activeContainer2);
                    step = "44";
                    activeContainer2.OptimizedInvalidate();

                    // Number markers are centred on the click; half the size is subtracted before
                    // conversion, e.g. e.X 200 and Width 30 give FromZoomedValue(185).
                    if (btnNumbering.Checked) {
                        step = "45";
                        activeContainer2.Left = FromZoomedValue(e.X - (activeContainer2.Width / 2));
                        activeContainer2.Top = FromZoomedValue(e.Y - (activeContainer2.Height / 2));
                    }
                    // AlignToNeighbors starts from zero offsets and returns the snap adjustment,
                    // which is added to the start position.
                    int xOffset = 0;
                    int yOffset = 0;
                    AlignToNeighbors(activeContainer2, ref xOffset, ref yOffset);
                    activeContainer2.Left += xOffset;
                    activeContainer2.Top += yOffset;

                    cropStartPoint = Point.Empty;

                    //Handle Num
                    if (btnNumbering.Checked) {
                        // Number markers have no drag phase, so the release runs at once; MouseUp
                        // ends by clearing activeContainer2, which is why the next block checks
                        // for null again.
                        step = "46";
                        DrawableCtrl_MouseUp(sender, e);
                    }

                    if (activeContainer2 != null) {
                        step = "47";
                        activeContainer2.ShowSettingsForm(false);
                        // Alt takes the foreground colour from baseImage at the converted point,
                        // since GetPixel needs image coordinates. Ctrl+Alt also sets filling and
                        // shadow to 0, thickness to 2 and, for rectangles, corner radius to 0.
                        if (ModifierKeys.HasFlag(Keys.Alt)) {
                            //Grab Color at Position
                            step = "48";
                            DrawableSettings settings = activeContainer2.DrawSettings;
                            if (settings != null) {
                                step = "49";
                                settings.ForeColor = baseImage.GetPixel(screenPosition.X, screenPosition.Y);
                                step = "50";
                                if (ModifierKeys.HasFlag(Keys.Control)) {
                                    step = "51";
                                    settings.Filling = 0;
                                    settings.ShadowLevel = 0;
                                    settings.Thickness = 2;
                                    step = "52";
                                    if (settings is RectangleSettings) {
                                        step = "53";
                                        ((RectangleSettings)settings).Radius = 0;
                                    }
                                }
                            }
                        }
                    }
                }

                // Shows the settings of the picked container; for a new shape this runs only if
                // SetActiveElements made it active.
                if (activeContainer != null) {
                    step = "54";
                    activeContainer.ShowSettingsForm(false);
                }

                // The menu appears at screen coordinates after the right click above has already
                // stopped every mode.
                if (e.Button == MouseButtons.Right) {
                    step = "55";
                    ShowContextMenu(drawableCtrl.PointToScreen(e.Location));
                }

            } catch (Exception ex) {
                // Any failure is logged and reported with the last step reached, and the press is
                // dropped.
                logger.Exception(nameof(DrawableCtrl_MouseDown), ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_MouseDown", step);
            }
        }

        /// <summary>
        /// The early branches mirror MouseMove's modes in the same priority. Otherwise the release
        /// ends the drag, commits a moved selection and then discards or finalizes the shape
        /// started by MouseDown.
        /// </summary>
        private void DrawableCtrl_MouseUp(object sender, MouseEventArgs e) {
            string step = "1";
            try {
                // A left release while a polygon is drawn with a single click returns before the
                // drag state is reset, so the polygon stays open for more points; other click
                // counts fall through and finish it.
                if (isImageSelecting && e.Button == MouseButtons.Left) {
                    EndPanning();
                    return;
                } else if (draggedElements != null && e.Button == MouseButtons.Left) {
                    //User still searching the right angle for the polygon
                    MoveDraggedElements(e.Location);
                    EndDraggingElements();
                    return;
                } else if (isCropping2 && e.Button == MouseButtons.Left) {
                    // The selection rectangle is completed at the release point.
                    FinishSelection(e.Location);
                    return;
                } else if (ignoreNextMouseUp) {
                    // The flag swallows exactly one release and clears itself.
                    ignoreNextMouseUp = false;
                    return;
                } else if (activeContainer2 is PolygonContainer && e.Button == MouseButtons.Left && e.Clicks == 1) {
                    //Polygon Feature
                    //On First click, mouse is pressed then released, then pressed again
                    return;
                }


                // Captured before the reset below, because EndContainerMove must run only when a
                // press actually began a drag.
                bool canceled = isDragging;

                isDragging = false;
                // (-1, -1) marks that no drag is active.
                dragStartPoint = new Point(-1, -1);
                cropStartPoint = Point.Empty;
                isResizing = false;

                // A pan release only restores the cursor.
                if (isPanning) {
                    drawableCtrl.Cursor = defaultCursor;
                    return;
                }

                if (activeContainer != null & canceled) {
                    step = "2";
                    EndContainerMove();
                }

                // Without a new shape there is nothing to finalize; a moved selection was
                // committed above.
                if (activeContainer2 == null) {
                    return;
                }

                // Read before isCropping is cleared; true only when this crop replaced an existing
                // crop container.
                var isCrop = isCropping && activeContainer2 == cropContainer;
                isCropping = false;

                // && binds tighter than ||, so the test is exactly 0x0 or exactly 8x8; a 0x5 or
                // 8x0 shape is kept. A discarded shape is removed, every mode is stopped (drawing
                // mode stays while a text box is visible), and a replaced crop restarts crop mode.
                if (activeContainer2.Width == 0 && activeContainer2.Height == 0 || activeContainer2.Width == 8 && activeContainer2.Height == 8) {
                    step = "5";
                    //Clear
                    StopCroppingMode();
                    StopCutOutMode();
                    StopImageSelection();
                    if (!(activeContainer is TextContainer && ((TextContainer)activeContainer).TextBoxVisible)) {
                        StopDrawingMode();
                    }
                    activeContainer2.HideGrippers();
                    containers.Remove(activeContainer2);
                    drawableCtrl.Invalidate();
                    SetActiveElements(null);
                    if (isCrop) {
                        BeginCropMode();
                    }
                } else {
                    // Crop and cut-out buttons are relabelled with the Apply text once a region
                    // exists.
                    if (activeContainer2 == cropContainer) {
                        btnCrop.Text = Resources2.Apply;
                    }

                    if (activeContainer2 == cutOutContainer) {
                        btnCutOut.Text = Resources2.Apply;
                    }

                    step = "6";
                    // Content is initialised before drawing, in that order.
                    activeContainer2.InitContent();

                    step = "7";
                    activeContainer2.InitDrawing();

                    step = "8";
                    // A freehand stroke is finalized without being selected; a polygon drawn with
                    // Alt held has its point stopped first.
                    if (!(activeContainer2 is FreeHandContainer)) {
                        if (activeContainer2.ContainerType == DrawableContainerType.Polygon && ModifierKeys.HasFlag(Keys.Alt)) {
                            ((PolygonContainer)activeContainer2).StopPoint(true);
                        }
                        SetActiveElements(activeContainer2);

                        step = "9";
                        activeContainer2.Selected = true;
                    }

                    step = "10";
                    // step is turned into a state snapshot (image size, container count, canvas)
                    // so a failure in CreateRestorePoint reports the state at that moment.
                    string log = step;
                    if (baseImage == null) {
                        log += " - currentImage=null";
                    } else {
                        log += $" - currentImage.Width={baseImage.Width} currentImage.Height={baseImage.Height}";
                    }
                    if (containers == null) {
                        log += " elements=null";
                    } else {
                        log += $" elements.Count={containers.Count}";
                    }
                    step = log + $" canvas={canvas}";
                    //Allow undo restauration
                    CreateRestorePoint(true);

                    step = "11";
                    UpdateCanvas();

                    step = "12";
                    // The selected part is copied only after the canvas has been updated.
                    if (activeContainer2 == imageSelection) {
                        CopyImagePart();
                    }
                }

                step = "13";
                // A one-time tip for shapes other than crop, line and freehand. The flag is set
                // and saved right after showing, so it appears at most once even if it is never
                // clicked, and any failure is ignored so drawing goes on.
                if (!(activeContainer2 is CropContainer)
                    && !(activeContainer2 is LineContainer) //Don't show on Bezier Curve
                    && !(activeContainer2 is FreeHandContainer)
                    && !App.Instance.Settings.FirstTimeSettings.NoEditorDrawingOptions) {
                    try {
                        ToolTip tt = new ToolTip() {
                            IsBalloon = true,
                            ToolTipIcon = ToolTipIcon.Info,
                            ToolTipTitle = Resources2.Tip
                        };
                        // Shown for 4000 ms, 12 units left of the shape's right edge and 74 above
                        // its top.
                        tt.Show(Resources2.MoveMouseOverTheRedRectangleToChangeDrawingOptions, drawableCtrl, activeContainer2.Rect.Right - 12, activeContainer2.Top - 74, 4000);
                        step = "14";
                        //There is no way to know when user click on it...
                        App.Instance.Settings.FirstTimeSettings.NoEditorDrawingOptions = true;
                        CustomSettings.Save(App.Instance.Settings);
                    } catch (Exception) {
                        //Don't block user
                        //Silently fails
                    }
                }
                // Cleared at the end of every finalizing release, so later moves no longer resize
                // this shape.
                activeContainer2 = null;

            } catch (Exception ex) {
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_MouseUp", step);
            }
        }

        /// <summary>
        /// Ctrl zooms, a selected number marker under the pointer changes its value, and otherwise
        /// a visible scrollbar is scrolled. Integer division means a delta below 120, such as 60,
        /// gives 0 lines. Failures are ignored.
        /// </summary>
        private void PictureBoxMain_MouseWheel(object sender, MouseEventArgs e) {
            logger.StartMethod(nameof(PictureBoxMain_MouseWheel));
            try {
                if (IsDisposed) {
                    logger.Warn(nameof(PictureBoxMain_MouseWheel), 1, "IsDisposed", "true");
                } else if (ModifierKeys.HasFlag(Keys.Control)) {
                    //Control + Mouse Srollling
                    // Calculate the number of lines to move by. 
                    // e.Delta = 120 for each wheel scroll or -120 for wheel scroll down. this e.Delta must be 
                    // converted into lines.
                    int numberOfLinesToMove = (e.Delta / 120) * SystemInformation.MouseWheelScrollLines;
                    logger.Warn(nameof(PictureBoxMain_MouseWheel), 2, "numberOfLinesToMove", numberOfLinesToMove);

                    // With 3 scroll lines, one notch up (delta 120) moves the zoom by 6.
                    trkZoom.Value += numberOfLinesToMove * 2;
                    ((HandledMouseEventArgs)e).Handled = true;
                } else if (activeContainer != null && activeContainer.ContainerType == DrawableContainerType.Num) {
                    logger.Warn(nameof(PictureBoxMain_MouseWheel), 3);
                    //Mouse Wheel change Num value
                    NumContainer numContainer = (NumContainer)activeContainer;
                    Point screenPosition = new Point(FromZoomedValue(e.X), FromZoomedValue(e.Y));
                    // Outside the marker the handler returns without setting Handled, so the wheel
                    // keeps its default behaviour.
                    if (!numContainer.Rect.Contains(screenPosition)) {
                        return;
                    }
                    if (e.Delta > 0) {
                        numContainer.NumericValue++;
                    } else {
                        numContainer.NumericValue--;
                    }
                    //Don't scroll panel
                    ((HandledMouseEventArgs)e).Handled = true;
                } else if (panelPicture.HorizontalScroll.Visible || panelPicture.VerticalScroll.Visible) {
                    logger.Warn(nameof(PictureBoxMain_MouseWheel), 3, "HorizontalScroll.Visible", panelPicture.HorizontalScroll.Visible, "VerticalScroll.Visible", panelPicture.VerticalScroll.Visible);
                    //Mouse Srollling if scrollbar is visible
                    // Get the Horizontal or Vertical scroll bar depending
                    // on the state of the ModifierKeys. 
                    ScrollProperties scrollBar;
                    // Alt scrolls horizontally, otherwise vertically.
                    if (ModifierKeys.HasFlag(Keys.Alt)) {
                        scrollBar = panelPicture.HorizontalScroll;
                    } else {
                        scrollBar = panelPicture.VerticalScroll;
                    }

                    // Calculate the number of lines to move by. 
                    // e.Delta = 120 for each wheel scroll or -120 for wheel scroll down. this e.Delta must be 
                    // converted into lines.
                    int numberOfLinesToMove = (e.Delta / 120) * SystemInformation.MouseWheelScrollLines;

                    // Get the distance to move in pixels.
                    int scrollDistance = scrollBar.SmallChange * numberOfLinesToMove * 2;

                    // Increment the scroll value while checking for invalid increments.
                    int scrollValue = scrollBar.Value - scrollDistance;

                    // Example: SmallChange 10, 3 lines, delta 120 give a distance of 60, so the
                    // value falls by 60 and is clamped to Minimum; a wheel turned down scrolls
                    // forward.
                    if (scrollValue < scrollBar.Minimum) {
                        scrollValue = scrollBar.Minimum;
                    } else if (scrollValue > scrollBar.Maximum) {
                        scrollValue = scrollBar.Maximum;
                    }

                
                    if (scrollValue != scrollBar.Value) {
                        scrollBar.Value = scrollValue;
                        scrollBar.Value = scrollValue;
                    }

                    //Don't scroll panel
                    ((HandledMouseEventArgs)e).Handled = true;
                }
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Metadata is refreshed first so the property panels' contents are saved. The image,
        /// containers, canvas, background colour and metadata are written to currentFilePath
        /// together. isModified is cleared only on success, and errors are shown only when
        /// showError is set.
        /// </summary>
        private void SaveEditableImage(bool showError = true) {
            try {
                UpdateMetadata();
                using (EditableImageFile editableImage = new EditableImageFile(baseImage, containers, canvas, drawableCtrl.BackgroundColor, metadata)) {
                    editableImage.Save(currentFilePath);
                }
                isModified = false;
            } catch (Exception ex) {
                if (showError) {
                    XMessageBox.ShowError(this, string.Format(Resources2.FailedToSave0FileErrorMessage1, "presso", ex.Message), nameof(SaveEditableImage));
                }
            }
        }

        /// <summary>
        /// Metadata is created lazily and is filled from both property controls only while the top
        /// control is visible, so hidden panels leave it unchanged.
        /// </summary>
        private void UpdateMetadata() {
            logger.StartMethod(nameof(UpdateMetadata));
            if (metadata == null) {
                metadata = new EditableImageMetadata();
            }
            if (propertiesTopUserControl.Visible) {
                //Save data
                propertiesTopUserControl.DisplayToMetadata(metadata);
                propertiesBottomUserControl.DisplayToMetadata(metadata);
            }
        }

        /// <summary>
        /// Returns true only if the cache image exists and its write time is within 20 seconds of
        /// the editable file, in either direction. Example: a cache written 30 seconds after the
        /// file is deleted (failures ignored) and false is returned.
        /// </summary>
        private bool HasRecentBackup() {
            string img = EditableImageFile.GetCacheImagePath(currentFilePath);
            if (!File.Exists(img)) {
                return false;
            }
            //Check file date modified and cache date modified
            System.DateTime pressoDate = File.GetLastWriteTime(currentFilePath);
            System.DateTime cacheDate = File.GetLastWriteTime(img);
            //If cache is older than 20 seconds, revert to .presso file and delete image
            if (Math.Abs((pressoDate - cacheDate).TotalSeconds) > 20) {
                try {
                    File.Delete(img);
                } catch {

                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when the file cannot be read or any step throws. The image is set before
        /// containers, metadata and canvas are replaced.
        /// </summary>
        private bool LoadEditableImage() {
            try {
                EditableImageFile editableImage = EditableImageFile.Load(currentFilePath, drawableCtrl);
                if (editableImage == null) {
                    return false;
                }
                SetNewImage(editableImage.Image, true, false);
                // A missing element list becomes an empty one, so later Count loops and Add calls
                // work.
                containers = editableImage.Elements ?? new List<DrawableContainer>();
                metadata = editableImage.Metadata;
                propertiesTopUserControl.MetadataToDisplay(metadata);
                propertiesBottomUserControl.MetadataToDisplay(metadata);

                // Every loaded container is flagged, and MouseDown asks for the "reedit" license
                // before such a container can be picked.
                for (int i = 0; i < containers.Count; i++) {
                    containers[i].RestoredFromPressoFile = true;
                }
                canvas = editableImage.Canvas;
                hasPainted = false;
                drawableCtrl.BackgroundColor = editableImage.BackgroundColor;
                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Modes are checked in the same priority as MouseUp. During a drag the selection is moved,
        /// or the new shape is resized; otherwise the floating image follows the pointer.
        /// </summary>
        private void DrawableCtrl_MouseMove(object sender, MouseEventArgs e) {
            try {
                if (isImageSelecting) {
                    PanPicture(drawableCtrl.PointToScreen(e.Location));
                    return;
                } else if (draggedElements != null) {
                    MoveDraggedElements(e.Location);
                    return;
                } else if (isCropping2) {
                    UpdateSelectionRectangle(e.Location);
                    return;
                } else if (isPanning) {
                    return;  //Screen Capture form need to move
                }

                if (isDragging) {
                    if (activeContainer != null) {
                        activeContainer.HideGrippers();

                        // A crop region is moved but clamped inside the parent. Example: parent
                        // width 500, crop width 100, Left 450, offset +20: Left becomes 470, and
                        // since 470 + 100 > 500 it is set back to 400. A negative result becomes
                        // 0.
                        if (activeContainer.ContainerType == DrawableContainerType.Crop) {
                            int xOffset = FromZoomedValue(e.X - dragStartX);
                            int yOffset = FromZoomedValue(e.Y - dragStartY);

                            int w = FromZoomedValue(activeContainer.Parent.Width);
                            int h = FromZoomedValue(activeContainer.Parent.Height);

                            if (activeContainer.Left + xOffset < 0) {
                                activeContainer.Left = 0;
                            } else {
                                activeContainer.Left += xOffset;
                            }

                            if (activeContainer.Top + yOffset < 0) {
                                activeContainer.Top = 0;
                            } else {
                                activeContainer.Top += yOffset;
                            }

                            if (activeContainer.Left + activeContainer.Width > w) {
                                activeContainer.Left = w - activeContainer.Width;
                            }

                            if (activeContainer.Top + activeContainer.Height > h) {
                                activeContainer.Top = h - activeContainer.Height;
                            }
                        } else {
                            // Other containers snap through AlignToNeighbors and are translated,
                            // except on the first move after a pick.
                            int deltaX = FromZoomedValue(e.X - dragStartX);
                            int deltaY = FromZoomedValue(e.Y - dragStartY);
                            if (!isResizing) {
                                AlignToNeighbors(activeContainer, ref deltaX, ref deltaY);
                                activeContainer.Translate(deltaX, deltaY);
                            }
                            isResizing = false;
                        }


                        // The start is reset so the next move gives an incremental delta.
                        dragStartX = e.X;
                        dragStartY = e.Y;

                        activeContainer.OptimizedInvalidate();
                    } else if (activeContainer2 != null) {
                        // Width and Height are measured from Left and Top to the pointer and are
                        // negative when dragging up or left; NormalizeDimensions runs afterwards.
                        int x = FromZoomedValue(e.X);
                        int y = FromZoomedValue(e.Y);

                        if (activeContainer2 is FreeHandContainer) {
                            ((FreeHandContainer)activeContainer2).AddPoint(new Point(x, y));
                        } else if (activeContainer2 is PolygonContainer) {
                            ((PolygonContainer)activeContainer2).MovePoint(new Point(x, y));
                        } else {
                            //If shift key pressed, mantain image ratio
                            activeContainer2.Width = x - activeContainer2.Left;
                            activeContainer2.Height = y - activeContainer2.Top;
                        }
                        //Shift Key => Ratio or Straight Line
                        if (ModifierKeys.HasFlag(Keys.Shift)) {
                            //Custom value to define if we need to create an Ellipse/Rectangle or a Circle/Square
                            if (activeContainer2 is LineContainer) {
                                //Special Rule for Assisted lines
                                if (Math.Abs(activeContainer2.Width) < 30) {
                                    // With Shift, a line within 30 units of vertical or horizontal
                                    // is flattened; otherwise it is forced to a diagonal, e.g.
                                    // Width 50, Height -80 becomes Height -50.
                                    activeContainer2.Width = 0; //Vertical Line
                                } else if (Math.Abs(activeContainer2.Height) < 30) {
                                    activeContainer2.Height = 0; //Horizontal Line
                                } else if ((activeContainer2.Width > 0 && activeContainer2.Height < 0) || (activeContainer2.Width < 0 && activeContainer2.Height > 0)) {
                                    activeContainer2.Height = -activeContainer2.Width; //Diagonal Line /
                                } else {
                                    activeContainer2.Height = activeContainer2.Width;  //Diagonal Line \
                                }
                            } else if (!(activeContainer2 is PolygonContainer)) {
                                // Other shapes take Height from Width times EditorItemRatio, with
                                // the sign chosen from the drag direction; e.g. Width 40, Height
                                // -10, ratio 1 gives Height -40.
                                if ((activeContainer2.Width > 0 && activeContainer2.Height < 0) || (activeContainer2.Width < 0 && activeContainer2.Height > 0)) {
                                    activeContainer2.Height = -(int)(activeContainer2.Width * QuateTia.Screenpresso.App.Instance.Settings.EditorItemRatio);
                                } else {
                                    activeContainer2.Height = (int)(activeContainer2.Width * QuateTia.Screenpresso.App.Instance.Settings.EditorItemRatio);
                                }
                            }
                        }
                        // Called after every size change, including the Shift adjustments.
                        activeContainer2.NormalizeDimensions(false);
                        activeContainer2.OptimizedInvalidate();
                    }
                } else if (btnImage.Checked && backgroundImageContainer != null) {
                    //Move image container to the center of the mouse
                    backgroundImageContainer.Left = FromZoomedValue(e.X) - (backgroundImageContainer.Width / 2);
                    // The floating image is centred on the pointer; half its size is subtracted
                    // after conversion, in the image's own units.
                    backgroundImageContainer.Top = FromZoomedValue(e.Y) - (backgroundImageContainer.Height / 2);
                    backgroundImageContainer.OptimizedInvalidate();
                }
            } catch (Exception ex) {
                logger.Exception(nameof(DrawableCtrl_MouseMove), ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_MouseMove");
            }
        }

        /// <summary>
        /// Forwards the double click to the selected container. For a polygon being drawn,
        /// MouseUp's polygon guard returns only when Clicks is 1, so a double click's count lets
        /// the call reach the finalize path.
        /// </summary>
        private void DrawableCtrl_DoubleClick(object sender, EventArgs e) {
            try {
                if (activeContainer != null) {
                    activeContainer.OnDoubleClick();
                    drawableCtrl.Invalidate();
                }

                if (activeContainer2 is PolygonContainer) {
                    //The double click is working like a second click on the first point
                    //So the system registers two points and won't allow the user to close the polygon
                    //Trigger the Click again to end the drawing session of the polygon
                    DrawableCtrl_MouseUp(sender, (MouseEventArgs)e);
                }
            } catch (Exception ex) {
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_DoubleClick");
            }
        }

        /// <summary>
        /// Focus errors are ignored.
        /// </summary>
        private void FocusSaveButton(object sender, EventArgs e) {
            try {
                btnSaveCopyExit.Focus();
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Moves focus only away from the top properties control; any error is ignored.
        /// </summary>
        private void FocusSaveButtonIfPropertiesFocused(object sender, EventArgs e) {
            try {
                if (XForm.HasFocus(propertiesTopUserControl)) {
                    btnSaveCopyExit.Focus();
                }
            } catch (Exception) {

            }
        }
    }
}
