/*
 * Plain mutable holders. FileRecord keeps one file's path, times and size; FolderSnapshot groups
 * records with totals and a completeness flag; PairLists keeps two ordered lists of string pairs.
 */
using System;
using System.Collections.Generic;

namespace SettingsForms
{
    internal sealed class FileRecord
    {
        public string Path { get; set; }
        public System.DateTime LastWriteTime { get; set; }
        public long Length { get; set; }
        public System.DateTime CreationTime { get; set; }
    }
    internal sealed class FolderSnapshot
    {
        public PlanStatus Root { get; set; }
        /// <summary>
        /// Files is created once and has no setter, so callers add to it. TotalSize and FileCount
        /// are set separately, and nothing here keeps them in step with the list.
        /// </summary>
        public System.Collections.Generic.List<FileRecord> Files { get; } = new System.Collections.Generic.List<FileRecord>();

        public long TotalSize { get; set; }

        public int FileCount { get; set; }

        public bool IsComplete { get; set; }
    }
    internal sealed class PairLists
    {
        /// <summary>
        /// Both lists start empty and are never null. Duplicate keys are allowed because these are
        /// lists.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> PrimaryPairs { get; } =
            new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();

        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> SecondaryPairs { get; } =
            new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
    }
}
