/*
 * Implements OAuth 1.0 HMAC-SHA1 request signing and the token exchange: getting a request token,
 * opening the authorization page in the default browser, and trading the request token plus
 * verifier for an access token, then sending requests signed with that token. Every web request
 * built here is prepared the same way. BuildOAuthParameters adds fresh oauth_* values to the URL
 * query pairs (and any form body pairs), builds and signs the normalized signature base, and
 * returns only the oauth_* set. BuildWebRequest then writes that set into the Authorization
 * header. Token responses are parsed as form-encoded key/value pairs, and the class keeps no state
 * between calls.
 */
namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web;

    internal class OAuthSigner
    {
        /// <summary>
        /// Alphabet of 62 letters and digits for nonces; none of them need percent-encoding, so a
        /// nonce can go into the header unescaped.
        /// </summary>
        private const string NonceChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>
        /// Signs with the consumer credentials only, with no token. Returns false only when the
        /// response is null or empty; a response without the expected keys still returns true, with
        /// null outputs.
        /// </summary>
        public static bool TryGetRequestToken(string url, string consumerKey, string consumerSecret, out string requestToken, out string requestTokenSecret)
        {
            NameValueCollection values;
            // A null body makes SendOAuthRequest sign and send the call as GET.
            string s = SendOAuthRequest(url, consumerKey, consumerSecret, null);
            if (string.IsNullOrEmpty(s))
            {
                requestToken = string.Empty;
                requestTokenSecret = string.Empty;
                return false;
            }
            values = HttpUtility.ParseQueryString(s);
            requestToken = values["oauth_token"];
            requestTokenSecret = values["oauth_token_secret"];
            return true;
        }

        /// <summary>
        /// Form body pairs are merged into the signed parameter set because OAuth 1.0 includes
        /// form-encoded body parameters in the signature base. A whitespace-only body counts as
        /// absent, so the method is signed as GET.
        /// </summary>
        public static string SendOAuthRequest(string url, string consumerKey, string consumerSecret, string postData)
        {
            NameValueCollection parameters;
            Uri requestUri;
            NameValueCollection queryString;
            HttpWebRequest request;
            requestUri = new Uri(url);
            queryString = HttpUtility.ParseQueryString(requestUri.Query);
            bool noPostData = string.IsNullOrWhiteSpace(postData);
            if (!noPostData)
            {
                queryString.Add(HttpUtility.ParseQueryString(postData));
            }
            // The method name is part of the signature base, so it must match the verb the request
            // is actually sent with.
            parameters = BuildOAuthParameters(queryString, url, (noPostData) ? "GET" : "POST", consumerKey, consumerSecret);
            request = BuildWebRequest(url, parameters, null, false);
            if (noPostData)
            {
                request.ContentType = "text/html";
            }
            else
            {
                request.ContentType = "application/x-www-form-urlencoded";
            }
            return HttpHelper.MakeWebRequest(request, postData, false);
        }

        /// <summary>
        /// The user authorizes the app on this page; the verifier obtained there is what
        /// TryGetAccessToken takes as pinId.
        /// </summary>
        public static void Authorize(string url)
        {
            global::SettingsForms.AboutBox.OpenInDefaultBrowser(url, false);
        }

        /// <summary>
        /// True exactly when RequestAccessToken gets a non-empty response; empty token inputs throw
        /// instead of returning false.
        /// </summary>
        public static bool TryGetAccessToken(string url, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret, string pinId, out string accessToken, out string accessTokenSecret)
        {
            return RequestAccessToken(url, consumerKey, consumerSecret, requestToken, requestTokenSecret, pinId, out accessToken, out accessTokenSecret) != null;
        }

        /// <summary>
        /// The outputs are set to empty first so they are assigned on the null return. The request
        /// token secret is required because it forms the second half of the HMAC key, and a
        /// non-empty pinId is signed as oauth_verifier. Returns the whole parsed response so
        /// callers can read any extra fields it holds.
        /// </summary>
        public static NameValueCollection RequestAccessToken(string url, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret, string pinId, out string accessToken, out string accessTokenSecret)
        {
            accessToken = string.Empty;
            accessTokenSecret = string.Empty;
            if (string.IsNullOrEmpty(requestToken))
            {
                // Thrown for an empty string as well as for null.
                throw new ArgumentNullException("requestToken");
            }
            if (string.IsNullOrEmpty(requestTokenSecret))
            {
                throw new ArgumentNullException("requestTokenSecret");
            }
            Uri requestUri = new Uri(url);
            NameValueCollection parameters = BuildOAuthParameters(HttpUtility.ParseQueryString(requestUri.Query), url, "GET", consumerKey, consumerSecret, requestToken, requestTokenSecret, pinId);
            HttpWebRequest request = BuildWebRequest(url, parameters, null, false);
            request.ContentType = "text/html";
            string s = HttpHelper.MakeWebRequest(request, null, false);
            if (string.IsNullOrEmpty(s))
            {
                return null;
            }
            NameValueCollection values = HttpUtility.ParseQueryString(s);
            accessToken = values["oauth_token"];
            accessTokenSecret = values["oauth_token_secret"];
            return values;
        }

        /// <summary>
        /// Decodes the response body as UTF-8. SendSignedRequest gives null for any method other
        /// than GET or POST, and Encoding.GetString does not accept null.
        /// </summary>
        public static string SendSignedRequestText(string url, string httpMethod, string consumerKey, string consumerSecret, string accesssToken, string accessTokenSecret)
        {
            byte[] requestBytes = SendSignedRequest(url, httpMethod, consumerKey, consumerSecret, accesssToken, accessTokenSecret);
            return Encoding.UTF8.GetString(requestBytes);
        }

        /// <summary>
        /// Signs with the access token. GET keeps the query in the URL, while POST sends the query
        /// pairs as a form body. A non-null progress callback also marks the request as a file
        /// transfer.
        /// </summary>
        public static byte[] SendSignedRequest(string url, string httpMethod, string consumerKey, string consumerSecret, string accesssToken, string accessTokenSecret, FileUtilities.ProgressDelegate progress = null)
        {
            NameValueCollection requestParameters;
            HttpWebRequest request;
            byte[] result;
            result = null;
            // Parentheses are escaped the same way PercentEncode escapes them, before the Uri is
            // built and signed.
            url = url.Replace("(", "%28").Replace(")", "%29");
            Uri requestUri = new Uri(url);
            requestParameters = HttpUtility.ParseQueryString(requestUri.Query);
            // Copied before signing because BuildOAuthParameters appends the oauth_* entries to
            // requestParameters; the copy keeps only the original query pairs for the POST body.
            NameValueCollection parameters = new NameValueCollection(requestParameters);
            NameValueCollection oauthParameters = BuildOAuthParameters(requestParameters, url, httpMethod, consumerKey, consumerSecret, accesssToken, accessTokenSecret, null);
            // The query is dropped from the POST URL, but the signature was already computed over
            // those pairs, and they travel in the body.
            if (httpMethod.ToUpper().Equals("POST"))
            {
                url = requestUri.Scheme + "://" + requestUri.Authority + requestUri.AbsolutePath;
            }
            request = BuildWebRequest(url, oauthParameters, null, progress != null);
            // Methods other than GET and POST match no case, so no request is sent and null is
            // returned.
            switch (httpMethod.ToUpper())
            {
                case "GET":
                    request.ContentType = "text/html";
                    result = HttpHelper.MakeBinaryWebRequest(request, null, progress);
                    break;
                case "POST":
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < parameters.AllKeys.Length; i++)
                    {
                        string s = parameters.AllKeys[i];
                        // Keys are escaped with Uri.EscapeDataString and values with
                        // PercentEncode, matching the encoding that went into the signature.
                        sb.AppendFormat("{0}={1}", Uri.EscapeDataString(s), PercentEncode(parameters[s]));
                        // Count equals the number of keys, so no separator follows the last pair.
                        if (i < parameters.Count - 1)
                        {
                            sb.Append("&");
                        }
                    }
                    request.ContentType = "application/x-www-form-urlencoded";
                    result = HttpHelper.MakeBinaryWebRequest(request, sb.ToString(), progress);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Signs as POST over exactly the given parameters; the URL's own query is not parsed into
        /// them. The request is marked as a file transfer. A non-null requestParameters collection
        /// also gains the oauth_* entries.
        /// </summary>
        public static HttpWebRequest CreateSignedWebRequest(NameValueCollection requestParameters, string url, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret)
        {
            NameValueCollection oauthParameters = BuildOAuthParameters(url, requestParameters, "POST", consumerKey, consumerSecret, requestToken, requestTokenSecret);
            return BuildWebRequest(url, oauthParameters, null, true);
        }

        /// <summary>
        /// Turns HttpUtility.UrlEncode output into RFC 3986 form. For example, "a b(c)~" becomes
        /// "a+b(c)%7e", then "a%20b(c)%7e", then "a%20b(c)%7E", then "a%20b%28c%29%7E", and finally
        /// "a%20b%28c%29~".
        /// </summary>
        public static string PercentEncode(string value)
        {
            value = HttpUtility.UrlEncode(value).Replace("+", "%20");
            // UrlEncode emits lowercase hex, but the signature needs uppercase escapes such as
            // %2F.
            value = Regex.Replace(value, "(%[0-9a-f][0-9a-f])", (Match c) => c.Value.ToUpper());
            value = value.Replace("(", "%28").Replace(")", "%29").Replace("$", "%24").Replace("!", "%21").Replace("*", "%2A").Replace("'", "%27");
            value = value.Replace("%7E", "~");
            return value;
        }

        /// <summary>
        /// Whole seconds since the Unix epoch. DateTime subtraction ignores Kind, so the
        /// Unspecified epoch value works against UtcNow.
        /// </summary>
        public static long GetTimestamp()
        {
            DateTime dtDateTime = DateTime.UtcNow;
            DateTime dtunixEpoch = new DateTime(1970, 1, 1);
            return (long)(dtDateTime - dtunixEpoch).TotalSeconds;
        }

        /// <summary>
        /// Builds 13 characters from a cryptographic random source, each byte reduced modulo 62
        /// into the alphabet. A fresh nonce makes signatures differ even for identical requests
        /// within the same second.
        /// </summary>
        public static string GenerateNonce()
        {
            StringBuilder builder = new StringBuilder();
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[13];
                random.GetBytes(buffer);
                for (int i = 0; i <= 12; i++)
                {
                    int index = buffer[i] % NonceChars.Length;
                    builder.Append(NonceChars[index]);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Adds the oauth_* values to requestParameters, changing the caller's collection, and
        /// signs the combined set. The returned collection holds only the oauth_* entries, in this
        /// order: timestamp, nonce, version, signature method, consumer key, optional token,
        /// optional verifier, then signature. BuildWebRequest writes the header in that order.
        /// </summary>
        public static NameValueCollection BuildOAuthParameters(NameValueCollection requestParameters, string url, string httpMethod, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret, string pinId)
        {
            NameValueCollection oauthParameters;
            string[] oauthKeys;
            string normalizedUrl, normalizedParameters, signature;
            if (requestParameters == null)
            {
                // With no request parameters, only the oauth_* values are signed.
                requestParameters = new NameValueCollection();
            }
            long unixTimestamp = GetTimestamp();
            string timestamp = unixTimestamp.ToString();
            string nonce = GenerateNonce();
            oauthParameters = new NameValueCollection { { "oauth_timestamp", timestamp }, { "oauth_nonce", nonce }, { "oauth_version", "1.0" }, { "oauth_signature_method", "HMAC-SHA1" }, { "oauth_consumer_key", consumerKey } };
            if (!string.IsNullOrEmpty(requestToken))
            {
                oauthParameters.Add("oauth_token", requestToken);
            }
            if (!string.IsNullOrEmpty(pinId))
            {
                oauthParameters.Add("oauth_verifier", pinId);
            }
            // oauth_signature is added only after signing because the signature base must not
            // contain it.
            oauthKeys = oauthParameters.AllKeys;
            for (int i = 0; i < oauthKeys.Length; i++)
            {
                string key = oauthKeys[i];
                requestParameters.Add(key, oauthParameters[key]);
            }
            url = BuildNormalizedUrl(url);
            normalizedParameters = BuildNormalizedParameterString(requestParameters);
            // This variable holds the whole signature base string, not just a URL.
            normalizedUrl = BuildNormalizedSignatureBase(url, httpMethod, normalizedParameters);
            signature = GetSignature(normalizedUrl, consumerSecret, requestTokenSecret);
            // Already percent-encoded by GetSignature, so it can be placed into the header as is.
            oauthParameters.Add("oauth_signature", signature);
            return oauthParameters;
        }

        private static NameValueCollection BuildOAuthParameters(string url, NameValueCollection requestParameters, string httpMethod, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret)
        {
            return BuildOAuthParameters(requestParameters, url, httpMethod, consumerKey, consumerSecret, requestToken, requestTokenSecret, null);
        }

        /// <summary>
        /// Produces a header of the form OAuth key="value",key="value" with values copied
        /// unescaped. No call in this class passes a realm. The forFileTransfer flag is handed on
        /// to ProxySettings.CreateNewWebRequest.
        /// </summary>
        private static HttpWebRequest BuildWebRequest(string url, NameValueCollection oauthParameters, string realm, bool forFileTransfer)
        {
            StringBuilder authHeader;
            int i;
            authHeader = new StringBuilder();
            authHeader.Append("OAuth ");
            if (!string.IsNullOrEmpty(realm))
            {
                authHeader.Append("realm=\"" + realm + "\",");
            }
            for (i = 0; i < oauthParameters.Count; i++)
            {
                string key = oauthParameters.GetKey(i);
                string item = key + "=\"" + oauthParameters[key] + "\"";
                authHeader.Append(item);
                if (i < oauthParameters.Count - 1)
                {
                    authHeader.Append(",");
                }
            }
            HttpWebRequest request = ProxySettings.CreateNewWebRequest(url, forFileTransfer, null);
            request.Headers["Authorization"] = authHeader.ToString();
            return request;
        }

        private static NameValueCollection BuildOAuthParameters(NameValueCollection parameters, string url, string httpMethod, string consumerKey, string consumerSecret)
        {
            return BuildOAuthParameters(parameters, url, httpMethod, consumerKey, consumerSecret, null, null, null);
        }

        /// <summary>
        /// Yields METHOD&amp;encoded-url&amp;encoded-parameters. The parameter string already holds
        /// encoded values and is encoded again, so the value "a b" becomes "a%20b" and then
        /// "a%2520b".
        /// </summary>
        private static string BuildNormalizedSignatureBase(string url, string method, string requestParameters)
        {
            url = Uri.EscapeDataString(url);
            requestParameters = Uri.EscapeDataString(requestParameters);
            StringBuilder regenRequest = new StringBuilder();
            regenRequest.Append(method.ToUpper()).Append("&");
            regenRequest.Append(url).Append("&");
            regenRequest.Append(requestParameters);
            return regenRequest.ToString();
        }

        /// <summary>
        /// The key is the escaped consumer secret, an ampersand and the escaped token secret. With
        /// no token secret, the key simply ends in "&amp;".
        /// </summary>
        private static string GetSignature(string signatureBase, string consumerSecret, string tokenSecret)
        {
            string key;
            if (tokenSecret == null)
            {
                tokenSecret = string.Empty;
            }
            consumerSecret = Uri.EscapeDataString(consumerSecret);
            tokenSecret = Uri.EscapeDataString(tokenSecret);
            key = consumerSecret + "&" + tokenSecret;
            using (var hash = new HMACSHA1(Encoding.UTF8.GetBytes(key)))
            {
                // ASCII is enough here because every part of the signature base has already been
                // percent-encoded.
                byte[] rawBytes = Encoding.ASCII.GetBytes(signatureBase);
                byte[] signature = hash.ComputeHash(rawBytes);
                // Base64 output can contain '+', '/' and '=', which become %2B, %2F and %3D so the
                // value fits in the header.
                return Uri.EscapeDataString(Convert.ToBase64String(signature));
            }
        }

        private static string BuildNormalizedUrl(string url)
        {
            string authority;
            Uri uri;

            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return url;
            }
            authority = string.Empty;
            if ((uri.Scheme.Equals("http") && uri.Port != 80)
                || (uri.Scheme.Equals("https") && uri.Port != 443)
                || (uri.Scheme.Equals("ftp") && uri.Port != 20))
            {
                authority = ":" + uri.Port.ToString();
            }
            url = uri.Scheme + "://" + uri.Host + authority + uri.AbsolutePath;
            return url;
        }

        /// <summary>
        /// Encodes each value, sorts the pairs by name and then by value, using ordinal order so
        /// uppercase sorts before lowercase, and joins them with '&amp;'. For example, b=2 and a=x
        /// y give "a=x%20y&amp;b=2". A key added twice reads back as one comma-joined value, which
        /// encodes to %2C.
        /// </summary>
        private static string BuildNormalizedParameterString(NameValueCollection parameters)
        {
            StringBuilder queryString = new StringBuilder();
            List<SignatureParameter> items = new List<SignatureParameter>();
            foreach (string key in parameters.AllKeys)
            {
                string value = PercentEncode(parameters[key]);
                SignatureParameter parameter = new SignatureParameter
                {
                    Name = key,
                    Value = value
                };
                if (items.Contains(parameter))
                {
                    throw new ArgumentException("Cannot add duplicate parameters");
                }
                items.Add(parameter);
            }
            // Values are compared in their encoded form, as the OAuth 1.0 sort order uses the
            // encoded values.
            items.Sort(delegate (SignatureParameter left, SignatureParameter right)
            {
                return (!left.Name.Equals(right.Name)) ? string.CompareOrdinal(left.Name, right.Name) : string.CompareOrdinal(left.Value, right.Value);
            });
            foreach (SignatureParameter p in items)
            {
                queryString.Append(p.Name + "=" + p.Value);
                // IndexOf finds an item by value equality; that gives its position because no two
                // items are equal.
                if (items.IndexOf(p) < items.Count - 1)
                {
                    queryString.Append("&");
                }
            }
            return queryString.ToString();
        }

        /// <summary>
        /// Name/value pair compared by value, so that List.Contains and IndexOf treat pairs with
        /// the same name and value as the same item.
        /// </summary>
        private sealed class SignatureParameter
        {
            private string name;
            private string value;

            public string Name
            {
                get
                {
                    return name;
                }
                set
                {
                    name = value;
                }
            }

            public string Value
            {
                get
                {
                    return this.value;
                }
                set
                {
                    this.value = value;
                }
            }

            public bool MatchesParameter(SignatureParameter other)
            {
                return object.Equals(other.Name, Name) && object.Equals(other.Value, Value);
            }

            public override int GetHashCode()
            {
                return Name.GetHashCode() + Value.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                return MatchesParameter((SignatureParameter)obj);
            }
        }
    }
}
