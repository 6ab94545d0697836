using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// A Box destination that older versions offered. It is kept only so that settings files
	/// which still hold one load; it has no settings of its own and sends nothing.
	/// </summary>
	[XmlType("BoxAccount")]
	public class BoxAccount : SharingAccount
	{
		[XmlIgnore]
		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Box;

		[XmlIgnore]
		public override Bitmap Image16 => Properties.Resources.box16;

		[XmlIgnore]
		public override Bitmap Image32 => Properties.Resources.box32;

		[XmlIgnore]
		public override string ImageKey => "box";
	}
}
