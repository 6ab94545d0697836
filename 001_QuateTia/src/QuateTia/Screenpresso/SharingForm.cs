/*
 * Base dialog for sending files to a sharing destination. It moves through the tab control's pages
 * by index: 0 on cancel, 1 when an upload starts and 2 when it finishes. Subclasses override
 * OnSend and drive the pages through StartUpload, CancelUpload and FinishUpload, calling
 * AddResultData for each uploaded item. Button clicks are routed to OnSend and OnCancel, and any
 * exception is shown through ErrorReporter so it does not escape the handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ImageEditing;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso {
    public partial class SharingForm : XForm {
        
        private SharingWorkspaceGroup group;
        private IContainer components = null;
        public XButton btnSend;
        public XButton btnCancel;
        private Label lblProgress;
        public XTabPage tpProgress;
        public XTabPage tpResults;
        public XTabPage tpDestination;
        public ProgressBar progressBar;
        private ResultsPanel sharingResults;
        private System.Windows.Forms.Panel pnlResults;
        private System.Windows.Forms.Label lblSuccess;
        private XPictureBox pbSuccess;
        private XPictureBox pbSharingLogo;
        public XTabControl tabControl;

        private static readonly XLogger Log = new XLogger(nameof(SharingForm), false);

        public SharingForm() {
            this.InitializeComponent();
            this.sharingResults.BackColor = System.Drawing.Color.Transparent;
            // XGrayedForm.Manage runs on each Load event, after InitializeComponent has built the
            // controls.
            this.Load += (a, b) => {
                XGrayedForm.Manage(this);
            };

            this.lblProgress.Text = String.Format(Resources2.UploadingFilesTo0, Resources2.TheWebServer);
            this.lblSuccess.Text = Resources2.OperationSucceeded;
            this.btnSend.Text = Resources2.Send;
            this.btnCancel.Text = Resources2.Cancel;
            // Periods and ampersands are stripped from the resource text, so a value such as
            // "&Sharing..." becomes the title "Sharing".
            this.Text = Resources2.Sharing.Replace(".", String.Empty).Replace("&", String.Empty);
        }

        protected void SetSharingLogo(Bitmap bmp, string key) {
            this.pbSharingLogo.Image = bmp;
            this.pbSharingLogo.ImageKey = key;
        }

        protected virtual void OnSend() {
            // Do nothing by default
        }

        /// <summary>
        /// When the folder is null or empty, this logs a warning, shows a message box and returns
        /// false, and the caller should stop sending.
        /// </summary>
        protected Boolean HasDestinationFolder(String destinationFolder) {
            if (String.IsNullOrEmpty(destinationFolder)) {
                Log.Warn(nameof(this.HasDestinationFolder), 0, "form", this.GetType().Name);
                XMessageBox.Show(this, Resources2.SelectDestinationFolderBeforeSending, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        protected virtual void OnCancel() {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected void StartUpload() {
            // Hiding Send keeps a second send from starting while page 1 shows progress.
            this.btnSend.Visible = false;
            this.progressBar.Value = 0;
            this.tabControl.SelectedIndex = 1;
        }

        protected void CancelUpload() {
            this.btnSend.Visible = true;
            this.tabControl.SelectedIndex = 0;
            this.progressBar.Value = 0;
        }

        protected void FinishUpload() {
            this.progressBar.Value = 100;
            // DoEvents lets the bar paint at 100 before the switch to page 2 and the possible
            // close when SharingAutoClose is set.
            Application.DoEvents();
            this.tabControl.SelectedIndex = 2;

            this.btnCancel.Text = Resources2.Close;
            if (App.Instance.Settings.SharingAutoClose) { this.Close(); }
        }

        protected void AddResultData(SharingAccount account, string[] filenames, string name, string url, string deleteUrl = null) {
            // Only the first result creates and records the group, so every file sent through this
            // form shares one history entry, which SharingHistory.Add puts at the front.
            if (this.group == null) {
                this.group = new SharingWorkspaceGroup(DateTime.Now, account.SharingType, account.Identifier, filenames, String.Empty);
                App.Instance.Settings.SharingHistory.Add(this.group);
            }
            this.group?.AddUrlEntry(name, url, deleteUrl);
            this.sharingResults.Add(new ResultEntry(name, url, deleteUrl, account.SharingType == CustomSettings.ShareActionType.ScreenpressoCloud));
        }

        private void BtnSend_Click(object sender, EventArgs e) {
            Log.StartMethod(nameof(this.BtnSend_Click));
            try {
                this.OnSend();
            } catch (Exception ex) {
                ErrorReporter.ShowException(this, ex, $"{nameof(SharingForm)}.{nameof(this.BtnSend_Click)}");
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e) {
            Log.StartMethod(nameof(this.BtnCancel_Click));
            try {
                this.OnCancel();
            } catch (Exception ex) {
                ErrorReporter.ShowException(this, ex, $"{nameof(SharingForm)}.{nameof(this.BtnCancel_Click)}");
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
