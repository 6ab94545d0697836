/*
 * Downloads a file from a URL on a BackgroundWorker while a progress bar tracks it. It then either
 * unpacks the downloaded archive into its own folder and deletes it, or opens the saved file's
 * folder in Explorer. Each button handler sets the shared fields zipFilePath, deflate and
 * autoClose, restarts the stopwatch and starts the worker with a URL/path pair, and DoWorkPrivate
 * reads those fields on the worker thread. Progress events switch the bar between percentage and
 * marquee, and RunWorkerCompleted reports the outcome, closes the dialog for the install path and
 * re-enables the buttons. OnFormClosing reads the extracting flag and the extraction start time to
 * refuse early user closes during extraction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class FileDownloadDialog : ThemedForm
    {
        /// <summary>
        /// Sentinel progress value outside 0..100 that DoWorkPrivate reports when extraction
        /// begins; BackgroundWorker_ProgressChanged turns it into a marquee bar.
        /// </summary>
        const int EXTRACT_PROGRESS = -1;

        static readonly XLogger Log = new XLogger("FileDownloaderForm", false);

        /// <summary>
        /// Restarted by each button click, so every elapsed time in the logs and in the close guard
        /// is measured from that click.
        /// </summary>
        readonly Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Written by the worker thread and by RunWorkerCompleted, and read by OnFormClosing on the
        /// UI thread; volatile makes the latest value visible across threads.
        /// </summary>
        volatile bool extracting;
        /// <summary>
        /// Stopwatch time at which extraction started. It is a 64-bit value shared across threads,
        /// so it is written and read through Interlocked to avoid torn reads.
        /// </summary>
        long extractStartMs;

        readonly string destFolder;
        readonly bool deflateAlternateDownload;
        /// <summary>
        /// Expected download size in bytes, used only as the divisor of the progress percentage.
        /// </summary>
        readonly int size;
        /// <summary>
        /// Path of the downloaded file. ExtractZip sets it to null once the archive is unpacked and
        /// deleted, which makes the cleanup in DoWorkPrivate skip it.
        /// </summary>
        string zipFilePath;
        /// <summary>
        /// True when the downloaded file is to be unpacked after download; false leaves it as saved
        /// and opens its folder on success.
        /// </summary>
        bool deflate;
        /// <summary>
        /// True only for the install path; a successful run then sets DialogResult to OK, which
        /// closes the modal dialog.
        /// </summary>
        bool autoClose;

        /// <summary>
        /// Initializes a new instance of the FileDownloadDialog class.
        /// </summary>
        public FileDownloadDialog(string url, string destFolder, string title, string message, int size, string linkUrl = null, string alternateDownloadText = null, string alternateDownloadUrl = null, bool deflateAlternateDownload = false)
        {
            InitializeComponent();
            this.destFolder = destFolder;
            this.deflateAlternateDownload = deflateAlternateDownload;
            this.size = size;
            // Each button's Tag holds the URL it downloads; the click handlers take the file name
            // from it and pass the URL to the worker.
            this.btnDownloadAndInstall.Tag = url;
            this.lbText.Text = message;
            this.lnkUrl.Text = linkUrl;
            this.btnDownloadAndInstall.Text = Resources2.DownloadAndInstallNow;
            this.Text = title;
            // The alternate button's text, tag and visibility are set only when an alternate URL
            // is given.
            if (!string.IsNullOrEmpty(alternateDownloadUrl))
            {
                this.btnAlternateDownload.Text = alternateDownloadText;
                this.btnAlternateDownload.Tag = alternateDownloadUrl;
                this.btnAlternateDownload.Visible = true;
            }
        }

        /// <summary>
        /// Shows the dialog modally. The owner may be null.
        /// </summary>
        public DialogResult ShowDownloadDialog(Form owner)
        {
            // Drop the topmost flag of the owner and of the workspace so that the
            // dialog is not shown beneath them.
            try
            {
                if (owner != null)
                {
                    owner.TopMost = false;
                }
            }
            catch
            {
            }
            // Failures while reading or changing either window are swallowed, so the dialog still
            // opens.
            try
            {
                WorkspaceForm workspace = App.Instance.Workspace.Workspace;
                if (workspace != null)
                {
                    workspace.TopMost = false;
                }
            }
            catch
            {
            }
            // Returns once the dialog closes, for instance with OK after a successful install
            // download.
            return base.ShowDialog(owner);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            XWindowUtils.SetForegroundWindow(this);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                Log.Info("OnFormClosing", 0, "closeReason", e.CloseReason, "dialogResult", this.DialogResult, "busy", this.backgroundWorker1.IsBusy, "extracting", this.extracting, "elapsedMs", this.stopwatch.ElapsedMilliseconds);
                // A user close is refused during the first minute of the extraction.
                if (this.extracting && e.CloseReason == CloseReason.UserClosing && this.stopwatch.ElapsedMilliseconds - Interlocked.Read(ref this.extractStartMs) < 60000)
                {
                    Log.Info("OnFormClosing", 1, "refused", "extracting");
                    // Example: extraction started at 12,000 ms and the user closes at 50,000 ms;
                    // 38,000 is below 60,000, so the close is cancelled, while a close at 75,000
                    // ms goes through. Only closes with reason UserClosing are refused.
                    e.Cancel = true;
                    return;
                }
                // Asks the worker to stop; DoWorkPrivate checks CancellationPending after each
                // chunk and before extraction, and the short sleep gives it a moment before the
                // form closes.
                this.backgroundWorker1.CancelAsync();
                Thread.Sleep(100);
                base.OnFormClosing(e);
            }
            catch (Exception)
            {
            }
        }

        void LnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser(this.lnkUrl.Text, false);
            }
            catch (Exception exc)
            {
                ExceptionReportForm.ShowException(this, exc, "FileDownloaderForm.LnkUrl_LinkClicked");
            }
        }

        void BtnAlternateDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // The greyed overlay covers only the file or folder choice and ends before the
                // download starts.
                using (new XGrayedForm(this))
                {
                    if (deflateAlternateDownload)
                    {
                        // For an archive, only a folder is chosen and the file keeps the name
                        // taken from the last segment of the URL, since it is unpacked there.
                        using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                        {
                            if (dlg.ShowDialog(this) != DialogResult.OK)
                            {
                                return;
                            }
                            this.zipFilePath = Path.Combine(dlg.SelectedPath, Path.GetFileName((string)((XButton)sender).Tag));
                        }
                    }
                    else
                    {
                        using (SaveFileDialog dlg = new SaveFileDialog())
                        {
                            // Proposes the URL's file name; the filter accepts any extension.
                            dlg.FileName = Path.GetFileName((string)((XButton)sender).Tag);
                            dlg.Filter = Resources2.AllFiles + ("|*.*");
                            if (dlg.ShowDialog(this) != DialogResult.OK)
                            {
                                return;
                            }
                            this.zipFilePath = dlg.FileName;
                        }
                    }
                }
                btnAlternateDownload.Enabled = false;
                btnDownloadAndInstall.Enabled = false;
                progressBar.Value = 0;
                progressBar.Visible = true;

                // The alternate path never closes the dialog by itself; when it does not unpack,
                // success opens Explorer on the saved file's folder instead.
                this.autoClose = false;
                this.deflate = deflateAlternateDownload;
                Log.Info("BtnAlternateDownload_Click", 0, "url", this.btnAlternateDownload.Tag, "zipFilePath", this.zipFilePath);
                this.stopwatch.Restart();
                // The worker argument pairs the URL as key with the destination path as value.
                backgroundWorker1.RunWorkerAsync(new KeyValuePair<string, string>((string)btnAlternateDownload.Tag, zipFilePath));
            }
            catch (Exception exc)
            {
                ExceptionReportForm.ShowException(this, exc, "FileDownloaderForm.BtnAlternateDownload_Click");
            }
        }

        void BtnDownloadAndInstall_Click(object sender, EventArgs e)
        {
            try
            {
                btnAlternateDownload.Enabled = false;
                btnDownloadAndInstall.Enabled = false;
                progressBar.Value = 0;
                progressBar.Visible = true;

                // The install path always unpacks and closes the dialog with OK on success.
                this.autoClose = true;
                this.deflate = true;
                // Example: with destFolder C:\Temp and a URL whose last segment is pkg.zip, the
                // archive is written to C:\Temp\pkg.zip and unpacked into C:\Temp.
                this.zipFilePath = Path.Combine(destFolder, Path.GetFileName((string)((XButton)sender).Tag));
                Log.Info("BtnDownloadAndInstall_Click", 0, "url", this.btnDownloadAndInstall.Tag, "zipFilePath", this.zipFilePath, "expectedSize", this.size);
                this.stopwatch.Restart();
                backgroundWorker1.RunWorkerAsync(new KeyValuePair<string, string>((string)btnDownloadAndInstall.Tag, zipFilePath));
            }
            catch (Exception exc)
            {
                ExceptionReportForm.ShowException(this, exc, "FileDownloaderForm.BtnDownloadAndInstall_Click");
            }
        }

        void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var pair = (KeyValuePair<string, string>)e.Argument;
            try
            {
                // The cancel flag comes from DoWorkPrivate's return value, which is true when
                // cancellation was observed.
                e.Cancel = this.DoWorkPrivate(pair);
            }
            catch (Exception first)
            {
                // One retry after a failed first attempt.
                Log.Exception("BackgroundWorker_DoWork.FirstAttempt", first);
                Log.Info("BackgroundWorker_DoWork", 1, "retry", true, "elapsedMs", this.stopwatch.ElapsedMilliseconds);
                // Resets the flag so that a failure during extraction does not keep blocking
                // closes while the whole download restarts. A failure in this second attempt is
                // not caught and reaches RunWorkerCompleted as e.Error.
                this.extracting = false;
                Thread.Sleep(100);
                e.Cancel = this.DoWorkPrivate(pair);
            }
        }

        private bool DoWorkPrivate(KeyValuePair<string, string> kvp)
        {
            string url = kvp.Key;
            string path = kvp.Value;
            // CreateDirectory also creates any missing parent folders of the destination.
            if (!Directory.Exists(Path.GetDirectoryName(path)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            }

            HttpWebRequest req = ProxySettings.CreateNewWebRequest(url, true, null);
            req.UserAgent = "Screenpresso";
            using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
            {
                using (Stream stream = res.GetResponseStream())
                {
                    // File.Create overwrites a file already at the path.
                    using (Stream write = File.Create(path))
                    {
                        // Reads in 16 KB chunks and reports progress after each one.
                        byte[] bytes = new byte[16 * 1024];
                        long total = 0;
                        int read = 0;
                        int percent = 0;
                        while ((read = stream.Read(bytes, 0, bytes.Length)) > 0)
                        {
                            write.Write(bytes, 0, read);
                            total += read;
                            // Computed in long so that 100 times a large byte count cannot
                            // overflow int. Example: with size 2,000,000 and 500,000 bytes read,
                            // 50,000,000 / 2,000,000 gives 25 percent; the clamp below caps it at
                            // 100 when more bytes arrive than size announced.
                            percent = (int)((100L * total) / this.size);
                            if (percent > 100)
                            {
                                percent = 100;
                            }
                            this.backgroundWorker1.ReportProgress(percent, kvp);
                            // Cancellation is checked after every chunk, and returning true ends
                            // the run as cancelled.
                            if (this.backgroundWorker1.CancellationPending)
                            {
                                Log.Info("DoWorkPrivate", 1, "cancelledDuringDownload", true, "bytes", total, "expectedSize", this.size);
                                return true;
                            }
                        }
                        // Makes the bar reach 100 even when fewer bytes arrived than size
                        // announced.
                        this.backgroundWorker1.ReportProgress(100, kvp);
                        Log.Info("DoWorkPrivate", 2, "downloaded", path, "status", res.StatusCode, "bytes", total, "expectedSize", this.size, "elapsedMs", this.stopwatch.ElapsedMilliseconds);
                    }
                }
            }

            if (this.deflate)
            {
                // The start time is stored before extracting is set, so OnFormClosing does not
                // measure against the previous start.
                Interlocked.Exchange(ref this.extractStartMs, this.stopwatch.ElapsedMilliseconds);
                this.extracting = true;
                // Switches the UI to a marquee and keeps both buttons disabled during extraction.
                this.backgroundWorker1.ReportProgress(EXTRACT_PROGRESS, kvp);
                // Let pending finalizers release file handles before extracting.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Thread.Sleep(200);
                try
                {
                    if (this.backgroundWorker1.CancellationPending)
                    {
                        Log.Info("DoWorkPrivate", 3, "cancelledBeforeExtraction", true);
                        return true;
                    }
                    long extractStart = this.stopwatch.ElapsedMilliseconds;
                    ExtractZip();
                    Log.Info("DoWorkPrivate", 4, "extracted", this.destFolder, "extractionMs", this.stopwatch.ElapsedMilliseconds - extractStart);
                }
                catch (Exception e)
                {
                    Log.Exception("DoWorkPrivate.Extract", e);
                    // Wraps any extraction error in a message for the user. Because this
                    // propagates out of DoWorkPrivate, BackgroundWorker_DoWork retries the whole
                    // download once before the error reaches RunWorkerCompleted.
                    throw new ApplicationException(Resources2.ErrorDuringDecompression + (e.Message + ("\n") + Resources2.MayBeShouldYouTryAgainWithYourAntivirusDisabled));
                }
                finally
                {
                    // After a successful ExtractZip, zipFilePath is null and File.Exists returns
                    // false, so this deletes the archive only after a failure or a cancel; delete
                    // failures are ignored.
                    if (File.Exists(this.zipFilePath))
                    {
                        try
                        {
                            File.Delete(this.zipFilePath);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // False tells DoWork that the run was not cancelled.
            return false;
        }

        void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Progress values other than the sentinel and 0..100 are ignored.
                if (e.ProgressPercentage == EXTRACT_PROGRESS)
                {
                    this.progressBar.Style = ProgressBarStyle.Marquee;
                    btnAlternateDownload.Enabled = false;
                    btnDownloadAndInstall.Enabled = false;
                }
                else if (e.ProgressPercentage >= 0 && e.ProgressPercentage <= 100)
                {
                    // Restores a percentage bar when progress resumes after a marquee, as in the
                    // retry after a failed extraction.
                    if (this.progressBar.Style != ProgressBarStyle.Continuous)
                    {
                        this.progressBar.Style = ProgressBarStyle.Continuous;
                    }
                    this.progressBar.Value = e.ProgressPercentage;
                }
            }
            catch
            {
            }
        }

        void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cleared first, so closes are no longer refused whatever the outcome.
            this.extracting = false;
            try
            {
                if (e.Cancelled)
                {
                    Log.Info("BackgroundWorker_RunWorkerCompleted", 1, "cancelled", true, "elapsedMs", this.stopwatch.ElapsedMilliseconds);
                    this.deflate = true;
                }
                else if (e.Error != null)
                {
                    Log.Exception("BackgroundWorker_RunWorkerCompleted.Error", e.Error);
                    Log.Info("BackgroundWorker_RunWorkerCompleted", 2, "error", e.Error.Message, "elapsedMs", this.stopwatch.ElapsedMilliseconds);
                    this.deflate = true;
                    // Shows the inner exception's message when there is one, otherwise the error's
                    // own message, which for extraction failures is the text composed in
                    // DoWorkPrivate.
                    XMessageBox.ShowError(this, e.Error.InnerException == null ? e.Error.Message : e.Error.InnerException.Message,
                         "FileDownloaderForm.BackgroundWorker_RunWorkerCompleted");
                }
                else
                {
                    if (!this.deflate)
                    {
                        try
                        {
                            // The folder path is quoted so that folders with spaces reach Explorer
                            // as one argument; failures are ignored.
                            Process.Start("explorer.exe", "\"" + Path.GetDirectoryName(zipFilePath) + "\"");
                        }
                        catch
                        {
                        }
                    }
                    Log.Info("BackgroundWorker_RunWorkerCompleted", 3, "succeeded", true, "autoClose", this.autoClose, "elapsedMs", this.stopwatch.ElapsedMilliseconds);
                    if (this.autoClose)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionReportForm.ShowException(this, exc, "FileDownloaderForm.BackgroundWorker_RunWorkerCompleted2");
            }
            finally
            {
                // Runs after every outcome, hiding and resetting the bar and re-enabling both
                // buttons so another download can start.
                this.progressBar.Style = ProgressBarStyle.Continuous;
                this.progressBar.Visible = false;
                this.progressBar.Value = 0;
                btnAlternateDownload.Enabled = true;
                btnDownloadAndInstall.Enabled = true;
            }
        }

        void ExtractZip()
        {
            // ExtractZip runs on the worker thread, so the cursor changes are posted to the UI
            // thread with BeginInvoke instead of being set directly.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.Cursor = Cursors.WaitCursor;
                Cursor.Current = Cursors.WaitCursor;
            }));
            try
            {
                using (FileStream fs = File.OpenRead(zipFilePath))
                {
                    // Unpacks into the archive's own folder; the stream is closed before the
                    // archive is deleted below.
                    Installer.DeflateAll(fs, Path.GetDirectoryName(zipFilePath), false);
                }
                File.Delete(zipFilePath);
                // Clearing the path tells the finally block in DoWorkPrivate that nothing is left
                // to delete.
                this.zipFilePath = null;
            }
            finally
            {
                // Restores the default cursor whether extraction succeeded or threw.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.Cursor = Cursors.Default;
                    Cursor.Current = Cursors.Default;
                }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbText;
        private QuateTia.RalreTro.XPictureBox pictureBox;
        private QuateTia.RalreTro.XProgressBar progressBar;
        private QuateTia.RalreTro.XButton btnDownloadAndInstall;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.LinkLabel lnkUrl;
        private XButton btnAlternateDownload;
        #endregion
    }
}
