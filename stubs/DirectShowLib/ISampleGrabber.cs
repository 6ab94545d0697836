// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. The ISampleGrabber interface (members the program calls).
using System;

namespace DirectShowLib
{
    public interface ISampleGrabber
    {
        int SetMediaType(AMMediaType pType);
        int GetConnectedMediaType(AMMediaType pType);
        int SetCallback(ISampleGrabberCB pCallback, int whichMethodToCallback);
    }
}
