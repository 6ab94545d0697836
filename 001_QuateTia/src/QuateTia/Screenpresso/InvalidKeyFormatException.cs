/*
 * Signals a badly formatted license key; both constructors pass the optional key, which may be
 * null, to the base.
 */
namespace QuateTia.Screenpresso;

public class InvalidKeyFormatException : XLicenseException
{
    public InvalidKeyFormatException(string key = null) : base(Resources2.LicenseFormatIsInvalid, key)
    {
    }

    public InvalidKeyFormatException(string message, string key = null) : base(message, key) { }
}
