/*
 * Prepares the image editor window's localized labels, loads a bitmap into the drawing surface,
 * sizes and places the window for it, keeps its saved bounds up to date, and paints the image with
 * its drawn elements. SetNewImage keeps the given bitmap as sourceImage, clones it into baseImage,
 * builds a blank overlayImage of the same size and resets zoom, selection and canvas offsets; it
 * then calls RedimForm. RedimForm picks a zoom from screen DPI over image DPI and may maximize
 * through MaximizeWindow. The resize, location and size overrides keep maximizedBounds and
 * lastWindowState current so SaveWindowBounds can store them. DrawableCtrl_Paint composes the
 * elements onto overlayImage and draws it on the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Thread = System.Threading.Thread;
using ThreadStart = System.Threading.ThreadStart;

namespace ImageEditing
{
    internal partial class ImageEditorForm : BaseForm, IEditorHost
    {
        /// <summary>
        /// Fills button texts, tooltips and menu items from Resources2; tooltips get the keyboard
        /// shortcut in parentheses, and "&amp;" is stripped wherever the text is not a menu or
        /// button caption, since WinForms treats "&amp;" as a mnemonic marker only in captions and
        /// would show it literally elsewhere.
        /// </summary>
        private void InitializeStrings()
        {
            logger.StartMethod("InitializeStrings", Array.Empty<object>());
            btnSaveCopyExit.Text = Resources2.CopyAndExit;
            toolTip.SetToolTip(btnSaveCopyExit, Resources2.SaveFileCopyToClipboardAndClose);
            tsCopyExitImageOnly.Text = Resources2.CopyExitImageOnly;
            tsCopyExitImageAndFilePath.Text = Resources2.CopyExitImageAndFilePath;
            RefreshCopyModeChecks();
            btnSaveAs.Text = Resources2.SaveAs.Replace("...", string.Empty);
            toolTip.SetToolTip(btnSaveAs, Resources2.SaveACopyOfTheImage);
            btnPrint.Text = Resources2.Print;
            toolTip.SetToolTip(btnPrint, Resources2.Print.Replace("&", string.Empty) + " (Ctrl+P)");
            btnProperties.Text = Resources2.Properties.TrimEnd('.').Replace("&", string.Empty);
            // Runs after the four button captions are set, so the sizing sees the final localized
            // strings.
            FitButtonsToText([btnSaveCopyExit, btnSaveAs, btnPrint, btnProperties]);

            showPropertiesWindowToolStripMenuItem.Text = Resources2.ShowAllProperties;

            btnCopyImg.Text = Resources2.CopyImage;
            toolTip.SetToolTip(btnCopyImg, Resources2.CopyImageToClipboard.Replace("Copier", "Copie"));
            toolTip.SetToolTip(btnArrow, Resources2.DrawAnArrow + " (A)");
            toolTip.SetToolTip(btnRectangle, Resources2.DrawARectangle + " (R)");
            toolTip.SetToolTip(btnPolygon, Resources2.DrawAPolygon + " (O)");
            toolTip.SetToolTip(btnBrace, Resources2.DrawABrace + " (F)");
            toolTip.SetToolTip(btnBlur, Resources2.BlurARegion + " (B)");
            toolTip.SetToolTip(btnEllipse, Resources2.DrawAnEllipse + " (E)");
            toolTip.SetToolTip(btnFreeHand, Resources2.DrawFreeHand + " (D)");
            toolTip.SetToolTip(btnTextbox, Resources2.AddATextBox + " (T)");
            toolTip.SetToolTip(btnBubble, Resources2.AddABubbleTextBox + " (U)");
            toolTip.SetToolTip(btnNumbering, Resources2.AddNumbering + " (N)");
            toolTip.SetToolTip(btnHighlighter, Resources2.HighlightRegion + " (H)");
            toolTip.SetToolTip(btnMagnifyingGlass, Resources2.DrawAMagnifyingGlass + " (M)");
            toolTip.SetToolTip(btnImage, Resources2.AddImage + " (I)");
            toolTip.SetToolTip(trkZoom, Resources2.Zoom);
            toolTip.SetToolTip(lbImgDim, Resources2.PictureDimensionsClickToResize);

            btnCrop.Text = Resources2.Crop;
            toolTip.SetToolTip(btnCrop, Resources2.CropPartOfTheImage);
            btnCutOut.Text = Resources2.CutOut;
            toolTip.SetToolTip(btnCutOut, Resources2.CutOutTooltip);
            btnResize.Text = Resources2.Resize;
            toolTip.SetToolTip(btnResize, Resources2.ResizeImage);
            btnCanvas.Text = Resources2.Canvas;
            toolTip.SetToolTip(btnCanvas, Resources2.Canvas.Replace("&", string.Empty));
            btnBorder.Text = Resources2.Border;
            toolTip.SetToolTip(btnBorder, Resources2.CreateANiceBorderEffect);
            btnUndo.Text = Resources2.Undo;
            toolTip.SetToolTip(btnUndo, Resources2.UndoPreviousAction + " (Ctrl+Z)");
            redoToolStripMenuItem.Text = Resources2.Redo;
            btnPublish.Text = Resources2.Publish;
            toolTip.SetToolTip(btnPublish, Resources2.ShareYourCaptures);

            Text = string.Format(Resources2.Editor0, Application.ProductName);
            toolTip.SetToolTip(btnPreviousImage, Resources2.OpenPreviousWorkspaceImage);
            toolTip.SetToolTip(btnNextImage, Resources2.OpenNextWorkspaceImage);
            saveAndExitAllOpenedWindowsToolStripMenuItem.Text = Resources2.SaveAndExitAllOpenedWindows;
            // The rotation label is stored with a trailing colon, which the menu item drops.
            rotateToolStripMenuItem.Text = Resources2.Rotation.TrimEnd(':').Trim();
            contextCopy.Text = Resources2.Copy.Replace("&", string.Empty);
            contextCut.Text = Resources2.Cut.Replace("&", string.Empty);
            contextPaste.Text = Resources2.Paste.Replace("&", string.Empty);
            contextDelete.Text = Resources2.Delete.Replace("&", string.Empty);
            contextDeleteAll.Text = Resources2.DeleteAll.Replace("&", string.Empty);
            contextBringForward.Text = Resources2.BringForward;
            contextSendBackward.Text = Resources2.SendBackward;
            contextRemoveBackground.Text = Resources2.RemoveBackground;
            contextChangeMainImage.Text = Resources2.ChangeMainImage;
            contextProperties.Text = Resources2.DrawingOptions.Replace("&", string.Empty) + "...";
            contextMenuCopyArea.Text = Resources2.CopyImageSelectionToClipboard;
            contextMenuCopyOcr.Text = Resources2.ExtractTextPresentInTheImage;
            contextMenuBlurSensitiveData.Text = Resources2.BlurSensitiveData;
            contextMenuBlurSensitiveData.ToolTipText = Resources2.AutomaticallyBlurEmailsFoundInTheCapturedImage;
            tsDisplayToTheRight.Text = Resources2.DisplayToTheRight;
            // With the NoOcr policy both OCR entries are hidden; otherwise the blur entry shows
            // only when the engine is available and at least one sensitive-data pattern exists,
            // and the OCR copy entry keeps its designer visibility. Any failure here is logged and
            // hides both.
            try
            {
                if (App.Instance.Policies.NoOcr)
                {
                    contextMenuCopyOcr.Visible = false;
                    contextMenuBlurSensitiveData.Visible = false;
                }
                else
                {
                    contextMenuBlurSensitiveData.Visible = OcrEngine.IsAvailable() && OcrEngine.SensitiveDataPatterns.Length != 0;
                }
            }
            catch (Exception ex)
            {
                logger.Exception("InitializeStrings", ex);
                contextMenuCopyOcr.Visible = false;
                contextMenuBlurSensitiveData.Visible = false;
            }
        }

        /// <summary>
        /// Replaces the edited image: deleteDrawableItems empties (or creates) the element list,
        /// and redimForm resets zoom to 100 and re-sizes the window. If the clone yields null the
        /// method stops there, after sourceImage, zoom, selection and elements have already been
        /// updated but before baseImage and the overlay change.
        /// </summary>
        private void SetNewImage(Bitmap img, bool deleteDrawableItems, bool redimForm)
        {
            logger.StartMethod("SetNewImage", new object[] { "img", img, "deleteDrawableItems", deleteDrawableItems, "redimForm", redimForm });

            sourceImage = img;

            if (redimForm)
            {
                trkZoom.Value = 100;
                drawableCtrl.ZoomPercent = 100;
            }

            // Clears the selection before the element list may be cleared, so no element of the
            // previous image stays selected.
            SetActiveElements(null);

            if (deleteDrawableItems)
            {
                if (containers != null)
                {
                    containers.Clear();
                }
                else
                {
                    containers = new();
                }
            }

            Bitmap temp = BorderEffectRenderer.Clone(sourceImage, "ImageEditorForm.SetNewImage");
            if (temp == null)
            {
                return;
            }

            baseImage = temp;

            // The overlay is tied to the old baseImage; DrawableCtrl_Paint builds a new one from
            // the new baseImage on the next paint.
            activeOverlay?.Dispose();
            activeOverlay = null;

            // The overlay copies the size, pixel format and DPI of baseImage, and the loop below
            // copies the metadata property items of the given bitmap.
            overlayImage = new(baseImage.Width, baseImage.Height, baseImage.PixelFormat);

            overlayImage.SetResolution(baseImage.HorizontalResolution, baseImage.VerticalResolution);

            PropertyItem[] props = img.PropertyItems;
            for (int i = 0; i < props.Length; i++)
            {
                PropertyItem prop = props[i];
                overlayImage.SetPropertyItem(prop);
            }

            drawableCtrl.Image = baseImage;
            drawableCtrl.Bounds = new(0, 0, baseImage.Width, baseImage.Height);
            // imageBounds and originalBounds both start as the full image rectangle at the origin.
            imageBounds = new(0, 0, baseImage.Width, baseImage.Height);
            originalBounds = imageBounds;

            Text2 = Path.GetFileName(currentFilePath);
            lbImgDim.Text = $"{baseImage.Width} x {baseImage.Height}";

            drawableCtrl.PanOffset = 0;

            if (redimForm)
            {
                RedimForm();
            }

            CenterPictureBoxInPanel();

            // Scale and canvas offsets return to identity because the new image has no crop,
            // resize or canvas change applied yet.
            scaleX = 1;
            scaleY = 1;
            canvasOffsetX = 0;
            canvasOffsetY = 0;

            if (redimForm)
            {
                RedimForm();
            }

            CenterPictureBoxInPanel();
        }

        /// <summary>
        /// Converts image pixels to screen pixels at the current zoom; at zoom 150, 101 px gives
        /// 151.5, which Math.Round's default to-even rounding turns into 152.
        /// </summary>
        private int ToZoomedValue(int pixels)
        {
            return (int)Math.Round(pixels * (double)trkZoom.Value / 100, 0);
        }

        /// <summary>
        /// Inverse of ToZoomedValue; at zoom 150, 152 px gives 101.33, rounded to 101, so a round
        /// trip can shift a value by a pixel.
        /// </summary>
        private int FromZoomedValue(int pixels)
        {
            return (int)Math.Round(pixels * 100d / trkZoom.Value, 0);
        }

        /// <summary>
        /// Each of left, top, width and height is scaled on its own, so the right and bottom edges
        /// come from rounded sums and can differ by one from scaling them directly.
        /// </summary>
        private Rectangle ToZoomedRectangle(Rectangle rect)
        {
            return new(ToZoomedValue(rect.Left), ToZoomedValue(rect.Top), ToZoomedValue(rect.Width), ToZoomedValue(rect.Height));
        }

        private Rectangle FromZoomedRectangle(Rectangle rect)
        {
            return new(FromZoomedValue(rect.Left), FromZoomedValue(rect.Top), FromZoomedValue(rect.Width), FromZoomedValue(rect.Height));
        }

        /// <summary>
        /// Fits the window to the image on the target screen. The DPI ratio maps image pixels to
        /// screen pixels, e.g. a 96 DPI screen and a 72 DPI image give 1.333, so the zoom becomes
        /// 133 when default resizing is off. decw and dech are the window size outside the picture
        /// panel, added so the whole image fits inside the panel.
        /// </summary>
        private void RedimForm()
        {
            logger.StartMethod("RedimForm", System.Array.Empty<object>());
            if (baseImage == null)
            {
                return;
            }

            CustomSettings set = App.Instance.Settings;

            System.Windows.Point dpi = ScreenEnvironment.GetDisplayInfo().Dpi;
            // resolution must be int
            double percx = dpi.X / (float)Math.Round(baseImage.HorizontalResolution);
            // resolution must be int
            double percy = dpi.Y / (float)Math.Round(baseImage.VerticalResolution);

            if (!set.DefaultResizeEnable)
            {
                trkZoom.Value = (int)(percx * 100);
            }

            // On a custom display with position saving on, only the zoom is set and the window
            // keeps its place and size.
            if (isCustomDisplay && set.EditorSavePosition)
            {
                return;
            }

            // The working area comes from the screen holding the form on a custom display,
            // otherwise from the screen named in the settings.
            Rectangle ebrect = isCustomDisplay ? Screen.GetWorkingArea(this) : FindScreenByName(set.EditorDisplay).WorkingArea;
            double newWidth = baseImage.Width * percx;
            double newHeight = baseImage.Height * percy;
            int oldWidth = Width;
            int oldHeight = Height;
            int decw = Width - panelPicture.ClientRectangle.Width;
            int dech = Height - panelPicture.ClientRectangle.Height;
            bool setW = false;
            bool setH = false;

            // A dimension that would need at least 90% of the working area takes the full area;
            // otherwise the window only grows, never shrinks. E.g. a 1920x1040 area, a 1800x1000
            // image at ratio 1 and 40x120 of chrome give 1840 >= 1728 and 1120 >= 936, so both
            // flags are set.
            if (newWidth + decw >= ebrect.Width * 0.9f)
            {
                Width = ebrect.Width;
                setW = true;
            }
            else if (newWidth + decw > oldWidth)
            {
                Width = (int)(newWidth + decw);
            }

            if (newHeight + dech >= ebrect.Height * 0.9f)
            {
                Height = ebrect.Height;
                setH = true;
            }
            else if (newHeight + dech > oldHeight)
            {
                Height = (int)(newHeight + dech);
            }

            // When both dimensions overflow, the normal size becomes 90% of the area (1728x936 in
            // the example) and the window is maximized further down, so a later restore lands on
            // this smaller size.
            if (setW && setH)
            {
                Width = (int)(ebrect.Width * 0.9f);
                Height = (int)(ebrect.Height * 0.9f);
            }

            // Never be wider than the screen
            Width = Math.Min(Width, ebrect.Width);
            Height = Math.Min(Height, ebrect.Height);
            bool ws = false;
            // Saved bounds are reused only when they lie entirely within the virtual screen; saved
            // bounds that fall outside set isDragging2, which blocks SaveWindowBounds until the
            // user resizes, so those bounds are not overwritten by automatic placement.
            if (set.EditorSavePosition && set.EditorLastBounds != null && ScreenEnvironment.GetVirtualScreensBounds()
                .Contains(ScreenRectHelper.ToWpfRect(set.EditorLastBounds.Value)))
            {
                StartPosition = FormStartPosition.Manual;
                Bounds = set.EditorLastBounds.Value;
                ws = true;
                isDisplayChanging = true;
            }
            else if (set.EditorSavePosition && set.EditorLastBounds != null)
            {
                isDragging2 = true;
            }
            else
            {
                // Without saved bounds the window is centred in the working area, but only before
                // the first paint or when this pass changed its size.
                if (!hasPainted || Width != oldWidth || Height != oldHeight)
                {
                    StartPosition = FormStartPosition.Manual;
                    Location = new(ebrect.X + (ebrect.Width - Width) / 2, ebrect.Y + (ebrect.Height - Height) / 2);
                }
            }

            // dwm1 restores a maximized state saved with the restored bounds, unless
            // always-maximize is set; dwm2 maximizes when both dimensions overflowed without
            // restored bounds, or always. isDragging2 keeps that automatic maximize from being
            // saved as the user's choice.
            bool dwm1 = ws && set.EditorLastMaximized && !set.EditorAlwaysMaximize;
            bool dwm2 = (!ws & setW & setH) || set.EditorAlwaysMaximize;

            if (dwm2)
            {
                isDragging2 = true;
            }

            if (!dwm1 && !dwm2)
            {
                return;
            }

            // Before the first paint the maximize is posted to run on a later message-loop turn;
            // afterwards it runs at once.
            if (!hasPainted)
            {
                BeginInvoke(new MethodInvoker(MaximizeWindow));
            }
            else
            {
                MaximizeWindow();
            }
        }

        /// <summary>
        /// isFormInitialized is raised while the state changes so OnSizeChanged returns before
        /// saving bounds; the finally block resets it and records the new state even if the change
        /// throws.
        /// </summary>
        private void MaximizeWindow()
        {
            isFormInitialized = true;
            try
            {
                WindowState = FormWindowState.Maximized;
            }
            finally
            {
                isFormInitialized = false;
                lastWindowState = WindowState;
            }
        }

        /// <summary>
        /// Stores the window placement unless saving is off, isDragging2 is set, or the handle is
        /// not created or is disposed. Normal state saves the current bounds; maximized state saves
        /// the last normal bounds tracked by TrackNormalBounds and saves nothing if none were
        /// tracked; minimized saves nothing.
        /// </summary>
        private void SaveWindowBounds()
        {
            CustomSettings set = App.Instance.Settings;
            if (!set.EditorSavePosition || isDragging2 || !Created || IsDisposed)
            {
                return;
            }

            FormWindowState wstate = WindowState;
            switch (wstate)
            {
                case FormWindowState.Normal:
                    set.EditorLastBounds = Bounds;
                    set.EditorLastMaximized = false;
                    break;
                case FormWindowState.Maximized:
                    if (maximizedBounds.IsEmpty)
                    {
                        return;
                    }

                    set.EditorLastBounds = maximizedBounds;
                    set.EditorLastMaximized = true;
                    break;
            }
        }

        /// <summary>
        /// Snapshot used by OnResizeEnd to tell a real move or resize from a click on the border.
        /// </summary>
        protected override void OnResizeBegin(System.EventArgs e)
        {
            base.OnResizeBegin(e);
            boundsBeforeResize = Bounds;
        }

        protected override void OnResizeEnd(System.EventArgs e)
        {
            base.OnResizeEnd(e);
            // Only an actual change of bounds clears isDragging2 and saves, which is how placement
            // saving resumes after RedimForm blocked it.
            if (Bounds != boundsBeforeResize)
            {
                isDragging2 = false;
                SaveWindowBounds();
            }
        }

        protected override void OnLocationChanged(System.EventArgs e)
        {
            base.OnLocationChanged(e);
            TrackNormalBounds();
        }

        /// <summary>
        /// Requires both the current and the previously recorded state to be Normal, so bounds seen
        /// in the middle of a restore from maximized, when WindowState is already Normal but
        /// lastWindowState is still Maximized, are not taken.
        /// </summary>
        private void TrackNormalBounds()
        {
            if (WindowState == FormWindowState.Normal && lastWindowState == FormWindowState.Normal)
            {
                maximizedBounds = Bounds;
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            FormWindowState o = lastWindowState;
            // On a restore from maximized, the last normal size is reapplied on a later
            // message-loop turn; only the size is set, the location stays as the system placed it.
            if (o == FormWindowState.Maximized && WindowState == FormWindowState.Normal && !maximizedBounds.IsEmpty)
            {
                Size size = this.maximizedBounds.Size;
                BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        Size = size;
                    }
                    catch (Exception ex)
                    {
                        logger.Exception("ImageEditorForm.OnSizeChanged", ex);
                    }
                }));
            }

            TrackNormalBounds();

            // The remaining steps run only when the window state changed; lastWindowState is
            // updated before the early returns below.
            if (WindowState == o)
            {
                return;
            }

            lastWindowState = WindowState;
            // Bounds are saved here only on a custom display and outside MaximizeWindow, and not
            // on transitions into or out of minimized.
            if (!isCustomDisplay || isFormInitialized)
            {
                return;
            }

            if (WindowState == FormWindowState.Minimized || o == FormWindowState.Minimized)
            {
                return;
            }

            isDragging2 = false;
            SaveWindowBounds();
        }

        /// <summary>
        /// A null element yields an empty selection, so passing null simply deselects everything.
        /// </summary>
        private void SetActiveElements(DrawableContainer element)
        {
            ClearSelection();
            IEnumerable<DrawableContainer> elements = element == null
                ? Enumerable.Empty<DrawableContainer>()
                : new DrawableContainer[] { element };

            SelectElements(elements);
        }

        private void DrawableCtrl_Paint(object sender, PaintEventArgs e)
        {
            // Records how far the paint got, passed to the error report if something throws.
            string stepForException = "1";
            try
            {
                if (isClosing)
                {
                    return;
                }

                // Extend clipping rectangle to avoid rendering issues when drawing rectangles outside image area
                Rectangle clip = FromZoomedRectangle(e.ClipRectangle);

                // Oversampling
                clip.Inflate(2, 2);

                stepForException = "2";

                // The overlay is created lazily from baseImage; its Changed event repaints the
                // control unless the form is disposed or has no handle, and any exception there is
                // logged rather than thrown.
                if (activeOverlay == null)
                {
                    activeOverlay = new(baseImage);
                    activeOverlay.Changed += () =>
                    {
                        try
                        {
                            if (IsDisposed || !Created)
                            {
                                return;
                            }

                            drawableCtrl.Invalidate();
                        }
                        catch (Exception ex)
                        {
                            logger.Exception("DrawableCtrl_Paint1", ex);
                        }
                    };
                }

                // While the canvas moves or the pointer is captured the whole overlay is rebuilt
                // without a clip; isPointerCaptured is reset so the next paint goes back to the
                // clipped path.
                if (isMovingCanvas || isPointerCaptured)
                {
                    stepForException = "3";

                    // Something has changed everything - rerender
                    activeOverlay.GetImageWithElements(containers, ref overlayImage, false);
                    isPointerCaptured = false;
                }
                else
                {
                    stepForException = "4";

                    // The clipped path passes whether the active element is an image, and sets the
                    // low-confidence flag only when at least one active element exists and neither
                    // has a fill or blur.
                    bool activeIsImage = this.activeContainer is ImageContainer;
                    bool useLowConfidence =
                            !HasFillOrBlur(activeContainer2) && !HasFillOrBlur(activeContainer) && (activeContainer2 != null || activeContainer != null);
                    activeOverlay.GetImageWithElements(containers, ref overlayImage, e.ClipRectangle,
                        clip, activeIsImage, useLowConfidence);
                }

                if (overlayImage != null)
                {
                    stepForException = "5";
                    // The overlay is stretched to the control's size, which is how the zoom
                    // reaches the screen.
                    e.Graphics.DrawImage(overlayImage, 0, 0, drawableCtrl.Width, drawableCtrl.Height);
                }

                // The first successful paint sets hasPainted, which RedimForm uses to choose
                // between deferred and immediate maximizing, and triggers one canvas update.
                if (!hasPainted)
                {
                    stepForException = "6";
                    hasPainted = true;
                    UpdateCanvas();
                }

                isMovingCanvas = false;

                // Draw resizing cursor and selection marks
                DrawSelectedShapesHighlight(e.Graphics);
            }
            catch (Exception ex)
            {
                // Setting isClosing makes every later paint return at once, so a failing render
                // reports its error a single time instead of on each repaint.
                isClosing = true;
                logger.Exception("DrawableCtrl_Paint", ex);
                ErrorReporter.ShowException(this, ex, "ImageEditorForm.DrawableCtrl_Paint", stepForException, false);
            }
        }
    }
}
