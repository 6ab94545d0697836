// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The IMediaControl interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface IMediaControl
    {
        int Run();
        int Stop();
    }
}
