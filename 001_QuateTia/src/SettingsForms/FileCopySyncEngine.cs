/*
 * Copies every file from the account's folder into the workspace folder, one way only, reporting
 * progress by size. A failing file does not stop the loop. The last exception is rethrown after
 * all files have been tried, and telemetry is recorded only when none failed.
 */
using SyncEngine = global::SettingsForms.SyncEngineBase;
using System;
using System.IO;
using System.Threading;

using QuateTia.Screenpresso;

namespace SettingsForms
{
	internal class FileCopySyncEngine : SyncEngine
	{
		private readonly FileCopyAccount account;

		public FileCopySyncEngine(WorkspaceSettings workspaceSettings, FileCopyAccount sharingAccount) : base(workspaceSettings)
		{
			account = sharingAccount;
		}

		protected override void SynchronizeFolderInternal()
		{
			Thread.CurrentThread.Name = "SyncEngineFileCopy. AccountIdentifier=" + account.Identifier;

			var fileCopyService = new FileCopyWorker() { Folder = account.Folder };

			string[] remoteFiles = fileCopyService.GetFolderFiles();
			// No remote files ends the run without progress or telemetry.
			if (remoteFiles == null || remoteFiles.Length == 0)
			{
				return;
			}

			long totalSize = 0L;
			foreach (string remoteFile in remoteFiles)
			{
				// Sizes are scaled by 1024 both here and per copied file, so the percentage is
				// unaffected. A total of zero, as with only empty files, ends the run.
				totalSize += new FileInfo(remoteFile).Length * 1024L;
			}
			if (totalSize == 0L)
			{
				return;
			}

			long processed = 0L;
			Exception lastEx = null;

			foreach (string srcFilePath in remoteFiles)
			{
				try
				{
					if (CancellationPending)
					{
						return;
					}

					// The destination keeps only the source file name, placed directly in the
					// workspace folder.
					string dstFilePath = Path.Combine(WorkspaceSettings.FolderPath, Path.GetFileName(srcFilePath));
					fileCopyService.Download(srcFilePath, dstFilePath);

					processed += new FileInfo(srcFilePath).Length * 1024L;
					FireProgressChanged((double)(processed * 100L) / totalSize);
				}
				catch (Exception ex)
				{
					lastEx = ex;
				}
			}

			if (lastEx != null)
			{
				throw lastEx;
			}

			Telemetry.aier.hdz("Sharing", "Sync", "FileCopy");
		}
	}
}
