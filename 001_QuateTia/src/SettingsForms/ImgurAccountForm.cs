/*
 * A dialog that links an account through a PIN exchange, or shows the user name of an account that
 * already exists. The constructor wraps the given account in an uploader and picks one of two
 * views from the account's Created flag. BtnRequestPin_Click opens the authorization page through
 * the uploader and unlocks the PIN box. BtnOK_Click exchanges that PIN for a user name and keeps
 * the dialog open so the user can confirm. Callers read UserName and AutoRun once the dialog
 * closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms {
    partial class ImgurAccountForm : BaseForm {
        readonly ImgurAccount account;
        readonly ImgurUploader uploader;

        public ImgurAccountForm(ImgurAccount account) {
            InitializeComponent();

            // The right edge is taken before the localized texts are assigned, because new texts
            // can change label widths. Both labels are then moved so they end at this x: an edge
            // at 120 and a width of 70 put a label at x 50.
            int pinRightBottom = lblPinCode.Bounds.Right;

            this.account = account;
            uploader = new ImgurUploader(this.account);

            pbAccount.ImageKey = "imgur";
            lblAccountExplanation.Text = string.Format(QuateTia.Screenpresso.Resources2.SendYourImagesTo0InOneClick, "Imgur");
            btnRequestPin.Text = Resources2.AskPinCode;
            lblPinCode.Text = Resources2.PinCode;
            lblUserName.Text = Resources2.Username;
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
            lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            btnOK.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            Text = string.Format(Resources2.OAccount, "Imgur");

            // Otherwise lblPinCode will be not aligned with txtPin
            lblPinCode.Location = new System.Drawing.Point(pinRightBottom - lblPinCode.Width, lblPinCode.Location.Y);
            lblUserName.Location = new System.Drawing.Point(pinRightBottom - lblUserName.Width, lblUserName.Location.Y);

            // An account that is not yet created shows only the PIN controls. A created account
            // shows its identifier and hides the whole PIN workflow.
            if (!this.account.Created) {
                // Waiting for the credentials
                lblUserName.Visible = false;
                txtUserName.Visible = false;
            } else {
                txtUserName.Text = this.account.Identifier;
                lblPinCode.Visible = false;
                btnRequestPin.Visible = false;
                txtPin.Visible = false;
                lnkCreateAnAccount.Visible = false;
            }
        }
        /// <summary>
        /// This holds the account identifier for an existing account, or the name returned by the
        /// PIN exchange. It is empty when no exchange has succeeded.
        /// </summary>
        public string UserName {
            get { return txtUserName.Text; }
        }
        /// <summary>
        /// The attribute keeps the designer from writing the checkbox state into the designer code
        /// of a form that hosts this dialog.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRun {
            get { return chkAutoRun.Checked; }
            set { chkAutoRun.Checked = value; }
        }

        void BtnRequestPin_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;

                // Just opens the authentification page
                uploader.OpenAuthorizePage();
                // The PIN box is enabled only after the page has been opened, and the request
                // button is disabled so the page cannot be opened twice.
                btnRequestPin.Enabled = false;
                txtPin.Enabled = true;
                txtPin.Focus();
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) {
                using (ErrorDialog dialog = new ErrorDialog(ex.Message, false, "ImgurAccount.BtnRequestPin_Click")) {
                    // Retry calls this handler again recursively, so each retry adds one more
                    // nested call.
                    if (dialog.ShowDialog(this) == DialogResult.Retry) {
                        BtnRequestPin_Click(sender, e);
                    }
                }
            }
        }
        void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                AboutBox.OpenInDefaultBrowser("https://imgur.com/register", false);
                lnkCreateAnAccount.LinkVisited = true;
            } catch (Exception ex) {
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }
        void BtnOK_Click(object sender, EventArgs e) {
            try {
                // The exchange runs only when a PIN is typed and no user name exists yet. In any
                // other case the dialog result is left as it is.
                if (!string.IsNullOrWhiteSpace(txtPin.Text) && string.IsNullOrWhiteSpace(txtUserName.Text)) {
                    Cursor.Current = Cursors.WaitCursor;
                    // pin -> user name
                    txtUserName.Text = uploader.ExchangePin(txtPin.Text);
                    lblPinCode.Visible = false;
                    btnRequestPin.Visible = false;
                    txtPin.Visible = false;
                    lnkCreateAnAccount.Visible = false;
                    lblUserName.Visible = true;
                    txtUserName.Visible = true;
                    // Well, as it is vital to keep the account properties,
                    // we assume that the form is not to be closed
                    DialogResult = DialogResult.None;
                    Cursor.Current = Cursors.Default;
                }
            } catch (Exception ex) {
                XMessageBox.ShowError(this, ex.Message, AppInfo.Title);
                // After a failed exchange the request button is enabled again, so a new PIN can be
                // requested while the dialog stays open.
                btnRequestPin.Enabled = true;
                DialogResult = DialogResult.None;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        IContainer components;
        QuateTia.RalreTro.XButton btnOK;
        QuateTia.RalreTro.XButton btnCancel;
        Label lblAccountExplanation;
        LinkLabel lnkCreateAnAccount;
        ToolTip toolTip;
        CheckBox chkAutoRun;
        XPictureBox pbAccount;
        ErrorProvider errorProvider;
        Label lblPinCode;
        QuateTia.RalreTro.XButton btnRequestPin;
        TextBox txtPin;
        TextBox txtUserName;
        Label lblUserName;
    }
}
