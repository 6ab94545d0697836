/*
 * Provides IKeyInterceptor by handing hot-key registration to a separate ScreenpressoRpc.exe
 * process in the same Windows session and talking to it over two named pipes. Commands go out on
 * the client pipe as serialized KeyInterceptorMessage requests, and replies come back as
 * KeyInterceptorResponse bytes. The helper reports fired hot keys on the server pipe, and they are
 * passed to HotKey on the workspace's UI thread. Start must succeed before RegisterHotKey or
 * UnregisterHotKey, since both write to the pipes it creates. StartStopRpc owns both pipe fields,
 * and Dispose, critical pipe errors and a failed launch all release them through
 * StartStopRpc(false).
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Versioning;
using System.Threading;
using System.Windows.Forms;
using KeyInterceptorRequest = QuateTia.Screenpresso.KeyInterceptorMessage;

namespace ImageEditor
{
    internal class KeyInterceptorRpcClient : IKeyInterceptor, IDisposable
    {
        private XNamedPipeClient commandsPipe;      // Client: Send command to server
        private XNamedPipeServer notificationsPipe; // Server: Listen from server

        /// <summary>
        /// Receives the id of each hot key the helper reports; while this is null, notifications
        /// are dropped with no reply bytes.
        /// </summary>
        public HotKeyDel HotKey { get; set; }

        private static readonly XLogger log = new XLogger("KeyInterceptorRpcServer");
        /// <summary>
        /// The helper executable is expected to sit beside the application assembly.
        /// </summary>
        private static string RpcClientPath { get { return Path.Combine(Path.GetDirectoryName(AppInfo.AssemblyLocation), "ScreenpressoRpc.exe"); } }

        public bool RegisterHotKey(int id, Keys key, bool win)
        {
            string stepId = "0";
            bool alreadyRunning;
            int thisSessionId;
            try
            {
                // For id 1 only, checks that a helper is running in this session and logs an error
                // if none is; this is only a diagnostic, registration goes ahead either way, and
                // any failure here is only logged.
                if (id == 1)
                {
                    alreadyRunning = false;
                    thisSessionId = PipeNames.GetSessionId();
                    foreach (Process p in Process.GetProcesses())
                    {
                        // Matches process names by substring without regard to case, and skips
                        // processes in other sessions.
                        if (p.ProcessName.ToLower().Contains(Path.GetFileNameWithoutExtension("ScreenpressoRpc.exe").ToLower())
                            && p.SessionId == thisSessionId)
                        {
                            alreadyRunning = true;
                        }
                    }
                    if (!alreadyRunning) log.Error("RegisterHotKey", 1, "ScreenpressoRpc.exeIsRunning", alreadyRunning);
                }
            }
            catch (Exception ex) { log.Exception("RegisterHotKey2", ex); }

            try
            {
                KeyInterceptorRequest request = new KeyInterceptorRequest();
                request.Command = KeyInterceptorRequest.MessageType.RegisterKey;
                request.Id = id;
                request.Keys = key;
                request.Win = win;
                stepId = "1";
                byte[] requestBytes = request.Serialize();
                stepId = "2";
                byte[] responseBytes = commandsPipe.Write(requestBytes);
                // Missing, empty or unreadable replies are logged and reported as false rather
                // than thrown; only exceptions are wrapped in a ScreenStepException, whose stepId
                // shows how far the call got.
                if (responseBytes == null)
                {
                    log.Error("RegisterHotKey", 1, "responseBytes is null");
                    return false;
                }
                if (responseBytes.Length == 0)
                {
                    log.Error("RegisterHotKey", 1, "responseBytes is empty");
                    return false;
                }
                stepId = "3";
                KeyInterceptorResponse response = KeyInterceptorResponse.Deserialize(responseBytes);
                if (response == null)
                {
                    log.Error("RegisterHotKey", 1, "response is null");
                    return false;
                }
                if (response.BoolValue == null)
                {
                    log.Error("RegisterHotKey", 1, "response.BoolValue is null");
                    return false;
                }
                stepId = "4";
                return response.BoolValue.Value;
            }
            catch (Exception ex) 
            {
                log.Exception("RegisterHotKey1", ex);
                throw new ScreenStepException("KeyInterceptorRpcServer", "RegisterHotKey", stepId, ex);
            }
        }

        public bool UnregisterHotKey(int id)
        {
            try
            {
                KeyInterceptorRequest request = new KeyInterceptorRequest();
                request.Command = KeyInterceptorRequest.MessageType.UnregisterKey;
                request.Id = id;
                byte[] requestBytes = request.Serialize();
                byte[] responseBytes = commandsPipe.Write(requestBytes);
                KeyInterceptorResponse response = KeyInterceptorResponse.Deserialize(responseBytes);
                // A reply without a value becomes an InvalidOperationException, which the catch
                // below reports as success, as it does a pipe IOException; any other exception is
                // logged and rethrown.
                if (response.BoolValue == null) throw new InvalidOperationException("UnregisterHotKey response.BoolValue is null");
                return response.BoolValue.Value;
            }
            catch (IOException)
            {
                return true;
            }
            catch (InvalidOperationException)
            {
                return true;
            }
            catch (Exception ex)
            {
                log.Exception("UnregisterHotKey", ex);
                throw;
            }
        }

        public void Dispose()
        {
            log.StartMethod("Dispose");
            try
            {
                // Does nothing if the pipes were never created; otherwise it sends a one-way
                // Dispose command, then releases the pipes in the finally block even if the write
                // fails, and logs any error instead of throwing it.
                if (commandsPipe == null) return;
                KeyInterceptorRequest request = new KeyInterceptorRequest();
                request.Command = KeyInterceptorRequest.MessageType.Dispose;
                byte[] requestBytes = request.Serialize();
                try { commandsPipe.WriteOneWay(requestBytes); }
                finally { StartStopRpc(false); }
            }
            catch (Exception ex) { log.Exception("Dispose", ex); }
        }

        public bool Start()
        {
            log.StartMethod("Start");
            try
            {
                // Without the helper executable, Start returns false and creates no pipes.
                if (!File.Exists(RpcClientPath))
                {
                    log.Warn("Start", 1, "RpcClientPath", RpcClientPath + " does not exist");
                    return false;
                }
                int thisSessionId = PipeNames.GetSessionId();
                // Every helper already running in this session is killed before the new one is
                // launched; errors during this scan are logged and the launch still goes ahead.
                foreach (Process p in Process.GetProcesses())
                {
                    if (p.ProcessName.ToLower().Contains(Path.GetFileNameWithoutExtension("ScreenpressoRpc.exe").ToLower())
                        && p.SessionId == thisSessionId)
                    {
                        log.Debug("Start", 1, "Kill");
                        p.Kill();
                    }
                }
            }
            catch (Exception ex) { log.Exception("Start", ex); }
            return StartStopRpc(true);
        }

        private bool StartStopRpc(bool start)
        {
            log.StartMethod("StartStopRpc", "start", start);
            try
            {
                if (start)
                {
                    // A restart first releases the existing pipes.
                    if (commandsPipe != null) StartStopRpc(false);
                    string thisProcessName = AppInfo.Title.ToLower();
                    string pipeCommandsTitle = PipeNames.BuildPipeName(ApiService.RpcCommands);
                    string pipeNotificationsTitle = PipeNames.BuildPipeName(ApiService.RpcNotifications);

                    // Both pipes are created before the helper starts, and the helper receives
                    // four quoted arguments: the two pipe names, the application title in lower
                    // case and ShortcutLegacyMode.
                    commandsPipe = new XNamedPipeClient(pipeCommandsTitle) { LocalLogLevel = XLoggerLevel.Warning };
                    notificationsPipe = new XNamedPipeServer(pipeNotificationsTitle) { LocalLogLevel = XLoggerLevel.Warning };
                    string arguments = string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\"", pipeCommandsTitle, pipeNotificationsTitle, thisProcessName, App.Instance.Settings.ShortcutLegacyMode);
                    log.Debug("StartStopRpc", 1, "RpcClientPath", RpcClientPath, "arguments", arguments);
                    XLogger.Flush(true);
                    Process process = Process.Start(RpcClientPath, arguments);
                    // After a 600 ms pause, a helper that has already exited counts as a failed
                    // start, and the pipes are released.
                    Thread.Sleep(600);
                    log.Debug("StartStopRpc", 2);
                    if (process.HasExited)
                    {
                        log.Warn("StartStopRpc", 1, "process.HasExited", true);
                        StartStopRpc(false);
                        return false;
                    }
                    log.Debug("StartStopRpc", 3, "notificationsPipe.WaitForConnectionBegin", true);
                    // Waits until the helper connects to the notifications pipe, then starts
                    // listening with the two handlers below, and only then connects the command
                    // pipe, passing 1500 as its timeout.
                    notificationsPipe.WaitForConnection();                  // Wait for the client to connect
                    log.Debug("StartStopRpc", 3, "notificationsPipe.WaitForConnectionEnd", true);
                    log.Debug("StartStopRpc", 4, "notificationsPipe.Listen", true);
                    notificationsPipe.Listen(true, NotificationReceivedHandler, ExceptionHandler);
                    log.Debug("StartStopRpc", 4, "notificationsPipe.Listen.Ok", true);
                    log.Debug("StartStopRpc", 5, "commandsPipe.ConnectBegin", true);
                    commandsPipe.Connect(1500);
                    log.Debug("StartStopRpc", 5, "commandsPipe.ConnectEnd.Ok", true);
                }
                else
                {
                    // Each pipe is disposed and set to null, so stopping a second time does
                    // nothing more.
                    if (commandsPipe != null)
                    {
                        commandsPipe.Dispose();
                        commandsPipe = null;
                    }
                    if (notificationsPipe != null)
                    {
                        notificationsPipe.Dispose();
                        notificationsPipe = null;
                    }
                }
                // Reaching this point returns true; an exception in either branch is logged and
                // returns false instead.
                log.StartMethod("StartStopRpc", "start", start, "finished", true);
                return true;
            }
            catch (Exception ex) { log.Exception("StartStopRpc", ex); return false; }
        }

        private bool NotificationReceivedHandler(byte[] requestBytes, out byte[] responseBytes)
        {
            log.StartMethod("NotificationReceivedHandler");
            responseBytes = null;
            try
            {
                // Without a HotKey target, or with an empty message, nothing is dispatched and
                // responseBytes stays null.
                if (HotKey == null || requestBytes == null || requestBytes.Length == 0)
                {
                    log.Warn("NotificationReceivedHandler", 1);
                    return true;
                }
                // The helper sends a serialized KeyInterceptorResponse whose IntValue carries the
                // hot-key id.
                KeyInterceptorResponse request = KeyInterceptorResponse.Deserialize(requestBytes);
                int? id = request.IntValue;
                log.Debug("NotificationReceivedHandler", 2, "request", request != null ? request.ToString() : null);
                bool processed = false;
                // Invoke runs HotKey synchronously on the workspace's UI thread; a missing id
                // throws inside it, and the exception is caught and logged below.
                App.Instance.Workspace.Invoke(new MethodInvoker(delegate
                {
                    processed = HotKey(id.Value);
                }));
                // The reply always carries true, whatever HotKey returned, and the handler itself
                // always returns true.
                KeyInterceptorResponse response = new KeyInterceptorResponse();
                response.BoolValue = true;
                log.Debug("NotificationReceivedHandler", 3, "response", response != null ? response.ToString() : null);
                responseBytes = response.Serialize();
            }
            catch (Exception ex) { log.Exception("NotificationReceivedHandler", ex); }
            return true;
        }

        private void ExceptionHandler(string pipeName, string location, Exception ex, bool critical)
        {
            log.StartMethod("ExceptionHandler", "pipeName", pipeName, "location", location, "critical", critical);
            log.Exception("ExceptionHandler", ex);
            // The report is owned by the workspace's inner Workspace form when one is set,
            // otherwise by the workspace itself; after a critical error the pipes are released,
            // and Start must run again before hot keys work.
            Form owner = (Form)App.Instance.Workspace.Workspace ?? App.Instance.Workspace;
            ExceptionReportForm.ShowException(owner, ex, string.Format("KeyInterceptorRpcServer.ExceptionHandler - {0}" + Environment.NewLine + "PipeName: {1}", location, pipeName));
            if (critical) StartStopRpc(false);
        }
    }
}
