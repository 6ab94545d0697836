/*
 * Signals an outdated key that needs renewal, with an optional key.
 */
namespace QuateTia.Screenpresso;

public class OutDatedKeyException : XLicenseException
{
    public OutDatedKeyException(string key = null) : base(Resources2.OutdatedRenewalIsNeeded, key) { }
}
