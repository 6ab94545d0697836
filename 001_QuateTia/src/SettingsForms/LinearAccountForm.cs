/*
 * A dialog that connects a Linear account through a code exchange. With no stored token, the user
 * requests a code: LinearHelper.Authorize runs and the form switches into code-entry mode. In that
 * mode OK exchanges the typed code for a token and loads the account details instead of closing.
 * When a token is already set through AccessKey, the details load right after the form appears.
 * Whether btnPinCode is enabled is the mode flag BtnOK_Click reads, so the first OK after entering
 * a code fills in the account and only a second OK closes with DialogResult.OK.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

#endregion

namespace SettingsForms
{
    // ReSharper disable InvokeAsExtensionMethod

    internal partial class LinearAccountForm : BaseForm
    {
        #region Private Fields

        private readonly LinearHelper client;
        private string authorizationCode;

        private IContainer components;
        private XButton btnOK;
        private XButton btnCancel;
        private Label lblAccountExplanation;
        private LinkLabel lnkCreateAnAccount;
        private ToolTip toolTip;
        private CheckBox chkAutoRun;
        private XPictureBox pbAccount;
        private ErrorProvider errorProvider;
        private TextBox txtInfo;
        private Label lblPinCode;
        private XButton btnPinCode;
        private TextBox txtPinCode;

        #endregion

        #region Public Constructors

        /// <summary>
        /// Starts from a new, empty LinearAccount.
        /// </summary>
        public LinearAccountForm()
            : this(new LinearAccount())
        {
        }

        public LinearAccountForm(LinearAccount account)
        {
            client = new LinearHelper(account);

            InitializeComponent();
            // Records the label's right edge before its text is localized; the constructor's last
            // line moves the label so that edge stays put. Example: a right edge of 120 and a new
            // width of 80 put the label at X = 40.
            var l = lblPinCode.Bounds.Right;

            pbAccount.ImageKey = "linear";
            lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "Linear");
            lblPinCode.Text = Resources2.PinCode;
            btnPinCode.Text = Resources2.AskPinCode;
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
            lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            btnOK.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;

            Text = string.Format(Resources2.OAccount, "Linear");
            lblPinCode.Location = new System.Drawing.Point(l - lblPinCode.Width, lblPinCode.Location.Y);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Holds the e-mail that FillFromAccount read from the viewer; null until the account
        /// details have loaded.
        /// </summary>
        public string AccountEmail => authorizationCode;

        /// <summary>
        /// Reads and writes the helper's token directly; hidden from designer serialization so the
        /// designer never writes it into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccessKey
        {
            get { return client.Token; }
            set { client.Token = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRunEnabled
        {
            get { return chkAutoRun.Checked; }
            set { chkAutoRun.Checked = value; }
        }

        #endregion

        #region Protected Methods

        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);

                if (!string.IsNullOrEmpty(AccessKey))
                {
                    // BeginInvoke defers the load until after OnShown returns, and DoEvents lets
                    // the form paint before GetAccount blocks the UI thread.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        Application.DoEvents();
                        FillFromAccount();
                    }));
                }
                else
                {
                    // Without a token only the request-code path is offered.
                    btnPinCode.Visible = true;
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnPinCode, ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void BtnRequestPin_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Clears any earlier error shown on the button before trying again.
                errorProvider.SetError(btnPinCode, string.Empty);
                client.Authorize();
                // A disabled button marks code-entry mode for BtnOK_Click; FillFromAccount enables
                // it again.
                btnPinCode.Enabled = false;
                lblPinCode.Visible = true;
                txtPinCode.Visible = true;
                txtPinCode.Text = string.Empty;
                txtInfo.Visible = false;
                chkAutoRun.Visible = false;
                btnOK.Enabled = true;
                txtPinCode.Focus();
            }
            catch (Exception ex)
            {
                errorProvider.SetError(btnPinCode, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (btnPinCode.Enabled == false)
                {
                    // A failed exchange shows its message next to the code box and leaves the form
                    // in code-entry mode, so the user can retype the code.
                    client.ExchangeCode(txtPinCode.Text);
                    FillFromAccount();
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                errorProvider.SetError(txtPinCode, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the sign-up page in the default browser and marks the link as visited.
                AboutBox.OpenInDefaultBrowser("https://linear.app/signup", false);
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

                // GetAccount runs synchronously on the UI thread, hence the wait cursor around it.
                var viewer = client.GetAccount();
                authorizationCode = viewer.EMail;

                txtInfo.Text = viewer.ToString();
                txtInfo.Visible = true;
                chkAutoRun.Visible = true;
                // Switches the form to the connected state: account info and auto-run are shown,
                // code entry is hidden, and the request button is enabled again so the next OK
                // closes the dialog.
                lnkCreateAnAccount.Visible = false;
                btnPinCode.Enabled = true;
                lblPinCode.Visible = false;
                txtPinCode.Visible = false;
                txtPinCode.Text = string.Empty;
                btnOK.Enabled = true;
                btnOK.Focus();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // A failure here is shown in a message box and leaves the controls as they were.
                XMessageBox.ShowError(this, ex.Message, "LinearAccountForm.FillFromAccount");
            }
        }

        #endregion
    }
}
