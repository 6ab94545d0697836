using QuateTia;

namespace ImageEditor
{
	/// <summary>
	/// Asks the licence server for the computer-bound licence key of an activation key. No licence
	/// server is reachable from this build: the request is refused with LicenseFailureException.
	/// </summary>
	internal static class LicenseKeyRequester
	{
		private static readonly XLogger log = new XLogger("LicenseKeyRequester", false);

		public static string RequestLicenseKeyFromActivationKey(string activationKey)
		{
			log.StartMethod("RequestLicenseKeyFromActivationKey", "computer", LicenseValidator.GetComputerId());
			LicenseKeyValidator.CheckLocally(activationKey);
			throw new LicenseFailureException(LicenseKeyValidator.NoLicenseServerMessage);
		}
	}
}
