// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. Checks DirectShow result codes.
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public static class DsError
    {
        /// <summary>Throws the exception matching a failed HRESULT (negative value); does nothing otherwise.</summary>
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
                Marshal.ThrowExceptionForHR(hr);
        }
    }
}
