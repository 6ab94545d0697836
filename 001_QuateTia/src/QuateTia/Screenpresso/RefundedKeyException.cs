/*
 * Signals a refunded license key, with a default or caller-supplied message and an optional key.
 */
namespace QuateTia.Screenpresso;

public class RefundedKeyException : XLicenseException
{
    public RefundedKeyException(string key = null) : base(Resources2.RefundedKey, key)
    {
    }

    public RefundedKeyException(string message, string key = null) : base(message, key) { }
}
