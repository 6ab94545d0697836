/*
 * Handles single-instance startup and later commands over a named pipe. Run asks the derived class
 * to initialize, then either forwards the arguments to the running instance or becomes the pipe
 * server and calls OnRun. Becoming the server is done while holding a named system mutex. It first
 * tries to open the pipe; failing that, it stops same-session instances whose file version differs
 * or cannot be read and retries. As a last resort it sends the arguments to whoever holds the
 * pipe. As the server, each request is either a PNG capture added to the workspace or an argument
 * list passed to OnRunNextInstance, and it is answered with a serialized ApiResponse.
 */
using QuateTia.RalreTro;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
  public abstract class ScreenpressoApiServer : IDisposable
  {
    private static readonly XLogger logger = new XLogger(nameof(ScreenpressoApiServer), true);
    /// <summary>
    /// Non-null only while this process listens as the server; IsServer reads it.
    /// </summary>
    private XNamedPipeServer pipeServer;
    /// <summary>
    /// When true, Run skips the mutex and pipe setup and calls OnRun directly.
    /// </summary>
    private bool disableSingleInstance;

    public bool DisableSingleInstance
    {
      get => this.disableSingleInstance;
      set => this.disableSingleInstance = value;
    }

    protected abstract int OnInitialize(string[] args);
    protected abstract void OnRun();
    protected abstract void OnRunNextInstance(string[] args);

    public bool IsServer => this.pipeServer != null;

    /// <summary>
    /// Reports failure by returning the exception rather than throwing it; null means the request
    /// was written and a response came back. The response itself is only logged.
    /// </summary>
    public static Exception RemoteRunCommand(string[] args, bool fast)
    {
      logger.StartMethod(nameof (RemoteRunCommand), (object) nameof (args), (object) args.ToStringLogger(), (object) nameof (fast), (object) fast);
      try
      {
        if (args == null || args.Length == 0)
          args = new string[1]{ "-showworkspace" };
        // The client uses the same pipe name that StartPipeServer listens on.
        XNamedPipeClient pipeClient = new XNamedPipeClient(ImageEditor.PipeNames.BuildPipeName(ApiService.Api), false)
        {
          LocalLogLevel = XLoggerLevel.Debug
        };
        using (pipeClient)
        {
          // A fast call waits 200 to connect and a normal call waits 2000.
          pipeClient.Connect(fast ? 200 : 2000);
          ImageEditor.ApiRequest apiRequest = new ImageEditor.ApiRequest()
          {
            Args = args
          };
          byte[] request = apiRequest.Serialize();
          logger.Info(nameof (RemoteRunCommand), 1, (object) "request", (object) apiRequest);
          ImageEditor.ApiResponse response = ImageEditor.ApiResponse.Deserialize(pipeClient.Write(request));
          logger.Info(nameof (RemoteRunCommand), 2, (object) "response", (object) response);
        }
        return (Exception) null;
      }
      catch (Exception ex)
      {
        return ex;
      }
    }

    public int Run(string[] args)
    {
      // A nonzero result is returned as is and OnRun is skipped. The value 8 additionally forwards
      // the arguments to a running instance with the fast connect.
      int num = this.OnInitialize(args);
        if (num != 0)
        {
            if (num == 8)
            {
                ScreenpressoApiServer.RemoteRunCommand(args, true);
            }
        }
        else if (this.DisableSingleInstance || this.StartServer(args))
        {
            this.OnRun();
        }
      return num;
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }

    protected virtual void Dispose(bool disposing)
    {
      logger.StartMethod(XLoggerLevel.Debug, nameof (Dispose), (object) nameof (disposing), (object) disposing);
      try
      {
        // Stops the pipe server; any exception while doing so is swallowed.
        this.StartPipeServer(false);
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Tries WaitOne 10 times at 500 each, up to about 5000 in all, and pumps the message loop
    /// between tries. Any exception, an abandoned mutex included, is shown and gives false.
    /// </summary>
    private static bool GetMutext(Mutex mutex)
    {
      ScreenpressoApiServer.logger.StartMethod("GetMutext", new object[0]);
      try
      {
        for (int ribbonTabPosition = 0; ribbonTabPosition < 10; ++ribbonTabPosition)
        {
          if (mutex.WaitOne(500, false))
            return true;
          ScreenpressoApiServer.logger.Warn("GetMutext", 1, (object) "Iteration", (object) true);
          Application.DoEvents();
        }
        return false;
      }
      catch (Exception ex)
      {
        ScreenpressoApiServer.logger.Exception("GetMutext", ex);
        XForm.ShowXExceptionMessage((Form) null, ex, "ScreenpressoApiServer.GetMutext");
        return false;
      }
    }

    private bool StartServer(string[] args)
    {
        logger.StartMethod("StartServer");
        // Holding the mutex makes startups with the same mutex name run this sequence one at a
        // time. It is released in the finally block once StartServerPrivate returns.
        using (var mutex = new Mutex(false, AppInfo.MutexName))
        {
            if (!GetMutext(mutex))
                return false;

            try
            {
                return StartServerPrivate(args);
            }
            finally
            {
                try { mutex.ReleaseMutex(); }
                catch (Exception ex) { logger.Exception("StartServer", ex); }
            }
        }
    }

        /// <summary>
        /// Returns true when this process should go on to OnRun, and false when another instance
        /// accepted the arguments.
        /// </summary>
        private bool StartServerPrivate(string[] args)
        {
            logger.StartMethod(nameof(StartServerPrivate), nameof(args), ((object[])args).ToStringLogger());

            if (StartPipeServer(true))
            {
                logger.Info(nameof(StartServerPrivate), 1, "serverStarted", true);
                return true;
            }
            try
            {
                // Stops other instances, then waits 500 so the pipe can be freed before the second
                // attempt.
                if (ScreenpressoApiServer.KillOtherInstances())
                {
                    Thread.Sleep(500);
                    if (StartPipeServer(true))
                    {
                        logger.Info(nameof(StartServerPrivate), 2, "serverStarted", true);
                        return true;
                    }
                }
            }
            catch(Exception ex)
            {
                logger.Exception(nameof(StartServerPrivate), ex);
            }
            
            // The pipe is still taken, so the arguments are handed to its owner. If that succeeds
            // this process should not run; if it fails, the error is shown and this process runs
            // anyway.
            Exception ex1 = ScreenpressoApiServer.RemoteRunCommand(args, false);
            if (ex1 == null)
            {
                ScreenpressoApiServer.logger.Info(nameof (StartServerPrivate), 3, "RemoteRunCommand", (object) "succeed");
                return false;
            }
            ScreenpressoApiServer.logger.Exception(nameof (StartServerPrivate), ex1);
            XForm.ShowXExceptionMessage((Form) null, ex1, "ScreenpressoApiServer.IsFirstInstance");
            return true;
        }

    private static bool KillOtherInstances()
    {
      ScreenpressoApiServer.logger.StartMethod("KillOtherInstances", new object[0]);
      Process currentProcess = Process.GetCurrentProcess();
      string currentProcessName = currentProcess.ProcessName.ToLower();
      string currentFileVersion = currentProcess.MainModule.FileVersionInfo.FileVersion;
      int currentUserSessionId = ImageEditor.PipeNames.GetSessionId();
      // Candidates have this process's name, or contain it without the excluded name. They must be
      // in the same session and not be this process, and their file version must differ or be
      // unreadable. The result is true when any process passes these filters.
      return Process.GetProcesses().Where<Process>((Func<Process, bool>) (p => p.ProcessName.ToLower() == currentProcessName || p.ProcessName.ToLower().Contains(currentProcessName) && !p.ProcessName.ToLower().Contains("screenpressorpc"))).Where<Process>((Func<Process, bool>) (p =>
      {
        ScreenpressoApiServer.logger.Info(nameof (KillOtherInstances), 1, "p.SessionId", p.SessionId, "currentUserSessionId", currentUserSessionId, "p.Id", p.Id, "currentProcess.Id", currentProcess.Id);
        if (p.SessionId != currentUserSessionId)
          return false;
        return p.Id != currentProcess.Id;
      })).Where<Process>((Func<Process, bool>) (p =>
      {
        try
        {
          ScreenpressoApiServer.logger.Info(nameof (KillOtherInstances), 2, "Getting file info", true);
          return p.MainModule.FileVersionInfo.FileVersion != currentFileVersion;
        }
        catch (Exception ex)
        {
          ScreenpressoApiServer.logger.Exception(XLoggerLevel.Warning, "KillOtherInstances1", ex);
          return true;
        }
      })).Select<Process, bool>((Func<Process, bool>) (p =>
      {
        try
        {
          // "/quit" goes over the shared pipe, not to p directly. If p has not exited within 2000
          // after that, it is killed.
          if (ScreenpressoApiServer.RemoteRunCommand(new string[1]{ "/quit" }, true) == null && p.WaitForExit(2000))
            return true;
          ScreenpressoApiServer.logger.Warn("KillOtherInstances", 3, "Kill", (object) true);
          p.Kill();
        }
        catch (Exception ex)
        {
          ScreenpressoApiServer.logger.Exception(nameof (KillOtherInstances), ex);
        }
        return false;
      })).Any<bool>();
    }

    private bool StartPipeServer(bool start)
    {
      logger.StartMethod("StartPipeServer", (object) nameof (start), (object) start);
      try
      {
        if (start)
        {
          // Any existing server is disposed before a new one is created on the same pipe name.
          if (this.pipeServer != null)
            this.StartPipeServer(false);
          string openPath = ImageEditor.PipeNames.BuildPipeName(ApiService.Api);
          logger.Info("StartPipeServer", 1);
          this.pipeServer = new XNamedPipeServer(openPath, true)
          {
            LocalLogLevel = XLoggerLevel.Debug
          };
          logger.Info("StartPipeServer", 2);
          this.pipeServer.Listen(false, new DataReceivedDel(this.DataReceivedHandler), new ExceptionDel(this.ExceptionHandler));
          logger.Info("StartPipeServer", 3);
        }
        else if (this.pipeServer != null)
        {
          // Stopping disposes the server and clears the field, so IsServer becomes false.
          this.pipeServer.Dispose();
          this.pipeServer = (XNamedPipeServer) null;
        }
        // Any exception while starting or stopping, access denial included, makes this return
        // false.
        return true;
      }
      catch (UnauthorizedAccessException ex)
      {
        logger.Exception("StartPipeServer", (Exception) ex);
        return false;
      }
      catch (Exception ex)
      {
        logger.Exception("StartPipeServer", ex);
        return false;
      }
    }

    private bool DataReceivedHandler(byte[] requestData, out byte[] responseData)
    {
      string step = (string) null;
      logger.StartMethod("DataReceivedHandler");
      ImageEditor.ApiRequest screenpressoApiRequest;
      ImageEditor.ApiRequest.TryDeserialize(requestData, out screenpressoApiRequest);
      // A request that cannot be deserialized gets a null response.
      if (screenpressoApiRequest == null)
      {
        responseData = (byte[]) null;
        return true;
      }
      bool noBrowserExtension = App.Instance.Settings.NoBrowserExtension;
      logger.Info("DataReceivedHandler", 1, (object) "request", (object) screenpressoApiRequest, (object) "noBrowserExtension", (object) noBrowserExtension);
      try
      {
        // A PNG is accepted only while the NoBrowserExtension setting is off; otherwise the
        // request's Args go to OnRunNextInstance.
        if (!noBrowserExtension && screenpressoApiRequest.Png != null)
        {
          step = "1";
          ImageEditor.LicenseManager2.Tracker.TrackEvent("Api", "CaptureReceived");
          EditableImageMetadata _editableImageMetadata = screenpressoApiRequest.Url == null ? (EditableImageMetadata) null : new EditableImageMetadata()
          {
            Url = screenpressoApiRequest.Url
          };
          // The bitmap is added through Workspace.Invoke, and step records progress for the error
          // context.
          App.Instance.Workspace.Invoke((Delegate) new MethodInvoker(() => App.Instance.Workspace.Thumbnails.AddFromBitmap(screenpressoApiRequest.GetImage(), ref step, null, _editableImageMetadata)));
          responseData = new ImageEditor.ApiResponse().Serialize();
        }
        else
        {
          this.OnRunNextInstance(screenpressoApiRequest.Args);
          responseData = new ImageEditor.ApiResponse().Serialize();
        }
      }
      catch (Exception ex)
      {
        logger.Exception("DataReceivedHandler", ex);
        XForm.ShowXExceptionMessage((Form) null, ex, "ScreenpressoApiServer.DataReceivedHandler");
        // The failure is also shown locally, and its message is sent back in the response's
        // ErrorMessage.
        responseData = new ImageEditor.ApiResponse()
        {
          ErrorMessage = ex.Message
        }.Serialize();
      }
      return true;
    }

    /// <summary>
    /// Errors reported by the pipe server are logged and shown together with the failing location
    /// and pipe name.
    /// </summary>
    private void ExceptionHandler(string pipeName, string location, Exception ex, bool critical)
    {
      ScreenpressoApiServer.logger.StartMethod("ExceptionHandler", (object) "pipeName", (object) pipeName, (object) nameof (location), (object) location, (object) nameof (critical), (object) critical);
      ScreenpressoApiServer.logger.Exception("ExceptionHandler", ex);
      XForm.ShowXExceptionMessage((Form) null, ex, "ScreenpressoApiServer.ExceptionHandler - " + location + "\r\nPipeName: " + pipeName);
    }
  }
}
