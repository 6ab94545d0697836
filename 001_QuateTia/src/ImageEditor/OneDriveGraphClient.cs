/*
 * Wraps Microsoft Graph calls for a OneDrive account. Every request goes through SendAsync, which
 * builds and checks the URL, attaches a bearer token, retries throttled responses and turns
 * failures into OneDriveHttpException. Tokens come either from an injected provider or from an
 * interactive browser credential rebuilt from the serialized authentication record exposed as
 * Buffer. Without a provider, Authenticate or VerifyAsync must run, or Buffer must be set, before
 * authenticated calls can succeed. SendJson adds a blocking JSON request and parse on top of
 * SendAsync.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Azure.Core;
using Azure.Core.Pipeline;
using Azure.Identity;
using QuateTia.Screenpresso;
using Newtonsoft.Json.Linq;

namespace ImageEditor
{
    internal sealed class OneDriveGraphClient : IDisposable
    {
        /// <summary>
        /// The same scopes are used for interactive sign-in and for silent token requests, so the
        /// saved record covers every token asked for later.
        /// </summary>
        private static readonly string[] Scopes = { "User.Read", "Files.ReadWrite" };
        private readonly HttpClient httpClient;
        private readonly Func<CancellationToken, Task<string>> tokenProvider;
        private InteractiveBrowserCredential credential;
        private byte[] authenticationRecord;
        public OneDriveGraphClient(HttpMessageHandler handler = null, Func<CancellationToken, Task<string>> tokenProvider = null)
        {
            HttpMessageHandler messageHandler = handler;
            if (handler == null)
            {
                // Redirects are turned off, so a 302 reaches SendAsync, which returns it to the
                // caller instead of following it.
                HttpClientHandler clientHandler = new HttpClientHandler();
                clientHandler.Proxy = ProxySettings.CreateProxy(null);
                clientHandler.AllowAutoRedirect = false;
                messageHandler = clientHandler;
            }
            this.httpClient = new HttpClient(messageHandler);
            this.httpClient.Timeout = TimeSpan.FromMinutes(5d);
            this.tokenProvider = tokenProvider;
        }
        /// <summary>
        /// Setting a new record drops the cached credential, so the next token request rebuilds it
        /// from the new record; null makes token requests fail until Authenticate runs.
        /// </summary>
        public byte[] Buffer { get { return this.authenticationRecord; } set { this.authenticationRecord = value; this.credential = null; } }
        private InteractiveBrowserCredential CreateCredential()
        {
            // DisableAutomaticAuthentication makes silent token requests throw
            // AuthenticationRequiredException instead of opening a browser. The transport reuses
            // this client's HttpClient, so identity traffic goes through the same handler.
            InteractiveBrowserCredentialOptions options = new InteractiveBrowserCredentialOptions { ClientId = "00000000-0000-0000-0000-000000000000", TenantId = "common", DisableAutomaticAuthentication = true, TokenCachePersistenceOptions = new TokenCachePersistenceOptions { Name = AppInfo.Title }, Transport = new HttpClientTransport(this.httpClient) };
            if (this.authenticationRecord != null) { using (MemoryStream stream = new MemoryStream(this.authenticationRecord, false)) { options.AuthenticationRecord = AuthenticationRecord.Deserialize(stream); } }
            return new InteractiveBrowserCredential(options);
        }
        public async Task Authenticate(CancellationToken cancellationToken)
        {
            // A fresh credential is used, and the stored record and credential are replaced only
            // after sign-in and serialization both succeed, so a cancelled or failed sign-in
            // leaves the previous account intact.
            InteractiveBrowserCredential newCredential = this.CreateCredential();
            AuthenticationRecord record = await newCredential.AuthenticateAsync(new TokenRequestContext(Scopes), cancellationToken).ConfigureAwait(false);
            using (MemoryStream stream = new MemoryStream()) { await record.SerializeAsync(stream, cancellationToken).ConfigureAwait(false); this.authenticationRecord = stream.ToArray(); }
            this.credential = newCredential;
        }
        private async Task<string> GetAccessTokenAsync(CancellationToken cancellationToken)
        {
            // An injected provider takes precedence over the stored record and credential
            // entirely.
            if (this.tokenProvider != null) return await this.tokenProvider(cancellationToken).ConfigureAwait(false);
            if (this.authenticationRecord == null) throw new InvalidOperationException("Reconnect this OneDrive account in sharing settings to use Microsoft Graph. Your existing account and folder settings have been preserved.");
            if (this.credential == null) this.credential = this.CreateCredential();
            try { AccessToken token = await this.credential.GetTokenAsync(new TokenRequestContext(Scopes), cancellationToken).ConfigureAwait(false); return token.Token; }
            catch (AuthenticationRequiredException ex) { throw new InvalidOperationException("Reconnect this OneDrive account in sharing settings. Interactive sign-in is required.", ex); }
        }
        /// <summary>
        /// Signs in (unless a token provider is set) and reads the drive once, so a bad account
        /// throws here.
        /// </summary>
        public async Task VerifyAsync(CancellationToken cancellationToken)
        {
            if (this.tokenProvider == null) await this.Authenticate(cancellationToken).ConfigureAwait(false);
            using (await this.SendAsync(HttpMethod.Get, "me/drive", null, null, cancellationToken).ConfigureAwait(false)) { }
        }
        /// <summary>
        /// A delta link is kept as the next cursor; it must point back at Microsoft Graph.
        /// </summary>
        public static void ValidateDeltaLink(string deltaLink) { BuildGraphUri(deltaLink); }
        internal static Uri BuildGraphUri(string path)
        {
            Uri uri = new Uri(new Uri("https://graph.microsoft.com/v1.0/"), path);
            if (uri.Scheme != "https" || !uri.IsDefaultPort || uri.Host != "graph.microsoft.com" || !uri.AbsolutePath.StartsWith("/v1.0/", StringComparison.Ordinal) || !string.IsNullOrEmpty(uri.UserInfo)) throw new InvalidOperationException("Invalid Microsoft Graph continuation URL.");
            return uri;
        }
        public async Task<HttpResponseMessage> SendAsync(HttpMethod method, string path, byte[] data, string contentType, CancellationToken cancellationToken, bool authenticated = true, long? offset = null, long? total = null)
        {
            // Unauthenticated requests, such as upload URLs, take any absolute URL but must still
            // be HTTPS without user info, and they get no Authorization header.
            Uri uri = authenticated ? BuildGraphUri(path) : new Uri(path, UriKind.Absolute);
            if (uri.Scheme != "https" || !string.IsNullOrEmpty(uri.UserInfo)) throw new InvalidOperationException("An HTTPS transfer URL is required.");
            for (int attempt = 0; ; attempt++)
            {
                using (HttpRequestMessage message = new HttpRequestMessage(method, uri))
                {
                    // A token is fetched on each attempt, so a retry after a long delay does not
                    // reuse an expired token.
                    if (authenticated) { HttpRequestHeaders headers = message.Headers; headers.Authorization = new AuthenticationHeaderValue("Bearer", await this.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false)); }
                    if (data != null)
                    {
                        message.Content = new ByteArrayContent(data);
                        message.Content.Headers.ContentType = new MediaTypeHeaderValue(contentType ?? "application/octet-stream");
                        // When offset is given, total must also be set. For example, offset 0 with
                        // 10 bytes and total 100 sends "bytes 0-9/100".
                        if (offset != null) message.Content.Headers.ContentRange = new ContentRangeHeaderValue(offset.Value, offset.Value + data.Length - 1, total.Value);
                    }
                    // Only headers are read before returning, so the caller owns the response,
                    // must dispose it and reads the body as a stream.
                    HttpResponseMessage response = await this.httpClient.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    // A 429 or 503 is retried at most twice, giving three sends in all. POST is
                    // never retried. The third throttled response falls through to the error check
                    // below.
                    if ((response.StatusCode == (HttpStatusCode)429 || response.StatusCode == HttpStatusCode.ServiceUnavailable) && attempt < 2 && method != HttpMethod.Post)
                    {
                        // Without Retry-After, the wait is attempt+1 seconds: 1 s, then 2 s. A
                        // Retry-After date is turned into the time left until then. Any value is
                        // clamped to 0–30 s, so Retry-After of 45 s waits 30 s.
                        TimeSpan delay = response.Headers.RetryAfter?.Delta ?? TimeSpan.FromSeconds(attempt + 1);
                        if (response.Headers.RetryAfter != null && response.Headers.RetryAfter.Date != null) delay = response.Headers.RetryAfter.Date.Value - DateTimeOffset.UtcNow;
                        response.Dispose();
                        await Task.Delay(TimeSpan.FromSeconds(Math.Max(0d, Math.Min(30d, delay.TotalSeconds))), cancellationToken).ConfigureAwait(false);
                        continue;
                    }
                    // A 302 counts as success, so redirect responses reach the caller with their
                    // Location header.
                    if (!response.IsSuccessStatusCode && response.StatusCode != HttpStatusCode.Found)
                    {
                        HttpStatusCode status = response.StatusCode;
                        response.Dispose();
                        throw new OneDriveHttpException(status);
                    }
                    return response;
                }
            }
        }
        public JObject SendJson(HttpMethod method, string path, JObject body, CancellationToken cancellationToken)
        {
            // Blocks on the async call. An empty or whitespace body yields an empty JObject, so
            // calls that return no content still give a non-null result.
            using (HttpResponseMessage response = SendAsync(method, path, body == null ? null : Encoding.UTF8.GetBytes(body.ToString()), "application/json", cancellationToken).GetAwaiter().GetResult()) { string text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult(); return string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text); }
        }
        public void Dispose() { this.httpClient.Dispose(); }
    }
    /// <summary>
    /// The message carries the numeric status, so a 404 reads "OneDrive request failed (HTTP
    /// 404).", and StatusCode keeps it for callers to branch on.
    /// </summary>
    internal sealed class OneDriveHttpException : HttpRequestException { private readonly HttpStatusCode statusCode; public HttpStatusCode StatusCode { get { return this.statusCode; } } public OneDriveHttpException(HttpStatusCode status) : base("OneDrive request failed (HTTP " + ((int)status) + ").") { this.statusCode = status; } }
}
