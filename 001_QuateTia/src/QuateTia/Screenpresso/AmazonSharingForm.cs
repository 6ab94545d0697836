/*
 * Uploads a set of files to an S3 bucket from a sharing dialog and reports the links that come
 * back. The constructor builds an S3Uploader from the account's keys, region and bucket. It then
 * either fills the embedded panel or, when sharing auto-close is on, clicks Send at once. OnSend
 * swaps image files for branded copies, detaches the panel, attaches progress and status handlers,
 * and starts the upload into the panel's current path. When the upload ends, the status handler
 * detaches those handlers and reattaches the panel, then cancels, shows an error, or copies links
 * or templated names to the clipboard and stores them as results.
 */
using XAmazonHelper = global::ImageEditor.S3Uploader;
using XAmazonUserControl = global::ImageEditor.AmazonSharingPanel;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public class AmazonSharingForm : SharingForm
    {
        /// <summary>
        /// Paths exactly as passed in. Branded copies exist only inside OnSend, while the clipboard
        /// names, the result entries and the tracked count all come from these originals.
        /// </summary>
        private readonly string[] _filesPaths;
        private readonly AmazonAccount _account;
        /// <summary>
        /// One uploader serves the whole form; its event handlers are attached for each send and
        /// detached when that send ends.
        /// </summary>
        private readonly XAmazonHelper _amazonHelper;
        private System.ComponentModel.IContainer components;
        private XAmazonUserControl amazonSharingUc;
        private static readonly XLogger logger = new XLogger("AmazonSharingForm");

        public AmazonSharingForm(string[] filesPaths, AmazonAccount account)
        {
            logger.StartMethod("ctor", "filesPaths", filesPaths.ToStringLogger());

            InitializeComponent();
            Text = "Amazon S3";
            SetSharingLogo(account.Image32, account.ImageKey);
            _filesPaths = filesPaths;
            _account = account;

            // The bucket name comes from the account's Identifier, and the keys and region are
            // copied from the account once, here.
            _amazonHelper = new XAmazonHelper
            {
                AccessKey = _account.AccessKey,
                SecretAccessKey = _account.SecretAccessKey,
                Region = _account.Region,
                BucketName = _account.Identifier
            };

            // With auto-close on, the panel is neither loaded with the account nor initialised,
            // and Send is clicked directly from the constructor.
            if (!App.Instance.Settings.SharingAutoClose)
            {
                amazonSharingUc.LoadAccount(_account);
                amazonSharingUc.Init(filesPaths, _amazonHelper);
            }
            else
                // submit send
                btnSend.PerformClick();
        }

        /// <summary>
        /// The panel's folder is saved before the base closing logic runs. If saving throws, the
        /// base handler is skipped and the error is shown instead.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            logger.StartMethod();
            try
            {
                amazonSharingUc.SaveFolder();
                base.OnClosing(e);
            }
            catch (Exception ex)
            {
                this.TryShowExceptionMessage(ex, "AmazonSharingForm.OnClosing");
            }
        }



        protected override void OnSend()
        {
            logger.StartMethod();
            try
            {
                // Without a destination path nothing is sent and no handlers are attached.
                if (string.IsNullOrEmpty(amazonSharingUc.CurrentPathText))
                    return;

                // A running upload is cancelled first, and queued window messages are then pumped
                // so that UI work posted by the cancellation runs before the new handlers are
                // attached.
                if (_amazonHelper.Running)
                {
                    _amazonHelper.CancelOperation(1000);
                    Application.DoEvents();
                }

                // Image files are replaced by the file that GetBrandedPath returns, while other
                // files are sent as they are; the order of paths follows the order of _filesPaths.
                var paths = new string[_filesPaths.Length];
                for (var i = 0; i < _filesPaths.Length; i++)
                {
                    var filePath = _filesPaths[i];
                    if (global::ImageEditor.MediaHelper.GetMediaType(filePath, true) == MediaType.Image)
                        paths[i] = global::ImageEditor.ImageHelper.GetBrandedPath(filePath);
                    else
                        paths[i] = filePath;
                }

                // The panel stays unhooked while the upload runs and is hooked again in the status
                // handler once it ends, whatever the outcome.
                amazonSharingUc.UnHook();

                // Handlers are added for each send and removed on completion; without that
                // removal, a second send would run each handler twice.
                _amazonHelper.ProgressChanged += AmazonHelper_ProgressChanged;
                _amazonHelper.StatusChanged += AmazonHelper_StatusChanged;
                _amazonHelper.StartUpload(paths, amazonSharingUc.CurrentPathText, null);
            }
            catch (Exception ex)
            {
                logger.Exception("OnSend", ex);
                XMessageBox.ShowError(this, ex.Message, "AmazonSharingForm.OnSend");
            }
        }

        /// <summary>
        /// While an upload runs, Cancel only asks the uploader to stop and keeps the dialog open by
        /// resetting DialogResult to None. The finished-with-cancel status then calls CancelUpload.
        /// When nothing is running, the base cancel behaviour applies.
        /// </summary>
        protected override void OnCancel()
        {
            logger.StartMethod();
            try
            {
                if (_amazonHelper != null && _amazonHelper.Running)
                {
                    _amazonHelper.CancelOperation(1000);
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
                XMessageBox.ShowError(this, ex.Message, "AmazonSharingForm.OnCancel");
            }
        }

        #region Events
        private void AmazonHelper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "AmazonHelper_ProgressChanged", "e.Percent", e.Percent);
            try
            {
                // A value outside the bar's Minimum..Maximum range makes ProgressBar throw, and
                // the catch below handles it.
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                logger.Exception("AmazonHelper_ProgressChanged", ex);
                this.TryShowExceptionMessage(ex, "AmazonSharingForm.AmazonHelper_ProgressChanged");
            }
        }

        /// <summary>
        /// Builds the clipboard line for one file from the panel's template, replacing every
        /// occurrence of [filename]. For example, the template "shots/[filename]" with the path
        /// C:\a\b.png gives "shots/b.png". An empty template returns the path unchanged.
        /// </summary>
        private string GetFinalFileName(string path)
        {
            if (string.IsNullOrEmpty(amazonSharingUc.ClipboardText))
                return path;
            return amazonSharingUc.ClipboardText.Replace("[filename]", System.IO.Path.GetFileName(path));
        }

        private void AmazonHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            logger.StartMethod("AmazonHelper_StatusChanged", "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);
            try
            {
                // The upload can outlive the dialog, so an event that arrives once the dialog is
                // disposed or before its handle exists is ignored.
                if (IsDisposed || !Created)
                    return;

                // Running true marks the start and switches the base form into its uploading
                // state; false marks the end.
                if (e.Running)
                {
                    // Operation started
                    StartUpload();
                }
                else
                {
                    // Operation finished
                    _amazonHelper.StatusChanged -= AmazonHelper_StatusChanged;
                    _amazonHelper.ProgressChanged -= AmazonHelper_ProgressChanged;
                    amazonSharingUc.Hook();

                    // Cancelled is checked before Exception, so a cancelled run never shows an
                    // error box.
                    if (e.Cancelled)
                    {
                        CancelUpload();
                        return;
                    }

                    if (e.Exception != null)
                    {
                        // The inner exception's message is shown when one exists; otherwise the
                        // outer message is shown.
                        var message = e.Exception.InnerException == null ? e.Exception.Message : e.Exception.InnerException.Message;
                        logger.Error("AmazonHelper_StatusChanged", 1, "message", message);
                        XMessageBox.ShowError(this, message, "AmazonSharingForm_StatusChanged");
                        CancelUpload();
                        return;
                    }

                    var result = (List<string>)e.Result;
                    // With no template, the uploader's links are used. The last link goes to the
                    // clipboard, result[0] is stored as the edit URL, and result[1] and result[2]
                    // are stored as view URLs. For example, with three links the third is copied,
                    // and links beyond the third are not stored.
                    if (string.IsNullOrWhiteSpace(amazonSharingUc.ClipboardText))
                    {
                        XClipboard.SetText(this, result[result.Count - 1]);

                        if (result.Count > 0)
                        {
                            AddResultData(_account, _filesPaths, Resources2.EditUrl, result[0]);
                            if (result.Count > 1)
                            {
                                AddResultData(_account, _filesPaths, Resources2.ViewUrl, result[1]);
                                if (result.Count > 2)
                                    AddResultData(_account, _filesPaths, Resources2.ViewUrl, result[2]);
                            }
                        }
                    }
                    else
                    {
                        // With a template, one line is written per original file and stored as a
                        // custom path; the links returned by the uploader are not used.
                        var sb = new StringBuilder();
                        foreach (var filePath in _filesPaths)
                        {
                            var finalFileName = GetFinalFileName(filePath);
                            sb.AppendLine(finalFileName);
                            AddResultData(_account, _filesPaths, Resources2.CustomPath, finalFileName);
                        }

                        var text = sb.ToString();
                        // Drops the final line break added by AppendLine, which is two characters
                        // on Windows. For example, "shots/a.png\r\nshots/b.png\r\n" becomes
                        // "shots/a.png\r\nshots/b.png".
                        text = text.Substring(0, text.Length - 2);
                        XClipboard.SetText(this, text);
                    }

                    // Records the share with the account's sharing type and the number of files.
                    ImageEditor.LicenseManager2.Tracker.TrackEvent("Sharing", _account.SharingType.ToString(), _filesPaths.Length.ToString());

                    // The path and template are written back to the account only after a
                    // successful upload; the cancelled and failed branches return earlier.
                    _account.Folder = amazonSharingUc.CurrentPathText;
                    _account.Clipboard = amazonSharingUc.ClipboardText;
                    FinishUpload();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("AmazonHelper_StatusChanged", ex);
                ((Form)null).TryShowExceptionMessage(ex, "AmazonSharingForm_StatusChanged");
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the panel on the base form's destination tab. Because Dock is Fill, the panel
        /// takes the tab's client area, so the Location and Size set here are overridden. Layout is
        /// suspended so that all the settings apply in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            amazonSharingUc = new XAmazonUserControl();
            tpDestination.SuspendLayout();
            SuspendLayout();
            // 
            // tpDestination
            // 
            tpDestination.Controls.Add(amazonSharingUc);
            // 
            // amazonSharingUc
            // 
            amazonSharingUc.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            amazonSharingUc.Dock = DockStyle.Fill;
            amazonSharingUc.ForeColor = System.Drawing.Color.White;
            amazonSharingUc.Location = new System.Drawing.Point(3, 3);
            amazonSharingUc.Name = "dropboxSharingUc";
            amazonSharingUc.Size = new System.Drawing.Size(460, 324);
            amazonSharingUc.TabIndex = 0;
            // 
            // AmazonSharingForm
            // 
            Name = "AmazonSharingForm";
            Text = "AmazonSharingForm";
            tpDestination.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
