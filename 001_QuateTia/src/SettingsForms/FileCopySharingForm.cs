/*
 * Copies a set of files into a configured folder, either one at a time or packed into a single
 * uncompressed zip, as a background operation that reports progress and can be cancelled.
 * FileCopySharingForm builds a FileCopyWorker from the account's folder and archive flag. When
 * sent, the form turns image inputs into PNG paths, subscribes to the worker's progress and status
 * events, and starts the operation. When the status handler sees the operation stop, it
 * unsubscribes both handlers and then handles cancellation, an error, or a string result that goes
 * to the clipboard. Cancelling while the worker runs asks it to stop and keeps the form open.
 */
using FileHelper = global::ImageEditor.FileUtilities;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static QuateTia.RalreTro.XAsync;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
    /// <summary>
    /// Folder and CreateArchive must be set before StartUpload, because Upload reads both only when
    /// the background operation runs.
    /// </summary>
    internal class FileCopyWorker : XAsync
    {
        public string Folder { get; set; }

        public bool CreateArchive { get; set; }

        /// <summary>
        /// Directory.GetFiles with no search option returns only files directly inside Folder, not
        /// files in subfolders.
        /// </summary>
        public string[] GetFolderFiles()
        {
            return Directory.GetFiles(Folder);
        }

        public void Download(string srcFilePath, string destFilePath)
        {
            FileHelper.Copy(srcFilePath, destFilePath);
        }

        /// <summary>
        /// The lambda runs Upload inside XAsync's operation, and the tag is passed through
        /// unchanged; the form casts the finished operation's Result to a string.
        /// </summary>
        public void StartUpload(string[] filesPaths, object tag)
        {
            BeginOperation(() => Upload(filesPaths), tag);
        }

        /// <summary>
        /// Returns Folder when every file is handled and null when either path stops on
        /// cancellation; exceptions from reading or copying files propagate to the caller.
        /// </summary>
        public string Upload(string[] filesPaths)
        {
            if (CreateArchive)
            {
                if (!CreateArchive_(filesPaths))
                {
                    return null;
                }
            }
            else
            {
                if (!Upload_(filesPaths))
                {
                    return null;
                }
            }

            return Folder;
        }

        /// <summary>
        /// FileInfo.Length throws when a path does not exist. An empty array gives 0, which both
        /// progress calculations turn into 100 percent.
        /// </summary>
        private static long GetTotalSize(string[] filesPaths)
        {
            long totalSize = 0;
            foreach (string filePath in filesPaths)
            {
                FileInfo fileInfo = new FileInfo(filePath);
                totalSize += fileInfo.Length;
            }

            return totalSize;
        }

        /// <summary>
        /// Writes all inputs into one zip in Folder and reports progress after each file. On
        /// cancellation it deletes the partial archive and returns false.
        /// </summary>
        private bool CreateArchive_(string[] filesPaths)
        {
            long totalProgress = 0;
            long totalSize = GetTotalSize(filesPaths);

            const int byteCount = 16777216; //16MB
            // Only the file-name part of the default screenshot path, with a .zip extension, is
            // kept, so the archive always lands in Folder.
            string destFilePath = CustomSettings.GetDefaultScreenShotFilePath(AppInfo.Title, ".zip", null);
            destFilePath = Path.Combine(Folder, Path.GetFileName(destFilePath));
            using (ZipOutputStream outstream = new ZipOutputStream(File.Create(destFilePath)))
            {
                // Level 0 stores entries without compression.
                outstream.SetLevel(0);
                foreach (string filePath in filesPaths)
                {
                    using (FileStream inStream = File.OpenRead(filePath))
                    {
                        // Each entry uses only the file name, so the archive is flat and keeps no
                        // source directories.
                        ZipEntry zipEntry = new ZipEntry(Path.GetFileName(filePath));
                        outstream.PutNextEntry(zipEntry);

                        // A fresh 16 MB buffer is allocated for each file.
                        byte[] buffer = new byte[byteCount];
                        int bytesToRead;
                        while ((bytesToRead = inStream.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            outstream.Write(buffer, 0, bytesToRead);
                        }
                        outstream.Flush();
                    }
                    long fileSize = new FileInfo(filePath).Length;
                    totalProgress += fileSize;
                    // Multiplying before dividing keeps integer precision, and long arithmetic
                    // avoids overflow on large totals. For files of 30 and 70 bytes, the reports
                    // are 30*100/100 = 30, then 100.
                    FireProgressChanged(totalSize == 0 ? 100 : (int)(totalProgress * 100 / totalSize));
                    // Cancellation is checked only after a whole file has been written. The stream
                    // is disposed before the partial zip is deleted so the file is no longer held
                    // open.
                    if (CancellationPending)
                    {
                        outstream.Dispose();
                        FileHelper.DeleteFile(destFilePath);
                        return false;
                    }
                }
                // Finish writes the zip's closing directory records; without it the archive would
                // be incomplete.
                outstream.Finish();
                outstream.Close();
            }
            return true;
        }

        /// <summary>
        /// Copies each file into Folder under its own name. Cancellation is checked both after each
        /// copy and after each progress report.
        /// </summary>
        private bool Upload_(string[] filesPaths)
        {
            long totalProgress = 0;
            long totalSize = GetTotalSize(filesPaths);
            for (int i = 0; i < filesPaths.Length; i++)
            {
                string srcFilePath = filesPaths[i];
                string destFilePath = Path.Combine(Folder, Path.GetFileName(srcFilePath));
                FileHelper.Copy(srcFilePath, destFilePath);
                if (CancellationPending)
                {
                    return false;
                }
                // Progress counts the size of the copied file at the destination, not the source.
                long fileSize = new FileInfo(destFilePath).Length;
                totalProgress += fileSize;
                FireProgressChanged(totalSize == 0 ? 100 : (int)(totalProgress * 100 / totalSize));
                if (CancellationPending)
                {
                    return false;
                }
            }

            return true;
        }
    }

    internal class FileCopySharingForm : SharingForm
    {
        private static readonly XLogger _logger = new XLogger(nameof(FileCopySharingForm), false);
        /// <summary>
        /// Kept unconverted: the result record and telemetry use these original paths even when
        /// images were sent as PNG copies.
        /// </summary>
        private readonly string[] filesPaths;
        private readonly FileCopyAccount account;
        private readonly FileCopyWorker helper;

        /// <summary>
        /// Initializes a new instance of the <see cref="FileCopySharingForm"/> class.
        /// </summary>
        /// <param name="filesPaths"></param>
        /// <param name="account"></param>
        public FileCopySharingForm(string[] filesPaths, FileCopyAccount account) :
            base()
        {
            _logger.StartMethod("ctor", nameof(filesPaths), filesPaths.ToStringLogger());

            InitializeComponent();
            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            lblCurrentPath.Text = account.Folder;
            Text = "FileCopy";
            SetSharingLogo(account.Image32, account.ImageKey);

            this.filesPaths = filesPaths;
            this.account = account;
            this.helper = new FileCopyWorker()
            {
                Folder = this.account.Folder,
                CreateArchive = this.account.CreateArchive
            };

            // This runs after the worker is created, so an automatic send from the constructor has
            // a worker to start.
            if (App.Instance.Settings.SharingAutoClose)
            {
                btnSend.PerformClick();
            }
        }

        protected override void OnSend()
        {
            _logger.StartMethod(nameof(OnSend));

            try
            {
                // An empty destination label means nothing is sent.
                if (string.IsNullOrEmpty(lblCurrentPath.Text))
                {
                    return;
                }

                // Converted paths keep the same index as their source. Only files detected as
                // images are replaced, by ImageConverter.EnsurePng's returned path.
                string[] newFilePaths = new string[filesPaths.Length];
                for (int i = 0; i < filesPaths.Length; i++)
                {
                    string filePath = filesPaths[i];
                    if (MediaDetector.GetMediaType(filePath, true) == MediaType.Image)
                    {
                        newFilePaths[i] = ImageConverter.EnsurePng(filePath);
                    }
                    else
                    {
                        newFilePaths[i] = filePath;
                    }
                }

                // Handlers are added on every send and removed in Helper_StatusChanged once the
                // operation stops, so a later send does not subscribe twice.
                helper.ProgressChanged += Helper_ProgressChanged;
                helper.StatusChanged += Helper_StatusChanged;
                helper.StartUpload(newFilePaths, null);
            }
            catch (Exception ex)
            {
                _logger.Exception(nameof(OnSend), ex);
                XMessageBox.ShowError(this, ex.Message, nameof(FileCopySharingForm) + "." + nameof(OnSend));
            }
        }

        protected override void OnCancel()
        {
            _logger.StartMethod(nameof(OnCancel));

            try
            {
                // While the worker runs, cancel only requests a stop, and DialogResult None keeps
                // the form open; the status handler then finishes the cancellation. Otherwise the
                // base class handles cancel.
                if (helper != null && helper.Running)
                {
                    helper.CancelOperation(1000);
                    DialogResult = DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception ex)
            {
                _logger.Exception(nameof(OnSend), ex);
                XMessageBox.ShowError(this, ex.Message, nameof(FileCopySharingForm) + "." + nameof(OnCancel));
            }
        }

        private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            _logger.StartMethod(XLoggerLevel.Debug, "FileCopyHelper_ProgressChanged", "e.Percent", e.Percent);

            try
            {
                // The percent is assigned directly, so values outside the bar's range throw and
                // are reported through the catch.
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                _logger.Exception("FileCopyHelper_ProgressChanged", ex);
                ErrorReporter.ShowException(this, ex, nameof(FileCopySharingForm) + ".FileCopyHelper_ProgressChanged");
            }
        }

        private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            _logger.StartMethod(nameof(Helper_StatusChanged), "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);

            try
            {
                // Status events can arrive after the form is closed or before its handle exists,
                // and these are ignored.
                if (this.IsDisposed || !this.Created)
                {
                    return;
                }

                XDpiAware.Activate(nameof(FileCopySharingForm) + "." + nameof(Helper_StatusChanged), false);

                // The Running notification only switches the form into its uploading state; the
                // handlers stay attached for the final notification.
                if (e.Running)
                {
                    StartUpload();
                    return;
                }

                // Unsubscribing before checking the outcome means every stopped case (cancelled,
                // failed or succeeded) detaches both handlers.
                helper.StatusChanged -= Helper_StatusChanged;
                helper.ProgressChanged -= Helper_ProgressChanged;

                if (e.Cancelled)
                {
                    CancelUpload();
                    return;
                }

                if (e.Exception != null)
                {
                    string message;
                    // When the exception wraps another, the inner message is shown because it
                    // usually names the underlying failure.
                    if (e.Exception.InnerException == null)
                    {
                        message = e.Exception.Message;
                    }
                    else
                    {
                        message = e.Exception.InnerException.Message;
                    }
                    _logger.Error(nameof(Helper_StatusChanged), 1, nameof(message), message);
                    XMessageBox.ShowError(this, message, nameof(FileCopySharingForm) + "." + nameof(Helper_StatusChanged));
                    CancelUpload();
                    return;
                }

                // The result is the destination folder returned by Upload; it is copied to the
                // clipboard and recorded as the sharing result.
                string text = (string)e.Result;
                XClipboard.SetText(this, text, false);
                AddResultData(account, filesPaths, Resources2.DestinationFolderPath, text, null);
                Telemetry.Instance.AddEvent("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());
                FinishUpload();
            }
            catch (Exception ex)
            {
                _logger.Exception(nameof(Helper_StatusChanged), ex);
                ErrorReporter.ShowException(null, ex, nameof(FileCopySharingForm) + "." + nameof(Helper_StatusChanged));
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

        /// <summary>
        /// Designer layout for the two labels on the destination tab. The constructor overwrites
        /// both label texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDestinationFolderPath = new System.Windows.Forms.Label();
            this.lblCurrentPath = new System.Windows.Forms.Label();
            this.tpDestination.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpDestination
            // 
            this.tpDestination.Controls.Add(this.lblDestinationFolderPath);
            this.tpDestination.Controls.Add(this.lblCurrentPath);
            // 
            // lblDestinationFolderPath
            // 
            this.lblDestinationFolderPath.AutoSize = true;
            this.lblDestinationFolderPath.Location = new System.Drawing.Point(16, 18);
            this.lblDestinationFolderPath.Name = "lblDestinationFolderPath";
            this.lblDestinationFolderPath.Size = new System.Drawing.Size(116, 13);
            this.lblDestinationFolderPath.TabIndex = 3;
            this.lblDestinationFolderPath.Text = "Destination folder path:";
            // 
            // lblCurrentPath
            // 
            this.lblCurrentPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentPath.Location = new System.Drawing.Point(16, 41);
            this.lblCurrentPath.Name = "lblCurrentPath";
            this.lblCurrentPath.Size = new System.Drawing.Size(404, 20);
            this.lblCurrentPath.TabIndex = 4;
            this.lblCurrentPath.Text = "/";
            // 
            // FileCopySharingForm
            // 
            this.Name = "FileCopySharingForm";
            this.Text = "FileCopySharingForm";
            this.tpDestination.ResumeLayout(false);
            this.tpDestination.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent never assigns this, so it can stay null; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDestinationFolderPath;
        private System.Windows.Forms.Label lblCurrentPath;
    }
}
