/*
 * Builds a themed help dialog for scrolling capture: a painted illustration, a localized
 * explanation, a "do not show again" check box and Start/Cancel buttons. The constructor lays
 * everything out for a 560×420 client area and seeds the check box from the stored first-time
 * settings. When the dialog closes with OK, OnFormClosed writes the check box back to those
 * settings and saves them, but only if the value changed. The nested panel draws the whole picture
 * itself, scaled from its own height.
 */
namespace ImageEditor
{
    sealed class ScrollingCaptureHelpForm : ThemedForm
    {
        /// <summary>
        /// Kept as a field because OnFormClosed reads its final state after the user closes the
        /// dialog.
        /// </summary>
        private readonly System.Windows.Forms.CheckBox doNotShowAgainCheckBox;

        public ScrollingCaptureHelpForm()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(560, 420);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ShowInTaskbar = true;
            this.Text = QuateTia.Screenpresso.Resources2.ScreenshotAutoscroll;

            // The title bar buttons come from the base form and are placed from the right edge;
            // with the 560 width they land at x = 494, 515 and 536.
            TitleBarMinimizeButton.Location = new System.Drawing.Point(ClientSize.Width - 66, 3);
            TitleBarMaximizeButton.Location = new System.Drawing.Point(ClientSize.Width - 45, 3);
            TitleBarCloseButton.Location = new System.Drawing.Point(ClientSize.Width - 24, 3);

            ScrollIllustrationPanel preview = new ScrollIllustrationPanel()
            {
                Location = new System.Drawing.Point(20, 40),
                Size = new System.Drawing.Size(520, 180),
                Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
            };

            System.Windows.Forms.Label description = new System.Windows.Forms.Label()
            {
                Location = new System.Drawing.Point(20, 232),
                Size = new System.Drawing.Size(520, 120),
                Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right,
                Text = QuateTia.Screenpresso.Resources2.ScrollingCaptureHelpBody,
            };

            doNotShowAgainCheckBox = new System.Windows.Forms.CheckBox()
            {
                AutoSize = true,
                Location = new System.Drawing.Point(20, 380),
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left,
                Text = QuateTia.Screenpresso.Resources2.DoNotShowAgain,
                Checked = QuateTia.Screenpresso.App.Instance.Settings.FirstTimeSettings.NoLiveScrollHelpForm,
                UseVisualStyleBackColor = true,
            };

            QuateTia.RalreTro.XButton cancelButton = new QuateTia.RalreTro.XButton()
            {
                Location = new System.Drawing.Point(460, 372),
                Size = new System.Drawing.Size(80, 34),
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right,
                DialogResult = System.Windows.Forms.DialogResult.Cancel,
                Text = QuateTia.Screenpresso.Resources2.Cancel,
                UseVisualStyleBackColor = false,
            };

            QuateTia.RalreTro.XButton startButton = new QuateTia.RalreTro.XButton()
            {
                Location = new System.Drawing.Point(372, 372),
                Size = new System.Drawing.Size(80, 34),
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right,
                DialogResult = System.Windows.Forms.DialogResult.OK,
                Text = QuateTia.Screenpresso.Resources2.Start,
                UseVisualStyleBackColor = false,
            };

            this.Controls.Add(preview);
            this.Controls.Add(description);
            this.Controls.Add(doNotShowAgainCheckBox);
            this.Controls.Add(startButton);
            this.Controls.Add(cancelButton);

            // Enter triggers Start and Esc triggers Cancel; with the buttons' DialogResult values,
            // either one closes a modal dialog with that result.
            AcceptButton = startButton;
            CancelButton = cancelButton;

            // Each call moves a button to the front of the z-order, so after the three calls the
            // order is minimize, maximize, close, all above the content controls added just
            // before.
            this.Controls.SetChildIndex(TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(TitleBarMinimizeButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Runs after base.OnShown so the window already exists when it is brought to the
            // foreground.
            QuateTia.RalreTro.XWindowUtils.SetForegroundWindow(this);
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            var settings = QuateTia.Screenpresso.App.Instance.Settings.FirstTimeSettings;
            // Only an OK close persists the choice; Cancel, Esc or the close button drop any
            // change to the check box. Skipping the save when nothing changed avoids a needless
            // write.
            if (DialogResult == System.Windows.Forms.DialogResult.OK && settings.NoLiveScrollHelpForm != doNotShowAgainCheckBox.Checked)
            {
                settings.NoLiveScrollHelpForm = doNotShowAgainCheckBox.Checked;
                QuateTia.Screenpresso.CustomSettings.Save(QuateTia.Screenpresso.App.Instance.Settings, false);
            }

            base.OnFormClosed(e);
        }

        /// <summary>
        /// Simple illustration: a window being scrolled, an arrow, and the resulting tall capture.
        /// </summary>
        private sealed class ScrollIllustrationPanel : System.Windows.Forms.Control
        {
            private static readonly System.Drawing.Color AccentColor = System.Drawing.Color.FromArgb(76, 194, 255);

            public ScrollIllustrationPanel()
            {
                // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer make painting happen
                // only in OnPaint into a back buffer, which avoids flicker. ResizeRedraw repaints
                // the whole control on resize. SupportsTransparentBackColor must be set before the
                // next line, because WinForms rejects a transparent BackColor without it.
                SetStyle(System.Windows.Forms.ControlStyles.UserPaint |
                         System.Windows.Forms.ControlStyles.ResizeRedraw |
                         System.Windows.Forms.ControlStyles.SupportsTransparentBackColor |
                         System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                         System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
                this.BackColor = System.Drawing.Color.Transparent;
            }

            protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
            {
                System.Drawing.Graphics graphics = e.Graphics;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                int height = Height;
                // All coordinates below are written for a 180-pixel-high panel and multiplied by
                // this factor. At the form's layout the panel is 180 high, so scale is 1. Width
                // does not enter the factor, so widening the anchored panel only adds empty space
                // on the right of the drawing, which ends at x = 470.
                float scale = height / 180f;

                // Source window with its scrolled content
                System.Drawing.RectangleF window = new System.Drawing.RectangleF(10f * scale, 10f * scale, 200f * scale, 160f * scale);
                using (System.Drawing.SolidBrush windowBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(245, 245, 245)))
                using (System.Drawing.SolidBrush titleBarBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(60, 60, 60)))
                using (System.Drawing.SolidBrush textLineBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(170, 170, 170)))
                using (System.Drawing.Pen captureAreaPen = new System.Drawing.Pen(AccentColor, 2f * scale) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                {
                    graphics.FillRectangle(windowBrush, window);
                    graphics.FillRectangle(titleBarBrush, window.X, window.Y, window.Width, 14f * scale);

                    System.Drawing.RectangleF content = new System.Drawing.RectangleF(window.X + 12f * scale, window.Y + 26f * scale, window.Width - 24f * scale, window.Height - 38f * scale);
                    // At scale 1 the content area spans y 36 to 158, so lines start at 44 and step
                    // by 11 while below 152, giving ten lines at 44, 55, … 143.
                    for (float lineY = content.Y + 8f * scale; lineY < content.Bottom - 6f * scale; lineY += 11f * scale)
                    {
                        // Taking the sine of the line's y position varies the widths the same way
                        // on every repaint. At scale 1 each line is 160 × (0.55 to 1.0), so
                        // between 88 and 160 pixels wide.
                        float lineWidth = (content.Width - 16f * scale) * (0.55f + 0.45f * (float)System.Math.Abs(System.Math.Sin(lineY)));
                        graphics.FillRectangle(textLineBrush, content.X + 8f * scale, lineY, lineWidth, 4f * scale);
                    }
                    graphics.DrawRectangle(captureAreaPen, content.X, content.Y, content.Width, content.Height);

                    using (System.Drawing.Pen scrollPen = new System.Drawing.Pen(AccentColor, 3f * scale)
                    {
                        StartCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor,
                        EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor,
                    })
                    {
                        float scrollX = window.Right + 22f * scale;
                        // A vertical double-headed arrow just right of the window, at x = 232 from
                        // y = 50 to 140 at scale 1.
                        graphics.DrawLine(scrollPen, scrollX, window.Y + 40f * scale, scrollX, window.Bottom - 30f * scale);
                    }
                }

                // Arrow toward the result
                using (System.Drawing.Pen resultArrowPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(150, 150, 150), 2f * scale) { EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor })
                {
                    // A horizontal arrow at mid-height, from x = 250 to 330 at scale 1, points
                    // from the window toward the result on the right.
                    graphics.DrawLine(resultArrowPen, 250f * scale, height / 2f, 330f * scale, height / 2f);
                }

                // Resulting tall capture
                System.Drawing.RectangleF result = new System.Drawing.RectangleF(350f * scale, 0f, 120f * scale, height - 1);
                using (System.Drawing.SolidBrush backgroundBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(40, 40, 40)))
                using (System.Drawing.SolidBrush pageBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(235, 235, 235)))
                using (System.Drawing.SolidBrush pageLineBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(170, 170, 170)))
                using (System.Drawing.Pen highlightPen = new System.Drawing.Pen(AccentColor, 2f * scale))
                using (System.Drawing.SolidBrush accentBrush = new System.Drawing.SolidBrush(AccentColor))
                {
                    graphics.FillRectangle(backgroundBrush, result);

                    System.Drawing.RectangleF page = new System.Drawing.RectangleF(result.X + 30f * scale, result.Y + 10f * scale, 60f * scale, 132f * scale);
                    graphics.FillRectangle(pageBrush, page);
                    // At scale 1 the page spans y 10 to 142. Lines start at 15 and step by 6 while
                    // below 139, giving 21 lines, with widths set by cosine between 26 and 52
                    // pixels.
                    for (float lineY = page.Y + 5f * scale; lineY < page.Bottom - 3f * scale; lineY += 6f * scale)
                    {
                        float lineWidth = (page.Width - 8f * scale) * (0.5f + 0.5f * (float)System.Math.Abs(System.Math.Cos(lineY)));
                        graphics.FillRectangle(pageLineBrush, page.X + 4f * scale, lineY, lineWidth, 2f * scale);
                    }
                    // Outlines a 40-pixel band starting 64 pixels down the page, roughly the
                    // middle of it.
                    graphics.DrawRectangle(highlightPen, page.X, page.Y + 64f * scale, page.Width, 40f * scale);
                    // A solid accent block, 50 × 18 at scale 1, placed 26 pixels above the bottom
                    // edge of the result column.
                    graphics.FillRectangle(accentBrush, result.X + 60f * scale, result.Bottom - 26f * scale, 50f * scale, 18f * scale);
                }
            }
        }
    }
}
