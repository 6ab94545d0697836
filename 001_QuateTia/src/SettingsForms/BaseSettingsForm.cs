using System;
using System.Diagnostics;
using System.Threading.Tasks;
using QuateTia;
using QuateTia.RalreTro;

namespace SettingsForms
{
    /// <summary>
    /// Base of the settings forms.
    /// </summary>
    internal class BaseSettingsForm : BaseForm
    {
        private static readonly XLogger Logger = new XLogger("BaseSettingsForm");

        /// <summary>
        /// Opens a URI (a web page or an "ms-settings:" page) with the shell; a failure is shown
        /// to the user with the caller's location.
        /// </summary>
        protected async Task OpenUriAsync(string uri, string location)
        {
            Logger.StartMethod("OpenUriAsync", "uri", uri, "location", location);
            try
            {
                await Task.Run(() =>
                {
                    using (Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true }))
                    {
                    }
                });
            }
            catch (Exception ex)
            {
                ShowXExceptionMessage(this, ex, GetType().Name + "." + location);
            }
        }
    }
}
