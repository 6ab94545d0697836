/*
 * Uploads a set of files to Cloudinary, into the folder and with the preset chosen in
 * CloudinarySharingControl. The constructor builds a CloudinaryHelper from the account's
 * credentials. It then either lets the control browse folders with that helper or, when sharing
 * auto-close is on, skips browsing and presses Send once the form is shown. OnSend moves the
 * helper's status events from the control to the form and starts the upload. Helper_StatusChanged
 * handles the start, cancellation, error or results, then hands the events back to the control.
 * After a successful upload, the chosen folder and preset are written back to the account.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

namespace ImageEditor {
    internal class CloudinarySharingForm : SharingForm {

        #region Private Fields

        private static readonly XLogger logger = new XLogger("CloudinarySharingForm", false);

        /// <summary>
        /// Paths as given to the constructor. Image paths are replaced by branded ones only in the
        /// copy that OnSend passes to the helper.
        /// </summary>
        private readonly string[] filesPaths;
        private readonly CloudinaryAccount account;
        /// <summary>
        /// Shared with the control for folder listing. OnSend cancels any listing still running
        /// before it starts the upload.
        /// </summary>
        private readonly CloudinaryHelper helper;
        private IContainer components;
        private CloudinarySharingControl sharingUc;

        #endregion

        #region Public Constructors

        public CloudinarySharingForm(string[] filesPaths, CloudinaryAccount account) {

            logger.StartMethod("ctor", new object[] { "filesPaths", filesPaths.ToStringLogger() });

            this.InitializeComponent();

            this.Text = "Cloudinary";
            this.SetSharingLogo(account.Image32, account.ImageKey);

            this.filesPaths = filesPaths;
            this.account = account;

            this.helper = new CloudinaryHelper { CloudName = this.account.CloudName, AccessKey = this.account.AccessKey, SecretAccessKey = this.account.SecretAccessKey };
            // Must come before Init, because Init reads the account's folder and preset.
            this.sharingUc.SetAccount(this.account);

            if (!App.Instance.Settings.SharingAutoClose) {
                this.sharingUc.Init(filesPaths, this.helper);
            } else {
                // In auto-close mode Init is never called. The tree stays empty, the control has
                // no helper to hook or unhook, and the destination is the saved folder that
                // SetAccount placed in the label.
                this.Shown += (sender, e) => this.btnSend.PerformClick();
            }
        }

        #endregion

        #region Protected Methods

        protected override void OnFormClosing(FormClosingEventArgs e) {

            logger.StartMethod("OnFormClosing");

            try {

                // Cancels whatever the shared helper is running, but only if Init gave the control
                // that helper.
                this.sharingUc.CancelOperation();
                base.OnFormClosing(e);

            } catch (Exception ex) {

                logger.Exception("OnFormClosing", ex);
                ExceptionReportForm.ShowException(this, ex, "CloudinarySharingForm.OnFormClosing");
            }
        }

        protected override void OnSend() {

            logger.StartMethod("OnSend");

            try {

                // An empty destination leaves the dialog open without uploading.
                if (string.IsNullOrEmpty(this.sharingUc.DestinationFolder)) return;

                // 1) If the helper is still running a previous task?
                if (this.helper.Running) {
                    // Stops a folder listing still in progress, then pumps messages briefly so its
                    // final status event is handled before the helper is reused.
                    this.helper.CancelOperation(2000);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }

                // 2) Convert all paths to available paths
                string[] filesPaths = new string[this.filesPaths.Length];
                for (int i = 0; i < this.filesPaths.Length; i++) {
                    string filePath = this.filesPaths[i];
                    if (MediaHelper.GetMediaType(filePath, true) == MediaType.Image) {
                        // Images are sent through their branded path; other media are sent
                        // unchanged.
                        filesPaths[i] = ImageHelper.GetBrandedPath(filePath);
                    } else {
                        filesPaths[i] = filePath;
                    }
                }

                // 3) Set the helper
                this.sharingUc.UnHook();
                // The control was unhooked just above, so the upload's status events reach only
                // the form's handlers. Helper_StatusChanged hooks the control again when the
                // upload ends.
                this.helper.ProgressChanged += this.Helper_ProgressChanged;
                this.helper.StatusChanged += this.Helper_StatusChanged;

                // 4) Start the upload
                this.helper.BeginUpload(filesPaths, sharingUc.DestinationFolder, sharingUc.SelectedPreset, null);

            } catch (Exception ex) {

                logger.Exception("OnSend", ex);
                XMessageBox.ShowError(this, ex.Message, "CloudinarySharingForm.OnSend");
            }
        }

        protected override void OnCancel() {

            logger.StartMethod("OnCancel");

            try {

                if (this.helper != null && this.helper.Running) {
                    this.helper.CancelOperation(2000);
                    // Setting DialogResult to None keeps the dialog open. The cancelled status
                    // event that follows runs CancelUpload.
                    this.DialogResult = DialogResult.None;
                } else {
                    base.OnCancel();
                }

            } catch (Exception ex) {

                logger.Exception("OnCancel", ex);
                XMessageBox.ShowError(this, ex.Message, "CloudinarySharingForm.OnCancel");
            }
        }

        #endregion

        #region Private Methods

        private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e) {

            logger.StartMethod(XLoggerLevel.Debug, "CloudinaryHelper_ProgressChanged", new object[] { "e.Percent", e.Percent });

            try {

                this.progressBar.Value = e.Percent;

            } catch (Exception ex) {

                logger.Exception("CloudinaryHelper_ProgressChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "CloudinarySharingForm.CloudinaryHelper_ProgressChanged");
            }
        }

        private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e) {

            logger.StartMethod("Helper_StatusChanged",
                               "e.Running", e.Running,
                               "e.Cancelled", e.Cancelled,
                               "e.Exception", e.Exception);

            try {

                if (this.IsDisposed || !this.Created) return;

                XDpiAware.Activate("CloudinarySharingForm.Helper_StatusChanged", false);

                if (e.Running) {

                    // Start the upload
                    this.StartUpload();

                } else {

                    try {

                        if (e.Cancelled) {

                            // The user cancelled the upload
                            this.CancelUpload();

                        } else if (e.Exception != null) {

                            string message;
                            // The inner exception's message is shown in preference to the outer
                            // one, when there is an inner exception.
                            if (e.Exception.InnerException == null) {
                                message = e.Exception.Message;
                            } else {
                                message = e.Exception.InnerException.Message;
                            }

                            // Show the error message
                            logger.Error("Helper_StatusChanged", 1, "message", message);
                            XMessageBox.ShowError(this, message, "CloudinarySharingForm.Helper_StatusChanged");

                            // Cancel the upload
                            this.CancelUpload();

                        } else {

                            // Get all results
                            var results = (List<CloudinaryHelper.CloudifyUploadResult>)e.Result;

                            // Copy results to clipboard
                            XClipboard.SetText(this, results[results.Count - 1].ViewUrl, false);

                            // Show all results
                            foreach (CloudinaryHelper.CloudifyUploadResult r in results) {
                                // Before this loop, the last result's view URL is copied to the
                                // clipboard. Each result then adds one row with its view URL, and
                                // every row is passed the full list of file paths.
                                this.AddResultData(this.account, this.filesPaths, Resources2.ViewUrl, r.ViewUrl, null);
                            }
                            LicenseManager2.Tracker.TrackEvent("Sharing", this.account.SharingType.ToString(), this.filesPaths.Length.ToString());

                            // Update the last values
                            this.account.Folder = this.sharingUc.DestinationFolder;
                            // These are saved only after a successful upload, so the account keeps
                            // this folder and preset for later uploads.
                            this.account.Preset = this.sharingUc.SelectedPreset;

                            // Finish the upload
                            this.FinishUpload();
                        }

                    } finally {

                        // Runs after success, error and cancellation alike, so the form stops
                        // receiving helper events and the control can list folders again.
                        this.helper.StatusChanged -= this.Helper_StatusChanged;
                        this.helper.ProgressChanged -= this.Helper_ProgressChanged;
                        this.sharingUc.Hook();
                    }
                }

            } catch (Exception ex) {

                logger.Exception("Helper_StatusChanged", ex);
                ExceptionReportForm.ShowException(null, ex, "CloudinarySharingForm.Helper_StatusChanged");
            }
        }

        #endregion

        #region Designer Code

        protected override void Dispose(bool disposing) {

            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only resizes and moves controls inherited from SharingForm, and places the sharing
        /// control in the destination tab.
        /// </summary>
        private void InitializeComponent() {

            this.sharingUc = new CloudinarySharingControl();
            this.tpProgress.SuspendLayout();
            this.tpDestination.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();

            // buttonSend
            this.btnSend.Location = new System.Drawing.Point(321, 418);
            // buttonCancel
            this.btnCancel.Location = new System.Drawing.Point(417, 418);
            // tpProgress
            this.tpProgress.Size = new System.Drawing.Size(508, 361);
            // tpResults
            this.tpResults.Size = new System.Drawing.Size(508, 361);
            // tpDestination, sharingUc
            this.tpDestination.Controls.Add(this.sharingUc);
            this.tpDestination.Location = new System.Drawing.Point(1, 25);
            this.tpDestination.Size = new System.Drawing.Size(508, 361);
            // progressBar
            this.progressBar.Size = new System.Drawing.Size(495, 22);
            // tabControl
            this.tabControl.Size = new System.Drawing.Size(510, 387);
            // buttonMinimize
            this.TitleBarMinimizeButton.Location = new System.Drawing.Point(453, 3);
            // buttonMaximize
            this.TitleBarMaximizeButton.Location = new System.Drawing.Point(474, 3);
            // buttonClose
            this.TitleBarCloseButton.Location = new System.Drawing.Point(495, 3);

            // sharingUc
            this.sharingUc.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            this.sharingUc.Dock = DockStyle.Fill;
            this.sharingUc.ForeColor = System.Drawing.Color.White;
            this.sharingUc.Location = new System.Drawing.Point(3, 3);
            this.sharingUc.Name = "sharingUc";
            this.sharingUc.Size = new System.Drawing.Size(502, 355);
            this.sharingUc.TabIndex = 0;

            // CloudinarySharingForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(519, 452);
            this.Name = "CloudinarySharingForm";
            this.Text = "CloudinarySharingForm";

            this.tpProgress.ResumeLayout(false);
            this.tpDestination.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
