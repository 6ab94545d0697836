/*
 * Shows a themed terms-of-use dialog. The constructor builds the designer layout, then replaces
 * the labels, button captions and title with localized resource text. OK and Cancel close the
 * dialog with the matching dialog result, and the link opens the cloud terms page in the default
 * browser.
 */
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ImageEditor
{
	internal class SpCloudLicenseForm : ThemedForm
	{
		public SpCloudLicenseForm()
		{
			InitializeComponent();
			// Every ampersand is removed from the OK caption, so the explanation text shows the
			// plain word without its mnemonic marker.
			this.lblExplanation1.Text = string.Format(Resources2.SpCloudTermOfUse1, Resources2.OK.Replace("&", string.Empty), AppInfo.Title, "ScreenpressoCloud");
			this.lblExplanation2.Text = Resources2.SpCloudTermOfUse2;
			this.lnkMoreInfo.Text = Resources2.MoreInfo;
			this.btnOK.Text = Resources2.OK;
			this.btnCancel.Text = Resources2.Cancel;
			Text = string.Format(Resources2.TermsOfUse, "ScreenpressoCloud");
		}

		private void LnkMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try {
				global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.CloudTermsUrl, false);
			} catch (Exception ex) {
				QuateTia.RalreTro.XMessageBox.ShowError(this, ex.Message, "SpCloudLicenseForm.LnkMoreInfo_LinkClicked");
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SpCloudLicenseForm));
			this.btnOK = new XButton();
			this.btnCancel = new XButton();
			this.lblExplanation1 = new Label();
			this.toolTip1 = new ToolTip(this.components);
			this.pbAccount = new XPictureBox();
			this.errorProvider1 = new ErrorProvider(this.components);
			this.lnkMoreInfo = new LinkLabel();
			this.lblExplanation2 = new Label();
			((ISupportInitialize)this.pbAccount).BeginInit();
			((ISupportInitialize)this.errorProvider1).BeginInit();
			base.SuspendLayout();
			this.TitleBarMinimizeButton.Location = new Point(480, 3);
			this.TitleBarMinimizeButton.TabIndex = 11;
			this.TitleBarMaximizeButton.Location = new Point(501, 3);
			this.TitleBarMaximizeButton.TabIndex = 12;
			this.TitleBarCloseButton.Location = new Point(522, 3);
			this.TitleBarCloseButton.TabIndex = 13;
			this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(401, 241);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(61, 27);
			this.btnOK.TabIndex = 9;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(468, 241);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(61, 27);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.lblExplanation1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.lblExplanation1.Location = new Point(55, 36);
			this.lblExplanation1.Name = "lblExplanation1";
			this.lblExplanation1.Size = new Size(474, 49);
			this.lblExplanation1.TabIndex = 0;
			this.lblExplanation1.Text = "ScreenpressoCloud is an easy way to publish and share a screenshot or a screencast on the internet.";
			this.pbAccount.Image = Resources.screenpressoCloud32;
			this.pbAccount.ImageKey = "screenpressocloud";
			this.pbAccount.Location = new Point(15, 35);
			this.pbAccount.Name = "pbAccount";
			this.pbAccount.Size = new Size(32, 32);
			this.pbAccount.SizeMode = PictureBoxSizeMode.Zoom;
			this.pbAccount.TabIndex = 18;
			this.pbAccount.TabStop = false;
			this.errorProvider1.ContainerControl = this;
			this.lnkMoreInfo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.lnkMoreInfo.AutoSize = true;
			this.lnkMoreInfo.LinkColor = Color.White;
			this.lnkMoreInfo.Location = new Point(12, 248);
			this.lnkMoreInfo.Name = "lnkMoreInfo";
			this.lnkMoreInfo.Size = new Size(51, 13);
			this.lnkMoreInfo.TabIndex = 8;
			this.lnkMoreInfo.TabStop = true;
			this.lnkMoreInfo.Text = "More info";
			this.lnkMoreInfo.VisitedLinkColor = Color.White;
			this.lnkMoreInfo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkMoreInfo_LinkClicked);
			this.lblExplanation2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.lblExplanation2.Location = new Point(12, 96);
			this.lblExplanation2.Name = "lblExplanation2";
			this.lblExplanation2.Size = new Size(517, 142);
			this.lblExplanation2.TabIndex = 0;
			this.lblExplanation2.Text = "ScreenpressoCloud is an easy way to publish and share a screenshot or a screencast on the internet.";
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			base.ClientSize = new Size(546, 281);
			base.Controls.Add(this.lnkMoreInfo);
			base.Controls.Add(this.pbAccount);
			base.Controls.Add(this.lblExplanation2);
			base.Controls.Add(this.lblExplanation1);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximumSize = new Size(1280, 985);
			base.Name = "SpCloudLicenseForm";
			this.Text = "ScreenpressoCloud terms of use";
			base.Controls.SetChildIndex(this.btnOK, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
			base.Controls.SetChildIndex(this.lblExplanation1, 0);
			base.Controls.SetChildIndex(this.lblExplanation2, 0);
			base.Controls.SetChildIndex(this.TitleBarCloseButton, 0);
			base.Controls.SetChildIndex(this.TitleBarMaximizeButton, 0);
			base.Controls.SetChildIndex(this.TitleBarMinimizeButton, 0);
			base.Controls.SetChildIndex(this.pbAccount, 0);
			base.Controls.SetChildIndex(this.lnkMoreInfo, 0);
			((ISupportInitialize)this.pbAccount).EndInit();
			((ISupportInitialize)this.errorProvider1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private IContainer components;
		private XButton btnOK;
		private XButton btnCancel;
		private Label lblExplanation1;
		private ToolTip toolTip1;
		private XPictureBox pbAccount;
		private ErrorProvider errorProvider1;
		private LinkLabel lnkMoreInfo;
		private Label lblExplanation2;
	}
}
