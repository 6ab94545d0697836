// Stand-in for GemBox.Document.PageMargins: page margins in points (one inch by default).
namespace GemBox.Document
{
    public class PageMargins
    {
        public double Left { get; set; } = 72;

        public double Right { get; set; } = 72;

        public double Top { get; set; } = 72;

        public double Bottom { get; set; } = 72;
    }
}
