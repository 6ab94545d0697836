using DropboxFolderLoader = global::ImageEditing.DropboxClient;
/*
 * Runs a two-step linking dialog. The pin button calls Authorize on a DropboxFolderLoader and
 * reveals the code box; OK then passes the typed code to ihe and loads the account details. The
 * caller sets and reads the loader's fields through the token properties, and a non-empty
 * AccessToken at show time goes straight to loading the account. Whether btnPinCode is enabled is
 * the only state flag: disabled means a code is awaited, enabled means OK closes the dialog.
 * Errors are logged and shown through the error provider or a message box, never rethrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    internal partial class DropboxAccountForm : BaseSettingsForm
	{
        private static readonly XLogger logger = new XLogger(nameof(DropboxAccountForm), false);

        /// <summary>
        /// Set only after FillFromAccount has read both the account and the quota; until then it
        /// keeps its previous value, null at first.
        /// </summary>
        private string accountEmail;
        /// <summary>
        /// Holds every credential value; the form keeps no copy, so the token properties below read
        /// and write its fields directly.
        /// </summary>
        private readonly DropboxFolderLoader dropboxLoader = new DropboxFolderLoader();

        public DropboxAccountForm()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
            // Keeps the label's right edge from the designer layout, so the label can be moved
            // left after its text is set and still end at that same edge.
            var right = lblPinCode.Bounds.Right;
            pbAccount.ImageKey = "dropbox";
            lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "Dropbox");
            lblPinCode.Text = Resources2.PinCode;
            btnPinCode.Text = Resources2.AskPinCode;
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
            lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            btnOK.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            Text = string.Format(Resources2.OAccount, "Dropbox");
            lblPinCode.Location = new System.Drawing.Point(right - lblPinCode.Width, lblPinCode.Location.Y);
        }

        public string AccountEmail { get => accountEmail; }

        /// <summary>
        /// This and the next three properties pass straight through to dropboxLoader; Hidden stops
        /// the designer from writing them into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RequestToken
        {
            get { return dropboxLoader.aire; }
            set { dropboxLoader.aire = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RequestSecret
        {
            get { return dropboxLoader.airf; }
            set { dropboxLoader.airf = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime TokenExpiry
        {
            get { return dropboxLoader.airg; }
            set { dropboxLoader.airg = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccessToken
        {
            get { return dropboxLoader.airh; }
            set { dropboxLoader.airh = value; }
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
                // A non-empty access token takes the path that loads account details; otherwise
                // only the pin button is made visible.
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    // BeginInvoke defers loading until after the Shown handler returns, and
                    // DoEvents lets pending messages such as painting run before the loader calls
                    // in FillFromAccount block the thread.
                    BeginInvoke((MethodInvoker)(() =>
                    {
                        Application.DoEvents();
                        FillFromAccount();
                    }));
                }
                else
                {
                    btnPinCode.Visible = true;
                }
            }
            catch (Exception ex)
            {
                logger.Error(nameof(OnShown), 1, "error", ex.GetType().Name, "message", ex.Message);
                errorProvider.SetError(btnPinCode, ex.Message);
            }
        }

        private void BtnRequestPin_Click(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                errorProvider.SetError(btnPinCode, string.Empty);
                // Authorize runs before any control changes, so if it throws the dialog stays as
                // it was and the error appears beside the pin button.
                dropboxLoader.Authorize();
                // A disabled pin button is the waiting-for-code state that BtnOK_Click checks; it
                // also prevents a second request.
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
                logger.Error(nameof(BtnRequestPin_Click), 1, "error", ex.GetType().Name, "message", ex.Message);
                errorProvider.SetError(btnPinCode, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void BtnOK_Click(Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // While a code is awaited, OK submits it instead of closing; FillFromAccount
                // re-enables the pin button, so the next OK press sets DialogResult and closes.
                if (!btnPinCode.Enabled)
                {
                    // If ihe throws, FillFromAccount is skipped, the pin button stays disabled and
                    // the error is shown beside the code box, so the user can correct the code and
                    // press OK again.
                    dropboxLoader.ihe(txtPinCode.Text);
                    FillFromAccount();
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                logger.Error(nameof(BtnOK_Click), 1, "error", ex.GetType().Name, "message", ex.Message);
                errorProvider.SetError(txtPinCode, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void LnkCreateAnAccount_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                BrowserLauncher.OpenInDefaultBrowser("https://www.dropbox.com/register", false);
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

                // If either call throws, only the pin button is made visible and accountEmail keeps
                // its old value; the error goes to a message box instead of the error provider.
                var account = dropboxLoader.GetAccount();
                var shortcutQuota = dropboxLoader.ihf();
                accountEmail = account.EMail;
                // Account text and quota text go on separate lines, each from its object's
                // ToString.
                txtInfo.Text = account.ToString() + "\r\n" + shortcutQuota.ToString();
                txtInfo.Visible = true;
                chkAutoRun.Visible = true;
                lnkCreateAnAccount.Visible = false;
                // Re-enabling the pin button switches OK back to closing the dialog and lets the
                // user request a new code.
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
                logger.Error(nameof(FillFromAccount), 1, "error", ex.GetType().Name, "message", ex.Message);
                btnPinCode.Visible = true;
                XMessageBox.ShowError(this, ex.Message, nameof(DropboxAccountForm) + '.' + nameof(FillFromAccount));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer container; components can be null, so it
            // is checked first.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer's generated code
    
        /// <summary>
        /// These controls are assigned by InitializeComponent, which the constructor calls before
        /// touching any of them.
        /// </summary>
        private XButton btnOK;
        private XButton btnCancel;
        private Label lblAccountExplanation;
        private LinkLabel lnkCreateAnAccount;
        private ToolTip toolTip;

        private CheckBox chkAutoRun;
        private XPictureBox pbAccount;
        private ErrorProvider errorProvider;
        private TextBox txtInfo;
        private System.ComponentModel.IContainer components;
        private Label lblPinCode;
        private XButton btnPinCode;
        private TextBox txtPinCode;
        #endregion
    }
}
