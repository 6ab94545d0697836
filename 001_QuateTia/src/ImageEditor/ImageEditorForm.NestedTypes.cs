/*
 * Partial ImageEditorForm members that switch the editor's drawing mode, cancel a busy operation
 * and run background removal on either the whole image or one image shape, plus small nested
 * helper classes for alignment, hit testing, timers and display lookup. Background removal copies
 * the pixels, runs removal off the UI thread, and then applies the result only if the editor state
 * it began from is still in place. The form stays disabled the whole time, and its enabled state
 * and cursor are put back afterwards. The helper classes hold captured state for event handlers,
 * predicates and alignment.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class ImageEditorForm : ThemedForm, IEditorHost
    {
        /// <summary>
        /// Puts the editor in pointer mode with a cross cursor and horizontal cut-out cropping
        /// selected. It disables saving, printing, copying, undo, publishing, crop, resize, canvas
        /// and border until the mode is stopped.
        /// </summary>
        private void StartCutOutMode(object sender2, EventArgs e2)
        {
            QuateTia.RalreTro.XButton xbutton = (QuateTia.RalreTro.XButton)sender2;
            this.drawMode = ImageEditorForm.DrawMode.Pointer;
            this.cropType = CropType.HorizontalCutOut;
            this.btnCutOut.Checked = true;
            this.drawableCtrl.Cursor = Cursors.Cross;
            this.btnSaveAs.Enabled = false;
            this.btnPrint.Enabled = false;
            this.btnCopyImg.Enabled = false;
            this.btnUndo.Enabled = false;
            this.btnPublish.Enabled = false;
            this.btnCrop.Enabled = false;
            this.btnResize.Enabled = false;
            this.btnCanvas.Enabled = false;
            this.btnBorder.Enabled = false;
        }

        /// <summary>
        /// Same steps as StartCutOutMode, except that the draw mode is set to Line.
        /// </summary>
        private void StartLineMode(object sender2, EventArgs e2)
        {
            QuateTia.RalreTro.XButton xbutton = (QuateTia.RalreTro.XButton)sender2;
            this.drawMode = ImageEditorForm.DrawMode.Line;
            this.cropType = CropType.HorizontalCutOut;
            this.btnCutOut.Checked = true;
            this.drawableCtrl.Cursor = Cursors.Cross;
            this.btnSaveAs.Enabled = false;
            this.btnPrint.Enabled = false;
            this.btnCopyImg.Enabled = false;
            this.btnUndo.Enabled = false;
            this.btnPublish.Enabled = false;
            this.btnCrop.Enabled = false;
            this.btnResize.Enabled = false;
            this.btnCanvas.Enabled = false;
            this.btnBorder.Enabled = false;
        }

        /// <summary>
        /// Same steps as StartCutOutMode, except that the draw mode is set to None.
        /// </summary>
        private void ClearDrawMode(object sender2, EventArgs e2)
        {
            QuateTia.RalreTro.XButton xbutton = (QuateTia.RalreTro.XButton)sender2;
            this.drawMode = ImageEditorForm.DrawMode.None;
            this.cropType = CropType.HorizontalCutOut;
            this.btnCutOut.Checked = true;
            this.drawableCtrl.Cursor = Cursors.Cross;
            this.btnSaveAs.Enabled = false;
            this.btnPrint.Enabled = false;
            this.btnCopyImg.Enabled = false;
            this.btnUndo.Enabled = false;
            this.btnPublish.Enabled = false;
            this.btnCrop.Enabled = false;
            this.btnResize.Enabled = false;
            this.btnCanvas.Enabled = false;
            this.btnBorder.Enabled = false;
        }

        /// <summary>
        /// Cancels and then disposes the current busy token source and clears the field. It does
        /// nothing harmful when none is set, so repeated calls are fine.
        /// </summary>
        private void CancelBusyOperation(object sender, EventArgs e)
        {
            CancellationTokenSource cancellationTokenSource = this.busyCancellation;
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
            }
            CancellationTokenSource cancellationTokenSource2 = this.busyCancellation;
            if (cancellationTokenSource2 != null)
            {
                cancellationTokenSource2.Dispose();
            }
            this.busyCancellation = null;
        }

        /// <summary>
        /// This is an async void event handler, so every exception must be caught here; otherwise
        /// it would be raised on the UI thread's context. A cancellation ends silently, while other
        /// errors are logged and shown in the report dialog.
        /// </summary>
        private async void ContextRemoveBackground_Click(object sender, EventArgs e)
        {
            ImageEditorForm.logger.StartMethod("ContextRemoveBackground_Click", new object[0]);
            try
            {
                if (!this.CanRemoveBackground())
                {
                    return;
                }
                // Without a valid license the purchase dialog is shown first. Closing it with any
                // result other than OK stops the action before the feature check below runs.
                if (!LicenseManager2.ValidLicense)
                {
                    using (PurchaseForm purchaseForm = new PurchaseForm("RemoveBackground", FeatureTier.AIPromotion, null, null))
                    {
                        if (purchaseForm.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                if (!PurchaseForm.ValidateLicense(this, "removebackground", false))
                {
                    return;
                }
                LicenseManager2.Tracker.TrackEvent("Editor", "Remove the background");
                await this.RemoveContextBackground();
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                ImageEditorForm.logger.Exception("ContextRemoveBackground_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.ContextRemoveBackground_Click");
            }
        }

        /// <summary>
        /// A non-null cancelSource means a removal is already running, so a second request returns
        /// at once instead of starting another.
        /// </summary>
        private async Task RemoveContextBackground()
        {
            if (this.cancelSource != null || !this.CanRemoveBackground())
            {
                return;
            }
            // Cropping, cut-out and selection modes are ended first so that none of them stays
            // active over the image that is about to be replaced.
            this.StopCroppingMode();
            this.StopCutOutMode();
            this.StopImageSelection();
            // The container and bitmap are captured now so that, after the await, the code can
            // tell whether the user changed the image in the meantime.
            ImageContainer imageContainer = this.backgroundImage;
            Bitmap sourceBitmap = this.originalImage;
            // With no selected shape, a white background is asked for unless the file is a PNG.
            // For example, "shot.jpg" gives true and "shot.png" gives false.
            bool whiteBackground = imageContainer == null && MediaHelper.GetExtension(this.currentFilePath) != "png";
            bool useAI = !App.Instance.Policies.NoAI;
            // The previous Enabled and UseWaitCursor values are kept so the finally block restores
            // them exactly instead of forcing them on.
            bool wasEnabled = this.Enabled;
            bool hadWaitCursor = this.UseWaitCursor;
            CancellationTokenSource cancellation = new CancellationTokenSource();
            this.cancelSource = cancellation;
            Bitmap result = null;
            try
            {
                this.UseWaitCursor = true;
                this.Enabled = false;
                // The work runs on a copy: the shape's image or a 32-bit ARGB clone of the
                // original. The live bitmap is never touched off the UI thread, and the copy is
                // disposed in the inner finally.
                Bitmap source = (imageContainer != null ? imageContainer.CopyImage() : BackgroundRemover.CloneAsArgb32(sourceBitmap));
                try
                {
                    if (source == null)
                    {
                        return;
                    }
                    // When AI is allowed and the model chooser setting is on, a dialog runs the
                    // removal with the chosen model through the delegate below and shares one
                    // model cache. Its chosen model id is saved to settings only after an OK
                    // result.
                    if (useAI && App.Instance.Settings.EditorBackgroundRemovalModelChooser)
                    {
                        ModelStore cache = new ModelStore(null);
                        // Each call from the dialog runs the removal on a thread-pool thread with
                        // the same source copy, background choice and cancellation token as the
                        // direct path.
                        Func<BackgroundModel, IProgress<string>, CancellationToken, Task<Bitmap>> removal = (model, progress, token) =>
                            Task.Run<Bitmap>(() => BackgroundRemover.RemoveBackgroundWithModelAsync(source, whiteBackground, !App.Instance.Policies.NoAI, model, cache, progress, token));
                        using (BackgroundRemovalForm removalForm = new BackgroundRemovalForm(App.Instance.Settings.EditorBackgroundRemovalModel, cache, cancellation.Token, removal))
                        {
                            if (removalForm.ShowDialog(this) != DialogResult.OK)
                            {
                                return;
                            }
                            result = removalForm.TakeResult();
                            App.Instance.Settings.EditorBackgroundRemovalModel = removalForm.SelectedModel.Id;
                            CustomSettings.Save(App.Instance.Settings, false);
                        }
                    }
                    else
                    {
                        result = await Task.Run<Bitmap>(() => BackgroundRemover.RemoveBackgroundAsync(source, whiteBackground, useAI, cancellation.Token));
                    }
                }
                finally
                {
                    if (source != null)
                    {
                        source.Dispose();
                    }
                }
                // The result is discarded if the form was closed, the operation was cancelled, the
                // original bitmap was swapped, or the target shape was removed or disposed while
                // removal ran.
                if (this.IsDisposed || cancellation.IsCancellationRequested || this.originalImage != sourceBitmap || (imageContainer != null && (!this.containers.Contains(imageContainer) || imageContainer.IsDisposed)))
                {
                    return;
                }
                if (imageContainer != null)
                {
                    // Ownership of the bitmap passes to the container or the form. Setting result
                    // to null stops the finally block from disposing an image that is now in use.
                    imageContainer.ReplaceImage(result);
                    result = null;
                }
                else
                {
                    this.SetNewImage(result, false, false);
                    result = null;
                    this.UpdateCanvas(true, true);
                    this.UpdateNextNumber();
                }
                // The edit is marked modified, redrawn and saved as a restore point only after a
                // result was applied; every early return skips these steps.
                this.isModified = true;
                this.FullRefresh("RemoveContextBackground", false);
                this.CreateRestorePoint(true);
            }
            finally
            {
                // The result is disposed only if it was never handed off, for example after a
                // dismissed dialog or a discarded result.
                Bitmap bitmap = result;
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
                this.cancelSource = null;
                cancellation.Dispose();
                // State is restored only while the form is alive, because setting properties on a
                // disposed form can throw.
                if (!this.IsDisposed)
                {
                    this.Enabled = wasEnabled;
                    this.UseWaitCursor = hadWaitCursor;
                }
            }
        }

        /// <summary>
        /// Shared alignment helpers: one Instance whose methods read a shape's rotated bounds and
        /// test offsets, plus static delegate slots.
        /// </summary>
        [Serializable]
        private sealed class AlignmentDelegates
        {
            internal Rectangle GetFullRotatedRect(DrawableContainer shape)
            {
                return shape.FullRotatedRect;
            }

            internal bool IsEmptyOffset(Point offset)
            {
                // True only for the offset (0, 0).
                return offset == Point.Empty;
            }

            public static readonly ImageEditorForm.AlignmentDelegates Instance = new ImageEditorForm.AlignmentDelegates();

            public static Func<DrawableContainer, Rectangle> ShapeRect;

            public static Func<Point, bool> IsOffsetEmpty;

            public static Func<DrawableContainer, Rectangle> ShapeFullRect;

            public static Func<SharingAccount, bool> IsAccountShared;

            public static Func<NumContainer, int, bool> NumContainerMatch;

            public static Func<DrawableContainer, bool> IsShapeSelectable;

            public static Func<NumContainer, int> NumContainerValue;
        }

        private sealed class PropertiesHandlerState
        {
            /// <summary>
            /// Load handler that always shows the properties panel, then stores the captured
            /// visible flag in the EditorShowProperties setting. Failures are logged and shown
            /// instead of being thrown.
            /// </summary>
            internal void OnLoadShowProperties(object sender, EventArgs e)
            {
                try
                {
                    this.Owner.SetPropertiesVisible(true);
                    App.Instance.Settings.EditorShowProperties = this.visible;
                }
                catch (Exception ex)
                {
                    ImageEditorForm.logger.Exception("Load2", ex);
                    ExceptionReportForm.ShowException(this.Owner, ex, string.Empty, "ImageEditorForm.ShowPropertiesUserControl.Load2", false);
                }
            }

            public ImageEditorForm Owner;

            public bool visible;
        }

        private sealed class ForegroundActivator
        {
            /// <summary>
            /// Brings the owner window to the foreground on the first tick, then disposes the
            /// timer, which also stops it, so this runs only once.
            /// </summary>
            internal void ActivateOnTick(object sender, EventArgs e)
            {
                XWindowUtils.SetForegroundWindow(this.Owner);
                this.timer.Dispose();
            }

            public ImageEditorForm Owner;

            public System.Windows.Forms.Timer timer;
        }

        private sealed class CenterPictureHandler
        {
            /// <summary>
            /// The timer is disposed before anything else so the handler fires once even if the
            /// checks below fail. The picture panel is invalidated only while the owner is created,
            /// not closing and not disposed. Errors are only logged.
            /// </summary>
            internal void OnTimerCenterPicture(object sender, EventArgs e)
            {
                try
                {
                    this.timer.Dispose();
                    if (!this.Owner.isClosing && !this.Owner.IsDisposed && this.Owner.Created)
                    {
                        this.Owner.panelPicture.Invalidate(false);
                    }
                }
                catch (Exception ex)
                {
                    ImageEditorForm.logger.Exception("CenterPictureBoxInPanel1", ex);
                }
            }

            public ImageEditorForm Owner;

            public System.Windows.Forms.Timer timer;
        }

        /// <summary>
        /// The values are set explicitly, so any stored or compared number stays tied to its
        /// alignment.
        /// </summary>
        private enum AlignmentKind
        {
            Default = 0,
            Center = 1,
            Bottom = 2,
            Top = 3,
            Left = 4,
            Right = 5,
            TopLeft = 6,
            BottomRight = 7,
            Middle = 8,
            DistributeHorizontally = 9,
            DistributeVertically = 10
        }

        private enum DrawMode
        {
            Pointer,
            Line,
            None,
            ResultCenter,
            Gradient
        }

        private sealed class HitTestState
        {
            /// <summary>
            /// Only editable elements count, and whether the point hits is decided by the element's
            /// own Selectable test.
            /// </summary>
            internal bool IsSelectableAtLocation(DrawableContainer element)
            {
                return ImageEditorForm.IsImageEditable(element) && element.Selectable(this.location);
            }

            internal bool ContainsLocation(DrawableContainer element)
            {
                // Tests the point against the element's rotated bounding rectangle after scaling
                // it to the current zoom, so the location is compared in zoomed coordinates.
                return ImageEditorForm.IsImageEditable(element) && this.Owner.ScaleToZoom(element.FullRotatedRect).Contains(this.location);
            }

            public ImageEditorForm Owner;

            public Point location;
        }

        private sealed class AlignMenuData
        {
            /// <summary>
            /// Disposes the captured menu icon when the sender raises the event this is attached
            /// to.
            /// </summary>
            internal void OnDisposeIcon(object sender, EventArgs e)
            {
                this.icon.Dispose();
            }

            public Bitmap icon;
        }

        private sealed class DisplayLookup
        {
            internal bool MatchesLastDisplay(Screen s)
            {
                // Matches a screen by exact, case-sensitive comparison of its device name with the
                // stored name.
                return s.DeviceName == this.lastDisplay;
            }

            public string lastDisplay;
        }

        private sealed class AlignmentPlan
        {
            /// <summary>
            /// Reads the leading edge along the axis being aligned. For example, bounds[i] = (10,
            /// 20, 30, 40) gives 10 when horizontal and 20 otherwise.
            /// </summary>
            internal int GetPosition(int i)
            {
                return (this.horizontal ? this.bounds[i].Left : this.bounds[i].Top);
            }

            internal double GetSize(Rectangle rect)
            {
                // Extent along the same axis as a double. For (10, 20, 30, 40) it gives 30 when
                // horizontal and 40 otherwise.
                return this.horizontal ? rect.Width : rect.Height;
            }

            public Rectangle[] bounds;

            public bool horizontal;
        }
    }
}
