// Stand-in for Managed.Adb (madb): one connection to the local adb server (localhost:5037) and the
// framing of its text protocol: a request is 4 hex digits of length then the text; the answer
// starts with OKAY or FAIL (then 4 hex digits of length and the message).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Managed.Adb.Exceptions;

namespace Managed.Adb
{
    internal sealed class AdbSocket : IDisposable
    {
        private readonly TcpClient client;
        private readonly NetworkStream stream;

        public AdbSocket(IPEndPoint endPoint)
        {
            client = new TcpClient();
            try
            {
                client.Connect(endPoint);
            }
            catch (SocketException ex)
            {
                client.Close();
                throw new AdbException("The adb server does not answer on " + endPoint + ".", ex);
            }
            stream = client.GetStream();
        }

        public Stream Stream
        {
            get { return stream; }
        }

        /// <summary>Sends a request and reads its OKAY, or throws with the server's FAIL message.</summary>
        public void Request(string request)
        {
            var payload = Encoding.UTF8.GetBytes(request);
            var header = Encoding.ASCII.GetBytes(payload.Length.ToString("X4"));
            stream.Write(header, 0, header.Length);
            stream.Write(payload, 0, payload.Length);
            var status = ReadString(4);
            if (status == "OKAY")
                return;
            if (status == "FAIL")
                throw new AdbException(ReadLengthPrefixed());
            throw new AdbException("Unexpected answer from the adb server: " + status);
        }

        /// <summary>A text sent as 4 hex digits of length then the text.</summary>
        public string ReadLengthPrefixed()
        {
            var length = Convert.ToInt32(ReadString(4), 16);
            return ReadString(length);
        }

        public string ReadString(int length)
        {
            return Encoding.UTF8.GetString(ReadBytes(length));
        }

        public byte[] ReadBytes(int length)
        {
            var buffer = new byte[length];
            var read = 0;
            while (read < length)
            {
                var count = stream.Read(buffer, read, length - read);
                if (count <= 0)
                    throw new AdbException("The adb connection closed early.");
                read += count;
            }
            return buffer;
        }

        public uint ReadUInt32()
        {
            return BitConverter.ToUInt32(ReadBytes(4), 0);
        }

        public void Write(byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        public void Dispose()
        {
            stream.Dispose();
            client.Close();
        }
    }
}
