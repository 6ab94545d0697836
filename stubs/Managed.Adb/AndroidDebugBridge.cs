// Stand-in for Managed.Adb (madb): the link to the adb server on localhost:5037. Creating the
// bridge starts the server with the given adb executable when none answers, then follows
// host:track-devices and raises DeviceConnected for each device that appears.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading;

namespace Managed.Adb
{
    public sealed class AndroidDebugBridge
    {
        private static readonly object sync = new object();
        private static AndroidDebugBridge bridge;

        private readonly string adbPath;
        private readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();
        private readonly ManualResetEvent firstList = new ManualResetEvent(false);
        private volatile bool stopped;
        private AdbSocket trackSocket;

        private AndroidDebugBridge(string adbPath)
        {
            this.adbPath = adbPath;
        }

        public static IPEndPoint SocketAddress { get; } = new IPEndPoint(IPAddress.Loopback, 5037);

        /// <summary>True once a bridge was created in this process.</summary>
        public static bool Initialized { get; private set; }

        public event EventHandler<DeviceEventArgs> DeviceConnected;

        public static AndroidDebugBridge CreateBridge(string adbPath, bool forceNewBridge)
        {
            lock (sync)
            {
                if (bridge != null && !forceNewBridge)
                    return bridge;
                if (bridge != null)
                    bridge.Stop();
                bridge = new AndroidDebugBridge(adbPath);
                bridge.Start();
                Initialized = true;
                return bridge;
            }
        }

        public static void DisconnectBridge()
        {
            lock (sync)
            {
                if (bridge != null)
                    bridge.Stop();
                bridge = null;
            }
        }

        /// <summary>Stops the adb server (adb kill-server).</summary>
        public static void StopAdb(string adbPath)
        {
            if (string.IsNullOrEmpty(adbPath))
            {
                AdbHelper.Instance.Kill(SocketAddress);
                return;
            }
            RunAdb(adbPath, "kill-server");
        }

        /// <summary>True when the first device list arrived (within 5 s of the start).</summary>
        public bool HasInitialDeviceList()
        {
            return firstList.WaitOne(5000);
        }

        public void Stop()
        {
            stopped = true;
            var socket = trackSocket;
            if (socket != null)
                socket.Dispose();
        }

        private void Start()
        {
            try
            {
                AdbHelper.Instance.GetAdbVersion(SocketAddress);
            }
            catch (Exceptions.AdbException)
            {
                if (string.IsNullOrEmpty(adbPath))
                    throw;
                RunAdb(adbPath, "start-server");
            }
            new Thread(TrackDevices) { IsBackground = true, Name = "adb track-devices" }.Start();
        }

        private void TrackDevices()
        {
            try
            {
                trackSocket = new AdbSocket(SocketAddress);
                trackSocket.Request("host:track-devices");
                while (!stopped)
                {
                    var list = AdbHelper.ParseDeviceList(trackSocket.ReadLengthPrefixed());
                    foreach (var device in list)
                    {
                        Device known;
                        if (devices.TryGetValue(device.SerialNumber, out known))
                        {
                            known.State = device.State;
                            continue;
                        }
                        devices[device.SerialNumber] = device;
                        if (firstList.WaitOne(0))
                        {
                            var handler = DeviceConnected;
                            if (handler != null)
                                handler(this, new DeviceEventArgs(device));
                        }
                    }
                    foreach (var serial in new List<string>(devices.Keys))
                    {
                        if (!list.Exists(d => d.SerialNumber == serial))
                            devices[serial].State = DeviceState.Offline;
                    }
                    firstList.Set();
                }
            }
            catch (Exception)
            {
                // The server went away or Stop closed the connection: no more device events.
                firstList.Set();
            }
        }

        private static void RunAdb(string adbPath, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(adbPath, arguments) { UseShellExecute = false, CreateNoWindow = true }))
            {
                if (process != null)
                    process.WaitForExit(10000);
            }
        }
    }
}
