using System.IO;
using QuateTia.Screenpresso;

namespace SettingsForms
{
    /// <summary>Tells a full disk apart from other recording failures.</summary>
    internal static class DiskSpaceChecker
    {
        /// <summary>Free space a recording needs, as the video writer requires it: (4 + 1) × 60 MB.</summary>
        public const long MinimumFreeMegabytes = (4 + 1) * 60;

        /// <summary>Throws an IOException naming the minimum when the drive has less free space.</summary>
        public static void CheckDiskSpace(DriveInfo drive)
        {
            if (drive.IsReady && drive.AvailableFreeSpace < MinimumFreeMegabytes * 1024 * 1024)
                throw new IOException(string.Format(Resources2.NotEnoughtDriveSpaceAMinimumOf0MBIsNecessary, MinimumFreeMegabytes));
        }
    }
}
