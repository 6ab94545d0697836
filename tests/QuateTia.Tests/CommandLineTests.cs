using ImageEditor;
using QuateTia.Screenpresso;
using Xunit;

namespace QuateTia.Tests
{
    // The command line (jobs 1 and 2): the verbs that StartupApplication parses.
    public class CommandLineTests
    {
        [Fact]
        public void QuitWithoutVerbIsHandedToTheRunningCopy()
        {
            CommandLineResult result = CommandLineResult.Parse(new[] { "--quit" }, out bool abort);

            Assert.False(abort);
            Assert.Equal(0, result.Execute());
            Assert.Equal(RunVerb.ForwardToRunningCopy, result.RunVerb.Apply());
            Assert.Equal(1, result.RunVerb.Execute());
        }
    }
}
