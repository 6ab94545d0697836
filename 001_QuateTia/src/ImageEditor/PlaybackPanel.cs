using System.Windows.Forms;

namespace ImageEditor
{
    /// <summary>
    /// The strip under the video that holds the play button and the trim bar; painted double
    /// buffered so the moving playhead does not flicker.
    /// </summary>
    internal sealed class PlaybackPanel : Panel
    {
        public PlaybackPanel()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }
    }
}
