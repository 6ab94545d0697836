/*
 * Runs the built launcher as a separate process and checks what it starts. Each test writes a
 * small shell or batch script that records the arguments it receives into args.txt, then hands the
 * script's path and arguments to the launcher. It then polls for that file and compares its
 * trimmed text. On Mono the launcher is run through the mono host. The last test starts it with no
 * arguments and expects it to still be running after four seconds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace QuateTia.Tests
{
    // The launcher (002) starts "<installer path> <installer args>" taken from its own command line.
    public class LauncherTests
    {
        static readonly string Launcher = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuateTiaScreenpressoInstall.exe");

        /// <summary>
        /// Mono is detected by the presence of the Mono.Runtime type. Under Mono, mono is started
        /// with the quoted launcher path put in front of the arguments; elsewhere the launcher
        /// itself gets them. UseShellExecute is false, so the executable runs with no shell in
        /// between.
        /// </summary>
        static Process StartLauncher(string args, string launcher = null)
        {
            launcher = launcher ?? Launcher;
            bool mono = Type.GetType("Mono.Runtime") != null;
            var psi = new ProcessStartInfo(mono ? "mono" : launcher, mono ? "\"" + launcher + "\" " + args : args) { UseShellExecute = false };
            return Process.Start(psi);
        }

        [Fact]
        public void StartsTheInstallerWithItsArguments()
        {
            // A new folder named with a GUID for each run, so repeated or parallel runs don't read
            // each other's args.txt.
            string dir = Path.Combine(Path.GetTempPath(), "launcher-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string output = Path.Combine(dir, "args.txt");
            string installer;
            // The fake installer echoes every argument it got into args.txt. On Unix it is a
            // /bin/sh script that must be made executable with chmod before the launcher can start
            // it; on Windows it is a .cmd file whose %* is the whole argument tail.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                installer = Path.Combine(dir, "installer.sh");
                File.WriteAllText(installer, "#!/bin/sh\necho \"$@\" > \"" + output + "\"\n");
                Process.Start("chmod", "+x \"" + installer + "\"").WaitForExit();
            }
            else
            {
                installer = Path.Combine(dir, "installer.cmd");
                File.WriteAllText(installer, "@echo %* > \"" + output + "\"\r\n");
            }

            // The launcher gets the unquoted script path followed by three arguments, and the
            // script must see only those three. Thirty seconds bounds the launcher's own run.
            using (Process launcher = StartLauncher(installer + " /S --update now"))
            {
                Assert.True(launcher.WaitForExit(30000));
            }
            // args.txt can appear after the launcher has exited, so it is polled up to 100 times
            // every 100 ms (about 10 s). The extra 200 ms lets the script finish writing before
            // the read.
            for (int i = 0; i < 100 && !File.Exists(output); i++)
                Thread.Sleep(100);
            Thread.Sleep(200);

            Assert.Equal("/S --update now", File.ReadAllText(output).Trim());
        }

        // Paths with spaces come quoted on the launcher's command line (on Windows its own path
        // always does).
        [Fact]
        public void StartsTheInstallerFromQuotedPathsWithSpaces()
        {
            // Both the temp folder name and its subfolder contain a space, so the copied
            // launcher's path and the installer's path both have spaces.
            string dir = Path.Combine(Path.GetTempPath(), "launcher " + Guid.NewGuid().ToString("N"), "Quate Tia");
            Directory.CreateDirectory(dir);
            string launcher = Path.Combine(dir, Path.GetFileName(Launcher));
            File.Copy(Launcher, launcher);
            string output = Path.Combine(dir, "args.txt");
            string installer;
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                installer = Path.Combine(dir, "new installer.sh");
                File.WriteAllText(installer, "#!/bin/sh\necho \"$@\" > \"" + output + "\"\n");
                Process.Start("chmod", "+x \"" + installer + "\"").WaitForExit();
            }
            else
            {
                installer = Path.Combine(dir, "new installer.cmd");
                File.WriteAllText(installer, "@echo %* > \"" + output + "\"\r\n");
            }

            // Here the installer path is quoted, so the launcher must take the quoted text as one
            // path and pass on only what follows it. A hung launcher is killed before the
            // assertion so no process is left behind.
            using (Process process = StartLauncher("\"" + installer + "\" /S --update now", launcher))
            {
                bool exited = process.WaitForExit(30000);
                if (!exited)
                    process.Kill();
                Assert.True(exited);
            }
            for (int i = 0; i < 100 && !File.Exists(output); i++)
                Thread.Sleep(100);
            Thread.Sleep(200);

            Assert.Equal("/S --update now", File.ReadAllText(output).Trim());
        }

        [Fact]
        public void WithoutInstallerArgumentsShowsItsMessageAndStartsNothing()
        {
            // The message box is modal: the launcher stays open until somebody closes it.
            using (Process launcher = StartLauncher(""))
            {
                // Exiting within four seconds would mean no modal message held it open. The
                // still-running launcher is killed so the test leaves no process.
                bool exited = launcher.WaitForExit(4000);
                if (!exited)
                    launcher.Kill();
                Assert.False(exited);
            }
        }
    }
}
