/*
 * A themed dialog that collects an FTP or SFTP account's name, host, login, password, root folder
 * and auto-run flag. The caller fills it through the public properties, shows it, and reads the
 * trimmed values back after OK. The constructor swaps the designer texts for localized resources
 * and re-aligns the labels to one right edge. On closing with OK, OnFormClosing checks the
 * required fields, then builds an FtpClient from the entered values and calls iij with the root
 * folder. Any exception keeps the dialog open, with the message shown beside the name field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso.Properties;

namespace ImageEditor
{
    internal class FtpAccountForm : ThemedForm
    {
        private IContainer components;
        private QuateTia.RalreTro.XButton btnOK;
        private QuateTia.RalreTro.XButton btnCancel;
        private Label lblMessage;
        private Label lblLogin;
        private Label lblPassword;
        private TextBox txtLogin;
        private TextBox txtPassword;
        private TextBox txtHost;
        private Label lblHost;
        private TextBox txtIdentifier;
        private Label lblIdentifier;
        private ErrorProvider errorProvider;
        private CheckBox chkHidePassword;
        private ToolTip toolTip;
        private QuateTia.RalreTro.XPictureBox pbAccount;
        private CheckBox chkAutoRun;
        /// <summary>
        /// Checked by default in the designer.
        /// </summary>
        private CheckBox chkSftp;
        /// <summary>
        /// Starts as "/" and must not be empty when closing with OK.
        /// </summary>
        private TextBox txtRootFolder;
        private Label lblRootFolder;

        /// <summary>
        /// When forUpdate is true the SFTP checkbox is disabled, so it keeps whatever value is set
        /// through SftpEnabled.
        /// </summary>
        public FtpAccountForm(bool forUpdate)
        {
            this.InitializeComponent();
            // Read before any text is replaced, so the name label's designer right edge becomes
            // the shared alignment edge for all labels. For example, x 65 plus width 38 gives 103.
            int l = this.lblIdentifier.Bounds.Right;
            this.pbAccount.ImageKey = "ftp_white";
            this.lblMessage.Text = QuateTia.Screenpresso.Resources2.SendYourImagesToAFtpServerInOneClick;
            this.lblIdentifier.Text = QuateTia.Screenpresso.Resources2.Name;
            this.toolTip.SetToolTip(this.lblIdentifier, QuateTia.Screenpresso.Resources2.AccountName);
            this.toolTip.SetToolTip(this.txtIdentifier, QuateTia.Screenpresso.Resources2.AccountName);
            this.lblHost.Text = QuateTia.Screenpresso.Resources2.Host;
            this.toolTip.SetToolTip(this.lblHost, QuateTia.Screenpresso.Resources2.FtpServerAddress);
            this.toolTip.SetToolTip(this.txtHost, QuateTia.Screenpresso.Resources2.FtpServerAddress);
            this.lblLogin.Text = QuateTia.Screenpresso.Resources2.Login;
            this.toolTip.SetToolTip(this.lblLogin, QuateTia.Screenpresso.Resources2.LeaveBlankForAnonymousConnection);
            this.toolTip.SetToolTip(this.txtLogin, QuateTia.Screenpresso.Resources2.LeaveBlankForAnonymousConnection);
            this.lblPassword.Text = QuateTia.Screenpresso.Resources2.Password;
            this.toolTip.SetToolTip(this.lblPassword, QuateTia.Screenpresso.Resources2.EnterMailForAnonymousConnection);
            this.toolTip.SetToolTip(this.txtPassword, QuateTia.Screenpresso.Resources2.EnterMailForAnonymousConnection);
            this.lblRootFolder.Text = QuateTia.Screenpresso.Resources2.RootFolder;
            this.chkHidePassword.Text = QuateTia.Screenpresso.Resources2.HidePassword;
            this.chkAutoRun.Text = QuateTia.Screenpresso.Resources2.AutoRunOnEachCapture;
            this.toolTip.SetToolTip(this.chkAutoRun, QuateTia.Screenpresso.Resources2.AutoRunTooltip);
            this.btnOK.Text = QuateTia.Screenpresso.Resources2.OK;
            this.btnCancel.Text = QuateTia.Screenpresso.Resources2.Cancel;
            this.Text = QuateTia.Screenpresso.Resources2.FtpAccount;
            // Must run after the texts are set, because the AutoSize labels recompute their widths
            // from the new text. A 50 px wide localized name label moves to x 103 - 50 = 53, so
            // its right edge stays at 103.
            this.lblIdentifier.Location = new Point(l - this.lblIdentifier.Width, this.lblIdentifier.Location.Y);
            this.lblHost.Location = new Point(l - this.lblHost.Width, this.lblHost.Location.Y);
            this.lblLogin.Location = new Point(l - this.lblLogin.Width, this.lblLogin.Location.Y);
            this.lblPassword.Location = new Point(l - this.lblPassword.Width, this.lblPassword.Location.Y);
            this.lblRootFolder.Location = new Point(l - this.lblRootFolder.Width, this.lblRootFolder.Location.Y);
            this.chkSftp.Enabled = !forUpdate;
        }

        /// <summary>
        /// Hidden keeps the designer from serializing these runtime values into the layout code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SftpEnabled
        {
            get
            {
                return this.chkSftp.Checked;
            }

            set
            {
                this.chkSftp.Checked = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Identifier
        {
            // The getter trims surrounding whitespace and the setter stores the value unchanged,
            // as in the other text properties.
            get
            {
                return this.txtIdentifier.Text.Trim();
            }

            set
            {
                this.txtIdentifier.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Host
        {
            get
            {
                return this.txtHost.Text.Trim();
            }

            set
            {
                this.txtHost.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Login
        {
            get
            {
                return this.txtLogin.Text.Trim();
            }

            set
            {
                this.txtLogin.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Password
        {
            get
            {
                return this.txtPassword.Text.Trim();
            }

            set
            {
                this.txtPassword.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RootFolder
        {
            get
            {
                return this.txtRootFolder.Text.Trim();
            }

            set
            {
                this.txtRootFolder.Text = value;
            }
        }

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

        /// <summary>
        /// Validation runs only when DialogResult is OK, that is from the OK button or Enter
        /// through AcceptButton; Cancel and the title bar close skip it.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (base.DialogResult == DialogResult.OK)
            {
                // The test uses the untrimmed text, so a field of only spaces passes. Each field
                // is checked on its own, so every empty field is marked at once. Setting an empty
                // string clears a mark left by an earlier attempt.
                if (string.IsNullOrEmpty(this.txtIdentifier.Text))
                {
                    this.errorProvider.SetError(this.txtIdentifier, QuateTia.Screenpresso.Resources2.MustNotBeEmpty);
                    e.Cancel = true;
                }
                else
                {
                    this.errorProvider.SetError(this.txtIdentifier, string.Empty);
                }
                if (string.IsNullOrEmpty(this.txtHost.Text))
                {
                    this.errorProvider.SetError(this.txtHost, QuateTia.Screenpresso.Resources2.MustNotBeEmpty);
                    e.Cancel = true;
                }
                else
                {
                    this.errorProvider.SetError(this.txtHost, string.Empty);
                }
                if (string.IsNullOrEmpty(this.txtRootFolder.Text))
                {
                    this.errorProvider.SetError(this.txtRootFolder, QuateTia.Screenpresso.Resources2.MustNotBeEmpty);
                    e.Cancel = true;
                }
                else
                {
                    this.errorProvider.SetError(this.txtRootFolder, string.Empty);
                }
                // The server check runs only once all three required fields are filled.
                if (!e.Cancel)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Uses the raw text box values rather than the trimmed properties.
                        FtpClient client = new FtpClient(this.SftpEnabled, this.txtHost.Text, this.txtLogin.Text, this.txtPassword.Text);
                        client.iij(this.txtRootFolder.Text);
                        Cursor.Current = Cursors.Default;
                    }
                    catch (Exception ex)
                    {
                        // The error is always shown on the name field, whichever value caused the
                        // failure, and cancelling keeps the dialog open so the user can edit.
                        this.errorProvider.SetError(this.txtIdentifier, ex.Message);
                        e.Cancel = true;
                    }
                }
            }
            // Called on every path, so FormClosing handlers see the final e.Cancel.
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Compares the first Identifier.Length characters, so the name follows the host while it
        /// is a prefix of it, an empty name included. With name "ftp.ex" and host "ftp.exa", the
        /// name becomes "ftp.exa". A typed name like "Work" stops the mirroring. Deleting back to
        /// host "ftp.e" also stops it, because "ftp.ex" no longer matches.
        /// </summary>
        private void txtHost_TextChanged(object sender, EventArgs e)
        {
            if (string.Compare(this.Identifier, 0, this.Host, 0, this.Identifier.Length) == 0)
            {
                this.txtIdentifier.Text = this.txtHost.Text;
            }
        }

        private void chkHidePassword_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox starts checked, matching the masked password box set in the designer.
            this.txtPassword.UseSystemPasswordChar = this.chkHidePassword.Checked;
        }

        /// <summary>
        /// components owns the error provider and tooltip, so disposing it releases them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The constructor then replaces most texts and moves the labels. The OK
        /// button's DialogResult is what triggers validation in OnFormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FtpAccountForm));
            this.btnOK = new QuateTia.RalreTro.XButton();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.lblMessage = new Label();
            this.lblLogin = new Label();
            this.lblPassword = new Label();
            this.txtLogin = new TextBox();
            this.txtPassword = new TextBox();
            this.txtHost = new TextBox();
            this.lblHost = new Label();
            this.txtIdentifier = new TextBox();
            this.lblIdentifier = new Label();
            this.errorProvider = new ErrorProvider(this.components);
            this.chkHidePassword = new CheckBox();
            this.toolTip = new ToolTip(this.components);
            this.pbAccount = new QuateTia.RalreTro.XPictureBox();
            this.chkAutoRun = new CheckBox();
            this.chkSftp = new CheckBox();
            this.txtRootFolder = new TextBox();
            this.lblRootFolder = new Label();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.pbAccount)).BeginInit();
            this.SuspendLayout();
            TitleBarMinimizeButton.Location = new Point(344, 3);
            TitleBarMinimizeButton.TabIndex = 16;
            TitleBarMaximizeButton.Location = new Point(365, 3);
            TitleBarMaximizeButton.TabIndex = 17;
            TitleBarCloseButton.Location = new Point(386, 3);
            TitleBarCloseButton.TabIndex = 18;
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(255, 343);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(61, 27);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(322, 343);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(61, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.lblMessage.Location = new Point(55, 35);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(349, 30);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Send your images to a FTP server in one click !";
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new Point(67, 176);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new Size(36, 13);
            this.lblLogin.TabIndex = 6;
            this.lblLogin.Text = "&Login:";
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(47, 209);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(56, 13);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "&Password:";
            this.txtLogin.Location = new Point(118, 173);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new Size(265, 20);
            this.txtLogin.TabIndex = 7;
            this.toolTip.SetToolTip(this.txtLogin, "Leave blank for anonymous connection.");
            this.txtPassword.Location = new Point(118, 206);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(265, 20);
            this.txtPassword.TabIndex = 9;
            this.toolTip.SetToolTip(this.txtPassword, "Enter your e-mail if login is left blank");
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtHost.Location = new Point(118, 140);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new Size(265, 20);
            this.txtHost.TabIndex = 5;
            this.toolTip.SetToolTip(this.txtHost, "Remote FTP server address");
            this.txtHost.TextChanged += new EventHandler(this.txtHost_TextChanged);
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new Point(71, 143);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new Size(32, 13);
            this.lblHost.TabIndex = 4;
            this.lblHost.Text = "&Host:";
            this.txtIdentifier.Location = new Point(118, 107);
            this.txtIdentifier.Name = "txtIdentifier";
            this.txtIdentifier.Size = new Size(198, 20);
            this.txtIdentifier.TabIndex = 3;
            this.toolTip.SetToolTip(this.txtIdentifier, "This account's name");
            this.lblIdentifier.AutoSize = true;
            this.lblIdentifier.Location = new Point(65, 110);
            this.lblIdentifier.Name = "lblIdentifier";
            this.lblIdentifier.Size = new Size(38, 13);
            this.lblIdentifier.TabIndex = 2;
            this.lblIdentifier.Text = "&Name:";
            this.errorProvider.ContainerControl = this;
            this.chkHidePassword.AutoSize = true;
            this.chkHidePassword.Checked = true;
            this.chkHidePassword.CheckState = CheckState.Checked;
            this.chkHidePassword.Location = new Point(118, 278);
            this.chkHidePassword.Name = "chkHidePassword";
            this.chkHidePassword.Size = new Size(96, 17);
            this.chkHidePassword.TabIndex = 12;
            this.chkHidePassword.Text = "H&ide password";
            this.chkHidePassword.UseVisualStyleBackColor = true;
            this.chkHidePassword.CheckedChanged += new EventHandler(this.chkHidePassword_CheckedChanged);
            this.pbAccount.Image = Resources.ftp32;
            this.pbAccount.Location = new Point(15, 29);
            this.pbAccount.Name = "pbAccount";
            this.pbAccount.Size = new Size(32, 32);
            this.pbAccount.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbAccount.TabIndex = 12;
            this.pbAccount.TabStop = false;
            this.chkAutoRun.AutoSize = true;
            this.chkAutoRun.Location = new Point(118, 306);
            this.chkAutoRun.Name = "chkAutoRun";
            this.chkAutoRun.Size = new Size(66, 17);
            this.chkAutoRun.TabIndex = 13;
            this.chkAutoRun.Text = "Auto &run";
            this.chkAutoRun.UseVisualStyleBackColor = true;
            this.chkSftp.AutoSize = true;
            this.chkSftp.Checked = true;
            this.chkSftp.CheckState = CheckState.Checked;
            this.chkSftp.Location = new Point(118, 77);
            this.chkSftp.Name = "chkSftp";
            this.chkSftp.Size = new Size(53, 17);
            this.chkSftp.TabIndex = 1;
            this.chkSftp.Text = "&SFTP";
            this.chkSftp.UseVisualStyleBackColor = true;
            this.txtRootFolder.Location = new Point(118, 242);
            this.txtRootFolder.Name = "txtRootFolder";
            this.txtRootFolder.Size = new Size(265, 20);
            this.txtRootFolder.TabIndex = 11;
            this.txtRootFolder.Text = "/";
            this.lblRootFolder.AutoSize = true;
            this.lblRootFolder.Location = new Point(41, 245);
            this.lblRootFolder.Name = "lblRootFolder";
            this.lblRootFolder.Size = new Size(62, 13);
            this.lblRootFolder.TabIndex = 10;
            this.lblRootFolder.Text = "&Root folder:";
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(410, 377);
            this.Controls.Add(this.chkSftp);
            this.Controls.Add(this.chkAutoRun);
            this.Controls.Add(this.pbAccount);
            this.Controls.Add(this.txtRootFolder);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtHost);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkHidePassword);
            this.Controls.Add(this.txtIdentifier);
            this.Controls.Add(this.lblHost);
            this.Controls.Add(this.lblRootFolder);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblIdentifier);
            this.Controls.Add(this.lblLogin);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximumSize = new Size(1767, 1080);
            this.Name = "FtpAccountForm";
            this.Text = "FTP Account";
            this.Controls.SetChildIndex(this.lblLogin, 0);
            this.Controls.SetChildIndex(this.lblIdentifier, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.lblRootFolder, 0);
            this.Controls.SetChildIndex(this.lblHost, 0);
            this.Controls.SetChildIndex(this.txtIdentifier, 0);
            this.Controls.SetChildIndex(this.chkHidePassword, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.txtLogin, 0);
            this.Controls.SetChildIndex(this.lblMessage, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtHost, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.txtRootFolder, 0);
            this.Controls.SetChildIndex(this.pbAccount, 0);
            this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            this.Controls.SetChildIndex(this.chkAutoRun, 0);
            this.Controls.SetChildIndex(this.chkSftp, 0);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.pbAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
