/*
 * Carries one video-capture action (started, paused, stopped or aborted) together with the capture
 * settings it refers to. ToString hands the formatting to the logger's extension method.
 */
namespace QuateTia.Screenpresso.CaptureVideo
{
    public class CaptureVideoEvent
    {
        public enum ActionType { VideoStarted, VideoPaused, VideoStopped, VideoAborted }

        private ActionType action;

        public ActionType Action { get { return action; } set { action = value; } }
        
        private QuateTia.ScreenpressoCapture.CaptureVideoSettings settings;

        public QuateTia.ScreenpressoCapture.CaptureVideoSettings Settings { get { return settings; } set { settings = value; } }

        public override string ToString()
        {
            return XLoggerExtensions.ToString(this);
        }
    }
}
