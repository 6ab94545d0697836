// Stand-in for GemBox.Document.HeaderFooter: blocks repeated at the top or bottom of each page.
namespace GemBox.Document
{
    public class HeaderFooter : Element
    {
        public HeaderFooter(DocumentModel document, HeaderFooterType headerFooterType, params Block[] blocks)
            : base(document)
        {
            HeaderFooterType = headerFooterType;
            foreach (Block block in blocks ?? new Block[0])
            {
                Blocks.Add(block);
            }
        }

        public HeaderFooterType HeaderFooterType { get; }

        public BlockCollection Blocks { get; } = new BlockCollection();
    }
}
