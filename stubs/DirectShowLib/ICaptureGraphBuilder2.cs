// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The ICaptureGraphBuilder2 interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);
        int RenderStream(Guid pCategory, Guid pType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
        int FindInterface(Guid pCategory, Guid pType, IBaseFilter pf, Guid riid, out object ppint);
    }
}
