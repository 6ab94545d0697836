/*
 * Holds the program's endpoint, page and download URLs as string constants, plus read-only
 * properties that choose a language-specific page. The localized properties read
 * App.Instance.Settings.Language on every get and cache nothing, so a language change shows up on
 * the next read. Most of them append a fixed path to Base and fall back to an unprefixed English
 * path for any language without its own case. AddQueryParameter parses an absolute URL, adds one
 * query item and rebuilds the string. BuildUtmSourceUrl wraps it for the utm_source item.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Windows;
using System.Windows.Interop;
using QuateTia.Screenpresso;

namespace ImageEditor
{
    internal static class WebLinks {
        public const string TelemetryUrl = "https://webapi.vendor-site.example/v1/telemetry";

        public const string BugReportUrl = "https://webapi.vendor-site.example/v1/bug-reports";

        // Cloud-AI transcription endpoint.
        public const string TranscriptionUrl = "https://webapi.vendor-site.example/v1/client/ai/transcriptions";

        public const string Base = "https://www.vendor-site.example";

        /// <summary>
        /// Holds the same value as Base; the localized properties below concatenate onto Base, not
        /// this constant.
        /// </summary>
        public const string SiteRoot = "https://www.vendor-site.example";

        public const string LicenseUrl = "https://www.vendor-site.example/api/v1/license";

        public const string LicenseValidationUrl = "https://www.vendor-site.example/api/v1/license-validation";

		public const string ReleasesUrl = "https://www.vendor-site.example/releases/";

        public const string LostKeyUrl = "https://www.vendor-site.example/lost-key/";

        public const string LiveUpdate = "https://www.vendor-site.example/binaries/version4.xml";

        public const string BetaUpdateUrl = "https://www.vendor-site.example/binaries/versionbeta4.xml";

        public const string VersionTestUrl = "https://www.vendor-site.example/version-test.xml";

        public const string RecordingErrorSupportUrl = "https://www.vendor-site.example/support/recording-error/";

        public const string MobilityUrl = "https://www.vendor-site.example/mobility";

        public const string EvernoteUrl = "https://www.vendor-site.example/evernote";

        public const string OAuthCallbackUrl = "https://www.vendor-site.example/oauth_callback";

        public const string SupportUrl = "https://www.vendor-site.example/support/";

        public const string PingUrl = "https://www.vendor-site.example/api/v1/ping";

        public const string CheckoutUrl = "https://webapi.vendor-site.example/v1/2checkout";

        /// <summary>
        /// Same checkout endpoint with a fixed quantity of one; the monthly and annual variants
        /// differ only in the product query value.
        /// </summary>
        public const string CheckoutMonthlyUrl = "https://webapi.vendor-site.example/v1/2checkout?quantity=1&product=DEFAB97691";

        public const string CheckoutAnnualUrl = "https://webapi.vendor-site.example/v1/2checkout?quantity=1&product=697641F92F";

        public const string MediaUploadUrl = "https://webapi.vendor-site.example/v1/client/medias/upload-url";

        public const string ApiV1Url = "https://api.vendor-site.example/1/";

        public const string ApiV2Url = "https://api.vendor-site.example/2/";

        public const string ApiToken = "YOUR_API_TOKEN";

        public const string FfmpegWin32Url = "https://cdn.vendor-site.example/binaries/ffmpeg32_20210114.zip";

        public const string FfmpegX64Url = "https://cdn.vendor-site.example/binaries/ffmpeg64_20261112.zip";

        // Native ARM64 build for Windows-on-ARM devices.
        public const string FfmpegArm64Url = "https://cdn.vendor-site.example/binaries/ffmpegarm64_20261112.zip";

		public const string ImagePack = "https://cdn.vendor-site.example/binaries/imagepack_20250226.zip";

        public const string AdbPackUrl = "https://cdn.vendor-site.example/binaries/adb_20240101.zip";

        public const string StatsUrl = "https://stats.vendor-site.example/?ver=1.0";

        // Root URL of the binaries CDN.
        private const string CdnRoot = "https://cdn.vendor-site.example/binaries";

        /// <summary>
        /// Only French, German and Japanese get a language prefix; any other Languages value
        /// returns Base itself, with no trailing slash.
        /// </summary>
        public static string LocalizedHomeUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return Base + "/fr/";
                    case Languages.German: return Base + "/de/";
                    case Languages.Japanese: return Base + "/ja/";
                    default: return Base;
                }
            }
        }

        public static string LocalizedSupportUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return Base + "/fr/support/";
                    case Languages.German: return Base + "/de/support/";
                    // The Japanese path is stored already percent-encoded, so the string is usable
                    // as a URL without further escaping.
                    case Languages.Japanese: return Base + "/ja/%E3%82%B5%E3%83%9D%E3%83%BC%E3%83%88/";
                    default: return Base + "/support/";
                }
            }
        }

        /// <summary>
        /// Each language has its own translated slug rather than a prefix on the English one, so
        /// adding a language means adding a full path here.
        /// </summary>
        public static string LocalizedPricingUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return Base + "/fr/tarifs/";
                    case Languages.German: return Base + "/de/preise/";
                    case Languages.Japanese: return Base + "/ja/%E4%BE%A1%E6%A0%BC%E8%A8%AD%E5%AE%9A/";
                    default: return Base + "/pricing/";
                }
            }
        }

        public static string LocalizedDownloadUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return Base + "/fr/telecharger/";
                    case Languages.German: return Base + "/de/download/";
                    case Languages.Japanese: return Base + "/ja/%E3%83%80%E3%82%A6%E3%83%B3%E3%83%AD%E3%83%BC%E3%83%89/";
                    default: return Base + "/download/";
                }
            }
        }

        public static string LocalizedFeaturesUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return Base + "/fr/fonctionnalites/";
                    case Languages.German: return Base + "/de/funktionen/";
                    case Languages.Japanese: return Base + "/ja/%E7%89%B9%E5%BE%B4/";
                    default: return Base + "/features/";
                }
            }
        }

		/// <summary>
		/// Unlike the pages above, the slug is identical in every language and only the prefix
		/// changes.
		/// </summary>
		public static string LocalizedChromeExtensionUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return Base + "/fr/chrome-extension/";
                    case Languages.German: return Base + "/de/chrome-extension/";
                    case Languages.Japanese: return Base + "/ja/chrome-extension/";
                    default: return Base + "/chrome-extension/";
                }
            }
        }

        public static string LocalizedHelpDocUrl
        {
            get
            {
                Languages language = App.Instance.Settings.Language;
                // Only these three languages have a suffixed PDF; every other language gets the
                // unsuffixed file.
                if (language == Languages.French || language == Languages.German || language == Languages.Japanese)
                {
                    // The suffix comes from Resources2.TwoLetterISOLanguageName, not from the
                    // Languages value tested above, and already includes the underscore. If that
                    // name were "de", the file name would end in _de.pdf.
                    return "https://www.vendor-site.example/docs/" + string.Format("ScreenpressoHelp{0}.pdf", "_" + Resources2.TwoLetterISOLanguageName);
                }

                return "https://www.vendor-site.example/docs/ScreenpressoHelp.pdf";
            }
        }

        /// <summary>
        /// Has no Japanese case, so Japanese users get the default survey page; the purchase and
        /// uninstall surveys below follow the same pattern.
        /// </summary>
        public static string InstallSurveyUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return "https://www.vendor-site.example/fr/sondage-installation/";
                    case Languages.German: return "https://www.vendor-site.example/de/installation-subersicht/";
                    default: return "https://www.vendor-site.example/install-survey/";
                }
            }
        }

        public static string PurchaseSurveyUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return "https://www.vendor-site.example/fr/sondage-apres-achat/";
                    case Languages.German: return "https://www.vendor-site.example/de/nach-dem-kauf-umfrage/";
                    default: return "https://www.vendor-site.example/purchase-survey/";
                }
            }
        }

        public static string UninstallSurveyUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French: return "https://www.vendor-site.example/fr/sondage-desinstallation/";
                    case Languages.German: return "https://www.vendor-site.example/de/uninstall-umfrage/";
                    default: return "https://www.vendor-site.example/uninstall-survey/";
                }
            }
        }

        /// <summary>
        /// Same slug in every language; only the prefix differs, and the default carries none.
        /// </summary>
        public static string CloudTermsUrl
        {
            get
            {
                switch (App.Instance.Settings.Language)
                {
                    case Languages.French:
                        return Base + "/fr/cloud-terms-of-use/";
                    case Languages.German:
                        return Base + "/de/cloud-terms-of-use/";
                    case Languages.Japanese:
                        return Base + "/ja/cloud-terms-of-use/";
                    default:
                        return Base + "/cloud-terms-of-use/";
                }
            }
        }

        /// <summary>
        /// Each case returns a full literal URL rather than concatenating onto Base.
        /// </summary>
        public static string UpdateIncludedSupportUrl {
			get
			{
				switch (App.Instance.Settings.Language)
				{
				case Languages.French:
					return "https://www.vendor-site.example/support/update-included/";
				case Languages.German:
					return "https://www.vendor-site.example/de/support/update-included/";
				case Languages.Japanese:
					return "https://www.vendor-site.example/ja/%E3%82%B5%E3%83%9D%E3%83%BC%E3%83%88/update-included/";
				default:
					return "https://www.vendor-site.example/support/update-included/";
				}
			}
        }

        // Upgrade URL carrying the user's license key.
        public static string BuildUpgradeUrl(string key)
        {
            // UrlEncode escapes the key so characters such as + or & cannot split the query; a
            // null key encodes to null, and the URL then ends in key=.
            return "https://www.vendor-site.example/upgrade/?key=" + HttpUtility.UrlEncode(key);
        }

        /// <summary>Append a name=value query item to <paramref name="url"/> — used for UTM/analytics tagging.</summary>
        public static string AddQueryParameter(string url, string name, string value)
        {
            // A null or whitespace-only url or name returns url unchanged, and untrimmed, instead
            // of throwing.
            if (url == null || name == null || string.IsNullOrEmpty(url.Trim()) || string.IsNullOrEmpty(name.Trim()))
            {
                return url;
            }
            // The trimmed url must be absolute; a relative or malformed one makes the Uri
            // constructor throw UriFormatException.
            Uri uri = new Uri(url.Trim());
            // ParseQueryString accepts the leading ? of Uri.Query and returns an empty collection
            // when the URL has no query.
            NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(uri.Query);
            // Add appends rather than replaces, so an existing name keeps its value and the new
            // one is written as a second name=value pair. A null value becomes empty, which yields
            // name= in the output.
            nameValueCollection.Add(name.Trim(), ((value == null) ? string.Empty : value.Trim()));
            return string.Format("{0}://{1}{2}?{3}", uri.Scheme, uri.Host, uri.AbsolutePath, nameValueCollection.ToString());
        }

        public static string BuildUtmSourceUrl(string url, string source)
        {
            // Tags url with utm_source through AddQueryParameter, so a null or blank url passes
            // through unchanged and a null source gives utm_source=.
            return AddQueryParameter(url, "utm_source", source);
        }
    }
}
