/*
 * Connects a OneDrive account for the settings dialog and reports it back to the caller. The
 * constructor fills in the localized captions. When the form is shown, a Token already set by the
 * caller leads straight to FillFromAccount; without one, the grant button is revealed, and its
 * click requests access before running FillFromAccount. All three paths share the single client,
 * which holds the token. OK stays disabled until an account read succeeds.
 */
using OneDriveClient = global::ImageEditor.OneDriveService;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class OneDriveAccountForm : BaseForm
    {
        /// <summary>
        /// This client is the only holder of the token that Token reads and writes; the designer's
        /// Dispose override releases it.
        /// </summary>
        private readonly OneDriveClient oneDriveClient = new OneDriveClient();

        public OneDriveAccountForm()
        {
            InitializeComponent();

            // Remember the caption's right edge so it stays right-aligned
            int maxX = lblAccountName.Bounds.Right;

            // Adjust the icon and explanation
            pbAccount.ImageKey = "onedrive";
            lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "OneDrive");

            // Adjust the "Request Tokens"
            btnRequestToken.Text = string.Format(Resources2.Grant0Access, "OneDrive");

            // Adjust the labels
            lblAccountName.Text = Resources2.AccountName + ":";

            // Hook up the tooltip for Auto-Run
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);

            // Adjust the extra controls
            lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            btnOK.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;

            // Adjust the form's title
            Text = string.Format(Resources2.OAccount, "OneDrive");

            // Re-align whatever needs re-aligning
            lblAccountName.Location = new System.Drawing.Point(maxX - lblAccountName.Width, lblAccountName.Location.Y);
        }

        /// <summary>
        /// Holds the resource Id written by FillFromAccount, and stays empty until an account read
        /// has succeeded.
        /// </summary>
        public string AccountName => txtAccountName.Text;

        /// <summary>
        /// Callers should set this before the form is shown, because OnShown uses it to choose
        /// between reading the account and asking for access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[] Token
        {
            get { return oneDriveClient.Token; }
            set { oneDriveClient.Token = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRun
        {
            get { return chkAutoRun.Checked; }
            set { chkAutoRun.Checked = value; }
        }

        /// <summary>
        /// Errors from reading the account are handled inside FillFromAccount; this catch covers
        /// the rest and shows the message beside the grant button.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);

                // Do we have an account access token that we can assume is valid or do we have to obtain one?
                if (Token != null)
                {
                    FillFromAccount();
                }
                else
                {
                    btnRequestToken.Visible = true;
                }
            }
            catch (Exception x)
            {
                errorProvider.SetError(btnRequestToken, x.Message);
            }
        }

        // Called when the grant-access button is clicked
        private async void BtnRequestToken_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second request from starting while the first is still
            // awaited.
            btnRequestToken.Enabled = false;

            try
            {
                // The await can finish after the dialog has closed, so the form is checked before
                // any control is touched. A false result leaves the form unchanged so the user can
                // try again.
                if (await oneDriveClient.RequestAccessAsync() && !IsDisposed && !Disposing)
                {
                    FillFromAccount();
                }
            }
            catch (Exception x)
            {
                if (!IsDisposed && !Disposing)
                {
                    XMessageBox.ShowError(this, x.Message, Text);
                }
            }
            finally
            {
                // The button is re-enabled only on a live form, whether the request succeeded, was
                // refused or threw.
                if (!IsDisposed && !Disposing)
                {
                    btnRequestToken.Enabled = true;
                }
            }
        }

        // If we don't have an account, send the user to the site to create one
        private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AboutBox.OpenInDefaultBrowser("https://onedrive.live.com", false);

                lnkCreateAnAccount.LinkVisited = true;
            }
            catch (Exception x)
            {
                XMessageBox.ShowError(this, x.Message, Text);
            }
        }

        // A helper method to read the account and fill in some controls
        private void FillFromAccount()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                btnRequestToken.Visible = false;
                // This pumps pending messages so the hidden button repaints before the blocking
                // account read; the wait cursor is set again afterwards.
                Application.DoEvents();

                Cursor.Current = Cursors.WaitCursor;
                OneDriveClient.OneDriveResource oneDriveResource = oneDriveClient.GetAccountInfo();
                txtAccountName.Text = oneDriveResource.Id;
                // Each quota value is divided by 1024 twice to give megabytes; for example,
                // 5,368,709,120 becomes 5120.
                txtInfo.Text = $"Total: {oneDriveResource.Quota.Total / 1024 / 1024} MB\r\nUsed: {oneDriveResource.Quota.Used / 1024 / 1024} MB\r\nRemaining: {oneDriveResource.Quota.Remaining / 1024 / 1024} MB";
                lblAccountName.Visible = true;
                txtAccountName.Visible = true;
                txtInfo.Visible = true;
                btnOK.Enabled = true;
                lnkCreateAnAccount.Visible = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception x)
            {
                // On failure the form goes back to the unconnected layout, with OK disabled and
                // both the grant button and the sign-up link shown, so the user can retry.
                XMessageBox.ShowError(this, x.Message, "OneDriveAccountForm.FillFromAccount");
                lblAccountName.Visible = false;
                txtAccountName.Visible = false;
                btnOK.Enabled = false;
                lnkCreateAnAccount.Visible = true;
                btnRequestToken.Visible = true;
            }
        }
    }
}
