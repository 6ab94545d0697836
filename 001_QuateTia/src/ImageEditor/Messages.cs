using System;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	/// <summary>
	/// What a packaged (MSIX) copy does differently: it is updated by its package installer, and it
	/// starts with Windows through the package's startup task, which only the WinRT StartupTask API
	/// reaches. That API is not available to this build, so the startup task reads as off and
	/// cannot be changed.
	/// </summary>
	internal static class Messages
	{
		private static readonly XLogger log = new XLogger("Messages", false);

		public static string PackagedUpdateMessage
		{
			get { return string.Format(Resources2.ThisFeatureIsNotAvailableWhen0IsInstalledViaTheWindowsStore, AppInfo.Title); }
		}

		public static bool IsAutoStart()
		{
			log.StartMethod("IsAutoStart");
			return false;
		}

		public static bool SetAutoStart(bool enable)
		{
			log.StartMethod("SetAutoStart", "enable", enable);
			log.Error("SetAutoStart", 1, "The package startup task is not available.");
			return false;
		}

		public static string GetStartupTaskStatus()
		{
			return Resources2.InstallNone;
		}
	}
}
