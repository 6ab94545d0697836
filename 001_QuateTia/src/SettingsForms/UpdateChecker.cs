/*
 * Probes a web address on a background task and sorts the outcome into an UpdateResult. Run builds
 * the request through the caller's factory, turns off caching and redirects, and records any proxy
 * that would carry the request. It then reads a capped body and checks it with IsValidPayload. A
 * linked token source joins the caller's token with the timeout, and registrations abort the
 * request or close the response when it fires. Caller cancellation escapes as
 * OperationCanceledException, and a timeout becomes TimedOut; other failures go through
 * MapFailureStatus or become InvalidUrl or UnknownError.
 */
namespace SettingsForms;

using System;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

internal static class UpdateChecker
{
    internal static Task<UpdateResult> RunAsync(string url, CheckKind content, Func<string, HttpWebRequest> createRequest, CancellationToken cancellationToken, int timeout = 10000)
    {
        // Passing the token to Task.Run as well means a token cancelled before the task starts
        // gives a cancelled task without calling Run.
        return Task.Run(() => Run(url, content, createRequest, cancellationToken, timeout), cancellationToken);
    }

    private static UpdateResult Run(string url, CheckKind content, Func<string, HttpWebRequest> createRequest, CancellationToken cancellationToken, int timeout)
    {
        UpdateResult status = new UpdateResult();

        using (var combined = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
        {
            // The linked source fires on either the caller's token or after timeout milliseconds.
            // The catch blocks test the caller's token first to tell the two apart.
            combined.CancelAfter(timeout);

            try
            {
                cancellationToken.ThrowIfCancellationRequested();
                HttpWebRequest request = createRequest(url);
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;
                request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
                // Any reply other than 200, a redirect included, ends as HttpError, whether it
                // arrives as a response or inside a WebException.
                request.AllowAutoRedirect = false;

                // Aborting on the token interrupts the blocking wait for the response, which then
                // surfaces as a WebException.
                using (combined.Token.Register(request.Abort))
                {
                    Uri requestUri = request.RequestUri;
                    Uri proxyUri = request.Proxy?.GetProxy(requestUri);
                    status.ProxyAddress = proxyUri != null && proxyUri != requestUri
                        ? proxyUri.Scheme + "://" + proxyUri.Host + ":" + proxyUri.Port
                        : string.Empty;
                    combined.Token.ThrowIfCancellationRequested();
                    using (var response = (HttpWebResponse)(request.GetResponseAsync()).GetAwaiter().GetResult())
                    using (combined.Token.Register(response.Close))
                    {
                        status.StatusCode = (int)response.StatusCode;
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            status.Status = UpdateStatus.HttpError;
                        }
                        else
                        {
                            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                            {
                                char[] buffer = new char[256 * 1024];
                                int total = 0, read;
                                // The loop stops at end of stream or once all 262144 chars are
                                // filled.
                                while (total < buffer.Length && (read = sr.Read(buffer, total, buffer.Length - total)) > 0)
                                {
                                    total += read;
                                    combined.Token.ThrowIfCancellationRequested();
                                }
                                
                                // A body that fills the whole buffer is rejected as possibly
                                // truncated, so exactly 262144 chars gives InvalidContent even if
                                // the body is complete.
                                status.Status = total < buffer.Length && IsValidPayload(new string(buffer, 0, total), content) ? UpdateStatus.Success : UpdateStatus.InvalidContent;
                            }
                        }
                    }
                }
            }
            catch (WebException wex)
            {
                // Disposing the error response releases it after its code is copied. StatusCode
                // stays null when no reply came.
                using (var response = wex.Response as HttpWebResponse)
                    status.StatusCode = (int?)response?.StatusCode;
                // Caller cancellation is rethrown, not reported. A timeout yields TimedOut even
                // though the abort shows up as a WebException.
                cancellationToken.ThrowIfCancellationRequested();
                status.Status = combined.IsCancellationRequested ? UpdateStatus.TimedOut : MapFailureStatus(wex.Status, status.StatusCode);
            }
            catch (OperationCanceledException)
            {
                cancellationToken.ThrowIfCancellationRequested();
                status.Status = UpdateStatus.TimedOut;
            }
            catch (Exception e)
            {
                cancellationToken.ThrowIfCancellationRequested();
                status.Status = combined.IsCancellationRequested
                    ? UpdateStatus.TimedOut
                    : e is ArgumentException || e is UriFormatException ? UpdateStatus.InvalidUrl : UpdateStatus.UnknownError;
            }
        }

        return status;
    }

    internal static UpdateStatus MapFailureStatus(WebExceptionStatus status, int? statusCode)
    {
        // Only when there is no HTTP reply does the transport status decide the category.
        if (statusCode == 407) return UpdateStatus.ProxyAuthRequired;
        if (statusCode.HasValue) return UpdateStatus.HttpError;
        switch (status)
        {
            case WebExceptionStatus.SecureChannelFailure:
            case WebExceptionStatus.TrustFailure:
                return UpdateStatus.SecurityFailure;
            case WebExceptionStatus.Timeout:
                return UpdateStatus.TimedOut;
            case WebExceptionStatus.NameResolutionFailure:
            case WebExceptionStatus.ProxyNameResolutionFailure:
                return UpdateStatus.HostNotFound;
            case WebExceptionStatus.ConnectFailure:
                return UpdateStatus.ConnectFailed;
            default:
                return UpdateStatus.UnknownError;
        }
    }

    internal static bool IsValidPayload(string payload, CheckKind content)
    {
        if (content == CheckKind.ConnectTest)
        {
            // The comparison is exact and case-sensitive after trimming surrounding whitespace.
            return payload.Trim() == "Microsoft Connect Test";
        }
        if (content == CheckKind.Ping)
        {
            return payload.Trim() == "PONG";
        }

        try
        {
            using (StringReader sr = new StringReader(payload))
            using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                XmlDocument xd = new XmlDocument { XmlResolver = null };
                xd.Load(xr);
                // The root element must be checkforupdate with a direct child named latestversion.
                // That child's contents are not checked.
                return xd.DocumentElement?.Name == "checkforupdate" && xd.DocumentElement.SelectSingleNode("latestversion") != null;
            }
        }
        catch (XmlException)
        {
            return false;
        }
    }

    /// <summary>
    /// Every path in Run sets Status or throws, so the default of Success is never returned unset.
    /// </summary>
    internal sealed class UpdateResult
    {
        private UpdateStatus status;
        private int? statusCode;
        private string proxyAddress;
        public UpdateStatus Status { get { return status; } set { status = value; } }
        public int? StatusCode { get { return statusCode; } set { statusCode = value; } }
        public string ProxyAddress { get { return proxyAddress; } set { proxyAddress = value; } }
    }

    internal enum UpdateStatus
    {
        Success,
        ProxyAuthRequired,
        HostNotFound,
        TimedOut,
        SecurityFailure,
        ConnectFailed,
        HttpError,
        InvalidContent,
        InvalidUrl,
        UnknownError,
    }

    /// <summary>
    /// IsValidPayload parses any value other than ConnectTest or Ping as update XML.
    /// </summary>
    internal enum CheckKind
    {
        ConnectTest,
        UpdateXml,
        Ping,
    }
}
