/*
 * Handles selection, mouse interaction, group dragging, panning and rubber-band selection on the
 * editor canvas. Mouse presses on the picture panel are converted to drawable-control coordinates
 * and routed through HandleMouseDown. That method starts a rubber band, toggles a hit element in
 * or out of the selection, starts a group drag, or selects one element for a single move. While
 * the drawable control holds capture, moves and releases are forwarded back; group drags end in
 * EndMoveSelection or are rolled back by CancelMoveSelection, and completed changes record a
 * restore point. SetSelection updates visibleElements, clipboardElements and activeContainer
 * together.
 */
namespace ImageEditor;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

internal partial class ImageEditorForm : ThemedForm, EditorForm, System.Windows.Interop.IWin32Window, IDisposable
{
	private static readonly QuateTia.XLogger logger = new QuateTia.XLogger("ImageEditorForm", false);
	/// <summary>
	/// Built once from embedded cursor resources and shared by every form instance: the closed hand
	/// shows during an active pan, the open hand while hand mode is idle.
	/// </summary>
	private static readonly Cursor handOpenCursor = new Cursor(new MemoryStream(QuateTia.Screenpresso.Properties.Resources.handOpenCur));
	private static readonly Cursor handCloseCursor = new Cursor(new MemoryStream(QuateTia.Screenpresso.Properties.Resources.handCloseCur));

	/// <summary>
	/// These explicit interface members forward to the Form's own event and members, so code
	/// holding the EditorForm interface sees the same state.
	/// </summary>
	event FormClosedEventHandler EditorForm.FormClosed { add { this.FormClosed += value; } remove { this.FormClosed -= value; } }
	bool EditorForm.IsDisposed => this.IsDisposed;
	void EditorForm.Show() => this.Show();

	/// <summary>
	/// The null-conditional call makes this a no-op when no cancellable operation has set
	/// cancelSource.
	/// </summary>
	private void CancelOperation(object? sender, EventArgs e) => this.cancelSource?.Cancel();

	#region Selection

	private void SetSelection(IEnumerable<DrawableContainer> selection)
	{
		// A pending group drag is undone first, so its offset is not left applied to elements that
		// drop out of the set.
		this.CancelMoveSelection();
		var elements = selection.Where(element => element != null && !element.IsDisposed).Distinct().ToList();
		var newSelection = new HashSet<DrawableContainer>(elements);
		// clipboardElements keeps the filtered input order and is refreshed even when the set
		// turns out unchanged.
		this.clipboardElements.Clear();
		this.clipboardElements.AddRange(elements);
		// Set comparison ignores order, so reselecting the same elements returns here with no
		// EndEdit, no metadata refresh and no restore point.
		if (this.visibleElements.SetEquals(newSelection))
		{
			return;
		}

		this.UpdateMetadata();
		bool changed = false;
		foreach (var element in this.visibleElements)
		{
			if (!element.IsDisposed)
			{
				// The |= records whether any previously shown element committed a pending edit;
				// that flag decides below whether a restore point is recorded.
				changed |= element.EndEdit();
				element.HideGrippers();
				element.ShowSettingsForm(false);
				if (!newSelection.Contains(element))
				{
					element.Selected = false;
				}
			}
		}

		this.visibleElements.Clear();
		this.visibleElements.UnionWith(newSelection);
		// Only a one-element selection gets an active container with grippers; with two or more,
		// activeContainer is null and DrawSelectionFrames draws the group outlines instead.
		this.activeContainer = newSelection.Count == 1 ? newSelection.Single() : null;
		foreach (var element in newSelection)
		{
			element.Selected = true;
			if (ReferenceEquals(element, this.activeContainer))
			{
				element.ShowGrippers();
			}
			else
			{
				element.HideGrippers();
			}
		}

		this.propertiesBottomUserControl.MetadataToDisplay(this.imageMetadata, this.activeContainer);
		this.drawableCtrl.Invalidate();
		if (changed)
		{
			this.isModified = true;
			this.CreateRestorePoint(true);
		}
	}

	/// <summary>
	/// Filters elements for select-all and rubber-band selection: null, disposed and crop
	/// containers are rejected, any non-image container is accepted, and an image container only
	/// when visible and not in overlay mode.
	/// </summary>
	private static bool IsImageEditable(DrawableContainer element)
	{
		if (element == null || element.IsDisposed)
		{
			return false;
		}

		if (element is CropContainer)
		{
			return false;
		}

		var image = element as ImageContainer;
		if (image == null)
		{
			return true;
		}

		if (!image.Visible)
		{
			return false;
		}

		return !image.OverlayMode;
	}

	private void ResetEditMode()
	{
		// Editable elements are appended after the current selection; SetSelection removes
		// duplicates, so already selected elements appear once. A failed license check leaves
		// every mode and the selection unchanged.
		var editable = this.containers.Where(IsImageEditable).ToList();
		if (!this.CanEditSelection(editable))
		{
			return;
		}

		this.StopDrawingMode();
		this.StopCroppingMode();
		this.StopCutOutMode();
		this.StopImageSelection();
		this.SetSelection(this.clipboardElements.Concat(editable));
	}

	private void UpdateNextNumber()
	{
		// DefaultIfEmpty yields 0 when no numbered containers exist, so Max does not throw; values
		// 1, 4 and 2 give LastNumber 4.
		this.drawableCtrl.LastNumber = this.containers.OfType<NumContainer>().Select(element => element.NumericValue).DefaultIfEmpty().Max();
	}

	private DrawableContainer FindContainerAt(Point location)
	{
		var state = new HitTestState();
		state.Owner = this;
		state.location = location;
		// Later entries in containers count as topmost: the last element selectable at the point
		// wins, and only if none is selectable is the last one merely containing the point used.
		return this.containers.LastOrDefault(state.IsSelectableAtLocation) ?? this.containers.LastOrDefault(state.ContainsLocation);
	}

	private bool CanEditSelection(IEnumerable<DrawableContainer> selection)
	{
		// Because of ||, the license check runs only when the selection holds an element restored
		// from a saved file that is not already visible-selected.
		return !selection.Any(element => element.RestoredFromPressoFile && !this.visibleElements.Contains(element))
			|| PurchaseForm.ValidateLicense(this, "reedit", FeatureTier.Pro, null);
	}

	#endregion

	#region Mouse handling

	/// <summary>
	/// Returns false when another mode owns the mouse (hand, drawing tool, crop, cut-out, copy area
	/// or active crop container), true when the press was consumed here.
	/// </summary>
	private bool HandleMouseDown(MouseEventArgs e, Keys modifiers)
	{
		if (this.isHandMode || this.drawingElement != null || this.HasActiveDrawingTool() || this.btnCrop.Checked || this.btnCutOut.Checked || this.copyAreaContainer != null || this.activeContainer is CropContainer)
		{
			return false;
		}

		if (e.Button == MouseButtons.Right && this.visibleElements.Count > 1)
		{
			this.ShowContextMenu(this.drawableCtrl.PointToScreen(e.Location));
			return true;
		}

		if (e.Button != MouseButtons.Left)
		{
			return false;
		}

		this.ClearRubberBand();
		this.isMouseDown = false;
		this.isRotating = true;
		bool modifierPressed = (modifiers & (Keys.Shift | Keys.Control)) != 0;
		// Points outside the client area never hit an element and fall through to starting a
		// rubber band.
		var hit = this.drawableCtrl.ClientRectangle.Contains(e.Location) ? this.FindContainerAt(e.Location) : null;
		if (hit == null)
		{
			this.isImageSelecting = true;
			// Shift or Ctrl at press time makes the rubber band extend the existing selection
			// instead of replacing it.
			this.addToSelection = modifierPressed;
			this.lastPointerPosition = e.Location;
			this.rubberBand = Rectangle.Empty;
			this.drawableCtrl.Capture = true;
			return true;
		}

		if (!this.CanEditSelection(new[] { hit }))
		{
			return true;
		}

		if (modifierPressed)
		{
			var selection = new List<DrawableContainer>(this.clipboardElements);
			// Ctrl toggles an already selected element out; Shift never removes, so Shift-clicking
			// a selected element keeps the set as it is.
			if ((modifiers & Keys.Control) != 0 && selection.Contains(hit))
			{
				selection.Remove(hit);
			}
			else if (!selection.Contains(hit))
			{
				selection.Add(hit);
			}

			this.SetSelection(selection);
			return true;
		}

		// Pressing on a member of a multi-selection starts a group drag; moves then go through
		// TrackSelectionDrag relative to anchorPoint.
		if (this.visibleElements.Count > 1 && this.visibleElements.Contains(hit))
		{
			this.dragElements = this.visibleElements.ToList();
			this.anchorPoint = e.Location;
			this.moveOffset = Point.Empty;
			this.isMultiSelect = false;
			this.isRotating = false;
			this.isMouseDown = true;
			this.drawableCtrl.Capture = true;
			return true;
		}

		this.SetSelectedElement(hit);
		this.isRotating = false;
		// dragStartPoint lets CommitMove tell a real move from a plain click.
		this.dragStartPoint = hit.Pt;
		this.mouseDownX = e.X;
		this.mouseDownY = e.Y;
		this.dragOffset = Cursor.Position;
		this.isMouseDown = true;
		this.gripperPending = true;
		hit.ShowSettingsForm(false);
		return true;
	}

	private void TrackSelectionDrag(Point location)
	{
		// The drag starts once either axis reaches half the system drag size; with a 4x4 drag
		// size, a delta of (1,1) is ignored and (2,0) starts it. isMultiSelect then stays set.
		var delta = new Point(location.X - this.anchorPoint.X, location.Y - this.anchorPoint.Y);
		if (!this.isMultiSelect)
		{
			var dragSize = SystemInformation.DragSize;
			if (Math.Abs(delta.X) < dragSize.Width / 2 && Math.Abs(delta.Y) < dragSize.Height / 2)
			{
				return;
			}

			this.isMultiSelect = true;
		}

		// Only the change since the last applied offset is passed on: moveOffset (3,0) and a new
		// offset (5,1) shift the elements by (2,1), so moveOffset always holds the total move.
		var offset = new Point(this.ScaleFromZoom(delta.X), this.ScaleFromZoom(delta.Y));
		this.ResizeSelectedContainers(offset.X - this.moveOffset.X, offset.Y - this.moveOffset.Y);
		this.moveOffset = offset;
	}

	private void ResizeSelectedContainers(int x, int y)
	{
		// A zero shift skips the per-element layout and the canvas redraw.
		if (x == 0 && y == 0)
		{
			return;
		}

		foreach (var element in this.dragElements)
		{
			element.SuspendLayout();
			element.ResizeAll(x, y, 1d, 1d);
			element.ResumeLayout();
			element.OptimizedInvalidate();
		}

		this.drawableCtrl.Invalidate();
	}

	/// <summary>
	/// Ends a single-element move and restores its grippers; a restore point is recorded only when
	/// Pt differs from dragStartPoint, so a plain click adds no undo entry.
	/// </summary>
	private void CommitMove()
	{
		this.isMouseDown = false;
		this.lastClickPoint = Point.Empty;
		this.gripperPending = false;
		this.activeContainer.ShowGrippers();
		this.activeContainer.OptimizedInvalidate();
		this.activeContainer.Selected = true;
		if (this.activeContainer.Pt != this.dragStartPoint)
		{
			this.isModified = true;
			this.UpdateCanvas(false, false);
			this.CreateRestorePoint(true);
		}
	}

	private void EndMoveSelection()
	{
		// Read before the drag state is cleared; a press and release without movement only
		// releases capture.
		bool moved = this.moveOffset != Point.Empty;
		this.dragElements = null;
		this.isMouseDown = false;
		this.drawableCtrl.Capture = false;
		if (!moved)
		{
			return;
		}

		this.isModified = true;
		this.UpdateCanvas(false, false);
		this.CreateRestorePoint(true);
	}

	private void CancelMoveSelection()
	{
		if (this.dragElements == null)
		{
			return;
		}

		// Applying the negated total returns elements to where the drag began: moveOffset (5,1)
		// shifts them by (-5,-1). No restore point is recorded.
		this.ResizeSelectedContainers(-this.moveOffset.X, -this.moveOffset.Y);
		this.dragElements = null;
		this.isMouseDown = false;
		this.drawableCtrl.Capture = false;
	}

	private MouseEventArgs ConvertMouseToCanvas(MouseEventArgs e)
	{
		// Panel coordinates go through screen coordinates into drawable-control client
		// coordinates, so both controls' handlers work in one coordinate space.
		var location = this.drawableCtrl.PointToClient(this.panelPicture.PointToScreen(e.Location));
		return new MouseEventArgs(e.Button, e.Clicks, location.X, location.Y, e.Delta);
	}

	private void OnPictureMouseDown(object sender, MouseEventArgs e)
	{
		var canvasArgs = this.ConvertMouseToCanvas(e);
		if (this.isHandMode && e.Button == MouseButtons.Left)
		{
			// Panning tracks screen positions, which stay valid while the scroll position changes
			// under the pointer.
			this.BeginPanning(this.panelPicture.PointToScreen(e.Location));
			return;
		}

		this.HandleMouseDown(canvasArgs, Control.ModifierKeys);
	}

	private void OnDrawableMouseMove(object sender, MouseEventArgs e)
	{
		// Forwarded only while a rubber band, group drag or pan (isDrawingMode is set by
		// BeginPanning) is active.
		if (this.isImageSelecting || this.dragElements != null || this.isDrawingMode)
		{
			this.DrawableCtrl_MouseMove(this.drawableCtrl, this.ConvertMouseToCanvas(e));
		}
	}

	private void OnDrawableMouseUp(object sender, MouseEventArgs e)
	{
		if (this.isImageSelecting || this.dragElements != null || this.isDrawingMode)
		{
			this.DrawableMouseUp(this.drawableCtrl, this.ConvertMouseToCanvas(e));
		}
	}

	private void OnPanelPaint(object sender, PaintEventArgs e)
	{
		var state = e.Graphics.Save();
		try
		{
			// The rubber band is held in drawable-control coordinates, so the panel shifts by the
			// control's position; Save and Restore keep the transform from leaking into later
			// painting.
			e.Graphics.TranslateTransform(this.drawableCtrl.Left, this.drawableCtrl.Top);
			this.DrawRubberBand(e.Graphics);
		}
		finally
		{
			e.Graphics.Restore(state);
		}
	}

	#endregion

	#region Panning

	private void BeginPanning(Point screenLocation)
	{
		this.ClearRubberBand();
		// A group drag or single move in progress is finished first, so its changes are recorded
		// before the pan takes the mouse.
		if (this.dragElements != null)
		{
			this.EndMoveSelection();
		}
		else if (this.isMouseDown && this.activeContainer != null)
		{
			this.CommitMove();
		}

		this.isDrawingMode = true;
		this.isMouseDown = false;
		// dragOffset is reused as the last screen position seen during the pan.
		this.dragOffset = screenLocation;
		this.drawableCtrl.Cursor = handCloseCursor;
		this.panelPicture.Cursor = handCloseCursor;
		this.drawableCtrl.Capture = true;
	}

	private void PanCanvas(Point screenLocation)
	{
		var horizontal = this.panelPicture.HorizontalScroll;
		var vertical = this.panelPicture.VerticalScroll;
		// Scrolls opposite to pointer movement, clamped to the highest value the scroll bar can
		// reach: Value 100, previous X 500, current X 480 gives 100 - 480 + 500 = 120.
		int x = Math.Max(horizontal.Minimum, Math.Min(horizontal.Maximum - horizontal.LargeChange + 1, horizontal.Value - screenLocation.X + this.dragOffset.X));
		int y = Math.Max(vertical.Minimum, Math.Min(vertical.Maximum - vertical.LargeChange + 1, vertical.Value - screenLocation.Y + this.dragOffset.Y));
		horizontal.Value = x;
		horizontal.Value = x;
		vertical.Value = y;
		vertical.Value = y;
		this.dragOffset = screenLocation;
	}

	private void UpdateCursor()
	{
		if (this.isDrawingMode)
		{
			this.isDrawingMode = false;
			// Ends the pan; (-1,-1) marks dragOffset as unused.
			this.dragOffset = new Point(-1, -1);
			this.drawableCtrl.Capture = false;
		}

		this.drawableCtrl.Cursor = this.isHandMode ? handOpenCursor : (this.cursorCache ?? Cursors.Default);
		this.panelPicture.Cursor = this.isHandMode ? handOpenCursor : Cursors.Default;
	}

	#endregion

	#region Rubber band

	private void UpdateRubberBand(Point location)
	{
		var dragSize = SystemInformation.DragSize;
		// The band stays empty until the pointer moves half the drag size from the press point;
		// once it is non-empty, every move updates it.
		if (this.rubberBand.IsEmpty
			&& Math.Abs(location.X - this.lastPointerPosition.X) < dragSize.Width / 2
			&& Math.Abs(location.Y - this.lastPointerPosition.Y) < dragSize.Height / 2)
		{
			return;
		}

		// Corners are normalized so dragging up or left still gives positive size: press (50,50),
		// pointer (20,70) gives X 20, Y 50, width 30, height 20.
		this.rubberBand = Rectangle.FromLTRB(
			Math.Min(this.lastPointerPosition.X, location.X),
			Math.Min(this.lastPointerPosition.Y, location.Y),
			Math.Max(this.lastPointerPosition.X, location.X),
			Math.Max(this.lastPointerPosition.Y, location.Y));
		this.drawableCtrl.Invalidate();
		// Both controls are invalidated because each paints the band.
		this.panelPicture.Invalidate();
	}

	private void SelectInRubberBand(Point location)
	{
		this.UpdateRubberBand(location);
		// A zero-size band, such as a click on empty space, adds nothing and clears the selection
		// unless Shift or Ctrl was held at press.
		var selection = this.addToSelection ? new List<DrawableContainer>(this.clipboardElements) : new List<DrawableContainer>();
		if (this.rubberBand.Width > 0 && this.rubberBand.Height > 0)
		{
			// An element is included only when its whole rotated bounds, scaled to screen, lie
			// inside the band.
			selection.AddRange(this.containers.Where(element => IsImageEditable(element) && this.rubberBand.Contains(this.ScaleToZoom(element.FullRotatedRect))));
		}

		this.ClearRubberBand();
		if (this.CanEditSelection(selection))
		{
			this.SetSelection(selection);
		}
	}

	private void ClearRubberBand()
	{
		// isRotating is reset even when no rubber band is active.
		this.isRotating = false;
		if (!this.isImageSelecting)
		{
			return;
		}

		this.isImageSelecting = false;
		this.rubberBand = Rectangle.Empty;
		this.drawableCtrl.Capture = false;
		this.drawableCtrl.Invalidate();
		this.panelPicture.Invalidate();
	}

	private void OnCaptureLost(object sender, EventArgs e)
	{
		// While the drawable control still holds capture, nothing is abandoned; otherwise the band
		// is dropped, a group drag rolled back and a pan ended.
		if (this.drawableCtrl.Capture)
		{
			return;
		}

		this.ClearRubberBand();
		this.CancelMoveSelection();
		if (this.isDrawingMode)
		{
			this.UpdateCursor();
		}
	}

	private void DrawSelectionFrames(Graphics graphics)
	{
		using (var outlinePen = new Pen(Color.White, 3f))
		using (var dashPen = new Pen(SystemColors.Highlight) { DashStyle = DashStyle.Dash })
		{
			if (this.visibleElements.Count > 1)
			{
				foreach (var element in this.visibleElements)
				{
					// Each frame is enlarged 3 pixels per side; the white 3-pixel pen under a
					// dashed highlight pen keeps it visible on light and dark images.
					var frame = this.ScaleToZoom(element.FullRotatedRect);
					frame.Inflate(3, 3);
					graphics.DrawRectangle(outlinePen, frame);
					graphics.DrawRectangle(dashPen, frame);
				}
			}
		}

		this.DrawRubberBand(graphics);
	}

	private void DrawRubberBand(Graphics graphics)
	{
		if (!this.isImageSelecting || this.rubberBand.Width <= 0 || this.rubberBand.Height <= 0)
		{
			return;
		}

		using (var outlinePen = new Pen(Color.White, 3f))
		using (var dashPen = new Pen(SystemColors.Highlight) { DashStyle = DashStyle.Dash })
		using (var fillBrush = new SolidBrush(Color.FromArgb(32, SystemColors.Highlight)))
		{
			// Alpha 32 of 255 fills the band at about 12.5 percent opacity.
			graphics.FillRectangle(fillBrush, this.rubberBand);
			graphics.DrawRectangle(outlinePen, this.rubberBand);
			graphics.DrawRectangle(dashPen, this.rubberBand);
		}
	}

	#endregion

	#region Cut Out buttons event handlers

	/// <summary>
	/// The three cut-out handlers differ only in drawMode; each enters vertical cut-out with a
	/// cross cursor and disables saving, printing, copying, undo, publishing, crop, resize, canvas
	/// and border.
	/// </summary>
	private void OnCutOutDefaultClick(object? sender2, EventArgs e2)
	{
		var button = (XButton)sender2;
		this.drawMode = DrawMode.ResultCenter;
		this.cropType = QuateTia.Screenpresso.CropType.VerticalCutOut;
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

	private void OnCutOutLineClick(object? sender2, EventArgs e2)
	{
		var button = (XButton)sender2;
		// Line mode for the cut-out; otherwise identical to the default handler.
		this.drawMode = DrawMode.Line;
		this.cropType = QuateTia.Screenpresso.CropType.VerticalCutOut;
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

	private void OnCutOutNoneClick(object? sender2, EventArgs e2)
	{
		var button = (XButton)sender2;
		// No drawing mode for the cut-out; the remaining steps match the other two handlers.
		this.drawMode = DrawMode.None;
		this.cropType = QuateTia.Screenpresso.CropType.VerticalCutOut;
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
	#endregion
}
