/*
 * Designer part of the image editor window: the drawing tools in a strip beside the picture, the
 * picture operations along the top with navigation, save and print on the right, zoom and picture
 * size below, the properties panels above and below the picture, the scrolling panel holding the
 * drawing canvas,
 * and the context menus whose items the editor's handlers name. The constructor also sets up the
 * parts the designer cannot: the stamp timer, the shape lists and the menus built in code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;

namespace ImageEditor
{
    internal partial class ImageEditorForm
    {
        /// <summary>
        /// Stamp placement is checked this often while an image stamp follows the mouse.
        /// </summary>
        private const int StampTimerInterval = 100;

        public ImageEditorForm()
        {
            this.stampTimer = new System.Windows.Forms.Timer { Interval = StampTimerInterval };
            this.visibleElements = new HashSet<DrawableContainer>();
            this.clipboardElements = new List<DrawableContainer>();
            this.containers = new List<DrawableContainer>();
            this.history = new UndoHistory();
            this.InitializeComponent();
            this.stampTimer.Tick += new EventHandler(this.StampTimer_Tick);
            this.InitializeStrings();
            this.BuildAlignMenu();
            this.AddRenumberMenuItem();
            this.UpdateAiButtonVisibility();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new ToolTip(this.components);
            this.pnlToolbar = new Panel();
            this.ribbonTabPage1 = new XTabPage();
            this.btnArrow = new XButton();
            this.btnRectangle = new XButton();
            this.btnEllipse = new XButton();
            this.btnPolygon = new XButton();
            this.btnFreeHand = new XButton();
            this.btnBrace = new XButton();
            this.btnTextbox = new XButton();
            this.btnBubble = new XButton();
            this.btnNumbering = new XButton();
            this.btnHighlighter = new XButton();
            this.btnMagnifyingGlass = new XButton();
            this.btnBlur = new XButton();
            this.btnImage = new XButton();
            this.btnCrop = new XButton();
            this.btnCutOut = new XButton();
            this.btnResize = new XButton();
            this.btnCanvas = new XButton();
            this.btnBorder = new XButton();
            this.btnUndo = new XButton();
            this.btnCopyImg = new XButton();
            this.btnPublish = new XButton();
            this.btnAI = new XButton();
            this.btnPreviousImage = new XButton();
            this.btnNextImage = new XButton();
            this.btnSaveCopyExit = new XButton();
            this.btnSaveAs = new XButton();
            this.btnPrint = new XButton();
            this.btnProperties = new XButton();
            this.trkZoom = new XTrackBar();
            this.lbImgDim = new Label();
            this.pbLogo = new XPictureBox();
            this.propertiesTopUserControl = new TopPropertiesPanel();
            this.propertiesBottomUserControl = new ImagePropertiesBottomControl();
            this.panelPicture = new Panel();
            this.drawableCtrl = new DrawingCanvas();
            this.saveDialog = new SaveFileDialog();
            this.openFileDialog = new OpenFileDialog();
            this.contextMenuUndo = new ContextMenuStrip(this.components);
            this.contextMenuSelection = new ContextMenuStrip(this.components);
            this.contextMenuCopy = new ContextMenuStrip(this.components);
            this.contextMenuCrop = new ContextMenuStrip(this.components);
            this.propertiesMenu = new ContextMenuStrip(this.components);
            this.contextMenuTools = new ContextMenuStrip(this.components);
            this.contextMenuToolbar = new ContextMenuStrip(this.components);
            this.redoToolStripMenuItem = new XToolStripMenuItem();
            this.contextCut = new XToolStripMenuItem();
            this.contextCopy = new XToolStripMenuItem();
            this.contextPaste = new XToolStripMenuItem();
            this.contextDelete = new XToolStripMenuItem();
            this.contextDeleteAll = new XToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.contextBringForward = new XToolStripMenuItem();
            this.contextSendBackward = new XToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.contextChangeMainImage = new ToolStripMenuItem();
            this.contextRemoveBackground = new ToolStripMenuItem();
            this.contextProperties = new XToolStripMenuItem();
            this.contextMenuCopyArea = new XToolStripMenuItem();
            this.contextMenuCopyOcr = new XToolStripMenuItem();
            this.contextMenuBlurSensitiveData = new XToolStripMenuItem();
            this.rotateToolStripMenuItem = new XToolStripMenuItem();
            this.showPropertiesWindowToolStripMenuItem = new XToolStripMenuItem();
            this.tsCopyExitImageOnly = new ToolStripMenuItem();
            this.tsCopyExitImageAndFilePath = new ToolStripMenuItem();
            this.tsCopyExitSeparator = new ToolStripSeparator();
            this.saveAndExitAllOpenedWindowsToolStripMenuItem = new ToolStripMenuItem();
            this.tsDisplayToTheRight = new ToolStripMenuItem();
            this.tsAbout = new ToolStripMenuItem();
            this.btnHelp = new XTitleBarHelpButton();
            this.pnlToolbar.SuspendLayout();
            this.ribbonTabPage1.SuspendLayout();
            this.panelPicture.SuspendLayout();
            this.contextMenuUndo.SuspendLayout();
            this.contextMenuSelection.SuspendLayout();
            this.contextMenuCopy.SuspendLayout();
            this.contextMenuCrop.SuspendLayout();
            this.propertiesMenu.SuspendLayout();
            this.contextMenuTools.SuspendLayout();
            this.contextMenuToolbar.SuspendLayout();
            this.SuspendLayout();
            //
            // tool buttons (the strip): one click selects the tool, hovering the selected tool opens its presets
            //
            this.btnArrow.Name = "btnArrow";
            this.btnArrow.Location = new Point(1, 2);
            this.btnArrow.Size = new Size(34, 34);
            this.btnArrow.Image = Resources.arrow32;
            this.btnArrow.TabIndex = 0;
            this.btnArrow.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnArrow.MouseMove += new MouseEventHandler(this.BtnArrow_MouseMove);
            this.btnRectangle.Name = "btnRectangle";
            this.btnRectangle.Location = new Point(1, 37);
            this.btnRectangle.Size = new Size(34, 34);
            this.btnRectangle.Image = Resources.rectangle32;
            this.btnRectangle.TabIndex = 1;
            this.btnRectangle.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnRectangle.MouseMove += new MouseEventHandler(this.BtnRectangle_MouseMove);
            this.btnEllipse.Name = "btnEllipse";
            this.btnEllipse.Location = new Point(1, 72);
            this.btnEllipse.Size = new Size(34, 34);
            this.btnEllipse.Image = Resources.ellipse32;
            this.btnEllipse.TabIndex = 2;
            this.btnEllipse.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnEllipse.MouseMove += new MouseEventHandler(this.BtnEllipse_MouseMove);
            this.btnPolygon.Name = "btnPolygon";
            this.btnPolygon.Location = new Point(1, 107);
            this.btnPolygon.Size = new Size(34, 34);
            this.btnPolygon.Image = Resources.polygon32;
            this.btnPolygon.TabIndex = 3;
            this.btnPolygon.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnPolygon.MouseMove += new MouseEventHandler(this.BtnPolygon_MouseMove);
            this.btnFreeHand.Name = "btnFreeHand";
            this.btnFreeHand.Location = new Point(1, 142);
            this.btnFreeHand.Size = new Size(34, 34);
            this.btnFreeHand.Image = Resources.freehand32;
            this.btnFreeHand.TabIndex = 4;
            this.btnFreeHand.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnFreeHand.MouseMove += new MouseEventHandler(this.BtnFreeHand_MouseMove);
            this.btnBrace.Name = "btnBrace";
            this.btnBrace.Location = new Point(1, 177);
            this.btnBrace.Size = new Size(34, 34);
            this.btnBrace.Image = Resources.braceBtn32;
            this.btnBrace.TabIndex = 5;
            this.btnBrace.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnBrace.MouseMove += new MouseEventHandler(this.BtnBrace_MouseMove);
            this.btnTextbox.Name = "btnTextbox";
            this.btnTextbox.Location = new Point(1, 212);
            this.btnTextbox.Size = new Size(34, 34);
            this.btnTextbox.Image = Resources.text32;
            this.btnTextbox.TabIndex = 6;
            this.btnTextbox.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnTextbox.MouseMove += new MouseEventHandler(this.BtnTextbox_MouseMove);
            this.btnBubble.Name = "btnBubble";
            this.btnBubble.Location = new Point(1, 247);
            this.btnBubble.Size = new Size(34, 34);
            this.btnBubble.Image = Resources.bubble32;
            this.btnBubble.TabIndex = 7;
            this.btnBubble.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnBubble.MouseMove += new MouseEventHandler(this.BtnBubble_MouseMove);
            this.btnNumbering.Name = "btnNumbering";
            this.btnNumbering.Location = new Point(1, 282);
            this.btnNumbering.Size = new Size(34, 34);
            this.btnNumbering.Image = Resources.numbering32;
            this.btnNumbering.TabIndex = 8;
            this.btnNumbering.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnNumbering.MouseMove += new MouseEventHandler(this.BtnNumbering_MouseMove);
            this.btnHighlighter.Name = "btnHighlighter";
            this.btnHighlighter.Location = new Point(1, 317);
            this.btnHighlighter.Size = new Size(34, 34);
            this.btnHighlighter.Image = Resources.highlight32;
            this.btnHighlighter.TabIndex = 9;
            this.btnHighlighter.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnHighlighter.MouseMove += new MouseEventHandler(this.BtnHighlighter_MouseMove);
            this.btnMagnifyingGlass.Name = "btnMagnifyingGlass";
            this.btnMagnifyingGlass.Location = new Point(1, 352);
            this.btnMagnifyingGlass.Size = new Size(34, 34);
            this.btnMagnifyingGlass.Image = Resources.magnifier32;
            this.btnMagnifyingGlass.TabIndex = 10;
            this.btnMagnifyingGlass.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnMagnifyingGlass.MouseMove += new MouseEventHandler(this.BtnMagnifyingGlass_MouseMove);
            this.btnBlur.Name = "btnBlur";
            this.btnBlur.Location = new Point(1, 387);
            this.btnBlur.Size = new Size(34, 34);
            this.btnBlur.Image = Resources.blur32;
            this.btnBlur.TabIndex = 11;
            this.btnBlur.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnImage.Name = "btnImage";
            this.btnImage.Location = new Point(1, 422);
            this.btnImage.Size = new Size(34, 34);
            this.btnImage.Image = Resources.image32;
            this.btnImage.TabIndex = 12;
            this.btnImage.Click += new EventHandler(this.BtnCheckExclusive_Click);
            this.btnImage.MouseMove += new MouseEventHandler(this.BtnImage_MouseMove);
            //
            // picture operations (along the top)
            //
            this.btnCrop.Name = "btnCrop";
            this.btnCrop.Location = new Point(40, 25 + 8);
            this.btnCrop.Size = new Size(70, 28);
            this.btnCrop.TabIndex = 20;
            this.btnCrop.Click += new EventHandler(this.BtnCrop_Click);
            this.btnCutOut.Name = "btnCutOut";
            this.btnCutOut.Location = new Point(112, 25 + 8);
            this.btnCutOut.Size = new Size(70, 28);
            this.btnCutOut.TabIndex = 21;
            this.btnCutOut.Click += new EventHandler(this.StartCutOutMode);
            this.btnResize.Name = "btnResize";
            this.btnResize.Location = new Point(184, 25 + 8);
            this.btnResize.Size = new Size(70, 28);
            this.btnResize.TabIndex = 22;
            this.btnResize.Click += new EventHandler(this.BtnResize_Click);
            this.btnCanvas.Name = "btnCanvas";
            this.btnCanvas.Location = new Point(256, 25 + 8);
            this.btnCanvas.Size = new Size(70, 28);
            this.btnCanvas.TabIndex = 23;
            this.btnCanvas.Click += new EventHandler(this.BtnCanvas_Click);
            this.btnBorder.Name = "btnBorder";
            this.btnBorder.Location = new Point(328, 25 + 8);
            this.btnBorder.Size = new Size(70, 28);
            this.btnBorder.TabIndex = 24;
            this.btnBorder.Click += new EventHandler(this.BtnBorder_Click);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Location = new Point(400, 25 + 8);
            this.btnUndo.Size = new Size(70, 28);
            this.btnUndo.TabIndex = 25;
            this.btnUndo.Click += new EventHandler(this.BtnUndo_Click);
            this.btnUndo.ContextMenuStrip = this.contextMenuUndo;
            this.btnCopyImg.Name = "btnCopyImg";
            this.btnCopyImg.Location = new Point(472, 25 + 8);
            this.btnCopyImg.Size = new Size(70, 28);
            this.btnCopyImg.TabIndex = 26;
            this.btnCopyImg.Click += new EventHandler(this.BtnCopyImg_Click);
            this.btnCopyImg.ContextMenuStrip = this.contextMenuCopy;
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Location = new Point(544, 25 + 8);
            this.btnPublish.Size = new Size(70, 28);
            this.btnPublish.TabIndex = 27;
            this.btnPublish.Click += new EventHandler(this.BtnPublish_Click);
            this.btnAI.Name = "btnAI";
            this.btnAI.Location = new Point(616, 25 + 8);
            this.btnAI.Size = new Size(70, 28);
            this.btnAI.TabIndex = 28;
            this.btnAI.Click += new EventHandler(this.RunAiEdit);
            this.btnCrop.ContextMenuStrip = this.contextMenuCrop;
            this.btnAI.Text = "AI";
            //
            // navigation, save, print and properties (right side)
            //
            this.btnPreviousImage.Name = "btnPreviousImage";
            this.btnPreviousImage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPreviousImage.Location = new Point(698, 25 + 8);
            this.btnPreviousImage.Size = new Size(28, 28);
            this.btnPreviousImage.TabIndex = 40;
            this.btnPreviousImage.Text = "<";
            this.btnPreviousImage.Click += new EventHandler(this.BtnPreviousImage_Click);
            this.btnNextImage.Name = "btnNextImage";
            this.btnNextImage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNextImage.Location = new Point(728, 25 + 8);
            this.btnNextImage.Size = new Size(28, 28);
            this.btnNextImage.TabIndex = 41;
            this.btnNextImage.Text = ">";
            this.btnNextImage.Click += new EventHandler(this.BtnNextImage_Click);
            this.btnSaveCopyExit.Name = "btnSaveCopyExit";
            this.btnSaveCopyExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSaveCopyExit.Location = new Point(758, 25 + 8);
            this.btnSaveCopyExit.Size = new Size(72, 28);
            this.btnSaveCopyExit.TabIndex = 42;
            this.btnSaveCopyExit.Click += new EventHandler(this.BtnSaveCopyExit_Click);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSaveAs.Location = new Point(832, 25 + 8);
            this.btnSaveAs.Size = new Size(72, 28);
            this.btnSaveAs.TabIndex = 43;
            this.btnSaveAs.Click += new EventHandler(this.BtnSaveAs_Click);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPrint.Location = new Point(906, 25 + 8);
            this.btnPrint.Size = new Size(72, 28);
            this.btnPrint.TabIndex = 44;
            this.btnPrint.Click += new EventHandler(this.BtnPrint_Click);
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnProperties.Location = new Point(980, 25 + 8);
            this.btnProperties.Size = new Size(72, 28);
            this.btnProperties.TabIndex = 45;
            this.btnProperties.Click += new EventHandler(this.BtnProperties_Click);
            this.btnSaveCopyExit.ContextMenuStrip = this.contextMenuTools;
            this.btnProperties.ContextMenuStrip = this.propertiesMenu;
            //
            // trkZoom, lbImgDim, pbLogo
            //
            this.trkZoom.Name = "trkZoom";
            this.trkZoom.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.trkZoom.Location = new Point(1100 - 300, 760 - 26);
            this.trkZoom.Size = new Size(180, 24);
            this.trkZoom.Minimum = 10;
            this.trkZoom.Maximum = 400;
            this.trkZoom.Value = 100;
            this.trkZoom.TabIndex = 50;
            this.trkZoom.ValueChanged += new EventHandler<XValueChangedEventArgs>(this.TrkZoom_ValueChanged);
            this.lbImgDim.Name = "lbImgDim";
            this.lbImgDim.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbImgDim.Location = new Point(1100 - 112, 760 - 22);
            this.lbImgDim.Size = new Size(100, 18);
            this.lbImgDim.TextAlign = ContentAlignment.MiddleRight;
            this.lbImgDim.Click += new EventHandler(this.BtnResize_Click);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbLogo.Location = new Point(1100 - 44, 25 + 2);
            this.pbLogo.Size = new Size(40, 40);
            this.pbLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbLogo.DoubleClick += new EventHandler(this.PbLogo_DoubleClick);
            //
            // ribbonTabPage1 (it always fills its parent): the drawing tools, in pnlToolbar, a strip
            // beside the picture, on the left or, with "Display to the right", on the right
            // (MoveToolbar)
            //
            this.ribbonTabPage1.Name = "ribbonTabPage1";
            this.ribbonTabPage1.Controls.Add(this.btnArrow);
            this.ribbonTabPage1.Controls.Add(this.btnRectangle);
            this.ribbonTabPage1.Controls.Add(this.btnEllipse);
            this.ribbonTabPage1.Controls.Add(this.btnPolygon);
            this.ribbonTabPage1.Controls.Add(this.btnFreeHand);
            this.ribbonTabPage1.Controls.Add(this.btnBrace);
            this.ribbonTabPage1.Controls.Add(this.btnTextbox);
            this.ribbonTabPage1.Controls.Add(this.btnBubble);
            this.ribbonTabPage1.Controls.Add(this.btnNumbering);
            this.ribbonTabPage1.Controls.Add(this.btnHighlighter);
            this.ribbonTabPage1.Controls.Add(this.btnMagnifyingGlass);
            this.ribbonTabPage1.Controls.Add(this.btnBlur);
            this.ribbonTabPage1.Controls.Add(this.btnImage);
            this.ribbonTabPage1.MouseDown += new MouseEventHandler(this.PnlToolbar_MouseDown);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlToolbar.Bounds = new Rectangle(1, 69, 36, 760 - 28 - 69);
            this.pnlToolbar.Controls.Add(this.ribbonTabPage1);
            this.pnlToolbar.MouseDown += new MouseEventHandler(this.PnlToolbar_MouseDown);
            //
            // properties panels
            //
            this.propertiesTopUserControl.Name = "propertiesTopUserControl";
            this.propertiesTopUserControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.propertiesTopUserControl.Bounds = new Rectangle(37, 69, 1100 - 40, 76);
            this.propertiesTopUserControl.TextChanged += new EventHandler(this.PropertiesUserControl_TextChanged);
            this.propertiesTopUserControl.Close += new EventHandler(this.PropertiesUserControl_Close);
            this.propertiesTopUserControl.Leave += new EventHandler(this.FocusSaveIfPropertiesFocused);
            this.propertiesBottomUserControl.Name = "propertiesBottomUserControl";
            this.propertiesBottomUserControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.propertiesBottomUserControl.Bounds = new Rectangle(37, 760 - 28 - 40, 1100 - 40, 40);
            this.propertiesBottomUserControl.TextChanged += new EventHandler(this.PropertiesUserControl_TextChanged);
            //
            // drawableCtrl: the canvas; the panel around it forwards presses and drags made beside the picture
            //
            this.drawableCtrl.Name = "drawableCtrl";
            this.drawableCtrl.Location = new Point(0, 0);
            this.drawableCtrl.Size = new Size(400, 300);
            this.drawableCtrl.AllowDrop = true;
            this.drawableCtrl.Paint += new PaintEventHandler(this.DrawableCtrl_Paint);
            this.drawableCtrl.MouseDown += new MouseEventHandler(this.DrawableCtrl_MouseDown);
            this.drawableCtrl.MouseMove += new MouseEventHandler(this.DrawableCtrl_MouseMove);
            this.drawableCtrl.MouseUp += new MouseEventHandler(this.DrawableMouseUp);
            this.drawableCtrl.DoubleClick += new EventHandler(this.DrawableDoubleClick);
            this.drawableCtrl.MouseWheel += new MouseEventHandler(this.PictureBoxMain_MouseWheel);
            this.drawableCtrl.MouseCaptureChanged += new EventHandler(this.OnCaptureLost);
            this.drawableCtrl.DragDrop += new DragEventHandler(this.DrawableCtrl_DragDrop);
            this.drawableCtrl.DragEnter += new DragEventHandler(this.DrawableCtrl_DragEnter);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelPicture.Bounds = new Rectangle(37, 69 + 76, 1100 - 40, 760 - 28 - 40 - 69 - 76);
            this.panelPicture.AutoScroll = true;
            this.panelPicture.AllowDrop = true;
            this.panelPicture.BackColor = Color.FromArgb(96, 96, 96);
            this.panelPicture.Controls.Add(this.drawableCtrl);
            this.panelPicture.MouseDown += new MouseEventHandler(this.OnPictureMouseDown);
            this.panelPicture.MouseMove += new MouseEventHandler(this.OnDrawableMouseMove);
            this.panelPicture.MouseUp += new MouseEventHandler(this.OnDrawableMouseUp);
            this.panelPicture.Paint += new PaintEventHandler(this.OnPanelPaint);
            this.panelPicture.DragEnter += new DragEventHandler(this.PanelPicture_DragEnter);
            this.panelPicture.DragDrop += new DragEventHandler(this.DrawableCtrl_DragDrop);
            //
            // context menus
            //
            this.contextMenuUndo.Name = "contextMenuUndo";
            this.contextMenuUndo.Items.AddRange(new ToolStripItem[] { this.redoToolStripMenuItem });
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Click += new EventHandler(this.RedoToolStripMenuItem_Click);
            this.contextMenuSelection.Name = "contextMenuSelection";
            this.contextMenuSelection.Items.AddRange(new ToolStripItem[] { this.contextCut, this.contextCopy, this.contextPaste, this.contextDelete, this.contextDeleteAll, this.toolStripSeparator1, this.contextBringForward, this.contextSendBackward, this.toolStripSeparator2, this.contextChangeMainImage, this.contextRemoveBackground, this.contextProperties });
            this.contextCut.Name = "contextCut";
            this.contextCut.Click += new EventHandler(this.ContextCut_Click);
            this.contextCopy.Name = "contextCopy";
            this.contextCopy.Click += new EventHandler(this.ContextCopy_Click);
            this.contextPaste.Name = "contextPaste";
            this.contextPaste.Click += new EventHandler(this.ContextPaste_Click);
            this.contextDelete.Name = "contextDelete";
            this.contextDelete.Click += new EventHandler(this.ContextDelete_Click);
            this.contextDeleteAll.Name = "contextDeleteAll";
            this.contextDeleteAll.Click += new EventHandler(this.ContextDeleteAll_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.contextBringForward.Name = "contextBringForward";
            this.contextBringForward.Click += new EventHandler(this.ContextBringToForward_Click);
            this.contextSendBackward.Name = "contextSendBackward";
            this.contextSendBackward.Click += new EventHandler(this.ContextSendBackward_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.contextChangeMainImage.Name = "contextChangeMainImage";
            this.contextChangeMainImage.Click += new EventHandler(this.ContextChangeMainImage_Click);
            this.contextRemoveBackground.Name = "contextRemoveBackground";
            this.contextRemoveBackground.Click += new EventHandler(this.ContextRemoveBackground_Click);
            this.contextProperties.Name = "contextProperties";
            this.contextProperties.Click += new EventHandler(this.ContextProperties_Click);
            this.contextMenuCopy.Name = "contextMenuCopy";
            this.contextMenuCopy.Items.AddRange(new ToolStripItem[] { this.contextMenuCopyArea, this.contextMenuCopyOcr, this.contextMenuBlurSensitiveData });
            this.contextMenuCopyArea.Name = "contextMenuCopyArea";
            this.contextMenuCopyArea.Click += new EventHandler(this.ContextMenuCopyArea_Click);
            this.contextMenuCopyOcr.Name = "contextMenuCopyOcr";
            this.contextMenuCopyOcr.Click += new EventHandler(this.ContextMenuCopyOcr_Click);
            this.contextMenuBlurSensitiveData.Name = "contextMenuBlurSensitiveData";
            this.contextMenuBlurSensitiveData.Click += new EventHandler(this.ContextMenuBlurSensitiveData_Click);
            this.contextMenuCrop.Name = "contextMenuCrop";
            this.contextMenuCrop.Items.AddRange(new ToolStripItem[] { this.rotateToolStripMenuItem });
            this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
            this.rotateToolStripMenuItem.Click += new EventHandler(this.RotateToolStripMenuItem_Click);
            this.propertiesMenu.Name = "propertiesMenu";
            this.propertiesMenu.Items.AddRange(new ToolStripItem[] { this.showPropertiesWindowToolStripMenuItem });
            this.showPropertiesWindowToolStripMenuItem.Name = "showPropertiesWindowToolStripMenuItem";
            this.showPropertiesWindowToolStripMenuItem.Click += new EventHandler(this.ShowPropertiesWindowToolStripMenuItem_Click);
            this.contextMenuTools.Name = "contextMenuTools";
            this.contextMenuTools.Items.AddRange(new ToolStripItem[] { this.tsCopyExitImageOnly, this.tsCopyExitImageAndFilePath, this.tsCopyExitSeparator, this.saveAndExitAllOpenedWindowsToolStripMenuItem });
            this.tsCopyExitImageOnly.Name = "tsCopyExitImageOnly";
            this.tsCopyExitImageOnly.Click += new EventHandler(this.OnCopyMenuItemClick);
            this.tsCopyExitImageAndFilePath.Name = "tsCopyExitImageAndFilePath";
            this.tsCopyExitImageAndFilePath.Click += new EventHandler(this.OnCopyMenuItemClick);
            this.tsCopyExitSeparator.Name = "tsCopyExitSeparator";
            this.saveAndExitAllOpenedWindowsToolStripMenuItem.Name = "saveAndExitAllOpenedWindowsToolStripMenuItem";
            this.saveAndExitAllOpenedWindowsToolStripMenuItem.Click += new EventHandler(this.SaveAndExitAllOpenedWindowsToolStripMenuItem_Click);
            this.contextMenuToolbar.Name = "contextMenuToolbar";
            this.contextMenuToolbar.Items.AddRange(new ToolStripItem[] { this.tsDisplayToTheRight, this.tsAbout });
            this.tsDisplayToTheRight.Name = "tsDisplayToTheRight";
            this.tsDisplayToTheRight.Click += new EventHandler(this.TsDisplayToTheRight_Click);
            this.tsAbout.Name = "tsAbout";
            this.tsAbout.Click += new EventHandler(this.BtnAbout_Click);
            this.contextMenuTools.Opening += new System.ComponentModel.CancelEventHandler(this.OnCopyMenuOpening);
            this.pnlToolbar.ContextMenuStrip = this.contextMenuToolbar;
            //
            // dialogs
            //
            this.saveDialog.AddExtension = true;
            this.saveDialog.OverwritePrompt = true;
            this.openFileDialog.Multiselect = false;
            //
            // ImageEditorForm
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1100, 760);
            this.MinimumSize = new Size(1100, 560);
            this.KeyPreview = true;
            this.AllowDrop = true;
            this.Name = "ImageEditorForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.panelPicture);
            this.Controls.Add(this.propertiesBottomUserControl);
            this.Controls.Add(this.propertiesTopUserControl);
            this.Controls.Add(this.pnlToolbar);
            this.Controls.AddRange(new Control[] { this.btnCrop, this.btnCutOut, this.btnResize, this.btnCanvas, this.btnBorder, this.btnUndo, this.btnCopyImg, this.btnPublish, this.btnAI });
            this.Controls.AddRange(new Control[] { this.btnPreviousImage, this.btnNextImage, this.btnSaveCopyExit, this.btnSaveAs, this.btnPrint, this.btnProperties, this.pbLogo });
            this.Controls.Add(this.trkZoom);
            this.Controls.Add(this.lbImgDim);
            this.FormClosing += new FormClosingEventHandler(this.ImageEditorForm_FormClosing);
            this.KeyDown += new KeyEventHandler(this.ImageEditorForm_KeyDown);
            this.KeyUp += new KeyEventHandler(this.ImageEditorForm_KeyUp);
            this.Resize += new EventHandler(this.ImageEditorForm_Resize);
            this.DragDrop += new DragEventHandler(this.ImageEditorForm_DragDrop);
            this.DragEnter += new DragEventHandler(this.ImageEditorForm_DragEnter);
            this.Shown += new EventHandler(this.FocusSaveCopyExitButton);
            //
            // title bar: help beside the close button, at the right of the client width
            //
            this.TitleBarCloseButton.Location = new Point(1100 - 24, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHelp.Location = new Point(1100 - 48, 3);
            this.btnHelp.Size = new Size(21, 21);
            this.btnHelp.TabStop = false;
            this.btnHelp.Click += new EventHandler(this.BtnHelp_Click);
            this.contextMenuUndo.ResumeLayout(false);
            this.contextMenuSelection.ResumeLayout(false);
            this.contextMenuCopy.ResumeLayout(false);
            this.contextMenuCrop.ResumeLayout(false);
            this.propertiesMenu.ResumeLayout(false);
            this.contextMenuTools.ResumeLayout(false);
            this.contextMenuToolbar.ResumeLayout(false);
            this.ribbonTabPage1.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.panelPicture.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
