/*
 * Lists the outcomes of a license check: zero means the check has not run, positive values mean it
 * passed, and negative values give the reason it failed.
 */
using System.Reflection;

namespace QuateTia.XLicensePulse {
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal enum XLicenseValidationResult {
        Unprocessed = 0,
        LicenseIsValid = 1,
        LicenseIsNotRequired = 2,
        ActivationKeyIsValid = 3,
        CorporateLicenseIsValid = 4,
        LicenseNotFound = -1,
        InternalError = -2,
        LicenseHasExpired = -3,
        InvalidAssemblySignature = -10,
        InvalidLicenseFormat = -12,
        InvalidSignatureFormat = -13,
        InvalidSignatureFormat2 = -14,
        InvalidSignature = -15,
        InvalidProductName = -20,
        InvalidProductVersion = -21,
        InvalidLicenseData = -22,
        RunningOnAVirtualMachine = -50,

        /// <summary>
        /// Alias for -21: it compares equal to InvalidProductVersion, and ToString may return
        /// either name.
        /// </summary>
        UnsupportedLicenseVersion = InvalidProductVersion
    }
}
