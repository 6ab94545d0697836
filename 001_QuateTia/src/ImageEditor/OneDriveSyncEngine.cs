/*
 * Keeps a local workspace folder and a remote OneDrive folder in step, in both directions.
 * SynchronizeFolderInternal reads the remote delta since the stored cursor, and FilterChanges
 * turns it into deletions plus current media files. SynchronizeRemoteFiles then applies deletions
 * and downloads, and UploadFiles pushes local deletions and new or changed files. A second delta
 * pass may follow, and Commit stores the tracked files and the new cursor. The fields files,
 * folders and the progress counters are filled at the start of a run and cleared in its finally
 * block, so the helper methods only work during a run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

using Newtonsoft.Json;

using QuateTia.Screenpresso;

namespace ImageEditor
{
	class OneDriveSyncEngine : SyncEngineBase
	{
		private readonly OneDriveAccount _account;

		/// <summary>
		/// Created per run from the account token and disposed in the finally block.
		/// </summary>
		private OneDriveService _service;
		private SyncSettingsOneDrive syncSettingsOneDrive;
		/// <summary>
		/// Tracked files keyed by local relative name, each with its remote id and the local write
		/// time at the last transfer; only root-folder files are added here.
		/// </summary>
		private Dictionary<string, SyncSettingsOneDrive.OneDriveSyncFile> files;
		/// <summary>
		/// Used as a set of lower-cased remote paths already deleted, downloaded or uploaded in
		/// this run (values are always null), so later steps skip them instead of undoing each
		/// other's work.
		/// </summary>
		private Dictionary<string, string> folders;

		private long processed;
		/// <summary>
		/// Scaled by 1.2 in CalculateGrandTotalToProcess, so the reported percentage stays below
		/// 100 until Commit reports 100 itself.
		/// </summary>
		private long grandTotalToProcess; // local size + remote size

		public OneDriveSyncEngine(WorkspaceSettings workspaceSettings, OneDriveAccount sharingAccount) : base(workspaceSettings)
		{
			this._account = sharingAccount;
		}

		protected override void SynchronizeFolderInternal()
		{
			Thread.CurrentThread.Name = "SyncEngineOneDrive. AccountIdentifier=" + this._account.Identifier;
			try
			{
				syncSettingsOneDrive = (SyncSettingsOneDrive)WorkspaceSettings.SyncSettings;
				_service = new OneDriveService() { Buffer = this._account.Token };
				
				// Read stored Delta cursor 
				string cursor = syncSettingsOneDrive.Cursor;

				// Working on a clone means a cancelled or failed run leaves the stored state
				// untouched; only Commit writes it back.
				files = syncSettingsOneDrive.CloneFiles();
				if (files == null)
				{
					//first time
					files = new Dictionary<string, SyncSettingsOneDrive.OneDriveSyncFile>();
				}
				folders = new Dictionary<string, string>();

				//step 1: get remote changes
				var remoteEntries = GetDelta(ref cursor);
				// A null cursor means the delta could not be read, so the run ends without
				// committing.
				if (this.CancellationPending || cursor == null)
				{
					return;
				}

				this.processed = 0;
				this.grandTotalToProcess = CalculateGrandTotalToProcess(remoteEntries);

				//step 2 : download all remote files
				SynchronizeRemoteFiles(remoteEntries);
				if (this.CancellationPending)
				{
					return;
				}

				//step 3 : upload all local files
				UploadFiles();
				if (this.CancellationPending)
				{
					return;
				}

				//step 4 : get the delta again, to catch the changes made in the meantime
				if (this.folders.Count > 0)
				{
					Thread.Sleep(2 * 1000); // 2 seconds pause
					remoteEntries = GetDelta(ref cursor);
					if (this.CancellationPending || cursor == null)
					{
						return;
					}
					SynchronizeRemoteFiles(remoteEntries);
					if (this.CancellationPending)
					{
						return;
					}
				}

				//step 5: save the synchronization state
				Commit(cursor);
			}
			finally
			{
				folders = null;
				files = null;
				syncSettingsOneDrive = null;
				if (_service != null)
				{
					_service.Dispose();
					_service = null;
				}
			}
		}

		private List<OneDriveService.OneDriveItem> GetDelta(ref string cursor)
		{
			// Returns the changes since the cursor together with a new cursor; a null or empty
			// delta clears the cursor so the caller aborts.
			OneDriveService.OneDriveScan delta = _service.GetDelta(cursor, syncSettingsOneDrive.RemoteFolderPath, false);
			if (delta == null || delta.Items == null)
			{
				cursor = null;
				return null;
			}

			// The cursor is updated before the cancellation check, but the caller checks
			// cancellation first and does not commit.
			cursor = delta.Cursor;

			if (this.CancellationPending)
			{
				return null;
			}

			if (delta.Items.Count == 0)
			{
				//no remote changes
				return delta.Items;
			}

			// turn renamed items into deletions of their previous names
			return FilterChanges(delta.Items, delta.FolderId, files, this.syncSettingsOneDrive.RemoteFolderPath);
		}

		/// <summary>
		/// Builds the work list from raw delta items. A saved entry is matched by remote id and
		/// must have a valid file name. An item is current when it is not deleted, not a folder and
		/// sits directly in the sync folder. If a saved file is no longer current or its name
		/// differs ignoring case, a synthetic deletion of the old name is emitted; current media
		/// files then get their full path and are added. Example: id X saved as "a.png" and renamed
		/// to "b.png" gives a deletion of ".../a.png" followed by ".../b.png".
		/// </summary>
		internal static List<OneDriveService.OneDriveItem> FilterChanges(IEnumerable<OneDriveService.OneDriveItem> changes, string folderId, IDictionary<string, SyncSettingsOneDrive.OneDriveSyncFile> previous, string remoteFolder)
		{
			var ret = new List<OneDriveService.OneDriveItem>();

			foreach (var change in changes)
			{
				if (change == null)
				{
					continue;
				}

				var savedFile = previous.FirstOrDefault(p => p.Value != null && !String.IsNullOrEmpty(p.Value.Id) && p.Value.Id == change.Id && !String.IsNullOrEmpty(p.Key) && p.Key != "." && p.Key != ".." && p.Key.IndexOfAny(Path.GetInvalidFileNameChars()) < 0);
				bool isCurrent = change.Deleted == null && !change.IsDir && change.ParentReference?.Id == folderId;
				if (isCurrent)
				{
					if (String.IsNullOrEmpty(change.Name) || change.Name == "." || change.Name == ".." || change.Name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
					{
						//skip
						continue;
					}
				}

				// FirstOrDefault on a dictionary returns a default pair whose Key is null when no
				// saved file matched.
				if (savedFile.Key != null)
				{
					if (!isCurrent || !String.Equals(savedFile.Key, change.Name, StringComparison.OrdinalIgnoreCase))
					{
						//change delete to rename
						ret.Add(new OneDriveService.OneDriveItem()
						{
							Id = change.Id,
							Name = savedFile.Key,
							Path = remoteFolder.TrimEnd('/') + "/" + savedFile.Key,
							Deleted = new object()
						});
					}
				}

				if (isCurrent)
				{
					if (!String.IsNullOrEmpty(change.Name) && change.Name != "." && change.Name != ".." && change.Name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
					{
						if (MediaHelper.GetMediaType(change.Name, true) != MediaType.None)
						{
							change.Path = remoteFolder.TrimEnd('/') + "/" + change.Name;
							ret.Add(change);
						}
					}

				}
			}

			return ret;
		}

		private long CalculateGrandTotalToProcess(List<OneDriveService.OneDriveItem> entries)
		{
			var grandTotalToProcess = GetActualEntries(entries).Sum(entry => entry.Size);

			var localFiles = GetLocalFileNames();
			grandTotalToProcess += NewerOrSingles(localFiles).Sum(relativeFilePath => new FileInfo(GetFullFilePath(relativeFilePath)).Length);

			// Example: 1000 remote bytes plus 500 local bytes give 1500, reported as 1800.
			return (long)(grandTotalToProcess * 1.2);
		}

		private void SynchronizeRemoteFiles(List<OneDriveService.OneDriveItem> entries)
		{
			if (entries.Count == 0)
			{
				return;
			}

			// Deletions run before downloads so a path deleted and recreated in the same delta
			// ends up with the new content.
			DeleteRemote(entries);

			if (this.CancellationPending) return;
			DownloadMissing(entries);
		}

		private void DeleteRemote(List<OneDriveService.OneDriveItem> entries)
		{
			// Paths already handled in this run are skipped, and each deleted path is then marked
			// handled, unless the same delta holds a live file there; Dictionary.Add would throw on
			// a path already present.
			var livePaths = new HashSet<string>(entries.Where(e => e.Deleted == null && e.Path != null).Select(e => e.Path.ToLower()));
			entries = entries.Where(e => e.Deleted != null && !folders.ContainsKey(e.Path.ToLower())).ToList();
			foreach (var item in entries)
			{
				if (this.CancellationPending)
				{
					break;
				}

				var file = GetLocalRelativePath(item.Path);
				var localFile = GetFullFilePath(file);
				if (File.Exists(localFile))
				{
					FileUtilities.DeleteFile(localFile);
				}
				
				if (!livePaths.Contains(item.Path.ToLower()))
				{
					folders.Add(item.Path.ToLower(), null);
				}
				// Dropping the tracked entry keeps LocalDeletion from later deleting the same file
				// remotely again.
				files.Remove(file);
			}
		}

		private void DownloadMissing(List<OneDriveService.OneDriveItem> entries)
		{
			entries = GetActualEntries(entries);
			foreach (var item in entries)
			{
				if (this.CancellationPending)
				{
					break;
				}

				var file = GetLocalRelativePath(item.Path);

				var localFile = GetFullFilePath(file);
				try
				{
					// The progress callback adds transferred bytes to the shared counter and
					// returns false to stop the transfer once cancellation is pending.
					var remoteContent = _service.Download(item.Path, this.Helper_ProgressChanged);
					if (remoteContent != null)
					{
						Directory.CreateDirectory(Path.GetDirectoryName(localFile));
						File.WriteAllBytes(localFile, remoteContent);
					}
				}
				catch (OneDriveHttpException ex)
				{
					// A file removed remotely after the delta was read is skipped and not tracked.
					if (ex.StatusCode == HttpStatusCode.NotFound)
					{
						//file has been removed
						continue;
					}

					throw;
				}
				// keep track of remote changed, because upload comes later
				folders.Add(item.Path.ToLower(), null);
				
				// only files of the root folder are tracked
				if (String.IsNullOrEmpty(Path.GetDirectoryName(file)))
				{
					if (!files.TryGetValue(file, out SyncSettingsOneDrive.OneDriveSyncFile syncFile))
					{
						syncFile = new SyncSettingsOneDrive.OneDriveSyncFile();
					}
					// Storing the write time after saving lets NewerOrSingles treat the file as
					// unchanged on the next run.
					syncFile.TimeStamp = File.GetLastWriteTime(localFile);
					syncFile.Id = item.Id;
					files[file] = syncFile;
				}
			}
		}


		private List<OneDriveService.OneDriveItem> GetActualEntries(List<OneDriveService.OneDriveItem> entries)
		{
			if (entries == null)
			{
				return new List<OneDriveService.OneDriveItem>();
			}

			// Keeps live files not yet handled in this run; used both for the size estimate and
			// for downloading.
			return entries.Where(e => !e.IsDir && e.Deleted == null && !folders.ContainsKey(e.Path.ToLower())).ToList();
		}

		private void UploadFiles()
		{
			// make the list of local files
			var localFiles = GetLocalFileNames();

			// Files tracked from earlier runs but now missing locally were deleted by the user and
			// are deleted remotely.
			var removeFiles = LocalDeletion(localFiles);

			if (removeFiles != null && removeFiles.Count > 0)
			{
				foreach (var cloudOnlyfilePath in removeFiles)
				{
					if (this.CancellationPending) return;
					_service.Delete(cloudOnlyfilePath);
					folders.Add(cloudOnlyfilePath.ToLower(), null);
					var file = GetLocalRelativePath(cloudOnlyfilePath);
					files.Remove(file);
				}
			}

			var filesToUpload = NewerOrSingles(localFiles);

			if (filesToUpload != null && filesToUpload.Count > 0)
			{
				foreach (var relativeFilepath in filesToUpload)
				{
					if (this.CancellationPending)
					{
						break;
					}

					var remoteFile = EncodeFilename(relativeFilepath);
					// Example: "sub\a.png" encodes to "<remote>/sub/a.png", and cutting the file
					// name leaves "<remote>/sub" as the upload folder.
					var remoteFolder = remoteFile.Substring(0, remoteFile.Length - Path.GetFileName(relativeFilepath).Length).TrimEnd('/');
					string localFile = GetFullFilePath(relativeFilepath);
					var uploaded = _service.Upload(localFile, remoteFolder, this.Helper_ProgressChanged);
					//when upload complete, ignore next event to avoid double work or conflicts
					folders.Add(remoteFile.ToLower(), null);

					// only files of the root folder are tracked
					if (String.IsNullOrEmpty(Path.GetDirectoryName(relativeFilepath)))
					{
						if (!files.TryGetValue(relativeFilepath, out SyncSettingsOneDrive.OneDriveSyncFile syncFile))
						{
							syncFile = new SyncSettingsOneDrive.OneDriveSyncFile();
						}
						syncFile.TimeStamp = File.GetLastWriteTime(localFile);
						syncFile.Id = uploaded.Id;
						files[relativeFilepath] = syncFile;
					}
				}
			}
		}

		private void Commit(string cursor)
		{
			// store the synchronized files and the cursor, then save the settings.
			lock (Sync)
			{
				syncSettingsOneDrive.UpdateDatabase(files, cursor);
				CustomSettings.Save(App.Instance.Settings, false);
			}

			LicenseManager2.Tracker.TrackEvent("Sharing", "Sync", "OneDrive");

			this.FireProgressChanged(100);
		}

		private List<string> LocalDeletion(string[] localFiles)
		{
			// Tracked names absent from the local list are turned into remote paths, leaving out
			// paths already handled in this run.
			var remoteFiles = files.Keys.Where(fp => !localFiles.Contains(fp)).Select(fp => EncodeFilename(fp)).Where(fp => !folders.ContainsKey(fp.ToLower())).ToList();

			// Compile the to-delete list
			if (remoteFiles.Count == 0 || App.Instance.Settings.SyncNoOriginalsFolder)
			{
				// no editable files, because those are not synchronized in no-original mode
				return remoteFiles;
			}

			// also delete the editable files that belong to the deleted files
			foreach (var remoteFile in new List<string>(remoteFiles))
			{
				var localFile = GetLocalRelativePath(remoteFile);
				var file = Path.Combine(this.WorkspaceSettings.FolderPath, localFile);
				MediaType mediaType = MediaHelper.GetMediaType(file, true);
				switch (mediaType)
				{
					case MediaType.Image:
						{
							var original = EditableImage.GetPressoFilePath(file, false);
							original = GetRelativeFilePath(original);
							original = EncodeFilename(original);

							remoteFiles.Add(original);
						}
						break;
					case MediaType.Document:
						{
							var original = EditableDocument.GetPressoDocFile(file, false);
							original = GetRelativeFilePath(original);
							original = EncodeFilename(original);

							remoteFiles.Add(original);
						}
						break;
				}
			}

			return remoteFiles;
		}

		/// <summary>
		/// Selects local media files to upload: those not handled in this run and either untracked
		/// or whose write time differs from the stored one. Unless SyncNoOriginalsFolder is set,
		/// the editable companion of each selected image or document is added too when it exists on
		/// disk.
		/// </summary>
		private List<string> NewerOrSingles(string[] localFiles)
		{
			var ret = new List<string>();

			int i;
			for (i = 0; i < localFiles.Length; i++)
			{
				var relativeFilepath = localFiles[i];
				if (this.folders.ContainsKey(EncodeFilename(relativeFilepath).ToLower()))
				{
					// this file came down from the OneDrive, do not upload again
					continue;
				}
				MediaType mediaType = MediaHelper.GetMediaType(relativeFilepath, true);
				if (mediaType == MediaType.None)
				{
					continue;
				}

				var localFile = this.GetFullFilePath(relativeFilepath);
				if (this.files.TryGetValue(relativeFilepath, out SyncSettingsOneDrive.OneDriveSyncFile syncFile) && syncFile.TimeStamp == File.GetLastWriteTime(localFile))
				{
					// unchanged since the last synchronization
					continue;
				}

				//file is added or updated
				ret.Add(relativeFilepath);

				if (App.Instance.Settings.SyncNoOriginalsFolder)
				{
					// editable files are not synchronized
					continue;
				}

				switch (mediaType)
				{
					case MediaType.Image:
						{
							var original = EditableImage.GetPressoFilePath(localFile, false);
							if (original != null && File.Exists(original))
							{
								original = GetRelativeFilePath(original);
								ret.Add(original);
							}
							break;
						}
					case MediaType.Document:
						{
							var original = EditableDocument.GetPressoDocFile(localFile, false);
							if (original != null && File.Exists(original))
							{
								original = GetRelativeFilePath(original);
								ret.Add(original);
							}
							break;
						}
				}
			}

			return ret;
		}

		private bool Helper_ProgressChanged(long processed, long? totalToProcess)
		{
			this.processed += processed;

			// Progress is the running byte total over grandTotalToProcess; with a total of 1800,
			// 900 bytes report 50.
			this.FireProgressChanged(((double)(this.processed) * 100) / this.grandTotalToProcess);

			return !CancellationPending;
		}

		private string GetLocalRelativePath(string file)
		{
			// Paths outside the remote sync folder give null; the prefix test ignores case.
			if (String.IsNullOrWhiteSpace(file) || !file.ToLower().StartsWith(this.syncSettingsOneDrive.RemoteFolderPath.ToLower()))
			{
				return null;
			}

			// Example: with remote folder "/Apps/Shots", "/apps/shots/sub/a.png" becomes
			// "sub\a.png".
			return file.Substring(this.syncSettingsOneDrive.RemoteFolderPath.Length).Replace("/", "\\").TrimStart('\\');
		}
		private String EncodeFilename(string file)
		{
			if (String.IsNullOrWhiteSpace(file))
			{
				return null;
			}

			file = file.Replace("\\", "/").TrimStart('/');
			// Inverse of GetLocalRelativePath: "sub\a.png" becomes "/Apps/Shots/sub/a.png".
			return this.syncSettingsOneDrive.RemoteFolderPath + "/" + file;
		}
	}
}
