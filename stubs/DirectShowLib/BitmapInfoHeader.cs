// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The BITMAPINFOHEADER of a video header.
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct BitmapInfoHeader
    {
        public int Size;
        public int Width;
        public int Height;
        public short Planes;
        public short BitCount;
        public int Compression;
        public int ImageSize;
        public int XPelsPerMeter;
        public int YPelsPerMeter;
        public int ClrUsed;
        public int ClrImportant;
    }
}
