/*
 * Holds the font and glow style shared by text annotations. The Font itself is skipped by XML and
 * travels through the XFontSerializer wrapper, and the glow colour travels as an HTML string.
 * Clone and SetFontSize keep each settings object owning its own Font.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace QuateTia.Screenpresso
{
	[Serializable]
	public class TextDrawableSettings : DrawableSettings
	{
		public TextDrawableSettings()
		{
			// If creating Arial throws, the 14-point default falls back to Microsoft Sans Serif.
			try
			{
				this.TextFont = new Font("Arial", 14f);
			}
			catch (Exception)
			{
				this.TextFont = new Font("Microsoft Sans Serif", 14f);
			}
		}

		[XmlElement("TextFont")]
		public XFontSerializer XmlTextFont
		{
			// Each read builds a new wrapper from the current font; the setter turns a wrapper
			// back into a Font with a cast.
			get
			{
				return new XFontSerializer(this.TextFont);
			}
			set
			{
				this.TextFont = (Font)value;
			}
		}

		[XmlElement("GlowColor")]
		[DefaultValue("White")]
		public virtual string GlowColorHtml
		{
			get
			{
				return ColorTranslator.ToHtml(this.GlowColor);
			}
			set
			{
				this.GlowColor = ColorTranslator.FromHtml(value);
			}
		}

		public int GlowWidth { get; set; }

		[XmlIgnore]
		public virtual Color GlowColor { get; set; } = Color.White;

		[XmlIgnore]
		public Font TextFont { get; set; }

		[DefaultValue(0)]
		public int GlowBlurRadius { get; set; }

		public override int CompareTo(object obj)
		{
			TextDrawableSettings textDrawableSettings = obj as TextDrawableSettings;
			if (textDrawableSettings != null && base.CompareTo(obj) == 0 && textDrawableSettings.GlowColor == this.GlowColor && textDrawableSettings.GlowWidth == this.GlowWidth && textDrawableSettings.GlowBlurRadius == this.GlowBlurRadius && textDrawableSettings.TextFont.Equals(this.TextFont))
			{
				return base.CompareTo(obj);
			}
			return 1;
		}

		public override DrawableSettings Clone()
		{
			// MemberwiseClone copies the Font reference, so the font is cloned to give the copy
			// its own instance; disposing one in SetFontSize then leaves the other intact.
			TextDrawableSettings textDrawableSettings = (TextDrawableSettings)base.MemberwiseClone();
			textDrawableSettings.TextFont = (Font)this.TextFont.Clone();
			return textDrawableSettings;
		}

		public void SetFontSize(float newSize)
		{
			// Only the bold, italic and underline flags are carried over. For example, 14-point
			// bold italic Arial with newSize 20 becomes 20-point Arial, Bold | Italic. The old
			// Font is disposed, so holders of it must stop using it.
			Font textFont = this.TextFont;
			FontStyle fontStyle = FontStyle.Regular;
			if (textFont.Bold)
			{
				fontStyle |= FontStyle.Bold;
			}
			if (textFont.Italic)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (textFont.Underline)
			{
				fontStyle |= FontStyle.Underline;
			}
			if (this.TextFont != null)
			{
				this.TextFont.Dispose();
			}
			this.TextFont = new Font(textFont.Name, newSize, fontStyle);
		}
	}
}
