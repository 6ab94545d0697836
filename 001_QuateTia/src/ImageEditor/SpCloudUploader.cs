/*
 * Uploads local files to a cloud media service in two stages. First it posts a JSON request that
 * lists the file names and gets back one signed URL per file; then it sends each file to its URL
 * and reports progress as bytes sent over the total size. It can also download a remote file, and
 * list or delete an account's files through form-encoded posts. Upload runs directly or, through
 * UploadAsync, as an XAsync background operation, and it checks CancellationPending after each
 * network step. The two progress counters are instance fields that are reset at the start of each
 * upload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using XLogger = QuateTia.XLogger;
using QuateTia;
using QuateTia.Screenpresso;
using Newtonsoft.Json;

namespace ImageEditor {
	internal class SpCloudUploader : QuateTia.RalreTro.XAsync
	{
		private static readonly XLogger Logger = new XLogger("SpCloudHelper", false);
		/// <summary>
		/// This is 200 MiB per file (200 × 1,048,576 = 209,715,200 bytes). The too-large message
		/// passes a literal 200, so the two values must change together.
		/// </summary>
		private const int MaxUploadSize = 200 * 1024 * 1024;
		private const string ApiKey = "YOUR_API_KEY";
		private const string UploadUrlApiEndpoint = "https://webapi.sharecloud.example/v1/client/medias/upload-url";
		private const string ApiEndpoint = "https://api.sharecloud.example/2/";
		private const string ListEndpoint = "https://api.sharecloud.example/2/list";
		private const string DeleteEndpoint = "https://api.sharecloud.example/2/delete";

		public sealed class SpCloudUploadResult
		{
			[JsonProperty("url")]
			public string Url { get; set; }

			[JsonProperty("deleteurl")]
			public string DeleteUrl { get; set; }
		}

		private sealed class UploadMedia
		{
			[JsonProperty("filename")]
			public string FileName { get; set; }
		}

		private sealed class UploadRequest
		{
			[JsonProperty("guid")]
			public string Guid { get; set; }

			[JsonProperty("checksum")]
			public string Checksum { get; set; }

			[JsonProperty("pro")]
			public int Pro { get; set; }

			[JsonProperty("version")]
			public string Version { get; set; }

			/// <summary>
			/// NullValueHandling.Include makes the request send "key_id": null when there is no
			/// activation key, instead of leaving the property out.
			/// </summary>
			[JsonProperty("key_id", NullValueHandling = NullValueHandling.Include)]
			public string KeyId { get; set; }

			[JsonProperty("medias")]
			public List<UploadMedia> Medias { get; set; }
		}

		private sealed class UploadUrlsResponse
		{
			[JsonProperty("url")]
			public string Url { get; set; }

			/// <summary>
			/// The service replies with camel-case deleteUrl, unlike the lowercase deleteurl on
			/// SpCloudUploadResult.
			/// </summary>
			[JsonProperty("deleteUrl")]
			public string DeleteUrl2 { get; set; }

			[JsonProperty("signedUrls")]
			public SignedUploadUrl[] SignedUrls { get; set; }
		}

		private sealed class SignedUploadUrl
		{
			[JsonProperty("filename")]
			public string FileName { get; set; }

			[JsonProperty("url")]
			public string Url { get; set; }
		}

		public class SpCloudListResult
		{
			[JsonProperty("status")]
			public CloupresspResultCode Status { get; set; }

			[JsonProperty("entries")]
			public SpCloudEntryResult[] Entries { get; set; }

			[JsonProperty("backoff")]
			public int? Backoff { get; set; }
		}

		public class SpCloudEntryResult
		{
			[JsonProperty("mimetype")]
			public string Mimetype { get; set; }
			[JsonProperty("length")]
			public long Length { get; set; }
			[JsonProperty("url")]
			public string Url { get; set; }
		}

		public class SpCloudDeleteResult
		{
			[JsonProperty("status")]
			public CloupresspResultCode Status { get; set; }
		}

		public enum CloupresspResultCode
		{
			Succes = 0,
			MissingGuidParameter = -1,
			IncorrectGuidFormat = -2,
			NotFound = -3,
			NoFile = -4,
			InternalError = -10
		}
        private readonly SpCloudAccount settings;
        public SpCloudUploader(SpCloudAccount settings)
		{
			this.settings = settings;
		}

		/// <summary>
		/// Returns the whole remote body as a byte array, and passes progress, if given, to the
		/// binary request helper.
		/// </summary>
		public static byte[] Download(string remoteFilePath, FileUtilities.ProgressDelegate progress = null)
		{
			var client = ProxySettings.CreateNewWebRequest(remoteFilePath, true, null);
			return HttpHelper.MakeBinaryWebRequest(client, null, progress);
		}

		public void UploadAsync(string[] filesPaths, string destFolderPath, object tag) {
			BeginOperation(() => Upload(filesPaths, destFolderPath), tag);
		}

		public SpCloudUploadResult Upload(string[] filesPaths, string destFolderPath) {
			Logger.StartMethod("Upload", "filesPaths", filesPaths, "destFolderPath", destFolderPath);
			// The counters are reset so progress from an earlier upload does not carry over.
			// GetTotalSize reads each FileInfo.Length, so a missing path throws here, before any
			// network call.
			bytesUploaded = 0;
			totalSize = GetTotalSize(filesPaths);
			var request = new UploadRequest {
				Guid = settings.Guid,
				Checksum = CryptoHelper.ComputeSaltedHash(settings.Identifier, ApiKey),
				Pro = LicenseManager2.ValidLicense ? 1 : 0,
				Version = AppInfo.Version.ToString(),
				KeyId = GetKeyIdHash(App.Instance.Settings.ActivationKey),
				Medias = new List<UploadMedia>(filesPaths.Length)
			};
			// Maps each bare file name to a queue of full paths, so that files with the same name
			// in different folders match signed URLs in the order they were submitted. For
			// example, a\x.png and b\x.png both queue under x.png, and the first signed URL named
			// x.png takes a\x.png.
			var queuedFilesByName = new Dictionary<string, Queue<string>>(System.StringComparer.Ordinal);

			for (int i = 0; i < filesPaths.Length; i++) {
				// Videos must have the mp4 extension; other media types pass without any extension
				// check.
				if (MediaHelper.GetMediaType(filesPaths[i], false) == MediaType.Video && MediaHelper.GetExtension(filesPaths[i]) != "mp4") {
					throw new System.ApplicationException(Resources2.OnlyMp4FilesAreSupported);
				}

				var file = new FileInfo(filesPaths[i]);
				if (file.Length > MaxUploadSize) {
					// The size is shown in whole MiB, truncated: a 250,000,000-byte file reports
					// 238.
					throw new System.ApplicationException(string.Format(Resources2.File0IsTooLargeToBeUploadedFileSize1MaxAllowedFileSize2, file.Name, file.Length / 1024 / 1024, 200));
				}

				string uploadFileName = Path.GetFileName(filesPaths[i]);
				request.Medias.Add(new UploadMedia {
					FileName = uploadFileName
				});

				Queue<string> files;
				if (!queuedFilesByName.TryGetValue(uploadFileName, out files)) {
					files = new Queue<string>();
					queuedFilesByName.Add(uploadFileName, files);
				}
				files.Enqueue(filesPaths[i]);
			}

			Logger.Info("Upload", 1);
			// Cancellation is checked only after this blocking request returns.
			var uploadUrlResponse = RequestUploadUrls(request);
			if (CancellationPending) {
				Logger.Info("Upload", 2, "Cancelled", true);
				return null;
			}

			// The service must return exactly one signed URL per submitted file; otherwise the
			// upload stops before any file is sent.
			if (uploadUrlResponse.SignedUrls == null || uploadUrlResponse.SignedUrls.Length != filesPaths.Length) {
				throw new System.ApplicationException("Unexpected upload-url API response.");
			}

			SignedUploadUrl signedUrl;
			foreach (var signedUrl1 in uploadUrlResponse.SignedUrls) {
				signedUrl = signedUrl1;
				if (signedUrl == null || string.IsNullOrWhiteSpace(signedUrl.Url) || string.IsNullOrWhiteSpace(signedUrl.FileName)) {
					throw new System.ApplicationException("Unexpected upload-url API response.");
				}

				Queue<string> files;
				// A name that was not requested, or that comes back more times than it was queued,
				// fails the whole upload, and files already sent stay uploaded.
				if (!queuedFilesByName.TryGetValue(signedUrl.FileName, out files) || files.Count == 0) {
					throw new System.ApplicationException("Unexpected upload-url API response.");
				}

				UploadFileToSignedUrl(files.Dequeue(), signedUrl.Url);
				if (CancellationPending) {
					Logger.Info("Upload", 3, "Cancelled", true);
					return null;
				}
			}

			// This result is reached only after every file has been sent; cancellation returns
			// null instead.
			return new SpCloudUploadResult {
				Url = uploadUrlResponse.Url,
				DeleteUrl = uploadUrlResponse.DeleteUrl2
			};
		}

		public SpCloudListResult ListFiles() {
			// Throws InvalidOperationException if the uploader was built with a null account.
			var account = settings ?? throw new InvalidOperationException();
			HttpWebRequest request = ProxySettings.CreateNewWebRequest(ListEndpoint, true, null);
			request.ContentType = "application/x-www-form-urlencoded";
			// The reply is deserialized as-is, and Status is left for the caller to inspect.
			string postData = $"guid={account.Guid}";
			return JsonConvert.DeserializeObject<SpCloudListResult>(HttpHelper.MakeWebRequest(request, postData, true));
		}

		public SpCloudDeleteResult Delete(string remoteFilePath) {
			var request = ProxySettings.CreateNewWebRequest(DeleteEndpoint, false, null);
			request.ContentType = "application/x-www-form-urlencoded";
			// The caller reads Status for the outcome, for example NotFound (-3) or NoFile (-4).
			string postData = "guid=" + settings.Guid + "&url=" + remoteFilePath;
			return JsonConvert.DeserializeObject<SpCloudDeleteResult>(HttpHelper.MakeWebRequest(request, postData, true));
		}

		private static long GetTotalSize(string[] filesPaths) {
			long result = 0;
			foreach (string path in filesPaths) {
				var file = new FileInfo(path);
				result += file.Length;
			}
			return result;
		}

		/// <summary>
		/// Returns the MD5 of the UTF-8 key as 32 lowercase hex characters. A blank key gives null,
		/// so key_id goes out as null.
		/// </summary>
		private static string GetKeyIdHash(string activationKey) {
			if (string.IsNullOrWhiteSpace(activationKey)) {
				return null;
			}

			using (var md5 = MD5.Create()) {
				return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(activationKey))).Replace("-", string.Empty).ToLowerInvariant();
			}
		}

		private static bool IsSuccessfulHttpStatusCode(HttpStatusCode statusCode) {
			int code = (int)statusCode;
			return code >= 200 && code <= 299;
		}

		private static string ReadErrorResponse(WebException exception) {
			var response = exception.Response as HttpWebResponse;
			if (response == null) {
				return exception.Message;
			}

			using (response)
			using (var responseStream = response.GetResponseStream()) {
				if (responseStream == null) {
					return exception.Message;
				}

				using (var reader = new StreamReader(responseStream)) {
					string responseData = reader.ReadToEnd();
					return string.IsNullOrWhiteSpace(responseData) ? exception.Message : responseData;
				}
			}
		}

		/// <summary>
		/// A failure inside PostJson propagates unchanged. If deserialization throws or gives null,
		/// the first exception is logged and replaced by one whose message is the raw response
		/// body.
		/// </summary>
		private UploadUrlsResponse RequestUploadUrls(UploadRequest request) {
			string requestJson = JsonConvert.SerializeObject(request);
			string responseJson = HttpClientFactory.PostJson(UploadUrlApiEndpoint, requestJson, null, null);
			try
			{
				var response = JsonConvert.DeserializeObject<UploadUrlsResponse>(responseJson);
				if (response == null) {
					throw new System.ApplicationException("Unexpected upload-url API response.");
				}
				return response;
			}
			catch (System.Exception exception)
			{
				Logger.Exception("RequestUploadUrls", exception);
				System.ApplicationException appException = new System.ApplicationException(responseJson);
				Logger.Exception("RequestUploadUrls2",appException);
				throw appException;
			}
		}

		/// <summary>
		/// Each progress callback adds the bytes just sent and raises a new percentage, and the
		/// second callback lets the transfer stop on cancellation. An OperationCanceledException is
		/// swallowed only when cancellation was requested, so Upload's next check returns null; in
		/// any other case it propagates.
		/// </summary>
		private void UploadFileToSignedUrl(string filePath, string signedUrl) {
			try {
				HttpClientFactory.UploadFile(filePath, signedUrl, (bytes) => {
					bytesUploaded += bytes;
					FireProgress();
				}, () => {
					return CancellationPending;
				}, null);
			} catch (OperationCanceledException) when (CancellationPending) {
			}
		}

		private void FireProgress() {
			if (totalSize > 0) {
				// Multiplying before dividing keeps integer precision: 30 of 120 bytes gives 3000
				// / 120 = 25. When the total is 0, for example all empty files, the method reports
				// 100 instead of dividing by zero.
				FireProgressChanged((int)(bytesUploaded * 100 / totalSize));
			}
			else {
				FireProgressChanged(100);
			}
		}

		private long totalSize;
		private long bytesUploaded;
	}
}
