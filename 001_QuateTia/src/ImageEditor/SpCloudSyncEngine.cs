/*
 * Moves every file listed on the account into the workspace folder: each entry is downloaded, then
 * deleted remotely, so nothing is uploaded. The run needs the sync license agreed; a list status
 * of NoFile or NotFound ends it quietly, and any other negative status throws. A backoff in the
 * list postpones the next synchronization. Errors on single entries are kept, and the last one is
 * thrown after all entries were tried.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

using QuateTia.Screenpresso;

namespace ImageEditor
{
	class SpCloudSyncEngine : SyncEngineBase
	{
		private readonly SpCloudAccount _account;

		public SpCloudSyncEngine(WorkspaceSettings workspaceSettings, SpCloudAccount sharingAccount) : base(workspaceSettings)
		{
			this._account = sharingAccount;
		}

		protected override void SynchronizeFolderInternal()
		{
			Thread.CurrentThread.Name = "SyncEngineSpCloud. AccountIdentifier=" + this._account.Identifier;

			if (!this._account.SyncLicenseAgreed)
			{
				// the sync license has not been agreed
				return;
			}
			var service = new SpCloudUploader(this._account);

			var list = service.ListFiles();
			if (list.Status < 0)
			{
				if (list.Status == SpCloudUploader.CloupresspResultCode.NoFile || list.Status == SpCloudUploader.CloupresspResultCode.NotFound)
				{
					return;
				}
				throw new ApplicationException(list.Status.ToString());
			}

			if (list.Backoff != null)
			{
				this.DelayNextSynchronization(list.Backoff.Value);
			}

			long totalSize = 0;
			foreach (var entry in list.Entries)
			{
				// Each entry's Length is multiplied by 1024 to form the progress total; a zero
				// total ends the run before any download.
				totalSize += entry.Length * 1024;
			}

			if (totalSize == 0)
			{
				return;
			}

			long currentSize = 0;
			Exception lastEx = null;

			foreach (var entry in list.Entries)
			{
				try
				{
					if (this.CancellationPending)
					{
						return;
					}

					try
					{
						// Only the last segment of the URL is used, so the file lands in the
						// workspace root and overwrites any file of that name.
						string path = Path.Combine(this.WorkspaceSettings.FolderPath, Path.GetFileName(entry.Url));
						var stream = SpCloudUploader.Download(entry.Url, (processed, totalToProcess) =>
						{
							currentSize += processed;
							this.FireProgressChanged(((double)(currentSize) * 100) / totalSize);
							return !CancellationPending;
						});
						if (stream == null)
						{
							// A null download ends the whole run and leaves this entry and all
							// later ones on the server.
							return;
						}
						File.WriteAllBytes(path, stream);
					}
					catch (WebException ex)
					{
						var response = ex.Response as HttpWebResponse;
						if (response == null || response.StatusCode != HttpStatusCode.NotFound)
						{
							// A 404 is tolerated, so the missing entry is still deleted from the
							// list below.
							throw;
						}
					}

					service.Delete(entry.Url);
					this.FireProgressChanged(((double)(currentSize) * 100) / totalSize);
				}
				catch (Exception ex)
				{
					// Catching per entry lets the remaining entries still be downloaded.
					lastEx = ex;
				}
			}

			if (null != lastEx)
			{
				// When any entry failed, the tracking event below is not sent.
				throw lastEx;
			}

			LicenseManager2.Tracker.TrackEvent("Sharing", "Sync", "ScreenpressoCloud");
		}
	}
}
