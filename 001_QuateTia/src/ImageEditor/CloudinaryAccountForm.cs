using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ImageEditor
{
    /// <summary>An account form to store Cloudinary credentials.</summary>
    internal partial class CloudinaryAccountForm : ThemedForm
    {
        /// <summary>Initializes a new instance of the <see cref="CloudinaryAccountForm" /> class.</summary>
        public CloudinaryAccountForm()
        {
            // InitializeComponent must run first, since everything below reads or overwrites
            // controls and texts the designer creates.
            InitializeComponent();

            // Style indepentants
            int rightMargin = lblCloudName.Bounds.Right;

            // Set resources
            pbAccount.ImageKey = "cloudinary";

            // Replaces the designer's fixed English texts with localized resources; the service
            // name is passed in as a format argument.
            lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "Cloudinary");
            chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
            lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            btnOK.Text = Resources2.OK;
            btnCancel.Text = Resources2.Cancel;
            Text = string.Format(Resources2.OAccount, "Cloudinary");
            // Right-aligns both key labels to the cloud name label's right edge, so they line up
            // however wide the localized label texts turn out.
            lblAccessKey.Location = new System.Drawing.Point(rightMargin - lblAccessKey.Width, lblAccessKey.Location.Y);
            lblSecretAccessKey.Location = new System.Drawing.Point(rightMargin - lblSecretAccessKey.Width, lblSecretAccessKey.Location.Y);
        }

        #region Properties
        /// <summary>Gets or sets the cloud name.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CloudName {
            // Reads straight from the text box, which lowercases typed input.
            get => txtCloudName.Text;
            set => txtCloudName.Text = value;
        }

        /// <summary>Gets or sets the account key.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccessKey {
            get => txtAccessKey.Text;
            set => txtAccessKey.Text = value;
        }

        /// <summary>Gets or sets the account secret access key.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SecretAccessKey {
            get => txtSecretAccessKey.Text;
            set => txtSecretAccessKey.Text = value;
        }

        /// <summary>Gets or sets a value indicating whether this instance is auto run.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRun {
            get => chkAutoRun.Checked;
            set => chkAutoRun.Checked = value;
        }
        #endregion

        #region Event handlers
        /// <summary>Raises the shown event.</summary>
        /// <param name="e">The event data.</param>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
            }
            catch (Exception ex)
            {   // Should have already been caught
                // A failure while showing the form is shown as an error icon on the cloud name box
                // instead of escaping.
                errorProvider.SetError(txtCloudName, ex.Message);
            }
        }

        /// <summary>Raises the <see cref="E:System.Windows.Forms.Form.FormClosing" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.FormClosingEventArgs" /> that contains the event data.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                // Only an OK close is checked; Cancel or the title bar close skips the test and
                // never contacts the service.
                if (DialogResult == DialogResult.OK)
                {
                    // Cancelling the close keeps the dialog open, so the error icons set by Test
                    // stay visible for the user to correct the fields.
                    if (!Test())
                        e.Cancel = true;
                }
                base.OnFormClosing(e);
            }
            catch (Exception ex)
            {
                // If anything here throws, e.Cancel may already be set and base.OnFormClosing is
                // skipped; the exception is reported instead of escaping the close.
                ExceptionReportForm.ShowException(this, ex, "CloudinaryAccountForm.OnFormClosing");
            }
        }

        /// <summary>Handles the linkClicked event of link</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://cloudinary.com/", false);
                lnkCreateAnAccount.LinkVisited = true;
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }
        #endregion

        /// <summary>Test the cloud credentials.</summary>
        /// <returns>true if the account is fine; othewise, false.</returns>
        private bool Test()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // All three fields are checked before returning, so every empty field gets its own
                // error icon at once rather than one at a time.
                bool invalid = false;

                // Update
                errorProvider.SetError(txtCloudName, string.Empty);
                // Clears earlier errors first so a field fixed since the last attempt no longer
                // shows its old message.
                errorProvider.SetError(txtAccessKey, string.Empty);
                errorProvider.SetError(txtSecretAccessKey, string.Empty);

                // Empty
                if (string.IsNullOrEmpty(txtCloudName.Text))
                {
                    errorProvider.SetError(txtCloudName, Resources2.MustNotBeEmpty);
                    invalid = true;
                }

                if (string.IsNullOrEmpty(txtAccessKey.Text))
                {
                    errorProvider.SetError(txtAccessKey, Resources2.MustNotBeEmpty);
                    invalid = true;
                }

                if (string.IsNullOrEmpty(txtSecretAccessKey.Text))
                {
                    errorProvider.SetError(txtSecretAccessKey, Resources2.MustNotBeEmpty);
                    invalid = true;
                }

                if (invalid) return false;

                // Connexion
                new CloudinaryHelper
                {
                    // The helper is built from the raw text box values; GetAccount throws on bad
                    // credentials or a service error, and that lands in the catch below.
                    CloudName = txtCloudName.Text,
                    AccessKey = txtAccessKey.Text,
                    SecretAccessKey = txtSecretAccessKey.Text
                }.GetAccount();

                return true;
            }
            catch(Exception ex)
            {
                // Any failure, including network errors, is shown on the cloud name box, since the
                // service's message does not say which field is wrong.
                errorProvider.SetError(txtCloudName, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // Reached only after the catch, so any exception counts as a failed test.
            return false;
        }

        #region Dispose management
        /// <summary>Releases the unmanaged resources used by the form and optionally releases the managed resources.</summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
