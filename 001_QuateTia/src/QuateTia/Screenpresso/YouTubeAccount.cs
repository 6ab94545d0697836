/*
 * Adds YouTube as a sharing destination whose UserId keys the uploader's stored credential.
 * CreateAccount and ModifyAccount both go through one dialog that edits the account's name and
 * AutoRun flag. Execute uploads each given video as unlisted, titled by its file name without
 * extension. It then copies the short links, one per line, to the clipboard and shows them in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using ImageEditor;
using QuateTia;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// YouTube destination: UserId names the stored Google credential. Each video is uploaded
	/// unlisted under its file name and the links are copied to the clipboard.
	/// </summary>
	[XmlType("YouTubeAccount")]
	public class YouTubeAccount : SharingAccount
	{
		public const string MainImageKey = "youtube";

		private static readonly XLogger Logger = new XLogger(nameof(YouTubeAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.YouTube;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.youtube16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.youtube32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Video | MediaType.AcceptsMultipleFiles;

		public string UserId { get; set; }

		public static YouTubeAccount CreateAccount(IWin32Window owner)
		{
			// The "N" format gives 32 hex digits without hyphens; the new account is returned only
			// when the dialog ends with OK, so a cancelled creation yields null.
			var account = new YouTubeAccount { UserId = System.Guid.NewGuid().ToString("N") };
			return account.ShowAccountForm(owner, false) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner, true);
		}

		/// <summary>
		/// Identifier and AutoRun are written back only on OK, so cancelling leaves the account
		/// unchanged.
		/// </summary>
		private bool ShowAccountForm(IWin32Window owner, bool forModification)
		{
			using (var form = new YouTubeAccountForm(this.UserId, forModification))
			{
				form.AccountName = this.Identifier;
				form.AutoRun = this.AutoRun;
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
			// base.Execute runs even when there is nothing to upload.
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			var links = new List<string>();
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				using (var uploader = new YouTubeUploader(this.UserId))
				{
					foreach (string filePath in filePaths)
					{
						string videoId = uploader.Upload(filePath, Path.GetFileNameWithoutExtension(filePath), String.Empty, null, YouTubeUploader.Privacy.Unlisted);
						// A null or empty id adds no link: with three files and one such result,
						// two links remain.
						if (!String.IsNullOrEmpty(videoId))
						{
							links.Add("https://youtu.be/" + videoId);
						}
					}
				}
			}
			finally
			{
				// Restored in finally, so an upload that throws still resets the cursor, and no
				// links are shown.
				Cursor.Current = Cursors.Default;
			}
			if (links.Count > 0)
			{
				string text = String.Join(Environment.NewLine, links);
				Clipboard.SetText(text);
				XMessageBox.Show(parent, text, "YouTube", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
