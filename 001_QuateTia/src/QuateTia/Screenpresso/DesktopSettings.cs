using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// How the desktop looks during a capture: its icons hidden, and its wallpaper replaced by an
	/// image or a colour.
	/// </summary>
	public class DesktopSettings
	{
		[DefaultValue(false)]
		public bool HideIcons { get; set; }

		[DefaultValue(null)]
		public string ImagePath { get; set; }

		[XmlIgnore]
		public Color Color { get; set; } = Color.Black;

		[XmlElement("Color"), DefaultValue("Black")]
		public string ColorHtml
		{
			get { return ColorTranslator.ToHtml(Color); }
			set { Color = ColorTranslator.FromHtml(value); }
		}
	}
}
