// Stand-in for GemBox.Document.HeaderFooterType: kinds of page header and footer.
namespace GemBox.Document
{
    public enum HeaderFooterType
    {
        HeaderDefault,
        FooterDefault
    }
}
