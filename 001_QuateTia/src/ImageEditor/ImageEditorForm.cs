/*
 * Adds align and distribute commands to the selection context menu, and copies and pastes drawing
 * shapes through the clipboard. BuildAlignMenu builds a submenu whose items share one click
 * handler and carry their alignment kind in Tag. ApplyAlignment turns the selected shapes' rotated
 * bounds into one offset per shape, moves the shapes, refreshes the canvas and records a single
 * undo restore point. Copy serializes one shape raw, or several in a versioned, length-prefixed
 * Base64 form, and adds a rendered bitmap. Paste reverses that, disposes every rebuilt shape if a
 * step fails, and centers the group on the mouse before adding it to the containers list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class ImageEditorForm : ThemedForm, IEditorHost, System.Windows.Interop.IWin32Window, System.IDisposable
    {
        /// <summary>
        /// Built in BuildAlignMenu and hidden until UpdateAlignMenuState sees more than one
        /// selected shape.
        /// </summary>
        private ToolStripMenuItem contextAlignSelection;
        /// <summary>
        /// The two distribute items are kept in fields so UpdateAlignMenuState can enable them only
        /// when at least three shapes are selected.
        /// </summary>
        private ToolStripMenuItem distributeHorizontalMenuItem;
        private ToolStripMenuItem distributeVerticalMenuItem;
        /// <summary>
        /// Clipboard format for multi-shape copies; a single shape goes under the
        /// "DrawableContainer" format instead, without the versioned header.
        /// </summary>
        private const string shapeClipboardFormat = "Screenpresso.DrawableContainers";
        /// <summary>
        /// SerializeShapes writes this first and DeserializeShapes checks it first; any other value
        /// makes the paste throw InvalidDataException.
        /// </summary>
        private const int clipboardVersion = 1;
        /// <summary>
        /// IsClipboardLockedError compares an ExternalException's ErrorCode against this value.
        /// </summary>
        private const int clipboardLockedHResult = -2147221040;
        /// <summary>
        /// Passed to Clipboard.SetDataObject as the retry count, with 100 ms between attempts.
        /// </summary>
        public const int RetryCount = 5;
        private const int retryDelayMs = 10;
        private const int maxWaitMs = 4000;
        private readonly System.Windows.Forms.Timer stampTimer;
        private Bitmap originalImage;
        private Bitmap baseImage;
        private Bitmap effectsBaseImage;
        private string currentFilePath;
        private System.Drawing.Rectangle fullImageRect;
        private System.Drawing.Rectangle defaultImageBounds;
        private DrawableContainer activeContainer;
        private ImageContainer backgroundImage;
        private Bitmap exportBitmap;
        private CancellationTokenSource cancelSource;
        private System.Drawing.Point dragStartPoint;
        private DrawableContainer drawingElement;
        /// <summary>
        /// The shapes on the canvas, in list order; GetSelectedShapes filters it and PasteShapes
        /// appends to it.
        /// </summary>
        private System.Collections.Generic.List<DrawableContainer> containers;
        private int mouseDownX;
        private int mouseDownY;
        private System.Drawing.Point dragOffset;
        private bool isMouseDown;
        private bool gripperPending;
        private bool isModified;
        private double scaleX;
        private double scaleY;
        private int offsetX;
        private int offsetY;
        private CropContainer activeCrop;
        private CropContainer copyAreaContainer;
        private CropContainer cropContainer;
        private UndoHistory history;
        private Cursor cursorCache;
        private bool isHandMode;
        private bool isCropping;
        private System.Drawing.Rectangle canvas;
        private bool isCanvasReady;
        private bool isLoading;
        private ImageContainer stampContainer;
        private XContextForm contextForm;
        private EditableImageMetadata imageMetadata;
        private ImageEditorForm.DrawMode drawMode;
        private EditableImage editorState;
        private bool isDragging;
        private bool isCtrlDown;
        private bool isClosing;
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
        private SaveFileDialog saveDialog;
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
        private TopPropertiesPanel propertiesTopUserControl;
        private ImagePropertiesBottomControl propertiesBottomUserControl;
        private XToolStripMenuItem contextCut;
        private XToolStripMenuItem contextCopy;
        private XToolStripMenuItem contextPaste;
        private XToolStripMenuItem contextDelete;
        private ToolStripSeparator toolStripSeparator1;
        private XToolStripMenuItem contextBringForward;
        private XToolStripMenuItem contextSendBackward;
        private ToolStripSeparator toolStripSeparator2;
        private XToolStripMenuItem contextProperties;
        private ContextMenuStrip contextMenuSelection;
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
        private ContextMenuStrip propertiesMenu;
        private XToolStripMenuItem showPropertiesWindowToolStripMenuItem;
        private ToolStripMenuItem contextRemoveBackground;
        private ContextMenuStrip contextMenuTools;
        private ToolStripMenuItem tsCopyExitImageOnly;
        private ToolStripMenuItem tsCopyExitImageAndFilePath;
        private ToolStripSeparator tsCopyExitSeparator;
        private ToolStripMenuItem saveAndExitAllOpenedWindowsToolStripMenuItem;
        private XToolStripMenuItem contextMenuBlurSensitiveData;
        private Panel pnlToolbar;
        private ContextMenuStrip contextMenuToolbar;
        private ToolStripMenuItem tsDisplayToTheRight;
        private ToolStripMenuItem tsAbout;
        private XTitleBarHelpButton btnHelp;
        private CancellationTokenSource busyCancellation;
        private ToolStripMenuItem contextRenumber;
        private bool isImageSelecting;
        private bool isRotating;
        private bool addToSelection;
        private System.Drawing.Point lastPointerPosition;
        private System.Drawing.Rectangle rubberBand;
        private System.Collections.Generic.List<DrawableContainer> dragElements;
        private System.Drawing.Point anchorPoint;
        private System.Drawing.Point moveOffset;
        private bool isMultiSelect;
        private bool isDrawingMode;

        /// <summary>
        /// Must run after contextMenuSelection and contextBringForward exist: if IndexOf cannot
        /// find contextBringForward it returns -1 and the Insert at the end throws.
        /// </summary>
        private void BuildAlignMenu()
        {
            Bitmap icon = ImageEditorForm.CreateAlignIcon(ImageEditorForm.AlignmentKind.Left);
            this.contextAlignSelection = new ToolStripMenuItem(QuateTia.Screenpresso.Resources2.AlignShapes, icon)
            {
                Name = "contextAlignSelection",
                Visible = false
            };
            // The closure captures the icon, so the bitmap lives as long as the menu item and is
            // released when the item is disposed.
            this.contextAlignSelection.Disposed += delegate (object _, System.EventArgs __)
            {
                icon.Dispose();
            };
            // The submenu takes the parent menu's image scaling size, so its 48x48 icons are
            // scaled like the other context menu items.
            this.contextAlignSelection.DropDown.ImageScalingSize = this.contextMenuSelection.ImageScalingSize;
            this.distributeHorizontalMenuItem = this.CreateAlignMenuItem(QuateTia.Screenpresso.Resources2.DistributeShapesHorizontally, ImageEditorForm.AlignmentKind.DistributeHorizontally);
            this.distributeVerticalMenuItem = this.CreateAlignMenuItem(QuateTia.Screenpresso.Resources2.DistributeShapesVertically, ImageEditorForm.AlignmentKind.DistributeVertically);
            // Horizontal alignments come first, then vertical ones, then the two distribute items,
            // with separators between the groups.
            this.contextAlignSelection.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.CreateAlignMenuItem(QuateTia.Screenpresso.Resources2.AlignShapesLeft, ImageEditorForm.AlignmentKind.Left),
        this.CreateAlignMenuItem(QuateTia.Screenpresso.Resources2.AlignShapesCenter, ImageEditorForm.AlignmentKind.Center),
        this.CreateAlignMenuItem(QuateTia.Screenpresso.Resources2.AlignShapesRight, ImageEditorForm.AlignmentKind.Right),
        new ToolStripSeparator(),
        this.CreateAlignMenuItem(QuateTia.Screenpresso.Resources2.AlignShapesTop, ImageEditorForm.AlignmentKind.Top),
        this.CreateAlignMenuItem(QuateTia.Screenpresso.Resources2.AlignShapesMiddle, ImageEditorForm.AlignmentKind.Middle),
        this.CreateAlignMenuItem(QuateTia.Screenpresso.Resources2.AlignShapesBottom, ImageEditorForm.AlignmentKind.Bottom),
        new ToolStripSeparator(),
        this.distributeHorizontalMenuItem,
        this.distributeVerticalMenuItem
            });
            // Inserting at contextBringForward's index places the Align submenu just above the
            // ordering commands.
            this.contextMenuSelection.Items.Insert(this.contextMenuSelection.Items.IndexOf(this.contextBringForward), this.contextAlignSelection);
        }

        /// <summary>
        /// Each item gets its own icon, disposed with the item, and stores its alignment kind in
        /// Tag for ContextAlignSelection_Click to read back; Name comes from the enum name, for
        /// example "contextAlignLeft".
        /// </summary>
        private ToolStripMenuItem CreateAlignMenuItem(string text, ImageEditorForm.AlignmentKind alignment)
        {
            Bitmap bitmap = ImageEditorForm.CreateAlignIcon(alignment);
            ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(text, bitmap, this.ContextAlignSelection_Click)
            {
                Name = ("contextAlign" + alignment.ToString()),
                Tag = alignment
            };
            toolStripMenuItem.Disposed += delegate (object _, System.EventArgs __)
            {
                bitmap.Dispose();
            };
            return toolStripMenuItem;
        }

        /// <summary>
        /// These thresholds match ApplyAlignment's minimums. Aligning needs two shapes.
        /// Distributing needs three, because the two outermost shapes stay fixed and only the inner
        /// ones move. With two selected, the submenu shows but both distribute items are disabled.
        /// </summary>
        private void UpdateAlignMenuState()
        {
            int selectedCount = this.GetSelectedShapes().Count;
            this.contextAlignSelection.Visible = (selectedCount > 1);
            this.distributeHorizontalMenuItem.Enabled = (selectedCount > 2);
            this.distributeVerticalMenuItem.Enabled = (selectedCount > 2);
        }

        /// <summary>
        /// Errors are logged and shown in the exception report form instead of escaping the menu
        /// event.
        /// </summary>
        private void ContextAlignSelection_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The sender is an item built by CreateAlignMenuItem, whose Tag holds its
                // AlignmentKind.
                this.ApplyAlignment((ImageEditorForm.AlignmentKind)((ToolStripMenuItem)sender).Tag);
            }
            catch (System.Exception ex)
            {
                ImageEditorForm.logger.Exception("ContextAlignSelection_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "ImageEditorForm.ContextAlignSelection_Click");
            }
        }

        /// <summary>
        /// Computes one offset per selected shape in an array indexed like the shape list, then
        /// moves only the shapes whose offset is nonzero. The whole change is recorded as one
        /// restore point, so one undo reverts it.
        /// </summary>
        private void ApplyAlignment(ImageEditorForm.AlignmentKind alignment)
        {
            ImageEditorForm.AlignmentPlan ahp = new ImageEditorForm.AlignmentPlan();
            System.Collections.Generic.List<DrawableContainer> shapes = this.GetSelectedShapes();
            bool distribute = alignment == ImageEditorForm.AlignmentKind.DistributeHorizontally || alignment == ImageEditorForm.AlignmentKind.DistributeVertically;
            // Returns quietly below the minimum, which covers a menu click made after the
            // selection has shrunk.
            if (shapes.Count < (distribute ? 3 : 2))
            {
                return;
            }
            // Uses full rotated rectangles, so a rotated shape is aligned by the extent it
            // actually covers.
            ahp.bounds = shapes.Select(new System.Func<DrawableContainer, System.Drawing.Rectangle>(ImageEditorForm.AlignmentDelegates.Instance.GetFullRotatedRect)).ToArray();
            // The union of all shape bounds is the reference box for alignment. Aggregate needs no
            // seed here because the count check above ensures the list is not empty.
            System.Drawing.Rectangle bounds = ahp.bounds.Aggregate(new System.Func<System.Drawing.Rectangle, System.Drawing.Rectangle, System.Drawing.Rectangle>(System.Drawing.Rectangle.Union));
            // Entries start at (0,0), so a shape given no offset, such as the first and last in a
            // distribution, stays where it is.
            System.Drawing.Point[] offsets = new System.Drawing.Point[shapes.Count];
            if (distribute)
            {
                ahp.horizontal = (alignment == ImageEditorForm.AlignmentKind.DistributeHorizontally);
                // order holds shape indexes sorted by ahp.GetPosition; its first and last entries
                // fix the span that the other shapes are spread across.
                int[] order = Enumerable.Range(0, shapes.Count).OrderBy(new System.Func<int, int>(ahp.GetPosition)).ToArray();
                System.Drawing.Rectangle firstBounds = ahp.bounds[order[0]];
                System.Drawing.Rectangle lastBounds = ahp.bounds[order[order.Length - 1]];
                // The span runs from the leading edge of the first shape to the trailing edge of
                // the last.
                int start = ahp.horizontal ? firstBounds.Left : firstBounds.Top;
                int end = ahp.horizontal ? lastBounds.Right : lastBounds.Bottom;
                // Whatever the sizes leave of the span is split into Count-1 equal gaps. Example:
                // sizes 10, 20 and 10 across a span from 0 to 100 give free space 60 and a gap of
                // 30. The free space can be negative when the shapes are wider than the span, and
                // the gaps then become equal overlaps.
                double totalSize = (double)ahp.bounds.Sum(new System.Func<System.Drawing.Rectangle, double>(ahp.GetSize));
                double freeSpace = end - start - totalSize;
                double gapCount = shapes.Count - 1.0;
                // value is the leading edge of the next inner shape, kept as a double so
                // fractional gaps do not add up rounding error. In the example it starts at 0 + 10
                // + 30 = 40, and the middle shape's edge moves to 40.
                double value = start + (ahp.horizontal ? firstBounds.Width : firstBounds.Height) + freeSpace / gapCount;
                for (int i = 1; i < order.Length - 1; i++)
                {
                    int shapeIndex = order[i];
                    System.Drawing.Rectangle shapeBounds = ahp.bounds[shapeIndex];
                    // AwayFromZero rounds 40.5 to 41, where the default banker's rounding would
                    // give 40.
                    int position = (int)System.Math.Round(value, System.MidpointRounding.AwayFromZero);
                    offsets[shapeIndex] = (ahp.horizontal ? new System.Drawing.Point(position - shapeBounds.Left, 0) : new System.Drawing.Point(0, position - shapeBounds.Top));
                    // Steps past this shape's own size plus one gap; in the example, 40 + 20 + 30
                    // = 90, which is where the last shape already starts.
                    value += (ahp.horizontal ? shapeBounds.Width : shapeBounds.Height) + freeSpace / gapCount;
                }
            }
            else
            {

                // Each alignment moves shapes along one axis only; the other component of the
                // offset stays 0.
                for (int j = 0; j < ahp.bounds.Length; j++)
                {
                    System.Drawing.Rectangle itemBounds = ahp.bounds[j];
                    switch (alignment)
                    {
                        case ImageEditorForm.AlignmentKind.Left:
                            offsets[j].X = bounds.Left - itemBounds.Left;
                            break;
                        case ImageEditorForm.AlignmentKind.Center:
                            // Integer halves are used. Example: bounds left 0, width 101 put the
                            // center at 50; an item at left 10, width 21 has its center at 20, so
                            // its offset is 30.
                            offsets[j].X = bounds.Left + bounds.Width / 2 - itemBounds.Left - itemBounds.Width / 2;
                            break;
                        case ImageEditorForm.AlignmentKind.Right:
                            offsets[j].X = bounds.Right - itemBounds.Right;
                            break;
                        case ImageEditorForm.AlignmentKind.Top:
                            offsets[j].Y = bounds.Top - itemBounds.Top;
                            break;
                        case ImageEditorForm.AlignmentKind.Middle:
                            offsets[j].Y = bounds.Top + bounds.Height / 2 - itemBounds.Top - itemBounds.Height / 2;
                            break;
                        case ImageEditorForm.AlignmentKind.Bottom:
                            offsets[j].Y = bounds.Bottom - itemBounds.Bottom;
                            break;
                        // An unexpected kind returns before any shape is moved or any state
                        // changes.
                        default:
                            return;
                    }
                }
            }

            // When nothing would move, the method leaves before marking the image modified or
            // creating an empty undo step.
            if (offsets.All(new System.Func<System.Drawing.Point, bool>(ImageEditorForm.AlignmentDelegates.Instance.IsEmptyOffset)))
            {
                return;
            }
            for (int k = 0; k < shapes.Count; k++)
            {
                // Shapes with a zero offset are neither relaid out nor invalidated.
                if (!(offsets[k] == System.Drawing.Point.Empty))
                {
                    DrawableContainer drawableContainer = shapes[k];
                    // ResizeAll is called with scale factors 1.0 and the offset, the same way
                    // PasteShapes moves shapes. The finally block makes sure ResumeLayout runs
                    // even if ResizeAll throws.
                    drawableContainer.SuspendLayout();
                    try
                    {
                        drawableContainer.ResizeAll(offsets[k].X, offsets[k].Y, 1.0, 1.0);
                    }
                    finally
                    {
                        drawableContainer.ResumeLayout();
                    }
                    // The invalidate comes after ResumeLayout, so the shape repaints at its new
                    // position.
                    drawableContainer.OptimizedInvalidate();
                }
            }
            this.isModified = true;
            this.UpdateCanvas(false, false);
            this.drawableCtrl.Invalidate();
            // The restore point is taken after the shapes have moved, so it captures the aligned
            // state.
            this.CreateRestorePoint(true);
        }

        /// <summary>
        /// Draws a 48x48 menu icon. The vertical kinds reuse the horizontal drawing, rotated 90
        /// degrees and shifted by 48, which maps a point (x, y) to (48 - y, x). The guide line
        /// drawn at x 4 for Left therefore lands along y 4 for Top.
        /// </summary>
        private static Bitmap CreateAlignIcon(ImageEditorForm.AlignmentKind alignment)
        {
            Bitmap bitmap = new Bitmap(48, 48);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                using (SolidBrush solidBrush = new SolidBrush(Color.FromArgb(69, 114, 158)))
                {
                    using (SolidBrush darkBrush = new SolidBrush(Color.FromArgb(70, 70, 70)))
                    {
                        if (alignment == ImageEditorForm.AlignmentKind.Top || alignment == ImageEditorForm.AlignmentKind.Middle || alignment == ImageEditorForm.AlignmentKind.Bottom || alignment == ImageEditorForm.AlignmentKind.DistributeVertically)
                        {
                            graphics.TranslateTransform(48f, 0f);
                            graphics.RotateTransform(90f);
                        }
                        if (alignment == ImageEditorForm.AlignmentKind.DistributeHorizontally || alignment == ImageEditorForm.AlignmentKind.DistributeVertically)
                        {
                            // Three bars of different lengths stand over a bracket whose two end
                            // ticks mark the span being divided.
                            graphics.FillRectangle(solidBrush, 6, 12, 8, 22);
                            graphics.FillRectangle(solidBrush, 20, 6, 8, 34);
                            graphics.FillRectangle(solidBrush, 34, 16, 8, 14);
                            graphics.FillRectangle(darkBrush, 4, 43, 40, 2);
                            graphics.FillRectangle(darkBrush, 4, 40, 2, 8);
                            graphics.FillRectangle(darkBrush, 42, 40, 2, 8);
                        }
                        else
                        {
                            bool centered = alignment == ImageEditorForm.AlignmentKind.Center || alignment == ImageEditorForm.AlignmentKind.Middle;
                            bool farSide = alignment == ImageEditorForm.AlignmentKind.Right || alignment == ImageEditorForm.AlignmentKind.Bottom;
                            // The guide line sits at x 4, 23 or 42, and the bars end against it.
                            // For Right, 16 + 24 and 26 + 14 both reach 40, just before the guide
                            // at 42. For the centered kinds, both bars are centered on 24, the
                            // middle of the guide.
                            graphics.FillRectangle(darkBrush, centered ? 23 : (farSide ? 42 : 4), 4, 2, 40);
                            graphics.FillRectangle(solidBrush, centered ? 12 : (farSide ? 16 : 8), 9, 24, 12);
                            graphics.FillRectangle(solidBrush, centered ? 17 : (farSide ? 26 : 8), 27, 14, 12);
                        }
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// The selection is every container that is in visibleElements and passes IsImageEditable.
        /// The result keeps containers order, and ApplyAlignment relies on that to match its
        /// offsets to shapes.
        /// </summary>
        private System.Collections.Generic.List<DrawableContainer> GetSelectedShapes()
        {
            return (from element in this.containers
                    where this.visibleElements.Contains(element) && IsImageEditable(element)
                    select element).ToList();
        }

        /// <summary>
        /// Layout: version, count, then a length and the bytes for each shape, all as Base64. Each
        /// shape is serialized to its own stream first so its length is known before it is written.
        /// Two shapes of 50 and 70 bytes give 4 + 4 + 54 + 74 = 136 bytes before encoding.
        /// </summary>
        private static string SerializeShapes(System.Collections.Generic.List<DrawableContainer> shapes)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                {
                    binaryWriter.Write(clipboardVersion);
                    binaryWriter.Write(shapes.Count);
                    foreach (DrawableContainer drawableContainer in shapes)
                    {
                        using (MemoryStream shapeStream = new MemoryStream())
                        {
                            using (BinaryWriter shapeWriter = new BinaryWriter(shapeStream))
                            {
                                drawableContainer.Serialize(shapeWriter);
                                byte[] shapeBytes = shapeStream.ToArray();
                                binaryWriter.Write(shapeBytes.Length);
                                binaryWriter.Write(shapeBytes);
                            }
                        }
                    }
                    return Convert.ToBase64String(memoryStream.ToArray());
                }
            }
        }

        /// <summary>
        /// Each declared size is checked against the bytes left before reading, so truncated or
        /// malformed data throws InvalidDataException instead of reading past the end.
        /// </summary>
        private static System.Collections.Generic.List<DrawableContainer> DeserializeShapes(string data)
        {
            System.Collections.Generic.List<DrawableContainer> shapes = new System.Collections.Generic.List<DrawableContainer>();
            try
            {
                using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(data)))
                {
                    using (BinaryReader binaryReader = new BinaryReader(memoryStream))
                    {
                        if (binaryReader.ReadInt32() != clipboardVersion)
                        {
                            throw new InvalidDataException("Unsupported shape clipboard version.");
                        }
                        int shapeCount = binaryReader.ReadInt32();
                        // Each shape needs at least 8 bytes, a 4-byte length and a body of at
                        // least 4, so 40 remaining bytes allow at most 5 shapes. A count of zero
                        // is also refused, so an empty selection never pastes.
                        if (shapeCount <= 0 || shapeCount > (memoryStream.Length - memoryStream.Position) / 8L)
                        {
                            throw new InvalidDataException("Invalid shape clipboard count.");
                        }
                        for (int i = 0; i < shapeCount; i++)
                        {
                            int shapeLength = binaryReader.ReadInt32();
                            // The minimum body length of 4 keeps the 8-bytes-per-shape bound above
                            // consistent.
                            if (shapeLength < 4 || shapeLength > memoryStream.Length - memoryStream.Position)
                            {
                                throw new InvalidDataException("Invalid shape clipboard length.");
                            }
                            using (MemoryStream shapeStream = new MemoryStream(binaryReader.ReadBytes(shapeLength)))
                            {
                                using (BinaryReader shapeReader = new BinaryReader(shapeStream))
                                {
                                    DrawableContainer drawableContainer = DrawableContainer.Deserialize(shapeReader, shapeLength, null);
                                    shapes.Add(drawableContainer);
                                    // The shape is added to the list before this check so that the
                                    // catch below disposes it too. Crop shapes and image shapes
                                    // that are hidden or in overlay mode (the stamp that follows
                                    // the mouse) are refused, so a paste can only add placed
                                    // drawings, never a crop area or a live stamp.
                                    if (drawableContainer is CropContainer || drawableContainer is ImageContainer && !((drawableContainer as ImageContainer).Visible && !(drawableContainer as ImageContainer).OverlayMode))
                                    {
                                        throw new InvalidDataException("Unsupported shape in clipboard selection.");
                                    }
                                }
                            }
                        }
                        // Trailing bytes are refused, so the data has to match its header exactly.
                        if (memoryStream.Position != memoryStream.Length)
                        {
                            throw new InvalidDataException("Unexpected data after clipboard selection.");
                        }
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
        /// A single shape is stored as the Base64 of its own Serialize output, with no version or
        /// count, under "DrawableContainer"; a reader has to check which of the two formats is
        /// present.
        /// </summary>
        private void CopyShapesToClipboard(System.Collections.Generic.List<DrawableContainer> shapes)
        {
            System.Windows.Forms.DataObject dataObject = new System.Windows.Forms.DataObject();
            if (shapes.Count == 1)
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
                    {
                        shapes[0].Serialize(binaryWriter);
                        dataObject.SetData("DrawableContainer", Convert.ToBase64String(memoryStream.ToArray()));
                    }
                }
            }
            else
            {
                dataObject.SetData(shapeClipboardFormat, ImageEditorForm.SerializeShapes(shapes));
            }
            // The picture copy lets other programs paste the shapes as an image. A null bitmap
            // from GetBitmap just leaves the image format out. The bitmap is left to the data
            // object: a clipboard that reads the data only when it is asked for (X11) needs it.
            Bitmap bitmap = (shapes.Count == 1) ? shapes[0].GetBitmap() : this.RenderShapesToBitmap(shapes);
            if (bitmap != null)
            {
                dataObject.SetImage(bitmap);
            }
            // Passing copy true keeps the data after the application exits. If all RetryCount
            // attempts fail, SetDataObject throws ExternalException, which IsClipboardLockedError
            // and HandleClipboardError are built to inspect.
            System.Windows.Forms.Clipboard.SetDataObject(dataObject, true, RetryCount, 100);
        }

        /// <summary>
        /// True only for that single error code; any other ExternalException is not treated as a
        /// locked clipboard.
        /// </summary>
        private static bool IsClipboardLockedError(ExternalException ex)
        {
            return ex.ErrorCode == clipboardLockedHResult;
        }

        /// <summary>
        /// Logs the error, then tries to name the process holding the clipboard. A failure to look
        /// that up is logged on its own and does not stop the message from being shown.
        /// </summary>
        private void HandleClipboardError(ExternalException ex, string location)
        {
            ImageEditorForm.logger.Exception(location, ex);
            string text = null;
            try
            {
                text = XClipboard.GetLockingProcess();
            }
            catch (System.Exception lockEx)
            {
                ImageEditorForm.logger.Exception(location + ".GetLockingProcess", lockEx);
            }
            ImageEditorForm.logger.Info(location, 1, new object[]
            {
                "lockingProcess",
                text
            });
            // The message names the locking process when one was found, and falls back to a
            // generic retry text otherwise.
            string message = string.IsNullOrEmpty(text) ? QuateTia.Screenpresso.Resources2.ClipboardIsUsedByAnotherApplicationPleaseRetry : string.Format(QuateTia.Screenpresso.Resources2.ClipboardIsUsedBy0PleaseRetry, text);
            XMessageBox.ShowError(this, message, "ImageEditorForm." + location);
        }

        /// <summary>
        /// Works on clones, so InitDrawing and drawing never touch the live shapes; the finally
        /// block disposes the clones whatever happens. On success the caller owns the bitmap, and
        /// on failure it is disposed before the rethrow.
        /// </summary>
        private Bitmap RenderShapesToBitmap(System.Collections.Generic.List<DrawableContainer> shapes)
        {
            System.Collections.Generic.List<DrawableContainer> clones = new System.Collections.Generic.List<DrawableContainer>();
            Bitmap bitmap = null;
            try
            {
                System.Drawing.Rectangle rectangle = System.Drawing.Rectangle.Empty;
                foreach (DrawableContainer drawableContainer in shapes)
                {
                    DrawableContainer clone = drawableContainer.Clone();
                    clones.Add(clone);
                    clone.InitDrawing();
                    System.Drawing.Rectangle drawingRect = clone.ComputeDrawingRect();
                    using (GraphicsPath graphicsPath = new GraphicsPath())
                    {
                        using (Matrix matrix = new Matrix())
                        {
                            graphicsPath.AddRectangle(drawingRect);
                            // The drawing rectangle is rotated about its own center by the clone's
                            // angle, and the bounds are rounded outward so partly covered pixels
                            // are kept: 10.3 to 20.6 becomes 10 to 21.
                            matrix.RotateAt(clone.RotationAngle, new PointF(drawingRect.Left + drawingRect.Width / 2f, drawingRect.Top + drawingRect.Height / 2f));
                            graphicsPath.Transform(matrix);
                            System.Drawing.RectangleF rectangleF = graphicsPath.GetBounds();
                            System.Drawing.Rectangle rotatedBounds = System.Drawing.Rectangle.FromLTRB((int)System.Math.Floor((double)rectangleF.Left), (int)System.Math.Floor((double)rectangleF.Top), (int)System.Math.Ceiling((double)rectangleF.Right), (int)System.Math.Ceiling((double)rectangleF.Bottom));
                            // The first clone seeds the union because a union with Rectangle.Empty
                            // would stretch the box out to the origin.
                            rectangle = ((clones.Count == 1) ? rotatedBounds : System.Drawing.Rectangle.Union(rectangle, rotatedBounds));
                        }
                    }
                }
                // Max(1, ...) keeps the size at least 1x1, since Bitmap refuses a zero width or
                // height.
                bitmap = new Bitmap(System.Math.Max(1, rectangle.Width), System.Math.Max(1, rectangle.Height));
                // The copy carries the same resolution as the edited image.
                bitmap.SetResolution(this.originalImage.HorizontalResolution, this.originalImage.VerticalResolution);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    // Areas that no shape covers come out white rather than transparent.
                    graphics.Clear(Color.White);
                    // Shifts drawing so the union's top-left corner lands at bitmap (0,0); a shape
                    // at (120,80) with a union corner at (100,50) is drawn at (20,30).
                    graphics.TranslateTransform((float)(-(float)rectangle.Left), (float)(-(float)rectangle.Top));
                    foreach (DrawableContainer cloneToDraw in clones)
                    {
                        // Clones are drawn in export mode against the whole original image, in
                        // list order, so later shapes cover earlier ones.
                        cloneToDraw.Draw(graphics, DrawableContainer.RenderMode.EXPORT, this.originalImage, new System.Drawing.Rectangle(System.Drawing.Point.Empty, this.originalImage.Size), true);
                    }
                }
                return bitmap;
            }
            catch
            {
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
                throw;
            }
            finally
            {
                foreach (DrawableContainer cloneToDispose in clones)
                {
                    cloneToDispose.Dispose();
                }
            }
        }

        /// <summary>
        /// Bad data throws from DeserializeShapes, and a failure while placing the shapes disposes
        /// them all and rethrows; in both cases the editor's state is left as it was. Only once
        /// every shape is placed do editor changes begin, ending with one restore point.
        /// </summary>
        private void PasteShapes(string data, System.Drawing.Point mousePosition)
        {
            System.Collections.Generic.List<DrawableContainer> shapes = ImageEditorForm.DeserializeShapes(data);
            try
            {
                System.Drawing.Rectangle rectangle = shapes.Select(delegate (DrawableContainer shape)
                {
                    // Taking the union of the plain and rotated rectangles covers each shape
                    // whether it is rotated or not.
                    return System.Drawing.Rectangle.Union(shape.FullRect, shape.FullRotatedRect);
                }).Aggregate(new System.Func<System.Drawing.Rectangle, System.Drawing.Rectangle, System.Drawing.Rectangle>(System.Drawing.Rectangle.Union));
                // Moves the group's center to the mouse position after ScaleFromZoom. Example: a
                // mapped position of 300 with a group left of 100 and width 80 gives an offset of
                // 300 - 100 - 40 = 160.
                int offsetX = this.ScaleFromZoom(mousePosition.X) - rectangle.Left - rectangle.Width / 2;
                int offsetY = this.ScaleFromZoom(mousePosition.Y) - rectangle.Top - rectangle.Height / 2;
                foreach (DrawableContainer drawableContainer in shapes)
                {
                    // Parent is set and the shape moved before InitContent and InitDrawing run on
                    // it.
                    drawableContainer.Parent = this.drawableCtrl;
                    drawableContainer.SuspendLayout();
                    drawableContainer.ResizeAll(offsetX, offsetY, 1.0, 1.0);
                    drawableContainer.ResumeLayout();
                    drawableContainer.InitContent(true);
                    drawableContainer.InitDrawing();
                }
            }
            catch
            {
                foreach (DrawableContainer pastedShape in shapes)
                {
                    pastedShape.Dispose();
                }
                throw;
            }
            // Active tool modes are ended and the single selection cleared before the pasted
            // shapes join containers and become the selection.
            this.StopDrawingMode();
            this.StopCroppingMode();
            this.StopCutOutMode();
            this.StopImageSelection();
            this.SetSelectedElement(null);
            this.containers.AddRange(shapes);
            this.SetSelection(shapes);
            // Runs after AddRange, so the pasted shapes are already in containers when the next
            // number is worked out.
            this.UpdateNextNumber();
            this.isModified = true;
            this.UpdateCanvas(false, false);
            this.CreateRestorePoint(true);
            this.drawableCtrl.Invalidate();
        }

        private CropType cropType;
        private System.Drawing.Point lastClickPoint;
        private bool isHovering;
        /// <summary>
        /// GetSelectedShapes treats only members of this set as selected.
        /// </summary>
        private readonly HashSet<DrawableContainer> visibleElements;
        private readonly System.Collections.Generic.List<DrawableContainer> clipboardElements;

        public string CurrentFilePath
        {
            get
            {
                return this.currentFilePath;
            }
        }

        /// <summary>
        /// Returns the editor's own bitmap rather than a copy, so a caller that disposes or changes
        /// it affects the editor.
        /// </summary>
        public Bitmap CurrentImage
        {
            get
            {
                return this.originalImage;
            }
        }

        /// <summary>
        /// Returns the live list; anything a caller adds or removes changes the set of shapes on
        /// the canvas.
        /// </summary>
        public System.Collections.Generic.List<DrawableContainer> Elements
        {
            get
            {
                return this.containers;
            }
        }

        /// <summary>
        /// True only while the mouse button is down and there is either an active container or a
        /// list of dragged elements.
        /// </summary>
        public bool IsDraggingElement
        {
            get
            {
                if (!this.isMouseDown)
                {
                    return false;
                }
                return this.activeContainer != null || this.dragElements != null;
            }
        }

        /// <summary>
        /// Hidden from designer serialization, so the screen is only set at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Screen DisplayScreen
        {
            get
            {
                return this.currentScreen;
            }
            set
            {
                this.currentScreen = value;
            }
        }

        /// <summary>
        /// Prefers the screen that MatchesLastDisplay finds for the saved display name. If the name
        /// is empty or no screen matches, it uses DisplayScreen, and when that is null, the screen
        /// under the cursor.
        /// </summary>
        private Screen GetTargetScreen(string lastDisplay)
        {
            ImageEditorForm.DisplayLookup displayLookup = new ImageEditorForm.DisplayLookup();
            displayLookup.lastDisplay = lastDisplay;
            if (!string.IsNullOrEmpty(displayLookup.lastDisplay))
            {
                Screen screen = Screen.AllScreens.FirstOrDefault(new System.Func<Screen, bool>(displayLookup.MatchesLastDisplay));
                if (screen != null)
                {
                    return screen;
                }
            }
            return this.DisplayScreen ?? Screen.FromPoint(Cursor.Position);
        }
    }
}
