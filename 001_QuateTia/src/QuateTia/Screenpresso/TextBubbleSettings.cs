/*
 * Holds speech-bubble styling, meaning text colour, alignment and display type, layered on the
 * font and glow settings it inherits. Alignment starts as Right when Resources2.IsRtl() is true
 * and as Center otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class TextBubbleSettings : TextDrawableSettings
	{
		public TextBubbleSettings()
		{
			if (Resources2.IsRtl())
			{
				this.TextAlignment = TextAlignmentType.Right;
				return;
			}
			this.TextAlignment = TextAlignmentType.Center;
		}

		[XmlIgnore]
		public Color TextColor { get; set; } = Color.White;

		/// <summary>
		/// XML stores the colour here under the element name TextColor, as an HTML colour string.
		/// Color.White becomes "White", which matches the default and is left out, while an unnamed
		/// colour becomes a #RRGGBB string.
		/// </summary>
		[XmlElement("TextColor")]
		[DefaultValue("White")]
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

		[DefaultValue(typeof(TextDisplayType), "Bubble2")]
		public TextDisplayType DisplayType { get; set; }

		public override int CompareTo(object obj)
		{
			TextBubbleSettings textBubbleSettings = obj as TextBubbleSettings;
			// This runs the inherited font and glow comparison first and then checks the bubble's
			// own values; any mismatch yields 1.
			if (textBubbleSettings != null && base.CompareTo(obj) == 0 && textBubbleSettings.TextColor == this.TextColor && textBubbleSettings.TextAlignment == this.TextAlignment && textBubbleSettings.DisplayType == this.DisplayType)
			{
				return base.CompareTo(obj);
			}
			return 1;
		}
	}
}
