// Stand-in for GemBox.Document.LoadOptions: which format text or a document is read as.
namespace GemBox.Document
{
    public class LoadOptions
    {
        private LoadOptions(bool html)
        {
            IsHtml = html;
        }

        public static LoadOptions DocxDefault { get; } = new LoadOptions(false);

        public static LoadOptions HtmlDefault { get; } = new LoadOptions(true);

        internal bool IsHtml { get; }
    }
}
