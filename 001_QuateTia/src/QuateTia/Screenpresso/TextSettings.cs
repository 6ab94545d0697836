/*
 * Holds plain text styling, meaning text colour and alignment, on top of the inherited font and
 * glow settings. Alignment starts as Right when Resources2.IsRtl() is true and as Left otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class TextSettings : TextDrawableSettings
	{
		public TextSettings()
		{
			if (Resources2.IsRtl())
			{
				this.TextAlignment = TextAlignmentType.Right;
				return;
			}
			this.TextAlignment = TextAlignmentType.Left;
		}

		[XmlIgnore]
		public Color TextColor { get; set; } = Color.Red;

		/// <summary>
		/// XML stores TextColor here as an HTML colour string; the default Color.Red becomes "Red"
		/// and is left out as matching DefaultValue.
		/// </summary>
		[XmlElement("TextColor")]
		[DefaultValue("Red")]
		public virtual string TextColorHtml
		{
			get
			{
				return ColorTranslator.ToHtml(this.TextColor);
			}
			set
			{
				this.TextColor = ColorTranslator.FromHtml(value);
			}
		}

		public TextAlignmentType TextAlignment { get; set; }

		public override int CompareTo(object obj)
		{
			TextSettings textSettings = obj as TextSettings;
			// The inherited font and glow comparison must pass first; then a colour or alignment
			// mismatch yields 1.
			if (textSettings != null && base.CompareTo(obj) == 0 && textSettings.TextColor == this.TextColor && textSettings.TextAlignment == this.TextAlignment)
			{
				return base.CompareTo(obj);
			}
			return 1;
		}
	}
}
