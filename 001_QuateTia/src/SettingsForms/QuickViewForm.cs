/*
 * Shows an image in a small always-on-top window placed at the top-right of the primary screen.
 * The window is sized either to a saved size or to the image, capped at the working area divided
 * by 2.5. Resizing keeps the right edge where it was. Right-click, Escape or Space close it, and
 * double-click re-fits it. A custom bottom-left resize grip is answered through WM_NCHITTEST and
 * painted as dots. Each user resize is stored in App.Instance.Settings, where the "Keep size" menu
 * item makes later windows reuse it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal class QuickViewForm : BaseForm
    {
        /// <summary>
        /// HTBOTTOMLEFT and WM_NCHITTEST are the Win32 hit-test result and message values. The grip
        /// side is given in unscaled pixels.
        /// </summary>
        private const int HtBottomLeft = 16;
        private const int WmNcHitTest = 0x0084;
        private const int ResizeHandleSize = 16;

        private string filePath;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsKeepSize;

        /// <summary>
        /// SetImage sizes the window before it is placed, so the placement uses the final width.
        /// The saved size is not overwritten here because OnSizeChanged ignores changes made before
        /// the handle exists.
        /// </summary>
        public QuickViewForm(string title, string filePath)
        {
            log.StartMethod("ctor", "title", title, "filePath", filePath);
            InitializeComponent();

            TitleBarHeight = 1;
            tsKeepSize.Text = Resources2.KeepSize;

            SetImage(title, filePath);

            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point((area.Right - Size.Width), area.Top);
        }

        public string FilePath
        {
            get => filePath;
            private set => filePath = value;
        }

        /// <summary>
        /// The previous background image is disposed before it is replaced. ChangeWindowSize(true)
        /// treats the call as a new image, so an oversized picture is always fitted.
        /// </summary>
        public void SetImage(string title, string filePath)
        {
            log.StartMethod("SetImage", "title", title, "filePath", filePath);
            if (BackgroundImage != null)
            {
                BackgroundImage.Dispose();
            }
            FilePath = filePath;
            var image = ImageTools.hod(filePath, true);
            BackgroundImage = image;
            Text = title;
            ChangeWindowSize(true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BackColor = Color.Black;
        }

        /// <summary>
        /// A right-click closes the window. Other buttons go to the base handler, which keeps the
        /// base form's click behavior.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            log.StartMethod("OnMouseClick", "e.Button", e.Button);
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    Close();
                }
                else
                {
                    base.OnMouseClick(e);
                }
            }
            catch (Exception ex)
            {
                log.Exception("OnMouseClick", ex);
                ErrorReporter.ShowException(this, ex, "QuickViewForm.OnMouseClick");
            }
        }

        /// <summary>
        /// With "Keep size" off this toggles between sizes. Take a 1000x600 image on a 1920x1080
        /// working area. The limit is 768x432, so the image opens fitted. A double-click sets the
        /// full 1000x600, and the next one fits it again, since the size then equals the bitmap. An
        /// image larger than MaximumSize is clamped instead, never equals the bitmap size, and so
        /// stays at that maximum.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            log.StartMethod("OnMouseDoubleClick");
            try
            {
                ChangeWindowSize(false);
                base.OnMouseDoubleClick(e);
            }
            catch (Exception ex)
            {
                log.Exception("OnMouseDoubleClick", ex);
                ErrorReporter.ShowException(this, ex, "QuickViewForm.OnMouseDoubleClick");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Returning true marks the key as handled so it goes no further. The error path
                // also returns true.
                if (keyData == Keys.Escape || keyData == Keys.Space)
                {
                    log.StartMethod("ProcessCmdKey", "keyData", keyData);
                    Close();
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                log.Exception("ProcessCmdKey", ex);
                ErrorReporter.ShowException(this, ex, "QuickViewForm.ProcessCmdKey");
                return true;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Sizes set during construction happen before the handle exists and are skipped, so
            // only later resizes reach the settings.
            if (!Created)
                return;

            // The grip sits at the bottom-left, so it must be repainted at its new position after
            // each resize.
            Invalidate(ResizeHandleRect);

            if (IsDisposed)
                return;

            log.StartMethod("OnSizeChanged", "this.Size", Size);
            App.Instance.Settings.QuickViewSize = this.Size;
        }

        /// <summary>
        /// A square in the client area's bottom-left corner whose side scales with the display. At
        /// scale 1.5 it is 24 px, placed at (0, ClientSize.Height - 24).
        /// </summary>
        private Rectangle ResizeHandleRect
        {
            get
            {
                float baseSide = ResizeHandleSize;
                var scale = XForm.ScaleFactor;
                int side = (int)(baseSide * scale.Width);
                return new Rectangle(0, ClientSize.Height - side, side, side);
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WmNcHitTest && Sizable && WindowState == FormWindowState.Normal)
            {
                var lParam = m.LParam;
                long l = lParam.ToInt64();
                // lParam holds the screen x in its low word and y in its high word. The casts to
                // short keep negative coordinates on monitors left of or above the primary one.
                var screen = new Point((int)(short)((l >> 0) & 0xFFFF), (int)(short)((l >> 16) & 0xFFFF));
                var client = PointToClient(screen);

                var rh = ResizeHandleRect;
                // Answering HTBOTTOMLEFT makes Windows run its own bottom-left resize when the
                // grip is dragged. Everywhere else hit testing is left to the base form.
                if (rh.Contains(client))
                {
                    m.Result = (IntPtr)HtBottomLeft;
                    return;
                }
            }

            base.WndProc(ref m);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var rh = ResizeHandleRect;
            if (!Sizable)
                return;
            if (!e.ClipRectangle.IntersectsWith(rh))
                return;

            var scale = XForm.ScaleFactor;
            float baseScale = scale.Width;
            // The minimums keep the dots visible below scale 1. At scale 1 the dots are 2 px with
            // a 4 px gap and 2 px inset.
            int dotPx = Math.Max(2, (int)Math.Round(2f * baseScale));
            int gapPx = Math.Max(4, (int)Math.Round(4f * baseScale));
            int insetPx = Math.Max(2, (int)Math.Round(2f * baseScale));

            using (var b = new SolidBrush(Color.FromArgb(200, 200, 200)))
            {
                // Row r draws r+1 dots with the last row on the bottom, giving a 1-2-3 triangle of
                // six dots along the left and bottom edges. At scale 1 the bottom row sits at x =
                // 2, 6 and 10.
                for (int row = 0; row < 3; row++)
                {
                    for (int col = 0; col <= row; col++)
                    {
                        int x = rh.Left + insetPx + col * gapPx;
                        int y = rh.Bottom - insetPx - dotPx - (2 - row) * gapPx;
                        e.Graphics.FillRectangle(b, x, y, dotPx, dotPx);
                    }
                }
            }
        }

        private void ChangeWindowSize(bool newImage)
        {
            log.StartMethod("ChangeWindowSize", "newImage", newImage);

            // s records the last step reached and is passed into the ViewerException, so a failure
            // can be traced to its step.
            string s = "1";
            try
            {
                int rightPrev = Location.X + Size.Width;

                var settings = App.Instance.Settings;
                // The saved size is used only when "Keep size" is on and a size has been stored,
                // since default means none was.
                if (settings.QuickViewKeepSize && settings.QuickViewSize != default)
                {
                    Size = settings.QuickViewSize;
                }
                else
                {
                    var bmp = (Bitmap)BackgroundImage;

                    s = "2";
                    var area = Screen.GetWorkingArea(this);
                    int maxW = (int)(area.Width / 2.5f);
                    int maxH = (int)(area.Height / 2.5f);

                    if ((newImage || Size == bmp.Size) && (bmp.Width > maxW || bmp.Height > maxH))
                    {
                        s = "3";
                        var resizeSettings = new ResizeSettings();
                        resizeSettings.ResizeType = ResizeType.Max;
                        resizeSettings.WidthMax = maxW;
                        resizeSettings.HeightMax = maxH;
                        // The resized bitmap is made only to learn its size and is disposed at
                        // once. BackgroundImageLayout Zoom then scales the original into the
                        // window.
                        using (var newBitmap = ImageTools.hnv(bmp, resizeSettings, SmoothingMode.HighQuality, InterpolationMode.HighQualityBicubic))
                        {
                            s = "4";
                            Size = newBitmap.Size;
                        }
                    }
                    else
                    {
                        s = "5";
                        Size = bmp.Size;
                    }
                }

                // Keeps the right edge fixed. A window at X=1500 with width 400 has its right edge
                // at 1900, and growing it to 600 moves X to 1300.
                Location = new Point(rightPrev - Size.Width, Location.Y);
            }
            catch (Exception ex)
            {
                log.Exception("ChangeWindowSize", ex);
                throw new ViewerException("QuickViewForm", "ChangeWindowSize", s, ex);
            }
        }

        private static readonly XLogger log = new XLogger("QuickViewForm", false);

        private void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            log.StartMethod("ContextMenuStrip_Opening");
            try
            {
                // The check mark is read from the settings each time the menu opens, so it always
                // shows the current value.
                tsKeepSize.Checked = App.Instance.Settings.QuickViewKeepSize;
            }
            catch (Exception ex)
            {
                log.Exception("ContextMenuStrip_Opening", ex);
                ErrorReporter.ShowException(this, ex, "ContextMenuStrip_Opening");
            }
        }

        private void TsKeepSize_Click(object sender, EventArgs e)
        {
            log.StartMethod("TsKeepSize_Click");
            try
            {
                // Only the flag changes. The window size stays the same until the next
                // ChangeWindowSize call.
                App.Instance.Settings.QuickViewKeepSize = !App.Instance.Settings.QuickViewKeepSize;
            }
            catch (Exception ex)
            {
                log.Exception("TsKeepSize_Click", ex);
                ErrorReporter.ShowException(this, ex, "TsKeepSize_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fixed MaximumSize limits every size the window can take, including full-size images
        /// and restored saved sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickViewForm));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsKeepSize = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleBar buttons
            // 
            this.TitleBarMinimizeButton.Location = new System.Drawing.Point(331, 3);
            this.TitleBarMaximizeButton.Location = new System.Drawing.Point(352, 3);
            this.TitleBarCloseButton.Location = new System.Drawing.Point(373, 3);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsKeepSize});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(123, 26);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_Opening);
            // 
            // tsKeepSize
            // 
            this.tsKeepSize.Name = "tsSavePosition";
            this.tsKeepSize.Size = new System.Drawing.Size(122, 22);
            this.tsKeepSize.Text = "Keep size";
            this.tsKeepSize.Click += new System.EventHandler(this.TsKeepSize_Click);
            // 
            // QuickViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(397, 320);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1356, 900);
            this.MovableFromAnywhere = true;
            this.Name = "QuickViewForm";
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
