// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The IFilterGraph2 interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface IFilterGraph2 : IGraphBuilder
    {
    }
}
