/*
 * Account dialog that gets OneNote access through a LiveAccountAuthenticator and shows the account
 * name. AccountToken reads and writes the authenticator's aikm. When a token is already set at
 * show time, the account details are filled; otherwise the grant-access button is shown.
 * BtnOpenInBrowser_Click calls iyf and fills the details when it returns true. FillFromAccount
 * enables OK only after iyg succeeds, and a failure puts back the request-access state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class OneNoteAccountForm : BaseForm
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
        private readonly LiveAccountAuthenticator authenticator = new LiveAccountAuthenticator();

        public OneNoteAccountForm()
        {
            InitializeComponent();

            // The label's right edge is read before its text is replaced, so it can be moved back
            // afterwards.
            var right = lblAccountName.Bounds.Right;
            pbAccount.ImageKey = "onenote";
            lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "OneNote");
            btnRequestToken.Text = string.Format(Resources2.Grant0Access, "OneNote");
            lblAccountName.Text = Resources2.AccountName + ":";
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
            lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            btnOK.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            Text = string.Format(Resources2.OAccount, "OneNote");

            // Moves the label so its right edge stays where it was, whatever width the localized
            // text gives it.
            lblAccountName.Location = new Point(right - lblAccountName.Width, lblAccountName.Location.Y);
        }

        public string AccountName => txtAccountName.Text;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccountToken
        {
            // Setting this before the form is shown makes OnShown fill the account details instead
            // of offering the grant-access button.
            get => authenticator.aikm;
            set => authenticator.aikm = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRun
        {
            get => chkAutoRun.Checked;
            set => chkAutoRun.Checked = value;
        }


        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                if (!string.IsNullOrEmpty(AccountToken))
                {
                    FillFromAccount();
                }
                else
                {
                    btnRequestToken.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // A failure is shown as an error icon next to the request button rather than in a
                // message box.
                errorProvider.SetError(btnRequestToken, ex.Message);
            }
        }

        private void BtnOpenInBrowser_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result leaves the form unchanged.
                if (!authenticator.iyf(this)) return;

                FillFromAccount();
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }

        private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AboutBox.OpenInDefaultBrowser("https://www.onenote.com");
                // Marked visited only when opening the browser did not throw.
                lnkCreateAnAccount.LinkVisited = true;
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }

        private void FillFromAccount()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                btnRequestToken.Visible = false;
                // Pumping messages lets the hidden button repaint before the blocking call. The
                // wait cursor is set again because message processing can reset Cursor.Current.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                var info = authenticator.iyg();
                txtAccountName.Text = info.UserName;
                lblAccountName.Visible = true;
                txtAccountName.Visible = true;
                btnOK.Enabled = true;
                lnkCreateAnAccount.Visible = false;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure hides the name fields, disables OK and shows the request button
                // again, so the form cannot be confirmed without an account name.
                XMessageBox.ShowError(this, ex.Message, GetType().Name + ".FillFromAccount");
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
