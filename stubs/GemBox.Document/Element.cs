// Stand-in for GemBox.Document.Element: any part of a document, knowing its document.
namespace GemBox.Document
{
    public abstract class Element
    {
        protected Element(DocumentModel document)
        {
            Document = document;
        }

        public DocumentModel Document { get; }
    }
}
