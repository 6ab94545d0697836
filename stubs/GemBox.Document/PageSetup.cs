// Stand-in for GemBox.Document.PageSetup: page size in points (A4 by default) and orientation;
// changing the orientation swaps width and height.
namespace GemBox.Document
{
    public class PageSetup
    {
        private Orientation orientation = Orientation.Portrait;

        public double PageWidth { get; set; } = 595.3;

        public double PageHeight { get; set; } = 841.9;

        public PageMargins PageMargins { get; } = new PageMargins();

        public Orientation Orientation
        {
            get => orientation;
            set
            {
                if (value == orientation)
                {
                    return;
                }

                orientation = value;
                double width = PageWidth;
                PageWidth = PageHeight;
                PageHeight = width;
            }
        }
    }
}
