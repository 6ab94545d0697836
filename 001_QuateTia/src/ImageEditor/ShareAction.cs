namespace ImageEditor
{
    /// <summary>
    /// What a link button of the sharing history does with a shared link.
    /// </summary>
    internal enum ShareAction
    {
        Open,
        Copy,
        Delete
    }
}
