// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. Frees the format block of a media type.
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public static class DsUtils
    {
        public static void FreeAMMediaType(AMMediaType mediaType)
        {
            if (mediaType == null)
                return;
            if (mediaType.formatPtr != IntPtr.Zero)
                Marshal.FreeCoTaskMem(mediaType.formatPtr);
            mediaType.formatPtr = IntPtr.Zero;
            mediaType.formatSize = 0;
        }
    }
}
