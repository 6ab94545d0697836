namespace ImageEditor
{
    /// <summary>Edge a changed overlay region sticks to; None for a region in the middle.</summary>
    internal enum AnchorEdge
    {
        None,
        Top,
        Bottom
    }
}
