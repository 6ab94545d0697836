// Stand-in for GemBox.Document.SpecialCharacter: a line or page break inside a paragraph.
namespace GemBox.Document
{
    public class SpecialCharacter : Inline
    {
        public SpecialCharacter(DocumentModel document, SpecialCharacterType characterType)
            : base(document)
        {
            CharacterType = characterType;
        }

        public SpecialCharacterType CharacterType { get; }
    }
}
