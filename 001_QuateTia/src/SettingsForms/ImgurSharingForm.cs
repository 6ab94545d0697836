/*
 * A dialog that uploads a set of files to Imgur through one ImgurUploader. The uploader is first
 * lent to the embedded album picker for the album list and then used by the form for the upload.
 * OnSend stops any album fetch, prepares image files, detaches the picker and subscribes the
 * form's own progress and status handlers before starting the upload. When the upload ends, the
 * status handler unsubscribes them and reattaches the picker. It then either cancels or records
 * the results, copies the links to the clipboard and saves the chosen album on the account.
 * Anonymous accounts and the auto-close setting skip the picker and send at once.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;

#endregion

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
    internal class ImgurSharingForm : SharingForm
    {
        #region Private Fields

        private static readonly XLogger logger = new XLogger("ImgurSharingForm", false);

        /// <summary>
        /// Kept as passed in; OnSend builds its own list of prepared paths, and these originals are
        /// what AddResultData and telemetry receive.
        /// </summary>
        private readonly string[] filesPaths;
        private readonly ImgurAccount account;
        private readonly ImgurUploader helper;

        private IContainer components;
        private ImgurSharingControl sharingUc;

        #endregion

        #region Public Constructors

        public ImgurSharingForm(string[] filesPaths, ImgurAccount account)
        {
            logger.StartMethod("ctor", "filesPaths", filesPaths.ToStringLogger());
            InitializeComponent();

            Text = "Imgur";
            SetSharingLogo(account.Image32, account.ImageKey);
            this.filesPaths = filesPaths;
            this.account = account;
            helper = new ImgurUploader(this.account);

            sharingUc.SetAccount(this.account);
            // SetAccount runs first because the picker reads account.Album when album results
            // arrive. With auto-close on or an anonymous account no album list is fetched and the
            // send button is clicked straight away, with AlbumId still null.
            if (!App.Instance.Settings.SharingAutoClose && !this.account.Anonymous)
                sharingUc.Init(filesPaths, helper);
            else
                btnSend.PerformClick();
        }

        #endregion

        #region Protected Methods

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            logger.StartMethod();

            try
            {
                // Stops a running album fetch before the base closing logic runs, so the uploader
                // is not left fetching after the form closes.
                sharingUc.CancelOperation();
                base.OnFormClosing(e);
            }
            catch (Exception ex)
            {
                ErrorReporter.ShowException((System.Windows.Forms.Form)this, ex, "ImgurSharingForm.OnFormClosing");
            }
        }

        protected override void OnSend()
        {
            logger.StartMethod();
            try
            {
                // The uploader may still be fetching albums for the picker. It is cancelled, and
                // the message loop is pumped twice around a short pause so pending status events
                // are handled before the same uploader is reused for the upload.
                if (helper.Running)
                {
                    helper.CancelOperation(2000);
                    Application.DoEvents();
                    Thread.Sleep(100);
                    Application.DoEvents();
                }

                // jobFilesPaths matches filesPaths index for index: image files are replaced by
                // the path PrepareImageForUpload returns, and other media go through unchanged.
                var jobFilesPaths = new string[filesPaths.Length];
                for (var i = 0; i < filesPaths.Length; i++)
                {
                    var filePath = filesPaths[i];
                    if (MediaDetector.GetMediaType(filePath, true) == MediaType.Image)
                        jobFilesPaths[i] = ImageTools.PrepareImageForUpload(filePath);
                    else
                        jobFilesPaths[i] = filePath;
                }

                // The picker is detached first because its handler casts every result to an album
                // array and would fail on the upload's string results.
                sharingUc.UnHook();

                helper.ProgressChanged += Helper_ProgressChanged;
                helper.StatusChanged += Helper_StatusChanged;

                // AlbumId is null when no album, or an error node, is picked.
                helper.BeginUpload(jobFilesPaths, sharingUc.AlbumId, null);
            }
            catch (Exception ex)
            {
                logger.Exception(ex);
                XMessageBox.ShowError(this, ex.Message, "ImgurSharingForm.OnSend");
            }
        }

        protected override void OnCancel()
        {
            logger.StartMethod();
            try
            {
                // While an operation runs, Cancel only requests a stop and sets DialogResult to
                // None so the dialog stays open; the status handler then finishes the cancel. Once
                // idle, the base cancel applies.
                if ((helper != null) && helper.Running)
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
                logger.Exception("OnCancel", ex);
                XMessageBox.ShowError(this, ex.Message, "ImgurSharingForm.OnCancel");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            logger.StartMethod(XLoggerLevel.Debug, "ImgurHelper_ProgressChanged", "e.Percent", e.Percent);
            try
            {
                // A percentage outside the progress bar's range makes Value throw; the catch
                // reports it and the upload itself carries on.
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                logger.Exception("ImgurHelper_ProgressChanged", ex);
                ErrorReporter.ShowException((System.Windows.Forms.Form)this, ex, "ImgurSharingForm.ImgurHelper_ProgressChanged");
            }
        }

        private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            logger.StartMethod("Helper_StatusChanged",
                "e.Running", e.Running,
                "e.Cancelled", e.Cancelled,
                "e.Exception", e.Exception);

            try
            {
                // Events arriving after the form is disposed, or before its handle exists, are
                // ignored so no control is touched.
                if (IsDisposed || !Created)
                    return;

                XDpiAware.Activate("ImgurSharingForm.Helper_StatusChanged", false);

                // A running event switches the base form into its uploading state; any later event
                // ends the upload.
                if (e.Running)
                {
                    StartUpload();
                    return;
                }

                // Both handlers are removed before the outcome is handled, so a later OnSend
                // starts with one subscription each, and the uploader goes back to the picker.
                helper.StatusChanged -= Helper_StatusChanged;
                helper.ProgressChanged -= Helper_ProgressChanged;
                sharingUc.Hook();

                if (e.Cancelled)
                {
                    CancelUpload();
                    return;
                }

                // An upload error is shown to the user and then handled like a cancel.
                if (e.Exception != null)
                {
                    var msg = e.Exception.Message;

                    logger.Error("Helper_StatusChanged", 1, "message", msg);
                    XMessageBox.ShowError(this, msg, "ImgurSharingForm.Helper_StatusChanged");
                    CancelUpload();
                    return;
                }

                // Results arrive as a flat list. A plain entry is paired with the entry after it,
                // which ++i consumes. An entry starting with "album:" records the album and
                // replaces all text gathered so far with its id. Example: ["u1","x1","u2","x2"]
                // records two items and copies "u1\r\nu2"; ["u1","x1","album:abc"] copies only
                // "abc".
                var results = (string[])e.Result;
                if ((results != null) && (results.Length >= 1))
                {
                    var sb = new StringBuilder();
                    for (var i = 0; i < results.Length; i++)
                    {
                        var result = results[i];
                        if (result.StartsWith("album:") == false)
                        {
                            AddResultData(account, filesPaths, Resources2.ViewUrl, result, results[++i]);
                            sb.AppendLine(result);
                        }
                        else
                        {
                            var albumId = result.Substring("album:".Length);
                            AddResultData(account, filesPaths, Resources2.AlbumUrl, albumId, null);
                            sb.Clear();
                            sb.AppendLine(albumId);
                        }
                    }

                    var text = sb.ToString();
                    // Drops the final two-character line break added by AppendLine; a non-empty
                    // result list always appends at least one line, so the text is long enough.
                    text = text.Substring(0, text.Length - 2);
                    XClipboard.SetText(this, text, false);
                }

                Telemetry.Instance.TrackEvent("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());

                // Saves the album picked in the panel so the next dialog preselects it; this may
                // be null.
                account.Album = sharingUc.AlbumId;

                FinishUpload();
            }
            catch (Exception ex)
            {
                logger.Exception(ex);
                ErrorReporter.ShowException((System.Windows.Forms.Form)null, ex, "ImgurSharingForm.Helper_StatusChanged");
            }
        }

        /// <summary>
        /// The picker fills the destination tab page that SharingForm provides.
        /// </summary>
        private void InitializeComponent()
        {
            sharingUc = new ImgurSharingControl();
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
            Name = "ImgurSharingForm";
            Text = "ImgurSharingForm";
            tpDestination.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
