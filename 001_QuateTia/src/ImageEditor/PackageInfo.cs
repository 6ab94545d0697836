/*
 * Detects once per process whether the running executable has a package identity and, if so, reads
 * its family name, install folder, signature kind and App Installer address to classify it. Load
 * probes the Win32 call with an empty buffer and calls LoadPackaged only when an identity exists,
 * so that method is the first code to touch Windows.ApplicationModel types. The instance is cached
 * behind a Lazy and does not change afterwards, while the folder properties combine FamilyName or
 * query Windows.Storage on each access.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;
using Windows.ApplicationModel;
using Windows.Foundation.Metadata;
using Windows.Storage;

namespace ImageEditor
{
    /// <summary>
    /// Identifies whether the running executable carries a package identity,
    /// classifies the distribution channel, and derives folders for the packaged
    /// build.
    /// </summary>
    internal sealed class PackageInfo
    {
        /// <summary>
        /// Called only with a zero length and a null buffer, so the return code alone tells whether
        /// a package identity exists.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetCurrentPackageFullName(ref uint length, StringBuilder name);

        /// <summary>
        /// Load runs on the first access of Current. A Lazy built this way also caches an exception
        /// thrown by Load, so a Win32Exception recurs on every later access.
        /// </summary>
        private static readonly Lazy<PackageInfo> current = new Lazy<PackageInfo>(Load);

        internal static PackageInfo Current => current.Value;

        internal bool IsPackaged { get; }

        internal bool IsStorePackage => PackageKind == PackageKind.Store;

        internal bool IsSideloaded => !IsPackaged;

        /// <summary>
        /// Package family name. Null when unpackaged.
        /// </summary>
        internal string FamilyName { get; }

        /// <summary>Install folder. Null when unpackaged.</summary>
        internal string InstallRoot { get; }

        /// <summary>The registered App Installer URL; null otherwise.</summary>
        internal Uri AppInstallerUri { get; }

        /// <summary>Whether an App Installer URL is registered; null when the packaged metadata could not be read.</summary>
        internal bool? AppInstallerState { get; }

        internal PackageKind PackageKind { get; }

        /// <summary>
        /// Always passes metadata as available, so AppInstallerState is never null for instances
        /// made through this constructor.
        /// </summary>
        internal PackageInfo(bool packaged, bool store, string family, string root, Uri appInstaller)
            : this(packaged, store, family, root, appInstaller, true)
        {
        }

        private PackageInfo(bool packaged, bool store, string family, string root, Uri appInstaller, bool metadataAvailable)
        {
            IsPackaged = packaged;
            FamilyName = family;
            InstallRoot = root;
            AppInstallerUri = appInstaller;
            // Example: a packaged process with unreadable metadata gives null, while an unpackaged
            // one gives false unless an App Installer URI is passed.
            AppInstallerState = (packaged && !metadataAvailable) ? null : (appInstaller != null);
            // Store signing takes precedence over an App Installer URI, and a packaged, non-Store
            // build without such a URI is Unknown.
            PackageKind = !packaged ? PackageKind.NotPackaged
                : store ? PackageKind.Store
                : (appInstaller != null ? PackageKind.SideloadedAppInstaller : PackageKind.Unknown);
        }

        /// <summary>
        /// Per-user, per-application folders. The Windows.Storage ones are
        /// resolved only when requested.
        /// </summary>
        internal string LocalAppDataFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Quatetia", "ScreenpressoPackaged", FamilyName);

        /// <summary>
        /// Not cached: each read calls into Windows.Storage again.
        /// </summary>
        internal string WinRtLocalFolder => LocalFolderPath();

        internal string WinRtLocalCacheFolder => LocalCacheFolderPath();

        /// <summary>
        /// NoInlining keeps the Windows.Storage types out of callers' compiled code until this
        /// method actually runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LocalFolderPath()
        {
            return ApplicationData.Current.LocalFolder.Path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string LocalCacheFolderPath()
        {
            return ApplicationData.Current.LocalCacheFolder.Path;
        }

        internal string GetAppDataFolder(string appData)
        {
            // FamilyName is null for an unpackaged process, and Path.Combine throws
            // ArgumentNullException for a null part, so callers need a packaged instance.
            return Path.Combine(appData, "Quatetia", "ScreenpressoPackaged", FamilyName);
        }

        private static PackageInfo Load()
        {
            uint length = 0;
            int result;
            try
            {
                result = GetCurrentPackageFullName(ref length, null);
            }
            catch (EntryPointNotFoundException)
            {
                // A Kernel32 without this export is treated as unpackaged.
                return new PackageInfo(false, false, null, null, null);
            }
            if (result == 15700) // APPMODEL_ERROR_NO_PACKAGE
            {
                return new PackageInfo(false, false, null, null, null);
            }
            // Any other code is an unexpected failure and surfaces as a Win32Exception carrying
            // that code.
            if (result != 122) // ERROR_INSUFFICIENT_BUFFER: a package identity exists
            {
                throw new Win32Exception(result);
            }
            return LoadPackaged();
        }

        // Kept separate so that the Windows.ApplicationModel types are only
        // loaded for a packaged process.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static PackageInfo LoadPackaged()
        {
            Package package = Package.Current;
            Uri appInstaller = null;
            bool metadataAvailable = false;
            try
            {
                // GetAppInstallerInfo is called only when the running Windows exposes it.
                // Otherwise, or when it throws, metadataAvailable stays false and
                // AppInstallerState becomes null.
                if (ApiInformation.IsMethodPresent("Windows.ApplicationModel.Package", "GetAppInstallerInfo"))
                {
                    appInstaller = GetAppInstallerUri(package);
                    metadataAvailable = true;
                }
            }
            catch (Exception)
            {
            }
            return new PackageInfo(
                true,
                package.SignatureKind == PackageSignatureKind.Store,
                package.Id.FamilyName,
                package.InstalledLocation.Path,
                appInstaller,
                metadataAvailable);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Uri GetAppInstallerUri(Package package)
        {
            // The null-conditional yields a null Uri when no App Installer info is returned.
            return package.GetAppInstallerInfo()?.Uri;
        }
    }
}
