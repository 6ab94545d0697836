/*
 * Dialog that links an Imgur account through a PIN exchange, or shows the user name of an account
 * that is already linked. The constructor localizes every text, realigns two labels to a shared
 * right edge, and shows either the PIN controls or the user name, depending on whether the account
 * exists. The user asks for a PIN, which opens the authorize page and unlocks the PIN box, and
 * then presses OK. The first OK trades the PIN for a user name and keeps the dialog open. A second
 * OK, now with the name filled in, no longer exchanges anything.
 */
using ImgurUploader = global::SettingsForms.ImgurUploader;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ImageEditor
{
    partial class ImgurAccountForm : ThemedForm
    {
        /// <summary>
        /// The same account object is given to the uploader, so both work on one instance.
        /// </summary>
        private readonly ImgurAccount account;
        private readonly ImgurUploader uploader;
        private IContainer components;
        private XButton btnOK;
        private XButton btnCancel;
        private Label lblAccountExplanation;
        private LinkLabel lnkCreateAnAccount;
        private ToolTip toolTip;
        private CheckBox chkAutoRun;
        private XPictureBox pbAccount;
        private ErrorProvider errorProvider;
        private Label lblPinCode;
        private XButton btnRequestPin;
        private TextBox txtPin;
        private TextBox txtUserName;
        private Label lblUserName;

        public ImgurAccountForm(ImgurAccount account)
        {
            InitializeComponent();
            // Read before any text changes, so both labels can later be aligned to this right
            // edge.
            int right = lblPinCode.Bounds.Right;
            this.account = account;
            uploader = new ImgurUploader(this.account);
            this.pbAccount.ImageKey = "imgur";
            this.lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "Imgur");
            this.btnRequestPin.Text = Resources2.AskPinCode;
            this.lblPinCode.Text = Resources2.PinCode;
            this.lblUserName.Text = Resources2.Username;
            this.chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            this.toolTip.SetToolTip(this.chkAutoRun, Resources2.AutoRunTooltip);
            this.lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            this.btnOK.Text = Resources2.OK;
            this.btnCancel.Text = Resources2.Cancel;
            this.Text = string.Format(Resources2.OAccount, "Imgur");
            // Moves the label so that its right edge sits on the saved edge; for example, with
            // right 120 and width 60 it is placed at x 60.
            lblPinCode.Location = new System.Drawing.Point(right - lblPinCode.Width, lblPinCode.Location.Y);
            lblUserName.Location = new System.Drawing.Point(right - lblUserName.Width, lblUserName.Location.Y);
            // No linked account yet: hide the user-name pair and keep the PIN controls; the return
            // skips the hiding of those controls below.
            if (!this.account.Created)
            {
                this.lblUserName.Visible = false;
                this.txtUserName.Visible = false;
                return;
            }
            this.txtUserName.Text = this.account.Identifier;
            this.lblPinCode.Visible = false;
            this.btnRequestPin.Visible = false;
            this.txtPin.Visible = false;
            this.lnkCreateAnAccount.Visible = false;
        }

        public string UserName 
        {
            get
            {
                return this.txtUserName.Text;
            }
        }

        /// <summary>
        /// Hidden from designer serialization, so the designer never writes the checkbox state into
        /// its code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRun
        {
            get
            {
                return this.chkAutoRun.Checked;
            }
            set
            {
                this.chkAutoRun.Checked = value;
            }
        }

        private void BtnRequestPin_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.uploader.OpenAuthorizePage();
                // The request button stays disabled until a failed exchange in BtnOK_Click enables
                // it again.
                this.btnRequestPin.Enabled = false;
                this.txtPin.Enabled = true;
                this.txtPin.Focus();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                using (NetworkErrorForm neError = new NetworkErrorForm(ex.Message, false, "ImgurAccount.BtnRequestPin_Click"))
                {
                    if (neError.ShowDialog(this) == DialogResult.Retry)
                    {
                        // A retry re-runs this handler; each further failure opens another error
                        // dialog, until the user picks something other than Retry.
                        this.BtnRequestPin_Click(sender, e);
                    }
                }
            }
        }

        private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://imgur.com/register", false);
                this.lnkCreateAnAccount.LinkVisited = true;
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, this.Text);
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The exchange runs only when a PIN was typed and no user name is known yet;
                // otherwise the handler does nothing.
                if (!string.IsNullOrWhiteSpace(txtPin.Text) && string.IsNullOrWhiteSpace(txtUserName.Text))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    txtUserName.Text = uploader.ExchangePin(txtPin.Text);
                    lblPinCode.Visible = false;
                    btnRequestPin.Visible = false;
                    txtPin.Visible = false;
                    lnkCreateAnAccount.Visible = false;
                    lblUserName.Visible = true;
                    txtUserName.Visible = true;
                    // Keeps the dialog open so the user sees the user name that was returned and
                    // confirms it with a second OK.
                    DialogResult = DialogResult.None;
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, AppInfo.Title);
                // Lets the user request a fresh PIN and keeps the dialog open after a failed
                // exchange.
                btnRequestPin.Enabled = true;
                DialogResult = DialogResult.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
