/*
 * Builds a loudnorm filter argument from fixed loudness targets, reads named values from the
 * tool's JSON-style loudness report, and turns the tool's text output into progress reports. A
 * line handler takes the total duration from the first Duration header it sees, then maps each
 * later out_time_us line onto one slice of the overall progress range.
 */
#nullable disable
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace SettingsForms
{
    internal static partial class LoudnessAnalyzer
    {
        internal const double TargetIntegrated = -14.0;   // EBU-style delivery loudness
        internal const double TargetTruePeak = -1.0;      // true-peak ceiling
        internal const double TargetLoudnessRange = 11.0;
        private const double MinimumLoudness = -70.0;

        /// <summary>
        /// Invariant culture keeps the decimal separator a period on any locale, giving
        /// "loudnorm=I=-14:TP=-1:LRA=11".
        /// </summary>
        private static readonly string LoudnormFilter = string.Format(
            CultureInfo.InvariantCulture,
            "loudnorm=I={0}:TP={1}:LRA={2}",
            TargetIntegrated, TargetTruePeak, TargetLoudnessRange);

        private static readonly Regex DurationRegex = new Regex(
            @"^\s*Duration:\s*(\d{1,6}):(\d{2}):(\d{2}(?:\.\d+)?)");

        internal static Task<double?> MeasureAsync(string executable, string video, CancellationToken cancellation)
        {
            // Runs the full measurement with a null fourth argument.
            return MeasureAsync(executable, video, cancellation, null);
        }

        private static double? ParseReportValue(string report, string name)
        {
            // Matches a quoted key followed by a quoted string value; only the first occurrence
            // counts.
            Match match = Regex.Match(report, "\"" + name + "\"\\s*:\\s*\"([^\"]+)\"");
            if (!match.Success)
                return null;

            string text = match.Groups[1].Value.Trim();
            if (text == "-inf")
                return double.NegativeInfinity;
            if (text == "inf")
                return double.PositiveInfinity;

            double value;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return null;
            return value;
        }

        /// <summary>
        /// Duration persists across lines, so one instance must see the header before the progress
        /// lines.
        /// </summary>
        private sealed class ProgressHandler
        {
            public IProgress<double> progress;
            public double duration;

            internal Action<string> CreateLineHandler(double start, double share)
            {
                if (progress == null)
                    return null;

                return line =>
                {
                    Match match = DurationRegex.Match(line);
                    // Only the first Duration header is used; later matches are ignored once
                    // duration is positive.
                    if (match.Success && duration <= 0.0)
                    {
                        duration = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) * 3600
                                 + int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) * 60
                                 + double.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture);
                    }

                    if (duration > 0.0 && line.StartsWith("out_time_us=", StringComparison.Ordinal))
                    {
                        long microseconds;
                        if (long.TryParse(line.Substring(12), NumberStyles.Integer, CultureInfo.InvariantCulture, out microseconds))
                        {
                            // The fraction is clamped to 0–1. With start 0.5, share 0.5 and a
                            // duration of 3723.5 s, out_time_us=1861750000 gives 0.5 + 0.5 × 0.5 =
                            // 0.75.
                            progress.Report(start + share * Math.Max(0.0, Math.Min(1.0, microseconds / 1e6 / duration)));
                        }
                    }
                };
            }
        }
    }
}
