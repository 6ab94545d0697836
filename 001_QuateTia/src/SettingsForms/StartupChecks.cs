/*
 * Runs startup checks and hooks for the desktop app, all through static members that share one
 * logger. CheckFramework asks the user whether to continue on an older 4.x runtime.
 * WarnForOtherSoftware scans running processes once and shows each warning only once, by flipping
 * flags in the first-time settings and saving them a single time at the end.
 * Application_ThreadException drops known harmless UI exceptions, logs the rest and reports them.
 * CurrentDomain_AssemblyResolve loads listed libraries from a lib folder, checks each file version
 * and reinstalls the whole bundle when a file is missing or mismatched.
 */
using GemBox.Document;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.Screenpresso.Sharing;
using QuateTia.RalreTro;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Windows.ApplicationModel;
using Windows.Foundation.Metadata;

namespace SettingsForms;

/// <summary>
/// Stateless holder for startup handlers; every member is static and the only shared state is the
/// logger.
/// </summary>
internal sealed class StartupChecks
{
	private static readonly XLogger Log = new XLogger("Runtime", false);

	/// <summary>
	/// Returns -1 only when the user answers No to continuing on a 4.x runtime older than 4.8, for
	/// example 4.7; a null version, 4.8 or any other major version returns 0, and so does any
	/// thrown exception, which is logged instead.
	/// </summary>
	public static int CheckFramework()
	{
		try
		{
			Version version = OsInfo.GetNetFrameworkVersion();
			if (version != null && version.Major == 4 && version.Minor < 8)
			{
				string text = string.Format(Resources2.MicrosoftDotNetFramework47OrAboveIsRequiredYouHaveFramework0PleaseInstallTheRuntimeFirst1, $"{version.Major}.{version.Minor}", AppInfo.Title);
				XMessageBox.ShowError(null, text, AppInfo.Title);
				// The download page opens without taking focus, so the Yes/No question that
				// follows stays in front.
				global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://dotnet.microsoft.com/download", false);
				if (XMessageBox.Show(null, string.Format(Resources2.DoYouWantToContinueRunning0, AppInfo.Title), AppInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					return -1;
				}
			}
			// Reached on every path without an exception, so the contract check and OS version are
			// logged whether or not the user was warned.
			Log.Info("CheckFramework", 1, "captureApiAvailable", IsCaptureApiAvailable(), "osVersion", Environment.OSVersion.Version);
		}
		catch (Exception ex)
		{
			Log.Exception("CheckFramework", ex);
		}
		return 0;
	}

	private static bool IsCaptureApiAvailable()
	{
		// True when version 8 of the universal API contract is present on this machine.
		return ApiInformation.IsApiContractPresent("Windows.Foundation.UniversalApiContract", 8);
	}

	/// <summary>
	/// Only the OS major version counts, so 6.1 gives true and 10.0 gives false.
	/// </summary>
	public static bool IsWindowsBelow10 => Environment.OSVersion.Version.Major < 10;

	public static void WarnForOtherSoftware()
	{
		try
		{
			// The settings object is changed in place, and changed records whether anything needs
			// saving after the scan.
			FirstTimeSettings settings = App.Instance.Settings.FirstTimeSettings;
			bool changed = false;
			// The process list is read once and each name is lowercased before any check.
			foreach (string processName in from p in Process.GetProcesses()
				select p.ProcessName.ToLower())
			{
				if (!settings.NoAvgDetection && processName.Contains("avgui"))
				{
					Log.StartMethod("WarnForOtherSoftware", "processName", processName);
					using (ImageEditor.AvgWarningForm warningDialog = new ImageEditor.AvgWarningForm())
					{
						warningDialog.ShowDialog();
					}
					using (ImageEditor.AvgWarningAltForm settingsDialog = new ImageEditor.AvgWarningAltForm())
					{
						settingsDialog.ShowDialog();
					}
					// Setting the flag after the dialogs stops the same warning for later matching
					// processes in this scan and in later runs once saved.
					settings.NoAvgDetection = true;
					changed = true;
				}
				if (!settings.NoLogiPlusDetection && processName.Contains("logioptionsplus_agent"))
				{
					Log.StartMethod("WarnForOtherSoftware", "processName", processName);
					using (ImageEditor.LogiOptionsWarningDialog logitechDialog = new ImageEditor.LogiOptionsWarningDialog())
					{
						logitechDialog.ShowDialog();
					}
					settings.NoLogiPlusDetection = true;
					changed = true;
				}
				// The shared helper shows its message through this delegate, so this path uses a
				// warning message box.
				changed |= WarnForEvoluentMouse(settings, processName, delegate(string message)
				{
					XMessageBox.Show(null, message, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				});
				if (!settings.NoAvastDetection && processName.Contains("avastsvc"))
				{
					Log.StartMethod("WarnForOtherSoftware", "processName", processName);
					XMessageBox.Show(null, string.Format(Resources2.OHasBeenDetectedWeRecommendAdding1ToTheWhiteListOfYourAntivirus, "Avast", AppInfo.Title), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					settings.NoAvastDetection = true;
					changed = true;
				}
				// Once this flag is set, the remaining processes skip only the screenshot-tool
				// checks below; the checks above still run for them.
				if (settings.NoOtherScreenshotsToolsDetection)
				{
					continue;
				}
				if (processName.Contains("zscreen") || processName.Contains("printscreen") || processName.Contains("Screen Magnifier") || processName.Contains("greenshot"))
				{
					Log.StartMethod("WarnForOtherSoftware", "processName", processName);
					XMessageBox.Show(null, string.Format(Resources2.OInterferWith1ItIsRecommendedToCloseItBeforeContinue, processName, AppInfo.Title), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					settings.NoOtherScreenshotsToolsDetection = true;
					changed = true;
				}
				else if (processName.Contains("snagit"))
				{
					Log.StartMethod("WarnForOtherSoftware", "processName", processName);
					XMessageBox.Show(null, string.Format(Resources2.SnagitInterferWith1ItIsRecommendedToCloseItBeforeContinue, AppInfo.Title), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					settings.NoOtherScreenshotsToolsDetection = true;
					changed = true;
				}
			}
			// Runs once after the scan because it reads hotkey settings and the system keyboard
			// setting, not process names.
			changed |= WarnForPrintScreenKeyForSnipping(settings);
			if (changed)
			{
				// Saved only when at least one flag changed; if an exception is thrown first,
				// flags set so far are not saved.
				CustomSettings.Save(App.Instance.Settings, true);
			}
		}
		catch (Exception ex)
		{
			Log.Exception("WarnForOtherSoftware", ex);
		}
	}

	private static bool WarnForPrintScreenKeyForSnipping(FirstTimeSettings settings)
	{
		CustomSettings customSettings = App.Instance.Settings;
		// Masking with Keys.KeyCode removes modifier bits, so a hotkey such as Ctrl+PrintScreen
		// also counts as the Print Screen key. The check applies only to a packaged app with
		// either hotkey on that key.
		if (!settings.NoPrintScreenKeyForSnippingWarning && ImageEditor.PackageInfo.Current.IsPackaged && ((customSettings.CaptureShortcutKey & Keys.KeyCode) == Keys.Snapshot || (customSettings.CaptureShortcutKey2 & Keys.KeyCode) == Keys.Snapshot) && PrivacySettings.IsPrintScreenKeyForSnippingEnabled())
		{
			Log.StartMethod("WarnForPrintScreenKeyForSnipping");
			// The flag is set before the question, so the warning is not shown again whether the
			// user answers Yes or No.
			settings.NoPrintScreenKeyForSnippingWarning = true;
			if (XMessageBox.Show(null, string.Format(Resources2.PrintScreenKeyOpensSnippingTool0, AppInfo.Title), AppInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				// The settings page launch is started and not awaited.
				Windows.System.Launcher.LaunchUriAsync(new Uri("ms-settings:easeofaccess-keyboard"));
			}
			return true;
		}
		return false;
	}

	internal static bool WarnForEvoluentMouse(FirstTimeSettings settings, string processName, Action<string> show)
	{
		// The match ignores case. A null host or policy set counts as allowing the message, and
		// only an explicit true for NoFirstTimeMessages blocks it.
		if (!string.IsNullOrEmpty(processName) && processName.IndexOf("EvoMouseExec", StringComparison.OrdinalIgnoreCase) >= 0 && App.Instance?.Policies?.NoFirstTimeMessages != true && !settings.NoEvoluentDetection)
		{
			show(Resources2.EvoluentMouseManagerHasBeenDetected);
			settings.NoEvoluentDetection = true;
			return true;
		}
		return false;
	}

	public static int? GetUptimeSeconds()
	{
		// Stays null when TickCount is not positive, which happens once it wraps negative after
		// about 24.9 days of uptime.
		int? result = null;
		try
		{
			int tickCount = Environment.TickCount;
			if (tickCount > 0)
			{
				// Integer division drops the remainder: 90500 ms gives 90.
				result = tickCount / 1000;
			}
		}
		catch
		{
		}
		return result;
	}

	public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
	{
		// Flushing first keeps buffered log lines even when the license exception below is thrown
		// out of this handler.
		QuateTia.XLogger.Flush(false, true);
		if (e.Exception is LicenseException)
		{
			throw e.Exception;
		}
		if (ImageEditor.PrintPreviewForm.TryRecoverFromInvalidPrinter(e.Exception))
		{
			return;
		}
		// Image-format and metafile argument errors are dropped silently, before logging.
		if (e.Exception is ArgumentException && (e.Exception.TargetSite.Name.Contains("get_RawFormat") || e.Exception.StackTrace.Contains("System.Drawing.Imaging.Metafile..ctor")))
		{
			return;
		}
		if (e.Exception.Message.Contains("SetForegroundWindow"))
		{
			return;
		}
		if (e.Exception.Message.Contains("System.Windows.Forms.Control.CreateHandle"))
		{
			return;
		}
		// A Win32Exception with this error code is dropped before logging.
		if (e.Exception is Win32Exception { ErrorCode: -2147467259 })
		{
			return;
		}
		Log.Exception("Application_ThreadException", e.Exception);
		// Checked after logging, so these exceptions reach the log but not the error report.
		if (IsIgnorableWmPrintException(e.Exception))
		{
			return;
		}
		// The report key joins the failing method name and the full stack trace.
		global::ImageEditor.ExceptionReportForm.ShowException(null, e.Exception, "Application_ThreadException_" + e.Exception.TargetSite.Name + "_" + e.Exception.StackTrace);
	}

	internal static bool IsIgnorableWmPrintException(Exception ex)
	{
		// Only out-of-memory and external exceptions that carry a stack trace can match, and only
		// when that trace passes through Control.WmPrintClient.
		if ((ex is OutOfMemoryException || ex is ExternalException) && ex.StackTrace != null)
		{
			return ex.StackTrace.Contains("Control.WmPrintClient(");
		}
		return false;
	}

	public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
	{
		try
		{
			string text = args.Name.Split(',')[0];
			if (text.EndsWith(".resources"))
			{
				// Satellite resource assemblies are never resolved here.
				return null;
			}
			Assembly assembly = LoadReferenceAssembly(text);
			// A null result for the XML serializer assembly name is returned without logging an
			// error; other unresolved names are logged.
			if (assembly == null && text != "Screenpresso.XmlSerializers")
			{
				Log.Error("CurrentDomain_AssemblyResolve", 1, "assemblyName", text);
				return null;
			}
			return assembly;
		}
		catch (Exception ex)
		{
			// Any failure, including the one rethrown by LoadReferenceAssembly, ends as a null
			// result so resolution falls back to the runtime's normal failure.
			Log.Exception("CurrentDomain_AssemblyResolve", ex);
			return null;
		}
	}

	private static Assembly LoadReferenceAssembly(string assemblyName)
	{
		string assemblyFile = null;
		try
		{
			if (assemblyName == "Newtonsoft.Json")
			{
				// This one library is loaded from bytes held in resources, never from disk.
				return Assembly.Load(Resources47.Newtonsoft_Json);
			}
			// Allowed names mapped to the exact FileVersion string the disk copy must report; a
			// name not in the table gives null.
			if (!new Dictionary<string, string>
			{
				{ "Azure.Core", "1.5300.26.21006" },
				{ "Azure.Identity", "1.2100.26.21009" },
				{ "Microsoft.Extensions.Configuration.Abstractions", "10.0.326.7603" },
				{ "Microsoft.Extensions.Diagnostics.Abstractions", "10.0.326.7603" },
				{ "Microsoft.Extensions.FileProviders.Abstractions", "10.0.326.7603" },
				{ "Microsoft.Extensions.Hosting.Abstractions", "10.0.326.7603" },
				{ "Microsoft.Extensions.Options", "10.0.326.7603" },
				{ "Microsoft.Extensions.Primitives", "10.0.326.7603" },
				{ "Microsoft.Identity.Client", "4.83.1.0" },
				{ "Microsoft.Identity.Client.Extensions.Msal", "4.83.1.0" },
				{ "Microsoft.IdentityModel.Abstractions", "8.14.0.60815" },
				{ "System.ClientModel", "1.1000.26.16607" },
				{ "System.Diagnostics.DiagnosticSource", "10.0.326.7603" },
				{ "System.IO.FileSystem.AccessControl", "5.0.20.51904" },
				{ "System.Memory.Data", "10.0.326.7603" },
				{ "System.Security.AccessControl", "5.0.20.51904" },
				{ "System.Security.Cryptography.ProtectedData", "4.6.26515.06" },
				{ "System.Security.Principal.Windows", "5.0.20.51904" },
				{ "AWSSDK.Core", "4.0.4.0" },
				{ "AWSSDK.S3", "4.0.22.1" },
				{ "Emgu.CV", "4.12.0.5764" },
				{ "GemBox.Document", "2026.10.109.462" },
				{ "HarfBuzzSharp", "14.2.1.1" },
				{ "Microsoft.Bcl.Numerics", "9.0.24.52809" },
				{ "SkiaSharp", "4.151.0.0" },
				{ "Microsoft.ML.OnnxRuntime", "1.31.0.0" },
				{ "Google.Apis.Drive.v3", "1.73.0.4112" },
				{ "Google.Apis", "1.73.0.0" },
				{ "Google.Apis.Auth", "1.73.0.0" },
				{ "Google.Apis.Core", "1.73.0.0" },
				{ "Google.Apis.Translate.v2", "1.68.0.875" },
				{ "Google.Apis.YouTube.v3", "1.73.0.4134" },
				{ "Google.GenAI", "1.6.1.0" },
				{ "Microsoft.Bcl.AsyncInterfaces", "10.0.426.12010" },
				{ "Microsoft.Bcl.Cryptography", "10.0.1026.32716" },
				{ "Microsoft.Web.WebView2.Core", "1.0.1210.39" },
				{ "Microsoft.Web.WebView2.WinForms", "1.0.1210.39" },
				{ "Renci.SshNet", "2026.0.0.1" },
				{ "SharpDX", "4.2.0" },
				{ "SharpDX.DXGI", "4.2.0" },
				{ "SharpDX.D3DCompiler", "4.2.0" },
				{ "SharpDX.Direct2D1", "4.2.0" },
				{ "SharpDX.Direct3D11", "4.2.0" },
				{ "SharpDX.Mathematics", "4.2.0" },
				{ "System.Buffers", "4.600.125.16908" },
				{ "System.Memory", "4.600.325.20307" },
				{ "System.Runtime.CompilerServices.Unsafe", "6.100.225.20307" },
				{ "System.Text.Json", "10.0.426.12010" },
				{ "System.Threading.Tasks.Extensions", "4.600.325.20307" },
				{ "BouncyCastle.Cryptography", "2.7.0.16391" },
				{ "Emgu.CV.Bitmap", "4.12.0.5764" },
				{ "Microsoft.Extensions.AI.Abstractions", "10.400.26.16002" },
				{ "Microsoft.Extensions.DependencyInjection.Abstractions", "10.0.326.7603" },
				{ "Microsoft.Extensions.Logging.Abstractions", "10.0.326.7603" },
				{ "Microsoft.Web.WebView2.Wpf", "1.0.1210.39" },
				{ "System.Drawing.Common", "9.0.24.52901" },
				{ "System.Formats.Asn1", "10.0.1026.32716" },
				{ "System.IO.Pipelines", "10.0.426.12010" },
				{ "System.Numerics.Vectors", "4.600.125.16908" },
				{ "System.Text.Encodings.Web", "10.0.426.12010" },
				{ "System.ValueTuple", "4.6.26515.06" }
			}.TryGetValue(assemblyName, out var expectedVersion))
			{
				return null;
			}
			bool isInstalled = false;
			ImageEditor.Installer manager = new ImageEditor.Installer(null);
			string defaultLibPath = manager.ExistingReferencesFolder;
			try
			{
				// Any error while checking the folder or file is swallowed and treated as not
				// installed.
				if (Directory.Exists(defaultLibPath))
				{
					string path = Path.Combine(defaultLibPath, assemblyName + ".dll");
					if (File.Exists(path))
					{
						FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(path);
						// An exact string comparison: any other FileVersion is logged and triggers
						// a reinstall.
						if (versionInfo.FileVersion == expectedVersion)
						{
							isInstalled = true;
						}
						else
						{
							Log.Error("LoadReferenceAssembly", 1, "fileVersion.FileVersion", versionInfo.FileVersion);
						}
					}
				}
			}
			catch
			{
			}
			if (!isInstalled)
			{
				Cursor current = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					// Installs the whole reference bundle, not just the requested file, then loads
					// from the installed path instead of the default one.
					manager.InstallReferences(Resources47.References);
					defaultLibPath = manager.ReferencesFolder;
				}
				finally
				{
					// Restored in finally so a failed install does not leave the wait cursor
					// showing.
					Cursor.Current = current;
				}
			}
			assemblyFile = Path.Combine(defaultLibPath, assemblyName + ".dll");
			Assembly result = Assembly.LoadFrom(assemblyFile);
			Log.Debug("LoadReferenceAssembly", 1, "assemblyFile", assemblyFile);
			return result;
		}
		catch (Exception ex)
		{
			// assemblyFile is still null when the failure came before the path was built;
			// File.Exists returns false for null, so that case also logs the message.
			if (!File.Exists(assemblyFile))
			{
				Log.Error("LoadReferenceAssembly", 1, "File does not exist", assemblyFile);
			}
			Log.Exception("LoadReferenceAssembly", ex);
			// Rethrown so the resolve handler logs it too and returns null.
			throw;
		}
	}
}
