/*
 * Restarts the application in place. Start arms one two-hour Windows Forms timer, and its tick
 * restarts the application only when no application form or WPF window is open. RestartApp
 * registers App_ApplicationExits as the exit handler and then asks the application to exit. That
 * handler saves the settings, launches a new instance with restart arguments and watches it for
 * two seconds to check it did not fail at startup. The timer is held in one static field, so Start
 * always replaces any earlier timer through Cancel.
 */
using System;
using System.Diagnostics;
using System.Windows;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal static partial class AppRestarter
    {
        private static readonly XLogger _logger = new XLogger("Restarter", true);

        /// <summary>
        /// Relance l'application fermee.
        /// </summary>
        public static void RestartApp()
        {
            _logger.StartMethod("RestartApp");
            // The handler is assigned before Exit is called, because the relaunch work is done in
            // App_ApplicationExits and not here.
            App.Instance.ExitHandler = new EventHandler(App_ApplicationExits);
            System.Windows.Forms.Application.Exit();
        }

        private static System.Windows.Forms.Timer timer;
        private const int _timerDuration = 7200000;  // 2h en ms
        private const int _startupCheckDelay = 2000;

        /// <summary>
        /// Starts the restart timer: the application restarts after 2 hours.
        /// </summary>
        public static void Start()
        {
            // Cancel runs first, so repeated calls never leave an older timer ticking alongside
            // the new one.
            Cancel();
            timer = new System.Windows.Forms.Timer { Interval = _timerDuration };
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        /// <summary>
        /// Stops and drops the restart timer, if one runs.
        /// </summary>
        public static void Cancel()
        {
            if (timer == null)
                return;
            timer.Stop();
            timer.Tick -= Timer_Tick;
            timer.Dispose();
            timer = null;
        }

        /// <summary>
        /// A la fin du Timer, relance l'application si aucune fenetre n'est ouverte.
        /// </summary>
        private static void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first makes the timer fire only once. If a window is open, nothing
                // restarts and no later tick occurs until Start is called again.
                Cancel();

                if (SystrayForm.FindOpenAppForm() == null && SystrayForm.GetActiveWpfWindow() == null)
                {
                    RestartApp();
                }
            }
            catch (Exception ex)
            {
                ExceptionReportForm.TrackException(ex, "Restarter.Timer_Tick");
            }
        }

        /// <summary>
        /// Lance l'application apres sa fermeture.
        /// </summary>
        private static void App_ApplicationExits(object sender, EventArgs e)
        {
            _logger.StartMethod("App_ApplicationExits");
            string appPath = string.Empty;
            string appCmd = string.Empty;
            try
            {
                CustomSettings.Save(App.Instance.Settings, false);
                appPath = AppInfo.ExecutablePath;
                appCmd = CommandLineResult.FormatCommandLine(new RunVerb() { NewInstance = true, Restarted = true });
                _logger.Info("App_ApplicationExits", 1, "appPath", appPath, "args", appCmd);
                using (var process = Process.Start(appPath, appCmd))
                {
                    // A process still running after 2000 ms makes WaitForExit return false, and
                    // that counts as a good start. Only an exit inside that window with a nonzero
                    // code throws; for example, exit code -1 is reported as 0xFFFFFFFF.
                    if(process != null && process.WaitForExit(_startupCheckDelay) && process.ExitCode != 0)
                        throw new InvalidOperationException("The restarted process exited on startup with code 0x" + process.ExitCode.ToString("X8") + ".");
                }
            }
            catch (Exception ex)
            {
                _logger.Exception("App_ApplicationExits", ex);
                ExceptionReportForm.TrackException(ex, "Restarter.App_ApplicationExits", "appPath=" + appPath + ". args=" + appCmd);
            }
        }
    }
}
