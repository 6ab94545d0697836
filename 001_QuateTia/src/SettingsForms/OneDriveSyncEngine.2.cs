/*
 * Two-way synchronizes a local workspace folder with a OneDrive folder. A run fetches the remote
 * delta since the saved cursor, recycles local files deleted remotely and downloads changed ones,
 * then deletes remote files missing locally and uploads new or modified local files. If any path
 * was handled, it fetches the delta again and commits the file table and cursor. The _files table
 * and the _doneWithFile set are shared by every step, so a path handled once in a run is skipped
 * by later steps. Progress is reported against an estimated total size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
	internal class OneDriveSyncEngine: SyncEngine
	{
		private readonly OneDriveAccount _sharingAccount;

		private SyncSettingsOneDrive _syncSettingsOneDrive;
		private OneDriveClient _oneDrive;
		/// <summary>
		/// Working copy of the persisted file table, keyed by path relative to the workspace
		/// folder, holding each item's id and last-write time; entries are only written for
		/// top-level files.
		/// </summary>
		private Dictionary<string, SyncSettingsOneDrive.OneDriveSyncFile> _files;
		/// <summary>
		/// Used as a set: values are always null, keys are lower-cased remote paths already
		/// downloaded, deleted or uploaded in this run.
		/// </summary>
		private Dictionary<string, string> _doneWithFile;

		/// <summary>
		/// Running byte count fed by transfer callbacks; divided by _totalSize to give the progress
		/// percentage.
		/// </summary>
		private long _currentSize;
		private long _totalSize;

		/// <summary>
		/// Constructor
		/// </summary>
		public OneDriveSyncEngine(WorkspaceSettings workspaceSettings, OneDriveAccount sharingAccount)
			: base(workspaceSettings)
		{
			_sharingAccount = sharingAccount;
		}

		protected override void SynchronizeFolderInternal()
		{
			Thread.CurrentThread.Name = "SyncEngineOneDrive. AccountIdentifier=" + _sharingAccount.Identifier;

			try
			{
				_syncSettingsOneDrive = (SyncSettingsOneDrive)WorkspaceSettings.SyncSettings;
				_oneDrive = new OneDriveClient { Token = _sharingAccount.Token };

				string cursor = _syncSettingsOneDrive.Cursor;
				// A clone is worked on, so a run that throws or is cancelled leaves the saved
				// table untouched until Commit.
				_files = _syncSettingsOneDrive.CloneFiles() ?? new Dictionary<string, SyncSettingsOneDrive.OneDriveSyncFile>();
				_doneWithFile = new Dictionary<string, string>();

				List<OneDriveClient.OneDriveItem> changes = GetDelta(ref cursor);
				// A null cursor means the delta request returned nothing usable, so the run ends
				// without committing.
				if (CancellationPending || cursor == null) return;

				_currentSize = 0;
				_totalSize = CalculateExpectedChange(changes);
				CleanupLocalChanges(changes);
				if (CancellationPending) return;

				UploadFiles();
				if (CancellationPending) return;

				// Second delta pass: the changes this run made itself are already in _doneWithFile
				// and get filtered out, so committing this cursor keeps the next run from handling
				// them again.
				if (_doneWithFile.Count > 0)
				{
					Thread.Sleep(2000);
					string previousCursor = cursor;
					changes = GetDelta(ref cursor);
					// If the second fetch fails, the first cursor is kept so the commit still
					// happens.
					if (cursor == null) cursor = previousCursor;
					CleanupLocalChanges(changes);
					if (CancellationPending) return;
				}

				Commit(cursor : cursor);
			}
			finally
			{
				// Run state is cleared and the client disposed even when a step throws, so nothing
				// carries over to the next run.
				_doneWithFile = null;
				_files = null;
				_syncSettingsOneDrive = null;

				_oneDrive?.Dispose();
				_oneDrive = null;
			} //try
		}


		/// <summary>
		/// Returns the filtered delta and sets cursor to the new remote cursor, or to null with a
		/// null result when the request gives no items.
		/// </summary>
		private List<OneDriveClient.OneDriveItem> GetDelta(ref string cursor)
		{
			OneDriveClient.OneDriveScan contents = _oneDrive.GetDelta(cursor, _syncSettingsOneDrive.RemoteFolderPath, false);
			if (contents == null || contents.Items == null)
			{
				cursor = null;
				return null;
			} //if

			cursor = contents.Cursor;
			if (CancellationPending) return null;
			if (contents.Items == null) return null;
			if (contents.Items.Count == 0) return contents.Items;

			return FilterChangedItems(contents.Items, contents.FolderId, _files, _syncSettingsOneDrive.RemoteFolderPath);
		}

		/// <summary>
		/// Turns a raw delta into synthetic deletions and live files. An item whose id matches a
		/// known entry emits a deletion at the old name when it is no longer a live file in the
		/// folder or its name changed (case ignored). A live file with a valid name and a known
		/// media type is emitted with its full remote path. Example: id X known as "a.png" now
		/// named "b.png" yields a deleted "/R/a.png" and a live "/R/b.png".
		/// </summary>
		internal static List<OneDriveClient.OneDriveItem> FilterChangedItems(IEnumerable<OneDriveClient.OneDriveItem> changes, string folderId, IDictionary<string, SyncSettingsOneDrive.OneDriveSyncFile> previous, string remoteFolder)
		{
			var returnList = new List<OneDriveClient.OneDriveItem>();

			// Iterate through all of the changes from OneDrive...
			foreach (var item in changes)
			{
				if (item == null) continue;

				// Finds the previous entry with the same id, ignoring entries with dot names,
				// empty ids or invalid file-name characters.
				var pair = previous.FirstOrDefault(p => p.Key != "." && p.Key != ".." && p.Value != null &&
				                                        !string.IsNullOrEmpty(p.Value.Id) && p.Value.Id == item.Id &&
				                                        !string.IsNullOrEmpty(p.Key) &&
				                                        p.Key.IndexOfAny(Path.GetInvalidFileNameChars()) < 0);

				// Only live, non-folder items whose parent is the synced folder itself count as
				// current files.
				bool isDelta = item.Deleted == null && !item.IsDir && item.ParentReference?.Id == folderId;

				// A live item with an invalid name is dropped entirely, including any deletion of
				// its old name.
				if (isDelta && (string.IsNullOrEmpty(item.Name) || item.Name == "." || item.Name == ".." ||
				                item.Name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)) continue;

				if (pair.Key != null && (!isDelta || !string.Equals(pair.Key, item.Name, StringComparison.OrdinalIgnoreCase)))
				{
					returnList.Add(new OneDriveClient.OneDriveItem
					{
						Id = item.Id,
						Name = pair.Key,
						Path = remoteFolder.TrimEnd('/') + "/" + pair.Key,
						Deleted = new object()
					});
				} //if

				if (isDelta && !(string.IsNullOrEmpty(item.Name) || item.Name == "." || item.Name == ".." ||
				                 item.Name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) &&
				    MediaDetector.GetMediaType(item.Name, true) != MediaType.NotSet)
				{
					item.Path = remoteFolder.TrimEnd('/') + "/" + item.Name;
					returnList.Add(item);
				} //if
			} //foreach

			return returnList;
		}

		/// <summary>
		/// Sums download sizes and local upload sizes, then adds 20%. Example: 10 MB to download
		/// plus 5 MB to upload gives 18 MB.
		/// </summary>
		private long CalculateExpectedChange(List<OneDriveClient.OneDriveItem> entries)
		{
			long changeAmount = FilteredEntries(entries).Sum(entry => entry.Size); // Download estimate
			var localFilesPaths = GetAllFiles();
			long size = CreateFileListToUpload(localFilesPaths).Sum(relativeFilePath => new FileInfo(GetLocalFullPath(relativeFilePath)).Length);
			return (long)((changeAmount + size) * 1.2);
		}

		private void CleanupLocalChanges(List<OneDriveClient.OneDriveItem> entries)
		{
			if (entries == null) return;
			if (entries.Count == 0) return;

			// Deletions run first and mark their paths done, so a path recycled here is not
			// downloaded again in the same run, unless the same delta holds a live file there.
			HandleRemoteDeletions(entries);

			if (CancellationPending) return;

			HandleRemoteChanges(entries);
		}


		private void HandleRemoteDeletions(List<OneDriveClient.OneDriveItem> entries)
		{
			// Paths that the same delta also lists as live files are not marked done, so
			// HandleRemoteChanges still downloads the new file after the old one is recycled.
			var livePaths = new HashSet<string>(entries.Where(e => e.Deleted == null && e.Path != null).Select(e => e.Path.ToLower()));
			entries = entries.Where(e => e.Deleted != null && !_doneWithFile.ContainsKey(e.Path.ToLower())).ToList();

			foreach (OneDriveClient.OneDriveItem entry in entries)
			{
				if (CancellationPending) break;

				string relativeFilePath = GetRelativeFilePath(entry.Path);
				string localFilePath = GetLocalFullPath(relativeFilePath);

				// Delete file if it exists
				if (File.Exists(localFilePath))
					FileHelper.Recycle(localFilePath);

				if (!livePaths.Contains(entry.Path.ToLower()))
					_doneWithFile.Add(entry.Path.ToLower(), null);
				_files.Remove(relativeFilePath);
			}
		}

		private void HandleRemoteChanges(List<OneDriveClient.OneDriveItem> entries)
		{
			entries = FilteredEntries(entries);
			foreach (OneDriveClient.OneDriveItem entry in entries)
			{
				if (CancellationPending) break;

				string relativeFilePath = GetRelativeFilePath(entry.Path);
				string localFilePath = GetLocalFullPath(relativeFilePath);

				try
				{
					byte[] content = _oneDrive.Download(entry.Path, Helper_ProgressChanged);
					if (content != null)
					{
						Directory.CreateDirectory(Path.GetDirectoryName(localFilePath));
						File.WriteAllBytes(localFilePath, content);
					}
				}
				catch (OneDriveRequestException ex) when (ex.ResponseStatusCode == HttpStatusCode.NotFound)
				{
					// Allowed
					continue;
				}

				_doneWithFile.Add(entry.Path.ToLower(), null);
				// Only top-level files are recorded in _files; files in subfolders are transferred
				// but not tracked.
				if (String.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath)))
				{
					if (!_files.TryGetValue(relativeFilePath, out var syncFile))
						syncFile = new SyncSettingsOneDrive.OneDriveSyncFile();
					syncFile.TimeStamp = File.GetLastWriteTime(localFilePath);
					syncFile.Id = entry.Id;
					_files[relativeFilePath] = syncFile;
				} // if
			} // foreach
		} //method

		/// <summary>
		/// Keeps live files not yet handled in this run.
		/// </summary>
		private List<OneDriveClient.OneDriveItem> FilteredEntries(List<OneDriveClient.OneDriveItem> entries)
		{
			if (entries == null) return new List<OneDriveClient.OneDriveItem>();
			return entries.Where(e => !e.IsDir && e.Deleted == null && !_doneWithFile.ContainsKey(e.Path.ToLower())).ToList();
		}

		/// <summary>
		/// Remote deletions run before uploads, and both mark their remote paths done so the second
		/// delta pass ignores them.
		/// </summary>
		private void UploadFiles()
		{
			string[] localFilesPaths = GetAllFiles();
			List<string> filesToDelete = CreateFilesNameListToDelete(localFilesPaths);
			if (filesToDelete != null && filesToDelete.Count > 0)
			{
				foreach (string file in filesToDelete)
				{
					if (CancellationPending) return;
					_oneDrive.Delete(file);
					_doneWithFile.Add(file.ToLower(), null);
					string relativeFile = GetRelativeFilePath(file);
					_files.Remove(relativeFile);
				}
			}

			List<string> filesToUpload = CreateFileListToUpload(localFilesPaths);
			if (filesToUpload != null && filesToUpload.Count > 0)
			{
				foreach (string relativeFile in filesToUpload)
				{
					if (CancellationPending) return;
					string remoteFile = GetRemoteFilePath(relativeFile);
					// Remote folder is the remote path minus the file name. Example: "sub\a.png"
					// maps to "<root>/sub/a.png", giving "<root>/sub".
					string remoteFolder = remoteFile.Substring(0, remoteFile.Length - Path.GetFileName(relativeFile).Length).TrimEnd('/');
					string file = GetLocalFullPath(relativeFile);
					OneDriveClient.OneDriveItem newEntry = _oneDrive.Upload(file, remoteFolder, Helper_ProgressChanged);
					_doneWithFile.Add(remoteFile.ToLower(), null);
					if (String.IsNullOrEmpty(Path.GetDirectoryName(relativeFile)))
					{
						if (!_files.TryGetValue(relativeFile, out var syncFile))
							syncFile = new SyncSettingsOneDrive.OneDriveSyncFile();
						syncFile.TimeStamp = File.GetLastWriteTime(file);
						syncFile.Id = newEntry.Id;
						_files[relativeFile] = syncFile;
					} // if
				} // foreach
			} // if
		} // method

		/// <summary>
		/// The table and cursor are written and settings saved under the shared Sync lock; progress
		/// is then set to 100.
		/// </summary>
		private void Commit(string cursor)
		{
			lock (Sync)
			{
				_syncSettingsOneDrive.UpdateDatabase(_files, cursor);
				CustomSettings.Save(App.Instance.Settings, savePersonalSettings : false);
			} // lock
			Telemetry.Instance.SendEvent("Sharing", "Sync", "OneDrive");
			FireProgressChanged(100);
		}

		/// <summary>
		/// A local file is uploaded when it was not handled this run, has a known media type, and
		/// is either absent from _files or has a last-write time different from the stored one.
		/// Unless SyncNoOriginalsFolder is set, its companion original image or editable document
		/// file is queued too.
		/// </summary>
		private List<string> CreateFileListToUpload(string[] localFiles)
		{
			List<string> filesToUpload = new List<string>();
			foreach (string file in localFiles)
			{
				if (_doneWithFile.ContainsKey(GetRemoteFilePath(file).ToLower())) continue;
				MediaType mt = MediaDetector.GetMediaType(file, true);
				if (mt == MediaType.NotSet) continue;
				string filePath = GetLocalFullPath(file);
				if (_files.TryGetValue(file, out SyncSettingsOneDrive.OneDriveSyncFile syncFile))
				{
					var lastWriteTime = File.GetLastWriteTime(filePath);
					if (syncFile.TimeStamp == lastWriteTime) continue;
				}

				filesToUpload.Add(file);

				if (App.Instance.Settings.SyncNoOriginalsFolder) continue;
				switch (mt)
				{
					case MediaType.Image:
						string path = ImageFile.GetLocal(filePath, false);
						if (path != null && File.Exists(path))
						{
							path = GetLocalRelativePath(path);
							filesToUpload.Add(path);
						}
						break;
					case MediaType.Document:
						string docFile = EditableDocument.GetPressoDocFile(filePath, false);
						if (docFile != null && File.Exists(docFile))
						{
							docFile = GetLocalRelativePath(docFile);
							filesToUpload.Add(docFile);
						}
						break;
				}
			}

			return filesToUpload;
		}

		/// <summary>
		/// Files in the table but no longer on disk, as remote paths not yet handled, plus their
		/// companion files unless SyncNoOriginalsFolder is set.
		/// </summary>
		private List<string> CreateFilesNameListToDelete(string[] localFiles)
		{
			List<string> filesToDelete = _files.Keys
				.Where(fp => !localFiles.Contains(fp))
				.Select(fp => GetRemoteFilePath(fp))
				.Where(fp => !_doneWithFile.ContainsKey(fp.ToLower()))
				.ToList();

			if (filesToDelete.Count == 0 || App.Instance.Settings.SyncNoOriginalsFolder) return filesToDelete;

			// Iterates a copy because companion paths are appended to filesToDelete inside the
			// loop.
			foreach (string value in new List<string>(filesToDelete))
			{
				string path = GetRelativeFilePath(value);
				string filePath = Path.Combine(WorkspaceSettings.FolderPath, path);
				MediaType mt = MediaDetector.GetMediaType(filePath, true);
				switch (mt)
				{
					case MediaType.Image:
						string imagePath = ImageFile.GetLocal(filePath, false);
						if (imagePath == null) break;
						imagePath = GetLocalRelativePath(imagePath);
						imagePath = GetRemoteFilePath(imagePath);
						filesToDelete.Add(imagePath);
						break;
					case MediaType.Document:
						string docPath = EditableDocument.GetPressoDocFile(filePath, false);
						docPath = GetLocalRelativePath(docPath);
						docPath = GetRemoteFilePath(docPath);
						filesToDelete.Add(docPath);
						break;
				}
			}

			return filesToDelete;
		}

		/// <summary>
		/// Adds each reported chunk to the running total; returning false asks the transfer to stop
		/// once cancellation is pending.
		/// </summary>
		private bool Helper_ProgressChanged(long processed, long? totalToProcess)
		{
			_currentSize += processed;
			FireProgressChanged(((double)_currentSize * 100) / _totalSize);
			return !CancellationPending;
		}

		/// <summary>
		/// Strips the remote folder prefix case-insensitively and converts to a backslash relative
		/// path, or returns null for paths outside it. Example: with folder "/Shots",
		/// "/Shots/sub/a.png" gives "sub\a.png".
		/// </summary>
		private string GetRelativeFilePath(string file)
		{
			if (String.IsNullOrWhiteSpace(file) || !file.ToLower().StartsWith(_syncSettingsOneDrive.RemoteFolderPath.ToLower()))
				return null;
			return file.Substring(_syncSettingsOneDrive.RemoteFolderPath.Length)
				.Replace("/", "\\")
				.TrimStart('\\');
		}

		/// <summary>
		/// Inverse of GetRelativeFilePath: slashes are turned forward and the path is appended to
		/// the remote folder.
		/// </summary>
		private string GetRemoteFilePath(string file)
		{
			if (String.IsNullOrWhiteSpace(file)) return null;
			file = file.Replace("\\", "/")
				.TrimStart('/');
			return _syncSettingsOneDrive.RemoteFolderPath + "/" + file;
		}
	} //class
} //namespace
