using System;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// DPI awareness of the process.
    /// </summary>
    public static class DpiUtils
    {
        /// <summary>
        /// DPI awareness of this process (Invalid where the system cannot tell).
        /// </summary>
        public static NativeMethods.DpiAwareness GetProcessDpiAwareness()
        {
            try
            {
                if (NativeMethods.GetProcessDpiAwareness(IntPtr.Zero, out NativeMethods.DpiAwareness awareness) == 0)
                    return awareness;
            }
            catch (Exception)
            {
                // No shcore (before Windows 8.1, or not Windows).
            }
            return NativeMethods.DpiAwareness.Invalid;
        }
    }
}
