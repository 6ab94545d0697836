/*
 * Keeps a newest-first list of sharing groups, capped at 40, that serializes under the XML element
 * "SharingHistoryGroups". Add inserts at the front, then CleanUp trims the tail. Entries hold a
 * name, a URL in Content and an optional delete URL.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso
{
    #region SharingHistory

    [Serializable]
    public class SharingHistory
    {
        private const int MaxHistorySize = 40;
        private readonly List<SharingWorkspaceGroup> items;

        #region Constructor

        public SharingHistory()
        {
            items = new List<SharingWorkspaceGroup>();
        }

        #endregion

        #region Properties

        [XmlElement("SharingHistoryGroups")]
        public List<SharingWorkspaceGroup> Items => items;

        #endregion

        #region Public methods

        public void Add(SharingWorkspaceGroup group)
        {
            items.Insert(0, group);
            CleanUp();
        }

        public void CleanUp()
        {
            // With 41 items, RemoveRange(40, 1) drops the last one, which is the oldest since Add
            // inserts at index 0.
            if (items.Count > MaxHistorySize)
            {
                items.RemoveRange(MaxHistorySize, items.Count - MaxHistorySize);
            }
        }

        #endregion
    }

    #endregion

    #region SharingHistoryEntry

    [Serializable]
    public class SharingHistoryEntry
    {
        #region Constructors

        public SharingHistoryEntry(string name, string url, string deleteUrl)
        {
            Name = name;
            Content = url;
            DeleteUrl = deleteUrl;
        }

        internal SharingHistoryEntry()
        {
        }

        #endregion

        #region Properties

        public string Name { get; set; }

        public string Content { get; set; }

        public string DeleteUrl { get; set; }

        #endregion
    }

    #endregion
}
