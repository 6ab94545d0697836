using System.Windows;

namespace ImageEditor
{
    /// <summary>
    /// A window found by <see cref="WindowScanner"/>: its handle, its rectangle without the
    /// border (Rect, desktop pixels) and the visible part used for hit testing (HotRect).
    /// </summary>
    public sealed class WindowInfo
    {
        public WindowInfo(nint handle, Rect rect, Rect hotRect)
        {
            this.Handle = handle;
            this.Rect = rect;
            this.HotRect = hotRect;
        }

        public nint Handle { get; }

        public Rect Rect { get; }

        public Rect HotRect { get; }

        public override string ToString()
        {
            return string.Format("Handle={0} Rect={1} HotRect={2}", this.Handle, this.Rect, this.HotRect);
        }
    }
}
