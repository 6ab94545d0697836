/*
 * Builds the sharing dialog, whose subclasses do the upload and call these helpers in order:
 * StartUpload when sending begins, CancelUpload to go back, FinishUpload when done. The Send and
 * Cancel buttons route through the virtual OnSend and OnCancel, and any exception from them is
 * shown in an exception report instead of escaping the click handler. Each AddResultData call
 * shows one result line, and the calls share one history group per form. That group is created and
 * pushed into the saved sharing history on the first call that records history.
 */
using UrlSharingResult = global::ImageEditing.ResultEntry;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using QuateTia.RalreTro;
using ImageEditor;

namespace QuateTia.Screenpresso
{
    public partial class SharingForm : XForm
    {
        private readonly static XLogger logger = new XLogger("SharingForm", false);

        private SharingWorkspaceGroup workspaceGroup;
        private IContainer components;
        public XButton btnSend;
        public XButton btnCancel;
        private Label lblProgress;
        public XTabPage tpProgress;
        public XTabPage tpResults;
        public XTabPage tpDestination;
        public ProgressBar progressBar;
        private SharingResultsPanel sharingResults;
        private Panel pnlResults;
        private Label lblSuccess;
        private XPictureBox pbSuccess;
        private XPictureBox pbSharingLogo;
        public XTabControl tabControl;

        #region Constructor

        public SharingForm()
        {
            InitializeComponent();
            sharingResults.BackColor = Color.Transparent;
            // The graying manager is attached on Load, so it only runs once the form is about to
            // be shown, not during construction.
            Load += (sender, e) => XGrayedForm.Manage(this);

            // Language
            lblProgress.Text = string.Format(Resources2.UploadingFilesTo0, Resources2.TheWebServer);
            lblSuccess.Text = Resources2.OperationSucceeded;

            btnSend.Text = Resources2.Send;
            btnCancel.Text = Resources2.Cancel;
            // Strips dots and mnemonic ampersands from the shared resource string, so a menu-style
            // text like "&Sharing..." becomes the title "Sharing".
            Text = Resources2.Sharing.Replace(".", string.Empty).Replace("&", string.Empty);
        }

        #endregion

        #region Protected methods

        protected void SetSharingLogo(Bitmap bmp, string key)
        {
            pbSharingLogo.Image = bmp;
            pbSharingLogo.ImageKey = key;
        }

        /// <summary>
        /// Empty by default, so Send does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void OnSend()
        {
        }

        /// <summary>
        /// Returns false for null or empty input, after logging a warning and telling the user to
        /// pick a folder, so callers can simply abort sending.
        /// </summary>
        protected bool HasDestinationFolder(string destinationFolder)
        {
            if (string.IsNullOrEmpty(destinationFolder))
            {
                logger.Warn(nameof(HasDestinationFolder), 0, "form", GetType().Name);
                XMessageBox.Show(this, Resources2.SelectDestinationFolderBeforeSending, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        protected virtual void OnCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Hides Send so a second upload cannot start, resets the bar and switches to the second
        /// tab.
        /// </summary>
        protected void StartUpload()
        {
            btnSend.Visible = false;
            progressBar.Value = 0;

            tabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Undoes StartUpload: Send is shown again and the first tab is selected.
        /// </summary>
        protected void CancelUpload()
        {
            btnSend.Visible = true;
            tabControl.SelectedIndex = 0;
            progressBar.Value = 0;
        }

        protected void FinishUpload()
        {
            progressBar.Value = 100;

            // Pumps pending messages so the bar can repaint at 100 before the tab changes or the
            // form closes.
            Application.DoEvents();

            // Leaves the dialog on the third tab, where Cancel now reads Close.
            tabControl.SelectedIndex = 2;

            btnCancel.Text = Resources2.Close;

            if (App.Instance.Settings.SharingAutoClose)
            {
                Close();
            }
        }

        /// <summary>
        /// The first call per form creates the history group from this account and file list and
        /// inserts it at the front of the history. Later calls append their URL to that same group,
        /// even if a different account is passed. Action buttons are shown only for the cloud share
        /// type.
        /// </summary>
        protected void AddResultData(SharingAccount account, string[] filenames, string name, string url,
            string deleteUrl = null)
        {
            if (workspaceGroup == null)
            {
                workspaceGroup = new SharingWorkspaceGroup(DateTime.Now, account.SharingType,
                    account.Identifier, filenames, string.Empty);

                App.Instance.Settings.SharingHistory.Add(workspaceGroup);
            }

            workspaceGroup?.AddUrlEntry(name, url, deleteUrl);

            sharingResults.Add(new UrlSharingResult(name, url, deleteUrl,
                account.SharingType == CustomSettings.ShareActionType.ScreenpressoCloud));
        }

        /// <summary>
        /// Shows a result line whose action buttons (copy, open) are shown or not; a line kept out
        /// of the history (addToHistory false) is only shown.
        /// </summary>
        protected void AddResultData(SharingAccount account, string[] filenames, string name, string url,
            bool showActionButtons, bool addToHistory = true)
        {
            // With addToHistory false, no group is created or changed, so the line appears on
            // screen but is not saved.
            if (addToHistory)
            {
                if (workspaceGroup == null)
                {
                    workspaceGroup = new SharingWorkspaceGroup(DateTime.Now, account.SharingType,
                        account.Identifier, filenames, string.Empty);

                    App.Instance.Settings.SharingHistory.Add(workspaceGroup);
                }

                workspaceGroup.AddUrlEntry(name, url, null);
            }

            sharingResults.Add(new UrlSharingResult(name, url, null, showActionButtons));
        }

        #endregion

        #region Event handlers

        private void BtnSend_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnSend_Click");

            try
            {
                OnSend();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SharingForm.BtnSend_Click");
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            logger.StartMethod("BtnCancel_Click");

            try
            {
                OnCancel();
            }
            catch (Exception ex)
            {
                ExceptionReportForm.ShowException(this, ex, "SharingForm.BtnCancel_Click");
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components only on explicit disposal, not from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
