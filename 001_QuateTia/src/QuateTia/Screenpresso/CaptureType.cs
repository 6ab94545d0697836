/*
 * Capture actions numbered by position, from None at 0 to ShowQuickView at 18; inserting a member
 * shifts every later number.
 */
namespace QuateTia.Screenpresso {
	/// <summary>
	/// The capture types
	/// </summary>
	public enum CaptureType {
		None,
		ScreenshotRegion,
		ScreenshotRect,
		ScreenshotActiveWindow,
		ScreenshotFullScreen,
		ScreenshotAllScreens,
		ColorPicker,
		ScreenshotLastRegion,
		ScreenshotAutoscroll,
		ScreenshotAutoscrollHelp,
		Video,
		VideoRegion,
		AndroidCenter,
		ScreenshotDelay,
		ReconizeText,
		ReconizeQRCode,
		PtTimer,
		PtZoom,
		ShowQuickView
	}
}
