/*
 * Turns a GDI+ Font into a flat set of name, size and bold/italic/underline flags with public
 * get/set properties, and back again through two implicit conversions. Converting a Font copies
 * its values in through the Font constructor; converting back builds a new Font from the stored
 * fields, or gives null when no name is stored.
 */
using System.Drawing;

namespace QuateTia.Screenpresso
{
    // this is nice for the xml serializer to save the font info
    public sealed class XFontSerializer
    {
        private string fontName;
        private float fontSize;
        private bool bold;
        private bool italic;
        private bool underline;
        public XFontSerializer()
        {
        }
        public XFontSerializer(Font font)
        {
            // a null font leaves every field at its default, so the name stays null and converting
            // back gives null.
            if (font != null)
            {
                fontSize = font.Size;
                fontName = font.Name;
                bold = font.Bold;
                italic = font.Italic;
                underline = font.Underline;
            }
        }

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
            // a null or empty name means no font was captured.
            if (string.IsNullOrEmpty(fs.FontName))
            {
                return null;
            }
            // each set flag is OR-ed in, so bold plus underline gives Bold | Underline.
            FontStyle style = FontStyle.Regular;
            if (fs.bold)
            {
                style |= FontStyle.Bold;
            }
            if (fs.italic)
            {
                style |= FontStyle.Italic;
            }
            if (fs.underline)
            {
                style |= FontStyle.Underline;
            }
            return new Font(fs.fontName, fs.fontSize, style);
        }
    }
}
