using DriveApi = global::SettingsForms.DriveHelper;
/*
 * Runs one two-way pass between the local workspace folder and its Drive folder.
 * SynchronizeFolderInternal holds the Sync lock, works on a clone of the stored file map and
 * fetches the changes since the saved page token. It applies remote deletions and downloads,
 * deletes Drive copies of files removed locally, and uploads new or changed files with their
 * originals into an Originals subfolder. Finally it saves the map with the new token.
 * processedFiles, keyed by Drive id and holding relative paths, links the steps, so each step
 * skips what an earlier one already handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Threading;

using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
	internal class
        DriveSyncEngine : SyncEngineBase
    {
        private readonly DriveAccount account;

        private DriveApi
            driveApi;
        private SyncSettingsDrive
            syncSettings;
        /// <summary>
        /// Working copy of the stored map from Drive id to tracked root file; only Commit writes it
        /// back, so a cancelled or failed run leaves the stored map unchanged.
        /// </summary>
        private Dictionary<string, SyncSettingsDrive.DriveSyncFile>
            files;
        /// <summary>
        /// Drive id to relative path of everything this run downloaded, deleted or uploaded (null
        /// path for an untracked deleted id); GetFilesToUpload also matches against its values.
        /// </summary>
        private Dictionary<string, string>
			processedFiles;

        private string
            originalsFolderId;
        /// <summary>
        /// Lower-case file name to Drive id for files in the Originals folder, as filled by
        /// RefreshOriginalsDirectory; null until that folder is found.
        /// </summary>
        private Dictionary<string, string>
			originalFiles;

        /// <summary>
        /// Running byte count and estimated total that Helper_ProgressChanged turns into a
        /// percentage.
        /// </summary>
        private long
            processedBytes;
        private long
            totalBytes;

        public
            DriveSyncEngine(WorkspaceSettings workspaceSettings, DriveAccount sharingAccount) : base(workspaceSettings)
        {
            this.account = sharingAccount;
        }

        #region SynchronizeEngine implementation
        protected override
            void SynchronizeFolderInternal()
        {
            Thread.CurrentThread.Name = "SyncEngineDrive. AccountIdentifier=" + this.account.Identifier;

            lock (this.Sync)
            {
                try
                {
                    // Init
                    this.syncSettings = (SyncSettingsDrive)this.WorkspaceSettings.SyncSettings;
                    this.driveApi = new DriveApi(this.account.UserId);

                    string pageToken = this.syncSettings.PageToken;
                    // Cloning leaves the stored settings untouched until Commit; a null clone
                    // gives an empty map, so every local media file is then treated as new.
                    this.files = this.syncSettings.CloneFiles() ?? new Dictionary<string, SyncSettingsDrive.DriveSyncFile>();
                    this.processedFiles = new Dictionary<string, string>();

                    // Loaded before the first delta so that GetDelta's filter can recognise
                    // entries whose parent is the Originals folder.
                    this.RefreshOriginalsDirectory();

                    // Get changes on the Drive
                    var entries = GetDelta(ref pageToken);
                    // A null token means the delta call returned nothing; returning here, before
                    // Commit, leaves the saved token and map as they were, so the next run asks
                    // for the same changes again.
                    if (CancellationPending || pageToken == null)
                    {
                        return;
                    }

                    // Compute approximate size of up/downloaded files
                    this.processedBytes = 0L;
                    // Must run before any step fills processedFiles, while it is still empty, so
                    // the estimate covers every pending download and upload.
                    this.totalBytes = this.ComputeTotalSize(entries);

                    // Syncho
                    this.ApplyRemoteChanges(entries);
                    if (CancellationPending)
                    {
                        return;
                    }

                    this.UploadFiles();
                    if (CancellationPending)
                    {
                        return;
                    }

                    // The second delta picks up the changes this run made itself; their ids are in
                    // processedFiles, so ApplyRemoteChanges skips them, and committing the newer
                    // token keeps them from coming back on the next run.
                    if (this.processedFiles.Count > 0)
                    {
                        entries = this.GetDelta(ref pageToken);
                        this.ApplyRemoteChanges(entries);
                        if (CancellationPending || pageToken == null)
                        {
                            return;
                        }
                    }

                    this.Commit(pageToken);
                }
                finally
                {
                    // CleanUp
                    this.originalsFolderId = null;
                    // The per-run state is cleared even after a cancel or an exception, so each
                    // run starts again from the settings.
                    this.originalFiles = null;
                    this.processedFiles = null;

                    this.files = null;
                    this.driveApi = null;
                    this.syncSettings = null;
                }
            }
        }
        #endregion

        private List<DriveApi.DriveDeltaEntry>
            GetDelta(ref string pageToken)
        {
            while (true)
            {
                // The loop runs at most once: it either returns the filtered list or breaks to the
                // null result below.
                var delta = this.driveApi.GetDelta(this.syncSettings.RemoteFolderId, pageToken);
                if (delta == null || delta.Entries == null)
                {
                    break;
                }

                // The token is updated before the cancel check, so a cancelled call hands back a
                // newer token with a null list; the caller then stops without committing it.
                pageToken = delta.PageToken;

                if (this.CancellationPending)
                {
                    return null;
                }

                // Refreshed again so that the parent test below uses the current Originals folder
                // id.
                this.RefreshOriginalsDirectory();

                return delta
                    .Entries
                    .Where(entry => entry != null)
                    .Where(delegate(DriveApi.DriveDeltaEntry entry)
                    {
                        // Deleted entries are kept even without file details, so
                        // ApplyRemoteDeletions can match them by id.
                        if (entry.Deleted != null &&
                            entry.Deleted.Value)
                        {
                            return true;
                        }

                        if (entry.File == null ||
                            MediaDetector.GetMediaType(entry.File.Name, true) == MediaType.Unknown)
                        {
                            return false;
                        }

                        // Files whose parent is the sync folder or the Originals folder are kept;
                        // other files are kept only when Trashed is true or unset, so an untrashed
                        // file elsewhere on the Drive is dropped.
                        if (entry.File.Parents != null &&
                            entry.File.Parents.Any(delegate(string parent)
                                    {
                                        if (parent == this.syncSettings.RemoteFolderId)
                                        {
                                            return true;
                                        }
                                        if (this.originalsFolderId == null)
                                        {
                                            return false;
                                        }
                                        return parent == this.originalsFolderId;
                                    })
                            )
                        {
                            return true;
                        }

                        if (entry.File.Trashed != null)
                        {
                            return entry.File.Trashed.Value;
                        }

                        return true;
                    })
                    .ToList();
            }

            // A null token is how the caller learns that the delta returned nothing.
            pageToken = null;
            return null;
        }

        private long
            ComputeTotalSize(List<DriveApi.DriveDeltaEntry> entries)
        {
            // Adds the sizes of pending downloads to the sizes of local files waiting for upload,
            // then adds 20 percent: 10 MB to download and 5 MB to upload give 18 MB. Because of
            // that margin, progress reaches only about 83 percent when all transfers finish, and
            // Commit reports 100.
            var total = this.FilterDownloadableEntries(entries).Sum(delegate(DriveApi.DriveDeltaEntry entry)
                    {
                        return entry.File.Size;
                    });

            var localFiles = this.GetLocalFileNames();
            long localTotal = this.GetFilesToUpload(localFiles)
                .Sum(delegate(Tuple<string, string> upload)
                {
                    return new FileInfo(this.GetFullPath(upload.Item1)).Length;
                });

            return (long)((total + localTotal) * 1.2);
        }

        private
            void ApplyRemoteChanges(List<DriveApi.DriveDeltaEntry> entries)
        {
            if (entries == null || entries.Count == 0)
            {
                return;
            }

            // Deletions
            ApplyRemoteDeletions(entries);

            // Downloads
            if (this.CancellationPending)
            {
                return;
            }

            // Runs after the deletions, whose ids are now in processedFiles, so
            // FilterDownloadableEntries never downloads an entry that was removed in the same
            // delta.
            DownloadFiles(entries);
        }

        private
            void ApplyRemoteDeletions(List<DriveApi.DriveDeltaEntry> entries)
        {
            // Check deleted file
            entries = entries
                .Where(delegate(DriveApi.DriveDeltaEntry e)
                {
                    // An entry counts as a deletion when Deleted is true or the file is explicitly
                    // trashed; Trashed alone is not enough here.
                    if (e.Deleted != null && e.Deleted.Value)
                    {
                        return true;
                    }

                    if (e.File != null && e.File.ExplicitlyTrashed != null)
                    {
                        return e.File.ExplicitlyTrashed.Value;
                    }

                    return false;
                })
                .Where(delegate(DriveApi.DriveDeltaEntry e)
                {
                    return !this.processedFiles.ContainsKey(e.FileId);
                })
                .ToList();

            foreach (var entry in entries)
            {
                if (this.CancellationPending)
                {
                    return;
                }

                SyncSettingsDrive.DriveSyncFile file;
                // For a tracked id, the local copy goes to FileUtilities.jqt and the id leaves the
                // map, so GetDeletedFiles does not try to delete it on the Drive as well.
                if (
                     this.files.TryGetValue(entry.FileId, out file)
                   )
                {
                    string filePath = this.GetFullPath(file.RelativeFilePath);
                    if (File.Exists(filePath))
                    {
                        FileUtilities.jqt(filePath);
                    }

                    this.processedFiles.Add(entry.FileId, file.RelativeFilePath);
                    this.files.Remove(entry.FileId);
                    continue;
                }

                // Untracked ids are still recorded, with a null path, so later steps in this run
                // skip them.
                this.processedFiles.Add(entry.FileId, null);
            }
        }

        private void
            DownloadFiles(List<DriveApi.DriveDeltaEntry> entries)
        {
            entries = this.FilterDownloadableEntries(entries);

            // Download only file modified
            foreach (var entry in entries)
            {
                if (this.CancellationPending)
                {
                    return;
                }

                // The local name comes straight from the Drive file name; a file whose first
                // parent is the Originals folder goes under the local Originals subfolder.
                string relativeFilePath = entry.File.Name;
                if (
                    this.originalsFolderId != null &&
                    entry.File.Parents[0] == this.originalsFolderId
                   )
                {
                    relativeFilePath = Path.Combine("Originals", relativeFilePath);
                }

                string filePath = this.GetFullPath(relativeFilePath);
                // Skips any name that would resolve outside the workspace folder, for example one
                // containing ..\ segments.
                if (!this.IsInsideSyncFolder(filePath))
                {
                    continue;
                }

                try
                {
                    var bytes = this.driveApi.Download(entry.FileId);
                    if (bytes != null)
                    {
                        this.Helper_ProgressChanged(bytes.Length, this.totalBytes);
                        Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                        File.WriteAllBytes(filePath, bytes);
                    }
                }
                catch (WebException x)
                {
                    // A 404 is ignored and the id is still marked processed; any other status is
                    // rethrown, so the run stops before Commit.
                    if (((HttpWebResponse)x.Response).StatusCode != HttpStatusCode.NotFound)
                    {
                        throw;
                    }
                }

                // Recorded even when nothing was written, so the upload step treats this path as
                // handled and does not send it back.
                this.processedFiles[entry.FileId] = relativeFilePath;
                // Only root files are tracked in files; originals are found again on each run
                // through RefreshOriginalsDirectory.
                if (string.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath)))
                {
                    SyncSettingsDrive.DriveSyncFile file;
                    if
                        (
                            this.files.TryGetValue(entry.FileId, out file)
                        )
                    {
                        // The id is already tracked under another name, for example after a rename
                        // on the Drive: the old local copy is deleted and the entry moves to the
                        // new name.
                        string existingFilePath = this.GetFullPath(file.RelativeFilePath);
                        if
                            (
                                existingFilePath != filePath &&
                                File.Exists(existingFilePath)
                            )
                        {
                            File.Delete(existingFilePath);
                        }

                        file.RelativeFilePath = relativeFilePath;
                        // Storing the local write time just after the download makes
                        // GetFilesToUpload treat the file as unchanged on later runs.
                        file.TimeStamp = File.GetLastWriteTime(filePath);
                        continue;
                    }

                    this.files.Add
                        (
                            entry.FileId,
                            new SyncSettingsDrive.DriveSyncFile
                                {
                                    ID = entry.FileId,
                                    RelativeFilePath = relativeFilePath,
                                    TimeStamp = File.GetLastWriteTime(filePath)
                                }
                        );
                }
            }
        }

        private bool
            IsInsideSyncFolder(string filePath)
        {
            string folderPath = this.WorkspaceSettings.FolderPath;
            // An empty folder path falls back to the current directory. The trailing separator
            // stops a sibling such as C:\Shots2 from matching the root C:\Shots, and the
            // comparison ignores case.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }

            return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private List<DriveApi.DriveDeltaEntry>
            FilterDownloadableEntries(List<DriveApi.DriveDeltaEntry> entries)
        {
            if (entries == null)
            {
                return new List<DriveApi.DriveDeltaEntry>();
            }

            // Remove directories
            entries = entries
                .Where(delegate(DriveApi.DriveDeltaEntry e)
                {
                    // Keeps entries that are not deleted, carry file details with a size, and were
                    // not handled earlier in this run.
                    if (
                        e != null &&
                        (e.Deleted == null || !e.Deleted.Value) &&
                        e.File != null &&
                        e.File.Size != null
                       )
                    {
                        return !this.processedFiles.ContainsKey(e.FileId);
                    }

                    return false;
                })
                .ToList();

            return entries;
        }

        private
            void UploadFiles()
        {
            var localFiles = this.GetLocalFileNames();

            // Drive copies of local files that disappeared are deleted first; recording them in
            // processedFiles stops the second delta from acting on them locally.
            var filesDeleted = this.GetDeletedFiles(localFiles);
            if (filesDeleted != null && filesDeleted.Count > 0)
            {
                foreach (var fileDeleted in filesDeleted)
                {
                    if (this.CancellationPending)
                    {
                        return;
                    }

                    this.driveApi.Delete(fileDeleted.Key);
                    this.files.Remove(fileDeleted.Key);
                    this.processedFiles[fileDeleted.Key] = fileDeleted.Value;
                }
            }

            // Each item is a relative path plus the id of the Drive file it replaces, or null for
            // a new file.
            var filesAdded = this.GetFilesToUpload(localFiles);
            if (filesAdded != null && filesAdded.Count > 0)
            {
                foreach (var fileAdded in filesAdded)
                {
                    if (this.CancellationPending)
                    {
                        return;
                    }

                    string relativeFilePath = fileAdded.Item1;
                    string filePath = this.GetFullPath(relativeFilePath);

                    // A bare name is a root file; any path with a folder part is a companion
                    // original from the Originals subfolder.
                    if (string.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath)))
                    {
                        // File at root
                        string id = this.driveApi.Upload(filePath, this.syncSettings.RemoteFolderId, fileAdded.Item2, this.Helper_ProgressChanged);
                        // The returned id is marked processed so the echo of this upload in the
                        // second delta is skipped, and it is tracked with the current write time
                        // so an unchanged file is not sent again.
                        this.processedFiles[id] = relativeFilePath;
                        this.files[id] = new SyncSettingsDrive.DriveSyncFile
                        {
                            ID = id,
                            RelativeFilePath = relativeFilePath,
                            TimeStamp = File.GetLastWriteTime(filePath)
                        };

                        continue;
                    }

					// File in Originals folder
					if (this.originalsFolderId == null)
                    {
                        // The Originals folder is created the first time it is needed, and its id
                        // is kept for the rest of the run.
                        this.originalsFolderId = this.driveApi.CreateDirectory("Originals", this.syncSettings.RemoteFolderId);
                    }

                    // Originals are neither tracked in files nor marked processed; on later runs
                    // their ids are found by name through originalFiles.
                    this.driveApi.Upload(filePath, this.originalsFolderId, fileAdded.Item2, this.Helper_ProgressChanged);
                }
            }
        }

        private
            void Commit(string pageToken)
        {
            lock (this.Sync)
            {
                // Done under the Sync lock, so saving the map and token cannot interleave with
                // another holder of that lock.
                this.syncSettings.UpdateDatabase(this.files, pageToken);
                CustomSettings.Save(App.Instance.Settings, false);
            }

            Analytics.Tracker.hfy("Sharing", "Sync", "Drive");
            // Progress is set to 100 here because the byte-based progress stops short of it.
            FireProgressChanged(100);
        }

        private void
            RefreshOriginalsDirectory()
        {
            while (true)
            {
                // Each call queries the Drive again; when the query returns null, the previous id
                // and name map are kept rather than cleared.
                var details = this.driveApi.GetOriginalsDirectoryDetail(this.syncSettings.RemoteFolderId);
                if (details == null)
                {
                    break;
                }

                this.originalsFolderId = details.Item1;
                this.originalFiles = details.Item2;

                return;
            }
        }

        private List<System.Tuple<string, string>>
            GetFilesToUpload(string[] localFiles)
        {
            var list = new List<Tuple<string, string>>();

            for (int i = 0; i < localFiles.Length; i++)
            {
                var relativeFilePath = localFiles[i];

                // Case: file already added to drive
                if (processedFiles.ContainsValue(relativeFilePath))
                {
                    continue;
                }

                // Case: Not a screencast
                var mediaType = MediaDetector.GetMediaType(relativeFilePath, true);
                if
                (
                  mediaType == MediaType.Unknown
                )
                {
                    continue;
                }

                string filePath = this.GetFullPath(relativeFilePath);

                string existingFileId = null;
                var existingFile = files.Values.FirstOrDefault(delegate (SyncSettingsDrive.DriveSyncFile plp)
                    {
                        return plp.RelativeFilePath == relativeFilePath;
                    });
                // A tracked file is re-uploaded over its Drive id only when its write time differs
                // from the stored one and its id was not handled in this run; an untracked file
                // gets a null id and is uploaded as new.
                if (existingFile != null)
                {
                    if
                        (
                            this.processedFiles.ContainsKey(existingFile.ID) ||
                            existingFile.TimeStamp.Equals(File.GetLastWriteTime(filePath))
                        )
                    {
                        continue;
                    }

                    existingFileId = existingFile.ID;
                }

                // Upload the file (followed by the originals file if needed)
                list.Add(Tuple.Create(relativeFilePath, existingFileId));

                // With SyncNoOriginalsFolder set, no companion original is queued.
                if (App.Instance.Settings.SyncNoOriginalsFolder)
                {
                    continue;
                }

                switch (mediaType)
                {
                    case MediaType.Image:
                        // The companion's relative path includes its subfolder, so UploadFiles
                        // sends it to the Originals folder; an existing Drive copy is found by
                        // lower-case file name and replaced rather than duplicated.
                        var originalImageFilePath = ImageFileResolver.hng(filePath, false);

                        if (File.Exists(originalImageFilePath))
                        {
                            this.RefreshOriginalsDirectory();
                            string _relativeFilePath = this.GetRelativePath(originalImageFilePath);
                            if (this.originalFiles == null)
                            {
                                list.Add(Tuple.Create(_relativeFilePath, (string)null));
                                break;
                            }

                            string value;
                            var key = Path.GetFileName(_relativeFilePath).ToLower();
                            if (this.originalFiles.TryGetValue(key, out value))
                            {
                                list.Add(Tuple.Create(_relativeFilePath, value));
                                break;
                            }

                            list.Add(Tuple.Create(_relativeFilePath, (string)null));
                        }
                        break;
                    case MediaType.Document:
                        // Documents follow the same pattern, using the file from
                        // EditableDocument.GetPressoDocFile in place of the image original.
                        string pressoDocFilePath = EditableDocument.GetPressoDocFile(filePath, false);

                        if (File.Exists(pressoDocFilePath))
                        {
                            this.RefreshOriginalsDirectory();
                            string docRelativeFilePath = this.GetRelativePath(pressoDocFilePath);
                            if (this.originalFiles == null)
                            {
                                list.Add(Tuple.Create(docRelativeFilePath, (string)null));
                                break;
                            }

                            string id;
                            var index = Path.GetFileName(docRelativeFilePath).ToLower();
                            if (this.originalFiles.TryGetValue(index, out id))
                            {
                                list.Add(Tuple.Create(docRelativeFilePath, id));
                                break;
                            }

                            list.Add(Tuple.Create(docRelativeFilePath, (string)null));
                        }
                        break;
                }
            }

            return list;
        }

        private Dictionary<string, string> 
            GetDeletedFiles(string[] localFiles)
        {
            // Get deleted local files
            var dict = this.files.Values
                .Where(delegate (SyncSettingsDrive.DriveSyncFile plf)
                    {
                        // Tracked files missing from the top-level listing and not handled in this
                        // run are mapped from Drive id to relative path.
                        return !localFiles.Contains(plf.RelativeFilePath) &&
                            !processedFiles.ContainsKey(plf.ID);
                    })
                .ToDictionary(delegate (SyncSettingsDrive.DriveSyncFile plf)
                    {
                        return plf.ID;
                    },
                delegate (SyncSettingsDrive.DriveSyncFile plf)
                    {
                        return plf.RelativeFilePath;
                    });
            if (dict.Count == 0 || App.Instance.Settings.SyncNoOriginalsFolder)
            {
                return dict;
            }

            this.RefreshOriginalsDirectory();
            if (this.originalFiles == null)
            {
                return dict;
            }

            // Search original files to remove
            foreach (var relativeFilePath in new List<string>(dict.Values))
            {
                var mediaType = MediaDetector.GetMediaType(relativeFilePath, true);
                switch (mediaType)
                {
                    case MediaType.Image:
                        var originalImageFilePath = ImageFileResolver.hng(this.GetFullPath(relativeFilePath), false);
                        string value;
                        if (this.originalFiles.TryGetValue(Path.GetFileName(originalImageFilePath).ToLower(), out value))
                        {
                            dict.Add(value, this.GetRelativePath(originalImageFilePath));
                        }
                        break;
                    case MediaType.Document:
                        string originalDocFilePath = EditableDocument.GetPressoDocFile(this.GetFullPath(relativeFilePath), false);
                        string fileId;
                        if (this.originalFiles.TryGetValue(Path.GetFileName(originalDocFilePath).ToLower(), out fileId))
                        {
                            dict.Add(fileId, this.GetRelativePath(originalDocFilePath));
                        }
                        break;
                }
            }

            return dict;
        }

        private bool 
            Helper_ProgressChanged(long processed, long? totalToProcess)
        {
            // Called with each transfer's byte count: 9,000,000 bytes processed of an 18,000,000
            // total gives 50. Returns false once cancellation is pending; this method is passed to
            // the Drive upload as its progress callback.
            this.processedBytes += processed;
            this.FireProgressChanged((this.processedBytes * 100) / (double)this.totalBytes);
            return !this.CancellationPending;
        }
    }
}
