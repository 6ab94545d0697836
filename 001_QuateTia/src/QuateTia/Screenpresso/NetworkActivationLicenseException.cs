/*
 * Subtype of XLicenseException that takes only a message and passes null as the base constructor's
 * second argument.
 */
namespace QuateTia.Screenpresso
{
    public class NetworkActivationLicenseException : XLicenseException
    {
        #region Constructors
        public NetworkActivationLicenseException(string message)
            : base(message, null)
        {
        }
        #endregion
    }
}
