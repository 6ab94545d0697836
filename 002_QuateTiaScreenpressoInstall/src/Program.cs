using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace QuateTia.ScreenpressoInstall
{
    static class Program
    {
        static void Main()
        {
            string cmdLine = Environment.CommandLine;

            try
            {
                // The first space ends this program's own path; with no arguments IndexOf returns
                // -1, Substring throws, and the catch shows the message.
                int index = cmdLine.IndexOf(' ');
                string tmp = cmdLine.Substring(index).Trim();
                index = tmp.IndexOf(' ');
                // Installer path ends at the next space, so at least one installer argument must
                // follow.
                string installerPath = tmp.Substring(0, index).Trim();
                string installerArgs = tmp.Substring(index).Trim();
                Process.Start(installerPath, installerArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Failed to update Screenpresso.\ncmdLine={0}\nException={1}", cmdLine, ex.Message));
            }
        }
    }
}
