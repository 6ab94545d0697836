using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	/// <summary>
	/// Online confirmation of a key with the licence server, after the local check. No licence
	/// server is reachable from this build, so every confirmation is refused with
	/// LicenseFailureException (the key is not accepted).
	/// </summary>
	internal static class LicenseKeyValidator
	{
		private static readonly XLogger log = new XLogger("LicenseKeyValidator", false);

		public const string NoLicenseServerMessage = "The licence server could not be reached: the key cannot be confirmed.";

		/// <summary>Confirms an activation key; returns the activation key the server keeps for it.</summary>
		public static string ValidateLicenseKey(string activationKey, ProxySettings proxySettings)
		{
			log.StartMethod("ValidateLicenseKey", "hasProxy", proxySettings != null);
			CheckLocally(activationKey);
			throw new LicenseFailureException(NoLicenseServerMessage);
		}

		/// <summary>Confirms a licence key together with the activation key it was issued for.</summary>
		public static string ValidateLicenseKey(string licenseKey, string activationKey)
		{
			log.StartMethod("ValidateLicenseKey");
			CheckLocally(activationKey);
			CheckLocally(licenseKey);
			throw new LicenseFailureException(NoLicenseServerMessage);
		}

		/// <summary>Throws the key exception that matches a key the local check refuses.</summary>
		internal static void CheckLocally(string key)
		{
			switch (LicenseValidator.IsValidKey(key, "LicenseKeyValidator"))
			{
				case KeyStatus.KeyIsValid:
				case KeyStatus.AttachedLicenseNotRequired:
				case KeyStatus.PersonalEvaluation:
					return;
				case KeyStatus.Empty:
					throw new EmptyLicenseKeyException();
				case KeyStatus.LicenseKeyExpired:
					throw new OutdatedRenewalException(key);
				default:
					throw new InvalidLicenseException(key);
			}
		}
	}
}
