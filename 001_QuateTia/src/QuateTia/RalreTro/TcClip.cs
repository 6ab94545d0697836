namespace QuateTia.RalreTro
{
    /// <summary>
    /// The kept part of a media on the timeline, in the media's time unit: from ClipStart to
    /// ClipEnd.
    /// </summary>
    public class TcClip
    {
        public double ClipStart { get; set; }

        public double ClipEnd { get; set; }

        public double Duration
        {
            get { return ClipEnd - ClipStart; }
        }
    }
}
