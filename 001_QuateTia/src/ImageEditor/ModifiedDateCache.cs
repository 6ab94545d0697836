namespace ImageEditor
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Caches LastWriteTimeUtc values for .presso files per-folder to avoid repeated FileInfo calls.
    /// Thread-safe for concurrent access.
    /// </summary>
    internal sealed class ModifiedDateCache
    {
        /// <summary>
        /// Returned for a missing file or a path with no folder: 1601-01-01 UTC, the zero file
        /// time.
        /// </summary>
        private static readonly DateTime MissingFileTime = DateTime.FromFileTimeUtc(0); // Epoch when the file time was 0
        /// <summary>
        /// One lazily loaded listing per folder, matched case-insensitively to fit Windows paths.
        /// Lazy makes concurrent first calls for the same folder share a single disk scan, since
        /// GetOrAdd may run the factory more than once.
        /// </summary>
        private readonly ConcurrentDictionary<string, Lazy<Dictionary<string, DateTime>>> folders = new ConcurrentDictionary<string, Lazy<Dictionary<string, DateTime>>>(StringComparer.OrdinalIgnoreCase);

        public ModifiedDateCache()
        {
        }

        /// <summary>
        /// Returns the LastWriteTimeUtc for a .presso file, caching the folder listing so that
        /// subsequent lookups for the same folder avoid disk I/O.
        /// Returns the file time epoch (1601-01-01 UTC) if the file doesn't exist.
        /// </summary>
        public DateTime Get(string pressoFile)
        {
            string folder = Path.GetDirectoryName(pressoFile);
            if (string.IsNullOrEmpty(folder))
            {
                return MissingFileTime;
            }

            // The listing is read once and never refreshed, so files written or deleted later keep
            // their first-seen time or stay missing for the life of this cache.
            return folders.GetOrAdd(folder, f => new Lazy<Dictionary<string, DateTime>>(() => LoadFolder(f))).Value.TryGetValue(Path.GetFileName(pressoFile), out DateTime fileUtc)
                ? fileUtc
                : MissingFileTime;
        }

        private static Dictionary<string, DateTime> LoadFolder(string folder)
        {
            // File names are also compared case-insensitively within a folder.
            var map = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
            try
            {
                var di = new DirectoryInfo(folder);
                if (di.Exists)
                {
                    foreach (FileInfo f in di.EnumerateFiles("*.presso"))
                    {
                        map[f.Name] = f.LastWriteTimeUtc;
                    }
                }
            }
            catch (Exception)
            {
                // Folder may not exist or be inaccessible; return empty map
            }

            return map;
        }
    }
}
