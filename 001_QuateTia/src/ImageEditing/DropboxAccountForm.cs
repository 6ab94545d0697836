/*
 * Lets the user link a Dropbox account and shows its details. The caller sets the token properties
 * before showing the form. OnShown then loads account details if an access token exists, and
 * otherwise reveals the request button. Requesting a code switches the form into code-entry mode
 * by disabling btnPinCode. The OK handler reads that flag to decide between exchanging the typed
 * code and closing the dialog. FillFromAccount fetches the account and quota through the shared
 * client and re-enables btnPinCode, so the next OK closes with DialogResult.OK.
 */
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ImageEditing
{
	internal partial class DropboxAccountForm : BaseForm
	{
		private readonly DropboxClient client = new DropboxClient();

		private static readonly XLogger Log = new XLogger("DropboxAccountForm", false);

		/// <summary>
		/// Null until FillFromAccount has fetched both the account and its space usage without an
		/// exception.
		/// </summary>
		private string accountEmail;

		private IContainer components;

		private XButton btnOK;

		private XButton btnCancel;

		private Label lblAccountExplanation;

		private LinkLabel lnkCreateAnAccount;

		private ToolTip toolTip;

		private CheckBox chkAutoRun;

		private XPictureBox pbAccount;

		private ErrorProvider errorProvider;

		private TextBox txtInfo;

		private Label lblPinCode;

		private XButton btnPinCode;

		private TextBox txtPinCode;

		public DropboxAccountForm()
		{
			this.InitializeComponent();
			// Right edge of the label as laid out by the designer, captured before localized text
			// changes its width.
			var num = this.lblPinCode.Bounds.Right;
			this.pbAccount.ImageKey = "dropbox";
			this.lblAccountExplanation.Text = string.Format(QuateTia.Screenpresso.Resources2.SendYourImagesTo0InOneClick, "Dropbox");
			this.lblPinCode.Text = QuateTia.Screenpresso.Resources2.PinCode;
			this.btnPinCode.Text = QuateTia.Screenpresso.Resources2.AskPinCode;
			this.chkAutoRun.Text = QuateTia.Screenpresso.Resources2.AutoRunOnEachCapture;
			this.toolTip.SetToolTip(this.chkAutoRun, QuateTia.Screenpresso.Resources2.AutoRunTooltip);
			this.lnkCreateAnAccount.Text = QuateTia.Screenpresso.Resources2.CreateAnAccount;
			this.btnOK.Text = QuateTia.Screenpresso.Resources2.OK;
			this.btnCancel.Text = QuateTia.Screenpresso.Resources2.Cancel;
			this.Text = string.Format(QuateTia.Screenpresso.Resources2.OAccount, "Dropbox");
			// Keeps the label right-aligned after its text changes; for example, with right edge
			// 120 and a new width of 80, X becomes 40.
			this.lblPinCode.Location = new System.Drawing.Point(num - this.lblPinCode.Width, this.lblPinCode.Location.Y);
		}

		public string AccountEmail => this.accountEmail;

		/// <summary>
		/// These properties delegate to the client and are hidden from designer serialization.
		/// Callers load stored tokens through them before showing the form and read them back
		/// afterwards.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string RequestToken
		{
			get => this.client.RefreshToken;
			set => this.client.RefreshToken = value;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string RequestTokenSecret
		{
			// RequestTokenSecret reads and writes the client's TokenType, and RequestTokenTime
			// below maps to TokenExpiry.
			get => this.client.TokenType;
			set => this.client.TokenType = value;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public System.DateTime RequestTokenTime
		{
			get => this.client.TokenExpiry;
			set => this.client.TokenExpiry = value;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string AccessToken
		{
			get => this.client.AccessToken;
			set => this.client.AccessToken = value;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AutoRunOnEachCapture
		{
			get => this.chkAutoRun.Checked;
			set => this.chkAutoRun.Checked = value;
		}

		protected override void OnShown(System.EventArgs e)
		{
			try
			{
				base.OnShown(e);
				if (!string.IsNullOrEmpty(this.AccessToken))
				{
					// Deferred so the form appears first; DoEvents lets pending paint messages run
					// before the blocking account calls.
					this.BeginInvoke(new MethodInvoker(() =>
					{
						System.Windows.Forms.Application.DoEvents();
						this.FillFromAccount();
					}));
					return;
				}
				this.btnPinCode.Visible = true;
			}
			catch (System.Exception ex)
			{
				Log.Error("OnShown", 1, new object[4]
				{
					"error",
					ex.GetType().Name,
					"message",
					ex.Message
				});
				this.errorProvider.SetError(this.btnPinCode, ex.Message);
			}
		}

		private void BtnRequestPin_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// Clears any earlier error so a stale message does not remain after a successful
				// request.
				this.errorProvider.SetError(this.btnPinCode, System.String.Empty);
				this.client.Authorize();
				// A disabled button marks code-entry mode, which BtnOK_Click checks to decide what
				// OK does.
				this.btnPinCode.Enabled = false;
				this.lblPinCode.Visible = true;
				this.txtPinCode.Visible = true;
				this.txtPinCode.Text = System.String.Empty;
				this.txtInfo.Visible = false;
				this.chkAutoRun.Visible = false;
				this.btnOK.Enabled = true;
				this.txtPinCode.Focus();
			}
			catch (System.Exception ex)
			{
				Log.Error("BtnRequestPin_Click", 1, new object[4]
				{
					"error",
					ex.GetType().Name,
					"message",
					ex.Message
				});
				this.errorProvider.SetError(this.btnPinCode, ex.Message);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		private void BtnOK_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				// In code-entry mode, OK exchanges the code and shows the account, leaving the
				// dialog open for a second OK.
				if (!this.btnPinCode.Enabled)
				{
					this.client.ExchangeAuthorizationCode(this.txtPinCode.Text);
					this.FillFromAccount();
				}
				else
				{
					this.DialogResult = DialogResult.OK;
				}
			}
			catch (System.Exception ex)
			{
				Log.Error("BtnOK_Click", 1, new object[4]
				{
					"error",
					ex.GetType().Name,
					"message",
					ex.Message
				});
				// A failed exchange shows the error beside the code box and keeps the form in
				// code-entry mode so the user can retry.
				this.errorProvider.SetError(this.txtPinCode, ex.Message);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		private void LnkCreateAnAccount_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				BrowserLauncher.OpenInDefaultBrowser("https://www.dropbox.com/register", false);
				// Reached only if launching the browser did not throw.
				this.lnkCreateAnAccount.LinkVisited = true;
			}
			catch (System.Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, this.Text);
			}
		}

		/// <summary>
		/// Makes two client calls, account first and then space usage, and changes no control
		/// unless both succeed.
		/// </summary>
		private void FillFromAccount()
		{
			try
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				var userAccount = this.client.GetAccount();
				var quota = this.client.GetSpaceUsage();
				this.accountEmail = userAccount.EMail;
				// Shows both objects' string forms on separate lines.
				this.txtInfo.Text = userAccount.ToString() + "\r\n" + quota.ToString();
				this.txtInfo.Visible = true;
				this.chkAutoRun.Visible = true;
				this.lnkCreateAnAccount.Visible = false;
				// Leaves code-entry mode, so the next OK sets DialogResult.OK.
				this.btnPinCode.Enabled = true;
				this.lblPinCode.Visible = false;
				this.txtPinCode.Visible = false;
				this.txtPinCode.Text = System.String.Empty;
				this.btnOK.Enabled = true;
				this.btnOK.Focus();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			catch (System.Exception ex)
			{
				Log.Error("FillFromAccount", 1, new object[4]
				{
					"error",
					ex.GetType().Name,
					"message",
					ex.Message
				});
				// On failure the controls keep their previous state and accountEmail keeps its
				// earlier value.
				XMessageBox.ShowError(this, ex.Message, "DropboxAccountForm.FillFromAccount");
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on explicit disposal, not from a finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
