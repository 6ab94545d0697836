using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.IO.Pipes;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ImageEditor;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // Start and single instance: StartupApplication.Run and the api pipe that a later
    // launch talks to. Tests using the api pipe name share one collection so they never run at once.
    [Collection("ApiPipe")]
    public class StartTests
    {
        static string ApiPipeName => PipeNames.BuildPipeName(ApiService.Api);

        // The pipe server as SingleInstanceHost.StartPipeServer creates it; the handler records what
        // arrives and answers as the host does.
        static XNamedPipeServer StartServer(Action<string[]> received)
        {
            var server = new XNamedPipeServer(ApiPipeName, true);
            server.Listen(false, (byte[] data, out byte[] response) =>
            {
                ApiRequest.TryDeserialize(data, out ApiRequest request);
                received(request?.Args);
                response = new ApiResponse().Serialize();
                return true;
            }, null);
            return server;
        }

        // Runs code that may show a message box on its own STA thread and closes the boxes of that thread.
        static T WithMessageBoxesClosed<T>(Func<T> code)
        {
            T result = default(T);
            Exception error = null;
            var thread = new Thread(() =>
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms)
                        {
                            if (!form.InvokeRequired)
                            {
                                form.Close();
                                break;
                            }
                        }
                    };
                    timer.Start();
                    try { result = code(); }
                    catch (Exception ex) { error = ex; }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000), "a dialog stayed open");
            if (error != null)
                throw new Exception("failed", error);
            return result;
        }

        [Fact]
        public void SecondLaunchWithQuitHandsItsArgsToTheRunningCopy()
        {
            string[] got = null;
            using (var arrived = new ManualResetEventSlim())
            using (StartServer(args => { got = args; arrived.Set(); }))
            using (var app = new StartupApplication())
            {
                Assert.Equal(RunVerb.ForwardToRunningCopy, app.Run(new[] { "--quit" }));
                Assert.True(arrived.Wait(5000));
            }
            Assert.Equal(new[] { "--quit" }, got);
        }

        [Fact]
        public void RemoteRunCommandReportsWhenNoCopyIsRunning()
        {
            Exception e = SingleInstanceHost.RemoteRunCommand(new[] { "--hideworkspace" }, true);

            Assert.NotNull(e);
        }

        [Fact]
        public void RemoteRunCommandDeliversTheArgs()
        {
            string[] got = null;
            using (var arrived = new ManualResetEventSlim())
            using (StartServer(args => { got = args; arrived.Set(); }))
            {
                Assert.Null(SingleInstanceHost.RemoteRunCommand(new[] { "run", "--hideworkspace" }, false));
                Assert.True(arrived.Wait(5000));
            }
            Assert.Equal(new[] { "run", "--hideworkspace" }, got);
        }

        sealed class Host : SingleInstanceHost
        {
            protected override int OnInitialize(string[] args) => 0;
            protected override void OnRun() { }
            protected override void OnRunNextInstance(string[] args) { }
        }

        [Fact]
        public void TheHostAnswersAnUnreadableRequestWithInvalidRequest()
        {
            using (var host = new Host())
            {
                // StartServer would look for other copies among this machine's processes (and stop
                // them), so only its last step is taken here.
                typeof(SingleInstanceHost).GetMethod("StartPipeServer", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(host, new object[] { true });
                Assert.True(host.IsServerRunning);

                using (var client = new XNamedPipeClient(ApiPipeName, false))
                {
                    client.Connect(3000);
                    ApiResponse response = ApiResponse.Deserialize(client.Write(Encoding.ASCII.GetBytes("{not json")));

                    Assert.Equal("Invalid request.", response.ErrorMessage);
                }
            }
        }

        [Fact]
        public void ArgsFromTheFilesAbortTheStart()
        {
            using (var app = new StartupApplication())
            {
                Assert.Equal(-1, app.Run(new[] { "Files", "a.png" }));
            }
        }

        [Fact]
        public void HelpIsShownAndEndsTheStart()
        {
            int rc = WithMessageBoxesClosed(() =>
            {
                using (var app = new StartupApplication())
                    return app.Run(new[] { "--help" });
            });

            Assert.Equal(-1, rc);
        }

        // The log: pairs given after a step are written as name=value, and entries logged after
        // Application_ThreadException's Flush(false, true) still reach the file.
        [Fact]
        public void TheLogWritesStepPairsAndKeepsWritingAfterAnError()
        {
            string old = XLogger.LogFilePath;
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            try
            {
                XLogger.LogFilePath = path;
                var logger = new XLogger("StartTests");
                logger.Info("KillOtherInstances", 1, new object[] { "screenpressoInstances.Count", 2 });
                XLogger.Flush(false, true);
                logger.Info("OnRunNextInstance", 2, new object[] { "args", "--quit" });

                string text = File.ReadAllText(path);
                Assert.Contains("StartTests.KillOtherInstances #1 screenpressoInstances.Count=2", text);
                Assert.Contains("StartTests.OnRunNextInstance #2 args=--quit", text);
            }
            finally
            {
                XLogger.LogFilePath = old;
                File.Delete(path);
            }
        }

        // A client that leaves before its reply must not end the listening of the api pipe.
        [Fact]
        public void ThePipeServerGoesOnAfterAClientLeftBeforeItsReply()
        {
            string name = "start_tests_" + Guid.NewGuid().ToString("N");
            using (var clientGone = new ManualResetEventSlim())
            using (var server = new XNamedPipeServer(name, true))
            {
                server.Listen(false, (byte[] data, out byte[] response) =>
                {
                    clientGone.Wait(5000);
                    response = data;
                    return true;
                }, null);
                using (var first = new NamedPipeClientStream(".", name, PipeDirection.InOut))
                {
                    first.Connect(3000);
                    // One request frame (kind 1, length 1, payload) as XPipeBase writes it.
                    first.Write(new byte[] { 1, 1, 0, 0, 0, 7 }, 0, 6);
                    first.Flush();
                }
                clientGone.Set();
                using (var second = new XNamedPipeClient(name, true))
                {
                    second.Connect(3000);
                    Task<byte[]> reply = Task.Run(() => second.Write(new byte[] { 8 }));

                    Assert.True(reply.Wait(5000), "the server stopped listening");
                    Assert.Equal(new byte[] { 8 }, reply.Result);
                }
            }
        }

        // The error report: when the dialog's own loop ends in an exception, the report is shown
        // again on a new form instead of failing on the one still counted as modal.
        [Fact]
        public void TheErrorReportIsShownAgainAfterItsLoopFailed()
        {
            int shownAfterTheFailure = 0;
            var thread = new Thread(() =>
            {
                bool failed = false;
                using (var failing = new System.Windows.Forms.Timer { Interval = 300 })
                using (var closing = new System.Windows.Forms.Timer { Interval = 500 })
                {
                    failing.Tick += (s, e) =>
                    {
                        failing.Stop();
                        failed = true;
                        throw new InvalidOperationException("in the report's loop");
                    };
                    closing.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms.OfType<ExceptionReportForm>().Where(form => form.Visible).ToArray())
                        {
                            if (failed)
                                shownAfterTheFailure++;
                            form.Close();
                        }
                    };
                    failing.Start();
                    closing.Start();
                    ExceptionReportForm.ShowException(null, new ApplicationException("boom"), "StartTests");
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000), "a dialog stayed open");

            Assert.Equal(1, shownAfterTheFailure);
        }

        // App.Instance as App.Main sets it, with the built-in default settings, and the usage tracker as
        // LicenseManager2.Init makes it (tracking off; the licence is not read); both are put back after.
        internal static T WithApp<T>(Func<StartupApplication, T> code)
        {
            PropertyInfo instance = typeof(App).GetProperty("Instance");
            FieldInfo tracker = typeof(LicenseManager2).GetField("internalTracker", BindingFlags.NonPublic | BindingFlags.Static);
            StartupApplication previous = App.Instance;
            LiveUpdateTracker previousTracker = LicenseManager2.Tracker;
            var app = new StartupApplication { Settings = CustomSettings.Create(false), Policies = Policies.Load() };
            instance.SetValue(null, app);
            tracker.SetValue(null, previousTracker ?? new LiveUpdateTracker(CustomSettings.PortableMode, false, "https://stats.vendor.example", "UA-0000000-00", "https://www.vendor.example/binaries/version4.xml", AppInfo.Version, ProxySettings.CreateNewWebRequest, !Policies.NoRoaming) { TrackingEnabled = false });
            try
            {
                return code(app);
            }
            finally
            {
                instance.SetValue(null, previous);
                tracker.SetValue(null, previousTracker);
            }
        }

        // Runs the tray form as App.OnRun does; tick runs on a WinForms timer of its message loop, then
        // the form is closed. False when the timer never ticked.
        internal static bool RunTray(Action<SystrayForm> tick)
        {
            return WithApp(app =>
            {
                app.Settings.QuickCaptureWindowVisible = false;
                var thread = new Thread(() =>
                {
                    using (var systray = new SystrayForm(false))
                    using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        typeof(StartupApplication).GetProperty("Workspace").SetValue(app, systray);
                        timer.Tick += (s, e) =>
                        {
                            timer.Stop();
                            tick(systray);
                            systray.Close();
                        };
                        systray.HandleCreated += (s, e) => timer.Start();
                        Application.Run(systray);
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                bool ended = thread.Join(20000);
                AppRestarter.Cancel();
                return ended;
            });
        }

        // The tray form that Application.Run keeps: it must be created (a later launch's
        // arguments are handed to it only then) and, under Mono, the timers tick only once it is. It
        // starts the 2-hour restart timer (AppRestarter).
        [Fact]
        public void TheTrayFormIsCreatedAndTimersTick()
        {
            bool created = false;
            System.Windows.Forms.Timer restart = null;

            Assert.True(RunTray(systray =>
            {
                created = systray.Created;
                restart = (System.Windows.Forms.Timer)typeof(AppRestarter).GetField("timer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            }), "the timer never ticked");
            Assert.True(created);
            Assert.Equal(7200000, restart?.Interval);
        }

        // The first-run splash that InstallForm.DoSplash shows: licence, languages, install.
        [Fact]
        public void TheFirstRunSplashIsShown()
        {
            DialogResult result = WithApp(app => WithMessageBoxesClosed(() =>
            {
                using (var splash = new InstallForm(false))
                    return splash.ShowDialog();
            }));

            Assert.Equal(DialogResult.Cancel, result);
        }

        // A later launch looks for the running copy among the processes (KillOtherInstances). Mono names
        // every other Mono process after the runtime, so their program is read from their command line.
        [Fact]
        public void AnotherMonoProcessIsKnownByItsProgram()
        {
            string launcher = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuateTiaScreenpressoInstall.exe");
            using (Process other = Process.Start(new ProcessStartInfo("mono", "\"" + launcher + "\"") { UseShellExecute = false }))
            {
                try
                {
                    Thread.Sleep(500);
                    string name = (string)typeof(SingleInstanceHost).GetMethod("GetProgramName", BindingFlags.NonPublic | BindingFlags.Static)
                        .Invoke(null, new object[] { Process.GetProcessById(other.Id) });

                    Assert.Equal("quatetiascreenpressoinstall", name);
                }
                finally
                {
                    other.Kill();
                }
            }
        }
    }
}
