// Stand-in for GemBox.Document.StyleTemplateType: built-in paragraph styles.
namespace GemBox.Document
{
    public enum StyleTemplateType
    {
        Normal,
        Title,
        Heading1
    }
}
