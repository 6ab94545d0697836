/*
 * Classifies how an unpackaged copy runs by checking in a fixed order. A packaged deployment, an
 * empty path or an unresolvable path gives "Unknown", and a portable flag or setting gives "EXE
 * portable". Otherwise the executable's folder is compared with the two install folders, and only
 * a match leads to the registry lookup that tells "MSI installed" from "EXE installed".
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using QuateTia;
using QuateTia.Screenpresso;

namespace ImageEditor
{
	/// <summary>
	/// How an unpackaged copy runs: from its install folder (set up by the exe installer, or by an
	/// MSI when its Add/Remove Programs entry says WindowsInstaller), or from anywhere else
	/// (portable). Answers English keys that the diagnostics translate.
	/// </summary>
	internal static class InstallTypeDetector
	{
		private static readonly XLogger log = new XLogger("InstallTypeDetector", false);

		public static string GetInstallerType(PackageInfo deployment, string exePath, bool portableFromCommandLine)
		{
			if (deployment != null && deployment.IsPackaged)
				return "Unknown";
			if (string.IsNullOrEmpty(exePath))
				return "Unknown";
			if (portableFromCommandLine || CustomSettings.PortableMode != PortableModeFlags.None)
				return "EXE portable";

			string folder;
			try
			{
				// GetFullPath throws on a malformed path; the error is logged and answered as
				// "Unknown" instead of being passed on.
				folder = Path.GetDirectoryName(Path.GetFullPath(exePath));
			}
			catch (Exception ex)
			{
				log.Exception("GetInstallerType", ex);
				return "Unknown";
			}

			var installed = SameFolder(folder, Installer.ProgramFilesInstallFolder)
				|| SameFolder(folder, Path.Combine(Installer.LocalDataFolder, Application.ProductName));
			if (!installed)
				return "EXE portable";

			return IsMsiEntry(RegistryHive.LocalMachine) || IsMsiEntry(RegistryHive.CurrentUser) ? "MSI installed" : "EXE installed";
		}

		public static string GetDeploymentType(PackageInfo deployment, string exePath, bool portableFromCommandLine)
		{
			return GetInstallerType(deployment, exePath, portableFromCommandLine);
		}

		private static bool SameFolder(string a, string b)
		{
			// Both sides become full paths without a trailing separator and are compared ignoring
			// case, so "C:\App\" matches "c:\app".
			return string.Equals(Path.GetFullPath(a).TrimEnd(Path.DirectorySeparatorChar), Path.GetFullPath(b).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
		}

		private static bool IsMsiEntry(RegistryHive hive)
		{
			try
			{
				using (var root = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
				using (var entry = Installer.FindUninstallEntry(root))
				{
					// A missing WindowsInstaller value defaults to 0, so an entry without it
					// counts as an exe install.
					return entry != null && Convert.ToInt32(entry.GetValue("WindowsInstaller", 0)) == 1;
				}
			}
			catch (Exception ex)
			{
				log.Exception("IsMsiEntry", ex);
				return false;
			}
		}
	}
}
