using System.Drawing;

namespace ImageEditor
{
    /// <summary>
    /// Splits a recording region over one monitor: the part of the region on the monitor, as a
    /// rectangle in the monitor's image (source) and in the region's image (destination).
    /// </summary>
    internal static class RegionClipper
    {
        /// <summary>False when the region and the monitor (desktop pixels) do not overlap.</summary>
        public static bool TryClipRegion(System.Windows.Rect monitorBounds, Rectangle region, out Rectangle source, out Rectangle destination)
        {
            Rectangle monitor = new Rectangle((int)monitorBounds.X, (int)monitorBounds.Y, (int)monitorBounds.Width, (int)monitorBounds.Height);
            return TryClipRegion(monitor, region, out source, out destination);
        }

        public static bool TryClipRegion(Rectangle monitorBounds, Rectangle region, out Rectangle source, out Rectangle destination)
        {
            Rectangle visible = Rectangle.Intersect(monitorBounds, region);
            if (visible.Width <= 0 || visible.Height <= 0)
            {
                source = Rectangle.Empty;
                destination = Rectangle.Empty;
                return false;
            }
            // Example: monitor at (1920, 0), region (1800, 100, 400, 300): visible (1920, 100, 280,
            // 300), source (0, 100, 280, 300), destination (120, 0, 280, 300).
            source = new Rectangle(visible.X - monitorBounds.X, visible.Y - monitorBounds.Y, visible.Width, visible.Height);
            destination = new Rectangle(visible.X - region.X, visible.Y - region.Y, visible.Width, visible.Height);
            return true;
        }
    }
}
