using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;

namespace ImageEditing
{
	/// <summary>
	/// Représentation d'un éditeur d'image destiné à améliorer une image dite "éditable", i.e. une image à partir de laquelle il est
	/// impossible pour un utilisateur de revenir à l'image de base sans modifications.
	/// </summary>
	/// <seealso cref="BaseForm" />
	/// <seealso cref="IEditorHost" />
	partial class ImageEditorForm : BaseForm, IEditorHost, System.Windows.Interop.IWin32Window
	{
	#region private methods	
	#region Paste
		private void Paste()
		{
			// Records how far the paste got; it is shown to the user in the error message.
			var step = "1";
			try
			{
				Point locationInControl;
				locationInControl = drawableCtrl.PointToClient(Cursor.Position);
				step = "2";
				// A cursor left of or above the canvas would place the item at a negative
				// position, so it is clamped to the edge.
				if (locationInControl.X < 0)
				{
					locationInControl.X = 0;
				}
				if (locationInControl.Y < 0)
				{
					locationInControl.Y = 0;
				}
				// Multiple items ?
				if (Clipboard.ContainsData("Screenpresso.DrawableContainers"))
				{
					object data;
					data = Clipboard.GetData("Screenpresso.DrawableContainers");
					PasteShapes(data as string, locationInControl);
					return;
				}
				DrawableContainer containerToAdd;
				// Element
				containerToAdd = null;
				if (Clipboard.ContainsData("DrawableContainer"))
				{
					step = "3";
					var data = Clipboard.GetData("DrawableContainer");
					step = "4";
					string dataAsString;
					dataAsString = data.ToString();
					step = "5";
					var dataAsBytes = Convert.FromBase64String(dataAsString);
					step = "6";

					using (MemoryStream ms = new MemoryStream(dataAsBytes))
					{
						using (BinaryReader reader = new BinaryReader(ms))
						{
							containerToAdd = DrawableContainer.Deserialize(reader, (int)ms.Length, drawableCtrl);
						}
					}
				}
				else
				{
					Image image;
					step = "7";
					image = ClipboardUtil.GetImage();
					if (image != null)
					{
						step = "8";
						containerToAdd = new ImageContainer(drawableCtrl, image);
					}
				}
				// Neither a serialized container nor an image was found; nothing is changed and no
				// restore point is created.
				if (containerToAdd == null)
				{
					logger.Info("Paste", "No data to paste");
					return;
				}
				step = "10";
				// Offset that centres the container on the cursor in unzoomed image coordinates.
				// For a cursor at 100, a width of 40 and a Left of 10, the offset is 100 - 20 - 10
				// = 70, giving a Left of 80 and a centre at 100.
				var expectedPosition = new Point(FromZoomedValue(locationInControl.X) - containerToAdd.Width / 2 - containerToAdd.Left,
					FromZoomedValue(locationInControl.Y) - containerToAdd.Height / 2 - containerToAdd.Top);
				step = "11";
				containerToAdd.Translate(expectedPosition.X, expectedPosition.Y);
				// Init and draw the DrawableContainer
				containerToAdd.Parent = drawableCtrl;
				containerToAdd.InitContent(true);
				containerToAdd.InitDrawing();
				step = "12";
				// Add to DrawableContainerList
				containers.Add(containerToAdd);
				isModified = true;
				containerToAdd.OptimizedInvalidate();
				SetActiveElements(containerToAdd);
				UpdateCanvas();
				// As after every other edit, the restore point holds the pasted item.
				CreateRestorePoint(true);
			}
			catch (Exception ex)
			{
				logger.Exception("Paste", ex);
				XMessageBox.ShowError(this, Resources2.FailedToPaste + "\n" + ErrorReporter.GetMostInnerException(ex).Message + "\nStep: " + step, AppInfo.Title);
			}
		}

		/// <summary>
		/// Handles the Click event of the btnPublish control.
		/// </summary>
		/// <param name="sender">The <see cref="object"/> instance containing the event data.</param>
		/// <param name="e">The event data.</param>
		private void BtnPublish_Click(object sender, EventArgs e)
		{
			logger.StartMethod(nameof(BtnPublish_Click));

			try
			{
				StopCroppingMode();
				StopCutOutMode();
				StopImageSelection();

				FullRefresh(nameof(BtnPublish_Click), true);

				// The edited image is written to currentFilePath first, because sharing works from
				// the file rather than the in-memory image.
				ExtensionHelper.SaveToFile(overlayImage, currentFilePath, App.Instance.Settings.ScreenshotQuality, true, true, true, 5);

				SaveEditableImage(true);

				// Simple sharing account
				var listSharing = App.Instance.Settings.SharingAccounts.Where(sa => sa.SharingType != CustomSettings.ShareActionType.ScreenpressoCloud).ToList();
				if (listSharing.Count == 1)
				{
					var sharingAccount = listSharing[0];
					if (App.Instance.Policies.GetSharing(sharingAccount.SharingType))
					{
						App.Instance.Workspace.PerformSharing(new[] { new ImageFileItem(currentFilePath) }, this, sharingAccount, "ImageEditor.BtnPublish_Click");
						return;
					}
				}
				var popup = new XContextForm((Control)sender, XContextForm.XLocationStyle.Under, null, false, false)
				{
					BackColor = BackColorPopup,
					ForeColor = ForeColorPopup,
					Tag = this
				};
				popup.SetControls(new Control[]
				{
					new SharingUserControl(new[] { new ImageFileItem(currentFilePath) }, this)
				});
				popup.Padding = new Padding((int)(8f * XForm.ScaleFactor.Width));
				popup.TopMost = true;
				popup.Show(this);
			}
			catch (Exception ex)
			{
				logger.Exception(nameof(BtnPublish_Click), ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnPublish_Click");
			}
		}
		#endregion

		#region PbLogo_DoubleClick
		private void PbLogo_DoubleClick(object sender, EventArgs e)
		{
			logger.StartMethod(nameof(PbLogo_DoubleClick));

			try
			{
				Close();
			}
			catch (Exception ex)
			{
				logger.Exception(nameof(PbLogo_DoubleClick), ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.PbLogo_DoubleClick");
			}
		}
		#endregion

		#region PnlToolbar_MouseDown
		private void PnlToolbar_MouseDown(object sender, MouseEventArgs e)
		{
			logger.StartMethod(nameof(PnlToolbar_MouseDown));

			try
			{
				if (e.Button != MouseButtons.Right)
				{
					return;
				}
				tsDisplayToTheRight.Checked = App.Instance.Settings.EditorToolbarToTheRight;
				contextMenuToolbar.Show((Control)sender, e.Location);
			}
			catch (Exception ex)
			{
				logger.Exception(nameof(PnlToolbar_MouseDown), ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.PnlToolbar_MouseDown");
			}
		}
		#endregion

		/// <summary>
		/// Handles the Click event of the TsDisplayToTheRight control.
		/// </summary>
		/// <param name="sender">The <see cref="object"/> instance containing the event data.</param>
		/// <param name="e">The event data.</param>
		private void TsDisplayToTheRight_Click(object sender, EventArgs e)
		{
			logger.StartMethod(nameof(TsDisplayToTheRight_Click));

			try
			{
				App.Instance.Settings.EditorToolbarToTheRight = !App.Instance.Settings.EditorToolbarToTheRight;
				MoveToolbar();
			}
			catch (Exception ex)
			{
				logger.Exception(nameof(TsDisplayToTheRight_Click), ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.TsDisplayToTheRight_Click");
			}
		}

		/// <summary>
		/// Moves the toolbar.
		/// </summary>
		/// <exception cref="EditorException">System.Exception</exception>
		private void MoveToolbar()
		{
			logger.StartMethod(nameof(MoveToolbar));
			var step = "0";
			try
			{
				if (App.Instance.Settings.EditorToolbarToTheRight)
				{
					step = "1";
					// Placed 2 pixels from the right edge and anchored right so it follows window
					// resizes.
					pnlToolbar.Left = ClientRectangle.Width - pnlToolbar.Width - 2;
					pnlToolbar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
					propertiesTopUserControl.Left = 1;
					panelPicture.Left = 1;
					propertiesBottomUserControl.Left = 1;
				}
				else
				{
					step = "2";
					pnlToolbar.Left = 1;
					pnlToolbar.Anchor = AnchorStyles.Top | AnchorStyles.Left;
					// Leaves room for the toolbar on the left; at a scale of 1.5, 37 becomes 55
					// pixels.
					propertiesTopUserControl.Left = (int)(37f * XForm.ScaleFactor.Width);
					panelPicture.Left = propertiesTopUserControl.Left;
					propertiesBottomUserControl.Left = propertiesTopUserControl.Left;
				}
			}
			catch (Exception ex)
			{
				logger.Exception(nameof(MoveToolbar), ex);
				throw new EditorException("ImageEditor", "TsDisplayToTheRight_Click", step, ex);
			}
		}

	#region Dispose
		protected override void Dispose(bool disposing)
		{
			// Set before anything is released, so code reacting to the teardown can see it.
			isShuttingDown = true;
			logger.StartMethod(nameof(Dispose), "disposing", disposing);
			if (disposing)
			{
				// free other state (managed objects)
				contextForm?.Dispose();
				// Unsubscribed before Reset, so any text change raised by Reset does not reach the
				// handler.
				propertiesTopUserControl.TextChanged -= PropertiesUserControl_TextChanged;
				propertiesBottomUserControl.TextChanged -= PropertiesUserControl_TextChanged;
				propertiesBottomUserControl.Reset();
				sourceImage?.Dispose();
				baseImage?.Dispose();
				overlayImage?.Dispose();
				activeOverlay?.Dispose();

				// free other state (disposables)
				if (animationTimer != null)
				{
					animationTimer.Stop();
					animationTimer.Dispose();
				}
				if (history != null)
				{
					foreach (HistoryState item in history)
					{
						item.Dispose();
					}
					history.Clear();
					history = null;
				}

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

	#region QueryService
		/// <summary>
		/// Sets up the AI button according to the policies.
		/// </summary>
		private void QueryService()
		{
			btnAI.Text = Resources2.AiLabel;
			// The AI button is hidden under either policy, and Publish takes its slot so no gap
			// remains.
			if (App.Instance.Policies.NoSharing || App.Instance.Policies.NoAI)
			{
				btnAI.Visible = false;
				btnPublish.Location = btnAI.Location;
			}

			// A pending AI request is cancelled when the form is disposed.
			Disposed += CancelBackgroundTask;
		}
		#endregion

	#region BtnAI_Click
		private void BtnAI_Click(object sender, EventArgs args)
		{
			// The same policy checks run again here, together with a licence check that can prompt
			// the user.
			if (baseImage == null || App.Instance.Policies.NoSharing || App.Instance.Policies.NoAI || !LicenseService.ValidateLicense(this, "AIGemini", true))
			{
				return;
			}

			try
			{
				// A still-running earlier request is cancelled and its source disposed before a
				// new token is handed out.
				backgroundTaskCancellation?.Cancel();
				backgroundTaskCancellation?.Dispose();
				backgroundTaskCancellation = new();

				StopCroppingMode();
				StopCutOutMode();
				StopImageSelection();

				FullRefresh(nameof(BtnAI_Click), true);

				// AiRequestPanel receives the file path, so the current edits must be on disk
				// first.
				ExtensionHelper.SaveToFile(overlayImage, currentFilePath, App.Instance.Settings.ScreenshotQuality, true, true, true, 5);

				SaveEditableImage(true);

				var popup = new XContextForm((Control)sender, XContextForm.XLocationStyle.Under, null, false, false)
				{
					BackColor = BackColorPopup,
					ForeColor = ForeColorPopup,
					Tag = this
				};

				var actions = new List<string>()
				{
					Resources2.PixelsTornEdgeToTheRightSideAndTotallyBlurAllPrices,
					Resources2.ResizeToFullhdSetRoundCorners
				};

				popup.SetControls(new Control[]
				{
					new AiRequestPanel(new[] { currentFilePath }, actions, AIInPlaceEdit, backgroundTaskCancellation.Token, this, null)
				});
				popup.Padding = new Padding((int)(8f * XForm.ScaleFactor.Width));
				popup.TopMost = true;
				popup.Show(this);
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "ImageEditorForm.BtnAI_Click");
			}
		}

		private void AIInPlaceEdit(object value)
		{
			if (value is not Bitmap image)
			{
				return;
			}

			// The form is gone and nothing else will take the bitmap, so it is disposed here.
			if (this.IsDisposed)
			{
				image.Dispose();
				return;
			}

			// Keeps the DPI of the original image on the returned bitmap.
			image.SetResolution(baseImage.HorizontalResolution, baseImage.VerticalResolution);
			SetNewImage(image, false, false);
			CreateRestorePoint(true);
			// Deferred so centring runs after the new image has been laid out.
			this.BeginInvoke(new MethodInvoker(() =>
			{
				CenterPictureBoxInPanel();
			}));
		}
		#endregion

	#region Renumber
		private void LoadRenumberMenu()
		{
			contextRenumber = new ToolStripMenuItem(Resources2.Renumber, Resources.numbering32, ContextRenumber_Click)
			{
				Name = nameof(contextRenumber),
				Visible = false
			};
			// Inserted just above Bring Forward. It starts hidden; UpdateRenumberMenuVisibility
			// shows it when numbered items are selected.
			redoContextMenu.Items.Insert(redoContextMenu.Items.IndexOf(contextBringForward), contextRenumber);
		}

		/// <summary>
		/// Returns the selected NumContainer items that are currently part of the canvas (excluding crop or
		/// internal overlay helpers).
		/// </summary>
		private IEnumerable<NumContainer> GetPersistentNumContainers()
		{
			// The order follows the selection. Items that are selected but no longer in containers
			// are skipped.
			return pendingElements
				.OfType<NumContainer>()
				.Where(item => IsUserDrawableContainer(item) && containers.Contains(item));
		}

		private void UpdateRenumberMenuVisibility()
		{
			contextRenumber.Visible = GetPersistentNumContainers().Any();
		}

		private void ContextRenumber_Click(object sender, EventArgs e)
		{
			try
			{
				RenumberSelectedItems();
			}
			catch (Exception ex)
			{
				logger.Exception(nameof(ContextRenumber_Click), ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.ContextRenumber_Click");
			}
		}

		/// <summary>
		/// Assigns sequential numbers (1..n) to the selected NumContainer instances while preserving their order.
		/// </summary>
		private void RenumberSelectedItems()
		{
			var targets = GetPersistentNumContainers().ToList();
			// If the selection already reads 1..n in order, the method returns without marking the
			// image modified or adding an undo step. Values 3, 1, 2 in selection order become 1,
			// 2, 3.
			if (!targets.Where((item, index) => item.NumericValue != index + 1).Any())
			{
				// Already in order!
				return;
			}
			UpdateMetadata();

			foreach (var item in targets.Select((value, index) => new { value, index }))
			{
				item.value.NumericValue = item.index + 1;
			}

			// Reset next number after renumbering
			FixNumberAfterVisibilityChange();

			// Metatadata can be changed
			propertiesBottomUserControl.MetadataToDisplay(metadata, activeContainer);
			isModified = true;

			UpdateCanvas(false, false);
			FullRefresh(nameof(RenumberSelectedItems), false);
			CreateRestorePoint(true);
		}
		#endregion

	#region Selection
		/// <summary>
		/// Selects the specified containers as the current selection, updating visuals and auxiliary panels.
		/// </summary>
		/// <param name="selection">Containers that must become selected.</param>
		private void SelectContainers(System.Collections.Generic.IEnumerable<DrawableContainer> selection)
		{
			// An in-progress group drag is reverted before the selection changes, otherwise its
			// containers would stay half-moved.
			StopDragging();

			bool deselectedTextBox = false;
			var normalizedSelection = selection
				.Where(element => element != null && !element.IsDisposed)
				.Distinct()
				.ToList();
			var targetSet = new HashSet<DrawableContainer>(normalizedSelection);

			// pendingElements keeps the caller's order even when the set is unchanged. Renumbering
			// relies on this order.
			pendingElements.Clear();
			pendingElements.AddRange(normalizedSelection);

			// No changes ?
			if (visibleElements.SetEquals(targetSet))
			{
				return;
			}
			UpdateMetadata();

			// End editing and deselect containers not referenced in the new list
			foreach (DrawableContainer container in visibleElements)
			{
				if (!container.IsDisposed)
				{
					// Accumulated so that ending any text edit produces one restore point after
					// the new selection is in place.
					deselectedTextBox |= container.EndEdit();
					container.HideGrippers();
					container.ShowSettingsForm(false);
					if (!targetSet.Contains(container))
					{
						container.Selected = false;
					}
				}
			}

			visibleElements.Clear();
			visibleElements.UnionWith(targetSet);

			// A single selected container becomes active and shows grippers. With zero or several
			// selected containers there is no active container and no grippers.
			activeContainer = visibleElements.Count == 1 ? visibleElements.Single() : null;

			foreach (DrawableContainer container in targetSet)
			{
				container.Selected = true;
				if (container == activeContainer)
				{
					container.ShowGrippers();
				}
				else
				{
					container.HideGrippers();
				}
			}

			propertiesBottomUserControl.MetadataToDisplay(metadata, activeContainer);

			drawableCtrl.Invalidate();

			if (deselectedTextBox)
			{
				isModified = true;
				CreateRestorePoint(true);
			}
		}

		/// <summary>
		/// Determines whether the specified element can be modified by the user.
		/// </summary>
		/// <param name="element">Container being evaluated.</param>
		/// <returns><c>true</c> when the container is persisted and not a helper overlay; otherwise, <c>false</c>.</returns>
		private static bool IsUserDrawableContainer(DrawableContainer element)
		{
			if (element == null || element.IsDisposed)
			{
				return false;
			}
			if (element is CropContainer)
			{
				return false;
			}
			if (!(element is ImageContainer overlay))
			{
				return true;
			}
			return overlay.Visible && !overlay.OverlayMode;
		}

		/// <summary>
		/// Adds every user-editable container of the canvas to the current selection.
		/// </summary>
		private void SelectContainersFromCache()
		{
			// Crop containers and overlay-mode or hidden images are excluded.
			var eligibleContainers = containers.Where(IsUserDrawableContainer).ToList();

			if (!ValidateContainerSelection(eligibleContainers))
			{
				return;
			}

			StopDrawingMode();
			StopCroppingMode();
			StopCutOutMode();
			StopImageSelection();

			// The current selection comes first so its order is kept. Duplicates are removed in
			// SelectContainers.
			SelectContainers(pendingElements.Concat(eligibleContainers));
		}

		/// <summary>
		/// Sets the next number of the canvas to the highest value currently used by a numbered container.
		/// </summary>
		private void FixNumberAfterVisibilityChange()
		{
			drawableCtrl.nextNum = containers.OfType<NumContainer>()
				.Select(element => element.NumericValue).DefaultIfEmpty().Max();
		}
		#endregion

	#region Drag
		/// <summary>
		/// Returns the visible drawable container located at the specified client coordinates.
		/// </summary>
		/// <param name="location">Point in client coordinates.</param>
		/// <returns>Matching container or <c>null</c> when nothing is hit.</returns>
		private DrawableContainer GetContainerAtLocation(Point location)
		{
			// LastOrDefault returns the last matching container in the list.
			return containers.LastOrDefault(element => element.Contains(location) && IsUserDrawableContainer(element))
			       ?? containers.LastOrDefault(element => element.Contains(location) && element.ShapeType == DrawableShapeType.NUM && IsUserDrawableContainer(element));
		}

		/// <summary>
		/// Validates that the current user is licensed to edit the provided container selection.
		/// </summary>
		/// <param name="selection">Candidate containers.</param>
		/// <returns><c>true</c> when selection is allowed; otherwise, <c>false</c>.</returns>
		private bool ValidateContainerSelection(IEnumerable<DrawableContainer> selection)
		{
			// The licence prompt appears only when the selection contains an item restored from a
			// file that is not already selected. Reselecting visible items never prompts again.
			return !selection.Any(element => element.RestoredFromPressoFile && !visibleElements.Contains(element)) ||
			       LicenseService.ValidateLicense(this, "reedit", DialogKind.TrialOnly, null);
		}

		/// <summary>
		/// Initializes a mouse interaction, handling selection toggling and potential dragging.
		/// </summary>
		/// <param name="e">Original mouse event arguments.</param>
		/// <param name="modifiers">Active keyboard modifiers during the event.</param>
		/// <returns><c>true</c> when the mouse down was consumed; otherwise, <c>false</c>.</returns>
		private bool HandleMouseDown(MouseEventArgs e, Keys modifiers)
		{
			// In drawing, crop, cut-out, panning or image-selection modes the event is left for
			// other handlers.
			if (isPanning || activeContainer2 != null || AnyDrawingToolChecked() ||
			    btnCrop.Checked || btnCutOut.Checked ||
			    imageSelection != null ||
			    activeContainer is CropContainer)
			{
				return false;
			}

			if (e.Button == MouseButtons.Right && visibleElements.Count > 1)
			{
				// Show popup menu for multiselection
				ShowContextMenu(drawableCtrl.PointToScreen(e.Location));
				return true;
			}

			if (e.Button != MouseButtons.Left)
			{
				return false;
			}

			ClearSelection();
			isDragging = false;
			isMouseDownPending = true;
			// Shift only adds the hit container. Ctrl also removes it when it is already selected.
			var shouldToggleSelection = (modifiers & (Keys.Shift | Keys.Control)) != 0;
			var clientRectangle = drawableCtrl.ClientRectangle;
			var hitContainer = clientRectangle.Contains(e.Location) ? GetContainerAtLocation(e.Location) : null;

			// A press on empty space, or outside the client area, starts a rectangle selection.
			// The modifier state is kept in isResizeLocked.
			if (hitContainer == null)
			{
				isCropping2 = true;
				isResizeLocked = shouldToggleSelection;
				mouseDownLocation = e.Location;
				selectionRectangle = Rectangle.Empty;
				drawableCtrl.Capture = true;
				return true;
			}

			if (!ValidateContainerSelection(new[] { hitContainer }))
			{
				return true;
			}

			if (shouldToggleSelection)
			{
				var newSelection = new List<DrawableContainer>(pendingElements);
				if ((modifiers & Keys.Control) != 0 && newSelection.Contains(hitContainer))
				{
					newSelection.Remove(hitContainer);
				}
				else if (!newSelection.Contains(hitContainer))
				{
					newSelection.Add(hitContainer);
				}
				SelectContainers(newSelection);
			}
			else
			{
				if (visibleElements.Count > 1 && visibleElements.Contains(hitContainer))
				{
					// Clicked on already selected container -> start dragging whole selection
					draggedElements = visibleElements.ToList();
					dragOrigin = e.Location;
					// Reset so EndDragging and StopDragging can tell whether anything moved.
					lastDragPoint = Point.Empty;
					isZooming = false;
					isMouseDownPending = false;
					isDragging = true;
					drawableCtrl.Capture = true;
				}
				else
				{
					// Select a single container
					SetActiveElements(hitContainer);
					isMouseDownPending = false;
					// Start position kept so EndContainerDrag can tell whether the container
					// actually moved.
					grabOffset = hitContainer.Pt;

					// Prepare to drag the single container
					dragStartX = e.X;
					dragStartY = e.Y;
					dragStartPoint = Cursor.Position;
					isDragging = true;
					isResizing = true;
					hitContainer.ShowSettingsForm(false);
				}
			}

			return true;
		}

		/// <summary>
		/// Tracks mouse drag progress and accumulates incremental deltas.
		/// </summary>
		/// <param name="location">Current drag location in client coordinates.</param>
		private void HandleMouseDrag(Point location)
		{
			var totalDelta = new Point(location.X - dragOrigin.X, location.Y - dragOrigin.Y);
			// Movement starts only past half the system drag size; with a 4 x 4 drag size, 2
			// pixels in either direction are enough. Smaller jitter on a click leaves the group in
			// place.
			if (!isZooming && (Math.Abs(totalDelta.X) >= SystemInformation.DragSize.Width / 2 || Math.Abs(totalDelta.Y) >= SystemInformation.DragSize.Height / 2))
			{
				// The mouse was sufficiently moved from its press location
				isZooming = true;
			}
			if (!isZooming)
			{
				return;
			}

			var adjustedLocation = new Point(FromZoomedValue(totalDelta.X), FromZoomedValue(totalDelta.Y));

			// Only the difference from the previous step is applied. Converting the total delta
			// each time, rather than each small move, keeps rounding from building up over a long
			// drag.
			ApplyDragTranslation(adjustedLocation.X - lastDragPoint.X, adjustedLocation.Y - lastDragPoint.Y);
			lastDragPoint = adjustedLocation;
		}

		/// <summary>
		/// Applies an incremental translation to the container(s) currently being dragged.
		/// </summary>
		/// <param name="deltaX">Delta X in pixel.</param>
		/// <param name="deltaY">Delta Y in pixel.</param>
		private void ApplyDragTranslation(int deltaX, int deltaY)
		{
			// Skips invalidation when the rounded delta did not change.
			if (deltaX == 0 && deltaY == 0)
			{
				return;
			}

			foreach (var container in draggedElements)
			{
				container.SuspendLayout();
				// Scale factors of 1.0 make this a pure translation.
				container.ResizeAll(deltaX, deltaY, 1.0, 1.0);
				container.ResumeLayout();
				container.OptimizedInvalidate();
			}

			drawableCtrl.Invalidate();
		}

		/// <summary>
		/// Ends dragging by a release a container or empty area mouse button.
		/// </summary>
		private void EndContainerDrag()
		{
			isDragging = false;
			cropStartPoint = Point.Empty;
			isResizing = false;
			activeContainer.ShowGrippers();
			activeContainer.OptimizedInvalidate();
			activeContainer.Selected = true;

			// A click without movement leaves isModified and the undo history unchanged.
			if (activeContainer.Pt != grabOffset)
			{
				// Container moved = isModified
				isModified = true;
				UpdateCanvas(false, false);
				CreateRestorePoint(true);
			}
		}

		private void EndDragging()
		{
			// lastDragPoint is only set by HandleMouseDrag, so Empty means no translation was
			// applied and no restore point is needed. A drag that ends exactly back at its origin
			// also counts as no change.
			var dragWasPerformed = lastDragPoint != Point.Empty;
			draggedElements = null;
			isDragging = false;
			drawableCtrl.Capture = false;
			if (!dragWasPerformed)
			{
				return;
			}

			isModified = true;
			UpdateCanvas(false, false);
			CreateRestorePoint(true);
		}

		private void StopDragging()
		{
			if (draggedElements == null)
			{
				return;
			}
			// Moves the dragged group back by the total already applied, so an interrupted drag
			// leaves every container where it started and records no restore point.
			ApplyDragTranslation(-lastDragPoint.X, -lastDragPoint.Y);
			draggedElements = null;
			isDragging = false;
			drawableCtrl.Capture = false;
		}

		/// <summary>
		/// Adapts a locally translated mouse event into the picture box coordinate space.
		/// </summary>
		/// <param name="e">Mouse event to adapt.</param>
		/// <returns>A new mouse event expressed in drawableCtrl coordinates.</returns>
		private MouseEventArgs AdaptMouseEvent(MouseEventArgs e)
		{
			// Goes through screen coordinates because the event is relative to panelPicture, not
			// drawableCtrl.
			var convertedLocation = drawableCtrl.PointToClient(panelPicture.PointToScreen(e.Location));
			return new MouseEventArgs(e.Button, e.Clicks, convertedLocation.X, convertedLocation.Y, e.Delta);
		}
		#endregion
		#endregion
	}
}
