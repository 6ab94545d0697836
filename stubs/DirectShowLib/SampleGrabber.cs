// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The SampleGrabber COM object. DirectShow is not available here, so making one throws.
using System;

namespace DirectShowLib
{
    public class SampleGrabber
    {
        public SampleGrabber()
        {
            throw new NotSupportedException("DirectShow is not available.");
        }
    }
}
