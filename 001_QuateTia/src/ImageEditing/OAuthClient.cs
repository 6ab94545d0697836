/*
 * Signs HTTP requests with OAuth 1.0 HMAC-SHA1 and runs the request-token and access-token
 * exchange. Each public entry point parses the URL query (and a POST body when given) into a
 * NameValueCollection and hands it to the eight-argument BuildOAuthParameters. That method adds a
 * fresh timestamp, nonce, consumer key and optional token and verifier, normalizes the URL and the
 * sorted parameters into a signature base, and signs it with the consumer and token secrets.
 * CreateAuthorizedWebRequest turns the returned oauth_* fields into an Authorization header, and
 * the request goes out through HttpHelper. Token responses are read as form-encoded text for
 * oauth_token and oauth_token_secret; no state is kept between calls.
 */
using WebRequestHelper = global::ImageEditor.HttpHelper;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Web;

using QuateTia.Screenpresso;

namespace ImageEditing
{
	internal class OAuthClient
	{
		/// <summary>
		/// One escaped parameter used by NormalizeParameters; equality compares both name and
		/// value, so List.Contains finds a pair only when both match.
		/// </summary>
		private sealed class NameValuePair
		{
			private string name;
			private string value;
			public string Name
			{
				get
				{
					return this.name;
				}
				set
				{
					this.name = value;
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
			public bool MatchesPair(NameValuePair other)
			{
				return object.Equals(other.Name, this.Name) && object.Equals(other.Value, this.Value);
			}
			public override int GetHashCode()
			{
				return this.Name.GetHashCode() + this.Value.GetHashCode();
			}
			public override bool Equals(object obj)
			{
				return this.MatchesPair((NameValuePair)obj);
			}
		}
		/// <summary>
		/// The 62 letters and digits GenerateNonce picks from.
		/// </summary>
		private const string NonceCharacters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
		/// <summary>
		/// First leg: signs with the consumer credentials only, with no token and no token secret,
		/// and sends a GET because postData is null. It returns false only on an empty or null
		/// response; a response without the keys still returns true, with null outs from the
		/// collection indexer.
		/// </summary>
		public static bool TryGetRequestToken(string url, string consumerKey, string consumerSecret, out string requestToken, out string requestTokenSecret)
		{
			requestToken = string.Empty;
			requestTokenSecret = string.Empty;
			string text = OAuthClient.SendSignedRequest(url, consumerKey, consumerSecret, null);
			if (string.IsNullOrEmpty(text))
			{
				return false;
			}
			// The response is parsed as a form-encoded body such as
			// oauth_token=...&oauth_token_secret=....
			NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(text);
			requestToken = nameValueCollection["oauth_token"];
			requestTokenSecret = nameValueCollection["oauth_token_secret"];
			return true;
		}
		/// <summary>
		/// A blank postData makes this a GET; otherwise the body fields are merged with the URL's
		/// query fields so that all of them are covered by the signature.
		/// </summary>
		public static string SendSignedRequest(string url, string consumerKey, string consumerSecret, string postData)
		{
			Uri uri = new Uri(url);
			NameValueCollection parameters = HttpUtility.ParseQueryString(uri.Query);
			bool isGetRequest = string.IsNullOrWhiteSpace(postData);
			// Without this merge, POST body fields would be missing from the signature base.
			if (!isGetRequest)
				parameters.Add(HttpUtility.ParseQueryString(postData));
			NameValueCollection oAuthParameters = OAuthClient.BuildOAuthParameters(parameters, url, isGetRequest ? "GET" : "POST", consumerKey, consumerSecret);
			// No realm is passed, so the header starts directly with the oauth_* fields.
			HttpWebRequest httpWebRequest = OAuthClient.CreateAuthorizedWebRequest(url, oAuthParameters, null, false);
			if (isGetRequest)
				httpWebRequest.ContentType = "text/html";
			else
				httpWebRequest.ContentType = "application/x-www-form-urlencoded";
			return WebRequestHelper.MakeWebRequest(httpWebRequest, postData, false);
		}
		public static void Authorize(string url)
		{
			global::SettingsForms.AboutBox.OpenInDefaultBrowser(url, false);
		}
		/// <summary>
		/// Success means RequestAccessToken returned a collection, which happens only when the
		/// response text is not empty.
		/// </summary>
		public static bool TryGetAccessToken(string url, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret, string pinId, out string accessToken, out string accessTokenSecret)
		{
			return OAuthClient.RequestAccessToken(url, consumerKey, consumerSecret, requestToken, requestTokenSecret, pinId, out accessToken, out accessTokenSecret) != null;
		}
		/// <summary>
		/// Second leg: signs a GET with the request token, its secret and pinId (sent as
		/// oauth_verifier). It returns the whole parsed response so callers can read fields beyond
		/// the token pair, or null on an empty response.
		/// </summary>
		public static NameValueCollection RequestAccessToken(string url, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret, string pinId, out string accessToken, out string accessTokenSecret)
		{
			accessToken = string.Empty;
			accessTokenSecret = string.Empty;
			// Both checks run before any request, so a missing token or secret throws
			// ArgumentNullException instead of sending an unsigned-token request.
			if (string.IsNullOrEmpty(requestToken))
			{
				throw new ArgumentNullException("requestToken");
			}
			if (string.IsNullOrEmpty(requestTokenSecret))
			{
				throw new ArgumentNullException("requestTokenSecret");
			}
			Uri uri = new Uri(url);
			NameValueCollection parameters = HttpUtility.ParseQueryString(uri.Query);
			NameValueCollection oAuthParameters = OAuthClient.BuildOAuthParameters(parameters, url, "GET", consumerKey, consumerSecret, requestToken, requestTokenSecret, pinId);
			HttpWebRequest httpWebRequest = OAuthClient.CreateAuthorizedWebRequest(url, oAuthParameters, null, false);
			httpWebRequest.ContentType = "text/html";
			string text = WebRequestHelper.MakeWebRequest(httpWebRequest, null, false);
			if (string.IsNullOrEmpty(text))
			{
				return null;
			}
			NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(text);
			accessToken = nameValueCollection["oauth_token"];
			accessTokenSecret = nameValueCollection["oauth_token_secret"];
			return nameValueCollection;
		}
		public static string SendRequestForText(string url, string httpMethod, string consumerKey, string consumerSecret, string accesssToken, string accessTokenSecret)
		{
			byte[] bytes = OAuthClient.SendRequest(url, httpMethod, consumerKey, consumerSecret, accesssToken, accessTokenSecret, null);
			return Encoding.UTF8.GetString(bytes);
		}
		/// <summary>
		/// Sends a request signed with an access token and returns the raw response bytes. Only GET
		/// and POST are handled; for any other method no request is made and null is returned.
		/// </summary>
		public static byte[] SendRequest(string url, string httpMethod, string consumerKey, string consumerSecret, string accesssToken, string accessTokenSecret, global::ImageEditor.FileUtilities.ProgressDelegate progress = null)
		{
			// Parentheses are percent-encoded in the URL to match EscapeRfc3986, which encodes
			// them the same way inside the signature.
			url = url.Replace("(", "%28").Replace(")", "%29");
			Uri uri = new Uri(url);
			NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(uri.Query);
			// The copy is taken first because BuildOAuthParameters adds the oauth_* fields to
			// nameValueCollection; the copy keeps only the original query fields for a POST body.
			NameValueCollection queryParameters = new NameValueCollection(nameValueCollection);
			NameValueCollection oAuthParameters = OAuthClient.BuildOAuthParameters(nameValueCollection, url, httpMethod, consumerKey, consumerSecret, accesssToken, accessTokenSecret, null);
			// For POST the query is removed from the URL and sent as the form body instead. The
			// signature stays valid because it was computed over the same fields and a query-free
			// normalized URL.
			if (httpMethod.ToUpper().Equals("POST"))
			{
				url = uri.Scheme + "://" + uri.Authority + uri.AbsolutePath;
			}
			// A progress callback marks the request as a file transfer.
			HttpWebRequest httpWebRequest = OAuthClient.CreateAuthorizedWebRequest(url, oAuthParameters, null, progress != null);
			byte[] result = null;
			string text = httpMethod.ToUpper();
			if (text != null)
			{
				if (!(text == "POST"))
				{
					if (text == "GET")
					{
						httpWebRequest.ContentType = "text/html";
						result = WebRequestHelper.MakeBinaryWebRequest(httpWebRequest, null, progress);
					}
				}
				else
				{
					// Example: query a=1&b=x y becomes the body a=1&b=x%20y, with keys escaped by
					// EscapeDataString and values by EscapeRfc3986.
					StringBuilder stringBuilder = new StringBuilder();
					for (int i = 0; i < queryParameters.AllKeys.Length; i++)
					{
						string key = queryParameters.AllKeys[i];
						stringBuilder.AppendFormat("{0}={1}", System.Uri.EscapeDataString(key), OAuthClient.EscapeRfc3986(queryParameters[key]));
						if (i < queryParameters.Count - 1)
						{
							stringBuilder.Append("&");
						}
					}
					httpWebRequest.ContentType = "application/x-www-form-urlencoded";
					result = WebRequestHelper.MakeBinaryWebRequest(httpWebRequest, stringBuilder.ToString(), progress);
				}
			}
			return result;
		}
		/// <summary>
		/// Signs requestParameters as a POST with the given token and returns the request unsent,
		/// flagged as a file transfer. requestParameters also receives the oauth_* fields.
		/// </summary>
		public static HttpWebRequest CreateOAuthRequest(NameValueCollection requestParameters, string url, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret)
		{
			NameValueCollection oAuthParameters = OAuthClient.BuildOAuthParameters(url, requestParameters, "POST", consumerKey, consumerSecret, requestToken, requestTokenSecret);
			return OAuthClient.CreateAuthorizedWebRequest(url, oAuthParameters, null, true);
		}
		/// <summary>
		/// Percent-encodes a value for the signature and POST bodies with uppercase hex, %20 for
		/// spaces and extra reserved characters encoded. Example: a b(c) becomes a+b(c) after
		/// UrlEncode, then a%20b(c), then a%20b%28c%29.
		/// </summary>
		public static string EscapeRfc3986(string value)
		{
			// Existing escapes are uppercased first, so input differing only in hex case encodes
			// the same way.
			value = Regex.Replace(value, "(%[0-9a-f][0-9a-f])", (Match c) => c.Value.ToUpper());
			// A literal + in the input was already encoded by UrlEncode, so this replace only
			// turns encoded spaces into %20.
			value = HttpUtility.UrlEncode(value).Replace("+", "%20");
			value = Regex.Replace(value, "(%[0-9a-f][0-9a-f])", (Match c) => c.Value.ToUpper());
			value = value.Replace("(", "%28").Replace(")", "%29").Replace("$", "%24").Replace("!", "%21").Replace("*", "%2A").Replace("'", "%27");
			// Turns an encoded tilde back into a plain ~.
			value = value.Replace("%7E", "~");
			return value;
		}
		/// <summary>
		/// Whole seconds since 1970-01-01, with the fraction truncated by the cast; the subtraction
		/// ignores DateTimeKind, so the result counts from UTC now.
		/// </summary>
		public static long GetTimestamp()
		{
			DateTime utcNow = DateTime.UtcNow;
			DateTime d = new DateTime(1970, 1, 1);
			return (long)(utcNow - d).TotalSeconds;
		}
		public static string GenerateNonce()
		{
			StringBuilder stringBuilder = new StringBuilder();
			Random random = new Random();
			// The loop runs for i = 0 through 12, so each nonce has 13 characters.
			for (int i = 0; i <= 12; i++)
			{
				int index = random.Next("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".Length);
				stringBuilder.Append("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789"[index]);
			}
			return stringBuilder.ToString();
		}
		/// <summary>
		/// Core signer: returns the oauth_* fields plus oauth_signature, ready for the header. As a
		/// side effect, it adds those same fields (without the signature) to requestParameters. A
		/// null requestParameters is replaced by an empty collection.
		/// </summary>
		public static NameValueCollection BuildOAuthParameters(NameValueCollection requestParameters, string url, string httpMethod, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret, string pinId)
		{
			if (requestParameters == null)
			{
				requestParameters = new NameValueCollection();
			}
			long timestamp = OAuthClient.GetTimestamp();
			string text = timestamp.ToString();
			string nonce = OAuthClient.GenerateNonce();
			NameValueCollection nameValueCollection = new NameValueCollection
			{
				{
					"oauth_timestamp",
					text
				},
				{
					"oauth_nonce",
					nonce
				},
				{
					"oauth_version",
					"1.0"
				},
				{
					"oauth_signature_method",
					"HMAC-SHA1"
				},
				{
					"oauth_consumer_key",
					consumerKey
				}
			};
			// Token and verifier are added only when non-empty, so they appear in both the header
			// and the signature, or in neither.
			if (!string.IsNullOrEmpty(requestToken))
			{
				nameValueCollection.Add("oauth_token", requestToken);
			}
			if (!string.IsNullOrEmpty(pinId))
			{
				nameValueCollection.Add("oauth_verifier", pinId);
			}
			// Request and oauth fields must be signed together, so the oauth fields are copied
			// into the request collection before it is normalized.
			string[] allKeys = nameValueCollection.AllKeys;
			for (int i = 0; i < allKeys.Length; i++)
			{
				string key = allKeys[i];
				requestParameters.Add(key, nameValueCollection[key]);
			}
			// The query is dropped here; its fields are already in requestParameters.
			url = OAuthClient.NormalizeUrl(url);
			string normalizedParameters = OAuthClient.NormalizeParameters(requestParameters);
			// For the request-token leg, requestTokenSecret is null, and ComputeSignature treats
			// it as empty.
			string value = OAuthClient.ComputeSignature(OAuthClient.BuildSignatureBase(url, httpMethod, normalizedParameters), consumerSecret, requestTokenSecret);
			// The signature is added only after signing, so it is not part of its own base.
			nameValueCollection.Add("oauth_signature", value);
			return nameValueCollection;
		}
		private static NameValueCollection BuildOAuthParameters(string url, NameValueCollection requestParameters, string httpMethod, string consumerKey, string consumerSecret, string requestToken, string requestTokenSecret)
		{
			return OAuthClient.BuildOAuthParameters(requestParameters, url, httpMethod, consumerKey, consumerSecret, requestToken, requestTokenSecret, null);
		}
		/// <summary>
		/// Builds a header such as OAuth oauth_timestamp="...",oauth_nonce="...", in collection
		/// order. Values are inserted as they are, and the signature is already escaped by
		/// ComputeSignature.
		/// </summary>
		private static HttpWebRequest CreateAuthorizedWebRequest(string url, NameValueCollection oauthParameters, string realm, bool forFileTransfer)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("OAuth ");
			if (!string.IsNullOrEmpty(realm))
			{
				stringBuilder.Append("realm=\"" + realm + "\",");
			}
			for (int i = 0; i < oauthParameters.Count; i++)
			{
				string key = oauthParameters.GetKey(i);
				string headerPart = key + "=\"" + oauthParameters[key] + "\"";
				stringBuilder.Append(headerPart);
				if (i < oauthParameters.Count - 1)
				{
					stringBuilder.Append(",");
				}
			}
			HttpWebRequest result = ProxySettings.CreateNewWebRequest(url, forFileTransfer, null);
			result.Headers["Authorization"] = stringBuilder.ToString();
			return result;
		}
		private static NameValueCollection BuildOAuthParameters(NameValueCollection parameters, string url, string httpMethod, string consumerKey, string consumerSecret)
		{
			return OAuthClient.BuildOAuthParameters(parameters, url, httpMethod, consumerKey, consumerSecret, null, null, null);
		}
		/// <summary>
		/// Builds METHOD&amp;url&amp;params, escaping the URL and the parameter string. Values
		/// already escaped in NormalizeParameters are escaped a second time, so a space becomes %20
		/// and then %2520.
		/// </summary>
		private static string BuildSignatureBase(string url, string method, string requestParameters)
		{
			url = Uri.EscapeDataString(url);
			requestParameters = Uri.EscapeDataString(requestParameters);
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(method.ToUpper()).Append("&");
			stringBuilder.Append(url).Append("&");
			stringBuilder.Append(requestParameters);
			return stringBuilder.ToString();
		}
		/// <summary>
		/// The HMAC key is escaped consumer secret, then &amp;, then escaped token secret. With no
		/// token secret the key simply ends in &amp;.
		/// </summary>
		private static string ComputeSignature(string signatureBase, string consumerSecret, string tokenSecret)
		{
			if (tokenSecret == null)
			{
				tokenSecret = string.Empty;
			}
			consumerSecret = Uri.EscapeDataString(consumerSecret);
			tokenSecret = Uri.EscapeDataString(tokenSecret);
			string key = consumerSecret + "&" + tokenSecret;
			string result;
			using (HMACSHA1 hMACSHA = new HMACSHA1(Encoding.UTF8.GetBytes(key)))
			{
				// ASCII is enough here because the signature base contains only escaped
				// characters.
				byte[] bytes = Encoding.ASCII.GetBytes(signatureBase);
				string text = Convert.ToBase64String(hMACSHA.ComputeHash(bytes));
				// The Base64 characters +, / and = are escaped, so the result can go straight into
				// the header.
				result = Uri.EscapeDataString(text);
			}
			return result;
		}
		/// <summary>
		/// Keeps scheme, host, path and a non-default port, and drops the query and fragment.
		/// Example: an https URL on port 443 loses the port, while an http URL on 8080 keeps :8080.
		/// A string that is not an absolute URI is returned unchanged.
		/// </summary>
		private static string NormalizeUrl(string url)
		{
			Uri uri;
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
			{
				return url;
			}
			string text = string.Empty;
			if ((uri.Scheme.Equals("http") && uri.Port != 80) || (uri.Scheme.Equals("https") && uri.Port != 443) || (uri.Scheme.Equals("ftp") && uri.Port != 20))
			{
				text = ":" + uri.Port;
			}
			url = uri.Scheme + "://" + uri.Host + text + uri.AbsolutePath;
			return url;
		}
		/// <summary>
		/// Produces name=value pairs joined by &amp; in sorted order, with values escaped and names
		/// left as they are. A repeated query key reaches here as a single entry whose values
		/// NameValueCollection joined with commas, so 1,2 becomes 1%2C2.
		/// </summary>
		private static string NormalizeParameters(NameValueCollection parameters)
		{
			StringBuilder stringBuilder = new StringBuilder();
			List<OAuthClient.NameValuePair> pairs = new List<OAuthClient.NameValuePair>();
			string[] allKeys = parameters.AllKeys;
			for (int i = 0; i < allKeys.Length; i++)
			{
				string text = allKeys[i];
				string value = OAuthClient.EscapeRfc3986(parameters[text]);
				OAuthClient.NameValuePair item = new OAuthClient.NameValuePair
				{
					Name = text,
					Value = value
				};
				// An identical name and value pair throws ArgumentException.
				if (pairs.Contains(item))
				{
					throw new ArgumentException("Cannot add duplicate parameters");
				}
				pairs.Add(item);
			}
			// Ordinal sort by name, then by value, so the signer and the server build the same
			// base from the same set.
			pairs.Sort(delegate (OAuthClient.NameValuePair left, OAuthClient.NameValuePair right)
			{
				if (!left.Name.Equals(right.Name))
				{
					return string.CompareOrdinal(left.Name, right.Name);
				}
				return string.CompareOrdinal(left.Value, right.Value);
			});
			foreach (OAuthClient.NameValuePair pair in pairs)
			{
				stringBuilder.Append(pair.Name + "=" + pair.Value);
				if (pairs.IndexOf(pair) < pairs.Count - 1)
				{
					stringBuilder.Append("&");
				}
			}
			return stringBuilder.ToString();
		}
	}
}
