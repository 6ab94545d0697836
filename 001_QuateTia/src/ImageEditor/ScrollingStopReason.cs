namespace ImageEditor
{
    /// <summary>Why a scrolling capture stopped adding frames; None while it runs.</summary>
    internal enum ScrollingStopReason
    {
        None,
        LostTrack,
        MaxSizeReached
    }
}
