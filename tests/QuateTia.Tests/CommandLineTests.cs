/*
 * Checks how CommandLineResult.Parse turns argument arrays into a run verb, an optional capture
 * verb and an optional other verb, and what Execute and Apply then return. Each test parses,
 * checks the abort flag and Execute's result, then inspects the verbs it expects. One test formats
 * a RunVerb and parses the text back. The last one runs a capture verb inside a tray started by
 * StartTests.RunTray.
 */
using System.Linq;
using ImageEditor;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // The command line: the verbs that StartupApplication parses.
    public class CommandLineTests
    {
        [Fact]
        public void QuitWithoutVerbIsHandedToTheRunningCopy()
        {
            CommandLineResult result = CommandLineResult.Parse(new[] { "--quit" }, out bool abort);

            // --quit alone is not a parse error: abort stays false and Execute returns 0. The run
            // verb's Apply answers ForwardToRunningCopy, and its own Execute returns 1.
            Assert.False(abort);
            Assert.Equal(0, result.Execute());
            Assert.Equal(RunVerb.ForwardToRunningCopy, result.RunVerb.Apply());
            Assert.Equal(1, result.RunVerb.Execute());
        }

        [Fact]
        public void OldSwitchesAreRewrittenToTheirVerbs()
        {
            // The old single-dash switches are checked one at a time; -startup only sets
            // HideWorkspace on the run verb and makes no other verb.
            CommandLineResult startup = CommandLineResult.Parse(new[] { "-startup" }, out bool abort);
            Assert.False(abort);
            Assert.Equal(0, startup.Execute());
            Assert.True(startup.RunVerb.HideWorkspace);
            Assert.Null(startup.OtherVerb);

            // -update takes the next argument as its path, which DeployVerb.Update keeps
            // unchanged; IsNotDeployVerb is then false.
            CommandLineResult update = CommandLineResult.Parse(new[] { "-update", "/opt/old/app.exe" }, out abort);
            Assert.Equal(0, update.Execute());
            Assert.Equal("/opt/old/app.exe", Assert.IsType<DeployVerb>(update.OtherVerb).Update);
            Assert.False(update.IsNotDeployVerb);

            // An old switch and a double-dash option combine into one DeployVerb with both
            // Uninstall and Quiet set.
            CommandLineResult uninstall = CommandLineResult.Parse(new[] { "-uninstall", "--quiet" }, out abort);
            DeployVerb deploy = Assert.IsType<DeployVerb>(uninstall.OtherVerb);
            Assert.True(deploy.Uninstall && deploy.Quiet);

            // The install verb and the --install option name the same flag, so giving both still
            // parses to Install set.
            CommandLineResult install = CommandLineResult.Parse(new[] { "install", "--install" }, out abort);
            Assert.True(Assert.IsType<DeployVerb>(install.OtherVerb).Install);
        }

        [Fact]
        public void NoArgsIsAPlainRun()
        {
            // An empty array yields only the run verb, and both Apply and its Execute return 0,
            // unlike the 1 of the forwarded --quit case.
            CommandLineResult result = CommandLineResult.Parse(new string[0], out bool abort);

            Assert.False(abort);
            Assert.Equal(0, result.Execute());
            Assert.Null(result.OtherVerb);
            Assert.Null(result.CaptureVerbValue);
            Assert.Equal(0, result.RunVerb.Apply());
            Assert.Equal(0, result.RunVerb.Execute());
        }

        [Fact]
        public void ACaptureVerbGetsADefaultRunVerb()
        {
            // --hideworkspace after the capture verb belongs to that verb; the default run verb
            // made beside it keeps HideWorkspace false.
            CommandLineResult result = CommandLineResult.Parse(new[] { "capture", "--type", "ScreenshotFullScreen", "--hideworkspace" }, out bool abort);

            CaptureVerb capture = Assert.IsType<CaptureVerb>(result.CaptureVerbValue);
            Assert.Equal(CaptureType.ScreenshotFullScreen, capture.Type);
            Assert.True(capture.HideWorkspace);
            Assert.Null(result.OtherVerb);
            Assert.False(result.RunVerb.HideWorkspace);
        }

        // The autostart value (Installer.SetStartup) and the restart (AppRestarter) write a run verb
        // with FormatCommandLine; the next start must read the same switches back.
        [Fact]
        public void AFormattedRunVerbParsesBack()
        {
            string line = CommandLineResult.FormatCommandLine(new RunVerb { HideWorkspace = true, NewInstance = true, Restarted = true });

            // The formatted line is split on spaces, dropping empty entries, to give the argument
            // array the next start receives.
            CommandLineResult result = CommandLineResult.Parse(line.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries), out bool abort);

            Assert.Equal(0, result.Execute());
            Assert.True(result.RunVerb.HideWorkspace && result.RunVerb.NewInstance && result.RunVerb.Restarted);
        }

        // capture --type PtTimer, handed on by a later launch: the running copy opens its timer, as the
        // tray menu does.
        [Fact]
        public void TheCaptureVerbOpensTheTimer()
        {
            // Set inside the callback, which runs while the tray is up, and checked only after
            // RunTray has returned true.
            bool opened = false;

            Assert.True(StartTests.RunTray(systray =>
            {
                // The timer form is looked up in OpenForms straight after Execute, while the tray
                // is still running.
                CommandLineResult result = CommandLineResult.Parse(new[] { "capture", "--type", "PtTimer" }, out bool abort);
                result.CaptureVerbValue.Execute();
                opened = System.Windows.Forms.Application.OpenForms.OfType<TimerForm>().Any();
            }));
            Assert.True(opened);
        }
    }
}
