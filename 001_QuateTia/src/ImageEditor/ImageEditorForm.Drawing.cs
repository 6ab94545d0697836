/*
 * Sets up and drives the editor's drawing surface. It fills localized captions and tooltips, loads
 * a new base image and fits the window to it, converts between zoomed control pixels and image
 * pixels, paints the composed image, and turns mouse presses into new drawings, stamps or
 * selections. SetNewImage replaces the working bitmaps and drops the cached EditableImage. The
 * Paint handler then rebuilds that cache lazily, composes all containers into effectsBaseImage and
 * stretches the result onto the control. The mouse and paint handlers share the containers list,
 * drawingElement, activeContainer and the mode flags. Mouse positions arrive in zoomed control
 * pixels and are converted with ScaleFromZoom before they are stored on drawables.
 */
using Emgu.CV.Util;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ImageEditor {
    /// <summary>
    /// An modern image editor grafted into Screenpresso
    /// </summary>
    internal partial class ImageEditorForm {

        #region "Init"
        /// <summary>
        /// Fills every caption, tooltip and menu text from Resources2 and decides whether the
        /// OCR-based menu items are shown. Most tool tooltips end with a single-key shortcut in
        /// parentheses; here those letters are only display text.
        /// </summary>
        void InitializeStrings() {
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            // Main form
            this.btnSaveCopyExit.Text = Resources2.CopyAndExit;
            this.toolTip.SetToolTip(this.btnSaveCopyExit, Resources2.SaveFileCopyToClipboardAndClose);
            this.tsCopyExitImageOnly.Text = Resources2.CopyExitImageOnly;
            this.tsCopyExitImageAndFilePath.Text = Resources2.CopyExitImageAndFilePath;
            RefreshCopyMenuChecks();
            // The trailing "..." of the Save As resource is removed for the button caption, while
            // the tooltip uses a separate resource.
            this.btnSaveAs.Text = Resources2.SaveAs.Replace("...", string.Empty);
            this.toolTip.SetToolTip(this.btnSaveAs, Resources2.SaveACopyOfTheImage);
            this.btnPrint.Text = Resources2.Print;
            // The "&" mnemonic marker is removed so it does not appear in the tooltip text, and
            // the Ctrl+P shortcut is appended.
            this.toolTip.SetToolTip(this.btnPrint, Resources2.Print.Replace("&", string.Empty) + " (Ctrl+P)");
            // Trailing dots and the "&" marker are removed. For example, a resource
            // "&Properties..." becomes "Properties".
            this.btnProperties.Text = Resources2.Properties.TrimEnd('.').Replace("&", string.Empty);
            // Button sizing runs after all four captions are set. A caption change moved below
            // this call would leave that button sized for the old text.
            this.FitButtonsToText(new XButton[] { this.btnSaveCopyExit, this.btnSaveAs, this.btnPrint, this.btnProperties });
            this.showPropertiesWindowToolStripMenuItem.Text = Resources2.ShowAllProperties;

            // Left panel
            this.btnCopyImg.Text = Resources2.CopyImage;
            // The substring replacement changes the tooltip only when the resource text contains
            // that substring; otherwise the text is used unchanged.
            this.toolTip.SetToolTip(this.btnCopyImg, Resources2.CopyImageToClipboard.Replace("Copier", "Copie"));
            this.toolTip.SetToolTip(this.btnArrow, Resources2.DrawAnArrow + " (A)");
            this.toolTip.SetToolTip(this.btnRectangle, Resources2.DrawARectangle + " (R)");
            this.toolTip.SetToolTip(this.btnPolygon, Resources2.DrawAPolygon + " (O)");
            this.toolTip.SetToolTip(this.btnBrace, Resources2.DrawABrace + " (F)");
            this.toolTip.SetToolTip(this.btnBlur, Resources2.BlurARegion + " (B)");
            this.toolTip.SetToolTip(this.btnEllipse, Resources2.DrawAnEllipse + " (E)");
            this.toolTip.SetToolTip(this.btnFreeHand, Resources2.DrawFreeHand + " (D)");
            this.toolTip.SetToolTip(this.btnTextbox, Resources2.AddATextBox + " (T)");
            this.toolTip.SetToolTip(this.btnBubble, Resources2.AddABubbleTextBox + " (U)");
            this.toolTip.SetToolTip(this.btnNumbering, Resources2.AddNumbering + " (N)");
            this.toolTip.SetToolTip(this.btnHighlighter, Resources2.HighlightRegion + " (H)");
            this.toolTip.SetToolTip(this.btnMagnifyingGlass, Resources2.DrawAMagnifyingGlass + " (M)");
            this.toolTip.SetToolTip(this.btnImage, Resources2.AddImage + " (I)");
            this.toolTip.SetToolTip(this.trkZoom, Resources2.Zoom);
            this.toolTip.SetToolTip(this.lbImgDim, Resources2.PictureDimensionsClickToResize);
            this.btnCrop.Text = Resources2.Crop;
            this.toolTip.SetToolTip(this.btnCrop, Resources2.CropPartOfTheImage);
            this.btnCutOut.Text = Resources2.CutOut;
            this.toolTip.SetToolTip(this.btnCutOut, Resources2.CutOutTooltip);
            this.btnResize.Text = Resources2.Resize;
            this.toolTip.SetToolTip(this.btnResize, Resources2.ResizeImage);
            this.btnCanvas.Text = Resources2.Canvas;
            this.toolTip.SetToolTip(this.btnCanvas, Resources2.Canvas.Replace("&", string.Empty));
            this.btnBorder.Text = Resources2.Border;
            this.toolTip.SetToolTip(this.btnBorder, Resources2.CreateANiceBorderEffect);
            this.btnUndo.Text = Resources2.Undo;
            this.toolTip.SetToolTip(this.btnUndo, Resources2.UndoPreviousAction + " (Ctrl+Z)");
            this.redoToolStripMenuItem.Text = Resources2.Redo;
            this.btnPublish.Text = Resources2.Publish;
            this.toolTip.SetToolTip(this.btnPublish, Resources2.ShareYourCaptures);

            // Position navigation
            this.Text = string.Format(Resources2.Editor0, Application.ProductName);
            this.toolTip.SetToolTip(this.btnPreviousImage, Resources2.OpenPreviousWorkspaceImage);
            this.toolTip.SetToolTip(this.btnNextImage, Resources2.OpenNextWorkspaceImage);

            // Context menu strip
            this.saveAndExitAllOpenedWindowsToolStripMenuItem.Text = Resources2.SaveAndExitAllOpenedWindows;
            // The trailing colon and surrounding spaces are trimmed. For example, "Rotation :"
            // becomes "Rotation".
            this.rotateToolStripMenuItem.Text = Resources2.Rotation.TrimEnd(':').Trim();
            this.contextCopy.Text = Resources2.Copy.Replace("&", string.Empty);
            this.contextCut.Text = Resources2.Cut.Replace("&", string.Empty);
            this.contextPaste.Text = Resources2.Paste.Replace("&", string.Empty);
            this.contextDelete.Text = Resources2.Delete.Replace("&", string.Empty);
            this.contextDeleteAll.Text = Resources2.DeleteAll.Replace("&", string.Empty);
            this.contextBringForward.Text = Resources2.BringForward;
            this.contextSendBackward.Text = Resources2.SendBackward;
            this.contextRemoveBackground.Text = Resources2.RemoveBackground;
            this.contextChangeMainImage.Text = Resources2.ChangeMainImage;

            // The "&" marker is stripped before "..." is appended, so the menu text ends with
            // exactly one "...".
            this.contextProperties.Text = Resources2.DrawingOptions.Replace("&", string.Empty) + "...";

            // Context menu copy
            this.contextMenuCopyArea.Text = Resources2.CopyImageSelectionToClipboard;
            this.contextMenuCopyOcr.Text = Resources2.ExtractTextPresentInTheImage;
            this.contextMenuBlurSensitiveData.Text = Resources2.BlurSensitiveData;
            this.contextMenuBlurSensitiveData.ToolTipText = Resources2.AutomaticallyBlurEmailsFoundInTheCapturedImage;
            this.tsDisplayToTheRight.Text = Resources2.DisplayToTheRight;
            this.tsAbout.Text = Resources2.About;
            this.toolTip.SetToolTip(this.btnHelp, Resources2.Help);
            // If reading the policy or probing OCR throws, both OCR-based items are hidden. A
            // failing probe therefore never leaves them visible.
            try {
                // The NoOcr policy hides both OCR items. Otherwise the copy-OCR item keeps its
                // designer visibility and only the blur item's visibility is recomputed.
                if (App.Instance.Policies.NoOcr) {
                    this.contextMenuCopyOcr.Visible = false;
                    this.contextMenuBlurSensitiveData.Visible = false;
                } else {
                    // SafeLanguageTags must hold at least one entry for the blur item to appear;
                    // an empty array hides it even when OCR is available.
                    this.contextMenuBlurSensitiveData.Visible = WindowsOcr.IsOcrAvailable() && WindowsOcr.SafeLanguageTags.Length > 0; // Button will be displayed only if related options are enabled
                }
            } catch(Exception ex) {
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                this.contextMenuCopyOcr.Visible = false;
                this.contextMenuBlurSensitiveData.Visible = false;
            }
        }
        #endregion

        #region "Image"
        /// <summary>
        /// Makes img the new base image and rebuilds the working bitmaps from a clone of it. When
        /// redimForm is true, zoom resets to 100 and the window is refitted. When
        /// deleteDrawableItems is true, the containers list is emptied, or created if it is null.
        /// The selection is cleared first so no container stays selected across the image change.
        /// </summary>
        void SetNewImage(Bitmap img, bool deleteDrawableItems, bool redimForm) {
            logger.StartMethod(MethodBase.GetCurrentMethod().Name, new object[] { "img", img, "deleteDrawableItems", deleteDrawableItems, "redimForm", redimForm });
            this.baseImage = img;
            if (redimForm) {
                this.trkZoom.Value = 100;
                this.drawableCtrl.Zoom = 100;
            }
            SetSelectedElement(null);

            if (deleteDrawableItems) {
                if (this.containers != null)
                    this.containers.Clear();
                else
                    this.containers = new List<DrawableContainer>();
            }

            // Cloning keeps originalImage separate from baseImage. If the clone is null, the
            // method returns here. By then baseImage has already been replaced and containers may
            // have been cleared, while originalImage, the editor state and the canvas keep their
            // previous values.
            Bitmap clone = ImageHelper.Clone(this.baseImage, "ImageEditorForm.SetNewImage", null);
            if (clone == null)
                return;

            this.originalImage = clone;
            // Disposing and nulling the cached EditableImage makes the next paint build a fresh
            // one from the new originalImage. Without this, painting would keep composing from the
            // previous bitmap.
            this.editorState?.Dispose();
            this.editorState = null;
            // effectsBaseImage is the buffer that Paint composes into. It takes the clone's size,
            // pixel format and resolution; for example, an 800x600 image at 72 dpi gets an 800x600
            // buffer at 72 dpi.
            this.effectsBaseImage = new Bitmap(this.originalImage.Width, this.originalImage.Height, this.originalImage.PixelFormat);
            this.effectsBaseImage.SetResolution(this.originalImage.HorizontalResolution, this.originalImage.VerticalResolution);
            // Metadata items from img are copied one at a time. A NotSupportedException on one
            // item is ignored, so the remaining items are still tried.
            foreach (PropertyItem item in img.PropertyItems)
                try { this.effectsBaseImage.SetPropertyItem(item); }
                catch (NotSupportedException) { /* libgdiplus keeps no property on a bitmap in memory */ }

            // The control is sized to the unzoomed image, and fullImageRect and defaultImageBounds
            // both start as that same full rectangle.
            this.drawableCtrl.Image = this.originalImage;
            this.drawableCtrl.Bounds = new Rectangle(0, 0, this.originalImage.Width, this.originalImage.Height);
            this.fullImageRect = new Rectangle(0, 0, this.originalImage.Width, this.originalImage.Height);
            this.defaultImageBounds = this.fullImageRect;
            // The title part shows only the file name of currentFilePath. The dimension label
            // shows the unzoomed size, e.g. "1920 x 1080".
            this.Text2 = Path.GetFileName(this.currentFilePath);
            this.lbImgDim.Text = string.Format("{0} x {1}", this.originalImage.Width, this.originalImage.Height);

            // The control offset is reset before the window is refitted and the picture centred.
            this.drawableCtrl.Offset = 0;
            if (redimForm)
                RedimForm();
            CenterPictureBoxInPanel();
            // Scale factors return to 1 and offsets to 0 for the new image. The refit and the
            // recentering then run again after this reset.
            this.scaleX = 1;
            this.scaleY = 1;
            this.offsetX = 0;
            this.offsetY = 0;
            if (redimForm)
                RedimForm();
            CenterPictureBoxInPanel();
        }
        #endregion

        #region "Zoom methods"
        /// <summary>
        /// E.g. for at 200% zoom: 100 => 200
        /// </summary>
        int ScaleToZoom(int pixels) {
            // Math.Round with zero digits rounds halves to even. At 150% zoom, 7 gives 10.5, which
            // rounds to 10, while 9 gives 13.5, which rounds to 14.
            return (int)Math.Round(pixels * (double)trkZoom.Value / 100, 0);
        }

        /// <summary>
        /// E.g. for at 200% zoom: 200 => 100
        /// </summary>
        int ScaleFromZoom(int pixels) {
            // This is the reverse mapping, rounded the same way. Because both directions round, a
            // round trip need not return the start value: at 50% zoom, ScaleToZoom(3) is 1.5,
            // which rounds to 2, and ScaleFromZoom(2) is 4.
            return (int)Math.Round(pixels * 100 / (double)trkZoom.Value, 0);
        }

        /// <summary>
        /// Each field is scaled on its own, so the right edge can move by a pixel. At 150%, Left 1
        /// and Width 1 become 2 and 2, giving a right edge of 4, whereas scaling the original right
        /// edge of 2 gives 3.
        /// </summary>
        Rectangle ScaleToZoom(Rectangle rect) {
            return new Rectangle(
                ScaleToZoom(rect.Left),
                ScaleToZoom(rect.Top),
                ScaleToZoom(rect.Width),
                ScaleToZoom(rect.Height));
        }

        /// <summary>
        /// Turns control-space rectangles, such as the paint clip, into image pixels, using the
        /// same per-field rounding as ScaleToZoom.
        /// </summary>
        Rectangle ScaleFromZoom(Rectangle rect) {
            return new Rectangle(
                ScaleFromZoom(rect.Left),
                ScaleFromZoom(rect.Top),
                ScaleFromZoom(rect.Width),
                ScaleFromZoom(rect.Height));
        }
        #endregion

        #region "Form fit print image"
        /// <summary>
        /// Set the width and height of width and height fields
        /// </summary>
        void RedimForm() {
            // Sizes and places the window for originalImage, and returns at once when no image is
            // loaded. The image size is adjusted by the ratio of screen DPI to image DPI. The form
            // grows to fit the image while it stays under 90% of the working area, and fills the
            // working area along any dimension where it does not.
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            if (originalImage == null)
                return;
            CustomSettings customSettings = App.Instance.Settings;
            System.Windows.Point resolution = ScreenInfo.GetPrimaryScreen().Dpi;
            // This is the ratio of screen DPI to the image's rounded DPI. A 96 dpi screen and a 72
            // dpi image give 1.333, so a 1200-pixel-wide image counts as 1600 pixels.
            double cZoomX = resolution.X / (float)Math.Round(originalImage.HorizontalResolution);
            double cZoomY = resolution.Y / (float)Math.Round(originalImage.VerticalResolution);

            // The zoom slider follows that ratio only when default resizing is off, e.g. 133 for
            // 1.333. The window size below is computed from cZoomX and cZoomY either way, not from
            // the slider.
            if (!customSettings.DefaultResizeEnable)
                this.trkZoom.Value = (int)(cZoomX * 100);

            // Holding Ctrl measures against the screen the form is currently on, instead of the
            // screen chosen in EditorDisplay.
            Rectangle workingArea = isCtrlDown ? Screen.GetWorkingArea(this) : GetTargetScreen(customSettings.EditorDisplay).WorkingArea;

            // Image size based on current zoom level
            double imgWidth = originalImage.Width * cZoomX;
            double imgHeight = originalImage.Height * cZoomY;

            // Control size when the image isn't 90% of the working area
            int controlWidth = Width;
            int controlHeight = Height;
            Rectangle pbClient = this.panelPicture.ClientRectangle;
            // These values are the form area outside panelPicture's client rectangle. Adding them
            // to the image size gives the form size needed to show the image.
            int otherWidth = Width - pbClient.Width;
            int otherHeight = Height - pbClient.Height;

            bool widthIsLarger = false;
            bool heightIsLarger = false;
            // Under the 90% limit the form only grows, never shrinks. With a 1920-pixel working
            // width the limit is 1728. A 1600-pixel image plus 100 pixels of chrome needs 1700, so
            // a 1200-wide form becomes 1700 while an 1800-wide form stays 1800.
            if (imgWidth + otherWidth < workingArea.Width * 0.9f) {
                if (imgWidth + otherWidth > controlWidth)
                    this.Width = (int)(imgWidth + otherWidth);
            } else { // otherwise, we're in trouble. The image is too wide to even fit in a maxed out window
                this.Width = workingArea.Width;
                widthIsLarger = true;
            }

            if (imgHeight + otherHeight < workingArea.Height * 0.9f) {
                if (imgHeight + otherHeight > controlHeight)
                    this.Height = (int)(imgHeight + otherHeight);
            } else {
                this.Height = workingArea.Height;
                heightIsLarger = true;
            }

            // When the image is too large in both directions, the form takes 90% of the working
            // area each way and is maximized further below.
            if (widthIsLarger && heightIsLarger) {
                Width = (int)(workingArea.Width * 0.9f);
                Height = (int)(workingArea.Height * 0.9f);
            }

            // A final clamp keeps both dimensions within the working area, including for a form
            // that was already larger than it.
            Width = Math.Min(Width, workingArea.Width);
            Height = Math.Min(Height, workingArea.Height);

            // Saved bounds are reused only when the virtual screen bounds contain them entirely.
            // Otherwise isDragging is set and the position is left as it is.
            if (customSettings.EditorSavePosition && customSettings.EditorLastBounds.HasValue) {
                System.Windows.Rect screenBounds = ScreenInfo.GetVirtualScreensBounds();
                if (screenBounds.Contains(GeometryExtensions.ToWindowsRect(customSettings.EditorLastBounds.Value))) {
                    this.StartPosition = FormStartPosition.Manual;
                    this.Bounds = customSettings.EditorLastBounds.Value;
                } else {
                    this.isDragging = true;
                }
            } else if (this.isCanvasReady && this.Width == controlWidth && this.Height == controlHeight) {
                // Do nothing
            } else {
                // This branch is reached when no saved position applies and either the canvas is
                // not ready yet or the size changed. An already painted window whose size is
                // unchanged keeps its place.
                this.StartPosition = FormStartPosition.Manual;
                // Set the position before we're loaded. For the first time, we'll center at the monitor instead of the app
                Location = new Point(
                workingArea.X + (workingArea.Width - Width) / 2,
                workingArea.Y + (workingArea.Height - Height) / 2);
            }

            // Before the first paint has set isCanvasReady, maximizing is posted with BeginInvoke
            // so it runs later from the message queue. Once the canvas is ready, it is applied at
            // once.
            if ((widthIsLarger && heightIsLarger) || customSettings.EditorAlwaysMaximize) {
                this.isDragging = true;
                if (!this.isCanvasReady)
                    BeginInvoke(new MethodInvoker(() => {
                        WindowState = FormWindowState.Maximized;
                    }));
                else
                    WindowState = FormWindowState.Maximized;
            }
        }
        #endregion

        #region "Drawings"
        /// <summary>
        /// Every selection change made through this helper clears the rubber band first. A null
        /// element selects nothing by passing an empty array rather than null.
        /// </summary>
        void SetSelectedElement(DrawableContainer element) {
            ClearRubberBand();

            SetSelection(element != null ? new[] { element } : new DrawableContainer[0]);
        }

        /// <summary>
        /// The actual drawing magic happens here
        /// </summary>
        private void DrawableCtrl_Paint(object sender, PaintEventArgs e) {
            // Composes the image and its containers into effectsBaseImage and stretches the result
            // onto the control, whose size carries the zoom. The step value records how far
            // painting got and is passed to the exception report.
            string step = "1";
            try {
                if (this.isLoading)
                    return;

                // The clip arrives in zoomed control pixels. It is converted to image pixels and
                // grown by 2 on every side: at 200%, a clip of (100,100,50,50) becomes
                // (50,50,25,25) and then (48,48,29,29).
                Rectangle r = this.ScaleFromZoom(e.ClipRectangle);
                r.Inflate(2, 2);

                step = "2";
                // The EditableImage is created on the first paint after SetNewImage dropped it.
                // Its BlurCompleted handler repaints the control, does nothing once the form is
                // disposed or its handle is not created, and logs exceptions instead of throwing
                // them from the callback.
                if (this.editorState == null) {
                    this.editorState = new EditableImage(this.originalImage);
                    this.editorState.BlurCompleted += () => {
                        try {
                            if (this.IsDisposed || !this.Created)
                                return;
                            drawableCtrl.Invalidate();
                        } catch(Exception ex) {
                            logger.Exception("DrawableCtrl_Paint1", ex);
                        }
                    };
                }

                // Cropping or hovering recomposes the whole image without clipping. The hover flag
                // is consumed here, so each hover causes only one full render.
                if (this.isCropping || this.isHovering) {
                    step = "3";
                    this.editorState.GetImageWithElements(this.containers, ref this.effectsBaseImage, false);
                    this.isHovering = false;
                }
                else {
                    step = "4";
                    // Otherwise only the clip region is recomposed. The overlay flag is set when
                    // the active container is an image. The dynamic flag is set when a drawing or
                    // active element exists and neither of them is filled.
                    bool hasImageOverlay = this.activeContainer is ImageContainer;
                    bool hasDynDrawable = !IsFilled(this.drawingElement) && !IsFilled(this.activeContainer) && (this.drawingElement != null || this.activeContainer != null);

                    this.editorState.GetImageWithElements(this.containers, ref this.effectsBaseImage, e.ClipRectangle, r, hasImageOverlay, hasDynDrawable);
                }

                if (this.effectsBaseImage != null) {
                    step = "5";
                    // Stretching the unzoomed buffer to the control's width and height is what
                    // applies the zoom on screen.
                    e.Graphics.DrawImage(this.effectsBaseImage, 0, 0, drawableCtrl.Width, drawableCtrl.Height);
                }
                // The first successful paint marks the canvas ready and calls UpdateCanvas once.
                // RedimForm reads isCanvasReady to choose how to position and maximize the window.
                if (!this.isCanvasReady) {
                    step = "6";
                    this.isCanvasReady = true;
                    UpdateCanvas();
                }

                // isCropping is cleared after every paint, so a crop forces only one full
                // recomposition. Selection frames are drawn last so they appear above the image.
                this.isCropping = false;
                this.DrawSelectionFrames(e.Graphics);
            } catch(Exception ex) {
                // Setting isLoading makes every later paint return at once until the flag is
                // cleared. A failing render therefore reports one error instead of one per
                // repaint.
                this.isLoading = true;
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm." + MethodBase.GetCurrentMethod().Name, step, false);
            }
        }

        private void DrawableCtrl_MouseDown(object sender, MouseEventArgs e) {
            if (IsDisposed || Disposing)
                return;

            // Turns a press into panning, a polygon vertex, a new drawing, a stamp copy or a
            // selection, and does nothing while the form is disposing or disposed. The step value
            // marks the stage for the exception report.
            string step = "0";
            logger.StartMethod(MethodBase.GetCurrentMethod().Name);
            try {
                // In hand mode, a left press only starts panning; it returns before any selection
                // is cleared.
                if (this.isHandMode && e.Button == MouseButtons.Left) { // Pan by dragging in the canvas
                    BeginPanning(drawableCtrl.PointToScreen(e.Location));
                    return;
                }

                // HandleMouseDown gets the first chance at the press. When it returns true,
                // nothing below runs.
                if (HandleMouseDown(e, ModifierKeys))
                    return;

                // This is the click point in image pixels. While a polygon is being drawn, each
                // press only appends this point and the rest of the method is skipped.
                var scaledLocation = new Point(ScaleFromZoom(e.X), ScaleFromZoom(e.Y));
                if (this.drawingElement is PolygonContainer) {
                    ((PolygonContainer)this.drawingElement).AddPoint(scaledLocation);
                    return;
                }

                step = "1";
                // The previously active container is kept before the selection is cleared, so
                // re-clicking that same item later skips the license check.
                var currentlySelected = this.activeContainer;

                this.drawingElement = null;
                SetSelectedElement(null);

                // A right press cancels drawing, crop, cut-out and image-selection modes before
                // the context menu is shown at the end.
                if (e.Button == MouseButtons.Right) {
                    step = "2";
                    StopDrawingMode();
                    step = "3";
                    StopCroppingMode();
                    StopCutOutMode();
                    StopImageSelection();
                }

                step = "4";
                // The press position is stored in zoomed control pixels, and dragOffset in screen
                // coordinates taken from the cursor.
                this.mouseDownX = e.X;
                this.mouseDownY = e.Y;
                this.dragOffset = Cursor.Position;
                this.isMouseDown = true;

                // This branch is reached in hand mode only for a non-left press, which switches to
                // the closed-hand cursor and stops there.
                if (this.isHandMode) {
                    drawableCtrl.Cursor = handCloseCursor;
                    return;
                }
                else if (this.copyAreaContainer != null) {
                    step = "5";
                    this.drawingElement = this.copyAreaContainer;
                    LicenseManager2.Tracker.TrackEvent("Editor", "Image selection", "Start");
                }
                else if (this.btnCrop.Checked) {
                    step = "5";
                    this.activeCrop = new CropContainer(this.drawableCtrl, CropType.Region);
                    this.drawingElement = this.activeCrop;
                    // Crop and cut-out uncheck their button once the container exists, so each
                    // button click starts only one region.
                    this.btnCrop.Checked = false;
                    LicenseManager2.Tracker.TrackEvent("Editor", "Crop", "Start");
                }
                else if (this.btnCutOut.Checked) {
                    step = "5";
                    this.cropContainer = new CropContainer(this.drawableCtrl, this.cropType);
                    this.drawingElement = this.cropContainer;
                    this.btnCutOut.Checked = false;
                    LicenseManager2.Tracker.TrackEvent("Editor", "Partial Crop", "Start");
                }
                else if (this.btnRectangle.Checked) {
                    step = "6";
                    this.drawingElement = new RectangleContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Rectangle");
                }
                else if (this.btnPolygon.Checked) {
                    step = "7";
                    var polygon = new PolygonContainer(this.drawableCtrl);
                    var pX = ScaleFromZoom(e.X);
                    int pY = ScaleFromZoom(e.Y);
                    // The first vertex is the press point in image pixels; later presses add
                    // vertices through the polygon branch near the top.
                    polygon.AddPoint(new Point(pX, pY));
                    this.drawingElement = polygon;
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Polygon");
                }
                else if (this.btnBlur.Checked) {
                    step = "8";
                    this.drawingElement = new BlurContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Blur");
                }
                else if (this.btnEllipse.Checked) {
                    step = "9";
                    this.drawingElement = new EllipseContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Ellipse");
                }
                else if (this.btnFreeHand.Checked) {
                    step = "10";
                    this.drawingElement = new FreeHandContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "FreeHand");
                }
                else if (this.btnNumbering.Checked) {
                    step = "11";
                    this.drawingElement = new NumContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Number");
                }
                else if (this.btnMagnifyingGlass.Checked) {
                    step = "12";
                    this.drawingElement = new MagnifyingGlassContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "MagnifyingGlass");
                }
                else if (this.btnImage.Checked) { // Add image on click
                    step = "20";
                    // With a stamp loaded, the current stamp is fixed in place: overlay mode off
                    // and deselected. A clone is added to containers and becomes the new stamp in
                    // overlay mode, so repeated clicks leave a copy each time, each with its own
                    // restore point. Without a stamp, the button's click handler runs instead.
                    // drawingElement stays null here, so the placement block below is skipped.
                    if (this.stampContainer != null) {
                        this.stampContainer.OverlayMode = false;
                        this.stampContainer.Selected = false;
                        this.isModified = true;
                        step = "21";
                        var imgCopy = (ImageContainer)this.stampContainer.Clone();
                        step = "22";
                        imgCopy.Parent = this.drawableCtrl;
                        this.containers.Add(imgCopy);
                        this.stampContainer = imgCopy;
                        this.stampContainer.OverlayMode = true;
                        step = "23";
                        Invalidate();
                        step = "24";
                        UpdateCanvas();
                        CreateRestorePoint(true);
                    }
                    else
                        BtnCheckExclusive_Click(this.btnImage, EventArgs.Empty);

                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Image");
                }
                else if (this.btnTextbox.Checked) {
                    step = "30";
                    this.drawingElement = new TextContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Textbox");
                }
                else if (this.btnBubble.Checked) {
                    step = "31";
                    this.drawingElement = new TextBubbleContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Bubble");
                }
                else if (this.btnArrow.Checked) {
                    step = "32";
                    this.drawingElement = new LineContainer(this.drawableCtrl);
                    ((LineContainer)this.drawingElement).HasEndPointArrowHead = true;
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Arrow");
                }
                else if (this.btnHighlighter.Checked) {
                    step = "33";
                    this.drawingElement = new HighlighterContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Highlighter");
                }
                else if (this.btnBrace.Checked) {
                    step = "34";
                    this.drawingElement = new BraceContainer(this.drawableCtrl);
                    LicenseManager2.Tracker.TrackEvent("Editor", "Drawing", "Brace");
                }
                else { // Select one of the items
                    step = "36";
                    DrawableContainer clickOn = null;
                    // Hit-testing walks containers from the end of the list to the start, so the
                    // matching item nearest the end wins. Selectable receives the raw
                    // control-space point.
                    for(int index = this.containers.Count - 1; index >= 0; index--) {
                        step = "36a";
                        var drawable = this.containers[index];
                        step = "36b";
                        if (drawable != null && drawable.Selectable(new Point(e.X, e.Y))) {
                            step = "36c";
                            clickOn = drawable;
                            break;
                        }
                    }
                    step = "37";
                    // As a fallback, the first item from the end whose rotated bounds, scaled to
                    // zoom, contain the point is taken. At 200%, bounds of (10,10,20,20) cover
                    // control pixels from (20,20) up to but not including (60,60).
                    if (clickOn == null && this.containers != null) { // Test the boundsRectangle
                        step = "37a";
                        for(int index = this.containers.Count - 1; index >= 0; index--) {
                            step = "37b";
                            var drawable = this.containers[index];
                            step = "37c";
                            var rectangle = this.ScaleToZoom(drawable.FullRotatedRect);
                            step = "37d";
                            if (rectangle.Contains(e.X, e.Y)) {
                                clickOn = drawable;
                                break;
                            }
                        }
                    }

                    // Items marked RestoredFromPressoFile need the Pro tier to be re-edited,
                    // unless they were already the active item. A failed check leaves nothing
                    // selected.
                    if (clickOn != null && clickOn.RestoredFromPressoFile && clickOn != currentlySelected) {
                        step = "40";
                        if (!PurchaseForm.ValidateLicense(this, "reedit", FeatureTier.Pro, null))
                            clickOn = null;
                    }
                    // The found item becomes the only selection, its position is saved as the drag
                    // start, and gripperPending is set.
                    if (clickOn != null) { // select and drag if found
                        step = "41";
                        SetSelectedElement(clickOn);
                        this.dragStartPoint = clickOn.Pt;
                        this.gripperPending = true;
                    }
                }

                // A new element is placed at the image-space press point, selected, marked as
                // modified and appended to containers, which puts it first in the hit-test order
                // above.
                if (this.drawingElement != null) {
                    step = "43";
                    this.drawingElement.Left = scaledLocation.X;
                    this.drawingElement.Top = scaledLocation.Y;
                    this.drawingElement.Selected = true;
                    this.isModified = true;
                    this.containers.Add(this.drawingElement);
                    step = "44";
                    this.drawingElement.OptimizedInvalidate();

                    // Numbering markers are shifted by half their size so they are centred on the
                    // press point rather than having their corner there.
                    if (this.btnNumbering.Checked) {
                        step = "45";
                        this.drawingElement.Left = ScaleFromZoom(e.X - this.drawingElement.Width / 2);
                        this.drawingElement.Top = ScaleFromZoom(e.Y - this.drawingElement.Height / 2);
                    }
                    // Alignment snapping returns a correction in offsetX and offsetY that is added
                    // to the position. Both start at 0, so no snap means no movement.
                    int offsetX = 0;
                    int offsetY = 0;
                    this.SnapToAlignmentGuides(this.drawingElement, ref offsetX, ref offsetY);
                    this.drawingElement.Left += offsetX;
                    this.drawingElement.Top += offsetY;
                    lastClickPoint = Point.Empty;

                    // For numbering, the mouse-up handler runs immediately, so a single click
                    // completes the marker. The following null check covers the case where
                    // drawingElement is null afterwards.
                    if (this.btnNumbering.Checked) {
                        step = "46";
                        DrawableMouseUp(sender, e); // then show numbering
                    }

                    if (this.drawingElement != null) {
                        step = "47";
                        this.drawingElement.ShowSettingsForm(false);
                        // Transparent background: grab the color at (X,Y) and activate transparent
                        if (ModifierKeys.HasFlag(Keys.Alt)) {
                            step = "48";
                            DrawableSettings drawSettings = this.drawingElement.DrawSettings;
                            if (drawSettings != null) {
                                step = "49";
                                drawSettings.ForeColor = this.originalImage.GetPixel(scaledLocation.X, scaledLocation.Y);
                                step = "50";
                                // Ctrl together with Alt also turns the element into an outline:
                                // no fill, no shadow, thickness 2, and a zero corner radius for
                                // rectangle settings.
                                if (ModifierKeys.HasFlag(Keys.Control)) {
                                    step = "51";
                                    drawSettings.Filling = 0;
                                    drawSettings.ShadowLevel = 0;
                                    drawSettings.Thickness = 2;
                                    step = "52";
                                    if (drawSettings is RectangleSettings) {
                                        step = "53";
                                        ((RectangleSettings)drawSettings).Radius = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                // When the press selected an existing item, that item's settings form is shown as
                // well.
                if (this.activeContainer != null) {
                    step = "54";
                    this.activeContainer.ShowSettingsForm(false);
                }

                // The context menu opens last, at the press point converted to screen coordinates,
                // after modes have been stopped and any item under the cursor has been selected.
                if (e.Button == MouseButtons.Right) {
                    step = "55";
                    ShowContextMenu(drawableCtrl.PointToScreen(e.Location));
                }
            } catch(Exception ex) {
                // A failure is logged and reported with the last step value, and the rest of the
                // press handling is skipped.
                logger.Exception(MethodBase.GetCurrentMethod().Name, ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm." + MethodBase.GetCurrentMethod().Name, step, false);
            }
        }
        #endregion
    }
}
