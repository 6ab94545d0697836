/*
 * Builds a popup of three fixed-size buttons, each tagged with a CaptureType, and passes them with
 * the bar to the XContextForm base. A click reads the button's tag back, closes the form that
 * holds the button and starts that capture through the workspace. Any failure is logged and shown
 * in an exception report. SuperBounds merges the popup's screen rectangle with the bar's.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// The popup of the quick-capture bar: one button per capture kind (region screenshot,
    /// scrolling screenshot, region video). A click closes the popup and starts the capture.
    /// </summary>
    internal sealed class CapturePopup : XContextForm
    {
        private static readonly XLogger logger = new XLogger(nameof(CapturePopup), false);

        private readonly Control bar;

        public CapturePopup(Control bar, XLocationStyle locationStyle)
            : base(bar, locationStyle, CreateButtons(), false)
        {
            this.bar = bar;
        }

        /// <summary>The popup and its bar together, in screen coordinates.</summary>
        public Rectangle SuperBounds
        {
            get
            {
                // RectangleToScreen is called only while the bar is still alive. A disposed bar
                // contributes Rectangle.Empty to the union instead.
                Rectangle barBounds = this.bar.IsDisposed ? Rectangle.Empty : this.bar.RectangleToScreen(this.bar.ClientRectangle);
                return Rectangle.Union(this.Bounds, barBounds);
            }
        }

        private static Control[] CreateButtons()
        {
            Control[] buttons = new Control[]
            {
                new XButton { Text = Resources2.Screenshot, Tag = CaptureType.ScreenshotRegion, Size = new Size(96, 32) },
                new XButton { Text = Resources2.ScreenshotAutoscroll, Tag = CaptureType.ScreenshotAutoscroll, Size = new Size(96, 32) },
                new XButton { Text = Resources2.Video, Tag = CaptureType.VideoRegion, Size = new Size(96, 32) }
            };
            foreach (Control button in buttons)
            {
                // One static handler serves all three buttons and tells them apart only by their
                // Tag.
                button.Click += CaptureButton_Click;
            }
            return buttons;
        }

        private static void CaptureButton_Click(object sender, EventArgs e)
        {
            // The cast runs before the try, so a tag that is not a CaptureType throws to the
            // caller instead of being logged and reported.
            CaptureType captureType = (CaptureType)((Control)sender).Tag;
            // The popup is closed before the capture starts, and the capture is asked for with its
            // second argument set to true.
            try
            {
                ((Control)sender).FindForm()?.Close();
                App.Instance.Workspace.Capture.DoVideoOrScreenshot(captureType, true);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(CaptureButton_Click), exc);
                ExceptionReportForm.ShowException(null, exc, "CapturePopup.CaptureButton_Click");
            }
        }
    }
}
