using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Small top-most window beside the scrolling-capture region: shows the bottom of the merged
    /// image, a status line, and buttons to finish (ahqh), cancel (ahqi) or restart (ahqj).
    /// </summary>
    internal sealed class ScrollingPreviewForm : Form
    {
        private const int PreviewWidth = 200;
        private const int PreviewHeight = 260;
        private const int Gap = 8;

        private readonly PictureBox previewBox;
        private readonly Label statusLabel;
        private readonly Label sizeLabel;
        private readonly Button restartButton;

        public ScrollingPreviewForm(Rectangle region)
        {
            this.SuspendLayout();
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = Resources2.ScreenshotAutoscroll;
            this.ClientSize = new Size(PreviewWidth + (2 * Gap), PreviewHeight + 110);

            this.previewBox = new PictureBox
            {
                Location = new Point(Gap, Gap),
                Size = new Size(PreviewWidth, PreviewHeight),
                SizeMode = PictureBoxSizeMode.Zoom,
                BorderStyle = BorderStyle.FixedSingle,
                BackColor = Color.White
            };
            this.sizeLabel = new Label
            {
                Location = new Point(Gap, PreviewHeight + Gap + 2),
                Size = new Size(PreviewWidth, 16)
            };
            this.statusLabel = new Label
            {
                Location = new Point(Gap, PreviewHeight + Gap + 18),
                Size = new Size(PreviewWidth, 44),
                Text = Resources2.ScrollingCaptureHint
            };
            Button finishButton = new Button
            {
                Location = new Point(Gap, PreviewHeight + 72),
                Size = new Size(62, 28),
                Text = Resources2.OK
            };
            Button cancelButton = new Button
            {
                Location = new Point(Gap + 69, PreviewHeight + 72),
                Size = new Size(62, 28),
                Text = Resources2.Cancel
            };
            this.restartButton = new Button
            {
                Location = new Point(Gap + 138, PreviewHeight + 72),
                Size = new Size(62, 28),
                Text = Resources2.Retry
            };
            finishButton.Click += (sender, e) => this.ahqh?.Invoke(this, EventArgs.Empty);
            cancelButton.Click += (sender, e) => this.ahqi?.Invoke(this, EventArgs.Empty);
            this.restartButton.Click += (sender, e) => this.ahqj?.Invoke(this, EventArgs.Empty);
            this.Controls.AddRange(new Control[] { this.previewBox, this.sizeLabel, this.statusLabel, finishButton, cancelButton, this.restartButton });
            this.ResumeLayout(false);

            // Right of the region when there is room on its screen, else left of it, else inside
            // its right edge.
            Rectangle screen = Screen.FromRectangle(region).WorkingArea;
            int left = region.Right + Gap;
            if (left + this.Width > screen.Right)
            {
                left = region.Left - Gap - this.Width;
                if (left < screen.Left)
                {
                    left = Math.Max(screen.Left, region.Right - this.Width);
                }
            }
            this.Location = new Point(left, Math.Max(screen.Top, Math.Min(region.Top, screen.Bottom - this.Height)));
        }

        /// <summary>Finish was clicked.</summary>
        public event EventHandler ahqh;

        /// <summary>Cancel was clicked.</summary>
        public event EventHandler ahqi;

        /// <summary>Restart was clicked.</summary>
        public event EventHandler ahqj;

        /// <summary>Size of the preview area, for the preview images of the session.</summary>
        public Size ahpz
        {
            get { return new Size(PreviewWidth, PreviewHeight); }
        }

        /// <summary>Shows a new preview image (owned from now on) and the merged size.</summary>
        public void cua(Bitmap preview, int height, int frames)
        {
            Image old = this.previewBox.Image;
            this.previewBox.Image = preview;
            if (old != null)
            {
                old.Dispose();
            }
            this.sizeLabel.Text = string.Format("{0} px, {1}", height, frames);
        }

        /// <summary>Shows a status text, in red for a warning.</summary>
        public void cub(string status, bool warning)
        {
            this.statusLabel.Text = status;
            this.statusLabel.ForeColor = warning ? Color.Firebrick : SystemColors.ControlText;
        }

        /// <summary>Highlights the restart button while the capture has lost track.</summary>
        public void cuc(bool lost)
        {
            this.restartButton.Font = new Font(this.Font, lost ? FontStyle.Bold : FontStyle.Regular);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.previewBox.Image != null)
            {
                this.previewBox.Image.Dispose();
                this.previewBox.Image = null;
            }
            base.Dispose(disposing);
        }
    }
}
