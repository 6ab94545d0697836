/*
 * Records one sharing action: its time, share type, identifier, the files involved, a description
 * and the URL entries it produced, which are kept newest first.
 */
using System;
using System.Collections.Generic;

namespace QuateTia.Screenpresso
{
    [Serializable]
    public class SharingWorkspaceGroup
    {
        /// <summary>
        /// Defaults to the local current time, no file paths and an empty description, leaving
        /// SharingType and SharingIdentifier at their defaults.
        /// </summary>
        public SharingWorkspaceGroup()
        {
            this.Date = DateTime.Now;
            this.Filepaths = null;
            this.Description = string.Empty;
            this.Items = new List<SharingHistoryEntry>();
        }

        public SharingWorkspaceGroup(DateTime date, CustomSettings.ShareActionType sharingType, string sharingIdentifier, string[] filenames, string description)
        {
            this.Date = date;
            this.SharingType = sharingType;
            this.SharingIdentifier = sharingIdentifier;
            this.Filepaths = filenames;
            this.Description = description;
            this.Items = new List<SharingHistoryEntry>();
        }

        public DateTime Date { get; set; }

        public CustomSettings.ShareActionType SharingType { get; set; }

        public string SharingIdentifier { get; set; }

        public string[] Filepaths { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Get-only, but both constructors create the list, so callers fill it in place.
        /// </summary>
        public List<SharingHistoryEntry> Items { get; }

        public void AddUrlEntry(string name, string url, string deleteUrl)
        {
            SharingHistoryEntry entry = new SharingHistoryEntry(name, url, deleteUrl);

            // Inserting at index 0 keeps the most recent entry first.
            Items.Insert(0, entry);
        }
    }
}
