/*
 * Dialog that links a Twitter account by PIN. Ask PIN calls twitterClient.RequestAuthorization,
 * the user types the PIN, and OK exchanges it through CompleteAuthorization, then confirms the
 * account by fetching its screen name into txtEmail. The dialog keeps no tokens of its own:
 * AccessToken and AccessTokenSecret pass straight to twitterClient, so tokens set before the
 * dialog is shown let OK skip the PIN path. ValidateForm decides whether OK is enabled and runs on
 * load and after every PIN edit.
 */
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SettingsForms
{
	partial class TwitterAccountDialog : BaseSettingsForm
	{
		private readonly TwitterClient twitterClient = new TwitterClient();
		private IContainer components = null;
		private XButton btnOK;
		private XButton btnCancel;
		private Label lblTwitterAccountExplanation;
		private LinkLabel lnkCreateAnAccount;
		private Label lblPinCode;
		private XButton btnPinCode;
		private TextBox txtPinCode;
		private Label lblTwitterAccountExplanation2;
		private XPictureBox pbAccount;
		private CheckBox chkAutoRun;
		private ToolTip toolTip;
		private TextBox txtEmail;
		private Label lblTwitterLogin;

		public TwitterAccountDialog()
		{
			this.InitializeComponent();
			// The login label's right edge is read before the localized texts go in, so both
			// labels can be moved afterwards to end at that same x whatever width their new text
			// gives them.
			var right = this.lblTwitterLogin.Bounds.Right;

			this.pbAccount.ImageKey = "twitter";
			this.lblTwitterAccountExplanation.Text = Resources2.TwitterAccountExplanation;
			this.lblTwitterAccountExplanation2.Text = Resources2.TwitterAccountExplanation2;
			this.lblTwitterLogin.Text = Resources2.TwitterAccount;
			this.btnPinCode.Text = Resources2.AskPinCode;
			this.lblPinCode.Text = Resources2.PinCode;
			this.chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
			this.toolTip.SetToolTip(this.chkAutoRun, Resources2.AutoRunTooltip);
			this.lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
			this.btnOK.Text = Resources2.OK;
			this.btnCancel.Text = Resources2.Cancel;

			this.Text = Resources2.TwitterAccountNoMnemonics;
			this.lblTwitterLogin.Location = new Point(right - this.lblTwitterLogin.Width, this.lblTwitterLogin.Location.Y);
			this.lblPinCode.Location = new Point(right - this.lblPinCode.Width, this.lblPinCode.Location.Y);
		}

		public String EMail
		{
			get
			{
				return this.txtEmail.Text;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String AccessToken
		{
			get { return this.twitterClient.AccessToken; }
			set { this.twitterClient.AccessToken = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String AccessTokenSecret
		{
			get { return this.twitterClient.AccessTokenSecret; }
			set { this.twitterClient.AccessTokenSecret = value; }
		}

		/// <summary>
		/// Without both tokens, OK depends only on a PIN being typed. With them, the account is
		/// checked over the network on each call, and OK is enabled only when a screen name comes
		/// back.
		/// </summary>
		private void ValidateForm()
		{
			if (string.IsNullOrEmpty(this.twitterClient.AccessToken) || string.IsNullOrEmpty(this.twitterClient.AccessTokenSecret))
			{
				if (string.IsNullOrEmpty(this.txtPinCode.Text))
				{
					this.btnOK.Enabled = false;
					return;
				}
				this.btnOK.Enabled = true;
				return;
			}
			this.txtEmail.Text = this.twitterClient.GetScreenName();
			this.btnOK.Enabled = !string.IsNullOrEmpty(this.txtEmail.Text);
		}

		private void TwitterAccountForm_Load(object sender, EventArgs e)
		{
			try
			{
				this.ValidateForm();
			}
			catch (Exception ex)
			{
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "TwitterAccountForm.TwitterAccountForm_Load");
			}
		}

		private void BtnPinCode_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.twitterClient.RequestAuthorization();
				// The PIN box becomes usable only once the request call returned; if the error
				// form returns Retry, the whole request is repeated.
				this.txtPinCode.Enabled = true;
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				using (global::ImageEditor.NetworkErrorForm form = new global::ImageEditor.NetworkErrorForm(ex.Message, false, "TwitterAccountForm.BtnPinCode_Click"))
				{
					if (form.ShowDialog(this) == DialogResult.Retry)
					{
						this.BtnPinCode_Click(sender, e);
					}
				}
			}
		}

		private void BtnOK_Click(object sender, EventArgs e)
		{
			// Disabled first so a second click can't start while the calls run; paths that end
			// with a non-Retry answer on an error form re-enable it through ValidateForm.
			this.btnOK.Enabled = false;
			try
			{
				if (!string.IsNullOrEmpty(this.txtPinCode.Text))
				{
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						this.twitterClient.CompleteAuthorization(this.txtPinCode.Text);
						this.txtEmail.Text = this.twitterClient.GetScreenName();
						if (!string.IsNullOrEmpty(this.txtEmail.Text))
						{
							Cursor.Current = Cursors.Default;
							base.DialogResult = DialogResult.OK;
						}
						else
						{
							// When the screen name comes back empty, the PIN is dropped and its
							// box is disabled until Ask PIN is used again; clearing it also fires
							// TxtPinCode_TextChanged. A Retry then re-enters with no PIN and takes
							// the else branch, checking whatever tokens the client now holds.
							this.txtPinCode.Text = string.Empty;
							this.txtPinCode.Enabled = false;
							using (global::ImageEditor.NetworkErrorForm form = new global::ImageEditor.NetworkErrorForm(Resources2.TwitterInvalidAccount, true, "TwitterAccountForm.BtnOK_Click1"))
							{
								if (form.ShowDialog(this) == DialogResult.Retry)
								{
									this.BtnOK_Click(sender, e);
								}
								else
								{
									this.ValidateForm();
								}
							}
						}
					}
					catch (Exception ex)
					{
						this.txtPinCode.Text = string.Empty;
						this.txtPinCode.Enabled = false;
						using (global::ImageEditor.NetworkErrorForm form = new global::ImageEditor.NetworkErrorForm(Resources2.TwitterInvalidPinID + "\n" + ex.Message, false, "TwitterAccountForm.BtnOK_Click2"))
						{
							if (form.ShowDialog(this) == DialogResult.Retry)
							{
								this.BtnOK_Click(sender, e);
							}
							else
							{
								this.ValidateForm();
							}
						}
					}
				}
				else
				{
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						// No PIN typed: tokens already held, for example set through AccessToken,
						// are checked by asking for the screen name.
						if (!string.IsNullOrEmpty(this.twitterClient.GetScreenName()))
						{
							Cursor.Current = Cursors.Default;
							base.DialogResult = DialogResult.OK;
						}
						else
						{
							using (global::ImageEditor.NetworkErrorForm form = new global::ImageEditor.NetworkErrorForm(Resources2.TwitterInvalidAccount, true, "TwitterAccountForm.BtnOK_Click3"))
							{
								if (form.ShowDialog(this) == DialogResult.Retry)
								{
									this.BtnOK_Click(sender, e);
								}
								else
								{
									this.ValidateForm();
								}
							}
						}
					}
					catch (Exception ex)
					{
						using (global::ImageEditor.NetworkErrorForm form = new global::ImageEditor.NetworkErrorForm(Resources2.TwitterInvalidAccount + "\n" + ex.Message, true, "TwitterAccountForm.BtnOK_Click4"))
						{
							if (form.ShowDialog(this) == DialogResult.Retry)
							{
								this.BtnOK_Click(sender, e);
							}
							else
							{
								this.ValidateForm();
							}
						}
					}
				}

			}
			catch (Exception ex)
			{
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "TwitterAccountForm.BtnOK_Click");
			}
		}

		private void TxtPinCode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.ValidateForm();
			}
			catch (Exception ex)
			{
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "TwitterAccountForm.TxtPinCode_TextChanged");
			}
		}

		private void LnkCreateAnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Failures to open the browser are shown in a message box, and the link is marked
				// visited only after it opened.
				global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://twitter.com/signup", false);
				this.lnkCreateAnAccount.LinkVisited = true;

			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(this, ex.Message, this.Text);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
