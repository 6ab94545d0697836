// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The IBaseFilter interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface IBaseFilter
    {
    }
}
