/*
 * Terms-of-use dialog: after the designer layout is built, the constructor replaces placeholder
 * text with localized strings. OK and Cancel close it with the matching DialogResult, and Esc maps
 * to Cancel. The link opens an info page in the default browser and shows any error in a message
 * box.
 */
namespace SettingsForms {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using QuateTia.Screenpresso;
    using QuateTia.RalreTro;

    class CloudTermsForm : BaseForm {
        private IContainer components = null;
        private XButton btnOK;
        private XButton btnCancel;
        private Label lblExplanation1;
        private ToolTip toolTip;
        private XPictureBox pbAccount;
        private ErrorProvider errorProvider;
        private LinkLabel lnkMoreInfo;
        private Label lblExplanation2;

        public CloudTermsForm() {
            // Must run first, since it creates the labels and sets placeholder text that the lines
            // below overwrite.
            this.InitializeComponent();
            // Removing "&" drops the access-key marker, so "&OK" reads "OK" inside the sentence.
            this.lblExplanation1.Text = string.Format(Resources2.SpCloudTermOfUse1, Resources2.OK.Replace("&", string.Empty), AppInfo.Title, "ScreenpressoCloud");
            this.lblExplanation2.Text = Resources2.SpCloudTermOfUse2;
            this.lnkMoreInfo.Text = Resources2.MoreInfo;
            this.btnOK.Text = Resources2.OK;
            this.btnCancel.Text = Resources2.Cancel;
            this.Text = string.Format(Resources2.TermsOfUse, "ScreenpressoCloud");
        }

        private void LnkMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                AboutBox.OpenInDefaultBrowser(Links.CloudInfoUrl, false);
            }
            catch (System.Exception exception) {
                XMessageBox.ShowError(this, exception.Message, "SpCloudLicenseForm.LnkMoreInfo_LinkClicked");
            }
        }

        protected override void Dispose(bool disposing) {
            // The components container owns the tool tip and error provider created with it.
            if (disposing) {
                if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloudTermsForm));
            this.btnOK = new QuateTia.RalreTro.XButton();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.lblExplanation1 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pbAccount = new QuateTia.RalreTro.XPictureBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lnkMoreInfo = new System.Windows.Forms.LinkLabel();
            this.lblExplanation2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleBarMinimizeButton
            // 
            this.TitleBarMinimizeButton.Location = new System.Drawing.Point(480, 3);
            this.TitleBarMinimizeButton.TabIndex = 11;
            // 
            // TitleBarMaximizeButton
            // 
            this.TitleBarMaximizeButton.Location = new System.Drawing.Point(501, 3);
            this.TitleBarMaximizeButton.TabIndex = 12;
            // 
            // TitleBarCloseButton
            // 
            this.TitleBarCloseButton.Location = new System.Drawing.Point(522, 3);
            this.TitleBarCloseButton.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(401, 241);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(61, 27);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(468, 241);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 27);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // lblExplanation1
            // 
            this.lblExplanation1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExplanation1.Location = new System.Drawing.Point(55, 36);
            this.lblExplanation1.Name = "lblExplanation1";
            this.lblExplanation1.Size = new System.Drawing.Size(474, 49);
            this.lblExplanation1.TabIndex = 0;
            this.lblExplanation1.Text = "ScreenpressoCloud is an easy way to publish and share a screenshot or a screencast" +
    " on the internet.";
            // 
            // pbAccount
            // 
            this.pbAccount.Image = ((System.Drawing.Image)(QuateTia.Screenpresso.Properties.Resources.screenpressoCloud32));
            this.pbAccount.ImageKey = "screenpressocloud";
            this.pbAccount.Location = new System.Drawing.Point(15, 35);
            this.pbAccount.Name = "pbAccount";
            this.pbAccount.Size = new System.Drawing.Size(32, 32);
            this.pbAccount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAccount.TabIndex = 18;
            this.pbAccount.TabStop = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lnkMoreInfo
            // 
            this.lnkMoreInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkMoreInfo.AutoSize = true;
            this.lnkMoreInfo.LinkColor = System.Drawing.Color.White;
            this.lnkMoreInfo.Location = new System.Drawing.Point(12, 248);
            this.lnkMoreInfo.Name = "lnkMoreInfo";
            this.lnkMoreInfo.Size = new System.Drawing.Size(51, 13);
            this.lnkMoreInfo.TabIndex = 8;
            this.lnkMoreInfo.TabStop = true;
            this.lnkMoreInfo.Text = "More info";
            this.lnkMoreInfo.VisitedLinkColor = System.Drawing.Color.White;
            this.lnkMoreInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkMoreInfo_LinkClicked);
            // 
            // lblExplanation2
            // 
            this.lblExplanation2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExplanation2.Location = new System.Drawing.Point(12, 96);
            this.lblExplanation2.Name = "lblExplanation2";
            this.lblExplanation2.Size = new System.Drawing.Size(517, 142);
            this.lblExplanation2.TabIndex = 0;
            this.lblExplanation2.Text = "ScreenpressoCloud is an easy way to publish and share a screenshot or a screencast" +
    " on the internet.";
            // 
            // SpCloudLicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(546, 281);
            this.Controls.Add(this.lnkMoreInfo);
            this.Controls.Add(this.pbAccount);
            this.Controls.Add(this.lblExplanation2);
            this.Controls.Add(this.lblExplanation1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1280, 985);
            this.Name = "SpCloudLicenseForm";
            this.Text = "ScreenpressoCloud terms of use";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblExplanation1, 0);
            this.Controls.SetChildIndex(this.lblExplanation2, 0);
            this.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
            this.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
            this.Controls.SetChildIndex(this.pbAccount, 0);
            this.Controls.SetChildIndex(this.lnkMoreInfo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
