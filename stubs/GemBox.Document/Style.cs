// Stand-in for GemBox.Document.Style: a named style of the document.
namespace GemBox.Document
{
    public abstract class Style
    {
        protected Style(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
