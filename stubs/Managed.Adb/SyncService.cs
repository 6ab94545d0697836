// Stand-in for Managed.Adb (madb): file transfer with the adb "sync:" service. A pull sends
// RECV + path; the device answers DATA blocks (4-byte little-endian length each), then DONE, or
// FAIL with a message.
using System;
using System.IO;
using System.Net;
using System.Text;
using Managed.Adb.Exceptions;

namespace Managed.Adb
{
    public class SyncService
    {
        private readonly IPEndPoint address;
        private readonly Device device;

        public SyncService(IPEndPoint address, Device device)
        {
            this.address = address;
            this.device = device;
        }

        public void DoPullFile(string remotePath, string localPath, ISyncProgressMonitor monitor)
        {
            using (var socket = new AdbSocket(address))
            {
                socket.Request("host:transport:" + device.SerialNumber);
                socket.Request("sync:");
                var path = Encoding.UTF8.GetBytes(remotePath);
                socket.Write(Encoding.ASCII.GetBytes("RECV"));
                socket.Write(BitConverter.GetBytes(path.Length));
                socket.Write(path);

                monitor.Start(0);
                using (var file = File.Create(localPath))
                {
                    while (true)
                    {
                        var id = socket.ReadString(4);
                        var length = (int)socket.ReadUInt32();
                        if (id == "DONE")
                            break;
                        if (id == "FAIL")
                            throw new AdbException(socket.ReadString(length));
                        if (id != "DATA")
                            throw new AdbException("Unexpected sync answer: " + id);
                        var data = socket.ReadBytes(length);
                        file.Write(data, 0, data.Length);
                        monitor.Advance(length);
                        if (monitor.IsCanceled)
                            throw new AdbException("The transfer was cancelled.");
                    }
                }
                socket.Write(Encoding.ASCII.GetBytes("QUIT"));
                socket.Write(BitConverter.GetBytes(0));
                monitor.Stop();
            }
        }
    }
}
