/*
 * Shows two side-by-side capture buttons that share one click handler. Each button carries its
 * capture type in Tag, and the handler passes that type to the workspace's capture routine. Any
 * exception is logged and reported in a dialog owned by the containing form. Button captions stay
 * empty until InitializeStrings is called.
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
    /// The workspace's capture buttons: a region screenshot and a region video.
    /// </summary>
    internal class CaptureUserControl : UserControl
    {
        private static readonly XLogger logger = new XLogger(nameof(CaptureUserControl), false);

        private readonly XButton btnScreenshot;
        private readonly XButton btnVideo;

        public CaptureUserControl()
        {
            // Tag is the only link from a button to its capture type, and BtnCapture_Click casts
            // it back, so a Tag that is not a CaptureType throws inside the try.
            btnScreenshot = new XButton { Name = "btnScreenshot", Dock = DockStyle.Left, Width = 84, Tag = CaptureType.ScreenshotRegion };
            btnVideo = new XButton { Name = "btnVideo", Dock = DockStyle.Left, Width = 84, Tag = CaptureType.VideoRegion };
            btnScreenshot.Click += BtnCapture_Click;
            btnVideo.Click += BtnCapture_Click;
            // With DockStyle.Left, the control added last is docked first at the far left, so the
            // screenshot button appears left of the video button.
            Controls.Add(btnVideo);
            Controls.Add(btnScreenshot);
        }

        public void InitializeStrings()
        {
            btnScreenshot.Text = Resources2.Screenshot;
            btnVideo.Text = Resources2.Video;
        }

        private void BtnCapture_Click(object sender, EventArgs e)
        {
            try
            {
                App.Instance.Workspace.Capture.DoVideoOrScreenshot((CaptureType)((Control)sender).Tag, true);
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(BtnCapture_Click), exc);
                ExceptionReportForm.ShowException(FindForm(), exc, "CaptureUserControl.BtnCapture_Click");
            }
        }
    }
}
