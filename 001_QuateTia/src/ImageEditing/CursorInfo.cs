using System.Drawing;

namespace ImageEditing
{
    /// <summary>
    /// A captured mouse cursor as a GDI+ image, with its position relative to the captured area
    /// and its drawn size, in pixels.
    /// </summary>
    internal sealed class CursorInfo
    {
        public Bitmap Bitmap { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public override string ToString()
        {
            return string.Format("Location={0},Size={1}", this.Location, this.Size);
        }
    }
}
