using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// A Facebook destination that older versions offered. It is kept only so that settings files
	/// which still hold one load; it has no settings of its own and sends nothing.
	/// </summary>
	[XmlType("FacebookAccount")]
	public class FacebookAccount : SharingAccount
	{
		[XmlIgnore]
		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Facebook;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.facebook16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.facebook32;

		[XmlIgnore]
		public override string ImageKey => "facebook";
	}
}
