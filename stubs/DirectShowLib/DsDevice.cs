// Stand-in for DirectShowLib (the .NET declarations of Windows DirectShow), which no package
// registry here serves. DirectShow itself is not available: no video input device is ever listed, so the
// webcam graph is never built. Only the members the program calls.
using System;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    /// <summary>A DirectShow device of a category (a webcam for FilterCategory.VideoInputDevice).</summary>
    public class DsDevice : IDisposable
    {
        private DsDevice()
        {
        }

        public IMoniker Mon { get; private set; }

        public string Name { get; private set; }

        public string DevicePath { get; private set; }

        /// <summary>The devices of a category: none, since DirectShow is not available.</summary>
        public static DsDevice[] GetDevicesOfCat(Guid filterCategory)
        {
            return new DsDevice[0];
        }

        public void Dispose()
        {
            Mon = null;
        }
    }
}
