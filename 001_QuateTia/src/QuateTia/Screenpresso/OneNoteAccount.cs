/*
 * Keeps a OneNote sharing destination for images, one or several at a time. Creating and editing
 * both open the account form with the stored RefreshToken and AutoRun. The form's AccessToken,
 * account name and AutoRun are written back only after OK, so cancelling changes nothing. Execute
 * shows a modal sharing form for this account once the base step has run and there are files.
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
	/// OneNote destination: the token of the signed-in Microsoft account; each share makes a page.
	/// </summary>
	[XmlType("OneNoteAccount")]
	public class OneNoteAccount : SharingAccount
	{
		public const string MainImageKey = "onenote";

		private static readonly XLogger Logger = new XLogger(nameof(OneNoteAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.OneNote;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.oneNote16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.oneNote32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.AcceptsMultipleFiles;

		public string RefreshToken { get; set; }

		public static OneNoteAccount CreateAccount(IWin32Window owner)
		{
			var account = new OneNoteAccount();
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new ImageEditor.OneNoteAccountForm())
			{
				// Here the form's AccessToken property carries RefreshToken both ways: out to the
				// form, and back after OK.
				form.AccessToken = this.RefreshToken;
				form.AutoRun = this.AutoRun;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				this.Identifier = form.AccountName;
				this.RefreshToken = form.AccessToken;
				this.AutoRun = form.AutoRun;
				return true;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// This returns only after base.Execute, so a null or empty list, or an account that is
			// not Created, still reaches the base step.
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			using (var form = new ImageEditor.OneNoteSharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
