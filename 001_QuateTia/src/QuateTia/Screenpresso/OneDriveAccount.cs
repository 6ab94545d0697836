/*
 * Keeps a OneDrive sharing destination and drives its two dialogs. CreateAccount and ModifyAccount
 * both go through ShowAccountForm. That method seeds the account form with the stored Token and
 * AutoRun, and copies the account name, token and AutoRun back only when the user confirms with
 * OK, so a cancelled dialog leaves the account as it was. Execute first runs the base step, then
 * passes a non-empty file list to a modal sharing form that receives this account.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuateTia;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// OneDrive destination: the serialized token cache of the signed-in account (Token), the
	/// destination folder and whether a public link is made for each upload.
	/// </summary>
	[XmlType("OneDriveAccount")]
	public class OneDriveAccount : SharingAccount
	{
		public const string MainImageKey = "onedrive";

		private static readonly XLogger Logger = new XLogger(nameof(OneDriveAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.OneDrive;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.oneDrive16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.oneDrive32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles | MediaType.Synchronization;

		public byte[] Token { get; set; }

		public string RefreshToken { get; set; }

		public string Folder { get; set; }

		[DefaultValue(true)]
		public bool GeneratePublicLink { get; set; } = true;

		public static OneDriveAccount CreateAccount(IWin32Window owner)
		{
			var account = new OneDriveAccount();
			// A new account exists only once the form has been confirmed; on cancel the caller
			// gets null and nothing is kept.
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new ImageEditor.OneDriveAccountForm())
			{
				form.AccessToken = this.Token;
				form.AutoRun = this.AutoRun;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				this.Identifier = form.AccountName;
				this.Token = form.AccessToken;
				this.AutoRun = form.AutoRun;
				return true;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// This check comes after base.Execute, so the base step runs even for a null or empty
			// file list or for an account that is not Created.
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			using (var form = new ImageEditor.OneDriveSharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
