using System;

namespace ImageEditor
{
	/// <summary>
	/// A problem with a given activation or licence key. PurchaseForm shows it in its key-error
	/// view with the key.
	/// </summary>
	internal class LicenseKeyException : ApplicationException
	{
		private readonly string licenseKey;

		public LicenseKeyException(string message, string licenseKey)
			: base(message)
		{
			this.licenseKey = licenseKey;
		}

		public string LicenseKey
		{
			get { return licenseKey; }
		}
	}
}
