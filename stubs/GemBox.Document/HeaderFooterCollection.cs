// Stand-in for GemBox.Document.HeaderFooterCollection: the headers and footers of a section, one
// per kind; the indexer gives null for a missing kind.
using System.Collections.Generic;

namespace GemBox.Document
{
    public class HeaderFooterCollection : IEnumerable<HeaderFooter>
    {
        private readonly List<HeaderFooter> items = new List<HeaderFooter>();

        public HeaderFooter this[HeaderFooterType type] => items.Find(item => item.HeaderFooterType == type);

        public void Add(HeaderFooter headerFooter)
        {
            items.RemoveAll(item => item.HeaderFooterType == headerFooter.HeaderFooterType);
            items.Add(headerFooter);
        }

        public IEnumerator<HeaderFooter> GetEnumerator() => items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
