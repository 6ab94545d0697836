/*
 * Parses SRT text into cues, remaps their times onto a trimmed and sped-up clip, and formats them
 * back as SRT. Parse and FormatSrt use ParseTime and FormatTime for the HH:MM:SS,mmm stamps.
 * ShiftSubtitles chains Parse, the time remap and FormatSrt. Convert finds a subtitle file beside
 * a video, shifts it and writes it beside the output video.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Reads and writes SRT subtitles.
    /// </summary>
    internal static class SubtitleFile
    {
        /// <summary>
        /// Parses SRT text. It ignores cue numbers and the settings after the time range.
        /// </summary>
        internal static List<SubtitleCue> Parse(string text)
        {
            List<SubtitleCue> cues = new List<SubtitleCue>();
            if (string.IsNullOrWhiteSpace(text))
            {
                return cues;
            }

            // Trimming first keeps leading or trailing blank lines from making empty blocks. Cues
            // are then split at lines that are empty or hold only whitespace. A leading byte order
            // mark, such as the one Encoding.UTF8 writes in Convert, is removed.
            string[] blocks = Regex.Split(text.Trim().TrimStart('\ufeff'), "\\r?\\n\\s*\\r?\\n");
            for (int i = 0; i < blocks.Length; i++)
            {
                string block = blocks[i];
                if (string.IsNullOrWhiteSpace(block))
                {
                    continue;
                }

                // Each block needs a cue number line, then a time line whose hours have at least
                // two digits and whose milliseconds follow a comma, then one or more lines of
                // text. Anything after the end time on that line is ignored.
                Match match = Regex.Match(block, "^\\s*\\d+\\r?\\n(?<start>\\d{2,}:\\d{2}:\\d{2},\\d{3})\\s+-->\\s+(?<end>\\d{2,}:\\d{2}:\\d{2},\\d{3})[^\\r\\n]*\\r?\\n(?<text>[\\s\\S]+)$");
                if (!match.Success)
                {
                    throw new FormatException("Invalid SRT subtitle. Each cue needs a number, a time range and text.");
                }

                SubtitleCue item = new SubtitleCue
                {
                    Start = ParseTime(match.Groups["start"].Value),
                    End = ParseTime(match.Groups["end"].Value),
                    Text = match.Groups["text"].Value.TrimEnd()
                };
                // Zero-length or reversed cues are rejected here, whereas FormatSrt silently drops
                // them.
                if (item.End <= item.Start)
                {
                    throw new FormatException("A subtitle must end after it starts.");
                }

                cues.Add(item);
            }

            return cues;
        }

        internal static string FormatSrt(IEnumerable<SubtitleCue> cues)
        {
            StringBuilder stringBuilder = new StringBuilder();
            int cueNumber = 0;
            // Cues are written in start order and renumbered from 1. Cues with End <= Start, such
            // as those that ShiftSubtitles pushes out of the window, are skipped without using up
            // a number.
            foreach (SubtitleCue item in cues.OrderBy((SubtitleCue cue) => cue.Start))
            {
                if (!(item.End <= item.Start))
                {
                    stringBuilder.AppendLine((++cueNumber).ToString(CultureInfo.InvariantCulture));
                    stringBuilder.AppendLine(FormatTime(item.Start) + " --> " + FormatTime(item.End));
                    stringBuilder.AppendLine((item.Text ?? string.Empty).TrimEnd());
                    // The blank line ends the cue and matches the separator that Parse splits on.
                    stringBuilder.AppendLine();
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Converts subtitles to the trimmed source clip's new timeline.
        /// </summary>
        internal static string ShiftSubtitles(string text, double startSeconds, double? durationSeconds, double speed)
        {
            if (speed <= 0.0 || double.IsNaN(speed) || double.IsInfinity(speed))
            {
                throw new ArgumentOutOfRangeException("speed");
            }

            // Without a duration only the start is trimmed, so no cue end is cut.
            double limit = (durationSeconds.HasValue ? (startSeconds + durationSeconds.Value) : double.MaxValue);
            // Example: start 10, duration 20 and speed 2 give a limit of 30. A cue at 5–12 becomes
            // 0–1, 28–35 becomes 9–10, and 40–45 becomes 15–10, which FormatSrt drops.
            return FormatSrt(SubtitleFile.Parse(text).Select((SubtitleCue cue) => new SubtitleCue
            {
                Start = (Math.Max(cue.Start, startSeconds) - startSeconds) / speed,
                End = (Math.Min(cue.End, limit) - startSeconds) / speed,
                Text = cue.Text
            }));
        }

        internal static double ParseTime(string text)
        {
            // Dots are accepted here, but the pattern in Parse only lets comma stamps through.
            string[] parts = text.Trim().Split(':', ',', '.');
            if (parts.Length != 4)
            {
                throw new FormatException("Use the HH:MM:SS,mmm time format.");
            }

            // The fraction is padded or cut to three digits, so "5" means 500 ms and "1234" means
            // 123 ms. For example, "01:02:03,450" gives 3723.45.
            return int.Parse(parts[0], CultureInfo.InvariantCulture) * 3600.0 + int.Parse(parts[1], CultureInfo.InvariantCulture) * 60.0 + int.Parse(parts[2], CultureInfo.InvariantCulture) + int.Parse(parts[3].PadRight(3, '0').Substring(0, 3), CultureInfo.InvariantCulture) / 1000.0;
        }

        internal static string FormatTime(double seconds)
        {
            // Negative times become zero, and times are rounded to whole milliseconds. TotalHours
            // keeps hours past 24 from wrapping, so 90000 s gives 25:00:00,000.
            TimeSpan timeSpan = TimeSpan.FromMilliseconds(Math.Round(Math.Max(0.0, seconds) * 1000.0));
            return string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00},{3:000}", (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
        }

        internal static void Convert(string originalVideo, string previousVideo, VideoConverterParameters parameters)
        {
            string text = Path.ChangeExtension(originalVideo, ".srt");
            string previousSubtitles = Path.ChangeExtension(previousVideo, ".srt");
            // Subtitles beside the original video take priority, and those beside the previous
            // video are the fallback.
            string path = ((!File.Exists(text)) ? previousSubtitles : text);
            if (!File.Exists(path))
            {
                return;
            }

            VideoClip videoClip = parameters.EditableVideo?.Clip;
            // With no editable clip the whole timeline is kept and only scaled by speed.
            string shifted = ShiftSubtitles(File.ReadAllText(path), videoClip?.ClipStart ?? 0.0, videoClip?.Duration, parameters.Speed);
            string srtPath = Path.ChangeExtension(parameters.OutputFilePath, ".srt");
            File.WriteAllText(srtPath, shifted, Encoding.UTF8);
            // The previous video's subtitle file is removed unless it is the file just written or
            // the original video's file. The paths are compared as strings, ignoring case.
            if (!string.Equals(previousSubtitles, srtPath, StringComparison.OrdinalIgnoreCase) && !string.Equals(previousSubtitles, text, StringComparison.OrdinalIgnoreCase))
            {
                File.Delete(previousSubtitles);
            }
        }
    }
}
