/*
 * Magnifier settings that add a zoom factor, a smoothing switch, a source lock and a fill color.
 * The constructor replaces the base color, thickness and transparency. CompareTo checks the four
 * added values and then the base fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class MagnifyingGlassSettings : DrawableSettings
	{
		public MagnifyingGlassSettings()
		{
			FillColor = Color.White;
			ForeColor = Color.FromArgb(43, 69, 113);
			Thickness = 3;
			// 0.98 is above the 0.1 floor, so it is stored unchanged.
			Transparency = 0.98f;
		}

		[DefaultValue(true)]
		public bool SmoothZoomedImage { get; set; } = true;

		[XmlIgnore]
		public Color FillColor { get; set; }
		/// <summary>
		/// Serialized as a string under the element name TextColor, because FillColor itself is
		/// ignored by the XML serializer.
		/// </summary>
		[DefaultValue("White")]
		[XmlElement("TextColor")]
		public string FillColorHtml
		{
			get
			{
				return ColorTranslator.ToHtml(FillColor);
			}
			set
			{
				FillColor = ColorTranslator.FromHtml(value);
			}
		}
		private double zoomFactor = 2;
		[DefaultValue(2)]
		public double ZoomFactor
		{
			get
			{
				return zoomFactor;
			}
			set
			{
				// Assigning 0 is ignored, so the previous factor, such as 2, stays in place.
				if (value == 0) return;
				zoomFactor = value;
			}
		}
		[DefaultValue(false)]
		public bool SourceImageLocked { get; set; }

		public override int CompareTo(object obj)
		{
			if (!(obj is MagnifyingGlassSettings settings))
				return 1;
			if (settings.ZoomFactor != ZoomFactor || settings.SmoothZoomedImage != SmoothZoomedImage || settings.SourceImageLocked != SourceImageLocked)
				return 1;
			if (settings.FillColor != FillColor)
				return 1;
			return base.CompareTo(obj);
		}
	}
}
