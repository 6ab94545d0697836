// Stand-in for Managed.Adb (madb): file operations on the device, run as shell commands.
namespace Managed.Adb
{
    public class FileSystem
    {
        private readonly Device device;

        public FileSystem(Device device)
        {
            this.device = device;
        }

        /// <summary>Deletes a file without checking first whether it exists.</summary>
        public void DeleteNoCheck(string path)
        {
            AdbHelper.Instance.ExecuteShell(AndroidDebugBridge.SocketAddress, "rm -f '" + path.Replace("'", "'\\''") + "'", device);
        }
    }
}
