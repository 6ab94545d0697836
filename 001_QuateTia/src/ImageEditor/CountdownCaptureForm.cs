/*
 * Counts down whole seconds in a borderless top-most window and closes itself by setting
 * DialogResult: OK when the count runs out, Cancel on Escape or on a click. The constructor sets
 * the starting count, OnShown starts a one-second timer, and each tick lowers the count and
 * redraws it. Stop halts the timer before setting the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
    /// <summary>
    /// Delayed capture: a small top-most window counting the seconds down. It closes with OK when
    /// the count reaches zero, and with Cancel on Escape or a click.
    /// </summary>
    internal sealed class CountdownCaptureForm : Form
    {
        private readonly Label countLabel;
        private readonly Timer timer;
        private int remaining;

        public CountdownCaptureForm(int seconds)
        {
            // A negative count is clamped to zero, which OnShown treats as an immediate OK without
            // starting the timer.
            this.remaining = Math.Max(0, seconds);
            this.SuspendLayout();
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(140, 140);
            this.BackColor = Color.FromArgb(32, 32, 32);
            this.Opacity = 0.85;
            this.countLabel = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.White,
                Font = new Font(FontFamily.GenericSansSerif, 48f, FontStyle.Bold),
                Text = this.remaining.ToString()
            };
            // The label fills the whole client area, so a click anywhere on the window lands here
            // and cancels.
            this.countLabel.Click += (sender, e) => this.Stop(DialogResult.Cancel);
            this.Controls.Add(this.countLabel);
            this.timer = new Timer { Interval = 1000 };
            this.timer.Tick += this.OnTick;
            this.ResumeLayout(false);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this.remaining <= 0)
            {
                this.Stop(DialogResult.OK);
                return;
            }
            this.timer.Start();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Stop(DialogResult.Cancel);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnTick(object sender, EventArgs e)
        {
            // With seconds = 3 the label shows 3, then 2, then 1, and the third tick reaches 0 and
            // closes with OK, so zero is never displayed.
            this.remaining--;
            if (this.remaining <= 0)
            {
                this.Stop(DialogResult.OK);
                return;
            }
            this.countLabel.Text = this.remaining.ToString();
        }

        private void Stop(DialogResult result)
        {
            // Stopping the timer first keeps a later tick from decrementing the count or setting
            // the result again while the form closes.
            this.timer.Stop();
            // Setting the result closes the dialog before the capture that follows.
            this.DialogResult = result;
        }
    }
}
