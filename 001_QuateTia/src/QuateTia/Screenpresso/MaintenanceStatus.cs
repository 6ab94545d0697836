/*
 * Four internal states numbered 0 to 3, from Working through Unknown.
 */
using System.Reflection;

namespace QuateTia.Screenpresso {
    [Obfuscation]
    internal enum MaintenanceStatus {
        Working,
        GracePeriod,
        Expired,
        Unknown
    }

}
