/*
 * Uploads the given files to the account's cloud service with one uploader and shows the result in
 * the sharing form. OnSend attaches the progress and status handlers and starts an asynchronous
 * upload. The uploader's status events then drive the form through its start, cancel, error or
 * finish steps. On success the link is copied to the clipboard and stored as result data. OnCancel
 * stops a running upload instead of closing the form.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using System;
using System.Windows.Forms;

namespace ImageEditor
{
    internal partial class SpCloudSharingForm : SharingForm
    {
        /// <summary>
        /// Opening the form starts the upload at once: the send button is pressed when the form is
        /// shown.
        /// </summary>
        public SpCloudSharingForm(string[] filesPaths, SpCloudAccount account)
        {
            Logger.StartMethod("ctor", new object[]
            {
                "filesPaths",
                filesPaths.ToStringLogger()
            });
            this.InitializeComponent();
            base.Text = "Screenpresso Cloud";
            base.SetSharingLogo(account.Image32, account.ImageKey);
            this.filesPaths = filesPaths;
            this.account = account;
            // One uploader is built per form from the account and reused by every send, so a later
            // send must first stop any upload still running.
            this.uploader = new SpCloudUploader(this.account);
            this.Shown += (sender, e) => this.btnSend.PerformClick();
        }

        protected override void OnSend()
        {
            Logger.StartMethod("OnSend", Array.Empty<object>());
            try
            {
                // Before a new upload starts, a running one is cancelled and pending window
                // messages are pumped.
                if (this.uploader.Running)
                {
                    this.uploader.CancelOperation(1000);
                    Application.DoEvents();
                }
                // The handlers are attached here on every send and detached in
                // Helper_StatusChanged once a non-running status arrives, which keeps one
                // subscription per upload.
                this.uploader.ProgressChanged += this.Helper_ProgressChanged;
                this.uploader.StatusChanged += this.Helper_StatusChanged;
                this.uploader.UploadAsync(this.filesPaths, App.Instance.Settings.CurrentWorkspaceSettings.Name, null);
            }
            catch (Exception ex)
            {
                Logger.Exception("OnSend", ex);
                XMessageBox.ShowError(this, ex.Message, "SpCloudSharingForm.OnSend");
            }
        }

        protected override void OnCancel()
        {
            Logger.StartMethod("OnCancel", Array.Empty<object>());
            try
            {
                // The uploader is null-checked here, though OnSend assumes it exists.
                if (this.uploader != null && this.uploader.Running)
                {
                    this.uploader.CancelOperation(1000);
                    // Resetting DialogResult keeps the form open while the upload stops; a later
                    // cancel, once nothing runs, falls through to the base close behaviour.
                    base.DialogResult = DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("OnCancel", ex);
                XMessageBox.ShowError(this, ex.Message, "SpCloudSharingForm.OnCancel");
            }
        }

        private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            Logger.StartMethod(XLoggerLevel.Debug, "SpCloudHelper_ProgressChanged", new object[]
            {
                "e.Percent",
                e.Percent
            });
            try
            {
                // A percent outside the bar's Minimum–Maximum range makes the setter throw, which
                // the catch below logs and reports.
                this.progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                Logger.Exception("SpCloudHelper_ProgressChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "SpCloudSharingForm.SpCloudHelper_ProgressChanged");
            }
        }

        private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            Logger.StartMethod("Helper_StatusChanged", new object[]
            {
                "e.Running",
                e.Running,
                "e.Cancelled",
                e.Cancelled,
                "e.Exception",
                e.Exception
            });
            try
            {
                // Status events can arrive after the form is closed or before its handle exists;
                // they are then ignored, leaving the handlers attached.
                if (!this.IsDisposed && this.Created)
                {
                    XDpiAware.Activate("SpCloudSharingForm.Helper_StatusChanged", false);
                    // A running status means the upload has begun; any other status is final, so
                    // the handlers are removed before the outcome is handled.
                    if (e.Running)
                    {
                        this.StartUpload();
                    }
                    else
                    {
                        this.uploader.StatusChanged -= this.Helper_StatusChanged;
                        this.uploader.ProgressChanged -= this.Helper_ProgressChanged;
                        if (e.Cancelled)
                        {
                            this.CancelUpload();
                        }
                        else if (e.Exception != null)
                        {
                            string text;
                            // The message shown is the inner exception's when one exists,
                            // otherwise the outer exception's own message.
                            if (e.Exception.InnerException == null)
                            {
                                text = e.Exception.Message;
                            }
                            else
                            {
                                text = e.Exception.InnerException.Message;
                            }
                            Logger.Error("Helper_StatusChanged", 1, new object[]
                            {
                                "message",
                                text
                            });
                            XMessageBox.ShowError(this, text, "SpCloudSharingForm.Helper_StatusChanged");
                            // After an error the form takes the same cancel path as a user
                            // cancellation, once the message box has been shown.
                            this.CancelUpload();
                        }
                        else
                        {
                            // Success carries an upload result whose Url goes to the clipboard and
                            // result list, with DeleteUrl stored beside it; the tracked event
                            // records the file count, e.g. "3" for three files.
                            SpCloudUploader.SpCloudUploadResult spCloudUploadResult = (SpCloudUploader.SpCloudUploadResult)e.Result;
                            XClipboard.SetText(this, spCloudUploadResult.Url, false);
                            base.AddResultData(this.account, this.filesPaths, Resources2.YourUrl, spCloudUploadResult.Url, spCloudUploadResult.DeleteUrl);
                            LicenseManager2.Tracker.TrackEvent("Sharing", this.account.SharingType.ToString(), this.filesPaths.Length.ToString());
                            this.FinishUpload();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("Helper_StatusChanged", ex);
                // Errors in this handler are reported without an owner window, unlike the progress
                // handler, which passes the form.
                ExceptionReportForm.ShowException(null, ex, "SpCloudSharingForm.Helper_StatusChanged");
            }
        }

        /// <summary>
        /// One logger is shared by every instance of the form.
        /// </summary>
        private static readonly XLogger Logger = new XLogger("SpCloudSharingForm", false);

        private readonly string[] filesPaths;

        private readonly SpCloudAccount account;

        private readonly SpCloudUploader uploader;
    }
}
