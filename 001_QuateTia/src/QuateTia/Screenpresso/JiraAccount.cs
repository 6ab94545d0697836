using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// A Jira destination that older versions offered. It is kept only so that settings files
	/// which still hold one load; it has no settings of its own and sends nothing.
	/// </summary>
	[XmlType("JiraAccount")]
	public class JiraAccount : SharingAccount
	{
		[XmlIgnore]
		public override CustomSettings.ShareActionType SharingType => CustomSettings.ShareActionType.Jira;

		[XmlIgnore]
		public override Bitmap Image16 => null;

		[XmlIgnore]
		public override Bitmap Image32 => null;

		[XmlIgnore]
		public override string ImageKey => null;
	}
}
