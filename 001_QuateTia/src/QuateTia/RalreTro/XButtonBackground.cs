namespace QuateTia.RalreTro
{
    /// <summary>
    /// How an XButton fills its background.
    /// </summary>
    public enum XButtonBackground
    {
        Solid = 0,
        Gradient = 1,
    }
}
