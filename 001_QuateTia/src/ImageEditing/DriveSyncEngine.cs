/*
 * Keeps a local workspace folder and a remote folder in step, in both directions, for one account.
 * SynchronizeFolderInternal holds base.Sync for the whole run. It reads remote changes from the
 * saved page token, applies remote deletions and then downloads, pushes local deletions and
 * uploads, reads changes once more if anything was handled, and then commits the file map with the
 * newest token. The fields files, processedFiles, originalsFolderId and originalsFiles hold state
 * for one run only; every helper shares them, and the finally block clears them. Companion files
 * of images and documents go to an "Originals" subfolder on both sides.
 */
using oc = global::SettingsForms.DriveHelper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using QuateTia.Screenpresso;

namespace ImageEditing;

internal class DriveSyncEngine : SyncEngineBase
{
    /// <summary>
    /// Its UserId builds driveClient and its Identifier names the worker thread.
    /// </summary>
    private readonly DriveAccount sharingAccount;

    private oc driveClient;

    private SyncSettingsDrive syncSettings;

    /// <summary>
    /// Working map from remote file id to the stored entry for a top-level file. It reaches the
    /// settings only through UpdateDatabase in Commit.
    /// </summary>
    private Dictionary<string, SyncSettingsDrive.DriveSyncFile> files;

    /// <summary>
    /// Remote file id to relative path (or null) for everything handled in this run. The keys make
    /// later steps skip those ids, and the values keep local files with those paths out of the
    /// upload list.
    /// </summary>
    private Dictionary<string, string> processedFiles;

    /// <summary>
    /// Id of the remote "Originals" folder, or null while none is known. UploadFiles creates the
    /// folder on demand.
    /// </summary>
    private string originalsFolderId;

    /// <summary>
    /// Lower-cased file name to remote id for files in the Originals folder, as last returned by
    /// GetOriginalsDirectoryDetail.
    /// </summary>
    private Dictionary<string, string> originalsFiles;

    private long processedBytes;

    private long totalBytes;

    public DriveSyncEngine(WorkspaceSettings workspaceSettings, DriveAccount sharingAccount)
        : base(workspaceSettings)
    {
        this.sharingAccount = sharingAccount;
    }

    protected override void SynchronizeFolderInternal()
    {
        Thread.CurrentThread.Name = "SyncEngineDrive. AccountIdentifier=" + sharingAccount.Identifier;
        // Commit takes this lock again on the same thread, which Monitor re-entry allows.
        lock (base.Sync)
        {
            try
            {
                syncSettings = (SyncSettingsDrive)base.WorkspaceSettings.SyncSettings;
                driveClient = new oc(sharingAccount.UserId);
                // Held locally and saved only by Commit, so an early return leaves the stored
                // token unchanged and the next run starts from it again.
                string pageToken = syncSettings.PageToken;
                files = syncSettings.CloneFiles();
                if (files == null)
                {
                    files = new Dictionary<string, SyncSettingsDrive.DriveSyncFile>();
                }
                processedFiles = new Dictionary<string, string>();
                RefreshOriginalsFolder();
                List<oc.DriveDeltaEntry> entries = GetDelta(ref pageToken);
                // A null token means GetDelta got no result or no entries. The run then ends
                // without Commit.
                if (base.CancellationPending || pageToken == null)
                {
                    return;
                }
                processedBytes = 0L;
                // Computed once, before any work, so progress percentages share one denominator.
                totalBytes = ComputeTotalBytes(entries);
                // Remote changes go first, so that files pulled down here are recorded in
                // processedFiles and are not seen as local changes by UploadFiles.
                ApplyRemoteChanges(entries);
                if (base.CancellationPending)
                {
                    return;
                }
                UploadFiles();
                if (base.CancellationPending)
                {
                    return;
                }
                // The engine's own uploads and deletions come back as remote changes. Their ids
                // are already in processedFiles, so this pass applies only other changes that
                // arrived meanwhile and moves the token past the engine's own. If this call fails,
                // the first token is kept.
                if (processedFiles.Count > 0)
                {
                    string firstPageToken = pageToken;
                    entries = GetDelta(ref pageToken);
                    if (pageToken == null)
                    {
                        pageToken = firstPageToken;
                    }
                    ApplyRemoteChanges(entries);
                    if (base.CancellationPending)
                    {
                        return;
                    }
                }
                Commit(pageToken);
            }
            finally
            {
                // Runs on every exit path, including cancellation and exceptions, so no per-run
                // state carries over into the next run.
                originalsFolderId = null;
                originalsFiles = null;
                processedFiles = null;
                files = null;
                driveClient = null;
                syncSettings = null;
            }
        }
    }

    /// <summary>
    /// Returns the kept entries and updates pageToken in place. The token is set to null when the
    /// result or its Entries is null. On cancellation it returns null but keeps the new token, and
    /// the caller checks CancellationPending first.
    /// </summary>
    private List<oc.DriveDeltaEntry> GetDelta(ref string pageToken)
    {
        oc.DriveDelta driveDelta = driveClient.GetDelta(syncSettings.RemoteFolderId, pageToken);
        if (driveDelta == null)
        {
            pageToken = null;
            return null;
        }
        if (driveDelta.Entries == null)
        {
            pageToken = null;
            return null;
        }
        pageToken = driveDelta.PageToken;
        if (base.CancellationPending)
        {
            return null;
        }
        // Refreshed after the fetch, so the filter below matches parents against the current
        // Originals folder id.
        RefreshOriginalsFolder();
        // A deleted entry is always kept. Otherwise an entry needs a file whose media type from
        // FileFormats.hpz is not None, and either a parent that is the remote or Originals folder,
        // or a trashed flag that is true or missing. For example, an entry with no Parents and
        // Trashed null passes.
        return (from entry in driveDelta.Entries
                where
                entry != null
                where
                entry.Deleted == true ||
                (entry.File != null && FileFormats.hpz(entry.File.Name, true) != MediaType.None &&
                 ((entry.File.Parents != null &&
                   entry.File.Parents.Any((string parent) =>
                       parent == syncSettings.RemoteFolderId || (originalsFolderId != null && parent == originalsFolderId))) ||
                  (entry.File.Trashed ?? true)))
                select entry).ToList();
    }

    /// <summary>
    /// The sum of the download sizes and the local sizes of the files to upload, multiplied by 1.2.
    /// For example, 1000 bytes to download plus 500 to upload gives 1800. Because of this margin,
    /// progress normally stays under 100 until Commit reports 100.
    /// </summary>
    private long ComputeTotalBytes(List<oc.DriveDeltaEntry> entries)
    {
        string[] array = GetFileNames();
        long? num = FilterDownloadableEntries(entries).Sum((oc.DriveDeltaEntry entry) => entry.File.Size);
        long num2 = this.GetFilesToUpload(array).Sum((Tuple<string, string> entry) =>
            new FileInfo(this.GetFullPath(entry.Item1)).Length);
        return (long)((double)(num + num2) * 1.2);
    }

    private void ApplyRemoteChanges(List<oc.DriveDeltaEntry> entries)
    {
        if (entries == null || entries.Count == 0)
        {
            return;
        }
        // Deletions run before downloads, and downloads are skipped if cancellation came in
        // between.
        ApplyRemoteDeletions(entries);
        if (!base.CancellationPending)
        {
            DownloadRemoteFiles(entries);
        }
    }

    private void ApplyRemoteDeletions(List<oc.DriveDeltaEntry> entries)
    {
        // Keeps entries that are deleted or explicitly trashed, and drops ids already handled in
        // this run.
        entries = (from e in entries.Where((oc.DriveDeltaEntry e) =>
                                           {
                                               if (e.Deleted == true)
                                               {
                                                   return true;
                                               }
                                               if (e.File == null)
                                               {
                                                   return false;
                                               }
                                               return e.File.ExplicitlyTrashed ?? false;
                                           })
                   where !processedFiles.ContainsKey(e.FileId)
                   select e).ToList();
        foreach (oc.DriveDeltaEntry entry in entries)
        {
            if (base.CancellationPending)
            {
                break;
            }
            if (files.TryGetValue(entry.FileId, out var value))
            {
                string path = this.GetFullPath(value.RelativeFilePath);
                if (File.Exists(path))
                {
                    ImageFileDeleter.jnz(path);
                }
                // Recording the id blocks a later download of it and keeps the path out of uploads
                // in this run.
                processedFiles.Add(entry.FileId, value.RelativeFilePath);
                files.Remove(entry.FileId);
            }
            else
            {
                // A null path still records the unknown id, so it is skipped later in this run.
                processedFiles.Add(entry.FileId, null);
            }
        }
    }

    private void DownloadRemoteFiles(List<oc.DriveDeltaEntry> entries)
    {
        entries = FilterDownloadableEntries(entries);
        foreach (oc.DriveDeltaEntry entry in entries)
        {
            if (base.CancellationPending)
            {
                break;
            }
            string text = entry.File.Name;
            // A file whose first parent is the Originals folder maps to "Originals\name". Every
            // other file maps to the workspace root.
            if (originalsFolderId != null && entry.File.Parents?.FirstOrDefault() == originalsFolderId)
            {
                text = Path.Combine("Originals", text);
            }
            string text2 = GetFullPath(text);
            // Skips names that would resolve outside the workspace, such as ones containing "..".
            if (!IsInsideWorkspaceFolder(text2))
            {
                continue;
            }
            try
            {
                byte[] array = driveClient.Download(entry.FileId);
                if (array != null)
                {
                    // The byte count is added to progress before the write; the return value is
                    // ignored here.
                    Helper_ProgressChanged(array.Length, totalBytes);
                    Directory.CreateDirectory(Path.GetDirectoryName(text2));
                    File.WriteAllBytes(text2, array);
                }
            }
            catch (WebException ex)
            {
                // A 404 response is treated as a file that is already gone remotely, and the id is
                // still recorded below.
                if (((HttpWebResponse)ex.Response).StatusCode != HttpStatusCode.NotFound)
                {
                    throw;
                }
            }
            processedFiles[entry.FileId] = text;
            // Files in Originals stop here and are not added to the files map; they are tracked
            // through originalsFiles instead.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(text)))
            {
                continue;
            }
            if (files.TryGetValue(entry.FileId, out var value))
            {
                string text3 = GetFullPath(value.RelativeFilePath);
                // If the id was stored under another name, the local file with the old name is
                // removed.
                if (text3 != text2 && File.Exists(text3))
                {
                    File.Delete(text3);
                }
                value.RelativeFilePath = text;
                // The stamp is taken after the write, so GetFilesToUpload sees the file as
                // unchanged.
                value.TimeStamp = File.GetLastWriteTime(text2);
            }
            else
            {
                files.Add(entry.FileId, new SyncSettingsDrive.DriveSyncFile
                {
                    ID = entry.FileId,
                    RelativeFilePath = text,
                    TimeStamp = File.GetLastWriteTime(text2)
                });
            }
        }
    }

    /// <summary>
    /// The base path gets exactly one trailing separator, so "C:\Work" does not match "C:\Work2\x".
    /// An empty FolderPath means the current directory. The comparison ignores case.
    /// </summary>
    private bool IsInsideWorkspaceFolder(string fullFilePath)
    {
        string folderPath = base.WorkspaceSettings.FolderPath;
        string basePath = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath)
            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(fullFilePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
    }

    private List<oc.DriveDeltaEntry> FilterDownloadableEntries(List<oc.DriveDeltaEntry> entries)
    {
        if (entries == null)
        {
            return new List<oc.DriveDeltaEntry>();
        }
        // Drops null entries, deleted entries, entries without a file or a size, and ids already
        // handled in this run.
        entries = (from e in entries
                   where e != null && (e.Deleted != true && e.File != null) && e.File.Size.HasValue &&
                         !processedFiles.ContainsKey(e.FileId)
                   select e).ToList();
        return entries;
    }

    /// <summary>
    /// First deletes remote files that were removed locally, then uploads new or changed local
    /// files.
    /// </summary>
    private void UploadFiles()
    {
        string[] localFiles = this.GetFileNames();
        Dictionary<string, string> dictionary = this.GetFilesToDelete(localFiles);
        if (dictionary != null && dictionary.Count > 0)
        {
            foreach (KeyValuePair<string, string> item in dictionary)
            {
                if (base.CancellationPending)
                {
                    return;
                }
                driveClient.Delete(item.Key);
                files.Remove(item.Key);
                // Recording the path makes the second GetDelta pass skip this deletion.
                processedFiles[item.Key] = item.Value;
            }
        }
        List<Tuple<string, string>> list = this.GetFilesToUpload(localFiles);
        if (list == null || list.Count <= 0)
        {
            return;
        }
        foreach (Tuple<string, string> item2 in list)
        {
            if (base.CancellationPending)
            {
                break;
            }
            string text = item2.Item1;
            string text2 = this.GetFullPath(text);
            // Top-level files go to the remote folder, with the stored id (Item2) for an update or
            // null for a new file. The returned id becomes the map key.
            if (string.IsNullOrEmpty(Path.GetDirectoryName(text)))
            {
                // Helper_ProgressChanged adds bytes to progress and returns false once
                // cancellation is pending.
                string text3 = driveClient.Upload(text2, syncSettings.RemoteFolderId, item2.Item2, Helper_ProgressChanged);
                processedFiles[text3] = text;
                files[text3] = new SyncSettingsDrive.DriveSyncFile
                {
                    ID = text3,
                    RelativeFilePath = text,
                    TimeStamp = File.GetLastWriteTime(text2)
                };
            }
            else
            {
                if (originalsFolderId == null)
                {
                    // Companion files are uploaded without being recorded in files or
                    // processedFiles.
                    originalsFolderId = driveClient.CreateDirectory("Originals", syncSettings.RemoteFolderId);
                }
                driveClient.Upload(text2, originalsFolderId, item2.Item2, Helper_ProgressChanged);
            }
        }
    }

    /// <summary>
    /// Saves the map and token under the lock, saves the app settings, records the action and
    /// reports 100 percent.
    /// </summary>
    private void Commit(string pageToken)
    {
        lock (base.Sync)
        {
            syncSettings.UpdateDatabase(files, pageToken);
            CustomSettings.Save(App.Instance.Settings, false);
        }
        LicenseManager2.ActionTracker.hdz("Sharing", "Sync", "Drive");
        FireProgressChanged(100.0);
    }

    /// <summary>
    /// Builds (relative path, remote id or null) pairs. A file is skipped if its path or stored id
    /// was handled in this run, if its media type is None, or if its write time equals the stored
    /// TimeStamp. For example, a changed "a.png" stored as id X yields ("a.png", "X").
    /// </summary>
    private List<Tuple<string, string>> GetFilesToUpload(string[] localFiles)
    {
        List<Tuple<string, string>> list = new List<Tuple<string, string>>();
        for (int i = 0; i < localFiles.Length; i++)
        {
            string relativeFilePath = localFiles[i];
            if (processedFiles.ContainsValue(relativeFilePath))
            {
                continue;
            }
            MediaType mediaType = FileFormats.hpz(relativeFilePath, true);
            if (mediaType == MediaType.None)
            {
                continue;
            }
            string text = GetFullPath(relativeFilePath);
            string item = null;
            SyncSettingsDrive.DriveSyncFile driveSyncFile =
                files.Values.FirstOrDefault((SyncSettingsDrive.DriveSyncFile plp) => plp.RelativeFilePath == relativeFilePath);
            if (driveSyncFile != null)
            {
                if (processedFiles.ContainsKey(driveSyncFile.ID) ||
                    driveSyncFile.TimeStamp == File.GetLastWriteTime(text))
                {
                    continue;
                }
                item = driveSyncFile.ID;
            }
            list.Add(Tuple.Create(relativeFilePath, item));
            // Unless SyncNoOriginalsFolder is set, an existing companion file is queued as well.
            // Its remote id is looked up by lower-cased file name in originalsFiles, and it gets
            // null when there is no match.
            if (!App.Instance.Settings.SyncNoOriginalsFolder)
            {
                switch (mediaType)
                {
                    case MediaType.Image:
                        {
                            if (EditableImageFile.hlh(text, false) is string text3 && File.Exists(text3))
                            {
                                RefreshOriginalsFolder();
                                string text2 = GetRelativePath(text3);
                                if (originalsFiles == null)
                                {
                                    list.Add(Tuple.Create<string, string>(text2, null));
                                }
                                else if (originalsFiles.TryGetValue(Path.GetFileName(text2).ToLower(), out var value))
                                {
                                    list.Add(Tuple.Create(text2, value));
                                }
                                else
                                {
                                    list.Add(Tuple.Create<string, string>(text2, null));
                                }
                            }

                            break;
                        }
                    case MediaType.Document:
                        {
                            if (EditableDocument.GetPressoDocFile(text, false) is string text4 && File.Exists(text4))
                            {
                                RefreshOriginalsFolder();
                                string text5 = GetRelativePath(text4);
                                if (originalsFiles == null)
                                {
                                    list.Add(Tuple.Create<string, string>(text5, null));
                                }
                                else if (originalsFiles.TryGetValue(Path.GetFileName(text5).ToLower(), out var value2))
                                {
                                    list.Add(Tuple.Create(text5, value2));
                                }
                                else
                                {
                                    list.Add(Tuple.Create<string, string>(text5, null));
                                }
                            }

                            break;
                        }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// A null result leaves the earlier folder id and file map as they were.
    /// </summary>
    private void RefreshOriginalsFolder()
    {
        Tuple<string, Dictionary<string, string>> tuple = driveClient.GetOriginalsDirectoryDetail(syncSettings.RemoteFolderId);
        if (tuple != null)
        {
            originalsFolderId = tuple.Item1;
            originalsFiles = tuple.Item2;
        }
    }

    private Dictionary<string, string> GetFilesToDelete(string[] localFiles)
    {
        // Stored entries whose path is no longer listed locally and whose id was not handled in
        // this run, as id to path.
        Dictionary<string, string> dictionary = files.Values.Where(
            (SyncSettingsDrive.DriveSyncFile plf) =>
                !localFiles.Contains(plf.RelativeFilePath) && !processedFiles.ContainsKey(plf.ID))
            .ToDictionary(
                (SyncSettingsDrive.DriveSyncFile plf) => plf.ID,
                (SyncSettingsDrive.DriveSyncFile plf) => plf.RelativeFilePath);
        if (dictionary.Count == 0 || App.Instance.Settings.SyncNoOriginalsFolder)
        {
            return dictionary;
        }
        RefreshOriginalsFolder();
        if (originalsFiles == null)
        {
            return dictionary;
        }
        // Loops over a copy of the values because the dictionary gets new entries inside the loop.
        // Each deleted image or document also queues its companion file's remote id.
        foreach (string item4 in new List<string>(dictionary.Values))
        {
            switch (FileFormats.hpz(item4, true))
            {
                case MediaType.Image:
                    {
                        string fullFilePath3 = EditableImageFile.hlh(GetFullPath(item4), false);
                        if (fullFilePath3 == null || !originalsFiles.TryGetValue(Path.GetFileName(fullFilePath3).ToLower(), out var value))
                        {
                            break;
                        }

                        {
                            string key3 = GetRelativePath(fullFilePath3);
                            dictionary.Add(value, key3);
                            break;
                        }
                    }
                case MediaType.Document:
                    {
                        string fullFilePath2 = EditableDocument.GetPressoDocFile(GetFullPath(item4), false);
                        if (!originalsFiles.TryGetValue(Path.GetFileName(fullFilePath2).ToLower(), out var value2))
                        {
                            break;
                        }

                        {
                            string key2 = GetRelativePath(fullFilePath2);
                            dictionary.Add(value2, key2);
                            break;
                        }
                    }
            }
        }
        return dictionary;
    }

    /// <summary>
    /// Adds the bytes to the running total and reports a percentage. For example, 900 of 1800 bytes
    /// gives 50. It returns false once cancellation is pending.
    /// </summary>
    private bool Helper_ProgressChanged(long processed, long? totalToProcess)
    {
        processedBytes += processed;
        FireProgressChanged((double)(processedBytes * 100) / (double)totalBytes);
        return !base.CancellationPending;
    }
}
