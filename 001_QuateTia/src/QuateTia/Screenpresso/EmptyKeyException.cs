/*
 * Signals an empty license key, using a fixed resource message and no key.
 */
namespace QuateTia.Screenpresso;

public class EmptyKeyException : XLicenseException
{
    public EmptyKeyException() : base(Resources2.MustNotBeEmpty, null) { }
}
