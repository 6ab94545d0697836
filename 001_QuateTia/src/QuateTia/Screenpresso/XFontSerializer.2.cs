/*
 * Holds a font's name, size and bold, italic and underline flags as plain settable properties, and
 * converts implicitly to and from System.Drawing.Font. Converting a Font copies those five values
 * in, and converting back rebuilds a Font from them, so a null Font becomes null again.
 */
using System.Drawing;

namespace QuateTia.Screenpresso {
    public sealed class XFontSerializer {
        string _FontName;
        float _FontSize;
        bool _Bold;
        bool _Italic;
        bool _Underline;

        public XFontSerializer() {
        }

        /// <summary>
        /// A null font leaves the defaults (null name, size 0, all flags false).
        /// </summary>
        public XFontSerializer(Font font) {
            if (font != null) {
                this._FontSize = font.Size;
                this._FontName = font.Name;
                this._Bold = font.Bold;
                this._Italic = font.Italic;
                this._Underline = font.Underline;
            }
        }

        public string FontName {
            get { return this._FontName; }
            set { this._FontName = value; }
        }

        public float FontSize {
            get { return this._FontSize; }
            set { this._FontSize = value; }
        }

        public bool Bold {
            get { return this._Bold; }
            set { this._Bold = value; }
        }

        public bool Italic {
            get { return this._Italic; }
            set { this._Italic = value; }
        }

        public bool Underline {
            get { return this._Underline; }
            set { this._Underline = value; }
        }

        public static implicit operator XFontSerializer(Font font) {
            return new XFontSerializer(font);
        }

        /// <summary>
        /// Reads fs directly, so fs must not be null; each set flag is ORed into the style, e.g.
        /// Bold and Underline give FontStyle.Bold | FontStyle.Underline.
        /// </summary>
        public static implicit operator Font(XFontSerializer fs) {
            FontStyle fontStyle = FontStyle.Regular;
            if (fs.Bold == true) {
                fontStyle |= FontStyle.Bold;
            }
            if (fs.Italic == true) {
                fontStyle |= FontStyle.Italic;
            }
            if (fs.Underline)
                fontStyle |= FontStyle.Underline;

            // A missing name yields null instead of a Font.
            if (string.IsNullOrEmpty(fs.FontName) == true)
                return null;
            return new Font(fs.FontName, fs.FontSize, fontStyle);
        }
    }
}
