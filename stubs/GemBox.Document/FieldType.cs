// Stand-in for GemBox.Document.FieldType: kinds of field.
namespace GemBox.Document
{
    public enum FieldType
    {
        TOC
    }
}
