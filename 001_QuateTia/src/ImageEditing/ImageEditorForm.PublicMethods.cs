// ReSharper disable once CheckNamespace
namespace ImageEditing
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Windows.Forms;
	using QuateTia.Screenpresso;
	using QuateTia.RalreTro;
	using Properties = QuateTia.Screenpresso.Properties;
	#pragma warning disable CS1591
	/// <summary>
	///   The image editor form.
	/// </summary>
	partial class ImageEditorForm : BaseForm, IEditorHost
		#pragma warning restore CS1591
	{
		#region Methods

		/// <summary>
		///   Opens the image file.
		/// </summary>
		/// <param name="filepath">The filepath.</param>
		/// <returns>true if succeeded, false otherwise.</returns>
		public bool OpenImageFile(string filepath)
		{
			// A null or empty path returns false before any prompt, so the current image, path and
			// history stay as they are.
			if (string.IsNullOrEmpty(filepath))
			{
				return false;
			}

			// With unsaved changes, Yes writes the current file first (only when it has a path),
			// Cancel aborts the open, and any other answer drops the modified flag so the changes
			// are discarded.
			if (isModified)
			{
				var dialogResult = XMessageBox.Show(this, Resources2.DoYouWantToUpdateTheCurrentFileBeforeOpening, Resources2.SaveModifications, MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question);

				if (dialogResult == DialogResult.Yes)
				{
					if (!string.IsNullOrEmpty(currentFilePath))
					{
						FullRefresh("OpenImageFile1", true);

						var info = new FileInfo(currentFilePath);
						// An existing read-only target aborts the whole open after the message.
						// The new file is not loaded and the current image stays marked as
						// modified.
						if (info.Exists && info.IsReadOnly)
						{
							XMessageBox.Show(this, Resources2.FileIsReadOnly, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return false;
						}

						// The rendered overlay image is written to the current path before the
						// editable copy is saved, so both reflect the same state.
						ExtensionHelper.SaveToFile(overlayImage, currentFilePath, App.Instance.Settings.ScreenshotQuality, true, true, true, 5);
						SaveEditableImage(true);
					}
				} else if (dialogResult == DialogResult.Cancel)
				{
					return false;
				} else {
					isModified = false;
				}
			}

			// The path, canvas and history are replaced before loading, and restored if loading
			// fails below.
			var previousFilePath = currentFilePath;
			var previousCanvas = canvas;
			var previousHistory = history;
			currentFilePath = filepath;
			canvas = Rectangle.Empty;
			history = new UndoHistory();
			// The short-circuit means LoadEditableImage runs only when HasRecentBackup is true. If
			// there is no recent backup, or the editable load returns false, the file is loaded as
			// a plain image instead.
			if (!(HasRecentBackup() && LoadEditableImage()))
			{
				var value = BorderEffectRenderer.LoadValidImage(currentFilePath, true);

				if (value != null)
				{
					// A plain image starts with no metadata and with both property panels reset
					// before SetNewImage installs it.
					metadata = null;
					propertiesTopUserControl.Reset();
					propertiesBottomUserControl.Reset();
					SetNewImage(value, true, false);
				} else {
					// On an unreadable image the saved path, canvas and history are put back and
					// the title text is cleared, so the editor keeps showing the previous image.
					XMessageBox.Show(this, string.Format(Resources2.InvalidImageFilePath0, currentFilePath), Resources2.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					currentFilePath = previousFilePath;
					canvas = previousCanvas;
					history = previousHistory;
					Text2 = string.Empty;
					return false;
				}
			}

			FullRefresh("OpenImageFile2", true);
			FullRefresh("OpenImageFile3", true);
			// The restore point is created without auto-save, so opening a file only seeds the
			// fresh history and never triggers the auto-save copy.
			CreateRestorePoint(false);
			return true;
		}

		/// <summary>
		///   Crops the image.
		/// </summary>
		/// <param name="cropRegion">The crop region.</param>
		public void CropImage(Rectangle cropRegion)
		{
			// A zero-sized region, or one covering the whole image, changes nothing and only
			// leaves crop mode.
			if (cropRegion.Width == 0 || cropRegion.Height == 0 || baseImage != null && cropRegion == new Rectangle(0, 0, baseImage.Width, baseImage.Height))
			{
				StopCroppingMode();
				return;
			}

			// The step label is updated as the method advances and is passed to the error report,
			// so a failure can be located.
			var text = "1";
			try
			{
				// Calculate the distance between the 2 crop rectangle.
				// This allows to move the unrelocatable drawable objects accordingly.
				var rectangle = new Rectangle
				(
					(int)(cropRegion.Left / scaleX),
					(int)(cropRegion.Top / scaleY),
					(int)((baseImage.Width - cropRegion.Right) / scaleX),
					(int)((baseImage.Height - cropRegion.Bottom) / scaleY)
				);

				// Here rectangle holds the left and top offsets plus the right and bottom margins
				// cut away. With a 800x600 image, crop (100,50,500,400) and scale 1, rectangle is
				// (100,50,200,150). An originalBounds of (0,0,800,600) becomes (100,50,500,400).
				originalBounds = new Rectangle(originalBounds.Left + rectangle.Left, originalBounds.Top + rectangle.Top, originalBounds.Right - rectangle.Width - (originalBounds.Left + rectangle.Left),
					originalBounds.Bottom - rectangle.Height - (originalBounds.Top + rectangle.Top));

				// Calculate the distance between the 2 canvas rectangles.
				// This allows to move the drawable objects accordingly.
				var intersection1 = new Rectangle(canvas.X, canvas.Y, baseImage.Width - canvas.X - canvas.Width, baseImage.Height - canvas.Y - canvas.Height);
				// canvas stores padding around the inner picture: X and Y are the left and top
				// margins, Width and Height the right and bottom margins. This rectangle is
				// therefore the inner picture, clipped to the crop.
				intersection1.Intersect(cropRegion);

				// Deduce the canvas movement
				var intersection2 = new Rectangle(0, 0, baseImage.Width, baseImage.Height);
				intersection2.Intersect(cropRegion);

				// The surviving padding is what the crop keeps outside the inner picture. With a
				// 800x600 image, canvas (20,20,30,30) and crop (0,0,400,300), the inner part
				// (20,20,380,280) sits inside (0,0,400,300). The canvas becomes (20,20,0,0): left
				// and top padding are kept, right and bottom padding are cut off.
				canvas.X = Math.Max(0, intersection1.X - intersection2.X);
				canvas.Y = Math.Max(0, intersection1.Y - intersection2.Y);
				canvas.Width = intersection2.Width - intersection1.Width - canvas.X;
				canvas.Height = intersection2.Height - intersection1.Height - canvas.Y;

				text = "2";
				// After the pixels are cloned, the cached overlay is disposed and every container
				// is shifted by the crop offset, so each one stays over the same pixels.
				baseImage = BorderEffectRenderer.Clone(baseImage, cropRegion, nameof(CropImage));
				drawableCtrl.Image = baseImage;
				activeOverlay?.Dispose();
				activeOverlay = null;
				foreach (var drawableContainer in containers)
				{
					drawableContainer.Translate(-cropRegion.X, -cropRegion.Y);
				}

				cropRegion.X = 0;
				cropRegion.Y = 0;
				text = "3";
				CenterPictureBoxInPanel();

				text = "4";
				FullRefresh("CropImage", true);
				isModified = true;
				lbImgDim.Text = baseImage.Width + " x " + baseImage.Height;

				text = "4";
				StopCroppingMode();

				text = "5";
				CreateRestorePoint();
			} catch (Exception ex)
			{
				logger.Exception("CropImage", ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.CropImage", "step " + text);
			}
		}

		/// <summary>
		///   Cuts out a zone of the image vertically.
		/// </summary>
		/// <param name="y1">The first height position.</param>
		/// <param name="y2">The second height position.</param>
		public void CutOutImageVertical(int y1, int y2)
		{
			logger.StartMethod(nameof(CutOutImageVertical), "y1", y1, "y2", y2, "this.currentImage.Height", baseImage.Height, "this.canvas.Height", canvas.Height);
			// The cut is pulled at least one pixel away from the top and bottom edges, so both
			// kept strips have some height.
			if (y1 == 0)
			{
				y1 = 1;
			}

			if (baseImage.Height - y2 == 0)
			{
				y2 = baseImage.Height - 1;
			}

			// Empty or inverted ranges are rejected, as are cuts leaving under 20 px in total. For
			// example, height 100 with y1 10 and y2 95 keeps 15 px and only ends cut-out mode.
			if (y2 - y1 == 0 || y1 > y2 || (y1 + baseImage.Height - y2) < 20 || y1 == 0 || baseImage.Height - y2 == 0)
			{
				StopCutOutMode();
				return;
			}

			var text = "1";
			try
			{
				// Move the unrelocatable containers on the Y axis.
				originalBounds = new Rectangle(originalBounds.Left, 0, originalBounds.Right, 0);

				// Move the vertical canvas border vertically. 
				if (y2 < canvas.Y)
				{
					// If the cut lies wholly inside the top padding, that padding shrinks by the
					// cut height; if it starts inside it, the padding ends at y1. With canvas.Y
					// 50, a cut 10..30 gives 30 and a cut 10..80 gives 10.
					canvas.Y -= y2 - y1;
				} else if (y1 < canvas.Y)
				{
					canvas.Y = y1;
				}

				// Move the horizontal canvas border vertically.
				if (y1 > baseImage.Height - canvas.Height)
				{
					// The bottom padding starts at Height minus canvas.Height. A cut starting
					// inside it shrinks it by the cut height, while a cut only ending inside it
					// leaves Height minus y2.
					canvas.Height -= y2 - y1;
				} else if (y2 > baseImage.Height - canvas.Height)
				{
					canvas.Height = baseImage.Height - y2;
				}

				text = "2";

				// Crop vertically the image
				var img1 = BorderEffectRenderer.Clone(baseImage, new Rectangle(0, 0, baseImage.Width, y1), "CutOutImageVertical1");
				// Rows from y1 up to y2 are dropped and the two strips are stacked. For example, a
				// 600 px image cut at 200..350 becomes 200 + 250 = 450 px tall.
				var img2 = BorderEffectRenderer.Clone(baseImage, new Rectangle(0, y2, baseImage.Width, baseImage.Height - y2), "CutOutImageVertical2");
				text = "3";
				baseImage = new Bitmap(img1.Width, img1.Height + img2.Height);
				baseImage.SetResolution(img1.HorizontalResolution, img1.VerticalResolution);
				activeOverlay?.Dispose();
				activeOverlay = null;

				var num = 0;
				// width and height are the last column and row of the top strip, so the separator
				// is drawn around the seam row.
				var width = img1.Width - 1;
				var height = img1.Height - 1;

				// One zigzag segment is drawn per 10 px of width, so a 800 px image gives 79. At
				// 10 px wide or less this is 0, both loops are skipped and no division by zero
				// occurs.
				var addLines = (int)(width / 10.0);

				text = "4";

				// Create the zigzag line
				using (var graphicsPath = new GraphicsPath())
				{
					// The first loop runs left to right with y alternating between height-10 and
					// height. The second runs back with y alternating between height and
					// height+10. This closes a band about 20 px tall across the seam.
					var point = new Point(num, height - 10);
					text = "5";

					Point point2;
					for (var i = 1; i <= addLines; i++)
					{
						point2 = new Point(num + i * width / addLines, height - 10 + i % 2 * 10);
						graphicsPath.AddLine(point, point2);
						point = point2;
					}

					text = "6";
					for (var j = addLines; j >= 1; j--)
					{
						point2 = new Point(num + j * width / addLines, height + 10 - 10 + j % 2 * 10);
						graphicsPath.AddLine(point, point2);
						point = point2;
					}

					text = "7";
					point2 = new Point(num, height - 10 + 10);
					graphicsPath.AddLine(point, point2);
					point = point2;
					graphicsPath.CloseFigure();

					text = "8";
					using (var graphics = Graphics.FromImage(baseImage))
					{
						graphics.SmoothingMode = SmoothingMode.AntiAlias;
						graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

						text = "9";
						graphics.DrawImageUnscaled(img1, 0, 0);
						graphics.DrawImageUnscaled(img2, 0, img1.Height);

						// Only ZigZag and Line draw a separator; any other alignment state leaves
						// the seam unmarked.
						switch (alignmentState)
						{
							// Generate a zigzag separation
							case AlignmentState.ZigZag:
								text = "10";
								graphics.FillPath(Brushes.White, graphicsPath);
								using (var pen = new Pen(Color.DarkGray, 2f))
								{
									graphics.DrawPath(pen, graphicsPath);
								}

								break;

							case AlignmentState.Line:
								text = "11";
								using (var pen = new Pen(Color.DarkGray, 2f))
								{
									graphics.DrawLine(pen, 0, height, width, height);
								}

								break;
						}
					}
				}
				
				text = "12";
				drawableCtrl.Image = baseImage;
				foreach (var drawableContainer in containers)
				{
					text = "13";
					// Only containers whose top edge lies below y2 move up by the removed height;
					// containers above or straddling the cut keep their position.
					if (drawableContainer.FullRect.Y > y2)
					{
						text = "14";
						drawableContainer.Translate(0, y1 - y2);
					}
				}

				text = "15";
				CenterPictureBoxInPanel();

				text = "16";
				FullRefresh("CutOutImageVertical", true);

				text = "17";
				isModified = true;
				lbImgDim.Text = baseImage.Width + " x " + baseImage.Height;

				text = "18";
				StopCutOutMode();

				text = "19";
				CreateRestorePoint();
			} catch (Exception ex)
			{
				logger.Exception("CutOutImageVertical", ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.CutOutImageVertical", "step " + text, false);
			}
		}

		/// <summary>
		///   Cuts out a zone of the image horizontally.
		/// </summary>
		/// <param name="x1">The first width position.</param>
		/// <param name="x2">The second width position.</param>
		public void CutOutImageHorizontal(int x1, int x2)
		{
			logger.StartMethod(nameof(CutOutImageHorizontal), "x1", x1, "x2", x2);
			// Unlike the vertical cut, only x1 is clamped before validation. The right-edge
			// adjustment of x2 comes after the 20 px check, which therefore uses the unadjusted
			// x2.
			x1 = Math.Max(x1, 1);
			if (x2 - x1 == 0 || x1 > x2 || (x1 + baseImage.Width - x2) < 20)
			{
				StopCutOutMode();
				return;
			}

			if (baseImage.Width - x2 == 0)
			{
				x2--;
			}

			var text = "0";
			try
			{
				// Move the unrelocatable containers on the X axis.
				originalBounds = new Rectangle(originalBounds.Left, 0, originalBounds.Right, 0);

				// Move the vertical canvas border horizontally.
				if (x2 < canvas.X)
				{
					// The left padding is adjusted the same way as the top padding in the vertical
					// cut: it shrinks by the cut width if the cut lies inside it, and ends at x1
					// if the cut only starts inside it.
					canvas.X -= x2 - x1;
				} else if (x1 < canvas.X)
				{
					canvas.X = x1;
				}

				// Move the horizontal canvas border horizontally.
				if (x1 > baseImage.Width - canvas.Width)
				{
					// The right padding shrinks by the cut width when the cut starts inside it, or
					// becomes Width minus x2 when the cut only ends inside it.
					canvas.Width -= x2 - x1;
				} else if (x2 > baseImage.Width - canvas.Width)
				{
					canvas.Width = baseImage.Width - x2;
				}

				text = "1";

				// Crop the image horizontally
				var img1 = BorderEffectRenderer.Clone(baseImage, new Rectangle(0, 0, x1, baseImage.Height), "CutOutImageHorizontal1");
				// A null clone logs a warning and returns without building the new image or
				// leaving cut-out mode.
				if (img1 == null)
				{
					logger.Warn("CutOutImageHorizontal", 1, "imgLeft is null", true);
					return;
				}

				var img2 = BorderEffectRenderer.Clone(baseImage, new Rectangle(x2, 0, baseImage.Width - x2, baseImage.Height), "CutOutImageHorizontal2");
				if (img2 == null)
				{
					logger.Warn("CutOutImageHorizontal", 1, "imgRight is null", true);
					return;
				}

				text = "2";
				// The new width is x1 plus the columns right of x2. For example, 800 px cut at
				// 300..500 gives 600.
				baseImage = new Bitmap(img1.Width + img2.Width, img1.Height);
				baseImage.SetResolution(img1.HorizontalResolution, img1.VerticalResolution);
				activeOverlay?.Dispose();
				activeOverlay = null;
				var num2 = 0;
				var width = img1.Width - 1;
				var height = img1.Height - 1;

				// One segment is drawn per 10 px of height; the loop positions use floating-point
				// division and then truncate.
				var addLines = (int)(height / 10.0);

				text = "3";

				using (var graphicsPath = new GraphicsPath())
				{
					// This is the vertical counterpart of the row zigzag. x alternates between
					// width-10 and width going down, then between width and width+10 coming back,
					// with the figure closing at the top.
					var arg = new Point(width - 10, num2);

					Point point;					
					for (var i = 1; i <= addLines; i++)
					{
						point = new Point(width - 10 + i % 2 * 10, num2 + (int)(i * (double)height / addLines));
						graphicsPath.AddLine(arg, point);
						arg = point;
					}

					for (var j = addLines; j >= 1; j--)
					{
						point = new Point((width + 10) - 10 + j % 2 * 10, num2 + (int)(j * (double)height / addLines));
						graphicsPath.AddLine(arg, point);
						arg = point;
					}

					point = new Point(width - 10 + 10, num2);
					graphicsPath.AddLine(arg, point);
					arg = point;
					graphicsPath.CloseFigure();

					text = "4";
					using (var graphics = Graphics.FromImage(baseImage))
					{
						graphics.SmoothingMode = SmoothingMode.AntiAlias;
						graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
						graphics.DrawImageUnscaled(img1, 0, 0);
						graphics.DrawImageUnscaled(img2, img1.Width, 0);

						switch (alignmentState)
						{
							// Generate a zigzag separation
							case AlignmentState.ZigZag:
								graphics.FillPath(Brushes.White, graphicsPath);
								using (var pen = new Pen(Color.DarkGray, 2f))
								{
									graphics.DrawPath(pen, graphicsPath);
								}

								break;

							case AlignmentState.Line:
								using (var pen = new Pen(Color.DarkGray, 2f))
								{
									graphics.DrawLine(pen, width, 0, width, height);
								}

								break;
						}
					}
				}

				drawableCtrl.Image = baseImage;
				foreach (var drawableContainer in containers)
				{
					// Containers whose left edge is right of x2 shift left by the removed width.
					if (drawableContainer.FullRect.X > x2)
					{
						drawableContainer.Translate(x1 - x2, 0);
					}
				}

				text = "5";
				CenterPictureBoxInPanel();

				text = "6";
				FullRefresh("CutOutImageHorizontal", true);
				isModified = true;
				lbImgDim.Text = baseImage.Width + " x " + baseImage.Height;

				text = "7";
				StopCutOutMode();

				text = "8";
				CreateRestorePoint();
			} catch (Exception ex)
			{
				logger.Exception("CutOutImageHorizontal", ex);
				ErrorReporter.ShowException(this, ex, "ImageEditorForm.CutOutImageHorizontal", "step " + text, false);
			}
		}

		/// <summary>
		///   Creates the restore point.
		/// </summary>
		/// <param name="autoSave">Must save immediately.</param>
		public void CreateRestorePoint(bool autoSave = true)
		{
			logger.StartMethod(nameof(CreateRestorePoint));
			try
			{
				// Without a history nothing is recorded. Otherwise the image, containers and
				// canvas padding are pushed together, so undo restores all three.
				if (history != null)
				{
					history.Push(baseImage, containers, canvas);
					// The auto-save copy runs only when the caller asks for it, the setting is on,
					// and the form is created and not disposed.
					if (autoSave)
					{
						if (App.Instance.Settings.EditorAutoSave)
						{
							if (!IsDisposed && Created)
							{
								SaveCopyExit(false, false);
							}
						}
					}
				}
			} catch (Exception ex)
			{
				// Exceptions are only logged, so a failed restore point never reaches the error
				// reports of the crop and cut methods.
				logger.Exception(nameof(CreateRestorePoint), ex);
			}
		}

		/// <summary>
		///   Commit the container changes.
		/// </summary>
		/// <remarks>Called when resizing or moving a container.</remarks>
		public void CommitElementChange()
		{
			// Marking the image modified before the restore point means the auto-save and the save
			// prompt in OpenImageFile both see the change.
			isModified = true;
			CreateRestorePoint();
		}

		/// <summary>
		///   Determines whether a drawing mode is active.
		/// </summary>
		/// <returns>A value indicating whether a drawing mode is active.</returns>
		public bool AnyDrawingToolChecked()
		{
			var flag = false;
			// The non-short-circuit OR reads all thirteen tool buttons; flag is always false, so
			// the result is true exactly when one is checked. StopDrawingMode unchecks these same
			// thirteen, so keep both lists in step when adding a tool.
			return flag | btnRectangle.Checked | btnPolygon.Checked | btnBrace.Checked | btnBlur.Checked
				   | btnEllipse.Checked | btnFreeHand.Checked | btnTextbox.Checked | btnBubble.Checked
				   | btnArrow.Checked | btnNumbering.Checked | btnHighlighter.Checked | btnImage.Checked
				   | btnMagnifyingGlass.Checked;
		}

		/// <summary>
		///   Stops the drawing mode.
		/// </summary>
		public void StopDrawingMode()
		{
			logger.StartMethod(nameof(StopDrawingMode));
			btnArrow.Checked = false;
			// Each button gets back its default icon and image key along with being unchecked.
			btnArrow.Image = Properties.Resources.arrow32;
			btnArrow.ImageKey = "imgarrow";
			btnRectangle.Checked = false;
			btnRectangle.Image = Properties.Resources.rectangle32;
			btnRectangle.ImageKey = "imgrectangle";
			btnTextbox.Checked = false;
			btnTextbox.Image = Properties.Resources.text32;
			btnTextbox.ImageKey = "imgtext";
			btnBubble.Checked = false;
			btnBubble.Image = Properties.Resources.bubble32;
			btnBubble.ImageKey = "imgbubble";
			btnNumbering.Checked = false;
			btnNumbering.Image = Properties.Resources.numbering32;
			btnNumbering.ImageKey = "imgnumbering";
			btnHighlighter.Checked = false;
			btnHighlighter.Image = Properties.Resources.highlight32;
			btnHighlighter.ImageKey = "imghighlight";
			btnEllipse.Checked = false;
			btnEllipse.Image = Properties.Resources.ellipse32;
			btnEllipse.ImageKey = "imgellipse";
			btnBlur.Checked = false;
			btnBlur.Image = Properties.Resources.blur32;
			btnBlur.ImageKey = "imgblur";
			btnPolygon.Checked = false;
			btnPolygon.Image = Properties.Resources.polygon32;
			btnPolygon.ImageKey = "imgpolygon";
			btnFreeHand.Checked = false;
			btnFreeHand.Image = Properties.Resources.freehand32;
			btnFreeHand.ImageKey = "imgfreehand";
			btnImage.Checked = false;
			btnImage.Image = Properties.Resources.image32;
			btnImage.ImageKey = "imgimage";
			btnMagnifyingGlass.Checked = false;
			btnMagnifyingGlass.Image = Properties.Resources.magnifier32;
			btnMagnifyingGlass.ImageKey = "imgmagnifier";
			btnBrace.Checked = false;
			btnBrace.Image = Properties.Resources.braceBtn32;
			btnBrace.ImageKey = "imgbrace";
			// The cursor is left alone while cropping, so crop mode keeps its own cursor.
			if (!btnCrop.Checked)
			{
				drawableCtrl.Cursor = Cursors.Default;
			}

			// Passing null removes any pending stamp container and stops its animation timer.
			SetOrReplaceStamp(null);
		}

		/// <summary>
		///   Updates the canvas.
		/// </summary>
		public void UpdateCanvas()
			=> UpdateCanvas(false);

		/// <summary>
		///   Updates the canvas.
		/// </summary>
		/// <param name="forceRefresh">if set to <c>true</c>, forces the refresh.</param>
		/// <param name="unselect">Defines whether to select the element or not</param>
		public void UpdateCanvas(bool forceRefresh, bool unselect = true)
		{
			// The parameterless overload lands here with forceRefresh false and unselect true.
			logger.StartMethod(nameof(UpdateCanvas), "forceRefresh", forceRefresh);
			var step = "1";
			try
			{
				// Currently the form is not loaded yet, there is no reason to update its canvas.
				if (IsDisposed || !Created || sourceImage == null)
				{
					return;
				}

				// We got nothing to do if we don't need to.
				if (App.Instance.Settings.CanvasSettings.ResizeMode != CanvasResizeType.Automatic)
				{
					return;
				}

				step = "2";
				// The bounds start inverted at the source size and at zero, so any container
				// widens them. Each bound is converted from display units by the scale and padded
				// by 5 px.
				var left = sourceImage.Width;
				var top = sourceImage.Height;
				var right = 0;
				var bottom = 0;
				step = "3";
				foreach (var drawableContainer in containers)
				{
					// Crop containers never modify the canvas.
					if (drawableContainer is CropContainer)
					{
						continue;
					}

					step = "4";
					var rect = drawableContainer.FullRotatedRect;
					var num = (int)(rect.Left / scaleX) - 5;
					var num2 = (int)(rect.Right / scaleX) + 5;
					var num3 = (int)(rect.Top / scaleY) - 5;
					var num4 = (int)(rect.Bottom / scaleY) + 5;
					if (num < left)
					{
						left = num;
					}

					if (num2 > right)
					{
						right = num2;
					}

					if (num3 < top)
					{
						top = num3;
					}

					if (num4 > bottom)
					{
						bottom = num4;
					}
				}

				step = "5";
				// The bounds are made relative to the inner picture's top-left corner. Left and
				// top overhang becomes padding only beyond 10 px; otherwise it is zero.
				left -= canvas.Left;
				top -= canvas.Top;
				right -= canvas.Left;
				bottom -= canvas.Top;
				if (left < -10)
				{
					// Some containers have part of them outside the picture area.
					// Add a canvas width to make them appear.
					left = -left;
				} else {
					// All captures are contained in the visible area.
					// No need to add something.
					left = 0;
				}

				if (top < -10)
				{
					top = -top;
				} else {
					top = 0;
				}

				step = "6";
				// right and bottom become the overhang past the inner picture's far edges. With
				// width 800 and canvas (20,20,30,30), a container ending at 790 gives 795 - 20 -
				// 750 = 25, which is kept because it is at least 10.
				right -= baseImage.Width - canvas.Left - canvas.Width;
				if (right < 10)
				{
					right = 0;
				}

				bottom -= baseImage.Height - canvas.Top - canvas.Height;
				if (bottom < 10)
				{
					bottom = 0;
				}

				step = "7";
				// The absolute overload is called only when the wanted padding differs from the
				// current canvas.
				if (left != canvas.Left || top != canvas.Top || right != canvas.Width || bottom != canvas.Height)
				{
					step = "8";
					UpdateCanvas(left, top, right, bottom, false, forceRefresh, unselect);
				}
			} catch (Exception ex)
			{
				logger.Exception(nameof(UpdateCanvas), ex);
				// Unlike crop and cut, failures are rethrown wrapped with the step label.
				throw new EditorException(nameof(ImageEditorForm), nameof(UpdateCanvas), step, ex);
			}
		}

		/// <summary>
		///   Updates the canvas.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="top">The top.</param>
		/// <param name="right">The right.</param>
		/// <param name="bottom">The bottom.</param>
		/// <param name="relative">if set to <c>true</c> [relative].</param>
		/// <param name="forceRefresh">if set to <c>true</c>, forces the refresh.</param>
		/// <param name="unselect">Defines whether to select the element or not</param>
		public void UpdateCanvas(int left, int top, int right, int bottom, bool relative, bool forceRefresh, bool unselect = true)
		{
			var step = "1";
			try
			{
				// When the crop mode is activated and the user drag a side
				// he doesn't want to change the canvas size to reproduce the desktop drag style.
				if (relative && !forceRefresh && left == 0 && top == 0 && right == 0 && bottom == 0)
				{
					return;
				}

				if (!relative)
				{
					// Absolute padding values are turned into deltas from the current canvas, so
					// the code below works only with deltas.
					left -= canvas.X;
					top -= canvas.Y;
					right -= canvas.Width;
					bottom -= canvas.Height;
				}

				// This is the inner picture size without padding. It is cloned only when both
				// sides are positive, and is later redrawn at the new padding offset.
				var num = baseImage.Width - canvas.X - canvas.Width;
				var num2 = baseImage.Height - canvas.Y - canvas.Height;
				step = "2";
				Bitmap bitmap2;
				using (var bitmap = num > 0 && num2 > 0 ? BorderEffectRenderer.Clone(baseImage, new Rectangle(canvas.X, canvas.Y, num, num2), "UpdateCanvas") : null)
				{
					step = "3";
					// Each padding value is capped at 4000 by trimming its delta. For example,
					// canvas.X 3900 with delta 300 gives delta 100 and X 4000. Negative deltas are
					// not limited here.
					if (canvas.X + left > 4000)
					{
						left = 4000 - canvas.X;
					}

					canvas.X += left;
					if (canvas.Y + top > 4000)
					{
						top = 4000 - canvas.Y;
					}

					canvas.Y += top;
					if (canvas.Width + right > 4000)
					{
						right = 4000 - canvas.Width;
					}

					canvas.Width += right;
					if (canvas.Height + bottom > 4000)
					{
						bottom = 4000 - canvas.Height;
					}

					canvas.Height += bottom;
					// The new bitmap grows by the deltas and is at least 1x1. For example, 800x600
					// with deltas left 15 and right 25 becomes 840x600, with the picture drawn at
					// x 15.
					num = Math.Max(1, baseImage.Width + left + right);
					num2 = Math.Max(1, baseImage.Height + top + bottom);
					step = "4";
					bitmap2 = new Bitmap(num, num2, baseImage.PixelFormat);
					bitmap2.SetResolution(baseImage.HorizontalResolution, baseImage.VerticalResolution);
					step = "5";
					using (var graphics = Graphics.FromImage(bitmap2))
					{
						// The configured back color fills the new bitmap unless it is Empty or
						// Transparent.
						if (App.Instance.Settings.CanvasSettings.BackColor != Color.Empty && App.Instance.Settings.CanvasSettings.BackColor != Color.Transparent)
						{
							graphics.Clear(App.Instance.Settings.CanvasSettings.BackColor);
						}

						if (bitmap != null)
						{
							graphics.DrawImageUnscaled(bitmap, new Point(canvas.X, canvas.Y));
						}
					}
				}

				step = "6";
				// Containers are moved by the left and top deltas converted to display units, with
				// unit size factors.
				var width = (int)(left * scaleX);
				var height = (int)(top * scaleY);
				foreach (var current in containers)
				{
					current.SuspendLayout();
					current.ResizeAll(width, height, 1d, 1d);
					current.ResumeLayout();
				}

				// The padded bitmap becomes the source, and the working image is a clone of it.
				sourceImage = bitmap2;
				step = "7";
				var img = BorderEffectRenderer.Clone(sourceImage, "ImageEditorForm.UpdateCanvas");
				if (img == null)
				{
					return;
				}

				step = "8";
				baseImage = img;
				activeOverlay?.Dispose();
				activeOverlay = null;
				step = "9";
				// A fresh overlay of the same size, resolution and property items replaces the old
				// one.
				overlayImage = new Bitmap(baseImage.Width, baseImage.Height, baseImage.PixelFormat);
				overlayImage.SetResolution(baseImage.HorizontalResolution, baseImage.VerticalResolution);
				foreach (var item in baseImage.PropertyItems)
				{
					overlayImage.SetPropertyItem(item);
				}

				step = "10";
				drawableCtrl.Image = baseImage;
				drawableCtrl.Bounds = new Rectangle(0, 0, baseImage.Width, baseImage.Height);
				step = "11";
				imageBounds = new Rectangle(0, 0, baseImage.Width, baseImage.Height);
				originalBounds = imageBounds;
				Text2 = Path.GetFileName(currentFilePath);
				lbImgDim.Text = baseImage.Width + " x " + baseImage.Height;
				step = "12";
				CenterPictureBoxInPanel();
				// The view is centered, the canvas offsets are reset to zero, and it is centered
				// again.
				canvasOffsetX = 0;
				canvasOffsetY = 0;
				step = "13";
				CenterPictureBoxInPanel();
				step = "14";
				FullRefresh("UpdateCanvas2", unselect);
			} catch (Exception ex)
			{
				logger.Exception("UpdateCanvas2", ex);
				throw new EditorException(nameof(ImageEditorForm), "UpdateCanvas2", step, ex);
			}
		}

		/// <summary>
		///   Sets the or replace stamp.
		/// </summary>
		/// <param name="newImage">The new image.</param>
		/// <param name="ratio">The ratio.</param>
		public void SetOrReplaceStamp(Image newImage, float ratio = 1f)
		{
			if (backgroundImageContainer != null && containers != null)
			{
				// The previous stamp is removed from the container list and disposed before any
				// new one is created, so at most one stamp exists.
				var find = containers.FindIndex(backgroundImageContainer.Equals);
				if (find >= 0)
				{
					containers.RemoveAt(find);
				}

				backgroundImageContainer.Dispose();
				backgroundImageContainer = null;
				FullRefresh("SetOrReplaceStamp", true);
				animationTimer.Stop();
			}

			if (newImage != null)
			{
				backgroundImageContainer = new ImageContainer(drawableCtrl, newImage);
				// The stamp is centered on the mouse position, converted from zoomed control
				// coordinates.
				backgroundImageContainer.Left = FromZoomedValue(drawableCtrl.PointToClient(Cursor.Position).X) - backgroundImageContainer.Width / 2;
				backgroundImageContainer.Top = FromZoomedValue(drawableCtrl.PointToClient(Cursor.Position).Y) - backgroundImageContainer.Height / 2;

				// If we add an image which is bigger than the base image, let's make it smaller.
				if (newImage.Width * newImage.Height > CurrentImage.Width * CurrentImage.Height / 2)
				{
					var num = Math.Sqrt(newImage.Width * newImage.Height / (double)(CurrentImage.Width * CurrentImage.Height));
					backgroundImageContainer.Width = Math.Max(1, (int)(backgroundImageContainer.Width / num));
					backgroundImageContainer.Height = Math.Max(1, (int)(backgroundImageContainer.Height / num));
				}

				// The ratio is applied after that shrink, and each side is kept at least 1.
				backgroundImageContainer.Width = Math.Max(1, (int)(backgroundImageContainer.Width * ratio));
				backgroundImageContainer.Height = Math.Max(1, (int)(backgroundImageContainer.Height * ratio));
				backgroundImageContainer.HideGrippers();
				backgroundImageContainer.OverlayMode = true;
				backgroundImageContainer.Selected = true;
				// The stamp starts selected, hidden and in overlay mode. The animation timer
				// started below runs until the stamp is replaced or removed.
				backgroundImageContainer.Visible = false;
				backgroundImageContainer.InitDrawing();
				containers.Add(backgroundImageContainer);
				animationTimer.Start();
			}
		}

		/// <summary>
		///   Deletes the drawable container.
		/// </summary>
		public void DeleteDrawableContainer()
		{
			// With no active container, this acts as a cancel for every mode: drawing, cropping,
			// cut-out and image selection.
			if (activeContainer != null)
			{
				DeleteSelectedElements();
			} else {
				StopDrawingMode();
				StopCroppingMode();
				StopCutOutMode();
				StopImageSelection();
			}
		}

		/// <summary>
		///   Initializes the property panel.
		/// </summary>
		public void InitializePropertiesPanel()
		{
			var loader = new PropertiesLoader();
			loader.editor = this;
			// The loader is hooked to Load only when the properties panel is hidden; when it is
			// visible nothing is subscribed here.
			loader.visible = App.Instance.Settings.EditorShowProperties;
			if (!loader.visible)
			{
				Load += loader.HandleLoad;
			}
		}
		
		/// <summary>
		/// Called before to call the main drawing's area repaint.
		/// </summary>
		public void PerformFullRefresh() => FullRefresh("PerformFullRefresh", false);

		#endregion
	}
}
