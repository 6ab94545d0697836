// Stand-in for Managed.Adb (madb): the requests the program makes of the adb server, over
// AdbSocket.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Managed.Adb
{
    public sealed class AdbHelper
    {
        private static readonly AdbHelper instance = new AdbHelper();

        private AdbHelper()
        {
        }

        public static AdbHelper Instance
        {
            get { return instance; }
        }

        public int GetAdbVersion(IPEndPoint address)
        {
            using (var socket = new AdbSocket(address))
            {
                socket.Request("host:version");
                return System.Convert.ToInt32(socket.ReadLengthPrefixed(), 16);
            }
        }

        public List<Device> GetDevices(IPEndPoint address)
        {
            using (var socket = new AdbSocket(address))
            {
                socket.Request("host:devices");
                return ParseDeviceList(socket.ReadLengthPrefixed());
            }
        }

        /// <summary>"serial\tstate" lines, as host:devices and host:track-devices send them.</summary>
        internal static List<Device> ParseDeviceList(string text)
        {
            var devices = new List<Device>();
            foreach (var line in text.Split('\n'))
            {
                var parts = line.Trim().Split('\t');
                if (parts.Length >= 2 && parts[0].Length > 0)
                    devices.Add(new Device(parts[0], Device.ParseState(parts[1])));
            }
            return devices;
        }

        /// <summary>Runs a shell command on the device and hands its output to the receiver until it ends or is cancelled.</summary>
        public void ExecuteRemoteCommand(IPEndPoint address, string command, Device device, IShellOutputReceiver receiver)
        {
            using (var socket = new AdbSocket(address))
            {
                socket.Request("host:transport:" + device.SerialNumber);
                socket.Request("shell:" + command);
                var buffer = new byte[16384];
                int count;
                // Reads wake up every half second so a cancel is seen even when the command
                // prints nothing (screenrecord); closing the connection then ends the command.
                socket.Stream.ReadTimeout = 500;
                while (receiver == null || !receiver.IsCancelled)
                {
                    try
                    {
                        count = socket.Stream.Read(buffer, 0, buffer.Length);
                    }
                    catch (IOException ex) when (ex.InnerException is SocketException socketException && socketException.SocketErrorCode == SocketError.TimedOut)
                    {
                        continue;
                    }
                    if (count <= 0)
                        break;
                    if (receiver != null)
                        receiver.AddOutput(buffer, 0, count);
                }
                if (receiver != null)
                    receiver.Flush();
            }
        }

        public string ExecuteShell(IPEndPoint address, string command, Device device)
        {
            var receiver = new CollectingReceiver();
            ExecuteRemoteCommand(address, command, device, receiver);
            return receiver.Text;
        }

        public RawImage GetFrameBuffer(IPEndPoint address, Device device)
        {
            using (var socket = new AdbSocket(address))
            {
                socket.Request("host:transport:" + device.SerialNumber);
                socket.Request("framebuffer:");
                return RawImage.Read(socket);
            }
        }

        public void Kill(IPEndPoint address)
        {
            using (var socket = new AdbSocket(address))
            {
                var payload = Encoding.ASCII.GetBytes("0009host:kill");
                socket.Write(payload);
            }
        }

        private sealed class CollectingReceiver : MultiLineReceiver
        {
            private readonly StringBuilder text = new StringBuilder();

            public string Text
            {
                get { return text.ToString(); }
            }

            protected override void ProcessNewLines(string[] lines)
            {
                foreach (var line in lines)
                    text.AppendLine(line);
            }
        }
    }
}
