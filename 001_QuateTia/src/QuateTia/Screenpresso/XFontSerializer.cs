/*
 * Holds a font's family name, size and bold, italic and underline flags as plain settable values,
 * and converts implicitly between these values and System.Drawing.Font in both directions.
 * Converting from a Font copies its values, and converting back builds a new Font from them.
 */
using System.Drawing;

namespace QuateTia.Screenpresso
{
	public sealed class XFontSerializer
	{
		public XFontSerializer()
		{
		}
		/// <summary>
		/// A null font leaves every field at its default: a null name, zero size and no styles.
		/// </summary>
		public XFontSerializer(Font font)
		{
			if (font != null)
			{
				fontName = font.Name;
				fontSize = font.Size;
				bold = font.Bold;
				italic = font.Italic;
				underline = font.Underline;
			}
		}
		string fontName;
		float fontSize;
		bool bold;
		bool italic;
		bool underline;

		public string FontName
		{
			get { return fontName; }
			set { fontName = value; }
		}

		public float FontSize
		{
			get { return fontSize; }
			set { fontSize = value; }
		}

		public bool Bold
		{
			get { return bold; }
			set { bold = value; }
		}

		public bool Italic
		{
			get { return italic; }
			set { italic = value; }
		}

		public bool Underline
		{
			get { return underline; }
			set { underline = value; }
		}

		public static implicit operator XFontSerializer(Font font)
		{
			return new XFontSerializer(font);
		}

		public static implicit operator Font(XFontSerializer fs)
		{
			// Style flags are combined with OR, starting from Regular, which adds nothing. For
			// example, bold and underline set gives Bold | Underline.
			FontStyle fontStyle = FontStyle.Regular;
			if (string.IsNullOrEmpty(fs.FontName))
				return null;
			if (fs.bold)
				fontStyle |= FontStyle.Bold;
			if (fs.italic)
				fontStyle |= FontStyle.Italic;
			if (fs.underline)
				fontStyle |= FontStyle.Underline;
			return new Font(fs.fontName, fs.fontSize, fontStyle);
		}
	}
}
