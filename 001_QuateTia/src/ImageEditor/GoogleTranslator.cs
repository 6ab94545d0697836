/*
 * Wraps the Google Translate v2 service with the key-only initializer, creating and disposing a
 * service on each call. It lists the supported languages and translates text, and it maps the
 * program's interface language to Google's language codes.
 */
using Google.Apis.Translate.v2;
using Google.Apis.Translate.v2.Data;
using QuateTia.Screenpresso;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace ImageEditor
{
	internal class GoogleTranslator
	{
		public List<KeyValuePair<string, string>> GetSupportedLanguages()
		{
			List<KeyValuePair<string, string>> result;
			using (TranslateService translateService = GoogleTranslator.CreateService())
			{
				Google.Apis.Translate.v2.LanguagesResource.ListRequest listRequest = translateService.Languages.List();
				// Setting Target makes the service return language names in the interface
				// language; each pair is (code, name).
				listRequest.Target = GoogleTranslator.GetTargetLanguage();
				result = (from language in listRequest.Execute().Languages
				select new KeyValuePair<string, string>(language.Language, language.Name)).ToList();
			}
			return result;
		}

		public string Translate(string text, string target)
		{
			if (string.IsNullOrWhiteSpace(text))
			{
				return text;
			}
			// Line breaks are sent as HTML breaks so they survive translation. Example:
			// "Hi\r\nthere" is sent as "Hi<br />there", and the HTML-decoded result has its breaks
			// turned back into CRLF.
			text = text.Replace("\r\n", "<br />");
			string result;
			using (TranslateService translateService = GoogleTranslator.CreateService())
			{
				TranslationsListResponse listTranslationsResponse = translateService.Translations.List(text, target).Execute();
				// Only the first translation in the response is used.
				string translation = HttpUtility.HtmlDecode(listTranslationsResponse.Translations[0].TranslatedText).Replace("<br />", "\r\n");
				LicenseManager2.Tracker.TrackEvent("Sharing", "GoogleTranslate", target);
				result = translation;
			}
			return result;
		}

		internal static string GetTargetLanguage()
		{
			// Five interface languages map to fixed Google codes; every other language uses its
			// two-letter ISO name.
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
			// For languages taking the default branch, the target equals the two-letter name, so
			// the middle test fails; this can be true only for the five mapped languages.
			return identifier == Resources2.TwoLetterISOLanguageName && identifier != GoogleTranslator.GetTargetLanguage() && description == Resources2.GetLanguageName(Resources2.Lang);
		}

		private static TranslateService CreateService()
		{
			return new TranslateService(GoogleDriveAuth.DefaultInitializer);
		}
	}
}
