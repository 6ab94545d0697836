/*
 * Shows an image file in a borderless, topmost window that opens at the top-right of the primary
 * screen's working area. Its size comes from ChangeWindowSize: either the size saved in the
 * settings when Keep size is on, or the image fitted to 40% of the current screen. Double-click
 * switches between the fitted and the original size while keeping the right edge in place.
 * Right-click, Escape and Space close it. A bottom-left grip is painted in OnPaint and made
 * draggable by answering WM_NCHITTEST for the same rectangle, and each size change after creation
 * is saved to the settings.
 */
namespace ImageEditor
{
    using QuateTia;
    using QuateTia.Screenpresso;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Quick view form, showing a screenshot small and frameless.
    /// </summary>
    internal class QuickViewForm : ThemedForm
    {
        #region Private Constants

        /// <summary>
        /// Side of the square grip in unscaled pixels; ResizeHandleArea multiplies it by the
        /// display scale.
        /// </summary>
        private const int ResizeHandleSize = 16;
        private const int WM_NCHITTEST = 0x84;
        /// <summary>
        /// Hit-test result returned for WM_NCHITTEST so the system treats the point as the
        /// bottom-left sizing corner.
        /// </summary>
        private const int HTBOTTOMLEFT = 16;

        #endregion Private Constants

        #region Private Static Fields

        private static readonly XLogger Log = new XLogger(nameof(QuickViewForm), false);

        #endregion Private Static Fields

        #region Private Fields

        private string filePath;
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem tsKeepSize;

        #endregion Private Fields

        #region Public Constructor
        /// <summary>
        /// Initialize the <see cref="QuickViewForm"/> instance.
        /// </summary>
        /// <param name="title">The title of the form and the picture.</param>
        /// <param name="filePath">The path of the screenshot.</param>
        public QuickViewForm(string title, string filePath)
        {
            Log.StartMethod("ctor", "title", title, "filePath", filePath);
            this.InitializeComponent();

            this.TitleBarHeight = 1;
            this.tsKeepSize.Text = Resources2.KeepSize;

            // SetImage sizes the window here, before it is created, so OnSizeChanged does not yet
            // write this size to the settings.
            this.SetImage(title, filePath);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Anchors the window to the top-right corner of the primary screen's working area,
            // replacing the position ChangeWindowSize kept.
            this.Location = new Point(area.Right - this.Size.Width, area.Top);
        }

        #endregion Public Constructor

        #region Public Properties

        /// <summary>
        /// Gets the path of the displayed screenshot.
        /// </summary>
        public string FilePath
        {
            get => this.filePath;
            private set => this.filePath = value;
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Sets the screenshot of the form.
        /// </summary>
        /// <param name="title">The title of the form and the picture.</param>
        /// <param name="filePath">The path of the screenshot.</param>
        public void SetImage(string title, string filePath)
        {
            Log.StartMethod(nameof(this.SetImage), "title", title, "filePath", filePath);
            // The previous bitmap is disposed before it is replaced, which frees its image data
            // when a new file is shown in the same window.
            if (this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
            }

            this.FilePath = filePath;
            Bitmap bmp = ImageHelper.LoadImage(filePath, true);
            this.BackgroundImage = bmp;

            this.Text = title;
            // newImage true lets an oversized image be shrunk even when the window already has the
            // image's original size.
            this.ChangeWindowSize(true);
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Set the background color.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.BackColor = Color.Black;
        }

        /// <summary>
        /// Close the form on right click.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            Log.StartMethod(nameof(this.OnMouseClick), "e.Button", e.Button);
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.Close();
                    return;
                }

                base.OnMouseClick(e);
            }
            catch (Exception ex)
            {
                Log.Exception(nameof(this.OnMouseClick), ex);
                ExceptionReportForm.ShowException(this, ex, $"{this.GetType().Name}.OnMouseClick");
            }
        }

        /// <summary>
        /// Toggle the window size on double click.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            Log.StartMethod(nameof(this.OnMouseDoubleClick));
            try
            {
                this.ChangeWindowSize(false);
                base.OnMouseDoubleClick(e);
            }
            catch (Exception ex)
            {
                Log.Exception(nameof(this.OnMouseDoubleClick), ex);
                ExceptionReportForm.ShowException(this, ex, $"{this.GetType().Name}.OnMouseDoubleClick");
            }
        }

        /// <summary>
        /// Proccess the escape and space key which closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Returning true marks the key as handled; the catch also returns true, so a key
                // whose handling failed is not passed on.
                if ((keyData == Keys.Escape) || (keyData == Keys.Space))
                {
                    Log.StartMethod(nameof(this.ProcessCmdKey), "keyData", keyData);
                    this.Close();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                Log.Exception(nameof(this.ProcessCmdKey), ex);
                ExceptionReportForm.ShowException(this, ex, $"{this.GetType().Name}.ProcessCmdKey");
                return true;
            }
        }

        /// <summary>
        /// Redraw the bottom left resize handles and remember the size when the form size changes.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The grip sits at the bottom-left, which moves when the height changes, so that area
            // is repainted.
            this.Invalidate(this.ResizeHandleArea);

            // Only sizes reached after the window is created are saved, so the sizing done in the
            // constructor does not overwrite the stored QuickViewSize.
            if (this.Created && !this.IsDisposed)
            {
                Log.StartMethod(nameof(this.OnSizeChanged), "this.Size", this.Size);
                App.Instance.Settings.QuickViewSize = this.Size;
            }
        }

        private Rectangle ResizeHandleArea
        {
            get
            {
                // The grip scales with the display: at ScaleFactor 1.5 it is 24 pixels, and with a
                // client height of 320 the area is (0, 296, 24, 24).
                float handleSize = ResizeHandleSize * QuateTia.RalreTro.XForm.ScaleFactor.Width;
                int sz = (int)handleSize;
                return new Rectangle(0, this.ClientSize.Height - sz, sz, sz);
            }
        }

        /// <summary>
        /// Intercept WM_NCHITTEST messages for our resize area.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if ((m.Msg == WM_NCHITTEST) && this.Sizable && (this.WindowState == FormWindowState.Normal))
            {
                // LParam packs the screen point as two signed 16-bit values, x low and y high; the
                // short casts keep negative coordinates on monitors left of or above the primary
                // one.
                Point p = this.PointToClient(new Point(unchecked((short)m.LParam.ToInt64()), unchecked((short)(m.LParam.ToInt64() >> 16))));
                if (this.ResizeHandleArea.Contains(p))
                {
                    // Reporting the bottom-left sizing border lets the system resize the
                    // borderless window when the grip is dragged; elsewhere normal hit testing
                    // applies.
                    m.Result = (IntPtr)HTBOTTOMLEFT;
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Paint a dotted resize grip in the bottom-left corner.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = this.ResizeHandleArea;
            // Drawing is skipped when the window cannot be resized or the grip lies outside the
            // repainted region.
            if (!this.Sizable || !e.ClipRectangle.IntersectsWith(r))
            {
                return;
            }

            float scale = QuateTia.RalreTro.XForm.ScaleFactor.Width;
            // The Math.Max floors keep the dots visible below 100% scale; at scale 1 a dot is 2
            // pixels, 4 apart, and 2 from the edges.
            int dotSize = Math.Max(2, (int)Math.Round(2f * scale));
            int spacing = Math.Max(4, (int)Math.Round(4f * scale));
            int padding = Math.Max(2, (int)Math.Round(2f * scale));
            using (var dotBrush = new SolidBrush(Color.FromArgb(200, 200, 200)))
            {
                // Row r draws r+1 dots from the left edge and row 2 sits on the bottom, giving a
                // triangle in the corner: with client height 320 at scale 1, row 2 is at y 316
                // with x 2, 6 and 10, and row 0 is at y 308, x 2.
                for (int row = 0; row < 3; row++)
                {
                    for (int col = 0; col <= row; col++)
                    {
                        e.Graphics.FillRectangle(dotBrush,
                            r.Left + padding + (col * spacing),
                            r.Bottom - padding - dotSize - ((2 - row) * spacing),
                            dotSize,
                            dotSize);
                    }
                }
            }
        }

        private void ChangeWindowSize(bool newImage)
        {
            Log.StartMethod(nameof(this.ChangeWindowSize), "newImage", newImage);
            // Records how far the method got; the ScreenStepException thrown on failure carries
            // it.
            string step = "1";
            try
            {
                // The right edge is taken before resizing so the window grows or shrinks leftwards
                // with that edge fixed.
                int right = this.Location.X + this.Size.Width;

                var settings = App.Instance.Settings;
                // With Keep size on, a saved size is reused as is; an empty Size means none has
                // been saved yet, so the image decides.
                if (settings.QuickViewKeepSize && (settings.QuickViewSize != default(Size)))
                {
                    this.Size = settings.QuickViewSize;
                }
                else
                {
                    var image = (Bitmap)this.BackgroundImage;
                    step = "2";

                    // Max 40% of the screen - use the screen that the form is located on.
                    Rectangle workingArea = Screen.GetWorkingArea(this);
                    // Dividing by 2.5 gives 40% of the screen the window is on: a 1920 by 1040
                    // working area allows at most 768 by 416.
                    int maxWidth = (int)(workingArea.Width / 2.5f);
                    int maxHeight = (int)(workingArea.Height / 2.5f);

                    // A new image, or one shown at its original size, is shrunk to fit; otherwise the original size is restored.
                    if ((newImage || (this.Size == image.Size)) && ((image.Width > maxWidth) || (image.Height > maxHeight)))
                    {
                        // Reached only for an oversized image; once fitted, the window no longer
                        // matches the image size, so the next double-click takes the else branch
                        // and restores the original size.
                        step = "3";
                        ResizeSettings rs = new ResizeSettings
                        {
                            ResizeType = ResizeType.Max,
                            WidthMax = maxWidth,
                            HeightMax = maxHeight
                        };

                        // Only the resized bitmap's size is used; that bitmap is disposed at once,
                        // and the original stays as the background, drawn zoomed.
                        using (Bitmap resized = ImageHelper.ResizeImage(image, rs, SmoothingMode.HighQuality, InterpolationMode.HighQualityBicubic))
                        {
                            step = "4";
                            this.Size = resized.Size;
                        }
                    }
                    else
                    {
                        step = "5";
                        // An image within the limits, or a double-click on a fitted window, gives
                        // the image's original pixel size.
                        this.Size = image.Size;
                    }
                }

                // Keep right edge fixed
                this.Location = new Point(right - this.Size.Width, this.Location.Y);
            }
            catch (Exception ex)
            {
                Log.Exception(nameof(this.ChangeWindowSize), ex);
                throw new ScreenStepException(nameof(QuickViewForm), nameof(this.ChangeWindowSize), step, ex);
            }
        }

        #endregion Protected Methods

        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            Log.StartMethod(nameof(this.ContextMenuStrip_Opening));
            try
            {
                // The checkmark is refreshed from the settings each time the menu opens, since
                // TsKeepSize_Click changes only the setting.
                this.tsKeepSize.Checked = App.Instance.Settings.QuickViewKeepSize;
            }
            catch (Exception ex)
            {
                Log.Exception(nameof(this.ContextMenuStrip_Opening), ex);
                ExceptionReportForm.ShowException(this, ex, nameof(this.ContextMenuStrip_Opening));
            }
        }

        private void TsKeepSize_Click(object sender, EventArgs e)
        {
            Log.StartMethod(nameof(this.TsKeepSize_Click));
            try
            {
                // Toggling does not resize the window; ChangeWindowSize applies the setting next
                // time, after a new image or a double-click.
                App.Instance.Settings.QuickViewKeepSize = !App.Instance.Settings.QuickViewKeepSize;
            }
            catch (Exception ex)
            {
                Log.Exception(nameof(this.TsKeepSize_Click), ex);
                ExceptionReportForm.ShowException(this, ex, nameof(this.TsKeepSize_Click));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickViewForm));
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.tsKeepSize = new ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // TitleBarMinimizeButton
            //
            this.TitleBarMinimizeButton.Location = new System.Drawing.Point(331, 3);
            //
            // TitleBarMaximizeButton
            //
            this.TitleBarMaximizeButton.Location = new System.Drawing.Point(352, 3);
            //
            // TitleBarCloseButton
            //
            this.TitleBarCloseButton.Location = new System.Drawing.Point(373, 3);
            //
            // contextMenuStrip
            //
            this.contextMenuStrip.Items.AddRange(
            new System.Windows.Forms.ToolStripItem[] { this.tsKeepSize});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(123, 26);
            this.contextMenuStrip.Opening += new CancelEventHandler(this.ContextMenuStrip_Opening);
            //
            // tsSavePosition
            //
            this.tsKeepSize.Name = "tsSavePosition";
            this.tsKeepSize.Size = new System.Drawing.Size(122, 22);
            this.tsKeepSize.Text = "Keep size";
            this.tsKeepSize.Click += new EventHandler(this.TsKeepSize_Click);
            //
            // QuickViewForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(397, 320);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1356, 900);
            this.MovableFromAnywhere = true;
            this.Name = nameof(QuickViewForm);
            this.RoundBorders = false;
            this.ShowInTaskbar = true;
            this.Sizable = true;
            this.Text = "Quick View";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
