using CommandLine;
using ImageEditor;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The install verb under its current name ("install" is rewritten to "deploy"), with the
    /// autostart switches that the installer runs elevated.
    /// </summary>
    [Verb("deploy", false, HelpText = "Install operations.", Hidden = true)]
    public class DeployVerb : InstallVerb
    {
        [Option(SetName = "setautostart", HelpText = "Starts Screenpresso with Windows.")]
        public bool SetAutoStart { get; set; }

        [Option(SetName = "unsetautostart", HelpText = "No longer starts Screenpresso with Windows.")]
        public bool UnSetAutoStart { get; set; }

        public override int Execute()
        {
            if (SetAutoStart || UnSetAutoStart)
            {
                return new Installer(null, Quiet, ProgramFiles).SetAutoStart(SetAutoStart) ? 1 : -1;
            }
            return base.Execute();
        }
    }
}
