/*
 * Uploads the given files to a cloud drive account, with the embedded OneDriveSharingControl used
 * to choose the destination folder. The constructor creates one OneDriveService from the account's
 * token and shares it with the control. When auto-close is set, the folder tree is never started
 * and the send button is clicked as soon as the form is shown, so the account's saved folder is
 * the destination. OnSend detaches the control from the service, attaches the form's own handlers
 * and starts the upload. Helper_StatusChanged reports the result and, once the upload ends,
 * detaches those handlers and hooks the control again.
 */
using QuateTia.RalreTro;
using static QuateTia.RalreTro.XAsync;
using QuateTia.Screenpresso;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using QuateTia;

namespace ImageEditor
{
    internal class OneDriveSharingForm : SharingForm
    {
        private static readonly XLogger m_logger = new XLogger(nameof(OneDriveSharingForm), false);
        private readonly string[] m_filesPaths;
        private readonly OneDriveAccount m_account;
        private readonly OneDriveService m_oneDriveHelper;
        private IContainer components;
        private OneDriveSharingControl sharingUc;

        public OneDriveSharingForm(string[] filesPaths, OneDriveAccount account)
        {
            m_logger.StartMethod("ctor", nameof(filesPaths), filesPaths.ToStringLogger());

            InitializeComponent();

            Text = "OneDrive";

            SetSharingLogo(account.Image32, account.ImageKey);

            m_filesPaths = filesPaths;
            m_account = account;

            // This one instance serves both the control's folder scans and the upload.
            m_oneDriveHelper = new OneDriveService { Buffer = m_account.Token };
            sharingUc.BindAccount(m_account);

            if (!App.Instance.Settings.SharingAutoClose) {
                sharingUc.Init(filesPaths, m_oneDriveHelper);
            } else {
                // Click OK simulation
                Shown += (sender, e) => btnSend.PerformClick();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            m_logger.StartMethod(nameof(OnFormClosing));

            try
            {
                // A folder scan still running is cancelled before the form closes.
                sharingUc.CancelOperation();

                base.OnFormClosing(e);
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "OneDriveSharingForm.OnFormClosing");
            }
        }

        protected override void OnSend()
        {
            m_logger.StartMethod(nameof(OnSend));

            try
            {
                var outputDir = sharingUc.CurrentPath;
                // Nothing is uploaded without a destination path.
                if (string.IsNullOrEmpty(outputDir))
                {
                    return;
                }

                // A running folder scan is cancelled first; processing messages around a 100 ms
                // sleep lets pending events be handled before the upload starts.
                if (m_oneDriveHelper.Running)
                {
                    m_oneDriveHelper.CancelOperation(2000);

                    Application.DoEvents();
                    //This function suspends the execution of the current thread until the time-out interval elapses
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }

                // Image files are uploaded from the path given by ImageHelper.GetBrandedPath;
                // other media go unchanged, in the same order.
                var inputpaths = new string[m_filesPaths.Length];
                for (var i = 0; i < m_filesPaths.Length; ++i)
                {
                    var filePath = m_filesPaths[i];
                    if (MediaHelper.GetMediaType(filePath, true) == MediaType.Image)
                        inputpaths[i] = ImageHelper.GetBrandedPath(filePath);
                    else
                        inputpaths[i] = filePath;
                }

                // The control is unhooked first, since its handler would read the upload's URL
                // list as folder items.
                sharingUc.UnHook();
                m_oneDriveHelper.ProgressChanged += Helper_ProgressChanged;
                m_oneDriveHelper.StatusChanged += Helper_StatusChanged;

                // The checkbox choice is saved on the account before the upload starts, whatever
                // its outcome.
                m_account.GeneratePublicLink = sharingUc.GeneratePublicLink;
                m_oneDriveHelper.BeginUpload(inputpaths, outputDir, sharingUc.GeneratePublicLink, null);
            }
            catch (Exception ex)
            {
                m_logger.Exception(nameof(OnSend), ex);
                XMessageBox.ShowError(this, ex.Message, "OneDriveSharingForm.OnSend");
            }
        }

        protected override void OnCancel()
        {
            m_logger.StartMethod(nameof(OnCancel));

            try
            {
                // While the service runs, Cancel only requests cancellation and sets DialogResult
                // to None so the form stays open; the cancelled status then calls CancelUpload.
                if (m_oneDriveHelper != null && m_oneDriveHelper.Running)
                {
                    m_oneDriveHelper.CancelOperation(2000);

                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    base.OnCancel();
                }
            }
            catch (Exception ex)
            {
                m_logger.Exception(nameof(OnCancel), ex);
                XMessageBox.ShowError(this, ex.Message, "OneDriveSharingForm.OnCancel");
            }
        }

        private void Helper_ProgressChanged(object sender, XProgressChanged2EventArgs e)
        {
            m_logger.StartMethod(XLoggerLevel.Debug, "OneDriveHelper_ProgressChanged", "e.Percent", e.Percent);

            try
            {
                progressBar.Value = e.Percent;
            }
            catch (Exception ex)
            {
                m_logger.Exception("OneDriveHelper_ProgressChanged", ex);
                ExceptionReportForm.ShowException(this, ex, "OneDriveSharingForm.OneDriveHelper_ProgressChanged");
            }
        }

        /// <summary>
        /// This function is always called at the finish of each file (error or success included)
        /// </summary>
        private void Helper_StatusChanged(object sender, XStatusChangedEventArgs e)
        {
            m_logger.StartMethod(nameof(Helper_StatusChanged), "e.Running", e.Running, "e.Cancelled", e.Cancelled, "e.Exception", e.Exception);

            try
            {
                if (this.IsDisposed || !this.Created)
                {
                    return;
                }

                XDpiAware.Activate(nameof(OneDriveSharingForm) + ".Helper_StatusChanged", false);

                // The running status calls StartUpload and returns before the inner finally block,
                // so the handlers stay attached until the final status.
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
                        // The inner exception's message is preferred when there is one.
                        var message = (e.Exception.InnerException == null) ? e.Exception.Message : e.Exception.InnerException.Message;
                        m_logger.Error(nameof(Helper_StatusChanged), 1, nameof(message), message);
                        XMessageBox.ShowError(this, message, "OneDriveSharingForm.Helper_StatusChanged");
                        CancelUpload();
                    }
                    else
                    {
                        var urls = (List<string>)e.Result;
                        // The last URL goes to the clipboard; the first is listed as the edit URL,
                        // the second and third as view URLs. With two URLs, the clipboard gets the
                        // view URL.
                        if (urls.Count > 0)
                        {
                            XClipboard.SetText(this, urls[urls.Count - 1], false);

                            AddResultData(m_account, m_filesPaths, Resources2.EditUrl, urls[0], null);
                            
                            if (urls.Count > 1)
                            {
                                AddResultData(m_account, m_filesPaths, Resources2.ViewUrl, urls[1], null);

                                if (urls.Count > 2)
                                {
                                    AddResultData(m_account, m_filesPaths, Resources2.ViewUrl, urls[2], null);
                                }
                            }
                        }

                        LicenseManager2.Tracker.TrackEvent("Sharing", m_account.SharingType.ToString(), m_filesPaths.Length.ToString());

                        // The folder is saved on the account only after a successful upload.
                        m_account.Folder = sharingUc.CurrentPath;
                        FinishUpload();
                    }
                }
                finally
                {
                    // Runs after success, error and cancellation, so the control is hooked again
                    // and browsing works if the form stays open.
                    m_oneDriveHelper.StatusChanged -= Helper_StatusChanged;
                    m_oneDriveHelper.ProgressChanged -= Helper_ProgressChanged;

                    sharingUc.Hook();
                }
            }
            catch (Exception ex)
            {
                m_logger.Exception("Helper_StatusChanged", ex);
                ExceptionReportForm.ShowException(null, ex, "OneDriveSharingForm.Helper_StatusChanged");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The form created the service in its constructor, so it disposes it.
            if (disposing && m_oneDriveHelper != null)
            {
                m_oneDriveHelper.Dispose();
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
            // 
            // tpDestination
            // 
            tpDestination.Controls.Add(sharingUc);
            // 
            // sharingUc
            // 
            sharingUc.BackColor = Color.FromArgb(55, 55, 55);
            sharingUc.Dock = DockStyle.Fill;
            sharingUc.ForeColor = Color.White;
            sharingUc.Location = new Point(3, 3);
            sharingUc.Name = "dropboxSharingUc";
            sharingUc.Size = new Size(460, 324);
            sharingUc.TabIndex = 0;
            // 
            // OneDriveSharingForm
            // 
            Name = "OneDriveSharingForm";
            Text = "OneDriveSharingForm";
            tpDestination.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
