// Stand-in for Managed.Adb (madb): a debuggable process on a device (only held in lists here).
namespace Managed.Adb
{
    public interface IClient
    {
    }
}
