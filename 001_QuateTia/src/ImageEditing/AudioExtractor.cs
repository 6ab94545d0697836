/*
 * Runs an external tool with ffmpeg-style arguments: first a probe pass whose error-stream text is
 * searched with regular expressions for duration, codec, first timestamp and channel count, then
 * one or two extraction passes that copy the stream or re-encode it. Each run goes through
 * RunProcessAsync, which reads both output streams, applies cancellation and a timeout, and kills
 * the process when either fires. The instance owns a unique temporary folder and the file in it,
 * so the caller must dispose it to remove them.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditing
{
    // Extracts the first audio track of a recording into a temporary folder,
    // copying the stream as it is when possible and otherwise converting it to FLAC.
    internal sealed class AudioExtractor : IDisposable
    {
        /// <summary>
        /// Folder owned by this instance; it is created before construction and removed in Dispose.
        /// </summary>
        private readonly String directory;

        private AudioExtractor(String directory)
        {
            this.directory = directory;
        }

        /// <summary>
        /// Assigned before each extraction run so that Dispose can delete partial output; null
        /// until then.
        /// </summary>
        internal String FilePath { get; private set; }

        /// <summary>
        /// Error carries the full standard error text, which is where the probe reads its media
        /// details.
        /// </summary>
        internal sealed class ProcessResult
        {
            internal Int32 ExitCode;
            internal String Error;
        }

        internal static async Task<AudioExtractor> ExtractAudioAsync(String executable, String source, Int32 maxSeconds, CancellationToken cancellationToken)
        {
            if (!File.Exists(source))
                throw new IOException("The selected media file no longer exists.");

            // The "N" format gives 32 hex digits without hyphens, so concurrent extractions get
            // separate folders.
            var directory = Path.Combine(Path.GetTempPath(), "Screenpresso-Transcription-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);

            var extraction = new AudioExtractor(directory);
            try
            {
                var sourcePath = QuotePath(Path.GetFullPath(source));
                // Decodes only the first frame of the first audio stream; ashowinfo prints that
                // frame's pts_time and channels. The run fails when the map finds no audio stream.
                var probe = await RunProcessAsync(executable, "-hide_banner -nostdin -i " + sourcePath + " -map 0:a:0 -vn -sn -dn -af ashowinfo -frames:a 1 -f null -", cancellationToken).ConfigureAwait(false);
                if (probe.ExitCode != 0)
                    throw new InvalidOperationException("The file has no readable audio track. Choose a recording with sound.");

                // Example: "Duration: 00:02:05.50" gives 0*3600 + 2*60 + 5.5 = 125.5 seconds.
                var duration = Regex.Match(probe.Error, @"Duration:\s*(\d+):(\d+):(\d+(?:\.\d+)?)");
                if (!duration.Success)
                    throw new InvalidOperationException("The media duration could not be determined.");

                var seconds = Double.Parse(duration.Groups[1].Value, CultureInfo.InvariantCulture) * 3600
                    + Double.Parse(duration.Groups[2].Value, CultureInfo.InvariantCulture) * 60
                    + Double.Parse(duration.Groups[3].Value, CultureInfo.InvariantCulture);
                // The message uses integer division, so a maxSeconds of 1830 reports 30 minutes.
                if (seconds <= 0 || seconds > maxSeconds)
                    throw new InvalidOperationException("Select a recording of at most " + (maxSeconds / 60) + " minutes.");

                // An unmatched group yields an empty value, which maps to no extension and so
                // leads to the FLAC path.
                var codec = Regex.Match(probe.Error, @"Stream #0:\d+[^\r\n]*Audio:\s*(\w+)").Groups[1].Value;
                var start = Regex.Match(probe.Error, @"pts_time:([-\d.]+)");
                var channels = Regex.Match(probe.Error, @"\bchannels:(\d+)");
                // Stream copy is allowed only when the first frame starts within 1 ms of zero and
                // there are at most two channels. Otherwise the timing or the channel layout would
                // need rewriting.
                var preservedStart = start.Success && Math.Abs(Double.Parse(start.Groups[1].Value, CultureInfo.InvariantCulture)) < 0.001;
                var preservedChannels = channels.Success && Int32.Parse(channels.Groups[1].Value, CultureInfo.InvariantCulture) <= 2;
                var extension = GetAudioExtension(codec);
                var extract = "-hide_banner -loglevel error -nostdin -y -i " + sourcePath
                    + " -map 0:a:0 -vn -sn -dn -map_metadata -1 -map_chapters -1 ";
                if (preservedStart && preservedChannels && extension != null)
                {
                    extraction.FilePath = Path.Combine(directory, "audio." + extension);
                    // On a nonzero exit or an empty file, the copy is deleted and control falls
                    // through to the FLAC conversion.
                    var copied = await RunProcessAsync(executable, extract + "-c:a copy " + QuotePath(extraction.FilePath), cancellationToken).ConfigureAwait(false);
                    if (copied.ExitCode == 0 && new FileInfo(extraction.FilePath).Length > 0)
                        return extraction;
                    File.Delete(extraction.FilePath);
                }

                extraction.FilePath = Path.Combine(directory, "audio.flac");
                // aresample with async=1 and first_pts=0 realigns timestamps to start at zero, and
                // -ac 1 downmixes to mono.
                var result = await RunProcessAsync(executable, extract + "-af aresample=async=1:first_pts=0 -ac 1 -c:a flac " + QuotePath(extraction.FilePath), cancellationToken).ConfigureAwait(false);
                if (result.ExitCode != 0 || new FileInfo(extraction.FilePath).Length == 0)
                    throw new InvalidOperationException("The audio could not be extracted. Try exporting the recording as MP4 first.");
                return extraction;
            }
            catch
            {
                // Removes the folder on any failure, including cancellation, before rethrowing the
                // original exception.
                extraction.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Maps codec names from the probe output to a matching container extension, for example
        /// aac to m4a. It returns null for any other codec, which forces re-encoding.
        /// </summary>
        internal static String GetAudioExtension(String codec)
        {
            switch (codec)
            {
                case "flac":
                    return "flac";
                case "mp3":
                    return "mp3";
                case "aac":
                    return "m4a";
                case "opus":
                case "vorbis":
                    return "ogg";
                case "pcm_s16le":
                case "pcm_s24le":
                    return "wav";
                case "amr_nb":
                case "amr_wb":
                    return "amr";
                default:
                    return null;
            }
        }

        internal static String QuotePath(String path)
        {
            // An embedded quote would break argument splitting, so it is rejected rather than
            // escaped.
            if (path.Contains("\""))
                throw new ArgumentException("Invalid media path.");
            return "\"" + path + "\"";
        }

        internal static Task<ProcessResult> RunProcessAsync(String executable, String arguments, CancellationToken cancellationToken)
        {
            // Defaults to no line callback and a ten-minute limit.
            return RunProcessAsync(executable, arguments, cancellationToken, null, TimeSpan.FromMinutes(10));
        }

        internal static async Task<ProcessResult> RunProcessAsync(String executable, String arguments, CancellationToken cancellationToken, Action<String> onLine, TimeSpan timeout)
        {
            // The linked source fires on either caller cancellation or the timeout, and its
            // registration kills the process in both cases.
            using (var timeoutSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            using (var process = new Process
            {
                StartInfo = new ProcessStartInfo(executable, arguments)
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true
                }
            })
            {
                timeoutSource.CancelAfter(timeout);
                // Checked before Start so that an already cancelled call launches no process.
                cancellationToken.ThrowIfCancellationRequested();
                process.Start();
                var registration = timeoutSource.Token.Register(() =>
                {
                    try { if (!process.HasExited) process.Kill(); }
                    catch (InvalidOperationException) { }
                });
                try
                {
                    // Both streams are drained concurrently before waiting. A full pipe buffer
                    // would otherwise block the child, and the wait would never return.
                    var error = onLine == null ? process.StandardError.ReadToEndAsync() : ReadLinesAsync(process.StandardError, onLine);
                    var output = onLine == null ? process.StandardOutput.ReadToEndAsync() : ReadLinesAsync(process.StandardOutput, onLine);
                    // The blocking WaitForExit runs on the thread pool.
                    await Task.Run(() => process.WaitForExit()).ConfigureAwait(false);
                    await output.ConfigureAwait(false);
                    var text = await error.ConfigureAwait(false);
                    // Caller cancellation is checked first so it surfaces as
                    // OperationCanceledException. A timeout alone yields TimeoutException.
                    cancellationToken.ThrowIfCancellationRequested();
                    if (timeoutSource.IsCancellationRequested)
                        throw new TimeoutException("Video processing took too long. Try a shorter recording.");
                    return new ProcessResult { ExitCode = process.ExitCode, Error = text };
                }
                finally { registration.Dispose(); }
            }
        }

        /// <summary>
        /// Each line is appended and handed to the callback as it arrives, so progress can be
        /// reported while the whole text is still returned. The callback runs on a thread-pool
        /// thread.
        /// </summary>
        private static Task<String> ReadLinesAsync(StreamReader reader, Action<String> onLine)
        {
            return Task.Run(async () =>
            {
                var content = new StringBuilder();
                String line;
                while ((line = await reader.ReadLineAsync().ConfigureAwait(false)) != null)
                {
                    content.AppendLine(line);
                    onLine(line);
                }
                return content.ToString();
            });
        }

        public void Dispose()
        {
            if (FilePath != null && File.Exists(FilePath))
                File.Delete(FilePath);
            // FilePath is deleted first because Directory.Delete without the recursive flag only
            // removes an empty folder.
            if (Directory.Exists(directory))
                Directory.Delete(directory);
        }
    }
}
