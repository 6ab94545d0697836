/*
 * Runs one audio transcription job against a remote service and saves the resulting subtitles.
 * TranscribeFileAsync reads the server's limits, checks the file against them, registers an
 * upload, PUTs the file to a storage URL and then polls the job until it completes, fails or runs
 * too long. The fingerprint, requestId and JobId fields carry state between calls on the same
 * instance, so a repeated call for unchanged input reuses the earlier requestId.
 * DownloadSubtitlesAsync fetches a finished subtitle file through a temporary file in the target
 * directory, and ValidateStorageUrl screens every storage address before it is contacted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ImageEditor
{
    internal sealed partial class TranscriptionClient
    {
        /// <summary>
        /// Shared by every instance built with the single-argument constructor.
        /// </summary>
        private static readonly HttpClient sharedClient = HttpClientFactory.kfq(TimeSpan.FromMinutes(20), false);
        private readonly HttpClient httpClient;

        private readonly Uri endpoint;
        private readonly string encodedActivationKey;
        /// <summary>
        /// Used for the polling pause and injectable; the public constructor passes Task.Delay.
        /// </summary>
        private readonly Func<TimeSpan, CancellationToken, Task> delay;
        /// <summary>
        /// Path, size, write time and language of the last upload; while it matches, requestId
        /// stays the same across calls.
        /// </summary>
        private string uploadFingerprint;
        private string requestId;
        private string jobId;
        internal string JobId { get => jobId; private set => jobId = value; }

        internal TranscriptionClient(string activationKey) : this(sharedClient, new Uri("https://api.transcribe.example/v1/client/ai/transcriptions"), activationKey, Task.Delay) { }

        internal TranscriptionClient(HttpClient client, Uri endpoint, string activationKey, Func<TimeSpan, CancellationToken, Task> delay)
        {
            if (endpoint.Scheme != Uri.UriSchemeHttps)
            {
                throw new ArgumentException("Transcription requires HTTPS.", nameof(endpoint));
            }

            httpClient = client;
            // Trims all trailing slashes and adds exactly one, so ".../transcriptions//" and
            // ".../transcriptions" both become ".../transcriptions/".
            this.endpoint = new Uri(endpoint.AbsoluteUri.TrimEnd('/') + "/");
            // A null key is encoded the same as an empty one rather than throwing.
            encodedActivationKey = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(activationKey ?? string.Empty));
            this.delay = delay;
        }

        internal async Task<CaptureLimits> GetLimitsAsync(CancellationToken cancellationToken)
        {
            var limits = await this.SendRequestAsync<CaptureLimits>(HttpMethod.Get, "options", null, cancellationToken).ConfigureAwait(false);
            // Rejects limits that would make every later size or format check meaningless, such as
            // a zero MaxBytes or an empty format list.
            if (limits.MaxSeconds <= 0 || limits.MaxBytes <= 0 || limits.Formats == null || limits.Formats.Length == 0)
            {
                throw new IOException("The transcription service returned invalid recording limits. Please try again later.");
            }

            return limits;
        }

        internal async Task<TranscriptionResult> TranscribeFileAsync(string filePath, string languageCode, IProgress<string> progress, CancellationToken cancellationToken)
        {
            var info = new FileInfo(filePath);
            if (!info.Exists)
            {
                throw new IOException("The selected media file no longer exists.");
            }

            // Lowercased so "Clip.MP3" matches "mp3"; the server's list is compared
            // case-sensitively against this value.
            var extension = info.Extension.TrimStart('.').ToLowerInvariant();
            progress?.Report(QuateTia.Screenpresso.Resources2.SubtitleCheckingTranscription);
            var options = await this.GetLimitsAsync(cancellationToken).ConfigureAwait(false);
            // The extension must appear in both the server's list and this fixed audio list, so a
            // format the server accepts but this list lacks is still refused.
            if (options.Formats == null || !options.Formats.Contains(extension) || !new[] { "m4a", "mp3", "wav", "flac", "ogg", "amr" }.Contains(extension))
            {
                throw new InvalidOperationException("Extract the audio before uploading. Full video files cannot be sent for transcription.");
            }

            if (info.Length == 0 || info.Length > options.MaxBytes)
            {
                // Integer division rounds the megabyte figure down, for example a MaxBytes of
                // 26214400 shows as 25 MB.
                throw new InvalidOperationException("Select a nonempty file smaller than " + (options.MaxBytes / 1048576) + " MB.");
            }

            // Any change in path, length, modification time or language yields a new requestId and
            // drops the old JobId; an unchanged file resends the same requestId.
            var regionFingerprint = info.FullName + "|" + info.Length + "|" + info.LastWriteTimeUtc.Ticks + "|" + languageCode;
            if (regionFingerprint != uploadFingerprint)
            {
                uploadFingerprint = regionFingerprint;
                requestId = Guid.NewGuid().ToString();
                JobId = null;
            }

            progress?.Report(QuateTia.Screenpresso.Resources2.SubtitlePreparingUpload);
            var request = new Dictionary<string, object> { ["requestId"] = requestId, ["format"] = extension, ["sizeBytes"] = info.Length };
            if (!string.IsNullOrWhiteSpace(languageCode)) request["languageCode"] = languageCode;
            var initial = await this.SendRequestAsync<UploadJobStatus>(HttpMethod.Post, "uploads", request, cancellationToken).ConfigureAwait(false);
            // The job id is placed in later request paths, so it is checked before it is stored or
            // used.
            ValidateJobId(initial.JobId);
            JobId = initial.JobId;
            // A null Upload skips the PUT and goes straight to polling.
            if (initial.Upload != null)
            {
                progress?.Report(QuateTia.Screenpresso.Resources2.SubtitleUploading);
                await this.UploadFileAsync(info, initial.Upload, cancellationToken).ConfigureAwait(false);
            }

            var status = initial;
            var startedAt = DateTime.UtcNow;
            while (true)
            {
                cancellationToken.ThrowIfCancellationRequested();
                // UPLOADING or STARTING sends a start request with the job id; the reply then goes
                // through the same checks below, so a STARTING reply leads to a wait and another
                // poll.
                if (status.Status == "UPLOADING" || status.Status == "STARTING")
                {
                    progress?.Report(QuateTia.Screenpresso.Resources2.SubtitleStarting);
                    status = await this.SendRequestAsync<UploadJobStatus>(HttpMethod.Post, string.Empty, new Dictionary<string, object> { ["jobId"] = JobId }, cancellationToken).ConfigureAwait(false);
                }

                if (status.Status == "COMPLETED")
                {
                    return await this.SendRequestAsync<TranscriptionResult>(HttpMethod.Get, JobId + "/result", null, cancellationToken).ConfigureAwait(false);
                }

                // Clearing the fingerprint makes the next call with the same file get a fresh
                // requestId instead of reusing this ended one.
                if (status.Status == "FAILED" || status.Status == "CANCELLED" || status.Status == "EXPIRED")
                {
                    uploadFingerprint = null;
                    throw new InvalidOperationException(status.Error ?? "The transcription expired or was cancelled. Try again to start a new request.");
                }

                // The two-hour limit is measured from the first status; a TIMED_OUT status keeps
                // the fingerprint, so a retry reuses the requestId.
                if (status.Status == "TIMED_OUT" || DateTime.UtcNow - startedAt > TimeSpan.FromHours(2))
                {
                    throw new TimeoutException(status.Error ?? QuateTia.Screenpresso.Resources2.SubtitleTakingLonger);
                }

                // Any status not handled above, including UPLOADING returned by the start request,
                // ends the loop here.
                if (status.Status != "STARTING" && status.Status != "IN_PROGRESS")
                {
                    throw new InvalidOperationException("The server returned an unexpected transcription status.");
                }

                progress?.Report(QuateTia.Screenpresso.Resources2.SubtitleGenerating);
                // Clamps the server's hint to 10 through 30 seconds: 5 becomes 10, 45 becomes 30,
                // and 0 becomes 10.
                var wait = Math.Min(30, Math.Max(10, status.PollAfterSeconds));
                await this.delay(TimeSpan.FromSeconds(wait), cancellationToken).ConfigureAwait(false);
                status = await this.SendRequestAsync<UploadJobStatus>(HttpMethod.Get, JobId, null, cancellationToken).ConfigureAwait(false);
            }
        }

        internal async Task DownloadSubtitlesAsync(string url, string destination, CancellationToken cancellationToken)
        {
            // The linked source ends the download after two minutes or when the caller cancels,
            // whichever comes first.
            using (var timeout = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            {
                timeout.CancelAfter(TimeSpan.FromMinutes(2));
                var uri = ValidateStorageUrl(url);
                var directory = Path.GetDirectoryName(Path.GetFullPath(destination));
                // Writing to a temporary file in the destination's own directory keeps the final
                // File.Move on the same volume.
                var temporaryPath = Path.Combine(directory, ".obrovio-" + Guid.NewGuid().ToString("N") + ".tmp");
                try
                {
                    using (var response = await httpClient.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, timeout.Token).ConfigureAwait(false))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            throw new IOException(QuateTia.Screenpresso.Resources2.SubtitleDownloadFailed);
                        }

                        using (var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                        using (var output = new FileStream(temporaryPath, FileMode.CreateNew, FileAccess.Write, FileShare.None, 81920, true))
                        {
                            var buffer = new byte[81920];
                            long total = 0;
                            int read;
                            while ((read = await stream.ReadAsync(buffer, 0, buffer.Length, timeout.Token).ConfigureAwait(false)) != 0)
                            {
                                total += read;
                                // Stops once more than 16 MiB (16777216 bytes) have arrived,
                                // checked before the chunk that crosses the limit is written.
                                if (total > 16777216)
                                {
                                    throw new IOException("The transcription result is too large.");
                                }

                                await output.WriteAsync(buffer, 0, read, timeout.Token).ConfigureAwait(false);
                            }
                        }
                    }

                    if (string.Equals(Path.GetExtension(destination), ".srt", StringComparison.OrdinalIgnoreCase))
                    {
                        SubtitleFile.ShiftSubtitles(File.ReadAllText(temporaryPath), 0, null, 1);
                    }

                    // A timeout that fires after the body was read still aborts before the
                    // destination is touched.
                    timeout.Token.ThrowIfCancellationRequested();
                    // File.Move throws when the target exists, so an existing destination is
                    // truncated and overwritten by copying instead.
                    if (File.Exists(destination))
                    {
                        using (var source = new FileStream(temporaryPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                        using (var output = new FileStream(destination, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                        {
                            await source.CopyToAsync(output).ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        File.Move(temporaryPath, destination);
                    }
                }
                catch (OperationCanceledException) when (!cancellationToken.IsCancellationRequested)
                {
                    throw new TimeoutException(QuateTia.Screenpresso.Resources2.SubtitleDownloadTimedOut);
                }
                finally
                {
                    // Runs on success too; after a successful move the temporary path no longer
                    // exists, so nothing is deleted.
                    if (File.Exists(temporaryPath)) File.Delete(temporaryPath);
                }
            }
        }

        private async Task UploadFileAsync(FileInfo file, LinkInfo upload, CancellationToken cancellationToken)
        {
            var target = ValidateStorageUrl(upload.Url);
            using (var stream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read, 81920, true))
            using (var request = new HttpRequestMessage(HttpMethod.Put, target))
            {
                request.Content = new StreamContent(stream);
                request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                // The length comes from the open stream, so the declared size matches the bytes
                // actually sent.
                request.Content.Headers.ContentLength = stream.Length;
                // With If-None-Match "*" storage writes only if no object exists there yet; a 412
                // reply below means the object already exists and counts as success, so re-running
                // the same request does not fail on the PUT.
                request.Headers.TryAddWithoutValidation("If-None-Match", "*");
                using (var response = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode && response.StatusCode != HttpStatusCode.PreconditionFailed)
                    {
                        throw new IOException(QuateTia.Screenpresso.Resources2.SubtitleUploadFailed);
                    }
                }
            }
        }

        private static void ValidateJobId(string id)
        {
            // Accepts exactly 48 lowercase hexadecimal characters; an uppercase letter or a
            // 47-character id is rejected.
            if (id == null || id.Length != 48 || id.Any(c => !"0123456789abcdef".Contains(c)))
            {
                throw new IOException("The transcription service returned an invalid job identifier.");
            }
        }

        internal static Uri ValidateStorageUrl(string url)
        {
            Uri uri;
            // Requires an absolute HTTPS address on the default port, with no user info, whose
            // host ends in the fixed storage suffix; both the upload target and the subtitle
            // download pass through this check.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.Scheme != Uri.UriSchemeHttps || !uri.IsDefaultPort || uri.UserInfo.Length != 0 || !uri.Host.EndsWith(".s3.eu-west-1.amazonaws.com", StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("The transcription service returned an invalid storage address.");
            }

            return uri;
        }
    }
}
