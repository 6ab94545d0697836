/*
 * Keeps a most-recent-first list of sharing groups capped at 40. Add inserts at index 0, then
 * CleanUp drops everything past the cap. The list is exposed under the XML element
 * SharingHistoryGroups.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuateTia.Screenpresso {
    [Serializable]
    public class SharingHistory {
        private const Int32 MaxHistorySize = 40; // Hardcoded

        private readonly List<SharingWorkspaceGroup> items;

        public SharingHistory() {
            this.items = new List<SharingWorkspaceGroup>();
        }

        [XmlElement("SharingHistoryGroups")]
        public List<SharingWorkspaceGroup> Items => this.items;
        public void Add(SharingWorkspaceGroup group) {
            this.items.Insert(0, group);
            this.CleanUp();
        }
        public void CleanUp() {
            // Remove old group(s)
            if (this.items.Count > MaxHistorySize) {
                // With 41 items, this removes one item, the oldest, at index 40.
                this.items.RemoveRange(MaxHistorySize, this.items.Count - MaxHistorySize);
            }
        }
    }
}
