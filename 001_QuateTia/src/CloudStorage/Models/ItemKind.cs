namespace CloudStorage.Models {
    /// <summary>
    /// What an entry of a folder listing is, from its ".tag" (EntryTag.Kind).
    /// </summary>
    internal enum ItemKind {
        Folder,
        File,
        Deleted,
        Basic,
        Other
    }
}
