using QuateTia.Screenpresso;

namespace ImageEditor
{
	/// <summary>The key is not a valid key.</summary>
	internal class InvalidLicenseException : LicenseKeyException
	{
		public InvalidLicenseException(string licenseKey)
			: base(Resources2.LicenseIsInvalid, licenseKey)
		{
		}
	}
}
