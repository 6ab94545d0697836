using System;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;

namespace QuateTia.RalreTro
{
    /// <summary>
    /// Server end of a named pipe speaking the <see cref="XPipeBase"/> protocol: each request is
    /// handed to the DataReceivedDel and its answer sent back; failures go to the ExceptionDel.
    /// </summary>
    public class XNamedPipeServer : XPipeBase
    {
        private static readonly XLogger Logger = new XLogger("XNamedPipeServer", true);

        private readonly NamedPipeServerStream _NamedPipeServerStream;
        private readonly string _PipeName;
        private Task _ListenTask;

        public XNamedPipeServer(string pipeName, bool bigMessages = false) : base(bigMessages)
        {
            Logger.StartMethod(XLoggerLevel.Debug, "ctor", "pipeName", pipeName, "bigMessages", bigMessages);
            _PipeName = pipeName;
            _NamedPipeServerStream = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous, BufferSize, BufferSize);
        }

        public string PipeName
        {
            get { return _PipeName; }
        }

        public override XLoggerLevel? LocalLogLevel
        {
            get { return Logger.LocalLogLevel; }
            set
            {
                Logger.LocalLogLevel = value;
                base.LocalLogLevel = value;
            }
        }

        protected override PipeStream PipeStream
        {
            get { return _NamedPipeServerStream; }
        }

        /// <summary>
        /// Blocks until a client connects.
        /// </summary>
        public void WaitForConnection()
        {
            Logger.StartMethod("WaitForConnection");
            _NamedPipeServerStream.WaitForConnectionAsync(CancellationToken.Token).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Serves the requests in the background.
        /// </summary>
        /// <param name="singleClient">Serve only the client connected now (see
        /// <see cref="WaitForConnection"/>) and stop when it goes; otherwise wait for clients one
        /// after the other until disposed.</param>
        public void Listen(bool singleClient, DataReceivedDel dataReceived, ExceptionDel exceptionHandler)
        {
            Logger.StartMethod("Listen", "singleClient", singleClient);
            if (_ListenTask != null)
                throw new InvalidOperationException("The pipe server is already listening (name=" + PipeName + ").");
            CancellationToken token = CancellationToken.Token;
            _ListenTask = Task.Run(() => ListenLoop(singleClient, dataReceived, exceptionHandler, token));
        }

        private void ListenLoop(bool singleClient, DataReceivedDel dataReceived, ExceptionDel exceptionHandler, CancellationToken token)
        {
            do
            {
                string location = "Listen";
                try
                {
                    if (!_NamedPipeServerStream.IsConnected)
                    {
                        location = "WaitForConnection";
                        _NamedPipeServerStream.WaitForConnectionAsync(token).GetAwaiter().GetResult();
                    }
                    location = "Serve";
                    Serve(dataReceived, exceptionHandler, token);
                    if (_NamedPipeServerStream.IsConnected)
                        _NamedPipeServerStream.Disconnect();
                }
                catch (OperationCanceledException)
                {
                    Logger.Debug("ListenLoop", 1, "canceled", true);
                    return;
                }
                catch (ObjectDisposedException)
                {
                    Logger.Debug("ListenLoop", 2, "disposed", true);
                    return;
                }
                catch (Exception ex)
                {
                    Logger.Exception("ListenLoop", ex);
                    if (!token.IsCancellationRequested)
                        exceptionHandler?.Invoke(PipeName, location, ex, true);
                    // A client that failed (e.g. left before the reply) ends only its own
                    // connection: the pipe is freed for the next one.
                    if (location != "Serve")
                        return;
                    _NamedPipeServerStream.Disconnect();
                }
            }
            while (!singleClient && !token.IsCancellationRequested);
        }

        /// <summary>
        /// Answers the messages of the connected client until it closes the pipe or the handler
        /// returns false.
        /// </summary>
        private void Serve(DataReceivedDel dataReceived, ExceptionDel exceptionHandler, CancellationToken token)
        {
            while (!token.IsCancellationRequested && _NamedPipeServerStream.IsConnected)
            {
                MessageKind kind;
                byte[] request = ReadMessage(out kind);
                if (request == null)
                    return;
                byte[] response = null;
                bool goOn = true;
                try
                {
                    goOn = dataReceived(request, out response);
                }
                catch (Exception ex)
                {
                    Logger.Exception("Serve", ex);
                    exceptionHandler?.Invoke(PipeName, "DataReceived", ex, false);
                    response = null;
                }
                if (kind == MessageKind.Request)
                    WriteMessage(MessageKind.Response, response);
                if (!goOn)
                    return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            Logger.StartMethod("Dispose");
            if (disposing)
            {
                CancellationToken.Cancel();
                try
                {
                    _ListenTask?.Wait(1000);
                }
                catch (AggregateException)
                {
                    // Logged by the loop.
                }
                _NamedPipeServerStream.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
