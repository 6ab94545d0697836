// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The IGraphBuilder interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface IGraphBuilder : IFilterGraph
    {
    }
}
