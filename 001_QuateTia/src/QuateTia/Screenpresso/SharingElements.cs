/*
 * Keeps a history of shares: each serializable group stores when and how files were shared, with
 * their paths and a description, plus a list of name, URL and delete-URL entries. AddUrlEntry is
 * the way to add an entry to a group, and it puts new entries first.
 */
using System;
using System.Collections.Generic;

namespace QuateTia.Screenpresso
{
    [Serializable]
    public class SharingHistoryEntry
    {
        public SharingHistoryEntry(string name, string url, string deleteUrl)
        {
            Name = name;
            // The url argument is stored as Content.
            Content = url;
            DeleteUrl = deleteUrl;
        }
        /// <summary>
        /// All three properties stay null here.
        /// </summary>
        internal SharingHistoryEntry() { }
        public string Name { get; set; }
        public string Content { get; set; }
        public string DeleteUrl { get; set; }
    }

    [Serializable]
    public class SharingWorkspaceGroup
    {
        public SharingWorkspaceGroup()
        {
            // Uses local time, not UTC. SharingType keeps its default value and SharingIdentifier
            // stays null.
            Date = DateTime.Now;
            Filepaths = null;
            Description = string.Empty;
            Items = new List<SharingHistoryEntry>();
        }
        public SharingWorkspaceGroup(DateTime date, CustomSettings.ShareActionType sharingType, string sharingIdentifier, string[] filenames, string description)
        {
            Date = date;
            SharingType = sharingType;
            SharingIdentifier = sharingIdentifier;
            Filepaths = filenames;
            Description = description;
            Items = new List<SharingHistoryEntry>();
        }

        public DateTime Date { get; set; }
        public CustomSettings.ShareActionType SharingType { get; set; }
        public string SharingIdentifier { get; set; }
        public string[] Filepaths { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Get-only, so callers change the list's contents but cannot replace the list.
        /// </summary>
        public List<SharingHistoryEntry> Items { get; }

        public void AddUrlEntry(string name, string url, string deleteUrl) 
        {
            SharingHistoryEntry newItem = new SharingHistoryEntry(name, url, deleteUrl);
            // Inserting at index 0 keeps the newest entry first: adding A and then B gives [B, A].
            Items.Insert(0, newItem);
        }
    }
}
