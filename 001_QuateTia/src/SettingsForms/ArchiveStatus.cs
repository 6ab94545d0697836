namespace SettingsForms
{
    /// <summary>
    /// Whether a folder may hold the originals archive, and why not. The names are also parsed
    /// back from notices, so they must not be renamed.
    /// </summary>
    internal enum ArchiveStatus
    {
        Allowed,
        Missing,
        DriveRoot,
        ProtectedFolder,
        Network,
        SyncRoot,
        FriendlyWorkspace
    }
}
