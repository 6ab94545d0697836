/*
 * A sharing account for an anonymous cloud target that takes images, videos, documents and several
 * files at once. Execute runs the upload flow: it asks once for the cloud terms, may require a
 * purchase dialog when unlicensed, then opens the upload dialog and counts the upload. The count
 * is stored in XML only in encrypted form.
 */
using UploadDialog = global::ImageEditor.SpCloudSharingForm;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using ImageEditing;

namespace QuateTia.Screenpresso
{
	[XmlType("ScreenpressoCloudAnonymousAccount")]
	public class SpCloudAccount : SharingAccount
	{
		public const string SharingName = "ScreenpressoCloud";
		public const string MainImageKey = "screenpressocloud";

		public override CustomSettings.ShareActionType SharingType
		{
			get { return CustomSettings.ShareActionType.ScreenpressoCloud; }
		}

		public override string ButtonText
		{ get { return String.Format(Resources2.ShareIn1Click, SharingName); } }

		public override Bitmap Image16
		{
			get { return Properties.Resources.screenpressoCloud16; }
		}

		public override Bitmap Image32
		{
			get { return Properties.Resources.screenpressoCloud32; }
		}

		public override string ImageKey
		{
			get { return MainImageKey; }
		}

		public override MediaType SupportedMedias
		{ get { return MediaType.Image | MediaType.Video | MediaType.Document | MediaType.AcceptsMultipleFiles | MediaType.Synchronization; } }

		public override bool Created => true;

		/// <summary>
		/// Upload counter that drives the purchase prompt in Execute; it is serialized only through
		/// NumberOfUploadsEncrypted.
		/// </summary>
		private int numberOfUploads;

		public bool SyncLicenseAgreed { get;set; }
		
		/// <summary>
		/// The setter decrypts and parses with the invariant culture, so stored text that does not
		/// decrypt to an integer makes Int32.Parse throw during deserialization.
		/// </summary>
		[XmlElement("NOU")]
		public string NumberOfUploadsEncrypted
		{
			get { return global::ImageEditor.CryptoHelper.Encrypt(numberOfUploads.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
			set { numberOfUploads = Int32.Parse(global::ImageEditor.CryptoHelper.Decrypt(value), System.Globalization.CultureInfo.InvariantCulture); }
		}

		public string WorkspaceUrl
		{
			get { return WebUrls.AppendQueryParameter("https://www.cloudshare.example/mobility", "guid", Guid); }
		}

		public SpCloudAccount()
		{
		}

		public static SpCloudAccount CreateAccount()
		{
			return new SpCloudAccount
			{ Identifier = SharingName };
		}

		public override bool ModifyAccount(Form owner)
		{
			return false;
		}

		public override void Execute(string[] filePaths, Form parent)
		{
			base.Execute(filePaths, parent);
			if (!Created)
				return;

			if ((filePaths == null) || (filePaths.Length < 1))
				return;

			if (!App.Instance.Settings.FirstTimeSettings.ScreenpressoCloudLicenseAgreed)
			{
				using (SettingsForms.CloudTermsForm slc = new SettingsForms.CloudTermsForm())
				{
					if (slc.ShowDialog(parent) != DialogResult.OK)
						return;
				}
				// Saved only after OK, so a cancelled terms dialog stops this upload and the terms
				// are asked for again next time.
				App.Instance.Settings.FirstTimeSettings.ScreenpressoCloudLicenseAgreed = true;
			}

			// With no valid license and a count of 501 the purchase dialog appears, and anything
			// but OK stops the upload; at 500 it does not.
			if (!ImageEditor.LicenseManager2.ValidLicense && numberOfUploads > 500)
			{
				using (ImageEditor.PurchaseForm lrf = new ImageEditor.PurchaseForm(SharingName,
					ImageEditor.FeatureTier.Ignorable, null, null))
				{
					if (lrf.ShowDialog(parent) != DialogResult.OK)
						return;
				}
			}

            using (UploadDialog screenpressoCloudForm = new UploadDialog(filePaths, this))
            {
                screenpressoCloudForm.ShowDialog(parent);
                // Counted whatever result the upload dialog returned.
                numberOfUploads++;
            }
        }
    }
}
