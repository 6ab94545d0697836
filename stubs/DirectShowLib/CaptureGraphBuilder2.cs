// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The CaptureGraphBuilder2 COM object. DirectShow is not available here, so making one throws.
using System;

namespace DirectShowLib
{
    public class CaptureGraphBuilder2
    {
        public CaptureGraphBuilder2()
        {
            throw new NotSupportedException("DirectShow is not available.");
        }
    }
}
