/*
 * Routes mouse input on the picture panel around the drawing control into panning, rubber-band
 * selection and element dragging, and paints the selection rectangle on both surfaces. A mouse
 * down either starts a pan (pan mode on and left button) or goes to HandleCanvasMouseDown, while
 * moves and releases are forwarded only while a selection drag, element drag or pan is in
 * progress. These paths share selectionRectangle, mouseDownLocation, dragStartPoint,
 * isImageSelecting and the drawing control's mouse capture, which OnIdleUpdate resets once capture
 * is released. The cut-out tool handlers set alignment and crop type and disable conflicting
 * toolbar buttons, and background removal runs only after license checks pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;

namespace ImageEditing;

internal partial class ImageEditorForm : BaseForm, IEditorHost, System.Windows.Interop.IWin32Window {
   private static readonly XLogger logger = new XLogger("ImageEditorForm", false);

   /// <summary>
   /// Open hand is shown while pan mode is idle and the closed hand while a pan drag is under way;
   /// StartPanning and EndPanning swap between them.
   /// </summary>
   private static readonly Cursor defaultCursor = new Cursor(new MemoryStream(Resources.handOpenCur));

   private static readonly Cursor grabCursor = new Cursor(new MemoryStream(Resources.handCloseCur));

   /// <summary>
   /// Explicit interface members forward to the base Form, so IEditorHost callers subscribe to and
   /// query the form itself.
   /// </summary>
   event FormClosedEventHandler IEditorHost.FormClosed {
      add {
         base.FormClosed += value;
      }
      remove {
         base.FormClosed -= value;
      }
   }

   bool IEditorHost.IsDisposed {
      get {
         return base.IsDisposed;
      }
   }

   void IEditorHost.Show() {
      base.Show();
   }

   /// <summary>
   /// The pan start uses the raw panel location converted to screen coordinates, because scrolling
   /// during the pan shifts panel-relative coordinates while screen points stay fixed.
   /// </summary>
   private void OnCanvasMouseDown(object sender, MouseEventArgs e) {
      MouseEventArgs mouseEventArgs = ToCanvasMouseEventArgs(e);
      if (isPanning && e.Button == MouseButtons.Left) {
         StartPanning(panelPicture.PointToScreen(e.Location));
         return;
      }
      HandleCanvasMouseDown(mouseEventArgs, ModifierKeys);
   }

   /// <summary>
   /// Moves with no operation in progress are ignored here.
   /// </summary>
   private void OnCanvasMouseMove(object sender, MouseEventArgs e) {
      if (isCropping2 || draggedElements != null || isImageSelecting) {
         DrawableCtrl_MouseMove(drawableCtrl, ToCanvasMouseEventArgs(e));
      }
   }

   private void OnCanvasMouseUp(object sender, MouseEventArgs e) {
      if (isCropping2 || draggedElements != null || isImageSelecting) {
         DrawableCtrl_MouseUp(drawableCtrl, ToCanvasMouseEventArgs(e));
      }
   }

   /// <summary>
   /// The selection rectangle is held in drawing-control coordinates, so the panel's graphics are
   /// shifted by the control's offset before drawing and restored afterwards.
   /// </summary>
   private void OnCanvasPaint(object sender, PaintEventArgs e) {
      GraphicsState transState = e.Graphics.Save();
      try {
         e.Graphics.TranslateTransform(drawableCtrl.Left, drawableCtrl.Top);
         DrawSelectionRectangle(e.Graphics);
      } finally {
         e.Graphics.Restore(transState);
      }
   }

   /// <summary>
   /// Any pending selection, element drag or container drag is finished first so the pan does not
   /// leave a half-done edit; isImageSelecting then marks the pan as active, and capture keeps
   /// moves arriving even outside the control.
   /// </summary>
   private void StartPanning(Point screenLocation) {
      ClearSelection();
      if (draggedElements != null) {
         EndElementDrag();
      } else if (isDragging && activeContainer != null) {
         CommitActiveContainer();
      }
      isImageSelecting = true;
      isDragging = false;
      dragStartPoint = screenLocation;
      drawableCtrl.Cursor = grabCursor;
      panelPicture.Cursor = grabCursor;
      drawableCtrl.Capture = true;
   }

   private void PanPicture(Point screenLocation) {
      HScrollProperties hScroll = panelPicture.HorizontalScroll;
      VScrollProperties vScroll = panelPicture.VerticalScroll;
      // The delta is subtracted so the image follows the hand: value 100, start X 500, current X
      // 480 gives 100 - 480 + 500 = 120, then clamped to Maximum - LargeChange + 1, the largest
      // position a scrollbar can reach.
      int value = Math.Max(hScroll.Minimum, Math.Min(hScroll.Maximum - hScroll.LargeChange + 1, hScroll.Value - screenLocation.X + dragStartPoint.X));
      int value2 = Math.Max(vScroll.Minimum, Math.Min(vScroll.Maximum - vScroll.LargeChange + 1, vScroll.Value - screenLocation.Y + dragStartPoint.Y));
      hScroll.Value = value;
      hScroll.Value = value;
      vScroll.Value = value2;
      vScroll.Value = value2;
      // Storing the current point makes the next move apply only the increment since this one.
      dragStartPoint = screenLocation;
   }

   /// <summary>
   /// Capture is released only if a pan was active, but the cursor is reset either way: open hand
   /// if pan mode is still on, otherwise the saved cursor or the default.
   /// </summary>
   private void EndPanning() {
      if (isImageSelecting) {
         isImageSelecting = false;
         dragStartPoint = new Point(-1, -1);
         drawableCtrl.Capture = false;
      }
      drawableCtrl.Cursor = isPanning ? defaultCursor : (savedCursor ?? Cursors.Default);
      panelPicture.Cursor = (isPanning ? defaultCursor : Cursors.Default);
   }

   private void UpdateSelectionRectangle(Point location) {
      Size dragSize = SystemInformation.DragSize;
      // Both axes must stay under half the system drag size for the move to be ignored, and only
      // while no rectangle exists yet; with a 4x4 drag size, a 1-pixel jitter is ignored but a
      // 2-pixel move on either axis starts the rectangle.
      if (selectionRectangle.IsEmpty && Math.Abs(location.X - mouseDownLocation.X) < dragSize.Width / 2 && Math.Abs(location.Y - mouseDownLocation.Y) < dragSize.Height / 2) {
         return;
      }
      // Min and max normalize the corners so dragging up or left works: down at (50,40) and now at
      // (10,60) gives LTRB (10,40,50,60).
      selectionRectangle = Rectangle.FromLTRB(Math.Min(mouseDownLocation.X, location.X), Math.Min(mouseDownLocation.Y, location.Y), Math.Max(mouseDownLocation.X, location.X), Math.Max(mouseDownLocation.Y, location.Y));
      // Both controls are repainted because the rectangle is drawn on the drawing control and,
      // through OnCanvasPaint, on the panel.
      drawableCtrl.Invalidate();
      panelPicture.Invalidate();
   }

   private void FinishSelection(Point location) {
      UpdateSelectionRectangle(location);
      // With isResizeLocked the existing pending elements are kept and added to, otherwise the
      // selection starts empty.
      List<DrawableContainer> shapesBetweenMouse = isResizeLocked ? new List<DrawableContainer>(pendingElements) : new List<DrawableContainer>();
      // A zero-width or zero-height rectangle, as from a plain click, adds nothing; otherwise only
      // elements whose zoomed rotated bounds lie wholly inside are taken.
      if (selectionRectangle.Width > 0 && selectionRectangle.Height > 0) {
         shapesBetweenMouse.AddRange(containers.Where(element => IsSelectableElement(element) && selectionRectangle.Contains(ToZoomedRectangle(element.FullRotatedRect))));
      }
      ClearSelection();
      // The rectangle is cleared first, and elements are selected only when the result differs
      // from the current selection.
      if (HasSelectionChanged(shapesBetweenMouse)) {
         SelectElements(shapesBetweenMouse);
      }
   }

   private void ClearSelection() {
      // The pending flag is always cleared, but the rectangle, capture and repaint are reset only
      // while a selection drag is active.
      isSelectionPending = false;
      if (!isCropping2) {
         return;
      }
      isCropping2 = false;
      selectionRectangle = Rectangle.Empty;
      drawableCtrl.Capture = false;
      drawableCtrl.Invalidate();
      panelPicture.Invalidate();
   }

   private void OnIdleUpdate(object sender, EventArgs e) {
      // While capture is held a drag is in progress, so nothing is reset until it is released.
      if (drawableCtrl.Capture) {
         return;
      }
      ClearSelection();
      UpdateCanvasCursor();
      if (isImageSelecting) {
         EndPanning();
      }
   }

   private void DrawSelectedShapesHighlight(Graphics graphics) {
      using (Pen blackPen = new Pen(Color.White, 3f))
      using (Pen whitePen = new Pen(SystemColors.Highlight) {
         DashStyle = DashStyle.Dash
      }) {
         // Outlines are drawn only when more than one element is visible, each inflated by 3
         // pixels so the frame sits outside the shape: a wide white line under a dashed highlight
         // line.
         if (visibleElements.Count > 1) {
            foreach (DrawableContainer dr in visibleElements) {
               Rectangle myRect = ToZoomedRectangle(dr.FullRotatedRect);
               myRect.Inflate(3, 3);
               graphics.DrawRectangle(blackPen, myRect);
               graphics.DrawRectangle(whitePen, myRect);
            }
         }
      }
      DrawSelectionRectangle(graphics);
   }

   private void DrawSelectionRectangle(Graphics graphics) {
      // Nothing is drawn unless a selection drag is active and the rectangle has positive size.
      if (!isCropping2 || selectionRectangle.Width <= 0 || selectionRectangle.Height <= 0) {
         return;
      }
      using (Pen p = new Pen(Color.White, 3f))
      using (Pen whitePen = new Pen(SystemColors.Highlight) {
         DashStyle = DashStyle.Dash
      })
      using (SolidBrush myBrush = new SolidBrush(Color.FromArgb(32, SystemColors.Highlight))) {
         graphics.FillRectangle(myBrush, selectionRectangle);
         graphics.DrawRectangle(p, selectionRectangle);
         graphics.DrawRectangle(whitePen, selectionRectangle);
      }
   }

   private void CancelPendingWork(object sender, EventArgs e) {
      // A null source means no work is running, so the call does nothing.
      processingCancellation?.Cancel();
   }

   /// <summary>
   /// The six cut-out handlers differ only in alignmentState and cropType; each checks the cut-out
   /// button and turns off saving, printing, copying, undo, publishing and the other size-changing
   /// tools while cut-out mode is set.
   /// </summary>
   private void UseVerticalCutOutTool(object sender2, EventArgs e2) {
      XButton xButton = (XButton)sender2;
      alignmentState = AlignmentState.Vertical;
      cropType = CropType.VerticalCutOut;
      btnCutOut.Checked = true;
      drawableCtrl.Cursor = Cursors.Cross;
      btnSaveAs.Enabled = false;
      btnPrint.Enabled = false;
      btnCopyImg.Enabled = false;
      btnUndo.Enabled = false;
      btnPublish.Enabled = false;
      btnCrop.Enabled = false;
      btnResize.Enabled = false;
      btnCanvas.Enabled = false;
      btnBorder.Enabled = false;
   }

   private void UseVerticalLineCutOutTool(object sender2, EventArgs e2) {
      XButton xButton = (XButton)sender2;
      alignmentState = AlignmentState.Line;
      cropType = CropType.VerticalCutOut;
      btnCutOut.Checked = true;
      drawableCtrl.Cursor = Cursors.Cross;
      btnSaveAs.Enabled = false;
      btnPrint.Enabled = false;
      btnCopyImg.Enabled = false;
      btnUndo.Enabled = false;
      btnPublish.Enabled = false;
      btnCrop.Enabled = false;
      btnResize.Enabled = false;
      btnCanvas.Enabled = false;
      btnBorder.Enabled = false;
   }

   private void UseVerticalNoneCutOutTool(object sender2, EventArgs e2) {
      XButton xButton = (XButton)sender2;
      alignmentState = AlignmentState.None;
      cropType = CropType.VerticalCutOut;
      btnCutOut.Checked = true;
      drawableCtrl.Cursor = Cursors.Cross;
      btnSaveAs.Enabled = false;
      btnPrint.Enabled = false;
      btnCopyImg.Enabled = false;
      btnUndo.Enabled = false;
      btnPublish.Enabled = false;
      btnCrop.Enabled = false;
      btnResize.Enabled = false;
      btnCanvas.Enabled = false;
      btnBorder.Enabled = false;
   }

   private void UseHorizontalCutOutTool(object sender2, EventArgs e2) {
      XButton xButton = (XButton)sender2;
      alignmentState = AlignmentState.Vertical;
      cropType = CropType.HorizontalCutOut;
      btnCutOut.Checked = true;
      drawableCtrl.Cursor = Cursors.Cross;
      btnSaveAs.Enabled = false;
      btnPrint.Enabled = false;
      btnCopyImg.Enabled = false;
      btnUndo.Enabled = false;
      btnPublish.Enabled = false;
      btnCrop.Enabled = false;
      btnResize.Enabled = false;
      btnCanvas.Enabled = false;
      btnBorder.Enabled = false;
   }

   private void UseHorizontalLineCutOutTool(object sender2, EventArgs e2) {
      XButton xButton = (XButton)sender2;
      alignmentState = AlignmentState.Line;
      cropType = CropType.HorizontalCutOut;
      btnCutOut.Checked = true;
      drawableCtrl.Cursor = Cursors.Cross;
      btnSaveAs.Enabled = false;
      btnPrint.Enabled = false;
      btnCopyImg.Enabled = false;
      btnUndo.Enabled = false;
      btnPublish.Enabled = false;
      btnCrop.Enabled = false;
      btnResize.Enabled = false;
      btnCanvas.Enabled = false;
      btnBorder.Enabled = false;
   }

   private void UseHorizontalNoneCutOutTool(object sender2, EventArgs e2) {
      XButton xButton = (XButton)sender2;
      alignmentState = AlignmentState.None;
      cropType = CropType.HorizontalCutOut;
      btnCutOut.Checked = true;
      drawableCtrl.Cursor = Cursors.Cross;
      btnSaveAs.Enabled = false;
      btnPrint.Enabled = false;
      btnCopyImg.Enabled = false;
      btnUndo.Enabled = false;
      btnPublish.Enabled = false;
      btnCrop.Enabled = false;
      btnResize.Enabled = false;
      btnCanvas.Enabled = false;
      btnBorder.Enabled = false;
   }

   /// <summary>
   /// Cancelling, disposing and clearing the field makes repeated calls harmless.
   /// </summary>
   private void CancelBackgroundTask(object sender, EventArgs e) {
      backgroundTaskCancellation?.Cancel();
      backgroundTaskCancellation?.Dispose();
      backgroundTaskCancellation = null;
   }

   /// <summary>
   /// Being async void, nothing can propagate to the caller, so every exception is handled here; a
   /// cancellation ends quietly, anything else is logged and shown to the user.
   /// </summary>
   private async void ContextRemoveBackground_Click(object sender, EventArgs e) {
      logger.StartMethod("ContextRemoveBackground_Click");
      try {
         if (!IsContextTargetRemovable()) {
            return;
         }
         // Without a valid license the user must accept the license dialog with OK before
         // continuing.
         if (!AnalyticsHub.ValidLicense) {
            using (LicenseService licenseDialog = new LicenseService("RemoveBackground", DialogKind.Snapshot, null, null)) {
               if (licenseDialog.ShowDialog(this) != DialogResult.OK) {
                  return;
               }
            }
         }
         // This check runs even after the dialog returned OK, so accepting the dialog alone does
         // not unlock the feature.
         if (!LicenseService.ValidateLicense(this, "removebackground", false)) {
            return;
         }
         AnalyticsHub.ActionTracker.TrackFeature("Editor", "Remove the background");
         await RemoveContextBackground();
      }
      catch (OperationCanceledException) {
      }
      catch (Exception e2) {
         logger.Exception("ContextRemoveBackground_Click", e2);
         ErrorReporter.ShowException(this, e2, "ImageEditorForm.ContextRemoveBackground_Click");
      }
   }
}
