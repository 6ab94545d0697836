// Stand-in for GemBox.Document.InlineCollection: the ordered content of a paragraph.
using System.Collections.ObjectModel;

namespace GemBox.Document
{
    public class InlineCollection : Collection<Inline>
    {
    }
}
