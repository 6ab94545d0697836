/*
 * Declares a sharing account type with a token and a folder string as its only settings.
 * CreateAccount always returns null, ModifyAccount always returns false, and all three icon
 * members return null, so no account or image comes from this type. Execute passes its files and
 * parent straight to the base SharingAccount. SharingType and the icons are excluded from XML;
 * Token and Folder are written.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The XmlType name sets the element name used when settings are written and read, so stored
    /// accounts stay tied to this string rather than to the class name.
    /// </summary>
    [XmlType("MinusAccount")]
    public class MinusAccount : SharingAccount
    {
        [XmlIgnore]
        public override CustomSettings.ShareActionType SharingType
        {
            get { return CustomSettings.ShareActionType.Minus; }
        }

        private string token;
        public string Token
        {
            get { return token; }
            set { token = value; }
        }

        private string folder;
        public string Folder
        {
            get { return folder; }
            set { folder = value; }
        }

        [XmlIgnore]
        public override Bitmap Image16
        {
            get { return null; }
        }

        [XmlIgnore]
        public override Bitmap Image32
        {
            get { return null; }
        }

        [XmlIgnore]
        public override string ImageKey
        {
            get { return null; }
        }

        public static SharingAccount CreateAccount(IWin32Window owner)
        {
            return null;
        }

        public override bool ModifyAccount(Form owner)
        {
            return false;
        }

        [XmlIgnore]
        public override MediaType SupportedMedias
        {
            get { return MediaType.Image | MediaType.Video | MediaType.AcceptsMultipleFiles; }
        }

        public override void Execute(string[] filePaths, Form parent)
        {
            base.Execute(filePaths, parent);
        }
    }
}
