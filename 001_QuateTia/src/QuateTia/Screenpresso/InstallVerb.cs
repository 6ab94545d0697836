/*
 * Reads install, uninstall and update options from the command line, runs the chosen operation
 * through ImageEditor.Installer and turns the result into an exit code. Execute checks the
 * operations in a fixed order: install, then uninstall, then update. Each path builds an Installer
 * from the Quiet flag and an install location, makes one call, and on success logs the result and
 * shows a message. It returns 1 on success or when no operation was requested, and -1 on failure
 * or on any exception.
 */
using CommandLine;
using CommandLine.Text;
using System;
using System.Collections.Generic;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The install operations, given to the parser as the deploy verb (DeployVerb): the command
    /// line's "install" is rewritten to "deploy".
    /// </summary>
    public class InstallVerb : CommandVerb
    {
        /// <summary>
        /// Install, Uninstall and Update are in different SetName groups, so the parser rejects a
        /// command line that combines them; ProgramFiles and Quiet belong to no set and may go with
        /// any of them.
        /// </summary>
        [Option(SetName = "install", HelpText = "Install Screenpresso.")]
        public bool Install { get; set; }

        [Option(SetName = "uninstall", HelpText = "Uninstall Screenpresso.")]
        public bool Uninstall { get; set; }

        /// <summary>
        /// This is the path of the targeted installation; null means the option was not given.
        /// </summary>
        [Option(SetName = "update", HelpText = "Update the targeted Screenpresso.")]
        public string Update { get; set; }

        [Option(HelpText = "Indicating whether this software must be installed or uninstalled to or from the %ProgramFiles% folder instead of %LocalAppData%.")]
        public bool ProgramFiles { get; set; }

        [Option(HelpText = "Hides blocking messages boxes.")]
        public bool Quiet { get; set; }

        static readonly XLogger _Log = new XLogger("InstallVerb", true);

        /// <summary>
        /// The parser prints these examples in its generated help text.
        /// </summary>
        [Usage]
        public static IEnumerable<Example> Examples
        {
            get
            {
                return new List<Example>()
                {
                    new Example("Install Screenpresso in the 'Program Files' folder", new InstallVerb() { Install = true, ProgramFiles = true }),
                    new Example("Uninstall Screenpresso silently", new InstallVerb() { Uninstall = true, Quiet = true }),
                };
            }
        }

        public override int Execute()
        {
            _Log.StartMethod(XLoggerLevel.Debug);

            try
            {
                // The order of these checks sets the precedence. The nothing-to-change case
                // returns 1, the same code as success.
                if (Install)
                {
                    return ExecuteInstall();
                }
                else if (Uninstall)
                {
                    return ExecuteUninstall();
                }
                else if (Update != null)
                {
                    return ExecuteUpdate();
                }
                else
                {
                    _Log.Info(1, "result", Resources2.NothingToChange);

                    Utilities.ShowMessageBox(Resources2.NothingToChange, false, Quiet);

                    return 1;
                }
            }
            catch (Exception ex)
            {
                _Log.Exception(ex);

                // This shows the whole exception text, stack trace included, not just the message.
                Utilities.ShowMessageBox(ex.ToString(), true, Quiet);

                return -1;
            }
        }

        private int ExecuteInstall()
        {
            _Log.StartMethod("ExecuteInstall", "ProgramFiles", ProgramFiles);

            // The first constructor argument is null on all three paths.
            ImageEditor.Installer processManager = new ImageEditor.Installer(null, Quiet, ProgramFiles);

            if (processManager.Install(false))
            {
                _Log.Info(1, "result", Resources2.OperationSucceeded);

                // The third argument is true here rather than Quiet, unlike the nothing-to-change
                // and exception messages.
                Utilities.ShowMessageBox(Resources2.OperationSucceeded, false, true);

                return 1;
            }
            else
            {
                // A failure returns -1 without this class showing any message.
                return -1;
            }
        }

        private int ExecuteUninstall()
        {
            _Log.StartMethod("ExecuteUninstall", "ProgramFiles", ProgramFiles);

            ImageEditor.Installer processManager = new ImageEditor.Installer(null, Quiet, ProgramFiles);

            if (processManager.Uninstall())
            {
                _Log.Info(1, "result", Resources2.OperationSucceeded);

                Utilities.ShowMessageBox(Resources2.OperationSucceeded, false, true);

                return 1;
            }
            else
            {
                return -1;
            }
        }

        private int ExecuteUpdate()
        {
            _Log.StartMethod("ExecuteUpdate", "Update", Update);

            // The location comes from the path, not from the ProgramFiles option. A path that
            // starts with ProgramFilesInstallFolder sets programFiles to true, and any other path
            // sets it to false.
            bool programFiles = Update.StartsWith(ImageEditor.Installer.ProgramFilesInstallFolder);

            ImageEditor.Installer processManager = new ImageEditor.Installer(null, Quiet, programFiles);

            if (processManager.Update(Update))
            {
                _Log.Info(1, "result", Resources2.OperationSucceeded);

                Utilities.ShowMessageBox(Resources2.OperationSucceeded, false, true);

                return 1;
            }
            else
            {
                return -1;
            }
        }
    }
}
