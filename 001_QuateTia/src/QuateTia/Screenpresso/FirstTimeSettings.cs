/*
 * Holds one flag per agreement, detection check or one-time message. Each flag starts false, and
 * once it is true the matching question or notice is not given again. Disable turns the notices
 * off in bulk.
 */
using System.ComponentModel;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Agreements and one-time messages already given, so that each is asked or shown once.
	/// </summary>
	public class FirstTimeSettings
	{
		[DefaultValue(false)]
		public bool LicenseAgreed { get; set; }

		[DefaultValue(false)]
		public bool ScreenpressoCloudLicenseAgreed { get; set; }

		[DefaultValue(false)]
		public bool NoAvastDetection { get; set; }

		[DefaultValue(false)]
		public bool NoAvgDetection { get; set; }

		[DefaultValue(false)]
		public bool NoEvoluentDetection { get; set; }

		[DefaultValue(false)]
		public bool NoLogiPlusDetection { get; set; }

		[DefaultValue(false)]
		public bool NoOtherScreenshotsToolsDetection { get; set; }

		[DefaultValue(false)]
		public bool NoPrintScreenKeyForSnippingWarning { get; set; }

		[DefaultValue(false)]
		public bool NoCheckFramework { get; set; }

		/// <summary>
		/// Unlike the No-prefixed flags, this flag and InstallBrowserExtensionDone record that a
		/// notice was already shown or an action done. Disable still sets both true.
		/// </summary>
		[DefaultValue(false)]
		public bool PressPrintScreenKeyToStopRecordingDisplayed { get; set; }

		[DefaultValue(false)]
		public bool InstallBrowserExtensionDone { get; set; }

		[DefaultValue(false)]
		public bool NoImagePropertiesHelp { get; set; }

		[DefaultValue(false)]
		public bool NoLiveScrollHelpForm { get; set; }

		[DefaultValue(false)]
		public bool NoVideoMerger { get; set; }

		[DefaultValue(false)]
		public bool NoRecompression { get; set; }

		[DefaultValue(false)]
		public bool NoPolygonToolHelp { get; set; }

		[DefaultValue(false)]
		public bool NoGoogleTranslateWarning { get; set; }

		[DefaultValue(false)]
		public bool NoEditorDrawingOptions { get; set; }

		/// <summary>
		/// Turns off every first-time detection and message.
		/// </summary>
		public void Disable()
		{
			// LicenseAgreed and ScreenpressoCloudLicenseAgreed are not touched here. After Disable
			// the licences keep whatever state they had, so an unagreed licence is still asked.
			NoAvastDetection = true;
			NoAvgDetection = true;
			NoEvoluentDetection = true;
			NoLogiPlusDetection = true;
			NoOtherScreenshotsToolsDetection = true;
			NoPrintScreenKeyForSnippingWarning = true;
			NoCheckFramework = true;
			PressPrintScreenKeyToStopRecordingDisplayed = true;
			InstallBrowserExtensionDone = true;
			NoImagePropertiesHelp = true;
			NoLiveScrollHelpForm = true;
			NoVideoMerger = true;
			NoRecompression = true;
			NoPolygonToolHelp = true;
			NoGoogleTranslateWarning = true;
			NoEditorDrawingOptions = true;
		}
	}
}
