// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The FilterGraph COM object. DirectShow is not available here, so making one throws.
using System;

namespace DirectShowLib
{
    public class FilterGraph
    {
        public FilterGraph()
        {
            throw new NotSupportedException("DirectShow is not available.");
        }
    }
}
