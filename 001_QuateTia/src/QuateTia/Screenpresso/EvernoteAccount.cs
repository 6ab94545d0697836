using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuateTia;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Evernote destination kept from older settings: Identifier is the user name, Password the
	/// stored (encrypted) password, DefaultNoteBook the last notebook chosen. No dialog creates
	/// one any more.
	/// </summary>
	[XmlType("EvernoteAccount")]
	public class EvernoteAccount : SharingAccount
	{
		public const string MainImageKey = "evernote";

		private static readonly XLogger Logger = new XLogger(nameof(EvernoteAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Evernote;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.evernote16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.evernote32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.AcceptsMultipleFiles;

		public string Password { get; set; }

		public string DefaultNoteBook { get; set; }

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			using (var form = new ImageEditor.EvernoteSharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
