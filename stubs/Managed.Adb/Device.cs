// Stand-in for Managed.Adb (madb): a device known to the adb server, reached through its serial
// number (host:transport), with its properties read from getprop.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Managed.Adb
{
    public class Device : IDevice
    {
        private static readonly Regex PropertyLine = new Regex(@"^\[([^\]]+)\]:\s*\[(.*)\]$");

        private DeviceState state;

        public Device(string serialNumber, DeviceState state)
        {
            SerialNumber = serialNumber;
            this.state = state;
            Properties = new Dictionary<string, string>();
        }

        public event EventHandler<EventArgs> StateChanged;

        public string SerialNumber { get; private set; }

        public DeviceState State
        {
            get
            {
                return state;
            }
            internal set
            {
                if (state == value)
                    return;
                state = value;
                var handler = StateChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public bool IsOnline
        {
            get { return state == DeviceState.Online; }
        }

        public bool IsOffline
        {
            get { return state == DeviceState.Offline; }
        }

        public Dictionary<string, string> Properties { get; private set; }

        public RawImage Screenshot
        {
            get { return AdbHelper.Instance.GetFrameBuffer(AndroidDebugBridge.SocketAddress, this); }
        }

        public SyncService SyncService
        {
            get { return new SyncService(AndroidDebugBridge.SocketAddress, this); }
        }

        public FileSystem FileSystem
        {
            get { return new FileSystem(this); }
        }

        public void RefreshProperties()
        {
            var output = AdbHelper.Instance.ExecuteShell(AndroidDebugBridge.SocketAddress, "getprop", this);
            var properties = new Dictionary<string, string>();
            foreach (var line in output.Split('\n'))
            {
                var match = PropertyLine.Match(line.Trim());
                if (match.Success)
                    properties[match.Groups[1].Value] = match.Groups[2].Value;
            }
            Properties = properties;
        }

        public void ExecuteShellCommandVideo(string command, IShellOutputReceiver receiver)
        {
            AdbHelper.Instance.ExecuteRemoteCommand(AndroidDebugBridge.SocketAddress, command, this, receiver);
        }

        internal static DeviceState ParseState(string text)
        {
            switch (text.Trim())
            {
                case "device":
                    return DeviceState.Online;
                case "offline":
                    return DeviceState.Offline;
                case "unauthorized":
                    return DeviceState.Unauthorized;
                case "bootloader":
                    return DeviceState.BootLoader;
                case "recovery":
                    return DeviceState.Recovery;
                default:
                    return DeviceState.Unknown;
            }
        }

        public override string ToString()
        {
            return SerialNumber;
        }
    }
}
