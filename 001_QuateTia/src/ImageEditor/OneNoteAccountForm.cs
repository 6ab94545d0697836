/*
 * Collects the settings for a note service account: it runs authorization through a
 * OneNoteUploader, shows the account name that comes back, and exposes the name, the token and the
 * auto-run choice to the caller. If the caller sets AccessToken before the form is shown, OnShown
 * loads the account info at once; otherwise only the grant-access button appears. FillAccount
 * enables OK only after the account info was read, and on failure brings back the request button
 * and the sign-up link.
 */
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuateTia;

namespace ImageEditor
{
    internal partial class OneNoteAccountForm : ThemedForm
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

        private readonly OneNoteUploader m_oauth2LiveSdkHelper = new OneNoteUploader();

        public OneNoteAccountForm()
        {
            InitializeComponent();

            // The label's right edge is taken before its text is replaced and restored at the end,
            // so the label keeps its right edge whatever its new width.
            var xx = lblAccountName.Bounds.Right;

            pbAccount.ImageKey = "onenote";

            lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "OneNote");
            btnRequestToken.Text = string.Format(Resources2.Grant0Access, "OneNote");

            lblAccountName.Text = Resources2.AccountName + ":";
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
            lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            btnOK.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            this.Text = string.Format(Resources2.OAccount, "OneNote");

            lblAccountName.Location = new Point(xx - lblAccountName.Width, lblAccountName.Location.Y);
        }

        public string AccountName
        {
            get { return txtAccountName.Text; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccessToken
        {
            get { return m_oauth2LiveSdkHelper.RefreshToken; }
            set { m_oauth2LiveSdkHelper.RefreshToken = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRun
        {
            get { return chkAutoRun.Checked; }
            set { chkAutoRun.Checked = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);

                if (!string.IsNullOrEmpty(AccessToken)) //If the token variable has already been initialzed then update fields
                {
                    FillAccount();
                }
                else //If the user has not entered a valid token then request a token from the user
                {
                    btnRequestToken.Visible = true;
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnRequestToken, ex.Message);
            }
        }

        private void btnRequestToken_Click(object sender, EventArgs e)
        {

            try
            {
                // The account is read only when Authorize returns true; otherwise the form is left
                // as it is.
                if (m_oauth2LiveSdkHelper.Authorize(this))
                {
                    FillAccount();
                }
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, this.Text);
            }
        }

        private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://www.onenote.com", false);
                lnkCreateAnAccount.LinkVisited = true;
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, this.Text);
            }
        }

        private void FillAccount()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The button is hidden and pending messages are processed so the form repaints
                // before GetAccountInfo blocks the UI thread.
                btnRequestToken.Visible = false;
                Application.DoEvents();

                // The wait cursor is set again because processing messages can reset it.
                Cursor.Current = Cursors.WaitCursor;
                var result = m_oauth2LiveSdkHelper.GetAccountInfo();

                txtAccountName.Text = result.UserName;

                lblAccountName.Visible = true;
                txtAccountName.Visible = true;
                btnOK.Enabled = true;
                lnkCreateAnAccount.Visible = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The form returns to its unauthorized state with OK disabled, so it cannot be
                // confirmed without an account name.
                XMessageBox.ShowError(this, ex.Message, "OneNoteAccountForm.FillFromAccount");
                lblAccountName.Visible = false;
                txtAccountName.Visible = false;
                btnOK.Enabled = false;
                lnkCreateAnAccount.Visible = true;
                btnRequestToken.Visible = true;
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
    }
}
