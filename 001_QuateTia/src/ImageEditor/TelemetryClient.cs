/*
 * Sends a JSON telemetry event by HTTP POST and reports whether it worked, turning exceptions into
 * a result or false rather than throwing. The public entry points build a TelemetryServices bundle
 * of replaceable delegates and hand it to SendTelemetryAsync. That method checks a consent
 * delegate, reads machine and user identifiers, wraps the caller's data in an envelope and posts
 * it. Failures go through ReportFailure, which logs a warning and returns a TelemetryResult with
 * the message and any HTTP status. Consent is checked twice, before building the payload and again
 * just before the request is created, so a setting change in between stops the send.
 */
using QuateTia.Screenpresso;
using Resources2 = QuateTia.Screenpresso.Resources2;
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Management;
using System.Net;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Threading;
using System.Security.Principal;
using System.Security.Cryptography;
using QuateTia;

namespace ImageEditor {
    static class TelemetryClient {
        /// <summary>
        /// The default services apply the diagnostics-setting check rather than the user-initiated
        /// one, and the timeout defaults to 10000 ms.
        /// </summary>
        public static async Task<bool> SendAsync(JObject data, CancellationToken cancellationToken = default(CancellationToken)) {
            try {
                return await SendAsync(data, new TelemetryServices(), cancellationToken).ConfigureAwait(false);
            } catch {
                return false;
            }
        }

        public static Task<bool> SendStartupEventAsync() {
            return SendStartupEventAsync(new TelemetryServices());
        }

        internal static Task<bool> SendStartupEventAsync(TelemetryServices services) {
            // Replaces the consent check so startup events depend only on the NoStats policy: a
            // null App, null Policies or NoStats false all let the event through, and the
            // SendDiagnosticData setting is not consulted.
            services.IsDiagnosticsEnabled = () => App.Instance?.Policies?.NoStats != true;
            return SendAsync(
                new JObject { ["event"] = "startup", ["test"] = true }, services, default, timeout: 10000);
        }

        internal static async Task<bool> SendAsync(
            JObject data, TelemetryServices services, CancellationToken cancellationToken, int timeout = 10000, bool userInitiated = false) {
            try {
                // Keeps only the Success flag; SendTelemetryAsync already turns its own failures
                // into results, so this catch is a second guard.
                return (await SendTelemetryAsync(data, services, cancellationToken, timeout, userInitiated).ConfigureAwait(false)).Success;
            } catch {
                return false;
            }
        }

        internal static async Task<TelemetryResult> SendTelemetryAsync(
            JObject data, TelemetryServices services, CancellationToken cancellationToken, int timeout = 10000, bool userInitiated = false) {
            try {
                // Task.Run moves the registry reads, hashing and request setup off the caller's
                // thread.
                return await Task.Run(async () => {
                    // User-initiated sends are gated by policy only, others also by the
                    // diagnostics setting; the chosen delegate is called again before the request
                    // is created.
                    var isEnabled = userInitiated ? services.IsUserInitiatedAllowed : services.IsDiagnosticsEnabled;
                    if (cancellationToken.IsCancellationRequested)
                        return new TelemetryResult { Message = "The request was cancelled." };

                    if (!isEnabled())
                        return new TelemetryResult { Message = "Diagnostic reporting is disabled by settings or administrator policy." };

                    // The linked source fires on the caller's token or after timeout ms, whichever
                    // comes first, and drives the write, the abort registration and the
                    // cancelled-or-failed message.
                    using var linkedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                    linkedTokenSource.CancelAfter(timeout);
                    // A failing read yields null instead of failing the send, so sid and uid may
                    // be null in the envelope.
                    var sessionId = SafeReadValue(services.GetMachineGuid);
                    var userId = SafeReadValue(services.GetUserSid);
                    try { services.LogSendInfo(sessionId, userId); } catch {}

                    // Cloning leaves the caller's JObject untouched by the added fields and the
                    // removals below; null data becomes an empty object.
                    var body = (JObject)(data?.DeepClone() ?? new JObject());
                    body["language"] = services.GetLanguage();
                    body["key"] = HashActivationKey(services.GetActivationKey());
                    // email and event are cloned into the envelope before being removed from the
                    // nested data; if body lacks them they appear as null.
                    var outsideData = new JObject {
                        ["eventId"] = Guid.NewGuid().ToString("D"),
                        ["softwareVersion"] = services.GetVersion(),
                        ["pro"] = services.IsProLicensed(),
                        ["sid"] = sessionId,
                        ["uid"] = userId,
                        ["email"] = body["email"]?.DeepClone(),
                        ["event"] = body["event"]?.DeepClone(),
                        ["data"] = body
                    };
                    // For the startup call, body ends with test, language and key, while event
                    // sits only at envelope level.
                    foreach (var propertyName in new[] { "pro", "sid", "uid", "email", "event" })
                        body.Remove(propertyName);

                    var payload = Encoding.UTF8.GetBytes(outsideData.ToString(Formatting.None));
                    // If the timeout or the caller's cancellation fired during setup, the
                    // OperationCanceledException is caught by the outer handler and becomes a
                    // failure result.
                    linkedTokenSource.Token.ThrowIfCancellationRequested();
                    if (!isEnabled())
                        return new TelemetryResult { Message = "Diagnostic reporting was disabled before sending." };

                    var request = services.CreateWebRequest("https://webapi.vendor.example/v1/telemetry");
                    request.Method = "POST";
                    request.ContentType = "application/json";
                    request.Accept = "application/json";
                    request.ContentLength = payload.Length;
                    request.Timeout = timeout;
                    request.ReadWriteTimeout = timeout;
                    // With redirects off, a 3xx answer is not followed and ends up as a failure
                    // result.
                    request.AllowAutoRedirect = false;
                    // The per-request callback accepts the server certificate only when no SSL
                    // policy errors were reported.
                    request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => errors == System.Net.Security.SslPolicyErrors.None;

                    // GetRequestStreamAsync and GetResponseAsync take no token, so this
                    // registration aborts the request on timeout or cancellation; the abort
                    // surfaces as a WebException handled below.
                    using var registration = linkedTokenSource.Token.Register(request.Abort);
                    try {
                        using (var stream = await request.GetRequestStreamAsync().ConfigureAwait(false))
                            await stream.WriteAsync(payload, 0, payload.Length, linkedTokenSource.Token).ConfigureAwait(false);
                        using var response = (HttpWebResponse)await request.GetResponseAsync().ConfigureAwait(false);
                        linkedTokenSource.Token.ThrowIfCancellationRequested();
                        // The range includes 200 and excludes 300, so a 204 succeeds and a
                        // returned 3xx is reported as a failure with its status.
                        return (int)response.StatusCode >= 200 && (int)response.StatusCode < 300
                            ? new TelemetryResult { Success = true, StatusCode = response.StatusCode }
                            : ReportFailure(services, "HTTP " + (int)response.StatusCode + " (" + response.StatusCode + ").", response.StatusCode);
                    }
                    catch (WebException ex) {
                        // HttpWebRequest raises error statuses as a WebException with the response
                        // attached; its status is kept and the response disposed.
                        var statusCode = (ex.Response as HttpWebResponse)?.StatusCode;
                        ex.Response?.Dispose();
                        // With a status, the message adds the payload size, e.g. "HTTP 500
                        // (InternalServerError). Payload: 120 bytes."; without one, a fired linked
                        // token means timeout or cancellation, otherwise the exception text is
                        // used.
                        var message = statusCode.HasValue
                            ? "HTTP " + (int)statusCode.Value + " (" + statusCode.Value + "). Payload: " + payload.Length + " bytes."
                            : linkedTokenSource.IsCancellationRequested
                                ? "The request timed out or was cancelled."
                                : ex.Message;
                        return ReportFailure(services, message, statusCode);
                    }
                }).ConfigureAwait(false);
            } catch (Exception ex) {
                // Catches what escapes the lambda, such as the early cancellation or a throwing
                // services delegate, so callers always get a result.
                return ReportFailure(services, ex.Message);
            }
        }

        /// <summary>
        /// Logging errors are swallowed so reporting a failure cannot itself throw; Success keeps
        /// its default false.
        /// </summary>
        private static TelemetryResult ReportFailure(
            TelemetryServices services, string message, HttpStatusCode? statusCode = null) {
            try {
                services.LogSendWarning(message);
            } catch {
            }
            return new TelemetryResult { Message = message, StatusCode = statusCode };
        }

        internal static string SafeReadValue(Func<string> read) {
            try {
                return read();
            } catch {
                return null;
            }
        }

        internal static string GetMachineGuid() {
            // The view follows OS bitness, so a 32-bit process on 64-bit Windows still reads the
            // 64-bit registry; a missing key or non-string value gives null.
            using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32))
            using (var cryptographyKey = baseKey.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                return cryptographyKey?.GetValue("MachineGuid") as string;
        }

        internal static string GetCurrentUserSid() {
            // Returns the SID in string form, or null when the identity has no user SID.
            using (var user = WindowsIdentity.GetCurrent())
                return user.User?.Value;
        }

        /// <summary>
        /// Blank or null keys map to null; otherwise the MD5 of the UTF-8 bytes is returned as 32
        /// lowercase hex characters, so the raw key is not sent.
        /// </summary>
        static string HashActivationKey(string activationKey) {
            if (string.IsNullOrWhiteSpace(activationKey))
                return null;
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(activationKey))).Replace("-", string.Empty).ToLowerInvariant();
        }

        /// <summary>
        /// Success is set only for a 2xx response; Message explains every other outcome, and
        /// StatusCode is present when the server answered.
        /// </summary>
        internal sealed class TelemetryResult {
            internal bool Success { get; set; }
            internal HttpStatusCode? StatusCode { get; set; }
            internal string Message { get; set; }
        }

        /// <summary>
        /// External reads, the request factory and logging are mutable delegates, so a caller such
        /// as the startup path can swap one before sending.
        /// </summary>
        internal sealed class TelemetryServices {
            /// <summary>
            /// Requires the user setting to be on and a Policies object with NoStats false; any
            /// exception counts as disabled.
            /// </summary>
            internal Func<bool> IsDiagnosticsEnabled = () => {
                try {
                    return App.Instance?.Settings?.SendDiagnosticData == true &&
                        App.Instance?.Policies is Policies policies && !policies.NoStats;
                }
                catch {
                    return false;
                }
            };

            /// <summary>
            /// Allows the send unless NoStats or NoErrorReportingEmail is true; a missing App or
            /// Policies counts as allowed.
            /// </summary>
            internal Func<bool> IsUserInitiatedAllowed = () => {
                try {
                    return App.Instance?.Policies?.NoStats != true &&
                        App.Instance?.Policies?.NoErrorReportingEmail != true;
                }
                catch {
                    return false;
                }
            };

            internal Func<string> GetLanguage = () => Resources2.TwoLetterISOLanguageName;
            internal Func<bool> IsProLicensed = () => LicenseManager2.ValidLicense;
            internal Func<string> GetActivationKey = () => App.Instance?.Settings?.ActivationKey;
            internal Func<string> GetVersion = () => AppInfo.Version.ToString();
            internal Func<string> GetMachineGuid = TelemetryClient.GetMachineGuid;
            internal Func<string> GetUserSid = GetCurrentUserSid;
            internal Func<string, HttpWebRequest> CreateWebRequest = url => ProxySettings.CreateNewWebRequest(url, false, null);
            internal Action<string, string> LogSendInfo = (sid, uid) => new XLogger("XTelemetry").Info(nameof(SendAsync), 0, "sid", sid, "uid", uid);
            internal Action<string> LogSendWarning = message => new XLogger("XTelemetry").Warn(nameof(SendAsync), 0, "error", message);
        }
    }
}
