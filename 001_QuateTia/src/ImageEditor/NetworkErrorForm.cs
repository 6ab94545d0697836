/*
 * Shows a network error message in a modal dialog and reports the user's choice back to the caller
 * through DialogResult. The constructor sets the button captions and decides which buttons are
 * visible. Confirming proxy settings closes the dialog with Retry. Work offline closes it with
 * Abort, but only after a license check passes and update checks are turned off and saved. Contact
 * us mails the shown message and location and leaves the dialog open.
 */
namespace ImageEditor
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Windows.Forms;
	using QuateTia;
	using QuateTia.Screenpresso;
	using QuateTia.RalreTro;
	
	internal partial class NetworkErrorForm : ThemedForm
	{
		
		#region ' Construction '
		
		/// <summary>
		/// Delegates with the Ignore and Work offline buttons hidden.
		/// </summary>
		public NetworkErrorForm(string errorMessage, bool showRetry, string location) : this(errorMessage, showRetry, false, false, location)
		{
		}
		
		public NetworkErrorForm(string errorMessage, bool showRetry, bool showIgnore, bool showWorkOffline, string location)
		{
			const string methodName = "ctor";
            oLogger.StartMethod(methodName, "errorMessage", errorMessage, "location", location);
			this.InitializeComponent();
			this.location = location;

			lblMessage.Text = errorMessage;
			btnRetry.Text = Resources2.Retry;
			Text = Application.ProductName;
			
			// When Retry is offered, the OK button becomes Close and returns Cancel, so dismissing
			// the dialog cannot be mistaken for a success.
			if (showRetry) {
				btnOk.Text = Resources2.Close;
				btnOk.DialogResult = DialogResult.Cancel;
			} else {
				btnRetry.Visible = false;
				btnOk.Text = Resources2.OK;
			}

			btnIgnore.Visible = showIgnore;
			btnIgnore.Text = Resources2.Ignore;

			btnWorkOffline.Visible = showWorkOffline;
			btnWorkOffline.Text = Resources2.WorkOffline;
			
			btnConfigureProxy.Text = Resources2.ConfigureProxyServer;
		}
		
		#endregion

		#region ' Internal Methods '

		/// <summary>  
		///   Releases the resources used by this instance.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
		    base.Dispose(disposing);
		}

		#endregion
		
		#region ' Events '
		
		private void BtnConfigureProxy_Click(object sender, EventArgs e)
		{
            const string methodName = "BtnConfigureProxy_Click";
            oLogger.StartMethod(methodName);
			
			using (ProxySettingsForm frm = new ProxySettingsForm()) {
				
				// Only a confirmed proxy change closes this dialog, with Retry; cancelling the
				// proxy form leaves this dialog open.
				if (frm.ShowDialog(this) == DialogResult.OK) {
					DialogResult = DialogResult.Retry;
				}
			}
		}
		
		private void BtnWorkOffline_Click(object sender, EventArgs e)
		{
            const string methodName = "BtnWorkOffline_Click";
            oLogger.StartMethod(methodName);

			// If the license check fails, no setting changes and the dialog stays open.
			if (PurchaseForm.ValidateLicense(this, "workoffline", false)) {
				App.Instance.Settings.CheckForUpdate = false;
				// Saves the settings so the disabled update check persists before the dialog
				// closes with Abort.
				CustomSettings.Save(App.Instance.Settings, true);
				DialogResult = DialogResult.Abort;
			}

		}
		
		private void BtnContactUs_Click(object sender, EventArgs e)
		{
            const string methodName = "BtnContactUs_Click";
            oLogger.StartMethod(methodName);

			ExceptionReportForm.SendMail(this, lblMessage.Text, location);
		}
		
		#endregion

		#region ' Fields '

		/// <summary>
		/// Passed along with the message when mailing a report.
		/// </summary>
		private readonly string location;

		private IContainer components;
		private XButton btnRetry;
		private XButton btnOk;
		private XButton btnConfigureProxy;
		private Label lblMessage;
		private XPictureBox pictureBox1;
		private XButton btnIgnore;
		private XButton btnWorkOffline;
		private XButton btnContactUs;

        private static readonly XLogger oLogger = new XLogger(nameof(NetworkErrorForm), false);
		
		#endregion
	}
}
