/*
 * Holds one subtitle cue: its start and end in seconds and its text.
 */
namespace ImageEditor
{
    internal sealed class SubtitleCue
    {
        internal double Start { get; set; }

        internal double End { get; set; }

        internal string Text { get; set; }
    }
}
