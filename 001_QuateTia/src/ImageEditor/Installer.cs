/*
 * Installs, updates and uninstalls the unpackaged application, either in a per-user folder or
 * under Program Files. It also registers the Run entry, Start Menu shortcut, uninstall entry, file
 * associations and browser native-messaging host in the registry root that matches that choice.
 * When the process lacks write access it re-runs the same operation through an embedded elevation
 * helper with an equivalent command-line verb. It also finds, validates and downloads optional
 * tool packs (video, image, ADB), staging the video pack before publishing it. The instance fields
 * fix the target folder and silent mode at construction, and updateMessage carries a
 * version-mismatch note from a validator to the next download prompt.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using ICSharpCode.SharpZipLib.Zip;
using Managed.Adb;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ImageEditor
{
	internal class Installer
	{
		#region Fields & Constants

		/// <summary>
		/// Static logger shared by every instance and by the static helpers; most methods log their
		/// entry and each numbered step through it.
		/// </summary>
		private static readonly XLogger log = new XLogger(nameof(Installer), true);

		/// <summary>
		/// Folder and executable names below are joined with the install folder, or with the
		/// executable's folder in portable mode, to locate optional tools.
		/// </summary>
		public const string ScriptsFolderName = @"Scripts";
		public const string FFmpegFolderName = @"FFmpeg";
		public const string FFmpegExeName = @"ffmpeg.exe";
		public const string ImagePackFolderName = @"ImagePack";
		public const string CWebPExeName = @"cwebp.exe";
		public const string DWebPExeName = @"dwebp.exe";
		public const string CJxlExeName = @"cjxl.exe";
		public const string DJxlExeName = @"djxl.exe";
		public const string RpcExeName = @"ScreenpressoRpc.exe";
		const string ScreenpressoBrowserNativeExe = @"ScreenpressoBrowserNative.exe";
		/// <summary>
		/// Per-user or machine Run key, read and written under the root returned by
		/// GetUninstallRegistryRoot.
		/// </summary>
		internal const string StartupRunKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
		/// <summary>
		/// SetStartup deletes the product's value under this key after each enable or disable.
		/// </summary>
		internal const string StartupApprovedKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\run";

		/// <summary>
		/// Parent window for every message box and dialog shown by this instance.
		/// </summary>
		readonly Form owner;
		/// <summary>
		/// When true, Alert only logs and AlertException only tracks the exception, so no message
		/// box is shown.
		/// </summary>
		readonly bool silent;
		/// <summary>
		/// Set once in a constructor from useProgramFilesFolder; every path and registry value
		/// written later is derived from this folder and from targetPath.
		/// </summary>
		readonly string installFolder;
		readonly string targetPath;
		/// <summary>
		/// Chooses the Program Files paths, the machine registry root and the all-users Start Menu;
		/// false with the one-argument constructor.
		/// </summary>
		readonly bool useProgramFilesFolder;

		/// <summary>
		/// Native-messaging host key; its default value holds the path of the manifest file.
		/// </summary>
		const string ChromeHostKeyName = @"Software\Google\Chrome\NativeMessagingHosts\com.screenpresso.api";
		const string UninstallKeyName = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
		/// <summary>
		/// Default uninstall entry name, deleted on uninstall or when an entry with another key
		/// name already represents the application.
		/// </summary>
		const string AddRemoveEntryKeyName = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\Screenpresso";
		const string MouseClickFileName = "MouseClick.wav";
		const string ReferencesFolderName = "References";
		const string AdbExe = "adb.exe";
		const string AdbWinApiDll = "AdbWinApi.dll";
		const string AdbWinUsbApiDll = "AdbWinUsbApi.dll";
		const string AndroidFolderName = "Android";
		/// <summary>
		/// First Windows 10 build number treated as Windows 11 by CanRunX64ToolsOn.
		/// </summary>
		const int Windows11MinimumBuild = 22000;
		/// <summary>
		/// COFF machine value compared with GetPEMachineType's result to recognise a native ARM64
		/// executable.
		/// </summary>
		const ushort ARM64Machine = 0xAA64;
		/// <summary>
		/// Folder id passed to SHGetSpecialFolderPath for the all-users Start Menu programs folder.
		/// </summary>
		const int CommonProgramsFolderId = 0x17;
		/// <summary>
		/// Sole origin written into allowed_origins of every manifest this class generates.
		/// </summary>
		const string ChromeExtensionOrigin = "chrome-extension://EXTENSION_ID/";
		/// <summary>
		/// Lowest FFmpeg version accepted by IsSupportedVersion on Windows 7 and later.
		/// </summary>
		static readonly Version MinFFmpegVersion = new Version(8, 0);
		/// <summary>
		/// Evaluated on first use and then cached for the process lifetime.
		/// </summary>
		static readonly Lazy<bool> isArm64Machine = new Lazy<bool>(() => SystemInfo.GetNativeArchitecture() == "Arm64");
		/// <summary>
		/// Captures the text after "version " up to the first comma in the first line printed by
		/// "adb version".
		/// </summary>
		static readonly Regex ADBVersionRegex = new Regex("Android Debug Bridge version ([^,]+)", RegexOptions.IgnoreCase);
		/// <summary>
		/// Cached result of CanRunX64ToolsOn for the running machine and OS version.
		/// </summary>
		static readonly Lazy<bool> canRunX64Tools = new Lazy<bool>(
			() => CanRunX64ToolsOn(SystemInfo.GetNativeArchitecture(), Environment.OSVersion.Version));
		/// <summary>
		/// Static flag flipped with Interlocked.Exchange so the unsupported-architecture message is
		/// shown at most once per process, across all instances.
		/// </summary>
		static int arm64PackAlertShown;
		/// <summary>
		/// Set by VideoPackIsValid or ImagePackIsValid on a version mismatch; the next download
		/// prompt prepends it to its text and clears it.
		/// </summary>
		string updateMessage;

		#endregion


		#region Constructors

		/// <summary>
		/// Uses the per-user install folder; silent and useProgramFilesFolder stay false.
		/// </summary>
		public Installer(Form owner)
		{
			this.owner = owner;

			this.installFolder = DefaultInstallFolder;
			this.targetPath = DefaultExePath;
		}

		/// <summary>
		/// The target folder and executable path are chosen here and never change, so a Program
		/// Files instance always works on the machine-wide install.
		/// </summary>
		public Installer(Form owner, bool silent, bool useProgramFilesFolder)
		{
			this.owner = owner;
			this.silent = silent;
			this.useProgramFilesFolder = useProgramFilesFolder;

			if (useProgramFilesFolder)
			{
				this.installFolder = ProgramFilesInstallFolder;
				this.targetPath = ProgramFilesExePath;
			}
			else
			{
				this.installFolder = DefaultInstallFolder;
				this.targetPath = DefaultExePath;
			}
		}

		#endregion


		#region Properties

		/// <summary>
		/// Gets a value indicating whether the application is managed by the Microsoft Store.
		/// </summary>
		public static bool IsManagedByAppStore => PackageInfo.Current.IsStorePackage;

		/// <summary>
		/// Gets the value indicating if the application is distributed as a package.
		/// </summary>
		public static bool IsPackagedBuild => PackageInfo.Current.IsPackaged;

		/// <summary>
		/// Local Application Data folder.
		/// </summary>
		public static string LocalDataFolder
		{
			get
			{
				// Each read creates the company folder if missing, so callers can write into it
				// right away.
				string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

				// Company
				folder = Path.Combine(folder, Application.CompanyName);

				if (!Directory.Exists(folder))
					Directory.CreateDirectory(folder);

				return folder;
			}
		}

		public static string ProgramFilesCompanyFolder => Path.Combine(ProgramFilesFolder, Application.CompanyName);

		public static string ProgramFilesFolder
		{
			get
			{
				// Default is the special folder; in a 32-bit process this can be the 32-bit
				// Program Files folder.
				string folder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

				// (32 bits process on 64 bits machine)
				try
				{
					// A 4-byte IntPtr means a 32-bit process; the value is then read from the
					// 64-bit registry view so the install lands in the 64-bit Program Files
					// folder.
					if (IntPtr.Size == 4 && Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE") == @"x86")
					{
						using (RegistryKey key64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
						{
							using (RegistryKey currentKey = key64.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion"))
							{
								folder = (string)currentKey.GetValue(@"ProgramFilesDir");
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure, including a missing key giving a null reference, is only logged
					// and the special-folder value is returned.
					log.Exception(nameof(ProgramFilesFolder), ex);
				}

				return folder;
			}
		}

		public static string DefaultInstallFolder
		{
			get
			{
				// Packaged builds use the package's local app data folder instead of
				// LocalData\Company\Product.
				if (PackageInfo.Current.IsPackaged)
				{
					string localFolder = PackageInfo.Current.LocalAppDataFolder;

					Directory.CreateDirectory(localFolder);

					return localFolder;
				}

				// Unpackaged: LocalDataFolder joined with the product name, created on demand.
				string folderPath = Path.Combine(LocalDataFolder, Application.ProductName);

				if (!Directory.Exists(folderPath))
					Directory.CreateDirectory(folderPath);

				return folderPath;
			}
		}

		public static string ProgramFilesInstallFolder => Path.Combine(ProgramFilesCompanyFolder, Application.ProductName);

		public static string DefaultExePath => Path.Combine(DefaultInstallFolder, Application.ProductName + ".exe");

		public static string ProgramFilesExePath => Path.Combine(ProgramFilesInstallFolder, Application.ProductName + ".exe");

		public static string ScriptsFolder
		{
			get
			{
				// In portable mode scripts live beside the running assembly instead of in the
				// install folder.
				if (CustomSettings.PortableMode != PortableModeFlags.None)
					return Path.Combine(Path.GetDirectoryName(AppInfo.AssemblyLocation), ScriptsFolderName);

				return Path.Combine(DefaultInstallFolder, ScriptsFolderName);
			}
		}

		public static bool HasWriteAccess(string folderPath, string extension = "exe")
		{
			return FileUtilities.DirectoryHasWriteAccess(folderPath, extension);
		}

		#endregion


		#region Methods

		/// <summary>
		/// Convenience overload that discards where the installation was found.
		/// </summary>
		public static bool IsAlreadyInstalled() => IsAlreadyInstalled(out _);
		public static bool IsAlreadyInstalled(out bool foundInProgramFilesFolder)
		{
			log.StartMethod();

			foundInProgramFilesFolder = false;
			try
			{
				// A packaged build counts as installed without checking files.
				if (PackageInfo.Current.IsPackaged)
				{
					log.Info(nameof(IsAlreadyInstalled), 1, "IsPackaged", true);
					return true; // Should not happen
				}

				string currentVersion = AppInfo.Version.ToString();
				bool isAlreadyInstalled = false;

				// Installed in Program Files folder
				if (File.Exists(ProgramFilesExePath))
				{
					string installedVersion = FileVersionInfo.GetVersionInfo(ProgramFilesExePath).FileVersion;
					log.Info(nameof(IsAlreadyInstalled), 2, nameof(currentVersion), currentVersion, nameof(installedVersion), installedVersion);
					isAlreadyInstalled = installedVersion == currentVersion;
					foundInProgramFilesFolder = true;
				}
				// Or in user folder
				else if (File.Exists(DefaultExePath))
				{
					string installedVersion = FileVersionInfo.GetVersionInfo(DefaultExePath).FileVersion;
					log.Info(nameof(IsAlreadyInstalled), 3, nameof(currentVersion), currentVersion, nameof(installedVersion), installedVersion);
					isAlreadyInstalled = installedVersion == currentVersion;
				}

				log.Info(nameof(IsAlreadyInstalled), 4, nameof(isAlreadyInstalled), isAlreadyInstalled);

				return isAlreadyInstalled;
			}
			catch (Exception ex)
			{
				// Any error reading version info is logged and treated as not installed.
				log.Exception(nameof(IsAlreadyInstalled), ex);

				return false;
			}
		}

		/// <summary>
		/// True for packaged builds; false in portable mode or on any error; otherwise compares the
		/// executable path, ignoring case, with both possible install paths.
		/// </summary>
		public static bool IsRunningFromInstallation()
		{
			if (PackageInfo.Current.IsPackaged)
				return true;

			try
			{
				if (CustomSettings.PortableMode != PortableModeFlags.None)
					return false;

				string assemblyFile = AppInfo.ExecutablePath;
				return
					string.Compare(assemblyFile, DefaultExePath, true) == 0 ||
					string.Compare(assemblyFile, ProgramFilesExePath, true) == 0;
			}
			catch (Exception)
			{ }

			return false;
		}

		/// <summary>
		/// Check if the software is installed (even if the running instance is not the one).
		/// </summary>
		public static bool IsInstalledInProgramFiles()
		{
			// Returns true as soon as the Program Files executable exists, regardless of its
			// version or of which copy is running.
			try
			{
				return File.Exists(ProgramFilesExePath);
			}
			catch (Exception)
			{ }

			return false;
		}

		/// <summary>
		/// Checks whether the current application folder can be updated directly.
		/// </summary>
		public static bool CanWriteToAppDirectory()
		{
			// Tests the folder of the entry assembly, which is where an in-place update would
			// write.
			return FileUtilities.DirectoryHasWriteAccess(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "exe");
		}

		/// <summary>
		/// Lists other processes of the current session whose lower-cased name contains either the
		/// current process name or the application title; any process whose name merely contains
		/// one of them, such as the name with a suffix, also matches.
		/// </summary>
		public static IEnumerable<Process> GetOtherInstanceProcesses()
		{
			Process currentProcess = Process.GetCurrentProcess();
			var current = new
			{
				processId = currentProcess.Id,
				sessionId = currentProcess.SessionId,
				processName = currentProcess.ProcessName.ToLower(),
				normalProcessName = AppInfo.Title.ToLower()
			};

			// The query is deferred, so each enumeration takes a fresh process snapshot; the
			// current process is excluded by id.
			return from p in Process.GetProcesses()
				   where
					   // Not current instance
					   p.Id != current.processId
					   // Same session (no need to check for other users process)
					   && p.SessionId == current.sessionId
				   let name = GetProcessName(p)
				   where
							// Same process name
							name.Contains(current.processName) ||
							// Same process name (normalized)
							name.Contains(current.normalProcessName)
				   select p;
		}

		// Under Mono the name of a listed process is read when asked for, and throws once that process has ended
		// (as the program that starts an update does); such a process is no other instance.
		static string GetProcessName(Process process)
		{
			try
			{
				return process.ProcessName.ToLower();
			}
			catch (InvalidOperationException)
			{
				// An empty name contains neither compared name, so the process is filtered out.
				return string.Empty;
			}
		}

		/// <summary>
		/// Opens a response and its stream through the configured proxy and disposes both at once;
		/// any exception, such as a timeout, HTTP error or DNS failure, is logged and reported as
		/// false.
		/// </summary>
		public static bool CanConnect(string url, ProxySettings proxySettings = null)
		{
			try
			{
				using (var response = ProxySettings.CreateNewWebRequest(url, false, proxySettings).GetResponse())
				using (response.GetResponseStream())
				{
					// Nothing to do. It just has to be opened.
				}

				return true;
			}
			catch (Exception ex)
			{
				log.Info(nameof(CanConnect), 1, nameof(url), url, "error", ex.GetType().Name + ": " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Usually install the software on first run.
		/// </summary>
		public bool Install(bool restart)
		{
			// Packaged builds are installed by the platform, so only a message is shown.
			if (PackageInfo.Current.IsPackaged)
			{
				Alert(Messages.PackagedUpdateMessage, true);
				return false;
			}

			log.StartMethod(nameof(restart), restart);

			// If we need elevation, for the moment, let's forget this manner of installing the software
			if (useProgramFilesFolder && !HasWriteAccess(installFolder, "exe"))
			{
				return RunAsAdmin(new DeployVerb { Install = true, ProgramFiles = useProgramFilesFolder, Quiet = silent });
			}

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// Running instances are closed first so the executable at targetPath is not
				// locked.
				if (!QuitOtherInstances()) return false;

				if (!Directory.Exists(installFolder))
					Directory.CreateDirectory(installFolder);

				// remove previous version if need be
				if (!DeletePreviousVersion("1"))
					return false;

				// Copy the software in right folder
				if (!CopyFile(AppInfo.ExecutablePath, targetPath, false))
					return false;

				// Copy the settings file and the activation file
				TransferSettings();

				// Create Desktop Shortcut
				CreateShortCut(true, 0);

				// Startup copy
				if (!SetAutoStart(true))
				{
					// Rollback for a failed Run entry: remove the shortcut and the copied
					// executable.
					CreateShortCut(false, 0);
					DeletePreviousVersion("3");
					return false;
				}

				// ARP Entry
				if (!CreateAddRemovePrograms(true, 0))
				{
					// Rollback for a failed uninstall entry also removes the Run entry set just
					// before.
					SetAutoStart(false);
					CreateShortCut(false, 0);
					DeletePreviousVersion("4");
					return false;
				}

				// Other
				InstallReferences(Resources47.References);
				InstallScreenpressoBrowserNative(true);
				// The RPC helper is written only for machine-wide installs.
				if (useProgramFilesFolder)
					InstallScreenpressoRpc();

				global::SettingsForms.PrivacySettings.DisablePrintScreenKeyForSnipping();

				// File type association
				AssociateFileTypes(true);

				// Successful message
				var message = restart
					? Resources2.OSuccessfullyInstalledUseControlPanelToUninstallItApplicationWillNowRestart
					: Resources2.OSuccessfullyInstalled;
				Alert(string.Format(message, Application.ProductName), false);
				LicenseManager2.Tracker.TrackEvent("Install", "Install");

				if (!silent) PurchaseForm.ShowInstallSurvey();

				// The new copy is started from the exit handler, so it runs only after this
				// process has begun shutting down rather than alongside it.
				if (restart)
				{
					// start the new version but wait to close the current version
					App.Instance.ExitHandler = (sender, e) => { StartNewVersion(targetPath); };
					Application.Exit();
				}

				return true;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Removes registration, shortcut and tools, then schedules deletion of the install and
		/// settings folders and exits the application; returns false if the user declines or a
		/// required step fails.
		/// </summary>
		public bool Uninstall()
		{
			if (PackageInfo.Current.IsPackaged)
			{
				Alert(Messages.PackagedUpdateMessage, true);
				return false;
			}

			log.StartMethod();

			// Same elevation delegation as Install, with the Uninstall verb.
			if (useProgramFilesFolder && !HasWriteAccess(installFolder, "exe"))
			{
				return RunAsAdmin(new DeployVerb { Uninstall = true, ProgramFiles = useProgramFilesFolder, Quiet = silent });
			}

			// The confirmation question is skipped in silent mode; any answer but Yes cancels.
			if (!silent && XMessageBox.Show(owner, string.Format(Resources2.DoYouWantToUninstall0ToReinstallDownloadThisSoftwareFrom1, Application.ProductName, WebLinks.LocalizedDownloadUrl), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return false;

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				if (!QuitOtherInstances()) return false;

				// stop ADB server
				string adbExePath = FindAdbPath(true);
				if (!string.IsNullOrEmpty(adbExePath))
				{
					AndroidDebugBridge.StopAdb(adbExePath);
				}

				// remove Screenpresso Browser integration
				InstallScreenpressoBrowserNative(false);

				// remove references
				try
				{
					// Passing null deletes the references folder instead of extracting it; errors
					// are ignored.
					InstallReferences(null);
				}
				catch
				{ }

				// remove file associations
				AssociateFileTypes(false);

				// remove auto start
				if (!SetStartup(Application.ProductName, false, 0))
					return false;

				// remove the shortcut
				if (!CreateShortCut(false, 0))
					return false;

				// remove from ARP
				if (!CreateAddRemovePrograms(false, 0))
					return false;

				// Successful message
				Alert(Resources2.UninstallSucceed, false);
				LicenseManager2.Tracker.TrackEvent("Install", "Uninstall");

				if (!silent) PurchaseForm.ShowUninstallSurvey();

				// AutoDelete writes and starts the cleanup batch and exits the application, so it
				// must run last.
				if (!AutoDelete())
					return false;
				return true;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Install a new version of the software.
		/// </summary>
		public bool Update(string exeToUpdate)
		{
			if (PackageInfo.Current.IsPackaged)
			{
				Alert(Messages.PackagedUpdateMessage, true);
				return false;
			}

			log.StartMethod(nameof(exeToUpdate), exeToUpdate);

			if (string.IsNullOrWhiteSpace(exeToUpdate))
				exeToUpdate = targetPath;
			// Registry registration is refreshed only when the file being replaced is the
			// installed executable, compared by full path ignoring case.
			bool updateRegistration = string.Equals(Path.GetFullPath(exeToUpdate), Path.GetFullPath(targetPath), StringComparison.OrdinalIgnoreCase);
			bool isAdministrator = IsAdministrator();
			log.Info(nameof(Update), 1, nameof(exeToUpdate), exeToUpdate, nameof(useProgramFilesFolder), useProgramFilesFolder, nameof(updateRegistration), updateRegistration, nameof(isAdministrator), isAdministrator);
			// Elevation is attempted only for a Program Files install run by a non-administrator;
			// an administrator without access gets the error instead.
			bool canElevate = useProgramFilesFolder && !isAdministrator;

			// If we need elevation, for the moment, let's forget this manner of installing the software
			if (!HasWriteAccess(Path.GetDirectoryName(exeToUpdate), "exe"))
			{
				log.Warn(nameof(Update), 4, "writeAccess", false, nameof(canElevate), canElevate);
				if (canElevate)
				{
					return RunAsAdmin(new DeployVerb
					{
						Update = exeToUpdate,
						ProgramFiles = true,
						Quiet = silent
					});
				}

				// No access and no way to elevate: reports an access error and aborts before
				// touching files.
				AlertException(new UnauthorizedAccessException(Resources2.FailedToCopySoftware + " " + exeToUpdate), "Installer.Update.CheckAccess", Resources2.LiveUpdateError, false);
				return false;
			}

			RegistrationOutcome registrationState = RegistrationOutcome.Ok;
			if (updateRegistration)
			{
				registrationState = CheckUpdateRegistration(GetUninstallRegistryRoot(), canElevate, () => RunAsAdmin(new DeployVerb
				{
					Update = exeToUpdate,
					ProgramFiles = true,
					Quiet = silent
				}));
				if (registrationState == RegistrationOutcome.Elevated)
					return true;
			}

			QuitOtherInstances();

			// File could be disabled and unable to be deleted
			try { DeleteFileWithRetries(exeToUpdate, 0); } catch { }

			if (File.Exists(exeToUpdate))
			{
				Alert(string.Format(Resources2.CouldNotDeleteFile0PleaseQuitAllInstancesOf1, exeToUpdate, AppInfo.Title), true);
				log.Error(nameof(Update), 2);
				return false;
			}

			if (!CopyFile(AppInfo.ExecutablePath, exeToUpdate, true))
			{
				log.Error(nameof(Update), 3);
				return false;
			}
			log.Info(nameof(Update), 6, "copied", File.Exists(exeToUpdate));

			// Ok writes the uninstall entry; Skipped (elevation refused or failed) leaves the
			// registry untouched and makes the result false, though the files are still updated.
			bool updated = !updateRegistration ||
				(registrationState == RegistrationOutcome.Ok && CreateAddRemovePrograms(true, 0));
			if (!updated)
				log.Error(nameof(Update), 5, "registered", false);

			// Update self dependent files
			InstallReferences(Resources47.References);
			InstallScreenpressoBrowserNative(true);
			if (useProgramFilesFolder)
				InstallScreenpressoRpc();

			// let's start the new version
			StartNewVersion(exeToUpdate);

			return updated;
		}

		/// <summary>
		/// Check if the app is registered to autostart.
		/// </summary>
		public bool IsAutoStart()
		{
			if (PackageInfo.Current.IsPackaged)
				return Messages.IsAutoStart();

			log.StartMethod();

			try
			{
				return GetStartup(Application.ProductName);
			}
			catch (Exception ex)
			{
				log.Exception(nameof(IsAutoStart), ex);

				AlertException(ex, "Installer.IsAutoStart", Resources2.FailedToSetAutostart, false);
			}

			return false;
		}

		/// <summary>
		/// Register or unregister the app to autostart.
		/// </summary>
		public bool SetAutoStart(bool install)
		{
			if (PackageInfo.Current.IsPackaged)
				return Messages.SetAutoStart(install);

			log.StartMethod(nameof(install), install);

			// If we need elevation, for the moment, let's forget this manner of registering the app
			if (useProgramFilesFolder && !HasWriteAccess(installFolder, "exe"))
			{
				return RunAsAdmin(new DeployVerb { SetAutoStart = install, UnSetAutoStart = !install, ProgramFiles = useProgramFilesFolder, Quiet = silent });
			}

			try
			{
				return SetStartup(Application.ProductName, install, 0);
			}
			catch (Exception ex)
			{
				log.Exception(nameof(SetAutoStart), ex);

				AlertException(ex, "Installer.SetAutoStart", Resources2.FailedToSetAutostart, false);
			}
			return false;
		}

		/// <summary>
		/// The tool-pack folders below resolve beside the running assembly in portable mode and
		/// inside DefaultInstallFolder otherwise; installFolder is not used, so Program Files
		/// installs still keep packs per user.
		/// </summary>
		public static string FFmpegFolder
		{
			get
			{
				string folder = CustomSettings.PortableMode != PortableModeFlags.None ? Path.GetDirectoryName(AppInfo.AssemblyLocation) : DefaultInstallFolder;
				return Path.Combine(folder, FFmpegFolderName);
			}
		}

		public static string ImagePackFolder
		{
			get
			{
				string folder = CustomSettings.PortableMode != PortableModeFlags.None ? Path.GetDirectoryName(AppInfo.AssemblyLocation) : DefaultInstallFolder;
				return Path.Combine(folder, ImagePackFolderName);
			}
		}

		public static string AndroidFolder
		{
			get
			{
				string folder = CustomSettings.PortableMode != PortableModeFlags.None ? Path.GetDirectoryName(AppInfo.AssemblyLocation) : DefaultInstallFolder;
				return Path.Combine(folder, AndroidFolderName);
			}
		}

		internal static bool CanRunX64Tools => canRunX64Tools.Value;
		internal static bool IsArm64Machine => isArm64Machine.Value;
		/// <summary>
		/// Message reporting that the video pack is not installed.
		/// </summary>
		internal static string NotInstalledMessage => string.Format(Resources2.OIsNotInstalled, "Video Pack");

		/// <summary>
		/// Accepts only strings that Version.TryParse reads and that are at least 8.0: "8.0" and
		/// "8.1.2" pass, "7.1" and build labels such as "N-12345" fail.
		/// </summary>
		internal static bool IsSupportedVersion(string version)
		{
			Version parsedVersion;
			return Version.TryParse(version, out parsedVersion) && parsedVersion >= MinFFmpegVersion;
		}

		/// <summary>
		/// On ARM64 machines, only a native ARM64 FFmpeg is considered usable.
		/// </summary>
		internal static bool IsUsableFFmpeg(string ffmpegPath)
		{
			// Off ARM64 every file counts as usable; on ARM64 only a PE image whose machine field
			// is ARM64 does, so a missing file is rejected there.
			return !IsArm64Machine || GetPEMachineType(ffmpegPath) == ARM64Machine;
		}

		/// <summary>
		/// Returns the COFF machine of a PE image. A missing or malformed image reports zero.
		/// </summary>
		internal static ushort GetPEMachineType(string path)
		{
			try
			{
				// The file is opened with read, write and delete sharing so the check works even
				// while another process holds it open.
				using (var reader = new BinaryReader(File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
				{
					// DOS header.
					if (reader.BaseStream.Length < 64 || reader.ReadUInt16() != 0x5A4D)
						return 0;

					// The offset of the NT signature is stored at 0x3C. Keep the read in bounds.
					reader.BaseStream.Position = 0x3C;
					int signatureOffset = reader.ReadInt32();
					// The signature offset must lie past the DOS header and leave 6 bytes for the
					// 4-byte signature plus the 2-byte machine field; in a 1024-byte file the
					// largest offset allowed is 1018.
					if (signatureOffset < 64 || signatureOffset > reader.BaseStream.Length - 6)
						return 0;

					// NT signature followed by the COFF machine identifier.
					reader.BaseStream.Position = signatureOffset;
					// Anything other than the NT signature at that offset reports zero.
					return reader.ReadUInt32() == 0x00004550 ? reader.ReadUInt16() : (ushort)0;
				}
			}
			catch (IOException)
			{
				return 0;
			}
			catch (UnauthorizedAccessException)
			{
				return 0;
			}
		}

		/// <summary>
		/// Portable mode keeps the browser host beside the running assembly; otherwise it sits in
		/// this instance's install folder.
		/// </summary>
		public string BrowserNativeExePath
		{
			get
			{
				string folder = CustomSettings.PortableMode != PortableModeFlags.None ? Path.GetDirectoryName(AppInfo.AssemblyLocation) : installFolder;
				return Path.Combine(folder, ScreenpressoBrowserNativeExe);
			}
		}

		public string MouseClickSoundPath
		{
			get
			{
				if (CustomSettings.PortableMode != PortableModeFlags.None)
					return Path.Combine(Path.GetDirectoryName(AppInfo.AssemblyLocation), MouseClickFileName);

				return Path.Combine(installFolder, MouseClickFileName);
			}
		}

		/// <summary>
		/// Returns the References folder beside the running assembly only when it holds
		/// Newtonsoft.Json.dll; otherwise the install folder's References folder if present, else
		/// null.
		/// </summary>
		public string ExistingReferencesFolder
		{
			get
			{
				string folder = Path.Combine(Path.GetDirectoryName(AppInfo.AssemblyLocation), ReferencesFolderName);
				if (Directory.Exists(folder) && File.Exists(Path.Combine(folder, "Newtonsoft.Json.dll")))
					return folder;

				folder = Path.Combine(installFolder, ReferencesFolderName);
				if (!Directory.Exists(folder))
					return null;

				return folder;
			}
		}

		/// <summary>
		/// Destination for extracted references: beside the assembly in portable mode, else in the
		/// install folder, whether or not it exists yet.
		/// </summary>
		public string ReferencesFolder
		{
			get
			{
				if (CustomSettings.PortableMode != PortableModeFlags.None)
					return Path.Combine(Path.GetDirectoryName(AppInfo.AssemblyLocation), ReferencesFolderName);

				return Path.Combine(installFolder, ReferencesFolderName);
			}
		}

		public string FiltersFolder
		{
			get
			{
				if (CustomSettings.PortableMode != PortableModeFlags.None)
					return Path.Combine(Path.GetDirectoryName(AppInfo.AssemblyLocation), "filters");

				return Path.Combine(installFolder, "filters");
			}
		}

		/// <summary>
		/// Windows versions older than Windows 7.
		/// </summary>
		static bool IsPreWindows7
		{
			// Windows 7 is version 6.1: 5.1 and 6.0 give true, 6.1, 6.2 and 10.0 give false.
			get
			{
				Version version = Environment.OSVersion.Version;
				if (version.Major < 6)
					return true;
				if (version.Major != 6)
					return false;
				return version.Minor < 1;
			}
		}

		/// <summary>
		/// x64 tools run natively on x64 and under emulation on Windows 11 ARM64.
		/// </summary>
		internal static bool CanRunX64ToolsOn(string nativeArchitecture, Version windowsVersion)
		{
			if (nativeArchitecture != "Arm64")
				return true;
			if (windowsVersion.Major > 10)
				return true;
			if (windowsVersion.Major != 10)
				return false;
			return windowsVersion.Build >= Windows11MinimumBuild;
		}

		/// <summary>
		/// Copies until Read returns 0, in 8 KB chunks; neither stream is closed or rewound.
		/// </summary>
		public static void CopyStream(Stream input, Stream output)
		{
			byte[] buffer = new byte[8192];
			int length;
			while ((length = input.Read(buffer, 0, buffer.Length)) > 0)
			{
				output.Write(buffer, 0, length);
			}
		}

		/// <summary>
		/// Extracts every entry of a zip stream under folder, creating parent folders as needed;
		/// the step string records how far it got so any failure surfaces as a ScreenStepException
		/// naming that step.
		/// </summary>
		public static void DeflateAll(Stream inputBytes, string folder, bool ignoreError = false)
		{
			string step = "1";
			try
			{
				if (!Directory.Exists(folder))
					Directory.CreateDirectory(folder);

				step = "2";

				using (var zip = new ZipInputStream(inputBytes))
				{
					step = "3";

					var entry = zip.GetNextEntry();

					while (entry != null)
					{
						try
						{
							step = "4";

							// Directory entries end with '/', which is trimmed so the combined
							// path names the directory itself.
							string fileName = Path.Combine(folder, entry.Name.TrimEnd('/'));

							if (entry.IsDirectory)
							{
								step = "5";

								// create directory
								if (!Directory.Exists(fileName))
								{
									step = "6";

									Directory.CreateDirectory(fileName);
								}
							}
							else
							{
								step = "7";

								string dir = Path.GetDirectoryName(fileName);
								step = "8";

								// create directory
								if (!Directory.Exists(dir))
								{
									step = "9";

									Directory.CreateDirectory(dir);
								}

								step = "10";

								// File.Create truncates an existing file, so extraction overwrites
								// earlier versions.
								using (FileStream fs = File.Create(fileName))
								{
									step = "11";

									int numBytes;
									byte[] buffer = new byte[81920];

									step = "12";

									while ((numBytes = zip.Read(buffer, 0, buffer.Length)) != 0)
									{
										step = "13";

										fs.Write(buffer, 0, numBytes);

										step = "14";
									}
								}
							}
						}
						catch (Exception)
						{
							// With ignoreError, a failing entry is skipped and extraction
							// continues with the next one.
							if (!ignoreError)
								throw;
						}

						step = "15";

						entry = zip.GetNextEntry();
					}
				}
			}
			catch (Exception ex)
			{
				throw new ScreenStepException("InstallerOnDemand", nameof(DeflateAll), step, ex);
			}
		}

		/// <summary>
		/// Install / Uninstall sound files
		/// </summary>
		public bool InstallSoundFiles(bool install)
		{
			log.StartMethod(nameof(install), install);

			try
			{
				if (install)
				{
					// Copy sound file if need be
					if (!File.Exists(MouseClickSoundPath))
					{
						using (var fileStream = File.Create(MouseClickSoundPath))
						{
							CopyStream(Resources.MouseClick, fileStream);
						}
					}
				}
				else
				{
					File.Delete(MouseClickSoundPath);
				}

				return true;
			}
			catch (Exception ex)
			{
				log.Exception(nameof(InstallSoundFiles), ex);

				return false;
			}
		}

		/// <summary>
		/// Non-null zipData is extracted into ReferencesFolder, skipping failing entries; null
		/// deletes the references folder (ReferencesFolder when packaged, otherwise
		/// ExistingReferencesFolder, which may be null so nothing is done).
		/// </summary>
		public void InstallReferences(byte[] zipData)
		{
			string step = "1";
			log.StartMethod();

			try
			{
				string targetFolder;

				if (zipData != null)
				{
					step = "2";
					using (MemoryStream ms = new MemoryStream(zipData))
					{
						step = "3";
						targetFolder = ReferencesFolder;
						step = "4";
						DeflateAll(ms, targetFolder, true);
					}
				}
				else
				{
					string referencesFolder = PackageInfo.Current.IsPackaged ? ReferencesFolder : ExistingReferencesFolder;
					if (string.IsNullOrEmpty(referencesFolder))
						return;

					step = "5";
					// Deletion failures, such as a file still loaded by this process, are ignored.
					try { Directory.Delete(referencesFolder, true); } catch { }
				}
			}
			catch (Exception ex)
			{
				throw new ScreenStepException("InstallerOnDemand", nameof(InstallReferences), step, ex);
			}
		}

		/// <summary>
		/// Install video tool pack if needed
		/// </summary>
		public string InstallVideoPack()
		{
			log.StartMethod();

			string[] videoPackPaths = VideoPackCandidatePaths;
			while (true)
			{
				for (int i = 0; i < videoPackPaths.Length; i++)
				{
					log.Info(nameof(InstallVideoPack), i + 1, "videoPackPath", videoPackPaths[i]);
					if (VideoPackIsValid(videoPackPaths[i]))
					{
						return videoPackPaths[i];
					}
				}

				if (InstallVideoPackPrivate())
				{
					log.Info(nameof(InstallVideoPack), videoPackPaths.Length + 1, "cancelled", true);
					return null;
				}
			}
		}

		/// <summary>
		/// Candidates in priority order: app folder\FFmpeg, app folder itself, then FFmpegFolder
		/// (which equals the first in portable mode).
		/// </summary>
		internal static string[] VideoPackCandidatePaths
		{
			get
			{
				string appFolder = Path.GetDirectoryName(AppInfo.AssemblyLocation);
				return new[]
				{
					Path.Combine(appFolder, FFmpegFolderName, FFmpegExeName),
					Path.Combine(appFolder, FFmpegExeName),
					Path.Combine(FFmpegFolder, FFmpegExeName)
				};
			}
		}

		/// <summary>
		/// Returns the first existing candidate after usable ones are moved to the front, or null
		/// when none exists; versions are not checked here.
		/// </summary>
		internal static string FindFFmpegPath()
		{
			return FindFirstExisting(VideoPackCandidatePaths);
		}

		internal static string FindFirstExisting(string[] paths)
		{
			return OrderByUsability(paths).FirstOrDefault(File.Exists);
		}

		/// <summary>
		/// Keeps usable paths in their original order and, when x64 tools can run, appends the
		/// rest; on Windows 11 ARM64 with candidates [x64 A, arm64 B, x64 C] the result is [B, A,
		/// C], while on older ARM64 Windows it is just [B].
		/// </summary>
		internal static string[] OrderByUsability(string[] paths)
		{
			string[] compatiblePaths = paths.Where(IsUsableFFmpeg).ToArray();
			if (!CanRunX64Tools)
				return compatiblePaths;

			return compatiblePaths.Concat(paths.Except(compatiblePaths)).ToArray();
		}

		/// <summary>
		/// Checks the ImagePack folder beside the assembly, the assembly folder itself, then
		/// ImagePackFolder; if none validates and the machine can run x64 tools, offers the
		/// download and recurses to revalidate until one passes or the user cancels.
		/// </summary>
		public string InstallImagePack()
		{
			log.StartMethod();

			string appFolder = Path.GetDirectoryName(AppInfo.AssemblyLocation);
			string imagePackDir = Path.Combine(appFolder, ImagePackFolderName);

			log.Info(nameof(InstallImagePack), 1, nameof(imagePackDir), imagePackDir);

			if (ImagePackIsValid(imagePackDir))
				return imagePackDir;

			log.Info(nameof(InstallImagePack), 2, nameof(imagePackDir), appFolder);

			if (ImagePackIsValid(appFolder))
				return appFolder;

			imagePackDir = ImagePackFolder;
			log.Info(nameof(InstallImagePack), 3, "webpFilePath", imagePackDir);

			if (ImagePackIsValid(imagePackDir))
				return imagePackDir;

			if (IsImagePackUnsupported(nameof(InstallImagePack)))
				return null;

			bool cancel = InstallImagePackPrivate();
			if (!cancel)
			{
				// A completed download or a confirmed manual extraction triggers a full re-check
				// from the first location.
				return InstallImagePack();
			}

			log.Info(nameof(InstallImagePack), 4, "cancelled", cancel);
			return null;
		}

		/// <summary>
		/// The image pack tools are x64 only: warn once when this machine cannot run them.
		/// </summary>
		bool IsImagePackUnsupported(string caller)
		{
			if (CanRunX64Tools)
				return false;

			log.Info(caller, 90, "canRunX64Tools", false, "osVersion", Environment.OSVersion.Version);

			if (Interlocked.Exchange(ref arm64PackAlertShown, 1) == 0)
			{
				XMessageBox.Show(owner, Resources2.ArmCompatibilityMessage, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			return true;
		}

		/// <summary>
		/// Returns the path of ADB.exe, offering to download it when missing.
		/// </summary>
		public string GetAdbPath()
		{
			string adbPath = FindAdbPath(true);
			if (!string.IsNullOrEmpty(adbPath))
				return adbPath;

			if (!InstallADB()) return GetAdbPath();

			return null;
		}

		/// <summary>
		/// Check ADB.exe first in the application Android folder, then in the installation Android folder and finally in the Android SDK.
		/// </summary>
		public string FindAdbPath(bool checkVersion = true)
		{
			string adbFolder = Path.Combine(Path.GetDirectoryName(AppInfo.AssemblyLocation), AndroidFolderName);
			string adbPath = Path.Combine(adbFolder, AdbExe);
			if (IsADBValid(adbPath, checkVersion))
				return adbPath;

			adbFolder = AndroidFolder;
			adbPath = Path.Combine(adbFolder, AdbExe);
			if (IsADBValid(adbPath, checkVersion))
				return adbPath;

			adbFolder = Environment.GetEnvironmentVariable("ANDROID_SDK_HOME");
			if (!string.IsNullOrWhiteSpace(adbFolder))
			{
				adbPath = Path.Combine(adbFolder, @"platform-tools\adb.exe");
				if (IsADBValid(adbPath, false))
					return adbPath;
			}

			return null;
		}

		/// <summary>
		/// Writes the entry at position index (0 for the first) to filePath, replacing it unless
		/// overwrite is false and the file already exists.
		/// </summary>
		static void ExtractFirstEntry(byte[] inputBytes, string filePath, bool overwrite, int index = 0)
		{
			if (!overwrite && File.Exists(filePath))
				return;

			using (var stream = new MemoryStream(inputBytes))
			using (ZipInputStream zip = new ZipInputStream(stream))
			{
				zip.GetNextEntry();
				// Each extra GetNextEntry call moves past one entry, so index 2 lands on the third
				// entry.
				for (int i = 0; i < index; i++)
				{
					zip.GetNextEntry();
				}

				using (FileStream fs = File.Create(filePath))
				{
					byte[] buffer = new byte[81920];
					int length;
					while ((length = zip.Read(buffer, 0, buffer.Length)) != 0)
					{
						fs.Write(buffer, 0, length);
					}
				}
			}
		}

		/// <summary>
		/// Requires adb.exe plus both Windows API DLLs in the same folder; with checkVersion it
		/// also runs "adb version" and accepts only version 1.0.41 on its first output line.
		/// </summary>
		bool IsADBValid(string adbPath, bool checkVersion = true)
		{
			if (!File.Exists(adbPath))
				return false;

			string adbFolder = Path.GetDirectoryName(adbPath);
			if (!File.Exists(Path.Combine(adbFolder, AdbWinApiDll)))
				return false;
			if (!File.Exists(Path.Combine(adbFolder, AdbWinUsbApiDll)))
				return false;

			if (!checkVersion)
				return true;

			Process process = Process.Start(new ProcessStartInfo(adbPath)
			{
				Arguments = "version",
				CreateNoWindow = true,
				UseShellExecute = false,
				RedirectStandardOutput = true
			});
			// Waits at most 10 seconds; the first line is then read from the redirected output,
			// which blocks until the process writes a line or closes its output.
			process.WaitForExit(10000);
			string versionLine = process.StandardOutput.ReadLine();

			if (string.IsNullOrEmpty(versionLine))
				return false;

			Match match = ADBVersionRegex.Match(versionLine);
			Trace.Assert(match.Success);
			// An exact string match: "1.0.40" or "1.0.41-extra" would both fail.
			return match.Groups[1].Value == "1.0.41";
		}

		/// <summary>
		/// Requires the file to exist; on Windows 7 and later it must also be usable on this
		/// architecture and report at least MinFFmpegVersion, while older Windows needs one exact
		/// build string.
		/// </summary>
		bool VideoPackIsValid(string ffmpegPath)
		{
			if (!File.Exists(ffmpegPath))
				return false;

			bool legacyWindows = IsPreWindows7;
			if (!legacyWindows && !IsUsableFFmpeg(ffmpegPath))
			{
				log.Info(nameof(VideoPackIsValid), 3, "ffmpeg", ffmpegPath, "arm64", false);
				return false;
			}

			string version = ExecutableVersionReader.GetVersion(ExecutableVersionReader.App.FFmpeg, ffmpegPath, false);
			bool valid = legacyWindows ? version == "N-79947-gcd244fa" : IsSupportedVersion(version);

			if (!valid)
			{
				// The mismatch text, naming the found and required versions, is kept for the next
				// download prompt.
				updateMessage = string.Format(Resources2.Updating0FromVersion1toVersion2, "FFmpeg", version, MinFFmpegVersion.ToString(2));
				log.Info(nameof(VideoPackIsValid), 2, "ffmpeg", updateMessage);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Downloads the video pack into a staging folder, or falls back to manual extraction, and
		/// publishes it once validated; returns true when the user cancelled.
		/// </summary>
		bool InstallVideoPackPrivate()
		{
			// Fills the staging folder and returns true on cancel; the archive and its expected
			// size depend on the OS version and processor architecture.
			bool AcquireVideoPack(string stagingFolder)
			{
				log.StartMethod();

				string url;
				int filesize;
				if (IsPreWindows7)
				{
					url = @"https://cdn.capture-tool.example/binaries/ffmpeg32_20210114.zip";
					filesize = 18654633;
				}
				else
				{
					// A 32-bit process on Windows 7 or later throws, since no 32-bit archive is
					// offered there.
					if (IntPtr.Size == 4)
						throw new ApplicationException("32 bits only processors are not supported anymore. Please contact the support.");

					if (IsArm64Machine)
					{
						url = @"https://cdn.capture-tool.example/binaries/ffmpegarm64_20261112.zip";
						filesize = 52104078;
					}
					else
					{
						url = @"https://cdn.capture-tool.example/binaries/ffmpeg64_20261112.zip";
						filesize = 70926944;
					}
				}

				DialogResult dr = DialogResult.Cancel;

				// Without a connection the dialog is skipped and dr stays Cancel, leading directly
				// to the manual instructions.
				if (CanConnect(url))
				{
					log.Info(nameof(InstallVideoPackPrivate), 1);
					string message = string.Format(Resources2.VideoPackIsAThirdPartySoftwareRequiredFor0ToConvert, AppInfo.Title);
					if (updateMessage != null)
					{
						message = updateMessage + Environment.NewLine + Environment.NewLine + message;
						updateMessage = null;
					}
					using (var f = new FileDownloadDialog(url, stagingFolder, Resources2.AnExternalSoftwareIsRequired, message, filesize, null, null, null, false))
					{
						dr = f.ShowDownloadDialog(owner);
					}
				}
				else
				{
					log.Info(nameof(InstallVideoPackPrivate), 4, "canConnect", false, nameof(url), url);
				}

				if (dr == DialogResult.Cancel)
				{
					log.Info(nameof(InstallVideoPackPrivate), 2, nameof(dr), dr);
					// The archive URL is put on the clipboard so the user can download it by hand.
					XClipboard.SetText(owner, url, false);

					// Manual extraction targets the parent of the staging folder, i.e. the
					// destination FFmpeg folder.
					string videoPackFolder = Path.GetDirectoryName(stagingFolder);
					string message = string.Format(Resources2.VideoPackIsAThirdPartySoftwareRequiredFor0ToConvert, AppInfo.Title)
									 + Environment.NewLine + Environment.NewLine
									 + string.Format(Resources2.PleaseDownloadFFmpegFrom2AndExtractFilesTo3ClickOkButtonWhenThisIsDone, url, videoPackFolder, Environment.NewLine);
					dr = XMessageBox.Show(owner, message, Resources2.AnExternalSoftwareIsRequired,
							MessageBoxButtons.OKCancel, MessageBoxIcon.None);

					if (dr == DialogResult.OK)
						TakeManuallyExtractedVideoPack(videoPackFolder, stagingFolder);
				}
				log.Info(nameof(InstallVideoPackPrivate), 3, nameof(dr), dr);
				return dr != DialogResult.OK;
			}

			return StageAndInstallVideoPack(FFmpegFolder, AcquireVideoPack, VideoPackIsValid);
		}

		/// <summary>
		/// Moves the most recent ffmpeg.exe extracted by the user into the staging folder, with its license.
		/// </summary>
		internal static string TakeManuallyExtractedVideoPack(string videoPackFolder, string stagingFolder)
		{
			try
			{
				string found = null;
				foreach (string directory in Directory.GetDirectories(videoPackFolder))
				{
					// Staging folders created by StageAndInstallVideoPack start with this prefix
					// and are skipped.
					if (Path.GetFileName(directory).StartsWith(".install-", StringComparison.OrdinalIgnoreCase))
						continue;

					foreach (string candidate in new[] { Path.Combine(directory, FFmpegExeName), Path.Combine(directory, "bin", FFmpegExeName) })
					{
						if (File.Exists(candidate))
						{
							if (found == null || File.GetLastWriteTimeUtc(candidate) > File.GetLastWriteTimeUtc(found))
								found = candidate;
						}
					}
				}

				log.Info(nameof(TakeManuallyExtractedVideoPack), 1, nameof(found), found);
				if (found == null)
					return null;

				string binFolder = Path.GetDirectoryName(found);
				// For FFmpeg\pack\bin\ffmpeg.exe the licence is looked for in FFmpeg\pack\bin,
				// then FFmpeg\pack; for FFmpeg\pack\ffmpeg.exe the second candidate is FFmpeg
				// itself, which is excluded.
				foreach (string license in new[] { Path.Combine(binFolder, "LICENSE.txt"), Path.Combine(Path.GetDirectoryName(binFolder), "LICENSE.txt") })
				{
					if (File.Exists(license) && !string.Equals(Path.GetDirectoryName(license), videoPackFolder, StringComparison.OrdinalIgnoreCase))
					{
						File.Copy(license, Path.Combine(stagingFolder, "LICENSE.txt"), true);
						break;
					}
				}

				File.Move(found, Path.Combine(stagingFolder, FFmpegExeName));
				return found;
			}
			catch (Exception ex)
			{
				log.Exception(nameof(TakeManuallyExtractedVideoPack), ex);
				return null;
			}
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Adds or removes exeName among the single-letter values of a file type's OpenWithList
		/// key, creating the key when it is missing.
		/// </summary>
		static void UpdateOpenWithList(RegistryKey key, string exeName, string fileType, bool install)
		{
			RegistryKey openWithKey = key.OpenSubKey(fileType + @"\OpenWithList", true);
			try
			{
				if (openWithKey == null)
					openWithKey = key.CreateSubKey(fileType + @"\OpenWithList");

				string[] valueNames = openWithKey.GetValueNames();
				for (int i = 0; i < valueNames.Length; i++)
				{
					// An existing entry is deleted on uninstall and left as is on install, so
					// installing twice adds no duplicate.
					if ((string)openWithKey.GetValue(valueNames[i], string.Empty) == exeName)
					{
						if (!install)
							openWithKey.DeleteValue(valueNames[i], false);
						return;
					}
				}

				if (install)
				{
					// With fewer than three values, the value "a" is set to exeName.
					if (valueNames.Length < 3)
					{
						openWithKey.SetValue("a", exeName);
						return;
					}

					// The next name is one letter past the last listed value, skipping MRUList:
					// with a, b, c and MRUList, the last letter is "c" and the new value is "d".
					string lastName = valueNames[valueNames.Length - 1];
					if (lastName == "MRUList")
						lastName = valueNames[valueNames.Length - 2];

					byte[] nextLetter = new byte[1];
					nextLetter[0] = (byte)(Encoding.ASCII.GetBytes(lastName)[0] + 1);
					string nextName = Encoding.ASCII.GetString(nextLetter);
					openWithKey.SetValue(nextName, exeName);
				}
			}
			finally
			{
				openWithKey.Close();
			}
		}

		/// <summary>
		/// Deletes a file, retrying while it lingers or the delete throws; a missing folder counts
		/// as success and the last failure is rethrown.
		/// </summary>
		static void DeleteFileWithRetries(string filePath, int trials = 0)
		{
			try
			{
				File.Delete(filePath);
				// Up to four further attempts one second apart while the file still exists, with
				// finalizers run first to release handles held by unreachable objects.
				for (int i = 0; i < 4 && File.Exists(filePath); i++)
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
					Thread.Sleep(1000);
					File.Delete(filePath);
				}
			}
			catch (DirectoryNotFoundException)
			{ }
			catch (Exception)
			{
				// Up to four recursive retries, 400 ms apart, clearing the read-only attribute
				// first; the fifth failing call rethrows.
				if (trials < 4)
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
					Thread.Sleep(400);
					if (File.GetAttributes(filePath).HasFlag(FileAttributes.ReadOnly))
						File.SetAttributes(filePath, FileAttributes.Normal);
					DeleteFileWithRetries(filePath, trials + 1);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Writes the embedded elevation helper to the temp folder and runs it with the current
		/// executable path and the formatted verb, blocking until it exits; success means exit code
		/// 0, and any exception returns false.
		/// </summary>
		private bool RunAsAdmin(DeployVerb verb)
		{
			log.StartMethod(nameof(verb), verb.ToString());

			try
			{
				string proxyPath = Path.Combine(Path.GetTempPath(), @"ScreenpressoAdmin.exe");
				File.WriteAllBytes(proxyPath, Resources.ScreenpressoAdmin);
				string args = "\"" + AppInfo.ExecutablePath + "\" " + CommandLineResult.FormatCommandLine(verb);
				log.Info(nameof(RunAsAdmin), 1, nameof(args), args);
				Process p = Process.Start(proxyPath, args);
				p.WaitForExit();
				return p.ExitCode == 0;
			}
			catch (Exception ex)
			{
				log.Exception(nameof(RunAsAdmin), ex);
				return false;
			}
		}

		/// <summary>
		/// Try to shut down the other instances of the app.
		/// </summary>
		bool QuitOtherInstances()
		{
			log.StartMethod();

			try
			{
				// Send quit message to existing instance and wait a while for quit
				if (!App.Instance.IsServerRunning && SingleInstanceHost.RemoteRunCommand(new[] { "--quit" }, true) == null)
				{
					log.Warn(nameof(QuitOtherInstances), 1);
					Thread.Sleep(500);
				}

				// Now let's force kill (dirty but should not stay in memory anyway and close should be fast)
				foreach (var ps in GetOtherInstanceProcesses())
				{
					try
					{
						log.Warn(nameof(QuitOtherInstances), 2);
						ps.Kill();
					}
					catch { }
				}

				Thread.Sleep(100);
				return true;
			}
			catch (Exception ex)
			{
				log.Exception(nameof(QuitOtherInstances), ex);

				AlertException(ex, "Installer.QuitOtherInstances", Resources2.FailedToStopOtherInstancesOfTheSoftware, false);
			}
			return false;
		}

		/// <summary>
		/// Creates or refreshes the uninstall entry, or deletes the default entry; transient
		/// failures are retried three times, 100 ms apart, but access-denied errors go straight to
		/// the error report.
		/// </summary>
		bool CreateAddRemovePrograms(bool create, int trials)
		{
			log.StartMethod(nameof(create), create, nameof(trials), trials);
			try
			{
				// ADD to Features on Windows
				if (create)
				{
					// An existing entry for the application, under any key name, is refreshed in
					// place instead of writing a new one.
					if (TryUpdateManagedUninstallEntry())
						return true;

					// New entries use the application title as key name under the uninstall key.
					using (var key = GetUninstallRegistryRoot().CreateSubKey(UninstallKeyName + @"\" + AppInfo.Title))
					{
						key.SetValue("Publisher", AppInfo.Company);
						key.SetValue("DisplayIcon", "\"" + targetPath + "\"");
						key.SetValue("DisplayName", Application.ProductName);
						key.SetValue("DisplayVersion", AppInfo.Version);
						key.SetValue("HelpLink", "contact@capture-tool.example");
						// Invariant culture keeps the digits and format fixed regardless of the
						// user's locale.
						key.SetValue("InstallDate", DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
						key.SetValue("InstallLocation", installFolder);
						key.SetValue("NoModify", 1);
						key.SetValue("NoRepair", 1);
						key.SetValue("UrlInfoAbout", "https://www.capture-tool.example");
						key.SetValue("Comments", AppInfo.Description);
						key.SetValue("VersionMajor", AppInfo.Version.Major);
						key.SetValue("VersionMinor", AppInfo.Version.Minor);

						// The uninstall command re-runs the installed executable with the
						// Uninstall verb and the same folder choice; the quiet variant adds Quiet.
						DeployVerb verbToRun = new DeployVerb { Uninstall = true, ProgramFiles = useProgramFilesFolder };
						string args = CommandLineResult.FormatCommandLine(verbToRun);
						key.SetValue("UninstallString", "\"" + targetPath + "\" " + args);

						verbToRun.Quiet = true;
						string quietArgs = CommandLineResult.FormatCommandLine(verbToRun);
						key.SetValue("QuietUninstallString", "\"" + targetPath + "\" " + quietArgs);
					}
				}
				// Remove from features
				else
				{
					GetUninstallRegistryRoot().DeleteSubKey(AddRemoveEntryKeyName, false);
				}

				return true;
			}
			catch (Exception ex)
			{
				if (trials < 3 && !IsUnexpectedRegistryRootAccessException(ex))
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
					Thread.Sleep(100);
					return CreateAddRemovePrograms(create, trials + 1);
				}

				log.Exception(nameof(CreateAddRemovePrograms), ex);

				AlertException(ex, "Installer.CreateAddRemovePrograms", Resources2.FailedToUpdateAddRemovePrograms, false);
				return false;
			}
		}

		/// <summary>
		/// Returns false when no entry for the application exists; otherwise updates its version
		/// values and, when its key name differs from the default, deletes the default key so a
		/// single entry remains.
		/// </summary>
		bool TryUpdateManagedUninstallEntry()
		{
			using (RegistryKey key = FindUninstallEntry())
			{
				if (key == null)
					return false;

				key.SetValue("DisplayVersion", AppInfo.Version);
				key.SetValue("VersionMajor", AppInfo.Version.Major);
				key.SetValue("VersionMinor", AppInfo.Version.Minor);

				if (!key.Name.EndsWith(@"\Screenpresso", StringComparison.OrdinalIgnoreCase))
					GetUninstallRegistryRoot().DeleteSubKey(AddRemoveEntryKeyName, false);
				return true;
			}
		}

		RegistryKey FindUninstallEntry()
		{
			return FindUninstallEntry(GetUninstallRegistryRoot());
		}

		/// <summary>
		/// Reads the whole source before writing, so a read failure and a write failure are
		/// reported separately; forUpdate only changes the text of the error report.
		/// </summary>
		bool CopyFile(string source, string dest, bool forUpdate)
		{
			byte[] content;
			string operation = forUpdate ? "Operation: update" : "Operation: install";

			try
			{
				content = File.ReadAllBytes(source);
			}
			catch (Exception ex)
			{
				log.Exception("CopyFile1", ex);
				AlertException(ex, "Installer.CopyFile", Resources2.FailedToCopySoftware + " " + operation + ", source: " + source, false);
				return false;
			}

			try
			{
				// Three write attempts: immediately, after releasing finalizable handles, pumping
				// messages and waiting 1.5 s, then after 2 s more; the third failure reaches the
				// outer catch.
				try
				{
					File.WriteAllBytes(dest, content);
				}
				catch
				{
					try
					{
						GC.Collect();
						GC.WaitForPendingFinalizers();
						Application.DoEvents();
						Thread.Sleep(1500);
						File.WriteAllBytes(dest, content);
					}
					catch
					{
						Thread.Sleep(2000);
						File.WriteAllBytes(dest, content);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				log.Exception(nameof(CopyFile), ex);
				// The error report collects folder and file state, attributes, the count of other
				// instances and the folder's write access to explain why the destination stayed
				// locked.
				int otherInstances = GetOtherInstanceProcesses().Count();
				bool destIsReadOnly = !FileUtilities.DirectoryHasWriteAccess(Path.GetDirectoryName(dest), "exe");
				FileInfo destInfo = new FileInfo(dest);
				string details = string.Format("{0}, Directory exists: {1}, File exists: {2}, File attributes: {3}, NumberOfOtherInstances: {4}, DestIsReadOnly: {5}, Dest: {6}",
					operation, Directory.Exists(Path.GetDirectoryName(dest)), destInfo.Exists, destInfo.Attributes, otherInstances, destIsReadOnly, dest);
				AlertException(ex, "Installer.CopyFile", Resources2.FailedToCopySoftware + " " + details, false);
				return false;
			}
		}

		/// <summary>
		/// Copies files from the running executable's folder into installFolder; each copy has its
		/// own try so a failure skips only that item.
		/// </summary>
		void TransferSettings()
		{
			string sourceFolder = Path.GetDirectoryName(AppInfo.AssemblyLocation);

			try
			{
				string file = AppInfo.Title + ".exe.config";
				// The running assembly's config file is renamed after the application title in the
				// install folder.
				string sourceFile = AppInfo.AssemblyLocation + ".config";
				if (File.Exists(sourceFile))
				{
					string destFile = Path.Combine(installFolder, file);
					FileUtilities.Copy(sourceFile, destFile);
				}
			}
			catch { }

			try
			{
				string sourceFile = Path.Combine(sourceFolder, "activation.lic");
				if (File.Exists(sourceFile))
				{
					FileUtilities.Copy(sourceFile, Path.Combine(installFolder, "activation.lic"));
				}
			}
			catch { }

			try
			{
				string sourceFile = Path.Combine(sourceFolder, "settings.xml");
				if (File.Exists(sourceFile))
				{
					FileUtilities.Copy(sourceFile, Path.Combine(installFolder, "settings.xml"));
				}
			}
			catch { }

			try
			{
				string sourceFile = Path.Combine(sourceFolder, "activation.lic");
				if (File.Exists(sourceFile))
				{
					FileUtilities.Copy(sourceFile, Path.Combine(installFolder, "activation.lic"));
				}
			}
			catch { }

			try
			{
				// Tries the help file name returned for false first; when absent and the language
				// is not English, tries the name returned for true.
				string file = global::SettingsForms.AboutBox.GetHelpFileName(false);
				string sourceFile = Path.Combine(sourceFolder, file);
				if (File.Exists(sourceFile))
				{
					FileUtilities.Copy(sourceFile, Path.Combine(installFolder, file));
				}
				else if (App.Instance.Settings.Language != Languages.English)
				{
					file = global::SettingsForms.AboutBox.GetHelpFileName(true);
					sourceFile = Path.Combine(sourceFolder, file);
					if (File.Exists(sourceFile))
					{
						FileUtilities.Copy(sourceFile, Path.Combine(installFolder, file));
					}
				}
			}
			catch { }

			try
			{
				// Bundled FFmpeg and Android folders are copied whole; a missing source folder
				// just lands in the ignored catch.
				string sourceDirectory = Path.Combine(sourceFolder, FFmpegFolderName);
				string destFolder = Path.Combine(installFolder, FFmpegFolderName);
				FileUtilities.CopyDirectory(sourceDirectory, destFolder, true);
			}
			catch { }

			try
			{
				string sourceDirectory = Path.Combine(sourceFolder, AndroidFolderName);
				string destFolder = Path.Combine(installFolder, AndroidFolderName);
				FileUtilities.CopyDirectory(sourceDirectory, destFolder, true);
			}
			catch { }
		}

		/// <summary>
		/// Registers the application path and the "Open with" entries for images and videos.
		/// </summary>
		bool AssociateFileTypes(bool install)
		{
			string exeName = AppInfo.Title + ".exe";
			string[] imageTypes = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };
			string[] videoTypes = { ".mp4", ".wmv" };

			try
			{
				RegistryKey root = GetUninstallRegistryRoot();
				using (RegistryKey currentVersionKey = root.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion", true))
				{
					if (install)
					{
						RegistryKey appPathsKey = currentVersionKey.OpenSubKey("App Paths", true) ?? currentVersionKey.CreateSubKey("App Paths");
						RegistryKey exeKey = appPathsKey.OpenSubKey(exeName, true) ?? appPathsKey.CreateSubKey(exeName);
						// The App Paths default value is the quoted target path, which lets the
						// shell start the executable by its bare name.
						exeKey.SetValue(string.Empty, "\"" + targetPath + "\"");
						exeKey.Close();
						appPathsKey.Close();

						using (RegistryKey classesKey = root.OpenSubKey(@"Software\Classes", true))
						{
							RegistryKey applicationsKey = root.OpenSubKey("Applications", true) ?? classesKey.CreateSubKey("Applications");
							RegistryKey appKey = root.OpenSubKey(exeName, true) ?? applicationsKey.CreateSubKey(exeName);
							RegistryKey shellKey = root.OpenSubKey("shell", true) ?? appKey.CreateSubKey("shell");
							RegistryKey openKey = root.OpenSubKey("open", true) ?? shellKey.CreateSubKey("open");
							RegistryKey commandKey = root.OpenSubKey("command", true) ?? openKey.CreateSubKey("command");
							// The open command passes the selected file as the quoted "%1"
							// argument.
							commandKey.SetValue(string.Empty, "\"" + targetPath + "\" \"%1\"");
							commandKey.Close();
							openKey.Close();
							shellKey.Close();
							appKey.Close();
							applicationsKey.Close();
						}

						using (RegistryKey fileExtsKey = currentVersionKey.OpenSubKey(@"Explorer\FileExts", true))
						{
							if (fileExtsKey != null)
							{
								foreach (string fileType in imageTypes)
									UpdateOpenWithList(fileExtsKey, exeName, fileType, true);

								// Video types are registered only when Media Foundation can be
								// initialised on this machine.
								if (MediaFoundationRecorderHelper.InitMediaFoundation(false))
								{
									foreach (string fileType in videoTypes)
										UpdateOpenWithList(fileExtsKey, exeName, fileType, true);
								}
							}
						}
					}
					else
					{
						using (RegistryKey fileExtsKey = currentVersionKey.OpenSubKey(@"Explorer\FileExts", true))
						{
							if (fileExtsKey != null)
							{
								foreach (string fileType in imageTypes)
									UpdateOpenWithList(fileExtsKey, exeName, fileType, false);

								if (MediaFoundationRecorderHelper.InitMediaFoundation(false))
								{
									foreach (string fileType in videoTypes)
										UpdateOpenWithList(fileExtsKey, exeName, fileType, false);
								}
							}
						}

						using (RegistryKey applicationsKey = root.OpenSubKey(@"Software\Classes\Applications", true))
						{
							if (applicationsKey != null)
							{
								try
								{
									// Removes the whole Applications subtree for the executable;
									// failures are ignored.
									applicationsKey.DeleteSubKeyTree(exeName);
								}
								catch { }
							}
						}

						using (RegistryKey appPathsKey = currentVersionKey.OpenSubKey("App Paths", true))
						{
							appPathsKey?.DeleteSubKey(exeName, false);
						}
					}
				}
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Deletes the executable at targetPath with retries; the step string tags the error report
		/// so each call site in Install can be told apart.
		/// </summary>
		bool DeletePreviousVersion(string step)
		{
			try
			{
				DeleteFileWithRetries(targetPath, 0);
				return true;
			}
			catch (Exception ex)
			{
				log.Exception(nameof(DeletePreviousVersion), ex);
				AlertException(ex, "Installer.DeletePreviousVersion." + step, Resources2.FailedToDeletePreviousVersion, false);
				return false;
			}
		}

		/// <summary>
		/// Deletes any existing Start Menu shortcut and recreates it when create is true; up to
		/// three retries 150 ms apart, then an error report marked minor only when creating.
		/// </summary>
		bool CreateShortCut(bool create, int trials = 0)
		{
			string shortcutPath = string.Empty;
			try
			{
				string programsFolder;
				// Machine-wide installs use the all-users Start Menu; a failed lookup throws and
				// enters the retry path.
				if (useProgramFilesFolder)
				{
					StringBuilder folderPath = new StringBuilder(512);
					if (!NativeMethods.SHGetSpecialFolderPath(IntPtr.Zero, folderPath, CommonProgramsFolderId, false))
						throw new Win32Exception(Resources2.FailedToRetrieveStartMenuForAllPrograms);
					programsFolder = folderPath.ToString();
				}
				else
				{
					programsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
				}

				shortcutPath = Path.Combine(programsFolder, Application.ProductName + ".lnk");
				// Deleting a missing file does not throw, so this is a no-op on a first install.
				File.Delete(shortcutPath);

				if (create)
				{
					using (ShellShortcut shortcut = new ShellShortcut(shortcutPath))
					{
						shortcut.Description = AppInfo.Description;
						shortcut.IconLocation = targetPath;
						shortcut.TargetPath = targetPath;
						shortcut.Save();
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				if (trials < 3)
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
					Thread.Sleep(150);
					return CreateShortCut(create, trials + 1);
				}

				log.Exception(nameof(CreateShortCut), ex);
				AlertException(ex, "Installer.CreateShortCut", string.Format(Resources2.FailedToCreateShortcut0, shortcutPath), create);
				return false;
			}
		}

		/// <summary>
		/// True when the Run value named appName exists and is not blank; a missing Run key gives
		/// false, and exceptions are logged and rethrown to IsAutoStart.
		/// </summary>
		bool GetStartup(string appName)
		{
			log.StartMethod(nameof(appName), appName);
			try
			{
				using (RegistryKey runKey = GetUninstallRegistryRoot().OpenSubKey(StartupRunKeyPath))
				{
					if (runKey == null)
						return false;

					return !string.IsNullOrWhiteSpace((string)runKey.GetValue(appName, null));
				}
			}
			catch (Exception ex)
			{
				log.Exception(nameof(GetStartup), ex);
				throw;
			}
		}

		/// <summary>
		/// Writes or deletes the Run value, then removes the approved-startup value; transient
		/// errors are retried three times, 100 ms apart.
		/// </summary>
		bool SetStartup(string appName, bool enable, int trials = 0)
		{
			log.StartMethod(nameof(appName), appName, nameof(enable), enable);
			try
			{
				using (RegistryKey runKey = GetUninstallRegistryRoot().OpenSubKey(StartupRunKeyPath, true))
				{
					if (enable)
					{
						// A missing Run key becomes a NullReferenceException, which the catch
						// below does not retry.
						if (runKey == null)
							throw new NullReferenceException(string.Format("Error opening Windows's registry key '{0}'.\r\n{1} won't start with Windows.", @"HKEY_CURRENT_USER\" + StartupRunKeyPath, AppInfo.Title));

						// An existing value is kept as is, even if it points to another path.
						if (runKey.GetValue(appName) == null)
						{
							// The startup command runs the installed executable with the RunVerb
							// that hides the workspace.
							string args = CommandLineResult.FormatCommandLine(new RunVerb { HideWorkspace = true });
							string command = "\"" + targetPath + "\" " + args;
							runKey.SetValue(appName, command);
						}
					}
					else
					{
						runKey?.DeleteValue(appName, false);
					}
				}

				try
				{
					// Runs for both enable and disable; its failure is logged only and does not
					// change the result.
					using (RegistryKey approvedKey = GetUninstallRegistryRoot().OpenSubKey(StartupApprovedKeyPath, true))
					{
						approvedKey?.DeleteValue(Application.ProductName, false);
					}
				}
				catch (Exception ex)
				{
					log.Exception("SetStartup1", ex);
				}

				return true;
			}
			catch (Exception ex)
			{
				log.Exception(nameof(SetStartup), ex);
				if (!(ex is NullReferenceException) && trials < 3)
				{
					GC.Collect();
					GC.WaitForPendingFinalizers();
					Thread.Sleep(100);
					return SetStartup(appName, enable, trials + 1);
				}

				try
				{
					// After retries, running processes with either listed name produce a specific
					// alert and false.
					Process[] mcAgents = Process.GetProcessesByName("mcagent");
					Process[] mcShields = Process.GetProcessesByName("Mcshield");
					if (mcAgents.Length != 0 || mcShields.Length != 0)
					{
						Alert(Resources2.FailedToSetAutostart + Environment.NewLine + Resources2.McAfeeHasBeenDetectedPleaseStopItBeforeTryingToInstall, true);
						return false;
					}
				}
				catch { }

				// Otherwise the failure is reported but true is returned, so Install continues.
				AlertException(ex, "Installer.SetStartup", Resources2.FailedToSetAutostart, true);
				return true;
			}
		}

		/// <summary>
		/// Starts the executable with --newinstance; a file really missing gets its own message,
		/// any other failure an error report, both returning false.
		/// </summary>
		bool StartNewVersion(string targetPath)
		{
			log.StartMethod(nameof(targetPath), targetPath, "exists", File.Exists(targetPath));
			try
			{
				Process.Start(targetPath, "--newinstance");
				return true;
			}
			catch (Exception ex) when (IsTargetMissing(ex, targetPath))
			{
				log.Exception(nameof(StartNewVersion), ex);
				Alert(string.Format(Resources2.NewVersion0WasRemovedByAnotherProgram, targetPath), true);
				return false;
			}
			catch (Exception ex)
			{
				log.Exception(nameof(StartNewVersion), ex);
				AlertException(ex, "Installer.StartNewVersion", Resources2.FailedToStartNewVersion + string.Format(" targetPath={0}", targetPath), false);
				return false;
			}
		}

		/// <summary>
		/// File or path not found, and the file is really gone.
		/// </summary>
		internal static bool IsTargetMissing(Exception ex, string path)
		{
			Win32Exception win32Exception = ex as Win32Exception;
			if (win32Exception == null)
				return false;

			if (win32Exception.NativeErrorCode == 2 || win32Exception.NativeErrorCode == 3)
				return !File.Exists(path);

			return false;
		}

		/// <summary>
		/// Removes the settings folder first unless it resolves to the same folder as targetFolder,
		/// then removes targetFolder; identical folders yield a single command.
		/// </summary>
		internal static IEnumerable<string> GetCleanupCommands(string targetFolder, string settingsFolder)
		{
			if (!IsSameFolder(targetFolder, settingsFolder))
				yield return "rmdir /S /Q \"" + settingsFolder + "\"";

			yield return "rmdir /S /Q \"" + targetFolder + "\"";
		}

		/// <summary>
		/// Compares full paths without a trailing separator and ignoring case, so "C:\App\" and
		/// "c:\app" are the same folder.
		/// </summary>
		static bool IsSameFolder(string first, string second)
		{
			return string.Equals(
				Path.GetFullPath(first).TrimEnd(Path.DirectorySeparatorChar),
				Path.GetFullPath(second).TrimEnd(Path.DirectorySeparatorChar),
				StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Removes the installation and settings folders once the application has exited.
		/// </summary>
		bool AutoDelete()
		{
			try
			{
				if (Directory.Exists(installFolder))
				{
					// Moving the working directory out of the install folder prevents the folder
					// from being held as this process's current directory while the batch deletes
					// it.
					Environment.CurrentDirectory = LocalDataFolder;
					string batchPath = Path.Combine(LocalDataFolder, "uninstallpf.bat");
					string settingsFolder = Path.GetDirectoryName(CustomSettings.GetUserSettingsFile(Policies.NoRoaming, Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)));

					using (StreamWriter writer = new StreamWriter(batchPath, false, Encoding.ASCII))
					{
						// The one-second timeout gives this process time to exit before its files
						// are removed.
						writer.WriteLine("timeout 1");
						// A Program Files uninstall also removes the per-user install folder.
						if (useProgramFilesFolder)
							writer.WriteLine("rmdir /S /Q \"" + DefaultInstallFolder + "\"");

						foreach (string command in GetCleanupCommands(installFolder, settingsFolder))
							writer.WriteLine(command);

						// The batch's last command deletes the batch file itself.
						writer.WriteLine("del \"" + batchPath + "\"");
					}

					Process.Start(new ProcessStartInfo(batchPath)
					{
						CreateNoWindow = true,
						UseShellExecute = false,
						RedirectStandardOutput = true
					});
				}

				Environment.ExitCode = 11;
				Application.Exit();
				return true;
			}
			catch (Exception ex)
			{
				log.Exception("Installer.AutoDelete", ex);
				return false;
			}
		}

		/// <summary>
		/// Every registry write (uninstall entry, Run key, file types, browser host) goes to the
		/// 64-bit machine hive for Program Files installs and to the 64-bit current-user hive
		/// otherwise.
		/// </summary>
		RegistryKey GetUninstallRegistryRoot()
		{
			if (useProgramFilesFolder)
				return RegistryRoots.LocalMachineRegistry64;

			return RegistryRoots.CurrentUserRegistry64;
		}

		/// <summary>
		/// Writes the embedded RPC executable into the install folder; errors are ignored.
		/// </summary>
		void InstallScreenpressoRpc()
		{
			log.StartMethod();
			try
			{
				string rpcPath = Path.Combine(installFolder, RpcExeName);
				byte[] content = Resources47.ScreenpressoRpc;
				File.WriteAllBytes(rpcPath, content);
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Installs or removes the browser native-messaging host: the executable, a manifest beside
		/// it with the same name and a .manifest extension, and the registry key pointing to the
		/// manifest.
		/// </summary>
		void InstallScreenpressoBrowserNative(bool install)
		{
			log.StartMethod(nameof(install), install);

			string exePath = BrowserNativeExePath;
			string manifestPath = Path.ChangeExtension(exePath, "manifest");

			if (install)
			{
				// The host executable is the first entry of an embedded zip archive and always
				// replaces the existing file.
				ExtractFirstEntry(Resources47.ScreenpressoBrowserNative, exePath, true, 0);

				string manifest = JsonConvert.SerializeObject(new
				{
					name = "com.screenpresso.api",
					description = string.Format(Resources2.TransfertMessagesFromBrowser0ExtensionToRunningInstanceOf0, AppInfo.Title),
					path = ScreenpressoBrowserNativeExe,
					type = "stdio",
					allowed_origins = new[] { ChromeExtensionOrigin }
				}, Formatting.Indented);
				File.WriteAllText(manifestPath, manifest);

				using (RegistryKey hostKey = GetUninstallRegistryRoot().CreateSubKey(ChromeHostKeyName))
				{
					// The host key's default value is set to the manifest's full path.
					hostKey.SetValue(string.Empty, manifestPath);
				}
			}
			else
			{
				// Removal deletes the whole host subkey, then the files; file deletion errors are
				// ignored.
				using (RegistryKey hostsKey = GetUninstallRegistryRoot().OpenSubKey(@"Software\Google\Chrome\NativeMessagingHosts", true))
				{
					hostsKey?.DeleteSubKey("com.screenpresso.api", false);
				}

				try
				{
					File.Delete(manifestPath);
					File.Delete(exePath);
				}
				catch { }
			}
		}

		/// <summary>
		/// Displays the message box while allowing the install/uninstall form to continue showing the progress.
		/// </summary>
		void Alert(string message, bool error)
		{
			try
			{
				if (error) log.Error(nameof(Alert), 1, nameof(message), message);
				else log.Info(nameof(Alert), 1, nameof(message), message);

				if (!silent)
					XMessageBox.Show(owner, message, Resources2.Install, MessageBoxButtons.OK, error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				log.Exception(nameof(AlertException), ex);
			}
		}

		/// <summary>
		/// Silent mode only tracks the exception; minor errors are tracked and shown as an
		/// information box with the exception message; others open the exception report form.
		/// </summary>
		void AlertException(Exception ex, string location, string message, bool minor = false)
		{
			try
			{
				if (silent)
				{
					ExceptionReportForm.TrackException(ex, location, message);
				}
				else
				{
					if (minor)
					{
						// Approach 'graceful' degradation
						ExceptionReportForm.TrackException(ex, location, message);

						XMessageBox.Show(owner, message + Environment.NewLine + ex.Message, Resources2.Install, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						ExceptionReportForm.ShowException(owner, ex, location, message, false);
					}
				}
			}
			catch (Exception alertEx)
			{
				log.Exception(nameof(AlertException), alertEx);
			}
		}

		/// <summary>
		/// Marker file whose presence stops EnsurePackagedBrowserIntegration from registering the
		/// host again.
		/// </summary>
		static string BrowserIntegrationDisabledMarkerPath => Path.Combine(PackageInfo.Current.WinRtLocalFolder, "browser-integration-disabled");

		/// <summary>
		/// For packaged non-Store builds allowed by policy, copies the host executable from the
		/// package into a per-user folder and registers it; the previous host registration is
		/// recorded once so RemoveBrowserIntegration can restore it; every exception is only
		/// logged.
		/// </summary>
		internal static void EnsurePackagedBrowserIntegration()
		{
			if (!PackageInfo.Current.IsPackaged || PackageInfo.Current.IsStorePackage || App.Instance.Policies.NoBrowserExtension || App.Instance.Policies.NoInstall)
				return;

			try
			{
				if (File.Exists(BrowserIntegrationDisabledMarkerPath))
					return;

				string folder = Path.Combine(PackageInfo.Current.LocalAppDataFolder, "BrowserIntegration");
				// Throws if the folder is a reparse point, so nothing is written through a link
				// redirected elsewhere.
				SafeFileSystem.ThrowIfReparsePoint(folder);
				string manifestPath = Path.Combine(folder, "ScreenpressoBrowserNative.manifest");
				string registrationPath = Path.Combine(folder, "registration.json");

				using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64))
				using (RegistryKey hostKey = baseKey.CreateSubKey(ChromeHostKeyName))
				{
					string previousManifest = hostKey.GetValue(null) as string;

					// Another registration took over the host: leave it alone.
					if (File.Exists(registrationPath) && !string.Equals(previousManifest, manifestPath, StringComparison.OrdinalIgnoreCase))
					{
						SafeFileSystem.LockDown(folder, null);
						return;
					}

					Directory.CreateDirectory(folder);
					string exePath = Path.Combine(folder, ScreenpressoBrowserNativeExe);
					byte[] exeBytes = File.ReadAllBytes(Path.Combine(PackageInfo.Current.InstallRoot, ScreenpressoBrowserNativeExe));
					// The executable is rewritten only when missing or when its bytes differ from
					// the packaged copy.
					if (!File.Exists(exePath) || !File.ReadAllBytes(exePath).SequenceEqual(exeBytes))
						File.WriteAllBytes(exePath, exeBytes);

					// Unlike the unpackaged manifest, this one holds the executable's absolute
					// path.
					File.WriteAllText(manifestPath, JsonConvert.SerializeObject(new
					{
						name = "com.screenpresso.api",
						description = "Screenpresso browser integration",
						path = exePath,
						type = "stdio",
						allowed_origins = new[] { ChromeExtensionOrigin }
					}, Formatting.Indented));

					// The previous manifest path is recorded only once, so later runs never
					// overwrite the value that preceded the first registration with our own path.
					if (!File.Exists(registrationPath))
						File.WriteAllText(registrationPath, JsonConvert.SerializeObject(new RegistrationInfo { ManifestPath = previousManifest }));

					hostKey.SetValue(null, manifestPath);
					// The folder is locked down after writing, passing the executable path to the
					// helper.
					SafeFileSystem.LockDown(folder, exePath);
				}
			}
			catch (Exception ex)
			{
				log.Exception(nameof(EnsurePackagedBrowserIntegration), ex);
			}
		}

		/// <summary>
		/// Returns false when not packaged, true for Store builds without changes; otherwise writes
		/// the disable marker, restores or clears the host registration and returns whether the
		/// integration folder was deleted; exceptions propagate to the caller.
		/// </summary>
		internal static bool RemoveBrowserIntegration()
		{
			if (!PackageInfo.Current.IsPackaged)
				return false;

			if (PackageInfo.Current.IsStorePackage)
				return true;

			string folder = Path.Combine(PackageInfo.Current.LocalAppDataFolder, "BrowserIntegration");
			string manifestPath = Path.Combine(folder, "ScreenpressoBrowserNative.manifest");
			string registrationPath = Path.Combine(folder, "registration.json");

			SafeFileSystem.ThrowIfReparsePoint(folder);
			Directory.CreateDirectory(PackageInfo.Current.WinRtLocalFolder);
			// The marker is written before anything else so later automatic calls no longer
			// re-register, even if cleanup below fails.
			File.WriteAllText(BrowserIntegrationDisabledMarkerPath, "Disabled by the user.");
			SafeFileSystem.ThrowIfReparsePoint(registrationPath);

			string previousManifest = File.Exists(registrationPath)
				? JsonConvert.DeserializeObject<RegistrationInfo>(File.ReadAllText(registrationPath))?.ManifestPath
				: null;

			using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64))
			{
				bool deleteHostKey = false;
				using (RegistryKey hostKey = baseKey.OpenSubKey(ChromeHostKeyName, true))
				{
					// The registry is changed only when the host key still points to our manifest.
					if (string.Equals(hostKey?.GetValue(null) as string, manifestPath, StringComparison.OrdinalIgnoreCase))
					{
						// Restore the registration that existed before ours, unless it pointed inside our own folder.
						if (!string.IsNullOrEmpty(previousManifest) && File.Exists(previousManifest)
							&& !Path.GetFullPath(previousManifest).StartsWith(Path.GetFullPath(folder) + Path.DirectorySeparatorChar.ToString(), StringComparison.OrdinalIgnoreCase))
						{
							hostKey.SetValue(null, previousManifest);
						}
						else
						{
							hostKey.DeleteValue(null, false);
						}

						// The key itself is removed only when it is left with no values and no
						// subkeys.
						deleteHostKey = hostKey.ValueCount == 0 && hostKey.SubKeyCount == 0;
					}
				}

				if (deleteHostKey)
					baseKey.DeleteSubKey(ChromeHostKeyName, false);
			}

			return SafeFileSystem.TryDeleteFolder(folder);
		}

		/// <summary>
		/// Outcome of CheckUpdateRegistration: Ok lets Update write the entry, Skipped means
		/// elevation failed and the entry is not written, Elevated means the helper did the whole
		/// update.
		/// </summary>
		internal enum RegistrationOutcome
		{
			Ok = 0,
			Skipped = 1,
			Elevated = 2,
		}

		/// <summary>
		/// Checks the writable operations needed by the updater before replacing any application file.
		/// </summary>
		internal static RegistrationOutcome CheckUpdateRegistration(RegistryKey mainRegistryKey, bool canElevate, Func<bool> runAsAdmin)
		{
			try
			{
				CheckAddRemoveProgramsAccess(mainRegistryKey);
				return RegistrationOutcome.Ok;
			}
			catch (Exception ex)
			{
				log.Exception("Update.CheckAccess", ex);
				if (!IsUnexpectedRegistryRootAccessException(ex) || !canElevate)
					return RegistrationOutcome.Ok;
			}

			if (runAsAdmin.Invoke())
				return RegistrationOutcome.Elevated;

			log.Warn(nameof(CheckUpdateRegistration), 1, "elevated", false, "registration", "skipped");
			return RegistrationOutcome.Skipped;
		}

		/// <summary>
		/// Only security and unauthorized-access exceptions count as access errors; other
		/// exceptions such as I/O errors do not.
		/// </summary>
		static bool IsUnexpectedRegistryRootAccessException(Exception exception)
		{
			return exception is System.Security.SecurityException || exception is UnauthorizedAccessException;
		}

		/// <summary>
		/// True when the current Windows identity belongs to the built-in Administrators role.
		/// </summary>
		static bool IsAdministrator()
		{
			using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
			{
				return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
			}
		}

		/// <summary>
		/// Checks that the uninstall entry can be written before the update replaces the application.
		/// </summary>
		internal static void CheckAddRemoveProgramsAccess(RegistryKey mainRegistryKey)
		{
			log.StartMethod("registryRoot", mainRegistryKey.Name);

			using (RegistryKey existingEntry = FindUninstallEntry(mainRegistryKey))
			{
				if (existingEntry != null)
				{
					// A differently named entry is kept: the default one will be deleted.
					if (!existingEntry.Name.EndsWith(@"\Screenpresso", StringComparison.OrdinalIgnoreCase))
					{
						using (OpenRegistryKey(mainRegistryKey, AddRemoveEntryKeyName, RegistryRights.QueryValues | RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.Delete | RegistryRights.ReadPermissions))
						{
						}
					}
					return;
				}
			}

			// A present default key that opens with write rights is sufficient.
			using (RegistryKey currentEntry = OpenRegistryKey(mainRegistryKey, AddRemoveEntryKeyName, RegistryRights.QueryValues | RegistryRights.SetValue | RegistryRights.CreateSubKey | RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.ReadPermissions))
			{
				if (currentEntry != null)
					return;
			}

			// Walk up to the first existing ancestor that allows creating the entry.
			string parentPath = UninstallKeyName;
			// Parent walk: "...\CurrentVersion\Uninstall" then "...\CurrentVersion" and so on up
			// to "Software", then the empty path naming the root itself; failing there throws.
			while (true)
			{
				using (RegistryKey parentEntry = OpenRegistryKey(mainRegistryKey, parentPath, RegistryRights.CreateSubKey))
				{
					if (parentEntry != null)
						return;
				}
				if (parentPath.Length == 0)
					throw new IOException("The uninstall registry root is unavailable: " + mainRegistryKey.Name);
				int separator = parentPath.LastIndexOf('\\');
				parentPath = separator < 0 ? string.Empty : parentPath.Substring(0, separator);
			}
		}

		/// <summary>
		/// Returns the writable uninstall entry of the application, whatever its key name.
		/// </summary>
		internal static RegistryKey FindUninstallEntry(RegistryKey mainRegistryKey)
		{
			using (RegistryKey uninstallKey = OpenRegistryKey(mainRegistryKey, UninstallKeyName, RegistryRights.ExecuteKey))
			{
				if (uninstallKey == null)
					return null;
				foreach (string subKeyName in uninstallKey.GetSubKeyNames())
				{
					bool isApplicationEntry;
					try
					{
						using (RegistryKey subKey = OpenRegistryKey(uninstallKey, subKeyName, RegistryRights.ExecuteKey))
							isApplicationEntry = subKey != null
								&& (string)subKey.GetValue("Publisher") == "Quatetia"
								&& (string)subKey.GetValue("DisplayName") == "Screenpresso";
					}
					catch (Exception ex) when (IsUnexpectedRegistryRootAccessException(ex) && !string.Equals(subKeyName, "Screenpresso", StringComparison.OrdinalIgnoreCase))
					{
						// Foreign entries may be policy-denied; never make them fatal.
						log.Exception("FindSetupMsiEntry.ReadCandidate", ex);
						continue;
					}
					if (isApplicationEntry)
					{
						return OpenRegistryKey(uninstallKey, subKeyName,
							RegistryRights.QueryValues | RegistryRights.SetValue | RegistryRights.CreateSubKey |
							RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.ReadPermissions);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Asks for a read-write permission check only when rights include SetValue or
		/// CreateSubKey: ExecuteKey gives ReadSubTree, SetValue | QueryValues gives
		/// ReadWriteSubTree. Access errors are logged with the full path and rethrown; a missing
		/// key returns null.
		/// </summary>
		static RegistryKey OpenRegistryKey(RegistryKey parent, string path, RegistryRights rights)
		{
			RegistryKeyPermissionCheck permissionCheck = (rights & (RegistryRights.SetValue | RegistryRights.CreateSubKey)) == 0 ? RegistryKeyPermissionCheck.ReadSubTree : RegistryKeyPermissionCheck.ReadWriteSubTree;
			try
			{
				return parent.OpenSubKey(path, permissionCheck, rights);
			}
			catch (Exception ex) when (IsUnexpectedRegistryRootAccessException(ex))
			{
				log.Info(nameof(OpenRegistryKey), 0, nameof(path), parent.Name + "\\" + path, nameof(rights), rights);
				throw;
			}
		}

		/// <summary>
		/// Performs the copy and the validation inside a staging folder, then publishes only
		/// the validated video tool pack.
		/// </summary>
		static bool StageAndInstallVideoPack(string destinationFolder, Func<string, bool> acquireFiles, Func<string, bool> validateFile)
		{
			string stagingFolder = Path.Combine(destinationFolder, ".install-" + Guid.NewGuid().ToString("N"));
			try
			{
				Directory.CreateDirectory(stagingFolder);
				bool cancel = acquireFiles(stagingFolder);
				string stagedFFmpeg = Path.Combine(stagingFolder, FFmpegExeName);
				// A failed validation after a completed download publishes nothing, and the
				// caller's loop checks the candidates again.
				if (!cancel && validateFile(stagedFFmpeg))
				{
					// Keep the license with the executable it documents.
					string stagedLicense = Path.Combine(stagingFolder, "LICENSE.txt");
					if (File.Exists(stagedLicense))
						PublishStagedFile(stagedLicense, Path.Combine(destinationFolder, "LICENSE.txt"));
					PublishStagedFile(stagedFFmpeg, Path.Combine(destinationFolder, FFmpegExeName));
					// The version cache is cleared so the next version read reflects the newly
					// published executable.
					ExecutableVersionReader.ClearVersionCache(ExecutableVersionReader.App.FFmpeg);
				}
				return cancel;
			}
			finally
			{
				try
				{
					if (Directory.Exists(stagingFolder))
						Directory.Delete(stagingFolder, true);
				}
				catch (Exception ex)
				{
					log.Exception(nameof(StageAndInstallVideoPack) + ".Cleanup", ex);
				}
			}
		}

		/// <summary>
		/// File.Replace swaps in the staged file when the destination exists; otherwise a move is
		/// used, which fails if the destination appears in between.
		/// </summary>
		static void PublishStagedFile(string stagedFile, string destinationFile)
		{
			if (File.Exists(destinationFile))
			{
				File.Replace(stagedFile, destinationFile, null);
				return;
			}
			File.Move(stagedFile, destinationFile);
		}

		/// <summary>
		/// Accepts a folder only if all four tools report the exact expected versions, checked in
		/// order cwebp, dwebp, cjxl, djxl; the first missing version fails without a message, the
		/// first mismatch records updateMessage and clears that tool's version cache.
		/// </summary>
		bool ImagePackIsValid(string imagePackDir)
		{
			if (!Directory.Exists(imagePackDir))
				return false;

			string path = Path.Combine(imagePackDir, CWebPExeName);
			string version = ExecutableVersionReader.GetVersion(ExecutableVersionReader.App.WebP, path, false);
			if (string.IsNullOrEmpty(version))
			{
				log.Info(nameof(ImagePackIsValid), 1, CWebPExeName, false);
				return false;
			}
			if (version != "1.6.0")
			{
				updateMessage = string.Format(Resources2.Updating0FromVersion1toVersion2, CWebPExeName, version, "1.6.0");
				ExecutableVersionReader.ClearVersionCache(ExecutableVersionReader.App.WebP);
				log.Info(nameof(ImagePackIsValid), 2, CWebPExeName, updateMessage);
				return false;
			}

			path = Path.Combine(imagePackDir, DWebPExeName);
			version = ExecutableVersionReader.GetVersion(ExecutableVersionReader.App.WebP, path, false);
			if (string.IsNullOrEmpty(version))
			{
				log.Info(nameof(ImagePackIsValid), 3, DWebPExeName, false);
				return false;
			}
			if (version != "1.6.0")
			{
				updateMessage = string.Format(Resources2.Updating0FromVersion1toVersion2, DWebPExeName, version, "1.6.0");
				ExecutableVersionReader.ClearVersionCache(ExecutableVersionReader.App.WebP);
				log.Info(nameof(ImagePackIsValid), 4, DWebPExeName, updateMessage);
				return false;
			}

			path = Path.Combine(imagePackDir, CJxlExeName);
			version = ExecutableVersionReader.GetVersion(ExecutableVersionReader.App.JpegXl, path, false);
			if (string.IsNullOrEmpty(version))
			{
				log.Info(nameof(ImagePackIsValid), 5, CJxlExeName, false);
				return false;
			}
			if (version != "0.11.1")
			{
				updateMessage = string.Format(Resources2.Updating0FromVersion1toVersion2, CJxlExeName, version, "0.11.1");
				ExecutableVersionReader.ClearVersionCache(ExecutableVersionReader.App.JpegXl);
				log.Info(nameof(ImagePackIsValid), 6, CJxlExeName, updateMessage);
				return false;
			}

			path = Path.Combine(imagePackDir, DJxlExeName);
			version = ExecutableVersionReader.GetVersion(ExecutableVersionReader.App.JpegXl, path, false);
			if (string.IsNullOrEmpty(version))
			{
				log.Info(nameof(ImagePackIsValid), 7, DJxlExeName, false);
				return false;
			}
			if (version != "0.11.1")
			{
				updateMessage = string.Format(Resources2.Updating0FromVersion1toVersion2, DJxlExeName, version, "0.11.1");
				ExecutableVersionReader.ClearVersionCache(ExecutableVersionReader.App.JpegXl);
				log.Info(nameof(ImagePackIsValid), 8, DJxlExeName, updateMessage);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Offers the image pack download into ImagePackFolder, or manual instructions after cancel
		/// or no connection; returns true for cancel, and always true when policy forbids the pack.
		/// </summary>
		bool InstallImagePackPrivate()
		{
			log.StartMethod();

			if (App.Instance.Policies.NoImagePack)
			{
				log.Info(nameof(InstallImagePackPrivate), 1, "NoImagePack", App.Instance.Policies.NoImagePack);
				return true;
			}

			string url = @"https://cdn.capture-tool.example/binaries/imagepack_20250226.zip";
			int filesize = 4598839;

			DialogResult dr = DialogResult.Cancel;

			if (CanConnect(url))
			{
				log.Info(nameof(InstallImagePackPrivate), 1);
				string message = string.Format(Resources2.AnImagePackContainingFreeThirdPartiesSoftwareIsRequired0, AppInfo.Title);
				if (updateMessage != null)
				{
					message = updateMessage + Environment.NewLine + Environment.NewLine + message;
					updateMessage = null;
				}
				using (var f = new FileDownloadDialog(url, ImagePackFolder, Resources2.AnExternalSoftwareIsRequired, message, filesize, null, null, null, false))
				{
					dr = f.ShowDownloadDialog(owner);
				}
			}

			if (dr == DialogResult.Cancel)
			{
				log.Info(nameof(InstallImagePackPrivate), 2, nameof(dr), dr);
				XClipboard.SetText(owner, url, false);

				string message = string.Format(Resources2.AnImagePackContainingFreeThirdPartiesSoftwareIsRequired0, AppInfo.Title)
								 + Environment.NewLine + Environment.NewLine
								 + string.Format(Resources2.PleaseDownloadImagePackFrom0AndExtractFilesTo122TheURLIsAlreadyCopiedToTheClipboard2, url, ImagePackFolder, Environment.NewLine);
				dr = XMessageBox.Show(owner, message, Resources2.AnExternalSoftwareIsRequired,
						MessageBoxButtons.OKCancel, MessageBoxIcon.None);
			}
			log.Info(nameof(InstallImagePackPrivate), 3, nameof(dr), dr);
			return dr != DialogResult.OK;
		}

		/// <summary>
		/// Same download-or-manual pattern for ADB, extracting into AndroidFolder; a 32-bit process
		/// throws, and the result is true when the user cancels.
		/// </summary>
		bool InstallADB()
		{
			if (IntPtr.Size == 4)
				throw new ApplicationException("32 bits only processors are not supported anymore. Please contact the support.");

			string url = @"https://cdn.capture-tool.example/binaries/adb_20240101.zip";
			int filesize = 2860871;

			DialogResult dr = DialogResult.Cancel;

			if (CanConnect(url))
			{
				using (var f = new FileDownloadDialog(url, AndroidFolder, Resources2.AnExternalSoftwareIsRequired, string.Format(Resources2.AdbIsAThirdPartySoftwareRequiredFor0ToProvideTheFeature, AppInfo.Title), filesize, null, null, null, false))
				{
					dr = f.ShowDownloadDialog(owner);
				}
			}

			if (dr == DialogResult.Cancel)
			{
				XClipboard.SetText(owner, url, false);

				string message = string.Format(Resources2.AdbIsAThirdPartySoftwareRequiredFor0ToProvideTheFeature, AppInfo.Title)
								 + Environment.NewLine + Environment.NewLine
								 + string.Format(Resources2.PleaseDownloadOCRFrom2AndExtractFilesTo3ClickOkButtonWhenThisIsDone, url, AndroidFolder, Environment.NewLine);
				dr = XMessageBox.Show(owner, message, Resources2.AnExternalSoftwareIsRequired,
						MessageBoxButtons.OKCancel, MessageBoxIcon.None);
			}

			return dr != DialogResult.OK;
		}

		#endregion

		#region Nested types

		/// <summary>
		/// Serialised to registration.json; ManifestPath keeps the host manifest path registered
		/// before ours, or null if none was.
		/// </summary>
		private sealed class RegistrationInfo
		{
			public string ManifestPath { get; set; }
		}

		#endregion
	}
}
