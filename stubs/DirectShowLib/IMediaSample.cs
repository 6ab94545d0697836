// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The IMediaSample interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface IMediaSample
    {
        int GetPointer(out IntPtr ppBuffer);
        int GetActualDataLength();
        int GetMediaType(out AMMediaType ppMediaType);
    }
}
