/*
 * Signals an invalid license key, with a default or caller-supplied message and an optional key.
 */
namespace QuateTia.Screenpresso;

public class InvalidKeyException : XLicenseException
{
    public InvalidKeyException(string key = null) : base(Resources2.LicenseIsInvalid, key)
    {
    }

    public InvalidKeyException(string message, string key = null) : base(message, key)
    {
    }
}
