/*
 * Lets the user link a Dropbox account to the editor and shows that account's details. The form is
 * a two-step wizard driven by whether btnPinCode is enabled. Clicking it starts authorization and
 * disables it. OK then exchanges the typed pin for tokens and loads the account, which re-enables
 * it. A second OK closes the dialog. Callers read and write the stored tokens through properties
 * that pass straight through to m_oAccount, and read Email after a successful load.
 */
using DropboxSharingHelper = global::ImageEditing.DropboxClient;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using CloudStorage.Models;

namespace ImageEditor
{
	partial class DropboxAccountForm:ThemedForm
	{
		private string m_strEMail;
		private System.ComponentModel.IContainer components;
		private XButton btnOK;
		private XButton btnCancel;
		private Label lblAccountExplanation;
		private LinkLabel lnkCreateAnAccount;
		private ToolTip m_fMainTooltip;
		private CheckBox chkAutoRun;
		private XPictureBox pbAccount;
		private ErrorProvider m_oErrorProvider;
		private TextBox txtInfo;
		private Label lblPinCode;
		private XButton btnPinCode;
		private TextBox txtPinCode;
		/// <summary>
		/// Holds every token and makes every service call; the token properties below read and
		/// write it directly.
		/// </summary>
		private readonly DropboxSharingHelper m_oAccount = new DropboxSharingHelper();

		//--------------------------------------------------------------------------------------
		// Public API
		//--------------------------------------------------------------------------------------

		public DropboxAccountForm()
		{
			InitializeComponent();

			// Records the label's right edge before its text is localized, so it can be put back
			// there later.
			int right = lblPinCode.Bounds.Right;

			pbAccount.ImageKey = "dropbox";
			lblAccountExplanation.Text = string.Format(Resources2.SendYourImagesTo0InOneClick,"Dropbox");
			lblPinCode.Text = Resources2.PinCode;
			btnPinCode.Text = Resources2.AskPinCode;
			chkAutoRun.Text = Resources2.AutoRunOnEachCapture;
			m_fMainTooltip.SetToolTip(chkAutoRun, Resources2.AutoRunTooltip);
			lnkCreateAnAccount.Text = Resources2.CreateAnAccount;
			btnOK.Text = Resources2.OK;
			btnCancel.Text = Resources2.Cancel;

			Text = string.Format(Resources2.OAccount,"Dropbox");
			// Moves the label so its right edge stays where the designer put it, even if the
			// localized text changed its width.
			lblPinCode.Location = new Point(right - lblPinCode.Width, lblPinCode.Location.Y);
		}

		public string Email
		{
			// Stays null until FillFromAccount succeeds.
			get { return m_strEMail; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string RequestToken
		{
			// Maps to the account's RefreshToken, not to a separate field.
			get { return m_oAccount.RefreshToken; }
			set { m_oAccount.RefreshToken = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string RequestSecret
		{
			// Maps to the account's TokenType.
			get { return m_oAccount.TokenType; }
			set { m_oAccount.TokenType = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime TokenExpiry
		{
			get { return m_oAccount.TokenExpiry; }
			set { m_oAccount.TokenExpiry = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string AccessToken
		{
			get { return m_oAccount.AccessToken; }
			set { m_oAccount.AccessToken = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AutoRun
		{
			get { return chkAutoRun.Checked; }
			set { chkAutoRun.Checked = value; }
		}

		//--------------------------------------------------------------------------------------
		// Event Handlers
		//--------------------------------------------------------------------------------------

		protected override void OnShown(EventArgs e)
		{
			try
			{
				base.OnShown(e);

				// A saved access token means the account is already linked, so its details are
				// loaded instead of offering the pin step.
				if (!String.IsNullOrEmpty(AccessToken))
				{
					// Deferred through BeginInvoke so the blocking account calls run after OnShown
					// returns.
					BeginInvoke(
						(MethodInvoker)delegate ()
						{
							Application.DoEvents(); // let PAINT the form !

							FillFromAccount();
						});
				}
				else
				{
					// No token yet, so the first step is to request a pin.
					btnPinCode.Visible = true;
				}
			}
			catch(Exception ex)
			{
				m_oErrorProvider.SetError(btnPinCode,ex.Message);
			}
		}

		//--------------------------------------------------------------------------------------

		private void BtnRequestPin_Click(object sender,EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				m_oErrorProvider.SetError(btnPinCode,String.Empty);

				// 1. Get Authorization URL
				m_oAccount.Authorize();

				// Disabling this button is the state flag BtnOK_Click reads to know that a pin
				// exchange is pending.
				btnPinCode.Enabled = false;
				lblPinCode.Visible = true;
				txtPinCode.Visible = true;
				txtPinCode.Text = String.Empty;
				txtInfo.Visible = false;
				// Hides the account details and the auto-run option while a pin is being entered.
				chkAutoRun.Visible = false;

				btnOK.Enabled = true;
				txtPinCode.Focus();
			}
			catch(Exception ex)
			{
				m_oErrorProvider.SetError(btnPinCode,ex.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		//--------------------------------------------------------------------------------------

		private void BtnOK_Click(object sender,EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				// get access_token
				if(!btnPinCode.Enabled)
				{
					// 2. Get Access_token
					m_oAccount.ExchangeAuthorizationCode(txtPinCode.Text);
					// 3. Get account infos
					FillFromAccount();
				}
				else
				{
					// Only reached once no pin is pending, either after a successful load or when
					// the pin step was never started.
					DialogResult = DialogResult.OK;
				}
			}
			catch(Exception ex)
			{
				m_oErrorProvider.SetError(txtPinCode,ex.Message);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		//--------------------------------------------------------------------------------------

		private void LnkCreateAnAccount_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://www.dropbox.com/register",false);
				lnkCreateAnAccount.LinkVisited = true;
			}
			catch(Exception ex)
			{
				XMessageBox.ShowError(this,ex.Message,Text);
			}
		}

		//--------------------------------------------------------------------------------------
		// Private
		//--------------------------------------------------------------------------------------

		private void FillFromAccount()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Both calls run before any control changes, so if either throws, the form keeps
				// its previous state.
				AccountInfo account = m_oAccount.GetAccount();
				SpaceUsage quota = m_oAccount.GetSpaceUsage();

				m_strEMail = account.EMail;
				this.txtInfo.Text = account.ToString()+"\r\n"+quota.ToString();
				this.txtInfo.Visible = true;
				chkAutoRun.Visible = true;
				lnkCreateAnAccount.Visible = false;
				// Re-enabling the button marks the pin step as finished, so the next OK closes the
				// dialog.
				btnPinCode.Enabled = true;

				lblPinCode.Visible = false;
				txtPinCode.Visible = false;
				txtPinCode.Text = string.Empty;
				btnOK.Enabled = true;

				btnOK.Focus();

				Cursor.Current = Cursors.Default;
			}
			catch(Exception ex)
			{
				// Shows errors in a message box, because this method also runs from the deferred
				// OnShown call.
				XMessageBox.ShowError(this,ex.Message,"DropboxAccountForm.FillFromAccount");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		//--------------------------------------------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
