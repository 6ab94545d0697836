using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.XLicensePulse;

namespace ImageEditor
{
	/// <summary>
	/// Local checks of activation and licence keys. A key is "payload.signature", both Base64; the
	/// payload is "type|maintenance-until|valid-until|computer|licensee" (dates yyyyMMdd, may be empty) and the
	/// signature is the issuer's RSA/SHA-256 signature of it, checked against the public key in
	/// CryptoHelper. Only the issuer can sign, so nothing here can make a key pass.
	/// </summary>
	internal static class LicenseValidator
	{
		private static readonly XLogger log = new XLogger("LicenseValidator", false);

		/// <summary>Days after the maintenance end during which a renewal is still a grace renewal.</summary>
		private const int GracePeriodDays = 30;

		private sealed class KeyData
		{
			public XLicenseType Type;
			public DateTime MaintenanceUntil = DateTime.MinValue;
			public DateTime ValidUntil = DateTime.MaxValue;
			public string Computer = string.Empty;
			public string Licensee = string.Empty;
		}

		/// <summary>Takes out spaces and line breaks a copied key may hold; null or empty stays null.</summary>
		public static string NormalizeKey(string key)
		{
			if (string.IsNullOrWhiteSpace(key))
				return null;
			return new string(key.Where(c => !char.IsWhiteSpace(c)).ToArray());
		}

		public static KeyStatus IsValidKey(string key, string caller)
		{
			KeyData data;
			var status = Check(key, out data);
			log.Info("IsValidKey", 1, "caller", caller, "status", status);
			return status;
		}

		public static XLicenseType GetKeyType(string key)
		{
			int daysLeft;
			return GetKeyType(key, out daysLeft);
		}

		/// <summary>The type of a correctly signed key (ActivationKey for anything else) and the days it has left.</summary>
		public static XLicenseType GetKeyType(string key, out int daysLeft)
		{
			daysLeft = 0;
			var data = ReadSigned(key);
			if (data == null)
				return XLicenseType.ActivationKey;
			daysLeft = data.ValidUntil == DateTime.MaxValue ? int.MaxValue : (int)Math.Floor((data.ValidUntil - DateTime.Today).TotalDays) + 1;
			return data.Type;
		}

		public static DateTime GetMaintenanceExpiryDateOrMin(string key)
		{
			var data = ReadSigned(key);
			return data == null ? DateTime.MinValue : data.MaintenanceUntil;
		}

		public static MaintenanceStatus GetMaintenanceStatus(string key)
		{
			var until = GetMaintenanceExpiryDateOrMin(key);
			if (until == DateTime.MinValue)
				return MaintenanceStatus.Unknown;
			if (DateTime.Today <= until)
				return MaintenanceStatus.Working;
			if (DateTime.Today <= until.AddDays(GracePeriodDays))
				return MaintenanceStatus.GracePeriod;
			return MaintenanceStatus.Expired;
		}

		/// <summary>True when the build was made before the key's maintenance (free updates) ended.</summary>
		public static bool IsBuildOlderThanMaintenance(Version version, DateTime buildDate, string key)
		{
			var data = ReadSigned(key);
			if (data == null)
				return false;
			log.Info("IsBuildOlderThanMaintenance", 1, "version", version, "buildDate", buildDate, "maintenance", data.MaintenanceUntil);
			return buildDate.Date <= data.MaintenanceUntil;
		}

		/// <summary>Whom a correctly signed key was issued to (empty for any other text).</summary>
		public static string GetLicensee(string key)
		{
			var data = ReadSigned(key);
			return data == null ? string.Empty : data.Licensee;
		}

		/// <summary>
		/// The assembly must carry the same signer as the program's entry assembly (both unsigned in a
		/// build from source); a part signed by someone else fails.
		/// </summary>
		public static bool VerifyAssemblyKey(Assembly assembly)
		{
			if (assembly == null)
				return false;
			var entry = Assembly.GetEntryAssembly() ?? assembly;
			var token = assembly.GetName().GetPublicKeyToken() ?? new byte[0];
			var expected = entry.GetName().GetPublicKeyToken() ?? new byte[0];
			return token.SequenceEqual(expected);
		}

		/// <summary>Identifier of this computer that computer-bound licence keys name.</summary>
		public static string GetComputerId()
		{
			using (var sha = SHA256.Create())
			{
				var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant()));
				return string.Concat(hash.Take(8).Select(b => b.ToString("X2")));
			}
		}

		private static KeyData ReadSigned(string key)
		{
			KeyData data;
			return Check(key, out data) == KeyStatus.InvalidFormat || data == null ? null : data;
		}

		private static KeyStatus Check(string key, out KeyData data)
		{
			data = null;
			key = NormalizeKey(key);
			if (key == null)
				return KeyStatus.Empty;

			var parts = key.Split('.');
			if (parts.Length != 2)
				return KeyStatus.InvalidFormat;

			byte[] payload, signature;
			try
			{
				payload = Convert.FromBase64String(parts[0]);
				signature = Convert.FromBase64String(parts[1]);
			}
			catch (FormatException)
			{
				return KeyStatus.InvalidFormat;
			}

			var fields = Encoding.UTF8.GetString(payload).Split('|');
			int type;
			if (fields.Length != 5 || !int.TryParse(fields[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out type) || !Enum.IsDefined(typeof(XLicenseType), type))
				return KeyStatus.InvalidFormat;

			var read = new KeyData { Type = (XLicenseType)type, Computer = fields[3], Licensee = fields[4] };
			if (!TryReadDate(fields[1], ref read.MaintenanceUntil) || !TryReadDate(fields[2], ref read.ValidUntil))
				return KeyStatus.InvalidFormat;

			try
			{
				using (var rsa = CryptoHelper.CreateRsa4096Provider())
				{
					if (!rsa.VerifyData(payload, CryptoConfig.MapNameToOID("SHA256"), signature))
						return KeyStatus.InvalidSignature;
				}
			}
			catch (CryptographicException ex)
			{
				log.Exception("Check", ex);
				return KeyStatus.InvalidSignature;
			}

			data = read;
			if (DateTime.Today > read.ValidUntil)
				return KeyStatus.LicenseKeyExpired;

			switch (read.Type)
			{
				case XLicenseType.ActivationKey:
				case XLicenseType.LicenseCorporate:
					return KeyStatus.PersonalEvaluation;
				case XLicenseType.LicenseBoundToSoftwareName:
					return KeyStatus.KeyIsValid;
				default:
					return string.Equals(read.Computer, GetComputerId(), StringComparison.OrdinalIgnoreCase)
						? KeyStatus.KeyIsValid
						: KeyStatus.OtherComputer;
			}
		}

		private static bool TryReadDate(string text, ref DateTime value)
		{
			if (string.IsNullOrEmpty(text))
				return true;
			return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
		}
	}
}
