namespace ImageEditing
{
    /// <summary>What a <see cref="CaptureResult"/> carries: a text command result, an image or a picked color.</summary>
    internal enum OutputType
    {
        CommandResult,
        Bitmap,
        Color
    }
}
