/*
 * Shows a dialog for the proxy address and the proxy credentials, each set to either automatic or
 * manual. The constructor localizes the controls and fills them from the stored settings. When the
 * dialog closes with OK, the entered values are first tested with a web request, then passed to
 * ConfigureStaticProxy, stored in the application settings and saved. A failure at any step keeps
 * the dialog open and shows the error.
 */
using System;
using System.Windows.Forms;
using System.Net;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	internal class ProxySettingsForm : ThemedForm
	{
		public ProxySettingsForm()
		{
			InitializeComponent();
			// The same resource also feeds the label, so its trailing " :" is stripped for the
			// group-box title.
			gbAddress.Text = Resources2.Address.Replace(" :", string.Empty);
			rdoServerAutomaticSettings.Text = Resources2.UseInternetExplorerSettingsDefault;
			rdoServerManualSettings.Text = Resources2.ManualSettings;
			gbCredentials.Text = Resources2.Credentials;
			rdoCredentialsAutomaticSettings.Text = Resources2.UseWindowsAccountDfault;
			lblAddress.Text = Resources2.Address;
			rdoCredentialsManualSettings.Text = Resources2.ManualSettings;
			lblLogin.Text = Resources2.Login;
			lblPassword.Text = Resources2.Password;
			btnOk.Text = Resources2.OK;
			btnCancel.Text = Resources2.Cancel;
			// Strips the mnemonic ampersand, which a title bar would show literally.
			Text = Resources2.ConfigureProxyServer.Replace("&", string.Empty);
			// Falls back to a default instance when no proxy settings have been saved yet.
			ProxySettings proxySettings = App.Instance.Settings.ProxySettings ?? new ProxySettings();
			rdoServerAutomaticSettings.Checked = proxySettings.AutomaticAddress;
			rdoServerManualSettings.Checked = !proxySettings.AutomaticAddress;
			txtAddress.Text = proxySettings.Address;
			rdoCredentialsAutomaticSettings.Checked = proxySettings.AutomaticCredentials;
			rdoCredentialsManualSettings.Checked = !proxySettings.AutomaticCredentials;
			txtLogin.Text = proxySettings.Login;
			txtPassword.Text = proxySettings.Password;
		}

		/// <summary>
		/// Only the OK button is validated; closing from the title bar or Cancel skips it.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (base.DialogResult != DialogResult.OK)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				ProxySettings proxySettings = new ProxySettings();
				proxySettings.SetProxySettings(rdoServerAutomaticSettings.Checked, txtAddress.Text, rdoCredentialsAutomaticSettings.Checked, txtLogin.Text, txtPassword.Text);
				// Test request through the new settings. If it fails, GetResponse throws, the
				// catch block cancels the close and nothing is applied or saved.
				using (WebResponse response = ProxySettings.CreateNewWebRequest("https://www.connectivity-check.example", noKeepAlive: false, proxySettings).GetResponse())
				{
					using (response.GetResponseStream())
					{
					}
				}
				// Applied and stored in memory before the save, so if Save returns false the close
				// is cancelled but these settings remain in effect.
				ProxySettings.ConfigureStaticProxy(proxySettings);
				App.Instance.Settings.ProxySettings = proxySettings;
				if (!CustomSettings.Save(App.Instance.Settings, true))
				{
					e.Cancel = true;
				}
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				XMessageBox.ShowError(this, ex.Message, Application.ProductName);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Only the manual button has this handler wired. In a radio group its CheckedChanged also
		/// fires when it becomes unchecked, so choosing automatic disables the box again.
		/// </summary>
		private void rdoServerManualSettings_CheckedChanged(object sender, EventArgs e)
		{
			txtAddress.Enabled = rdoServerManualSettings.Checked;
			txtAddress.Focus();
		}

		private void rdoCredentialsManualSettings_CheckedChanged(object sender, EventArgs e)
		{
			txtLogin.Enabled = rdoCredentialsManualSettings.Checked;
			txtPassword.Enabled = rdoCredentialsManualSettings.Checked;
			txtLogin.Focus();
		}

		/// <summary>
		/// Selecting manual mode here enables the address box through the CheckedChanged handler.
		/// </summary>
		private void lblAddress_Click(object sender, EventArgs e)
		{
			rdoServerManualSettings.Checked = true;
			txtAddress.Focus();
		}

		private void lblLogin_Click(object sender, EventArgs e)
		{
			rdoCredentialsManualSettings.Checked = true;
			txtLogin.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The DialogResult values of btnOk and btnCancel drive OnFormClosing,
		/// and AcceptButton and CancelButton map Enter and Escape to those buttons. The English
		/// texts set here are replaced by the localized strings in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			rdoServerManualSettings = new System.Windows.Forms.RadioButton();
			rdoServerAutomaticSettings = new System.Windows.Forms.RadioButton();
			lblAddress = new System.Windows.Forms.Label();
			txtAddress = new System.Windows.Forms.TextBox();
			btnCancel = new QuateTia.RalreTro.XButton();
			btnOk = new QuateTia.RalreTro.XButton();
			txtLogin = new System.Windows.Forms.TextBox();
			lblLogin = new System.Windows.Forms.Label();
			txtPassword = new System.Windows.Forms.TextBox();
			lblPassword = new System.Windows.Forms.Label();
			gbAddress = new System.Windows.Forms.GroupBox();
			gbCredentials = new System.Windows.Forms.GroupBox();
			rdoCredentialsAutomaticSettings = new System.Windows.Forms.RadioButton();
			rdoCredentialsManualSettings = new System.Windows.Forms.RadioButton();
			gbAddress.SuspendLayout();
			gbCredentials.SuspendLayout();
			SuspendLayout();
			TitleBarMinimizeButton.Location = new System.Drawing.Point(359, 3);
			TitleBarMaximizeButton.Location = new System.Drawing.Point(380, 3);
			TitleBarMaximizeButton.TabIndex = 5;
			TitleBarCloseButton.Location = new System.Drawing.Point(401, 3);
			TitleBarCloseButton.TabIndex = 6;
			rdoServerManualSettings.AutoSize = true;
			rdoServerManualSettings.Location = new System.Drawing.Point(22, 65);
			rdoServerManualSettings.Name = "rdoServerManualSettings";
			rdoServerManualSettings.Size = new System.Drawing.Size(99, 17);
			rdoServerManualSettings.TabIndex = 1;
			rdoServerManualSettings.Text = "Manual settings";
			rdoServerManualSettings.UseVisualStyleBackColor = true;
			rdoServerManualSettings.CheckedChanged += new System.EventHandler(rdoServerManualSettings_CheckedChanged);
			rdoServerAutomaticSettings.AutoSize = true;
			rdoServerAutomaticSettings.Checked = true;
			rdoServerAutomaticSettings.Location = new System.Drawing.Point(22, 30);
			rdoServerAutomaticSettings.Name = "rdoServerAutomaticSettings";
			rdoServerAutomaticSettings.Size = new System.Drawing.Size(204, 17);
			rdoServerAutomaticSettings.TabIndex = 0;
			rdoServerAutomaticSettings.TabStop = true;
			rdoServerAutomaticSettings.Text = "Use Internet Explorer settings (default)";
			rdoServerAutomaticSettings.UseVisualStyleBackColor = true;
			lblAddress.AutoSize = true;
			lblAddress.Location = new System.Drawing.Point(48, 98);
			lblAddress.Name = "lblAddress";
			lblAddress.Size = new System.Drawing.Size(45, 13);
			lblAddress.TabIndex = 2;
			lblAddress.Text = "Address";
			lblAddress.Click += new System.EventHandler(lblAddress_Click);
			txtAddress.Enabled = false;
			txtAddress.Location = new System.Drawing.Point(112, 95);
			txtAddress.Name = "txtAddress";
			txtAddress.Size = new System.Drawing.Size(277, 20);
			txtAddress.TabIndex = 3;
			btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(327, 354);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(92, 31);
			btnCancel.TabIndex = 3;
			btnCancel.Text = "&Cancel";
			btnCancel.UseVisualStyleBackColor = false;
			btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOk.Location = new System.Drawing.Point(227, 354);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(92, 31);
			btnOk.TabIndex = 2;
			btnOk.Text = "&OK";
			btnOk.UseVisualStyleBackColor = false;
			txtLogin.Enabled = false;
			txtLogin.Location = new System.Drawing.Point(107, 91);
			txtLogin.Name = "txtLogin";
			txtLogin.Size = new System.Drawing.Size(90, 20);
			txtLogin.TabIndex = 3;
			lblLogin.AutoSize = true;
			lblLogin.Location = new System.Drawing.Point(43, 94);
			lblLogin.Name = "lblLogin";
			lblLogin.Size = new System.Drawing.Size(33, 13);
			lblLogin.TabIndex = 2;
			lblLogin.Text = "Login";
			lblLogin.Click += new System.EventHandler(lblLogin_Click);
			txtPassword.Enabled = false;
			txtPassword.Location = new System.Drawing.Point(299, 91);
			txtPassword.Name = "txtPassword";
			txtPassword.Size = new System.Drawing.Size(90, 20);
			txtPassword.TabIndex = 5;
			txtPassword.UseSystemPasswordChar = true;
			lblPassword.AutoSize = true;
			lblPassword.Location = new System.Drawing.Point(219, 94);
			lblPassword.Name = "lblPassword";
			lblPassword.Size = new System.Drawing.Size(53, 13);
			lblPassword.TabIndex = 4;
			lblPassword.Text = "&Password";
			gbAddress.Controls.Add(rdoServerAutomaticSettings);
			gbAddress.Controls.Add(txtAddress);
			gbAddress.Controls.Add(lblAddress);
			gbAddress.Controls.Add(rdoServerManualSettings);
			gbAddress.ForeColor = System.Drawing.Color.White;
			gbAddress.Location = new System.Drawing.Point(5, 36);
			gbAddress.Name = "gbAddress";
			gbAddress.Size = new System.Drawing.Size(414, 144);
			gbAddress.TabIndex = 0;
			gbAddress.TabStop = false;
			gbAddress.Text = "&Address";
			gbCredentials.Controls.Add(rdoCredentialsAutomaticSettings);
			gbCredentials.Controls.Add(rdoCredentialsManualSettings);
			gbCredentials.Controls.Add(txtPassword);
			gbCredentials.Controls.Add(lblPassword);
			gbCredentials.Controls.Add(lblLogin);
			gbCredentials.Controls.Add(txtLogin);
			gbCredentials.ForeColor = System.Drawing.Color.White;
			gbCredentials.Location = new System.Drawing.Point(5, 204);
			gbCredentials.Name = "gbCredentials";
			gbCredentials.Size = new System.Drawing.Size(414, 135);
			gbCredentials.TabIndex = 1;
			gbCredentials.TabStop = false;
			gbCredentials.Text = "&Credentials";
			rdoCredentialsAutomaticSettings.AutoSize = true;
			rdoCredentialsAutomaticSettings.Checked = true;
			rdoCredentialsAutomaticSettings.Location = new System.Drawing.Point(22, 27);
			rdoCredentialsAutomaticSettings.Name = "rdoCredentialsAutomaticSettings";
			rdoCredentialsAutomaticSettings.Size = new System.Drawing.Size(174, 17);
			rdoCredentialsAutomaticSettings.TabIndex = 0;
			rdoCredentialsAutomaticSettings.TabStop = true;
			rdoCredentialsAutomaticSettings.Text = "Use Windows account (default)";
			rdoCredentialsAutomaticSettings.UseVisualStyleBackColor = true;
			rdoCredentialsManualSettings.AutoSize = true;
			rdoCredentialsManualSettings.Location = new System.Drawing.Point(22, 62);
			rdoCredentialsManualSettings.Name = "rdoCredentialsManualSettings";
			rdoCredentialsManualSettings.Size = new System.Drawing.Size(99, 17);
			rdoCredentialsManualSettings.TabIndex = 1;
			rdoCredentialsManualSettings.Text = "Manual settings";
			rdoCredentialsManualSettings.UseVisualStyleBackColor = true;
			rdoCredentialsManualSettings.CheckedChanged += new System.EventHandler(rdoCredentialsManualSettings_CheckedChanged);
			base.AcceptButton = btnOk;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = btnCancel;
			base.ClientSize = new System.Drawing.Size(425, 393);
			base.Controls.Add(gbCredentials);
			base.Controls.Add(gbAddress);
			base.Controls.Add(btnCancel);
			base.Controls.Add(btnOk);
			base.MaximumSize = new System.Drawing.Size(1618, 1050);
			base.Name = "ConfigureProxyForm";
			base.ShowInTaskbar = true;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Configure proxy server";
			base.Controls.SetChildIndex(btnOk, 0);
			base.Controls.SetChildIndex(btnCancel, 0);
			base.Controls.SetChildIndex(gbAddress, 0);
			base.Controls.SetChildIndex(gbCredentials, 0);
			base.Controls.SetChildIndex(TitleBarCloseButton, 0);
			base.Controls.SetChildIndex(TitleBarMaximizeButton, 0);
			base.Controls.SetChildIndex(TitleBarMinimizeButton, 0);
			gbAddress.ResumeLayout(false);
			gbAddress.PerformLayout();
			gbCredentials.ResumeLayout(false);
			gbCredentials.PerformLayout();
			ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.RadioButton rdoServerManualSettings;

		private System.Windows.Forms.RadioButton rdoServerAutomaticSettings;

		private System.Windows.Forms.Label lblAddress;

		private System.Windows.Forms.TextBox txtAddress;

		private XButton btnCancel;

		private XButton btnOk;

		private System.Windows.Forms.TextBox txtLogin;

		private System.Windows.Forms.Label lblLogin;

		private System.Windows.Forms.TextBox txtPassword;

		private System.Windows.Forms.Label lblPassword;

		private System.Windows.Forms.GroupBox gbAddress;

		private System.Windows.Forms.GroupBox gbCredentials;

		private System.Windows.Forms.RadioButton rdoCredentialsAutomaticSettings;

		private System.Windows.Forms.RadioButton rdoCredentialsManualSettings;
	}
}
