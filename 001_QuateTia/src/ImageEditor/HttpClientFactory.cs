using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    /// <summary>
    /// Builds the HTTP clients of the program (proxy from the settings, JSON accepted by default)
    /// and runs the two plain transfers the cloud uploads need: a JSON POST and a file PUT to a
    /// signed URL. Errors surface as WebException, whose Response carries the server's body.
    /// </summary>
    internal static class HttpClientFactory
    {
        private const int BufferSize = 81920;

        private static readonly XLogger Logger = new XLogger(nameof(HttpClientFactory), false);

        /// <summary>
        /// A new client (the caller disposes it) with the given timeout; followRedirects lets
        /// the handler follow 3xx answers, as downloads need.
        /// </summary>
        public static HttpClient Create(TimeSpan timeout, bool followRedirects)
        {
            var handler = new HttpClientHandler
            {
                Proxy = ProxySettings.CreateProxy(null),
                AllowAutoRedirect = followRedirects
            };
            var client = new HttpClient(handler) { Timeout = timeout };
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return client;
        }

        // Names the callers use for Create.
        public static HttpClient khr(TimeSpan timeout, bool followRedirects) => Create(timeout, followRedirects);

        public static HttpClient kfq(TimeSpan timeout, bool followRedirects) => Create(timeout, followRedirects);

        /// <summary>
        /// POSTs the JSON text and returns the answer's body.
        /// </summary>
        public static string PostJson(string url, string json, IEnumerable<KeyValuePair<string, object>> headers, Func<bool> cancelled)
        {
            Logger.StartMethod(nameof(PostJson), "url", url);
            HttpWebRequest request = ProxySettings.CreateNewWebRequest(url, true, null);
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Accept = "application/json";
            AddHeaders(request, headers);
            byte[] body = Encoding.UTF8.GetBytes(json ?? string.Empty);
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            if (cancelled != null && cancelled())
            {
                request.Abort();
                throw new OperationCanceledException();
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// PUTs the file to the (signed) URL, reporting each block sent; a true from cancelled
        /// stops it with OperationCanceledException.
        /// </summary>
        public static void UploadFile(string filePath, string url, Action<long> progress, Func<bool> cancelled, IEnumerable<KeyValuePair<string, object>> headers)
        {
            Logger.StartMethod(nameof(UploadFile), "file", Path.GetFileName(filePath));
            HttpWebRequest request = ProxySettings.CreateNewWebRequest(url, true, null);
            request.Method = "PUT";
            request.AllowWriteStreamBuffering = false;
            request.ContentType = HttpHelper.GetMimeType(filePath);
            AddHeaders(request, headers);
            using (FileStream input = File.OpenRead(filePath))
            {
                request.ContentLength = input.Length;
                using (Stream output = request.GetRequestStream())
                {
                    var buffer = new byte[BufferSize];
                    int read;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        if (cancelled != null && cancelled())
                        {
                            request.Abort();
                            throw new OperationCanceledException();
                        }
                        output.Write(buffer, 0, read);
                        progress?.Invoke(read);
                    }
                }
            }
            using (request.GetResponse())
            {
            }
        }

        private static void AddHeaders(HttpWebRequest request, IEnumerable<KeyValuePair<string, object>> headers)
        {
            if (headers == null)
            {
                return;
            }
            foreach (KeyValuePair<string, object> header in headers)
            {
                string value = Convert.ToString(header.Value, System.Globalization.CultureInfo.InvariantCulture);
                if (string.Equals(header.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                {
                    request.ContentType = value;
                }
                else
                {
                    request.Headers[header.Key] = value;
                }
            }
        }
    }
}
