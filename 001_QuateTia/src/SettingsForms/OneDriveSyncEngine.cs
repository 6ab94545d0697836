using OneDriveHttpException = global::ImageEditor.OneDriveHttpException;
using OneDriveClient = global::ImageEditor.OneDriveService;
/*
 * Brings a workspace folder and its remote OneDrive folder into step in one run.
 * SynchronizeFolderInternal works from a cloned file registry and the stored delta cursor.
 * GetDelta and FilterChanges turn remote changes into delete entries and new-file entries.
 * SyncDownDeletes applies those locally, then UploadFiles removes remote copies of local deletions
 * and uploads changed local files with their side files. Every remote path handled in the run goes
 * into deletedFiles, so later steps and a second delta pass skip it. Commit then saves the
 * registry and the cursor together, and the per-run fields are valid only while
 * SynchronizeFolderInternal runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
    /// <summary>
    /// OneDrive Sync Engine
    /// </summary>
    internal class OneDriveSyncEngine : SyncEngineBase
    {

        #region Member Variables
        /// <summary>
        /// Account info. We use it to self-serialize into the sync result file to avoid collisions with other accounts.
        /// </summary>
        readonly OneDriveAccount oneDriveAccount;

        /// <summary>
        /// OneDrive exposed API handler.
        /// </summary>
        OneDriveClient oneDriveApi;

        /// <summary>
        /// Sync settings.
        /// </summary>
        SyncSettingsOneDrive syncSettings;

        /// <summary>
        /// Files under our control, synced or in the process of being synced.
        /// </summary>
        Dictionary<string, SyncSettingsOneDrive.OneDriveSyncFile> files;

        /// <summary>
        /// Deleted files (during user modification plus live modification remotely).
        /// </summary>
        Dictionary<string, string> deletedFiles;

        /// <summary>
        /// Number of bytes uploaded/downloaded.
        /// </summary>
        long totalBytesProcessed;

        /// <summary>
        /// Total number of bytes to download/upload; estimation.
        /// </summary>
        long totalBytesToProcess;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="workspaceSettings">Workspace to sync.</param>
        /// <param name="sharingAccount">Sharing account info.</param>
        public OneDriveSyncEngine(WorkspaceSettings workspaceSettings, OneDriveAccount sharingAccount)
            : base(workspaceSettings)
        {
            this.oneDriveAccount = sharingAccount;
        }

        #endregion // Constructor


        #region Overrides

        /// <summary>
        /// Sync routine.
        /// </summary>
        protected override void SynchronizeFolderInternal()
        {
            // The thread name carries the account identifier, so each account's sync thread can be
            // told apart.
            Thread.CurrentThread.Name = "SyncEngineOneDrive. AccountIdentifier=" + this.oneDriveAccount.Identifier;
            try
            {
                // cache data to use throughout the sync
                syncSettings = (SyncSettingsOneDrive)WorkspaceSettings.SyncSettings;
                // A new client is built from the account token on every run and disposed in the
                // finally block.
                oneDriveApi = new OneDriveClient
                {
                    Token = oneDriveAccount.Token
                };
                // GetDelta advances this cursor by reference, but Commit is the only step that
                // stores it, so a cancelled or failed run leaves the saved cursor unchanged and
                // the next run reads the same changes again.
                string cursor = syncSettings.Cursor;
                // The registry is changed only on this clone, and the settings object sees the
                // result only through Commit.
                files = syncSettings.CloneFiles();
                if (files == null)
                    files = new Dictionary<string, SyncSettingsOneDrive.OneDriveSyncFile>();
                // Holds lowercased remote paths already deleted, downloaded or uploaded in this
                // run, and each later step checks it before acting on a path.
                deletedFiles = new Dictionary<string, string>();

                // get changes since c/cursor
                var entries = GetDelta(ref cursor);
                // GetDelta sets the cursor to null when the client returns no scan, and in that
                // case there is nothing to apply.
                if (CancellationPending || cursor == null)
                    return;

                // make expectation on how much we need to process
                totalBytesProcessed = 0;
                // This has to run before any transfer, because Helper_ProgressChanged divides by
                // this estimate.
                totalBytesToProcess = CalculateTotalProcessCost(entries);

                // delete files
                SyncDownDeletes(entries);
                if (CancellationPending)
                    return;

                // upload files
                UploadFiles();
                if (CancellationPending)
                    return;

                // sync down again if we deleted something
                if (deletedFiles.Count > 0)
                {
                    // wait to let OneDrive knows about our delete
                    Thread.Sleep(2000);

                    // get changes again
                    entries = GetDelta(ref cursor);
                    if (CancellationPending || cursor == null)
                        return;
                    // Any delete, download or upload in this run leaves entries in deletedFiles,
                    // so the remote side is read again. Changes the run made itself are already in
                    // deletedFiles and are filtered out, and the cursor moves past them before
                    // Commit stores it.
                    SyncDownDeletes(entries);
                    if (CancellationPending)
                        return;
                }

                // store state
                Commit(cursor);
            }
            finally
            {
                // The per-run state is cleared even after an exception or a cancellation, and
                // nothing is committed in those cases.
                deletedFiles = null;
                files = null;
                syncSettings = null;
                if (oneDriveApi != null)
                    oneDriveApi.Dispose();
                oneDriveApi = null;
            }
        }

        #endregion

        #region Synchronization

        /// <summary>
        /// Poll remote changes since last synchronization.
        /// </summary>
        /// <param name="cursor">Cursor.</param>
        /// <returns>List of changes.</returns>
        List<OneDriveClient.OneDriveItem> GetDelta(ref string cursor)
        {
            OneDriveClient.OneDriveScan scan = oneDriveApi.GetDelta(cursor, syncSettings.RemoteFolderPath, false);
            if (scan == null || scan.Items == null)
            {
                // A null cursor tells SynchronizeFolderInternal to stop without committing.
                cursor = null;
                return null;
            }

            // The new cursor is taken before the cancel check, but it takes effect only if the run
            // reaches Commit.
            cursor = scan.Cursor;
            if (CancellationPending)
                return null;

            // no change, job is done
            if (scan.Items.Count == 0)
                return scan.Items;

            // got changes, filter
            return FilterChanges(scan.Items, scan.FolderId, files, syncSettings.RemoteFolderPath);
        }

        /// <summary>
        /// Collapse OneDrive changes in a simpler list (from OneDrive point of view), being aware of our own registry.
        /// </summary>
        /// <param name="changes">Delta between current and previous state of remote files.</param>
        /// <param name="folderId">OneDrive folder id.</param>
        /// <param name="previous">Files we are tracking.</param>
        /// <param name="remoteFolder">Remote folder path.</param>
        /// <returns>List of remote changes.</returns>
        internal static List<OneDriveClient.OneDriveItem> FilterChanges(IEnumerable<OneDriveClient.OneDriveItem> changes, string folderId, IDictionary<string, SyncSettingsOneDrive.OneDriveSyncFile> previous, string remoteFolder)
        {
            // Matches each remote item against the registry by Id. A tracked file that was
            // deleted, moved out of the folder or renamed becomes a synthetic entry with Deleted
            // set, and a live media file directly in the folder becomes a new-file entry. For
            // example, with "a.png" tracked under Id X and renamed remotely to "b.png", the output
            // is a delete for remoteFolder/a.png followed by a new entry for remoteFolder/b.png.
            var entries = new List<OneDriveClient.OneDriveItem>();
            foreach (var item in changes)
            {
                // get relative path
                if (item == null)
                    continue;
                // FirstOrDefault on a dictionary yields a pair with a null Key when nothing
                // matches. Registry keys that are empty, "." or "..", or that contain invalid
                // file-name characters, never match.
                var true_prev = previous.FirstOrDefault(p => p.Value != null && !String.IsNullOrEmpty(p.Value.Id) && p.Value.Id == item.Id && !String.IsNullOrEmpty(p.Key)
                        && p.Key != "." && p.Key != ".." && p.Key.IndexOfAny(Path.GetInvalidFileNameChars()) < 0);
                // "removed" is true only for an item that is not deleted, is not a folder and sits
                // directly in the synced folder, which means a live file.
                bool removed = item.Deleted == null && !item.IsDir && (item.ParentReference?.Id == folderId);
                // Live files with names that could not be used as a local file name are dropped
                // before any other check.
                if (removed && (string.IsNullOrEmpty(item.Name) || item.Name == "." || item.Name == ".." || item.Name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0))
                    continue;
                // A tracked Id that is no longer a live file, or that now has a different name
                // (ignoring case), yields a delete for the old name. A case-only rename produces
                // no delete.
                if (true_prev.Key != null
                        && (!removed || !String.Equals(true_prev.Key, item.Name, StringComparison.OrdinalIgnoreCase))
                        )
                {
                    // we got a move set remote
                    entries.Add(new OneDriveClient.OneDriveItem()
                    {
                        Id = item.Id,
                        Name = true_prev.Key,
                        Path = remoteFolder.TrimEnd('/') + "/" + true_prev.Key, 
                        Deleted = new object(),
                    });
                }
                // Only names with a media type other than None are taken, so other files in the
                // remote folder are never downloaded.
                if (removed && !string.IsNullOrEmpty(item.Name)
                        && item.Name != "."
                        && item.Name != ".."
                        && item.Name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                        && MediaDetector.GetMediaType(item.Name, true) != MediaType.None)
                {
                    // we have a new (safe) document
                    item.Path = remoteFolder.TrimEnd('/') + "/" + item.Name;
                    // The input item itself is returned, with its Path rewritten to the remote
                    // folder plus its name.
                    entries.Add(item);
                }
            }
            // For a rename, the delete for the old name comes before the new name, and
            // SyncDownDeletes handles all deletes before any download.
            return entries;
        }

        /// <summary>
        /// Calculate the total number of bytes to download and upload, so we can make accurate progression feedback.
        /// </summary>
        /// <param name="entries">List of remote changes since last sync.</param>
        /// <returns>Approximate total number of bytes to process.</returns>
        long CalculateTotalProcessCost(List<OneDriveClient.OneDriveItem> entries)
        {
            // Sums the sizes of the entries that SyncRemoteNewFiles will download.
            long downloadChanges = GetInfoAboutRemoteFilesToDownload(entries)
                .Aggregate(0L, (total, entry) => total + entry.Size);
            
            string[] localFiles = GetLocalFileNames();
            // Uploads are sized from the local files, side files included, that
            // GetInfoAboutLocalFilesToUpload would pick.
            long uploadChanges = GetInfoAboutLocalFilesToUpload(localFiles)
                .Aggregate(0L, (total, relativeFilePath) => total + new FileInfo(GetFullPath(relativeFilePath)).Length);

            // Adds a 20% margin, so 10 MB to download plus 5 MB to upload gives an estimate of 18
            // MB.
            return (long)((downloadChanges + uploadChanges) * 1.2); // real value might be higher
        }

        /// <summary>
        /// Sync remote changes locally.
        /// </summary>
        /// <param name="entries">Changes.</param>
        void SyncDownDeletes(List<OneDriveClient.OneDriveItem> entries)
        {
            // An empty change list skips both the delete step and the download step.
            if (entries.Count == 0)
                return;

            // delete removed files
            SyncRemoteDeletedFiles(entries);

            // download new files
            if (CancellationPending)
                return;
            // Downloads run after deletes, so a rename removes the old local name before the new
            // one is written.
            SyncRemoteNewFiles(entries);
        }

        /// <summary>
        /// Delete remotely removed files locally.
        /// </summary>
        /// <param name="entries">Remote changes.</param>
        void SyncRemoteDeletedFiles(List<OneDriveClient.OneDriveItem> entries)
        {
            // Only delete entries whose path has not already been handled in this run are applied.
            var livePaths = new HashSet<string>(entries.Where(e => e.Deleted == null && e.Path != null).Select(e => e.Path.ToLower()));
            entries = entries
                .Where(e => e.Deleted != null && !deletedFiles.ContainsKey(e.Path.ToLower()))
                .ToList();
            foreach (var entry in entries)
            {
                if (CancellationPending)
                    return;

                // get relative file path
                string localPath = RelativeToLocal(entry.Path);
                string fullPath = GetFullPath(localPath);

                // delete file
                if (File.Exists(fullPath))
                    FileUtilities.SafeDelete(fullPath);

                // Recording the path stops the second delta pass from applying the same delete
                // again. A live file of the same delta at that path is left to be downloaded.
                if (!livePaths.Contains(entry.Path.ToLower()))
                    deletedFiles.Add(entry.Path.ToLower(), null);

                // remove from files
                files.Remove(localPath);
            }
        }

        /// <summary>
        /// Download remote changes not done yet.
        /// </summary>
        /// <param name="entries">Delta between remote and local state.</param>
        void SyncRemoteNewFiles(List<OneDriveClient.OneDriveItem> entries)
        {
            // Entries that are deletes, folders or already handled paths are dropped here.
            entries = GetInfoAboutRemoteFilesToDownload(entries);
            foreach (var entry in entries)
            {
                if (CancellationPending)
                    return;

                // local file we need to create
                string localPath = RelativeToLocal(entry.Path);
                string fullPath = GetFullPath(localPath);

                // download file
                try
                {
                    // The whole file is downloaded into memory, and progress is reported through
                    // Helper_ProgressChanged.
                    var bytes = oneDriveApi.Download(entry.Path, Helper_ProgressChanged);
                    if (bytes != null)
                    {
                        // Creates any missing folders in the relative path before the bytes are
                        // written.
                        Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
                        File.WriteAllBytes(fullPath, bytes);
                    }
                }
                catch (OneDriveHttpException ode) when (ode.StatusCode == HttpStatusCode.NotFound)
                {
                    // A 404 means the file went away after the delta was read, so it is skipped
                    // without being recorded or registered.
                    continue;
                }

                // Recording the path keeps GetInfoAboutLocalFilesToUpload from sending the file
                // straight back.
                deletedFiles.Add(entry.Path.ToLower(), null);

                // update files in control
                if (String.IsNullOrEmpty(Path.GetDirectoryName(localPath)))
                {
                    // add/update state of the file
                    SyncSettingsOneDrive.OneDriveSyncFile fileSyncInfo;
                    // Files with a relative path that has no folder part are the only ones kept in
                    // the registry.
                    if (!files.TryGetValue(localPath, out fileSyncInfo))
                    {
                        fileSyncInfo = new SyncSettingsOneDrive.OneDriveSyncFile();
                    }
                    // The stored timestamp is the write time of the file just written, so the next
                    // run's timestamp check does not treat it as a local change to upload.
                    fileSyncInfo.TimeStamp = File.GetLastWriteTime(fullPath);
                    // The remote Id is what FilterChanges later uses to detect that this file was
                    // renamed or deleted remotely.
                    fileSyncInfo.Id = entry.Id;
                    files[localPath] = fileSyncInfo;
                }
            }
        }

        /// <summary>
        /// List most recent remote files.
        /// </summary>
        /// <param name="entries">Delta between remote changes and existing local registry.</param>
        /// <returns>List of remote files we need to get.</returns>
        List<OneDriveClient.OneDriveItem> GetInfoAboutRemoteFilesToDownload(List<OneDriveClient.OneDriveItem> entries)
        {
            // A null list, which GetDelta returns on failure or cancel, is treated as nothing to
            // download.
            if (entries == null)
                return new List<OneDriveClient.OneDriveItem>();
            // create a dictionary of onedrive entries to map with our own database
            return entries
                .Where(e => !e.IsDir && e.Deleted == null && !deletedFiles.ContainsKey(e.Path.ToLower()))
                .ToList();
        }

        /// <summary>
        /// Upload local changes.
        /// </summary>
        void UploadFiles()
        {
            // The local file list is read after downloads and deletes, so it already reflects
            // them.
            string[] localFiles = GetLocalFileNames();

            // delete remote files removed locally
            List<string> remoteFilesToDelete = GetInfoAboutLocalFilesToDelete(localFiles);
            // Remote deletions run before uploads and use the same snapshot of local files.
            if (remoteFilesToDelete != null && remoteFilesToDelete.Count > 0)
                foreach (string remoteFile in remoteFilesToDelete)
                {
                    if (CancellationPending)
                        return;
                    // Each entry is a full remote path, either a registry file missing locally or
                    // one of its side files.
                    oneDriveApi.Delete(remoteFile);
                    // Recording the path stops the second delta pass from treating this deletion
                    // as a remote change.
                    deletedFiles.Add(remoteFile.ToLower(), null);

                    // remove from files
                    string localPath = RelativeToLocal(remoteFile);
                    // Side-file paths are not in the registry, so removing them does nothing.
                    files.Remove(localPath);
                }

            // The list holds relative paths of new or changed media files, followed by their side
            // files.
            List<string> localFilesToUpload = GetInfoAboutLocalFilesToUpload(localFiles);
            if (localFilesToUpload != null && localFilesToUpload.Count > 0)
            {
                foreach (string relativeFilePath in localFilesToUpload)
                {
                    if (CancellationPending)
                        return;

                    // get fullpath
                    string remoteFolder = LocalToRelative(relativeFilePath);
                    // Removes the file name from the remote path to get the destination folder.
                    // For example, RemoteFolderPath "/Screens" and "sub\a.png" give
                    // "/Screens/sub/a.png", and then "/Screens/sub".
                    string destination = remoteFolder.Substring(0, remoteFolder.Length - Path.GetFileName(relativeFilePath).Length).TrimEnd('/');
                    string fileToUpload = GetFullPath(relativeFilePath);
                    var uploadedFile = oneDriveApi.Upload(
                        fileToUpload,
                        destination,
                        Helper_ProgressChanged);

                    // Recording the path stops the second delta pass from downloading this upload
                    // again.
                    deletedFiles.Add(remoteFolder.ToLower(), null);

                    // update files in control
                    if (String.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath)))
                    {
                        // add/update state of the file
                        SyncSettingsOneDrive.OneDriveSyncFile fileSyncInfo;
                        // As with downloads, only files with no folder part are kept in the
                        // registry.
                        if (!files.TryGetValue(relativeFilePath, out fileSyncInfo))
                        {
                            fileSyncInfo = new SyncSettingsOneDrive.OneDriveSyncFile();
                        }
                        // The local write time is stored, so the file counts as unchanged until it
                        // is modified again.
                        fileSyncInfo.TimeStamp = File.GetLastWriteTime(fileToUpload);
                        // The Id comes from the upload result, so a later rename or delete of this
                        // file can be matched remotely.
                        fileSyncInfo.Id = uploadedFile.Id;
                        files[relativeFilePath] = fileSyncInfo;
                    }
                }
            }
        }

        /// <summary>
        /// Update local database once we are done.
        /// </summary>
        /// <param name="cursor">Last sync position remotely.</param>
        void Commit(string cursor)
        {
            // Sync comes from the base class, and holding it makes the registry update and the
            // settings save one step.
            lock (Sync)
            {
                // The registry and the cursor are stored together, so they always describe the
                // same point in the remote history.
                syncSettings.UpdateDatabase(files, cursor);
                CustomSettings.Save(App.Instance.Settings.Settings, false);
            }
            Analytics.Tracker.TrackEvent("Sharing", "Sync", "OneDrive");
            // The run ends by reporting 100% progress.
            FireProgressChanged(100);
        }
        #endregion // Synchronization


        #region Information about Files to Upload/Delete

        /// <summary>
        /// Get list of local files to upload.
        /// </summary>
        /// <param name="localFiles">List of local files.</param>
        /// <returns>List of sharing files.</returns>
        List<string> GetInfoAboutLocalFilesToUpload(string[] localFiles)
        {
            // Chooses local media files that are new or changed since the registry entry was
            // written, and adds the side file of each chosen file unless SyncNoOriginalsFolder is
            // set.
            var localFilesToUpload = new List<string>();
            foreach (var relativeFilePath in localFiles)
            {
                // Paths deleted or downloaded earlier in this run are skipped.
                if (deletedFiles.ContainsKey(LocalToRelative(relativeFilePath).ToLower()))
                    continue;

                // diff type?
                var fileType = MediaDetector.GetMediaType(relativeFilePath, true);
                // Files whose media type is None are never uploaded.
                if (fileType == MediaType.None)
                    continue;

                // get file info in our database
                string fileFullPath = GetFullPath(relativeFilePath);
                SyncSettingsOneDrive.OneDriveSyncFile fileInfoRemote;
                // A file not found in the registry is always uploaded.
                if (files.TryGetValue(relativeFilePath, out fileInfoRemote))
                {
                    // compare timestamp in our database for that file with current local value,
                    DateTime timestamp = File.GetLastWriteTime(fileFullPath);
                    // The write times must be exactly equal, so any change to the write time
                    // causes a new upload.
                    if (fileInfoRemote.TimeStamp == timestamp)
                        continue;
                }

                localFilesToUpload.Add(relativeFilePath);

                // side files are not synced in that mode
                if (App.Instance.Settings.Settings.SyncNoOriginalsFolder)
                    continue;

                // handle side files of pictures and documents
                switch (fileType)
                {
                    case MediaType.Image:
                        string imageFullPath = ImageFileResolver.GetOriginalFile(fileFullPath, false);
                        // Here "continue" moves to the next local file, so a missing side file
                        // only means nothing extra is added.
                        if (imageFullPath == null || !File.Exists(imageFullPath))
                            continue;
                        // The side file is added as a path relative to the workspace, like the
                        // entries from GetLocalFileNames.
                        imageFullPath = GetRelativePath(imageFullPath);

                        localFilesToUpload.Add(imageFullPath);
                        break;

                    case MediaType.Document:
                        // For documents, the side file is the path that
                        // EditableDocument.GetPressoDocFile gives for the document.
                        string documentFullPath = EditableDocument.GetPressoDocFile(fileFullPath, false);
                        if (documentFullPath == null || !File.Exists(documentFullPath))
                            continue;
                        documentFullPath = GetRelativePath(documentFullPath);

                        localFilesToUpload.Add(documentFullPath);
                        break;
                }
            }
            return localFilesToUpload;
        }
        /// <summary>
        /// Get list of files to delete remotely.
        /// </summary>
        /// <param name="localFiles">List of local files.</param>
        /// <returns>List of remote files.</returns>
        List<string> GetInfoAboutLocalFilesToDelete(string[] localFiles)
        {
            // deleted files
            var remoteFilesToDelete = files.Keys
                .Where(fp => !localFiles.Contains(fp))
                .Select(fp => LocalToRelative(fp))
                .Where(fp => !deletedFiles.ContainsKey(fp.ToLower()))
                .ToList();
            // With no deletions, or with side files turned off, the list holds only remote paths
            // of registry files.
            if (remoteFilesToDelete.Count == 0 || App.Instance.Settings.Settings.SyncNoOriginalsFolder)
                return remoteFilesToDelete;

            // side files of every document
            foreach (var sideFile in new List<string>(remoteFilesToDelete))
            {
                // The deleted local path is rebuilt from the remote path, so the side-file name
                // can be worked out even though the file is gone.
                string localPath = RelativeToLocal(sideFile);
                string localDocumentPath = Path.Combine(WorkspaceSettings.FolderPath, localPath);
                // The media type is taken from the path, since the file no longer exists locally.
                var fileType = MediaDetector.GetMediaType(localDocumentPath, true);
                switch (fileType)
                {
                    case MediaType.Image:
                        // Unlike the upload path, this does not check that the side file exists,
                        // because it is the remote copy that gets deleted.
                        string transparentImageRemote = ImageFileResolver.GetOriginalFile(localDocumentPath, false);
                        transparentImageRemote = GetRelativePath(transparentImageRemote);
                        transparentImageRemote = LocalToRelative(transparentImageRemote);
                        // Side-file paths are added to the same list, and UploadFiles deletes them
                        // in the same loop.
                        remoteFilesToDelete.Add(transparentImageRemote);
                        break;

                    case MediaType.Document:
                        string pressoDocumentFilePath = EditableDocument.GetPressoDocFile(localDocumentPath, false);
                        pressoDocumentFilePath = GetRelativePath(pressoDocumentFilePath);
                        pressoDocumentFilePath = LocalToRelative(pressoDocumentFilePath);
                        remoteFilesToDelete.Add(pressoDocumentFilePath);
                        break;
                }
            }
            return remoteFilesToDelete;
        }
        #endregion // Information about Files to Upload/Delete

        #region Progress
        /// <summary>
        /// Callback on progress (up/down).
        /// </summary>
        /// <param name="processed">Number of bytes processed.</param>
        /// <param name="totalToProcess">Total number of bytes.</param>
        /// <returns>False to cancel.</returns>
        bool Helper_ProgressChanged(long processed, long? totalToProcess)
        {
            // Each callback adds its byte count to one running total shared by all uploads and
            // downloads in the run.
            totalBytesProcessed += processed;
            // For example, 9 MB processed against an 18 MB estimate reports 50%.
            FireProgressChanged(totalBytesProcessed * 100.0 / totalBytesToProcess);
            // Returning false tells the client to stop the transfer once a cancel has been
            // requested.
            return !CancellationPending;
        }

        #endregion // Progress

        #region Helper

        /// <summary>
        /// Change a remote path to a local file.
        /// </summary>
        /// <param name="file">Remote path.</param>
        /// <returns>Local file.</returns>
        string RelativeToLocal(string file)
        {
            // The prefix match ignores case. Paths outside RemoteFolderPath, and blank input, give
            // null.
            if (String.IsNullOrWhiteSpace(file) || !file.ToLower().StartsWith(syncSettings.RemoteFolderPath.ToLower()))
                return null;
            // For example, with RemoteFolderPath "/Screens", the path "/Screens/sub/a.png" becomes
            // "sub\a.png".
            return file.Substring(syncSettings.RemoteFolderPath.Length).Replace("/", "\\").TrimStart('\\');
        }

        /// <summary>
        /// Return a remote file from a local path.
        /// </summary>
        /// <param name="file">Local path.</param>
        /// <returns>Remote file.</returns>
        string LocalToRelative(string file)
        {
            if (String.IsNullOrWhiteSpace(file))
                return null;
            // The opposite of RelativeToLocal: "sub\a.png" becomes "/Screens/sub/a.png" when
            // RemoteFolderPath is "/Screens".
            file = file.Replace("\\", "/").TrimStart('/');
            return syncSettings.RemoteFolderPath + "/" + file;
        }
        #endregion // Helper
    }
}
