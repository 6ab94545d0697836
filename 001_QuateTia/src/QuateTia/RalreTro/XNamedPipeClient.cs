/*
 * Wraps a duplex, asynchronous NamedPipeClientStream to the local machine (".") and hands it to
 * XPipeBase through the PipeStream override. Connect and ConnectAsync each make up to three
 * attempts, giving each attempt a third of the timeout and logging each retry. ConnectAsync clears
 * a manual-reset event for its whole run and sets it again when it finishes. Dispose first cancels
 * the shared token, then waits on that event, so the stream is disposed only after any pending
 * async connect has ended.
 */
using System;
using System.IO.Pipes;
using System.Threading;
using System.Threading.Tasks;

namespace QuateTia.RalreTro
{
    public class XNamedPipeClient : XPipeBase
    {
        readonly NamedPipeClientStream _NamedPipeClientStream;
        readonly string _PipeName;
        /// <summary>
        /// Starts signalled so that Dispose does not block when no async connect is running.
        /// </summary>
        readonly ManualResetEvent _MRSDispose = new ManualResetEvent(true);
        /// <summary>
        /// Static, so every client shares this logger, and setting LocalLogLevel on one instance
        /// changes it for all of them.
        /// </summary>
        static readonly XLogger Logger = new XLogger("XNamedPipeClient", true);

        public XNamedPipeClient(string pipeName, bool bigMessages = false) : base(bigMessages)
        {
            Logger.StartMethod(XLoggerLevel.Debug, "ctor", "pipeName", pipeName, "bigMessages", bigMessages);
            _PipeName = pipeName;
            _NamedPipeClientStream = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
        }

        public string PipeName
        {
            get { return _PipeName; }
        }

        public override XLoggerLevel? LocalLogLevel
        {
            get
            {
                return Logger.LocalLogLevel;
            }
            set
            {
                Logger.LocalLogLevel = value;
                base.LocalLogLevel = value;
            }
        }

        protected override PipeStream PipeStream
        {
            get { return _NamedPipeClientStream; }
        }

        public void Connect(int timeout = 1500)
        {
            Logger.StartMethod("Connect", "timeout", timeout);
            try
            {
                try
                {
                    // Integer division: the default 1500 gives three attempts of 500 ms each, and
                    // a timeout under 3 gives attempts of 0 ms.
                    _NamedPipeClientStream.Connect(timeout / 3);
                }
                catch
                {
                    try
                    {
                        Logger.Debug("Connect", 2);
                        _NamedPipeClientStream.Connect(timeout / 3);
                    }
                    catch
                    {
                        Logger.Debug("Connect", 3);
                        _NamedPipeClientStream.Connect(timeout / 3);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("Connect", ex);
                // Failures of the first two attempts are swallowed. Only the third attempt's
                // failure reaches here, where it is wrapped with the pipe name.
                throw new Exception("Error in client pipe (name=" + PipeName + ").", ex);
            }
        }

        public async Task ConnectAsync(int timeout = 3000)
        {
            Logger.StartMethod("ConnectAsync", "timeout", timeout);
            // Marks an async connect as running; Dispose blocks in WaitOne until the finally block
            // sets the event again.
            _MRSDispose.Reset();
            try
            {
                try
                {
                    // The default 3000 gives three 1000 ms attempts. A cancellation during any
                    // attempt is caught by the retry catches, but each retry uses the same
                    // cancelled token, so only the last attempt's exception reaches the handlers
                    // below.
                    await _NamedPipeClientStream.ConnectAsync(timeout / 3, CancellationToken.Token).ConfigureAwait(false);
                }
                catch
                {
                    try
                    {
                        Logger.Debug("ConnectAsync", 2);
                        await _NamedPipeClientStream.ConnectAsync(timeout / 3, CancellationToken.Token).ConfigureAwait(false);
                    }
                    catch
                    {
                        Logger.Debug("ConnectAsync", 3);
                        await _NamedPipeClientStream.ConnectAsync(timeout / 3, CancellationToken.Token).ConfigureAwait(false);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation and disposal, both triggered by Dispose, end the method quietly
                // without throwing.
                Logger.Debug("ConnectAsync", 4, "endOperationCanceled", true);
            }
            catch (ObjectDisposedException)
            {
                Logger.Debug("ConnectAsync", 4, "endDispose", true);
            }
            catch (Exception ex)
            {
                Logger.Exception("ConnectAsync", ex);
                throw new Exception("Error in async client pipe (name=" + PipeName + ").", ex);
            }
            finally
            {
                _MRSDispose.Set();
            }            
        }

        protected override void Dispose(bool disposing)
        {            
            Logger.StartMethod("Dispose");

            // Cancelling first lets a pending ConnectAsync finish, so WaitOne can return without
            // waiting out the remaining timeout.
            CancellationToken.Cancel();

            _MRSDispose.WaitOne();
            _NamedPipeClientStream.Dispose();
            _MRSDispose.Dispose();

            base.Dispose(disposing);
        }
    }
}
