/*
 * Lists the kinds of license the licensing code tells apart, and the explicit values tie each name
 * to a fixed number.
 */
using System.Reflection;

namespace QuateTia.XLicensePulse {
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal enum XLicenseType {
        ActivationKey = 0,
        LicenseBoundToSoftwareName = 1,
        LicenseBoundToHardDrive = 2,
        LicenseCorporate = 3,
        LicenseBoundToHardDrive2 = 4,
        LicenseBoundToHardDriveTimeLimited = 5
    }
}
