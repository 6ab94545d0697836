/*
 * Aligns and distributes the selected shapes, copies and pastes shapes through the clipboard, and
 * holds the editor's state fields and a few accessors. BuildAlignSelectionMenu fills an align
 * submenu whose items carry an AnchorPosition in Tag. UpdateAlignMenuState shows or enables those
 * items by how many shapes are selected, and a click runs AlignSelectedShapes. That method works
 * out an offset per shape, moves each shape, marks the form modified, refreshes the canvas and
 * adds an undo restore point. Copying writes one shape under "DrawableContainer", or several in a
 * length-prefixed base64 format, plus a rendered image. Pasting reads that format back and centres
 * the shapes under the mouse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using QuateTia.Screenpresso;
using System.IO;
using QuateTia.RalreTro;
using System.Drawing.Drawing2D;

namespace ImageEditing
{
	internal partial class ImageEditorForm : BaseForm, IEditorHost
	{
		/// <summary>
		/// Created in BuildAlignSelectionMenu and kept hidden until UpdateAlignMenuState finds at
		/// least two alignable shapes.
		/// </summary>
		private ToolStripMenuItem contextAlignSelection;
		/// <summary>
		/// Enabled only when three or more shapes are alignable, because distributing needs at
		/// least one shape between the two ends.
		/// </summary>
		private ToolStripMenuItem distributeHorizontalItem, distributeVerticalItem;
		/// <summary>
		/// Clipboard format for selections of several shapes; a single shape is stored under
		/// "DrawableContainer" instead.
		/// </summary>
		private const string ClipboardFormatName = "Screenpresso.DrawableContainers";
		/// <summary>
		/// Written as the first Int32 of the multi-shape payload; DeserializeShapes rejects any
		/// payload that starts with another value.
		/// </summary>
		private const int ClipboardVersion = 1;
		/// <summary>
		/// IsClipboardLockedError compares this against ExternalException.ErrorCode.
		/// </summary>
		private const int ClipboardLockedErrorCode = -2147221040;
		/// <summary>
		/// Passed as retryTimes to Clipboard.SetDataObject, with 100 ms between attempts.
		/// </summary>
		public const int ClipboardRetryCount = 5;
		private const int ShortRetryDelayMs = 10;
		private const int LongRetryDelayMs = 4000;
		private readonly System.Windows.Forms.Timer animationTimer;
		private Bitmap baseImage;
		private Bitmap sourceImage;
		private Bitmap overlayImage;
		private string currentFilePath;
		private Rectangle imageBounds;
		private Rectangle originalBounds;
		private DrawableContainer activeContainer;
		private ImageContainer mainImageElement;
		private Bitmap cachedBitmap;
		private System.Threading.CancellationTokenSource processingCancellation;
		private Point grabOffset;
		private DrawableContainer activeContainer2;
		/// <summary>
		/// Shapes on the canvas. Elements exposes this list, alignment filters it, and pasted
		/// shapes are appended to its end.
		/// </summary>
		private List<DrawableContainer> containers;
		private int dragStartX;
		private int dragStartY;
		private Point dragStartPoint;
		private bool isDragging;
		private bool isResizing;
		private bool isModified;
		private double scaleX;
		private double scaleY;
		private int canvasOffsetX;
		private int canvasOffsetY;
		private CropContainer cropContainer;
		private bool isCropping;
		private CropContainer imageSelection;
		private CropContainer cutOutContainer;
		private UndoHistory history;
		private Cursor savedCursor;
		private bool isPanning;
		private bool isMovingCanvas;
		private Rectangle canvas;
		private bool hasPainted;
		private bool isClosing;
		private ImageContainer backgroundImageContainer;
		private XContextForm contextForm;
		private EditableImageMetadata metadata;
		private AlignmentState alignmentState;
		private EditableImageFile activeOverlay;
		private bool isDragging2;
		private bool isFormInitialized;
		private FormWindowState lastWindowState;
		private Rectangle boundsBeforeResize;
		private Rectangle maximizedBounds;
		private bool isDisplayChanging;
		private bool isCustomDisplay;
		private bool isShuttingDown;
		private Screen currentScreen;
		private IContainer components;
		private XTrackBar trkZoom;
		private XButton btnSaveCopyExit;
		private XButton btnCopyImg;
		private XButton btnArrow;
		private ToolTip toolTip;
		private XButton btnTextbox;
		private XButton btnEllipse;
		private Label lbImgDim;
		private XButton btnNumbering;
		private Panel panelPicture;
		private SaveFileDialog saveFileDialog;
		private DrawingCanvas drawableCtrl;
		private OpenFileDialog openFileDialog;
		private XButton btnBlur;
		private XTabPage ribbonTabPage1;
		private XButton btnUndo;
		private ContextMenuStrip contextMenuUndo;
		private XToolStripMenuItem redoToolStripMenuItem;
		private XButton btnPrint;
		private XButton btnSaveAs;
		private XButton btnImage;
		private XButton btnBubble;
		private XButton btnHighlighter;
		private XButton btnMagnifyingGlass;
		private XButton btnPreviousImage;
		private XButton btnNextImage;
		private XButton btnBrace;
		private PropertiesTopPanel propertiesTopUserControl;
		private ImagePropertiesPanel propertiesBottomUserControl;
		private XToolStripMenuItem contextCut;
		private XToolStripMenuItem contextCopy;
		private XToolStripMenuItem contextPaste;
		private XToolStripMenuItem contextDelete;
		private ToolStripSeparator toolStripSeparator1;
		private XToolStripMenuItem contextBringForward;
		private XToolStripMenuItem contextSendBackward;
		private ToolStripSeparator toolStripSeparator2;
		private XToolStripMenuItem contextProperties;
		private ContextMenuStrip redoContextMenu;
		private XButton btnFreeHand;
		private XButton btnPolygon;
		private ContextMenuStrip contextMenuCopy;
		private XToolStripMenuItem contextMenuCopyArea;
		private XToolStripMenuItem contextMenuCopyOcr;
		private XButton btnRectangle;
		private XToolStripMenuItem contextDeleteAll;
		private XButton btnBorder;
		private XButton btnCanvas;
		private XButton btnResize;
		private XButton btnCutOut;
		private XButton btnCrop;
		private XPictureBox pbLogo;
		private XButton btnPublish;
		private XButton btnAI;
		private ContextMenuStrip contextMenuCrop;
		private XToolStripMenuItem rotateToolStripMenuItem;
		private ToolStripMenuItem contextChangeMainImage;
		private XButton btnProperties;
		private ContextMenuStrip propertiesContextMenu;
		private XToolStripMenuItem showPropertiesWindowToolStripMenuItem;
		private ToolStripMenuItem contextRemoveBackground;
		private ContextMenuStrip copyExitContextMenu;
		private ToolStripMenuItem tsCopyExitImageOnly;
		private ToolStripMenuItem tsCopyExitImageAndFilePath;
		private ToolStripSeparator tsCopyExitSeparator;
		private ToolStripMenuItem saveAndExitAllOpenedWindowsToolStripMenuItem;
		private XToolStripMenuItem contextMenuBlurSensitiveData;
		private Panel pnlToolbar;
		private ContextMenuStrip contextMenuToolbar;
		private ToolStripMenuItem tsDisplayToTheRight;
		private System.Threading.CancellationTokenSource backgroundTaskCancellation;
		private ToolStripMenuItem contextRenumber;
		private bool isCropping2;
		private bool isSelectionPending;
		private bool isResizeLocked;
		private Point mouseDownLocation;
		private Rectangle selectionRectangle;
		/// <summary>
		/// IsDraggingElement treats a non-null list as a drag of several elements.
		/// </summary>
		private List<DrawableContainer> draggedElements;
		private Point dragOrigin;
		private Point lastDragPoint;
		private bool isZooming;
		private bool isImageSelecting;

		/// <summary>
		/// Must run after redoContextMenu already holds contextBringForward, because the submenu is
		/// inserted just before it.
		/// </summary>
		private void BuildAlignSelectionMenu()
		{
			// The parent item reuses the left-align icon. The Disposed handler frees the bitmap,
			// so it lives as long as the menu item.
			Bitmap icon = CreateAlignIcon(AnchorPosition.Left);
			contextAlignSelection = new ToolStripMenuItem(Resources2.AlignShapes, icon) { Name = "contextAlignSelection", Visible = false };
			contextAlignSelection.Disposed += (_, __) => icon.Dispose();

			distributeHorizontalItem = CreateAlignMenuItem(Resources2.DistributeShapesHorizontally, AnchorPosition.DistributeHorizontally);
			distributeVerticalItem = CreateAlignMenuItem(Resources2.DistributeShapesVertically, AnchorPosition.DistributeVertically);

			// Copies the context menu's image scaling so the 48x48 icons render at the same size
			// as the other menu items.
			contextAlignSelection.DropDown.ImageScalingSize = this.redoContextMenu.ImageScalingSize;
			contextAlignSelection.DropDownItems.AddRange(new ToolStripItem[]
			{
				CreateAlignMenuItem(Resources2.AlignShapesLeft, AnchorPosition.Left),
				CreateAlignMenuItem(Resources2.AlignShapesCenter, AnchorPosition.Center),
				CreateAlignMenuItem(Resources2.AlignShapesRight, AnchorPosition.Right),
				new ToolStripSeparator(),
				CreateAlignMenuItem(Resources2.AlignShapesTop, AnchorPosition.Top),
				CreateAlignMenuItem(Resources2.AlignShapesMiddle, AnchorPosition.Middle),
				CreateAlignMenuItem(Resources2.AlignShapesBottom, AnchorPosition.Bottom),
				new ToolStripSeparator(),
				this.distributeHorizontalItem,
				this.distributeVerticalItem
			});
			// If contextBringForward is not in the menu, IndexOf returns -1 and Insert throws
			// ArgumentOutOfRangeException.
			redoContextMenu.Items.Insert(redoContextMenu.Items.IndexOf(contextBringForward), contextAlignSelection);
		}

		/// <summary>
		/// Tag carries the alignment for ContextAlignSelection_Click, and Name becomes, for
		/// example, "contextAlignLeft". The icon is disposed together with the item.
		/// </summary>
		private ToolStripMenuItem CreateAlignMenuItem(string text, AnchorPosition alignment)
		{
			Bitmap icon = CreateAlignIcon(alignment);

			ToolStripMenuItem item = new ToolStripMenuItem(text, icon, this.ContextAlignSelection_Click)
			{
				Name = $"contextAlign{alignment.ToString()}",
				Tag = alignment
			};
			item.Disposed += (_, __) => icon.Dispose();

			return item;
		}

		/// <summary>
		/// The thresholds (more than one shape to align, more than two to distribute) match the
		/// early return in AlignSelectedShapes.
		/// </summary>
		private void UpdateAlignMenuState()
		{
			int size = GetAlignableContainers().Count;

			contextAlignSelection.Visible = size > 1;
			distributeHorizontalItem.Enabled = size > 2;
			distributeVerticalItem.Enabled = size > 2;
		}

		/// <summary>
		/// Any exception is logged and shown to the user, so a failed alignment does not escape the
		/// menu event.
		/// </summary>
		private void ContextAlignSelection_Click(object sender, EventArgs e)
		{
			try
			{
				AlignSelectedShapes((AnchorPosition)((ToolStripMenuItem)sender).Tag);
			}
			catch (Exception ex)
			{
				logger.Exception(nameof(ContextAlignSelection_Click), ex);
				ErrorReporter.ShowException(this, ex, $"{nameof(ImageEditorForm)}.{nameof(ContextAlignSelection_Click)}");
			}
		}

		/// <summary>
		/// points[i] holds the offset for elements[i] and bounds[i]. All three arrays share the
		/// order of GetAlignableContainers.
		/// </summary>
		private void AlignSelectedShapes(AnchorPosition alignment)
		{
			List<DrawableContainer> elements = GetAlignableContainers();

			bool distribution = alignment == AnchorPosition.DistributeHorizontally || alignment == AnchorPosition.DistributeVertically;
			// Checked here as well, so a call with too few shapes does nothing even when the menu
			// state is stale.
			if (elements.Count < (distribution ? 3 : 2))
			{
				return;
			}

			Rectangle[] bounds = elements.Select(element => element.Rect).ToArray();
			// Despite its name, min is the bounding box that encloses every selected shape.
			Rectangle min = bounds.Aggregate(Rectangle.Union);
			Point[] points = new Point[elements.Count];

			if (distribution)
			{
				bool horizontal = alignment == AnchorPosition.DistributeHorizontally;

				// Indices ordered by Left or Top, so the first and last ranks are the outermost
				// shapes, which stay in place.
				int[] sorted = Enumerable.Range(0, elements.Count)
					.OrderBy(index =>
					{
						Rectangle ibounds = bounds[index];
						return horizontal ? ibounds.Left : ibounds.Top;
					})
					.ToArray();

				Rectangle first = bounds[sorted[0]];
				Rectangle last = bounds[sorted[sorted.Length - 1]];

				int start = horizontal ? first.Left : first.Top;
				int end = horizontal ? last.Right : last.Bottom;
				double totalSize = bounds.Sum(ibounds => horizontal ? ibounds.Width : ibounds.Height);
				// Example: three shapes with lefts 0, 50, 200 and widths 20, 30, 40 give start 0,
				// end 240, total 90 and spacing (240-0-90)/2 = 75. The middle shape then moves to
				// 95, an offset of 45, which leaves 75 pixels on each side of it.
				double spacing = (end - start - totalSize) / (elements.Count - 1);
				double position = start + (horizontal ? first.Width : first.Height) + spacing;

				// Only the inner ranks move. Each shape's target is the previous target plus that
				// shape's size plus the spacing.
				for (int rank = 1; rank < sorted.Length - 1; rank++)
				{
					int i = sorted[rank];
					Rectangle ibounds = bounds[i];
					// Rounds to whole pixels, with halves rounded away from zero.
					int target = (int)Math.Round(position, MidpointRounding.AwayFromZero);
					points[i] = horizontal
						? new Point(target - ibounds.Left, 0)
						: new Point(0, target - ibounds.Top);
					position += (horizontal ? ibounds.Width : ibounds.Height) + spacing;
				}
			}
			else
			{
				// Each alignment sets just one axis of the offset; the other axis stays 0.
				for (int i = 0; i < bounds.Length; i++)
				{
					Rectangle ibounds = bounds[i];

					switch (alignment)
					{
						case AnchorPosition.Left:
							points[i].X = min.Left - ibounds.Left;
							break;
						case AnchorPosition.Center:
							// Example: a box with Left 10 and Width 100 has its centre at 60. A
							// shape with Left 30 and Width 20 gets an offset of 60-30-10 = 20,
							// which puts its centre on 60. Odd widths truncate under integer
							// division.
							points[i].X = (min.Left + min.Width / 2) - ibounds.Left - ibounds.Width / 2;
							break;
						case AnchorPosition.Right:
							points[i].X = min.Right - ibounds.Right;
							break;
						case AnchorPosition.Top:
							points[i].Y = min.Top - ibounds.Top;
							break;
						case AnchorPosition.Middle:
							points[i].Y = (min.Top + min.Height / 2) - ibounds.Top - ibounds.Height / 2;
							break;
						case AnchorPosition.Bottom:
							points[i].Y = min.Bottom - ibounds.Bottom;
							break;
						default:
							// An alignment not handled here leaves every shape where it is.
							return;
					}
				}
			}

			// Return if the elements are will not move
			if (points.All(point => point == Point.Empty))
			{
				return;
			}

			// Move the elements to their new position
			for (int i = 0; i < elements.Count; i++)
			{
				// Skips shapes that already sit in place, so they are neither resized nor
				// invalidated.
				if (points[i] == Point.Empty)
				{
					continue;
				}

				DrawableContainer element = elements[i];

				// The finally block ensures ResumeLayout runs even if ResizeAll throws.
				element.SuspendLayout();

				try
				{
					// With scale factors of 1, ResizeAll only shifts the shape by the offset.
					element.ResizeAll(points[i].X, points[i].Y, 1d, 1d);
				}
				finally
				{
					element.ResumeLayout();
				}

				element.OptimizedInvalidate();
			}

			// Let the form know it needs a save
			isModified = true;
			// The canvas is refreshed and the restore point created only after every shape has
			// moved, so one undo step covers the whole alignment.
			UpdateCanvas(false, false);
			this.drawableCtrl.Invalidate();
			CreateRestorePoint(true);
		}

		/// <summary>
		/// Creates the icon to display on the element alignment menu.
		/// </summary>
		/// <param name="alignment">
		/// Alignment to create the icon for. Can be both horizontal and vertical.
		/// </param>
		/// <returns>
		/// Icon to display on the element alignment menu.
		/// </returns>
		private static Bitmap CreateAlignIcon(AnchorPosition alignment)
		{
			// The caller owns the returned 48x48 bitmap; the menu items dispose it together with
			// themselves.
			Bitmap icon = new Bitmap(48, 48);

			using (Graphics graphics = Graphics.FromImage(icon))
			using (SolidBrush blue = new SolidBrush(Color.FromArgb(69, 114, 158)))
			using (SolidBrush gray = new SolidBrush(Color.FromArgb(70, 70, 70)))
			{
				// Draw rotated icon for vertical alignments
				if (alignment == AnchorPosition.Top || alignment == AnchorPosition.Middle || alignment == AnchorPosition.Bottom || alignment == AnchorPosition.DistributeVertically)
				{
					// The rotation is applied first and then the translation, so a point (x, y) is
					// drawn at (48-y, x). This turns the horizontal design into a vertical one
					// that stays inside the bitmap.
					graphics.TranslateTransform(48, 0);
					graphics.RotateTransform(90);
				}

				// Draw distribution
				if (alignment == AnchorPosition.DistributeHorizontally || alignment == AnchorPosition.DistributeVertically)
				{
					// Three bars of different heights stand above a gray baseline that has end
					// ticks.
					graphics.FillRectangle(blue, 6, 12, 8, 22);
					graphics.FillRectangle(blue, 20, 6, 8, 34);
					graphics.FillRectangle(blue, 34, 16, 8, 14);

					graphics.FillRectangle(gray, 4, 43, 40, 2);
					graphics.FillRectangle(gray, 4, 40, 2, 8);
					graphics.FillRectangle(gray, 42, 40, 2, 8);

					return icon;
				}

				// Draw alignment
				bool middle = alignment == AnchorPosition.Center || alignment == AnchorPosition.Middle;
				bool right = alignment == AnchorPosition.Right || alignment == AnchorPosition.Bottom;

				// The guide line is at x 4, 23 or 42. The two bars are left-aligned at x 8,
				// centred on x 24, or end at x 40.
				graphics.FillRectangle(gray, middle ? 23 : right ? 42 : 4, 4, 2, 40);

				graphics.FillRectangle(blue, middle ? 12 : right ? 16 : 8, 9, 24, 12);
				graphics.FillRectangle(blue, middle ? 17 : right ? 26 : 8, 27, 14, 12);
			}

			return icon;
		}

		/// <summary>
		/// Keeps the order of containers and retains only elements that are in visibleElements and
		/// selectable.
		/// </summary>
		private List<DrawableContainer> GetAlignableContainers()
		{
			return containers
				.Where(element => visibleElements.Contains(element) && IsSelectableElement(element))
				.ToList();
		}

		/// <summary>
		/// Layout: Int32 version, Int32 count, then for each shape an Int32 byte length followed by
		/// that many bytes, with the whole payload base64 encoded.
		/// </summary>
		private static string SerializeShapes(List<DrawableContainer> shapes)
		{
			// Note that BinaryFormatter is considered unsafe for untrusted data, so it is manually serialized here.
			using (MemoryStream stream = new MemoryStream())
			{
				using (BinaryWriter writer = new BinaryWriter(stream))
				{
					writer.Write(ClipboardVersion);
					writer.Write(shapes.Count);

					foreach (DrawableContainer shape in shapes)
					{
						// Each shape is first serialized into its own buffer, so its length is
						// known before the length prefix is written.
						using (MemoryStream itemStream = new MemoryStream())
						{
							using (BinaryWriter itemWriter = new BinaryWriter(itemStream))
							{
								shape.Serialize(itemWriter);

								byte[] data = itemStream.ToArray();
								writer.Write(data.Length);
								writer.Write(data);
							}
						}
					}
				}

				return Convert.ToBase64String(stream.ToArray());
			}
		}

		/// <summary>
		/// Returns every shape or throws InvalidDataException or a read error. On any failure the
		/// shapes built so far are disposed.
		/// </summary>
		private static List<DrawableContainer> DeserializeShapes(string data)
		{
			List<DrawableContainer> shapes = new List<DrawableContainer>();

			try
			{
				using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(data)))
				using (BinaryReader reader = new BinaryReader(stream))
				{
					if (reader.ReadInt32() != ClipboardVersion)
					{
						throw new InvalidDataException("Unsupported shape clipboard version.");
					}

					int count = reader.ReadInt32();
					// Each entry needs a 4-byte length prefix and at least 4 bytes of data, so the
					// count cannot exceed the remaining bytes divided by 8. For example, 40
					// remaining bytes allow at most 5 shapes.
					if (count <= 0 || count > (stream.Length - stream.Position) / 8)
					{
						throw new InvalidDataException("Invalid shape clipboard count.");
					}

					for (int i = 0; i < count; i++)
					{
						int length = reader.ReadInt32();
						// Rejects a length below 4 bytes or beyond the end of the stream before
						// anything is allocated for it.
						if (length < sizeof(int) || length > stream.Length - stream.Position)
						{
							throw new InvalidDataException("Invalid shape clipboard length.");
						}

						using (MemoryStream itemStream = new MemoryStream(reader.ReadBytes(length)))
						using (BinaryReader itemReader = new BinaryReader(itemStream))
						{
							DrawableContainer shape = DrawableContainer.Deserialize(itemReader, length, null);
							// The shape is added before the type check, so a rejected shape is
							// also disposed by the catch block.
							shapes.Add(shape);

							// Crop containers and image containers that are hidden or in overlay
							// mode are not accepted from the clipboard.
							if (shape is CropContainer ||
								shape is ImageContainer container && (!container.Visible || container.OverlayMode))
							{
								throw new InvalidDataException("Unsupported shape in clipboard selection.");
							}
						}
					}

					// Trailing bytes after the last shape make the whole payload invalid.
					if (stream.Position != stream.Length)
					{
						throw new InvalidDataException("Unexpected data after clipboard selection.");
					}
				}

				return shapes;
			}
			catch
			{
				foreach (DrawableContainer shape in shapes)
				{
					shape.Dispose();
				}

				throw;
			}
		}

		/// <summary>
		/// One shape is stored as its own base64 serialization with no version or count header.
		/// Several shapes use ClipboardFormatName and the SerializeShapes layout.
		/// </summary>
		private void CopyShapesToClipboard(List<DrawableContainer> shapes)
		{
			DataObject data = new DataObject();

			// Save a Screenpresso clipboard
			if (shapes.Count == 1)
			{
				using (MemoryStream ms = new MemoryStream())
				using (BinaryWriter writer = new BinaryWriter(ms))
				{
					shapes[0].Serialize(writer);
					data.SetData("DrawableContainer", Convert.ToBase64String(ms.ToArray()));
				}
			}
			else
			{
				data.SetData(ClipboardFormatName, SerializeShapes(shapes));
			}

			// Save an image as well for the clipboard managers
			using (Bitmap image = shapes.Count == 1 ? shapes[0].GetBitmap() : RenderShapesToBitmap(shapes))
			{
				// When no bitmap is produced, only the shape data is placed on the clipboard.
				if (image != null)
				{
					data.SetImage(image);
				}

				Clipboard.SetDataObject(data, true, retryTimes: ClipboardRetryCount, retryDelay: 100);
			}
		}

		private static bool IsClipboardLockedError(ExternalException ex)
		{
			return ex.ErrorCode == ClipboardLockedErrorCode;
		}

		/// <summary>
		/// Logs the error, then tries to name the process holding the clipboard. A failure of that
		/// lookup is only logged, so the user still sees a message, a generic one when no name is
		/// found.
		/// </summary>
		private void ShowClipboardLockedError(ExternalException ex, string location)
		{
			ImageEditorForm.logger.Exception(location, ex);

			string lockingProcess = null;

			try
			{
				lockingProcess = XClipboard.GetLockingProcess();
			}
			catch (Exception ex2)
			{
				ImageEditorForm.logger.Exception($"{location}.{nameof(XClipboard.GetLockingProcess)}", ex2);
			}

			ImageEditorForm.logger.Info(location, 1, new object[] { nameof(lockingProcess), lockingProcess });

			string message = string.IsNullOrEmpty(lockingProcess)
				? Resources2.ClipboardIsUsedByAnotherApplicationPleaseRetry
				: string.Format(Resources2.ClipboardIsUsedBy0PleaseRetry, lockingProcess);

			XMessageBox.ShowError(this, message, $"{nameof(ImageEditorForm)}.{location}");
		}

		/// <summary>
		/// Renders clones of the given shapes into a newly allocated bitmap for the clipboard.
		/// </summary>
		/// <param name="shapes">Shapes to render.</param>
		/// <returns>A representative rendered clipboard image.</returns>
		private Bitmap RenderShapesToBitmap(List<DrawableContainer> shapes)
		{
			// Clones are rendered so the original shapes are not changed. The finally block always
			// disposes the clones, and the catch block frees the bitmap if rendering fails.
			List<DrawableContainer> clones = new List<DrawableContainer>();
			Bitmap image = null;

			try
			{
				Rectangle bounds = Rectangle.Empty;

				foreach (DrawableContainer shape in shapes)
				{
					DrawableContainer clone = shape.Clone();
					clones.Add(clone);
					clone.InitDrawing();
					Rectangle drawingRect = clone.ComputeDrawingRect();

					using (GraphicsPath graphicsPath = new GraphicsPath())
					using (Matrix matrix = new Matrix())
					{
						graphicsPath.AddRectangle(drawingRect);
						// Rotates the drawing rectangle about its centre and takes the bounding
						// box, rounded out to whole pixels. For example, a 10x10 square at 45
						// degrees grows to about 14.14 pixels, which rounds out to 15 or 16.
						matrix.RotateAt(clone.RotationAngle, new PointF(drawingRect.Left + drawingRect.Width / 2f, drawingRect.Top + drawingRect.Height / 2f));
						graphicsPath.Transform(matrix);

						RectangleF shapeBounds = graphicsPath.GetBounds();
						Rectangle rotatedBounds = Rectangle.FromLTRB(
							(int)Math.Floor(shapeBounds.Left),
							(int)Math.Floor(shapeBounds.Top),
							(int)Math.Ceiling(shapeBounds.Right),
							(int)Math.Ceiling(shapeBounds.Bottom));
						// The first clone seeds the bounds, because a union with Rectangle.Empty
						// would stretch them to include the origin.
						bounds = clones.Count == 1
							? rotatedBounds
							: Rectangle.Union(bounds, rotatedBounds);
					}
				}

				// At least 1x1, since a Bitmap with a zero dimension cannot be created.
				image = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height));
				// Copies the DPI of the edited image so the clipboard image keeps its physical
				// size.
				image.SetResolution(CurrentImage.HorizontalResolution, CurrentImage.VerticalResolution);

				using (Graphics graphics = Graphics.FromImage(image))
				{
					// A white background, shifted so the top-left of the combined bounds lands at
					// pixel (0, 0).
					graphics.Clear(Color.White);
					graphics.TranslateTransform(-bounds.Left, -bounds.Top);
					foreach (DrawableContainer shape in clones)
					{
						shape.Draw(graphics, DrawableContainer.RenderMode.EXPORT,
							CurrentImage, new Rectangle(Point.Empty, CurrentImage.Size),
							true);
					}
				}

				return image;
			}
			catch
			{
				image?.Dispose();
				throw;
			}
			finally
			{
				foreach (DrawableContainer shape in clones)
				{
					shape.Dispose();
				}
			}
		}

		/// <summary>
		/// If DeserializeShapes throws, nothing has been added to the canvas and that method has
		/// already disposed its partial result.
		/// </summary>
		private void PasteShapes(string data, Point mousePosition)
		{
			List<DrawableContainer> pastedShapes = DeserializeShapes(data);

			try
			{
				// Calculate a union that is tall and wide enough for all shapes
				Rectangle rect =
					pastedShapes
						.Select(shape =>
							Rectangle.Union(
								shape.FullRect,
								shape.FullRotatedRect))
						.Aggregate(Rectangle.Union);

				// Calculate the relocation of the shape
				int newX = FromZoomedValue(mousePosition.X) - rect.Left - rect.Width / 2;
				int newY = FromZoomedValue(mousePosition.Y) - rect.Top - rect.Height / 2;

				foreach (DrawableContainer shape in pastedShapes)
				{
					// The parent is set before the shape is moved and initialised.
					shape.Parent = this.drawableCtrl;
					shape.SuspendLayout();

					// Relocate the shape to the mouse cursor position
					shape.ResizeAll(newX, newY, 1d, 1d);

					shape.ResumeLayout();
					shape.InitContent(true);
					shape.InitDrawing();
				}
			}
			catch
			{
				// Cleanup if something went wrong
				foreach (DrawableContainer shape in pastedShapes)
				{
					// On failure the shapes are disposed and the exception rethrown; containers
					// has not been changed yet.
					shape.Dispose();
				}

				throw;
			}

			// Actions to indicate pasting
			StopDrawingMode();
			StopCroppingMode();
			StopCutOutMode();
			StopImageSelection();
			SetActiveElements(null);

			// Add the shape to the list
			containers.AddRange(pastedShapes);
			SelectElements(pastedShapes);
			UpdateSelectionState();

			// Let the form know it needs a save
			isModified = true;

			// Create a restore point (for undo)
			UpdateCanvas(false, false);
			CreateRestorePoint(true);

			// Redraw on the new shape
			drawableCtrl.Invalidate();
		}

		private CropType cropType;
		private Point cropStartPoint;
		private bool isPointerCaptured;
		/// <summary>
		/// GetAlignableContainers accepts only elements found in this set.
		/// </summary>
		private readonly HashSet<DrawableContainer> visibleElements;
		private readonly List<DrawableContainer> pendingElements;

		public string CurrentFilePath
		{
			get
			{
				return currentFilePath;
			}
		}

		public Bitmap CurrentImage
		{
			get
			{
				return baseImage;
			}
		}

		public List<DrawableContainer> Elements
		{
			get
			{
				return containers;
			}
		}

		public bool IsDraggingElement
		{
			get
			{
				// True only while a drag is running and there is either an active container or a
				// list of dragged elements.
				return isDragging && (activeContainer != null || draggedElements != null);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Screen PreferredScreen
		{
			get
			{
				return currentScreen;
			}
			set
			{
				currentScreen = value;
			}
		}

		/// <summary>
		/// Matches a screen by DeviceName. Otherwise it falls back to PreferredScreen and then to
		/// the screen under the cursor.
		/// </summary>
		private Screen FindScreenByName(string lastDisplay)
		{
			if (!string.IsNullOrEmpty(lastDisplay))
			{
				Screen screen = Screen.AllScreens.FirstOrDefault(display => display.DeviceName == lastDisplay);
				if (screen != null)
				{
					return screen;
				}
			}

			return PreferredScreen ?? Screen.FromPoint(Cursor.Position);
		}
	}
}
