/*
 * Texts that callers read from Resources2 and no other piece holds. Each has its English text
 * only, so every language gets the English text, as the default branch of the other properties
 * gives for a language without its own case.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		public static string BackgroundRemovalDownloadIncomplete
		{
			get { return "The background removal model was not downloaded completely. Please try again."; }
		}

		public static string Pixelization
		{
			get { return "&Pixelate"; }
		}

		/// <summary>
		/// {0} is a line break.
		/// </summary>
		public static string PleaseCheckYouAreUsingTheVeryLatestVersionBeforeContactingUs0DoYouWantToCheckForAnUpdateNow
		{
			get { return "Please check you are using the very latest version before contacting us.{0}Do you want to check for an update now?"; }
		}

		public static string SaveAndExitAllOpenedWindows
		{
			get { return "Save and exit all opened windows"; }
		}

		public static string DoYouWantToContinue
		{
			get { return "Do you want to continue?"; }
		}

		public static string DeleteKey
		{
			get { return "&Delete key"; }
		}

		/// <summary>
		/// {0} is the date the free upgrades ended (a version released before it), {1} the label of
		/// the upgrade button.
		/// </summary>
		public static string YourFreeUpgradesPeriodHasExpiredUseAPreviousVersionOf0OrClickTheAbove1ButtonToUpgrade
		{
			get { return "Your free upgrades period has expired. Use a previous version of {0} or click the above '{1}' button to upgrade."; }
		}

		public static string ThisWillRevertBackToTheFreeVersionDoYouWantToContinue
		{
			get { return "This will revert back to the free version. Do you want to continue?"; }
		}

		public static string Speed
		{
			get { return "Speed:"; }
		}
	}
}
