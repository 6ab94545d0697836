/*
 * Builds a mail message through MailComposer with every given file attached and their names as the
 * subject. The account has no settings: Created is always true and CreateAccount ignores its owner
 * and returns a fresh instance.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ImageEditor;
using QuateTia;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// E-mail destination: opens a new message in the default mail program with the files
	/// attached. It needs no settings, so it is always usable; only one is kept.
	/// </summary>
	[XmlType("EMailAccount")]
	public class EMailAccount : SharingAccount
	{
		public const string MainImageKey = "email";

		private static readonly XLogger Logger = new XLogger(nameof(EMailAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.EMail;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.email16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.email32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles;

		/// <summary>
		/// Always true, and Execute makes no Created check.
		/// </summary>
		public override bool Created => true;

		public override string MenuText => Resources2.EMailAccount;

		public override string ButtonText => String.Format(Resources2.SendTo, Resources2.EMailAccount);

		public static EMailAccount CreateAccount(IWin32Window owner)
		{
			return new EMailAccount();
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// A null or empty list returns after base.Execute, so no message is built.
			if (filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			var mail = new MailComposer();
			foreach (string filePath in filePaths)
			{
				mail.AddAttachment(filePath);
			}
			// Only the file names are joined, e.g. C:\a\shot.png and C:\b\clip.mp4 give "shot.png,
			// clip.mp4".
			string subject = String.Join(", ", filePaths.Select(Path.GetFileName));
			mail.Display(subject, String.Empty, false);
		}
	}
}
