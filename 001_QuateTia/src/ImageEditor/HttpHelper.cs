/*
 * Wraps HttpWebRequest for the editor's network calls. These cover GET and JSON POST requests that
 * return a status with text, form-encoded and bearer-token posts, HTML fetches that follow
 * redirects with a shared cookie container, binary downloads, and multipart or raw uploads with
 * progress and cancel callbacks. WebFormParams collects WebFormParam entries. UploadForm first
 * adds up every entry's length to set Content-Length, then writes each entry's header, its data in
 * 16384-byte chunks and its footer. After reading a body, the text MakeWebRequest overloads look
 * for a meta refresh or a Location header and, when one is found, call the Uri overload again for
 * a GET with the same cookies. Several methods turn an error response into a WebException whose
 * message is the server's body.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ImageEditor
{
    internal static class HttpHelper
    {
        private static readonly QuateTia.XLogger log = new QuateTia.XLogger("HttpHelper", false);

        /// <summary>
        /// Called during uploads with the running percentage and the byte count just written. The
        /// callee sets cancel to true to ask the upload to stop; since it is an out value, each
        /// call replaces the previous answer.
        /// </summary>
        public delegate void UpdateStatusDel(int percentage, long length, out bool cancel);

        /// <summary>
        /// Receives the exception message when a cancelled transfer ends in an error, or an empty
        /// string when it stops between writes.
        /// </summary>
        public delegate void CancelledDel(string message);

        /// <summary>
        /// Builds, in insertion order, the parameter list that UploadForm writes to the request
        /// body. Duplicate names are kept as separate entries.
        /// </summary>
        public sealed class WebFormParams
        {
            private readonly System.Collections.Generic.List<HttpHelper.WebFormParam> parameters = new System.Collections.Generic.List<HttpHelper.WebFormParam>();

            public void AddValue(string name, int value)
            {
                // Uses the invariant culture so the form text doesn't depend on the current
                // culture's number format.
                AddValue(name, value.ToString(CultureInfo.InvariantCulture));
            }

            public void AddValue(string name, long value)
            {
                AddValue(name, value.ToString(CultureInfo.InvariantCulture));
            }

            public void AddValue(string name, string value)
            {
                parameters.Add(new HttpHelper.WebFormParam
                {
                    Type = WebFormParam.WebFormParmType.FormTypeValue,
                    Name = name,
                    Value = value
                });
            }

            /// <summary>
            /// Registers a file by path. Its bytes are read only when the form is written, and the
            /// multipart filename is taken from the path.
            /// </summary>
            public void AddFile(string name, string filePath)
            {
                parameters.Add(new HttpHelper.WebFormParam
                {
                    Type = WebFormParam.WebFormParmType.FormTypeFile,
                    Name = name,
                    Value = filePath
                });
            }

            /// <summary>
            /// Same as the two-argument form, but fileName replaces the path's file name in the
            /// Content-Disposition header, so the server sees a different name than the one on
            /// disk.
            /// </summary>
            public void AddFile(string name, string filePath, string fileName)
            {
                parameters.Add(new HttpHelper.WebFormParam
                {
                    Type = WebFormParam.WebFormParmType.FormTypeFile,
                    Name = name,
                    Value = filePath,
                    FileName = fileName
                });
            }

            public void Clear()
            {
                parameters.Clear();
            }

            /// <summary>
            /// Returns a snapshot, so later Add or Clear calls don't change an array already handed
            /// to UploadForm.
            /// </summary>
            public HttpHelper.WebFormParam[] ToArray()
            {
                return parameters.ToArray();
            }
        }

        /// <summary>
        /// One multipart part. For a value, Value holds the text to send; for a file, it holds the
        /// path on disk. GetFormHeader, GetFormData and GetFormFooter produce the part's bytes in
        /// the order they are written, and GetLength predicts their total.
        /// </summary>
        public sealed class WebFormParam
        {
            public enum WebFormParmType
            {
                FormTypeValue,
                FormTypeFile
            }

            public string Name { get; set; }

            public HttpHelper.WebFormParam.WebFormParmType Type { get; set; }

            public string Value { get; set; }

            public string FileName { get; set; }

            public static byte[] GetFormFooter()
            {
                // Every part ends with CRLF, which separates its data from the next delimiter
                // line.
                return System.Text.Encoding.UTF8.GetBytes("\r\n");
            }

            /// <summary>
            /// Builds the delimiter line plus the part headers, ending with the blank line. A
            /// multipart delimiter is two dashes followed by the boundary named in the Content-Type
            /// header, so this text must stay consistent with the boundary that UploadForm sets.
            /// </summary>
            public byte[] GetFormHeader()
            {
                string text = string.Empty;
                switch (Type)
                {
                    case HttpHelper.WebFormParam.WebFormParmType.FormTypeValue:
                        text = "-------------------------------7cf2a327f01ae\r\n";
                        text += "Content-Disposition: form-data; name=\"" + Name + "\"\r\n";
                        // A value whose text starts with an HTML doctype is labelled text/html.
                        // Every other value has no Content-Type and is read as plain text by the
                        // receiver.
                        if (Value != null && Value.StartsWith("<!DOCTYPE html>"))
                        {
                            text += "Content-Type: text/html\r\n";
                        }
                        text += "\r\n";
                        break;

                    case HttpHelper.WebFormParam.WebFormParmType.FormTypeFile:
                        {
                            string argument = FileName;
                            // Falls back to the file name part of the path. For Value
                            // "C:\shots\a.png" with no FileName, the header says filename="a.png".
                            if (string.IsNullOrEmpty(argument))
                            {
                                argument = Path.GetFileName(Value);
                            }
                            text = "-------------------------------7cf2a327f01ae\r\n";
                            // Without a name, only filename is emitted.
                            if (string.IsNullOrEmpty(Name))
                            {
                                text += "Content-Disposition: form-data; filename=\"" + argument + "\"\r\n";
                            }
                            else
                            {
                                text += "Content-Disposition: form-data; name=\"" + Name + "\"; filename=\"" + argument + "\"\r\n";
                            }
                            // The MIME type is looked up from the file name used in the header,
                            // not from the path, so FileName's extension decides it.
                            text += string.Format("Content-Type: {0}\r\n", GetMimeType(argument));
                            text += "\r\n";
                            break;
                        }
                }
                return System.Text.Encoding.UTF8.GetBytes(text);
            }

            /// <summary>
            /// Returns the part's body. A null or empty Value gives an empty array, a file path
            /// that doesn't exist gives null, and an existing file is read fully into memory.
            /// UploadForm skips a null result, so a missing file sends only its header and footer.
            /// </summary>
            public byte[] GetFormData()
            {
                if (!string.IsNullOrEmpty(Value))
                {
                    switch (Type)
                    {
                        case HttpHelper.WebFormParam.WebFormParmType.FormTypeValue:
                            return System.Text.Encoding.UTF8.GetBytes(Value);

                        case HttpHelper.WebFormParam.WebFormParmType.FormTypeFile:
                            if (!File.Exists(Value))
                            {
                                return null;
                            }
                            return File.ReadAllBytes(Value);
                    }
                }
                return new byte[0];
            }

            /// <summary>
            /// Predicts how many bytes the part adds to the request body. rawAdd true leaves out
            /// the header and footer, for uploads where the caller supplied its own Content-Type. A
            /// file's size comes from FileInfo without reading it, and a missing file counts as
            /// zero, which matches GetFormData returning null for it.
            /// </summary>
            public int GetLength(bool rawAdd = false)
            {
                int length = 0;
                if (!rawAdd)
                {
                    length += GetFormHeader().Length + GetFormFooter().Length;
                }
                if (Type == HttpHelper.WebFormParam.WebFormParmType.FormTypeFile)
                {
                    if (File.Exists(Value))
                    {
                        FileInfo fileInfo = new FileInfo(Value);
                        length += (int)fileInfo.Length;
                    }
                }
                else
                {
                    // A value's length is its UTF-8 byte count, not its character count: "é"
                    // counts 2.
                    length += GetFormData().Length;
                }
                return length;
            }
        }

        /// <summary>
        /// Pairs the final status code with the response body as text, so callers can read an error
        /// status together with its body.
        /// </summary>
        public sealed class TextRequestResponse
        {
            private readonly HttpStatusCode httpStatus;

            private readonly string text;

            public HttpStatusCode StatusCode => httpStatus;

            public string Payload => text;

            public TextRequestResponse(HttpStatusCode statusCode, string textPayload)
            {
                httpStatus = statusCode;
                text = textPayload;
            }
        }

        /// <summary>
        /// Derives from WebException, so a catch for WebException also catches it. SendGetRequest
        /// and SendPostRequest raise it when the answer is a proxy challenge, or came from an
        /// address other than the one requested.
        /// </summary>
        public sealed class ProxyException : WebException
        {
            public ProxyException()
            {
            }

            public ProxyException(string message)
                : base(message)
            {
            }

            public ProxyException(string message, Exception inner)
                : base(message, inner)
            {
            }
        }

        private const string defaultFormBoundary = "-----------------------------7cf2a327f01ae";

        /// <summary>
        /// Percent-encodes every character outside the unreserved set of letters, digits and
        /// "-_.~", using the character's numeric value in two or more hex digits. For "a b/c" this
        /// gives "a%20b%2Fc". A null input returns null.
        /// </summary>
        public static string UrlEncode(string value)
        {
            if (value == null)
            {
                return null;
            }
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if ("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-_.~".Contains(c.ToString()))
                {
                    stringBuilder.Append(c);
                }
                else
                {
                    stringBuilder.Append("%" + string.Format("{0:X2}", (int)c));
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reads the "Content Type" value under the extension's key in HKEY_CLASSES_ROOT, so the
        /// result depends on what is registered on this machine. It falls back to
        /// application/octet-stream when the key or the value is absent.
        /// </summary>
        public static string GetMimeType(string fileName)
        {
            string keyName = "." + MediaHelper.GetExtension(fileName);
            using (RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(keyName))
            {
                if (registryKey != null && registryKey.GetValue("Content Type") != null)
                {
                    return (string)registryKey.GetValue("Content Type");
                }
            }
            return "application/octet-stream";
        }

        // Names the callers use for the members above.
        public static string khj(string value) => UrlEncode(value);

        public static string khk(string fileName) => GetMimeType(fileName);

        public static byte[] khn(HttpWebRequest webRequest) => MakeBinaryWebRequest(webRequest);

        public static byte[] DownloadData(HttpWebRequest webRequest, string postData, FileUtilities.ProgressDelegate progress) => MakeBinaryWebRequest(webRequest, postData, progress);

        /// <summary>
        /// POSTs the fields as a form and reads the JSON answer as T (OAuth token requests).
        /// </summary>
        public static T kht<T>(string url, System.Collections.Generic.IDictionary<string, string> fields)
        {
            HttpWebRequest request = QuateTia.Screenpresso.ProxySettings.CreateNewWebRequest(url, true, null);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            var body = new System.Text.StringBuilder();
            foreach (System.Collections.Generic.KeyValuePair<string, string> field in fields)
            {
                if (body.Length > 0) body.Append('&');
                body.Append(Uri.EscapeDataString(field.Key)).Append('=').Append(Uri.EscapeDataString(field.Value ?? string.Empty));
            }
            // MakeWebRequest switches the request to POST, writes the body and follows any
            // redirect. The text it returns is parsed as JSON into T.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(MakeWebRequest(request, body.ToString(), true));
        }

        /// <summary>
        /// POSTs JSON with an "Authorization: tokenType accessToken" header. An error status gives
        /// the server's body back instead of throwing, so the caller can read the error JSON.
        /// </summary>
        public static string khs(string url, string json, string tokenType, string accessToken)
        {
            HttpWebRequest request = QuateTia.Screenpresso.ProxySettings.CreateNewWebRequest(url, true, null);
            request.Method = "POST";
            request.ContentType = "application/json";
            // An empty or null tokenType defaults to "Bearer". For tokenType "Bearer" and token
            // "abc", the header is "Authorization: Bearer abc".
            request.Headers[HttpRequestHeader.Authorization] = (string.IsNullOrEmpty(tokenType) ? "Bearer" : tokenType) + " " + accessToken;
            byte[] data = System.Text.Encoding.UTF8.GetBytes(json);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (WebResponse response = ex.Response)
                using (var reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public static void khv(string filePath, string url, Action<long> progress, Func<bool> cancelled, System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> headers) => HttpClientFactory.UploadFile(filePath, url, progress, cancelled, headers);

        /// <summary>
        /// The default timeout is 3000 milliseconds. A status the server answers with, including an
        /// error, comes back in the result rather than as an exception, unless the checks in the
        /// catch reject it.
        /// </summary>
        public static HttpHelper.TextRequestResponse SendGetRequest(string url, QuateTia.Screenpresso.ProxySettings proxySettings = null, int timeout = 3000, string accept = "application/json,text/*")
        {
            HttpWebRequest request = QuateTia.Screenpresso.ProxySettings.CreateNewWebRequest(url, false, proxySettings);
            request.Method = "GET";
            request.Accept = accept;
            request.Timeout = timeout;
            request.AllowAutoRedirect = true;
            request.Headers["Accept-Charset"] = "ISO-8859-1,utf-8";
            request.ProtocolVersion = HttpVersion.Version11;
            HttpWebResponse httpWebResponse;
            try
            {
                httpWebResponse = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // An error status arrives as a WebException holding the response. With no response
                // at all, as on a timeout or a DNS failure, the original exception is rethrown.
                httpWebResponse = ex.Response as HttpWebResponse;
                if (httpWebResponse == null)
                {
                    throw;
                }
                if (httpWebResponse.StatusCode == HttpStatusCode.ProxyAuthenticationRequired || httpWebResponse.ResponseUri.AbsoluteUri != url)
                {
                    // The message joins the outer and inner exception messages on separate lines,
                    // and the original exception is kept as the inner one.
                    throw new HttpHelper.ProxyException((ex.InnerException == null) ? ex.Message : (ex.Message + Environment.NewLine + ex.InnerException.Message), ex);
                }
            }
            string text = string.Empty;
            using (Stream stream = httpWebResponse.GetResponseStream())
            {
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    text = streamReader.ReadToEnd();
                }
            }
            return new HttpHelper.TextRequestResponse(httpWebResponse.StatusCode, text);
        }

        /// <summary>
        /// Sends json as a UTF-8 body with both Content-Type and Accept set to application/json. It
        /// returns the status and the body, or throws ProxyException as described in the catch.
        /// </summary>
        public static HttpHelper.TextRequestResponse SendPostRequest(string url, string json, QuateTia.Screenpresso.ProxySettings proxySettings)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(json);
            HttpWebRequest request = QuateTia.Screenpresso.ProxySettings.CreateNewWebRequest(url, false, proxySettings);
            request.Method = "POST";
            request.ContentType = (request.Accept = "application/json");
            request.ContentLength = bytes.Length;
            request.AllowAutoRedirect = true;
            request.Headers["Accept-Charset"] = "ISO-8859-1,utf-8";
            request.ProtocolVersion = HttpVersion.Version11;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            HttpWebResponse httpWebResponse;
            try
            {
                httpWebResponse = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // The combined message is built up front because every failure path below reuses
                // it.
                string text = (ex.InnerException == null) ? ex.Message : (ex.Message + Environment.NewLine + ex.InnerException.Message);
                httpWebResponse = ex.Response as HttpWebResponse;
                if (httpWebResponse == null)
                {
                    // Unlike SendGetRequest, a failure without any response is also reported as
                    // ProxyException.
                    throw new HttpHelper.ProxyException(text, ex);
                }
                // An error response is returned to the caller only when it isn't a 407, came from
                // the requested address, and either has no Content-Type or one containing
                // application/json. An HTML error page, for example, is raised as ProxyException.
                if (httpWebResponse.StatusCode == HttpStatusCode.ProxyAuthenticationRequired || httpWebResponse.ResponseUri.AbsoluteUri != url || (httpWebResponse.ContentType != null && !httpWebResponse.ContentType.ToLower().Contains("application/json".ToLower())))
                {
                    throw new HttpHelper.ProxyException(text, ex);
                }
            }
            string responseText = string.Empty;
            using (Stream responseStream = httpWebResponse.GetResponseStream())
            {
                using (StreamReader streamReader = new StreamReader(responseStream))
                {
                    responseText = streamReader.ReadToEnd();
                }
            }
            return new HttpHelper.TextRequestResponse(httpWebResponse.StatusCode, responseText);
        }

        /// <summary>
        /// Reaches into CookieContainer's non-public m_domainTable through reflection. Each domain
        /// key with a leading dot also gets registered without the dot, pointing at the same entry,
        /// so cookies set for ".example.com" are also found under "example.com". The call depends
        /// on that private field being present in the CookieContainer in use.
        /// </summary>
        private static void FixCookieDomains(CookieContainer cookieContainer)
        {
            if (cookieContainer == null)
            {
                return;
            }
            Hashtable domainTable = (Hashtable)typeof(CookieContainer).InvokeMember("m_domainTable", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, cookieContainer, new object[0]);
            // The keys are copied first, because adding entries to a Hashtable while enumerating
            // its live Keys collection throws.
            System.Collections.ArrayList arrayList = new System.Collections.ArrayList(domainTable.Keys);
            foreach (string key in arrayList)
            {
                string text = key;
                if (text[0] == '.')
                {
                    string item = text.Remove(0, 1);
                    domainTable[item] = domainTable[key];
                }
            }
        }

        /// <summary>
        /// Fetches a page with the given cookie container and browser-like Accept headers, posting
        /// postData as a form when method is POST. After reading the body, it follows a meta
        /// refresh or a Location header by calling itself with a GET. The result is the text of the
        /// last page reached, and the redirect chain has no depth limit.
        /// </summary>
        public static string MakeWebRequest(Uri location, string method, CookieContainer currentCookies, string referrer, string postData)
        {
            // The method is upper-cased first, so "post" also takes the POST branch.
            method = method.ToUpper();
            HttpWebRequest httpWebRequest = QuateTia.Screenpresso.ProxySettings.CreateNewWebRequest(location.AbsoluteUri, false, null);
            httpWebRequest.CookieContainer = currentCookies;
            httpWebRequest.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            httpWebRequest.Headers["Accept-Language"] = "fr,fr-fr;q=0.8,en-us;q=0.5,en;q=0.3";
            httpWebRequest.Headers["Accept-Charset"] = "ISO-8859-1,utf-8;q=0.7,*;q=0.7";
            httpWebRequest.ProtocolVersion = HttpVersion.Version11;
            httpWebRequest.ContentType = "text/html";
            httpWebRequest.Method = method;
            if (method == "POST")
            {
                // The POST body is sent as given, with no further encoding, and its length is set
                // before the stream is opened, as HttpWebRequest requires.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(postData);
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                httpWebRequest.ContentLength = bytes.Length;
                Stream stream = null;
                try
                {
                    stream = httpWebRequest.GetRequestStream();
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception ex)
                {
                    log.Exception("MakeWebRequest11", ex);
                    throw;
                }
                finally
                {
                    if (stream != null)
                    {
                        try
                        {
                            stream.Close();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            else
            {
                httpWebRequest.ContentType = "text/html";
            }
            HttpWebResponse httpWebResponse = null;
            Uri uri = null;
            string text = string.Empty;
            try
            {
                httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                // Cookies from this response are now in the container, so their dotted domains are
                // duplicated before a follow-up request reuses the container.
                FixCookieDomains(currentCookies);
                using (Stream responseStream = httpWebResponse.GetResponseStream())
                {
                    using (StreamReader streamReader = new StreamReader(responseStream))
                    {
                        text = streamReader.ReadToEnd();
                    }
                }
                // Only a meta refresh whose URL is quoted with the HTML entity &#39; is
                // recognized; the 9 is the length of "url=&#39;". For url=&#39;/a&#39;, the text
                // between the quotes is "/a".
                if (text.Contains("http-equiv=\"refresh\""))
                {
                    int startIndex = text.IndexOf("url=&#39;");
                    int endIndex = (startIndex >= 0) ? text.IndexOf("&#39;", startIndex + 9) : -1;
                    if (startIndex >= 0 && endIndex >= 0)
                    {
                        uri = new Uri(System.Web.HttpUtility.HtmlDecode(text.Substring(startIndex + 9, endIndex - startIndex - 9)));
                    }
                }
                else if (httpWebResponse.Headers["Location"] != null)
                {
                    string redirect = httpWebResponse.Headers["Location"];
                    if (redirect.StartsWith("http"))
                    {
                        uri = new Uri(redirect);
                    }
                    else if (!redirect.StartsWith("/"))
                    {
                        for (int segmentIndex = location.Segments.GetLength(0) - 2; segmentIndex >= 0; segmentIndex--)
                        {
                            redirect = location.Segments[segmentIndex] + redirect;
                        }
                        uri = new Uri(location.Scheme + "://" + location.Host + redirect);
                    }
                    else
                    {
                        uri = new Uri(location.Scheme + "://" + location.Host + redirect);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (httpWebResponse != null)
                {
                    try
                    {
                        httpWebResponse.Close();
                    }
                    catch
                    {
                    }
                }
            }
            // The follow-up always uses GET with the same cookies and an empty referrer and post
            // body.
            if (uri != null)
            {
                return MakeWebRequest(uri, "GET", currentCookies, string.Empty, string.Empty);
            }
            return text;
        }

        /// <summary>
        /// Sends a prepared request and returns the response body as text. A non-null postData
        /// turns the request into a POST, with a form-encoded Content-Type when none is set.
        /// canThrowException only governs failures while writing the body, which then yield an
        /// empty string. Response errors always throw.
        /// </summary>
        public static string MakeWebRequest(HttpWebRequest webRequest, string postData = null, bool canThrowException = true)
        {
            if (postData != null)
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(postData);
                webRequest.ContentLength = bytes.Length;
                webRequest.Method = "POST";
                if (string.IsNullOrWhiteSpace(webRequest.ContentType))
                {
                    webRequest.ContentType = "application/x-www-form-urlencoded";
                }
                Stream stream = null;
                try
                {
                    stream = webRequest.GetRequestStream();
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception ex)
                {
                    log.Exception("MakeWebRequest1", ex);
                    if (canThrowException)
                    {
                        throw;
                    }
                    return string.Empty;
                }
                finally
                {
                    if (stream != null)
                    {
                        try
                        {
                            stream.Close();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            HttpWebResponse httpWebResponse = null;
            Uri uri = null;
            // The request address is captured so that relative Location values can be resolved
            // against it.
            Uri requestUri = webRequest.RequestUri;
            string text = string.Empty;
            try
            {
                httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
                // FixCookieDomains is called only when the caller attached a container.
                if (webRequest.CookieContainer != null)
                {
                    FixCookieDomains(webRequest.CookieContainer);
                }
                using (Stream responseStream = httpWebResponse.GetResponseStream())
                {
                    using (StreamReader streamReader = new StreamReader(responseStream))
                    {
                        text = streamReader.ReadToEnd();
                    }
                }
                // A 201 Created response is never followed, because its Location names the new
                // resource rather than a redirect. Any other status goes through the same meta
                // refresh and Location handling as the Uri overload.
                if (httpWebResponse.StatusCode != HttpStatusCode.Created)
                {
                    if (text.Contains("http-equiv=\"refresh\""))
                    {
                        int startIndex = text.IndexOf("url=&#39;");
                        int endIndex = (startIndex >= 0) ? text.IndexOf("&#39;", startIndex + 9) : -1;
                        if (startIndex >= 0 && endIndex >= 0)
                        {
                            uri = new Uri(System.Web.HttpUtility.HtmlDecode(text.Substring(startIndex + 9, endIndex - startIndex - 9)));
                        }
                    }
                    else if (httpWebResponse.Headers["Location"] != null)
                    {
                        string redirect = httpWebResponse.Headers["Location"];
                        if (redirect.StartsWith("http"))
                        {
                            uri = new Uri(redirect);
                        }
                        else if (!redirect.StartsWith("/"))
                        {
                            for (int segmentIndex = requestUri.Segments.GetLength(0) - 2; segmentIndex >= 0; segmentIndex--)
                            {
                                redirect = requestUri.Segments[segmentIndex] + redirect;
                            }
                            uri = new Uri(requestUri.Scheme + "://" + requestUri.Host + redirect);
                        }
                        else
                        {
                            uri = new Uri(requestUri.Scheme + "://" + requestUri.Host + redirect);
                        }
                    }
                }
            }
            catch (WebException webEx)
            {
                // An error status is rethrown as a new WebException whose message is the server's
                // body. It keeps the original status, inner exception and response, so callers can
                // show the server's own error text.
                HttpWebResponse errorResponse = (HttpWebResponse)webEx.Response;
                if (errorResponse != null)
                {
                    using (Stream errorStream = errorResponse.GetResponseStream())
                    {
                        using (StreamReader streamReader = new StreamReader(errorStream))
                        {
                            Exception detailedEx = new WebException(streamReader.ReadToEnd(), webEx.InnerException, webEx.Status, errorResponse);
                            log.Exception("MakeWebRequest", detailedEx);
                            throw detailedEx;
                        }
                    }
                }
                log.Exception("MakeWebRequest", webEx);
                throw;
            }
            finally
            {
                if (httpWebResponse != null)
                {
                    httpWebResponse.Close();
                }
            }
            // The follow-up GET goes through the Uri overload and builds a fresh request. Only the
            // cookie container carries over, not the headers set on webRequest.
            if (uri != null)
            {
                return MakeWebRequest(uri, "GET", webRequest.CookieContainer, string.Empty, string.Empty);
            }
            return text;
        }

        /// <summary>
        /// Returns the response body as bytes and passes the declared ContentLength to
        /// FileUtilities.ReadToEnd, so the progress callback can report against it. A non-null
        /// postData makes the request a POST.
        /// </summary>
        public static byte[] MakeBinaryWebRequest(HttpWebRequest webRequest, string postData = null, FileUtilities.ProgressDelegate progress = null)
        {
            if (postData != null)
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(postData);
                webRequest.ContentLength = bytes.Length;
                webRequest.Method = "POST";
                webRequest.ServicePoint.Expect100Continue = false;
                // Turns off the Expect: 100-continue handshake for this request's service point
                // and also for the process-wide default that ServicePointManager applies to
                // service points created later.
                ServicePointManager.Expect100Continue = false;
                using (Stream stream = webRequest.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            try
            {
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    if (webRequest.CookieContainer != null)
                    {
                        FixCookieDomains(webRequest.CookieContainer);
                    }
                    using (Stream responseStream = httpWebResponse.GetResponseStream())
                    {
                        return FileUtilities.ReadToEnd(responseStream, httpWebResponse.ContentLength, progress);
                    }
                }
            }
            catch (WebException ex)
            {
                log.Exception("MakeWebRequestBinary1", ex);
                // A failure with no response is rethrown unchanged. Otherwise the server's body
                // becomes the message of the exception that is thrown.
                HttpWebResponse errorResponse = (HttpWebResponse)ex.Response;
                if (errorResponse == null)
                {
                    throw;
                }
                using (Stream errorStream = errorResponse.GetResponseStream())
                {
                    using (StreamReader streamReader = new StreamReader(errorStream))
                    {
                        Exception detailedEx = new WebException(streamReader.ReadToEnd(), ex.InnerException, ex.Status, errorResponse);
                        log.Exception("MakeWebRequestBinary2", detailedEx);
                        throw detailedEx;
                    }
                }
            }
        }

        /// <summary>
        /// Convenience overload that uploads a single parameter.
        /// </summary>
        public static bool UploadForm(HttpWebRequest webRequest, HttpHelper.WebFormParam parameter, HttpHelper.UpdateStatusDel notifyProgress, HttpHelper.CancelledDel cancel, out string response)
        {
            return UploadForm(webRequest, new HttpHelper.WebFormParam[1] { parameter }, notifyProgress, cancel, out response);
        }

        /// <summary>
        /// Two modes. If the request has no Content-Type, a multipart body with a fixed boundary is
        /// built around each parameter. If the caller set one, only each parameter's data is
        /// written back to back. It returns true after reading the server's reply into response, or
        /// false after cancelling, and failures while not cancelled are rethrown.
        /// </summary>
        public static bool UploadForm(HttpWebRequest webRequest, HttpHelper.WebFormParam[] parameters, HttpHelper.UpdateStatusDel notifyProgress, HttpHelper.CancelledDel cancel, out string response)
        {
            bool noContentType = webRequest.ContentType == null;
            response = string.Empty;
            bool cancelled = false;
            long bytesSent = 0L;
            try
            {
                // The total size is computed before any writing, because ContentLength has to be
                // set before GetRequestStream. For one value "1" in multipart mode, it is the
                // header bytes, 1 data byte, the 2-byte footer and the closing delimiter line.
                int totalLength = 0;
                if (parameters != null)
                {
                    HttpHelper.WebFormParam[] array = parameters;
                    for (int i = 0; i < array.Length; i++)
                    {
                        HttpHelper.WebFormParam webFormParam = array[i];
                        totalLength += webFormParam.GetLength(!noContentType);
                    }
                }
                if (noContentType)
                {
                    webRequest.ContentType = "multipart/form-data; boundary=-----------------------------7cf2a327f01ae";
                    // The closing delimiter line, with its trailing "--", is counted once for the
                    // whole body.
                    totalLength += System.Text.Encoding.UTF8.GetBytes("-------------------------------7cf2a327f01ae--\r\n").Length;
                }
                webRequest.AutomaticDecompression = DecompressionMethods.GZip;
                webRequest.ContentLength = totalLength;
                webRequest.Method = "POST";
                // Opened outside the inner try, so a failure here goes straight to the outer
                // catch. Once it is open, the finally below always closes it, even on an early
                // return.
                Stream stream = webRequest.GetRequestStream();
                int percent = 0;
                try
                {
                    try
                    {
                        if (parameters != null)
                        {
                            foreach (HttpHelper.WebFormParam formParam in parameters)
                            {
                                if (noContentType)
                                {
                                    byte[] formHeader = formParam.GetFormHeader();
                                    stream.Write(formHeader, 0, formHeader.Length);
                                    stream.Flush();
                                    bytesSent += formHeader.Length;
                                    // Percent of the declared total written so far. After 8192 of
                                    // 32768 bytes, it is 25.
                                    percent = (int)(bytesSent / (double)totalLength * 100.0);
                                    if (notifyProgress != null)
                                    {
                                        notifyProgress(percent, formHeader.Length, out cancelled);
                                    }
                                }
                                byte[] formData = formParam.GetFormData();
                                // Writes in chunks of at most 16384 bytes and reports progress
                                // after each one. A 40000-byte file is written as 16384, 16384 and
                                // 7232. A null result from a missing file skips the loop.
                                for (int j = 0; formData != null && j < formData.Length; j += 16384)
                                {
                                    int chunkLength = Math.Min(formData.Length - j, 16384);
                                    stream.Write(formData, j, chunkLength);
                                    stream.Flush();
                                    bytesSent += chunkLength;
                                    percent = (int)(bytesSent / (double)totalLength * 100.0);
                                    if (notifyProgress != null)
                                    {
                                        notifyProgress(percent, chunkLength, out cancelled);
                                    }
                                    // Cancellation is checked after every chunk, so a large file
                                    // stops within one chunk of the request.
                                    if (cancelled)
                                    {
                                        if (cancel != null)
                                        {
                                            cancel(string.Empty);
                                        }
                                        return false;
                                    }
                                }
                                if (noContentType)
                                {
                                    formData = HttpHelper.WebFormParam.GetFormFooter();
                                    stream.Write(formData, 0, formData.Length);
                                    stream.Flush();
                                    bytesSent += formData.Length;
                                    percent = (int)(bytesSent / (double)totalLength * 100.0);
                                    if (notifyProgress != null)
                                    {
                                        notifyProgress(percent, formData.Length, out cancelled);
                                    }
                                }
                                // Also picks up a cancel returned at the footer report, or at the
                                // header report when the part had no data to write.
                                if (cancelled)
                                {
                                    if (cancel != null)
                                    {
                                        cancel(string.Empty);
                                    }
                                    return false;
                                }
                            }
                        }
                        // Ends the multipart body with the closing delimiter line.
                        if (noContentType)
                        {
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes("-------------------------------7cf2a327f01ae--\r\n");
                            stream.Write(bytes, 0, bytes.Length);
                            stream.Flush();
                            bytesSent += bytes.Length;
                            percent = (int)(bytesSent / (double)totalLength * 100.0);
                            if (notifyProgress != null)
                            {
                                notifyProgress(percent, bytes.Length, out cancelled);
                            }
                        }
                    }
                    catch (WebException webEx)
                    {
                        log.Exception("UploadForm1", webEx);
                        if (cancelled)
                        {
                            if (cancel != null)
                            {
                                cancel(webEx.Message);
                            }
                            return false;
                        }
                        HttpWebResponse httpWebResponse = (HttpWebResponse)webEx.Response;
                        if (httpWebResponse == null)
                        {
                            throw;
                        }
                        using (Stream responseStream = httpWebResponse.GetResponseStream())
                        {
                            using (StreamReader streamReader = new StreamReader(responseStream))
                            {
                                Exception detailedEx = new WebException(streamReader.ReadToEnd(), webEx.InnerException, webEx.Status, httpWebResponse);
                                log.Exception("UploadForm2", detailedEx);
                                throw detailedEx;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Exception("UploadForm3", ex);
                        if (cancelled)
                        {
                            if (cancel != null)
                            {
                                cancel(ex.Message);
                            }
                            return false;
                        }
                        throw;
                    }
                }
                finally
                {
                    try
                    {
                        // Closing the request stream completes the body before GetResponse is
                        // called below, and errors from Close are ignored.
                        stream.Close();
                    }
                    catch
                    {
                    }
                }
                log.Info("UploadForm", 1);
                if (notifyProgress != null)
                {
                    // A last report after the body is done. Its length argument is the total bytes
                    // sent, not a chunk size.
                    notifyProgress(percent, bytesSent, out cancelled);
                }
                using (HttpWebResponse finalResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    using (StreamReader finalReader = new StreamReader(finalResponse.GetResponseStream()))
                    {
                        response = finalReader.ReadToEnd();
                        log.Info("UploadForm", 2, "response", response);
                    }
                }
            }
            catch (Exception finalEx)
            {
                log.Exception("UploadForm4", finalEx);
                if (cancelled)
                {
                    if (cancel != null)
                    {
                        cancel(finalEx.Message);
                    }
                    return false;
                }
                throw;
            }
            return true;
        }

        /// <summary>
        /// Sends content as the body of a request whose Method was set by the caller, reads the
        /// reply into response, and then reports 100 percent. A null content sends no body. It
        /// returns true on success, and exceptions propagate.
        /// </summary>
        public static bool CommandFile(HttpWebRequest webRequest, byte[] content, HttpHelper.UpdateStatusDel notifyProgress, HttpHelper.CancelledDel cancel, out string response)
        {
            response = string.Empty;
            bool cancelled = false;
            try
            {
                webRequest.AutomaticDecompression = DecompressionMethods.GZip;
                if (string.IsNullOrWhiteSpace(webRequest.ContentType))
                {
                    // Falls back to text/plain only when the caller left the Content-Type blank.
                    webRequest.ContentType = "text/plain";
                }
                if (content != null)
                {
                    // ContentLength is filled in from content only when it reads exactly zero, and
                    // any other value already on the request is kept.
                    if (webRequest.ContentLength == 0L)
                    {
                        webRequest.ContentLength = content.Length;
                    }
                    using (Stream stream = webRequest.GetRequestStream())
                    {
                        stream.Write(content, 0, content.Length);
                        stream.Flush();
                    }
                }
                // cancelled is still false here, because no callback has run yet in this method.
                if (cancelled)
                {
                    if (cancel != null)
                    {
                        cancel(string.Empty);
                    }
                    return false;
                }
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse())
                {
                    using (StreamReader streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
                    {
                        response = streamReader.ReadToEnd();
                    }
                }
                // Progress is reported once, as 100 percent of the content length, and only after
                // the reply has been read.
                if (content != null && notifyProgress != null)
                {
                    notifyProgress(100, content.Length, out cancelled);
                }
            }
            catch (Exception ex)
            {
                log.Exception("CommandFile", ex);
                // An exception is turned into a false return with a cancel callback only when
                // cancelled was set by an earlier callback, and is rethrown otherwise.
                if (cancelled)
                {
                    if (cancel != null)
                    {
                        cancel(ex.Message);
                    }
                    return false;
                }
                throw;
            }
            return true;
        }
    }
}
