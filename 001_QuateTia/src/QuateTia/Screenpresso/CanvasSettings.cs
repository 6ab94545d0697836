using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// How the editor's canvas grows around the picture: automatically (to take in shapes that
	/// reach past the picture) or manually (by percentage or to a width and height), where the
	/// picture is anchored on it, and the colour of the added area.
	/// </summary>
	[Serializable]
	public class CanvasSettings : ICloneable
	{
		[DefaultValue(typeof(CanvasResizeType), "Automatic")]
		public CanvasResizeType ResizeMode { get; set; } = CanvasResizeType.Automatic;

		[DefaultValue(typeof(CanvasManualSizeType), "Percentage")]
		public CanvasManualSizeType ManualSizeType { get; set; }

		[DefaultValue(typeof(CanvasAnchorType), "Center")]
		public CanvasAnchorType Anchor { get; set; } = CanvasAnchorType.Center;

		[XmlIgnore]
		public Color BackColor { get; set; } = Color.White;

		[XmlElement("BackColor")]
		[DefaultValue("White")]
		public string BackColorHtml
		{
			get { return ColorTranslator.ToHtml(BackColor); }
			set { BackColor = ColorTranslator.FromHtml(value); }
		}

		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
