namespace ImageEditor
{
    /// <summary>
    /// Kind of an AVI stream entry (<see cref="IStreamHeader"/>).
    /// </summary>
    internal enum StreamKind
    {
        StreamHeader = 0,
        StreamFormat = 1,
    }
}
