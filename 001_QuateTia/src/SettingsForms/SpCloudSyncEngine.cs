using SpCloudClient = global::ImageEditor.SpCloudUploader;
/*
 * Pulls the files queued for this account in the cloud service behind SpCloudClient into the
 * workspace folder, then deletes each one from the service. Nothing happens unless the account has
 * agreed to the sync license. A failed download leaves that entry queued, and other entries are
 * still tried. The last error is thrown after the loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.IO;
using QuateTia.Screenpresso;

namespace SettingsForms
{
    /// <summary>
    /// ScreenpressoCloud sync engine.
    /// </summary>
    internal class SpCloudSyncEngine : SyncEngineBase
    {
        #region Member Variables
        private readonly SpCloudAccount sharingAccount;
        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="workspaceSettings">Workspace to sync.</param>
        /// <param name="sharingAccount">Sharing account info.</param>
        public SpCloudSyncEngine(WorkspaceSettings workspaceSettings, SpCloudAccount sharingAccount)
            : base(workspaceSettings)
        {
            this.sharingAccount = sharingAccount;
        }
        #endregion // Constructor

        #region Overrides

        /// <summary>
        /// Sync routine.
        /// </summary>
        protected override void SynchronizeFolderInternal()
        {
            Thread.CurrentThread.Name = "SyncEngineSpCloud. AccountIdentifier=" + sharingAccount.Identifier;

            // Without the agreement flag, the run ends before any network call.
            if (!sharingAccount.SyncLicenseAgreed)
                return;   //app enforces to have have agreement to upload app.

            var api = new SpCloudClient(sharingAccount);

            SpCloudClient.SpCloudListResult latestContent = api.ListFiles();

            //server exception
            if (latestContent.Status < 0)
            {
                // NoFile and NotFound just mean nothing is queued, and any other negative status
                // fails the run.
                if (latestContent.Status == SpCloudClient.CloupresspResultCode.NoFile ||
                    latestContent.Status == SpCloudClient.CloupresspResultCode.NotFound)
                    return;
                else
                    throw new ApplicationException(latestContent.Status.ToString());
            }

            //ratelimit from 429
            int? backoff = latestContent.Backoff;
            if (backoff != null)
            {
                backoff = latestContent.Backoff; 
                // When the service sent a backoff value, StartDelay is called with it before any
                // download.
                StartDelay((int)backoff);
            }

            // get list of diff
            long totalSize = 0;
            foreach (var entry in latestContent.Entries)
            {
                // Entry lengths are in KB, so entries of 200 and 56 give a total of 262144 bytes.
                totalSize += entry.Length * 1024; // length in KB
            }
            // An empty queue ends the run here, which also keeps the progress division below from
            // dividing by zero.
            if (totalSize == 0)
                return;

            // Copy the diff on local machine
            long currentSize = 0;
            // Holds the latest failure, so one bad entry does not stop the others from being
            // fetched.
            Exception prevError = null;

            foreach (var entry in latestContent.Entries)
            {
                //exception track.
                try
                {
                    if (CancellationPending)
                        return;

                    // download the file
                    try
                    {
                        // Only the file name from the URL is used, so every file lands directly in
                        // the workspace folder, and a file with the same name is overwritten.
                        string target = Path.Combine(WorkspaceSettings.FolderPath, Path.GetFileName(entry.Url));
                        var bytes = SpCloudClient.Download(entry.Url, (processed, totalToProcess) =>
                        {
                            // currentSize carries across entries, so progress covers the whole
                            // queue.
                            currentSize += processed;
                            FireProgressChanged((double)currentSize * 100 / totalSize);
                            return !CancellationPending;
                        });
                        // A null download ends the whole run: this entry stays queued, later
                        // entries are not tried, and errors collected so far are not thrown.
                        if (bytes == null)
                            return;
                        File.WriteAllBytes(target, bytes);
                    }
                    catch (WebException ex)
                    {
                        // A 404 is ignored, and the entry is still deleted from the cloud so it is
                        // not requested again.
                        var response = ex.Response as HttpWebResponse;
                        if (response == null || response.StatusCode != HttpStatusCode.NotFound)
                            throw;
                    }

                    // remove the entry from the cloud
                    api.Delete(entry.Url);

                    FireProgressChanged((double)currentSize * 100 / totalSize);
                }
                catch (Exception ex)
                {
                    // Any failure, including one from the delete call, skips the rest of this
                    // entry, which leaves it in the cloud for a later run.
                    prevError = ex;
                }
            }

            // Only the last error is thrown, after every entry has been tried, so the analytics
            // event is not sent.
            if (prevError != null)
                throw prevError;

            // trace action
            Analytics.Tracker.TrackEvent("Sharing", "Sync", "ScreenpressoCloud");
        }
        #endregion // Overrides
    }
}
