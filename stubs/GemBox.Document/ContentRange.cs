// Stand-in for GemBox.Document.ContentRange: the content of a paragraph, which LoadText replaces.
// HTML text keeps its <br> line breaks and the text of its other tags; entities are decoded.
using System.Net;
using System.Text.RegularExpressions;

namespace GemBox.Document
{
    public class ContentRange
    {
        private readonly Paragraph paragraph;

        internal ContentRange(Paragraph paragraph)
        {
            this.paragraph = paragraph;
        }

        public void LoadText(string text, LoadOptions options)
        {
            paragraph.Inlines.Clear();
            text = text ?? string.Empty;
            string[] lines;
            if (options != null && options.IsHtml)
            {
                lines = Regex.Split(text, @"<br\s*/?>|</p>\s*<p[^>]*>", RegexOptions.IgnoreCase);
                for (int i = 0; i < lines.Length; i++)
                {
                    lines[i] = WebUtility.HtmlDecode(Regex.Replace(lines[i], "<[^>]*>", string.Empty));
                }
            }
            else
            {
                lines = text.Replace("\r\n", "\n").Split('\n');
            }

            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                {
                    paragraph.Inlines.Add(new SpecialCharacter(paragraph.Document, SpecialCharacterType.LineBreak));
                }

                paragraph.Inlines.Add(new Run(paragraph.Document, lines[i]));
            }
        }
    }
}
