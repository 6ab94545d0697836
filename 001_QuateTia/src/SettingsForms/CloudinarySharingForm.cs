/*
 * Uploads a set of files to a Cloudinary account from a sharing dialog. The constructor builds one
 * CloudinaryHelper from the account's credentials and hands it to the embedded
 * CloudinarySharingUc, which uses the same helper to browse folders and presets. On send, the
 * control's status handler is unhooked, this form subscribes to progress and status events, and
 * the upload starts. When the helper reports the end of the upload, the form's handlers are
 * removed and the control's handler is attached again, so only one owner reacts to each helper
 * operation. A successful upload copies the last view URL to the clipboard and stores the chosen
 * folder and preset on the account.
 */
using CloudinaryHelper = global::ImageEditor.CloudinaryHelper;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

using MediaDetector = global::ImageEditor.MediaHelper;
namespace SettingsForms
{
    class CloudinarySharingForm : SharingForm
    {
        static readonly XLogger log = new XLogger("CloudinarySharingForm", false);

        /// <summary>
        /// These are the paths as passed in; the result rows and the telemetry count use this
        /// array, not the transformed list that is uploaded.
        /// </summary>
        readonly string[] filesPaths;
        readonly CloudinaryAccount account;
        /// <summary>
        /// One helper per form, shared with sharingUc for folder listing and used here for the
        /// upload; both kinds of operation raise the same StatusChanged event, hence the
        /// Hook/UnHook handover.
        /// </summary>
        readonly CloudinaryHelper helper;
        System.ComponentModel.IContainer components;
        CloudinarySharingUc sharingUc;

        public CloudinarySharingForm(string[] filesPaths, CloudinaryAccount account)
        {
            log.StartMethod("ctor", "filesPaths", filesPaths.ToStringLogger());
            // InitializeComponent creates sharingUc, so it must run before ApplyAccount and Init
            // below.
            InitializeComponent();

            Text = "Cloudinary";
            SetSharingLogo(account.Image32, account.ImageKey);
            this.filesPaths = filesPaths;
            this.account = account;

            helper = new CloudinaryHelper
            {
                CloudName = this.account.CloudName,
                AccessKey = this.account.AccessKey,
                SecretAccessKey = this.account.SecretAccessKey
            };
            // ApplyAccount must come before Init, because Init reads account.Folder and
            // account.Preset from the account stored here.
            sharingUc.ApplyAccount(this.account);

            // With SharingAutoClose the folder tree is never loaded and the control never gets the
            // helper. A send is requested as soon as the form is shown, and the destination is the
            // saved folder that ApplyAccount put in the label above.
            if (!App.Instance.Settings.SharingAutoClose)
            {
                sharingUc.Init(filesPaths, helper);
            }
            else
            {
                Shown += (s, ev) => btnSend.PerformClick();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            log.StartMethod(nameof(OnFormClosing));
            try
            {
                // Cancels any folder listing still running in the control, with a 500 ms wait,
                // before the base closing logic runs; if this throws, the exception is reported
                // and base.OnFormClosing is skipped.
                sharingUc.CancelOperation();
                base.OnFormClosing(e);
            }
            catch (Exception ex)
            {
                log.Exception(nameof(OnFormClosing), ex);
                ErrorReporter.ShowException(this, ex, "CloudinarySharingForm.OnFormClosing");
            }
        }

        protected override void OnSend()
        {
            log.StartMethod(nameof(OnSend));
            try
            {
                if (!HasDestinationFolder(sharingUc.DestinationFolder))
                {
                    return;
                }

                // A folder listing may still hold the shared helper. It is cancelled with a 2000
                // ms wait, and the message loop is pumped around a 100 ms sleep so that pending
                // status callbacks can run before the helper is reused.
                if (helper.Running)
                {
                    helper.CancelOperation(2000);
                    Application.DoEvents();
                    Thread.Sleep(100);
                    Application.DoEvents();
                }

                // data keeps the same length and order as filesPaths: image files are replaced by
                // the path ImageTools.hoa returns, and other files pass unchanged. For example,
                // {a.png, b.mp4} becomes {hoa(a.png), b.mp4}.
                var data = new string[filesPaths.Length];
                for (int i = 0; i < filesPaths.Length; i++)
                {
                    string path = filesPaths[i];
                    if (MediaDetector.GetMediaType(path, true) == MediaType.Image)
                    {
                        data[i] = ImageTools.hoa(path);
                    }
                    else
                    {
                        data[i] = path;
                    }
                }

                // Unhooking first stops the control's tree handler from treating this upload's
                // status events as a folder listing.
                sharingUc.UnHook();
                helper.ProgressChanged += Helper_ProgressChanged;
                helper.StatusChanged += Helper_StatusChanged;
                // The destination is the control's label text and the preset is the combo
                // selection, which may be the blank entry or null.
                helper.icl(data, sharingUc.DestinationFolder, sharingUc.SelectedPreset, null);
            }
            catch (Exception ex)
            {
                log.Exception(nameof(OnSend), ex);
                XMessageBox.ShowError(this, ex.Message, "CloudinarySharingForm.OnSend");
            }
        }

        protected override void OnCancel()
        {
            log.StartMethod(nameof(OnCancel));
            try
            {
                // While a transfer runs, Cancel only requests cancellation, and DialogResult None
                // keeps the form open; the resulting Cancelled status event then calls
                // CancelUpload. Otherwise the base cancel runs.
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
                log.Exception(nameof(OnCancel), ex);
                XMessageBox.ShowError(this, ex.Message, "CloudinarySharingForm.OnCancel");
            }
        }

        void Helper_ProgressChanged(object sender, XAsync.XProgressChanged2EventArgs e)
        {
            log.StartMethod(XLoggerLevel.Debug, "CloudinaryHelper_ProgressChanged", "e.Percent", e.Percent);
            try
            {
                // e.Percent has to lie inside the progress bar's range; otherwise the setter
                // throws and the catch below reports it.
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                log.Exception("CloudinaryHelper_ProgressChanged", ex);
                ErrorReporter.ShowException(this, ex, "CloudinarySharingForm.CloudinaryHelper_ProgressChanged");
            }
        }

        void Helper_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
        {
            log.StartMethod(nameof(Helper_StatusChanged), "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);
            try
            {
                // Events that arrive after the form is disposed, or before its handle exists, are
                // dropped without touching any controls.
                if (IsDisposed || !Created)
                {
                    return;
                }
                XDpiAware.Activate("CloudinarySharingForm.Helper_StatusChanged", false);

                // A Running event marks the start of the upload. Every non-running event ends it,
                // and the finally below then detaches this form's handlers.
                if (e.Running)
                {
                    StartUpload();
                }
                else
                {
                    try
                    {
                        if (e.Cancelled)
                        {
                            CancelUpload();
                        }
                        else
                        {
                            if (e.Exception != null)
                            {
                                // The inner exception's message is shown when there is one;
                                // otherwise the outer message is shown.
                                var msg = e.Exception.InnerException == null ? e.Exception.Message : e.Exception.InnerException.Message;
                                log.Error(nameof(Helper_StatusChanged), 1, "message", msg);
                                XMessageBox.ShowError(this, msg, "CloudinarySharingForm.Helper_StatusChanged");
                                CancelUpload();
                            }
                            else
                            {
                                // The clipboard receives only the last result's view URL, so a
                                // multi-file upload copies the final file's link, while a result
                                // row is added for every file.
                                var results = (List<CloudinaryHelper.CloudifyUploadResult>)e.Result;
                                XClipboard.SetText(this, results[results.Count - 1].ViewUrl, false);
                                foreach (var result in results)
                                {
                                    AddResultData(account, filesPaths, Resources2.ViewUrl, result.ViewUrl, null);
                                }
                                Telemetry.aier.hdz("Sharing", account.SharingType.ToString(), filesPaths.Length.ToString());
                                // The folder and preset are written back to the account only after
                                // a success, so the next sharing form opens with them.
                                account.Folder = sharingUc.DestinationFolder;
                                account.Preset = sharingUc.SelectedPreset;
                                FinishUpload();
                            }
                        }
                    }
                    finally
                    {
                        // Runs for cancel, error and success alike: this form's handlers are
                        // removed, and the helper is handed back to the control so tree expansion
                        // works again.
                        helper.StatusChanged -= Helper_StatusChanged;
                        helper.ProgressChanged -= Helper_ProgressChanged;
                        sharingUc.Hook();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Exception(nameof(Helper_StatusChanged), ex);
                ErrorReporter.ShowException(null, ex, "CloudinarySharingForm.Helper_StatusChanged");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            sharingUc = new CloudinarySharingUc();
            tpProgress.SuspendLayout();
            tpDestination.SuspendLayout();
            tabControl.SuspendLayout();
            SuspendLayout();
            // 
            // btnSend
            // 
            btnSend.Location = new System.Drawing.Point(321, 418);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(417, 418);
            // 
            // tpResults
            // 
            tpResults.Size = new System.Drawing.Size(508, 361);
            //
            // tpProgress
            //
            tpProgress.Size = new System.Drawing.Size(508, 361);
            // 
            // tpDestination
            // 
            tpDestination.Controls.Add(sharingUc);
            tpDestination.Location = new System.Drawing.Point(1, 25);
            tpDestination.Size = new System.Drawing.Size(508, 361);
            // 
            // progressBar
            // 
            progressBar.Size = new System.Drawing.Size(495, 22);
            // 
            // tabControl
            // 
            tabControl.Size = new System.Drawing.Size(510, 387);
            // 
            // TitleBarMinimizeButton
            // 
            TitleBarMinimizeButton.Location = new System.Drawing.Point(453, 3);
            // 
            // TitleBarMaximizeButton
            // 
            TitleBarMaximizeButton.Location = new System.Drawing.Point(474, 3);
            // 
            // TitleBarCloseButton
            // 
            TitleBarCloseButton.Location = new System.Drawing.Point(495, 3);
            // 
            // sharingUc
            // 
            sharingUc.BackColor = System.Drawing.Color.FromArgb(55, 55, 55);
            sharingUc.Dock = System.Windows.Forms.DockStyle.Fill;
            sharingUc.ForeColor = System.Drawing.Color.White;
            sharingUc.Location = new System.Drawing.Point(3, 3);
            sharingUc.Name = "sharingUc";
            sharingUc.Size = new System.Drawing.Size(502, 355);
            sharingUc.TabIndex = 0;
            // 
            // CloudinarySharingForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(519, 452);
            Name = nameof(CloudinarySharingForm);
            Text = "CloudinarySharingForm";
            tpProgress.ResumeLayout(false);
            tpDestination.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
