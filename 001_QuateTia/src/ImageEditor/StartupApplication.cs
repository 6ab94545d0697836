/*
 * Runs the single-instance application through its lifecycle hooks. The constructor sets
 * process-wide exception handlers and network defaults. OnInitialize parses the command line,
 * loads settings and runs the pre-UI checks, returning nonzero to stop startup. OnRun relies on
 * the commandLine that OnInitialize stored: it builds the SystrayForm, runs its message loop, then
 * shuts services down and always invokes ExitHandler. OnRunNextInstance takes arguments from later
 * launches and replays them on the workspace's UI thread. Policies is read in OnInitialize and
 * OnRun, so it must be assigned before them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using Managed.Adb;
using Newtonsoft.Json.Linq;

namespace ImageEditor
{
    internal class StartupApplication : SingleInstanceHost
    {
        /// <summary>
        /// One static logger shared by every instance; each entry is tagged with the method it is
        /// logged from.
        /// </summary>
        private static readonly XLogger logger = new XLogger("App2", true);

        /// <summary>
        /// Set by OnInitialize, read by OnRun, then cleared once its verbs have executed.
        /// </summary>
        private CommandLineResult commandLine;

        private global::QuateTia.Screenpresso.Policies policies;
        private EventHandler exitHandler;
        private SystrayForm workspace;
        /// <summary>
        /// Created in the constructor, processed just before the message loop starts and stopped
        /// after it ends.
        /// </summary>
        private readonly SyncEngineManager2 syncEngineManager;
        /// <summary>
        /// UTC launch time; OnRun subtracts it at exit to report up time in whole hours.
        /// </summary>
        private readonly DateTime startedAt;
        /// <summary>
        /// Null until OnInitialize loads it; OnRun saves it again at exit.
        /// </summary>
        private CustomSettings settings;

        #region delegate

        private delegate void FilePathHandler(String filePath);

        #endregion

        public StartupApplication()
        {
            logger.StartMethod("ctor");

            // DPI awareness is activated at construction, before any form exists.
            XDpiAware.Activate("App2.ctor", false);

            startedAt = DateTime.UtcNow;

            syncEngineManager = new SyncEngineManager2();

            // Registered first, so UI-thread exceptions and assembly-resolve failures raised later
            // in startup are handled.
            Application.ThreadException += StartupHelper.Application_ThreadException;
            AppDomain.CurrentDomain.AssemblyResolve += StartupHelper.CurrentDomain_AssemblyResolve;

            try
            {
                // Accepts a server certificate only when no SSL policy errors are reported.
                ServicePointManager.ServerCertificateValidationCallback += delegate (object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
                {
                    return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                };
            }
            catch (Exception ex)
            {
                logger.Exception("ctor1", ex);
            }
            try
            {
                // Requests send their body without first waiting for a 100-Continue reply. Each
                // network setting has its own try, so one failure does not skip the rest.
                ServicePointManager.Expect100Continue = false;
            }
            catch (Exception ex)
            {
                logger.Exception("ctor", ex);
            }
            try
            {
                // The default protocol is logged first. When .NET 4.6 is present it is replaced
                // (not combined) by TLS 1.2 alone; otherwise it is left unchanged.
                var securityProtocol = ServicePointManager.SecurityProtocol;
                logger.Info("ctor", 0, "securityProtocol", securityProtocol);

                if (StartupHelper.Net46Installed)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    logger.Info("ctor", "ServicePointManager.SecurityProtocol", ServicePointManager.SecurityProtocol);
                }
            }
            catch (Exception ex)
            {
                logger.Exception("ctor3", ex);
            }
            // Both calls must happen before the first window is created;
            // SetCompatibleTextRenderingDefault throws otherwise.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        #region properties

        /// <summary>
        /// Invoked from OnRun's finally block, so it fires on normal exit, on early return and on
        /// error.
        /// </summary>
        public EventHandler ExitHandler
        {
            get { return exitHandler; }
            set { exitHandler = value; }
        }

        /// <summary>
        /// Assigned only in OnRun; null before then and also when OnRun returns early.
        /// </summary>
        public SystrayForm Workspace
        {
            get { return workspace; }
            private set { workspace = value; }
        }

        public SyncEngineManager2 SyncEngineManager
        {
            get { return syncEngineManager; }
        }

        public DateTime StartedAt
        {
            get { return startedAt; }
        }

        public global::QuateTia.Screenpresso.Policies Policies
        {
            get
            {
                return policies;
            }
            set
            {
                // Each assignment is logged with its full values.
                policies = value;
                logger.Info("Policies", 1, "Values", XLoggerExtensions.ToString(policies));
            }
        }

        public global::QuateTia.Screenpresso.CustomSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        #endregion

        /// <summary>
        /// Returns 0 to let startup continue. Any other value stops it: -1 when parsing aborts, 1
        /// when workspace folders are unavailable, or the code from a verb or the framework check.
        /// </summary>
        protected override int OnInitialize(string[] args)
        {
            commandLine = CommandLineResult.Parse(args, out bool abort);
            if (abort)
            {
                return -1;
            }

            // Taken before Execute so its flags stay usable through the rest of startup.
            RunVerb runVerb = commandLine.RunVerb;

            var dpiAwarness = XDpiAware.GetDpiAwareness();

            logger.StartMethod("OnInitialize", "exePath", AppInfo.ExePath, "args", args.ToStringLogger(), "dpiAwarness", dpiAwarness, "OSName", OsInfo.GetOSName(), "IsManagedByAppStore", Installer.IsManagedByAppStore);

            // The command line and the run verb act before settings are loaded; a nonzero result
            // from either ends startup.
            int result = commandLine.Execute();
            if (result != 0)
            {
                return result;
            }

            result = runVerb.Apply();
            if (result != 0)
            {
                return result;
            }
            logger.Debug("OnInitialize", 1);

            Settings = global::QuateTia.Screenpresso.CustomSettings.Load("App2.OnInitialize");
            // The language is set before fonts are applied, because UiFonts.Apply uses it.
            Resources2.Lang = Settings.Language;
            // The libraries' web requests (S3, Google, Cloudinary) go through the saved proxy too.
            ProxySettings.ConfigureStaticProxy(Settings.ProxySettings);

            UiFonts.Apply(Resources2.Lang);

            // Initialized here because StartTracking below, and the tracker calls in OnRun, depend
            // on it.
            LicenseManager2.Init();

            // The command line or a policy can turn off first-time settings.
            if (runVerb.NoFirstTimeMessages || Policies.NoFirstTimeMessages)
            {
                Settings.FirstTimeSettings.Disable();
            }
            logger.Debug("OnInitialize", 2);

            // The framework check runs until it passes once. Success sets NoCheckFramework and
            // saves it, so later launches skip the check; a failure returns before saving, so it
            // repeats.
            if (!Settings.FirstTimeSettings.NoCheckFramework)
            {
                result = StartupHelper.CheckFramework();
                if (result != 0)
                {
                    return result;
                }
                Settings.FirstTimeSettings.NoCheckFramework = true;
                global::QuateTia.Screenpresso.CustomSettings.Save(Settings, false);
            }
            // Fum
            if (Settings.Fum && !Policies.NoStats && commandLine.IsNotDeployVerb && AppInfo.Version.Major > 0)
            {
                // Tracking starts only when Fum is on, stats are not blocked by policy, the verb
                // is not a deploy verb and the major version is above 0, so a 0.x build never
                // tracks.
                if (runVerb.Restarted)
                {
                    LicenseManager2.Tracker.Restarted = true;
                }
                LicenseManager2.StartTracking();
            }
            // XGrayedForm
            try
            {
                // A true setting stays true. Otherwise it is derived from SESSIONNAME: "RDP-Tcp#2"
                // contains "RDP-Tcp" and disables the form, while "Console" leaves it enabled.
                // Errors here are ignored.
                if (!Settings.DisableGrayedForm)
                {
                    string sessionName = Environment.GetEnvironmentVariable("SESSIONNAME");
                    Settings.DisableGrayedForm = !string.IsNullOrEmpty(sessionName) && sessionName.Contains("RDP-Tcp");
                }
                XGrayedForm.Disabled = Settings.DisableGrayedForm;
            }
            catch { }

            logger.Debug("OnInitialize", 3);

            // Another verb runs in place of the workspace-folder check; without one, folders must
            // become available within DefaultDriveTimeout.
            if (commandLine.OtherVerb != null)
            {
                result = commandLine.OtherVerb.Execute();
                if (result != 0)
                {
                    return result;
                }
            }
            else
            {
                if (!WorkspaceFolders.EnsureAvailable(Settings, null, WorkspaceFolders.DefaultDriveTimeout))
                {
                    return 1;
                }
            }

            logger.Debug("OnInitialize", 4);

            // Set only when this launch is a restart.
            ForceKillOnStart = runVerb.Restarted;

            return 0;
        }

        /// <summary>
        /// Runs the UI session after OnInitialize succeeds. All paths end in the finally block,
        /// which disposes the workspace and invokes ExitHandler.
        /// </summary>
        protected override void OnRun()
        {
            logger.StartMethod("OnRun");

            // Records the last stage reached, so a wrapped exception shows where OnRun failed; a
            // crash inside the message loop, for example, reports "8".
            string errTag = "1";
            try
            {
                var runVerb = commandLine.RunVerb;

                try
                {
                    // Failing to load the XAML images is not fatal: an error is shown, a download
                    // page opens, and startup goes on.
                    var stopwatch = Stopwatch.StartNew();
                    XamlRenderer.Load(QuateTia.Screenpresso.Properties.Resources.Images);
                    logger.Info("OnRun", 1, "xamlLoadMs", stopwatch.ElapsedMilliseconds);
                }
                catch (Exception ex)
                {
                    logger.Exception("OnRun1", ex);
                    XMessageBox.ShowError(null, $"{ex.Message}\r\nPlease reinstall Microsoft .NET Framework then restart {AppInfo.Title}.", AppInfo.Title);
                    global::SettingsForms.AboutBox.OpenInDefaultBrowser(@"https://dotnet.microsoft.com/download", false);
                }

                // When this is not a new instance, no policy forbids installing and the app is not
                // portable, DoSplash returning false ends OnRun. Workspace is still null here, so
                // the finally block only invokes ExitHandler.
                if (!runVerb.NewInstance && !Policies.NoInstall && CustomSettings.PortableMode == PortableModeFlags.None && !InstallForm.DoSplash())
                {
                    return;
                }
                // The warning runs only for plain launches while first-time messages are allowed.
                if (commandLine.OtherVerb == null && !(runVerb.NoFirstTimeMessages || Policies.NoFirstTimeMessages))
                {
                    StartupHelper.WarnForOtherSoftware();
                }

                errTag = "2";
                // Only a launch that is not a new instance opens a tracking session and sends
                // version and folder events. A failure while reading the running folder is
                // ignored.
                if (!runVerb.NewInstance)
                {
                    LicenseManager2.Tracker.StartSession();
                    LicenseManager2.Tracker.TrackEvent("Versions", AppInfo.Version.ToString(), Settings.Language.ToString());
                    try
                    {
                        string runningFolder = new DirectoryInfo(AppInfo.ExePath).Parent.Name;
                        LicenseManager2.Tracker.TrackEvent("Hardware", "RunningFolder", runningFolder);
                    }
                    catch
                    { }
                }

                try
                {
                    // The branding folder is removed with its contents at each start; errors are
                    // ignored.
                    var brandingFolder = Settings.GetScreenShotsWithBrandingFolder(false);
                    if (Directory.Exists(brandingFolder))
                    {
                        Directory.Delete(brandingFolder, true);
                    }
                }
                catch { }

                // Uptime in whole minutes by integer division, so 599 s gives 9 and 600 s gives
                // 10. The workspace is shown only past 9 minutes or when uptime is unknown, and
                // never for restarts, hidden-workspace runs or capture verbs.
                int? minutesSinceBoot = StartupHelper.GetUptimeSeconds() / 60;
                errTag = "3";
                bool showWorkspace = !runVerb.Restarted && !runVerb.HideWorkspace && (!minutesSinceBoot.HasValue || minutesSinceBoot.Value > 9) && commandLine.CaptureVerbValue == null;
                Workspace = new SystrayForm(showWorkspace);

                Installer.EnsurePackagedBrowserIntegration();
                errTag = "4";
                // && binds tighter than ||. A sideloaded package checks for updates when updates
                // are on and allowed by policy, or when the activation and license keys are both
                // empty, even if updates are off.
                if (PackageInfo.Current.IsSideloaded)
                {
                    if (Settings.CheckForUpdate && !Policies.NoUpdate ||
                        string.IsNullOrEmpty(Settings.ActivationKey) && string.IsNullOrEmpty(Settings.LicenseKey))
                    {
                        errTag = "5";
                        LicenseManager2.CheckForUpdate(QuateTia.Screenpresso.App.Instance.Settings.CheckForBetaReleasesForce, "App2", false);
                    }
                }
                errTag = "6";
                // command lines
                if (commandLine.CaptureVerbValue != null)
                {
                    // A capture verb runs in place of the run verb. A nonzero result from either
                    // returns before the message loop.
                    if (commandLine.CaptureVerbValue.Execute() != 0)
                    {
                        return;
                    }
                }
                else if (commandLine.RunVerb.Execute() != 0)
                {
                    return;
                }

                errTag = "7";

                // The startup event goes only for plain launches; it is not awaited and its token
                // is never cancelled.
                if (commandLine.OtherVerb == null && commandLine.CaptureVerbValue == null)
                {
                    TelemetryClient.SendAsync(new JObject { ["event"] = "startup" }, new CancellationToken());
                }
                // Nothing past this point reads the parsed command line; later launches parse
                // their own arguments.
                commandLine = null;

                SyncEngineManager.Process();

                errTag = "8";
                // Blocks until the workspace form closes; the shutdown steps below run only after
                // that.
                Application.Run(Workspace);

                errTag = "10";
                logger.Info("OnRun", 10, "exiting", true);
                SyncEngineManager.StopAll();

                // ADB is stopped only when it was initialized this session and the setting asks
                // for it.
                if (AndroidDebugBridge.Initialized && Settings.AndroidKillAdbOnExit)
                {
                    errTag = "11";
                    Installer installer = new Installer(null);
                    AndroidDebugBridge.StopAdb(installer.GetAdbPath());
                }
                errTag = "12";
                // could be changed during the session
                CustomSettings.Save(Settings, false);

                errTag = "13";
                MediaFoundationRecorderHelper.ShutdownMediaFoundation();

                errTag = "14";
                // Hours are truncated: a 2.7-hour session is reported as 2.
                TimeSpan timeSpan = DateTime.UtcNow - startedAt;
                if (LicenseManager2.Tracker.TrackingEnabled)
                {
                    LicenseManager2.Tracker.ValueRanges = new[] { 1, 2, 6, 12, 24, 48, 96 };
                    LicenseManager2.Tracker.TrackValue("Up time", "Up time", (int)timeSpan.TotalHours);
                    System.Threading.Thread.Sleep(300);
                }
            }
            catch (LicenseException licenseException)
            {
                // License errors, whether thrown directly or found as the root of another
                // exception, show a message and are not rethrown. Every other exception is logged
                // and rethrown wrapped with the current errTag.
                XMessageBox.ShowError(null, licenseException.Message, AppInfo.Title);
            }
            catch (Exception ex)
            {
                LicenseException rootLicenseException = ExceptionReportForm.GetRootException(ex) as LicenseException;
                if (rootLicenseException != null)
                {
                    XMessageBox.ShowError(null, rootLicenseException.Message, AppInfo.Title);
                }
                else
                {
                    logger.Exception("OnRun", ex);
                    throw new ScreenStepException("App2", "OnRun", errTag, ex);
                }
            }
            finally
            {
                // if an exception is thrown then the form is not closed and callback not handled
                try
                {
                    // Disposal errors are ignored so ExitHandler is still invoked.
                    if (Workspace != null && !Workspace.IsDisposed)
                    {
                        Workspace.Dispose();
                    }
                }
                catch (Exception)
                {
                }
                ExitHandler?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Handles arguments from a later launch. The request is dropped when there is no live
        /// workspace, it is busy, or the app's workspace handle is not created yet.
        /// </summary>
        protected override void OnRunNextInstance(string[] args)
        {
            try
            {
                logger.StartMethod("OnRunNextInstance", "args", args.ToStringLogger());

                if (Workspace == null || Workspace.IsDisposed)
                {
                    return;
                }

                if (Workspace.Processing || QuateTia.Screenpresso.App.Instance.Workspace?.Created != true)
                {
                    return;
                }

                // Parsing and execution are queued onto the workspace's UI thread; exceptions
                // inside the queued work are logged, not rethrown.
                QuateTia.Screenpresso.App.Instance.Workspace.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        var requestApp = CommandLineResult.Parse(args, out bool abort);
                        if (abort)
                        {
                            return;
                        }

                        // Only a positive verb result closes the workspace. A run verb returning 0
                        // or less falls through to the next branch, so the workspace is shown
                        // unless HideWorkspace is set; a capture verb returning 0 or less shows
                        // nothing.
                        bool b = false;
                        if (requestApp.CaptureVerbValue != null)
                        {
                            if (requestApp.CaptureVerbValue.Execute() > 0)
                            {
                                b = true;
                            }
                        }
                        else if (requestApp.RunVerb != null && requestApp.RunVerb.Execute() > 0)
                        {
                            b = true;
                        }
                        else if (requestApp.RunVerb == null || !requestApp.RunVerb.HideWorkspace)
                        {
                            QuateTia.Screenpresso.App.Instance.Workspace.DisplayWorkspace("OnRunNextInstance");
                        }

                        if (b)
                        {
                            QuateTia.Screenpresso.App.Instance.Workspace.InvokeClose();
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Exception("OnRunNextInstance2", ex);
                    }
                }));
            }
            catch (InvalidOperationException invalidOpEx)
            {
                // handle is not yet created?
                logger.Exception("OnRunNextInstance1", invalidOpEx);
            }
            catch (Exception nextInstanceEx)
            {
                logger.Exception("OnRunNextInstance", nextInstanceEx);
                // Anything other than InvalidOperationException is logged and rethrown wrapped,
                // with an empty stage tag.
                throw new ScreenStepException("App2", "OnRunNextInstance", string.Empty, nextInstanceEx);
            }
        }
    }
}
