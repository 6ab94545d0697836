using System;

namespace ImageEditor
{
	/// <summary>
	/// The licence server could not confirm a key (no connection, no answer). PurchaseForm then
	/// offers the proxy settings. The key is not accepted.
	/// </summary>
	internal class LicenseFailureException : ApplicationException
	{
		public LicenseFailureException(string message)
			: base(message)
		{
		}

		public LicenseFailureException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
