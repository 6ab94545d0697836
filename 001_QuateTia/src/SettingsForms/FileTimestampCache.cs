/*
 * Looks up a .presso file's last write time in UTC by scanning its folder once and caching every
 * name-to-time pair for that folder. Folder and file names match case-insensitively. A bare file
 * name, a file absent at scan time or an unreadable folder all give the file-time-zero default.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;

namespace SettingsForms
{
    internal sealed class FileTimestampCache
    {
        private static readonly System.DateTime Default = System.DateTime.FromFileTimeUtc(0L);

        private readonly ConcurrentDictionary<string, Lazy<Dictionary<string, System.DateTime>>> folders =
            new ConcurrentDictionary<string, Lazy<Dictionary<string, System.DateTime>>>(System.StringComparer.OrdinalIgnoreCase);

        public System.DateTime Get(string pressoFile)
        {
            var folder = Path.GetDirectoryName(pressoFile);
            if (string.IsNullOrEmpty(folder)) { return Default; }

            // The Lazy wrapper means only the stored entry ever runs Scan, even if threads race in
            // GetOrAdd, so each folder is scanned at most once. The result is never refreshed, so
            // later writes are not seen.
            var store = folders.GetOrAdd(folder, f => new Lazy<Dictionary<string, System.DateTime>>(() => Scan(f)));
            return store.Value.TryGetValue(Path.GetFileName(pressoFile), out var t) ? t : Default;
        }

        private static Dictionary<string, System.DateTime> Scan(string folder)
        {
            var map = new Dictionary<string, System.DateTime>(System.StringComparer.OrdinalIgnoreCase);
            try
            {
                var di = new DirectoryInfo(folder);
                if (di.Exists)
                {
                    foreach (var f in di.EnumerateFiles("*.presso"))
                    {
                        // Only the file name is the key, so lookups must use Path.GetFileName as
                        // Get does.
                        map[f.Name] = f.LastWriteTimeUtc;
                    }
                }
            }
            catch (System.Exception)
            {
                // unreadable folder is treated as empty
            }
            return map;
        }
    }
}
