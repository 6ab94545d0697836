namespace ImageEditor
{
    /// <summary>
    /// A stream entry of an AVI file: its header ('strh') or its format ('strf').
    /// </summary>
    internal interface IStreamHeader
    {
        StreamKind StreamKind { get; }
    }
}
