namespace QuateTia.RalreTro
{
    /// <summary>
    /// Scroll-button layouts beyond those of <see cref="XTabScrollButtonType"/>. No buttons class
    /// is built for them, so no XTabControl reports them.
    /// </summary>
    public static class XScrollButtonType
    {
        /// <summary>
        /// Both buttons on the left of the tabs.
        /// </summary>
        public const XTabScrollButtonType BothOnTheLeft = (XTabScrollButtonType)3;
    }
}
