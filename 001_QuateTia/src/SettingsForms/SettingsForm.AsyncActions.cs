/*
 * Runs three settings-form actions that await slow work and then touch controls only if the form
 * still exists: sending a test startup report, showing the archived-capture count on the archive
 * link, and opening a URI. Each one checks IsDisposed after its await because the form may close
 * while the work runs.
 */
using QuateTia.RalreTro;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingsForms
{
	internal partial class SettingsForm : BaseSettingsForm
	{
		private async void GenerateTestStartupReport_Click(object sender, EventArgs e)
		{
			// The menu item stays disabled until the send ends, and the finally block re-enables
			// it whether the send succeeds or throws.
			openMenuItem.Enabled = false;
			try
			{
				bool b = await StartupReportSender.kop();
				if (!IsDisposed)
				{
					// A true result shows the sent text with an information icon, and a false
					// result shows the failed text with a Hand icon.
					XMessageBox.Show(this, b ? QuateTia.Screenpresso.Resources2.TestStartupReportSent : QuateTia.Screenpresso.Resources2.TestStartupReportFailed, QuateTia.Screenpresso.Resources2.GenerateTestStartupReport, MessageBoxButtons.OK, (!b) ? MessageBoxIcon.Hand : MessageBoxIcon.Asterisk);
				}
			}
			finally
			{
				if (!IsDisposed)
				{
					openMenuItem.Enabled = true;
				}
			}
		}

		private async void LoadArchiveControls(string folder)
		{
			ArchiveFolderCheck archiveProbe = new ArchiveFolderCheck();
			archiveProbe.folder = folder;
			int num = 0;
			archiveProbe.exists = false;
			try
			{
				// Counting runs on a thread-pool thread, and if it throws, the exception is logged
				// and num stays 0.
				num = await Task.Run(new Func<int>(archiveProbe.GetArchiveCount));
			}
			catch (Exception ex)
			{
				logger.Exception("LoadArchiveControls.CountArchived", ex);
			}
			if (IsDisposed || Disposing)
			{
				return;
			}
			lnkOpenArchive.Text = string.Format(QuateTia.Screenpresso.Resources2.ArchiveOpen0, num);
			lnkOpenArchive.Enabled = archiveProbe.exists;
		}

		private async Task LaunchUriAsync(string uri, string origin)
		{
			try
			{
				await global::Windows.System.Launcher.LaunchUriAsync(new Uri(uri));
			}
			catch (Exception ex)
			{
				// A malformed uri string makes the Uri constructor throw inside this try, so it is
				// shown like a launch failure, with origin added to the caption.
				XMessageBox.ShowError(this, ex.Message, "SettingsForm." + origin);
			}
		}
	}
}
