namespace SettingsForms
{
	partial class OneDriveAccountForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (oneDriveClient != null)
				{
					oneDriveClient.Dispose();
				}
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnOK = new QuateTia.RalreTro.XButton();
            this.btnCancel = new QuateTia.RalreTro.XButton();
            this.lblAccountExplanation = new System.Windows.Forms.Label();
            this.lnkCreateAnAccount = new System.Windows.Forms.LinkLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkAutoRun = new System.Windows.Forms.CheckBox();
            this.pbAccount = new QuateTia.RalreTro.XPictureBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnRequestToken = new QuateTia.RalreTro.XButton();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Enabled = false;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.btnOK.Location = new System.Drawing.Point(324, 428);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 38);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.btnCancel.Location = new System.Drawing.Point(457, 428);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 38);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblAccountExplanation
            // 
            this.lblAccountExplanation.Location = new System.Drawing.Point(92, 53);
            this.lblAccountExplanation.Name = "lblAccountExplanation";
            this.lblAccountExplanation.Size = new System.Drawing.Size(490, 21);
            this.lblAccountExplanation.TabIndex = 53;
            this.lblAccountExplanation.Text = "Send your images to {0} in 1 click.";
            // 
            // lnkCreateAnAccount
            // 
            this.lnkCreateAnAccount.AutoSize = true;
            this.lnkCreateAnAccount.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.lnkCreateAnAccount.Location = new System.Drawing.Point(90, 117);
            this.lnkCreateAnAccount.Name = "lnkCreateAnAccount";
            this.lnkCreateAnAccount.Size = new System.Drawing.Size(108, 17);
            this.lnkCreateAnAccount.TabIndex = 57;
            this.lnkCreateAnAccount.TabStop = true;
            this.lnkCreateAnAccount.Text = "create an account";
            this.lnkCreateAnAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkCreateAnAccount_LinkClicked);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // chkAutoRun
            // 
            this.chkAutoRun.AutoSize = true;
            this.chkAutoRun.Checked = true;
            this.chkAutoRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoRun.Location = new System.Drawing.Point(90, 388);
            this.chkAutoRun.Margin = new System.Windows.Forms.Padding(4);
            this.chkAutoRun.Name = "chkAutoRun";
            this.chkAutoRun.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoRun.Size = new System.Drawing.Size(123, 21);
            this.chkAutoRun.TabIndex = 59;
            this.chkAutoRun.Text = "Auto-Run On each capture";
            this.chkAutoRun.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAutoRun.UseVisualStyleBackColor = true;
            // 
            // pbAccount
            // 
            this.pbAccount.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbAccount.Location = new System.Drawing.Point(0, 0);
            this.pbAccount.Margin = new System.Windows.Forms.Padding(4);
            this.pbAccount.Name = "pbAccount";
            this.pbAccount.Size = new System.Drawing.Size(84, 480);
            this.pbAccount.TabIndex = 55;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // btnRequestToken
            // 
            this.btnRequestToken.Location = new System.Drawing.Point(93, 84);
            this.btnRequestToken.Name = "btnRequestToken";
            this.btnRequestToken.Size = new System.Drawing.Size(294, 29);
            this.btnRequestToken.TabIndex = 12;
            this.btnRequestToken.Text = "Grant {0} access";
            this.btnRequestToken.UseVisualStyleBackColor = true;
            this.btnRequestToken.Visible = false;
            this.btnRequestToken.Click += new System.EventHandler(this.BtnRequestToken_Click);
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(90, 156);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.ReadOnly = true;
            this.txtAccountName.Size = new System.Drawing.Size(492, 22);
            this.txtAccountName.TabIndex = 60;
            this.txtAccountName.Visible = false;
            // 
            // lblAccountName
            // 
            this.lblAccountName.Location = new System.Drawing.Point(-17, 156);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(100, 21);
            this.lblAccountName.TabIndex = 61;
            this.lblAccountName.Text = "Account name:";
            this.lblAccountName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAccountName.Visible = false;
            // 
            // txtInfo
            // 
            this.txtInfo.Enabled = false;
            this.txtInfo.Location = new System.Drawing.Point(90, 184);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(492, 77);
            this.txtInfo.TabIndex = 60;
            this.txtInfo.Visible = false;
            // 
            // OneDriveAccountForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(594, 480);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.lblAccountName);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.chkAutoRun);
            this.Controls.Add(this.lnkCreateAnAccount);
            this.Controls.Add(this.lblAccountExplanation);
            this.Controls.Add(this.btnRequestToken);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pbAccount);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::QuateTia.Screenpresso.Properties.Resources.Icon05;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OneDriveAccountForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "{0} Account";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private QuateTia.RalreTro.XButton btnOK;
		private QuateTia.RalreTro.XButton btnCancel;
		private System.Windows.Forms.Label lblAccountExplanation;
		private System.Windows.Forms.LinkLabel lnkCreateAnAccount;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.CheckBox chkAutoRun;
		private QuateTia.RalreTro.XPictureBox pbAccount;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private QuateTia.RalreTro.XButton btnRequestToken;
		private System.Windows.Forms.TextBox txtAccountName;
		private System.Windows.Forms.Label lblAccountName;
		private System.Windows.Forms.TextBox txtInfo;
	}
}
