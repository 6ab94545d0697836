using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace SettingsForms
{
    /// <summary>Waits for a folder that went away (unplugged drive, lost network share) to come back.</summary>
    internal static class DriveWaiter
    {
        /// <summary>True when the file's folder is reachable again within the timeout.</summary>
        public static bool WaitForDrive(string filePath, TimeSpan timeout)
        {
            string folder = Path.GetDirectoryName(filePath);
            if (string.IsNullOrEmpty(folder))
                return false;
            Stopwatch clock = Stopwatch.StartNew();
            while (!Directory.Exists(folder))
            {
                if (clock.Elapsed >= timeout)
                    return false;
                Thread.Sleep(500);
            }
            return true;
        }
    }
}
