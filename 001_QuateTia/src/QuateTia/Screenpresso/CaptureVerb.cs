using System.Drawing;
using CommandLine;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Takes a capture from the command line, in the running copy.
    /// </summary>
    [Verb("capture", HelpText = "Capture the screen.")]
    public class CaptureVerb : CommandVerb
    {
        [Option(HelpText = "Kind of capture, e.g. ScreenshotRegion, ScreenshotFullScreen, Video.")]
        public CaptureType Type { get; set; } = CaptureType.ScreenshotRegion;

        [Option(HelpText = "Region to capture: x,y,width,height.")]
        public string Region { get; set; }

        [Option(HelpText = "Path the capture is also saved to.")]
        public string Output { get; set; }

        [Option(HelpText = "Keeps the workspace hidden after the capture.")]
        public bool HideWorkspace { get; set; }

        public override int Execute()
        {
            Rectangle? region = null;
            if (!string.IsNullOrEmpty(Region))
            {
                region = (Rectangle)new RectangleConverter().ConvertFromInvariantString(Region);
            }
            App.Instance.Workspace.Run(Type, false, false, () => App.Instance.Workspace.Capture.DoVideoOrScreenshot(true, Type, region, Output, HideWorkspace));
            return 0;
        }
    }
}
