// Stand-in for GemBox.Document.ParagraphStyle: a paragraph style with its text size and weight.
namespace GemBox.Document
{
    public class ParagraphStyle : Style
    {
        public ParagraphStyle(string name)
            : base(name)
        {
        }

        public CharacterFormat CharacterFormat { get; } = new CharacterFormat();

        public bool Bold { get; set; }

        /// <summary>
        /// Heading level for the table of contents (0 for body text).
        /// </summary>
        public int OutlineLevel { get; set; }
    }
}
