/*
 * Signals that the hard drive serial number could not be read, with no key.
 */
namespace QuateTia.Screenpresso;

public class HDDSerialReadException : XLicenseException
{
    public HDDSerialReadException() : base(Resources2.CannotReadHddSerialNumber, null) { }
}
