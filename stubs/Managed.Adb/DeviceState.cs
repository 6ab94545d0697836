// Stand-in for Managed.Adb (madb): a device's state as the adb server names it.
namespace Managed.Adb
{
    public enum DeviceState
    {
        Unknown,
        Offline,
        Online,
        Unauthorized,
        BootLoader,
        Recovery
    }
}
