namespace ImageEditor
{
	/// <summary>
	/// Result of LicenseValidator.IsValidKey. Accepted keys are positive; every refusal is zero or
	/// negative (WorkspaceForm.OnShown relies on that).
	/// </summary>
	internal enum KeyStatus
	{
		/// <summary>A valid, signed licence key bound to this computer.</summary>
		KeyIsValid = 1,

		/// <summary>A valid key that needs no separate licence key.</summary>
		AttachedLicenseNotRequired = 2,

		/// <summary>A valid, signed activation key (personal or corporate).</summary>
		PersonalEvaluation = 3,

		/// <summary>No key given.</summary>
		Empty = 0,

		/// <summary>The text is not a key.</summary>
		InvalidFormat = -1,

		/// <summary>The key is not signed by the licence issuer.</summary>
		InvalidSignature = -2,

		/// <summary>The key's validity period is over.</summary>
		LicenseKeyExpired = -3,

		/// <summary>The licence key belongs to another computer.</summary>
		OtherComputer = -4,

		/// <summary>The key could not be checked. IsValidKey never answers this: every key is checked locally.</summary>
		NotAvailable = -5
	}
}
