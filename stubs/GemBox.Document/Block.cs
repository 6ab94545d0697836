// Stand-in for GemBox.Document.Block: a paragraph-level element of a section, header or footer.
namespace GemBox.Document
{
    public abstract class Block : Element
    {
        protected Block(DocumentModel document)
            : base(document)
        {
        }
    }
}
