/*
 * Signals that the maximum number of computers has been reached for an activation key; the message
 * is default or caller-supplied and the key is optional.
 */
namespace QuateTia.Screenpresso;

public class TooManyActivationException : XLicenseException
{
    public TooManyActivationException(string key = null) : base(Resources2.TheMaximumNumberOfComputersAsBeenReachedForThisActivationKey, key)
    {
    }

    public TooManyActivationException(string message, string key = null) : base(message, key) { }
}
