/*
 * Talks to Dropbox's HTTP API for one account. It obtains and refreshes OAuth tokens, reads
 * account and quota data, lists folders page by page, waits for folder changes, and downloads,
 * uploads, shares and deletes files. Token state lives in the DropboxAccount passed in, and every
 * API call first goes through GetAccessToken, which refreshes an expired token under a lock on
 * that account. Each reply is parsed by ReadReply, which turns malformed JSON into a logged
 * InvalidDataException. A batch upload sets totalSize and sumSize before any file goes up, so
 * UpdateFormStatus can report one percentage across all files and pass cancellation back.
 */
using WebRequestHelper = global::ImageEditor.HttpHelper;
using CloudStorage.Models;
using ListFolderLongpollResult = global::CloudStorage.Models.PollResult;
using AccountUsage = global::CloudStorage.Models.SpaceUsage;
using System;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditing
{
    /// <summary>
    /// Wrapper for Dropbox's APIv2.
    /// </summary>
    class DropboxClient : XAsync
    {
        #region Data members

        /// <summary>
        /// Sends a URL-encoded body to a URL and returns the reply text. The token exchange and the
        /// token refresh both post through this property, so assigning another function changes how
        /// both reach the token endpoint. It defaults to PostTokenForm.
        /// </summary>
        internal Func<string, string, string> PostForm { get; set; } = PostTokenForm;
        /// <summary>
        /// Sends a multipart request carrying the file parameters and returns the response text.
        /// The single-file Upload sends through this property, and it defaults to
        /// PostMultipartForm.
        /// </summary>
        internal Func<HttpWebRequest, WebRequestHelper.WebFormParam[], WebRequestHelper.UpdateStatusDel, string> UploadForm { get; set; } = PostMultipartForm;

        /// <summary>
        /// Adapts WebRequestHelper.UploadForm to the UploadForm delegate shape. The helper's own
        /// return value is ignored, and the text from its out parameter is returned instead.
        /// </summary>
        private static string PostMultipartForm(HttpWebRequest request, WebRequestHelper.WebFormParam[] parameters, WebRequestHelper.UpdateStatusDel progress)
        {
            WebRequestHelper.UploadForm(request, parameters, progress, null, out var response);
            return response;
        }

        private static readonly XLogger log = new XLogger("DropboxHelper", false);

        private const string CLIENT_ID = "YOUR_DROPBOX_APP_KEY";
        private const string CLIENT_SECRET = "YOUR_DROPBOX_APP_SECRET";

        private readonly DropboxAccount account;
        private long totalSize, sumSize;

        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance of DropboxHelper class.
        /// </summary>
        public DropboxClient() : this(new DropboxAccount()) { }

        /// <summary>
        /// Creates a new instance of DropboxHelper class.
        /// </summary>
        public DropboxClient(DropboxAccount account)
        {
            // A null account is rejected here, so every property and token method below can
            // dereference account without checks.
            this.account = account ?? throw new ArgumentNullException(nameof(account));
        }

        #endregion

        #region Properties

        /// <summary>
        /// These three properties and AccessToken read and write the DropboxAccount directly, so
        /// changes are shared with anyone else holding the same account object.
        /// </summary>
        public string RefreshToken { get => account.RefreshToken; set => account.RefreshToken = value; }
        public string TokenType { get => account.AccessTokenType; set => account.AccessTokenType = value; }
        public DateTime TokenExpiry { get => account.AccessTokenExpires; set => account.AccessTokenExpires = value; }

        /// <summary>
        /// Default PostForm: creates the request through ProxySettings and marks the body as
        /// form-encoded, which the token endpoint expects for grant_type requests.
        /// </summary>
        private static string PostTokenForm(string url, string body)
        {
            var request = ProxySettings.CreateNewWebRequest(url);
            request.ContentType = "application/x-www-form-urlencoded";
            return WebRequestHelper.MakeWebRequest(request, body);
        }

        /// <summary>
        /// Every Dropbox reply is parsed here. The step name identifies the call in the log and in
        /// the exception message.
        /// </summary>
        internal static T ReadReply<T>(string step, string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException jsonEx)
            {
                // Logs the step, the expected type, the reply length and a summary of the reply's
                // shape, plus the JSON path at which parsing failed when the exception carries
                // one. The reply text itself is not logged.
                log.Error(nameof(ReadReply), 1, "step", step, "expected", typeof(T).Name, "length", json?.Length ?? 0,
                    "shape", DescribeReplyShape(json), "error", jsonEx.GetType().Name, "path",
                    (jsonEx as JsonSerializationException)?.Path ?? (jsonEx as JsonReaderException)?.Path);
                // Wraps the JSON error in InvalidDataException, so callers see a single exception
                // type for any unreadable reply.
                throw new InvalidDataException($"Dropbox sent an unexpected reply to {step}. " +
                    "A proxy or a security program may have changed it.", jsonEx);
            }
        }

        /// <summary>
        /// Summarises a reply without copying its values. For example, {"a":1,"b":"x"} gives
        /// "object {a:Integer, b:String}", [1,2] gives "array of 2 starting with Integer", and
        /// &lt;html&gt; gives the markup message.
        /// </summary>
        internal static string DescribeReplyShape(string text)
        {
            // Handling blank text here guarantees that start[0] below has a character to read.
            if (string.IsNullOrWhiteSpace(text)) return "empty";
            Newtonsoft.Json.Linq.JToken node;
            try { node = Newtonsoft.Json.Linq.JToken.Parse(text); }
            catch (JsonException)
            {
                var start = text.TrimStart();
                return start.StartsWith("<", StringComparison.Ordinal) ? "markup (HTML or XML), not JSON" : $"not JSON, starts with '{start[0]}'";
            }
            switch (node)
            {
                // Lists at most 20 property names with their token types, and appends ", ..." when
                // the object has more.
                case Newtonsoft.Json.Linq.JObject jsonObject: return "object {" + string.Join(", ",
                    jsonObject.Properties().Take(20).Select(prop => prop.Name + ":" + prop.Value.Type)) +
                    (jsonObject.Count > 20 ? ", ..." : string.Empty) + "}";
                case Newtonsoft.Json.Linq.JArray jsonArray:
                    // Describes only the first element, by serialising it and recursing. An empty
                    // array yields just "array of 0".
                    return "array of " + jsonArray.Count + (jsonArray.Count > 0 ? " starting with " + DescribeReplyShape(
                        jsonArray[0].ToString(Newtonsoft.Json.Formatting.None)) : string.Empty);
                default: return node.Type.ToString();
            }
        }

        /// <summary>
        /// Validates and stores a token reply. It throws when the reply is null, has a blank aipo
        /// or has an aipn of zero or less, so the account never receives a token with no lifetime.
        /// </summary>
        private void StoreToken(TokenResponse token)
        {
            if (token == null || string.IsNullOrWhiteSpace(token.aipo) || token.aipn <= 0)
                throw new InvalidOperationException("Dropbox returned an invalid token response.");

            account.AccessToken = token.aipo;
            account.AccessTokenType = token.aipp;
            // aipn is taken as seconds. For example, 14400 sets the expiry four hours after the
            // current local time.
            account.AccessTokenExpires = DateTime.Now.AddSeconds(token.aipn);
            // optional, newly-issued refresh token
            if (!string.IsNullOrWhiteSpace(token.aipm))
                account.RefreshToken = token.aipm;
        }

        /// <summary>
        /// Returns a usable access token, refreshing it first when needed. The lock on account
        /// keeps concurrent callers from starting two refreshes at once.
        /// </summary>
        private string GetAccessToken()
        {
            lock (account)
            {
                var token = account.AccessToken;
                // The stored token is reused when its expiry lies in the future. It is also reused
                // when it has no expiry and the account has no refresh token, since nothing could
                // renew it in that case.
                if (!string.IsNullOrWhiteSpace(token))
                {
                    // either a long-lived token has never carried a known expiry, or it has not expired
                    if (account.AccessTokenExpires > DateTime.Now ||
                        (account.AccessTokenExpires == DateTime.MinValue && string.IsNullOrWhiteSpace(account.RefreshToken)))
                        return token;
                }

                // With no refresh token, an expired or missing token cannot be renewed, so the
                // user has to authorise the account again.
                if (string.IsNullOrWhiteSpace(account.RefreshToken))
                    throw new InvalidOperationException("Reconnect this Dropbox account in sharing settings. " +
                        "Its access token has expired.");

                // mark explicitly as a refresh token exchange
                var body = $"grant_type=refresh_token" +
                        $"&client_id={Uri.EscapeDataString(CLIENT_ID)}" +
                        $"&client_secret={Uri.EscapeDataString(CLIENT_SECRET)}" +
                        $"&refresh_token={Uri.EscapeDataString(account.RefreshToken)}";

                // The reply replaces the stored token, its type and its expiry. It may also
                // replace the refresh token, so the next call finds a fresh token.
                var output = PostForm("https://api.dropboxapi.com/oauth2/token", body);
                StoreToken(ReadReply<TokenResponse>("oauth2/token (refresh)", output));
                return account.AccessToken;
            }
        }

        public string AccessToken { get => account.AccessToken; set => account.AccessToken = value; }

        /// <summary>
        /// Opens the consent page in the browser. token_access_type=offline asks for a refresh
        /// token, which GetAccessToken needs later. The code the user receives is passed to
        /// ExchangeAuthorizationCode.
        /// </summary>
        public void Authorize() => global::SettingsForms.AboutBox.OpenInDefaultBrowser(
            $"https://www.dropbox.com/oauth2/authorize?client_id={CLIENT_ID}&response_type=code&token_access_type=offline", false
        );

        /// <summary>
        /// Trades the authorisation code for tokens. Only the code is URL-escaped in the body.
        /// </summary>
        public void ExchangeAuthorizationCode(string code)
        {
            var body = $"client_id={CLIENT_ID}" +
                    $"&client_secret={CLIENT_SECRET}" +
                    $"&grant_type=authorization_code" +
                    $"&code={Uri.EscapeDataString(code)}";

            // Takes the same lock as GetAccessToken, so a refresh cannot interleave with storing
            // the new tokens.
            lock (account)
            {
                var result = PostForm("https://api.dropboxapi.com/oauth2/token", body);
                StoreToken(ReadReply<TokenResponse>("oauth2/token", result));
            }
        }

        public AccountInfo GetAccount()
        {
            var request = ProxySettings.CreateNewWebRequest("https://api.dropboxapi.com/2/users/get_current_account");
            request.Headers["Authorization"] = "Bearer " + GetAccessToken();
            // This endpoint and users/get_space_usage below are sent as POST with no body.
            request.Method = "POST";
            var result = WebRequestHelper.MakeWebRequest(request);
            return ReadReply<AccountInfo>("users/get_current_account", result);
        }

        /// <summary>
        /// The quota of the linked account. users/get_space_usage takes no arguments, so the JSON body is simply omitted.
        /// </summary>
        public AccountUsage GetSpaceUsage()
        {
            var request = ProxySettings.CreateNewWebRequest("https://api.dropboxapi.com/2/users/get_space_usage");
            request.Headers["Authorization"] = "Bearer " + GetAccessToken();
            request.Method = "POST";
            var result = WebRequestHelper.MakeWebRequest(request);
            return ReadReply<AccountUsage>("users/get_space_usage", result);
        }

        #endregion

        #region ListFolderAsync

        /// <summary>
        /// Returns list of files and folders in the specified folder
        /// </summary>
        /// <param name="folderPath">Directory path</param>
        /// <param name="recursive">True gets all files and folders in folder including those in subfolders</param>
        /// <param name="tag">User-defined identifier</param>
        public void ListFolderAsync(string folderPath, bool recursive, object tag) => BeginOperation(new ThreadStartWithReturnValue(delegate()
        {
            // The listing runs through BeginOperation with the caller's tag, and ListFolder's
            // result is handed back by that machinery.
            return ListFolder(folderPath, recursive);
        }), tag);

        public ListFolderResult ListFolder(string folderPath, bool recursive)
        {
            // A trailing slash is removed from the path, so "/Shots/" is sent as "/Shots".
            var reqArgs = JsonConvert.SerializeObject(new { path = folderPath.TrimEnd('/'), recursive = recursive });

            var request = ProxySettings.CreateNewWebRequest("https://api.dropboxapi.com/2/files/list_folder");
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + GetAccessToken();
            var result = WebRequestHelper.MakeWebRequest(request, reqArgs);
            var contents = ReadReply<ListFolderResult>("files/list_folder", result);

            // Read all folder's contents for a page
            if (contents.aiqj)
            {
                // When the reply reports more entries, ListFolderContinue fetches the remaining
                // pages recursively. Their entries are inserted ahead of this page's entries, and
                // the cursor of the last page is kept.
                var moreContents = ListFolderContinue(contents.Cursor);
                contents.aiqi.InsertRange(0, moreContents.aiqi);
                contents.Cursor = moreContents.Cursor;
            }

            // The cursor returned here is the one to pass to ListFolderContinue or
            // ListFolderLongpoll in order to watch for later changes.
            return contents;
        }

        /// <summary>
        /// Returns list of files and folders in the specified folder continuing at the cursor.
        /// </summary>
        /// <param name="cursor">The cursor from a previous /list_folder or /list_folder/continue call; indicates where in the directory to continue from</param>
        /// <returns>A json response representing a list of the paths and metadata for the contents of the folder</returns>
        public ListFolderResult ListFolderContinue(string cursor)
        {
            // A blank cursor throws before any request is made, and so does a null one.
            if (string.IsNullOrWhiteSpace(cursor))
                throw new ArgumentNullException(nameof(cursor));

            var reqArgs = JsonConvert.SerializeObject(new { cursor = cursor });

            var request = ProxySettings.CreateNewWebRequest("https://api.dropboxapi.com/2/files/list_folder/continue");
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + GetAccessToken();
            var result = WebRequestHelper.MakeWebRequest(request, reqArgs);
            var contents = ReadReply<ListFolderResult>("files/list_folder/continue", result);

            // Read all folder's contents for a page
            if (contents.aiqj)
            {
                // Each recursion fetches one more page until aiqj is false, so deep paging means
                // deep recursion.
                var moreContents = ListFolderContinue(contents.Cursor);
                contents.aiqi.InsertRange(0, moreContents.aiqi);
                contents.Cursor = moreContents.Cursor;
            }

            return contents;
        }

        #endregion

        #region ListFolderLongpoll

        /// <summary>
        /// Waits for changes in a folder since the cursor.
        /// </summary>
        /// <param name="cursor">The cursor from a previous /list_folder or /list_folder/continue call; indicates where in the directory to watch from</param>
        /// <param name="timeout">How long to wait for changes, in seconds. If null, it is left to the server.</param>
        /// <returns>A json response telling whether the folder has changed</returns>
        public ListFolderLongpollResult ListFolderLongpoll(string cursor, long? timeout = null)
        {
            // Same cursor rule as ListFolderContinue.
            if (string.IsNullOrWhiteSpace(cursor))
                throw new ArgumentNullException(nameof(cursor));

            string reqArgs;
            // When timeout is null, the property is left out of the JSON entirely, so the server
            // applies its own default.
            if (timeout == null)
                reqArgs = JsonConvert.SerializeObject(new { cursor = cursor });
            else
                reqArgs = JsonConvert.SerializeObject(new { cursor = cursor, timeout = timeout.Value });

            // Long polling uses the notify host, not the api host.
            var request = ProxySettings.CreateNewWebRequest("https://notify.dropboxapi.com/2/files/list_folder/longpoll", true);
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + GetAccessToken();
            var result = WebRequestHelper.MakeWebRequest(request, reqArgs);
            return ReadReply<ListFolderLongpollResult>("files/list_folder/longpoll", result);
        }

        #endregion

        #region DownloadFile

        public byte[] Download(string remoteFilePath, global::ImageEditor.FileUtilities.ProgressDelegate progress = null)
        {
            var settings = new JsonSerializerSettings();
            settings.StringEscapeHandling = StringEscapeHandling.EscapeNonAscii;

            var reqArgs = JsonConvert.SerializeObject(new { path = remoteFilePath }, settings);

            var request = ProxySettings.CreateNewWebRequest("https://content.dropboxapi.com/2/files/download", true);
            request.Headers["Authorization"] = "Bearer " + GetAccessToken();
            // The download endpoint takes its arguments in this header, not in the request body.
            request.Headers["Dropbox-API-Arg"] = reqArgs;
            return WebRequestHelper.khn(request);
        }

        #endregion

        #region UploadFilesAsync

        /// <summary>
        /// Uploads many files in a format known by APIv2.
        /// </summary>
        /// <param name="filesPaths">Files to upload.</param>
        /// <param name="destFolderPath">Destination folder.</param>
        public void UploadFilesAsync(string[] filesPaths, string destFolderPath, bool share, object tag) => BeginOperation(new ThreadStartWithReturnValue(delegate ()
        {
            // Runs the batch Upload through BeginOperation with the caller's tag.
            return Upload(filesPaths, destFolderPath, share);
        }), tag);

        /// <summary>
        /// Uploads each file and returns the links to show, or null when cancelled. filesPaths must
        /// be non-empty, because the first entry fixes the root path.
        /// </summary>
        public System.Collections.Generic.List<string> Upload(string[] filesPaths, string destFolderPath, bool share)
        {
            // Each file's folder is mapped relative to the first file's folder. Substring below
            // needs every directory to be at least as long as this one, otherwise it throws.
            var commonRootPath = Path.GetDirectoryName(filesPaths[0]);
            // Resets the progress counters that UpdateFormStatus reads while the files below go
            // up.
            sumSize = 0;
            totalSize = GetTotalSize(filesPaths);
            // Normalises the destination. "Shots/" and "/Shots" both become "/Shots".
            destFolderPath = "/" + destFolderPath.Trim('/');

            string path = null;
            for (int i = 0; i < filesPaths.Length; i++)
            {
                // calculate remote destination folder path
                var directoryName = Path.GetDirectoryName(filesPaths[i]);

                // Example: destination "/Shots" with C:\a\x.png as the only file gives the subPath
                // "/Shots", so the file is uploaded to "/Shots/x.png".
                var subPath = destFolderPath + directoryName.Substring(commonRootPath.Length);
                subPath = "/" + subPath.Trim('/');
                // Keeps only the last file's remote path. The link is created from it only in the
                // single-file case.
                path = Upload(filesPaths[i], subPath);

                // Checked after each file, so the file in progress finishes before the batch
                // stops.
                if (CancellationPending)
                    return null;
            }

            // The list holds at most two links: the web folder view, and the shared link when one
            // was requested.
            var links = new System.Collections.Generic.List<string>(2);
            var url = "https://www.dropbox.com/home" + destFolderPath;
            if (filesPaths.Length == 1)
            {
                var file = Path.GetFileName(filesPaths[0]);
                links.Add(url + "?select=" + file);
                if (share)
                {
                    try
                    {
                        // Any failure to create the shared link is swallowed, so the upload still
                        // returns its folder link.
                        var snapshotUrl = CreateSharedLink(path);
                        links.Add(snapshotUrl);
                    }
                    catch (Exception) { }
                }
            }
            else
                links.Add(url);
            // For several files the list holds only the folder URL, even when share is true.
            return links;
        }

        /// <summary>
        /// Uploads the specified file to the specified folder
        /// If file already exists it will be overwritten.
        /// </summary>
        /// <param name="filePath">the full path to the file to be uploaded</param>
        /// <param name="destFolderPath">full path to the folder representing the path that the file should be uploaded to</param>
        /// <returns>the remote path of the uploaded file, or null when the upload was cancelled</returns>
        public string Upload(string filePath, string destFolderPath, global::ImageEditor.FileUtilities.ProgressDelegate progress = null)
        {
            // Same ASCII-only header encoding as Download.
            var settings = new JsonSerializerSettings();
            settings.StringEscapeHandling = StringEscapeHandling.EscapeNonAscii;

            // mode "overwrite" replaces a file that already exists at that path.
            var reqArgs = JsonConvert.SerializeObject(
                            new { path = destFolderPath.TrimEnd('/') + "/" + Path.GetFileName(filePath), mode = "overwrite" },
                            settings);

            var request = ProxySettings.CreateNewWebRequest("https://content.dropboxapi.com/2/files/upload", true);
            request.ContentType = "application/octet-stream";
            request.Headers["Authorization"] = "Bearer " + GetAccessToken();
            request.Headers["Dropbox-API-Arg"] = reqArgs;

            var file = new WebRequestHelper.WebFormParam()
            {
                Name = "file",
                Type = WebRequestHelper.WebFormParam.WebFormParmType.FormTypeFile,
                Value = filePath
            };

            string result;
            // Adapts the caller's progress delegate. If that delegate returns false, the upload is
            // cancelled, and the percentage is not passed on.
            void ForwardProgress(int percentage, long length, out bool cancel) => cancel = !progress(length, null);

            // Without a caller delegate, progress feeds the batch counters through
            // UpdateFormStatus.
            if (progress == null)
            {
                result = UploadForm(request, new[] { file }, UpdateFormStatus);
            }
            else
                result = UploadForm(request, new[] { file }, ForwardProgress);

            // An empty reply is treated as a cancelled upload, and the method returns null instead
            // of parsing it.
            if (string.IsNullOrWhiteSpace(result))
                return null; // upload cancelled

            // Returns aiqn from the file metadata, which the batch Upload later passes to
            // CreateSharedLink.
            return ReadReply<FileMetadata>("files/upload", result).aiqn;
        }

        #endregion

        #region CreateSharedLink

        /// <summary>
        /// Creates or retrieves a URL that allows viewing a file, even if
        /// the current Dropbox account is not linked.
        /// </summary>
        /// <param name="remoteFilePath">The path to the file you want to share.</param>
        /// <returns>A shared URL to view shared file.</returns>
        public string CreateSharedLink(string remoteFilePath)
        {
            // Requests public visibility for the new link.
            var reqArgs = JsonConvert.SerializeObject(new { path = remoteFilePath, settings = new { requested_visibility = "public" } });
            var request = ProxySettings.CreateNewWebRequest("https://api.dropboxapi.com/2/sharing/create_shared_link_with_settings");
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + GetAccessToken();
            var result = WebRequestHelper.MakeWebRequest(request, reqArgs);
            var link = ReadReply<SharedLinkMetadata>("sharing/create_shared_link_with_settings", result);
            return link.Url.Replace("www.dropbox.com", "dl.dropboxusercontent.com");
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes a file
        /// </summary>
        /// <param name="remoteFilePath"></param>
        public void Delete(string remoteFilePath)
        {
            // Other exception types pass straight through. Only WebException is examined below.
            try
            {
                var reqArgs = JsonConvert.SerializeObject(new { path = remoteFilePath });

                var request = ProxySettings.CreateNewWebRequest("https://api.dropboxapi.com/2/files/delete");
                request.ContentType = "application/json";
                request.Headers["Authorization"] = "Bearer " + GetAccessToken();
                WebRequestHelper.MakeWebRequest(request, reqArgs);
            }
            catch (WebException ex)
            {
                // The exception is rethrown only when it carries an HTTP response whose status is
                // not 409 Conflict. A 409, or a WebException with no HTTP response, returns
                // without error.
                if (ex.Response is HttpWebResponse er && er.StatusCode != HttpStatusCode.Conflict)
                    throw;
            }
        }

        #endregion

        #region Stats

        /// <summary>
        /// Returns the size of all files in the source folder and all subfolders.
        /// </summary>
        /// <param name="filesPaths">The source files.</param>
        /// <returns>The size of the source fair, in bytes.</returns>
        static long GetTotalSize(string[] filesPaths)
        {
            // Sums local file sizes for the progress percentage. A missing file makes
            // FileInfo.Length throw, which stops the batch before anything is uploaded.
            long totalSize = 0L;
            foreach (var t in filesPaths)
            {
                var info = new FileInfo(t);
                totalSize += info.Length;
            }
            return totalSize;
        }

        #endregion

        #region Events

        /// <summary>
        /// Progress callback for uploads that have no caller delegate. It reports a percentage
        /// across the whole batch and hands back CancellationPending as the cancel flag.
        /// </summary>
        void UpdateFormStatus(int percentage, long size, out bool cancel)
        {
            cancel = false;

            // Avoids division by zero when the batch is empty-sized or when Upload ran outside a
            // batch. In that case no progress is reported and the upload is never cancelled.
            if (totalSize == 0)
                return;

            sumSize += size;
            // Example: with a totalSize of 2000 and a sumSize of 500 after adding, this reports
            // (500 * 100 / 2000) = 25.
            FireProgressChanged((int)(sumSize * 100 / totalSize));
            cancel = CancellationPending;
        }

        #endregion

        #region Names the SettingsForms Dropbox forms use

        /// <summary>
        /// The members in this region only forward to the properties and methods above. ies, ihg
        /// and DoListFolder all start the same ListFolderAsync call.
        /// </summary>
        public string aire { get => RefreshToken; set => RefreshToken = value; }

        public string airf { get => TokenType; set => TokenType = value; }

        public DateTime airg { get => TokenExpiry; set => TokenExpiry = value; }

        public string airh { get => AccessToken; set => AccessToken = value; }

        public void ihe(string code) => ExchangeAuthorizationCode(code);

        public AccountUsage ihf() => GetSpaceUsage();

        public void iew(string[] filesPaths, string destFolderPath, bool share, object tag) => UploadFilesAsync(filesPaths, destFolderPath, share, tag);

        public void ies(string folderPath, bool recursive, object tag) => ListFolderAsync(folderPath, recursive, tag);

        public void ihg(string folderPath, bool recursive, object tag) => ListFolderAsync(folderPath, recursive, tag);

        public void DoListFolder(string folderPath, bool recursive, object tag) => ListFolderAsync(folderPath, recursive, tag);

        public ListFolderResult iet(string folderPath, bool recursive) => ListFolder(folderPath, recursive);

        public ListFolderResult ieu(string cursor) => ListFolderContinue(cursor);

        #endregion
    }
}
