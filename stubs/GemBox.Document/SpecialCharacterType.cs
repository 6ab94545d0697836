// Stand-in for GemBox.Document.SpecialCharacterType: breaks inside a paragraph.
namespace GemBox.Document
{
    public enum SpecialCharacterType
    {
        LineBreak,
        PageBreak
    }
}
