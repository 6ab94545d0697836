/*
 * Defines an FTP or SFTP destination. Creating and editing share one dialog routine, and only
 * creation passes forUpdate false. Execute uploads each file in turn through one FtpClient, then
 * puts one line per file on the clipboard. Uploads go to Folder, or to RootFolder while Folder is
 * null.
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
	/// FTP destination: server, login and the folder files go to. After an upload the Clipboard
	/// pattern, with "[filename]" replaced by each file name, is copied to the clipboard.
	/// </summary>
	[XmlType("FtpAccount")]
	public class FtpAccount : SharingAccount
	{
		public const string MainImageKey = "ftp_white";

		private static readonly XLogger Logger = new XLogger(nameof(FtpAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Ftp;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.ftp16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.ftp32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles;

		public bool Sftp { get; set; }

		public string Host { get; set; }

		public string Login { get; set; }

		public string Password { get; set; }

		public string RootFolder { get; set; }

		public string Folder { get; set; }

		public string Clipboard { get; set; }

		public static FtpAccount CreateAccount(IWin32Window owner)
		{
			var account = new FtpAccount();
			return account.ShowAccountForm(owner, false) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner, true);
		}

		private bool ShowAccountForm(IWin32Window owner, bool forUpdate)
		{
			using (var form = new FtpAccountForm(forUpdate))
			{
				form.SftpEnabled = this.Sftp;
				form.Identifier = this.Identifier;
				form.Host = this.Host;
				form.Login = this.Login;
				form.Password = this.Password;
				form.RootFolder = this.RootFolder;
				form.AutoRun = this.AutoRun;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				this.Sftp = form.SftpEnabled;
				this.Identifier = form.Identifier;
				this.Host = form.Host;
				this.Login = form.Login;
				this.Password = form.Password;
				if (this.RootFolder != form.RootFolder)
				{
					// Folder is reset to the root only when the root changed. An edit that keeps
					// the same root leaves Folder as it was.
					this.Folder = form.RootFolder;
				}
				this.RootFolder = form.RootFolder;
				this.AutoRun = form.AutoRun;
				return true;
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
			var lines = new List<string>();
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// If Upload throws, the loop ends, the cursor is restored in finally and the
				// clipboard is not set. Files uploaded before the failure are then not reported.
				var client = new FtpClient(this.Sftp, this.Host, this.Login, this.Password);
				foreach (string filePath in filePaths)
				{
					string remotePath = client.Upload(filePath, this.Folder ?? this.RootFolder);
					// With no pattern, the remote path returned by Upload is used. Otherwise the
					// pattern "img/[filename]" with file C:\a\b.png gives "img/b.png".
					lines.Add(String.IsNullOrEmpty(this.Clipboard)
						? remotePath
						: this.Clipboard.Replace("[filename]", Path.GetFileName(filePath)));
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			// The lines are joined with Environment.NewLine, so two files give two lines.
			System.Windows.Forms.Clipboard.SetText(String.Join(Environment.NewLine, lines));
		}
	}
}
