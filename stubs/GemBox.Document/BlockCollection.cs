// Stand-in for GemBox.Document.BlockCollection: the ordered blocks of a section, header or footer.
using System.Collections.ObjectModel;

namespace GemBox.Document
{
    public class BlockCollection : Collection<Block>
    {
    }
}
