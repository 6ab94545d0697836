/*
 * A sharing account for Twitter that is saved in the settings XML and holds a token pair. Creating
 * and modifying both go through one dialog, which is filled from the current tokens and writes the
 * identifier and tokens back only when it closes with OK. Sharing opens a posting form.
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
	/// Twitter destination: the user's OAuth 1 token pair. One image is posted per share.
	/// </summary>
	[XmlType("TwitterAccount")]
	public class TwitterAccount : SharingAccount
	{
		public const string MainImageKey = "twitter";

		private static readonly XLogger Logger = new XLogger(nameof(TwitterAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Twitter;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.twitter16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.twitter32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		public string AccessToken { get; set; }

		public string AccessTokenSecret { get; set; }

		public static TwitterAccount CreateAccount(IWin32Window owner)
		{
			var account = new TwitterAccount();
			// A cancelled dialog returns null, so the caller never gets a half-filled account.
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new SettingsForms.TwitterAccountDialog())
			{
				form.AccessToken = this.AccessToken;
				form.AccessTokenSecret = this.AccessTokenSecret;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				// The account's identifier is the e-mail address given in the dialog.
				this.Identifier = form.EMail;
				this.AccessToken = form.AccessToken;
				this.AccessTokenSecret = form.AccessTokenSecret;
				return true;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			// The base step always runs first. Nothing more happens when the account is not
			// Created or no files are given.
			base.Execute(filePaths, parent);
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			// Only the first path goes to the form; any other paths are ignored.
			using (var form = new ImageEditing.TwitterSharingForm(filePaths[0], this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
