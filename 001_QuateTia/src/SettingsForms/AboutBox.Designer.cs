using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace SettingsForms
{
    partial class AboutBox
    {
        /// <summary>Creates the controls the code uses, laid out plainly top to bottom.</summary>
        private void InitializeComponent()
        {
            components = new Container();
            pbLogo = new XPictureBox();
            lblProductName = new Label();
            lblVersion = new Label();
            lblCopyright = new Label();
            lblWebSite = new Label();
            lnkWebSite = new LinkLabel();
            lblSupport = new Label();
            lnkSupport = new LinkLabel();
            lnkLicense = new LinkLabel();
            lnkReleaseNotes = new LinkLabel();
            lnkManageActivationKey = new LinkLabel();
            chkGetBetas = new CheckBox();
            btnCheckForUpdate = new XButton();
            btnOK = new XButton();
            timer = new System.Windows.Forms.Timer(components);
            toolTip = new ToolTip(components);
            SuspendLayout();
            // The logo slides in by 5 px per tick once clicked.
            timer.Interval = 20;
            btnOK.DialogResult = DialogResult.OK;
            lnkSupport.LinkClicked += LnkContact_LinkClicked;
            lnkManageActivationKey.LinkClicked += LnkActivationKey_LinkClicked;
            pbLogo.Name = "pbLogo";
            pbLogo.Location = new Point(12, 36);
            pbLogo.Size = new Size(96, 96);
            pbLogo.TabIndex = 0;
            lblProductName.Name = "lblProductName";
            lblProductName.Location = new Point(12, 138);
            lblProductName.AutoSize = true;
            lblProductName.TabIndex = 1;
            lblVersion.Name = "lblVersion";
            lblVersion.Location = new Point(12, 162);
            lblVersion.AutoSize = true;
            lblVersion.TabIndex = 2;
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Location = new Point(12, 186);
            lblCopyright.AutoSize = true;
            lblCopyright.TabIndex = 3;
            lblWebSite.Name = "lblWebSite";
            lblWebSite.Location = new Point(12, 210);
            lblWebSite.AutoSize = true;
            lblWebSite.TabIndex = 4;
            lnkWebSite.Name = "lnkWebSite";
            lnkWebSite.Location = new Point(80, 210);
            lnkWebSite.AutoSize = true;
            lnkWebSite.TabIndex = 5;
            lblSupport.Name = "lblSupport";
            lblSupport.Location = new Point(12, 258);
            lblSupport.AutoSize = true;
            lblSupport.TabIndex = 6;
            lnkSupport.Name = "lnkSupport";
            lnkSupport.Location = new Point(80, 258);
            lnkSupport.AutoSize = true;
            lnkSupport.TabIndex = 7;
            lnkLicense.Name = "lnkLicense";
            lnkLicense.Location = new Point(12, 306);
            lnkLicense.AutoSize = true;
            lnkLicense.TabIndex = 8;
            lnkReleaseNotes.Name = "lnkReleaseNotes";
            lnkReleaseNotes.Location = new Point(12, 330);
            lnkReleaseNotes.AutoSize = true;
            lnkReleaseNotes.TabIndex = 9;
            lnkManageActivationKey.Name = "lnkManageActivationKey";
            lnkManageActivationKey.Location = new Point(12, 354);
            lnkManageActivationKey.AutoSize = true;
            lnkManageActivationKey.TabIndex = 10;
            chkGetBetas.Name = "chkGetBetas";
            chkGetBetas.Location = new Point(12, 378);
            chkGetBetas.AutoSize = true;
            chkGetBetas.TabIndex = 11;
            btnCheckForUpdate.Name = "btnCheckForUpdate";
            btnCheckForUpdate.Location = new Point(12, 402);
            btnCheckForUpdate.Size = new Size(120, 26);
            btnCheckForUpdate.TabIndex = 12;
            btnOK.Name = "btnOK";
            btnOK.Location = new Point(12, 434);
            btnOK.Size = new Size(120, 26);
            btnOK.TabIndex = 13;
            pbLogo.Click += PbLogo_Click;
            timer.Tick += Timer_Tick;
            lnkWebSite.LinkClicked += LnkWebSite_LinkClicked;
            lnkLicense.LinkClicked += LnkLicense_LinkClicked;
            lnkReleaseNotes.LinkClicked += LnkReleaseNotes_LinkClicked;
            chkGetBetas.CheckedChanged += ChkGetBetas_CheckedChanged;
            btnCheckForUpdate.Click += BtnCheckForUpdate_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AcceptButton = btnOK;
            CancelButton = btnOK;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 478);
            Controls.Add(pbLogo);
            Controls.Add(lblProductName);
            Controls.Add(lblVersion);
            Controls.Add(lblCopyright);
            Controls.Add(lblWebSite);
            Controls.Add(lnkWebSite);
            Controls.Add(lblSupport);
            Controls.Add(lnkSupport);
            Controls.Add(lnkLicense);
            Controls.Add(lnkReleaseNotes);
            Controls.Add(lnkManageActivationKey);
            Controls.Add(chkGetBetas);
            Controls.Add(btnCheckForUpdate);
            Controls.Add(btnOK);
            Name = "AboutBox";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

