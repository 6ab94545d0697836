// Stand-in for GemBox.Document.Inline: an element inside a paragraph (text, break, picture).
namespace GemBox.Document
{
    public abstract class Inline : Element
    {
        protected Inline(DocumentModel document)
            : base(document)
        {
        }
    }
}
