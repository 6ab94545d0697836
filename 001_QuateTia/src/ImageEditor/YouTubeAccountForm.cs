/*
 * Runs a dialog that links a YouTube account through a YouTubeUploader. The grant button, or
 * showing the form for modification, starts an account lookup on the uploader. The lookup's result
 * comes back only through the uploader's StatusChanged event, not as a return value. That event
 * drives the UI: it disables the button while the lookup runs, re-enables it on cancel or error,
 * and on success shows the account name and auto-run box and enables OK. Closing the form cancels
 * any pending operation, and disposing the form disposes the uploader.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
	internal partial class YouTubeAccountForm : ThemedForm
	{
		private readonly YouTubeUploader uploader;

		/// <summary>
		/// When true, OnShown starts the account lookup without waiting for the grant button.
		/// </summary>
		private readonly bool forModification;

		private IContainer components;

		private XButton btnOK;

		private XButton btnCancel;

		private global::System.Windows.Forms.Label lblAccountExplanation;

		private LinkLabel lnkCreateAnAccount;

		private ToolTip toolTip;

		private CheckBox chkAutoRun;

		private XPictureBox pbAccount;

		private ErrorProvider errorProvider;

		private XButton btnRequestToken;

		private TextBox txtAccountName;

		private global::System.Windows.Forms.Label lblAccountName;

		/// <summary>
		/// Reads and writes the text box directly; Hidden keeps the designer from serializing the
		/// value.
		/// </summary>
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

		public YouTubeAccountForm(string userId, bool forModification)
		{
			InitializeComponent();
			// Captured before relabeling so the label can be realigned to the same right edge
			// afterwards.
			int right = lblAccountName.Bounds.Right;
			pbAccount.ImageKey = "youtube";
			lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick, "YouTube");
			btnRequestToken.Text = string.Format(Resources2.Grant0Access, "YouTube");
			lblAccountName.Text = Resources2.AccountName + ":";
			chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
			toolTip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
			lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
			btnOK.Text = Resources2.OK;
			btnCancel.Text = Resources2.Cancel;
			Text = string.Format(Resources2.OAccount, "YouTube");
			// Keeps the right edge fixed: with a right edge of 120 and a new width of 90, X
			// becomes 30.
			lblAccountName.Location = new Point(right - lblAccountName.Width, lblAccountName.Location.Y);
			uploader = new YouTubeUploader(userId);
			// Subscribed once here, so lookups from both OnShown and the button report to the same
			// handler.
			uploader.StatusChanged += YouTubeAccountForm_StatusChanged;
			this.forModification = forModification;
		}

		protected override void OnShown(EventArgs e)
		{
			try
			{
				base.OnShown(e);
				// FillFromAccount catches its own errors, so this catch covers base.OnShown.
				if (forModification)
				{
					FillFromAccount();
				}
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "YouTubeAccountForm.OnShown");
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			try
			{
				// Asks the uploader to cancel before the base closing logic runs.
				uploader.CancelOperation();
				base.OnFormClosing(e);
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "YouTubeAccountForm.OnFormClosing");
			}
		}

		private void BtnRequestToken_Click(object sender, EventArgs e)
		{
			try
			{
				FillFromAccount();
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "YouTubeAccountForm.BtnRequestToken_Click");
			}
		}

		private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://www.youtube.com", false);
				lnkCreateAnAccount.LinkVisited = true;
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, Text);
			}
		}

		private void FillFromAccount()
		{
			try
			{
				// The tag is null; the account name arrives later in
				// YouTubeAccountForm_StatusChanged.
				uploader.RequestAccountInfo(null);
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, "YouTubeAccountForm.FillFromAccount");
			}
		}

		private void YouTubeAccountForm_StatusChanged(object sender, XAsync.XStatusChangedEventArgs e)
		{
			try
			{
				// Ignores status events that arrive after disposal or before the window handle
				// exists.
				if (IsDisposed || !Created)
				{
					return;
				}
				// The early return leaves the AppStarting cursor in place while the lookup runs.
				if (e.Running)
				{
					Cursor.Current = Cursors.AppStarting;
					btnRequestToken.Enabled = false;
					return;
				}
				if (e.Cancelled)
				{
					btnRequestToken.Enabled = true;
				}
				else if (e.Exception != null)
				{
					// Puts the inner message first and the outer message on the next line when
					// there is an inner exception.
					string text = ((e.Exception.InnerException != null) ? (e.Exception.InnerException.Message + Environment.NewLine + e.Exception.Message) : e.Exception.Message);
					XMessageBox.ShowError(this, text, "YouTubeAccountForm_StatusChanged");
					btnRequestToken.Enabled = true;
				}
				else
				{
					// On success the operation result is treated as the account name string.
					string accountName = (string)e.Result;
					lblAccountName.Visible = true;
					txtAccountName.Text = accountName;
					txtAccountName.Visible = true;
					chkAutoRun.Visible = true;
					btnOK.Enabled = true;
				}
				// Restores the cursor after a cancel, an error or a success alike.
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				// Errors inside this handler go to ExceptionReportForm instead of a message box.
				ExceptionReportForm.ShowException(null, ex, "YouTubeAccountForm_StatusChanged");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The uploader is disposed whatever the value of disposing.
			uploader.Dispose();
			base.Dispose(disposing);
		}
	}
}
