/*
 * Dialog that shares files by placing them in the folder of a FileCopyAccount, driving a
 * FileCopyHelper set up from that account. OnSend swaps each image for its branded version,
 * subscribes the form's handlers to the helper and starts the background upload. The helper's
 * status events then move the form through start, cancel, error or finish. On success the
 * destination path is copied to the clipboard and recorded as the share result. The handlers are
 * unsubscribed once the operation stops, so each send subscribes them afresh without doubling
 * them.
 */
using System;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditor
{
    internal class FileCopySharingForm : SharingForm
    {

        /// <summary>
        /// Keeps the caller's original paths; branded paths are built only for the upload itself,
        /// while result data and tracking use these.
        /// </summary>
        private readonly string[] filesPaths;

        private readonly FileCopyAccount account;

        private readonly FileCopyHelper fileCopyHelper;

        private static readonly XLogger logger = new XLogger("FileCopySharingForm", false);

        public FileCopySharingForm(string[] filesPaths, FileCopyAccount account)
        {
            logger.StartMethod("ctor", new object[] { "filesPaths", filesPaths.ToStringLogger() });
            InitializeComponent();
            lblDestinationFolderPath.Text = Resources2.DestinationFolderPath;
            lblCurrentPath.Text = account.Folder;
            Text = "FileCopy";
            SetSharingLogo(account.Image32, account.ImageKey);

            this.filesPaths = filesPaths;
            this.account = account;
            // The helper takes the account's folder and archive choice once, at construction.
            fileCopyHelper = new FileCopyHelper { Folder = this.account.Folder, CreateArchive = this.account.CreateArchive };
            // With auto close on, the send starts as soon as the form is shown (a button of a form
            // not shown yet takes no click).
            if (App.Instance.Settings.SharingAutoClose)
            {
                Shown += (sender, e) => btnSend.PerformClick();
            }
        }

        protected override void OnSend()
        {
            logger.StartMethod("OnSend");
            try
            {
                // An empty destination label means no folder is set, so nothing is sent.
                if (String.IsNullOrEmpty(lblCurrentPath.Text))
                {
                    return;
                }
                // uploadFiles keeps the order and length of filesPaths; images are sent as their
                // branded path and other media unchanged.
                string[] uploadFiles = new string[filesPaths.Length];
                for (int i = 0; i < filesPaths.Length; i++)
                {
                    string filePath = filesPaths[i];
                    if (MediaHelper.GetMediaType(filePath, true) == MediaType.Image)
                    {
                        uploadFiles[i] = ImageHelper.GetBrandedPath(filePath);
                    }
                    else
                    {
                        uploadFiles[i] = filePath;
                    }
                }
                // Handlers are attached for each send and detached in Helper_StatusChanged when
                // the operation stops.
                fileCopyHelper.ProgressChanged += Helper_ProgressChanged;
                fileCopyHelper.StatusChanged += Helper_StatusChanged;
                fileCopyHelper.UploadAsync(uploadFiles, null);
            }
            catch (Exception ex)
            {
                logger.Exception("OnSend", ex);
                XMessageBox.ShowError(this, ex.Message, "FileCopySharingForm.OnSend");
            }
        }

        protected override void OnCancel()
        {
            logger.StartMethod("OnCancel");
            try
            {
                // While an upload runs, Cancel only asks the helper to stop and sets DialogResult
                // to None so the form stays open until the status handler reports the
                // cancellation; otherwise the base cancel behaviour applies.
                if (fileCopyHelper != null && fileCopyHelper.Running)
                {
                    fileCopyHelper.CancelOperation(1000);
                    DialogResult = DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("OnSend", ex);
                XMessageBox.ShowError(this, ex.Message, "FileCopySharingForm.OnCancel");
            }
        }

        private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "FileCopyHelper_ProgressChanged", new object[] { "e.Percent", e.Percent });
            try
            {
                // Percent is the helper's byte-based share of the total.
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                logger.Exception("FileCopyHelper_ProgressChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "FileCopySharingForm.FileCopyHelper_ProgressChanged");
            }
        }

        private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            logger.StartMethod("Helper_StatusChanged", new object[] { "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception });
            try
            {
                // Events that arrive after the form is disposed, or before its handle is created,
                // are ignored.
                if (IsDisposed == false && Created == true)
                {
                    XDpiAware.Activate("FileCopySharingForm.Helper_StatusChanged");
                    if (e.Running)
                    {
                        StartUpload();
                    }
                    else
                    {
                        // Detaching first means no further events of the finished operation reach
                        // this form, and a later send can attach again.
                        fileCopyHelper.StatusChanged -= Helper_StatusChanged;
                        fileCopyHelper.ProgressChanged -= Helper_ProgressChanged;
                        if (e.Cancelled)
                        {
                            CancelUpload();
                        }
                        else if (e.Exception != null)
                        {
                            // Shows the inner exception's message when there is one, otherwise the
                            // outer message.
                            string message = e.Exception.InnerException == null ? e.Exception.Message : e.Exception.InnerException.Message;
                            logger.Error("Helper_StatusChanged", 1, new object[] { "message", message });
                            XMessageBox.ShowError(this, message, "FileCopySharingForm.Helper_StatusChanged");
                            CancelUpload();
                        }
                        else
                        {
                            // The result is taken as the destination path string; it is copied to
                            // the clipboard, stored as the share result under the
                            // destination-folder caption, and the file count is sent with the
                            // tracking event.
                            string destPath = (string)e.Result;
                            XClipboard.SetText(this, destPath);
                            AddResultData(account, filesPaths, Resources2.DestinationFolderPath, destPath);
                            LicenseManager2.Tracker.TrackEvent("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());
                            FinishUpload();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Exception("Helper_StatusChanged", ex);
                ExceptionReportForm.ShowException(null, ex, "FileCopySharingForm.Helper_StatusChanged");
            }
        }

        /// <summary>
        /// Disposes the designer container only when it exists, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Label lblDestinationFolderPath;
        private Label lblCurrentPath;
        /// <summary>
        /// Adds the two labels to the base form's destination tab; the constructor then replaces
        /// their designer texts with the resource caption and the account folder.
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
            lblCurrentPath.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            lblCurrentPath.Location = new System.Drawing.Point(16, 41);
            lblCurrentPath.Name = "lblCurrentPath";
            lblCurrentPath.Size = new System.Drawing.Size(404, 20);
            lblCurrentPath.TabIndex = 4;
            lblCurrentPath.Text = "/";
            // 
            // FileCopySharingForm
            // 
            this.Name = "FileCopySharingForm";
            this.Text = "FileCopySharingForm";
            this.tpDestination.ResumeLayout(false);
            this.tpDestination.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
