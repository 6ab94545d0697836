/*
 * Wraps the Google Translate v2 API using the API-key settings from GoogleAuthorizer. Each call
 * creates its own service and disposes it when done. It also maps the application's UI language to
 * the language code Google uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Google.Apis.Translate.v2;
using Google.Apis.Translate.v2.Data;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace SettingsForms
{
    /// <summary>
    /// Provide translations facilities.
    /// </summary>
    class GoogleTranslator
    {
        /// <summary>
        /// Get the list of all supported languages.
        /// </summary>
        public List<KeyValuePair<string, string>> GetLanguages()
        {
            using (TranslateService translateService = CreateService())
            {
                Google.Apis.Translate.v2.LanguagesResource.ListRequest languagesRequest = translateService.Languages.List();
                // Asking for names in the UI language makes each pair a (code, localized name)
                // entry.
                languagesRequest.Target = GetTargetLanguage();
                return languagesRequest.Execute().Languages.Select(language => new KeyValuePair<string, string>(language.Language, language.Name)).ToList<KeyValuePair<string, string>>();
            }
        }
        
        public string Translate(string text, string target)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return text;
            }

            // Line breaks are sent as "<br />" so they survive translation. The reply is
            // HTML-decoded and the tags turned back into CRLF, so "a\r\nb" comes back with the
            // same break.
            text = text.Replace("\r\n", "<br />");
            using (TranslateService translateService = CreateService())
            {
                TranslationsResource.ListRequest request = translateService.Translations.List(text, target);
                TranslationsListResponse response = request.Execute();
                // Only the first translation is read, since a single text is sent.
                string result = HttpUtility.HtmlDecode(response.Translations[0].TranslatedText).Replace("<br />", "\r\n");
                Telemetry.Instance.TrackEvent("Sharing", "GoogleTranslate", target);
                return result;
            }
        }

        /// <summary>
        /// A few UI languages are mapped to explicit Google codes; every other language uses its
        /// two-letter ISO name.
        /// </summary>
        internal static string GetTargetLanguage()
        {
            switch (Resources2.Lang)
            {
                case Languages.Chinese:
                    return "zh-CN";
                case Languages.ChineseTrad:
                    return "zh-TW";
                case Languages.Brazilian:
                    return "pt";
                case Languages.Swedish:
                    return "sv";
                case Languages.Czech:
                    return "cs";
            }
            return Resources2.TwoLetterISOLanguageName;
        }

        internal static bool IsCurrentLanguage(string identifier, string description)
        {
            // True only when the identifier equals the UI's two-letter code but differs from the
            // mapped Google code, and the description equals the UI language's name.
            return identifier == Resources2.TwoLetterISOLanguageName && (identifier != GetTargetLanguage() && description == Resources2.GetLanguageName(Resources2.Lang));
        }

        static TranslateService CreateService()
        {
            return new TranslateService(GoogleAuthorizer.ApiInitializer);
        }
    }
}
