namespace QuateTia.Screenpresso
{
    /// <summary>
    /// One entry of the video frame's size list: a standard size, or a fixed-size entry (a screen,
    /// the whole desktop, the custom size) that also carries its location.
    /// </summary>
    public sealed class VideoSizePreset
    {
        public VideoSizePreset(string name, double width, double height)
            : this(name, width, height, null, false)
        {
        }

        public VideoSizePreset(string name, double width, double height, System.Windows.Point? location, bool fixedSize)
        {
            Name = name;
            Width = width;
            Height = height;
            Location = location;
            IsSpecial = fixedSize;
        }

        public string Name { get; }

        public double Width { get; }

        public double Height { get; }

        /// <summary>Top-left corner to move the frame to, or null to keep its place.</summary>
        public System.Windows.Point? Location { get; }

        /// <summary>True for the screen, desktop and custom entries, which give no snap guides.</summary>
        public bool IsSpecial { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
