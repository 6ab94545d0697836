using CommandLine;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The default verb: a plain start, and what a later launch sends to the running copy.
    /// </summary>
    [Verb("run", true, HelpText = "Run Screenpresso (default).")]
    public class RunVerb : CommandVerb
    {
        /// <summary>
        /// Apply's result that hands the arguments to the running copy instead of starting.
        /// </summary>
        public const int ForwardToRunningCopy = 8;

        [Option(HelpText = "Starts without showing the workspace.")]
        public bool HideWorkspace { get; set; }

        [Option(HelpText = "Starts although another copy may still be closing.")]
        public bool NewInstance { get; set; }

        [Option(HelpText = "Set by the copy that restarts itself.")]
        public bool Restarted { get; set; }

        [Option(HelpText = "Shows no first-time messages.")]
        public bool NoFirstTimeMessages { get; set; }

        [Option(HelpText = "Closes the running copy.")]
        public bool Quit { get; set; }

        /// <summary>
        /// Runs before the settings are loaded: --quit is only meant for the running copy.
        /// </summary>
        public int Apply()
        {
            return Quit ? ForwardToRunningCopy : 0;
        }

        /// <summary>
        /// In the running copy, --quit closes it.
        /// </summary>
        public override int Execute()
        {
            return Quit ? 1 : 0;
        }
    }
}
