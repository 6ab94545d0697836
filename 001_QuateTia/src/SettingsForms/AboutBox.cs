/*
 * Runs the About dialog: it fills in product, version, license and contact text, slides the logo
 * in on a timer, and routes link and button clicks to the browser, mail client, license, purchase
 * and update dialogs. Static helpers open URLs and pick a localized help PDF, falling back to
 * English and then to a web link. The license label is refreshed on load and again after the
 * purchase dialog closes. Most handlers log on entry and turn exceptions into a message box or an
 * exception report instead of letting them escape.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using QuateTia;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;
using QuateTia.XLicensePulse;

namespace SettingsForms
{
	internal partial class AboutBox : BaseForm
	{
		/// <summary>
		/// The placeholder takes an empty string for the default file or an underscore plus a
		/// language code, as built in GetHelpFileName.
		/// </summary>
		private const string HelpFileNameFormat = "ScreenpressoHelp{0}.pdf";

		private static readonly XLogger logger = new XLogger("AboutBox", false);

		/// <summary>
		/// Disposed in Dispose(bool) along with the form.
		/// </summary>
		private IContainer components;

		private XButton btnOK;

		private Label lblCopyright;

		private Label lblVersion;

		private Label lblProductName;

		private XPictureBox pbLogo;

		private LinkLabel lnkWebSite;

		private LinkLabel lnkSupport;

		private Label lblWebSite;

		private Label lblSupport;

		/// <summary>
		/// Drives the logo slide; Timer_Tick moves the logo until it reaches its resting place and
		/// then stops the timer.
		/// </summary>
		private Timer timer;

		private LinkLabel lnkLicense;

		private LinkLabel lnkReleaseNotes;

		private LinkLabel lnkManageActivationKey;

		private XButton btnCheckForUpdate;

		private CheckBox chkGetBetas;

		private ToolTip toolTip;

		public static string SupportEmail
		{
			get
			{
				// Falls back to the built-in address when App.Instance or its Policies is null or the
				// configured email is blank.
				if (App.Instance == null || App.Instance.Policies == null || string.IsNullOrWhiteSpace(App.Instance.Policies.SupportEmail))
				{
					return "support@vendor.example";
				}
				return App.Instance.Policies.SupportEmail;
			}
		}

		/// <summary>
		/// Uses the shell unless useInternetExplorer is true; if the shell launch throws, it falls
		/// through to Internet Explorer under the x86 Program Files folder, then under Program
		/// Files. Only an exception from that last attempt reaches the caller.
		/// </summary>
		public static void OpenInDefaultBrowser(string url, bool useInternetExplorer = false)
		{
			logger.StartMethod("OpenInDefaultBrowser");
			try
			{
				if (!useInternetExplorer)
				{
					Process.Start(new ProcessStartInfo
					{
						FileName = url,
						UseShellExecute = true
					});
					return;
				}
			}
			catch
			{
			}
			try
			{
				Process.Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Internet Explorer\\iexplore.exe"), url);
			}
			catch
			{
				Process.Start(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Internet Explorer\\iexplore.exe"), url);
			}
		}

		/// <summary>
		/// Only French, German and Japanese get a suffixed name; if the language code were "de" the
		/// result would be ScreenpressoHelp_de.pdf, and every other language, or forceEnglish,
		/// gives ScreenpressoHelp.pdf.
		/// </summary>
		public static string GetHelpFileName(bool forceEnglish = false)
		{
			if (forceEnglish)
			{
				return string.Format(HelpFileNameFormat, string.Empty);
			}
			Languages language = App.Instance.Settings.Language;
			if (language == Languages.French || language == Languages.German || language == Languages.Japanese)
			{
				return string.Format(HelpFileNameFormat, "_" + Resources2.TwoLetterISOLanguageName);
			}
			return string.Format(HelpFileNameFormat, string.Empty);
		}

		/// <summary>
		/// Tries the localized PDF, then the English one when the UI language is not English, and
		/// opens Links.aioc in the browser when neither file exists; an error from starting a
		/// process is shown to the user against owner.
		/// </summary>
		public static void ShowHelp(Form owner)
		{
			try
			{
				bool opened = TryOpenHelpFile(GetHelpFileName());
				if (!opened && App.Instance.Settings.Language != Languages.English)
				{
					opened = TryOpenHelpFile(GetHelpFileName(forceEnglish: true));
				}
				if (!opened)
				{
					OpenInDefaultBrowser(Links.aioc);
				}
			}
			catch (Exception ex)
			{
				XMessageBox.ShowError(owner, ex.Message, owner.Text);
			}
		}

		public AboutBox()
		{
			InitializeComponent();
			lblWebSite.Text = Resources2.WebSite;
			lblSupport.Text = Resources2.Support;
			lnkWebSite.Text = Links.ainw;
			// Puts both link labels in one column two pixels past the wider caption; with right
			// edges 60 and 72 both links start at x = 74.
			int num = Math.Max(lblWebSite.Bounds.Right + 2, lblSupport.Bounds.Right + 2);
			lnkWebSite.Location = new System.Drawing.Point(num, lnkWebSite.Location.Y);
			lnkSupport.Location = new System.Drawing.Point(num, lnkSupport.Location.Y);
			lblProductName.Text = AppInfo.Title;
			lblVersion.Text = $"{AppInfo.FormatVersion(AppInfo.Version)} ({AppInfo.Platform}){Environment.NewLine}{AppInfo.BuildDate:yyyy-MM-dd}";
			// Policies is read without a null check here, unlike in SupportEmail.
			Policies policies = App.Instance.Policies;
			lblCopyright.Text = AppInfo.Copyright;
			lnkLicense.Text = Resources2.License;
			lnkReleaseNotes.Text = Resources2.ReleaseNotes;
			chkGetBetas.Text = Resources2.GetBetaReleases;
			// Shown only when neither update policy is set and the program is not a Store package.
			chkGetBetas.Visible = (!policies.NoUpdate && !policies.NoUpdateBeta && ImageEditor.PackageInfo.Current.IsSideloaded);
			toolTip.SetToolTip(btnCheckForUpdate, Resources2.AutomaticUpdatesAreEnabledByDefaultUseThisButtonOnlyOnSupportRequestsToGetHotfixesAndBetaVersion);
			lnkSupport.Text = SupportEmail;
			btnCheckForUpdate.Text = Resources2.CheckForUpdate;
			btnOK.Text = Resources2.Close;
			Text = string.Format(Resources2.About0, AppInfo.Title);
			chkGetBetas.Checked = App.Instance.Settings.CheckForBetaReleases;
			// Places the license-level link just right of the product name, which is why the
			// product name text must be set before this line.
			lnkManageActivationKey.Location = new System.Drawing.Point(lblProductName.Right + 2, lnkManageActivationKey.Location.Y);
		}

		/// <summary>
		/// The loop returns on its first item, so if GetOpenForms yields any form that form is
		/// brought forward and Cancel is returned without showing a new dialog.
		/// </summary>
		public DialogResult ShowOrActivate(IWin32Window owner)
		{
			foreach (Form form in GetOpenForms())
			{
				form.Activate();
				return DialogResult.Cancel;
			}
			return ShowDialog(owner);
		}

		protected override void OnLoad(EventArgs e)
		{
			logger.StartMethod("OnLoad");
			try
			{
				// The license label is set before base.OnLoad raises the Load event, and the logo
				// animation starts after it.
				UpdateDisplayAccordingToLicense();
				base.OnLoad(e);
				StartLogoAnimation();
			}
			catch (Exception ex)
			{
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "AboutBox.OnLoad");
			}
		}

		private static bool TryOpenHelpFile(string fileName)
		{
			// Help files are looked up beside AppInfo.ExecutablePath. Only a missing file returns false.
			// Errors from Process.Start propagate to the caller.
			string text = Path.Combine(Path.GetDirectoryName(AppInfo.ExecutablePath), fileName);
			if (!File.Exists(text))
			{
				return false;
			}
			Process.Start(text);
			return true;
		}

		private void PbLogo_Click(object sender, EventArgs e)
		{
			logger.StartMethod("PbLogo_Click");
			try
			{
				// Holding Ctrl while clicking the logo throws on purpose so the exception report
				// path can be exercised.
				if (Control.ModifierKeys.HasFlag(Keys.Control))
				{
					throw new Exception("Test for exception handling");
				}
				string mediaSerialNumber = ImageEditor.LicenseValidator.GetComputerId();
				string text = ImageEditor.LicenseManager2.Tracker.GetCookie();
				// Copies the computer id and the tracker cookie, one per line, then replays the
				// logo slide.
				XClipboard.SetText(this, mediaSerialNumber + Environment.NewLine + text, false);
				StartLogoAnimation();
			}
			catch (Exception ex)
			{
				logger.Exception("PbLogo_Click", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "AboutBox.PbLogo_Click");
			}
		}

		private void StartLogoAnimation()
		{
			try
			{
				// Parks the logo just past the left edge, fully hidden, so each tick can slide it
				// in.
				pbLogo.Location = new System.Drawing.Point(-pbLogo.Width, pbLogo.Location.Y);
				timer.Start();
			}
			catch
			{
			}
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Each tick moves the logo 5 pixels right; once it reaches lblWebSite.X - 5 it is
				// clamped there, the timer stops, and the same tick still adds 5, so it comes to
				// rest at lblWebSite.X.
				if (pbLogo.Location.X >= lblWebSite.Location.X - 5)
				{
					timer.Stop();
					pbLogo.Location = new System.Drawing.Point(lblWebSite.Location.X - 5, pbLogo.Location.Y);
				}
				pbLogo.Location = new System.Drawing.Point(pbLogo.Location.X + 5, pbLogo.Location.Y);
			}
			catch
			{
			}
		}

		private void LnkWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			logger.StartMethod("LnkWebSite_LinkClicked");
			try
			{
				OpenInDefaultBrowser(lnkWebSite.Text);
				lnkWebSite.LinkVisited = true;
			}
			catch (Exception ex)
			{
				logger.Exception("LnkWebSite_LinkClicked", ex);
				XMessageBox.ShowError(this, ex.Message, Text);
			}
		}

		private void LnkContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			logger.StartMethod("LnkContact_LinkClicked");
			try
			{
				// The support address goes through the same shell launch as a URL, so the mailto:
				// scheme opens the default mail client.
				OpenInDefaultBrowser("mailto:" + lnkSupport.Text);
			}
			catch (Exception ex)
			{
				logger.Exception("LnkContact_LinkClicked", ex);
				XMessageBox.ShowError(this, ex.Message, Text);
			}
		}

		private void LnkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			logger.StartMethod("LnkLicense_LinkClicked");
			try
			{
				using (global::ImageEditor.InstallForm dialog = new global::ImageEditor.InstallForm(true, false))
				{
					dialog.ShowDialog(this);
				}
			}
			catch (Exception ex)
			{
				logger.Exception("LnkLicense_LinkClicked", ex);
				XMessageBox.Show((Form)this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void LnkReleaseNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			logger.StartMethod("LnkReleaseNotes_LinkClicked");
			try
			{
				// Dots in the version become dashes in the page path; a version string 5.2.1 gives
				// release-5-2-1.
				OpenInDefaultBrowser("https://www.vendor.example/releases/release-" + AppInfo.Version.ToString().Replace('.', '-') + "/");
			}
			catch (Exception ex)
			{
				logger.Exception("LnkReleaseNotes_LinkClicked", ex);
				XMessageBox.ShowError(this, ex.Message, Text);
			}
		}

		private void LnkActivationKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			logger.StartMethod("LnkActivationKey_LinkClicked");
			try
			{
				// The administrator policy is checked first so the purchase dialog never opens
				// when license management is turned off.
				if (App.Instance.Policies.NoLicenseManagement)
				{
					XMessageBox.Show(this, Resources2.ThisFeatureHasBeenDisabledByYourAdministrator, AppInfo.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				using (ImageEditor.PurchaseForm dialog = new ImageEditor.PurchaseForm("aboutbox", ImageEditor.FeatureTier.Pro, null, null))
				{
					dialog.ShowDialog(this);
				}
				// Refreshes the label afterwards because the purchase dialog can change the
				// activation key.
				UpdateDisplayAccordingToLicense();
			}
			catch (Exception ex)
			{
				logger.Exception("LnkActivationKey_LinkClicked", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "AboutBox.LnkActivationKey_LinkClicked");
			}
		}

		private void ChkGetBetas_CheckedChanged(object sender, EventArgs e)
		{
			logger.StartMethod("ChkGetBetas_CheckedChanged");
			try
			{
				App.Instance.Settings.CheckForBetaReleases = chkGetBetas.Checked;
			}
			catch (Exception ex)
			{
				logger.Exception("ChkGetBetas_CheckedChanged", ex);
				global::ImageEditor.ExceptionReportForm.ShowException(this, ex, "AboutBox.ChkGetBetas_CheckedChanged");
			}
		}

		private void BtnCheckForUpdate_Click(object sender, EventArgs e)
		{
			logger.StartMethod("BtnCheckForUpdate_Click");
			try
			{
				// Checks run in order: the NoUpdate policy, then a Store-managed package, and only
				// a sideloaded build reaches the actual update check.
				if (App.Instance.Policies.NoUpdate)
				{
					XMessageBox.Show(this, Resources2.ThisFeatureHasBeenDisabledByYourAdministrator, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (!ImageEditor.PackageInfo.Current.IsSideloaded)
				{
					XMessageBox.Show(this, string.Format(Resources2.ThisFeatureIsDisabledBecause0IsManagedByTheWindowsStore, AppInfo.Title), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					TopMost = false;
					System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
					// The beta checkbox state is passed through, so an unsaved tick still affects
					// this check; a false result means no update was found and the up-to-date
					// message is shown.
					bool flag = ImageEditor.LicenseManager2.CheckForUpdate(chkGetBetas.Checked, "AboutBox", true);
					System.Windows.Forms.Cursor.Current = Cursors.Default;
					if (!flag)
					{
						XMessageBox.Show(this, string.Format(Resources2.OIsUpToDate, Application.ProductName), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (Exception ex)
			{
				logger.Exception("BtnCheckForUpdate_Click", ex);
				// Shows the innermost exception's message, which is usually more specific than a
				// wrapper's.
				Exception e2 = global::ImageEditor.ExceptionReportForm.GetRootException(ex);
				XMessageBox.ShowError(this, e2.Message, AppInfo.Title);
			}
		}

		private void UpdateDisplayAccordingToLicense()
		{
			logger.StartMethod("UpdateDisplayAccordingToLicense");
			try
			{
				// A corporate key shows the Enterprise level and rewrites the license link to name
				// the licensee; any other valid key shows Pro and keeps the plain License text.
				if (ImageEditor.LicenseManager2.ValidLicense)
				{
					if (ImageEditor.LicenseValidator.GetKeyType(App.Instance.Settings.ActivationKey) == XLicenseType.LicenseCorporate)
					{
						lnkManageActivationKey.Text = Resources2.Enterprise;
						lnkLicense.Text = string.Format(Resources2.LicenseGrantedTo0, (object)ImageEditor.LicenseValidator.GetLicensee(App.Instance.Settings.ActivationKey));
					}
					else
					{
						lnkManageActivationKey.Text = Resources2.Pro;
					}
					return;
				}
			}
			catch (Exception ex)
			{
				logger.Exception("UpdateDisplayAccordingToLicense", ex);
			}
			// Reached when there is no valid license or the license lookup threw, so a failure
			// shows the Free level rather than leaving the label unset.
			lnkManageActivationKey.Text = Resources2.Free;
		}

		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit Dispose, not from a finalizer, so the
			// base form still gets the call in both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
