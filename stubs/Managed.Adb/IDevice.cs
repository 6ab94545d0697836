// Stand-in for Managed.Adb (madb): an Android device seen through the adb server.
using System;
using System.Collections.Generic;

namespace Managed.Adb
{
    public interface IDevice
    {
        string SerialNumber { get; }

        DeviceState State { get; }

        bool IsOnline { get; }

        bool IsOffline { get; }

        Dictionary<string, string> Properties { get; }

        RawImage Screenshot { get; }

        SyncService SyncService { get; }

        FileSystem FileSystem { get; }

        event EventHandler<EventArgs> StateChanged;

        void RefreshProperties();

        void ExecuteShellCommandVideo(string command, IShellOutputReceiver receiver);
    }
}
