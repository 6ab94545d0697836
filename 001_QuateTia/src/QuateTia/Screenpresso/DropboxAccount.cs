/*
 * Holds a Dropbox destination's OAuth tokens, folder and link option as XML-serialized settings.
 * CreateAccount and ModifyAccount both go through ShowAccountForm, which fills a modal account
 * dialog from the stored fields and copies the dialog's values back only on OK. Execute hands the
 * files to a modal sharing form.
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
	/// Dropbox destination: the OAuth tokens of the linked account, the destination folder and
	/// whether a public link is made for each upload.
	/// </summary>
	[XmlType("DropboxAccount")]
	public class DropboxAccount : SharingAccount
	{
		public const string MainImageKey = "dropbox";

		private static readonly XLogger Logger = new XLogger(nameof(DropboxAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Dropbox;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.dropbox16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.dropbox32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles | MediaType.Synchronization;

		public string AccessToken { get; set; }

		public string AccessTokenType { get; set; }

		public DateTime AccessTokenExpires { get; set; }

		public string RefreshToken { get; set; }

		public string Folder { get; set; }

		/// <summary>
		/// XmlSerializer leaves this element out when it equals DefaultValue, and the initializer
		/// makes a missing element read back as true.
		/// </summary>
		[DefaultValue(true)]
		public bool GeneratePublicLink { get; set; } = true;

		public static DropboxAccount CreateAccount(IWin32Window owner)
		{
			var account = new DropboxAccount();
			// Null when the dialog is cancelled, so callers must check the result before keeping
			// it.
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new ImageEditor.DropboxAccountForm())
			{
				form.AccessToken = this.AccessToken;
				// RefreshToken travels as the dialog's RequestToken and AccessTokenType as
				// RequestSecret; the copy-back below uses the same pairing, so both sides must
				// change together.
				form.RequestToken = this.RefreshToken;
				form.RequestSecret = this.AccessTokenType;
				form.TokenExpiry = this.AccessTokenExpires;
				form.AutoRun = this.AutoRun;
				// Nothing is copied back unless the result is OK, so a cancelled edit leaves the
				// account as it was.
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				this.Identifier = form.Email;
				this.AccessToken = form.AccessToken;
				this.RefreshToken = form.RequestToken;
				this.AccessTokenType = form.RequestSecret;
				this.AccessTokenExpires = form.TokenExpiry;
				this.AutoRun = form.AutoRun;
				return true;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// base.Execute runs even when the call then returns early.
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			using (var form = new DropboxSharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
