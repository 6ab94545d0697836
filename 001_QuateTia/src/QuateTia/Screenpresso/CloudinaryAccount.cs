using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuateTia;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Cloudinary destination: cloud name and API key pair, the folder and the upload preset.
	/// </summary>
	[XmlType("CloudinaryAccount")]
	public class CloudinaryAccount : SharingAccount
	{
		public const string MainImageKey = "cloudinary";

		private static readonly XLogger Logger = new XLogger(nameof(CloudinaryAccount), false);

		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Cloudinary;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.cloudinary16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.cloudinary32;

		[XmlIgnore]
		public override string ImageKey => MainImageKey;

		[XmlIgnore]
		public override MediaType SupportedMedias => MediaType.Image | MediaType.Video | MediaType.AcceptsMultipleFiles;

		public string CloudName { get; set; }

		public string AccessKey { get; set; }

		public string SecretAccessKey { get; set; }

		public string Folder { get; set; }

		public string Preset { get; set; }

		public static CloudinaryAccount CreateAccount(IWin32Window owner)
		{
			var account = new CloudinaryAccount();
			return account.ShowAccountForm(owner) ? account : null;
		}

		public override bool ModifyAccount(Form owner)
		{
			return this.ShowAccountForm(owner);
		}

		private bool ShowAccountForm(IWin32Window owner)
		{
			using (var form = new ImageEditor.CloudinaryAccountForm())
			{
				form.CloudName = this.CloudName;
				form.AccessKey = this.AccessKey;
				form.SecretAccessKey = this.SecretAccessKey;
				form.AutoRun = this.AutoRun;
				if (form.ShowDialog(owner) != DialogResult.OK)
				{
					return false;
				}
				this.CloudName = form.CloudName;
				this.AccessKey = form.AccessKey;
				this.SecretAccessKey = form.SecretAccessKey;
				this.Identifier = form.CloudName;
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
			using (var form = new ImageEditor.CloudinarySharingForm(filePaths, this))
			{
				form.ShowDialog(parent);
			}
		}
	}
}
