using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// How a picture is resized on export or in the editor: by percentage, to a width or a height
	/// (keeping the ratio), within a maximum box, or to an exact size (letterboxed on BackColor
	/// when the ratio is kept). The resolution can be set to a fixed DPI, or raised automatically
	/// so the printed size stays within WidthDimMax x HeightDimMax (in SizeUnit).
	/// </summary>
	[Serializable]
	public class ResizeSettings
	{
		[DefaultValue(typeof(ResizeType), "Percentage")]
		public ResizeType ResizeType { get; set; }

		[DefaultValue(100)]
		public int Percentage { get; set; } = 100;

		[DefaultValue(800)]
		public int WidthOnly { get; set; } = 800;

		[DefaultValue(600)]
		public int HeightOnly { get; set; } = 600;

		[DefaultValue(1024)]
		public int WidthMax { get; set; } = 1024;

		[DefaultValue(768)]
		public int HeightMax { get; set; } = 768;

		[DefaultValue(800)]
		public int Width { get; set; } = 800;

		[DefaultValue(600)]
		public int Height { get; set; } = 600;

		[DefaultValue(true)]
		public bool KeepAspectRatio { get; set; } = true;

		[XmlIgnore]
		public Color BackColor { get; set; } = Color.White;

		[XmlElement("BackColor")]
		[DefaultValue("White")]
		public string BackColorHtml
		{
			get { return ColorTranslator.ToHtml(BackColor); }
			set { BackColor = ColorTranslator.FromHtml(value); }
		}

		[DefaultValue(false)]
		public bool ChangeResolution { get; set; }

		[DefaultValue(96)]
		public int Resolution { get; set; } = 96;

		[DefaultValue(false)]
		public bool AutoResolution { get; set; }

		[DefaultValue(typeof(ResizeUnit), "Cm")]
		public ResizeUnit SizeUnit { get; set; } = ResizeUnit.Cm;

		[DefaultValue(18f)]
		public float WidthDimMax { get; set; } = 18f;

		[DefaultValue(25f)]
		public float HeightDimMax { get; set; } = 25f;

		public ResizeSettings Clone()
		{
			return (ResizeSettings)MemberwiseClone();
		}
	}
}
