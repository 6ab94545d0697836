/*
 * Manages the application's license state and its update checks through one shared static tracker.
 * Init builds the tracker with tracking off, subscribes to its new-version and failure events,
 * then applies permissions from the saved settings. Later calls such as StartTracking,
 * StopTracking and status recomputation use that tracker and need Init first; only CheckForUpdate
 * guards against it being null. Applying permissions reads a key from an activation.lic file when
 * one is found, validates the keys online when a ping succeeds, saves changed keys and sets the
 * validity flag, then reloads policies. UpdateErrorDialogs shows the network-retry and purchase
 * dialogs that the license code and tracker events call into.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Threading;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using Resources2 = QuateTia.Screenpresso.Resources2;
using QuateTia.RalreTro;
using QuateTia.Screenpresso;
using QuateTia.XLicensePulse;

namespace ImageEditor
{
	internal static partial class LicenseManager2
	{
		public const string ActivationFileName = "activation.lic";
		static readonly XLogger log = new XLogger("XProtection", false);

		/// <summary>
		/// The single tracker shared by every method here; null until Init runs.
		/// </summary>
		private static LiveUpdateTracker internalTracker;
		/// <summary>
		/// Cleared at the start of each status recompute and by reset, so it reads false while
		/// validation runs or when validation threw before the final assignment.
		/// </summary>
		private static bool isLicenseValid;
		/// <summary>
		/// Holds the open new-version dialog so a second event only brings it to front; cleared in
		/// the finally after the dialog closes.
		/// </summary>
		private static NewVersionForm newVersionForm;

		public static LiveUpdateTracker Tracker
		{
			get { return internalTracker; }
		}

		public static bool ValidLicense
		{
			get { return isLicenseValid; }
		}

        public static string ProtectedActivationKey
        {
            get
            {
                return WebLinks.BuildUpgradeUrl(App.Instance.Settings.ActivationKey);
            }
        }

        public static void Init()
		{
			log.StartMethod("Init");

			// Tracking starts disabled until StartTracking turns it on; roaming is passed as the
			// inverse of the NoRoaming policy.
			internalTracker = new LiveUpdateTracker(CustomSettings.PortableMode, false, "https://stats.vendor.example", "UA-0000000-00", "https://www.vendor.example/binaries/version4.xml", AppInfo.Version, ProxySettings.CreateNewWebRequest, !Policies.NoRoaming) { TrackingEnabled = false };

			internalTracker.TrackingFailure += XTracker_TrackingFailure;
			internalTracker.NewAvailableVersion += XTracker_NewAvailableVersion;

			// The safe variant keeps a license failure at startup from stopping Init; the event
			// handlers are attached by this point either way.
			SafeApplyPermissionsFromSettings();
		}

		/// <summary>
		/// Logs and swallows every exception; only a LicenseKeyException also opens the purchase
		/// form. Callers learn the outcome only from ValidLicense.
		/// </summary>
		public static void SafeApplyPermissionsFromSettings()
		{
			try
			{
				ApplyPermissionsFromSettings();
			}
			catch (LicenseFailureException ex)
			{
				log.Exception("SafeApplyPermissionsFromSettings", ex);
			}
			catch (LicenseKeyException ex)
			{
				log.Exception("SafeApplyPermissionsFromSettings", ex);
				UpdateErrorDialogs.ShowPurchaseForm(ex);
			}
			catch (Exception ex)
			{
				log.Exception("SafeApplyPermissionsFromSettings", ex);
			}
		}

		/// <summary>
		/// False when the license flag is off or no activation key is stored; otherwise the version
		/// and build-date comparison against the key is left to LicenseValidator.
		/// </summary>
		public static bool IsLicensedForBuild(Version version, DateTime buildDate)
		{
			if (!isLicenseValid)
				return false;

			var settings = App.Instance.Settings;
			var licenseKey = settings.ActivationKey;

			if (string.IsNullOrWhiteSpace(licenseKey))
				return false;

			return LicenseValidator.IsBuildOlderThanMaintenance(version, buildDate, licenseKey);
		}

		/// <summary>
		/// For a user request the result of the synchronous check is returned. The background path
		/// only starts the check and always returns false, with any new version reported later
		/// through the NewAvailableVersion event.
		/// </summary>
		public static bool CheckForUpdate(bool beta, string caller, bool isOnUserRequest = true)
		{
			log.StartMethod("CheckForUpdate", "beta", beta, "caller", caller, "isOnUserRequest", isOnUserRequest);
			if (internalTracker == null)
			{
				log.Error("CheckForUpdate", 1, new object[] { "internalTracker", internalTracker });
				return false;
			}

			// Non-beta uses the same feed URL given to the tracker in Init.
			string updateUrl = (beta)
				? "https://www.vendor.example/binaries/versionbeta4.xml"
				: "https://www.vendor.example/binaries/version4.xml";

			if (isOnUserRequest)
			{
				log.Info("CheckForUpdate", 1);
				return internalTracker.CheckForUpdateSyncOnUserRequest(updateUrl);
			}
			else
			{
				log.Info("CheckForUpdate", 2);
				internalTracker.CheckForUpdate(updateUrl);
				return false;
			}
		}

		public static void StartTracking()
		{
			log.StartMethod("StartTracking");

			internalTracker.TrackingEnabled = true;
			// The page name is the version string plus "(Registered)" or "(Free)", e.g. version
			// string "4.1" while unlicensed gives "4.1(Free)".
			var page = AppInfo.Version.ToString();

			var licenseized = isLicenseValid ? "(Registered)" : "(Free)";

			internalTracker.TrackPageView(page + licenseized, "https://stats.vendor.example" + page + licenseized);
		}

		/// <summary>
		/// Old keys are wiped and saved first, then the new key is normalized; an empty result
		/// throws before validation. If ApplyPermissionsFromSettings throws, the final Save is
		/// skipped while the new key stays set in memory.
		/// </summary>
		public static void Activate(string activationKey)
		{
			log.StartMethod("Activate", "hasActivationKey", !string.IsNullOrWhiteSpace(activationKey));

			ResetActivationAndLicenseKeyInSettings();

			var settings = App.Instance.Settings;
			settings.ActivationKey = LicenseValidator.NormalizeKey(activationKey);
			if (string.IsNullOrWhiteSpace(settings.ActivationKey))
				throw new EmptyLicenseKeyException();

			ApplyPermissionsFromSettings();

			CustomSettings.Save(settings, true);
		}

		/// <summary>
		/// The finally reloads policies even when the status computation throws, so policies follow
		/// the settings whatever the outcome; the exception still reaches the caller.
		/// </summary>
		public static void ApplyPermissionsFromSettings()
		{
			log.StartMethod("ApplyPermissionsFromSettings");
			try
			{
				SetApplicationLicenseStatusFromCurrentSettings();
			}
			finally
			{
				App.Instance.Policies = Policies.Load();
			}
		}

		/// <summary>
		/// Clears the flag and both keys, saves, and reloads policies; the tracker's own
		/// ValidLicense flag is not touched here.
		/// </summary>
		public static void ResetActivationAndLicenseKeyInSettings()
		{
			log.StartMethod("ResetActivationAndLicenseKeyInSettings");
			isLicenseValid = false;
			var settings = App.Instance.Settings;
			settings.ActivationKey = null;
			settings.LicenseKey = null;
			CustomSettings.Save(settings, false);

			App.Instance.Policies = Policies.Load();
		}

		/// <summary>
		/// True only when an activation.lic is found whose normalized content is non-blank; read
		/// errors are logged and give false.
		/// </summary>
		public static bool IsActivationComingFromActivationLicFile()
		{
			log.StartMethod("IsActivationComingFromActivationLicFile");
			try
			{
				if (!string.IsNullOrWhiteSpace(LoadActivationLicFile()))
				{
					log.Info("IsActivationComingFromActivationLicFile", 0, "returnValue", true);
					return true;
				}
			}
			catch (Exception ex)
			{
				log.Exception("IsActivationComingFromActivationLicFile", ex);
			}
			log.Info("IsActivationComingFromActivationLicFile", 0, "returnValue", false);

			return false;
		}

		public static string GetActivationLicFile()
		{
			return FindActivationFile(GetCandidateActivationPaths());
		}

		/// <summary>
		/// Probes candidates in order and returns the first existing path, or null when none exists
		/// or the sequence is empty.
		/// </summary>
		internal static string FindActivationFile(System.Collections.Generic.IEnumerable<string> candidates)
		{
			log.StartMethod("GetActivationLicFile");
			var index = 0;
			foreach (var candidate in candidates)
			{
				var exists = System.IO.File.Exists(candidate);
				log.Info("GetActivationLicFile", ++index, "Looking for file", candidate, "exists", exists);
				if (exists)
					return candidate;
			}
			return null;
		}

		/// <summary>
		/// Candidates come from the common application data folder, the Installer's Program Files
		/// folder and the entry executable's folder; FolderPaths decides their order.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<string> GetCandidateActivationPaths()
		{
			return FolderPaths.GetCandidatePaths(
				ActivationFileName,
				Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
				Installer.ProgramFilesFolder,
				System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location));
		}

		/// <summary>
		/// Tracker event, possibly raised off the UI thread. If the app, its workspace or its
		/// settings are not ready it logs and returns; otherwise it marshals to the workspace
		/// thread with BeginInvoke or runs directly. The step string records progress and goes into
		/// ScreenStepException on failure; exceptions inside the queued lambda happen later on the
		/// UI thread and are not caught here.
		/// </summary>
		private static void XTracker_NewAvailableVersion(object sender, LiveUpdateTracker.NewVersionEventArgs e)
		{
			log.StartMethod("XTracker_NewAvailableVersion");

			var step = 0.ToString();
			try
			{
				if (App.Instance == null || App.Instance.Workspace == null || App.Instance.Settings == null)
				{
					step = "1";
					log.Error("CheckForUpdate must be called after the MainForm has been initialized and not before", 1);
					return;
				}

				step = "2";
				var main = App.Instance.Workspace;

				step = "3";
				if (main.InvokeRequired)
				{
					step = "4";
					main.BeginInvoke(new Action(() =>
					{
						step = "5";
						XTracker_NewAvailableVersionMainThreadSTA(sender, e);
					}));
				}
				else
				{
					step = "6";
					XTracker_NewAvailableVersionMainThreadSTA(sender, e);
					step = "7";
				}
				step = "8";
			}
			catch (Exception ex)
			{
				log.Exception("XTracker_NewAvailableVersion", ex);
				throw new ScreenStepException("XProtection", "XTracker_NewAvailableVersion", step, ex);
			}
		}
		
		/// <summary>
		/// Runs on the UI thread with a modal dialog owned by the open app form. The finally
		/// disposes and clears the field even when showing throws, so the next event opens a fresh
		/// dialog.
		/// </summary>
		private static void XTracker_NewAvailableVersionMainThreadSTA(object sender, LiveUpdateTracker.NewVersionEventArgs e)
		{
			log.StartMethod("XTracker_NewAvailableVersionMainThreadSTA", "version", e.NewVersion);
			if (newVersionForm != null && !newVersionForm.IsDisposed)
			{
				newVersionForm.Activate();
				return;
			}

			try
			{
				newVersionForm = new NewVersionForm(e.NewVersion);
				newVersionForm.ShowDialog(SystrayForm.FindOpenAppForm());
				// Under Mono the dialog of an update that has started only closes: the program ends here (see UnzipAndInstall).
				if (newVersionForm.RestartRequested && OsInfo.IsMono)
					Application.Exit();
			}
			finally
			{
				if (newVersionForm != null)
					newVersionForm.Dispose();
				newVersionForm = null;
			}
		}

		/// <summary>
		/// Any exception from the dialog, including the LicenseException it throws for an
		/// unrecognized result, is wrapped and rethrown to whatever raised the tracker event.
		/// </summary>
		private static void XTracker_TrackingFailure(object sender, LiveUpdateTracker.TrackingFailureEventArgs e)
		{
			log.StartMethod(XLoggerLevel.Warning, "XTracker_TrackingFailure", "e", e);
			try
			{
				UpdateErrorDialogs.ShowNetworkFormToRetryCheckForUpdate(e);
			}
			catch (Exception ex)
			{
				throw new ScreenStepException("XProtection", "XTracker_TrackingFailure", string.Empty, ex);
			}
		}

		internal static void StopTracking()
		{
			log.StartMethod("StopTracking");
			internalTracker.TrackingEnabled = false;
		}

		/// <summary>
		/// Recomputes validity from scratch, with both flags set false first. A key from
		/// activation.lic replaces the stored one. After a successful ping, corporate keys drop
		/// their license key and are revalidated alone; other keys are validated against the
		/// license key, and a new license key is requested when the activation changed or the
		/// license is missing or invalid. Changed keys are saved, then both keys are checked
		/// locally.
		/// </summary>
		private static void SetApplicationLicenseStatusFromCurrentSettings()
		{
			log.StartMethod("SetApplicationLicenseStatusFromCurrentSettings");
			isLicenseValid = false;
			internalTracker.ValidLicense = false;
			
			var cs = App.Instance.Settings;
            var keyHasChanged = LoadActivationKeyFromLicFile(cs);
			log.Info("SetApplicationLicenseStatusFromCurrentSettings", 1, "keyHasChanged", keyHasChanged);
			if (string.IsNullOrWhiteSpace(cs.ActivationKey))
			{
				log.Info("SetApplicationLicenseStatusFromCurrentSettings", 2, "ActivationKey", cs.ActivationKey);
				return; // ne devrait pas arriver
			}

			// A LicenseFailureException from the online step is held back so the keys are still
			// saved and the status set; it is rethrown only at the very end.
			LicenseFailureException possibleNetworkException = null;
			// When the ping fails, the whole online part is skipped and validity rests on the
			// local checks below.
			if (Installer.CanConnect("https://www.vendor.example/api/v1/ping", cs.ProxySettings))
			{
				try
				{
					// Kept to detect whether online validation replaced the activation key.
					var originalActivation = cs.ActivationKey;

					// With no license key yet, the activation key is validated alone with no proxy
					// argument.
					if (!string.IsNullOrWhiteSpace(cs.ActivationKey) && string.IsNullOrWhiteSpace(cs.LicenseKey))
					{
						cs.ActivationKey = LicenseKeyValidator.ValidateLicenseKey(cs.ActivationKey, (ProxySettings)null);
					}

					if (!string.IsNullOrWhiteSpace(cs.LicenseKey))
					{
						if (LicenseValidator.GetKeyType(cs.ActivationKey) == XLicenseType.LicenseCorporate)
						{
							cs.LicenseKey = string.Empty;
							keyHasChanged = true;
							cs.ActivationKey = LicenseKeyValidator.ValidateLicenseKey(cs.ActivationKey, (ProxySettings)null);
						}
						else
						{
							cs.ActivationKey = LicenseKeyValidator.ValidateLicenseKey(cs.LicenseKey, cs.ActivationKey);
						}
					}

					// A corporate key only marks a change; other key types fetch a new license key
					// when any of the three conditions holds.
					if (LicenseValidator.GetKeyType(cs.ActivationKey) == XLicenseType.LicenseCorporate)
					{
						if (originalActivation != cs.ActivationKey)
						{
							keyHasChanged = true;
						}
					}
					else if (originalActivation != cs.ActivationKey
							|| string.IsNullOrWhiteSpace(cs.LicenseKey)
							|| LicenseValidator.IsValidKey(cs.LicenseKey, "SetApplicationLicenseStatusFromCurrentSettings.License") != KeyStatus.KeyIsValid)
					{
						cs.LicenseKey = LicenseKeyRequester.RequestLicenseKeyFromActivationKey(cs.ActivationKey);
						keyHasChanged = true;
					}
				}
				catch (LicenseFailureException ex)
				{
					possibleNetworkException = ex;
					log.Exception(XLoggerLevel.Warning, "SetApplicationLicenseStatusFromCurrentSettings", ex);
				}
			}

			if (keyHasChanged)
			{
				CustomSettings.Save(cs, false);
			}

			var activity = LicenseValidator.IsValidKey(cs.ActivationKey, "SetApplicationLicenseStatusFromCurrentSettings.Activation");
			var license = LicenseValidator.IsValidKey(cs.LicenseKey, "SetApplicationLicenseStatusFromCurrentSettings.License");

			// A personal evaluation activation with a valid or not-required license is valid, and
			// either key being NotAvailable is also valid. An expired activation throws
			// OutdatedRenewalException. Any other activation status throws
			// InvalidLicenseException, except AttachedLicenseNotRequired, which leaves the flag
			// false without throwing.
			if (activity == KeyStatus.PersonalEvaluation
					&& (license == KeyStatus.KeyIsValid || license == KeyStatus.AttachedLicenseNotRequired))
			{
				isLicenseValid = true;
			}
			else if (activity == KeyStatus.NotAvailable || license == KeyStatus.NotAvailable)
			{
				isLicenseValid = true;
			}
			else if (activity == KeyStatus.LicenseKeyExpired)
			{
				throw new OutdatedRenewalException(cs.ActivationKey);
			}
			else
			{
				if (activity != KeyStatus.AttachedLicenseNotRequired)
				{
					throw new InvalidLicenseException(cs.ActivationKey);
				}
			}
			// Reached only when no status exception was thrown, so the tracker mirrors the flag
			// only then.
			internalTracker.ValidLicense = isLicenseValid;
			if (possibleNetworkException != null)
				throw possibleNetworkException;
		}

		/// <summary>
		/// Returns true only when the file holds a non-blank key that differs from the stored one;
		/// the license key is then emptied so it gets requested again. Errors are logged, shown in
		/// a message box, and give false.
		/// </summary>
		private static bool LoadActivationKeyFromLicFile(CustomSettings cs)
        {
            log.StartMethod("LoadActivationKeyFromLicFile");
            try
			{
				var newlicense = LoadActivationLicFile();
                if (!string.IsNullOrWhiteSpace(newlicense))
				{
					if (cs.ActivationKey != newlicense)
					{
						cs.ActivationKey = newlicense;
						cs.LicenseKey = string.Empty;
						return true;
					}
				}
			}
			catch (Exception ex)
			{
                log.Exception("LoadActivationKeyFromLicFile", ex);
                XMessageBox.ShowError(null, "Error loading license from activation.lic." + Environment.NewLine + ex, "LoadActivationKeyFromLicFile");
            }

			return false;
		}

		/// <summary>
		/// The text read is passed through the same NormalizeKey that Activate applies to typed
		/// keys.
		/// </summary>
		private static string LoadActivationLicFile()
		{
            string activationkey = null;
			var file = GetActivationLicFile();
			if (!string.IsNullOrEmpty(file) && System.IO.File.Exists(file))
			{
				activationkey = System.IO.File.ReadAllText(file);
			}
			log.Info("LoadActivationLicFile", 1, "hasActivationKey", !string.IsNullOrWhiteSpace(activationkey));
			activationkey = LicenseValidator.NormalizeKey(activationkey);
			return activationkey;
		}
	}

	internal static class UpdateErrorDialogs
	{
		static readonly XLogger log = new XLogger("XProtectionDialog", false);

		/// <summary>
		/// Only LiveUpdate failures show the dialog. Retry runs a user-request update check using
		/// the forced beta setting. Ignore marks the event handled, unless the license is invalid
		/// and the grace date has passed; then an error is shown and the dialog reopens
		/// recursively. Abort marks the event handled, and any other result throws
		/// LicenseException, which the catch wraps with the last step reached.
		/// </summary>
		public static void ShowNetworkFormToRetryCheckForUpdate(LiveUpdateTracker.TrackingFailureEventArgs e)
		{
			var step = 0.ToString();
			try
			{
				log.StartMethod("ShowNetworkFormToRetryCheckForUpdate", "e.ErrorType", e.ErrorType);

				if (e.ErrorType != LiveUpdateTracker.TrackingFailureEventArgs.ErrorTypes.LiveUpdate)
					return;

				step = 1.ToString();
				using (var form = new NetworkErrorForm(string.Format(Resources2.NetworkErrorMessage, Application.ProductName, Environment.NewLine, e.ErrorMessage), true, true, true, "XProtectionDialog.ShowNetworkFormToRetryCheckForUpdate"))
				{
					step = 2.ToString();
					var parent = SystrayForm.FindOpenAppForm();
					var dialogResult = form.ShowDialog(parent);

					if (dialogResult == DialogResult.Retry)
					{
						step = 3.ToString();
						LicenseManager2.CheckForUpdate(App.Instance.Settings.CheckForBetaReleasesForce, "XProtectionDialog");
					}
					else if (dialogResult == DialogResult.Ignore)
					{
						step = 4.ToString();
						if (!LicenseManager2.ValidLicense && DateTime.Now > AppInfo.GraceExpirationDate)
						{
							XMessageBox.ShowError(null, string.Format(Resources2.YouCannotIgnoreLiveUpdateAnymore0, WebLinks.LocalizedHomeUrl), Application.ProductName);
							ShowNetworkFormToRetryCheckForUpdate(e);
							return;
						}

						step = 5.ToString();
						e.Handled = true;
					}
					else if (dialogResult == DialogResult.Abort)
					{
						step = 6.ToString();
						e.Handled = true;
					}
					else
					{
						step = 7.ToString();
						throw new LicenseException(null, null, e.ErrorMessage);
					}
				}
			}
			catch (Exception ex)
			{
				throw new ScreenStepException("XProtectionDialog", "ShowNetworkFormToRetryCheckForUpdate", step, ex);
			}
		}

		/// <summary>
		/// When the owner form needs invoking, the dialog is queued to its thread and the method
		/// returns at once. Otherwise it is shown modally here, with a null owner when no app form
		/// is open. Exceptions are only logged, and errors inside the queued delegate are not
		/// caught here.
		/// </summary>
		public static void ShowPurchaseForm(LicenseKeyException ex)
		{
			Form parent = null;
			try
			{
				parent = SystrayForm.FindOpenAppForm();
				if (parent != null && parent.InvokeRequired)
				{
					parent.BeginInvoke(new MethodInvoker(delegate
					{
						using (var form = new PurchaseForm("XProtection", FeatureTier.KeyError, null, ex))
						{
							form.ShowDialog(parent);
						}
					}));
					return;
				}
				using (var form = new PurchaseForm("XProtection", FeatureTier.KeyError, null, ex))
				{
					form.ShowDialog(parent);
				}
			}
			catch (Exception ex2)
			{
				log.Exception("ShowPurchaseForm", ex2);
			}
		}
	}
}
