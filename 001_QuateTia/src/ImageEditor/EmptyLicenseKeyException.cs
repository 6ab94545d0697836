/*
 * Key error for a blank entry, built from the must-not-be-empty resource text.
 */
using QuateTia.Screenpresso;

namespace ImageEditor
{
	/// <summary>No key was entered.</summary>
	internal class EmptyLicenseKeyException : LicenseKeyException
	{
		public EmptyLicenseKeyException()
			: base(Resources2.MustNotBeEmpty, string.Empty)
		{
		}
	}
}
