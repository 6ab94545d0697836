/*
 * Defines a destination that sends files to a folder. Creating or editing the account opens a
 * settings dialog, and its values are copied back only when the dialog closes with OK. On cancel,
 * CreateAccount returns null. Execute runs the base step, then hands the file list to a sharing
 * dialog, which does the copy or the archive.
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
	/// Folder copy destination: the files are copied, or zipped when CreateArchive is set, into
	/// Folder. The folder is also the account's name.
	/// </summary>
	[XmlType("FileCopyAccount")]
	public class FileCopyAccount : SharingAccount
	{
		public const string MainImageKey = "filecopy";

		private static readonly XLogger Logger = new XLogger(nameof(FileCopyAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.FileCopy;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.fileCopy16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.fileCopy32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles | MediaType.Synchronization;

		public string Folder { get; set; }

		public bool CreateArchive { get; set; }

		public static FileCopyAccount CreateAccount(IWin32Window owner)
		{
			var account = new FileCopyAccount();
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		/// <summary>
		/// Creation and editing both use this routine. The form is filled from the current values.
		/// On cancel the account is left untouched and false is returned.
		/// </summary>
		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new ImageEditor.FileCopyAccountForm())
			{
				form.Folder = this.Folder;
				form.CreateArchive = this.CreateArchive;
				form.AutoRun = this.AutoRun;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				this.Folder = form.Folder;
				// Identifier always mirrors the chosen folder, so changing the folder also renames
				// the account.
				this.Identifier = form.Folder;
				this.CreateArchive = form.CreateArchive;
				this.AutoRun = form.AutoRun;
				return true;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// The guard comes after base.Execute, so the base step runs even for a null or empty
			// list.
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			// The copy itself is left to the sharing form, which gets every path and this account.
			// ShowDialog blocks until it closes, and the form is then disposed.
			using (var form = new ImageEditor.FileCopySharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
