/*
 * Uploads a set of files to an Amazon S3 bucket from a sharing dialog, then turns the result into
 * clipboard text and result entries. The constructor builds one S3Uploader from the account's
 * keys, region and bucket. It then either hands that uploader and the file list to the panel, or,
 * when SharingAutoClose is set, clicks Send once the form is shown. OnSend swaps in branded paths
 * for image files, unhooks the panel and subscribes this form to the uploader's progress and
 * status events before starting the upload. Helper_StatusChanged later removes those subscriptions
 * and re-hooks the panel, so the two methods must stay paired. OnCancel cancels a running upload
 * through the uploader, while OnFormClosing cancels through the panel.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Amazon.S3.Model;
using System.IO;
using System.Threading;

namespace ImageEditor
{
    partial class AmazonSharingForm : SharingForm
    {
        private static readonly XLogger logger = new XLogger("AmazonSharingForm", false);
        private readonly string[] filesPaths;
        private readonly AmazonAccount account;
        /// <summary>
        /// Created once per form and reused for every send; its event handlers are attached per
        /// send in OnSend, not here.
        /// </summary>
        private readonly S3Uploader helper;

        /// <summary>
        /// With SharingAutoClose set, the panel is not initialised and sending starts as soon as the
        /// form is shown, using the account's stored folder.
        /// </summary>
        public AmazonSharingForm(string[] filesPaths, AmazonAccount account)
        {
            logger.StartMethod("ctor", new object[] { "filesPaths", filesPaths.ToStringLogger() });

            InitializeComponent();
            this.Text = "Amazon S3";

            SetSharingLogo(account.Image32, account.ImageKey);
            
            this.filesPaths = filesPaths;
            this.account = account;

            // The bucket name comes from the account's Identifier; Upload later appends the
            // destination folder to it.
            this.helper = new S3Uploader()
            {
                AccessKey = this.account.AccessKey,
                SecretAccessKey = this.account.SecretAccessKey,
                Region = this.account.Region,
                BucketName = this.account.Identifier,
            };

            // The account is loaded into the panel in both modes; only the interactive mode also
            // gives the panel the file list and the uploader.
            sharingUc.LoadAccount(this.account);
            
            if (!App.Instance.Settings.SharingAutoClose)
            {
                sharingUc.Init(filesPaths, this.helper);
            }
            else
            {
                // Sending is started by simulating a click on the Send button after the form is
                // first shown, so it runs once the window exists.
                this.Shown += (sender, e) => this.btnSend.PerformClick();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            logger.StartMethod("OnFormClosing");
            try
            {
                // Any panel operation is stopped before the base closing logic runs; if this
                // throws, the exception is reported and base.OnFormClosing is skipped.
                this.sharingUc.CancelOperation();
                base.OnFormClosing(e);
            }
            catch (Exception ex)
            {
                logger.Exception("OnFormClosing", ex);
                ExceptionReportForm.ShowException(this, ex, "AmazonSharingForm.OnFormClosing");
            }
        }

        protected override void OnSend()
        {
            logger.StartMethod("OnSend");
            try
            {
                // Nothing happens while the panel's destination path is empty; the click is then
                // ignored without a message.
                if (!string.IsNullOrEmpty(this.sharingUc.CurrentPathText))
                {
                    // An operation the uploader is still running is cancelled with a 2000 timeout
                    // argument. The message loop is then pumped twice around a 100 ms pause, so
                    // pending events from that operation can be handled before the upload begins.
                    if (this.helper.Running)
                    {
                        this.helper.CancelOperation(2000);
                        Application.DoEvents();
                        Thread.Sleep(100);
                        Application.DoEvents();
                    }

                    // A new array is built so that this.filesPaths keeps the unbranded paths,
                    // which the result entries and tracker count use. Indexes match one-to-one:
                    // {a.png, b.mp4} becomes {branded path of a.png, b.mp4}.
                    string[] filesPaths = new string[this.filesPaths.Length];
                    for (int i = 0; i < this.filesPaths.Length; i++)
                    {
                        string filePath = this.filesPaths[i];
                        if (MediaHelper.GetMediaType(filePath, true) == MediaType.Image)
                        {
                            filesPaths[i] = ImageHelper.GetBrandedPath(filePath);
                        }
                        else
                        {
                            filesPaths[i] = filePath;
                        }
                    }

                    // The panel is unhooked before this form subscribes; Helper_StatusChanged
                    // re-hooks it in its finally block once the upload ends, whether by success,
                    // error or cancel.
                    this.sharingUc.UnHook();
                    this.helper.ProgressChanged += helper_ProgressChanged;
                    this.helper.StatusChanged += Helper_StatusChanged;
                    // The tag is null; the list of links returned by Upload comes back in
                    // Helper_StatusChanged as e.Result.
                    this.helper.StartUpload(filesPaths, this.sharingUc.CurrentPathText, null);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("OnSend", ex);
                XMessageBox.ShowError(this, ex.Message, "AmazonSharingForm.OnSend");
            }
        }

        protected override void OnCancel()
        {
            logger.StartMethod("OnCancel");
            try
            {
                // While an upload runs, Cancel only requests cancellation and resets DialogResult
                // to None so the dialog stays open. Otherwise the base form handles the cancel.
                if (this.helper != null && this.helper.Running == true)
                {
                    this.helper.CancelOperation(2000);
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("OnCancel", ex);
                XMessageBox.ShowError(this, ex.Message, "AmazonSharingForm.OnCancel");
            }
        }

        void helper_ProgressChanged(object sender, XAsync.XProgressChanged2EventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "AmazonHelper_ProgressChanged", new object[] { "e.Percent", e.Percent });
            try
            {
                // The percent comes from S3Uploader's byte-based calculation. A value outside the
                // progress bar's range makes the Value setter throw, and that exception is
                // reported here instead of propagating.
                this.progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                logger.Exception("AmazonHelper_ProgressChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "AmazonSharingForm.AmazonHelper_ProgressChanged");
            }
        }

        /// <summary>
        /// Builds the text for one file when the user set a custom clipboard pattern, replacing
        /// each "[filename]" with the file's name. For example, the pattern "files/[filename]" with
        /// the path C:\shots\a.png gives "files/a.png". With no pattern, the local path itself is
        /// returned.
        /// </summary>
        string GetUrl(string path)
        {
            if (string.IsNullOrEmpty(this.sharingUc.ClipboardText))
            {
                return path;
            }
            return this.sharingUc.ClipboardText.Replace("[filename]", Path.GetFileName(path));
        }

        /// <summary>
        /// Handles both the start and the end notification of an upload.
        /// </summary>
        void Helper_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            logger.StartMethod("Helper_StatusChanged", new object[] { "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception });
            try
            {
                // Notifications can arrive after the form is disposed or before its handle exists;
                // touching controls then would throw, so the notification is ignored.
                if (this.IsDisposed || !this.Created)
                {
                    return; //Fix crash
                }
                XDpiAware.Activate("AmazonSharingForm.Helper_StatusChanged", false);

                // A start notification returns before the inner try, so its finally block does not
                // run and the handlers stay attached for the end notification.
                if (e.Running == true)
                {
                    StartUpload();
                    return;
                }
                
                try
                {
                    if (e.Cancelled == true)
                    {
                        this.CancelUpload();
                        return;
                    }
                    if (e.Exception != null)
                    {
                        // When the exception wraps another, the wrapped exception's message is
                        // shown instead; only one level is unwrapped.
                        string message;
                        if (e.Exception.InnerException == null)
                        {
                            message = e.Exception.Message;
                        }
                        else
                        {
                            message = e.Exception.InnerException.Message;
                        }

                        logger.Error("Helper_StatusChanged", 1, "message", message);
                        XMessageBox.ShowError(this, message, "AmazonSharingForm.Helper_StatusChanged");
                        this.CancelUpload();
                        return;
                    }
                    // This is the list from S3Uploader.Upload: the console link first, then one
                    // website link per file when the bucket has website hosting.
                    List<string> links = (List<string>)e.Result;

                    // Without a pattern, the last link goes to the clipboard, which is the console
                    // link or the last file's website link. Result entries are added for at most
                    // the first three links: the first is labelled EditUrl and the next two
                    // ViewUrl.
                    if (string.IsNullOrWhiteSpace(this.sharingUc.ClipboardText))
                    {
                        XClipboard.SetText(this, links[links.Count - 1], false);                        
                        if (links.Count > 0)
                        {
                            AddResultData(this.account, this.filesPaths, Resources2.EditUrl, links[0], null);
                            if (links.Count > 1)
                            {
                                AddResultData(this.account, this.filesPaths, Resources2.ViewUrl, links[1], null);
                                if (links.Count > 2)
                                {
                                    AddResultData(this.account, this.filesPaths, Resources2.ViewUrl, links[2], null);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a pattern, one line is built per original file path, and each line
                        // is also recorded as a CustomPath result.
                        StringBuilder sb = new StringBuilder();
                        foreach (string path in this.filesPaths)
                        {
                            string url = GetUrl(path);
                            sb.AppendLine(url);
                            AddResultData(this.account, this.filesPaths, Resources2.CustomPath, url, null);
                        }
                        string clipboard = sb.ToString();
                        // Drops the line break that AppendLine added after the last URL; removing
                        // two characters matches the "\r\n" terminator used on Windows.
                        clipboard = clipboard.Substring(0, clipboard.Length - 2);
                        XClipboard.SetText(this, clipboard, false);
                    }

                    LicenseManager2.Tracker.TrackEvent("Sharing", this.account.SharingType.ToString(), this.filesPaths.Length.ToString());

                    // The destination folder and pattern are saved to the account only after a
                    // successful upload, so an automatic send reuses them next time.
                    this.account.Folder = this.sharingUc.CurrentPathText;
                    this.account.Clipboard = this.sharingUc.ClipboardText;
                    this.FinishUpload();
                }
                finally
                {
                    // Runs after cancel, error and success alike, undoing the subscriptions made
                    // in OnSend so a later send does not attach the handlers twice.
                    this.helper.StatusChanged -= Helper_StatusChanged;
                    this.helper.ProgressChanged -= helper_ProgressChanged;
                    this.sharingUc.Hook();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("Helper_StatusChanged", ex);
                ExceptionReportForm.ShowException(null, ex, "AmazonSharingForm.Helper_StatusChanged");
            }
        }
    }

    partial class AmazonSharingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sharingUc = new ImageEditor.AmazonSharingPanel();
            this.tpDestination.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpDestination
            // 
            this.tpDestination.Controls.Add(this.sharingUc);
            // 
            // sharingUc
            // 
            this.sharingUc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.sharingUc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sharingUc.ForeColor = System.Drawing.Color.White;
            this.sharingUc.Location = new System.Drawing.Point(3, 3);
            this.sharingUc.Name = "dropboxSharingUc";
            this.sharingUc.Size = new System.Drawing.Size(460, 324);
            this.sharingUc.TabIndex = 0;
            // 
            // AmazonSharingForm
            // 
            this.Name = "AmazonSharingForm";
            this.Text = "AmazonSharingForm";
            this.tpDestination.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AmazonSharingPanel sharingUc;
    }
}
