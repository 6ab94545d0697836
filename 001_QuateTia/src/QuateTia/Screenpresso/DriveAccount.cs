/*
 * Describes a Google Drive sharing destination that is stored as XML, with its icons, the media it
 * accepts and its folder settings. Creating and modifying an account both go through one modal
 * dialog, which receives the account name and auto-run flag and hands them back. Execute passes
 * the files to a modal sharing window.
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
	/// Google Drive destination. UserId names the stored Google credential of this account; the
	/// destination folder is kept both by id and by its displayed path.
	/// </summary>
	[XmlType("DriveAccount")]
	public class DriveAccount : SharingAccount
	{
		public const string MainImageKey = "googledrive";

		private static readonly XLogger Logger = new XLogger(nameof(DriveAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Drive;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.drive16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.drive32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles | MediaType.Synchronization;

		public string UserId { get; set; }

		public string FolderId { get; set; }

		public string FolderPath { get; set; }

		/// <summary>
		/// XmlSerializer leaves out a value equal to DefaultValue, and the initializer makes a
		/// missing element read back as true.
		/// </summary>
		[DefaultValue(true)]
		public bool GeneratePublicLink { get; set; } = true;

		public static DriveAccount CreateAccount(IWin32Window owner)
		{
			// Each new account gets its own fresh key in GUID "N" form (32 hex digits, no dashes).
			// If the dialog is cancelled, the object is dropped and null is returned.
			var account = new DriveAccount { UserId = System.Guid.NewGuid().ToString("N") };
			return account.ShowAccountForm(owner, false) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner, true);
		}

		private bool ShowAccountForm(IWin32Window owner, bool forModification)
		{
			using (var form = new SettingsForms.DriveAccountForm(this.UserId, forModification))
			{
				form.AccountName = this.Identifier;
				form.AutoRun = this.AutoRun;
				// Identifier and AutoRun are written back only on OK, so cancelling leaves the
				// account unchanged.
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				this.Identifier = form.AccountName;
				this.AutoRun = form.AutoRun;
				return true;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// The base call runs first, even for null or empty input. After that, nothing is shown
			// unless Created is set and at least one path is given.
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			using (var form = new ImageEditor.DriveSharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
