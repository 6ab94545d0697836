/*
 * Finds and checks the folder where screenshots are stored. BuildFolderPath makes the chosen path
 * absolute and adds the application title as a last subfolder. EnsureWritable creates that folder
 * and throws unless it can be written. The UI overload of EnsureAvailable may first wait for the
 * folder's drive to appear, then hands the core overload EnsureWritable and a dialog-based
 * chooser. When the folder fails, the core overload asks the chooser for another folder and stores
 * it in the settings; the settings are saved only when a different folder was accepted with OK.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal static class WorkspaceFolders
    {
        private static readonly XLogger Logger = new XLogger("WorkspaceFolderRecovery", false);

        /// <summary>
        /// With the 2-second poll interval below, the 5-minute default allows about 150 checks of
        /// the drive root.
        /// </summary>
        internal static readonly TimeSpan DefaultDriveTimeout = TimeSpan.FromMinutes(5);
        private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(2);

        internal static void EnsureWritable(string path)
        {
            // CreateDirectory can itself throw IOException or UnauthorizedAccessException; the
            // core EnsureAvailable catches these the same way as the read-only exception below.
            Directory.CreateDirectory(path);
            if (!FileUtilities.DirectoryHasWriteAccess(path, "png"))
                throw new UnauthorizedAccessException(QuateTia.Screenpresso.Resources2.FolderIsReadonly);
        }

        internal static string ResolveFolder(string selectedPath)
        {
            var workspace = BuildFolderPath(selectedPath);
            EnsureWritable(workspace);
            return workspace;
        }

        internal static string BuildFolderPath(string selectedPath)
        {
            // Trailing separators are trimmed so GetFileName returns the last folder name:
            // "D:\Shots\" becomes "D:\Shots", and then "D:\Shots\" plus the title. For "C:\"
            // trimming leaves "C:", and the added separator keeps the result "C:\Title" instead of
            // a drive-relative "C:Title".
            var workspace = Path.GetFullPath(selectedPath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            if (!string.Equals(Path.GetFileName(workspace), AppInfo.Title, StringComparison.OrdinalIgnoreCase))
                workspace = Path.Combine(workspace + Path.DirectorySeparatorChar, AppInfo.Title);
            return workspace;
        }

        internal static void WaitForDrive(string folder, TimeSpan timeout)
        {
            string root;
            // An invalid path skips the wait; the later verify step reports the problem.
            try { root = Path.GetPathRoot(folder); }
            catch (ArgumentException) { return; }
            if (string.IsNullOrEmpty(root) || Directory.Exists(root))
                return;

            Logger.Warn("WaitForDrive", 1, "root", root, "timeout", timeout);

            var watch = Stopwatch.StartNew();
            // Checks again every poll interval; on timeout it only logs and returns, leaving the
            // failure to the verify step.
            while (watch.Elapsed < timeout)
            {
                Thread.Sleep(PollInterval);
                if (Directory.Exists(root))
                {
                    Logger.Info("WaitForDrive", 2, "root", root, "elapsed", watch.Elapsed);
                    return;
                }
            }

            Logger.Warn("WaitForDrive", 3, "root", root, "elapsed", watch.Elapsed);
        }

        internal static bool EnsureAvailable(CustomSettings settings, IWin32Window owner = null, TimeSpan driveTimeout = default)
        {
            // The default zero timeout skips waiting for the drive.
            if (driveTimeout > TimeSpan.Zero)
                WaitForDrive(settings.ScreenShotsFolder, driveTimeout);

            bool changed = false;
            bool available = EnsureAvailable(settings,
                verify: EnsureWritable,
                choose: (folder, error) =>
                {
                    using (var form = new FolderAccessErrorForm(folder, error))
                    {
                        var result = form.ShowDialog(owner);
                        // Only OK with a folder counts as a change; Retry returns the form's
                        // folder without marking a change, and any other result returns null,
                        // which makes the folder unavailable.
                        changed = result == DialogResult.OK && form.WorkingFolder != null;
                        return changed || result == DialogResult.Retry ? form.WorkingFolder : null;
                    }
                });

            // Settings are saved only when the folder is usable and the user picked one with OK.
            if (available && changed)
                CustomSettings.Save(settings, true);
            return available;
        }

        internal static bool EnsureAvailable(
            CustomSettings settings,
            Action<string> verify,
            Func<string, Exception, string> choose)
        {
            string folder = settings.ScreenShotsFolder;
            try
            {
                // Exceptions outside the filter below are not caught and pass to the caller.
                verify(folder);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException
                || ex is ArgumentException || ex is SecurityException)
            {
                Logger.Warn("EnsureAvailable", 1, "folder", folder, "error", ex.GetType().Name, "message", ex.Message);

                string alternative = choose(folder, ex);
                Logger.Info("EnsureAvailable", 2, "alternative", alternative);
                if (string.IsNullOrEmpty(alternative))
                    return false;

                // If the same folder is chosen again, case-insensitively, it is checked once more;
                // a second failure throws out of this catch block.
                if (string.Equals(alternative, folder, StringComparison.OrdinalIgnoreCase))
                {
                    verify(folder);
                    return true;
                }

                // When the NoSettings policy is set, a different folder is refused and the result
                // is false.
                if (App.Instance?.Policies?.NoSettings == true)
                    return false;

                // The alternative is verified before any setting is written, so a failure here
                // leaves the settings unchanged.
                verify(alternative);
                // DefaultWorkspace is kept when the portable media folder is in use;
                // CurrentWorkspace is always updated.
                if (!CustomSettings.UsesPortableMediaFolder)
                    settings.DefaultWorkspace = alternative;
                settings.CurrentWorkspace = alternative;
                return true;
            }
        }
    }
}
