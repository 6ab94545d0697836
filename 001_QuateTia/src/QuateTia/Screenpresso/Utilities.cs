using System.Windows.Forms;
using QuateTia.RalreTro;

namespace QuateTia.Screenpresso
{
    /// <summary>Small helpers of the command-line verbs.</summary>
    public static class Utilities
    {
        private static readonly XLogger Log = new XLogger("Utilities", false);

        /// <summary>Shows the message unless quiet (then it is only logged); errors get the error box.</summary>
        public static void ShowMessageBox(string message, bool isError, bool quiet)
        {
            Log.StartMethod("ShowMessageBox", "isError", isError, "quiet", quiet, "message", message);
            if (quiet)
                return;
            if (isError)
                XMessageBox.ShowError(null, message, AppInfo.Title);
            else
                XMessageBox.Show(null, message, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
