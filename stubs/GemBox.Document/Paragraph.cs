// Stand-in for GemBox.Document.Paragraph: a block of inlines (text runs, breaks, pictures) with
// its paragraph format.
using System.Collections.Generic;

namespace GemBox.Document
{
    public class Paragraph : Block
    {
        public Paragraph(DocumentModel document)
            : base(document)
        {
            Content = new ContentRange(this);
        }

        public Paragraph(DocumentModel document, string text)
            : this(document)
        {
            Inlines.Add(new Run(document, text));
        }

        public Paragraph(DocumentModel document, params Inline[] inlines)
            : this(document)
        {
            foreach (Inline inline in inlines ?? new Inline[0])
            {
                Inlines.Add(inline);
            }
        }

        public InlineCollection Inlines { get; } = new InlineCollection();

        public ParagraphFormat ParagraphFormat { get; set; } = new ParagraphFormat();

        public ContentRange Content { get; }

        /// <summary>
        /// The plain text of the paragraph, line breaks as new lines.
        /// </summary>
        internal string PlainText
        {
            get
            {
                var parts = new List<string>();
                foreach (Inline inline in Inlines)
                {
                    if (inline is Run run)
                        parts.Add(run.Text);
                    else if (inline is SpecialCharacter sc && sc.CharacterType == SpecialCharacterType.LineBreak)
                        parts.Add("\n");
                }

                return string.Concat(parts);
            }
        }
    }
}
