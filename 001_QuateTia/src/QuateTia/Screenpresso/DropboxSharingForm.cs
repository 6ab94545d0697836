/*
 * Uploads files to a Dropbox folder from a sharing dialog, optionally with public links, and
 * records the links it gets back. The constructor creates a client for the account and loads the
 * account into the panel. Without auto-close it also initialises the panel; with auto-close it
 * clicks Send once the form is shown. OnSend replaces images with branded copies, stores the
 * public-link choice on the account, attaches progress and status handlers, and starts the upload.
 * When the upload ends, the status handler detaches them and then cancels, reports an error, or
 * copies the last link and stores up to three as results.
 */
using XDropboxUserControl = global::SettingsForms.DropboxSharingUc;
using XDropboxHelper = global::ImageEditing.DropboxClient;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    public class DropboxSharingForm : SharingForm
    {
        /// <summary>
        /// Original paths. Result entries and the tracked count use them; the branded copies are
        /// built only in OnSend.
        /// </summary>
        private readonly string[] _filesPaths;
        private readonly DropboxAccount _account;
        private readonly XDropboxHelper _dropboxHelper;
        private System.ComponentModel.IContainer components;
        private XDropboxUserControl dropboxSharingUc;
        private static readonly XLogger logger = new XLogger("DropboxSharingForm");

        public DropboxSharingForm(string[] filesPaths, DropboxAccount account)
        {
            logger.StartMethod("ctor", "filesPaths", filesPaths.ToStringLogger());

            InitializeComponent();
            Text = "Dropbox";
            SetSharingLogo(account.Image32, account.ImageKey);
            _filesPaths = filesPaths;
            _account = account;

            // The client reads and refreshes the tokens of the account it is given.
            _dropboxHelper = new XDropboxHelper(_account);

            // The account's folder and link choice are what an automatic send uses.
            dropboxSharingUc.LoadAccount(_account);
            // Auto-close defers the click to Shown, so the send starts once the form is displayed
            // and created; the status handler drops events until Created is true.
            if (!App.Instance.Settings.SharingAutoClose)
            {
                dropboxSharingUc.Init(filesPaths, _dropboxHelper);
            }
            else
                // submit send
                Shown += (sender, e) => btnSend.PerformClick();
        }

        /// <summary>
        /// Saving the panel's folder comes first; if it throws, the base closing logic is skipped
        /// and the error is shown.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            logger.StartMethod();
            try
            {
                dropboxSharingUc.SaveFolder();
                base.OnClosing(e);
            }
            catch (Exception ex)
            {
                this.TryShowExceptionMessage(ex, "DropboxSharingForm.OnClosing");
            }
        }



        protected override void OnSend()
        {
            logger.StartMethod();
            try
            {
                // When no folder is chosen, no upload starts and no handlers are attached.
                if (string.IsNullOrEmpty(dropboxSharingUc.CurrentFolder))
                    return;

                // A previous upload that is still running is cancelled, and pending window
                // messages are pumped before another upload starts.
                if (_dropboxHelper.Running)
                {
                    _dropboxHelper.CancelOperation(1000);
                    Application.DoEvents();
                }

                // Image files are replaced by the file that GetBrandedPath returns, while other
                // files are sent as they are, in the same order.
                var paths = new string[_filesPaths.Length];
                for (var i = 0; i < _filesPaths.Length; i++)
                {
                    var filePath = _filesPaths[i];
                    if (global::ImageEditor.MediaHelper.GetMediaType(filePath, true) == MediaType.Image)
                        paths[i] = global::ImageEditor.ImageHelper.GetBrandedPath(filePath);
                    else
                        paths[i] = filePath;
                }

                // Unhooked here and hooked again in the status handler when the upload ends,
                // whichever way it ends.
                dropboxSharingUc.UnHook();

                // Handlers attach on each send and detach on completion, which keeps one
                // subscription per upload.
                _dropboxHelper.ProgressChanged += DropboxHelper_ProgressChanged;
                _dropboxHelper.StatusChanged += DropboxHelper_StatusChanged;
                // The public-link choice is stored on the account before the upload, so it is kept
                // even if the upload fails or is cancelled, unlike Folder, which is written only
                // on success.
                _account.GeneratePublicLink = dropboxSharingUc.WantsPublicLink;
                _dropboxHelper.UploadFilesAsync(paths, dropboxSharingUc.CurrentFolder, dropboxSharingUc.WantsPublicLink, null);
            }
            catch (Exception ex)
            {
                logger.Exception("OnSend", ex);
                XMessageBox.ShowError(this, ex.Message, "DropboxSharingForm.OnSend");
            }
        }

        /// <summary>
        /// While busy, Cancel requests a stop and keeps the dialog open with DialogResult None; the
        /// status handler's cancelled branch then finishes the job.
        /// </summary>
        protected override void OnCancel()
        {
            logger.StartMethod();
            try
            {
                if (_dropboxHelper != null && _dropboxHelper.Running)
                {
                    _dropboxHelper.CancelOperation(1000);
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
                XMessageBox.ShowError(this, ex.Message, "DropboxSharingForm.OnCancel");
            }
        }

        #region Events
        private void DropboxHelper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "DropboxHelper_ProgressChanged", "e.Percent", e.Percent);
            try
            {
                // A Percent outside the bar's range throws, and the catch reports it.
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                logger.Exception("DropboxHelper_ProgressChanged", ex);
                this.TryShowExceptionMessage(ex, "DropboxSharingForm.DropboxHelper_ProgressChanged");
            }
        }

        private void DropboxHelper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            logger.StartMethod("DropboxHelper_StatusChanged", "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);
            try
            {
                // Events that arrive after the dialog is disposed or before its handle exists are
                // dropped.
                if (IsDisposed || !Created)
                    return;

                if (e.Running)
                {
                    // Operation started
                    StartUpload();
                }
                else
                {
                    // Operation finished
                    _dropboxHelper.StatusChanged -= DropboxHelper_StatusChanged;
                    _dropboxHelper.ProgressChanged -= DropboxHelper_ProgressChanged;
                    dropboxSharingUc.Hook();

                    // Cancellation takes priority over an exception, so a cancelled upload shows
                    // no error.
                    if (e.Cancelled)
                    {
                        CancelUpload();
                        return;
                    }

                    if (e.Exception != null)
                    {
                        // The inner exception's message is shown when one exists.
                        var message = e.Exception.InnerException == null ? e.Exception.Message : e.Exception.InnerException.Message;
                        logger.Error("DropboxHelper_StatusChanged", 1, "message", message);
                        XMessageBox.ShowError(this, message, "DropboxSharingForm_StatusChanged");
                        CancelUpload();
                        return;
                    }

                    var result = (List<string>)e.Result;
                    // With one link, that link goes to the clipboard and is stored as the edit
                    // URL. With three, the third goes to the clipboard, result[0] is the edit URL,
                    // and result[1] and result[2] are view URLs. An empty list copies and stores
                    // nothing.
                    if (result.Count > 0)
                    {
                        XClipboard.SetText(this, result[result.Count - 1]);

                        AddResultData(_account, _filesPaths, Resources2.EditUrl, result[0]);
                        if (result.Count > 1)
                        {
                            AddResultData(_account, _filesPaths, Resources2.ViewUrl, result[1]);
                            if (result.Count > 2)
                                AddResultData(_account, _filesPaths, Resources2.ViewUrl, result[2]);
                        }
                    }

                    // Tracked only after a successful upload, with the file count as the value.
                    ImageEditor.LicenseManager2.Tracker.TrackEvent("Sharing", _account.SharingType.ToString(), _filesPaths.Length.ToString());

                    // The folder used is saved to the account only on success.
                    _account.Folder = dropboxSharingUc.CurrentFolder;
                    FinishUpload();
                }
            }
            catch (Exception ex)
            {
                logger.Exception("DropboxHelper_StatusChanged", ex);
                ((Form)null).TryShowExceptionMessage(ex, "DropboxSharingForm_StatusChanged");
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
            // Container disposal happens only on an explicit Dispose call.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the panel to fill the base form's destination tab, so docking overrides its
        /// Location and Size; layout is suspended while the settings apply.
        /// </summary>
        private void InitializeComponent()
        {
            dropboxSharingUc = new XDropboxUserControl();
            tpDestination.SuspendLayout();
            SuspendLayout();
            // 
            // tpDestination
            // 
            tpDestination.Controls.Add(dropboxSharingUc);
            // 
            // dropboxSharingUc
            // 
            dropboxSharingUc.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
            dropboxSharingUc.Dock = DockStyle.Fill;
            dropboxSharingUc.ForeColor = System.Drawing.Color.White;
            dropboxSharingUc.Location = new System.Drawing.Point(3, 3);
            dropboxSharingUc.Name = "dropboxSharingUc";
            dropboxSharingUc.Size = new System.Drawing.Size(460, 324);
            dropboxSharingUc.TabIndex = 0;
            // 
            // DropboxSharingForm
            // 
            Name = "DropboxSharingForm";
            Text = "DropboxSharingForm";
            tpDestination.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
