/*
 * A dialog links a OneDrive account. It owns a OneDriveService, and its AccessToken property
 * passes straight through to that service's Buffer, so a caller can preset a token before showing
 * the form and read it back afterwards. On show, a preset token makes the form load account
 * details at once; otherwise the grant button appears. Clicking grant awaits a connection check
 * and, if it succeeds, fills in the account id and quota. OK is enabled only after account info
 * loads, and any failure there restores the pre-grant layout.
 */
namespace ImageEditor
{
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal partial class OneDriveAccountForm : ThemedForm
    {
        private IContainer components;
        private XButton btnOK;
        private XButton btnCancel;
        private Label lblAccountExplanation;
        private LinkLabel lnkCreateAnAccount;
        private ToolTip toolTip;
        private CheckBox chkAutoRun;
        private XPictureBox pbAccount;
        private ErrorProvider errorProvider;
        private XButton btnRequestToken;
        private TextBox txtAccountName;
        private Label lblAccountName;
        private TextBox txtInfo;
        /// <summary>
        /// The form creates this service and disposes it in Dispose, so callers must copy
        /// AccessToken out before disposing the form.
        /// </summary>
        private readonly OneDriveService oneDriveService = new OneDriveService();

        public OneDriveAccountForm()
        {
            this.InitializeComponent();
            // The right edge is captured before the localized text is set, so the label can be
            // re-anchored by that edge afterwards.
            int right = this.lblAccountName.Bounds.Right;
            this.pbAccount.ImageKey = "onedrive";
            this.lblAccountExplanation.Text = string.Format(QuateTia.Screenpresso.Resources2.SendYourImagesTo0InOneClick, "OneDrive");
            this.btnRequestToken.Text = string.Format(QuateTia.Screenpresso.Resources2.Grant0Access, "OneDrive");
            this.lblAccountName.Text = QuateTia.Screenpresso.Resources2.AccountName + ":";
            this.chkAutoRun.Text = QuateTia.Screenpresso.Resources2.AutoRunOnEachCapture;
            this.toolTip.SetToolTip(this.chkAutoRun, QuateTia.Screenpresso.Resources2.AutoRunTooltip);
            this.lnkCreateAnAccount.Text = QuateTia.Screenpresso.Resources2.CreateAnAccount;
            this.btnOK.Text = QuateTia.Screenpresso.Resources2.OK;
            this.btnCancel.Text = QuateTia.Screenpresso.Resources2.Cancel;
            this.Text = string.Format(QuateTia.Screenpresso.Resources2.OAccount, "OneDrive");
            // This keeps the label right-aligned if the new text changes its width. For example, a
            // right edge of 120 and a new width of 80 put the label at x = 40.
            this.lblAccountName.Location = new Point(right - this.lblAccountName.Width, this.lblAccountName.Location.Y);
        }

        public string AccountName =>
            this.txtAccountName.Text;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[] AccessToken
        {
            // A null value means no token. OnShown relies on this to choose between loading the
            // account and offering the grant button.
            get => 
                this.oneDriveService.Buffer;
            set => 
                this.oneDriveService.Buffer = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRun
        {
            get => 
                this.chkAutoRun.Checked;
            set => 
                this.chkAutoRun.Checked = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.oneDriveService != null)
                {
                    this.oneDriveService.Dispose();
                }
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Disabling the button stops a second request from starting while one is awaited. Because
        /// the form can be closed during the await, every later UI touch is guarded by the disposal
        /// checks.
        /// </summary>
        private async void BtnRequestToken_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnRequestToken.Enabled = false;
                if (await this.oneDriveService.VerifyConnectionAsync())
                {
                    // Account info is loaded only when verification returns true. A false result
                    // changes nothing except re-enabling the button.
                    if (!base.IsDisposed && !base.Disposing)
                    {
                        this.FillFromAccount();
                    }
                }
            }
            catch (Exception ex)
            {
                if (!base.IsDisposed && !base.Disposing)
                {
                    XMessageBox.ShowError(this, ex.Message, this.Text);
                }
            }
            finally
            {
                if (!base.IsDisposed && !base.Disposing)
                {
                    this.btnRequestToken.Enabled = true;
                }
            }
        }

        private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://onedrive.live.com", false);
                // The link is marked visited only if opening the browser did not throw.
                this.lnkCreateAnAccount.LinkVisited = true;
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, this.Text);
            }
        }

        private void FillFromAccount()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.btnRequestToken.Visible = false;
                // DoEvents lets the hidden button repaint before the blocking GetAccountInfo call.
                // The wait cursor is set again because processing messages can reset
                // Cursor.Current.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                OneDriveService.OneDriveResource accountInfo = this.oneDriveService.GetAccountInfo();
                this.txtAccountName.Text = accountInfo.Id;
                // Bytes are converted to MB by integer division by 1024 twice, truncating any
                // fraction. For example, 5,368,709,120 bytes shows as 5120 MB.
                this.txtInfo.Text = $"Total: {(accountInfo.Quota.Total / 0x400L) / 0x400L} MB\r\nUsed: {(accountInfo.Quota.Used / 0x400L) / 0x400L} MB\r\nRemaining: {(accountInfo.Quota.Remaining / 0x400L) / 0x400L} MB";
                this.lblAccountName.Visible = true;
                this.txtAccountName.Visible = true;
                this.txtInfo.Visible = true;
                this.btnOK.Enabled = true;
                this.lnkCreateAnAccount.Visible = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, "OneDriveAccountForm.FillFromAccount");
                // Hiding the account fields and disabling OK returns the form to the grant state,
                // so the user can retry.
                this.lblAccountName.Visible = false;
                this.txtAccountName.Visible = false;
                this.btnOK.Enabled = false;
                this.lnkCreateAnAccount.Visible = true;
                this.btnRequestToken.Visible = true;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                // A token set by the caller before showing skips the grant step.
                if (this.AccessToken != null)
                {
                    this.FillFromAccount();
                }
                else
                {
                    this.btnRequestToken.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown beside the grant button rather than in a message box.
                this.errorProvider.SetError(this.btnRequestToken, ex.Message);
            }
        }
    }
}
