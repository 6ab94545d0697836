using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using QuateTia.Screenpresso;

namespace ImageEditor;
internal static class AudioNormalization {
    /// <summary>
    /// Built with invariant culture so the values print as "-14" and "-1", never with a comma
    /// decimal separator. The JSON print format makes loudnorm write the summary that
    /// ReadMeasurement reads. loudnorm puts out 192 kHz; a conversion brings the sound back to
    /// 48 kHz with "-ar 48000" (an aformat filter after loudnorm failed on an input trimmed with -ss/-t).
    /// </summary>
    internal static readonly string LoudnormFilter = string.Format(CultureInfo.InvariantCulture, "loudnorm=I={0}:TP={1}:LRA={2}:print_format=json", IntegratedLoudnessTarget, TruePeakLimit, LoudnessRange);

    internal const double IntegratedLoudnessTarget = -14.0;

    internal const double TruePeakLimit = -1.0;

    internal const double LoudnessRange = 11.0;

    private const double SilenceLoudness = -70.0;

    /// <summary>
    /// The loudnorm pass writes its summary to stderr; -vn skips video decoding and "-f null -"
    /// discards the output, so only the measurement is produced.
    /// </summary>
    internal static async Task<double?> MeasureLoudnessAsync(string executable, string video, CancellationToken cancellation) {
        var report = await AudioExtractor.RunProcessAsync(executable, $$$"""-hide_banner -nostats -vn -i "{{{video}}}" -filter:a {{{LoudnormFilter}}} -f null -""", cancellation).ConfigureAwait(false);

        var stderr = report.Error;
        return ReadMeasurement(stderr, "input_i");
    }

    /// <summary>
    /// Returns null when the key is absent or unparsable; "-inf" and "inf" map to infinities, which
    /// the report uses for silent input.
    /// </summary>
    private static double? ReadMeasurement(string report, string name) {
        var match = Regex.Match(report, $$"""
            "{{name}}"\s*:\s*"([^"]+)"
            """);
        if (!match.Success)
            return null;

        var value = match.Groups[1].Value.Trim();
        if (value == "-inf")
            return double.NegativeInfinity;
        if (value == "inf")
            return double.PositiveInfinity;

        return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : null;
    }
}
