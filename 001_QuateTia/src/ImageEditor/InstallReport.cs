/*
 * Gathers installation diagnostics as an ordered list of label/value pairs and renders them as an
 * aligned text block. Collect runs each probe through Add, which turns any exception into an error
 * value so that one failing probe leaves the other entries intact. The probes read packaging state
 * from a single PackageInfo instance, settings and license file locations, external tools launched
 * with a timeout, and registry keys. FormatEntries pads every label to a shared width and adds
 * blank lines around certain captions, which it finds by comparing keys with the same resource
 * strings that Collect passes to Add, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using Microsoft.Win32;

namespace ImageEditor
{
    /// <summary>
    /// Collects the installation diagnostics, and formats them for display.
    /// </summary>
    internal static class InstallReport
    {
        /// <summary>
        /// Shared by Add, GetToolDetails and GetRegistryPolicies to log exceptions that are
        /// otherwise turned into displayed error text.
        /// </summary>
        private static readonly XLogger Logger = new XLogger("InstallDiagnostics", false);

        /// <summary>
        /// Printed as the first part of the build entry, before the framework description and
        /// process architecture.
        /// </summary>
        private const string Build = "Release";

        /// <summary>
        /// Collects all diagnostics as name/value pairs.
        /// </summary>
        /// <remarks>
        /// Every probe is protected individually: a failing probe is listed with its error instead of suppressing the
        /// whole collection.
        /// </remarks>
        internal static List<KeyValuePair<string, string>> Collect()
        {
            var entries = new List<KeyValuePair<string, string>>();
            // Read once into a local so every probe closure below uses this same instance.
            var deployment = PackageInfo.Current;

            Add(entries, Resources2.InstallVersion,
                () => AppInfo.FormatVersion(AppInfo.Version));
            Add(entries, Resources2.InstallBuild,
                () => $"{Build}, {RuntimeInformation.FrameworkDescription}, " +
                      $"{RuntimeInformation.ProcessArchitecture}");
            // Packaged deployments report the startup task status, while other deployments inspect
            // the registry Run entries through GetRunEntry.
            Add(entries, Resources2.InstallStartWithWindows,
                () => deployment.IsPackaged ? Messages.GetStartupTaskStatus() : GetRunEntry());
            Add(entries, Resources2.InstallType,
                () => GetInstallationType(deployment));

            if (deployment.IsPackaged)
            {
                // The URI entry is omitted entirely when there is no App Installer URI, rather
                // than being listed with an empty value.
                if (deployment.AppInstallerUri != null)
                    Add(entries, Resources2.InstallAppInstallerUrl,
                        () => deployment.AppInstallerUri.ToString());
                Add(entries, Resources2.InstallPackage,
                    () => deployment.FamilyName);
            }
            else if (CustomSettings.PortableMode != PortableModeFlags.None)
            {
                Add(entries, Resources2.InstallPortableMode,
                    () => CustomSettings.PortableMode.ToString());
            }

            Add(entries, Resources2.InstallFolder,
                () => deployment.IsPackaged ? deployment.InstallRoot : Path.GetDirectoryName(AppInfo.ExecutableFile));
            Add(entries, Resources2.InstallExecutable,
                () => Application.ExecutablePath);
            // The installed-copy lookup only runs for an unpackaged executable that is not itself
            // the installed one.
            if (!deployment.IsPackaged && !Installer.IsRunningFromInstallation())
                Add(entries, Resources2.InstallInstalledCopy,
                    () => GetInstalledProgram());

            Add(entries, Resources2.InstallSettingsFile,
                () => GetSettingsFile());
            // The environment folders are passed in explicitly, so this internal formatter can
            // also be called with other folders.
            Add(entries, Resources2.InstallSettingsSearchOrder,
                () => GetSettingsSearchOrder(deployment, CustomSettings.PortableMode, Policies.NoRoaming,
                    Path.GetDirectoryName(AppInfo.ExecutableFile),
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    Path.GetTempPath()));
            Add(entries, Resources2.InstallSettingsTemplate,
                () => GetSettingsTemplatePaths(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Installer.ProgramFilesFolder, Path.GetDirectoryName(AppInfo.ExecutableFile)));

            // Entry order matters: FormatEntries writes a blank line before the ffmpeg, license
            // and registry policy captions.
            Add(entries, Resources2.InstallFfmpeg,
                () => GetFfmpegDetails());
            Add(entries, Resources2.InstallAdb,
                () => GetAdbDetails());

            Add(entries, Resources2.InstallLicense,
                () => LicenseManager2.ValidLicense ? Resources2.InstallLicensePro : Resources2.InstallLicenseFree);
            Add(entries, Resources2.InstallActivationKey,
                () => string.IsNullOrWhiteSpace(App.Instance.Settings.ActivationKey) ? Resources2.InstallNone : App.Instance.Settings.ActivationKey);
            Add(entries, Resources2.InstallActivationSource,
                () => GetLicenseSource());
            Add(entries, Resources2.InstallActivationFiles,
                () => GetLicenseFiles());

            Add(entries, Resources2.InstallRegistryPolicies,
                () => GetRegistryPolicies());

            return entries;
        }

        /// <summary>
        /// Builds an aligned block of the entries.
        /// </summary>
        internal static string FormatEntries(IList<KeyValuePair<string, string>> entries)
        {
            // Each label is padded to the longest label plus two spaces, so a 12-character longest
            // key gives a width of 14. Max throws InvalidOperationException on an empty list, so
            // entries must not be empty.
            var labelWidth = entries.Max(entry => entry.Key.Length) + 2;

            var block = new System.Text.StringBuilder();
            foreach (var entry in entries)
            {
                // A blank line separates the captions grouped as headings from the rest of the diagnostics
                if (entry.Key == Resources2.InstallFfmpeg ||
                    entry.Key == Resources2.InstallLicense ||
                    entry.Key == Resources2.InstallRegistryPolicies)
                    block.AppendLine();

                // A null value becomes a single empty line. Values are split on
                // Environment.NewLine, so "a\r\nb" on Windows yields two lines.
                var lines = (entry.Value ?? string.Empty).Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                // The first line sits after the padded label, and any further lines below are
                // indented by the same width.
                block.Append(entry.Key.PadRight(labelWidth)).AppendLine(lines[0]);

                // Multi-valued entries are aligned under the first line
                foreach (var line in lines.Skip(1))
                    block.Append(' ', labelWidth).AppendLine(line);

                // A blank line follows the starting state and the installed copy
                if (entry.Key == Resources2.InstallStartWithWindows || entry.Key == Resources2.InstallInstalledCopy)
                    block.AppendLine();
            }

            return block.ToString();
        }

        /// <summary>
        /// Adds an entry, recording the failure instead of letting it propagate: a diagnostics entry must never abort
        /// the whole collection.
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
                // The exception is always logged under the name Collect, including when Add is
                // reached from FormatRegistryPolicies.
                Logger.Exception(nameof(Collect), ex);
                value = string.Format(Resources2.InstallError0, ex.Message);
            }

            // An entry is added whether or not the probe failed, so the number of entries equals
            // the number of Add calls.
            entries.Add(new KeyValuePair<string, string>(name, value));
        }

        private static string GetInstallationType(PackageInfo deployment)
        {
            // The store check comes first, so a store package is reported as such before the
            // generic packaged branches are considered.
            if (deployment.IsStorePackage)
                return Resources2.InstallTypeStore;

            if (deployment.IsPackaged)
            {
                if (deployment.AppInstallerUri != null)
                    return IsPreviewAppInstaller(deployment.AppInstallerUri)
                        ? Resources2.InstallTypeAppInstallerPreview
                        : Resources2.InstallTypeAppInstaller;
                // Packaged without an App Installer URI: a null AppInstallerState is reported as
                // an unknown MSIX origin.
                return deployment.AppInstallerState == null
                    ? Resources2.InstallTypeMsixUnknown
                    : Resources2.InstallTypeMsix;
            }

            // Unpackaged builds rely on the detector's string result. The four known values map to
            // localized captions, and any other value is shown as returned.
            var installerType = InstallTypeDetector.GetInstallerType(deployment, AppInfo.ExecutableFile,
                (CustomSettings.PortableMode & PortableModeFlags.Cmdline) != 0);
            switch (installerType)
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
                    return installerType;
            }
        }

        /// <summary>
        /// Only the URI path is searched, case-insensitively and as a substring. For example,
        /// "/Beta/app.appinstaller" counts as a preview, while the host and query are ignored.
        /// </summary>
        private static bool IsPreviewAppInstaller(Uri uri)
        {
            return uri.AbsolutePath.IndexOf("beta", StringComparison.OrdinalIgnoreCase) >= 0 ||
                   (uri.AbsolutePath.IndexOf("preview", StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Reads the version resource of the first copy installed by the setup package.
        /// </summary>
        private static string GetInstalledProgram()
        {
            // The Program Files location is checked before the default location, and only the
            // first existing file is reported.
            foreach (var candidate in new[] { Installer.ProgramFilesExePath, Installer.DefaultExePath })
            {
                if (!File.Exists(candidate))
                    continue;

                // The version comes from the file's version resource. A null FileVersion is
                // formatted as an empty placeholder by string.Format.
                return candidate + " " + string.Format(Resources2.InstallVersion0,
                    FileVersionInfo.GetVersionInfo(candidate).FileVersion);
            }

            return Resources2.InstallNone;
        }

        private static string GetSettingsFile()
        {
            var path = App.Instance.Settings.FilePath;

            // When the settings object has no path, the standard location is rebuilt the same way
            // GetSettingsSearchOrder builds it: local AppData under NoRoaming, roaming AppData
            // otherwise.
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(FolderPaths.CombineCompanyFolder(Environment.GetFolderPath(Policies.NoRoaming ? Environment.SpecialFolder.LocalApplicationData : Environment.SpecialFolder.ApplicationData)), "settings.xml");

            // A missing file is still listed, with a "not created" note after the path.
            return File.Exists(path) ? path : path + " " + Resources2.InstallNotCreated;
        }

        /// <summary>
        /// Lists the settings files considered at startup, in search order.
        /// </summary>
        internal static string GetSettingsSearchOrder(PackageInfo deployment, PortableModeFlags portableMode, bool noRoaming,
            string exeFolder, string localAppData, string roamingAppData, string tempFolder)
        {
            // The standard location uses local AppData when roaming is disabled and roaming
            // AppData otherwise. The temporary folder is listed as the fallback.
            var standard = Path.Combine(FolderPaths.CombineCompanyFolder(noRoaming ? localAppData : roamingAppData), "settings.xml");
            var temp = Path.Combine(FolderPaths.CombineCompanyFolder(tempFolder), "settings.xml");

            var lines = new List<string>();

            if (noRoaming)
                lines.Add(Resources2.InstallSettingsNoRoaming);

            // The standard file is numbered "1." with a found or missing marker. The temp fallback
            // line that follows is not numbered.
            lines.AddRange(NumberedPaths(new[] { standard }));

            lines.Add(string.Format(Resources2.InstallSettingsTempFallback0, temp));

            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Lists the settings templates considered, in search order, plus the built-in defaults.
        /// </summary>
        internal static string GetSettingsTemplatePaths(string programData, string programFiles, string exeFolder)
        {
            // The candidates are materialized so their count can number the built-in defaults
            // line.
            var candidates = CustomSettings.GetSettingsTemplateCandidates(programData, programFiles, exeFolder).ToArray();

            var lines = new List<string> { Resources2.InstallSettingsTemplateRule };
            lines.AddRange(NumberedPaths(candidates));
            // The built-in defaults are numbered one past the candidate count, so three candidates
            // put the defaults at "4.".
            lines.Add((candidates.Length + 1) + ". " + Resources2.InstallSettingsBuiltInDefaults);
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Yields lazily, so File.Exists runs at enumeration time. Paths that differ only by case
        /// are listed once, keeping the first occurrence, and first increments once per path
        /// yielded.
        /// </summary>
        private static IEnumerable<string> NumberedPaths(IEnumerable<string> paths, int first = 1)
        {
            foreach (var path in paths.Distinct(StringComparer.OrdinalIgnoreCase))
                yield return first++ + ". " + path + " " + (File.Exists(path) ? Resources2.InstallFileFound : Resources2.InstallFileMissing);
        }

        private static string GetFfmpegDetails()
        {
            // The first candidate that exists on disk is used. If none exists, the expected tool
            // folder is reported instead.
            var path = Installer.VideoPackCandidatePaths.FirstOrDefault(File.Exists);
            if (path == null)
                return string.Format(Resources2.InstallNotInstalled0, Installer.FFmpegFolder);

            // The capture group takes the token after "ffmpeg version" at the start of any output
            // line.
            return GetToolDetails(path, "-version", @"^ffmpeg version\s+(\S+)");
        }

        private static string GetAdbDetails()
        {
            // A null result means no adb executable was found, and the Android folder is then
            // reported as the expected location.
            var path = new Installer(null).FindAdbPath(false);
            if (path == null)
                return string.Format(Resources2.InstallNotInstalled0, Installer.AndroidFolder);

            // Both the "Android Debug Bridge version" heading and a bare "Version" line are
            // accepted.
            return GetToolDetails(path, "version", @"^(?:Android Debug Bridge version|Version)\s+(\S+)");
        }

        /// <summary>
        /// Runs the tool with a hard timeout, then parses its version from the output.
        /// </summary>
        private static string GetToolDetails(string path, string arguments, string versionPattern)
        {
            try
            {
                // Both streams are redirected with no window, and the tool runs in its own folder.
                using (Process process = new Process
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

                    // Both reads are started before waiting, so neither pipe buffer can fill and
                    // stall the tool while WaitForExit blocks.
                    var standardOutput = process.StandardOutput.ReadToEndAsync();
                    var standardError = process.StandardError.ReadToEndAsync();

                    // The tool gets 5000 ms to exit. If it does not, it is killed and the timeout
                    // is thrown to the catch below, which reports it as this entry's error.
                    if (!process.WaitForExit(5000))
                    {
                        process.Kill();
                        throw new TimeoutException("The version check timed out.");
                    }

                    // After exit, the pending reads get a further 1000 ms to finish.
                    if (!Task.WaitAll(new Task[] { standardOutput, standardError }, 1000))
                        throw new TimeoutException("Reading the version output timed out.");

                    if (process.ExitCode != 0)
                        throw new InvalidOperationException("The version check failed (exit code " + process.ExitCode + ").");

                    // Standard output and error are searched together. Multiline lets ^ match at
                    // each line start, and repeated version strings are reduced to one. For
                    // example, "ffmpeg version 6.0-full_build ..." yields "6.0-full_build".
                    var versions = Regex.Matches(standardOutput.Result + Environment.NewLine + standardError.Result,
                            versionPattern, RegexOptions.IgnoreCase | RegexOptions.Multiline)
                        .Cast<Match>()
                        .Select(match => match.Groups[1].Value)
                        .Distinct()
                        .ToArray();

                    if (versions.Length == 0)
                        throw new InvalidDataException("No version information was found in the command output.");

                    return path + " " + string.Format(Resources2.InstallVersion0, string.Join(", ", versions));
                }
            }
            catch (Exception ex) // Also covers Win32Exception when the tool cannot be started
            {
                Logger.Exception(nameof(GetToolDetails), ex);
                // The error goes on a second line under the path, which FormatEntries aligns
                // beneath the label.
                return path + Environment.NewLine + string.Format(Resources2.InstallError0, ex.Message);
            }
        }

        private static string GetLicenseSource()
        {
            // A license file takes precedence. The key stored in settings is only named as the
            // source when no activation file is in use.
            if (LicenseManager2.IsActivationComingFromActivationLicFile())
                return Resources2.InstallSourceFile + LicenseManager2.GetActivationLicFile();
            if (!string.IsNullOrWhiteSpace(App.Instance.Settings.ActivationKey))
                return Resources2.InstallSourceSettings;
            return Resources2.InstallNone;
        }

        /// <summary>
        /// Lists every file considered for the activation key, in the order implemented by
        /// <see cref="LicenseManager2.GetActivationLicFile"/>.
        /// </summary>
        private static string GetLicenseFiles()
        {
            var lines = new List<string> { Resources2.InstallSettingsSearchRule };
            // Records whether an earlier candidate existed. Only the first existing file is marked
            // found, and later existing files are marked ignored. For example, missing, existing,
            // existing gives missing, found, ignored.
            bool otherFound = false;
            int position = 0;

            foreach (var file in LicenseManager2.GetCandidateActivationPaths())
            {
                var exists = File.Exists(file);
                lines.Add(++position + ". " + file + " " + (!exists
                    ? Resources2.InstallFileMissing
                    : otherFound
                        ? Resources2.InstallFileIgnored
                        : Resources2.InstallFileFound));
                otherFound |= exists;
            }

            return string.Join(Environment.NewLine, lines);
        }

        private static string GetRegistryPolicies()
        {
            try
            {
                // The 64-bit local machine view is opened. A missing policy key leaves key null,
                // so every policy reads as not configured rather than failing.
                using (var key = RegistryRoots.LocalMachineRegistry64.OpenSubKey(Policies.RegistryPath))
                    return FormatRegistryPolicies(name =>
                    {
                        var value = key?.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
                        // GetValueKind is only reached for a non-null value, which also implies
                        // key is not null.
                        return FormatRegistryValue(value, value == null ? RegistryValueKind.Unknown : key.GetValueKind(name));
                    });
            }
            catch (Exception ex) // Also covers SecurityException when the hive is not accessible
            {
                Logger.Exception(nameof(GetRegistryPolicies), ex);
                // When the key cannot be opened at all, every policy line shows the same error
                // message.
                return FormatRegistryPolicies(name => string.Format(Resources2.InstallError0, ex.Message));
            }
        }

        /// <param name="readValue">Returns the value of a policy, already formatted for display.</param>
        internal static string FormatRegistryPolicies(Func<string, string> readValue)
        {
            var entries = new List<KeyValuePair<string, string>>();
            // Each policy name goes through Add, so a reader that throws marks only that policy's
            // line with the error.
            foreach (var name in Policies.Names)
                Add(entries, @"HKEY_LOCAL_MACHINE\" + Policies.RegistryPath + @"\" + name, () => readValue(name));

            // Each line has the form HKEY_LOCAL_MACHINE\path\name = value, under an introductory
            // caption.
            return Resources2.InstallRegistryPoliciesInfo + Environment.NewLine +
                   string.Join(Environment.NewLine, entries.Select(entry => entry.Key + " = " + entry.Value));
        }

        internal static string FormatRegistryValue(object value, RegistryValueKind kind)
        {
            // A missing value reads as not configured, whatever kind is passed.
            if (value == null)
                return Resources2.InstallPolicyNotConfigured;

            string type;
            switch (kind)
            {
                case RegistryValueKind.DWord:
                    type = "REG_DWORD";
                    break;
                case RegistryValueKind.QWord:
                    type = "REG_QWORD";
                    break;
                case RegistryValueKind.String:
                    type = "REG_SZ";
                    break;
                case RegistryValueKind.ExpandString:
                    type = "REG_EXPAND_SZ";
                    break;
                case RegistryValueKind.MultiString:
                    type = "REG_MULTI_SZ";
                    break;
                case RegistryValueKind.Binary:
                    type = "REG_BINARY";
                    break;
                case RegistryValueKind.None:
                    type = "REG_NONE";
                    break;
                default:
                    // Kinds not listed above are shown by their enum name, for example "Unknown".
                    type = kind.ToString();
                    break;
            }

            string data;
            // Strings are quoted, string arrays become a bracketed list of quoted items, and byte
            // arrays become dash-separated hex, so {0x01, 0xAB} gives "01-AB". Other values use
            // the invariant culture, so a DWORD of 1 prints as "1 (REG_DWORD)".
            switch (value)
            {
                case string stringValue:
                    data = QuoteRegistryValue(stringValue);
                    break;
                case string[] stringsValue:
                    data = "[" + string.Join(", ", stringsValue.Select(QuoteRegistryValue)) + "]";
                    break;
                case byte[] bytesValue:
                    data = BitConverter.ToString(bytesValue);
                    break;
                default:
                    data = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
            }

            return data + " (" + type + ")";
        }

        private static string QuoteRegistryValue(string value)
        {
            // Backslashes are escaped first so that the backslashes added by the later
            // replacements are not doubled again. For example, a"b becomes "a\"b".
            return "\"" + value.Replace(@"\", @"\\")
                               .Replace("\"", "\\\"")
                               .Replace("\r", "\\r")
                               .Replace("\n", "\\n")
                               .Replace("\t", "\\t") + "\"";
        }

        /// <summary>
        /// Reports whether the application is registered to start with Windows, and whether the user disabled that
        /// registration.
        /// </summary>
        private static string GetRunEntry()
        {
            // The current user hive is checked before the local machine hive, and the first root
            // with a non-blank Run value decides the result.
            foreach (var root in new[] { RegistryRoots.CurrentUserRegistry64, RegistryRoots.LocalMachineRegistry64 })
            {
                string value;
                // The Run value is looked up under Application.ProductName.
                using (var key = root.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
                    value = key?.GetValue(Application.ProductName) as string;

                if (string.IsNullOrWhiteSpace(value))
                    continue;

                // An odd first byte means the entry was disabled by the user
                byte[] state;
                // The StartupApproved state is read from the same root as the Run entry that was
                // found.
                using (var key = root.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\run"))
                    state = key?.GetValue(Application.ProductName) as byte[];

                // A missing or empty state array counts as enabled.
                var verdict = state != null && state.Length > 0 && (state[0] & 1) != 0 ?
                    Resources2.InstallNo + " " + Resources2.InstallDisabledByUser : Resources2.InstallYes;
                // Returns three lines: the verdict, the Run key path in that root, and the
                // registered command.
                return verdict + Environment.NewLine + root.Name + @"\SOFTWARE\Microsoft\Windows\CurrentVersion\Run" + Environment.NewLine + value;
            }

            // No Run value was found in either root.
            return Resources2.InstallNo;
        }
    }
}
