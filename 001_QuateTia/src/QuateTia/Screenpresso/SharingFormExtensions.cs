using System;
using System.Windows.Forms;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Error display for the sharing forms' event handlers.
	/// </summary>
	internal static class SharingFormExtensions
	{
		private static readonly XLogger Logger = new XLogger(nameof(SharingFormExtensions), false);

		/// <summary>
		/// Shows the exception report for the owner (which may be null). Showing it must not throw
		/// out of an event handler, so a failure there is only logged.
		/// </summary>
		public static void TryShowExceptionMessage(this Form owner, Exception exception, string location)
		{
			try
			{
				global::ImageEditor.ExceptionReportForm.ShowException(owner, exception, location);
			}
			catch (Exception ex)
			{
				Logger.Exception(nameof(TryShowExceptionMessage), ex);
			}
		}
	}
}
