namespace ImageEditor
{
    /// <summary>Outcome of tracking one frame of a scrolling capture against the key frame.</summary>
    internal enum TrackStatus
    {
        Started,
        Tracked,
        Relocated,
        Unchanged,
        Lost
    }
}
