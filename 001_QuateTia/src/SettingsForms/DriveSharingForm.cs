/*
 * Runs the Google Drive upload dialog for a set of local files, handing folder browsing and
 * options to the embedded DriveSharingUc and the transfer itself to a DriveHelper. The form and
 * the user control share one DriveHelper and both listen to its StatusChanged event, so OnSend
 * detaches the control's handler before an upload and Helper_StatusChanged reattaches it once the
 * upload ends. Progress and status events drive the progress bar and the end of the upload. On
 * success the chosen folder id and path are written back to the DriveAccount for the next session.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Http;
using Google.Apis.Upload;
using Google.Apis.Util.Store;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
    /// <summary>
    /// Full feature Google Drive sharing form.
    /// </summary>
    class DriveSharingForm : SharingForm
    {
        #region Static Fields

        static readonly XLogger log = new XLogger("DriveSharingForm", false);

        #endregion

        #region Fields

        /// <summary>
        /// Paths exactly as passed in; OnSend uploads converted copies for images, but results and
        /// telemetry still report these originals.
        /// </summary>
        readonly string[] filesPaths;
        readonly DriveAccount account;
        /// <summary>
        /// The same instance is handed to sharingUc.Init, so folder scans and uploads run through
        /// one helper and only one operation can be running at a time.
        /// </summary>
        DriveHelper driveHelper;
        IContainer components;
        DriveSharingUc sharingUc;

        #endregion

        #region Constructors

        public DriveSharingForm(string[] filesPaths, DriveAccount account)
        {
            XLogger logger = log;
            string methodName = "ctor";
            object[] args = new object[2];
            args[0] = "filesPaths";
            args[1] = filesPaths.ToStringLogger();
            logger.StartMethod(methodName, args);
            
            InitializeComponent();

            this.Text = "Google Drive";
            this.SetSharingLogo(account.Image32, account.ImageKey);
            
            this.filesPaths = filesPaths;
            this.account = account;
            // The helper is bound to the account's user id, which is the key under which its
            // Google credentials are looked up.
            driveHelper = new DriveHelper(this.account.UserId);
            
            sharingUc.LoadAccount(this.account);
            
            // With auto-close on, the folder tree is never initialised, so the control's helper
            // stays null and OnSend falls back to the account's saved folder id and path.
            if (!App.Instance.Settings.SharingAutoClose)
            {
                sharingUc.Init(filesPaths, driveHelper);
            }
            else
            {
                // Clicks btnSend as soon as the form is first shown, so the upload starts without
                // any user input.
                Shown += (sender, e) => btnSend.PerformClick();
            }
        }

        #endregion
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            log.StartMethod("OnFormClosing");
            
            try
            {
                // Stops any folder scan still running in the control (500 ms timeout) before the
                // form goes away.
                sharingUc.CancelOperation();
                base.OnFormClosing(e);
            }
            catch (Exception exception)
            {
                log.Exception("OnFormClosing", exception);
                ErrorReporter.ShowException(this, exception, "DriveSharingForm.OnFormClosing");
            }
        }

        protected override void OnSend()
        {
            log.StartMethod("OnSend");
            
            try
            {
                // HasDestinationFolder decides from the path shown in the control; when it returns
                // false, nothing is uploaded and the form stays open.
                if (!HasDestinationFolder(sharingUc.DestinationFolderPath))
                {
                    return;
                }
                
                // A folder scan may still be running on the shared helper. It is cancelled, then
                // pending window messages are pumped around a short sleep so the cancelled scan's
                // events are handled before the helper is reused.
                if (driveHelper.Running)
                {
                    driveHelper.CancelOperation(2000);
                    Application.DoEvents();
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
                
                // SelectedFolderId is null when no tree node is selected or the tree was never
                // built; the folder saved on the account is used then.
                string folderId = sharingUc.SelectedFolderId ?? account.FolderId;

                // Builds an array matched index by index to filesPaths: image files are replaced
                // by the path ImageTools.GetShareablePath returns, and every other file is
                // uploaded as is.
                string[] paths = new string[filesPaths.Length];
                for (int i = 0; i < filesPaths.Length; i++)
                {
                    string path = filesPaths[i];
                    if (MediaDetector.GetMediaType(path, true) == MediaType.Image)
                    {
                        paths[i] = ImageTools.GetShareablePath(path);
                    }
                    else
                    {
                        paths[i] = path;
                    }
                }
                // The control's handler reads every finished result as a folder listing, so it
                // must not see the upload's completion; Helper_StatusChanged hooks it back
                // afterwards.
                sharingUc.UnHook();
                driveHelper.ProgressChanged += Helper_ProgressChanged;
                driveHelper.StatusChanged += Helper_StatusChanged;
                // The checkbox state is saved on the account so LoadAccount shows it again next
                // time.
                account.GeneratePublicLink = sharingUc.GeneratePublicLink;
                driveHelper.BeginUpload(paths, folderId, sharingUc.GeneratePublicLink, folderId);
            }
            catch (Exception exception)
            {
                log.Exception("OnSend", exception);
                QuateTia.RalreTro.XMessageBox.ShowError(this, exception.Message, "DriveSharingForm.OnSend");
            }
        }

        protected override void OnCancel()
        {
            log.StartMethod("OnCancel");
            
            try
            {
                if (driveHelper != null && driveHelper.Running)
                {
                    driveHelper.CancelOperation(2000);
                    // DialogResult None keeps the form open while a running operation is being
                    // cancelled; the form only closes through the base class once nothing is
                    // running.
                    DialogResult = DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception exception)
            {
                log.Exception("OnCancel", exception);
                QuateTia.RalreTro.XMessageBox.ShowError(this, exception.Message, "DriveSharingForm.OnCancel");
            }
        }

        void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            log.StartMethod(XLoggerLevel.Debug, "DriveHelper_ProgressChanged", "e.Percent", e.Percent);
            
            try
            {
                // ProgressBar.Value throws if the percentage is outside the bar's range, and the
                // catch below reports it.
                progressBar.Value = e.Percent;
            }
            catch (Exception exception)
            {
                log.Exception("DriveHelper_ProgressChanged", exception);
                ErrorReporter.ShowException(this, exception, "DriveSharingForm.DriveHelper_ProgressChanged");
            }
        }

        void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            log.StartMethod("Helper_StatusChanged", "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);
            
            try
            {
                if (IsDisposed || !Created)
                {
                    return;
                }

                XDpiAware.Activate("DriveSharingForm.Helper_StatusChanged", false);
                
                // A start notification only updates the UI; the handlers stay attached until the
                // final notification arrives.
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
                        Exception exception = e.Exception;
                        // Prefers the inner exception's message, since it usually carries the
                        // actual API or network cause.
                        var message = exception.InnerException == null ? exception.Message : exception.InnerException.Message;
                        log.Error("Helper_StatusChanged", 1, "message", message);
                        QuateTia.RalreTro.XMessageBox.ShowError(this, message, "DriveSharingForm.Helper_StatusChanged");
                        CancelUpload();
                    }
                    else
                    {
                        // On success the result is the view URL. It is copied to the clipboard and
                        // recorded as the share result for the original files.
                        string viewUrl = (string)e.Result;
                        XClipboard.SetText(this, viewUrl, false);
                        AddResultData(account, filesPaths, Resources2.ViewUrl, viewUrl, null);
                        Telemetry.Instance.TrackEvent("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());
                        // The tag carries the id of the folder the upload went to; it becomes the
                        // default destination next time, along with the path shown in the control.
                        account.FolderId = (string) e.Tag;
                        account.FolderPath = sharingUc.DestinationFolderPath;
                        FinishUpload();
                    }
                }
                finally
                {
                    // Runs for cancellation, error and success alike, so the helper's events
                    // return to the folder tree for any later scan.
                    driveHelper.StatusChanged -= Helper_StatusChanged;
                    driveHelper.ProgressChanged -= Helper_ProgressChanged;
                    sharingUc.Hook();
                }
            }
            catch (Exception exception)
            {
                log.Exception("Helper_StatusChanged", exception);
                ErrorReporter.ShowException(null, exception, "DriveSharingForm.Helper_StatusChanged");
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

        void InitializeComponent()
        {
            this.sharingUc = new DriveSharingUc();
            this.tpDestination.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpDestination
            // 
            this.tpDestination.Controls.Add(this.sharingUc);
            // 
            // sharingUc
            // 
            this.sharingUc.BackColor = Color.FromArgb(55, 55, 55);
            this.sharingUc.Dock = DockStyle.Fill;
            this.sharingUc.ForeColor = Color.White;
            this.sharingUc.Location = new Point(3, 3);
            this.sharingUc.Name = "sharingUc";
            this.sharingUc.Size = new Size(460, 320);
            this.sharingUc.TabIndex = 0;
            // 
            // DriveSharingForm
            // 
            this.Name = "DriveSharingForm";
            this.Text = "DriveSharingForm";
            this.tpDestination.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
