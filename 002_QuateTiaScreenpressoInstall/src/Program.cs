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
                // The first space outside quotes ends this program's own path; with no arguments
                // TokenEnd returns -1, Substring throws, and the catch shows the message.
                int index = TokenEnd(cmdLine);
                string tmp = cmdLine.Substring(index).Trim();
                index = TokenEnd(tmp);
                // Installer path ends at the next space outside quotes, so at least one installer
                // argument must follow.
                string installerPath = tmp.Substring(0, index).Trim().Trim('"');
                string installerArgs = tmp.Substring(index).Trim();
                Process.Start(installerPath, installerArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Failed to update Screenpresso.\ncmdLine={0}\nException={1}", cmdLine, ex.Message));
            }
        }

        private static int TokenEnd(string s)
        {
            if (s.StartsWith("\""))
            {
                int close = s.IndexOf('"', 1);
                return close < 0 ? -1 : s.IndexOf(' ', close);
            }
            return s.IndexOf(' ');
        }
    }
}
