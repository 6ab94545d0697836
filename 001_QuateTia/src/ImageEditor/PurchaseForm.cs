/*
 * Runs the modal dialog that controls access to paid features. The static ValidateLicense checks
 * the stored key and, when needed, builds and shows the form; the dialog result tells the caller
 * whether to go on. The constructor sets the form up for a FeatureTier and shrinks it so the key
 * panel is hidden. If no prices are cached, it starts a background worker that fills static price
 * fields shared by all instances, and UpdatePriceText later writes them onto the buy button.
 * Activation goes through LicenseManager2, with errors and maintenance status shown below the key
 * box.
 */
using QuateTia;
using QuateTia.Screenpresso;
using App = QuateTia.Screenpresso.App;
using QuateTia.RalreTro;
using QuateTia.XLicensePulse;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using CheckBox = System.Windows.Forms.CheckBox;
using Control = System.Windows.Forms.Control;
using Environment = System.Environment;
using Form = System.Windows.Forms.Form;
using Image = System.Drawing.Image;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;
using Timer = System.Windows.Forms.Timer;

namespace ImageEditor
{
    partial class PurchaseForm : ThemedForm
    {
        /// <summary>
        /// Base endpoint that returns the standard price. GetOnlinePrices compares its url argument
        /// against this constant and the two below to choose which static price pair to fill, so
        /// callers must pass these exact strings.
        /// </summary>
        private const string PricesUrl = "https://webapi.vendor.example/v1/2checkout";

        /// <summary>
        /// Same endpoint with a quantity and product query for the renewal price. Its result fills
        /// renewalPrice and renewalTax.
        /// </summary>
        private const string RenewalPricesUrl = PricesUrl + "?quantity=1&product=DEFAB97691";

        /// <summary>
        /// Same endpoint with a different product query. Its result fills the enterprise renewal
        /// pair, which UpdatePriceText shows only for corporate keys.
        /// </summary>
        private const string EnterpriseRenewalPricesUrl = PricesUrl + "?quantity=1&product=697641F92F";

        /// <summary>
        /// Sent as the x-api-key header on every price request.
        /// </summary>
        private const string PricesApiKey = "YOUR_API_KEY";

        private static readonly XLogger Logger = new XLogger("PurchaseForm", false);

        /// <summary>
        /// Process-wide memory of the days-left count that was last warned about. It starts at 0,
        /// and ValidateLicense only warns when daysLeft is above 0, so the first warning in a
        /// session is never suppressed.
        /// </summary>
        private static int lastWarnedDaysLeft;

        /// <summary>
        /// The price and tax strings are static, so one fetch serves every later instance of the
        /// form. They stay empty until a fetch succeeds. The constructor starts a new fetch only
        /// while standardPrice is still empty.
        /// </summary>
        private static string standardPrice = string.Empty;

        private static string standardTax = string.Empty;

        private static string renewalPrice = string.Empty;

        private static string renewalTax = string.Empty;

        private static string enterpriseRenewalPrice = string.Empty;

        private static string enterpriseRenewalTax = string.Empty;

        /// <summary>
        /// Currency code from the most recent successful price response. UpdatePriceText appends it
        /// to the guarantee text whenever it is non-empty.
        /// </summary>
        private static string priceCurrency = string.Empty;

        /// <summary>
        /// Caller label passed to tracker events and to the pricing link's source parameter.
        /// </summary>
        private readonly string origin;

        /// <summary>
        /// Serializes the writes of the static price fields made by GetOnlinePrices on the worker
        /// thread. The lock is per instance.
        /// </summary>
        private readonly object pricesLock = new object();

        /// <summary>
        /// Set once SetLicenseError receives an OutdatedRenewalException. After that, the buy
        /// button and its click switch from the purchase flow to the renewal flow.
        /// </summary>
        private bool isRenewal;

        /// <summary>
        /// Countdown before the trial or ignore link becomes clickable. Each waitTimer tick lowers
        /// it by one, so the link is enabled on the fourth tick.
        /// </summary>
        private int waitSeconds = 4;

        private IContainer components;

        public Label lblMessage;

        public LinkLabel lnkTestForFree;

        private Label lblActivationKey;

        private TextBox txtActivationKey;

        private XButton btnEnterActivationKey;

        private ErrorProvider errorProvider;

        private XButton btnActivate;

        private XButton btnCancel;

        /// <summary>
        /// Drives the countdown. Its Tag holds the FeatureTier that WaitTimer_Tick uses to choose
        /// the link text.
        /// </summary>
        private Timer waitTimer;

        private XPictureBox pictureBoxMainImg;

        private BackgroundWorker backgroundWorkerRetrievePrices;

        private LinkLabel lnkRetrieve;

        private Label lblError;

        private XButton btnBuyNow;

        private Label lblGarantee;

        /// <summary>
        /// The Tag holds a bool telling BtnEnterActivationKey_Click whether to show this link when
        /// the panel expands. It starts false and becomes true after a LicenseFailureException.
        /// </summary>
        private LinkLabel lnkProxyConfiguration;

        private XButton btnDeleteKey;

        private LinkLabel lnkKeyWarning;

        public Label lblExpirationInfo;

        public LinkLabel lnkMoreInfo;

        private Label lblVersion;

        /// <summary>
        /// Each tick flips the visibility of lnkMoreInfo, making it blink. It is enabled only in
        /// the renewal branch of UpdatePriceText.
        /// </summary>
        private Timer timerMoreInfo;

        /// <summary>
        /// The plain "upgrade / manage key" dialog (Settings' upgrade button): no feature asks for
        /// it, so it has no trial link.
        /// </summary>
        public PurchaseForm(string origin)
            : this(origin, FeatureTier.Pro)
        {
        }

        /// <summary>
        /// Builds the form for a given tier. The key panel starts collapsed, and the form texts are
        /// localized. Prices are shown from the cache, and a fetch starts if none are cached. The
        /// step variable records progress so that a failure rethrown as ScreenStepException shows
        /// how far setup got. KeyError mode expects a non-null exception whose LicenseKey replaces
        /// the stored key in the text box.
        /// </summary>
        public PurchaseForm(string origin, FeatureTier mode, string customMessage = null, LicenseKeyException exception = null)
        {
            string step = "1";
            Logger.StartMethod("ctor", new object[] { "origin", origin, "mode", (int)mode });
            try
            {
                InitializeComponent();
                step = "2";
                this.origin = origin;
                // Cuts the form off just above the key text box, hiding the activation controls
                // until BtnEnterActivationKey_Click expands it.
                Height = txtActivationKey.Location.Y - 1;
                step = "3";
                ClearLicenseError();
                step = "4";
                lblVersion.Text = AppInfo.FormatVersion(AppInfo.Version);
                txtActivationKey.Text = App.Instance.Settings.ActivationKey;
                step = "5";
                // A key supplied through the activation.lic file cannot be edited here, so the box
                // is disabled and a link shows the file's location.
                if (LicenseManager2.IsActivationComingFromActivationLicFile())
                {
                    txtActivationKey.Enabled = false;
                    lnkKeyWarning.Text = string.Format(Resources2.ManagedActivationKey, "activation.lic");
                    lnkKeyWarning.Visible = true;
                }
                else
                {
                    txtActivationKey.Enabled = true;
                    lnkKeyWarning.Text = string.Empty;
                    lnkKeyWarning.Visible = false;
                    // With the warning link hidden, the error and expiration labels move up into
                    // its place so no blank row is left.
                    lblError.Location = lnkKeyWarning.Location;
                    lblExpirationInfo.Location = lnkKeyWarning.Location;
                }

                // The title reflects the current license state: "manage key" when a valid license
                // exists, "upgrade" otherwise.
                Text = LicenseManager2.ValidLicense ? Resources2.ManageActivationKey : Resources2.UpgradeToPro;
                lblActivationKey.Text = Resources2.ActivationKey;
                step = "6";
                btnEnterActivationKey.Text = Resources2.EnterActivationKey;
                step = "7";
                btnActivate.Text = Resources2.Activate;
                lnkTestForFree.Text = Resources2.TestForFree;
                lnkRetrieve.Text = Resources2.RecoverYourActivationKey;
                lnkProxyConfiguration.Text = Resources2.ConfigureProxyServer;
                // No proxy problem has been seen yet, so the proxy link stays hidden when the
                // panel expands.
                lnkProxyConfiguration.Tag = false;
                lnkMoreInfo.Text = Resources2.MoreInfo;
                btnDeleteKey.Text = Resources2.DeleteKey;
                btnCancel.Text = Resources2.Cancel;
                step = "8";
                // FeatureTier.Pro, used by the one-argument constructor, matches no case, so the
                // controls keep their designer state.
                switch (mode)
                {
                    case FeatureTier.Promotion:
                        // With a valid license, the promotion view hides the buy, guarantee, key
                        // and message controls; without one, it shows them as an underlined link
                        // to the features page.
                        btnBuyNow.Visible = !LicenseManager2.ValidLicense;
                        lblGarantee.Visible = !LicenseManager2.ValidLicense;
                        btnEnterActivationKey.Visible = !LicenseManager2.ValidLicense;
                        lblMessage.Visible = !LicenseManager2.ValidLicense;
                        lblMessage.Text = Resources2.DiscoverProVersion;
                        lblMessage.Cursor = Cursors.Hand;
                        lblMessage.Font = new Font(lblMessage.Font, FontStyle.Underline);
                        lblMessage.Click += (sender, e) => global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.LocalizedFeaturesUrl, false);
                        lnkTestForFree.Visible = false;
                        break;
                    case FeatureTier.ProRequired:
                        lblMessage.Text = Resources2.ForUsingThisFeatureYouMustUpgradeToProVersion;
                        lnkTestForFree.Visible = false;
                        break;
                    case FeatureTier.TrialAllowed:
                        lblMessage.Text = Resources2.ForUsingThisFeatureYouMustUpgradeToProVersion;
                        // Trial and ignore modes show the link greyed out, with the remaining
                        // seconds in brackets, until WaitTimer_Tick counts down to zero.
                        lnkTestForFree.Text = Resources2.TestForFree + " (" + waitSeconds.ToString() + ")";
                        lnkTestForFree.Enabled = false;
                        waitTimer.Tag = mode;
                        waitTimer.Start();
                        break;
                    case FeatureTier.Ignorable:
                        lblMessage.Text = Resources2.ForUsingThisFeatureYouMustUpgradeToProVersion;
                        lnkTestForFree.Text = Resources2.Ignore + " (" + waitSeconds.ToString() + ")";
                        lnkTestForFree.Enabled = false;
                        waitTimer.Tag = mode;
                        waitTimer.Start();
                        break;
                    case FeatureTier.KeyError:
                        btnBuyNow.Visible = true;
                        lblGarantee.Visible = true;
                        btnEnterActivationKey.Visible = true;
                        btnDeleteKey.Visible = true;
                        lblMessage.Visible = true;
                        lblMessage.Text = Resources2.DiscoverProVersion;
                        lblMessage.Cursor = Cursors.Hand;
                        lblMessage.Font = new Font(lblMessage.Font, FontStyle.Underline);
                        lblMessage.Click += (sender, e) => global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.LocalizedFeaturesUrl, false);
                        lnkTestForFree.Visible = false;
                        SetLicenseError(exception);
                        txtActivationKey.Text = exception.LicenseKey;
                        break;
                }

                step = "9";
                // Shows whatever prices are cached. If none are, the button shows only its label
                // until the worker finishes.
                UpdatePriceText("ctor");
                step = "10";
                if (string.IsNullOrEmpty(standardPrice))
                {
                    step = "11";
                    backgroundWorkerRetrievePrices.RunWorkerAsync();
                }

                step = "12";
                if (!string.IsNullOrEmpty(customMessage))
                {
                    // A custom message, such as the expiry warning from ValidateLicense, goes on
                    // its own line above the tier message.
                    lblMessage.Text = customMessage + Environment.NewLine + lblMessage.Text;
                }

                // Runs last, so it sees the error label that KeyError mode may have filled above.
                UpdateMaintenanceInfo();
            }
            catch (Exception ex)
            {
                Logger.Exception("ctor", ex);
                // Wraps any failure with the step reached, so the caller gets context instead of a
                // half-built form.
                throw new ScreenStepException("ctor", "ctor", step, ex);
            }
        }

        /// <summary>
        /// Opens the install survey in the browser, passing the tracker cookie, the app version and
        /// whether a valid license exists as query parameters. Failures are logged and never reach
        /// the caller.
        /// </summary>
        public static void ShowInstallSurvey()
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser(
                    WebLinks.AddQueryParameter(
                        WebLinks.AddQueryParameter(
                            WebLinks.AddQueryParameter(WebLinks.InstallSurveyUrl, "cookie", LicenseManager2.Tracker.GetCookie()),
                            "version",
                            AppInfo.Version.ToString()),
                        "pro",
                        LicenseManager2.ValidLicense.ToString()),
                    false);
            }
            catch (Exception ex)
            {
                Logger.Exception("ShowInstallSurvey", ex);
            }
        }

        /// <summary>
        /// Builds the same three query parameters as ShowInstallSurvey on the purchase survey link.
        /// BtnActivate_Click calls it after a successful activation.
        /// </summary>
        public static void ShowPurchaseSurvey()
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser(
                    WebLinks.AddQueryParameter(
                        WebLinks.AddQueryParameter(
                            WebLinks.AddQueryParameter(WebLinks.PurchaseSurveyUrl, "cookie", LicenseManager2.Tracker.GetCookie()),
                            "version",
                            AppInfo.Version.ToString()),
                        "pro",
                        LicenseManager2.ValidLicense.ToString()),
                    false);
            }
            catch (Exception ex)
            {
                Logger.Exception("ShowPurchaseSurvey", ex);
            }
        }

        /// <summary>
        /// Same pattern on the uninstall survey link. Any failure is only logged.
        /// </summary>
        public static void ShowUninstallSurvey()
        {
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser(
                    WebLinks.AddQueryParameter(
                        WebLinks.AddQueryParameter(
                            WebLinks.AddQueryParameter(WebLinks.UninstallSurveyUrl, "cookie", LicenseManager2.Tracker.GetCookie()),
                            "version",
                            AppInfo.Version.ToString()),
                        "pro",
                        LicenseManager2.ValidLicense.ToString()),
                    false);
            }
            catch (Exception ex)
            {
                Logger.Exception("ShowUninstallSurvey", ex);
            }
        }

        /// <summary>
        /// Shortcut overload: canIgnore chooses TrialAllowed, which offers a delayed trial link,
        /// and otherwise ProRequired, which offers none.
        /// </summary>
        public static bool ValidateLicense(IWin32Window owner, string origin, bool canIgnore = false)
        {
            return ValidateLicense(owner, origin, canIgnore ? FeatureTier.TrialAllowed : FeatureTier.ProRequired, null);
        }

        /// <summary>
        /// Returns true when the caller may use the feature. A valid license returns true at once,
        /// unless its key is time-limited with under 21 days left and that count has not been
        /// warned about yet; then an expiry warning dialog decides. Keys with no days left, errors
        /// while reading the key, and invalid licenses all fall through to the full dialog, whose
        /// OK result means proceed.
        /// </summary>
        public static bool ValidateLicense(IWin32Window owner, string origin, FeatureTier mode, string customMessage = null)
        {
            Logger.StartMethod("ValidateLicense", new object[] { "origin", origin });
            try
            {
                if (LicenseManager2.ValidLicense)
                {
                    string licenseKey = App.Instance.Settings.LicenseKey;
                    // A valid license with no stored license key is accepted without further
                    // checks.
                    if (string.IsNullOrEmpty(licenseKey))
                    {
                        return true;
                    }

                    try
                    {
                        int daysLeft;
                        if (LicenseValidator.GetKeyType(licenseKey, out daysLeft) != XLicenseType.LicenseBoundToHardDriveTimeLimited)
                        {
                            return true;
                        }

                        // Example: 20 days left shows the warning once and records 20. A second
                        // call with 20 returns true silently, and 19 warns again. Zero or negative
                        // days fall through to the full dialog below.
                        if (daysLeft > 0)
                        {
                            if (daysLeft < 21 && daysLeft != lastWarnedDaysLeft)
                            {
                                using (PurchaseForm warningForm = new PurchaseForm(origin, mode, string.Format(Resources2.YourLicenseKeyWillExpireIn0Days, daysLeft), null))
                                {
                                    DialogResult result = warningForm.ShowDialog(owner);
                                    // Recorded whichever button was pressed, so the same count
                                    // never prompts twice in one process.
                                    lastWarnedDaysLeft = daysLeft;
                                    return result == DialogResult.OK;
                                }
                            }

                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading the key is logged, and the full dialog is shown
                        // instead of crashing the caller.
                        Logger.Exception("ValidateLicense1", ex);
                    }
                }

                using (PurchaseForm form = new PurchaseForm(origin, mode, customMessage, null))
                {
                    return form.ShowDialog(owner) == DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("ValidateLicense", ex);
                // Rethrows with context so the caller sees where the license check failed.
                throw new ScreenStepException("PurchaseForm", "ValidateLicense", string.Empty, ex);
            }
        }

        /// <summary>
        /// Brings the dialog to the front. If a key is already filled in, it simulates a click to
        /// expand the key panel, showing the key and its status right away.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                XWindowUtils.SetForegroundWindow(this);
                if (!string.IsNullOrEmpty(txtActivationKey.Text))
                {
                    btnEnterActivationKey.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("OnShown", ex);
            }
        }

        /// <summary>
        /// Toggles between the collapsed view and the expanded key panel. The expanded height is
        /// 490 scaled by the form's scale factor, so at 1.5 it is 735. Any other height counts as
        /// collapsed and triggers expansion. The accept button follows the view, so Enter activates
        /// when expanded and expands when collapsed.
        /// </summary>
        private void BtnEnterActivationKey_Click(object sender, EventArgs e)
        {
            Logger.StartMethod("BtnEnterActivationKey_Click", Array.Empty<object>());
            try
            {
                float baseExpandedHeight = 490f;
                int expandedHeight = (int)(baseExpandedHeight * XForm.ScaleFactor.Height);
                bool expand = Height != expandedHeight;
                lnkRetrieve.Visible = expand;
                btnActivate.Visible = expand;
                btnCancel.Visible = expand;
                // The proxy link reappears only if an earlier activation failed with
                // LicenseFailureException, which set its Tag to true.
                lnkProxyConfiguration.Visible = expand && (bool)lnkProxyConfiguration.Tag;
                lblError.Visible = expand;
                btnDeleteKey.Visible = expand;
                lnkKeyWarning.Visible = expand;
                if (expand)
                {
                    Height = expandedHeight;
                    AcceptButton = btnActivate;
                    // Selects the whole key so that pasting or typing replaces it.
                    txtActivationKey.SelectAll();
                    txtActivationKey.Focus();
                }
                else
                {
                    Height = txtActivationKey.Location.Y - 1;
                    AcceptButton = btnEnterActivationKey;
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnEnterActivationKey_Click", ex);
                ExceptionReportForm.ShowException(this, ex, "PurchaseForm.BtnEnterActivationKey_Click");
            }
        }

        /// <summary>
        /// Resets the error display by passing null to SetLicenseError.
        /// </summary>
        private void ClearLicenseError()
        {
            SetLicenseError(null);
        }

        /// <summary>
        /// Shows an exception's message on the error provider and the error label, or clears both
        /// when error is null. A form that is already disposed is left alone. Messages combine
        /// outer and inner text: "A" with inner "B" shows as "A (B)".
        /// </summary>
        private void SetLicenseError(Exception error)
        {
            if (IsDisposed)
            {
                return;
            }

            if (error == null)
            {
                errorProvider.SetError(txtActivationKey, string.Empty);
                lblError.Text = string.Empty;
                txtActivationKey.ForeColor = SystemColors.WindowText;
                return;
            }

            string message = error.InnerException == null
                ? error.Message
                : error.Message + " (" + error.InnerException.Message + ")";
            errorProvider.SetError(txtActivationKey, message);
            lblError.Text = message;
            // An outdated-renewal error switches the form into renewal mode and redraws the prices
            // as renewal prices.
            if (error is OutdatedRenewalException)
            {
                isRenewal = true;
                UpdatePriceText("SetLicenseError");
            }
        }

        /// <summary>
        /// Activates the typed key. On success it thanks the user, opens the purchase survey and
        /// closes the dialog with OK. A LicenseFailureException reveals the proxy link, since the
        /// activation attempt failed; any other error brings back the buy button and guarantee.
        /// Either way, the button is re-enabled and the maintenance line refreshed.
        /// </summary>
        private void BtnActivate_Click(object sender, EventArgs e)
        {
            // The key is logged masked, so logs show only whether one was entered.
            Logger.StartMethod("BtnActivate_Click", new object[] { "ActivationKey", MaskForLog(txtActivationKey.Text) });
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                btnActivate.Enabled = false;
                // Clears any previous error first, so UpdateMaintenanceInfo in the finally block
                // can show status when the activation succeeds.
                ClearLicenseError();
                // If this throws, the catch blocks below run and none of the success steps do.
                LicenseManager2.Activate(txtActivationKey.Text);
                XMessageBox.Show(this, Resources2.YourSoftwareHasSuccessfullyBeenActivated, Resources2.ThankYou, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ShowPurchaseSurvey();
                DialogResult = DialogResult.OK;
            }
            catch (LicenseFailureException ex)
            {
                lnkProxyConfiguration.Visible = true;
                // Remembered so that collapsing and re-expanding the panel keeps the proxy link
                // visible.
                lnkProxyConfiguration.Tag = true;
                Logger.Exception("BtnActivate_Click", ex);
                SetLicenseError(ex);
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnActivate_Click", ex);
                SetLicenseError(ex);
                btnBuyNow.Visible = true;
                lblGarantee.Visible = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnActivate.Enabled = true;
                UpdateMaintenanceInfo();
            }
        }

        /// <summary>
        /// Returns "***" for any non-empty value and an empty string otherwise, so no part of the
        /// key reaches the log.
        /// </summary>
        private static string MaskForLog(string value)
        {
            return string.IsNullOrEmpty(value) ? string.Empty : "***";
        }

        private void TxtActivationKey_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Activation is possible only once the box holds non-whitespace text. Any
                // exception here is ignored.
                btnActivate.Enabled = !string.IsNullOrWhiteSpace(txtActivationKey.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counts down and rewrites the link text with the seconds left for the current tier. At
        /// zero it drops the brackets, enables the link and stops the timer. Starting from 4, the
        /// texts run "(3)", "(2)", "(1)" and then the plain label.
        /// </summary>
        private void WaitTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                waitSeconds--;
                FeatureTier tier = (FeatureTier)waitTimer.Tag;
                if (tier == FeatureTier.TrialAllowed)
                {
                    lnkTestForFree.Text = waitSeconds == 0
                        ? Resources2.TestForFree
                        : Resources2.TestForFree + " (" + waitSeconds.ToString() + ")";
                }
                else if (tier == FeatureTier.Ignorable)
                {
                    lnkTestForFree.Text = waitSeconds == 0
                        ? Resources2.Ignore
                        : Resources2.Ignore + " (" + waitSeconds.ToString() + ")";
                }

                if (waitSeconds == 0)
                {
                    lnkTestForFree.Enabled = true;
                    waitTimer.Stop();
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("WaitTimer_Tick", ex);
            }
        }

        /// <summary>
        /// Fetches one price from the endpoint and stores the formatted gross and tax strings in
        /// the static pair that matches url. It makes at most two attempts, half a second apart. A
        /// failure at any step is logged as a warning with the step reached, and the fields keep
        /// their earlier values.
        /// </summary>
        private void GetOnlinePrices(string url = PricesUrl)
        {
            string step = "1";
            bool succeeded = false;
            int attempt = 0;
            while (true)
            {
                try
                {
                    HttpWebRequest request = ProxySettings.CreateNewWebRequest(url, false, null);
                    step = "2";
                    request.ContentType = "application/json";
                    request.Headers.Add("x-api-key", PricesApiKey);
                    step = "3";
                    // The body is parsed into PriceResponse using the JSON names declared on its
                    // properties.
                    string json = HttpHelper.MakeWebRequest(request, null, true);
                    step = "4";
                    PriceResponse price = JsonConvert.DeserializeObject<PriceResponse>(json);
                    step = "5";
                    lock (pricesLock)
                    {
                        // Formatting needs a culture for both the response's country and its
                        // currency. Without one, the number is printed with the currency code
                        // appended.
                        CultureInfo culture = FindCulture(price.CountryCode, price.CurrencyCode);
                        step = "6";
                        priceCurrency = price.CurrencyCode;

                        string gross;
                        string tax;
                        if (culture != null)
                        {
                            step = "7";
                            gross = price.GrossPrice.ToString("C", culture);
                            // A tax of zero or less becomes an empty string, so UpdatePriceText
                            // leaves out the "including tax" sentence.
                            tax = price.TaxValue > 0f ? price.TaxValue.ToString("C", culture) : string.Empty;
                        }
                        else
                        {
                            step = "8";
                            // Fallback example: 29.99 with code "USD" becomes "29.99 USD" under a
                            // culture whose decimal separator is a dot.
                            gross = price.GrossPrice.ToString() + " " + price.CurrencyCode;
                            tax = price.TaxValue > 0f ? price.TaxValue.ToString() + " " + price.CurrencyCode : string.Empty;
                        }

                        switch (url)
                        {
                            case RenewalPricesUrl:
                                renewalPrice = gross;
                                renewalTax = tax;
                                break;
                            case EnterpriseRenewalPricesUrl:
                                enterpriseRenewalPrice = gross;
                                enterpriseRenewalTax = tax;
                                break;
                            // Any url other than the two renewal constants, including PricesUrl
                            // itself, fills the standard pair.
                            default:
                                standardPrice = gross;
                                standardTax = tax;
                                break;
                        }
                    }

                    succeeded = true;
                }
                catch (Exception ex)
                {
                    Logger.Exception(XLoggerLevel.Warning, "GetOnlinePrices step" + step, ex);
                }

                // Example: the first failure finds attempt at 0, not yet 1, so it bumps attempt
                // and retries after 500 ms. A second failure finds 1, which is at least 1, and
                // gives up.
                if (succeeded || attempt++ >= 1)
                {
                    break;
                }

                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Prefers the user's current culture, then the UI culture, then the first specific culture
        /// whose region and currency both match. It returns null when none match, which makes
        /// GetOnlinePrices print the raw number with the currency code.
        /// </summary>
        private static CultureInfo FindCulture(string countryCode, string currencyCode)
        {
            if (MatchesRegion(CultureInfo.CurrentCulture, countryCode, currencyCode))
            {
                return CultureInfo.CurrentCulture;
            }

            if (MatchesRegion(CultureInfo.CurrentUICulture, countryCode, currencyCode))
            {
                return CultureInfo.CurrentUICulture;
            }

            return CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .FirstOrDefault(culture => MatchesRegion(culture, countryCode, currencyCode));
        }

        /// <summary>
        /// True when the culture's region has exactly this two-letter code and ISO currency symbol.
        /// Both comparisons are ordinal and case-sensitive, so lowercase codes never match.
        /// </summary>
        private static bool MatchesRegion(CultureInfo culture, string countryCode, string currencyCode)
        {
            // Neutral cultures carry no region, so they are skipped before RegionInfo is built.
            if (culture.IsNeutralCulture)
            {
                return false;
            }

            try
            {
                RegionInfo region = new RegionInfo(culture.Name);
                return region.TwoLetterISORegionName == countryCode && region.ISOCurrencySymbol == currencyCode;
            }
            catch (ArgumentException)
            {
                // A culture name that RegionInfo rejects counts as no match instead of ending the
                // search.
                return false;
            }
        }

        /// <summary>
        /// Shows the key's maintenance status under the key box. It is hidden while an error is
        /// shown or the box is blank. Expiry states are orange and clickable, linking to the
        /// upgrade page, while an active maintenance period is green and not clickable.
        /// </summary>
        private void UpdateMaintenanceInfo()
        {
            if (!string.IsNullOrEmpty(lblError.Text) || string.IsNullOrWhiteSpace(txtActivationKey.Text))
            {
                lblExpirationInfo.Visible = false;
                return;
            }

            MaintenanceStatus status = LicenseValidator.GetMaintenanceStatus(txtActivationKey.Text);
            string text = "unknow";
            switch (status)
            {
                case MaintenanceStatus.Working:
                    lblExpirationInfo.Cursor = Cursors.Default;
                    lblExpirationInfo.Font = new Font(lblExpirationInfo.Font, FontStyle.Regular);
                    lblExpirationInfo.Visible = true;
                    lblExpirationInfo.ForeColor = Color.LightGreen;
                    text = "✅ " + string.Format(
                        Resources2.MaintenanceIncludedUntil,
                        LicenseValidator.GetMaintenanceExpiryDateOrMin(txtActivationKey.Text).ToShortDateString());
                    // The handler is removed here and added in the expired cases, so clicking a
                    // label in the active state does nothing.
                    lblExpirationInfo.Click -= LblExpirationInfo_Clicked;
                    break;
                case MaintenanceStatus.GracePeriod:
                    lblExpirationInfo.Cursor = Cursors.Hand;
                    lblExpirationInfo.Font = new Font(lblExpirationInfo.Font, FontStyle.Underline);
                    lblExpirationInfo.Visible = true;
                    lblExpirationInfo.ForeColor = Color.Orange;
                    text = "⚠\uFE0F " + string.Format(
                        Resources2.MaintenanceExpiredOPendingRenewal,
                        LicenseValidator.GetMaintenanceExpiryDateOrMin(txtActivationKey.Text).ToShortDateString());
                    lblExpirationInfo.Click += LblExpirationInfo_Clicked;
                    break;
                case MaintenanceStatus.Expired:
                    lblExpirationInfo.Cursor = Cursors.Hand;
                    lblExpirationInfo.Font = new Font(lblExpirationInfo.Font, FontStyle.Underline);
                    lblExpirationInfo.Visible = true;
                    lblExpirationInfo.ForeColor = Color.Orange;
                    text = "⚠\uFE0F " + string.Format(
                        Resources2.MaintenanceExpiredOn,
                        LicenseValidator.GetMaintenanceExpiryDateOrMin(txtActivationKey.Text).ToShortDateString());
                    lblExpirationInfo.Click += LblExpirationInfo_Clicked;
                    break;
                // Any other status hides the label. The placeholder text set below is then never
                // visible.
                default:
                    lblExpirationInfo.Visible = false;
                    break;
            }

            lblExpirationInfo.Text = text;
        }

        /// <summary>
        /// Runs on the worker thread and fetches the three prices in turn. Each call makes its own
        /// retries, so one failed price does not block the others.
        /// </summary>
        private void BackgroundWorkerRetrievePrices_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                GetOnlinePrices(PricesUrl);
                GetOnlinePrices(RenewalPricesUrl);
                GetOnlinePrices(EnterpriseRenewalPricesUrl);
            }
            catch (Exception ex)
            {
                Logger.Exception("BackgroundWorkerRetrievePrices_DoWork", ex);
            }
        }

        /// <summary>
        /// Runs after the worker finishes and redraws the price texts with whatever was fetched.
        /// </summary>
        private void BackgroundWorkerRetrievePrices_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                UpdatePriceText("BackgroundWorkerRetrievePrices_RunWorkerCompleted");
            }
            catch (Exception ex)
            {
                Logger.Exception("BackgroundWorkerRetrievePrices_RunWorkerCompleted", ex);
            }
        }

        /// <summary>
        /// Rebuilds the buy button and the guarantee line from the cached price strings. It uses
        /// standard prices unless isRenewal is set. In renewal mode, corporate keys get the
        /// enterprise price and others the regular renewal price. Renewal mode also rewrites the
        /// error label with the maintenance expiry date and starts the blinking more-info link. The
        /// caller name is only logged.
        /// </summary>
        private void UpdatePriceText(string caller)
        {
            Logger.StartMethod("UpdatePriceText", new object[] { "txtActivationKey.Text", MaskForLog(txtActivationKey.Text), "caller", caller });
            lblGarantee.Text = Resources2.MoneyBackGarantee;
            if (!string.IsNullOrEmpty(priceCurrency))
            {
                lblGarantee.Text += " " + priceCurrency;
            }

            if (!isRenewal)
            {
                // Before the fetch completes, standardPrice is empty and the button shows only the
                // label.
                btnBuyNow.Text = Resources2.BuyOnline.ToUpper() + Environment.NewLine + standardPrice;
                if (!string.IsNullOrEmpty(standardTax))
                {
                    lblGarantee.Text += ". " + string.Format(Resources2.IncludingTax, standardTax);
                }

                return;
            }

            string renewalLabel;
            if (LicenseValidator.GetKeyType(txtActivationKey.Text) == XLicenseType.LicenseCorporate)
            {
                renewalLabel = Resources2.BuyEnterpriseRenewal;
                btnBuyNow.Text = renewalLabel.ToUpper() + Environment.NewLine + enterpriseRenewalPrice;
                if (!string.IsNullOrEmpty(enterpriseRenewalTax))
                {
                    lblGarantee.Text += ". " + string.Format(Resources2.IncludingTax, enterpriseRenewalTax);
                }
            }
            else
            {
                renewalLabel = Resources2.BuyRenewal;
                btnBuyNow.Text = renewalLabel.ToUpper() + Environment.NewLine + renewalPrice;
                if (!string.IsNullOrEmpty(renewalTax))
                {
                    lblGarantee.Text += ". " + string.Format(Resources2.IncludingTax, renewalTax);
                }
            }

            // Replaces any earlier error text with the renewal explanation, which includes the
            // expiry date and the button's label.
            lblError.Text = string.Format(
                Resources2.YourFreeUpgradesPeriodHasExpiredUseAPreviousVersionOf0OrClickTheAbove1ButtonToUpgrade,
                LicenseValidator.GetMaintenanceExpiryDateOrMin(txtActivationKey.Text).ToShortDateString(),
                renewalLabel);
            lnkMoreInfo.Visible = true;
            timerMoreInfo.Enabled = true;
        }

        /// <summary>
        /// Blinks the more-info link by flipping its visibility on each tick of timerMoreInfo.
        /// </summary>
        private void TimerMoreInfo_Tick(object sender, EventArgs e)
        {
            try
            {
                lnkMoreInfo.Visible = !lnkMoreInfo.Visible;
            }
            catch (Exception ex)
            {
                Logger.Exception("TimerMoreInfo_Tick", ex);
                XMessageBox.ShowError(this, ex.Message, "PurchaseForm.TimerMoreInfo_Tick");
            }
        }

        /// <summary>
        /// Opens the lost-key recovery page in the default browser.
        /// </summary>
        private void LnkRetrieve_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Logger.StartMethod("LnkRetrieve_LinkClicked", Array.Empty<object>());
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser("https://www.vendor.example/lost-key/", false);
            }
            catch (Exception ex)
            {
                Logger.Exception("LnkRetrieve_LinkClicked", ex);
                XMessageBox.ShowError(this, ex.Message, "PurchaseForm.LnkRetrieve_LinkClicked");
            }
        }

        /// <summary>
        /// Closes the dialog with OK, which ValidateLicense reports as permission to go on, and
        /// records a test event tagged with origin.
        /// </summary>
        private void LnkTestForFree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                DialogResult = DialogResult.OK;
                LicenseManager2.Tracker.TrackEvent("Store", "Test", origin);
            }
            catch (Exception ex)
            {
                Logger.Exception("LnkTestForFree_LinkClicked", ex);
                XMessageBox.ShowError(this, ex.Message, "PurchaseForm.LnkTestForFree_LinkClicked");
            }
        }

        /// <summary>
        /// Records a purchase event. In renewal mode it opens the upgrade page for the typed key.
        /// Otherwise it opens the pricing page tagged with origin and the stored activation key,
        /// then toggles the key panel so a bought key can be entered. The toggle collapses the
        /// panel if it was already open.
        /// </summary>
        private void BtnBuyNow_Click(object sender, EventArgs e)
        {
            try
            {
                LicenseManager2.Tracker.TrackEvent("Store", "Purchase", origin);
                if (isRenewal)
                {
                    global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.BuildUpgradeUrl(txtActivationKey.Text), false);
                }
                else
                {
                    global::SettingsForms.AboutBox.OpenInDefaultBrowser(
                        WebLinks.AddQueryParameter(
                            WebLinks.BuildUtmSourceUrl(WebLinks.LocalizedPricingUrl, origin),
                            "activationkey",
                            App.Instance.Settings.ActivationKey),
                        false);
                    btnEnterActivationKey.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnBuyNow_Click", ex);
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }

        private void LnkProxyConfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (ProxySettingsForm proxySettingsForm = new ProxySettingsForm())
                {
                    proxySettingsForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.Exception("LnkProxyConfiguration_LinkClicked", ex);
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }

        /// <summary>
        /// After a confirmation that defaults to No, it clears the stored activation and license
        /// keys and closes the dialog with Cancel.
        /// </summary>
        private void BtnDeleteKey_Click(object sender, EventArgs e)
        {
            try
            {
                if (XMessageBox.Show(this, Resources2.ThisWillRevertBackToTheFreeVersionDoYouWantToContinue, AppInfo.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }

                LicenseManager2.ResetActivationAndLicenseKeyInSettings();
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Logger.Exception("BtnDeleteKey_Click", ex);
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }

        /// <summary>
        /// Opens Explorer with the activation.lic file selected. The link is visible only when that
        /// file supplies the key.
        /// </summary>
        private void LnkKeyWarning_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Logger.StartMethod("LnkKeyWarning_LinkClicked", Array.Empty<object>());
            try
            {
                Process.Start("explorer", "/e,/select,\"" + LicenseManager2.GetActivationLicFile() + "\"");
            }
            catch (Exception ex)
            {
                Logger.Exception("LnkKeyWarning_LinkClicked", ex);
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }

        /// <summary>
        /// Attached only in the grace-period and expired states; it records a purchase event and
        /// opens the upgrade page for the typed key.
        /// </summary>
        private void LblExpirationInfo_Clicked(object sender, EventArgs e)
        {
            Logger.StartMethod("LblExpirationInfo_Clicked", Array.Empty<object>());
            try
            {
                LicenseManager2.Tracker.TrackEvent("Store", "Purchase", origin);
                global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.BuildUpgradeUrl(txtActivationKey.Text), false);
            }
            catch (Exception ex)
            {
                Logger.Exception("LblExpirationInfo_Clicked", ex);
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }

        /// <summary>
        /// Opens the support page about included updates; this link appears only in renewal mode.
        /// </summary>
        private void LnkMoreInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Logger.StartMethod("LnkMoreInfo_LinkClicked", Array.Empty<object>());
            try
            {
                global::SettingsForms.AboutBox.OpenInDefaultBrowser(WebLinks.UpdateIncludedSupportUrl, false);
            }
            catch (Exception ex)
            {
                Logger.Exception("LnkMoreInfo_LinkClicked", ex);
                XMessageBox.ShowError(this, ex.Message, Text);
            }
        }

        /// <summary>
        /// Disposes the designer components. It also disposes the price worker and sets its field
        /// to null, whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (backgroundWorkerRetrievePrices != null)
            {
                backgroundWorkerRetrievePrices.Dispose();
                backgroundWorkerRetrievePrices = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// JSON shape of the price response. Each property maps one field by its declared JSON
        /// name, and the prices are floats.
        /// </summary>
        private sealed class PriceResponse
        {
            private string currencyCode;

            private string countryCode;

            private float grossPrice;

            private float netPrice;

            private float taxValue;

            [JsonProperty("currencyCode")]
            public string CurrencyCode
            {
                get => currencyCode;
                set => currencyCode = value;
            }

            [JsonProperty("countryCode")]
            public string CountryCode
            {
                get => countryCode;
                set => countryCode = value;
            }

            [JsonProperty("grossPriceValue")]
            public float GrossPrice
            {
                get => grossPrice;
                set => grossPrice = value;
            }

            [JsonProperty("netPriceValue")]
            public float NetPrice
            {
                get => netPrice;
                set => netPrice = value;
            }

            [JsonProperty("taxValue")]
            public float TaxValue
            {
                get => taxValue;
                set => taxValue = value;
            }
        }
    }
}
