/*
 * Wraps a OneDrive client that calls Microsoft Graph drive endpoints. It builds item addresses
 * from paths, lists folders page by page, collects delta changes, follows download redirects,
 * creates missing folders, uploads in chunks with session cleanup, creates share links and deletes
 * items. It also holds the JSON types the replies are read into. Every request goes through
 * OneDriveGraphClient with a token from one shared CancellationTokenSource, which PrepareOperation
 * and CurrentToken replace once it has been cancelled and no run is active. BeginScanDirectory and
 * BeginUpload call PrepareOperation before passing a closure to the inherited BeginOperation, and
 * batch uploads funnel into the single-file Upload, whose progress callbacks feed
 * FireProgressChanged and read CancellationPending.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuateTia.RalreTro;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Net;
using System.Net.Http;
using System.Threading;

namespace ImageEditor
{
    /// <summary>
    /// Holds one client and one cancellation source for its whole lifetime. Download and Upload
    /// block on the client's tasks with GetAwaiter().GetResult, so when called directly they run on
    /// the caller's thread.
    /// </summary>
    class OneDriveService : XAsync, IDisposable
    {
        /// <summary>
        /// Created once in the constructor and released in Dispose when no run is active; every
        /// request in this class goes through it.
        /// </summary>
        private readonly OneDriveGraphClient client;

        /// <summary>
        /// Set on the first Dispose call, so later calls return at once.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Public parameterless constructor that passes null for both the handler and the token
        /// provider, leaving what null means to OneDriveGraphClient.
        /// </summary>
        public OneDriveService() : this(null, null) { }

        /// <summary>
        /// Shared by every request this instance makes. It is replaced rather than reset after
        /// cancellation, because a cancelled CancellationTokenSource cannot be un-cancelled.
        /// </summary>
        private CancellationTokenSource cancellation = new CancellationTokenSource();

        /// <summary>
        /// Hands the handler and the token provider straight to the client; this instance keeps
        /// neither.
        /// </summary>
        internal OneDriveService(HttpMessageHandler handler, Func<CancellationToken, System.Threading.Tasks.Task<string>> tokenProvider)
        {
            client = new OneDriveGraphClient(handler, tokenProvider);
        }

        /// <summary>
        /// Passes straight through to the client's Buffer in both directions; this class keeps no
        /// field of its own for it.
        /// </summary>
        public byte[] Buffer
        {
            get
            {
                return client.Buffer;
            }
            set
            {
                client.Buffer = value;
            }
        }

        // Names the older SettingsForms callers use for Buffer and VerifyConnectionAsync.
        public byte[] Token { get => Buffer; set => Buffer = value; }

        /// <summary>
        /// Alias of VerifyConnectionAsync, so it completes with true or faults with the same
        /// exception.
        /// </summary>
        public System.Threading.Tasks.Task<bool> RequestAccessAsync() => VerifyConnectionAsync();

        // Names the SettingsForms OneDrive controls use for Token, BeginScanDirectory and
        // BeginUpload.
        public byte[] aikt { get => Buffer; set => Buffer = value; }

        public void izz(string directory, object tag) => BeginScanDirectory(directory, tag);

        /// <summary>
        /// jad always starts the upload with a null tag.
        /// </summary>
        public void jad(string[] paths, string folder, bool share) => BeginUpload(paths, folder, share, null);

        /// <summary>
        /// Yields true only after the client's VerifyAsync has completed. A failed check surfaces
        /// as the exception from that call, never as false.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> VerifyConnectionAsync()
        {
            await client.VerifyAsync(CurrentToken()).ConfigureAwait(false);
            return true;
        }

        /// <summary>
        /// Guard that both Begin methods call before BeginOperation. Starting while Running throws,
        /// and a source left cancelled by an earlier CancelOperation is swapped out, so a new run
        /// does not begin already cancelled.
        /// </summary>
        private void PrepareOperation()
        {
            if (Running)
            {
                throw new InvalidOperationException("A OneDrive operation is already running.");
            }
            if (cancellation.IsCancellationRequested)
            {
                cancellation.Dispose();
                cancellation = new CancellationTokenSource();
            }
        }

        /// <summary>
        /// Cancels the shared token first, so any request or stream read holding that token sees
        /// the cancellation. It then defers to the base implementation with the same timeout.
        /// </summary>
        public override void CancelOperation(int timeout)
        {
            cancellation.Cancel();
            base.CancelOperation(timeout);
        }

        /// <summary>
        /// Repeat calls do nothing. The first call marks the instance disposed and calls
        /// CancelOperation with 5000 as the timeout. It then releases the client and the
        /// cancellation source only if no run is still active afterwards.
        /// </summary>
        public void Dispose()
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            CancelOperation(5000);
            if (!Running)
            {
                client.Dispose();
                cancellation.Dispose();
            }
        }

        /// <summary>
        /// Turns a drive path into a Graph item address. Backslashes become slashes, empty segments
        /// are dropped and each segment is escaped, so Photos\Trips/a b.png gives
        /// me/drive/root:/Photos/Trips/a%20b.png: while null, empty or slash-only input gives the
        /// root address me/drive/root.
        /// </summary>
        internal static string ToItemUrl(string path)
        {
            string[] segments = (path ?? string.Empty).Replace('\\', '/').Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            // Dot segments are refused with ArgumentException, so every accepted address names
            // items by literal segment names only.
            if (segments.Any((string s) => s == "." || s == ".."))
            {
                throw new ArgumentException("Invalid OneDrive path.", "path");
            }
            if (segments.Length != 0)
            {
                // The trailing colon closes the path form of the address, which lets callers
                // append /children, /content or /createUploadSession to it.
                return "me/drive/root:/" + string.Join("/", segments.Select(Uri.EscapeDataString)) + ":";
            }
            return "me/drive/root";
        }

        /// <summary>
        /// Single JSON round trip used by most calls here. It always carries the current token, so
        /// cancellation applies.
        /// </summary>
        private JObject Request(HttpMethod method, string path, JObject body = null)
        {
            return client.SendJson(method, path, body, CurrentToken());
        }

        /// <summary>
        /// Outside a background run, a token left cancelled by an earlier run is swapped for a
        /// fresh one before it is handed out.
        /// </summary>
        private CancellationToken CurrentToken()
        {
            // During a run, a cancelled token is kept as it is, so the run's later calls keep
            // seeing the cancellation instead of proceeding on a fresh token.
            if (!Running && cancellation.IsCancellationRequested)
            {
                cancellation.Dispose();
                cancellation = new CancellationTokenSource();
            }
            return cancellation.Token;
        }

        /// <summary>
        /// Reads the signed-in user's default drive, including its quota when the reply carries
        /// one.
        /// </summary>
        public OneDriveResource GetAccountInfo()
        {
            return Request(HttpMethod.Get, "me/drive").ToObject<OneDriveResource>();
        }

        /// <summary>
        /// Looks up one item by path; an empty or null path gives the root folder. Client errors
        /// propagate, and EnsureFolder relies on them to detect NotFound.
        /// </summary>
        public OneDriveItem GetItem(string path)
        {
            return Request(HttpMethod.Get, ToItemUrl(path)).ToObject<OneDriveItem>();
        }

        /// <summary>
        /// Checks and resets state, then runs ScanDirectory through BeginOperation. The list it
        /// builds is handed to the base class rather than returned here.
        /// </summary>
        public void BeginScanDirectory(string directory, object tag)
        {
            PrepareOperation();
            BeginOperation(() => ScanDirectory(directory), tag);
        }

        public List<OneDriveItem> ScanDirectory(string directory, bool rawUrl = false)
        {
            List<OneDriveItem> items = new List<OneDriveItem>();
            string text = rawUrl ? directory : (ToItemUrl(directory) + "/children");
            // Remembers each page address. A reply that points back to a page already fetched
            // would loop forever, so that case throws instead.
            HashSet<string> hashSet = new HashSet<string>(StringComparer.Ordinal);
            while (!string.IsNullOrEmpty(text))
            {
                if (!hashSet.Add(text))
                {
                    throw new InvalidOperationException("OneDrive returned a repeated page.");
                }
                OneDriveScan oneDriveScan = Request(HttpMethod.Get, text).ToObject<OneDriveScan>();
                // A page without a value array adds nothing, but paging still continues from its
                // next link.
                items.AddRange(oneDriveScan.Items ?? new List<OneDriveItem>());
                text = oneDriveScan.NexLink;
            }
            return items;
        }

        /// <summary>
        /// Gathers changes from the drive delta feed into one snapshot. The directory is looked up
        /// only to report its Id in FolderId; the feed itself starts at me/drive/root/delta or at
        /// the given cursor.
        /// </summary>
        public OneDriveScan GetDelta(string cursor = "", string directory = "", bool rawUrl = false)
        {
            OneDriveItem oneDriveItem = GetItem(directory);
            // Keyed by item Id with ordinal comparison. An item reported on several pages keeps
            // its latest entry, and items without an Id are dropped.
            Dictionary<string, OneDriveItem> dictionary = new Dictionary<string, OneDriveItem>(StringComparer.Ordinal);
            // Only an absolute URL is taken as a cursor. An empty or relative value restarts the
            // feed at the root delta address.
            string text = string.IsNullOrEmpty(cursor) || !Uri.IsWellFormedUriString(cursor, UriKind.Absolute) ? "me/drive/root/delta" : cursor;
            string deltaLink = null;
            // Same repeated-page guard as in ScanDirectory, applied to delta pages.
            HashSet<string> hashSet = new HashSet<string>(StringComparer.Ordinal);
            while (!string.IsNullOrEmpty(text))
            {
                if (!hashSet.Add(text))
                {
                    throw new InvalidOperationException("OneDrive returned a repeated delta page.");
                }
                OneDriveScan oneDriveScan = Request(HttpMethod.Get, text).ToObject<OneDriveScan>();
                foreach (OneDriveItem item in oneDriveScan.Items ?? new List<OneDriveItem>())
                {
                    if (!string.IsNullOrEmpty(item.Id))
                    {
                        dictionary[item.Id] = item;
                    }
                }
                // Keeps the last non-null delta link seen, so pages without one do not erase a
                // value already found.
                deltaLink = oneDriveScan.Cursor ?? deltaLink;
                text = oneDriveScan.NexLink;
            }
            // Without a delta link the caller would have no cursor for its next call, so the scan
            // fails rather than return a snapshot it cannot continue from.
            if (string.IsNullOrEmpty(deltaLink))
            {
                throw new InvalidOperationException("OneDrive did not return a synchronization checkpoint.");
            }
            OneDriveGraphClient.ValidateDeltaLink(deltaLink);
            return new OneDriveScan
            {
                Items = dictionary.Values.ToList(),
                Cursor = deltaLink,
                FolderId = oneDriveItem.Id
            };
        }

        /// <summary>
        /// Fetches an item's bytes from its /content address. A 302 Found reply is followed by
        /// hand: its Location must be an absolute URI, and the body is read from a second request
        /// to it. A reply with any other status is read as the body directly, and both responses
        /// are disposed before this returns.
        /// </summary>
        public byte[] Download(string path, FileUtilities.ProgressDelegate progress = null)
        {
            using (HttpResponseMessage httpResponseMessage = client.SendAsync(HttpMethod.Get, ToItemUrl(path) + "/content", null, null, CurrentToken()).GetAwaiter().GetResult())
            {
                if (httpResponseMessage.StatusCode == HttpStatusCode.Found)
                {
                    Uri location = httpResponseMessage.Headers.Location;
                    if (location == null || !location.IsAbsoluteUri)
                    {
                        throw new InvalidOperationException("Invalid OneDrive download URL.");
                    }
                    // The redirect target is fetched as a separate request using the shared token,
                    // so a cancel still stops it.
                    using (HttpResponseMessage response = client.SendAsync(HttpMethod.Get, location.AbsoluteUri, null, null, cancellation.Token, false).GetAwaiter().GetResult())
                    {
                        return ReadResponse(response, progress);
                    }
                }
                return ReadResponse(httpResponseMessage, progress);
            }
        }

        /// <summary>
        /// Copies the body into memory in reads of up to 81,920 bytes, passing each read's byte
        /// count and the Content-Length (which may be null) to progress. A false return from
        /// progress aborts with OperationCanceledException, and the shared token also stops the
        /// read loop.
        /// </summary>
        private byte[] ReadResponse(HttpResponseMessage response, FileUtilities.ProgressDelegate progress)
        {
            using (Stream stream = response.Content.ReadAsStreamAsync().GetAwaiter().GetResult())
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    byte[] buffer = new byte[81920];
                    int count;
                    while ((count = stream.ReadAsync(buffer, 0, buffer.Length, cancellation.Token).GetAwaiter().GetResult()) != 0)
                    {
                        memoryStream.Write(buffer, 0, count);
                        if (progress != null && !progress(count, response.Content.Headers.ContentLength))
                        {
                            throw new OperationCanceledException();
                        }
                    }
                    return memoryStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Asks for an anonymous view link on the item with this Id. It returns link.webUrl from
        /// the reply, or null when the reply has no link object or no webUrl in it.
        /// </summary>
        public string CreateShareLink(string id)
        {
            HttpMethod method = HttpMethod.Post;
            string path = "me/drive/items/" + Uri.EscapeDataString(id) + "/createLink";
            JObject body = new JObject();
            body["type"] = (JToken)"view";
            body["scope"] = (JToken)"anonymous";
            return (string)Request(method, path, body)["link"]?["webUrl"];
        }

        /// <summary>
        /// Makes sure every folder along the path exists, creating missing ones from the top down.
        /// For A/B/C where only A exists, C is not found, so the call recurses on A/B, which is not
        /// found either and recurses on A. A is found, then B is created under A and finally C
        /// under A/B. Null, blank or slash-only paths mean the root and need no work.
        /// </summary>
        private void EnsureFolder(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || path.Trim(new char[] { '/' }) == string.Empty)
            {
                return;
            }
            try
            {
                // Success means the folder is already there. Only a NotFound error is handled; any
                // other failure propagates to the caller.
                GetItem(path);
            }
            catch (OneDriveHttpException ex) when (ex.StatusCode == HttpStatusCode.NotFound)
            {
                // Normalises separators and outer slashes before splitting off the last segment as
                // the new folder's name.
                string text = path.Replace('\\', '/').Trim(new char[] { '/' });
                int slashIndex = text.LastIndexOf('/');
                string parentPath = ((slashIndex < 0) ? string.Empty : text.Substring(0, slashIndex));
                string name = text.Substring(slashIndex + 1);
                // The parent must exist before a child can be created under it, which is why the
                // recursion runs first.
                EnsureFolder(parentPath);
                // conflictBehavior fail tells the service to reject the create when the name is
                // already taken, rather than pick another name.
                Request(HttpMethod.Post, ToItemUrl(parentPath) + "/children", new JObject
                {
                    ["name"] = (JToken)name,
                    ["folder"] = new JObject(),
                    ["@microsoft.graph.conflictBehavior"] = (JToken)"fail"
                });
            }
        }

        /// <summary>
        /// Uploads one local file into folder, creating the folder first. Empty files go up with a
        /// single PUT; anything else goes through an upload session in chunks of at most 5,242,880
        /// bytes (5 MiB). The returned item comes from the reply to the final chunk.
        /// </summary>
        public OneDriveItem Upload(string filePath, string folder, FileUtilities.ProgressDelegate progress = null)
        {
            // A run cancelled before any work started throws here, before any folder is created.
            CurrentToken().ThrowIfCancellationRequested();
            EnsureFolder(folder);
            // Builds the drive path. A null folder gives /name, which ToItemUrl places under the
            // root because empty segments are dropped.
            string text = (folder ?? string.Empty).TrimEnd(new char[] { '/', '\\' }) + "/" + Path.GetFileName(filePath);
            using (FileStream stream = File.OpenRead(filePath))
            {
                // With length 0 the chunk loop below would never run and would end in the
                // not-committed error, so an empty file takes a single PUT with an empty body and
                // its reply is parsed as the item.
                if (stream.Length == 0L)
                {
                    using (HttpResponseMessage httpResponseMessage = client.SendAsync(HttpMethod.Put, ToItemUrl(text) + "/content", Array.Empty<byte>(), null, cancellation.Token).GetAwaiter().GetResult())
                    {
                        return JObject.Parse(httpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult()).ToObject<OneDriveItem>();
                    }
                }
                // conflictBehavior replace overwrites an existing file of the same name. The
                // session's uploadUrl is where every chunk and the cleanup DELETE are sent.
                string uploadUrl = (string)Request(HttpMethod.Post, ToItemUrl(text) + "/createUploadSession", new JObject
                {
                    ["item"] = new JObject
                    {
                        ["@microsoft.graph.conflictBehavior"] = (JToken)"replace"
                    }
                })["uploadUrl"];
                // Without an upload URL there is nowhere to send chunks, so the call fails before
                // reading any of the file.
                if (string.IsNullOrEmpty(uploadUrl))
                {
                    throw new InvalidOperationException("OneDrive did not return an upload session.");
                }
                // Next byte to send. After each chunk it must match where the service says it
                // expects to continue.
                long offset = 0L;
                try
                {
                    while (offset < stream.Length)
                    {
                        cancellation.Token.ThrowIfCancellationRequested();
                        // Example for a 12,000,000-byte file: chunks of 5,242,880, 5,242,880 and
                        // 1,514,240 bytes, sent at offsets 0, 5,242,880 and 10,485,760.
                        byte[] chunk = new byte[(int)Math.Min(5242880L, stream.Length - offset)];
                        int chunkLength = 0;
                        // A single Read may return fewer bytes than asked, so this loop fills the
                        // chunk completely. A zero read before the chunk is full means the file
                        // got shorter after its length was taken.
                        while (chunkLength < chunk.Length)
                        {
                            int read = stream.Read(chunk, chunkLength, chunk.Length - chunkLength);
                            if (read == 0)
                            {
                                throw new EndOfStreamException("The upload file changed while being read.");
                            }
                            chunkLength += read;
                        }
                        // Each chunk is sent with its start offset and the total length.
                        // Offsets run in order from 0, and each chunk starts where the last one
                        // ended.
                        using (HttpResponseMessage chunkResponse = client.SendAsync(HttpMethod.Put, uploadUrl, chunk, null, cancellation.Token, false, offset, stream.Length).GetAwaiter().GetResult())
                        {
                            // The reply body is parsed before the status is checked, so a reply
                            // that is not JSON fails here with a parse error.
                            JObject jobject = JObject.Parse(chunkResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                            offset += chunkLength;
                            // Progress is reported once the chunk has been accepted. A false
                            // return cancels the upload, and the catch below turns that into a
                            // session delete.
                            if (progress != null && !progress(chunkLength, stream.Length))
                            {
                                throw new OperationCanceledException();
                            }
                            // A status of 200 or 201 marks the upload as complete, and that reply
                            // carries the finished item.
                            if (chunkResponse.StatusCode == HttpStatusCode.OK || chunkResponse.StatusCode == HttpStatusCode.Created)
                            {
                                return jobject.ToObject<OneDriveItem>();
                            }
                            // Otherwise the reply must list nextExpectedRanges. The start of the
                            // first range is taken as where the service wants the next chunk, for
                            // example 5242880 from 5242880-.
                            if (!(jobject["nextExpectedRanges"] is JArray jarray) || jarray.Count == 0 || !long.TryParse(((string)jarray[0]).Split(new char[] { '-' })[0], out long result))
                            {
                                throw new InvalidOperationException("OneDrive returned an invalid upload offset.");
                            }
                            // Chunks are always sent in order with no gaps, and this loop cannot
                            // resend from another point, so any other value stops the upload.
                            if (result != offset)
                            {
                                throw new InvalidOperationException("OneDrive upload progress was inconsistent. Retry the upload.");
                            }
                        }
                    }
                    // Reached only when every byte was sent but no chunk reply had status 200 or
                    // 201.
                    throw new InvalidOperationException("OneDrive did not commit the uploaded file.");
                }
                catch (OperationCanceledException)
                {
                    // Only cancellation, from the token or from progress, reaches this cleanup.
                    // The session is deleted under its own 5-second token, since the shared one
                    // may already be cancelled. Any error from that delete is ignored, so the
                    // caller sees the original cancellation.
                    try
                    {
                        using (CancellationTokenSource cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(5.0)))
                        {
                            using (client.SendAsync(HttpMethod.Delete, uploadUrl, null, null, cancellationTokenSource.Token, false).GetAwaiter().GetResult())
                            {
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // Rethrows the original cancellation with its stack trace intact.
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes the item at path. A NotFound reply is swallowed, so deleting an item that is
        /// already gone returns quietly.
        /// </summary>
        public void Delete(string path)
        {
            try
            {
                Request(HttpMethod.Delete, ToItemUrl(path));
            }
            catch (OneDriveHttpException ex) when (ex.StatusCode == HttpStatusCode.NotFound)
            {
            }
        }

        /// <summary>
        /// Background form of the multi-file Upload; progress and cancellation flow through the
        /// delegates that method builds.
        /// </summary>
        public void BeginUpload(string[] paths, string folder, bool share, object tag)
        {
            PrepareOperation();
            BeginOperation(() => Upload(paths, folder, share), tag);
        }

        /// <summary>
        /// Uploads files in array order, keeping subfolders relative to the first file's directory,
        /// and returns links. A single file gives its WebUrl, plus an anonymous share link when
        /// share is set; several files give the target folder's WebUrl. A null or empty array
        /// returns an empty list without contacting the service.
        /// </summary>
        public List<string> Upload(string[] paths, string folder, bool share)
        {
            if (paths == null || paths.Length == 0)
            {
                return new List<string>();
            }
            // Total bytes over all files, summed up front so the percentage spans the whole batch.
            // A missing file makes FileInfo.Length throw here, before any upload starts.
            long total = paths.Sum((string p) => new FileInfo(p).Length);
            long sent = 0L;
            // Base directory for the relative-folder mapping, taken from the first path only.
            string text = Path.GetDirectoryName(paths[0]);
            OneDriveItem oneDriveItem = null;
            foreach (string localPath in paths)
            {
                string directoryName = Path.GetDirectoryName(localPath);
                // Example: with the base C:\img and a file in C:\img\sub\deep, value becomes
                // /sub/deep and the file goes to folder plus /sub/deep. Files directly in the
                // base, or in unrelated directories, get an empty value and go to folder itself.
                // The prefix test ignores case.
                string value = (directoryName.StartsWith(text + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase) ? directoryName.Substring(text.Length).Replace('\\', '/') : string.Empty);
                string filePath = localPath;
                string targetFolder = (folder ?? string.Empty).TrimEnd(new char[] { '/' }) + value;
                // Each callback adds to the shared sent counter, so percentages keep rising across
                // files. For files of 3,000,000 and 1,000,000 bytes, finishing the first reports
                // 75. A batch whose total is zero reports 100, and returning !CancellationPending
                // lets a cancel request stop the current Upload.
                FileUtilities.ProgressDelegate onProgress = delegate (long bytes, long? length)
                {
                    sent += bytes;
                    FireProgressChanged((total == 0L) ? 100.0 : (sent * 100.0 / total));
                    return !CancellationPending;
                };
                // Only the last uploaded item is kept; it is the one used for the single-file
                // links below.
                oneDriveItem = Upload(filePath, targetFolder, onProgress);
            }
            // Forces a final 100 even when no progress was reported, as happens when every file is
            // empty, since the empty-file PUT never calls progress.
            FireProgressChanged(100.0);
            // For several files the link is the folder's own page, fetched with GetItem on the
            // folder string as given.
            List<string> links = new List<string>
            {
                (paths.Length != 1) ? GetItem(folder).WebUrl : oneDriveItem.WebUrl
            };
            // Sharing applies only to a single-file upload; the share link is added after the
            // item's own URL.
            if (share && paths.Length == 1)
            {
                links.Add(CreateShareLink(oneDriveItem.Id));
            }
            return links;
        }

        /// <summary>
        /// Shape of a Graph error body: an error object whose code, message and nested innererror
        /// chain are read by IsError and ToString.
        /// </summary>
        public class OneDriveError
        {
            private OneDriveInnerError error;

            [JsonProperty("error")]
            public OneDriveInnerError Error
            {
                get
                {
                    return error;
                }
                set
                {
                    error = value;
                }
            }

            /// <summary>
            /// Walks the error and each nested inner error and returns true on the first exact,
            /// case-sensitive Code match. It returns false when Error is null or no level matches.
            /// </summary>
            public bool IsError(string expectedErrorCode)
            {
                OneDriveInnerError oneDriveInnerError = Error;
                while (oneDriveInnerError != null)
                {
                    if (oneDriveInnerError.Code == expectedErrorCode)
                    {
                        return true;
                    }
                    oneDriveInnerError = oneDriveInnerError.InnerError;
                }
                return false;
            }

            /// <summary>
            /// Joins the top message with the first inner error's message on a new line, or with
            /// that inner error's code when its message is blank. Deeper levels are left out.
            /// </summary>
            public override string ToString()
            {
                string text = Error.Message;
                OneDriveInnerError oneDriveInnerError = Error.InnerError;
                if (oneDriveInnerError != null)
                {
                    text = ((!string.IsNullOrWhiteSpace(oneDriveInnerError.Message)) ? (text + Environment.NewLine + oneDriveInnerError.Message) : (text + Environment.NewLine + oneDriveInnerError.Code));
                }
                return text;
            }
        }

        /// <summary>
        /// One level of a Graph error; innererror nests further levels of the same shape.
        /// </summary>
        public class OneDriveInnerError
        {
            private string code;

            private string message;

            private OneDriveInnerError innerError;

            [JsonProperty("code")]
            public string Code
            {
                get
                {
                    return code;
                }
                set
                {
                    code = value;
                }
            }

            [JsonProperty("message")]
            public string Message
            {
                get
                {
                    return message;
                }
                set
                {
                    message = value;
                }
            }

            [JsonProperty("innererror")]
            public OneDriveInnerError InnerError
            {
                get
                {
                    return innerError;
                }
                set
                {
                    innerError = value;
                }
            }
        }

        /// <summary>
        /// Drive description returned by GetAccountInfo: its Id, type and quota.
        /// </summary>
        public class OneDriveResource
        {
            private string id;

            private string driveType;

            private OneDriveQuota quota;

            [JsonProperty("id")]
            public string Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }

            [JsonProperty("driveType")]
            public string DriveType
            {
                get
                {
                    return driveType;
                }
                set
                {
                    driveType = value;
                }
            }

            [JsonProperty("quota")]
            public OneDriveQuota Quota
            {
                get
                {
                    return quota;
                }
                set
                {
                    quota = value;
                }
            }
        }

        /// <summary>
        /// Storage figures for the drive as the service reports them. The counts are long, so
        /// values beyond the int range fit.
        /// </summary>
        public class OneDriveQuota
        {
            private long total;

            private long used;

            private long remaining;

            private long deleted;

            private string state;

            [JsonProperty("total")]
            public long Total
            {
                get
                {
                    return total;
                }
                set
                {
                    total = value;
                }
            }

            [JsonProperty("used")]
            public long Used
            {
                get
                {
                    return used;
                }
                set
                {
                    used = value;
                }
            }

            [JsonProperty("remaining")]
            public long Remaining
            {
                get
                {
                    return remaining;
                }
                set
                {
                    remaining = value;
                }
            }

            [JsonProperty("deleted")]
            public long Deleted
            {
                get
                {
                    return deleted;
                }
                set
                {
                    deleted = value;
                }
            }

            [JsonProperty("state")]
            public string State
            {
                get
                {
                    return state;
                }
                set
                {
                    state = value;
                }
            }
        }

        /// <summary>
        /// One page of a listing or delta reply. ScanDirectory follows NexLink, while GetDelta also
        /// reads Cursor and builds its own instance with merged Items and a FolderId.
        /// </summary>
        public class OneDriveScan
        {
            private List<OneDriveItem> items;

            private string nextLink;

            private bool hasMoreChanges;

            private string cursor;

            private string folderId;

            [JsonProperty("value")]
            public List<OneDriveItem> Items
            {
                get
                {
                    return items;
                }
                set
                {
                    items = value;
                }
            }

            /// <summary>
            /// Address of the next page. Null or empty on the last page, which ends both paging
            /// loops.
            /// </summary>
            [JsonProperty("@odata.nextLink")]
            public string NexLink
            {
                get
                {
                    return nextLink;
                }
                set
                {
                    nextLink = value;
                }
            }

            [JsonProperty("@changes.hasMoreChanges")]
            public bool HasMoreChanges
            {
                get
                {
                    return hasMoreChanges;
                }
                set
                {
                    hasMoreChanges = value;
                }
            }

            /// <summary>
            /// Delta link that GetDelta hands back as the cursor for the next call.
            /// </summary>
            [JsonProperty("@odata.deltaLink")]
            public string Cursor
            {
                get
                {
                    return cursor;
                }
                set
                {
                    cursor = value;
                }
            }

            /// <summary>
            /// Not part of the JSON; GetDelta fills it with the scanned directory's Id.
            /// </summary>
            [JsonIgnore]
            public string FolderId
            {
                get
                {
                    return folderId;
                }
                set
                {
                    folderId = value;
                }
            }
        }

        /// <summary>
        /// A drive item, either a file or a folder. Facet properties stay null when the reply
        /// leaves them out, which is how IsDir tells folders apart.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("{Name}")]
        public class OneDriveItem
        {
            private string id;

            private string name;

            private string eTag;

            private string cTag;

            private OneDriveIdentitySet createdBy;

            private OneDriveIdentitySet lastModifiedBy;

            private long size;

            private OneDriveItemReference parentReference;

            private string webUrl;

            private OneDriveFolderFacet folder;

            private OneDriveFileFacet file;

            private OneDriveFileSystemInfoFacet fileSystemInfo;

            private OneDriveImageFacet image;

            private OneDrivePhotoFacet photo;

            private OneDriveAudioFacet audio;

            private OneDriveVideoFacet video;

            private OneDriveLocationFacet location;

            private object deleted;

            private byte[] content;

            private List<OneDriveItem> children;

            private string path;

            [JsonProperty("id")]
            public string Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }

            [JsonProperty("name")]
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

            [JsonProperty("eTag")]
            public string ETag
            {
                get
                {
                    return eTag;
                }
                set
                {
                    eTag = value;
                }
            }

            [JsonProperty("cTag")]
            public string CTag
            {
                get
                {
                    return cTag;
                }
                set
                {
                    cTag = value;
                }
            }

            [JsonProperty("createdBy")]
            public OneDriveIdentitySet CreatedBy
            {
                get
                {
                    return createdBy;
                }
                set
                {
                    createdBy = value;
                }
            }

            [JsonProperty("lastModifiedBy")]
            public OneDriveIdentitySet LastModifiedBy
            {
                get
                {
                    return lastModifiedBy;
                }
                set
                {
                    lastModifiedBy = value;
                }
            }

            [JsonProperty("size")]
            public long Size
            {
                get
                {
                    return size;
                }
                set
                {
                    size = value;
                }
            }

            [JsonProperty("parentReference")]
            public OneDriveItemReference ParentReference
            {
                get
                {
                    return parentReference;
                }
                set
                {
                    parentReference = value;
                }
            }

            [JsonProperty("webUrl")]
            public string WebUrl
            {
                get
                {
                    return webUrl;
                }
                set
                {
                    webUrl = value;
                }
            }

            [JsonProperty("folder")]
            public OneDriveFolderFacet Folder
            {
                get
                {
                    return folder;
                }
                set
                {
                    folder = value;
                }
            }

            /// <summary>
            /// True exactly when the reply carried a folder facet, even an empty one.
            /// </summary>
            public bool IsDir => Folder != null;

            [JsonProperty("file")]
            public OneDriveFileFacet File
            {
                get
                {
                    return file;
                }
                set
                {
                    file = value;
                }
            }

            [JsonProperty("fileSystemInfo")]
            public OneDriveFileSystemInfoFacet FileSystemInfo
            {
                get
                {
                    return fileSystemInfo;
                }
                set
                {
                    fileSystemInfo = value;
                }
            }

            [JsonProperty("image")]
            public OneDriveImageFacet Image
            {
                get
                {
                    return image;
                }
                set
                {
                    image = value;
                }
            }

            [JsonProperty("photo")]
            public OneDrivePhotoFacet Photo
            {
                get
                {
                    return photo;
                }
                set
                {
                    photo = value;
                }
            }

            [JsonProperty("audio")]
            public OneDriveAudioFacet Audio
            {
                get
                {
                    return audio;
                }
                set
                {
                    audio = value;
                }
            }

            [JsonProperty("video")]
            public OneDriveVideoFacet Video
            {
                get
                {
                    return video;
                }
                set
                {
                    video = value;
                }
            }

            [JsonProperty("location")]
            public OneDriveLocationFacet Location
            {
                get
                {
                    return location;
                }
                set
                {
                    location = value;
                }
            }

            /// <summary>
            /// Typed as object, so whatever JSON shape arrives is kept without mapping it to fixed
            /// fields; a non-null value shows the reply contained a deleted entry.
            /// </summary>
            [JsonProperty("deleted")]
            public object Deleted
            {
                get
                {
                    return deleted;
                }
                set
                {
                    deleted = value;
                }
            }

            /// <summary>
            /// Newtonsoft.Json reads a base64 string in this field into bytes.
            /// </summary>
            [JsonProperty("content")]
            public byte[] Content
            {
                get
                {
                    return content;
                }
                set
                {
                    content = value;
                }
            }

            /// <summary>
            /// Nested items, present only when the reply includes children.
            /// </summary>
            [JsonProperty("children")]
            public List<OneDriveItem> Children
            {
                get
                {
                    return children;
                }
                set
                {
                    children = value;
                }
            }

            /// <summary>
            /// Never read from or written to JSON, so it holds only what callers assign.
            /// </summary>
            [JsonIgnore]
            public string Path
            {
                get
                {
                    return path;
                }
                set
                {
                    path = value;
                }
            }
        }

        /// <summary>
        /// Who created or changed an item; any of user, application or device may be absent.
        /// </summary>
        public class OneDriveIdentitySet
        {
            private OneDriveIdentity user;

            private OneDriveIdentity application;

            private OneDriveIdentity device;

            [JsonProperty("user")]
            public OneDriveIdentity User
            {
                get
                {
                    return user;
                }
                set
                {
                    user = value;
                }
            }

            [JsonProperty("application")]
            public OneDriveIdentity Application
            {
                get
                {
                    return application;
                }
                set
                {
                    application = value;
                }
            }

            [JsonProperty("device")]
            public OneDriveIdentity Device
            {
                get
                {
                    return device;
                }
                set
                {
                    device = value;
                }
            }
        }

        public class OneDriveIdentity
        {
            private string id;

            private string displayName;

            [JsonProperty("id")]
            public string Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }

            [JsonProperty("displayName")]
            public string DisplayName
            {
                get
                {
                    return displayName;
                }
                set
                {
                    displayName = value;
                }
            }
        }

        /// <summary>
        /// Points to an item's parent by drive, Id and path.
        /// </summary>
        public class OneDriveItemReference
        {
            private string driveId;

            private string id;

            private string path;

            [JsonProperty("driveId")]
            public string DriveId
            {
                get
                {
                    return driveId;
                }
                set
                {
                    driveId = value;
                }
            }

            [JsonProperty("id")]
            public string Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }

            [JsonProperty("path")]
            public string Path
            {
                get
                {
                    return path;
                }
                set
                {
                    path = value;
                }
            }
        }

        /// <summary>
        /// Present only on folders; ChildCount is the number of direct children the service
        /// reports.
        /// </summary>
        public class OneDriveFolderFacet
        {
            private long childCount;

            [JsonProperty("childCount")]
            public long ChildCount
            {
                get
                {
                    return childCount;
                }
                set
                {
                    childCount = value;
                }
            }
        }

        /// <summary>
        /// Present only on files; holds the MIME type and the content hashes.
        /// </summary>
        public class OneDriveFileFacet
        {
            private string mimeType;

            private OneDriveHashes hashes;

            [JsonProperty("mimeType")]
            public string MimeType
            {
                get
                {
                    return mimeType;
                }
                set
                {
                    mimeType = value;
                }
            }

            [JsonProperty("hashes")]
            public OneDriveHashes Hashes
            {
                get
                {
                    return hashes;
                }
                set
                {
                    hashes = value;
                }
            }
        }

        /// <summary>
        /// Hash strings as the service sends them; either may be null when the reply leaves it out.
        /// </summary>
        public class OneDriveHashes
        {
            private string sha1Hash;

            private string crc32Hash;

            [JsonProperty("sha1Hash")]
            public string Sha1Hash
            {
                get
                {
                    return sha1Hash;
                }
                set
                {
                    sha1Hash = value;
                }
            }

            [JsonProperty("crc32Hash")]
            public string Crc32Hash
            {
                get
                {
                    return crc32Hash;
                }
                set
                {
                    crc32Hash = value;
                }
            }
        }

        /// <summary>
        /// Timestamps from the item's file system info, parsed by Newtonsoft.Json from the JSON
        /// date strings.
        /// </summary>
        public class OneDriveFileSystemInfoFacet
        {
            private DateTime createdDateTime;

            private DateTime lastModifiedDateTime;

            [JsonProperty("createdDateTime")]
            public DateTime CreatedDateTime
            {
                get
                {
                    return createdDateTime;
                }
                set
                {
                    createdDateTime = value;
                }
            }

            [JsonProperty("lastModifiedDateTime")]
            public DateTime LastModifiedDateTime
            {
                get
                {
                    return lastModifiedDateTime;
                }
                set
                {
                    lastModifiedDateTime = value;
                }
            }
        }

        /// <summary>
        /// Pixel dimensions of an image item.
        /// </summary>
        public class OneDriveImageFacet
        {
            private int width;

            private int height;

            [JsonProperty("width")]
            public int Width
            {
                get
                {
                    return width;
                }
                set
                {
                    width = value;
                }
            }

            [JsonProperty("height")]
            public int Height
            {
                get
                {
                    return height;
                }
                set
                {
                    height = value;
                }
            }
        }

        /// <summary>
        /// Camera data for photos. Exposure comes as a numerator and denominator, so a 1/250 s
        /// exposure reads as 1 over 250.
        /// </summary>
        public class OneDrivePhotoFacet
        {
            private DateTime takenDateTime;

            private string cameraMake;

            private string cameraModel;

            private float fNumber;

            private float exposureDenominator;

            private float exposureNumerator;

            private float focalLength;

            private int iso;

            [JsonProperty("takenDateTime")]
            public DateTime TakenDateTime
            {
                get
                {
                    return takenDateTime;
                }
                set
                {
                    takenDateTime = value;
                }
            }

            [JsonProperty("cameraMake")]
            public string CameraMake
            {
                get
                {
                    return cameraMake;
                }
                set
                {
                    cameraMake = value;
                }
            }

            [JsonProperty("cameraModel")]
            public string CameraModel
            {
                get
                {
                    return cameraModel;
                }
                set
                {
                    cameraModel = value;
                }
            }

            [JsonProperty("fNumber")]
            public float FNumber
            {
                get
                {
                    return fNumber;
                }
                set
                {
                    fNumber = value;
                }
            }

            [JsonProperty("exposureDenominator")]
            public float ExposureDenominator
            {
                get
                {
                    return exposureDenominator;
                }
                set
                {
                    exposureDenominator = value;
                }
            }

            [JsonProperty("exposureNumerator")]
            public float ExposureNumerator
            {
                get
                {
                    return exposureNumerator;
                }
                set
                {
                    exposureNumerator = value;
                }
            }

            [JsonProperty("focalLength")]
            public float FocalLength
            {
                get
                {
                    return focalLength;
                }
                set
                {
                    focalLength = value;
                }
            }

            [JsonProperty("iso")]
            public int Iso
            {
                get
                {
                    return iso;
                }
                set
                {
                    iso = value;
                }
            }
        }

        /// <summary>
        /// Audio tags. Bitrate and composers are strings here, while disc, track, year and the
        /// counts are int.
        /// </summary>
        public class OneDriveAudioFacet
        {
            private string album;

            private string albumArtist;

            private string artist;

            private string bitrate;

            private string composers;

            private string copyright;

            private int disc;

            private int discCount;

            private int duration;

            private string genre;

            private bool hasDrm;

            private bool isVariableBitrate;

            private string title;

            private int track;

            private int trackCount;

            private int year;

            [JsonProperty("album")]
            public string Album
            {
                get
                {
                    return album;
                }
                set
                {
                    album = value;
                }
            }

            [JsonProperty("albumArtist")]
            public string AlbumArtist
            {
                get
                {
                    return albumArtist;
                }
                set
                {
                    albumArtist = value;
                }
            }

            [JsonProperty("artist")]
            public string Artist
            {
                get
                {
                    return artist;
                }
                set
                {
                    artist = value;
                }
            }

            [JsonProperty("bitrate")]
            public string Bitrate
            {
                get
                {
                    return bitrate;
                }
                set
                {
                    bitrate = value;
                }
            }

            [JsonProperty("composers")]
            public string Composers
            {
                get
                {
                    return composers;
                }
                set
                {
                    composers = value;
                }
            }

            [JsonProperty("copyright")]
            public string Copyright
            {
                get
                {
                    return copyright;
                }
                set
                {
                    copyright = value;
                }
            }

            [JsonProperty("disc")]
            public int Disc
            {
                get
                {
                    return disc;
                }
                set
                {
                    disc = value;
                }
            }

            [JsonProperty("discCount")]
            public int DiscCount
            {
                get
                {
                    return discCount;
                }
                set
                {
                    discCount = value;
                }
            }

            [JsonProperty("duration")]
            public int Duration
            {
                get
                {
                    return duration;
                }
                set
                {
                    duration = value;
                }
            }

            [JsonProperty("genre")]
            public string Genre
            {
                get
                {
                    return genre;
                }
                set
                {
                    genre = value;
                }
            }

            [JsonProperty("hasDrm")]
            public bool HasDrm
            {
                get
                {
                    return hasDrm;
                }
                set
                {
                    hasDrm = value;
                }
            }

            [JsonProperty("isVariableBitrate")]
            public bool IsVariableBitrate
            {
                get
                {
                    return isVariableBitrate;
                }
                set
                {
                    isVariableBitrate = value;
                }
            }

            [JsonProperty("title")]
            public string Title
            {
                get
                {
                    return title;
                }
                set
                {
                    title = value;
                }
            }

            [JsonProperty("track")]
            public int Track
            {
                get
                {
                    return track;
                }
                set
                {
                    track = value;
                }
            }

            [JsonProperty("trackCount")]
            public int TrackCount
            {
                get
                {
                    return trackCount;
                }
                set
                {
                    trackCount = value;
                }
            }

            [JsonProperty("year")]
            public int Year
            {
                get
                {
                    return year;
                }
                set
                {
                    year = value;
                }
            }
        }

        /// <summary>
        /// Video bitrate, duration and pixel dimensions as integers.
        /// </summary>
        public class OneDriveVideoFacet
        {
            private int bitrate;

            private int duration;

            private int height;

            private int width;

            [JsonProperty("bitrate")]
            public int Bitrate
            {
                get
                {
                    return bitrate;
                }
                set
                {
                    bitrate = value;
                }
            }

            [JsonProperty("duration")]
            public int Duration
            {
                get
                {
                    return duration;
                }
                set
                {
                    duration = value;
                }
            }

            [JsonProperty("height")]
            public int Height
            {
                get
                {
                    return height;
                }
                set
                {
                    height = value;
                }
            }

            [JsonProperty("width")]
            public int Width
            {
                get
                {
                    return width;
                }
                set
                {
                    width = value;
                }
            }
        }

        /// <summary>
        /// Geographic position. Latitude and longitude use decimal, so the JSON numbers keep their
        /// digits without binary rounding.
        /// </summary>
        public class OneDriveLocationFacet
        {
            private int altitude;

            private decimal latitude;

            private decimal longitude;

            [JsonProperty("altitude")]
            public int Altitude
            {
                get
                {
                    return altitude;
                }
                set
                {
                    altitude = value;
                }
            }

            [JsonProperty("latitude")]
            public decimal Latitude
            {
                get
                {
                    return latitude;
                }
                set
                {
                    latitude = value;
                }
            }

            [JsonProperty("longitude")]
            public decimal Longitude
            {
                get
                {
                    return longitude;
                }
                set
                {
                    longitude = value;
                }
            }
        }

        /// <summary>
        /// A sharing permission on an item: its roles, its sharing link, and the item it was
        /// inherited from, if any.
        /// </summary>
        public class OneDrivePermission
        {
            private string id;

            private string[] role;

            private OneDriveSharingLink link;

            private OneDriveItemReference inheritedFrom;

            [JsonProperty("id")]
            public string Id
            {
                get
                {
                    return id;
                }
                set
                {
                    id = value;
                }
            }

            [JsonProperty("role")]
            public string[] Role
            {
                get
                {
                    return role;
                }
                set
                {
                    role = value;
                }
            }

            [JsonProperty("link")]
            public OneDriveSharingLink Link
            {
                get
                {
                    return link;
                }
                set
                {
                    link = value;
                }
            }

            [JsonProperty("inheritedFrom")]
            public OneDriveItemReference InheritedFrom
            {
                get
                {
                    return inheritedFrom;
                }
                set
                {
                    inheritedFrom = value;
                }
            }
        }

        /// <summary>
        /// Details of a sharing link; WebUrl is the same webUrl field that CreateShareLink reads
        /// from the raw reply.
        /// </summary>
        public class OneDriveSharingLink
        {
            private string token;

            private string webUrl;

            private string type;

            private OneDriveIdentity application;

            [JsonProperty("token")]
            public string Token
            {
                get
                {
                    return token;
                }
                set
                {
                    token = value;
                }
            }

            [JsonProperty("webUrl")]
            public string WebUrl
            {
                get
                {
                    return webUrl;
                }
                set
                {
                    webUrl = value;
                }
            }

            [JsonProperty("type")]
            public string Type
            {
                get
                {
                    return type;
                }
                set
                {
                    type = value;
                }
            }

            [JsonProperty("application")]
            public OneDriveIdentity Application
            {
                get
                {
                    return application;
                }
                set
                {
                    application = value;
                }
            }
        }
    }
}
