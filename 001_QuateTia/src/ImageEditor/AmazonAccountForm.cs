/*
 * Lets the user enter S3 credentials and a region, checks them by listing the account's buckets
 * through one S3Uploader, and then lets them pick a bucket. A caller sets the public properties
 * before showing the form, and reads them back after it closes. OnShown connects at once when key,
 * secret and region are all filled in. A successful Connect locks the credential fields and
 * reveals the bucket picker, the auto-run box and OK. Closing with OK needs a non-empty bucket
 * name, which is only then copied into BucketName.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    /// <summary>
    /// Configure an Amazon S3 account
    /// </summary>
    internal partial class AmazonAccountForm : ThemedForm
    {
        /// <summary>
        /// Backs BucketName: holds the caller's value, used to preselect a bucket after connecting,
        /// until an OK close with non-empty combo text overwrites it.
        /// </summary>
        private string bucketName;
        private IContainer components;
        private XButton btnOK;
        private XButton btnCancel;
        private Label lblAccountExplanation;
        private LinkLabel lnkCreateAnAccount;
        private ToolTip toolTip;
        private CheckBox chkAutoRun;
        private XPictureBox pbAccount;
        private ErrorProvider erpError;
        private TextBox txtAccessKey;
        private Label lblAccessKey;
        private TextBox txtSecretAccessKey;
        private Label lblSecretAccessKey;
        private Label lblBucketName;
        private ComboBox cmbBucketName;
        private XButton btnConnect;
        private ComboBox cmbRegions;
        private Label lblRegion;

        /// <summary>
        /// One instance serves the form's lifetime: its RegionNames fill the region list in the
        /// constructor, and each Connect reassigns its credentials and region before listing
        /// buckets.
        /// </summary>
        private readonly S3Uploader uploader = new S3Uploader();

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonAccountForm()
        {
            InitializeComponent();
            // The access key label's right edge, read after InitializeComponent has laid out the
            // controls, is the anchor the other labels are right-aligned to below.
            var right = lblAccessKey.Bounds.Right;

            // Pictures
            this.pbAccount.ImageKey = "amazons3";

            // Texts
            this.lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "Amazon S3");
            this.lblRegion.Text = Resources2.Region;
            this.btnConnect.Text = Resources2.Connect;
            // The Connect button takes the bucket combo's spot; Connect later hides the button and
            // shows the combo, so the two swap in place.
            this.btnConnect.Location = cmbBucketName.Location;
            this.chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
            toolTip.SetToolTip(this.chkAutoRun, Resources2.AutoRunTooltip);
            this.lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
            this.btnOK.Text = Resources2.OK;
            this.btnCancel.Text = Resources2.Cancel;
            this.Text = string.Format(Resources2.OAccount, "Amazon S3");

            this.cmbRegions.Items.AddRange(uploader.RegionNames);

            // Alignement
            lblSecretAccessKey.Location = new System.Drawing.Point(right - lblSecretAccessKey.Width, lblSecretAccessKey.Location.Y);
            lblRegion.Location = new System.Drawing.Point(right - lblRegion.Width, lblRegion.Location.Y);
            lblBucketName.Location = new System.Drawing.Point(right - lblBucketName.Width, lblBucketName.Location.Y);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccessKey
        {
            get => this.txtAccessKey.Text;
            set => this.txtAccessKey.Text = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SecretAccessKey
        {
            get => this.txtSecretAccessKey.Text;
            set => this.txtSecretAccessKey.Text = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Region
        {
            get => this.cmbRegions.Text;
            set => this.cmbRegions.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string BucketName
        {
            get => bucketName;
            set => bucketName = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoRun
        {
            get => this.chkAutoRun.Checked;
            set => this.chkAutoRun.Checked = value;
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                // Auto-connects only when all three inputs Connect requires are present, so a
                // partly filled form opens without error markers.
                if (!string.IsNullOrEmpty(this.txtAccessKey.Text)
                && !string.IsNullOrEmpty(this.txtSecretAccessKey.Text)
                && !string.IsNullOrEmpty(this.cmbRegions.Text))
                    Connect();
            }
            catch (Exception ex)
            {
                // A failed connection, for example a ListBuckets exception, is shown as an error
                // marker beside the Connect button and does not stop the form opening.
                this.erpError.SetError(this.btnConnect, ex.Message);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                if (this.DialogResult == DialogResult.OK)
                {
                    // Clears any earlier marker first, so a bucket name corrected after a failed
                    // OK no longer shows the old error.
                    this.erpError.SetError(this.cmbBucketName, string.Empty);
                    if (string.IsNullOrEmpty(this.cmbBucketName.Text))
                    {
                        this.erpError.SetError(this.cmbBucketName, Resources2.MustNotBeEmpty);
                        // Cancelling the close keeps the dialog open so the user can choose a
                        // bucket; BucketName keeps its previous value.
                        e.Cancel = true;
                    }
                    else
                        BucketName = this.cmbBucketName.Text;
                }
                base.OnFormClosing(e);
            }
            catch (Exception ex)
            {
                // Any exception here is reported in a dialog rather than thrown, and the close
                // goes on unless e.Cancel was already set.
                ExceptionReportForm.ShowException(this, ex, "AmazonAccountForm.OnFormClosing");
            }
        }

        private void BtnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                Connect();
            }
            catch (Exception ex)
            {
                // The error is shown beside the button; the credential fields stay editable
                // because Connect disables them only after ListBuckets succeeds.
                this.erpError.SetError(this.btnConnect, ex.Message);
            }
        }

        private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://aws.amazon.com", false);
                this.lnkCreateAnAccount.LinkVisited = true;
            }
            catch (Exception ex)
            {
                XMessageBox.ShowError(this, ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Check if the account is valid
        /// </summary>
        private void Connect()
        {
            // The wait cursor is restored in the finally block, whether validation returns early
            // or ListBuckets throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var isRequired = false;
                // Check the fields
                this.erpError.SetError(this.txtAccessKey, string.Empty);
                this.erpError.SetError(this.txtSecretAccessKey, string.Empty);
                this.erpError.SetError(this.cmbRegions, string.Empty);

                // All three fields are checked before returning, so every empty one gets its own
                // marker rather than only the first.
                if (string.IsNullOrEmpty(this.txtAccessKey.Text))
                {
                    this.erpError.SetError(this.txtAccessKey, Resources2.MustNotBeEmpty);
                    isRequired = true;
                }
                if (string.IsNullOrEmpty(this.txtSecretAccessKey.Text))
                {
                    this.erpError.SetError(this.txtSecretAccessKey, Resources2.MustNotBeEmpty);
                    isRequired = true;
                }
                if (string.IsNullOrEmpty(this.cmbRegions.Text))
                {
                    this.erpError.SetError(this.cmbRegions, Resources2.MustNotBeEmpty);
                    isRequired = true;
                }
                if (isRequired)
                    return;

                this.uploader.AccessKey = this.txtAccessKey.Text;
                this.uploader.SecretAccessKey = this.txtSecretAccessKey.Text;
                this.uploader.Region = this.cmbRegions.Text;
                // If ListBuckets throws, none of the UI changes below happen; the exception goes
                // to the caller, which shows it as an error marker.
                var bucketNames = this.uploader.ListBuckets();

                this.cmbBucketName.Items.Clear();
                this.cmbBucketName.Items.AddRange(bucketNames);
                // Restores the earlier bucket name as the combo text even if it is not in the
                // listed buckets.
                this.cmbBucketName.Text = BucketName;
                // Credentials and region are locked so the bucket list shown still matches the
                // account it came from.
                this.txtAccessKey.Enabled = false;
                this.txtSecretAccessKey.Enabled = false;
                this.cmbRegions.Enabled = false;
                this.lblBucketName.Visible = true;
                this.cmbBucketName.Visible = true;
                this.cmbBucketName.Focus();
                this.btnConnect.Visible = false;
                this.chkAutoRun.Visible = true;
                // OK is only enabled here, once a bucket list has loaded.
                btnOK.Enabled = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
