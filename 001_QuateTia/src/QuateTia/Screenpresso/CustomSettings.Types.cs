/*
 * Enumerations nested in CustomSettings. XmlSerializer writes enum values by member name, so a
 * renamed member makes a saved file holding the old name fail to load.
 */
namespace QuateTia.Screenpresso
{
	public partial class CustomSettings
	{
		/// <summary>
		/// Video recording quality. The settings dialog lists the levels in this order and casts
		/// the selected index back to a level.
		/// </summary>
		public enum VideoQualityLevel
		{
			VeryLow,
			Low,
			Normal,
			High,
			VeryHigh,
			UltraHigh
		}

		/// <summary>
		/// Kind of a sharing account or sharing action.
		/// </summary>
		public enum ShareActionType
		{
			EMail,
			FileCopy,
			Ftp,
			Imgur,
			Twitter,
			YouTube,
			YouSendIt,
			Dropbox,
			Drive,
			OneDrive,
			OneNote,
			Evernote,
			S3,
			Cloudinary,
			Linear,
			Minus,
			RunProgram,
			Script,
			ScreenpressoCloud,
			ObrovioCloud,
			// Destinations of older versions, kept so their accounts still load from settings.
			Box,
			Facebook,
			Flickr,
			Gmail,
			ImageShack,
			Jira
		}

		/// <summary>
		/// What is done once a screenshot is taken. The settings dialog lists the actions in this
		/// order and casts the selected index back to an action.
		/// </summary>
		public enum ScreenshotAction
		{
			OpenWorkspace,
			OpenEditor,
			ShowBalloonTip,
			DoNothing,
			Print
		}

		/// <summary>
		/// How the file name of a new capture is made: from the date, by numbering, or from the
		/// user's pattern. The settings dialog lists them in this order.
		/// </summary>
		public enum ScreenshotFilenameType
		{
			Date,
			Numbering,
			UserDefined
		}

		public enum WebcamShapeType
		{
			Rectangle,
			Circle,
			Elipse
		}

		public enum WebcamBackgroundType
		{
			None,
			Blur,
			Color,
			Image
		}

		public enum WebcamLocationType
		{
			TopLeft,
			Top,
			TopRight,
			BottomLeft,
			BottomRight,
			Center
		}

		/// <summary>
		/// When the GPU device is kept open between recordings: Auto lets DeviceKeeper decide from
		/// the graphics adapter, Always keeps it.
		/// </summary>
		public enum KeepGpuDeviceMode
		{
			Auto,
			Always
		}
	}
}
