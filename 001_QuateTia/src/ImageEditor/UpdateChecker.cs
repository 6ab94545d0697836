using System;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace ImageEditor
{
    // Checks whether the application can reach its update server and classifies the outcome.
    internal static class UpdateChecker
    {
        // The verdict of a probe of the update server.
        internal enum UpdateStatus
        {
            Success = 0,
            ProxyAuthRequired = 1,
            HostNotFound = 2,
            TimedOut = 3,
            TrustFailure = 4,
            ConnectFailed = 5,
            HttpError = 6,
            InvalidPayload = 7,
            InvalidUrl = 8,
            Failed = 9,
            // Names the connection-test messages use for the same outcomes.
            ProxyAuthenticationRequired = ProxyAuthRequired,
            DnsNameResolutionFailed = HostNotFound,
            DnsResolutionFailed = HostNotFound,
            Timeout = TimedOut,
            SecureConnectionFailed = TrustFailure,
            TlsInspectionFailed = TrustFailure,
            TransportFailed = ConnectFailed,
            UnexpectedHttpStatus = HttpError,
            HttpFailure = HttpError,
            ContentMismatch = InvalidPayload,
            UnexpectedContent = InvalidPayload,
            InvalidConfiguration = InvalidUrl,
        }

        // The expected body of the probed endpoint.
        internal enum ContentKind
        {
            ConnectTest = 0,
            Xml = 1,
            Ping = 2,
        }

        internal sealed class UpdateResult
        {
            public UpdateStatus Status { get; set; }

            public int? HttpStatusCode { get; set; }

            public string ProxyAddress { get; set; }
        }

        // Runs the probe on a background thread so the caller's thread is never blocked.
        internal static Task<UpdateResult> CheckAsync(string url, ContentKind content, Func<string, HttpWebRequest> createRequest,
            CancellationToken cancellationToken, int timeout = 10000)
        {
            // Passing the token to Task.Run means a token already cancelled yields a cancelled
            // task without running the probe.
            return Task.Run(() => Run(url, content, createRequest, cancellationToken, timeout), cancellationToken);
        }

        // The synchronous core: builds the request (timeouts, no-cache policy, auto-redirect off), records the
        // proxy in use, then reads the response while honouring cancellation and the internal deadline.
        private static UpdateResult Run(string url, ContentKind content, Func<string, HttpWebRequest> createRequest,
            CancellationToken cancellationToken, int timeout)
        {
            var result = new UpdateResult();
            using (var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            {
                // The linked source adds an overall deadline of the same length as the per-request
                // timeouts, so a slow body read is also cut off.
                cts.CancelAfter(timeout);
                try
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    var webRequest = createRequest(url);
                    webRequest.Timeout = timeout;
                    webRequest.ReadWriteTimeout = timeout;
                    // No-cache ensures the probe actually reaches the server instead of answering
                    // from a cached copy.
                    webRequest.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                    // Redirects are not followed, so a 3xx reply is treated as an HTTP error and
                    // its status code is kept.
                    webRequest.AllowAutoRedirect = false;
                    // Aborting the request on the linked token turns the deadline or caller
                    // cancellation into a WebException out of GetResponseAsync, which otherwise
                    // would keep waiting.
                    using (cts.Token.Register(webRequest.Abort))
                    {
                        var resolvedUri = webRequest.RequestUri;
                        var proxyUri = webRequest.Proxy?.GetProxy(resolvedUri);
                        // The proxy is recorded only when it differs from the target URI; with no
                        // proxy or a bypass the address is empty, never null.
                        result.ProxyAddress = proxyUri != null && proxyUri != resolvedUri
                            ? proxyUri.Scheme + "://" + proxyUri.Host + ":" + proxyUri.Port
                            : string.Empty;
                        cts.Token.ThrowIfCancellationRequested();
                        using (var webResponse = (HttpWebResponse)webRequest.GetResponseAsync().GetAwaiter().GetResult())
                        using (cts.Token.Register(webResponse.Close))
                        {
                            result.HttpStatusCode = (int)webResponse.StatusCode;
                            // Only 200 reaches the body check; a redirect is never followed.
                            if (webResponse.StatusCode != HttpStatusCode.OK)
                            {
                                result.Status = UpdateStatus.HttpError;
                                return result;
                            }
                            using (var streamReader = new StreamReader(webResponse.GetResponseStream()))
                            {
                                // Bounded read: a body that fills the whole buffer is rejected.
                                var buffer = new char[1 << 18];
                                var total = 0;
                                while (total < buffer.Length)
                                {
                                    var read = streamReader.Read(buffer, total, buffer.Length - total);
                                    if (read <= 0)
                                        break;
                                    total += read;
                                    // Close on cancellation unblocks a stalled Read; this check
                                    // then turns the cut-off into OperationCanceledException
                                    // instead of a short payload.
                                    cts.Token.ThrowIfCancellationRequested();
                                }
                                // A body of exactly 262144 characters (1 << 18) is rejected even
                                // if complete, since it cannot be told apart from a truncated one.
                                result.Status = total < buffer.Length && ValidatePayload(new string(buffer, 0, total), content)
                                    ? UpdateStatus.Success
                                    : UpdateStatus.InvalidPayload;
                            }
                        }
                    }
                }
                catch (WebException wex)
                {
                    // The error response is disposed here so its connection is released; only its
                    // status code is kept for classification.
                    using (var errorResponse = wex.Response as HttpWebResponse)
                        result.HttpStatusCode = errorResponse == null ? null : (int)errorResponse.StatusCode;
                    cancellationToken.ThrowIfCancellationRequested();
                    // Cancellation of the linked source without the caller's token means the
                    // internal deadline fired, so an abort-induced WebException is reported as a
                    // timeout rather than by its own status.
                    result.Status = cts.IsCancellationRequested
                        ? UpdateStatus.TimedOut
                        : MapWebFailure(wex.Status, result.HttpStatusCode);
                }
                catch (OperationCanceledException)
                {
                    // The caller's cancellation is rethrown; otherwise the internal deadline fired.
                    cancellationToken.ThrowIfCancellationRequested();
                    result.Status = UpdateStatus.TimedOut;
                }
                catch (Exception ex)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // Argument and URI format errors come from a malformed url passed to
                    // createRequest, reported as an invalid URL rather than a generic failure.
                    result.Status = cts.IsCancellationRequested ? UpdateStatus.TimedOut : ex is ArgumentException || ex is UriFormatException ? UpdateStatus.InvalidUrl : UpdateStatus.Failed;
                }
            }
            return result;
        }

        // Maps a WebException to an outcome. A 407 response is a proxy authentication request; any other
        // response status is an HTTP error; without a response the exception status decides.
        internal static UpdateStatus MapWebFailure(WebExceptionStatus status, int? statusCode)
        {
            // A 407 is checked first because any response status otherwise counts as an HTTP
            // error.
            if (statusCode == (int)HttpStatusCode.ProxyAuthenticationRequired)
                return UpdateStatus.ProxyAuthRequired;
            if (statusCode.HasValue)
                return UpdateStatus.HttpError;
            switch (status)
            {
                // Without a response, the exception status alone decides; unlisted statuses fall
                // to Failed.
                case WebExceptionStatus.NameResolutionFailure:
                case WebExceptionStatus.ProxyNameResolutionFailure:
                    return UpdateStatus.HostNotFound;
                case WebExceptionStatus.Timeout:
                    return UpdateStatus.TimedOut;
                case WebExceptionStatus.ConnectFailure:
                    return UpdateStatus.ConnectFailed;
                case WebExceptionStatus.TrustFailure:
                case WebExceptionStatus.SecureChannelFailure:
                    return UpdateStatus.TrustFailure;
                default:
                    return UpdateStatus.Failed;
            }
        }

        // Checks the fully read body: the connect test and ping bodies must match exactly (after trimming);
        // otherwise the body must be an XML document whose root is <checkforupdate> holding a <latestversion> child.
        internal static bool ValidatePayload(string payload, ContentKind content)
        {
            if (content == ContentKind.ConnectTest)
                return payload.Trim() == "Microsoft Connect Test";
            if (content == ContentKind.Ping)
                return payload.Trim() == "PONG";
            try
            {
                var stringReader = new StringReader(payload);
                var settings = new XmlReaderSettings();
                // DTDs are prohibited and both resolvers cleared so the payload cannot pull in
                // external entities or documents.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (var document = XmlReader.Create(stringReader, settings))
                {
                    var xmlDocument = new XmlDocument();
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(document);
                    // An empty or non-XML body throws XmlException and yields false; a root with
                    // another name also fails.
                    return xmlDocument.DocumentElement?.Name == "checkforupdate"
                           && xmlDocument.DocumentElement.SelectSingleNode("latestversion") != null;
                }
            }
            catch (XmlException)
            {
                return false;
            }
        }
    }
}
