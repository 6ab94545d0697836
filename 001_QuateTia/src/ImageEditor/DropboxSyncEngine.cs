/*
 * Synchronizes a workspace folder with a Dropbox folder in both directions.
 * SynchronizeFolderInternal gets the remote changes since the stored cursor and applies them
 * locally as deletions and downloads. It then pushes local deletions and changed files, and if
 * anything was handled it fetches and applies the changes again before saving the new cursor and
 * file table. The fields files and processedPaths hold per-run state that is set at the start and
 * cleared in finally. processedPaths collects lower-cased remote paths already handled, so later
 * steps and the second pass skip them.
 */
using DropboxSharingHelper = global::ImageEditing.DropboxClient;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Threading;
using QuateTia.Screenpresso;
using System.Security.Cryptography;
using CloudStorage.Models;

namespace ImageEditor {
	internal class DropboxSyncEngine : SyncEngineBase {
		private readonly DropboxAccount account;
		private DropboxSharingHelper helper;
		private SyncSettingsDropbox syncSettings;
		/// <summary>
		/// Working file table keyed by workspace-relative path, with the local last-write time seen
		/// at the last sync; downloads and uploads add only top-level files (no directory in the
		/// relative path).
		/// </summary>
		private Dictionary<string, SyncSettingsDropbox.DropboxSyncFile> files;
		/// <summary>
		/// Used as a set of lower-cased Dropbox paths handled during this run; the values are
		/// always null.
		/// </summary>
		private Dictionary<string, string> processedPaths;
		/// <summary>
		/// Running byte count reported by the helper callbacks; divided by totalBytes to give a
		/// percentage.
		/// </summary>
		private long processedBytes;
		private long totalBytes;

		public DropboxSyncEngine(WorkspaceSettings workspaceSettings, DropboxAccount sharingAccount) : base(workspaceSettings) {
			account = sharingAccount;
		}

		protected override void SynchronizeFolderInternal() {
			Thread.CurrentThread.Name = "SyncEngineDropbox. AccountIdentifier=" + account.Identifier;

			try {
				syncSettings = (SyncSettingsDropbox)WorkspaceSettings.SyncSettings;
				helper = new DropboxSharingHelper(account);
				var cursor = syncSettings.Cursor;

				// A null table, as on a first sync, is treated as empty.
				files = syncSettings.CloneFiles();
				if (files == null) {
					files = new Dictionary<string, SyncSettingsDropbox.DropboxSyncFile>();
				}

				processedPaths = new Dictionary<string, string>();


				// The cursor is replaced by the returned one, or by null when the listing failed,
				// which ends the run without committing.
				var delta = GetDelta(ref cursor);
				if (CancellationPending || cursor == null) {
					return;
				}
				processedBytes = 0;
				// Computed while processedPaths is still empty, so it counts every file the delta
				// would download plus every local file that would be uploaded.
				totalBytes = GetTotalSizeToProcess(delta);
				ProcessDelta(delta);


				if (CancellationPending) {
					return;
				}

				UploadFiles();

				if (CancellationPending) {
					return;
				}

				// Uploads and deletions made by this run show up as remote changes. Fetching again
				// moves the cursor past them, and processedPaths filters those entries so they are
				// not downloaded back or deleted locally.
				if (processedPaths.Count > 0) {
					delta = GetDelta(ref cursor);
					if (CancellationPending || cursor == null) {
						return;
					}
					ProcessDelta(delta);
					if (CancellationPending) {
						return;
					}
				}


				// Reached only without cancellation, so an interrupted run saves nothing and the
				// next run restarts from the old cursor.
				Commit(cursor);
			}
			finally {
				processedPaths = null;
				files = null;
				syncSettings = null;
				helper = null;
			}
		}

		/// <summary>
		/// With no cursor the remote folder is listed from scratch; otherwise only changes since
		/// the cursor are requested. Null entries and entries whose path has media type 0 are
		/// dropped.
		/// </summary>
		private EntryList GetDelta(ref string cursor) {
			ListFolderResult deltaInfo = null;
			if (string.IsNullOrWhiteSpace(cursor)) {
				deltaInfo = helper.ListFolder(syncSettings.RemoteFolderPath, true);
			}
			else {
				deltaInfo = helper.ListFolderContinue(cursor);
			}

			if (deltaInfo == null || deltaInfo.Entries == null) {
				cursor = null;
				return null;
			}
			cursor = deltaInfo.Cursor;

			// The cursor has already advanced here, so the caller must check CancellationPending
			// before using a null result.
			if (CancellationPending) {
				return null;
			}

			var entriesLocal = deltaInfo.Entries.Where(entry => {
				if (entry == null) {
					return false;
				}
				var type = MediaHelper.GetMediaType(entry.PathLower, true);
				return type != 0;
			});
			return new EntryList(entriesLocal);
		}

		/// <summary>
		/// Example: 10 MB to download and 5 MB to upload give 15 MB, scaled by 1.2 to 18 MB.
		/// </summary>
		private long GetTotalSizeToProcess(List<FileMetadata> entries) {
			var filesSize = GetFilesToDownload(entries).Sum(entry => entry.Size);

			// - upload changes/new local files
			var localFiles = GetLocalFileNames();

			var sizeToUpload = GetFilesToUpload(localFiles).Sum(relativeFilePath => new FileInfo(GetFullFilePath(relativeFilePath)).Length);

			var processBytes = filesSize + sizeToUpload;
			var f = (long)(processBytes * 1.2); // The "connection overhead" makes the value more accurate.

			return f;
		}

		private void ProcessDelta(EntryList entries) {
			if (entries.Count == 0) {
				return;
			}

			// Deletions run before downloads, and each step records its paths in processedPaths.
			DeleteLocalFiles(entries);
			if (CancellationPending) {
				return;
			}
			DownloadFiles(entries);
		}

		private void DeleteLocalFiles(EntryList entries) {
			var remove = entries.Where(e => e.Kind == ItemKind.Deleted).Where(e => !processedPaths.ContainsKey(e.PathLower));
			// ToList fixes the set of entries before processedPaths is changed inside the loop.
			foreach (var entry in remove.ToList()) {
				if (CancellationPending) {
					return;
				}

				var relativeFilePath = ToRelativePath(entry.PathLower);
				var absoluteFilePath = GetFullFilePath(relativeFilePath);
				if (File.Exists(absoluteFilePath)) {
					FileUtilities.DeleteFile(absoluteFilePath);
				}

				// Recorded even when no local file existed, so GetFilesToDeleteRemote will not
				// delete the path remotely again.
				processedPaths.Add(entry.PathLower, null);
				files.Remove(relativeFilePath);
			}
		}

		private void DownloadFiles(EntryList entries) {
			foreach (var entry in GetFilesToDownload(entries)) {
				if (CancellationPending) {
					return;
				}

				var relativeFilePath = ToRelativePath(entry.PathLower);
				var absoluteFilePath = GetFullFilePath(relativeFilePath);

				try {
					var fileContents = helper.Download(entry.PathLower, Helper_ProgressChanged);
					if (fileContents != null) {
						Directory.CreateDirectory(Path.GetDirectoryName(absoluteFilePath));
						File.WriteAllBytes(absoluteFilePath, fileContents);
					}
				}
				catch (WebException ex) {
					var response = ex.Response as HttpWebResponse;
					if (response == null || response.StatusCode != HttpStatusCode.NotFound) {
						throw;
					}
				}

				processedPaths.Add(entry.PathLower, null);

				// Storing the local write time makes GetFilesToUpload treat the freshly downloaded
				// file as unchanged.
				if (string.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath))) {
					SyncSettingsDropbox.DropboxSyncFile fileInfo;
					if (!files.TryGetValue(relativeFilePath, out fileInfo)) {
						fileInfo = new SyncSettingsDropbox.DropboxSyncFile();
					}
					fileInfo.TimeStamp = File.GetLastWriteTime(absoluteFilePath);
					files[relativeFilePath] = fileInfo;
				}
			}
		}

		private List<FileMetadata> GetFilesToDownload(List<FileMetadata> entries) {
			if (entries == null) {
				return new List<FileMetadata>();
			}
			// Keeps only file entries with a path that no earlier step has handled; a null list
			// gives an empty one.
			return entries.Where(e => e.Kind == ItemKind.File && e.PathLower != null && !processedPaths.ContainsKey(e.PathLower)).ToList();
		}

		private void UploadFiles() {
			var localFiles = GetLocalFileNames();

			// Remote paths of tracked files that no longer exist locally; they are deleted before
			// any upload.
			List<string> hashesOfFilesToDelete = GetFilesToDeleteRemote(localFiles);
			if (hashesOfFilesToDelete != null && hashesOfFilesToDelete.Count > 0) {
				foreach (var hashOfFile in hashesOfFilesToDelete) {
					if (CancellationPending) {
						return;
					}

					helper.Delete(hashOfFile);
					processedPaths.Add(hashOfFile.ToLower(), null);
					var relativeFilePath = ToRelativePath(hashOfFile);
					files.Remove(relativeFilePath);
				}
			}


			var filesToUpload = GetFilesToUpload(localFiles);
			if (filesToUpload != null && filesToUpload.Count > 0) {
				foreach (var f in filesToUpload) {
					if (CancellationPending) {
						return;
					}

					var hashOfFile = ToRemotePath(f);
					// Example: f "sub\a.png" with remote folder "/Shots" gives "/Shots/sub/a.png";
					// removing the 5-character name and the trailing slash leaves "/Shots/sub".
					var parentFolderPath = hashOfFile.Substring(0, hashOfFile.Length - Path.GetFileName(f).Length).TrimEnd('/');
					var absoluteFilePath = GetFullFilePath(f);
					helper.Upload(absoluteFilePath, parentFolderPath, Helper_ProgressChanged);

					processedPaths.Add(hashOfFile.ToLower(), null);
					if (string.IsNullOrEmpty(Path.GetDirectoryName(f))) {
						SyncSettingsDropbox.DropboxSyncFile fileInfo;
						if (!files.TryGetValue(f, out fileInfo)) {
							fileInfo = new SyncSettingsDropbox.DropboxSyncFile();
						}
						fileInfo.TimeStamp = File.GetLastWriteTime(absoluteFilePath);
						files[f] = fileInfo;
					}
				}
			}
		}

		private void Commit(string cursor) {
			// Sync is shared with the base class, so settings are updated and saved under the same
			// lock.
			lock (Sync) {
				syncSettings.UpdateDatabase(files, cursor);
				CustomSettings.Save(App.Instance.Settings, false);
			}

			LicenseManager2.Tracker.TrackEvent("Sharing", "Sync", "Dropbox");
			FireProgressChanged(100);
		}

		private List<string> GetFilesToUpload(string[] localFiles) {
			var filesToUpload = new List<string>();

			foreach (var relativeFilePath in localFiles) {
				// Skips files this run already downloaded, deleted or uploaded.
				if (processedPaths.ContainsKey(ToRemotePath(relativeFilePath).ToLower())) {
					continue;
				}

				var mediaType = MediaHelper.GetMediaType(relativeFilePath, true);
				if (mediaType == MediaType.Unknown) {
					continue;
				}

				var absoluteFilePath = GetFullFilePath(relativeFilePath);
				SyncSettingsDropbox.DropboxSyncFile fileInfo;
				if (files.TryGetValue(relativeFilePath, out fileInfo)) {
					var fileDateTime = File.GetLastWriteTime(absoluteFilePath);
					// Exact equality with the recorded write time; a file missing from the table
					// is always uploaded.
					if (fileInfo.TimeStamp == fileDateTime) {
						continue;
					}
				}
				filesToUpload.Add(relativeFilePath);
				if (App.Instance.Settings.SyncNoOriginalsFolder) {
					continue;
				}

				// Unless SyncNoOriginalsFolder is set, an existing companion original is queued
				// too, without its own timestamp or processedPaths check.
				switch (mediaType) {
					case MediaType.Image:
						var originalImage = EditableImage.GetPressoFilePath(absoluteFilePath, false);
						if (originalImage != null && File.Exists(originalImage)) {
							originalImage = GetRelativeFilePath(originalImage);
							filesToUpload.Add(originalImage);
						}
						break;
					case MediaType.Document:
						var originalDocument = EditableDocument.GetPressoDocFile(absoluteFilePath, false);
						if (originalDocument != null && File.Exists(originalDocument)) {
							originalDocument = GetRelativeFilePath(originalDocument);
							filesToUpload.Add(originalDocument);
						}
						break;
				}
			}
			return filesToUpload;
		}

		private List<string> GetFilesToDeleteRemote(string[] localFiles) {
			// Tracked paths absent from the local listing, converted to remote paths and not yet
			// handled in this run.
			var filesToDelete = files.Keys.Where(fp => !localFiles.Contains(fp)).Select(fp => ToRemotePath(fp)).Where(fp => !processedPaths.ContainsKey(fp.ToLower())).ToList();
			if (filesToDelete.Count == 0 || App.Instance.Settings.SyncNoOriginalsFolder) {
				return filesToDelete;
			}
			// Iterates over a copy because companion originals are appended to filesToDelete.
			foreach (var pressoFile in new List<string>(filesToDelete)) {
				var relativeFilePath = ToRelativePath(pressoFile);
				var absoluteFilePath = Path.Combine(WorkspaceSettings.FolderPath, relativeFilePath);
				var mediaType = MediaHelper.GetMediaType(absoluteFilePath, true);
				switch (mediaType) {
					case MediaType.Image:
						var originalImage = EditableImage.GetPressoFilePath(absoluteFilePath, false);
						originalImage = GetRelativeFilePath(originalImage);
						originalImage = ToRemotePath(originalImage);
						filesToDelete.Add(originalImage);
						break;
					case MediaType.Document:
						var originalDocument = EditableDocument.GetPressoDocFile(absoluteFilePath, false);
						originalDocument = GetRelativeFilePath(originalDocument);
						originalDocument = ToRemotePath(originalDocument);
						filesToDelete.Add(originalDocument);
						break;
				}
			}
			return filesToDelete;
		}

		/// <summary>
		/// Each call adds processed to the running total. For example, 9,000,000 of an estimated
		/// 18,000,000 bytes reports 50. Returning false asks the helper to stop once cancellation
		/// is pending.
		/// </summary>
		bool Helper_ProgressChanged(long processed, long? totalToProcess) {
			processedBytes += processed;
			FireProgressChanged((double)(processedBytes * 100) / totalBytes);
			return !CancellationPending;
		}

		private string ToRelativePath(string file) {
			// The prefix check ignores case. For example, "/shots/sub/a.png" under "/Shots" gives
			// "sub\a.png"; a path outside the folder gives null.
			if (string.IsNullOrWhiteSpace(file) || !file.ToLower().StartsWith(syncSettings.RemoteFolderPath.ToLower())) {
				return null;
			}
			return file.Substring(syncSettings.RemoteFolderPath.Length).Replace("/", "\\").TrimStart('\\');
		}

		private string ToRemotePath(string file) {
			if (string.IsNullOrWhiteSpace(file)) {
				return null;
			}
			// Inverse of ToRelativePath: backslashes become slashes and the path is appended to
			// RemoteFolderPath.
			file = file.Replace("\\", "/").TrimStart('/');
			return syncSettings.RemoteFolderPath + '/' + file;
		}
	}
}
