// Stand-in for Managed.Adb (madb): the device a bridge event is about.
using System;

namespace Managed.Adb
{
    public class DeviceEventArgs : EventArgs
    {
        public DeviceEventArgs(IDevice device)
        {
            Device = device;
        }

        public IDevice Device { get; private set; }
    }
}
