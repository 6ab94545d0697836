namespace ImageEditor
{
	/// <summary>
	/// How PurchaseForm presents itself for the feature that asked for it (its constructor's mode):
	/// the trial link, the countdown or the key-error view. Also named LicenseFeature in other
	/// versions of the code; callers use this one.
	/// </summary>
	internal enum FeatureTier
	{
		Pro,
		ProRequired,
		TrialAllowed,
		Ignorable,
		Promotion,
		KeyError,
		AfterScreenshot,
		Auto,
		AIPromotion,
		ClickOnPurchaseProMenu,
		Basic,
		VideoMetadata,
		FreeTrial,
		Recompress
	}
}
