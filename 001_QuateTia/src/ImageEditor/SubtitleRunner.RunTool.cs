/*
 * Adds a subtitle track to a video by running ffmpeg through AudioExtractor's process helper,
 * writing to a sibling temporary file that then replaces the original. The extension picks the
 * subtitle codec, LastLine shortens ffmpeg's error text for the exception, and the finally block
 * removes any leftover temporary file.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditor
{
    internal static partial class SubtitleRunner
    {
        /// <summary>
        /// Embeds <paramref name="subtitles"/> (SRT) in <paramref name="video"/> as a subtitle
        /// track with the video pack's ffmpeg (<paramref name="executable"/>). The streams are
        /// copied, not encoded again; an earlier subtitle track is replaced. The video is only
        /// replaced once ffmpeg succeeded.
        /// </summary>
        internal static async Task RunToolAsync(string executable, string video, string subtitles, CancellationToken cancellation)
        {
            string extension = Path.GetExtension(video);
            // ".MP4" or ".mov" gives mov_text, ".webm" gives webvtt, and anything else, e.g.
            // ".mkv", gives srt; case is ignored.
            string codec = string.Equals(extension, ".mp4", StringComparison.OrdinalIgnoreCase) || string.Equals(extension, ".mov", StringComparison.OrdinalIgnoreCase)
                ? "mov_text"
                : string.Equals(extension, ".webm", StringComparison.OrdinalIgnoreCase) ? "webvtt" : "srt";
            // E.g. "C:\v\clip.mp4" gives "C:\v\clip.subtitles.mp4".
            string output = Path.Combine(Path.GetDirectoryName(video), Path.GetFileNameWithoutExtension(video) + ".subtitles" + extension);
            // The "?" maps let inputs lacking video or audio pass, and mapping only the subtitle
            // input drops any earlier subtitle track.
            string arguments = "-hide_banner -nostats -y -i " + AudioExtractor.QuotePath(video)
                + " -i " + AudioExtractor.QuotePath(subtitles)
                + " -map 0:v? -map 0:a? -map 1:0 -c:v copy -c:a copy -c:s " + codec
                + " " + AudioExtractor.QuotePath(output);
            try
            {
                AudioExtractor.ProcessResult result = await AudioExtractor.RunProcessAsync(executable, arguments, cancellation).ConfigureAwait(false);
                if (result.ExitCode != 0 || !File.Exists(output))
                    throw new IOException("The subtitles could not be added to the video: " + LastLine(result.Error));
                // File.Move throws when the target exists, so the video is deleted first.
                File.Delete(video);
                File.Move(output, video);
            }
            finally
            {
                if (File.Exists(output))
                    File.Delete(output);
            }
        }

        private static string LastLine(string text)
        {
            // Null text becomes empty, and Split always returns at least one element, so indexing
            // is in range.
            string[] lines = (text ?? string.Empty).Trim().Split('\n');
            return lines[lines.Length - 1].Trim();
        }
    }
}
