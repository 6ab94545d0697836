/*
 * Holds the drawing values shared by the settings classes: color, thickness, shadow, fill, blur
 * fill and transparency. CompareTo works as an equality test. It returns 0 only when all six
 * values match and 1 otherwise, and subclasses check their own fields before they call it.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class DrawableSettings : IComparable
	{

		[XmlIgnore]
		public Color ForeColor { get; set; } = Color.Red;
		private float transparency = 1;
		public int Thickness { get; set; } = 2;
		public float ShadowLevel { get; set; } = 0.5f;
		public float Filling { get; set; } = 1;
		public float BlurFilling { get; set; } = 0.5f;

		/// <summary>
		/// The XML serializer writes this string under the element ForeColor in place of the Color,
		/// which it ignores.
		/// </summary>
		[XmlElement("ForeColor")]
		public virtual string ForeColorHtml
		{
			get
			{
				return ColorTranslator.ToHtml(ForeColor);
			}
			set
			{
				ForeColor = ColorTranslator.FromHtml(value);
			}
		}
		public float Transparency
		{
			get
			{
				return transparency;
			}
			set
			{
				// Clamped from below with no upper bound, so setting 0 stores 0.1.
				transparency = Math.Max(0.1f, value);
			}
		}
		public virtual DrawableSettings Clone()
		{
			// MemberwiseClone copies the runtime subtype, so subclasses get a correct shallow copy
			// without overriding.
			return (DrawableSettings)MemberwiseClone();
		}
		public virtual int CompareTo(object obj)
		{
			if (!(obj is DrawableSettings settings)) return 1;
			if (Transparency == settings.Transparency && Thickness == settings.Thickness && ForeColor == settings.ForeColor && ShadowLevel == settings.ShadowLevel && Filling == settings.Filling && BlurFilling == settings.BlurFilling) return 0;

			return 1;


		}

	}
}
