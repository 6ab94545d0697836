// Stand-in for GemBox.Document.ParagraphFormat: alignment and style of a paragraph.
namespace GemBox.Document
{
    public class ParagraphFormat
    {
        public HorizontalAlignment Alignment { get; set; }

        public ParagraphStyle Style { get; set; }
    }
}
