/*
 * Gathers installation and environment details as ordered name/value pairs and renders them as
 * aligned text. Collect hands each value to Add as a lambda, and Add runs it at once, turning any
 * exception into an error string so one failing probe never stops the rest. FormatEntries then
 * pads the keys into a column, indents continuation lines and inserts blank lines around certain
 * keys. Helpers read the registry, check candidate files and run ffmpeg and adb as child processes
 * with timeouts to read their versions.
 */
using QuateTia;
using QuateTia.Screenpresso;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ImageEditing;

	internal static class InstallDiagnostics
	{
		private static readonly XLogger Log = new XLogger(nameof (InstallDiagnostics), false);
		private const string Build = "Release";

		/// <summary>Collects the installation diagnostics entries (name, value).</summary>
		internal static List<KeyValuePair<string, string>> Collect()
		{
			// Read once and captured by every lambda below, so all entries describe the same
			// deployment object.
			ImageEditor.PackageInfo deployment = ImageEditor.PackageInfo.Current;
			List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
			// The order of these Add calls is the display order, and FormatEntries matches some of
			// these keys to decide where blank lines go.
			InstallDiagnostics.Add(entries, Resources2.InstallVersion, (() => AppInfo.FormatVersion(AppInfo.Version)));
			InstallDiagnostics.Add(entries, Resources2.InstallBuild, (() => "Release, " + RuntimeInformation.FrameworkDescription + ", " + RuntimeInformation.ProcessArchitecture.ToString()));
			// A packaged app reports its startup task status; an unpackaged one reports what the
			// Run registry keys hold.
			InstallDiagnostics.Add(entries, Resources2.InstallStartWithWindows, () => deployment.IsPackaged ? ImageEditor.Messages.GetStartupTaskStatus() : InstallDiagnostics.GetStartedWithWindowsInformation());
			InstallDiagnostics.Add(entries, Resources2.InstallType, (() => InstallDiagnostics.GetInstallType(deployment)));
			// Package entries appear only when packaged; the portable-mode entry appears only when
			// unpackaged and at least one portable flag is set.
			if (deployment.IsPackaged)
			{
				if (deployment.AppInstallerUri != null)
					InstallDiagnostics.Add(entries, Resources2.InstallAppInstallerUrl, (() => deployment.AppInstallerUri.ToString()));
				InstallDiagnostics.Add(entries, Resources2.InstallPackage, (() => deployment.FamilyName));
			}
			else if (CustomSettings.PortableMode != PortableModeFlags.None)
				InstallDiagnostics.Add(entries, Resources2.InstallPortableMode, (() => CustomSettings.PortableMode.ToString()));
			InstallDiagnostics.Add(entries, Resources2.InstallFolder, (() => deployment.IsPackaged ? deployment.InstallRoot : Path.GetDirectoryName(AppInfo.ExecutablePath)));
			InstallDiagnostics.Add(entries, Resources2.InstallExecutable, (() => Application.ExecutablePath));
			// The installed-copy entry is added only for an unpackaged app that is running from an
			// installation.
			if (!deployment.IsPackaged && ImageEditor.Installer.IsRunningFromInstallation())
				InstallDiagnostics.Add(entries, Resources2.InstallInstalledCopy, () => InstallDiagnostics.GetInstalledCopyInformation());
			InstallDiagnostics.Add(entries, Resources2.InstallSettingsFile, (() => InstallDiagnostics.GetSettingsFileInformation()));
			// The folders are passed in explicitly because GetSettingsSearchOrder is internal and
			// takes them as plain parameters.
			InstallDiagnostics.Add(entries, Resources2.InstallSettingsSearchOrder, (() => InstallDiagnostics.GetSettingsSearchOrder(deployment, CustomSettings.PortableMode, Policies.NoRoaming, Path.GetDirectoryName(AppInfo.ExecutablePath), Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Path.GetTempPath())));
			InstallDiagnostics.Add(entries, Resources2.InstallSettingsTemplate, (() => InstallDiagnostics.GetSettingsTemplateInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ImageEditor.Installer.ProgramFilesFolder, Path.GetDirectoryName(AppInfo.ExecutablePath))));
			InstallDiagnostics.Add(entries, Resources2.InstallFfmpeg, (() => InstallDiagnostics.GetFfmpegInformation()));
			InstallDiagnostics.Add(entries, Resources2.InstallAdb, (() => InstallDiagnostics.GetAdbInformation()));
			InstallDiagnostics.Add(entries, Resources2.InstallLicense, (() => !ImageEditor.LicenseManager2.ValidLicense ? Resources2.InstallLicenseFree : Resources2.InstallLicensePro));
			InstallDiagnostics.Add(entries, Resources2.InstallActivationKey, (() => string.IsNullOrWhiteSpace(App.Instance.Settings.ActivationKey) ? Resources2.InstallNone : App.Instance.Settings.ActivationKey));
			InstallDiagnostics.Add(entries, Resources2.InstallActivationSource, (() => InstallDiagnostics.GetLicenseSource()));
			InstallDiagnostics.Add(entries, Resources2.InstallActivationFiles, (() => InstallDiagnostics.GetLicenseFiles()));
			InstallDiagnostics.Add(entries, Resources2.InstallRegistryPolicies, () => InstallDiagnostics.GetRegistryPolicies());
			return entries;
		}

		/// <summary>Formats the entries as an aligned name/value list.</summary>
		internal static string FormatEntries(IList<KeyValuePair<string, string>> entries)
		{
			// Key column width is the longest key plus two spaces, e.g. keys of 7 and 12
			// characters give 14. Max throws on an empty list, so entries must not be empty.
			int keyWidth = entries.Max(entry => entry.Key.Length) + 2;
			StringBuilder stringBuilder = new StringBuilder();
			foreach (KeyValuePair<string, string> entry in (IEnumerable<KeyValuePair<string, string>>) entries)
			{
				// These keys start new groups, so a blank line is written before them.
				if (entry.Key == Resources2.InstallFfmpeg || entry.Key == Resources2.InstallLicense || entry.Key == Resources2.InstallRegistryPolicies)
					stringBuilder.AppendLine();
				// A null value is treated as empty, and multi-line values are split on
				// Environment.NewLine.
				string[] lines = (entry.Value ?? string.Empty).Split(new string[1]
				{
					Environment.NewLine
				}, StringSplitOptions.None);
				// The first line sits after the padded key, and every further line is indented by
				// keyWidth spaces so it stays in the value column.
				stringBuilder.Append(entry.Key.PadRight(keyWidth)).AppendLine(lines[0]);
				foreach (string line in lines.Skip(1))
					stringBuilder.Append(' ', keyWidth).AppendLine(line);
				// A blank line is written after these entries.
				if (entry.Key == Resources2.InstallStartWithWindows || entry.Key == Resources2.InstallInstalledCopy)
					stringBuilder.AppendLine();
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// The probe runs immediately. If it throws, the exception is logged and its message is
		/// wrapped in InstallError0, and an entry is still appended, so every call adds exactly one
		/// pair.
		/// </summary>
		private static void Add(List<KeyValuePair<string, string>> entries, string name, Func<string> probe)
		{
			string value;
			try
			{
				value = probe();
			}
			catch (Exception ex)
			{
				InstallDiagnostics.Log.Exception("Collect", ex);
				value = string.Format(Resources2.InstallError0, ex.Message);
			}
			entries.Add(new KeyValuePair<string, string>(name, value));
		}

		/// <summary>
		/// Checks run in a fixed order: store package, then packaged with or without an App
		/// Installer URI, then the unpackaged detector.
		/// </summary>
		private static string GetInstallType(ImageEditor.PackageInfo deployment)
		{
			if (deployment.IsStorePackage)
				return Resources2.InstallTypeStore;
			if (deployment.IsPackaged)
			{
				if (!(deployment.AppInstallerUri != null))
				{
					// A null IsSideloaded gives the unknown-MSIX label, while true and false both
					// give plain MSIX.
					bool? nullable = deployment.IsSideloaded;
					return !nullable.HasValue ? Resources2.InstallTypeMsixUnknown : Resources2.InstallTypeMsix;
				}
				return InstallDiagnostics.IsPreviewUri(deployment.AppInstallerUri) ? Resources2.InstallTypeAppInstallerPreview : Resources2.InstallTypeAppInstaller;
			}
			// The detector is told whether the Cmdline portable flag is set.
			string deploymentType = ImageEditor.InstallTypeDetector.GetDeploymentType(deployment, AppInfo.ExecutablePath, (CustomSettings.PortableMode & PortableModeFlags.Cmdline) != PortableModeFlags.None);
			// Known detector labels are mapped to localized text, and any other label is returned
			// as it is.
			switch (deploymentType)
			{
				case "EXE portable":
					return Resources2.InstallTypeExePortable;
				case "EXE installed":
					return Resources2.InstallTypeExeInstalled;
				case "MSI installed":
					return Resources2.InstallTypeMsi;
				case "Unknown":
					return Resources2.InstallTypeUnknown;
				default:
					return deploymentType;
			}
		}

		/// <summary>
		/// Only the URI path is searched, case-insensitively, so ".../Beta/app.appinstaller" counts
		/// as preview while the host name is ignored.
		/// </summary>
		private static bool IsPreviewUri(Uri uri) => uri.AbsolutePath.IndexOf("beta", StringComparison.OrdinalIgnoreCase) >= 0 || uri.AbsolutePath.IndexOf("preview", StringComparison.OrdinalIgnoreCase) >= 0;

		private static string GetInstalledCopyInformation()
		{
			// The Program Files copy is checked before the default path, and the first one that
			// exists is reported with its file version.
			foreach (string copyPath in new string[2]
			{
				ImageEditor.Installer.ProgramFilesExePath,
				ImageEditor.Installer.DefaultExePath
			})
			{
				if (File.Exists(copyPath))
					return copyPath + " " + string.Format(Resources2.InstallVersion0, FileVersionInfo.GetVersionInfo(copyPath).FileVersion);
			}
			return Resources2.InstallNone;
		}

		private static string GetSettingsFileInformation()
		{
			string path = App.Instance.Settings.FilePath;
			// When settings have no file path, this rebuilds the expected location: local app data
			// under NoRoaming, otherwise roaming, inside the company folder.
			if (string.IsNullOrEmpty(path))
			{
				Environment.SpecialFolder folder = !Policies.NoRoaming ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.LocalApplicationData;
				path = Path.Combine(ImageEditor.FolderPaths.CombineCompanyFolder(Environment.GetFolderPath(folder)), "settings.xml");
			}
			// A path that does not exist yet is reported with a not-created marker.
			return File.Exists(path) ? path : path + " " + Resources2.InstallNotCreated;
		}

		/// <summary>Formats the settings file search order for the current location.</summary>
		internal static string GetSettingsSearchOrder(
		  ImageEditor.PackageInfo deployment,
		  PortableModeFlags portableMode,
		  bool noRoaming,
		  string exeFolder,
		  string localAppData,
		  string roamingAppData,
		  string tempFolder)
		{
			string settingsPath = Path.Combine(ImageEditor.FolderPaths.CombineCompanyFolder(noRoaming ? localAppData : roamingAppData), "settings.xml");
			string tempSettingsPath = Path.Combine(ImageEditor.FolderPaths.CombineCompanyFolder(tempFolder), "settings.xml");
			List<string> source = new List<string>();
			// The NoRoaming note comes first so it reads as the reason for the local path that
			// follows.
			if (noRoaming)
				source.Add(Resources2.InstallSettingsNoRoaming);
			// Only one path is listed, so it is numbered "1."; the temp fallback is added after it
			// through its own format string.
			source.AddRange(InstallDiagnostics.FormatPathList(new string[1]
			{
			  settingsPath
			}, 1));
			source.Add(string.Format(Resources2.InstallSettingsTempFallback0, tempSettingsPath));
			return string.Join(Environment.NewLine, source);
		}

		/// <summary>Formats the settings template search order.</summary>
		internal static string GetSettingsTemplateInfo(
		  string programData,
		  string programFiles,
		  string exeFolder)
		{
			// The candidates are materialized so their count can number the built-in defaults
			// line, e.g. three candidates give "4.".
			string[] candidates = CustomSettings.GetSettingsTemplateCandidates(programData, programFiles, exeFolder).ToArray();
			List<string> source = new List<string>()
			{
			  Resources2.InstallSettingsTemplateRule
			};
			source.AddRange(InstallDiagnostics.FormatPathList(candidates, 1));
			source.Add(string.Format("{0}. {1}", candidates.Length + 1, Resources2.InstallSettingsBuiltInDefaults));
			return string.Join(Environment.NewLine, source);
		}

		/// <summary>
		/// Lazy iterator: paths that repeat ignoring case are dropped after their first appearance,
		/// numbering advances only for yielded paths, and File.Exists is checked at enumeration
		/// time.
		/// </summary>
		private static IEnumerable<string> FormatPathList(IEnumerable<string> paths, int first = 1)
		{
			foreach (string path in paths.Distinct(StringComparer.OrdinalIgnoreCase))
				yield return string.Format("{0}. {1} {2}", first++, path, File.Exists(path) ? Resources2.InstallFileFound : Resources2.InstallFileMissing);
		}

		private static string GetFfmpegInformation()
		{
			// Uses the first existing candidate path; when none exists the tool is reported as not
			// installed.
			string path = ImageEditor.Installer.VideoPackCandidatePaths.FirstOrDefault(new Func<string, bool>(File.Exists));
			return path == null ? string.Format(Resources2.InstallNotInstalled0, ImageEditor.Installer.FFmpegExeName) : GetToolDetails(path, "-version", "^ffmpeg version\\s+(\\S+)");
		}

		private static string GetAdbInformation()
		{
			// A null path means adb was not found and is reported as not installed.
			string path = new ImageEditor.Installer(null).FindAdbPath(false);
			// The pattern accepts either a "Android Debug Bridge version" line or a bare "Version"
			// line.
			return path == null ? string.Format(Resources2.InstallNotInstalled0, ImageEditor.Installer.AndroidFolder) : GetToolDetails(path, "version", "^(?:Android Debug Bridge version|Version)\\s+(\\S+)");
		}

		private static string GetToolDetails(
		  string path,
		  string arguments,
		  string versionPattern)
		{
			try
			{
				// No shell or window; both streams are redirected, and the tool runs from its own
				// folder.
				using (Process process = new Process()
				{
					StartInfo = new ProcessStartInfo(path, arguments)
					{
						UseShellExecute = false,
						CreateNoWindow = true,
						WorkingDirectory = Path.GetDirectoryName(path),
						RedirectStandardOutput = true,
						RedirectStandardError = true
					}
				})
				{
					process.Start();
					// Both streams start reading before the wait, so the child cannot stall
					// writing into a full pipe while this code waits for it to exit.
					Task<string> outputTask = process.StandardOutput.ReadToEndAsync();
					Task<string> errorTask = process.StandardError.ReadToEndAsync();
					// The tool gets 5 seconds to exit or it is killed; after that the stream reads
					// get 1 more second.
					if (!process.WaitForExit(5000))
					{
						process.Kill();
						throw new TimeoutException("The version check timed out.");
					}
					if (!Task.WaitAll(new Task[2]
					{
						outputTask,
						errorTask
					}, 1000))
						throw new TimeoutException("Reading the version output timed out.");
					if (process.ExitCode != 0)
						throw new InvalidOperationException("The version check failed (exit code " + process.ExitCode.ToString() + ").");
					string[] versions = Regex.Matches(outputTask.Result + Environment.NewLine + errorTask.Result, versionPattern, RegexOptions.Multiline | RegexOptions.IgnoreCase).Cast<Match>().Select(match => match.Groups[1].Value).Distinct().ToArray();
					if (versions.Length == 0)
						throw new InvalidDataException("No version information was found in the command output.");
					// Several distinct versions are joined with commas.
					return path + " " + string.Format(Resources2.InstallVersion0, string.Join(", ", versions));
				}
			}
			catch (Exception ex)
			{
				InstallDiagnostics.Log.Exception("GetToolDetails", ex);
				// Every failure above, timeouts included, yields the path and then the error on a
				// second line, which FormatEntries indents under the key.
				return path + Environment.NewLine + string.Format(Resources2.InstallError0, ex.Message);
			}
		}

		private static string GetLicenseSource()
		{
			// An activation .lic file takes precedence over a key stored in settings.
			if (ImageEditor.LicenseManager2.IsActivationComingFromActivationLicFile())
				return Resources2.InstallSourceFile + ImageEditor.LicenseManager2.GetActivationLicFile();
			return !string.IsNullOrWhiteSpace(App.Instance.Settings.ActivationKey) ? Resources2.InstallSourceSettings : Resources2.InstallNone;
		}

		private static string GetLicenseFiles()
		{
			List<string> source = new List<string>()
			{
			  Resources2.InstallSettingsSearchRule
			};
			// found records whether an earlier candidate existed, e.g. missing, present, present
			// gives Missing, Found, Ignored.
			bool found = false;
			int num = 0;
			foreach (string licenseLocation in ImageEditor.LicenseManager2.GetCandidateActivationPaths())
			{
				bool exists = File.Exists(licenseLocation);
				string status = !exists ? Resources2.InstallFileMissing : (found ? Resources2.InstallFileIgnored : Resources2.InstallFileFound);
				num++;
				source.Add(num.ToString() + ". " + licenseLocation + " " + status);
				found |= exists;
			}
			return string.Join(Environment.NewLine, (IEnumerable<string>) source);
		}

		private static string GetRegistryPolicies()
		{
			try
			{
				// Reads the 64-bit HKLM view. When OpenSubKey returns null, key?. yields null
				// values and every policy reads as not configured.
				using (RegistryKey key = ImageEditor.RegistryRoots.LocalMachineRegistry64.OpenSubKey(Policies.PolicyKeyPath))
					return InstallDiagnostics.FormatRegistryValues(name =>
					{
						object value = key?.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
						// The registry kind is queried only when a value exists.
						return InstallDiagnostics.FormatRegistryValue(value, value != null ? key.GetValueKind(name) : RegistryValueKind.Unknown);
					});
			}
			catch (Exception ex)
			{
				InstallDiagnostics.Log.Exception("GetRegistryPolicies", ex);
				// If opening the key fails, every known policy is still listed, each showing the
				// same error.
				return InstallDiagnostics.FormatRegistryValues(name => string.Format(Resources2.InstallError0, ex.Message));
			}
		}

		/// <summary>Enumerates the policies known by the application and formats their current values.</summary>
		internal static string FormatRegistryValues(Func<string, string> readValue)
		{
			// Reusing Add means an exception from readValue affects only that policy's line.
			List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
			foreach (string name in Policies.PolicyNames)
				InstallDiagnostics.Add(entries, "HKEY_LOCAL_MACHINE\\" + Policies.PolicyKeyPath + "\\" + name, () => readValue(name));
			// A header line is followed by one "HKEY_LOCAL_MACHINE\path\name = value" line per
			// policy.
			return Resources2.InstallRegistryPoliciesInfo + Environment.NewLine + string.Join(Environment.NewLine, entries.Select(entry => entry.Key + " = " + entry.Value));
		}

		/// <summary>Formats a policy value along with its registry kind.</summary>
		internal static string FormatRegistryValue(object value, RegistryValueKind kind)
		{
			// A null value returns the not-configured text and ignores the kind.
			if (value == null)
				return Resources2.InstallPolicyNotConfigured;
			string text;
			// Strings are quoted and escaped, string arrays become a bracketed list of quoted
			// items, byte arrays become hyphenated hex, and anything else uses the invariant
			// culture, e.g. a DWORD of 1 becomes "1 (REG_DWORD)".
			switch (value)
			{
				case string stringValue:
					text = InstallDiagnostics.Quote(stringValue);
					break;
				case string[] stringValues:
					text = "[" + string.Join(", ", stringValues.Select(new Func<string, string>(InstallDiagnostics.Quote))) + "]";
					break;
				default:
					text = value is byte[] byteArray ? BitConverter.ToString(byteArray) : Convert.ToString(value, CultureInfo.InvariantCulture);
					break;
			}
			string kindName;
			// Common kinds get their Win32 type names; any other kind falls back to its enum name.
			switch (kind)
			{
				case RegistryValueKind.String:
					kindName = "REG_SZ";
					break;
				case RegistryValueKind.ExpandString:
					kindName = "REG_EXPAND_SZ";
					break;
				case RegistryValueKind.DWord:
					kindName = "REG_DWORD";
					break;
				case RegistryValueKind.MultiString:
					kindName = "REG_MULTI_SZ";
					break;
				case RegistryValueKind.QWord:
					kindName = "REG_QWORD";
					break;
				case RegistryValueKind.Binary:
					kindName = "REG_BINARY";
					break;
				case RegistryValueKind.None:
					kindName = "REG_NONE";
					break;
				default:
					kindName = kind.ToString();
					break;
			}
			return text + " (" + kindName + ")";
		}

		/// <summary>
		/// Backslashes are escaped first so the ones added by later replacements are not doubled,
		/// e.g. a"b becomes "a\"b".
		/// </summary>
		private static string Quote(string value) => "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t") + "\"";

		private static string GetStartedWithWindowsInformation()
		{
			// The current user hive is checked before local machine, and the first hive with a
			// non-blank Run value wins.
			foreach (RegistryKey registryKey in new RegistryKey[2]
			{
				ImageEditor.RegistryRoots.CurrentUserRegistry64,
				ImageEditor.RegistryRoots.LocalMachineRegistry64
			})
			{
				string command;
				using (RegistryKey key = registryKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run"))
					command = key?.GetValue(Application.ProductName) as string;
				if (!string.IsNullOrWhiteSpace(command))
				{
					byte[] startupApproved;
					using (RegistryKey key = registryKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\StartupApproved\\run"))
						startupApproved = key?.GetValue(Application.ProductName) as byte[];
					// A missing or empty StartupApproved value, or a clear low bit in its first
					// byte, means Yes; a set bit means No, disabled by the user. The result has
					// three lines: status, Run key path and command.
					string withWindowsInformation = startupApproved == null || startupApproved.Length == 0 || (startupApproved[0] & 1) == 0 ? Resources2.InstallYes : Resources2.InstallNo + " " + Resources2.InstallDisabledByUser;
					return withWindowsInformation + Environment.NewLine + registryKey.Name + "\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run" + Environment.NewLine + command;
				}
			}
			// Neither hive has a Run entry for the product.
			return Resources2.InstallNo;
		}
	}
