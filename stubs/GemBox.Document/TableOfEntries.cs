// Stand-in for GemBox.Document.TableOfEntries: a table of contents; Update collects the text of
// the document's heading paragraphs.
using System.Collections.Generic;

namespace GemBox.Document
{
    public class TableOfEntries : Block
    {
        public TableOfEntries(DocumentModel document, FieldType fieldType)
            : base(document)
        {
            FieldType = fieldType;
        }

        public FieldType FieldType { get; }

        public IList<string> Entries { get; } = new List<string>();

        public void Update()
        {
            Entries.Clear();
            foreach (Section section in Document.Sections)
            {
                foreach (Block block in section.Blocks)
                {
                    // Unlike GemBox, which rebuilds the entries as document content, this stub
                    // only lists the text of heading paragraphs.
                    if (block is Paragraph paragraph && paragraph.ParagraphFormat?.Style?.OutlineLevel > 0)
                    {
                        Entries.Add(paragraph.PlainText);
                    }
                }
            }
        }
    }
}
