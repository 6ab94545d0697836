/*
 * Lets the user link a Google Drive account. It builds a DriveHelper for the given user id and
 * asks it in the background for account info. The name and quota fields are filled only when the
 * helper reports success through StatusChanged. The request starts from the grant button or, when
 * the form is opened for modification, as soon as it is shown. Closing cancels a running request
 * and disposal releases the helper, while callers read the result back through AccountName and
 * AutoRun.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
	internal partial class DriveAccountForm : BaseForm
	{
		private readonly DriveHelper driveHelper;

		private readonly bool isModification;

		private IContainer components;

		private XButton btnOK;

		private XButton btnCancel;

		private Label lblAccountExplanation;

		private LinkLabel lnkCreateAnAccount;

		private ToolTip toolTip;

		private CheckBox chkAutoRun;

		private XPictureBox pbAccount;

		private ErrorProvider errorProvider;

		private XButton btnRequestToken;

		private TextBox txtAccountName;

		private Label lblAccountName;

		private TextBox txtInfo;

		public DriveAccountForm(string userId, bool forModification)
		{
			InitializeComponent();
			// The label's right edge is captured before its text is replaced, so the relocation
			// below can keep that edge fixed if the new text changes the width.
			int right = lblAccountName.Bounds.Right;
			pbAccount.ImageKey = "googledrive";
			lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "Google Drive");
			btnRequestToken.Text = string.Format(Resources2.Grant0Access, "Google Drive");
			lblAccountName.Text = Resources2.AccountName + ":";
			chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
			toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
			lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
			btnOK.Text = Resources2.OK;
			btnCancel.Text = Resources2.Cancel;
			base.Text = string.Format(Resources2.OAccount, "Google Drive");
			// Shifts the label left by its current width so its right edge stays where it was,
			// e.g. a right edge of 120 and a width of 90 gives X = 30.
			lblAccountName.Location = new Point(right - lblAccountName.Width, lblAccountName.Location.Y);
			driveHelper = new DriveHelper(userId);
			// Every status the helper reports (running, cancelled, failed or finished) reaches
			// DriveHelper_StatusChanged, which is where the form actually gets filled.
			driveHelper.StatusChanged += DriveHelper_StatusChanged;
			isModification = forModification;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string AccountName
		{
			get
			{
				return txtAccountName.Text;
			}
			set
			{
				txtAccountName.Text = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AutoRun
		{
			get
			{
				return chkAutoRun.Checked;
			}
			set
			{
				chkAutoRun.Checked = value;
			}
		}

		protected override void OnShown(EventArgs e)
		{
			try
			{
				base.OnShown(e);
				// An existing account is re-read at once so the fields show current values without
				// pressing the grant button.
				if (isModification)
				{
					FillFromAccount();
				}
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "DriveAccountForm.OnShown");
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			try
			{
				// Stops a pending request before the form goes away; the status handler also drops
				// events once the form is disposed.
				driveHelper.CancelOperation();
				base.OnFormClosing(e);
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "DriveAccountForm.OnFormClosing");
			}
		}

		private void BtnRequestToken_Click(object sender, EventArgs e)
		{
			try
			{
				// Starts the same request as on show; while it reports running, the button is
				// disabled so it cannot be clicked again.
				FillFromAccount();
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "DriveAccountForm.BtnRequestToken_Click");
			}
		}

		private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				AboutBox.OpenInDefaultBrowser("https://drive.google.com", false);
				lnkCreateAnAccount.LinkVisited = true;
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, base.Text);
			}
		}

		private void FillFromAccount()
		{
			try
			{
				// Only starts the request, and the result arrives later in
				// DriveHelper_StatusChanged, so this catch sees only failures raised while
				// starting it.
				driveHelper.RequestAccountInfo(null);
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "DriveAccountForm.FillFromAccount");
			}
		}

		private void DriveHelper_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
		{
			try
			{
				// Events can arrive after the form closed or before its handle exists; touching
				// controls then would fail, so they are ignored.
				if (base.IsDisposed || !base.Created)
				{
					return;
				}
				if (e.Running)
				{
					// Returns early so the cursor is not reset to Default while the request is
					// still running.
					Cursor.Current = Cursors.AppStarting;
					btnRequestToken.Enabled = false;
					return;
				}
				else if (e.Cancelled)
				{
					btnRequestToken.Enabled = true;
				}
				else if (e.Exception != null)
				{
					string text;
					if (e.Exception.InnerException == null)
					{
						text = e.Exception.Message;
					}
					else
					{
						// When there is an inner exception, both messages are shown, the inner one
						// first.
						text = e.Exception.InnerException.Message + Environment.NewLine + e.Exception.Message;
					}
					XMessageBox.ShowError(this, text, "DriveAccountForm_StatusChanged");
					btnRequestToken.Enabled = true;
				}
				else
				{
					// A success result is the (display name, quota text) tuple built by
					// DriveHelper.GetAccountInfo; the account fields and OK become available only
					// at this point.
					Tuple<string, string> tuple = (Tuple<string, string>)e.Result;
					lblAccountName.Visible = true;
					txtAccountName.Text = tuple.Item1;
					txtAccountName.Visible = true;
					txtInfo.Text = tuple.Item2;
					txtInfo.Visible = true;
					chkAutoRun.Visible = true;
					btnOK.Enabled = true;
				}
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				global::ImageEditor.ExceptionReportForm.ShowException(null, ex, "DriveAccountForm_StatusChanged");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The helper is disposed whatever the value of the disposing flag, after the designer
			// components.
			driveHelper.Dispose();
			base.Dispose(disposing);
		}
	}
}
