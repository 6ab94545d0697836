/*
 * Measures a video's integrated loudness by running the given executable with a loudnorm filter on
 * the first audio stream, then reading the "input_i" value from the text the run returns.
 * MeasureLoudnessAsync builds the command line, passes a per-line callback from ProgressState, and
 * hands the returned text to ParseValue. When a progress sink is given, the callback takes the
 * total duration from the first "Duration:" line and turns later out_time_us lines into a fraction
 * of it.
 */
using System.Globalization;

using System.Text.RegularExpressions;

using System.Threading;

using System.Threading.Tasks;



namespace ImageEditing

{

    internal static class LoudnessAnalyzer

    {

        internal const double TargetLoudness = -14, TargetTruePeak = -1, TargetLoudnessRange = 11;

        private const double SilenceThreshold = -70;

        /// <summary>
        /// Formatted with the invariant culture so the numbers keep '.' and '-' whatever the
        /// current culture, giving loudnorm=I=-14:TP=-1:LRA=11.
        /// </summary>
        private static readonly string LoudnormFilter = string.Format(CultureInfo.InvariantCulture,

            "loudnorm=I={0}:TP={1}:LRA={2}", LoudnessAnalyzer.TargetLoudness, LoudnessAnalyzer.TargetTruePeak, LoudnessAnalyzer.TargetLoudnessRange);

        /// <summary>
        /// Hours take one to six digits and seconds may carry a fraction, so a line "  Duration:
        /// 00:01:30.50" yields the groups 00, 01 and 30.50.
        /// </summary>
        private static readonly Regex DurationRegex

            = new Regex(@"^\s*Duration:\s*(\d{1,6}):(\d{2}):(\d{2}(?:\.\d+)?)");


        internal static Task<System.Double?> MeasureLoudnessAsync(string executable, string video,

            CancellationToken cancellation)

            => LoudnessAnalyzer.MeasureLoudnessAsync(executable, video, cancellation, null);


        /// <summary>
        /// Returns null when the returned text holds no parsable input_i. The -progress pipe:1
        /// option is added only when progress is non-null, which is also the only case in which
        /// CreateLineHandler returns a handler.
        /// </summary>
        internal static async Task<System.Double?> MeasureLoudnessAsync(string executable, string video,

            CancellationToken cancellation, System.IProgress<double> progress)

        {

            ProgressState state = new ProgressState { progress = progress };

            return LoudnessAnalyzer.ParseValue(

                (await AudioExtractor.RunProcessAsync(executable,

                    "-hide_banner -nostats -i " + ProcessArguments.Quote(video)

                    + " -map 0:a:0 -af " + ProcessArguments.Quote(LoudnessAnalyzer.LoudnormFilter)

                    + " -vn -sn -dn -f null -"

                    + (progress != null ? " -progress pipe:1" : ""),

                    cancellation,

                    state.CreateLineHandler(0, 1),

                    true).ConfigureAwait(false))

                .ToString(),

            "input_i");

        }


        private static System.Double? ParseValue(string report, string name)

        {

            // Matches a quoted key followed by a quoted value, so "input_i" : "-23.45" captures
            // -23.45.
            Match match = Regex.Match(report, "\"" + name + "\"\\s*:\\s*\"([^\"]+)\"");

            if (!match.Success)

            {

                return null;

            }


            string text = match.Groups[1].Value.Trim();

            // The spelled-out infinities are mapped to the matching double infinities before the
            // numeric parse is tried.
            if (text == "-inf")

            {

                return System.Double.NegativeInfinity;

            }

            if (text == "inf")

            {

                return System.Double.PositiveInfinity;

            }


            double value;

            if (!System.Double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))

            {

                return null;

            }

            return value;

        }


        private sealed class ProgressState

        {

            public System.IProgress<double> progress;

            public double duration;


            /// <summary>
            /// The handler's start and share are set before the null check, but with no progress
            /// sink no handler is returned, so no output lines are observed.
            /// </summary>
            internal System.Action<string> CreateLineHandler(double start, double share)

            {

                ProgressLineHandler handler = new ProgressLineHandler();

                handler.start = start;

                handler.Owner = this;

                handler.share = share;

                if (progress == null)

                {

                    return null;

                }

                return handler.HandleLine;

            }

        }


        private sealed class ProgressLineHandler

        {

            public double start;

            public double share;

            public ProgressState Owner;


            internal void HandleLine(string line)

            {

                Match match = LoudnessAnalyzer.DurationRegex.Match(line);

                // Only the first Duration line sets the total; 00:01:30.50 gives 0*3600 + 1*60 +
                // 30.5 = 90.5 seconds.
                if (match.Success && Owner.duration <= 0)

                {

                    Owner.duration = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) * 3600

                        + int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) * 60

                        + double.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture);

                }


                // Time lines that arrive before a duration is known are ignored, which keeps the
                // division below from using zero.
                if (Owner.duration > 0 && line.StartsWith("out_time_us=", System.StringComparison.Ordinal))

                {

                    long microseconds;

                    // Substring(12) skips the twelve characters of out_time_us=. With a 90.5 s
                    // duration, 45250000 µs gives 45.25 / 90.5 = 0.5, which is clamped to 0..1 and
                    // reported as start + share * 0.5, here 0.5.
                    if (long.TryParse(line.Substring(12), NumberStyles.Integer, CultureInfo.InvariantCulture, out microseconds))

                    {

                        Owner.progress.Report(start + share * System.Math.Max(0d, System.Math.Min(1d, microseconds / 1e6 / Owner.duration)));

                    }

                }

            }

        }

    }

}
