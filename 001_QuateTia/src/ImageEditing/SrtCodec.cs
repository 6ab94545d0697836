/*
 * Reads SubRip subtitle text into cues, shifts and scales their times to match a trimmed or
 * re-speeded video, and writes them back as SubRip text. Convert takes the .srt beside the
 * original video, or else the one beside the previous video, and passes it to RetimeSrt. RetimeSrt
 * parses the text, maps each cue, and reformats it, and Convert writes the result beside the
 * output file. Parse throws FormatException on any malformed block, while FormatSrt skips cues
 * without positive length and renumbers the rest from 1.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using QuateTia.Screenpresso;

namespace ImageEditing
{
    /// <summary>SubRip cue used while slowing down or changing a video.</summary>
    internal sealed class SubtitleCue
    {
        internal double Start { get; set; }
        internal double End { get; set; }
        internal string Text { get; set; }
    }

    /// <summary>Reads, adjusts, and writes .srt subtitles.</summary>
    internal static class SrtCodec
    {
        internal static List<SubtitleCue> Parse(string text)
        {
            var a = new List<SubtitleCue>();
            if (string.IsNullOrWhiteSpace(text)) return a;
            // Blocks are split on a blank line, which may hold whitespace. Trimming and removing a
            // leading byte-order mark lets the first block start with its number.
            var blocks = Regex.Split(text.Trim().TrimStart('\uFEFF'), @"\r?\n\s*\r?\n");
            for (int i = 0; i < blocks.Length; i++)
            {
                var block = blocks[i];
                if (string.IsNullOrWhiteSpace(block)) continue;
                // Hours may have more than two digits, anything after the end time on that line is
                // ignored, and the text group takes the rest of the block, line breaks included.
                var cue = Regex.Match(block, @"^\s*\d+\r?\n(?<start>\d{2,}:\d{2}:\d{2},\d{3})\s+-->\s+(?<end>\d{2,}:\d{2}:\d{2},\d{3})[^\r\n]*\r?\n(?<text>[\s\S]+)$");
                if (!cue.Success) throw new FormatException("Invalid SRT subtitle. Each cue needs a number, a time range and text.");
                var parsed = new SubtitleCue { Start = ParseTimestamp(cue.Groups["start"].Value), End = ParseTimestamp(cue.Groups["end"].Value), Text = cue.Groups["text"].Value.TrimEnd() };
                if (parsed.End <= parsed.Start) throw new FormatException("A subtitle must end after it starts.");
                a.Add(parsed);
            }
            return a;
        }

        internal static string FormatSrt(IEnumerable<SubtitleCue> cues)
        {
            var s = new StringBuilder();
            int n = 0;
            foreach (var cue in cues.OrderBy(x => x.Start))
            {
                // Retimed cues that fall wholly outside the clip end up here with End <= Start, so
                // dropping them keeps the numbering continuous.
                if (cue.End <= cue.Start) continue;
                s.AppendLine((++n).ToString(CultureInfo.InvariantCulture));
                s.AppendLine(FormatTimestamp(cue.Start) + " --> " + FormatTimestamp(cue.End));
                s.AppendLine((cue.Text ?? string.Empty).TrimEnd());
                s.AppendLine();
            }
            return s.ToString();
        }

        internal static string RetimeSrt(string text, double startSeconds, double? durationSeconds, double speed)
        {
            if (speed <= 0 || double.IsNaN(speed) || double.IsInfinity(speed)) throw new ArgumentOutOfRangeException(nameof(speed));
            var limit = durationSeconds.HasValue ? startSeconds + durationSeconds.Value : double.MaxValue;
            // Example with start 10, duration 20 and speed 2: cue 8–12 becomes 0–1, cue 29–35
            // becomes 9.5–10, and cue 40–45 becomes 15–10, which FormatSrt then drops.
            return FormatSrt(Parse(text).Select(cue => new SubtitleCue
            {
                Start = (Math.Max(cue.Start, startSeconds) - startSeconds) / speed,
                End = (Math.Min(cue.End, limit) - startSeconds) / speed,
                Text = cue.Text
            }));
        }

        internal static double ParseTimestamp(string text)
        {
            var p = text.Trim().Split(':', ',', '.');
            if (p.Length != 4) throw new FormatException("Use the HH:MM:SS,mmm time format.");
            // The fraction is padded or cut to three digits, and a period also works as separator:
            // "01:02:03,5" gives 3600 + 120 + 3 + 0.5 = 3723.5.
            return int.Parse(p[0], CultureInfo.InvariantCulture) * 3600d + int.Parse(p[1], CultureInfo.InvariantCulture) * 60d + int.Parse(p[2], CultureInfo.InvariantCulture) + int.Parse(p[3].PadRight(3, '0').Substring(0, 3), CultureInfo.InvariantCulture) / 1000d;
        }

        internal static string FormatTimestamp(double seconds)
        {
            // Negative times clamp to zero. Hours come from TotalHours so they don't wrap at 24:
            // 90000 seconds gives 25:00:00,000.
            var t = TimeSpan.FromMilliseconds(Math.Round(Math.Max(0, seconds) * 1000));
            return string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00},{3:000}", (int)t.TotalHours, t.Minutes, t.Seconds, t.Milliseconds);
        }

        internal static void Convert(string originalVideo, string previousVideo, VideoConverterParameters parameters)
        {
            string file = Path.ChangeExtension(originalVideo, ".srt"), oldFile = Path.ChangeExtension(previousVideo, ".srt");
            var source = File.Exists(file) ? file : oldFile;
            if (!File.Exists(source)) return;

            var clip = parameters.EditableVideo?.aifw;
            string text = File.ReadAllText(source);
            // Without an editable video the clip starts at 0 with no end limit, so only the speed
            // changes the times.
            string subtitleText = RetimeSrt(text, clip?.ClipStart ?? 0, clip?.Duration, parameters.Speed);
            string output = Path.ChangeExtension(parameters.OutputFilePath, ".srt");
            File.WriteAllText(output, subtitleText, Encoding.UTF8);
            // The previous video's subtitle is deleted only when it is neither the file just
            // written nor the original's own subtitle.
            if (!string.Equals(oldFile, output, StringComparison.OrdinalIgnoreCase) && !string.Equals(oldFile, file, StringComparison.OrdinalIgnoreCase)) File.Delete(oldFile);
        }
    }
}
