/*
 * Throws a disk-full StorageException when the given drive has under 314572800 bytes (300 MiB)
 * free, and puts 300 into the message. A null drive is not checked.
 */
using System.IO;
using QuateTia.Screenpresso;

namespace ImageEditing
{
    internal static class DiskSpaceGuard
    {
        internal const int DefaultValue = 4;

        internal static void CheckDiskSpace(DriveInfo driveInfo)
        {
            if (driveInfo != null && driveInfo.AvailableFreeSpace < 314572800)
            {
                throw new StorageException(StorageException.ErrorType.DiskFull, string.Format(Resources2.NotEnoughtDriveSpaceAMinimumOf0MBIsNecessary, 300));
            }
        }
    }
}
