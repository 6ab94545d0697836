// Stand-in for GemBox.Document.SectionCollection: the sections of a document.
using System.Collections.ObjectModel;

namespace GemBox.Document
{
    public class SectionCollection : Collection<Section>
    {
    }
}
