using QuateTia.Screenpresso;

namespace ImageEditor
{
	/// <summary>The key's period is over: a renewal is needed (PurchaseForm then shows renewal prices).</summary>
	internal class OutdatedRenewalException : LicenseKeyException
	{
		public OutdatedRenewalException(string licenseKey)
			: base(Resources2.OutdatedRenewalIsNeeded, licenseKey)
		{
		}
	}
}
