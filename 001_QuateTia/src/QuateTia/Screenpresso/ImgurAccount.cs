/*
 * Defines an Imgur destination holding OAuth token fields and an album name. The dialog receives
 * the account itself, and only the user name and AutoRun are read back here. Success requires OK
 * and Created. Execute hands the files to an upload dialog after the usual guards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuateTia;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Imgur destination: the OAuth tokens of the linked Imgur user and the album to upload into.
	/// Without a refresh token the uploads are anonymous.
	/// </summary>
	[XmlType("ImgurAccount")]
	public class ImgurAccount : SharingAccount
	{
		public const string MainImageKey = "imgur";

		private static readonly XLogger Logger = new XLogger(nameof(ImgurAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Imgur;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.imgur16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.imgur32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.AcceptsMultipleFiles;

		public string AccessToken { get; set; }

		public string AccessTokenType { get; set; }

		/// <summary>
		/// Expiry time of AccessToken. It is stored with the other token fields but not read in
		/// this class.
		/// </summary>
		public DateTime AccessTokenExpires { get; set; }

		public string RefreshToken { get; set; }

		public string Album { get; set; }

		/// <summary>
		/// True while no Imgur user is linked (no refresh token): uploads then go to no album.
		/// </summary>
		[XmlIgnore]
		public bool Anonymous => String.IsNullOrEmpty(this.RefreshToken);

		public static ImgurAccount CreateAccount(IWin32Window owner)
		{
			var account = new ImgurAccount();
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new ImageEditor.ImgurAccountForm(this))
			{
				form.AutoRun = this.AutoRun;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				// An empty user name leaves the previous Identifier in place.
				if (!String.IsNullOrEmpty(form.UserName))
				{
					this.Identifier = form.UserName;
				}
				this.AutoRun = form.AutoRun;
				// Pressing OK alone is not enough: an account that is not Created after the dialog
				// still returns false, and CreateAccount then gives null.
				return this.Created;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			// The upload is left to ImgurSharingForm, which receives every path and this account.
			// The dialog blocks until it closes.
			using (var form = new ImgurSharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
