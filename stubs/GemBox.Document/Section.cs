// Stand-in for GemBox.Document.Section: the blocks of a part of the document with its page setup,
// headers and footers.
namespace GemBox.Document
{
    public class Section : Element
    {
        public Section(DocumentModel document)
            : base(document)
        {
        }

        public BlockCollection Blocks { get; } = new BlockCollection();

        public PageSetup PageSetup { get; } = new PageSetup();

        public HeaderFooterCollection HeadersFooters { get; } = new HeaderFooterCollection();
    }
}
