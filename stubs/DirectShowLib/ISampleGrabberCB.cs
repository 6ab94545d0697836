// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The ISampleGrabberCB interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface ISampleGrabberCB
    {
        int SampleCB(double sampleTime, IMediaSample pSample);
        int BufferCB(double sampleTime, IntPtr pBuffer, int bufferLen);
    }
}
