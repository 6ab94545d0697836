using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace ImageEditor
{
    partial class InstallForm
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            lblMessage = new Label();
            flpLanguages = new FlowLayoutPanel();
            lblReadLicenseAgreement = new Label();
            txtLicense = new TextBox();
            chkAgree = new CheckBox();
            btnInstall = new XButton();
            btnRun = new XButton();
            toolTip = new ToolTip(components);
            timer = new System.Windows.Forms.Timer(components);
            installContextMenuStrip = new ContextMenuStrip(components);
            tsInstallForAllUsers = new ToolStripMenuItem();
            SuspendLayout();
            // Install and Run stay disabled until the licence agreement is accepted (chkAgree).
            btnInstall.Enabled = false;
            btnRun.Enabled = false;
            installContextMenuStrip.Items.Add(tsInstallForAllUsers);
            tsInstallForAllUsers.Name = "tsInstallForAllUsers";
            btnInstall.ContextMenuStrip = installContextMenuStrip;
            txtLicense.Multiline = true;
            txtLicense.ReadOnly = true;
            txtLicense.ScrollBars = ScrollBars.Vertical;
            flpLanguages.AutoScroll = true;
            // One button per language (Tag = the language), then one without a tag for the
            // translation credits.
            foreach (QuateTia.Screenpresso.Languages language in System.Enum.GetValues(typeof(QuateTia.Screenpresso.Languages)))
            {
                XButton languageButton = new XButton { Text = language.ToString(), Tag = language, AutoSize = true };
                languageButton.Click += BtnLanguage_Click;
                flpLanguages.Controls.Add(languageButton);
            }
            XButton creditsButton = new XButton { Text = "?", AutoSize = true };
            creditsButton.Click += BtnLanguage_Click;
            flpLanguages.Controls.Add(creditsButton);
            lblMessage.Name = "lblMessage";
            lblMessage.Location = new Point(12, 36);
            lblMessage.AutoSize = true;
            lblMessage.TabIndex = 0;
            flpLanguages.Name = "flpLanguages";
            flpLanguages.Location = new Point(12, 96);
            flpLanguages.Size = new Size(376, 26);
            flpLanguages.TabIndex = 1;
            lblReadLicenseAgreement.Name = "lblReadLicenseAgreement";
            lblReadLicenseAgreement.Location = new Point(12, 126);
            lblReadLicenseAgreement.AutoSize = true;
            lblReadLicenseAgreement.TabIndex = 2;
            txtLicense.Name = "txtLicense";
            txtLicense.Location = new Point(12, 150);
            txtLicense.Size = new Size(360, 160);
            txtLicense.TabIndex = 3;
            chkAgree.Name = "chkAgree";
            chkAgree.Location = new Point(12, 316);
            chkAgree.AutoSize = true;
            chkAgree.TabIndex = 4;
            btnInstall.Name = "btnInstall";
            btnInstall.Location = new Point(12, 340);
            btnInstall.Size = new Size(120, 26);
            btnInstall.TabIndex = 5;
            btnRun.Name = "btnRun";
            btnRun.Location = new Point(12, 372);
            btnRun.Size = new Size(260, 26);
            btnRun.TabIndex = 6;
            chkAgree.CheckedChanged += ChkAgree_CheckedChanged;
            btnInstall.Click += BtnInstall_Click;
            tsInstallForAllUsers.Click += TsInstallForAllUsers_Click;
            btnRun.Click += BtnRun_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 446);
            Controls.Add(lblMessage);
            Controls.Add(flpLanguages);
            Controls.Add(lblReadLicenseAgreement);
            Controls.Add(txtLicense);
            Controls.Add(chkAgree);
            Controls.Add(btnInstall);
            Controls.Add(btnRun);
            Name = "InstallForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

