/*
 * Pulls pending files from the cloud account into the workspace folder. Each listed entry is
 * downloaded under its URL's file name and then deleted from the cloud, including when the
 * download returns 404. An error on one entry does not stop the others; the last error is rethrown
 * after the loop.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using QuateTia.Screenpresso;

namespace SettingsForms
{
	internal class SpCloudSyncEngine: SyncEngine
	{
		private readonly SpCloudAccount _sharingAccount;

		/// <summary>
		/// Constructor
		/// </summary>
		public SpCloudSyncEngine(WorkspaceSettings workspaceSettings, SpCloudAccount sharingAccount)
			: base(workspaceSettings)
		{
			_sharingAccount = sharingAccount;
		} // method


		protected override void SynchronizeFolderInternal()
		{
			Thread.CurrentThread.Name = "SyncEngineSpCloud. AccountIdentifier=" + _sharingAccount.Identifier;
			// No sync runs until the account's sync license is agreed.
			if (!_sharingAccount.SyncLicenseAgreed)
				return;
			var cloupressp = new CloudClient(_sharingAccount);
			CloudClient.SpCloudListResult result = cloupressp.ListFiles();
			// Negative statuses are errors; NoFile and NotFound mean there is nothing to pull.
			if (result.Status < 0)
			{
				switch (result.Status)
				{
					case CloudClient.CloupresspResultCode.NoFile:
					case CloudClient.CloupresspResultCode.NotFound:
						return;
				}

				throw new ApplicationException(result.Status.ToString());
			}

			if (result.Backoff != null) Backoff(result.Backoff.Value);

			//download stuff
			long totalSize = 0;
			foreach (CloudClient.SpCloudEntryResult item in result.Entries)
				totalSize += (item.Length * 1024);
			// An empty total ends the run, which also keeps the progress division from dividing by
			// zero.
			if (totalSize == 0) return;
			long currentSize = 0;
			Exception mError = null;
			foreach (CloudClient.SpCloudEntryResult entry in result.Entries)
			{
				try
				{
					if (CancellationPending) return;
					try
					{
						#region Download File
						string cloudPath = entry.Url;
						string tempPath = Path.Combine(WorkspaceSettings.FolderPath, Path.GetFileName(path : cloudPath));
						byte[] fileBytes = CloudClient.Download(cloudPath, (processed, totalToProcess) =>
						                                                   {
							                                                   currentSize += processed;
							                                                   FireProgressChanged(percentage : ((double)currentSize * 100) / totalSize);
							                                                   return !CancellationPending;
						                                                   });
						// A null download ends the whole run without deleting the entry or sending
						// telemetry.
						if (fileBytes == null) return;
						File.WriteAllBytes(path : tempPath, bytes : fileBytes);
						#endregion
					}
					catch (WebException ex)
					{
						// Allowed: Keep going.
						if ((ex.Response as HttpWebResponse)?.StatusCode != HttpStatusCode.NotFound) throw;
					}
					// The cloud copy is removed only after the local write succeeded or the file
					// was already gone.
					cloupressp.Delete(entry.Url);
					FireProgressChanged(percentage : ((double)currentSize * 100) / totalSize);
				}
				catch (Exception ex)
				{
					// Only the last failure is kept.
					mError = ex;
				}
			} //foreach

			if (mError != null) throw mError;

			//Notify backend
			Telemetry.Instance.SendEvent("Sharing", "Sync", "ScreenpressoCloud");
		} // method

	} // class
} // namespace
