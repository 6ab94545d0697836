/*
 * Uploads the given files to a OneDrive folder chosen in an embedded OneDriveSharingControl. The
 * constructor builds one loader from the account token and shares it with the control. With the
 * auto-close setting on, the tree is never initialized and Send is clicked once the form is shown,
 * so the control's label still holds the saved folder. OnSend takes status events from the
 * control, subscribes the form's own progress and status handlers, and starts the upload.
 * Helper_StatusChanged reacts to the result and, once the upload ends, hands the events back to
 * the control. Cancel during a running operation stops that operation instead of closing the form.
 */
using OneDriveFolderLoader = global::ImageEditor.OneDriveService;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
    internal class OneDriveSharingForm : SharingForm
    {
        private static readonly XLogger logger = new XLogger(nameof(OneDriveSharingForm));
        private readonly string[] filesPaths;
        private readonly OneDriveAccount account;
        private readonly OneDriveFolderLoader folderLoader;
        private System.ComponentModel.IContainer components;
        private OneDriveSharingControl sharingUc;

        public OneDriveSharingForm(string[] filesPaths, OneDriveAccount account)
        {
            logger.StartMethod("ctor", "filesPaths", XLoggerExtensions.ToStringLogger(filesPaths));

            InitializeComponent();

            Text = "OneDrive";
            SetSharingLogo(account.Image32, account.ImageKey);
            this.filesPaths = filesPaths;
            this.account = account;
            // The loader gets the account token before the control or OnSend can use it.
            folderLoader = new OneDriveFolderLoader {aikt = this.account.Token};
            // LoadAccount has to come before Init, which reads the account's folder.
            sharingUc.LoadAccount(this.account);
            if (!App.Instance.Settings.SharingAutoClose)
            {
                sharingUc.Init(filesPaths, folderLoader);
                return;
            }

            // Only in auto-close mode; the control's loader then stays null, so its Hook and
            // CancelOperation do nothing.
            Shown += (s, e) => btnSend.PerformClick();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            logger.StartMethod(nameof(OnFormClosing));

            try
            {
                // Stops a folder listing that is still running before the form closes.
                sharingUc.CancelOperation();
                base.OnFormClosing(e);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException(this, ex, GetType().Name + "." + nameof(OnFormClosing));
            }
        }

        protected override void OnSend()
        {
            logger.StartMethod(nameof(OnSend));

            try
            {
                if (!HasDestinationFolder(sharingUc.SelectedFolderPath)) return;

                // A folder listing may still be running on the shared loader, so it is cancelled
                // and UI messages are pumped briefly before the upload starts.
                if (folderLoader.Running)
                {
                    folderLoader.CancelOperation(2000);
                    Application.DoEvents();
                    Thread.Sleep(100);
                    Application.DoEvents();
                }

                // paths matches filesPaths by index: images are replaced by the result of
                // ImageTools.hoa and other files are passed unchanged.
                var paths = new string[filesPaths.Length];
                for (var i = 0; i < filesPaths.Length; i++)
                {
                    var filesPath = filesPaths[i];
                    if (MediaDetector.GetMediaType(filesPath, true) == MediaType.Image)
                    {
                        paths[i] = ImageTools.hoa(filesPath);
                    }
                    else
                    {
                        paths[i] = filesPath;
                    }
                }

                // Without this, the tree's handler would also receive the upload's status events
                // and treat them as folder listings.
                sharingUc.UnHook();

                folderLoader.ProgressChanged += Helper_ProgressChanged;
                folderLoader.StatusChanged += Helper_StatusChanged;
                // The checkbox state is stored on the account so the next dialog starts with the
                // same choice.
                account.GeneratePublicLink = sharingUc.GeneratePublicLink;
                folderLoader.jad(paths, sharingUc.SelectedFolderPath, sharingUc.GeneratePublicLink);
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(OnSend), ex);
                XMessageBox.ShowError(this, ex.Message, GetType().Name + "." + nameof(OnSend));
            }
        }

        protected override void OnCancel()
        {
            logger.StartMethod(nameof(OnCancel));

            try
            {
                if (folderLoader != null && folderLoader.Running)
                {
                    folderLoader.CancelOperation(2000);
                    // Clearing DialogResult keeps the form open while the cancel request is
                    // handled.
                    DialogResult = DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception ex)
            {
                logger.Exception(nameof(OnCancel), ex);
                XMessageBox.ShowError(this, ex.Message, GetType().Name + "." + nameof(OnCancel));
            }
        }

        private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "OneDriveHelper_ProgressChanged", "e.Percent", e.Percent);

            try
            {
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                logger.Exception("OneDriveHelper_ProgressChanged", ex);
                ErrorReporter.ShowException(this, ex, GetType().Name + ".OneDriveHelper_ProgressChanged");
            }
        }

        private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            logger.StartMethod(nameof(Helper_StatusChanged), "e.Running", e.Running, "e.Cancelled", e.Cancelled,
                "e.Exception", e.Exception);

            try
            {
                if(IsDisposed || !Created) return;

                XDpiAware.Activate(GetType().Name + "." + nameof(Helper_StatusChanged));
                // Running events return before the inner try, so the handlers stay subscribed
                // until the final event.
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
                        return;
                    }

                    if (e.Exception != null)
                    {
                        // The inner exception's message is shown when there is one.
                        var errorMessage = e.Exception.InnerException == null
                            ? e.Exception.Message
                            : e.Exception.InnerException.Message;
                        logger.Error(nameof(Helper_StatusChanged), 1, "message", errorMessage);
                        XMessageBox.ShowError(this, errorMessage, GetType().Name + "." + nameof(Helper_StatusChanged));
                        CancelUpload();
                        return;
                    }

                    // The last link goes to the clipboard, the first is recorded as an edit URL,
                    // and the second and third as view URLs. With two links, the clipboard gets
                    // the second one.
                    var sharedUrl = (System.Collections.Generic.List<string>) e.Result;
                    if (sharedUrl.Count > 0)
                    {
                        XClipboard.SetText(this, sharedUrl[sharedUrl.Count - 1]);
                        AddResultData(account, filesPaths, Resources2.EditUrl, sharedUrl[0]);
                        if (sharedUrl.Count > 1)
                        {
                            AddResultData(account, filesPaths, Resources2.ViewUrl, sharedUrl[1]);
                            if (sharedUrl.Count > 2)
                            {
                                AddResultData(account, filesPaths, Resources2.ViewUrl, sharedUrl[2]);
                            }
                        }
                    }

                    Telemetry.aier.hdz("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());
                    // The folder is saved only after a successful upload, so the tree opens there
                    // next time.
                    account.Folder = sharingUc.SelectedFolderPath;
                    FinishUpload();
                }
                finally
                {
                    // Runs after cancel, error and success alike, returning status events to the
                    // control's tree.
                    folderLoader.StatusChanged -= Helper_StatusChanged;
                    folderLoader.ProgressChanged -= Helper_ProgressChanged;
                    sharingUc.Hook();
                }
            }
            catch (Exception exception)
            {
                logger.Exception(nameof(Helper_StatusChanged), exception);
                ErrorReporter.ShowException(null, exception, GetType().Name + "." + nameof(Helper_StatusChanged));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The loader belongs to this form, so it is disposed with it.
                folderLoader?.Dispose();
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            sharingUc = new OneDriveSharingControl();
            tpDestination.SuspendLayout();
            SuspendLayout();
            tpDestination.Controls.Add(sharingUc);
            sharingUc.BackColor = Color.FromArgb(55, 55, 55);
            sharingUc.Dock = DockStyle.Fill;
            sharingUc.ForeColor = Color.White;
            sharingUc.Location = new Point(3, 3);
            sharingUc.Name = "dropboxSharingUc";
            sharingUc.Size = new Size(460, 324);
            sharingUc.TabIndex = 0;
            Name = "OneDriveSharingForm";
            Text = "OneDriveSharingForm";
            tpDestination.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
