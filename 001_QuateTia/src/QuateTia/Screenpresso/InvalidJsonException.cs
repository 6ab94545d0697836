/*
 * Signals malformed JSON; the caller supplies the whole message, and no key is passed.
 */
namespace QuateTia.Screenpresso;

public class InvalidJsonException : XLicenseException
{
    public InvalidJsonException(string message) : base(message, null) { }
}
