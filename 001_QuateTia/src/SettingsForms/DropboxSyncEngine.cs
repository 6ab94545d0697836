/*
 * Runs a two-way sync between a workspace folder and a Dropbox folder. One pass works in four
 * steps. It reads the remote changes since the stored cursor. It applies remote deletions and
 * downloads locally. It then deletes and uploads what changed on disk. If anything was handled, it
 * reads and applies one more delta, skipping paths already handled. The fields client,
 * syncSettings, files and processedPaths live for one pass only and are cleared in the finally
 * block. Only Commit persists the new file map and cursor, so a pass that is cancelled, fails or
 * gets a null cursor leaves the saved settings unchanged.
 */
using DropboxClient = global::ImageEditing.DropboxClient;
using SyncEngine = global::SettingsForms.SyncEngineBase;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
	internal class DropboxSyncEngine : SyncEngine
	{
		private readonly DropboxAccount account;
		private DropboxClient client;
		private SyncSettingsDropbox syncSettings;
		/// <summary>
		/// Working file map keyed by local relative path. Each entry holds the last-write time
		/// recorded when a root-level file was downloaded or uploaded, and GetNewFiles compares
		/// against it.
		/// </summary>
		private Dictionary<string, SyncSettingsDropbox.DropboxSyncFile> files;
		/// <summary>
		/// Remote paths handled in the current pass, used as a set (every value added is null). A
		/// path in it is skipped by later downloads, deletions and uploads.
		/// </summary>
		private Dictionary<string, string> processedPaths;
		/// <summary>
		/// Progress counters: ComputeTotalSize sets totalBytes before any transfer, and
		/// Helper_ProgressChanged adds to processedBytes.
		/// </summary>
		private long processedBytes;
		private long totalBytes;

		public DropboxSyncEngine(WorkspaceSettings workspaceSettings, DropboxAccount sharingAccount) : base(workspaceSettings)
		{
			account = sharingAccount;
		}

		protected override void SynchronizeFolderInternal()
		{
			Thread.CurrentThread.Name = "SyncEngineDropbox. AccountIdentifier=" + account.Identifier;
			try
			{
				syncSettings = (SyncSettingsDropbox)WorkspaceSettings.SyncSettings;
				client = new DropboxClient(account);

				string cursor = syncSettings.Cursor;
				// Work on the map from CloneFiles, which only Commit writes back. A null result
				// starts an empty map, so every local media file counts as new in GetNewFiles.
				files = syncSettings.CloneFiles();

				if (files == null)
				{
					files = new Dictionary<string, SyncSettingsDropbox.DropboxSyncFile>();
				}

				processedPaths = new Dictionary<string, string>();

				// An empty cursor asks for the full remote listing. A null cursor afterwards means
				// no usable response, and the pass ends without Commit.
				var entries = GetDelta(ref cursor);
				if (CancellationPending || cursor == null)
				{
					return;
				}

				processedBytes = 0L;
				totalBytes = ComputeTotalSize(entries);
				ApplyDelta(entries);
				if (CancellationPending)
				{
					return;
				}

				UploadFiles();
				if (CancellationPending)
				{
					return;
				}

				// Any deletion, download or upload in this pass triggers a second delta. Entries
				// already in processedPaths are filtered out, so only entries not yet handled are
				// applied.
				if (processedPaths.Count > 0)
				{
					entries = GetDelta(ref cursor);
					if (CancellationPending || cursor == null)
					{
						return;
					}

					ApplyDelta(entries);
					if (CancellationPending)
					{
						return;
					}
				}

				Commit(cursor);
			}
			finally
			{
				// Per-pass state is dropped whether the pass finished, returned early or threw.
				processedPaths = null;
				files = null;
				syncSettings = null;
				client = null;
			}
		}

		/// <summary>
		/// Fetches remote changes through client: iet with the remote folder when there is no
		/// cursor, ieu with the cursor otherwise. The new cursor goes back through the ref
		/// parameter, or null when the response or its entry list is null. Entries that are null or
		/// whose aiqn path has an unknown media type are dropped before any later step sees them.
		/// </summary>
		private be.ChangeSet GetDelta(ref string cursor)
		{
			be.DeltaPage response;

			if (string.IsNullOrWhiteSpace(cursor))
			{
				response = client.iet(syncSettings.RemoteFolderPath, true);
			}
			else
			{
				response = client.ieu(cursor);
			}

			if (response == null || response.aiqi == null)
			{
				cursor = null;
				return null;
			}

			cursor = response.Cursor;

			// Cancellation returns null after the cursor is updated; the caller checks
			// CancellationPending before using the result.
			if (CancellationPending)
			{
				return null;
			}

			var entries = from entry in response.aiqi
						  where entry != null && MediaDetector.GetMediaType(entry.aiqn, true) != MediaType.Unknown
						  select entry;

			return new be.ChangeSet(entries);
		}

		/// <summary>
		/// Example: 600 bytes of pending downloads and 400 bytes of local files that GetNewFiles
		/// would upload give (1000 × 1.20) = 1200 as the progress total.
		/// </summary>
		private long ComputeTotalSize(List<be.ChangeEntry> entries)
		{
			var newFilesSize = GetFileEntries(entries).Sum(entry => entry.Size);

			var localFiles = jfs();

			var uploadSize = GetNewFiles(localFiles).Sum(relativeFilePath => new FileInfo(jft(relativeFilePath)).Length);

			var totalSize = (long)((newFilesSize + uploadSize) * 1.20);         // 20% more for metadata processing
			return totalSize;
		}

		private void ApplyDelta(be.ChangeSet entries)
		{
			// An empty change set does nothing; otherwise remote deletions run before downloads.
			if (entries.Count == 0)
			{
				return;
			}

			DeleteLocalFiles(entries);
			if (CancellationPending)
			{
				return;
			}

			DownloadFiles(entries);
		}

		private void DeleteLocalFiles(be.ChangeSet entries)
		{
			// ToList evaluates the filter once, before the loop starts adding to processedPaths.
			foreach (var entry in entries.Where(e => e.aiqg == be.EntryKind.Deleted && !processedPaths.ContainsKey(e.aiqn)).ToList())
			{
				if (CancellationPending)
				{
					return;
				}

				var relativeFilePath = ToRelativePath(entry.aiqn);
				var localFilePath = jft(relativeFilePath);
				if (File.Exists(localFilePath))
				{
					FileHelper.jnz(localFilePath);
				}

				// The entry counts as handled even when no local file existed. Its map entry is
				// dropped, so GetDeletedFiles will not report it as a local deletion.
				processedPaths.Add(entry.aiqn, null);
				files.Remove(relativeFilePath);
			}
		}

		private void DownloadFiles(be.ChangeSet entries)
		{
			foreach (var entry in GetFileEntries(entries))
			{
				if (CancellationPending)
				{
					return;
				}

				string relativeFilePath = ToRelativePath(entry.aiqn);
				string localFilePath = jft(relativeFilePath);

				try
				{
					// Download reports chunks to Helper_ProgressChanged. A null result writes
					// nothing but still marks the entry handled.
					byte[] bytes = client.Download(entry.aiqn, Helper_ProgressChanged);
					if (bytes != null)
					{
						Directory.CreateDirectory(Path.GetDirectoryName(localFilePath));
						File.WriteAllBytes(localFilePath, bytes);
					}
				}
				catch (WebException webEx)
				{
					var response = webEx.Response as HttpWebResponse;
					if (response == null || response.StatusCode != HttpStatusCode.NotFound)
					{
						throw;
					}
				}

				processedPaths.Add(entry.aiqn, null);

				// Only files directly in the workspace root get a timestamp entry; files in
				// subfolders are handled but not tracked in the map.
				if (string.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath)))
				{
					if (!files.TryGetValue(relativeFilePath, out var file))
					{
						file = new SyncSettingsDropbox.DropboxSyncFile();
					}
					
					file.TimeStamp = File.GetLastWriteTime(localFilePath);
					files[relativeFilePath] = file;
				}
			}
		}

		/// <summary>
		/// Keeps file entries that have a path this pass has not handled yet; a null list yields an
		/// empty one.
		/// </summary>
		private List<be.ChangeEntry> GetFileEntries(List<be.ChangeEntry> entries)
		{
			if (entries == null)
			{
				return new List<be.ChangeEntry>();
			}
			return entries.Where(e => e.aiqg == be.EntryKind.File && e.aiqn != null && !processedPaths.ContainsKey(e.aiqn)).ToList();
		}

		/// <summary>
		/// Pushes local changes in two steps. It first deletes the remote copies of mapped files
		/// that vanished locally, then uploads new or modified files. Each remote path is recorded
		/// in lowercase to match the lowercased lookups in GetNewFiles and GetDeletedFiles.
		/// </summary>
		private void UploadFiles()
		{
			string[] localFiles = jfs();
			List<string> removedFiles = GetDeletedFiles(localFiles);

			if (removedFiles != null && removedFiles.Count > 0)
			{
				foreach (string file in removedFiles)
				{
					if (CancellationPending)
					{
						return;
					}

					client.Delete(file);
					processedPaths.Add(file.ToLower(), null);

					var baseFileName = ToRelativePath(file);
					files.Remove(baseFileName);
				}
			}

			var newFiles = GetNewFiles(localFiles);
			if (newFiles != null && newFiles.Count > 0)
			{
				foreach (var relativeFilePath in newFiles)
				{
					if (CancellationPending)
					{
						return;
					}

					string remoteFilePath = ToRemotePath(relativeFilePath);

					// Example: remote path "/Shots/a/b.png" minus "b.png" gives "/Shots/a/",
					// trimmed to the upload folder "/Shots/a".
					string remoteDir = remoteFilePath.Substring(0, remoteFilePath.Length - Path.GetFileName(relativeFilePath).Length).TrimEnd(new[] { '/' });
					string localFilePath = jft(relativeFilePath);

					client.Upload(localFilePath, remoteDir, Helper_ProgressChanged);
					processedPaths.Add(remoteFilePath.ToLower(), null);

					// As in DownloadFiles, only root-level files get a stored timestamp. It is
					// taken after the upload, so the next GetNewFiles sees the file as unchanged.
					if (string.IsNullOrEmpty(Path.GetDirectoryName(relativeFilePath)))
					{
						if (!files.TryGetValue(relativeFilePath, out var file))
						{
							file = new SyncSettingsDropbox.DropboxSyncFile();
						}

						file.TimeStamp = File.GetLastWriteTime(localFilePath);
						files[relativeFilePath] = file;
					}
				}
			}
		}

		/// <summary>
		/// Writes the file map and cursor under the Sync lock and saves the app settings, then
		/// records telemetry and reports 100%.
		/// </summary>
		private void Commit(string cursor)
		{
			lock (Sync)
			{
				syncSettings.UpdateDatabase(files, cursor);
				CustomSettings.Save(App.Instance.Settings, false);
			}

			Telemetry.aier.hdz("Sharing", "Sync", "Dropbox");

			FireProgressChanged(100.0);
		}

		/// <summary>
		/// Picks local media files whose remote path is not yet handled and that are either missing
		/// from the map or have a last-write time differing from the stored one. Unless
		/// SyncNoOriginalsFolder is set, an existing companion is added after the file, mapped
		/// through jfu: from ImageFile.hlh for an image, or from GetPressoDocFile for a document.
		/// </summary>
		private List<string> GetNewFiles(string[] localFiles)
		{
			List<string> newFiles = new List<string>();
			foreach (var file in localFiles)
			{
				var relativeFileName = ToRemotePath(file);
				if (processedPaths.ContainsKey(relativeFileName.ToLower()))
				{
					continue;
				}

				var mediaType = MediaDetector.GetMediaType(file, true);
				switch (mediaType)
				{
					case MediaType.Unknown:
						continue;

					default:
						string baseFilePath = jft(file);

						if (!files.TryGetValue(file, out SyncSettingsDropbox.DropboxSyncFile dropboxFile) || dropboxFile.TimeStamp != File.GetLastWriteTime(baseFilePath))
						{
							newFiles.Add(file);

							if (!App.Instance.Settings.SyncNoOriginalsFolder)
							{
								switch (mediaType)
								{
									case MediaType.Image:
										string presentation = ImageFile.hlh(baseFilePath, false);
										if (presentation != null && File.Exists(presentation))
										{
											presentation = jfu(presentation);
											newFiles.Add(presentation);
										}

										break;

									case MediaType.Document:
										string ptsFilePath = EditableDocument.GetPressoDocFile(baseFilePath, false);
										if (ptsFilePath != null && File.Exists(ptsFilePath))
										{
											ptsFilePath = jfu(ptsFilePath);
											newFiles.Add(ptsFilePath);
										}

										break;
								}
							}
						}

						break;
				}
			}

			return newFiles;
		}

		/// <summary>
		/// Lists remote paths of mapped files no longer present locally and not yet handled. Unless
		/// SyncNoOriginalsFolder is set, the remote paths of their image or document companions are
		/// appended.
		/// </summary>
		private List<string> GetDeletedFiles(string[] localFiles)
		{
			var deletedFiles = files.Keys.Where(fp => !localFiles.Contains(fp)).Select(fp => ToRemotePath(fp)).Where(fp => !processedPaths.ContainsKey(fp.ToLower())).ToList();
			if (deletedFiles.Count == 0 || App.Instance.Settings.SyncNoOriginalsFolder)
			{
				return deletedFiles;
			}

			// Iterates a copy because the loop appends to deletedFiles, and changing a List during
			// foreach throws.
			foreach (string relativeFilePath in new List<string>(deletedFiles))
			{
				var fileName = ToRelativePath(relativeFilePath);
				string path = Path.Combine(WorkspaceSettings.FolderPath, fileName);
				var mediaType = MediaDetector.GetMediaType(path, true);

				switch (mediaType)
				{
					case MediaType.Image:
						string presentation = ImageFile.hlh(path, false);
						presentation = jfu(presentation);
						presentation = ToRemotePath(presentation);
						deletedFiles.Add(presentation);
						break;

					case MediaType.Document:
						string ptsFilePath = EditableDocument.GetPressoDocFile(path, false);
						ptsFilePath = jfu(ptsFilePath);
						ptsFilePath = ToRemotePath(ptsFilePath);
						deletedFiles.Add(ptsFilePath);
						break;
				}
			}

			return deletedFiles;
		}

		/// <summary>
		/// Adds each reported chunk to the running total: with totalBytes 1200 and 300 bytes
		/// processed, it reports 25. Returns false once cancellation is pending.
		/// </summary>
		private bool Helper_ProgressChanged(long processed, long? totalToProcess)
		{
			processedBytes += processed;
			FireProgressChanged((double)(processedBytes * 100L) / totalBytes);
			return !CancellationPending;
		}

		/// <summary>
		/// Maps a remote path to a local relative one by a case-insensitive prefix match on
		/// RemoteFolderPath: "/Shots" and "/shots/a/b.png" give "a\b.png". A path outside that
		/// folder gives null.
		/// </summary>
		private string ToRelativePath(string file)
		{
			if (string.IsNullOrWhiteSpace(file) || !file.ToLower().StartsWith(syncSettings.RemoteFolderPath.ToLower()))
			{
				return null;
			}
			return file.Substring(syncSettings.RemoteFolderPath.Length).Replace("/", "\\").TrimStart('\\');
		}

		/// <summary>
		/// Reverse mapping: "a\b.png" becomes "/Shots/a/b.png", with the folder prefix kept in its
		/// stored case.
		/// </summary>
		private string ToRemotePath(string file)
		{
			if (string.IsNullOrWhiteSpace(file))
			{
				return null;
			}

			file = file.Replace("\\", "/").TrimStart('/');
			return syncSettings.RemoteFolderPath + "/" + file;
		}
	}
}
