/*
 * Handles the image editor window's toolbar, menu and keyboard commands: deleting the current
 * file, full-screen and properties-panel toggles, print, help, crop, cut-out, rotate, resize,
 * effects, undo and redo. Most event handlers log entry, run inside a try block and pass any
 * exception, with a context name and sometimes a step marker, to ErrorReporter. The private
 * helpers Rotate, StopCroppingMode and StopCutOutMode instead rethrow as EditorException so their
 * callers report the failure. The methods share the form's image fields, the containers list,
 * cropContainer, cutOutContainer, activeContainer, canvas, the scale and offset fields and
 * isModified. Image-changing commands record history through CreateRestorePoint, and undo and redo
 * rebuild the image, containers and canvas from a HistoryState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Xml.Serialization;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditing {
	internal partial class ImageEditorForm : BaseForm, IEditorHost, System.Windows.Interop.IWin32Window {

		private void BtnDelete_Click(object sender, EventArgs e) {
			logger.StartMethod("BtnDelete_Click",Array.Empty<object>());
			try {
				// Confirmation is asked only when ConfirmDelete is set; the default button is No,
				// and answering No cancels the whole delete.
				if (App.Instance.Settings.ConfirmDelete && XMessageBox.Show(this, Resources2.DeleteFile, Resources2.ConfirmDeletion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
					return;
				AnalyticsHub.ActionTracker.Track("Editor", "Delete image");
				string[] files = ImageFileList.GetImageFiles(false);
				// The position is taken before deletion so the following file in the same list can
				// be opened afterwards.
				int index = Array.FindIndex(files, currentFilePath.Equals);
				// Cleared before deleting, so edits to the image being removed are no longer
				// marked as pending.
				isModified = false;
				ImageFileDeleter.DeleteImage(currentFilePath);
				// Moves on only when a later file exists and the setting does not ask to close.
				// With 5 files and the current one at index 4, 5 <= 4 fails and the form closes.
				// If the path was not found, index is -1, so files[0] opens when the list is not
				// empty.
				if (index + 1 <= files.Length - 1 && !App.Instance.Settings.EditorCloseOnDelete)
					OpenImageFile(files[index + 1]);
				else
					Close();
			} catch (Exception ex) {
				logger.Exception("BtnDelete_Click",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnDelete_Click");
			}
		}

		private void BtnFullScreen_Click(object sender, EventArgs e) {
			logger.StartMethod("BtnFullScreen_Click",Array.Empty<object>());
			try {
				// The panel's Tag string is the only record of the full-screen state.
				if ((string)panelPicture.Tag == "fullscreen") {
					// Restoring puts the panel right of btnArrow and below btnCopyImg, stretching
					// to 3 px from the right edge and 3 px above the zoom bar.
					panelPicture.Location = new Point(btnArrow.Bounds.Right + 3, btnCopyImg.Bounds.Bottom + 4);
					panelPicture.Size = new Size(ClientRectangle.Right - panelPicture.Left - 3, trkZoom.Top - panelPicture.Top - 3);
					// Z-order position 33 returns the panel behind the controls it was covering in
					// full-screen.
					Controls.SetChildIndex(panelPicture, 33);
					panelPicture.Tag = null;
				} else {
					// Index 0 brings the panel to the front so it covers the toolbars, filling the
					// client area below the title bar with a 3 px margin.
					Controls.SetChildIndex(panelPicture, 0);
					panelPicture.Bounds = new Rectangle(3, TitleBarHeight, ClientRectangle.Width - 6, ClientRectangle.Height - TitleBarHeight - 3);
					panelPicture.Tag = "fullscreen";

					AnalyticsHub.ActionTracker.Track("Editor", "FullScreen", string.Empty);
				}
				// Runs in both directions because the panel size has just changed.
				CenterPictureBoxInPanel();
			} catch (Exception ex) {
				logger.Exception("BtnFullScreen_Click",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnFullScreen_Click");
			}
		}

		private void BtnHelp_Click(object sender, EventArgs e) {
			logger.StartMethod("BtnHelp_Click",Array.Empty<object>());
			try {
				AnalyticsHub.ActionTracker.Track("Editor", "About box");
				BrowserLauncher.ShowHelp(this);
			} catch (Exception ex) {
				logger.Exception("BtnHelp_Click",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnHelp_Click");
			}
		}

		private void BtnAbout_Click(object sender, EventArgs e) {
			logger.StartMethod("BtnAbout_Click",Array.Empty<object>());
			try {
				AnalyticsHub.ActionTracker.Track("Editor", "About box");
				using (BrowserLauncher aboutBox = new BrowserLauncher())
					aboutBox.ShowAbout(this);
			} catch (Exception ex) {
				logger.Exception("BtnAbout_Click",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnAbout_Click");
			}
		}

		private void BtnPrint_Click(object sender, EventArgs e) {
			logger.StartMethod("BtnPrint_Click",Array.Empty<object>());
			try {
				AnalyticsHub.ActionTracker.Track("Editor", "Print");
				FullRefresh("BtnPrint_Click", true);
				logger.Info("BtnPrint_Click", 1);
				PrintHelper.PrintWithDialog(this, overlayImage, Text2);
			} catch (Exception ex) {
				logger.Exception("BtnPrint_Click",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnPrint_Click");
			}
		}

		private void Form_MruClick(object sender, XMruEventArgs e) {
			logger.StartMethod("Form_MruClick",Array.Empty<object>());
			try {
				// Entries containing "*" are skipped without opening anything.
				if (e.Text.Contains("*"))
					return;
				string[] files = ImageFileList.GetImageFiles(false);
				// The entry text must start with a number followed by a space; "2 shot.png" opens
				// index 2 of the list. Text without a leading number makes int.Parse throw, which
				// the handler reports.
				int index = int.Parse(e.Text.Substring(0, e.Text.IndexOf(' ')));
				if (index < 0 || index >= files.Length)
					return;
				OpenImageFile(files[index]);
			} catch (Exception ex) {
				logger.Exception("Form_MruClick",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.MruClick");
			}
		}

		private void BtnProperties_Click(object sender, EventArgs e) {
			logger.StartMethod("BtnProperties_Click",Array.Empty<object>());
			try {
				SetPropertiesVisible(!propertiesTopUserControl.Visible);
			} catch (Exception ex) {
				logger.Exception("BtnProperties_Click",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnProperties_Click");
			}
		}

		private void PropertiesUserControl_Close(object sender, EventArgs e) {
			logger.StartMethod("PropertiesUserControl_Close",Array.Empty<object>());
			try {
				SetPropertiesVisible(false);
			} catch (Exception ex) {
				logger.Exception("PropertiesUserControl_Close",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.PropertiesUserControl_Close");
			}
		}

		private void ShowPropertiesWindowToolStripMenuItem_Click(object sender, EventArgs e) {
			logger.StartMethod("ShowPropertiesWindowToolStripMenuItem_Click",Array.Empty<object>());
			try {
				// Metadata is refreshed and the selection cleared before the dialog reads them.
				UpdateMetadata();
				SetActiveElements(null);
				using (MetadataDialog dialog = new MetadataDialog(currentFilePath, metadata, containers)) {
					if (dialog.ShowDialog() != DialogResult.OK) {
						return;
					}
					// Only an OK result replaces the metadata and refreshes the top panel; cancel
					// leaves both unchanged.
					metadata = dialog.Metadata;
					propertiesTopUserControl.MetadataToDisplay(metadata);
				}
			} catch (Exception ex) {
				logger.Exception("ShowPropertiesWindowToolStripMenuItem_Click",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.ShowPropertiesWindowToolStripMenuItem_Click");
			}
		}

		private void SetPropertiesVisible(bool visible) {
			// Calling with the current state does nothing, so the layout shifts below are never
			// applied twice.
			if (propertiesTopUserControl.Visible == visible)
				return;
			if (visible)
				UpdateMetadata();
			propertiesTopUserControl.Visible = visible;
			propertiesBottomUserControl.Visible = visible;
			// The choice is stored in the settings, which persists the panel state for later
			// sessions.
			App.Instance.Settings.EditorShowProperties = visible;
			// The combined panel height is what the picture panel loses or regains. With a 40 px
			// top panel and a 60 px bottom panel, showing them moves the picture panel down 40 and
			// shrinks it by 100.
			int panelsHeight = propertiesTopUserControl.Height + propertiesBottomUserControl.Height;
			int pictureHeight = panelPicture.Height;
			// The window itself is resized only when no display change is in progress and the
			// drawing fits in the picture panel as measured before the change; otherwise only the
			// panel is resized.
			bool resizeWindow = !isDisplayChanging;
			if (visible) {
				panelPicture.Top += propertiesTopUserControl.Height;
				panelPicture.Height -= panelsHeight;
				if (resizeWindow && drawableCtrl.Height <= pictureHeight)
					Height += panelsHeight;
				propertiesBottomUserControl.Focus();
			} else {
				panelPicture.Top -= propertiesTopUserControl.Height;
				panelPicture.Height += panelsHeight;
				if (resizeWindow && drawableCtrl.Height <= pictureHeight)
					Height -= panelsHeight;
			}
		}

		private void PropertiesUserControl_TextChanged(object sender, EventArgs e) {
			try {
				// Any text edit in the properties panels marks the image as modified.
				isModified = true;
			} catch (Exception ex) {
				logger.Exception("PropertiesUserControl_TextChanged",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.PropertiesUserControl_TextChanged");
			}
		}
        private void HandleEditorKeyDown(Object sender, KeyEventArgs e) {
			// Shortcuts are ignored while the active container blocks them or a properties text
			// box has focus, so typed characters are not taken as commands.
			if ((activeContainer != null && activeContainer.PreventParentShortcuts) || (propertiesTopUserControl.HasTextFocus() || propertiesBottomUserControl.HasTextFocus()))
				return;

			// The marker records which shortcut branch was reached and is passed to the error
			// report.
			string str = "0";
			try {
				if (e.KeyCode == Keys.Space) {
					str = "1";
					e.Handled = true;
					// Suppressing the key press keeps the space from reaching the focused control.
					e.SuppressKeyPress = true;
					// The isPanning check makes key auto-repeat start panning only once; the
					// cursor saved here is what panning later restores from.
					if (!isPanning) {
						savedCursor = drawableCtrl.Cursor;
						isPanning = true;
						// With a drag in progress or the left button held, panning starts at once
						// from the current cursor position; otherwise only the pan cursor is shown
						// until the user clicks.
						if (isDragging || MouseButtons == MouseButtons.Left)
							StartPanning(Cursor.Position);
						else {
							drawableCtrl.Cursor = defaultCursor;
							panelPicture.Cursor = defaultCursor;
						}
					}
				} else if (e.Control && e.KeyCode == Keys.V) {
					str = "4";
					try {
						Paste();
					} catch (Exception ex) {
						ErrorReporter.ShowException(this, ex, "ImageEditorForm.ImageEditorForm_KeyDown.Paste");
					}
				} else if (e.Control && e.KeyCode == Keys.X) {
					str = "5";
					try {
						CutSelectedElements();
					} catch (ExternalException ex) when (IsClipboardLockedError(ex)) {
						ShowClipboardLockedError(ex, "ImageEditorForm_KeyDown.CutSelectedElement");
					} catch (Exception ex2) {
						ErrorReporter.ShowException(this, ex2, "ImageEditorForm.ImageEditorForm_KeyDown.CutSelectedElement");
					}
				} else if (e.Control && e.KeyCode == Keys.C) {
					str = "6";
					try {
						CopySelectedElements();
					} catch (ExternalException ex3) when (IsClipboardLockedError(ex3)) {
						ShowClipboardLockedError(ex3, "ImageEditorForm_KeyDown.CopySelectedElement");
					} catch (Exception ex4) {
						ErrorReporter.ShowException(this, ex4, "ImageEditorForm.ImageEditorForm_KeyDown.CopySelectedElement");
					}
				}
			} catch (Exception ex) {
				logger.Exception("KeyDown", ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.KeyDown", str);
			}
		}
        private void HandleEditorKeyUp(Object sender, KeyEventArgs e) {
			try {
				// Panning ends only when Space is released while panning is active.
				if (isPanning && e.KeyCode == Keys.Space) {
					isPanning = false;
					EndPanning();
				}
			} catch (Exception ex) {
				logger.Exception("KeyUp", ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.KeyUp");
			}
		}

		private void BtnCrop_Click(object sender, EventArgs e) {
			logger.StartMethod("BtnCrop_Click",Array.Empty<object>());
			string str = "1";
			// Drawing, cut-out and image selection are stopped and the selection cleared before
			// either branch runs.
			try {
				StopDrawingMode();
				StopCutOutMode();
				StopImageSelection();
				SetActiveElements(null);
				// The button toggles: a live crop container means the second click, which applies
				// the crop to its rectangle and re-enables the buttons that BeginCropMode
				// disabled.
				if (cropContainer != null) {
					str = "2";
					AnalyticsHub.ActionTracker.Track("Editor", "Crop", "Applying");
					CropImage(cropContainer.Rect);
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
				} else {
					str = "3";
					BeginCropMode();
				}
			} catch (Exception ex) {
				logger.Exception("BtnCrop_Click", ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnCrop_Click", str);
			}
		}

		/// <summary>
		/// Disables every command that would conflict with an open crop, then places a crop region
		/// over the image.
		/// </summary>
		private void BeginCropMode() {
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
			if (baseImage == null)
				return;
			// The region starts at the full image bounds, so IsCropFullImage stays true until the
			// user moves a handle.
			cropContainer = new CropContainer(drawableCtrl, CropType.Region)
			{
				Left = 0,
				Top = 0,
				Width = baseImage.Width,
				Height = baseImage.Height
			};
			// The crop region is added to the containers list, initialised, made active and
			// selected, so the user can drag its handles immediately.
			containers.Add(cropContainer);
			cropContainer.InitContent(false);
			cropContainer.InitDrawing();
			SetActiveElements(cropContainer);
			cropContainer.Selected = true;
			btnCrop.Checked = false;
			// The button now reads Apply, so the next click goes to the apply branch of
			// BtnCrop_Click.
			btnCrop.Text = Resources2.Apply;
			drawableCtrl.Invalidate();
		}

		private bool IsCropFullImage() {
			// Returns false when there is no live crop container or no image to compare with.
			if (cropContainer == null || cropContainer.IsDisposed || baseImage == null)
				return false;
			return cropContainer.Rect == new Rectangle(0, 0, baseImage.Width, baseImage.Height);
		}

		private void DisposeCropContainer() {
			if (cropContainer == null)
				return;
			// The container is removed from the list even when it is already disposed; only a live
			// one is deselected and disposed.
			containers.Remove(cropContainer);
			if (!cropContainer.IsDisposed) {
				cropContainer.Selected = false;
				cropContainer.Dispose();
				// The active selection is cleared only if it pointed at the crop container, so no
				// disposed container stays active.
				if (cropContainer == activeContainer)
					SetActiveElements(null);
			}
			// Nulling the field makes any later call a no-op.
			cropContainer = null;
		}
        private void RotateMenuItem_Click(Object sender, EventArgs e) {
			try {
				Rotate(false);
			} catch (Exception ex) {
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.RotateToolStripMenuItem_Click");
			}
		}
		private void Rotate(bool left) {
			// Called with false from the menu, which gives 90 degrees; true gives -90.
			logger.StartMethod("Rotate", new object[]
			{
				"left",
				left
			});
			// Step markers travel in the EditorException so the caller's report shows how far the
			// rotation got.
			string text = "1";
			try {
				AnalyticsHub.ActionTracker.Track("Editor", "Rotate", left.ToString());
				// The refresh runs before overlayImage is read, and the rotation works on that
				// image with transparent fill.
				FullRefresh("Rotate", true);
				text = "2";
				Bitmap image = BorderEffectRenderer.RotateCenter(overlayImage, left ? -90 : 90, Color.Transparent);
				text = "3";
				SetNewImage(image, true, true);
				text = "4";
				isModified = true;
				// As after every other edit, the restore point holds the rotated image: undo
				// returns to the one before, redo comes back to this one.
				CreateRestorePoint(true);
			} catch (Exception ex) {
				logger.Exception("Rotate", ex);
				throw new EditorException("ImageEditorForm", "Rotate", text, ex);
			}
		}
		private void StopCroppingMode() {
			logger.StartMethod("StopCroppingMode", Array.Empty<object>());
			string text = "1";
			try {
				// A pending edit in the active container is finished first; a restore point is
				// made only when EndEdit reports a change.
				if (activeContainer != null) {
					text = "2";
					if (activeContainer.EndEdit())
						CreateRestorePoint(true);
				}
				text = "5";
				// The crop container is removed and disposed, then the crop flag, cursor and
				// button states are reset.
				DisposeCropContainer();
				text = "8";
				isCropping = false;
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
			} catch (Exception ex) {
				logger.Exception("StopCroppingMode", ex);
				// Failures are rethrown with the step marker, so callers such as BtnResize_Click
				// and BtnBorder_Click report them.
				throw new EditorException("ImageEditorForm", "StopCroppingMode", text, ex);
			}
		}
		private void StopCutOutMode() {
			logger.StartMethod("StopCutOutMode", Array.Empty<object>());
			string text = "1";
			try {
				// Follows the same order as StopCroppingMode: finish any pending edit, then tear
				// down the mode's container.
				if (activeContainer != null && activeContainer.EndEdit())
					CreateRestorePoint(true);
				if (cutOutContainer != null) {
					text = "4";
					containers.Remove(cutOutContainer);
					text = "5";
					if (!cutOutContainer.IsDisposed) {
						cutOutContainer.Selected = false;
						cutOutContainer.Dispose();
						if (cutOutContainer == activeContainer)
							SetActiveElements(null);
					}
				}
				text = "6";
				// Nulled even when no cut-out container existed, so the field is always clear
				// after the call.
				cutOutContainer = null;
				drawableCtrl.Invalidate();
				drawableCtrl.Cursor = Cursors.Default;
				btnCutOut.Text = Resources2.CutOut;
				btnCutOut.Checked = false;
				btnSaveAs.Enabled = true;
				btnPrint.Enabled = true;
				btnCopyImg.Enabled = true;
				btnUndo.Enabled = true;
				btnPublish.Enabled = true;
				btnCrop.Enabled = true;
				btnResize.Enabled = true;
				btnCanvas.Enabled = true;
				btnBorder.Enabled = true;
			} catch (Exception ex) {
				logger.Exception("StopCutOutMode", ex);
				throw new EditorException("ImageEditorForm", "StopCutOutMode", text, ex);
			}
		}
        private void BtnResize_Click(Object sender, EventArgs e) {
			string str = "0";
			try {
				if (baseImage == null)
					return;

				AnalyticsHub.ActionTracker.Track("Editor", "Resize");
				str = "1a";
				StopCroppingMode();
				str = "1b";
				StopCutOutMode();
				str = "1c";
				StopImageSelection();
				str = "2";
				// The dialog gets the current size, the horizontal DPI rounded to a whole number
				// and a clone of the resize settings, so cancelling leaves the stored settings
				// untouched.
				using (ImageResizeDialog dialog = new ImageResizeDialog(baseImage.Width, baseImage.Height, (int)Math.Round(baseImage.HorizontalResolution, 0), App.Instance.Settings.ResizeSettings.Clone())) {
					// A non-positive ratio is treated like a cancel and nothing changes.
					if (dialog.ShowDialog(this) != DialogResult.OK || dialog.WidthRatio <= 0.0 || dialog.HeightRatio <= 0.0)
						return;

					Cursor.Current = Cursors.WaitCursor;

					// The restore point is taken before any change, so undo returns to the
					// unresized image.
					CreateRestorePoint(true);

					App.Instance.Settings.ResizeSettings = dialog.ResizeSettings;
					CustomSettings.Save(App.Instance.Settings, false);

					// The current canvas is kept because the next call applies its negated values,
					// and it is re-applied scaled near the end.
					Rectangle tempCanvas = canvas;
					str = "3 - tempCanvas=" + tempCanvas;

					UpdateCanvas(-canvas.X, -canvas.Y, -canvas.Width, -canvas.Height, true, false, true);

					str = "4 - this.elements.Count=" + containers.Count;
					// The first pass divides out the current scale to return drawn elements to
					// original image coordinates; the second applies the new total scale and
					// offsets. With scaleX 0.5 and WidthRatio 2, elements are scaled by 2 and then
					// by 1.0.
					foreach (var item in containers) {
						item.SuspendLayout();
						item.ResizeAll(0, 0, 1 / scaleX, 1 / scaleY);
					}

					// The old offset scales with the image and the dialog's extra offset is added:
					// an old offset of 10, ratio 2 and dialog offset 5 give 25.
					canvasOffsetX = dialog.OffsetX + (int)(canvasOffsetX * dialog.WidthRatio);
					canvasOffsetY = dialog.OffsetY + (int)(canvasOffsetY * dialog.HeightRatio);
					scaleX *= dialog.WidthRatio;
					scaleY *= dialog.HeightRatio;

					str = "5 - this.elements.Count=" + containers.Count;
					foreach (var item in containers) {
						item.ResizeAll(canvasOffsetX, canvasOffsetY, scaleX, scaleY);
					}
					GC.Collect();
					GC.WaitForPendingFinalizers();
					System.Threading.Thread.Sleep(50);

					// The size is measured from the untouched source region plus an equal margin
					// on both sides, never below 1 px: offset 25, scale 1.0 and an 800 px region
					// give 850.
					int newWidth = Math.Max(1, (int)Math.Round(2 * canvasOffsetX + scaleX * originalBounds.Width));
					int newHeight = Math.Max(1, (int)Math.Round(2 * canvasOffsetY + scaleY * originalBounds.Height));
					str = $"6 - Width={newWidth} Height={newHeight}";
					Bitmap bitmap = new Bitmap(newWidth, newHeight, sourceImage.PixelFormat);
					bitmap.SetResolution(sourceImage.HorizontalResolution, sourceImage.VerticalResolution);

					str = "7";
					using (Graphics graphics = Graphics.FromImage(bitmap)) {
						graphics.SmoothingMode = SmoothingMode.HighQuality;
						graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
						graphics.Clear(dialog.BackgroundColor);
						// The source region is drawn into the inner rectangle, leaving the margin
						// filled with the dialog's background colour.
						graphics.DrawImage(sourceImage, new Rectangle(canvasOffsetX, canvasOffsetY, bitmap.Width - 2 * canvasOffsetX, bitmap.Height - 2 * canvasOffsetY), new Rectangle(originalBounds.Left, originalBounds.Top, originalBounds.Width, originalBounds.Height), GraphicsUnit.Pixel);
					}

					if (App.Instance.Settings.ResizeSettings.ChangeResolution) {
						bitmap.SetResolution((float)App.Instance.Settings.ResizeSettings.Resolution, (float)App.Instance.Settings.ResizeSettings.Resolution);
					}

					// Auto resolution keeps the pixels and raises the DPI so the printed size fits
					// the limits, which are converted from centimetres when SizeUnit is 0.
					if (App.Instance.Settings.ResizeSettings.AutoResolution) {
						float widthInches = (float)bitmap.Width / bitmap.HorizontalResolution;
						float heightInches = (float)bitmap.Height / bitmap.VerticalResolution;
						float maxWidth = App.Instance.Settings.ResizeSettings.WidthDimMax;
						float maxHeight = App.Instance.Settings.ResizeSettings.HeightDimMax;
						if (App.Instance.Settings.ResizeSettings.SizeUnit == 0) {
							maxWidth /= 2.54f;
							maxHeight /= 2.54f;
						}
						bool adjusted = false;
						// Width is capped first, then height, each keeping the aspect ratio. A
						// 3000×2000 image at 96 DPI is 31.25×20.83 in; a 10 in width limit gives
						// 10×6.67 in and a resolution of 300 on both axes.
						if (widthInches > maxWidth) {
							float ratio = heightInches / widthInches;
							widthInches = maxWidth;
							heightInches = ratio * widthInches;
							adjusted = true;
						}
						if (heightInches > maxHeight) {
							float ratio = widthInches / heightInches;
							heightInches = maxHeight;
							widthInches = ratio * heightInches;
							adjusted = true;
						}
						if (adjusted) {
							bitmap.SetResolution((float)bitmap.Width / widthInches, (float)bitmap.Height / heightInches);
						}
					}
					
					str = "8";
					SetNewImage(bitmap, false, false);
					GC.Collect();
					GC.WaitForPendingFinalizers();
					System.Threading.Thread.Sleep(50);


					// The saved canvas is rescaled by the same ratios and truncated, with width
					// and height kept at 0 or more.
					int x1 = (int)(tempCanvas.Left * dialog.WidthRatio);
					int y1 = (int)(tempCanvas.Top * dialog.HeightRatio);
					int width1 = Math.Max(0, (int)(tempCanvas.Width * dialog.WidthRatio));
					int height1 = Math.Max(0, (int)(tempCanvas.Height * dialog.HeightRatio));
					str = $"9 - x1={x1} y1={y1} width1={width1} height1={height1}";
					UpdateCanvas(x1, y1, width1, height1, false, false, true);
					str = "10";
					// A second restore point records the resized state, so redo after undo can
					// return to it.
					CreateRestorePoint(true);
					Cursor.Current = Cursors.Default;
					isModified = true;
					UpdateCanvas();
				}
			} catch (Exception ex) {
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnResize_Click", str);
			}
		}
		private void UndoLastAction() {
			string text = "1";
			try {
				// The history returns the previous state, or null when there is none, in which
				// case nothing changes.
				HistoryState state = history.Cancel();
				if (state != null) {
					if (state.Image == null) {
						text = "2 - rim=null";
					} else {
						text = $"2 - rim.Width={state.Image.Width} rim.Height={state.Image.Height}";
					}
					SetNewImage(state.Image, true, false);
					text = "3 - roolback.DrawableItems.Count=" + state.DrawableItems.Count;
					// The current elements are replaced by clones of the stored ones, so later
					// edits do not change the history copy.
					containers.Clear();
					text = "3.1 - roolback.DrawableItems.Count=" + state.DrawableItems.Count;
					for (int i = 0; i < state.DrawableItems.Count; i++) {
						text = $"3.2 - roolback.DrawableItems.Count={state.DrawableItems.Count} - i={i}";
						DrawableContainer drawableContainer = state.DrawableItems[i];
						text = $"3.3 - roolback.DrawableItems.Count={state.DrawableItems.Count} - drawableItem.ContainerType={drawableContainer.ContainerType}";
						DrawableContainer item = drawableContainer.Clone();
						text = $"3.4 - roolback.DrawableItems.Count={state.DrawableItems.Count} - drawableItem.ContainerType={drawableContainer.ContainerType}";
						containers.Add(item);
					}
					text = "4 - this.elements.Count=" + containers.Count;
					// Parent and drawing setup run only after all clones are in the list.
					for (int j = 0; j < containers.Count; j++) {
						containers[j].Parent = drawableCtrl;
						containers[j].InitDrawing();
					}
					canvas = state.Canvas;
					UpdateImageLayout();
					text = "5";
					isModified = true;
					UpdateCanvas();
					Invalidate();
					// With auto-save on, the restored state is written out immediately.
					if (App.Instance.Settings.EditorAutoSave) {
						SaveCopyExit(false, true);
					}
				}
			} catch (Exception ex) {
				logger.Exception("UndoLastAction",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.UndoLastAction", text);
			}
		}


		/// <summary>
		/// Rebuilds the image, elements and canvas from the next history state in the same order as
		/// UndoLastAction. Exceptions are not caught here and reach the caller.
		/// </summary>
		private void Redo() {
			HistoryState state = history.Redo();
			if (state == null)
				return;
			SetNewImage(state.Image, true, false);
			containers.Clear();
			for (int i = 0; i < state.DrawableItems.Count; i++) {
				containers.Add(state.DrawableItems[i].Clone());
			}
			for (int j = 0; j < containers.Count; j++) {
				containers[j].Parent = drawableCtrl;
				containers[j].InitDrawing();
			}
			canvas = state.Canvas;
			UpdateImageLayout();
			isModified = true;
			UpdateCanvas();
			Invalidate();
			if (App.Instance.Settings.EditorAutoSave) {
				SaveCopyExit(false, true);
			}
		}

		private void BtnBorder_Click(object sender, EventArgs e) {
			logger.StartMethod("BtnBorder_Click",Array.Empty<object>());
			string text = "1";
			try {
				AnalyticsHub.ActionTracker.Track("Editor", "Effects");
				text = "2";
				StopDrawingMode();
				text = "3";
				StopCroppingMode();
				StopCutOutMode();
				StopImageSelection();
				text = "4";
				FullRefresh("BtnBorder_Click" + 1.ToString(), true);
				text = "5";
				// The preview is fitted inside 480×480 with the image's aspect ratio: 1920×1080
				// gives 480×270, and 1000×2000 first gives a height of 960, which is capped to
				// 480×240.
				double ratio = (double)overlayImage.Width / (double)overlayImage.Height;
				int previewWidth = 480;
				int previewHeight = (int)((double)previewWidth / ratio);
				if (previewHeight > 480) {
					previewHeight = 480;
					previewWidth = (int)((double)previewHeight * ratio);
				}
				text = "6";
				using (Bitmap bitmap = new Bitmap(previewWidth, previewHeight, overlayImage.PixelFormat)) {
					text = "7";
					bitmap.SetResolution(overlayImage.HorizontalResolution, overlayImage.VerticalResolution);
					text = "8";
					using (Graphics graphics = Graphics.FromImage(bitmap)) {
						graphics.SmoothingMode = SmoothingMode.HighQuality;
						graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
						graphics.Clear(Color.Transparent);
						graphics.DrawImage(overlayImage, new Rectangle(0, 0, previewWidth, previewHeight), new Rectangle(0, 0, overlayImage.Width, overlayImage.Height), GraphicsUnit.Pixel);
					}
					text = "9";
					// The effects dialog edits a clone of the settings and only sees the small
					// preview; the preview bitmap is disposed when the dialog closes.
					using (EffectsForm effectsForm = new EffectsForm(bitmap, App.Instance.Settings.EffectsSettings.Clone())) {
						if (effectsForm.ShowDialog(this) == DialogResult.OK) {
							canvas = Rectangle.Empty;
							text = "10";
							FullRefresh("BtnBorder_Click" + 2.ToString(), true);
							Cursor.Current = Cursors.WaitCursor;
							App.Instance.Settings.EffectsSettings = effectsForm.Settings;
							CustomSettings.Save(App.Instance.Settings, true);
							text = "11";
							// Restore points surround the effect, one before and one after, and
							// the effect is applied to the full-size image with the settings saved
							// from the dialog.
							CreateRestorePoint(true);
							text = "12";
							Bitmap image = BorderEffectRenderer.ApplyEffects(overlayImage, App.Instance.Settings.EffectsSettings);
							text = "13";
							SetNewImage(image, true, true);
							text = "14";
							isModified = true;
							CreateRestorePoint(true);
							Cursor.Current = Cursors.Default;
						}
					}
				}
			} catch (Exception ex) {
				logger.Exception("BtnBorder_Click",ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.BtnBorder_Click", text);
			}
		}
	}
}
