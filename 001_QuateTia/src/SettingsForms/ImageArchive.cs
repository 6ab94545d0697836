using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using QuateTia;
using MediaHelper = global::ImageEditor.MediaHelper;
using MediaType = QuateTia.Screenpresso.MediaType;

namespace SettingsForms
{
    /// <summary>
    /// File work of the originals archive. Images of a workspace folder that have been there for
    /// a number of days move to its Archive subfolder (one folder per month). The age counts from
    /// when the image was first seen, kept per folder in an index file under the retention folder
    /// (one "ticks TAB name" line per image); a folder seen for the first time is backfilled with
    /// the files' own dates. A marker file in the folder records that archiving was enabled there.
    /// </summary>
    internal static class ImageArchive
    {
        /// <summary>Most images one run may move.</summary>
        public const int MaximumFilesPerRun = 2000;

        private const string MarkerFileName = ".archive-enabled";
        private const string LogFileName = "archive.log";

        private static readonly XLogger Log = new XLogger("ImageArchive", false);

        /// <summary>Full path without trailing separator, lower case, for comparisons.</summary>
        public static string NormalizeFolder(string folder)
        {
            if (string.IsNullOrWhiteSpace(folder))
            {
                return string.Empty;
            }
            string full = Path.GetFullPath(folder);
            string root = Path.GetPathRoot(full);
            if (full.Length > root.Length)
            {
                full = full.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            }
            return full.ToLowerInvariant();
        }

        /// <summary>Stable key of a folder: the first 16 hex digits of the SHA-256 of its normalized path.</summary>
        public static string FolderHash(string folder)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(NormalizeFolder(folder)));
                return string.Concat(hash.Take(8).Select(b => b.ToString("x2")));
            }
        }

        public static string IndexPathFor(string retentionFolder, string folder)
        {
            return Path.Combine(retentionFolder, FolderHash(folder) + ".index");
        }

        /// <summary>Whether images of the folder may be archived, or why not.</summary>
        public static ArchiveStatus CheckFolder(string folder)
        {
            if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
            {
                return ArchiveStatus.Missing;
            }
            string normalized = NormalizeFolder(folder);
            string root = NormalizeFolder(Path.GetPathRoot(Path.GetFullPath(folder)));
            if (normalized == root)
            {
                return ArchiveStatus.DriveRoot;
            }
            if (normalized.StartsWith(@"\\", StringComparison.Ordinal) || IsNetworkDrive(folder))
            {
                return ArchiveStatus.Network;
            }
            foreach (Environment.SpecialFolder special in new[] { Environment.SpecialFolder.Windows, Environment.SpecialFolder.System, Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolder.ProgramFilesX86, Environment.SpecialFolder.CommonApplicationData })
            {
                string protectedFolder = NormalizeFolder(Environment.GetFolderPath(special));
                if (protectedFolder.Length > 0 && IsSameOrInside(normalized, protectedFolder))
                {
                    return ArchiveStatus.ProtectedFolder;
                }
            }
            string profile = NormalizeFolder(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
            if (profile.Length > 0 && normalized == profile)
            {
                return ArchiveStatus.ProtectedFolder;
            }
            foreach (string variable in new[] { "OneDrive", "OneDriveConsumer", "OneDriveCommercial" })
            {
                string syncFolder = NormalizeFolder(Environment.GetEnvironmentVariable(variable));
                if (syncFolder.Length > 0 && IsSameOrInside(normalized, syncFolder))
                {
                    return ArchiveStatus.SyncRoot;
                }
            }
            string[] parts = normalized.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (parts.Any(part => part == "dropbox" || part == "google drive" || part == "icloud drive" || part == "iclouddrive" || part.StartsWith("onedrive", StringComparison.Ordinal)))
            {
                return ArchiveStatus.SyncRoot;
            }
            return ArchiveStatus.Allowed;
        }

        public static bool HasMarkerFile(string folder)
        {
            return File.Exists(Path.Combine(folder, MarkerFileName));
        }

        public static void WriteMarkerFile(string folder)
        {
            string path = Path.Combine(folder, MarkerFileName);
            File.WriteAllText(path, DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture));
            File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.Hidden);
        }

        /// <summary>ERROR_FILE_EXISTS (80) or ERROR_ALREADY_EXISTS (183).</summary>
        public static bool IsFileExistsError(IOException exception)
        {
            int code = exception.HResult & 0xFFFF;
            return code == 80 || code == 183;
        }

        /// <summary>
        /// The images of the folder seen at least days ago and accepted by canArchive, at most
        /// MaximumFilesPerRun (then Root is MaximumReached). Images new to the index are recorded
        /// as seen now, or with their own date when backfilling; entries of gone images are
        /// dropped. An index that cannot be read gives an empty plan with Root Unreadable.
        /// </summary>
        public static FolderSnapshot PlanArchive(string folder, string indexPath, int days, DateTime utcNow, bool backfill, Func<string, bool> canArchive)
        {
            FolderSnapshot plan = new FolderSnapshot { Root = PlanStatus.Ok };
            Dictionary<string, DateTime> index;
            if (!TryReadIndex(indexPath, out index))
            {
                plan.Root = PlanStatus.Unreadable;
                return plan;
            }
            bool changed = false;
            HashSet<string> present = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string file in Directory.GetFiles(folder))
            {
                if (MediaHelper.GetMediaType(file, false) != MediaType.Image)
                {
                    continue;
                }
                string name = Path.GetFileName(file);
                present.Add(name);
                FileInfo info = new FileInfo(file);
                DateTime firstSeen;
                if (!index.TryGetValue(name, out firstSeen))
                {
                    firstSeen = backfill ? (info.CreationTimeUtc < info.LastWriteTimeUtc ? info.CreationTimeUtc : info.LastWriteTimeUtc) : utcNow;
                    index[name] = firstSeen;
                    changed = true;
                }
                plan.FileCount++;
                if (days <= 0 || utcNow - firstSeen < TimeSpan.FromDays(days) || !canArchive(file))
                {
                    continue;
                }
                if (plan.Files.Count >= MaximumFilesPerRun)
                {
                    plan.Root = PlanStatus.MaximumReached;
                    continue;
                }
                plan.Files.Add(new FileRecord { Path = file, Length = info.Length, CreationTime = info.CreationTime, LastWriteTime = info.LastWriteTime });
                plan.TotalSize += info.Length;
            }
            foreach (string gone in index.Keys.Where(name => !present.Contains(name)).ToList())
            {
                index.Remove(gone);
                changed = true;
            }
            if (changed)
            {
                WriteIndex(indexPath, index);
            }
            plan.IsComplete = plan.Root == PlanStatus.Ok;
            return plan;
        }

        /// <summary>
        /// Moves the planned images to Archive\yyyy-MM of the folder with move. PrimaryPairs gets
        /// (source, destination) of each moved image, SecondaryPairs (source, reason) of each
        /// skipped one. Cancelling stops before the next image; moved images leave the index.
        /// </summary>
        public static PairLists Archive(string folder, string indexPath, List<FileRecord> files, DateTime now, Action<string, string> move, Func<string, bool> isKnownInFolder, CancellationToken cancellation)
        {
            PairLists result = new PairLists();
            string archiveFolder = Path.Combine(folder, "Archive", now.ToString("yyyy-MM", CultureInfo.InvariantCulture));
            foreach (FileRecord file in files)
            {
                if (cancellation.IsCancellationRequested)
                {
                    break;
                }
                string destination = Path.Combine(archiveFolder, Path.GetFileName(file.Path));
                if (!File.Exists(file.Path))
                {
                    result.SecondaryPairs.Add(new KeyValuePair<string, string>(file.Path, "missing"));
                    continue;
                }
                if (isKnownInFolder(destination))
                {
                    result.SecondaryPairs.Add(new KeyValuePair<string, string>(file.Path, "exists"));
                    continue;
                }
                try
                {
                    move(file.Path, destination);
                    result.PrimaryPairs.Add(new KeyValuePair<string, string>(file.Path, destination));
                }
                catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
                {
                    Log.Exception("Archive", exception);
                    result.SecondaryPairs.Add(new KeyValuePair<string, string>(file.Path, exception.Message));
                }
            }
            Dictionary<string, DateTime> index;
            if (result.PrimaryPairs.Count > 0 && TryReadIndex(indexPath, out index))
            {
                foreach (KeyValuePair<string, string> moved in result.PrimaryPairs)
                {
                    index.Remove(Path.GetFileName(moved.Key));
                }
                WriteIndex(indexPath, index);
            }
            return result;
        }

        /// <summary>Appends one line per run, then one per skipped image, to the run log.</summary>
        public static void AppendLog(string retentionFolder, string folder, PairLists result, DateTime started, string outcome)
        {
            Directory.CreateDirectory(retentionFolder);
            StringBuilder text = new StringBuilder();
            text.AppendFormat(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\tmoved={3}\tskipped={4}", started, folder, outcome, result?.PrimaryPairs.Count ?? 0, result?.SecondaryPairs.Count ?? 0).AppendLine();
            if (result != null)
            {
                foreach (KeyValuePair<string, string> skipped in result.SecondaryPairs)
                {
                    text.Append('\t').Append(skipped.Key).Append('\t').Append(skipped.Value).AppendLine();
                }
            }
            File.AppendAllText(Path.Combine(retentionFolder, LogFileName), text.ToString());
        }

        /// <summary>Number of images under the folder's Archive subfolder.</summary>
        public static int CountArchivedImages(string folder)
        {
            string archiveFolder = Path.Combine(folder, "Archive");
            if (!Directory.Exists(archiveFolder))
            {
                return 0;
            }
            return Directory.EnumerateFiles(archiveFolder, "*", SearchOption.AllDirectories).Count(file => MediaHelper.GetMediaType(file, false) == MediaType.Image);
        }

        private static bool IsSameOrInside(string normalized, string parent)
        {
            return normalized == parent || normalized.StartsWith(parent.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }

        private static bool IsNetworkDrive(string folder)
        {
            try
            {
                return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(folder))).DriveType == DriveType.Network;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>An index that does not exist yet reads as empty; a damaged one fails.</summary>
        private static bool TryReadIndex(string indexPath, out Dictionary<string, DateTime> index)
        {
            index = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(indexPath))
            {
                return true;
            }
            try
            {
                foreach (string line in File.ReadAllLines(indexPath, Encoding.UTF8))
                {
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    int tab = line.IndexOf('\t');
                    long ticks;
                    if (tab <= 0 || !long.TryParse(line.Substring(0, tab), NumberStyles.None, CultureInfo.InvariantCulture, out ticks))
                    {
                        return false;
                    }
                    index[line.Substring(tab + 1)] = new DateTime(ticks, DateTimeKind.Utc);
                }
                return true;
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                Log.Exception("TryReadIndex", exception);
                return false;
            }
        }

        private static void WriteIndex(string indexPath, Dictionary<string, DateTime> index)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(indexPath));
            File.WriteAllLines(indexPath, index.Select(entry => entry.Value.Ticks.ToString(CultureInfo.InvariantCulture) + "\t" + entry.Key), Encoding.UTF8);
        }
    }
}
