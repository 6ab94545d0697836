/*
 * Exercises the installer, the updater's deploy command line, pack downloads, protected folder
 * handling and the Android center through xunit facts. Deploy options are checked by formatting a
 * DeployVerb, splitting the text as a started process would and parsing it back. File facts work
 * in fresh temp folders and remove them in finally blocks. Several facts reach private members
 * through NonPublic.Call and start chmod, ln or sh scripts, so they need a Unix-like host. The
 * recording fact drives real forms on its own STA thread, with a timer that closes and counts
 * every dialog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ImageEditor;
using Managed.Adb;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // Install, update, uninstall and the Android center.
    public class InstallTests
    {
        /// <summary>Splits a command line the way the started process receives its arguments.</summary>
        static string[] SplitArguments(string commandLine)
        {
            // Quotes toggle quoted mode, unquoted spaces end an argument, and any other character,
            // including a backslash not followed by a quote, is kept as is. Example: a "b c" ""
            // yields a, then b c, then an empty argument.
            var args = new List<string>();
            var current = new StringBuilder();
            // any records that a quote was seen in the current token, so an empty quoted argument
            // is still added.
            bool quoted = false, any = false;
            for (int i = 0; i < commandLine.Length; i++)
            {
                char c = commandLine[i];
                // A backslash-quote pair adds a literal quote and skips both characters, so it
                // never toggles quoted mode: \"x becomes "x.
                if (c == '\\' && i + 1 < commandLine.Length && commandLine[i + 1] == '"')
                {
                    current.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (c == ' ' && !quoted)
                {
                    // Runs of spaces add nothing, because a token is added only if it has text or
                    // had a quote.
                    if (any || current.Length > 0)
                        args.Add(current.ToString());
                    current.Clear();
                    any = false;
                }
                else
                {
                    current.Append(c);
                }
            }
            // Flushes the last token, which has no trailing space to end it.
            if (any || current.Length > 0)
                args.Add(current.ToString());
            return args.ToArray();
        }

        /// <summary>
        /// Asserts that parsing neither aborted nor produced a non-deploy verb. An option that
        /// FormatCommandLine writes but Parse does not read comes back at its default value.
        /// </summary>
        static DeployVerb RoundTrip(DeployVerb verb)
        {
            CommandLineResult result = CommandLineResult.Parse(SplitArguments(CommandLineResult.FormatCommandLine(verb)), out bool abort);
            Assert.False(abort);
            Assert.False(result.IsNotDeployVerb);
            return Assert.IsType<DeployVerb>(result.OtherVerb);
        }

        [Fact]
        public void TheDeployCommandTheUpdaterStartsReadsBackTheSameOptions()
        {
            // What NewVersionForm hands the new exe, and what RunAsAdmin hands the elevated copy.
            string target = @"C:\Program Files\Some Company\App Name.exe";
            // The path holds spaces, so it only round-trips if FormatCommandLine quotes it and the
            // split keeps it as one argument.
            DeployVerb update = RoundTrip(new DeployVerb { Update = target });
            Assert.Equal(target, update.Update);
            // Options that were never set must not appear after the round trip.
            Assert.False(update.ProgramFiles || update.Quiet || update.Install || update.Uninstall);

            DeployVerb elevated = RoundTrip(new DeployVerb { Update = target, ProgramFiles = true, Quiet = true });
            Assert.Equal(target, elevated.Update);
            Assert.True(elevated.ProgramFiles && elevated.Quiet);

            // UnSetAutoStart must stay false when only SetAutoStart is written.
            DeployVerb autostart = RoundTrip(new DeployVerb { SetAutoStart = true, ProgramFiles = true });
            Assert.True(autostart.SetAutoStart && autostart.ProgramFiles);
            Assert.False(autostart.UnSetAutoStart);

            // A deploy without an operation changes nothing and, quiet, shows nothing.
            Assert.Equal(1, RoundTrip(new DeployVerb { Quiet = true }).Execute());
        }

        [Fact]
        public void AnUpdateTargetsTheProgramFilesCopyOnlyWhenItLiesThere()
        {
            // The deploy verb chooses the installer's folder from the path it must update.
            Assert.StartsWith(Installer.ProgramFilesInstallFolder, Installer.ProgramFilesExePath);
            // The Program Files exe lies under the install folder and the default exe does not, so
            // a prefix check on the path tells the two apart.
            Assert.False(Installer.DefaultExePath.StartsWith(Installer.ProgramFilesInstallFolder));
            // The user folder is made when it is asked for, so a first install can write there.
            Assert.True(Directory.Exists(Path.GetDirectoryName(Installer.DefaultExePath)));
        }

        /// <summary>
        /// CreateShortCut is called privately and must return false rather than throw.
        /// </summary>
        [Fact]
        public void AShortcutTheShellCannotMakeIsReportedAndTheInstallGoesOn()
        {
            // Install's shortcut step, where no ShellLink class is registered (the ole32 stand-in).
            Assert.False((bool)NonPublic.Call(new Installer(null, true, false), "CreateShortCut", true, 0));
        }

        [Fact]
        public void InstallTakesTheProgramsConfigBesideTheInstalledExe()
        {
            // The program's own .exe.config (under Mono, its dllmaps to the Win32 stand-ins) goes along.
            string config = Path.Combine(Path.GetDirectoryName(Installer.DefaultExePath), AppInfo.Title + ".exe.config");
            // Deleting first proves that TransferSettings wrote the file. File.Delete does not
            // throw when the file is missing.
            File.Delete(config);
            NonPublic.Call(new Installer(null, true, false), "TransferSettings");
            Assert.True(File.Exists(config));
            File.Delete(config);
        }

        [Fact]
        public void UninstallRemovesTheSettingsFolderOnlyWhenItIsNotTheInstallFolder()
        {
            string target = Path.Combine(Path.GetTempPath(), "App");
            // A settings folder that equals the target plus a trailing separator gives a single
            // rmdir, so the comparison ignores that separator.
            Assert.Equal(new[] { "rmdir /S /Q \"" + target + "\"" },
                Installer.GetCleanupCommands(target, target + Path.DirectorySeparatorChar).ToArray());

            string settings = Path.Combine(Path.GetTempPath(), "AppSettings");
            // A separate settings folder is removed first, then the install folder.
            Assert.Equal(new[] { "rmdir /S /Q \"" + settings + "\"", "rmdir /S /Q \"" + target + "\"" },
                Installer.GetCleanupCommands(target, settings).ToArray());
        }

        [Fact]
        public void TheVideoPackVersionIsReadFromAToolThatWritesMoreThanAPipeHolds()
        {
            // The pack check reads FFmpeg's banner from standard error; the tool also fills
            // standard output before it exits.
            string folder = Loopback.NewTempFolder();
            try
            {
                string ffmpeg = Path.Combine(folder, "ffmpeg.exe");
                // The script writes 200000 bytes to standard output before the banner reaches
                // standard error. A reader that drains only standard error would leave the child
                // blocked on a full output pipe.
                File.WriteAllText(ffmpeg, "#!/bin/sh\nhead -c 200000 /dev/zero\necho 'ffmpeg version 8.0 Copyright' >&2\n");
                // chmod makes the script executable so it can be started directly through its
                // shebang line.
                using (var chmod = Process.Start(new ProcessStartInfo("chmod", "+x \"" + ffmpeg + "\"") { UseShellExecute = false }))
                    Assert.True(chmod.WaitForExit(10000) && chmod.ExitCode == 0);

                // Running on a task with a 20 second wait turns a hang into a failed assertion.
                var read = System.Threading.Tasks.Task.Run(() => ExecutableVersionReader.GetVersion(ExecutableVersionReader.App.FFmpeg, ffmpeg, true));
                Assert.True(read.Wait(20000), "GetVersion did not return");
                // The expected result is the word that follows "version" in the banner line.
                Assert.Equal("8.0", read.Result);
            }
            finally
            {
                SafeFileSystem.TryDeleteFolder(folder);
            }
        }

        [Fact]
        public void APackZipIsUnpackedWithItsFolders()
        {
            string folder = Loopback.NewTempFolder();
            try
            {
                var zipBytes = new MemoryStream();
                // IsStreamOwner false keeps the MemoryStream open when the zip writer is disposed,
                // and disposing writes the archive's closing records.
                using (var zip = new ZipOutputStream(zipBytes) { IsStreamOwner = false })
                {
                    // An explicit directory entry comes before a file inside it, and a root-level
                    // file follows.
                    zip.PutNextEntry(new ZipEntry("sounds/"));
                    zip.PutNextEntry(new ZipEntry("sounds/click.wav"));
                    byte[] data = Encoding.ASCII.GetBytes("RIFF-data");
                    zip.Write(data, 0, data.Length);
                    zip.PutNextEntry(new ZipEntry("readme.txt"));
                    data = Encoding.ASCII.GetBytes("hello");
                    zip.Write(data, 0, data.Length);
                }
                // Rewinds the stream so DeflateAll reads the archive from its start.
                zipBytes.Position = 0;

                string target = Path.Combine(folder, "pack");
                Installer.DeflateAll(zipBytes, target);

                Assert.Equal("RIFF-data", File.ReadAllText(Path.Combine(target, "sounds", "click.wav")));
                Assert.Equal("hello", File.ReadAllText(Path.Combine(target, "readme.txt")));

                // A download that is not a zip fails as a step of DeflateAll.
                var broken = new MemoryStream(Encoding.ASCII.GetBytes("PK\u0003\u0004 not really a zip at all"));
                // The bytes open with a zip local header signature but hold no valid archive, and
                // DeflateAll reports the failure as a ScreenStepException that names the step.
                var ex = Assert.Throws<ScreenStepException>(() => Installer.DeflateAll(broken, Path.Combine(folder, "broken")));
                Assert.StartsWith("InstallerOnDemand.DeflateAll.step", ex.Message);
            }
            finally
            {
                SafeFileSystem.TryDeleteFolder(folder);
                // TryDeleteFolder must actually remove the folder, not only report success.
                Assert.False(Directory.Exists(folder));
            }
        }

        [Fact]
        public void InstallFoldersAreLockedAndDeletedButNeverThroughALink()
        {
            string folder = Loopback.NewTempFolder();
            string outside = Loopback.NewTempFolder();
            try
            {
                string exe = Path.Combine(folder, "App.exe");
                File.WriteAllText(exe, "MZ");
                // LockDown is expected to mark the exe read-only.
                SafeFileSystem.LockDown(folder, exe);
                Assert.True((File.GetAttributes(exe) & FileAttributes.ReadOnly) != 0);

                // A link inside the folder to another folder: writes through it are refused and
                // the folder it leads to is left alone.
                File.WriteAllText(Path.Combine(outside, "keep.txt"), "keep");
                string link = Path.Combine(folder, "link");
                // ln -s makes a symbolic link inside the folder that points to the outside folder.
                using (var ln = Process.Start(new ProcessStartInfo("ln", "-s \"" + outside + "\" \"" + link + "\"") { UseShellExecute = false }))
                    Assert.True(ln.WaitForExit(10000) && ln.ExitCode == 0);
                // A path that passes through the link must be refused with an IOException.
                Assert.Throws<IOException>(() => SafeFileSystem.ThrowIfReparsePoint(Path.Combine(link, "App.exe")));
                // Deleting through the link fails and leaves the linked folder's file in place.
                Assert.False(SafeFileSystem.TryDeleteFolder(link));
                Assert.True(File.Exists(Path.Combine(outside, "keep.txt")));

                // The read-only exe does not stop the folder from being deleted.
                File.Delete(link);
                // Once the link is gone, deletion succeeds although the exe is still read-only.
                Assert.True(SafeFileSystem.TryDeleteFolder(folder));
                Assert.False(Directory.Exists(folder));
                // Deleting a folder that no longer exists also reports success.
                Assert.True(SafeFileSystem.TryDeleteFolder(folder));
            }
            finally
            {
                Directory.Delete(outside, true);
                if (Directory.Exists(folder))
                {
                    // If a check failed first, read-only attributes are cleared so
                    // Directory.Delete can remove the files.
                    foreach (string file in Directory.GetFiles(folder))
                        File.SetAttributes(file, FileAttributes.Normal);
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void WithoutAdbTheAndroidCenterFindsNoBridge()
        {
            // The fact only holds when ANDROID_SDK_HOME is unset. FindAdbPath(false) must then
            // find no adb.
            Assert.Null(Environment.GetEnvironmentVariable("ANDROID_SDK_HOME"));
            Assert.Null(new Installer(null).FindAdbPath(false));
        }

        [Fact]
        public void ADeviceTabOffersCaptureOnlyWhileTheDeviceIsOnline()
        {
            // For an offline device both capture buttons are disabled, and the status label shows
            // the state's name.
            using (var control = new AndroidCenterControl(new Device("emulator-5554", DeviceState.Offline)))
            {
                Control("btnScreenshot", control, c => Assert.False(c.Enabled));
                Control("btnVideo", control, c => Assert.False(c.Enabled));
                Control("lblStatus", control, c => Assert.Contains("Offline", c.Text));

                // AndroidCenterForm hands a known serial its refreshed device.
                control.SetDevice(new Device("emulator-5554", DeviceState.Online));
                // SetDevice must re-evaluate the buttons and the label, not just store the device.
                Control("btnScreenshot", control, c => Assert.True(c.Enabled));
                Control("btnVideo", control, c => Assert.True(c.Enabled));
                Control("lblStatus", control, c => Assert.Contains("Online", c.Text));
            }
        }

        // With no adb server here a recording fails at once and the failure is shown; the next
        // click then starts a new recording (which fails and is shown again) instead of only
        // cancelling the failed one.
        [Fact]
        public void AFailedRecordingLetsTheNextClickRecordAgain()
        {
            // WithApp runs the lambda against the app and returns its value, here the number of
            // dialogs closed.
            int shown = StartTests.WithApp(app =>
            {
                int boxes = 0;
                var thread = new Thread(() =>
                {
                    using (var systray = new SystrayForm(false))
                    using (var form = new AndroidCenterForm())
                    using (var control = new AndroidCenterControl(new Device("emulator-5554", DeviceState.Online)))
                    using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        // Installed on the UI thread before the first click, so work in the click
                        // that captures the current context gets this one.
                        SynchronizationContext.SetSynchronizationContext(new SharingTests.ThreadContext());
                        // Workspace is set by reflection so the app points at this thread's
                        // systray form.
                        typeof(StartupApplication).GetProperty("Workspace").SetValue(app, systray);
                        form.Controls.Add(control);
                        // Each tick closes every visible form other than the center and systray
                        // that belongs to this thread, counting each one as a shown failure.
                        timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != form && f != systray && f.Visible && !f.InvokeRequired).ToList().ForEach(box => { boxes++; box.Close(); });
                        timer.Start();
                        for (int click = 1; click <= 2; click++)
                        {
                            NonPublic.Call(control, "BtnVideo_Click", null, EventArgs.Empty);
                            // Each click waits up to 60 × 50 ms, about 3 seconds, for its dialog.
                            // DoEvents pumps messages so timer ticks can run.
                            for (int i = 0; i < 60 && boxes < click; i++)
                            {
                                Application.DoEvents();
                                Thread.Sleep(50);
                            }
                        }
                    }
                });
                // Windows Forms controls need an STA thread.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // A join that times out after 30 seconds means a dialog kept the thread from
                // finishing.
                Assert.True(thread.Join(30000), "a dialog stayed open");
                return boxes;
            });

            // Two dialogs mean the second click recorded and failed again, not just cancelled the
            // first recording.
            Assert.Equal(2, shown);
        }

        /// <summary>
        /// Searches all nested controls. Single throws if the name is missing or used more than
        /// once.
        /// </summary>
        static void Control(string name, System.Windows.Forms.Control parent, Action<System.Windows.Forms.Control> check)
        {
            check(parent.Controls.Find(name, true).Single());
        }
    }
}
