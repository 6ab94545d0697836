/*
 * Holds a Linear destination and drives its two dialogs. CreateAccount and ModifyAccount both go
 * through ShowAccountForm, which opens the account form on this same instance. Once the form is
 * accepted, the auto-run choice and the e-mail identifier are copied back. Execute hands files to
 * the sharing form only when the account is Created and at least one file is given.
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
	/// Linear (issue tracker) destination: the OAuth tokens of the linked user and the team the
	/// issues are created in.
	/// </summary>
	[XmlType("LinearAccount")]
	public class LinearAccount : SharingAccount
	{
		public const string MainImageKey = "linear";

		private static readonly XLogger Logger = new XLogger(nameof(LinearAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Linear;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.linear16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.linear32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.AcceptsMultipleFiles;

		public string AccessToken { get; set; }

		public string AccessTokenType { get; set; }

		public DateTime AccessTokenExpires { get; set; }

		public string RefreshToken { get; set; }

		public string TeamId { get; set; }

		public static LinearAccount CreateAccount(IWin32Window owner)
		{
			var account = new LinearAccount();
			// A new account is returned only when the dialog was accepted and left it Created;
			// otherwise the caller gets null.
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new SettingsForms.LinearAccountForm(this))
			{
				form.AutoRunEnabled = this.AutoRun;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				// An empty e-mail keeps the previous Identifier rather than clearing it.
				if (!String.IsNullOrEmpty(form.AccountEmail))
				{
					this.Identifier = form.AccountEmail;
				}
				this.AutoRun = form.AutoRunEnabled;
				// OK alone is not enough: the result is the account's Created state after the form
				// ran.
				return this.Created;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			// The base step runs even when nothing is shared below.
			base.Execute(filePaths, parent);
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			using (var form = new SettingsForms.LinearSharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
