/*
 * Copies every file that FileCopyHelper lists for the account folder into the workspace folder,
 * keeping only file names, and reports progress as the share of bytes copied.
 */
using System;
using System.IO;
using System.Threading;
using QuateTia.Screenpresso;
using System.Linq;

namespace ImageEditor {
	internal class FileCopySyncEngine : SyncEngineBase {
		private readonly FileCopyAccount account;

		public FileCopySyncEngine(WorkspaceSettings workspaceSettings, FileCopyAccount sharingAccount) : base(workspaceSettings) {
			account = sharingAccount;
		}

		protected override void SynchronizeFolderInternal() {
			Thread.CurrentThread.Name = "SyncEngineFileCopy. AccountIdentifier=" + account.Identifier;

			var cf = new FileCopyHelper { Folder = account.Folder };
			var filesToDownload = cf.ListFiles();
			if (filesToDownload == null || filesToDownload.Length == 0) {
				return;
			}

			var sizeToDownload = filesToDownload.Sum(file => new FileInfo(file).Length) * 1024; // * 1024 to make the progress bar more accurate.
			// A zero total, for example when only empty files are listed, ends the run without
			// copying anything.
			if (sizeToDownload == 0) {
				return;
			}

			var downloadedSize = 0L;
			// A failing file does not stop the loop; after all files have been tried, only the
			// last exception is rethrown.
			Exception exceptionThrown = null;
			foreach (var file in filesToDownload) {
				try {
					if (CancellationPending) {
						return;
					}
					var localFilePath = Path.Combine(WorkspaceSettings.FolderPath, Path.GetFileName(file));
					cf.Download(file, localFilePath);
					// Scaled by the same 1024 factor as the total, so the percentage equals the
					// share of source bytes copied so far.
					downloadedSize += new FileInfo(file).Length * 1024;
					FireProgressChanged(downloadedSize * 100.0 / sizeToDownload);
				}
				catch (Exception ex) {
					exceptionThrown = ex;
				}
			}
			if (exceptionThrown != null) {
				throw exceptionThrown;
			}

			LicenseManager2.Tracker.TrackEvent("Sharing", "Sync", "FileCopy");
		}
	}
}
