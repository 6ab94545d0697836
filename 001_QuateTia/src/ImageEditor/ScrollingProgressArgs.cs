using System;
using System.Drawing;

namespace ImageEditor
{
    /// <summary>
    /// Progress of a scrolling capture. The preview image belongs to the receiver, which must
    /// dispose it.
    /// </summary>
    internal sealed class ScrollingProgressArgs : EventArgs
    {
        public ScrollingProgressArgs(Bitmap preview, int height, int frames, ScrollingStopReason stopReason, Rectangle region)
        {
            this.ahsg = preview;
            this.ahsh = height;
            this.ahsi = frames;
            this.ahsj = stopReason;
            this.ahsk = region;
        }

        /// <summary>Preview of the latest part of the merged image, or null.</summary>
        public Bitmap ahsg { get; }

        /// <summary>Height in pixels of the merged image so far.</summary>
        public int ahsh { get; }

        /// <summary>Number of frames added to the merged image.</summary>
        public int ahsi { get; }

        /// <summary>Why frames are no longer added, or None.</summary>
        public ScrollingStopReason ahsj { get; }

        /// <summary>The captured screen region (desktop pixels).</summary>
        public Rectangle ahsk { get; }
    }
}
