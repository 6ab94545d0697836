// Stand-in for GemBox.Document.Run: a piece of text with its character format.
namespace GemBox.Document
{
    public class Run : Inline
    {
        public Run(DocumentModel document, string text)
            : base(document)
        {
            Text = text ?? string.Empty;
        }

        public string Text { get; set; }

        public CharacterFormat CharacterFormat { get; set; } = new CharacterFormat();
    }
}
