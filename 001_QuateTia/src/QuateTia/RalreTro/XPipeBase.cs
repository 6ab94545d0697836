using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Message protocol shared by <see cref="XNamedPipeClient"/> and <see cref="XNamedPipeServer"/>.
    /// Each message is one frame: a kind byte, the payload length (Int32, little endian) and the
    /// payload. A <see cref="MessageKind.Request"/> is answered by one
    /// <see cref="MessageKind.Response"/> frame (length 0 when the server has nothing to answer);
    /// a <see cref="MessageKind.OneWay"/> message is not answered.
    /// </summary>
    public abstract class XPipeBase : IDisposable
    {
        protected enum MessageKind : byte
        {
            Request = 1,
            OneWay = 2,
            Response = 3,
        }

        private const int HeaderSize = 5;

        private readonly XLogger logger = new XLogger("XPipeBase");
        private readonly object writeLock = new object();
        private bool disposed;

        /// <param name="bigMessages">Messages may be large (images): bigger buffers and a higher
        /// size limit.</param>
        protected XPipeBase(bool bigMessages)
        {
            BigMessages = bigMessages;
            BufferSize = bigMessages ? 1024 * 1024 : 4096;
            MaxMessageSize = bigMessages ? 512 * 1024 * 1024 : 1024 * 1024;
        }

        protected bool BigMessages { get; }

        protected int BufferSize { get; }

        protected int MaxMessageSize { get; }

        /// <summary>
        /// Cancelled when the pipe is disposed; ends pending connects and reads.
        /// </summary>
        protected CancellationTokenSource CancellationToken { get; } = new CancellationTokenSource();

        protected abstract PipeStream PipeStream { get; }

        public virtual XLoggerLevel? LocalLogLevel
        {
            get { return logger.LocalLogLevel; }
            set { logger.LocalLogLevel = value; }
        }

        public bool IsConnected
        {
            get { return PipeStream != null && PipeStream.IsConnected; }
        }

        #region Client side

        /// <summary>
        /// Sends a request and returns the answer (empty when the other side sent none).
        /// </summary>
        public byte[] Write(byte[] request)
        {
            logger.StartMethod(XLoggerLevel.Verbose, "Write", "length", request?.Length);
            lock (writeLock)
            {
                WriteMessage(MessageKind.Request, request);
                MessageKind kind;
                byte[] response = ReadMessage(out kind);
                if (response == null)
                    throw new IOException("The pipe was closed before the response came.");
                if (kind != MessageKind.Response)
                    throw new InvalidDataException("Unexpected message kind " + kind + ".");
                return response;
            }
        }

        /// <summary>
        /// Sends a message that is not answered.
        /// </summary>
        public void WriteOneWay(byte[] request)
        {
            logger.StartMethod(XLoggerLevel.Verbose, "WriteOneWay", "length", request?.Length);
            lock (writeLock)
                WriteMessage(MessageKind.OneWay, request);
        }

        #endregion

        #region Frames

        protected void WriteMessage(MessageKind kind, byte[] data)
        {
            int length = data == null ? 0 : data.Length;
            if (length > MaxMessageSize)
                throw new InvalidDataException("Message of " + length + " bytes is over the limit of " + MaxMessageSize + ".");
            byte[] frame = new byte[HeaderSize + length];
            frame[0] = (byte)kind;
            BitConverter.GetBytes(length).CopyTo(frame, 1);
            if (length > 0)
                Buffer.BlockCopy(data, 0, frame, HeaderSize, length);
            PipeStream.Write(frame, 0, frame.Length);
            PipeStream.Flush();
        }

        /// <summary>
        /// Reads one frame; null when the other side closed the pipe.
        /// </summary>
        protected byte[] ReadMessage(out MessageKind kind)
        {
            kind = 0;
            byte[] header = new byte[HeaderSize];
            if (!ReadExactly(header, HeaderSize))
                return null;
            kind = (MessageKind)header[0];
            int length = BitConverter.ToInt32(header, 1);
            if (length < 0 || length > MaxMessageSize)
                throw new InvalidDataException("Invalid message length " + length + ".");
            byte[] data = new byte[length];
            if (length > 0 && !ReadExactly(data, length))
                throw new EndOfStreamException("The pipe was closed in the middle of a message.");
            return data;
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int offset = 0;
            while (offset < count)
            {
                int read = PipeStream.ReadAsync(buffer, offset, count - offset, CancellationToken.Token).GetAwaiter().GetResult();
                if (read == 0)
                {
                    if (offset == 0)
                        return false;
                    throw new EndOfStreamException("The pipe was closed in the middle of a message.");
                }
                offset += read;
            }
            return true;
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            disposed = true;
            if (disposing)
            {
                if (!CancellationToken.IsCancellationRequested)
                    CancellationToken.Cancel();
                CancellationToken.Dispose();
            }
        }
    }
}
