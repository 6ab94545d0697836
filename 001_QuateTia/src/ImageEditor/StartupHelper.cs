/*
 * Runs startup checks and installs process-wide handlers for the image editor. It checks the
 * installed .NET Framework version and can ask the user whether to continue. It scans running
 * processes to show warnings about software that may interfere, and records each warning in
 * first-time settings so it is not repeated. It also filters unhandled UI-thread exceptions before
 * showing an exception report, and resolves missing assemblies from a references folder that it
 * fills from an embedded resource when needed. One static logger is shared by all methods.
 */
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.Screenpresso.Properties;
using QuateTia.RalreTro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ImageEditor
{
	internal sealed class StartupHelper
	{
		/// <summary>
		/// Returns -1 only when the framework is 4.x below 4.8 and the user answers No to
		/// continuing. Otherwise it returns 0, including when the version is unknown or a step
		/// throws, in which case the exception is logged. Example: 4.7 gives major 4 and minor 7,
		/// so an error is shown, the download page opens and the question is asked.
		/// </summary>
		public static int CheckFramework()
		{
			try
			{
				Version version = OsInfo.GetNetFrameworkVersion();
				if (version != null)
				{
					int major = version.Major;
					int minor = version.Minor;
					// Only major version 4 is checked, so a null version or any other major
					// version skips the prompt.
					if (major == 4 && minor < 8)
					{
						string text = string.Format(Resources2.MicrosoftDotNetFramework47OrAboveIsRequiredYouHaveFramework0PleaseInstallTheRuntimeFirst1, string.Format("{0}.{1}", major, minor), AppInfo.Title);
						XMessageBox.ShowError(null, text, AppInfo.Title);
						global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://dotnet.microsoft.com/download", false);
						if (XMessageBox.Show(null, string.Format(Resources2.DoYouWantToContinueRunning0, AppInfo.Title), AppInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						{
							return -1;
						}
					}
				}
				// Reached whenever no exception occurs and the user did not choose to stop, so
				// these values are logged for every such startup.
				StartupHelper.Logger.Info("CheckFramework", 1, new object[]
				{
					"captureApiAvailable",
					StartupHelper.IsCaptureApiAvailable(),
					"osVersion",
					Environment.OSVersion.Version
				});
			}
			catch (Exception ex)
			{
				StartupHelper.Logger.Exception("CheckFramework", ex);
			}
			return 0;
		}

		/// <summary>
		/// Asks WinRT metadata whether version 8 of the universal API contract is present.
		/// </summary>
		private static bool IsCaptureApiAvailable()
		{
			return global::Windows.Foundation.Metadata.ApiInformation.IsApiContractPresent("Windows.Foundation.UniversalApiContract", 8);
		}

		public static bool IsWindowsBelow10
		{
			get
			{
				return Environment.OSVersion.Version.Major < 10;
			}
		}

		/// <summary>
		/// Checks the lowercased name of each running process against several detection rules. Each
		/// rule is gated by its own flag in first-time settings, and the flag is set once the
		/// warning is shown. Settings are saved only if at least one warning was shown, so the
		/// flags persist and each warning appears at most once. Exceptions are logged and swallowed
		/// so startup continues.
		/// </summary>
		public static void WarnForOtherSoftware()
		{
			try
			{
				FirstTimeSettings firstTimeSettings = App.Instance.Settings.FirstTimeSettings;
				bool warned = false;
				// Names are lowercased here, so the checks below rely on lowercase literals with
				// case-sensitive Contains.
				foreach (string text in (from p in Process.GetProcesses()
					select p.ProcessName.ToLower()).ToArray())
				{
					if (!firstTimeSettings.NoAvgDetection && text.Contains("avgui"))
					{
						StartupHelper.Logger.StartMethod("WarnForOtherSoftware", new object[] { "processName", text });
						// Two modal dialogs are shown one after the other; each is disposed before
						// the next opens.
						using (AvgWarningForm avgWarningForm = new AvgWarningForm())
						{
							avgWarningForm.ShowDialog();
						}
						using (AvgWarningAltForm avgWarningAltForm = new AvgWarningAltForm())
						{
							avgWarningAltForm.ShowDialog();
						}
						firstTimeSettings.NoAvgDetection = true;
						warned = true;
					}
					if (!firstTimeSettings.NoLogiPlusDetection && text.Contains("logioptionsplus_agent"))
					{
						StartupHelper.Logger.StartMethod("WarnForOtherSoftware", new object[] { "processName", text });
						using (LogiOptionsWarningDialog logiOptionsWarningDialog = new LogiOptionsWarningDialog())
						{
							logiOptionsWarningDialog.ShowDialog();
						}
						firstTimeSettings.NoLogiPlusDetection = true;
						warned = true;
					}
					// The check is delegated with a callback that shows the message; the OR
					// assignment keeps warned true once any rule has fired.
					warned |= StartupHelper.WarnForEvoluentMouseManager(firstTimeSettings, text, delegate(string message)
					{
						XMessageBox.Show(null, message, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					});
					if (!firstTimeSettings.NoAvastDetection && text.Contains("avastsvc"))
					{
						StartupHelper.Logger.StartMethod("WarnForOtherSoftware", new object[] { "processName", text });
						XMessageBox.Show(null, string.Format(Resources2.OHasBeenDetectedWeRecommendAdding1ToTheWhiteListOfYourAntivirus, "Avast", AppInfo.Title), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						firstTimeSettings.NoAvastDetection = true;
						warned = true;
					}
					// One flag covers this whole group, so the first matching process turns off
					// further checks for all tools in it.
					if (!firstTimeSettings.NoOtherScreenshotsToolsDetection)
					{
						// Names in this list produce a message that includes the process name. The
						// separate match below uses its own fixed message instead.
						if (!text.Contains("zscreen") && !text.Contains("printscreen") && !text.Contains("Screen Magnifier") && !text.Contains("greenshot"))
						{
							if (text.Contains("snagit"))
							{
								StartupHelper.Logger.StartMethod("WarnForOtherSoftware", new object[] { "processName", text });
								XMessageBox.Show(null, string.Format(Resources2.SnagitInterferWith1ItIsRecommendedToCloseItBeforeContinue, AppInfo.Title), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								firstTimeSettings.NoOtherScreenshotsToolsDetection = true;
								warned = true;
							}
						}
						else
						{
							StartupHelper.Logger.StartMethod("WarnForOtherSoftware", new object[] { "processName", text });
							XMessageBox.Show(null, string.Format(Resources2.OInterferWith1ItIsRecommendedToCloseItBeforeContinue, text, AppInfo.Title), AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							firstTimeSettings.NoOtherScreenshotsToolsDetection = true;
							warned = true;
						}
					}
				}
				warned |= StartupHelper.WarnForPrintScreenKeyForSnipping(firstTimeSettings);
				if (warned)
				{
					CustomSettings.Save(App.Instance.Settings, true);
				}
			}
			catch (Exception ex)
			{
				StartupHelper.Logger.Exception("WarnForOtherSoftware", ex);
			}
		}

		/// <summary>
		/// Warns once, and only when the app is packaged, either capture shortcut is the Print
		/// Screen key and the system routes that key to snipping. Masking with Keys.KeyCode drops
		/// modifiers, so Ctrl+PrintScreen also counts. Returns true when the warning was shown.
		/// </summary>
		private static bool WarnForPrintScreenKeyForSnipping(FirstTimeSettings settings)
		{
			CustomSettings customSettings = App.Instance.Settings;
			if (!settings.NoPrintScreenKeyForSnippingWarning && PackageInfo.Current.IsPackaged && ((customSettings.CaptureShortcutKey & Keys.KeyCode) == Keys.Snapshot || (customSettings.CaptureShortcutKey2 & Keys.KeyCode) == Keys.Snapshot) && PrivacyHelper.IsPrintScreenKeyForSnippingEnabled())
			{
				StartupHelper.Logger.StartMethod("WarnForPrintScreenKeyForSnipping", new object[0]);
				// The flag is set before asking, so answering either Yes or No suppresses the
				// warning from then on.
				settings.NoPrintScreenKeyForSnippingWarning = true;
				if (XMessageBox.Show(null, string.Format(Resources2.PrintScreenKeyOpensSnippingTool0, AppInfo.Title), AppInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					// Yes opens the keyboard settings page; the asynchronous launch is not
					// awaited.
					global::Windows.System.Launcher.LaunchUriAsync(new Uri("ms-settings:easeofaccess-keyboard"));
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true only when a message was passed to the callback; it then sets the settings
		/// flag but leaves saving to the caller. The match is case-insensitive, so callers need not
		/// lowercase the process name.
		/// </summary>
		internal static bool WarnForEvoluentMouseManager(FirstTimeSettings settings, string processName, Action<string> show)
		{
			bool? noFirstTimeMessages;
			if (App.Instance == null)
			{
				noFirstTimeMessages = null;
			}
			else
			{
				Policies policies = App.Instance.Policies;
				if (policies == null)
				{
					noFirstTimeMessages = null;
				}
				else
				{
					noFirstTimeMessages = new bool?(policies.NoFirstTimeMessages);
				}
			}
			// When App.Instance or its Policies is null, the nullable stays null and
			// GetValueOrDefault gives false, so detection still runs.
			bool valueOrDefault = noFirstTimeMessages.GetValueOrDefault();
			if (!valueOrDefault && !settings.NoEvoluentDetection && !string.IsNullOrEmpty(processName) && processName.IndexOf("EvoMouseExec", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				show(Resources2.EvoluentMouseManagerHasBeenDetected);
				settings.NoEvoluentDetection = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// True when the .NET Framework 4.6 or later is installed, which is what TLS 1.2 needs.
		/// </summary>
		public static bool Net46Installed
		{
			get
			{
				Version version = OsInfo.GetNetFrameworkVersion();
				return version != null && version >= new Version(4, 6);
			}
		}

		/// <summary>
		/// Environment.TickCount is milliseconds since boot in a signed 32-bit value, so it turns
		/// negative after about 24.9 days of uptime. Whole seconds are returned, for example 125400
		/// gives 125; zero, negative or failing reads give null.
		/// </summary>
		public static int? GetUptimeSeconds()
		{
			int? seconds;
			try
			{
				int tickCount = Environment.TickCount;
				if (tickCount > 0)
				{
					seconds = new int?(tickCount / 1000);
				}
				else
				{
					seconds = null;
				}
			}
			catch
			{
				seconds = null;
			}
			return seconds;
		}

		/// <summary>
		/// Logs are flushed first so earlier entries are written even if the steps below throw. A
		/// LicenseException is rethrown. Recovered printer errors, ArgumentExceptions from image
		/// format or metafile code, messages about foreground windows or handle creation, and Win32
		/// E_FAIL errors return silently without logging. Other exceptions are logged, and all but
		/// print-client ones go to the report form keyed by method name and stack trace.
		/// </summary>
		public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			Exception exception = e.Exception;
			XLogger.Flush(false, true);
			if (exception is LicenseException)
			{
				throw exception;
			}
			if (PrintPreviewForm.TryRecoverFromInvalidPrinter(exception))
			{
				return;
			}
			if (exception is ArgumentException)
			{
				if (exception.TargetSite.Name.Contains("get_RawFormat") || exception.StackTrace.Contains("System.Drawing.Imaging.Metafile..ctor"))
				{
					return;
				}
			}
			if (exception.Message.Contains("SetForegroundWindow") || exception.Message.Contains("System.Windows.Forms.Control.CreateHandle"))
			{
				return;
			}
			Win32Exception ex = exception as Win32Exception;
			if (ex != null && ex.ErrorCode == unchecked((int)HResult.E_FAIL))
			{
				return;
			}
			StartupHelper.Logger.Exception("Application_ThreadException", exception);
			if (StartupHelper.IsPrintClientException(exception))
			{
				return;
			}
			ExceptionReportForm.ShowException(null, exception, string.Concat(new string[]
			{
				"Application_ThreadException_",
				exception.TargetSite.Name,
				"_",
				exception.StackTrace
			}));
		}

		/// <summary>
		/// True only for out-of-memory or external exceptions whose stack trace passes through
		/// WmPrintClient; any other type returns false before the trace is read.
		/// </summary>
		internal static bool IsPrintClientException(Exception ex)
		{
			if (!(ex is OutOfMemoryException) && !(ex is ExternalException))
			{
				return false;
			}
			return ex.StackTrace != null && ex.StackTrace.Contains("Control.WmPrintClient(");
		}

		public static global::System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			try
			{
				string name = args.Name.Split(new char[] { ',' })[0];
				if (name.EndsWith(".resources"))
				{
					return null;
				}
				global::System.Reflection.Assembly assembly = StartupHelper.LoadReferenceAssembly(name);
				if (assembly == null && !(name == "Screenpresso.XmlSerializers"))
				{
					StartupHelper.Logger.Error("CurrentDomain_AssemblyResolve", 1, new object[] { "assemblyName", name });
					return null;
				}
				return assembly;
			}
			catch (Exception ex)
			{
				StartupHelper.Logger.Exception("Application_ThreadException", ex);
				return null;
			}
		}

		/// <summary>
		/// One assembly is loaded straight from embedded bytes. Other names load only if they
		/// appear in the table below, and unknown names return null. For a listed name it looks for
		/// name.dll in the existing references folder and accepts it only if its FileVersion
		/// matches the table. Otherwise it extracts the embedded references package and loads from
		/// the installer's folder. Failures are logged and rethrown.
		/// </summary>
		private static global::System.Reflection.Assembly LoadReferenceAssembly(string assemblyName)
		{
			string text = null;
			try
			{
				if (assemblyName == "Newtonsoft.Json")
				{
					return global::System.Reflection.Assembly.Load(Resources47.Newtonsoft_Json);
				}
				// Each value is compared as an exact string with the file's FileVersion, so a
				// bundled library with a different version string forces reinstallation on every
				// lookup.
				Dictionary<string, string> dictionary = new Dictionary<string, string>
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
				};
				string expectedVersion;
				if (!dictionary.TryGetValue(assemblyName, out expectedVersion))
				{
					return null;
				}
				bool found = false;
				Installer installer = new Installer(null);
				string referencesFolder = installer.ExistingReferencesFolder;
				// Errors while probing the folder are swallowed, which leaves found false and
				// leads to reinstallation.
				try
				{
					if (Directory.Exists(referencesFolder))
					{
						string candidatePath = Path.Combine(referencesFolder, assemblyName + ".dll");
						if (File.Exists(candidatePath))
						{
							FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(candidatePath);
							if (versionInfo.FileVersion == expectedVersion)
							{
								found = true;
							}
							else
							{
								StartupHelper.Logger.Error("LoadReferenceAssembly", 1, new object[] { "fileVersion.FileVersion", versionInfo.FileVersion });
							}
						}
					}
				}
				catch
				{
				}
				if (!found)
				{
					// The wait cursor is restored in the finally block even if installation
					// throws.
					Cursor current = Cursor.Current;
					Cursor.Current = Cursors.WaitCursor;
					try
					{
						installer.InstallReferences(Resources47.References);
						referencesFolder = installer.ReferencesFolder;
					}
					finally
					{
						Cursor.Current = current;
					}
				}
				// The path is kept in text so the catch block can report whether the file exists.
				text = Path.Combine(referencesFolder, assemblyName + ".dll");
				global::System.Reflection.Assembly assembly = global::System.Reflection.Assembly.LoadFrom(text);
				StartupHelper.Logger.Debug("LoadReferenceAssembly", 1, new object[] { "assemblyFile", text });
				return assembly;
			}
			catch (Exception ex)
			{
				if (!File.Exists(text))
				{
					StartupHelper.Logger.Error("LoadReferenceAssembly", 1, new object[] { "File does not exist", text });
				}
				StartupHelper.Logger.Exception("LoadReferenceAssembly", ex);
				throw;
			}
		}

		/// <summary>
		/// Shared by every method in this class and logs under the "Runtime" category.
		/// </summary>
		private static readonly XLogger Logger = new XLogger("Runtime", false);
	}
}
