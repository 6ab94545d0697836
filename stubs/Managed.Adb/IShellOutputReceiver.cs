// Stand-in for Managed.Adb (madb): what takes the output of a shell command on the device.
namespace Managed.Adb
{
    public interface IShellOutputReceiver
    {
        bool IsCancelled { get; }

        void AddOutput(byte[] data, int offset, int length);

        void Flush();
    }
}
