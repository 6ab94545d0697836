namespace SettingsForms
{
    /// <summary>
    /// State of an archive plan's folder index (FolderSnapshot.Root): read and complete, unreadable,
    /// or stopped at the most files one run may move.
    /// </summary>
    internal enum PlanStatus
    {
        Ok,
        Unreadable,
        MaximumReached
    }
}
