using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Styling of a numbering marker: the disc (ForeColor, Filling, Thickness as size), the colour
	/// of its number, whether it points to a spot with a line or is a pin, and how the value is
	/// written (number, letter or roman).
	/// </summary>
	[Serializable]
	public class NumSettings : DrawableSettings
	{
		public NumSettings()
		{
			Thickness = 4;
		}

		[XmlIgnore]
		public Color TextColor { get; set; } = Color.White;

		[XmlElement("TextColor")]
		[DefaultValue("White")]
		public virtual string TextColorHtml
		{
			get { return ColorTranslator.ToHtml(TextColor); }
			set { TextColor = ColorTranslator.FromHtml(value); }
		}

		[DefaultValue(typeof(NumberingDisplayType), "Default")]
		public NumberingDisplayType NumberingType { get; set; }

		[DefaultValue(typeof(LineDisplayType), "Line")]
		public LineDisplayType LineType { get; set; } = LineDisplayType.Line;

		[DefaultValue(typeof(NumberingValueDisplayType), "Number")]
		public NumberingValueDisplayType Display { get; set; }

		public override int CompareTo(object obj)
		{
			if (!(obj is NumSettings settings)) return 1;
			if (settings.TextColor == TextColor && settings.NumberingType == NumberingType && settings.LineType == LineType && settings.Display == Display)
				return base.CompareTo(obj);

			return 1;
		}
	}
}
