/*
 * Signals a network failure during activation, with a default or caller-supplied message; it never
 * carries a key.
 */
namespace QuateTia.Screenpresso;

public class NetworkActivationException : XLicenseException
{
    public NetworkActivationException() : base(Resources2.NetworkErrorMessage, null) { }
    public NetworkActivationException(string message) : base(message, null) { }
}
