// Stand-in for GemBox.Document.HorizontalAlignment: paragraph alignment.
namespace GemBox.Document
{
    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }
}
