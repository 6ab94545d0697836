/*
 * Writes a time-shifted copy of a subtitle file beside the video, then passes the executable, the
 * video and that subtitle path to RunToolAsync.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditor
{
    internal static partial class SubtitleRunner
    {
        /// <summary>
        /// Adapts the optional synchronized subtitles to the clip's new timeline.
        /// </summary>
        internal static async Task AdjustSubtitlesAndRunAsync(string executable, string video, string sourceSubtitles, double start, double? duration, double speed, CancellationToken cancellation)
        {
            string text = Path.ChangeExtension(video, ".srt");

            // When the source already is the video's .srt file, compared as full paths and
            // ignoring case, it is passed on as it is, without shifting.
            if (!string.Equals(Path.GetFullPath(sourceSubtitles), Path.GetFullPath(text), StringComparison.OrdinalIgnoreCase))
            {
                File.WriteAllText(text, SubtitleFile.ShiftSubtitles(File.ReadAllText(sourceSubtitles), start, duration, speed), Encoding.UTF8);
            }

            await RunToolAsync(executable, video, text, cancellation).ConfigureAwait(continueOnCapturedContext: false);
        }
    }
}
