/*
 * Holds an S3 sharing account: credentials, region, bucket (kept in the inherited Identifier) and
 * auto-run flag, stored as XML-serialized properties. CreateAccount and ModifyAccount both go
 * through ShowAccountForm. It copies the fields into a modal form, shows it, and copies them back
 * only on OK, so a cancel leaves the account unchanged and CreateAccount returns null. Execute
 * runs the base sharing step first. Then, for a created account with at least one file, it logs
 * the file count and opens the upload dialog.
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
	/// Amazon S3 destination. Identifier is the bucket name; Folder is the key prefix in it and
	/// Clipboard the pattern of the text copied after an upload.
	/// </summary>
	[XmlType("AmazonAccount")]
	public class AmazonAccount : SharingAccount
	{
		public const string MainImageKey = "amazons3";

		private static readonly XLogger Logger = new XLogger(nameof(AmazonAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.S3;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.amazonS3_16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.amazonS3_32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		/// <summary>
		/// Images, videos and documents can be uploaded, and several files can go in one upload.
		/// </summary>
		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles;

		public string AccessKey { get; set; }

		public string SecretAccessKey { get; set; }

		public string Region { get; set; }

		public string Folder { get; set; }

		public string Clipboard { get; set; }

		public static AmazonAccount CreateAccount(IWin32Window owner)
		{
			var account = new AmazonAccount();
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new ImageEditor.AmazonAccountForm())
			{
				form.AccessKey = this.AccessKey;
				form.SecretAccessKey = this.SecretAccessKey;
				form.Region = this.Region;
				form.BucketName = this.Identifier;
				form.AutoRun = this.AutoRun;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				this.AccessKey = form.AccessKey;
				this.SecretAccessKey = form.SecretAccessKey;
				this.Region = form.Region;
				this.Identifier = form.BucketName;
				this.AutoRun = form.AutoRun;
				return true;
			}
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			// Nothing is uploaded for an account that is not yet created or when no files are
			// given, though the base call has already run.
			if (!this.Created || filePaths == null || filePaths.Length == 0)
			{
				return;
			}
			Logger.StartMethod(nameof(Execute), "files", filePaths.Length);
			using (var form = new ImageEditor.AmazonSharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
