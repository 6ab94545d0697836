/*
 * Talks to a cloud sharing web service: it uploads local images and videos, lists and deletes
 * stored items, and downloads files. Upload checks each file, then sends one JSON request naming
 * all files to get a signed URL per file. It uploads each file to its URL and returns the share
 * and delete links from that first reply. Progress comes from the uploadedBytes and totalSize
 * instance fields, which Upload resets at its start, so overlapping uploads on one instance would
 * share them. ListFiles and Delete post form-encoded bodies keyed by the account Guid and
 * deserialize the JSON reply.
 */
using FileHelper = global::ImageEditor.FileUtilities;
using HttpHelper = global::ImageEditor.HttpClientFactory;
using UrlEncoder = global::ImageEditor.HttpHelper;
using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms {
    using System;
    using System.IO;
    using Newtonsoft.Json;
    using System.Security.Cryptography;
    using System.Text;
    using QuateTia;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    class CloudClient : XAsync {

        /// <summary>
        /// 200 × 1024 × 1024 = 209715200 bytes, the same limit Upload checks and reports as 200 MB.
        /// </summary>
        private const int MaxFileSize = 209715200;
        /// <summary>
        /// Salt passed with the account Identifier to ComputeSaltedHash to build the request's
        /// checksum field.
        /// </summary>
        const string ChecksumKey = "YOUR_CHECKSUM_KEY";
        const string ApiBaseUrl = "https://api.cloud-service.example/2/";
        const string ListApiUrl = ApiBaseUrl + "list";
        const string DeleteApiUrl = ApiBaseUrl + "delete";
        private static readonly XLogger Log = new XLogger("SpCloudHelper", false);
        /// <summary>
        /// Its Guid identifies the account in every request and its Identifier feeds the upload
        /// checksum.
        /// </summary>
        readonly SpCloudAccount settings;
        long totalSize;
        long uploadedBytes;

        /// <summary>
        /// Status codes in list and delete replies: Newtonsoft maps the JSON integer onto these
        /// members, with 0 for success and negatives for errors.
        /// </summary>
        public enum CloupresspResultCode : int {
            Succes = 0,
            MissingGuidParameter = -1,
            IncorrectGuidFormat = -2,
            NotFound = -3,
            NoFile = -4,
            InternalError = -10,
        }

        public sealed class SpCloudUploadResult {
            [JsonProperty("url")] public string Url { get; set; }
            [JsonProperty("deleteurl")] public string DeleteUrl { get; set; }
        }

        /// <summary>
        /// JSON body of the upload-URL request; KeyId is written even when null, so key_id is
        /// always present.
        /// </summary>
        private sealed class UploadRequest {
            [JsonProperty("guid")] public string Guid { get; set; }
            [JsonProperty("checksum")] public string Checksum { get; set; }
            [JsonProperty("pro")] public int Pro { get; set; }
            [JsonProperty("version")] public string Version { get; set; }
            [JsonProperty("key_id", NullValueHandling = NullValueHandling.Include)] public string KeyId { get; set; }
            [JsonProperty("medias")] public System.Collections.Generic.List<MediaItem> Medias { get; set; }
        }

        private sealed class MediaItem {
            [JsonProperty("filename")] public string FileName { get; set; }
        }

        /// <summary>
        /// Reply to the upload-URL request, with one SignedUrls entry per requested file, matched
        /// back to local paths by FileName.
        /// </summary>
        private sealed class UploadUrlsResponse {
            [JsonProperty("url")] public string Url { get; set; }
            [JsonProperty("deleteUrl")] public string DeleteUrl3 { get; set; }
            [JsonProperty("signedUrls")] public SignedUploadUrl[] SignedUrls { get; set; }
        }

        private sealed class SignedUploadUrl {
            [JsonProperty("filename")] public string FileName { get; set; }
            [JsonProperty("url")] public string Url { get; set; }
        }

        public class SpCloudListResult {
            [JsonProperty("status")] public CloupresspResultCode Status { get; set; }
            [JsonProperty("entries")] public SpCloudEntryResult[] Entries { get; set; }
            [JsonProperty("backoff")] public int? Backoff { get; set; }
        }

        public class SpCloudEntryResult {
            [JsonProperty("mimetype")] public string Mimetype { get; set; }
            [JsonProperty("length")] public long Length { get; set; }
            [JsonProperty("url")] public string Url { get; set; }
        }

        public class SpCloudDeleteResult {
            [JsonProperty("status")] public CloupresspResultCode Status { get; set; }
        }

        public CloudClient(SpCloudAccount settings) : base() {
            this.settings = settings;
        }

        public static byte[] Download(string remoteFilePath, FileHelper.ProgressDelegate progress = null) =>
            UrlEncoder.DownloadData(ProxySettings.CreateNewWebRequest(remoteFilePath, true, null), null, progress);

        public void StartUpload(string[] filesPaths, string destFolderPath, object tag) {
            this.BeginOperation(() => this.Upload(filesPaths, destFolderPath), tag);
        }

        /// <summary>
        /// Returns null if cancellation is seen after the URL request or after any file; throws
        /// ApplicationException for non-mp4 videos, oversized files or a malformed reply.
        /// </summary>
        public SpCloudUploadResult Upload(string[] filesPaths, string destFolderPath) {
            Log.StartMethod("Upload", new object[] { "filesPaths", filesPaths, "destFolderPath", destFolderPath });
            uploadedBytes = 0L;
            // FileInfo.Length throws for a missing path, so a missing file fails here, before any
            // per-file check.
            totalSize = GetTotalSize(filesPaths);
            UploadRequest request = new UploadRequest {
                Guid = this.settings.Guid,
                Checksum = ImageEditor.CryptoHelper.ComputeSaltedHash(this.settings.Identifier, ChecksumKey),
                Pro = ImageEditor.LicenseManager2.ValidLicense ? 1 : 0,
                Version = AppInfo.Version.ToString(),
                KeyId = HashActivationKey(App.Instance.Settings.ActivationKey),
                Medias = new System.Collections.Generic.List<MediaItem>(filesPaths.Length),
            };
            // Queues full paths per bare name, so same-named files from different folders each
            // upload once, in input order; e.g. a\shot.png and b\shot.png both queue under
            // shot.png, and the first signed URL named shot.png takes a\shot.png. Matching is
            // case-sensitive.
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Queue<string>> filesByName =
                new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Queue<string>>(StringComparer.Ordinal);
            for (int i = 0; i < filesPaths.Length; i++) {
                // Only videos are held to an extension; images pass with any extension.
                if (MediaDetector.GetMediaType(filesPaths[i], false) == MediaType.Video && MediaDetector.GetExtension(filesPaths[i]) != "mp4")
                    throw new ApplicationException(Resources2.OnlyMp4FilesAreSupported);

                var fi = new System.IO.FileInfo(filesPaths[i]);
                // Checked before any network call, so one oversized file aborts the batch; e.g.
                // 314572800 bytes is reported as 300 against 200.
                if (fi.Length > 209715200L) {
                    throw new ApplicationException(string.Format(
                        Resources2.File0IsTooLargeToBeUploadedFileSize1MaxAllowedFileSize2,
                        fi.Name, fi.Length / 1024L / 1024L, 200));
                }

                string fileName = System.IO.Path.GetFileName(filesPaths[i]);
                request.Medias.Add(new MediaItem { FileName = fileName });
                if (!filesByName.TryGetValue(fileName, out var queue)) {
                    queue = new System.Collections.Generic.Queue<string>();
                    filesByName.Add(fileName, queue);
                }
                queue.Enqueue(filesPaths[i]);
            }
            Log.Info("Upload", 1);
            var urlResponse = this.RequestUploadUrls(request);
            if (CancellationPending) {
                Log.Info("Upload", 2, "Cancelled", true);
                return null;
            }
            // Exactly one signed URL per input file is required; a count mismatch stops before any
            // upload.
            if (urlResponse.SignedUrls == null || urlResponse.SignedUrls.Length != filesPaths.Length)
                throw new ApplicationException("Unexpected upload-url API response.");

            foreach (SignedUploadUrl uploadInfo in urlResponse.SignedUrls) {
                if (uploadInfo == null || string.IsNullOrWhiteSpace(uploadInfo.Url) || string.IsNullOrWhiteSpace(uploadInfo.FileName))
                    throw new ApplicationException("Unexpected upload-url API response.");
                // A name never requested, or returned more often than requested, finds no queued
                // path and is rejected.
                if (!filesByName.TryGetValue(uploadInfo.FileName, out var queue) || queue.Count == 0)
                    throw new ApplicationException("Unexpected upload-url API response.");
                this.UploadFile(queue.Dequeue(), uploadInfo.Url);
                // UploadFile swallows the cancellation exception, so this check is what ends the
                // run before the next file.
                if (CancellationPending) {
                    Log.Info("Upload", 3, "Cancelled", true);
                    return null;
                }
            }
            return new SpCloudUploadResult {
                Url = urlResponse.Url,
                DeleteUrl = urlResponse.DeleteUrl3,
            };
        }

        public SpCloudListResult ListFiles() {
            // Throws InvalidOperationException when the client was built without an account.
            var settings = this.settings ?? throw new InvalidOperationException();
            var webRequest = ProxySettings.CreateNewWebRequest(ListApiUrl, true, null);
            webRequest.ContentType = "application/x-www-form-urlencoded";
            return JsonConvert.DeserializeObject<SpCloudListResult>(UrlEncoder.MakeWebRequest(webRequest, "guid=" + settings.Guid, true));
        }

        public SpCloudDeleteResult Delete(string remoteFilePath) {
            var webRequest = ProxySettings.CreateNewWebRequest(DeleteApiUrl, false, null);
            webRequest.ContentType = "application/x-www-form-urlencoded";
            // The remote path goes into the form body exactly as given.
            string requestBuffer = "guid=" + this.settings.Guid + "&url=" + remoteFilePath;
            return JsonConvert.DeserializeObject<SpCloudDeleteResult>(UrlEncoder.MakeWebRequest(webRequest, requestBuffer, true));
        }

        private static long GetTotalSize(string[] filesPaths) {
            long bytes = 0L;
            foreach (var path in filesPaths) {
                var fi = new System.IO.FileInfo(path);
                bytes += fi.Length;
            }
            return bytes;
        }

        /// <summary>
        /// Null or whitespace keys give null; otherwise the MD5 of the UTF-8 bytes becomes 32
        /// lowercase hex characters, because BitConverter's "AB-CD-…" form has its dashes removed
        /// and is lowercased.
        /// </summary>
        private static string HashActivationKey(string activationKey) {
            if (string.IsNullOrWhiteSpace(activationKey))
                return null;

            using (var md5 = MD5.Create()) {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(activationKey));
                return BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        /// <summary>
        /// The POST sits outside the try, so transport errors propagate unchanged; only parse
        /// failures and a null reply are logged and rethrown with the raw reply body as the
        /// message.
        /// </summary>
        private UploadUrlsResponse RequestUploadUrls(UploadRequest request) {
            string requestJson = JsonConvert.SerializeObject(request);
            string responseJson = HttpHelper.PostJson(
                "https://webapi.cloud-service.example/v1/client/medias/upload-url",
                requestJson, null, null);
            try {
                UploadUrlsResponse response = JsonConvert.DeserializeObject<UploadUrlsResponse>(responseJson);
                if (response == null)
                    throw new ApplicationException("Unexpected upload-url API response.");
                return response;
            }
            catch (Exception exception) {
                Log.Exception("RequestUploadUrls", exception);
                ApplicationException loggedException = new ApplicationException(responseJson);
                Log.Exception("RequestUploadUrls2", loggedException);
                throw loggedException;
            }
        }

        /// <summary>
        /// Each upload callback adds its byte count to uploadedBytes and refreshes progress; the
        /// second callback lets the helper poll CancellationPending.
        /// </summary>
        private void UploadFile(string filePath, string signedUrl) {
            // OperationCanceledException is swallowed only while cancellation is pending; any
            // other failure reaches Upload.
            try {
                HttpHelper.UploadFile(filePath, signedUrl, bytesUploaded
                    => {
                        this.uploadedBytes += bytesUploaded;
                        this.UpdateProgress();
                    }, ()
                    => {
                        return this.CancellationPending;
                }, null);
            }
            catch (OperationCanceledException) when (this.CancellationPending) {
            }
        }

        /// <summary>
        /// Example: 52428800 of 209715200 bytes gives 52428800 × 100 / 209715200 = 25; multiplying
        /// first keeps integer precision, and a total of 0 reports 100 instead of dividing by zero.
        /// </summary>
        private void UpdateProgress() {
            if (this.totalSize <= 0L)
                this.FireProgressChanged(100);
            else
                this.FireProgressChanged((int)(this.uploadedBytes * 100L / this.totalSize));
        }
    }
}
