/*
 * Collects a title and an optional description for one or more files, then hands the files to a
 * background uploader that reports back through progress and status events. With exactly one file,
 * the fields are prefilled from that image's metadata, or the title falls back to the file name.
 * With several files, the description field is hidden. OnSend subscribes to the uploader's events
 * just before starting it, and the status handler removes both subscriptions when an upload ends.
 * On success the web link is copied to the clipboard, and both the web and the client links are
 * recorded as results.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ImageEditor
{
    internal class OneNoteSharingForm : SharingForm
    {
        private static readonly XLogger logger = new XLogger("OneNoteSharingForm", false);
        /// <summary>
        /// Original paths as passed in; OnSend builds a separate branded list for each send, so
        /// this array is never modified.
        /// </summary>
        private readonly string[] filesPaths;
        private readonly OneNoteAccount account;
        /// <summary>
        /// Created once in the constructor and reused for every send and cancel on this form.
        /// </summary>
        private readonly OneNoteUploader helper;
        private IContainer components;
        private Label lblTitle;
        private TextBox txtDescription;
        private TextBox txtTitle;
        private Label lblDescription;

        public OneNoteSharingForm(string[] filesPaths, OneNoteAccount account)
        {
            logger.StartMethod("ctor", "filesPaths", filesPaths.ToStringLogger());
            InitializeComponent();
            lblTitle.Text = Resources2.Title;
            lblDescription.Text = Resources2.Description;
            Text = "OneNote";
            SetSharingLogo(account.Image32, account.ImageKey);
            this.filesPaths = filesPaths;
            this.account = account;
            // Only a single file gets prefilled fields, because the uploader uses the description
            // argument only when there is exactly one file.
            if (filesPaths.Length == 1)
            {
                // Load can return null, so both the image and its metadata are checked before use.
                EditableImage image = EditableImage.Load(filesPaths[0], null);
                if (image != null && image.Metadata != null)
                {
                    var metadata = image.Metadata;
                    txtTitle.Text = metadata.Title;
                    txtDescription.Text = metadata.DescriptionAbove;
                }
                else
                {
                    // Fallback title is the bare file name, e.g. "C:\shots\a.png" gives "a.png".
                    txtTitle.Text = System.IO.Path.GetFileName(filesPaths[0]);
                }
            }
            else
            {
                // With several files, the uploader takes each file's own metadata description
                // instead, so the box stays hidden and its text unused.
                lblDescription.Visible = false;
                txtDescription.Visible = false;
            }
            helper = new OneNoteUploader
            {
                RefreshToken = account.RefreshToken
            };
            // With auto-close enabled the send starts as soon as the form is shown, without
            // waiting for input.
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
                // An upload still in progress is cancelled (timeout 2000) before a new one starts,
                // and queued UI messages are pumped around a short sleep between the cancel and
                // the restart.
                if (helper.Running)
                {
                    helper.CancelOperation(2000);
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                }
                // Local copy shadows the field: images are swapped for their branded path and
                // other media are kept as they are, so every send starts again from the original
                // paths.
                var filesPaths = new string[this.filesPaths.Length];
                for (int i = 0; i < this.filesPaths.Length; i++)
                {
                    var filePath = this.filesPaths[i];
                    if (MediaHelper.GetMediaType(filePath, true) == MediaType.Image)
                    {
                        filesPaths[i] = ImageHelper.GetBrandedPath(filePath);
                    }
                    else
                    {
                        filesPaths[i] = filePath;
                    }
                }
                // Handlers are attached before StartUpload so no event of the new operation is
                // missed; Helper_StatusChanged detaches them when the operation ends.
                helper.ProgressChanged += Helper_ProgressChanged;
                helper.StatusChanged += Helper_StatusChanged;
                helper.StartUpload(filesPaths, txtTitle.Text, txtDescription.Text, null);
            }
            catch (Exception ex)
            {
                logger.Exception("OnSend", ex);
                XMessageBox.ShowError(this, ex.Message, "OneNoteSharingForm.OnSend");
            }
        }

        protected override void OnCancel()
        {
            logger.StartMethod("OnCancel");
            try
            {
                // While an upload runs, Cancel only stops it and sets DialogResult to None so the
                // form stays open; the status handler then reports the cancellation. With nothing
                // running, the base behaviour applies.
                if (helper != null && helper.Running)
                {
                    helper.CancelOperation(2000);
                    DialogResult = DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("OnCancel", ex);
                XMessageBox.ShowError(this, ex.Message, "OneNoteSharingForm.OnCancel");
            }
        }

        private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "OneNoteHelper_ProgressChanged", "e.Percent", e.Percent);
            try
            {
                // ProgressBar.Value throws if the percent is outside the bar's Minimum..Maximum;
                // that exception is caught and reported below.
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                logger.Exception("OneNoteHelper_ProgressChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "OneNoteSharingForm.OneNoteHelper_ProgressChanged");
            }
        }

        private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            logger.StartMethod("Helper_StatusChanged", "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);
            try
            {
                // Status events can arrive after the form has closed, so they are ignored once the
                // handle is gone.
                if (IsDisposed || !Created)
                {
                    return;
                }
                XDpiAware.Activate("OneNoteSharingForm.Helper_StatusChanged", false);
                // A Running status marks the start of the operation; returning here skips the
                // inner finally, so the handlers stay attached for the later events.
                if (e.Running)
                {
                    StartUpload();
                    return;
                }
                try
                {
                    if (e.Cancelled)
                    {
                        CancelUpload();
                    }
                    else if (e.Exception != null)
                    {
                        // The inner exception's message is preferred when there is one.
                        var message = e.Exception.InnerException == null ? e.Exception.Message : e.Exception.InnerException.Message;
                        logger.Error("Helper_StatusChanged", 1, "message", message);
                        XMessageBox.ShowError(this, message, "OneNoteSharingForm.Helper_StatusChanged");
                        CancelUpload();
                    }
                    else
                    {
                        // Result is the link object returned by OneNoteUploader.Upload through the
                        // background operation.
                        var response = (OneNoteUploader.OneNoteUploadResponseLink)e.Result;
                        XClipboard.SetText(this, response.OneNoteWebURL.HREF, false);
                        AddResultData(account, filesPaths, Resources2.ViewUrl, response.OneNoteWebURL.HREF, null);
                        AddResultData(account, filesPaths, Resources2.EditUrl, response.OneNoteClientURL.HREF, null);
                        LicenseManager2.Tracker.TrackEvent("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());
                        FinishUpload();
                    }
                }
                finally
                {
                    // Runs on every terminal status (cancelled, failed or succeeded), so a later
                    // OnSend does not attach a second copy of each handler.
                    helper.StatusChanged -= Helper_StatusChanged;
                    helper.ProgressChanged -= Helper_ProgressChanged;
                }
            }
            catch (Exception ex)
            {
                logger.Exception("Helper_StatusChanged", ex);
                ExceptionReportForm.ShowException(null, ex, "OneNoteSharingForm.Helper_StatusChanged");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblTitle = new System.Windows.Forms.Label();
            txtDescription = new System.Windows.Forms.TextBox();
            txtTitle = new System.Windows.Forms.TextBox();
            lblDescription = new System.Windows.Forms.Label();
            tpDestination.SuspendLayout();
            SuspendLayout();
            //
            // lblTitle
            //
            lblTitle.AutoSize = true;
            lblTitle.Location = new System.Drawing.Point(52, 36);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(33, 13);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Title :";
            //
            // txtDescription
            //
            txtDescription.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            txtDescription.Location = new System.Drawing.Point(91, 73);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtDescription.Size = new System.Drawing.Size(291, 146);
            txtDescription.TabIndex = 3;
            //
            // txtTitle
            //
            txtTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            txtTitle.Location = new System.Drawing.Point(91, 33);
            txtTitle.Name = "txtTitle";
            txtTitle.Size = new System.Drawing.Size(291, 20);
            txtTitle.TabIndex = 1;
            //
            // lblDescription
            //
            lblDescription.AutoSize = true;
            lblDescription.Location = new System.Drawing.Point(19, 76);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(66, 13);
            lblDescription.TabIndex = 2;
            lblDescription.Text = "Description :";
            tpDestination.Controls.Add(lblTitle);
            tpDestination.Controls.Add(txtDescription);
            tpDestination.Controls.Add(txtTitle);
            tpDestination.Controls.Add(lblDescription);
            //
            // OneNoteSharingForm
            //
            Name = "OneNoteSharingForm";
            Text = "OneNoteSharingForm";
            tpDestination.ResumeLayout(false);
            tpDestination.PerformLayout();
            ResumeLayout(false);
        }
    }
}
