/*
 * Uploads image files to Imgur over its HTTP API, keeping OAuth tokens on a shared account object.
 * ExchangePin trades the PIN shown on the page that OpenAuthorizePage opens for tokens.
 * GetAccessToken then hands out the stored access token, refreshes it once it has expired, or
 * returns null when no refresh token exists; a null token sends Upload down the anonymous
 * Client-ID path. Upload posts each file as a multipart form, collects a link and a delete link
 * per file, then can add the uploaded images to an album in one request. The Begin methods pass
 * the same work to BeginOperation along with a caller tag. Failed requests that carry a response
 * body are rethrown with the message from the service's error JSON.
 */
using MimeTypes = global::ImageEditor.HttpHelper;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace SettingsForms
{
	class ImgurUploader : XAsync
	{
		#region // fields

		/// <summary>
		/// Holds the tokens that ApplyToken writes; GetAccessToken locks on it while reading or
		/// refreshing them.
		/// </summary>
		readonly ImgurAccount account;

		/// <summary>
		/// Byte totals for one Upload call, feeding the percentage in OnUploadProgress; Upload
		/// resets both before it sends anything.
		/// </summary>
		long totalSize = 0L;
		long uploadedSize;

		#endregion

		#region // properties

		/// <summary>
		/// Takes a URL and a form body and returns the response text; ExchangePin and
		/// GetAccessToken send token requests through it, and it can be replaced.
		/// </summary>
		internal Func<string, string, string> PostForm { get; set; } = new Func<string, string, string>(PostFormCore);
		/// <summary>
		/// Only Upload's image posts pass through this delegate; the album request and the albums
		/// query call MakeWebRequest directly.
		/// </summary>
		internal Func<HttpWebRequest, MimeTypes.WebFormParam[], MimeTypes.UpdateStatusDel, string> UploadForm { get; set; } = new Func<HttpWebRequest, MimeTypes.WebFormParam[], MimeTypes.UpdateStatusDel, string>(UploadFormCore);

		#endregion

		#region // constructors

		public ImgurUploader(ImgurAccount imgurAccount)
		{
			account = imgurAccount;
		}

		#endregion

		#region // methods

		/// <summary>
		/// Turns the helper's out-parameter result into a return value so it fits the UploadForm
		/// delegate shape.
		/// </summary>
		static string UploadFormCore(HttpWebRequest request, MimeTypes.WebFormParam[] parameters, MimeTypes.UpdateStatusDel progress)
		{
			string response;
			MimeTypes.UploadForm(request, parameters, progress, null, out response);
			return response;
		}

		static string PostFormCore(string url, string body)
		{
			var request = ProxySettings.CreateNewWebRequest(url);
			request.ContentType = "application/x-www-form-urlencoded";

			return MimeTypes.MakeWebRequest(request, body, true);
		}

		/// <summary>
		/// Throws when the response is null, has a blank access token, or has an expires_in of zero
		/// or less. Expiry is counted from the local clock, so expires_in 3600 at 10:00 gives
		/// 11:00. A response without a refresh token keeps the old one.
		/// </summary>
		void ApplyToken(ImgurAccessResult token)
		{
			if (token == null || string.IsNullOrWhiteSpace(token.AccessToken) || token.Expire <= 0)
				throw new InvalidOperationException("Imgur returned an invalid token response.");

			account.AccessToken = token.AccessToken;
			account.AccessTokenType = token.TokenType;
			account.AccessTokenExpires = DateTime.Now.AddSeconds(token.Expire);

			if (!string.IsNullOrWhiteSpace(token.RefreshToken))
				account.RefreshToken = token.RefreshToken;
		}

		public void OpenAuthorizePage()
		{
			// With response_type=pin the user gets a PIN, which is then passed to ExchangePin.
			AboutBox.OpenInDefaultBrowser(string.Format("{0}?client_id={1}&response_type=pin", ImgurUploader.AuthorizeUrl, ImgurUploader.ClientId));
		}

		public string ExchangePin(string pin)
		{
			try
			{
				// A blank or whitespace PIN also raises ArgumentNullException. Any WebException
				// from the request goes through ThrowImgurError.
				if (string.IsNullOrWhiteSpace(pin))
					throw new ArgumentNullException(nameof(pin));

				// Only the PIN is URL-escaped here; the client id and secret are inserted as they
				// are.
				var body = string.Format("client_id={0}&client_secret={1}&grant_type=pin&pin={2}",
				ImgurUploader.ClientId, ImgurUploader.ClientSecret, Uri.EscapeDataString(pin));

				var token = JsonConvert.DeserializeObject<ImgurAccessResult>(PostForm(TokenUrl, body));

				// Identifier is set before ApplyToken validates the response, so it changes even
				// when ApplyToken then throws.
				account.Identifier = token.AccountUserName;

				ApplyToken(token);

				return token.AccountUserName;
			}
			catch (WebException e) { ThrowImgurError(e); return null; }
		}

		public void BeginGetAlbums(object tag)
		{
			BeginOperation(() => GetAlbums(), tag);
		}

		public ImgurAlbumResult[] GetAlbums()
		{
			try
			{
				// Anonymous accounts get null and no request is made.
				if (account.Anonymous) return null;

				var accessToken = GetAccessToken();

				var request = ProxySettings.CreateNewWebRequest(ImgurUploader.AlbumsUrl);
				request.Headers["Authorization"] = "Bearer " + accessToken;

				var response = MimeTypes.MakeWebRequest(request, null, true);

				return JsonConvert.DeserializeObject<ImgurAlbumsResult>(response).Albums;
			}
			catch (WebException e) { ThrowImgurError(e); return null; }
		}

		public void BeginUpload(string[] filesPaths, string albumId, object tag)
		{
			BeginOperation(() => Upload(filesPaths, albumId), tag);
		}

		public string[] Upload(string[] filesPaths, string albumId)
		{
			try
			{
				// Reset on every call so progress starts from zero rather than from the last
				// upload's total.
				uploadedSize = 0L;
				// Totals are summed before any upload; a missing file makes FileInfo.Length throw
				// before anything is sent.
				totalSize = GetTotalSize(filesPaths);

				// A null token selects the anonymous branch for every file.
				var accessToken = GetAccessToken();

				// Results come in pairs per file (link, then delete link), with one more album
				// entry when one is used: two files and an album give five entries.
				var result = new List<string>(filesPaths.Length);

				string albumImageIds = string.Empty;

				for (int i = 0; i < filesPaths.Length; i++)
				{
					// Checked before each file; cancelling returns null and drops the links
					// already collected.
					if (CancellationPending) return null;

					var parameters = new MimeTypes.WebFormParams();
					parameters.AddFile("image", filesPaths[i]);
					parameters.AddValue("name", Path.GetFileName(filesPaths[i]));

					// Anonymous uploads are authorised by client id only, and their ids are not
					// added to any album.
					if (accessToken == null)
					{
						var request = ProxySettings.CreateNewWebRequest(ImgurUploader.ImageUrl, true);
						request.Headers["Authorization"] = "Client-ID " + ImgurUploader.ClientId;

						var imageResult = JsonConvert.DeserializeObject<ImgurImageResult>(UploadForm(request, parameters.ToArray(), OnUploadProgress));

						result.Add(imageResult.Data.Link);
						result.Add(ImgurUploader.DeleteLinkUrl + imageResult.Data.DeleteHash);
					}
					else
					{
						var request = ProxySettings.CreateNewWebRequest(ImgurUploader.ImageUrl, true);
						request.Headers["Authorization"] = "Bearer " + accessToken;

						var imageResult = JsonConvert.DeserializeObject<ImgurImageResult>(UploadForm(request, parameters.ToArray(), OnUploadProgress));

						result.Add(imageResult.Data.Link);
						result.Add(ImgurUploader.DeleteLinkUrl + imageResult.Data.DeleteHash);
						// Ids build up with a trailing comma, for example "a,b,", which is trimmed
						// before the album request.
						if (albumId != null)
							albumImageIds += imageResult.Data.Id + ",";
					}
				}

				// The album step runs only for authenticated uploads with an album id, as one
				// request carrying all ids, for example "ids=a,b".
				if (accessToken != null && albumId != null)
				{
					if (CancellationPending) return null;

					var body = "ids=" + albumImageIds.TrimEnd(',');

					var request = ProxySettings.CreateNewWebRequest(string.Format(ImgurUploader.AlbumAddUrl, albumId));
					request.ContentType = "application/x-www-form-urlencoded";
					request.Headers["Authorization"] = "Bearer " + accessToken;

					MimeTypes.MakeWebRequest(request, body, true);

					// The "album:" prefix sets the album link apart from the per-file link pairs.
					result.Add("album:" + ImgurUploader.AlbumLinkUrl + albumId);
				}

				return result.ToArray();
			}
			catch (WebException e) { ThrowImgurError(e); return null; }
		}

		/// <summary>
		/// Without a response the original exception is rethrown. Otherwise the body is parsed as
		/// the error envelope and a new WebException carries its message plus a period, with the
		/// original as inner exception and the same status and response.
		/// </summary>
		static void ThrowImgurError(WebException ex)
		{
			if (ex.Response == null)
				throw ex;

			string responseText;

			using (var reader = new StreamReader(((HttpWebResponse)ex.Response).GetResponseStream()))
				responseText = reader.ReadToEnd();

			var errors = JsonConvert.DeserializeObject<ImgurErrorResult>(responseText);

			throw new WebException(errors.Data.Error.Message + ".", ex, ex.Status, ex.Response);
		}

		static long GetTotalSize(string[] filesPaths)
		{
			long size = 0L;

			foreach (var path in filesPaths)
			{
				var fileInfo = new FileInfo(path);
				size += fileInfo.Length;
			}

			return size;
		}

		/// <summary>
		/// The lock means one caller refreshes while concurrent callers wait, and then they find
		/// the new unexpired token.
		/// </summary>
		string GetAccessToken()
		{
			lock (account)
			{
				if (!string.IsNullOrWhiteSpace(account.AccessToken) && account.AccessTokenExpires > DateTime.Now)
					return account.AccessToken;

				// No refresh token means no way to authenticate, so null tells Upload to go
				// anonymous.
				if (string.IsNullOrWhiteSpace(account.RefreshToken))
					return null;

				var body = "grant_type=refresh_token&client_id=" + Uri.EscapeDataString(ImgurUploader.ClientId)
				+ "&client_secret=" + Uri.EscapeDataString(ImgurUploader.ClientSecret) + "&refresh_token=" + Uri.EscapeDataString(account.RefreshToken);

				var token = JsonConvert.DeserializeObject<ImgurAccessResult>(PostForm(ImgurUploader.TokenUrl, body));

				ApplyToken(token);

				return account.AccessToken;
			}
		}

		/// <summary>
		/// The percentage argument is ignored; size is added as the bytes sent since the last call,
		/// and the running total gives an overall percentage across all files. For 500,000 of
		/// 2,000,000 bytes: 500,000 * 100 / 2,000,000 = 25. Multiplying before dividing keeps
		/// integer division from giving 0. CancellationPending is passed back through cancel.
		/// </summary>
		void OnUploadProgress(int percentage, long size, out bool cancel)
		{
			uploadedSize += size;

			FireProgressChanged((int)(uploadedSize * 100L / totalSize));

			cancel = CancellationPending;
		}

		#endregion

		#region // types



		/// <summary>
		/// Error envelope; ThrowImgurError reads only Data.Error.Message from it.
		/// </summary>
		public class ImgurErrorResult
		{
			[JsonProperty("data")]
			public ImgurErrorDataResult Data { get; set; }
			[JsonProperty("success")]
			public bool Success { get; set; }
			[JsonProperty("status")]
			public int Status { get; set; }
		}

		public class ImgurErrorDataResult
		{
			[JsonProperty("error")]
			public ImgurErrorDetailsResult Error { get; set; }
			[JsonProperty("request")]
			public string Request { get; set; }
			[JsonProperty("method")]
			public string Method { get; set; }
		}

		public class ImgurErrorDetailsResult
		{
			[JsonProperty("code")]
			public int Code { get; set; }
			[JsonProperty("message")]
			public string Message { get; set; }
			[JsonProperty("type")]
			public string Type { get; set; }
			[JsonProperty("method")]
			public string Method { get; set; }
		}

		/// <summary>
		/// Token response shared by the PIN and refresh grants; Expire is read as seconds by
		/// ApplyToken.
		/// </summary>
		public class ImgurAccessResult
		{
			[JsonProperty("token_type")]
			public string TokenType { get; set; }
			[JsonProperty("access_token")]
			public string AccessToken { get; set; }
			[JsonProperty("account_id")]
			public int AccountId { get; set; }
			[JsonProperty("account_username")]
			public string AccountUserName { get; set; }
			[JsonProperty("expires_in")]
			public int Expire { get; set; }
			[JsonProperty("refresh_token")]
			public string RefreshToken { get; set; }
		}

		/// <summary>
		/// The albums list arrives under "data".
		/// </summary>
		public class ImgurAlbumsResult
		{
			[JsonProperty("data")]
			public ImgurAlbumResult[] Albums { get; set; }
			[JsonProperty("status")]
			public int Status { get; set; }
			[JsonProperty("success")]
			public bool Success { get; set; }
		}

		public class ImgurAlbumResult
		{
			[JsonProperty("id")]
			public string Id { get; set; }
			[JsonProperty("title")]
			public string Title { get; set; }
			[JsonProperty("description")]
			public string Description { get; set; }
			[JsonProperty("privacy")]
			public ImgurAlbumPrivacyResult Privacy { get; set; }
			[JsonProperty("cover")]
			public string Cover { get; set; }
			[JsonProperty("order")]
			public int Order { get; set; }
			[JsonProperty("layout")]
			public string Layout { get; set; }
			[JsonProperty("link")]
			public string Link { get; set; }
			[JsonProperty("anonymous_link")]
			public string AnonymousLink { get; set; }
		}

		public enum ImgurAlbumPrivacyResult
		{
			[JsonProperty("public")]
			Public,
			[JsonProperty("hidden")]
			Hidden,
			[JsonProperty("secret")]
			Secret
		}

		/// <summary>
		/// Upload reads Data.Link, Data.DeleteHash and Data.Id from this response.
		/// </summary>
		public class ImgurImageResult
		{
			[JsonProperty("data")]
			public ImgurImageModel Data { get; set; }
			[JsonProperty("status")]
			public int Status { get; set; }
			[JsonProperty("success")]
			public bool Success { get; set; }
		}

		public class ImgurImageModel
		{
			[JsonProperty("id")]
			public string Id { get; set; }
			[JsonProperty("title")]
			public string Title { get; set; }
			[JsonProperty("description")]
			public string Description { get; set; }
			[JsonProperty("type")]
			public string Type { get; set; }
			[JsonProperty("animated")]
			public bool Animated { get; set; }
			[JsonProperty("width")]
			public int Width { get; set; }
			[JsonProperty("height")]
			public int Height { get; set; }
			[JsonProperty("size")]
			public int Size { get; set; }
			[JsonProperty("views")]
			public int Views { get; set; }
			[JsonProperty("bandwidth")]
			public int Bandwidth { get; set; }
			[JsonProperty("deletehash")]
			public string DeleteHash { get; set; }
			[JsonProperty("name")]
			public string Name { get; set; }
			[JsonProperty("link")]
			public string Link { get; set; }
			[JsonProperty("gifv")]
			public string Gifv { get; set; }
			[JsonProperty("mp4")]
			public string Mp4 { get; set; }
			[JsonProperty("webm")]
			public string Webm { get; set; }
		}

		#endregion

		#region // private constants

		/// <summary>
		/// Sent in the authorize URL, in Client-ID headers and in both token request bodies.
		/// </summary>
		public const string ClientId = "YOUR_IMGUR_CLIENT_ID";
		public const string ClientSecret = "YOUR_IMGUR_CLIENT_SECRET";
		const string OAuthUrl = "https://api.imgur.com/oauth2/";
		const string AuthorizeUrl = "https://api.imgur.com/oauth2/authorize";
		const string TokenUrl = "https://api.imgur.com/oauth2/token";
		const string ApiVersion = "3";
		const string ApiUrl = "https://api.imgur.com/3/";
		const string AccountUrl = "https://api.imgur.com/3/account/me";
		const string AlbumsUrl = "https://api.imgur.com/3/account/me/albums";
		const string ImageUrl = "https://api.imgur.com/3/image";
		/// <summary>
		/// {0} is replaced by the album id in Upload.
		/// </summary>
		const string AlbumAddUrl = "https://api.imgur.com/3/album/{0}/add";
		const string SiteUrl = "https://imgur.com/";
		const string AlbumLinkUrl = "https://imgur.com/a/";
		/// <summary>
		/// The image's delete hash is appended to form the delete link.
		/// </summary>
		const string DeleteLinkUrl = "https://imgur.com/delete/";

		#endregion
	}
}
