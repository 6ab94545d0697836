using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using ImageEditor;
using Newtonsoft.Json.Linq;
using QuateTia.Screenpresso;
using QuateTia.XLicensePulse;
using Xunit;

namespace QuateTia.Tests
{
    // Licence, live update and error reporting / telemetry. No valid key is
    // made here: every key check is asserted to refuse.
    public class LicenceTests
    {
        #region Licence (38, 39)

        [Fact]
        public void WithoutAKeyTheProgramIsFreeAndTheKeyCheckRefuses()
        {
            // With no key stored the program runs as free. Null and whitespace-only text both
            // report Empty, so blank text counts as no key rather than a malformed one.
            Assert.False(LicenseManager2.ValidLicense);
            Assert.Equal(KeyStatus.Empty, LicenseValidator.IsValidKey(null, "test"));
            Assert.Equal(KeyStatus.Empty, LicenseValidator.IsValidKey(" \r\n", "test"));
            // The online step LicenseManager2 runs for a key refuses an empty one before any server.
            Assert.Throws<EmptyLicenseKeyException>(() => LicenseKeyValidator.ValidateLicenseKey(string.Empty, (ProxySettings)null));
            // The activation-key request also refuses a null key with EmptyLicenseKeyException.
            Assert.Throws<EmptyLicenseKeyException>(() => LicenseKeyRequester.RequestLicenseKeyFromActivationKey(null));
        }

        [Theory]
        [InlineData("no-dot-at-all")]
        [InlineData("!!!.???")]
        [InlineData("eHx5.AAAA")]                 // "x|y": not five fields
        [InlineData("OTl8fHx4fHk=.AAAA")]         // "99|||x|y": no such key type
        [InlineData("MXwyMDIwLTEzfHx4fHk=.AAAA")] // "1|2020-13||x|y": not a yyyyMMdd date
        public void MalformedKeysAreRefusedAsNotAKey(string key)
        {
            // Every kind of damage, from a missing separator dot to a bad date field, ends as
            // InvalidFormat rather than a signature failure. The online validator throws
            // InvalidLicenseException for it, not EmptyLicenseKeyException.
            Assert.Equal(KeyStatus.InvalidFormat, LicenseValidator.IsValidKey(key, "test"));
            Assert.Throws<InvalidLicenseException>(() => LicenseKeyValidator.ValidateLicenseKey(key, (ProxySettings)null));
        }

        [Fact]
        public void AWellFormedKeyWithoutTheIssuersSignatureIsRefusedEverywhere()
        {
            // A payload in the right form for a key without a time limit, signed by nobody, then
            // the same payload with a changed licensee and the first key's signature.
            string payload = "1|20991231||" + LicenseValidator.GetComputerId() + "|Someone";
            // The signature part is 512 bytes that nobody signed. altered appends one character to
            // the licensee, so its payload differs from forged while the signature block stays the
            // same.
            string forged = Convert.ToBase64String(Encoding.UTF8.GetBytes(payload)) + "." + Convert.ToBase64String(new byte[512]);
            string altered = Convert.ToBase64String(Encoding.UTF8.GetBytes(payload + "x")) + "." + Convert.ToBase64String(new byte[512]);

            // The third variant puts a space and a line break inside the base64 payload and still
            // reaches the signature check, so whitespace inside a key does not make it malformed.
            foreach (string key in new[] { forged, altered, forged.Insert(10, " \r\n") })
            {
                Assert.Equal(KeyStatus.InvalidSignature, LicenseValidator.IsValidKey(key, "test"));
                // An unverified key yields nothing through any accessor: GetKeyType falls back to
                // ActivationKey with zero days left, maintenance is Unknown, the licensee is
                // empty, and no build is judged older than maintenance.
                Assert.Equal(XLicenseType.ActivationKey, LicenseValidator.GetKeyType(key, out int daysLeft));
                Assert.Equal(0, daysLeft);
                Assert.Equal(MaintenanceStatus.Unknown, LicenseValidator.GetMaintenanceStatus(key));
                Assert.Equal(string.Empty, LicenseValidator.GetLicensee(key));
                Assert.False(LicenseValidator.IsBuildOlderThanMaintenance(new Version(1, 0), DateTime.Today, key));
                // All three online entry points throw InvalidLicenseException for it: with no
                // proxy, with the key passed as second argument, and the activation-key request.
                Assert.Throws<InvalidLicenseException>(() => LicenseKeyValidator.ValidateLicenseKey(key, (ProxySettings)null));
                Assert.Throws<InvalidLicenseException>(() => LicenseKeyValidator.ValidateLicenseKey(key, key));
                Assert.Throws<InvalidLicenseException>(() => LicenseKeyRequester.RequestLicenseKeyFromActivationKey(key));
            }
        }

        [Fact]
        public void TheLicenceServerIsUnreachableAndTheGraceDateHasPassed()
        {
            // LicenseManager2 only asks the server when its ping answers.
            Assert.False(Installer.CanConnect("http://127.0.0.1:" + Loopback.ClosedPort() + "/api/v1/ping", new ProxySettings()));
            // A free copy may not put off the live update past this date (the build's own date).
            Assert.True(DateTime.Now > AppInfo.GraceExpirationDate);
        }

        [Fact]
        public void ActivationLicIsTakenFromTheFirstCandidateFolderThatHasIt()
        {
            string root = Loopback.NewTempFolder();
            try
            {
                string programData = Path.Combine(root, "data"), programFiles = Path.Combine(root, "pf"), exeFolder = Path.Combine(root, "exe");
                // Candidate paths for the activation file are built under a temp root from the
                // data, program files and exe folders. None exists yet, so FindActivationFile
                // returns null.
                var candidates = FolderPaths.GetCandidatePaths(LicenseManager2.ActivationFileName, programData, programFiles, exeFolder).ToList();
                Assert.Null(LicenseManager2.FindActivationFile(candidates));

                string inExeFolder = Path.Combine(exeFolder, LicenseManager2.ActivationFileName);
                Directory.CreateDirectory(exeFolder);
                File.WriteAllText(inExeFolder, "key");
                // Only the exe folder copy exists, so that is the one returned.
                Assert.Equal(inExeFolder, LicenseManager2.FindActivationFile(candidates));

                // A file in the common data folder (set by an administrator) wins over the exe folder.
                Directory.CreateDirectory(Path.GetDirectoryName(candidates[0]));
                File.WriteAllText(candidates[0], "key");
                Assert.Equal(candidates[0], LicenseManager2.FindActivationFile(candidates));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        #endregion

        #region Live update (40)

        /// <summary>
        /// A version file in the expected shape, with {0} left for the offered version. The release
        /// URL carries surrounding spaces, and there are two download URLs for different framework
        /// values, so the test below checks both trimming and which entry is picked.
        /// </summary>
        const string VersionXml = "<checkforupdate><latestversion><version>{0}</version><builddate>2030-01-31</builddate><downloadsize>1234</downloadsize>"
            + "<releaseurl> https://www.vendor.example/release </releaseurl><releasenotes>https://www.vendor.example/notes</releasenotes>"
            + "<downloadurl framework=\"4.0\">https://www.vendor.example/old.zip</downloadurl>"
            + "<downloadurl framework=\"4.8\">https://www.vendor.example/new.zip</downloadurl></latestversion></checkforupdate>";

        static LiveUpdateTracker NewTracker(string versionUrl, Version current)
        {
            // Builds a tracker for the given version file URL and current version. The remaining
            // arguments are fixed placeholders, with a null stats address.
            return new LiveUpdateTracker(PortableModeFlags.None, false, null, "UA-0000000-00", versionUrl, current, ProxySettings.CreateNewWebRequest, false);
        }

        [Fact]
        public void ANewerVersionInTheVersionFileIsOffered()
        {
            using (var server = new Loopback(request => Loopback.Answer(200, string.Format(VersionXml, "10.2.0.0"))))
            {
                var tracker = NewTracker(server.Url + "binaries/version4.xml", new Version(10, 1, 9, 9));
                VersionInfo offered = null;
                // The offer arrives through NewAvailableVersion, and any failure event fails the
                // test, so a true result alone is not taken as proof.
                tracker.NewAvailableVersion += (s, e) => offered = e.NewVersion;
                tracker.TrackingFailure += (s, e) => Assert.Fail(e.ToString());

                Assert.True(tracker.CheckForUpdateSyncOnUserRequest(server.Url + "binaries/version4.xml"));
                Assert.NotNull(offered);
                Assert.Equal(new Version(10, 2, 0, 0), offered.Version);
                Assert.Equal(new DateTime(2030, 1, 31), offered.BuildDate);
                Assert.Equal(1234, offered.DownloadSize);
                // The spaces around the release URL are gone in the parsed value, and of the two
                // download URLs the 4.8 one is expected.
                Assert.Equal("https://www.vendor.example/release", offered.ReleaseUrl);
                Assert.Equal("https://www.vendor.example/new.zip", offered.DownloadUrlBasedOnCurrentDotNetFrmk);
                Assert.Equal("https://www.vendor.example/notes", offered.ReleaseNotesUri.AbsoluteUri);
                // Exactly one request reached the server, for the version file's path.
                Assert.Equal("/binaries/version4.xml", server.Requests.Single().Path);
                // The connection test accepts the same file.
                Assert.True(UpdateChecker.ValidatePayload(string.Format(VersionXml, "10.2.0.0"), UpdateChecker.ContentKind.Xml));
            }
        }

        [Fact]
        public void TheSameOrAnOlderVersionIsNotOffered()
        {
            using (var server = new Loopback(request => Loopback.Answer(200, string.Format(VersionXml, request.Path.Contains("same") ? "10.10.0.0" : "10.9.0.0"))))
            {
                // No version URL is set on the tracker, so each check below names the file to
                // fetch.
                var tracker = NewTracker(null, new Version(10, 10, 0, 0));
                bool offered = false;
                tracker.NewAvailableVersion += (s, e) => offered = true;

                Assert.False(tracker.CheckForUpdateSyncOnUserRequest(server.Url + "same.xml"));
                // 10.9 is older than 10.10: versions compare by number, not as text.
                Assert.False(tracker.CheckForUpdateSyncOnUserRequest(server.Url + "older.xml"));
                Assert.False(offered);
            }
        }

        [Fact]
        public void WithoutServerOrWithABadFileTheCheckFailsAsALiveUpdateFailure()
        {
            // First comes a refused connection, then a 200 answer whose body is HTML instead of
            // the version file. Each must raise exactly one LiveUpdate failure with a message, and
            // no offer.
            var failures = new List<LiveUpdateTracker.TrackingFailureEventArgs>();
            var tracker = NewTracker(null, new Version(1, 0));
            tracker.TrackingFailure += (s, e) => failures.Add(e);
            tracker.NewAvailableVersion += (s, e) => Assert.Fail("offered");

            var started = DateTime.UtcNow;
            Assert.False(tracker.CheckForUpdateSyncOnUserRequest("http://127.0.0.1:" + Loopback.ClosedPort() + "/version4.xml"));
            // The refused connection must fail within 20 s rather than wait out a long timeout.
            Assert.True(DateTime.UtcNow - started < TimeSpan.FromSeconds(20));
            using (var server = new Loopback(request => Loopback.Answer(200, "<html><body>portal</body></html>")))
                Assert.False(tracker.CheckForUpdateSyncOnUserRequest(server.Url + "version4.xml"));

            Assert.Equal(2, failures.Count);
            Assert.All(failures, f => Assert.Equal(LiveUpdateTracker.TrackingFailureEventArgs.ErrorTypes.LiveUpdate, f.ErrorType));
            Assert.All(failures, f => Assert.False(string.IsNullOrEmpty(f.ErrorMessage)));
        }

        [Fact]
        public void TheAutomaticCheckReportsItsFailureFromTheBackground()
        {
            var tracker = NewTracker(null, new Version(1, 0));
            using (var failed = new ManualResetEventSlim())
            {
                tracker.TrackingFailure += (s, e) => failed.Set();
                // The context is cleared around the call so the automatic check's failure is not
                // posted back to the test runner's context, and it is restored in finally for
                // later tests. The failure then arrives from another thread and is awaited through
                // the reset event for up to 20 s.
                SynchronizationContext previous = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    tracker.CheckForUpdate("http://127.0.0.1:" + Loopback.ClosedPort() + "/version4.xml");
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(previous);
                }
                Assert.True(failed.Wait(TimeSpan.FromSeconds(20)));
            }
        }

        [Fact]
        public async Task TheConnectionTestTellsAnAnswerFromAProxyLoginRequest()
        {
            // The ping path answers 200 with padded PONG text. Every other path gets 407, the
            // status a proxy sends when it wants credentials.
            using (var server = new Loopback(request => request.Path.EndsWith("ping") ? Loopback.Answer(200, " PONG\n") : Loopback.Answer(407, string.Empty)))
            {
                Func<string, HttpWebRequest> create = url => ProxySettings.CreateNewWebRequest(url, false, new ProxySettings());
                // Three checks through the same helper, each with a 10 000 ms timeout: the ping
                // URL, a path answered 407, and a closed port.
                var ok = await UpdateChecker.CheckAsync(server.Url + "api/v1/ping", UpdateChecker.ContentKind.Ping, create, CancellationToken.None, 10000);
                var proxy = await UpdateChecker.CheckAsync(server.Url + "other", UpdateChecker.ContentKind.Ping, create, CancellationToken.None, 10000);
                var closed = await UpdateChecker.CheckAsync("http://127.0.0.1:" + Loopback.ClosedPort() + "/", UpdateChecker.ContentKind.Ping, create, CancellationToken.None, 10000);

                Assert.Equal(UpdateChecker.UpdateStatus.Success, ok.Status);
                // Success also carries the HTTP status code of the answer.
                Assert.Equal(200, ok.HttpStatusCode);
                Assert.Equal(UpdateChecker.UpdateStatus.ProxyAuthRequired, proxy.Status);
                Assert.Equal(UpdateChecker.UpdateStatus.ConnectFailed, closed.Status);
            }
        }

        #endregion

        #region Error reporting and telemetry (43)

        [Fact]
        public void OnlyStepWrappersAreUnwrappedToTheRootError()
        {
            var root = new IOException("disk full");
            // Two nested step wrappers around an IOException. The root is reached by following
            // inner exceptions through both wrappers.
            var chain = new ScreenStepException("Installer", "Update", "3", new ScreenStepException("Installer", "CopyFile", "7", root));
            Assert.Same(root, ExceptionReportForm.GetRootException(chain));
            // Only step wrappers are unwrapped; a step wrapper without inner exception is the root.
            var other = new InvalidOperationException("outer", chain);
            Assert.Same(other, ExceptionReportForm.GetRootException(other));
            var bare = new ScreenStepException("A", "B", "1", null);
            Assert.Same(bare, ExceptionReportForm.GetRootException(bare));
            // A null exception gives null rather than throwing.
            Assert.Null(ExceptionReportForm.GetRootException(null));
        }

        [Fact]
        public void TheCrashDialogListsTheStepsAndTheRootMessage()
        {
            // The step name in each message is built from the wrapper's three values. For example,
            // Installer, Update and 3 become Installer.Update.step3, and the inner wrapper gives
            // Installer.CopyFile.step7.
            var chain = new ScreenStepException("Installer", "Update", "3", new ScreenStepException("Installer", "CopyFile", "7", new IOException("disk full")));
            using (var form = new ExceptionReportForm("Installer.Update", chain, "While updating"))
            {
                // The details box is found by its control name. Its text begins with the context
                // text given to the form, then lists the outer and inner step messages and the
                // root message.
                string details = form.Controls.Find("txtErrorMessage", true).Single().Text;
                Assert.StartsWith("While updating", details);
                Assert.Contains("Message: Installer.Update.step3", details);
                Assert.Contains("Inner message: Installer.CopyFile.step7", details);
                Assert.Contains("disk full", details);
            }
        }

        [Fact]
        public async Task ABugReportIsPackedWithoutTheDetailsInItsMetadataAndFailsWithoutServer()
        {
            string folder = Loopback.NewTempFolder();
            try
            {
                string log = Path.Combine(folder, "app.log");
                File.WriteAllText(log, "log line");
                // Three details: the email belongs in the upload metadata, while description and
                // context must stay only inside the archive.
                var details = new JObject { ["email"] = "user@example.com", ["description"] = "it broke", ["context"] = "secret context" };
                // The services point at a closed port, so packing works locally but the send
                // fails. Logged errors are discarded.
                var services = new BugReporter.ReportServices
                {
                    ServiceUrl = "http://127.0.0.1:" + Loopback.ClosedPort() + "/v1/bug-reports",
                    LogError = message => { }
                };

                var report = BugReporter.CreateReport(details, new[] { log }, "System.IO.IOException", "fingerprint", services);

                using (var zip = new ZipFile(new MemoryStream(report.Archive)))
                {
                    // The archive holds report.json first, then each attachment under attachments/
                    // with a two-digit index in front, here 01-app.log.
                    Assert.Equal(new[] { "report.json", "attachments/01-app.log" }, zip.Cast<ZipEntry>().Select(e => e.Name).ToArray());
                    using (var reader = new StreamReader(zip.GetInputStream(zip.GetEntry("report.json"))))
                    {
                        var json = JObject.Parse(reader.ReadToEnd());
                        Assert.Equal("it broke", (string)json["description"]);
                        Assert.False((bool)json["pro"]);
                        Assert.Equal(report.Id, (string)json["reportId"]);
                    }
                }
                using (var sha = SHA256.Create())
                    Assert.Equal(Convert.ToBase64String(sha.ComputeHash(report.Archive)), (string)report.Metadata["checksum"]);
                Assert.Equal("user@example.com", (string)report.Metadata["email"]);
                Assert.DoesNotContain("it broke", report.Metadata.ToString());
                Assert.DoesNotContain("secret context", report.Metadata.ToString());
                // details still has its three entries, so packing does not strip the caller's
                // object of the fields it keeps out of the metadata.
                Assert.Equal(3, details.Count);

                var result = await BugReporter.SendAsync(report, CancellationToken.None, services);
                Assert.False(result.Success);
                // With nothing listening, the send fails at its authorization step, reported with
                // that prefix, and the report is not marked as uploaded.
                Assert.StartsWith("Report authorization: ", result.Message);
                Assert.False(report.UploadCompleted);

                services.IsEnabled = () => false;
                // Once IsEnabled returns false, creating a report throws
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => BugReporter.CreateReport(details, new string[0], "x", "y", services));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public async Task TelemetryIsOffWithoutSettingsAndAUserSendCarriesOneEnvelope()
        {
            // No settings: diagnostics are not switched on, nothing is sent.
            Assert.False(await TelemetryClient.SendAsync(new JObject { ["event"] = "startup" }));

            using (var server = new Loopback(request => Loopback.Answer(204, string.Empty)))
            {
                // CreateWebRequest ignores the URL it is given and always targets the loopback
                // telemetry path. No activation key is supplied, and both log callbacks do
                // nothing.
                var services = new TelemetryClient.TelemetryServices
                {
                    CreateWebRequest = url => ProxySettings.CreateNewWebRequest(server.Url + "v1/telemetry", false, new ProxySettings()),
                    GetActivationKey = () => null,
                    LogSendInfo = (sid, uid) => { },
                    LogSendWarning = message => { }
                };
                // Input with pro set to true and an email; the checks below show how
                // SendTelemetryAsync splits it into an envelope and inner data.
                var data = new JObject { ["event"] = "capture_diagnostics", ["email"] = "user@example.com", ["pro"] = true, ["detail"] = 5 };

                var result = await TelemetryClient.SendTelemetryAsync(data, services, CancellationToken.None, 10000, true);

                Assert.True(result.Success, result.Message);
                // The server answered 204 with no body, and the single recorded request body is
                // the envelope.
                var sent = JObject.Parse(server.Requests.Single().Body);
                Assert.Equal("capture_diagnostics", (string)sent["event"]);
                Assert.Equal("user@example.com", (string)sent["email"]);
                // The envelope's pro is false although the input said true, so it is not copied
                // from the data. The email is moved up to the envelope and out of the inner data,
                // which keeps other fields such as detail.
                Assert.False((bool)sent["pro"]);
                var inner = (JObject)sent["data"];
                Assert.Equal(5, (int)inner["detail"]);
                Assert.Null(inner["email"]);
                Assert.Null(inner["pro"]);
                // key is present as JSON null because GetActivationKey returned null. The caller's
                // object still has its four entries.
                Assert.Equal(JTokenType.Null, inner["key"].Type);
                Assert.Equal(4, data.Count);
            }
        }

        #endregion
    }

    /// <summary>A loopback HTTP server for one test: answers each request from a function and records it.</summary>
    internal sealed class Loopback : IDisposable
    {
        /// <summary>
        /// One recorded request: its absolute path and its UTF-8 body.
        /// </summary>
        internal sealed class Request
        {
            public string Path;
            public string Body;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly List<Request> requests = new List<Request>();

        /// <summary>
        /// Takes a free loopback port, listens on it, and serves on a background thread until the
        /// listener closes. answer gives the status and body for each request after it is recorded.
        /// </summary>
        public Loopback(Func<Request, Tuple<int, string>> answer)
        {
            int port = ClosedPort();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        // GetContext blocks until the next request and throws once Dispose closes
                        // the listener, which ends the thread.
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    var request = new Request { Path = context.Request.Url.AbsolutePath };
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        request.Body = reader.ReadToEnd();
                    // Each request is recorded before it is answered, under the list's lock,
                    // because tests read Requests from their own thread.
                    lock (requests)
                        requests.Add(request);
                    var reply = answer(request);
                    byte[] bytes = Encoding.UTF8.GetBytes(reply.Item2);
                    context.Response.StatusCode = reply.Item1;
                    // A 204 reply is sent without a body; every other status writes the UTF-8
                    // body.
                    if (reply.Item1 != 204)
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true };
            thread.Start();
        }

        public string Url { get; private set; }

        public List<Request> Requests
        {
            // Returns a copy taken under the lock, so callers can enumerate it while the server
            // thread adds more.
            get { lock (requests) return requests.ToList(); }
        }

        public static Tuple<int, string> Answer(int status, string body)
        {
            return Tuple.Create(status, body);
        }

        /// <summary>A loopback port nothing listens on (taken and released at once).</summary>
        public static int ClosedPort()
        {
            // Port 0 lets the system pick a free port. The probe is stopped at once, so a
            // connection to the returned port is refused until something else binds it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static string NewTempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "qt-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public void Dispose()
        {
            // Closing the listener makes GetContext throw; the join then waits up to 5 s for the
            // loop to end.
            listener.Close();
            thread.Join(5000);
        }
    }
}
