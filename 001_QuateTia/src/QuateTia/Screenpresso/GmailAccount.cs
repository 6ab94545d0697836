using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// A Gmail destination that older versions offered. It is kept only so that settings files
	/// which still hold one load; it has no settings of its own and sends nothing.
	/// </summary>
	[XmlType("GmailAccount")]
	public class GmailAccount : SharingAccount
	{
		[XmlIgnore]
		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Gmail;

		[XmlIgnore]
		public override Bitmap Image16 => null;

		[XmlIgnore]
		public override Bitmap Image32 => null;

		[XmlIgnore]
		public override string ImageKey => null;
	}
}
