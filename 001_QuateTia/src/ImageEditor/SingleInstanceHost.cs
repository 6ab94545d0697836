/*
 * Makes the editor run as one instance per user session. The first copy owns a named pipe, and
 * later copies hand their command-line arguments to it. Run asks the subclass to initialize;
 * StartServer then takes a named mutex and lets KillOtherInstances decide whether this copy takes
 * over, quitting or killing other copies in the same session, or forwards its arguments. On
 * take-over it opens the pipe server. Incoming pipe requests are decoded in DataReceivedHandler
 * and either finish an image capture or go to OnRunNextInstance. PipeNames builds the per-session
 * pipe names that server and client both use, so both sides must agree on channel and session id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    /// <summary>
    /// Builds the pipe names shared by server and clients. A name joins a fixed prefix, a channel
    /// and the session id, so copies whose session ids differ get different pipe names.
    /// </summary>
    internal static class PipeNames
    {
        public const string ApiChannel = "api";
        public const string RpcCommandsChannel = "rpc_commands";
        public const string RpcNotificationsChannel = "rpc_notifications";
        /// <summary>
        /// For example, ApiService.Api in session 2 gives a name ending in "_api_2". Any enum value
        /// that GetChannelName does not map throws before a name is built.
        /// </summary>
        public static string BuildPipeName(ApiService service)
        {
            return string.Format("screenpressojson_{0}_{1}", PipeNames.GetChannelName(service), PipeNames.GetSessionId());
        }
        /// <summary>
        /// Reads the session of this process. On failure it waits 500 ms and tries once more, then
        /// falls back to 0, so copies that fail this way share the session-0 pipe name and match
        /// candidates whose SessionId is 0.
        /// </summary>
        public static int GetSessionId()
        {
            try
            {
                return Process.GetCurrentProcess().SessionId;
            }
            catch (Exception)
            {
                try
                {
                    Thread.Sleep(500);
                    return Process.GetCurrentProcess().SessionId;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Maps each known service to its channel text; any other value falls through the switch
        /// and throws NotImplementedException.
        /// </summary>
        private static string GetChannelName(ApiService service)
        {
            switch (service)
            {
                case ApiService.Api:
                    {
                        return "api";
                    }
                case ApiService.RpcCommands:
                    {
                        return "rpc_commands";
                    }
                case ApiService.RpcNotifications:
                    {
                        return "rpc_notifications";
                    }
            }
            throw new NotImplementedException(service.ToString());
        }
    }

    /// <summary>
    /// Base for the editor's entry point: subclasses supply OnInitialize, OnRun and
    /// OnRunNextInstance, while this class handles the mutex, instance detection and the pipe
    /// server. Disposing stops the pipe server.
    /// </summary>
    internal abstract class SingleInstanceHost : IDisposable
    {
        private static readonly XLogger Logger;

        /// <summary>
        /// Non-null exactly while this instance listens on the Api pipe; IsServerRunning reads it.
        /// </summary>
        private XNamedPipeServer pipeServer;

        /// <summary>
        /// When true, Run skips the mutex, the instance check and the pipe server and goes straight
        /// to OnRun.
        /// </summary>
        private bool skipServerStart;

        public bool SkipServerStart
        {
            get { return this.skipServerStart; }

            set { this.skipServerStart = value; }

        }

        public bool IsServerRunning
        {
            get { return this.pipeServer != null; }

        }

        /// <summary>
        /// Passed to KillOtherInstances. When false, a running copy with the same file version is
        /// kept and this copy forwards to it; StartServerPrivate sets it to true after forwarding
        /// fails.
        /// </summary>
        private bool forceKillOnStart;

        protected bool ForceKillOnStart
        {
            get { return forceKillOnStart; }

            set { forceKillOnStart = value; }

        }
        static SingleInstanceHost()
        {
            SingleInstanceHost.Logger = new XLogger("ApiServer", true);
        }
        /// <summary>
        /// Sends args to the copy listening on this session's Api pipe. It returns null on success,
        /// or the caught exception instead of throwing. The reply is only logged, so a reply
        /// carrying an error message still counts as success. fast cuts the connect timeout from
        /// 3000 to 200 ms.
        /// </summary>
        public static Exception RemoteRunCommand(string[] args, bool fast)
        {
            SingleInstanceHost.Logger.StartMethod("RemoteRunCommand", new object[] { "args", XLoggerExtensions.ToStringLogger(args), "fast", fast });
            try
            {
                using (XNamedPipeClient xNamedPipeClient = new XNamedPipeClient(PipeNames.BuildPipeName(ApiService.Api), false)
                {
                    LocalLogLevel = SingleInstanceHost.Logger.LocalLogLevel
                })
                {
                    xNamedPipeClient.Connect((fast ? 200 : 3000));
                    ApiRequest apiRequest = new ApiRequest() { Args = args };
                    byte[] requestBytes = apiRequest.Serialize();
                    SingleInstanceHost.Logger.Info("RemoteRunCommand", 1, new object[] { "request", apiRequest });
                    // Write sends the request bytes and returns the reply bytes, which are decoded
                    // only for logging.
                    ApiResponse apiResponse = ApiResponse.Deserialize(xNamedPipeClient.Write(requestBytes));
                    SingleInstanceHost.Logger.Info("RemoteRunCommand", 2, new object[] { "response", apiResponse });
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }
        /// <summary>
        /// Returns OnInitialize's code. With 0 it starts the server unless that is skipped, then
        /// calls OnRun, which is not reached if StartServer reports false. With 8 it forwards args
        /// using the fast timeout and ignores the outcome. Any other code is returned untouched.
        /// </summary>
        public int Run(string[] args)
        {

            int result = OnInitialize(args);
            if (result == 0)
            {
                if (!SkipServerStart)
                {
                    if (!StartServer(args))
                        return result;
                }
                OnRun();
            }
            if (result == 8)
                SingleInstanceHost.RemoteRunCommand(args, true);
            return result;
        }
        protected abstract int OnInitialize(string[] args);
        protected abstract void OnRun();
        protected abstract void OnRunNextInstance(string[] args);

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposing only stops the pipe server; errors from stopping it are logged rather than
        /// rethrown.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            SingleInstanceHost.Logger.StartMethod(XLoggerLevel.Debug, "Dispose", new object[] { "disposing", disposing });
            try
            {
                this.StartPipeServer(false);
            }
            catch (Exception exception)
            {
                SingleInstanceHost.Logger.Exception(nameof(Dispose), exception);
            }
        }
        /// <summary>
        /// Tries up to 10 times, waiting 500 ms each time (about 5 seconds in all), and pumps the
        /// message loop between tries so the UI keeps processing messages. An exception is shown in
        /// the report form and yields false.
        /// </summary>
        private static bool GetMutext(Mutex mutex)
        {
            SingleInstanceHost.Logger.StartMethod(nameof(GetMutext));
            try
            {
                for (int i = 0; i < 10; i++)
                    if (mutex.WaitOne(500, false))
                        return true;
                    else
                    {
                        SingleInstanceHost.Logger.Warn(nameof(GetMutext), 1, new object[] { "Iteration", true });
                        Application.DoEvents();
                    }
                return false;
            }
            catch (Exception exception)
            {
                SingleInstanceHost.Logger.Exception(nameof(GetMutext), exception);
                ExceptionReportForm.ShowException(null, exception, "ApiServer.GetMutext");
                return false;
            }
        }

        /// <summary>
        /// Finds other copies of this program in the current session and decides whether this
        /// process takes over. It returns true to take over after quitting or killing every copy
        /// left in the list, and false to forward to a kept copy. It also returns false on an
        /// unexpected error, which makes StartServerPrivate try forwarding. step records progress
        /// for log messages.
        /// </summary>
        private static bool KillOtherInstances(bool forceKill = true)
        {
            SingleInstanceHost.Logger.StartMethod(nameof(KillOtherInstances), new object[] { "forceKill", forceKill });
            string step = "1";
            try
            {
                Process currentProcess = Process.GetCurrentProcess();
                string currentProcessName = currentProcess.ProcessName.ToLower();
                int currentUserSessionId = PipeNames.GetSessionId();
                string assemblyTitle = AppInfo.Title.ToLower();
                step = "2";
                // Matches the lower-case program name against this process's name or the assembly
                // title and leaves out names containing a fixed exclusion string. The process
                // array is read once here, while the filter runs again on each enumeration.
                IEnumerable<Process> screenpressoInstances = (from Process p in Process.GetProcesses()
                                                              let name = GetProgramName(p)
                                                              where (name.Contains(currentProcessName) || name.Contains(assemblyTitle)) && !name.Contains("screenpressorpc")
                                                              select p);
                // Count enumerates the query only for logging; ToList below runs the filter a
                // second time over the same process array.
                var _ = screenpressoInstances.Count();
                SingleInstanceHost.Logger.Info(nameof(KillOtherInstances), 1, new object[] { "screenpressoInstances.Count", _ });

                step = "3";
                var processesToKill = screenpressoInstances
                    .Where(p =>
                    {
                        // Only copies in this session other than this process are candidates.
                        bool keepForKill = p.SessionId == currentUserSessionId && p.Id != currentProcess.Id;
                        SingleInstanceHost.Logger.Info(nameof(KillOtherInstances), 2, new object[] { "p.SessionId", p.SessionId, "currentUserSessionId", currentUserSessionId, "p.Id", p.Id, "currentProcess.Id", currentProcess.Id, "keepForKill", keepForKill });
                        return keepForKill;
                    })
                    .ToList();
                var c = processesToKill.Count;
                SingleInstanceHost.Logger.Info(nameof(KillOtherInstances), 3, new object[] { "processesToKill.Count", c });

                // Stays true when no copies are found or when forceKill is set; in those cases
                // every candidate is quit or killed.
                bool iamTheOne = true;
                if (c > 0)
                    try
                    {
                        if (forceKill)
                        {
                            step = "4";
                            SingleInstanceHost.Logger.Info(nameof(KillOtherInstances), 4, new object[] { "forceKill", forceKill });
                        }
                        else
                        {
                            step = "5";
                            // The version check looks only at the first candidate. If both
                            // FileVersion strings are equal, iamTheOne becomes false and that copy
                            // is removed from the list, so it is kept and not quit; if they
                            // differ, all candidates are handled. If reading a version throws
                            // before iamTheOne is assigned, it stays true.
                            string currentFileVersion = currentProcess.MainModule.FileVersionInfo.FileVersion;
                            Process p = processesToKill[0];
                            iamTheOne = p.MainModule.FileVersionInfo.FileVersion != currentFileVersion;
                            SingleInstanceHost.Logger.Info(nameof(KillOtherInstances), 5, new object[] { "p.MainModule.FileVersionInfo.FileVersion", p.MainModule.FileVersionInfo.FileVersion, "currentFileVersion", currentFileVersion, "iamTheOne", iamTheOne });
                            if (!iamTheOne)
                                processesToKill.RemoveAt(0);
                        }
                    }
                    catch (Exception ex)
                    {
                        SingleInstanceHost.Logger.Exception(XLoggerLevel.Warning, "KillOtherInstances. step" + step, ex);
                    }
                // An error for one process is logged and the loop moves on, so one failure does
                // not stop the others from being handled.
                foreach (var p in processesToKill)
                    try
                    {
                        step = "6";
                        SingleInstanceHost.Logger.Info(nameof(KillOtherInstances), 6, new object[] { nameof(RemoteRunCommand), true });
                        // The quit request goes to the session's pipe, not to p itself. Every loop
                        // pass sends "--quit" to whichever copy currently owns the pipe. A process
                        // is killed if it fails to exit within 2 seconds, whatever the request's
                        // outcome, so a hung copy does not keep the pipe.
                        RemoteRunCommand(new string[] { "--quit" }, true);
                        step = "7";
                        SingleInstanceHost.Logger.Info(nameof(KillOtherInstances), 7, new object[] { nameof(p.WaitForExit), true });
                        if (!p.WaitForExit(2000))
                        {
                            step = "8";
                            SingleInstanceHost.Logger.Warn(nameof(KillOtherInstances), 8, new object[] { "Kill", true });
                            p.Kill();
                        }
                    }
                    catch (Exception ex)
                    {
                        SingleInstanceHost.Logger.Exception("KillOtherInstances. step" + step, ex);
                    }
                // c counts the candidates before any was removed, so settings and license
                // permissions are reloaded even when the single copy was kept.
                if (c > 0)
                {
                    App.Instance.Settings = CustomSettings.Load("ApiServer.KillOtherInstances");
                    LicenseManager2.ApplyPermissionsFromSettings();
                }
                return iamTheOne;
            }
            catch (Exception exception)
            {
                SingleInstanceHost.Logger.Exception("KillOtherInstances. step" + step, exception);
                return false;
            }

        }
        /// <summary>
        /// The name of the program p runs, in lower case. Mono names its own process after the
        /// program's assembly but every other Mono process after the runtime (mono-sgen): theirs
        /// is the first .exe of their command line.
        /// </summary>
        private static string GetProgramName(Process p)
        {
            string name = p.ProcessName.ToLower();
            if (OsInfo.IsMono && name.StartsWith("mono"))
                try
                {
                    // The /proc cmdline file holds NUL-separated arguments; the first one ending
                    // in .exe, in any letter case, gives the name. If there is none, the runtime's
                    // name stays.
                    string exe = File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0').FirstOrDefault(a => a.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
                    if (exe != null)
                        name = Path.GetFileNameWithoutExtension(exe).ToLower();
                }
                catch (Exception)
                {
                    // No /proc: the name stays the runtime's.
                }
            return name;
        }

        /// <summary>
        /// The mutex named by AppInfo.Title makes start-up decisions one process at a time. If the
        /// mutex is not obtained within GetMutext's wait, the method returns false without
        /// starting. Release happens only on the path that acquired the mutex, and a failed release
        /// is logged rather than thrown. Exceptions from StartServerPrivate are logged and
        /// rethrown.
        /// </summary>
        private bool StartServer(string[] args)
        {
            SingleInstanceHost.Logger.StartMethod(nameof(StartServer));
            using (Mutex mutex = new Mutex(false, AppInfo.Title))
                if (!GetMutext(mutex))
                    return false;
                else
                    try
                    {
                        return StartServerPrivate(args);
                    }
                    catch (Exception exception)
                    {
                        SingleInstanceHost.Logger.Exception(nameof(StartServer), exception);
                        throw;
                    }
                    finally
                    {
                        try
                        {
                            mutex.ReleaseMutex();
                        }
                        catch (Exception exception)
                        {
                            SingleInstanceHost.Logger.Exception(nameof(StartServer), exception);
                        }
                    }


        }

        /// <summary>
        /// Takes over by opening the pipe, or forwards args using the 3000 ms timeout. If
        /// forwarding fails, it sets ForceKillOnStart and calls itself; with forceKill set,
        /// KillOtherInstances keeps iamTheOne true unless it fails outright, so the second pass
        /// normally opens the pipe. Errors while opening the pipe are reported and return false.
        /// </summary>
        private bool StartServerPrivate(string[] args)
        {
            SingleInstanceHost.Logger.StartMethod(nameof(StartServerPrivate), new object[] { "args", XLoggerExtensions.ToStringLogger(args) });
            var b = KillOtherInstances(this.ForceKillOnStart);
            try
            {
                if (b)
                    this.StartPipeServer(true);
                else
                {
                    Exception e = RemoteRunCommand(args, false);
                    if (e != null)
                    {
                        SingleInstanceHost.Logger.Exception(nameof(StartServerPrivate), e);
                        this.ForceKillOnStart = true;
                        b = this.StartServerPrivate(args);
                    }
                }
            }
            catch (Exception exception)
            {
                SingleInstanceHost.Logger.Exception(nameof(StartServerPrivate), exception);
                ExceptionReportForm.ShowException(null, exception, "ApiServer.StartServerPrivate");
                b = false;
            }
            return b;
        }
        /// <summary>
        /// With true, replaces any existing server with a new one on this session's Api pipe; with
        /// false, disposes the current server, if any, and clears the field.
        /// </summary>
        private void StartPipeServer(bool start)
        {
            SingleInstanceHost.Logger.StartMethod(nameof(StartPipeServer), new object[] { "start", start });
            if (start)
            {
                // Disposes the old server first so this instance holds at most one server on the
                // pipe.
                if (this.pipeServer != null)
                    this.StartPipeServer(false);

                string pipeName = PipeNames.BuildPipeName(ApiService.Api);
                SingleInstanceHost.Logger.Info(nameof(StartPipeServer), 1);

                this.pipeServer = new XNamedPipeServer(pipeName, true)
                {
                    LocalLogLevel = XLoggerLevel.Warning,
                };
                SingleInstanceHost.Logger.Info(nameof(StartPipeServer), 2);
                // DataReceivedHandler answers each request and ExceptionHandler reports pipe
                // errors.
                this.pipeServer.Listen(false, new DataReceivedDel(DataReceivedHandler), new ExceptionDel(ExceptionHandler));
                SingleInstanceHost.Logger.Info(nameof(StartPipeServer), 3, new object[] { "started", start });

            }
            else
            {
                if (this.pipeServer != null)
                {
                    this.pipeServer.Dispose();
                    this.pipeServer = null;
                }
            }


        }

        /// <summary>
        /// Decodes one request and fills responseData with the serialized reply; it returns true on
        /// each path. Data that does not decode gets an "Invalid request." reply, and up to its
        /// first 16 bytes are logged as ASCII. A request that decodes to null gets a null reply.
        /// </summary>
        private bool DataReceivedHandler(byte[] requestData, out byte[] responseData)
        {
            SingleInstanceHost.RequestContext context = new SingleInstanceHost.RequestContext();
            SingleInstanceHost.Logger.StartMethod(nameof(DataReceivedHandler));
            bool noBrowserExtension;
            if (!ApiRequest.TryDeserialize(requestData, out context.request))
            {
                string requestStart = Encoding.ASCII.GetString(requestData, 0, Math.Min(requestData.Length, 16));
                SingleInstanceHost.Logger.Warn(nameof(DataReceivedHandler), 2, new object[] { "invalidRequestLength", requestData.Length, "start", requestStart });
                ApiResponse apiResponse = new ApiResponse()
                {
                    ErrorMessage = "Invalid request."
                };
                responseData = apiResponse.Serialize();
                return true;
            }

            if (context.request == null)
            {
                responseData = null;
                return true;
            }
            // When the NoBrowserExtension policy is set, a request that carries Png is handled
            // like a plain argument request.
            noBrowserExtension = App.Instance.Policies.NoBrowserExtension;
            SingleInstanceHost.Logger.Info(nameof(DataReceivedHandler), 1, new object[] { "request", context.request, "noBrowserExtension", noBrowserExtension });
            try
            {
                if (!noBrowserExtension && context.request.Png != null)
                {
                    context.step = "1";
                    // Metadata is created only when the request carries a Url; otherwise
                    // FinishCapture gets null.
                    context.eim = context.request.Url != null
                        ? new EditableImageMetadata() { Url = context.request.Url }
                        : null;
                    // FinishCapture runs through the Workspace's Invoke, with the request data
                    // carried in context.
                    App.Instance.Workspace.Invoke(new MethodInvoker(context.FinishCapture));

                    responseData = new ApiResponse().Serialize();
                }
                else
                {
                    // Plain requests pass their args to the subclass, as a second launch of the
                    // program would.
                    this.OnRunNextInstance(context.request.Args);
                    responseData = new ApiResponse().Serialize();
                }

            }
            catch (Exception ex)
            {
                // The failure is shown in the exception report and its message returned in the
                // reply, which RemoteRunCommand on the sending side only logs.
                SingleInstanceHost.Logger.Exception(nameof(DataReceivedHandler), ex);
                ExceptionReportForm.ShowException(null, ex, "ApiServer.DataReceivedHandler");
                ApiResponse apiResponse1 = new ApiResponse()
                {
                    ErrorMessage = ex.Message
                };
                responseData = apiResponse1.Serialize();
            }
            return true;
        }
        /// <summary>
        /// Called by the pipe server on errors. It logs the error and shows a report naming the
        /// location and the pipe, whatever the value of critical.
        /// </summary>
        private void ExceptionHandler(string pipeName, string location, Exception ex, bool critical)
        {
            SingleInstanceHost.Logger.StartMethod(nameof(ExceptionHandler), new object[] { "pipeName", pipeName, "location", location, "critical", critical });
            SingleInstanceHost.Logger.Exception(nameof(ExceptionHandler), ex);
            ExceptionReportForm.ShowException(null, ex, string.Concat("ApiServer.ExceptionHandler - ", location, Environment.NewLine, "PipeName: ", pipeName));
        }
        /// <summary>
        /// Carries one request's data into the FinishCapture delegate. step is passed by ref so the
        /// capture code can update it.
        /// </summary>
        private sealed class RequestContext
        {
            public string step;
            public ApiRequest request;
            public EditableImageMetadata eim;
            public RequestContext()
            {
            }
            internal void FinishCapture()
            {
                App.Instance.Workspace.Capture.FinishCapture(this.request.GetImage(), ref this.step, null, this.eim);
            }
        }
    }
}
