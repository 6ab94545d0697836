/*
 * Keeps a local workspace folder and a remote Google Drive folder in step, two-way, on a
 * background operation started through the XAsync base. SyncEngineBase guards against overlapping
 * runs, honours an optional postponement, and then hands control to SynchronizeFolderInternal.
 * SyncEngineDrive does one pass under the Sync lock: it fetches the remote delta, deletes and
 * downloads changed files, uploads local changes, fetches and downloads a second delta if anything
 * was processed, and then commits the page token and file map to the settings. Per-pass state
 * lives in fields that are filled at the start of the pass and cleared in a finally block, and
 * processedFiles stops any file id or path from being handled twice in one pass.
 */
using DriveHelper = global::SettingsForms.DriveHelper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor {
    /// <summary>
    /// Base for folder sync engines; subclasses supply SynchronizeFolderInternal, which runs inside
    /// an XAsync operation.
    /// </summary>
    abstract class SyncEngineBase : XAsync {
        private readonly WorkspaceSettings workspaceSettings;

        /// <summary>
        /// Together with delayInSeconds, this records a postponement requested by
        /// DelayNextSynchronization; both are null when no delay is pending.
        /// </summary>
        private Stopwatch delayStopwatch;

        private int? delayInSeconds;

        /// <summary>
        /// Lock held by SyncEngineDrive for a whole pass and again inside Commit; C# monitors are
        /// reentrant, so taking it again on the same thread does not block.
        /// </summary>
        protected readonly object Sync = new object();

        /// <summary>
        /// Rejects a null settings object and a null SyncSettings, so later code can read
        /// WorkspaceSettings.SyncSettings without checking.
        /// </summary>
        public SyncEngineBase(WorkspaceSettings workspaceSettings) {
            if (workspaceSettings == null) {
                throw new ArgumentNullException("workspaceSettings");
            }

            if(workspaceSettings.SyncSettings == null) {
                throw new ArgumentException("SyncSettings must not be null.", "workspaceSettings");
            }

            this.workspaceSettings = workspaceSettings;
        }

        public WorkspaceSettings WorkspaceSettings {
            get {
                return workspaceSettings;
            }
        }

        /// <summary>
        /// Runs the blocking CancelOperation on a task-pool thread so callers can await it, and
        /// names that thread "Await" only if it has no name yet.
        /// </summary>
        public async Task CancelOperationAsync(int timeout) {
            await Task.Factory.StartNew(() => {
                if (Thread.CurrentThread.Name == null) {
                    Thread.CurrentThread.Name = "Await";
                }
                CancelOperation(timeout);
            });
            return;
        }

        /// <summary>
        /// Returns without starting anything while Running is true, so a second request during a
        /// pass is dropped rather than queued.
        /// </summary>
        public void SynchronizeFolder(Object tag) {
            if (Running) {
                return;
            }

            BeginOperation(new ThreadStartWithReturnValue(() => {
                SynchronizeFolderIfReady();
                return null;
            }), tag);
        }

        // Names the SettingsForms engine manager calls SynchronizeFolder and CancelOperationAsync by.
        public void jfr(object tag) => SynchronizeFolder(tag);

        public Task jfq(int timeout) => CancelOperationAsync(timeout);

        /// <summary>
        /// Directory.GetFiles is not recursive, so only top-level file names are returned; files in
        /// subfolders such as Originals never appear here.
        /// </summary>
        protected string[] GetLocalFileNames() {
            return Directory.GetFiles(WorkspaceSettings.FolderPath).Select((filePath) => {
                return Path.GetFileName(filePath);
            }).ToArray();
        }

        protected string GetFullFilePath(string relativeFilePath) {
            return Path.Combine(WorkspaceSettings.FolderPath, relativeFilePath);
        }

        /// <summary>
        /// Assumes the path begins with FolderPath plus one separator: with FolderPath "C:\Sync",
        /// "C:\Sync\Originals\a.png" becomes "Originals\a.png".
        /// </summary>
        protected string GetRelativeFilePath(string fullFilePath) {
            return fullFilePath.Substring(WorkspaceSettings.FolderPath.Length + 1);
        }

        /// <summary>
        /// Starts a fresh countdown each time it is called, replacing any pending delay.
        /// </summary>
        protected void DelayNextSynchronization(int delayInSecondes) {
            delayStopwatch = Stopwatch.StartNew();
            delayInSeconds = delayInSecondes;
        }

        /// <summary>
        /// A pass requested before the delay has run out is skipped rather than postponed, so it
        /// only happens if SynchronizeFolder is called again later.
        /// </summary>
        private void SynchronizeFolderIfReady() {
            if (!IsDelayElapsed()) {
                return;
            }

            SynchronizeFolderInternal();
        }

        /// <summary>
        /// With a 30-second delay, a check at 10 s returns false and keeps the delay; a check at 31
        /// s clears both fields and returns true, so the delay applies only once.
        /// </summary>
        private bool IsDelayElapsed() {
            if (delayStopwatch != null && delayInSeconds != null && delayStopwatch.Elapsed.TotalSeconds < delayInSeconds) {
                return false;
            }

            delayStopwatch = null;
            delayInSeconds = null;

            return true;
        }

        protected abstract void SynchronizeFolderInternal();
    }

    class SyncEngineDrive : SyncEngineBase {
        private readonly DriveAccount driveAccount;

        private DriveHelper driveHelper;

        private SyncSettingsDrive syncSettings;

        /// <summary>
        /// Working copy of the tracked remote files, keyed by Drive file id; it is written back to
        /// the settings only by Commit.
        /// </summary>
        private Dictionary<string, SyncSettingsDrive.DriveSyncFile> files;

        /// <summary>
        /// Maps each file id handled in this pass to its relative path, or to null for deletions of
        /// untracked ids; later steps skip both keys and values found here.
        /// </summary>
        private Dictionary<string, string> processedFiles;

        private string originalsFolderId;

        /// <summary>
        /// Remote file ids inside the Originals folder, looked up by lower-cased file name.
        /// </summary>
        private Dictionary<string, string> originalsFileIds;

        private long processedBytes;

        private long totalBytesToProcess;

        public SyncEngineDrive(WorkspaceSettings workspaceSettings, DriveAccount sharingAccount) : base(workspaceSettings) {
            driveAccount = sharingAccount;
        }

        /// <summary>
        /// Every early return on cancellation or a null page token skips Commit, so the saved page
        /// token and file map stay as they were and the next pass repeats the work.
        /// </summary>
        protected override void SynchronizeFolderInternal() {
            Thread.CurrentThread.Name = "SyncEngineDrive. AccountIdentifier=" + driveAccount.Identifier;

            lock (Sync) {
                try {
                    syncSettings = (SyncSettingsDrive)WorkspaceSettings.SyncSettings;
                    driveHelper = new DriveHelper(driveAccount.UserId);

                    string pageToken = syncSettings.PageToken;
                    // Works on a clone so that a cancelled pass leaves the stored file map
                    // untouched.
                    files = syncSettings.CloneFiles();
                    if (files == null) {
                        files = new Dictionary<string, SyncSettingsDrive.DriveSyncFile>();
                    }

                    processedFiles = new Dictionary<string, string>();
                    RefreshOriginalsFolder();

                    List<DriveHelper.DriveDeltaEntry> entries = GetDelta(ref pageToken);
                    if (CancellationPending || pageToken == null) {
                        return;
                    }

                    // Get the ProgressChanged method to be called periodically. It must know the sum 
                    // of the download size and upload size.
                    processedBytes = 0;
                    // The total must be computed before any transfer, because
                    // Helper_ProgressChanged divides by it.
                    totalBytesToProcess = ComputeTotalBytesToProcess(entries);

                    // Download all changes from Google Drive in local.
                    DownloadDelta(entries);

                    if (CancellationPending) {
                        return;
                    }

                    // Upload all delta in Google Drive (to store Id file in Google Drive).
                    UploadFiles();

                    if (CancellationPending) {
                        return;
                    }

                    // Only when this pass deleted, downloaded or uploaded something is the delta
                    // fetched again from the new page token; processedFiles stays filled, so ids
                    // already handled are filtered out of that second download.
                    if (processedFiles.Count > 0) {
                        // Get new list files from Google Drive.
                        entries = GetDelta(ref pageToken);
                        if (CancellationPending || pageToken == null) {
                            return;
                        }

                        // Download all changes from Google Drive in local.
                        DownloadDelta(entries);
                        if (CancellationPending) {
                            return;
                        }
                    }

                    // Save information files on user settings.
                    Commit(pageToken);
                } finally {
                    // Clear temporary fields.
                    originalsFolderId = null;
                    // Clearing these fields makes the next pass rebuild them from the settings and
                    // from Drive instead of reusing stale values.
                    originalsFileIds = null;
                    processedFiles = null;
                    files = null;
                    driveHelper = null;
                    syncSettings = null;
                }
            }
        }

        /// <summary>
        /// On a null delta the page token is set to null, which makes the caller return without
        /// committing.
        /// </summary>
        private List<DriveHelper.DriveDeltaEntry> GetDelta(ref string pageToken) {
            DriveHelper.DriveDelta dd = driveHelper.GetDelta(syncSettings.RemoteFolderId, pageToken);
            if (dd == null || dd.Entries == null) {
                pageToken = null;
                return null;
            }

            pageToken = dd.PageToken;

            if(CancellationPending) {
                return null;
            }

            // Refreshed so the parent test below compares against the current Originals folder id.
            RefreshOriginalsFolder();

            return dd.Entries
                .Where((entry) => entry != null)
                .Where((entry) => {
                    // Deletions are always kept, whatever their file type.
                    if (entry.Deleted == true) {
                        return true;
                    }

                    // Only media files are considered; a media file outside both the sync folder
                    // and Originals is still kept when Trashed is true or unset, so trashed files
                    // reach DeleteRemovedFiles.
                    if(entry.File != null && MediaHelper.GetMediaType(entry.File.Name, true) != MediaType.None) {
                        if(entry.File.Parents != null && entry.File.Parents.Any((parent) => {
                            if(parent == syncSettings.RemoteFolderId) {
                                return true;
                            }

                            if(originalsFolderId != null) {
                                return parent == originalsFolderId;
                            }

                            return false;
                        })) {
                            return true;
                        }

                        return entry.File.Trashed != false;
                    }                    

                    return false;
                })
                .ToList();
        }

        /// <summary>
        /// Sums pending download sizes and the local sizes of pending uploads, then scales by 1.2:
        /// 1000 bytes of transfers give 1200, so the transfers alone reach about 83% and Commit
        /// reports the final 100%.
        /// </summary>
        private long ComputeTotalBytesToProcess(List<DriveHelper.DriveDeltaEntry> entries) {
            long? remoteSize = GetFilesToDownload(entries)
                .Sum((entry) => entry.File.Size);
            string[] localFiles = GetLocalFileNames();

            long localSize = GetFilesToUpload(localFiles)
                .Sum((entry) => new FileInfo(GetFullFilePath(entry.Item1)).Length);

            var totalSize = remoteSize + localSize;
            return (long)((totalSize * 1.2));
        }

        /// <summary>
        /// Deletions run before downloads, so an id deleted here is already in processedFiles and
        /// is skipped by DownloadFiles.
        /// </summary>
        private void DownloadDelta(List<DriveHelper.DriveDeltaEntry> entries) {
            if (entries == null || entries.Count == 0) {
                return;
            }

            DeleteRemovedFiles(entries);

            if (CancellationPending) {
                return;
            }

            DownloadFiles(entries);
            if (CancellationPending) {
                return;
            }
        }

        private void DeleteRemovedFiles(List<DriveHelper.DriveDeltaEntry> entries) {
            // Takes entries that are deleted or explicitly trashed and not yet processed in this
            // pass.
            entries = entries.Where((e) => e.Deleted == true || (e.File != null && e.File.ExplicitlyTrashed == true)).Where((e) => !processedFiles.ContainsKey(e.FileId)).ToList();
            foreach (var entry in entries) {
                if (CancellationPending) {
                    return;
                }

                SyncSettingsDrive.DriveSyncFile plf;
                // A tracked id loses its local file and its map entry; an untracked id is still
                // recorded with a null path so it is not handled again.
                if (files.TryGetValue(entry.FileId, out plf)) {
                    string localFilePath = GetFullFilePath(plf.RelativeFilePath);
                    if (File.Exists(localFilePath)) {
                        FileUtilities.DeleteFile(localFilePath);
                    }

                    processedFiles.Add(entry.FileId, plf.RelativeFilePath);

                    files.Remove(entry.FileId);
                } else {
                    processedFiles.Add(entry.FileId, null);
                }
            }
        }

        /// <summary>
        /// Only entries that are not deleted, have a known size and are not yet processed are
        /// downloaded.
        /// </summary>
        private void DownloadFiles(List<DriveHelper.DriveDeltaEntry> entries) {
            entries = GetFilesToDownload(entries);
            foreach (var entry in entries) {
                if (CancellationPending) {
                    return;
                }

                string relativeFilePath = entry.File.Name;

                // Entries in the Originals folder go to the local Originals folder.
                if (originalsFolderId != null && entry.File.Parents[0] == originalsFolderId) {
                    relativeFilePath = Path.Combine("Originals", relativeFilePath);
                }

                string finalFilePath = GetFullFilePath(relativeFilePath);
                // Skips any remote name that resolves outside the workspace folder, for example
                // one containing "..\".
                if (!IsInsideSyncFolder(finalFilePath)) {
                    continue;
                }

                // Download new file.
                try {
                    byte[] fileData = driveHelper.Download(entry.FileId);
                    // Progress is reported only for downloads that returned data.
                    if (fileData != null) {
                        Helper_ProgressChanged(fileData.Length, totalBytesToProcess);
                        Directory.CreateDirectory(Path.GetDirectoryName(finalFilePath));
                        File.WriteAllBytes(finalFilePath, fileData);
                    }
                } catch (WebException wex) {
                    // A 404 is ignored and the entry is still marked processed below; any other
                    // web error aborts the pass, and the finally block clears the pass state.
                    if(((HttpWebResponse)wex.Response).StatusCode != HttpStatusCode.NotFound) {
                        throw;
                    }
                }

                // Marked processed even when no data came back, so the upload step will not send
                // this path back.
                processedFiles[entry.FileId] = relativeFilePath;

                // Do not manage entries moved in Originals folder.
                if (string.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath))) {
                    // Get engine file.
                    SyncSettingsDrive.DriveSyncFile plf;
                    // If the id was tracked under another path, the file was renamed remotely: the
                    // old local copy is removed and the map now points to the new name.
                    if (files.TryGetValue(entry.FileId, out plf)) {
                        string localFilePath = GetFullFilePath(plf.RelativeFilePath);
                        if (localFilePath != finalFilePath) {
                            if (File.Exists(localFilePath)) {
                                File.Delete(localFilePath);
                            }
                            plf.RelativeFilePath = relativeFilePath;
                        }

                        // Storing the write time just produced makes GetFilesToUpload see an equal
                        // timestamp and leave the file alone.
                        plf.TimeStamp = File.GetLastWriteTime(finalFilePath);
                    } else {
                        files.Add(entry.FileId, new SyncSettingsDrive.DriveSyncFile() { ID = entry.FileId, RelativeFilePath = relativeFilePath, TimeStamp = File.GetLastWriteTime(finalFilePath) });
                    }
                }
            }
        }

        private List<DriveHelper.DriveDeltaEntry> GetFilesToDownload(List<DriveHelper.DriveDeltaEntry> entries) {
            if (entries == null) {
                return new List<DriveHelper.DriveDeltaEntry>();
            }

            entries = entries.Where((e) => e != null && (e.Deleted != true && e.File?.Size != null) && !processedFiles.ContainsKey(e.FileId)).ToList();

            return entries;
        }

        /// <summary>
        /// Deletions go first and add to processedFiles, which GetFilesToUpload then consults.
        /// </summary>
        private void UploadFiles() {
            string[] localFiles = GetLocalFileNames();

            // Remove deleted entries.
            Dictionary<string, string> dic = GetFilesToDelete(localFiles);
            if (dic != null && dic.Count > 0) {
                foreach (var item in dic) {
                    if (CancellationPending) {
                        return;
                    }

                    // A tracked file missing locally is deleted on Drive, dropped from the map and
                    // marked processed.
                    driveHelper.Delete(item.Key);
                    files.Remove(item.Key);
                    processedFiles[item.Key] = item.Value;
                }
            }

            // Add new entries.
            List<Tuple<string, string>> entries = GetFilesToUpload(localFiles);
            if (entries != null && entries.Count > 0) {
                foreach (var entry in entries) {
                    if (CancellationPending) {
                        return;
                    }

                    string relativeFilePath = entry.Item1;

                    string localFilePath = GetFullFilePath(relativeFilePath);
                    // Top-level files go to the sync folder, passing the existing id or null, and
                    // the id returned is recorded in the map; files in a subfolder go to Originals
                    // and are not tracked in the map.
                    if (string.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath))) {
                        string ID = driveHelper.Upload(localFilePath, syncSettings.RemoteFolderId, entry.Item2, Helper_ProgressChanged);
                        processedFiles[ID] = relativeFilePath;
                        files[ID] = new SyncSettingsDrive.DriveSyncFile() { ID = ID, RelativeFilePath = relativeFilePath, TimeStamp = File.GetLastWriteTime(localFilePath) };
                    } else {
                        // Create Originals folder.
                        if (originalsFolderId == null) {
                            // The Originals folder is created on Drive only when a companion file
                            // needs uploading and none exists yet.
                            originalsFolderId = driveHelper.CreateDirectory("Originals", syncSettings.RemoteFolderId);
                        }

                        driveHelper.Upload(localFilePath, originalsFolderId, entry.Item2, Helper_ProgressChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the file map and page token into the sync settings and saves the application
        /// settings, then reports 100%.
        /// </summary>
        private void Commit(string pageToken) {
            // Update PageToken and files.
            lock (Sync) {
                syncSettings.UpdateDatabase(files, pageToken);
                CustomSettings.Save(App.Instance.Settings, false);
            }

            // Stats.
            LicenseManager2.Tracker.TrackEvent("Sharing", "Sync", "Drive");

            FireProgressChanged(100d);
        }

        /// <summary>
        /// Returns pairs of relative path and existing Drive id, with null meaning a new file.
        /// </summary>
        private List<Tuple<string, string>> GetFilesToUpload(string[] localFiles) {
            List<Tuple<string, string>> result = new List<Tuple<string, string>>();

            for (int i = 0; i < localFiles.Length; i++) {
                string relativeFilePath = localFiles[i];

                if (processedFiles.ContainsValue(relativeFilePath)) {
                    continue;
                }

                MediaType mt = MediaHelper.GetMediaType(relativeFilePath, true);
                if (mt == MediaType.None) {
                    // Not managed.
                    continue;
                }

                string filePath = GetFullFilePath(relativeFilePath);

                string syncId = null;
                // A tracked file whose write time equals the stored timestamp is unchanged and
                // skipped; a differing time yields an update against the known id.
                var syncFile = files.Values.FirstOrDefault((plp) => plp.RelativeFilePath == relativeFilePath);
                if (syncFile != null) {
                    var fileId = syncFile.ID;
                    if(processedFiles.ContainsKey(fileId)) {
                        continue;
                    }
                    var syncTimeStamp = syncFile.TimeStamp;
                    var localTimeStamp = File.GetLastWriteTime(filePath);
                    if (syncTimeStamp == localTimeStamp) {
                        continue;
                    }
                    syncId = fileId;
                }

                result.Add(Tuple.Create(relativeFilePath, syncId));
                // With SyncNoOriginalsFolder set, companion files are not uploaded.
                if (App.Instance.Settings.SyncNoOriginalsFolder) {
                    continue;
                }

                // Image and document files may each have a companion file; if it exists, it is
                // queued too, with its Drive id when its lower-cased name is found among the
                // Originals ids.
                if (mt == MediaType.Image) {
                    string originalFilePath = EditableImage.GetPressoFilePath(filePath, false);
                    if (originalFilePath != null && File.Exists(originalFilePath)) {
                        RefreshOriginalsFolder();
                        string relativeOriginalsFilePath = GetRelativeFilePath(originalFilePath);
                        if (originalsFileIds == null) {
                            result.Add(Tuple.Create(relativeOriginalsFilePath, (string)null));
                        } else {
                            string id;
                            if (originalsFileIds.TryGetValue(Path.GetFileName(relativeOriginalsFilePath).ToLower(), out id)) {
                                result.Add(Tuple.Create(relativeOriginalsFilePath, id));
                            } else {
                                result.Add(Tuple.Create(relativeOriginalsFilePath, (string)null));
                            }
                        }
                    }
                } else if (mt == MediaType.Document) {
                    string pressoDocFilePath = EditableDocument.GetPressoDocFile(filePath, false);
                    if (pressoDocFilePath != null && File.Exists(pressoDocFilePath)) {
                        RefreshOriginalsFolder();
                        string relativeOriginalsFilePath = GetRelativeFilePath(pressoDocFilePath);
                        if (originalsFileIds == null) {
                            result.Add(Tuple.Create(relativeOriginalsFilePath, (string)null));
                        } else {
                            string id;
                            if (originalsFileIds.TryGetValue(Path.GetFileName(relativeOriginalsFilePath).ToLower(), out id)) {
                                result.Add(Tuple.Create(relativeOriginalsFilePath, id));
                            } else {
                                result.Add(Tuple.Create(relativeOriginalsFilePath, (string)null));
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A null result leaves the earlier folder id and file ids in place instead of clearing
        /// them.
        /// </summary>
        private void RefreshOriginalsFolder() {
            // Get Originals folder Id.
            Tuple<string, Dictionary<string, string>> result = driveHelper.GetOriginalsDirectoryDetail(syncSettings.RemoteFolderId);
            if (result == null) {
                return;
            }
            originalsFolderId = result.Item1;
            originalsFileIds = result.Item2;
        }

        /// <summary>
        /// Tracked files no longer present among the top-level local names and not yet processed
        /// are returned as id to relative path.
        /// </summary>
        private Dictionary<string, string> GetFilesToDelete(string[] localFiles) {
            Dictionary<string, string> dic = files.Values.Where((plp) => !localFiles.Contains(plp.RelativeFilePath) && !processedFiles.ContainsKey(plp.ID)).ToDictionary((plp) => plp.ID, (plp) => plp.RelativeFilePath);
            if (dic.Count == 0 || App.Instance.Settings.SyncNoOriginalsFolder == true) {
                return dic;
            }

            // Get Originals folder Id.
            RefreshOriginalsFolder();
            if (originalsFileIds == null) {
                return dic;
            }

            // Iterates over a copy of the values because companion files are added to the
            // dictionary inside the loop.
            foreach (string relativeFilePath in new List<string>(dic.Values)) {
                switch (MediaHelper.GetMediaType(relativeFilePath, true)) {
                    case MediaType.Image: {
                            string originalFilePath = EditableImage.GetPressoFilePath(GetFullFilePath(relativeFilePath), false);
                            string id;
                            // Adds the companion's remote id so the Originals copy is deleted
                            // along with its main file.
                            if (originalsFileIds.TryGetValue(Path.GetFileName(originalFilePath).ToLower(), out id)) {
                                dic.Add(id, GetRelativeFilePath(originalFilePath));
                            }
                        }
                        break;
                    case MediaType.Document: {
                            string docFilePath = EditableDocument.GetPressoDocFile(GetFullFilePath(relativeFilePath), false);
                            string id;
                            if (originalsFileIds.TryGetValue(Path.GetFileName(docFilePath).ToLower(), out id)) {
                                dic.Add(id, GetRelativeFilePath(docFilePath));
                            }
                        }
                        break;
                }
            }
            return dic;
        }

        /// <summary>
        /// With FolderPath "C:\Sync" the base is "C:\Sync\"; "C:\Sync\..\x.png" resolves to
        /// "C:\x.png" and fails, and the trailing separator stops "C:\SyncOther" from matching. The
        /// comparison ignores case.
        /// </summary>
        private bool IsInsideSyncFolder(string filePath) {
            string folderPath = WorkspaceSettings.FolderPath;
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Accumulates transferred bytes and reports a percentage: 600 bytes of a 1200-byte total
        /// fire 50. Returns false once cancellation is pending.
        /// </summary>
        private bool Helper_ProgressChanged(long processed, long? totalToProcess) {
            processedBytes += processed;
            FireProgressChanged(processedBytes * 100 / (double)totalBytesToProcess);
            return !CancellationPending;
        }
    }
}
