using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ImageEditing;
using ImageEditor;
using Newtonsoft.Json.Linq;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // Sharing and synchronisation through the destinations that run locally.
    public class SharingTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "qt-sharing-" + Guid.NewGuid().ToString("N"));

        public SharingTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        // A workspace linked to a folder copy account takes the account folder's files.
        [Fact]
        public void FolderSyncCopiesAccountFilesIntoWorkspace()
        {
            LicenseManager2.Init();
            string source = Dir("account");
            string workspace = Dir("workspace");
            File.WriteAllText(Path.Combine(source, "a.png"), "aa");
            File.WriteAllText(Path.Combine(source, "b.txt"), "bbb");
            var engine = Detached(() => new FileCopySyncEngine(new WorkspaceSettings(workspace) { SyncSettings = new SyncSettings() },
                new FileCopyAccount { Identifier = source, Folder = source }));

            engine.SynchronizeFolder(null);

            Assert.True(engine.Join(10000));
            Assert.Equal("aa", File.ReadAllText(Path.Combine(workspace, "a.png")));
            Assert.Equal("bbb", File.ReadAllText(Path.Combine(workspace, "b.txt")));
        }

        // Cloud sync: the list names one file, whose download finds no server (no
        // answer); the run ends with that network error. The list comes through the proxy setting's
        // tunnel under a certificate made here with openssl.
        [Fact]
        public void CloudSyncEndsWithTheNetworkErrorOfAFailedDownload()
        {
            Process.Start(new ProcessStartInfo("sh", "-c \"openssl req -x509 -newkey rsa:2048 -nodes -subj /CN=api.sharecloud.example -days 1 -keyout k.pem -out c.pem && openssl pkcs12 -export -legacy -inkey k.pem -in c.pem -passout pass: -out site.pfx\"") { UseShellExecute = false, WorkingDirectory = folder }).WaitForExit();
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            var app = new StartupApplication { Settings = CustomSettings.Create(false) };
            app.Settings.ProxySettings.SetProxySettings(false, "http://" + proxy.LocalEndpoint, true, null, null);
            RemoteCertificateValidationCallback validation = ServicePointManager.ServerCertificateValidationCallback;
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            var engine = Detached(() => new SpCloudSyncEngine(new WorkspaceSettings(Dir("workspace")) { SyncSettings = new SyncSettings() }, new SpCloudAccount { SyncLicenseAgreed = true }));
            var ended = new TaskCompletionSource<Exception>();
            engine.StatusChanged += (sender, e) => { if (!e.Running) ended.TrySetResult(e.Exception); };
            try
            {
                WithApp(app, () =>
                {
                    engine.SynchronizeFolder(null);
                    Task<TcpClient> accepted = proxy.AcceptTcpClientAsync();
                    Assert.True(accepted.Wait(20000), "no request reached the proxy");
                    using (TcpClient client = accepted.Result)
                    {
                        var reader = new StreamReader(client.GetStream());
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        byte[] connected = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                        client.GetStream().Write(connected, 0, connected.Length);
                        using (var tls = new SslStream(client.GetStream()))
                        {
                            tls.AuthenticateAsServer(new X509Certificate2(Path.Combine(folder, "site.pfx"), ""));
                            var request = new StreamReader(tls);
                            while (!string.IsNullOrEmpty(request.ReadLine())) { }
                            string list = "{\"status\":0,\"entries\":[{\"length\":1,\"url\":\"http://127.0.0.1:1/a.png\"}]}";
                            byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + list.Length + "\r\nConnection: close\r\n\r\n" + list);
                            tls.Write(answer, 0, answer.Length);
                        }
                    }
                    Assert.True(ended.Task.Wait(20000));
                });
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = validation;
                proxy.Stop();
            }

            Assert.IsType<WebException>(ended.Task.Result);
        }

        // Folder copy, shared automatically as after a capture (SharingAutoClose): the
        // dialog sends once it is shown, copies both images into the account's folder, records the
        // folder in the sharing history and closes itself.
        [Fact]
        public void FolderCopyAutoShareCopiesFilesAndRecordsHistory()
        {
            LicenseManager2.Init();
            string target = Dir("target");
            string[] files = { Png("one.png"), Png("two.png") };
            var account = new FileCopyAccount { Identifier = target, Folder = target };
            var app = new StartupApplication { Settings = CustomSettings.Create(false) };
            app.Settings.SharingAutoClose = true;

            WithApp(app, () => RunBounded(() => account.Execute(files, null)));

            Assert.Equal(new[] { "one.png", "two.png" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
            SharingWorkspaceGroup group = app.Settings.SharingHistory.Items.Single();
            Assert.Equal(CustomSettings.ShareActionType.FileCopy, group.SharingType);
            Assert.Equal(files, group.Filepaths);
            Assert.Equal(target, group.Items.Single().Content);
            // The history window lists the link.
            WithApp(app, () =>
            {
                using (var history = new SharingHistoryForm())
                {
                    Assert.Contains(Descendants(history).OfType<LinkLabel>(), link => link.Text == target);
                }
            });
        }

        // Amazon S3: the upload's worker sends its request through the proxy setting that
        // the start applies (S3 itself is not reachable here; the request arrives at the proxy).
        [Fact]
        public void S3UploadGoesThroughProxySetting()
        {
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            IWebProxy previous = UseProxy(proxy);
            var uploader = Detached(() => new S3Uploader { AccessKey = "AKID", SecretAccessKey = "secret", Region = "eu-west-1", BucketName = "shots" });
            string requestLine = null;
            try
            {
                uploader.StartUpload(new[] { Png("one.png") }, "/", null);
                Task<TcpClient> accepted = proxy.AcceptTcpClientAsync();
                Assert.True(accepted.Wait(20000), "no request reached the proxy");
                using (TcpClient client = accepted.Result)
                {
                    requestLine = new StreamReader(client.GetStream()).ReadLine();
                }
                uploader.CancelOperation(5000);
            }
            finally
            {
                WebRequest.DefaultWebProxy = previous;
                proxy.Stop();
            }

            Assert.Equal("CONNECT shots.s3.eu-west-1.amazonaws.com:443 HTTP/1.1", requestLine);
        }

        // Adding an Amazon S3 account: the dialog opens with Connect in place of the bucket
        // list and OK off; a Connect that fails (here the proxy answers 502, as with no network)
        // marks Connect and leaves OK off, so no untested account can be saved.
        [Fact]
        public void S3AccountDialogKeepsOkOffUntilConnected()
        {
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            Task.Run(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                {
                    new StreamReader(client.GetStream()).ReadLine();
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 502 Bad Gateway\r\nContent-Length: 0\r\n\r\n");
                    client.GetStream().Write(answer, 0, answer.Length);
                }
            });
            IWebProxy previous = UseProxy(proxy);
            var states = new List<string>();
            string error = null;
            AmazonAccount account = null;
            try
            {
                RunBounded(() =>
                {
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (sender, e) =>
                        {
                            AmazonAccountForm form = Application.OpenForms.OfType<AmazonAccountForm>().FirstOrDefault();
                            if (form == null)
                                return;
                            timer.Stop();
                            Func<string> state = () => NonPublic.Field<ComboBox>(form, "cmbBucketName").Visible + " "
                                + NonPublic.Field<Control>(form, "btnConnect").Visible + " " + NonPublic.Field<Control>(form, "btnOK").Enabled;
                            states.Add(state());
                            form.AccessKey = "AKID";
                            form.SecretAccessKey = "secret";
                            form.Region = "eu-west-1";
                            NonPublic.Call(form, "BtnConnect_Click", form, EventArgs.Empty);
                            error = NonPublic.Field<ErrorProvider>(form, "erpError").GetError(NonPublic.Field<Control>(form, "btnConnect"));
                            states.Add(state());
                            form.Close();
                        };
                        timer.Start();
                        account = AmazonAccount.CreateAccount(null);
                    }
                });
            }
            finally
            {
                WebRequest.DefaultWebProxy = previous;
                proxy.Stop();
            }

            Assert.Equal(new[] { "False True False", "False True False" }, states);
            Assert.NotEmpty(error);
            Assert.Null(account);
        }

        // Google Drive: when the folder listing fails, the picker shows the error as a
        // line the user can pick; the picker then gives no folder id, so sending uses the
        // account's saved folder instead of failing.
        [Fact]
        public void DrivePickerErrorLineGivesNoFolderId()
        {
            using (var picker = new DriveSharingUc())
            {
                picker.CreateControl();
                typeof(DriveSharingUc).GetField("helper", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(picker, Detached(() => new SettingsForms.DriveHelper("user")));
                NonPublic.Call(picker, "DriveHelper_StatusChanged", null, new RalreTro.XAsync.XStatusChangedEventArgs(new WebException("offline"), false, null));
                TreeView tree = NonPublic.Field<TreeView>(picker, "treeViewFolder");

                tree.SelectedNode = tree.Nodes[0];

                Assert.Equal("offline", tree.SelectedNode.Text);
                Assert.Null(picker.SelectedFolderId);
            }
        }

        // Run program: the account starts its program once per file ({file}). It does not
        // wait here: a run longer than half a second opens a progress dialog, and the waiting runs
        // are covered through ProgramRunner below.
        [Fact]
        public void RunProgramAccountStartsProgramWithEachFile()
        {
            LicenseManager2.Init();
            string log = Path.Combine(folder, "log.txt");
            string[] files = { Write("a b.txt", "x"), Write("c.txt", "y") };
            var account = new RunProgramAccount { Identifier = "Lister", WaitForExit = false, ProgramPath = Script("list.sh", "echo \"$1\" >> \"" + log + "\"") };
            // The start needs the console code page from the Win32 stand-in; without it Execute
            // would report the failure in a message box.
            Assert.NotNull(ProgramRunner.CreateStartInfo(account.ProgramPath, string.Empty));

            RunBounded(() => account.Execute(files, null));

            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(files, File.ReadAllLines(log).OrderBy(line => line));
        }

        // The run program's rules: one run for {files}, a failing exit code stops the runs, a
        // slow program is stopped at the timeout, and the clipboard takes the pattern's group.
        [Fact]
        public void ProgramRunnerStopsOnFailureAndTimeout()
        {
            string[] files = { Path.Combine(folder, "a.png"), Path.Combine(folder, "b.png") };
            Assert.Single(ProgramRunner.ExpandTemplate("-x {files}", files));
            Assert.Equal(2, ProgramRunner.ExpandTemplate(RunProgramAccount.DefaultArguments, files).Count);

            string fail = Script("fail.sh", "echo ran\necho broken >&2\nexit 3");
            ProgramRunner.RunResult failed = ProgramRunner.Run(fail, ProgramRunner.ExpandTemplate("{file}", files), TimeSpan.FromSeconds(10), CancellationToken.None);
            Assert.Equal(3, failed.ExitCode);
            Assert.Equal("ran", failed.Output.ToString().Trim());
            Assert.False(failed.Succeeded);

            string slow = Script("slow.sh", "exec sleep 10");
            ProgramRunner.RunResult timedOut = ProgramRunner.Run(slow, new[] { "" }, TimeSpan.FromMilliseconds(300), CancellationToken.None);
            Assert.True(timedOut.TimedOut);

            Assert.Equal("https://x/1" + Environment.NewLine + "https://x/2", ProgramRunner.ExtractMatches("url: https://x/1\nurl: https://x/2\n", @"url: (\S+)"));
        }

        // Script: a script file is read with its header and its Execute gets the files.
        [Fact]
        public void ScriptAccountCompilesAndRunsScript()
        {
            string log = Path.Combine(folder, "script.txt").Replace("\\", "\\\\");
            string source = Write("Lister.cs",
                "//@Name=Lister " + Guid.NewGuid().ToString("N") + "\n//@SupportedMedias=3\n//@MaxExecutionTime=30\n" +
                "public class Lister { public void Execute(string[] files, object parent) { System.IO.File.WriteAllLines(\"" + log + "\", files); } }\n");
            ScriptAccount account = ScriptAccount.Load(source);
            string[] files = { Path.Combine(folder, "a.png") };

            account.Execute(files, null);

            Assert.Equal(MediaType.Image | MediaType.Video, account.SupportedMedias);
            Assert.Equal(files, File.ReadAllLines(Path.Combine(folder, "script.txt")));
        }

        [Fact]
        public void ScriptAccountRefusesNamelessOrBrokenScript()
        {
            Assert.Throws<InvalidDataException>(() => ScriptAccount.Load(Write("x.cs", "public class X {}\n")));

            var broken = new ScriptAccount { Identifier = "Broken " + Guid.NewGuid().ToString("N"), Body = "public class X { void" };
            var error = Assert.Throws<ApplicationException>(() => broken.Execute(new[] { "a.png" }, null));
            Assert.Contains("Compilation error", error.Message);
        }

        // FTP: the FTP sending control's client uploads into a folder and lists it,
        // against a small FTP server on the loopback address.
        [Fact]
        public void FtpClientUploadsAndLists()
        {
            using (var server = new LoopbackFtpServer())
            {
                var client = Detached(() => new FtpClient(false, "ftp://" + server.Host + "/", "user", "secret"));
                string file = Write("shot.png", "png-bytes");

                Assert.Equal("shots/shot.png", client.Upload(file, "/shots/"));
                List<FtpClient.FtpFileInfo> entries = client.ListFolder("shots");

                Assert.Equal("png-bytes", server.Received["shot.png"]);
                Assert.Equal(new[] { "my shot.png", "sub" }, entries.Select(e => e.Filename));
                Assert.Equal(FtpClient.FtpFileInfo.DirectoryEntryTypes.Directory, entries[1].FileType);
                Assert.Equal("user", server.User);
            }
            Assert.Throws<NotSupportedException>(() => Detached(() => new FtpClient(true, "host", "u", "p")));
        }

        // OneDrive: a folder listing cancelled in the sharing dialog (Cancel, or Send while
        // the tree loads) leaves the service able to make its next request.
        [Fact]
        public void OneDriveRequestsWorkAfterCancelledListing()
        {
            var service = Detached(() => new OneDriveService(new GraphStandIn(), token => Task.FromResult("token")));
            service.BeginScanDirectory("/", null);
            service.CancelOperation(5000);
            for (int i = 0; i < 100 && service.Running; i++)
            {
                Thread.Sleep(50);
            }

            Assert.False(service.Running);
            Assert.Equal("drive-1", service.GetAccountInfo().Id);
        }

        // OneDrive sync folder: the saved folder "/Old/B" is gone, so the walk ends on the
        // root; expanding another folder later must not pick up the walk and change the setting.
        [Fact]
        public void OneDriveSyncFolderWalkEndsWhenSavedFolderIsGone()
        {
            var settings = new SyncSettingsOneDrive { RemoteFolderPath = "/Old/B" };
            var chosen = new List<string>();
            RunBounded(() =>
            {
                using (var control = new ImageEditor.OneDriveSyncPropertiesUserControl(new OneDriveAccount(), settings))
                {
                    control.CreateControl();
                    TreeNode root = NonPublic.Field<TreeView>(control, "treeViewFolder").Nodes[0];
                    // The listing the root started fails at once (no sign-in here) and is let end.
                    var service = NonPublic.Field<OneDriveService>(control, "oneDriveService");
                    for (int i = 0; i < 100 && service.Running; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }

                    Listed(control, root, "New");
                    chosen.Add(settings.RemoteFolderPath);
                    Listed(control, root.Nodes.Cast<TreeNode>().Single(n => n.Text == "New"), "B");
                    chosen.Add(settings.RemoteFolderPath);
                }
            });

            Assert.Equal(new[] { "/", "/" }, chosen);
        }

        // Twitter: OAuth 1.0 signs RFC 3986 escapes, with upper-case hex and '~' left bare.
        [Fact]
        public void OAuthEscapesAsRfc3986()
        {
            Assert.Equal("a%2Fb%20c%3D~%28%29", OAuthClient.EscapeRfc3986("a/b c=~()"));
        }

        // Linear: the description goes into the issue request as a JSON string holding the
        // document; a typed quote, backslash and line break under the file's line keep the request
        // readable and reach the issue as typed.
        [Fact]
        public void LinearIssueDescriptionKeepsTypedText()
        {
            string typed = "Click \"Save\" in C:\\Work" + Environment.NewLine + "then close";
            string data = (string)typeof(SettingsForms.LinearHelper).GetMethod("FormatDescription", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "notes.txt" + Environment.NewLine + typed, new[] { new UploadAsset(Write("notes.txt", "x")) } });

            JToken document = JToken.Parse((string)JToken.Parse("\"" + data + "\""));
            Assert.Equal(new[] { "file", "text" }, document["content"].Select(node => (string)node["type"]));
            Assert.Equal(typed, (string)document["content"][1]["text"]);
        }

        // The history keeps the 40 newest shares, newest first, and is kept with the settings.
        [Fact]
        public void SharingHistoryKeepsNewestAndSurvivesSettingsFile()
        {
            var settings = new CustomSettings();
            for (int i = 0; i < 43; i++)
            {
                var group = new SharingWorkspaceGroup(new DateTime(2020, 1, 1).AddDays(i), CustomSettings.ShareActionType.FileCopy, "acc", new[] { "f" + i + ".png" }, "d" + i);
                group.Items.Add(new SharingHistoryEntry("f" + i + ".png", "https://example.test/" + i, null));
                settings.SharingHistory.Add(group);
            }
            Assert.Equal(40, settings.SharingHistory.Items.Count);

            CustomSettings loaded = SaveAndLoad(settings);

            List<SharingWorkspaceGroup> items = loaded.SharingHistory.Items;
            Assert.Equal(40, items.Count);
            Assert.Equal("d42", items[0].Description);
            Assert.Equal("d3", items[39].Description);
            Assert.Equal("https://example.test/42", items[0].Items.Single().Content);
            Assert.Equal(new[] { "f42.png" }, items[0].Filepaths);
        }

        // Configured accounts are written to the settings file and read back as their own
        // classes with their settings.
        [Fact]
        public void SharingAccountsSurviveSettingsFile()
        {
            var settings = new CustomSettings();
            settings.SharingAccounts = new List<SharingAccount>
            {
                new FileCopyAccount { Identifier = "/backup", Folder = "/backup", CreateArchive = true, AutoRun = true },
                new RunProgramAccount { Identifier = "Tool", ProgramPath = "/usr/bin/tool", WaitForExit = false, TimeoutSeconds = 5 },
                new ScriptAccount { Identifier = "Script", Body = "class X {}", CSharp = false }
            };

            List<SharingAccount> accounts = SaveAndLoad(settings).SharingAccounts;

            var copy = Assert.IsType<FileCopyAccount>(accounts[0]);
            Assert.True(copy.CreateArchive && copy.AutoRun && copy.Created);
            Assert.Equal("/backup", copy.Folder);
            var run = Assert.IsType<RunProgramAccount>(accounts[1]);
            Assert.Equal("/usr/bin/tool", run.ProgramPath);
            Assert.False(run.WaitForExit);
            Assert.Equal(5, run.TimeoutSeconds);
            Assert.Equal(RunProgramAccount.DefaultArguments, run.Arguments);
            var script = Assert.IsType<ScriptAccount>(accounts[2]);
            Assert.False(script.CSharp);
            Assert.Equal("class X {}", script.Body);
        }

        // A synced workspace's database of files is written with the settings and read back.
        [Fact]
        public void SyncDatabaseSurvivesSettingsFile()
        {
            var stamp = new DateTime(2024, 5, 6, 7, 8, 9);
            var drive = new SyncSettingsDrive { Files = new Dictionary<string, SyncSettingsDrive.DriveSyncFile> { { "id1", new SyncSettingsDrive.DriveSyncFile { ID = "id1", RelativeFilePath = "a.png", TimeStamp = stamp } } } };
            var dropbox = new SyncSettingsDropbox { Files = new Dictionary<string, SyncSettingsDropbox.DropboxSyncFile> { { "b.png", new SyncSettingsDropbox.DropboxSyncFile { TimeStamp = stamp } } } };
            var settings = new CustomSettings();
            settings.WorkspaceSettings.Add(new WorkspaceSettings(folder) { SyncSettings = drive });
            settings.WorkspaceSettings.Add(new WorkspaceSettings(folder) { SyncSettings = dropbox });

            WorkspaceSettingsCollection loaded = SaveAndLoad(settings).WorkspaceSettings;

            SyncSettingsDrive.DriveSyncFile file = Assert.IsType<SyncSettingsDrive>(loaded[1].SyncSettings).Files["id1"];
            Assert.Equal("a.png", file.RelativeFilePath);
            Assert.Equal(stamp, file.TimeStamp);
            Assert.Equal(stamp, Assert.IsType<SyncSettingsDropbox>(loaded[2].SyncSettings).Files["b.png"].TimeStamp);
        }

        private CustomSettings SaveAndLoad(CustomSettings settings)
        {
            string path = Path.Combine(folder, "settings.xml");
            Assert.True(CustomSettings.Save(settings, path, false));
            return CustomSettings.Load(path, "test");
        }

        private string Dir(string name)
        {
            return Directory.CreateDirectory(Path.Combine(folder, name)).FullName;
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        private string Png(string name)
        {
            string path = Path.Combine(folder, name);
            using (var bitmap = new Bitmap(40, 30))
            {
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        // A folder listing of the OneDrive service ends with these subfolders of the node.
        private static void Listed(Control control, TreeNode node, params string[] folders)
        {
            var items = folders.Select(name => new OneDriveService.OneDriveItem { Name = name, Folder = new OneDriveService.OneDriveFolderFacet { ChildCount = 1 } }).ToList();
            NonPublic.Call(control, "OneDriveService_StatusChanged", null, new QuateTia.RalreTro.XAsync.XStatusChangedEventArgs(false, false, items, node));
        }

        // App.Main sets App.Instance, which the sharing dialogs read; it is put back after.
        private static void WithApp(StartupApplication app, Action action)
        {
            PropertyInfo instance = typeof(App).GetProperty("Instance");
            object previous = instance.GetValue(null);
            instance.SetValue(null, app);
            try
            {
                action();
            }
            finally
            {
                instance.SetValue(null, previous);
            }
        }

        private string Script(string name, string body)
        {
            string path = Write(name, "#!/bin/sh\n" + body + "\n");
            VideoTests.Chmod(path);
            return path;
        }

        // The start's proxy setting, pointed at the listener; returns the proxy it replaces.
        private static IWebProxy UseProxy(TcpListener proxy)
        {
            var settings = new ProxySettings();
            settings.SetProxySettings(false, "http://" + proxy.LocalEndpoint, true, null, null);
            IWebProxy previous = WebRequest.DefaultWebProxy;
            ProxySettings.ConfigureStaticProxy(settings);
            return previous;
        }

        // XAsync registers an operation with the creating thread's context and never ends it; the
        // test runner waits for such operations, so the workers are made outside its context.
        private static T Detached<T>(Func<T> create)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return create();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        // A failure of Execute opens a message box; the bound keeps such a failure from blocking.
        // The run gets its own thread's synchronization context, as a WinForms thread has on
        // Windows: Mono sends every WinForms context to the thread that made the first one, which
        // in a test run is an earlier test's thread, and the dialog's workers would report nowhere.
        private static void RunBounded(Action action)
        {
            Exception error = null;
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            var thread = new Thread(() =>
            {
                try
                {
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(new ThreadContext());
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            bool returned = thread.Join(20000);
            WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
            Assert.True(returned, "Execute did not return (a dialog opened)");
            Assert.Null(error);
        }

        internal sealed class ThreadContext : SynchronizationContext
        {
            private readonly Control control = new Control();

            public ThreadContext()
            {
                control.CreateControl();
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                control.Invoke(d, state);
            }
        }

        // Microsoft Graph as the OneDrive service sees it: a folder listing that waits until it is
        // cancelled, and the drive.
        private sealed class GraphStandIn : HttpMessageHandler
        {
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                cancellationToken.ThrowIfCancellationRequested();
                if (request.RequestUri.AbsolutePath.EndsWith("/children"))
                {
                    await Task.Delay(Timeout.Infinite, cancellationToken);
                }
                return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{\"id\":\"drive-1\"}") };
            }
        }

        // Just enough of an FTP server for passive uploads and listings, on the loopback address.
        private sealed class LoopbackFtpServer : IDisposable
        {
            private readonly TcpListener control = new TcpListener(IPAddress.Loopback, 0);
            private readonly Thread thread;

            public LoopbackFtpServer()
            {
                control.Start();
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public string Host => IPAddress.Loopback + ":" + ((IPEndPoint)control.LocalEndpoint).Port;

            public Dictionary<string, string> Received { get; } = new Dictionary<string, string>();

            public string User { get; private set; }

            public void Dispose()
            {
                control.Stop();
                thread.Join(2000);
            }

            private void Serve()
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = control.AcceptTcpClient())
                        {
                            client.ReceiveTimeout = 5000;
                            Session(client.GetStream());
                        }
                    }
                }
                catch (Exception)
                {
                    // Stopped, or the client went away.
                }
            }

            private void Session(NetworkStream stream)
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                TcpListener data = null;
                writer.WriteLine("220 ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int space = line.IndexOf(' ');
                    string command = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                    string argument = space < 0 ? string.Empty : line.Substring(space + 1);
                    switch (command)
                    {
                        case "USER": User = argument; writer.WriteLine("331 password"); break;
                        case "PASS": writer.WriteLine("230 logged in"); break;
                        case "PWD": writer.WriteLine("257 \"/\""); break;
                        case "CWD": writer.WriteLine("250 ok"); break;
                        case "PASV":
                            data = new TcpListener(IPAddress.Loopback, 0);
                            data.Start();
                            int port = ((IPEndPoint)data.LocalEndpoint).Port;
                            writer.WriteLine("227 passive (" + string.Join(",", IPAddress.Loopback.GetAddressBytes()) + "," + (port >> 8) + "," + (port & 255) + ")");
                            break;
                        case "STOR":
                        case "LIST":
                        case "NLST":
                            writer.WriteLine("150 opening");
                            using (TcpClient transfer = data.AcceptTcpClient())
                            {
                                NetworkStream channel = transfer.GetStream();
                                if (command == "STOR")
                                {
                                    Received[argument.Split('/').Last()] = new StreamReader(channel).ReadToEnd();
                                }
                                else
                                {
                                    byte[] listing = Encoding.ASCII.GetBytes("drwxr-xr-x 1 o g 0 Jan 1 00:00 .\r\n-rw-r--r-- 1 o g 9 Jan 1 00:00 my shot.png\r\ndrwxr-xr-x 1 o g 0 Jan 1 00:00 sub\r\n");
                                    channel.Write(listing, 0, listing.Length);
                                }
                            }
                            data.Stop();
                            writer.WriteLine("226 done");
                            break;
                        case "QUIT": writer.WriteLine("221 bye"); return;
                        case "EPSV": writer.WriteLine("500 not here"); break;
                        default: writer.WriteLine("200 ok"); break;
                    }
                }
            }
        }
    }
}
