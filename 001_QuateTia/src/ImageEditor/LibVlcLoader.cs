using System;
using System.ComponentModel;
using System.IO;

namespace ImageEditor
{
    /// <summary>
    /// Where the program's copy of LibVLC lives and how it is started. The Windows copy sits in
    /// "libvlc\win-x64" (or win-x86) next to the program; without it the system's LibVLC is used.
    /// </summary>
    internal static class LibVlcLoader
    {
        /// <summary>ERROR_ACCESS_DISABLED_BY_POLICY: a security policy blocked the library.</summary>
        private const int AccessDisabledByPolicy = 1260;

        /// <summary>The folder of the program's LibVLC, or null to let LibVLC look for the system's.</summary>
        internal static string ResolveRuntimeDirectory()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libvlc", Environment.Is64BitProcess ? "win-x64" : "win-x86");
            return Directory.Exists(folder) ? folder : null;
        }

        /// <summary>
        /// The plugin scan option: a packaged program's folder never changes, so its plugin cache
        /// (plugins\plugins.dat) is trusted; elsewhere the plugins are scanned.
        /// </summary>
        internal static string GetPluginsScanArgument(string vlcPath, bool isPackaged)
        {
            bool cached = vlcPath != null && File.Exists(Path.Combine(vlcPath, "plugins", "plugins.dat"));
            return isPackaged && cached ? "--no-plugins-scan" : "--plugins-scan";
        }

        /// <summary>True when LibVLC could not be loaded: missing, or blocked by a security policy.</summary>
        internal static bool IsMissingLibraryError(Exception exception)
        {
            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (current is DllNotFoundException || current is BadImageFormatException)
                    return true;
                if (current is Win32Exception win32 && win32.NativeErrorCode == AccessDisabledByPolicy)
                    return true;
                if (current.HResult == unchecked((int)0x80070000u | AccessDisabledByPolicy))
                    return true;
            }
            return false;
        }
    }
}
