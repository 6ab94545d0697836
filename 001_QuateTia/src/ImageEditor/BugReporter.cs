/*
 * Builds a bug report in two parts and delivers it in three requests. CreateReport zips the
 * caller's details, stamped with report ID, version, language and license flag, together with
 * attachment files into an in-memory archive under size caps, and separately builds small metadata
 * holding the archive's size, SHA-256 checksum and a hashed fingerprint. SendAsync posts that
 * metadata for an upload authorization, sends the archive as a multipart form to the returned
 * storage URL, then posts a completion call. Every request goes through PostAsync, which checks
 * the policy again and bounds time and response size. The report's UploadCompleted flag lets a
 * later retry skip straight to completion.
 */
namespace ImageEditor;

using QuateTia;
using QuateTia.Screenpresso;
using Resources2 = QuateTia.Screenpresso.Resources2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

/// <summary>Sends a bug report: metadata goes to the report service, the archive is uploaded directly to S3.</summary>
internal static class BugReporter
{
    /// <summary>
    /// Shared by both phases: CreateReport fills Id, Archive and Metadata, while SendAsync sets and
    /// clears UploadCompleted across repeated calls on the same instance.
    /// </summary>
    internal sealed class BugReport
    {
        internal string Id;
        internal byte[] Archive;
        internal JObject Metadata;
        internal bool UploadCompleted;
    }

    /// <summary>
    /// Each delegate and setting can be replaced on an instance, so the policy check, identity
    /// sources, request factory and logging can be swapped without changing the send logic.
    /// </summary>
    internal sealed class ReportServices
    {
        internal string ServiceUrl = "https://webapi.reports.example/v1/bug-reports";
        /// <summary>
        /// Reporting stays enabled unless NoStats or NoErrorReportingEmail is true; a missing app
        /// instance or policy object leaves it enabled.
        /// </summary>
        internal Func<bool> IsEnabled = () =>
        {
            var policies = QuateTia.Screenpresso.App.Instance?.Policies;
            return policies?.NoStats != true && policies?.NoErrorReportingEmail != true;
        };
        internal Func<string> GetVersion = () => AppInfo.Version.ToString();
        internal Func<string> GetLanguage = () => QuateTia.Screenpresso.Resources2.TwoLetterISOLanguageName;
        internal Func<bool> HasValidLicense = () => LicenseManager2.ValidLicense;
        internal Func<string> GetSessionId = TelemetryClient.GetMachineGuid;
        internal Func<string> GetUserId = TelemetryClient.GetCurrentUserSid;
        internal Func<string, HttpWebRequest> CreateWebRequest = url => QuateTia.Screenpresso.ProxySettings.CreateNewWebRequest(url, false, null);
        internal Func<Uri, bool> IsTrustedUploadUri = uri =>
            uri.Scheme == Uri.UriSchemeHttps && uri.Port == 443 &&
            string.IsNullOrEmpty(uri.UserInfo) &&
            Regex.IsMatch(uri.DnsSafeHost, @"^[a-z0-9][a-z0-9.-]*\.s3[.-][a-z0-9-]+\.amazonaws\.com$", RegexOptions.CultureInvariant);
        internal Action<string> LogError = message => new XLogger("XBugReportUpload", false).Warn(nameof(SendAsync), 0, "error", message);
        // Metadata is tiny; the archive gets longer.
        internal int MetadataTimeout = 20000;
        internal int UploadTimeout = 120000;
    }

    /// <summary>
    /// Checked once, after the zip is closed, so the whole archive is built in memory before it can
    /// be rejected.
    /// </summary>
    internal const int MaxCompressedBytes = 10 * 1024 * 1024;
    /// <summary>
    /// Counted across all entries together, report.json included, not per file.
    /// </summary>
    private const int MaxExpandedBytes = 32 * 1024 * 1024; // uncompressed limit

    internal static BugReport CreateReport(JObject details, IEnumerable<string> attachments, string exceptionType, string fingerprintSource, ReportServices services = null)
    {
        services = services ?? new ReportServices();
        // Throws instead of returning a result, so callers must handle the disabled case before a
        // report exists.
        if (!services.IsEnabled()) throw new InvalidOperationException("Bug reporting is disabled by administrator policy.");
        var report = new BugReport { Id = Guid.NewGuid().ToString("D") };
        var version = services.GetVersion();
        var language = services.GetLanguage();
        var pro = services.HasValidLicense();

        // Cloned so the caller's object is left unchanged; any caller keys with these names are
        // overwritten.
        var fields = (JObject)details.DeepClone();
        fields["formatVersion"] = 1;
        fields["reportId"] = report.Id;
        fields["softwareVersion"] = version;
        fields["language"] = language;
        fields["pro"] = pro;

        long expandedBytes = 0;
        using (var archiveStream = new MemoryStream())
        {
            // leaveOpen keeps archiveStream usable after the zip is disposed, and disposing the
            // zip is what finishes the archive, so Length and ToArray must come after this block.
            using (var zip = new ZipArchive(archiveStream, ZipArchiveMode.Create, true))
            {
                using (var metadataStream = new MemoryStream(Encoding.UTF8.GetBytes(fields.ToString(Formatting.None))))
                    AddEntry(zip, "report.json", metadataStream, ref expandedBytes);
                var serial = 0;
                foreach (var attachment in attachments)
                {
                    // The sharing flags let files that other processes still hold open for writing
                    // or deletion be read.
                    using (var input = new FileStream(attachment, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                        AddEntry(zip, "attachments/" + (++serial).ToString("D2") + "-" + Path.GetFileName(attachment), input, ref expandedBytes);
                }
            }
            if (archiveStream.Length > MaxCompressedBytes) throw new InvalidOperationException("The compressed report exceeds 10 MB. Please send it by email.");
            report.Archive = archiveStream.ToArray();
        }

        using (var sha = System.Security.Cryptography.SHA256.Create())
        {
            // Kept apart from the archive: exceptionType is cut to 256 characters,
            // fingerprintSource leaves only as a 64-character lowercase hex SHA-256, and the
            // checksum is the Base64 SHA-256 of the exact archive bytes; email is copied from
            // details if present, otherwise a null token.
            report.Metadata = new JObject
            {
                ["reportId"] = report.Id,
                ["softwareVersion"] = version,
                ["pro"] = pro,
                ["sid"] = TelemetryClient.SafeReadValue(services.GetSessionId),
                ["uid"] = TelemetryClient.SafeReadValue(services.GetUserId),
                ["email"] = details["email"]?.DeepClone(),
                ["event"] = "bug_report",
                ["size"] = report.Archive.Length,
                ["checksum"] = Convert.ToBase64String(sha.ComputeHash(report.Archive)),
                // Metadata only, never the diagnostic payload.
                ["data"] = new JObject
                {
                    ["language"] = language,
                    ["exceptionType"] = exceptionType.Length <= 256 ? exceptionType : exceptionType.Substring(0, 256),
                    ["fingerprint"] = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(fingerprintSource))).Replace("-", "").ToLowerInvariant()
                }
            };
        }
        return report;
    }

    /// <summary>
    /// Copies in 81,920-byte chunks, adding each chunk to the running total passed by ref, so the
    /// limit can fail mid-copy: after 15 MB of earlier entries, a 20 MB log throws partway through.
    /// </summary>
    private static void AddEntry(ZipArchive zip, string name, Stream input, ref long expandedBytes)
    {
        using (var output = zip.CreateEntry(name, CompressionLevel.Optimal).Open())
        {
            var buffer = new byte[81920];
            int count;
            while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                expandedBytes += count;
                if (expandedBytes > MaxExpandedBytes) throw new InvalidOperationException("The report exceeds 32 MB before compression. Please send it by email.");
                output.Write(buffer, 0, count);
            }
        }
    }

    /// <summary>
    /// Cancellation and errors come back as a failed TelemetryResult whose message names the stage
    /// reached, not as exceptions. Calling again with the same report keeps its ID; once the upload
    /// has succeeded, only completion is retried.
    /// </summary>
    internal static async Task<TelemetryClient.TelemetryResult> SendAsync(BugReport report, CancellationToken cancellationToken, ReportServices services = null)
    {
        services = services ?? new ReportServices();
        // Updated before each phase so failure messages say which request failed.
        var stage = "Report authorization";
        try
        {
            cancellationToken.ThrowIfCancellationRequested();
            // Policy is checked again before every request.
            if (!services.IsEnabled()) return new TelemetryClient.TelemetryResult { Message = "Bug reporting is disabled by administrator policy." };
            if (!report.UploadCompleted)
            {
                var authorization = await PostMetadataAsync(services.ServiceUrl, report.Metadata, HttpStatusCode.OK, services, cancellationToken).ConfigureAwait(false);
                // The service must echo this report's ID before anything is uploaded.
                if ((string)authorization["reportId"] != report.Id) throw new InvalidDataException("Unexpected report ID in upload authorization.");
                var upload = authorization["upload"] as JObject;
                // The authorization must hold an upload object with a fields object and an
                // absolute url that passes IsTrustedUploadUri.
                if (!(upload?["fields"] is JObject fields) || !Uri.TryCreate((string)upload["url"], UriKind.Absolute, out var uploadUri) || !services.IsTrustedUploadUri(uploadUri))
                    throw new InvalidDataException("Invalid report upload authorization.");

                stage = "Report upload";
                await Upload(uploadUri, fields, report.Archive, services, cancellationToken).ConfigureAwait(false);
                // Set only after the upload returns its expected status, so a failed upload is
                // repeated with a fresh authorization.
                report.UploadCompleted = true;
            }

            stage = "Report completion";
            // Completion is accepted only as 202 with the same report ID echoed back.
            var completed = await PostMetadataAsync(services.ServiceUrl + "/complete", new JObject { ["reportId"] = report.Id }, HttpStatusCode.Accepted, services, cancellationToken).ConfigureAwait(false);
            if ((string)completed["reportId"] != report.Id) throw new InvalidDataException("Unexpected report completion response.");
            return new TelemetryClient.TelemetryResult { Success = true, StatusCode = HttpStatusCode.Accepted };
        }
        catch (WebException exws)
        {
            // Null when no HTTP response arrived, such as on a DNS failure or abort; the exception
            // message is reported instead.
            var status = (exws.Response as HttpWebResponse)?.StatusCode;
            exws.Response?.Dispose();
            // The authorization may have expired after an earlier successful upload; request a fresh one next time.
            if (status == HttpStatusCode.Conflict) report.UploadCompleted = false;
            // For example, a rejected upload yields "Report upload: HTTP 403 (Forbidden).".
            var detail = stage + ": " + (status.HasValue ? "HTTP " + (int)status.Value + " (" + status.Value + ")." : exws.Message);
            return CreateFailure(services, detail, status);
        }
        catch (Exception ex)
        {
            return CreateFailure(services, stage + ": " + ex.Message);
        }
    }

    private static TelemetryClient.TelemetryResult CreateFailure(ReportServices services, string message, HttpStatusCode? status = null)
    {
        // A failing logger is ignored so it cannot replace the failure result.
        try { services.LogError(message); } catch { }
        return new TelemetryClient.TelemetryResult { Message = message, StatusCode = status };
    }

    private static async Task<JObject> PostMetadataAsync(string url, JObject data, HttpStatusCode expected, ReportServices services, CancellationToken token)
    {
        var body = Encoding.UTF8.GetBytes(data.ToString(Formatting.None));
        // The limit applies to the UTF-8 byte length, not the character count.
        if (body.Length > 4096) throw new InvalidDataException("Report metadata exceeds 4 KB.");
        return await PostAsync(url, "application/json", new[] { body }, expected, services.MetadataTimeout, true, services, token).ConfigureAwait(false);
    }

    private static Task<JObject> Upload(Uri uri, JObject fields, byte[] archive, ReportServices services, CancellationToken token)
    {
        // Between 1 and 32 fields are accepted.
        if (fields.Count == 0 || fields.Count > 32) throw new InvalidDataException("Invalid upload fields.");
        var boundary = "Obrovio" + Guid.NewGuid().ToString("N");
        var prefix = new StringBuilder();
        foreach (JProperty field in fields.Properties())
        {
            // Names are limited to letters, digits, underscore and hyphen, and values must be JSON
            // strings, so each can be placed directly into the part headers.
            if (!Regex.IsMatch(field.Name, "^[a-zA-Z0-9_-]+$") || field.Value.Type != JTokenType.String) throw new InvalidDataException("Invalid upload field.");
            prefix.Append("--").Append(boundary).Append("\r\nContent-Disposition: form-data; name=\"").Append(field.Name).Append("\"\r\n\r\n").Append((string)field.Value).Append("\r\n");
        }
        // The file part follows all form fields.
        prefix.Append("--").Append(boundary).Append("\r\nContent-Disposition: form-data; name=\"file\"; filename=\"report.zip\"\r\nContent-Type: application/zip\r\n\r\n");
        // Written as three buffers in order, so the archive is not copied into one combined array.
        var parts = new[] { Encoding.UTF8.GetBytes(prefix.ToString()), archive, Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n") };
        // A successful upload must answer 204; readJson is false, so the result is null.
        return PostAsync(uri.AbsoluteUri, "multipart/form-data; boundary=" + boundary, parts, HttpStatusCode.NoContent, services.UploadTimeout, false, services, token);
    }

    // One operation deadline covers connect, writes, response, and body read.
    private static async Task<JObject> PostAsync(string url, string contentType, byte[][] parts, HttpStatusCode expected, int timeout, bool readJson, ReportServices services, CancellationToken token)
    {
        token.ThrowIfCancellationRequested();
        // Checked here too, so a policy change between phases stops the next request.
        if (!services.IsEnabled()) throw new InvalidOperationException("Bug reporting was disabled before sending.");
        using (var linked = CancellationTokenSource.CreateLinkedTokenSource(token))
        {
            // One deadline for the whole exchange; request.Timeout and ReadWriteTimeout apply the
            // same value to each blocking step.
            linked.CancelAfter(timeout);
            var request = services.CreateWebRequest(url);
            request.Method = "POST";
            request.ContentType = contentType;
            request.ContentLength = 0;
            // ContentLength must equal the sum of all parts, because write buffering is off and
            // the body is streamed.
            foreach (var part in parts) request.ContentLength += part.Length;
            // A 3xx reply then fails the status check instead of being followed to another host.
            request.AllowAutoRedirect = false;
            request.AllowWriteStreamBuffering = false;
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            // Only certificates with no policy errors are accepted.
            request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => errors == SslPolicyErrors.None;
            // GetRequestStreamAsync and GetResponseAsync take no token, so timeout or cancellation
            // aborts the request and the pending call fails with a WebException.
            using (linked.Token.Register(request.Abort))
            {
                using (var requestStream = await request.GetRequestStreamAsync().ConfigureAwait(false))
                {
                    foreach (var part in parts) await requestStream.WriteAsync(part, 0, part.Length, linked.Token).ConfigureAwait(false);
                }
                using (var response = (HttpWebResponse)await request.GetResponseAsync().ConfigureAwait(false))
                {
                    // Turns a deadline that fired after the response arrived into a cancellation
                    // error.
                    linked.Token.ThrowIfCancellationRequested();
                    if (response.StatusCode != expected) throw new InvalidDataException("Unexpected HTTP " + (int)response.StatusCode + ".");
                    if (!readJson) return null;
                    using (var input = response.GetResponseStream())
                    using (var output = new MemoryStream())
                    {
                        var buffer = new byte[4096];
                        int count;
                        while ((count = await input.ReadAsync(buffer, 0, buffer.Length, linked.Token).ConfigureAwait(false)) > 0)
                        {
                            // Stops reading once the body would pass 16 KB.
                            if (output.Length + count > 16384) throw new InvalidDataException("Report service response is too large.");
                            output.Write(buffer, 0, count);
                        }
                        // Parse throws unless the body is a single JSON object.
                        return JObject.Parse(Encoding.UTF8.GetString(output.ToArray()));
                    }
                }
            }
        }
    }
}
