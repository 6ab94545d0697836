/*
 * Maps short language codes to Languages values, and maps those values to flag image resources and
 * flag key strings, falling back to English and the US flag for anything unmatched. IsRtl reports
 * whether text should run right to left: true when the class's lang value is Arabic or the current
 * input language's culture is right-to-left, and false if that check throws.
 */
using System.Windows.Forms;
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Matching is exact and case-sensitive, so "fr" gives French but "FR", "fr-FR", an empty
		/// string or null all reach the default and give English.
		/// </summary>
		public static Languages GetLanguage(string value)
		{
			switch (value)
			{
				case "fr":
					return Languages.French;
				case "es":
					return Languages.Spanish;
				case "zh":
					return Languages.Chinese;
				case "tw":
					return Languages.ChineseTrad;
				case "de":
					return Languages.German;
				case "tr":
					return Languages.Turkish;
				case "ka":
					return Languages.Georgian;
				case "ru":
					return Languages.Russian;
				case "pt":
					return Languages.Portuguese;
				case "br":
					return Languages.Brazilian;
				case "ja":
					return Languages.Japanese;
				case "ar":
					return Languages.Arabic;
				case "it":
					return Languages.Italian;
				case "uk":
					return Languages.Ukrainian;
				case "pl":
					return Languages.Polish;
				case "da":
					return Languages.Danish;
				case "hu":
					return Languages.Hungarian;
				case "nl":
					return Languages.Dutch;
				// Both codes give Swedish, so the original code is lost: GetFlagKey later returns
				// "flag_sw" for either one.
				case "sw":
				case "sv":
					return Languages.Swedish;
				// Both codes give Czech; as with Swedish, "cs" and "cz" end up with the same flag
				// image and the same "flag_cz" key.
				case "cz":
				case "cs":
					return Languages.Czech;
				case "no":
					return Languages.Norwegian;
				case "vi":
					return Languages.Vietnamese;
				case "ko":
					return Languages.Korean;
				// English has no case of its own, so it is reached through this fallback together
				// with every unknown code.
				default:
					return Languages.English;
			}
		}


		/// <summary>
		/// Any exception from the check becomes false, so callers never need their own try/catch
		/// and simply get left-to-right layout.
		/// </summary>
		public static bool IsRtl()
		{
			try
			{
				return IsRightToLeftLanguage();
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Each listed language returns its own resource image; English and any value not listed,
		/// such as an out-of-range enum cast, return the en_us16 image.
		/// </summary>
		public static System.Drawing.Image GetFlag(Languages lang)
		{
			switch (lang)
			{
				case Languages.French:
					return QuateTia.Screenpresso.Properties.Resources.fr_fr16;
				case Languages.Spanish:
					return QuateTia.Screenpresso.Properties.Resources.es16;
				case Languages.Chinese:
					return QuateTia.Screenpresso.Properties.Resources.zh_zh16;
				case Languages.ChineseTrad:
					return QuateTia.Screenpresso.Properties.Resources.zh_tw16;
				case Languages.German:
					return QuateTia.Screenpresso.Properties.Resources.de16;
				case Languages.Turkish:
					return QuateTia.Screenpresso.Properties.Resources.tr16;
				case Languages.Georgian:
					return QuateTia.Screenpresso.Properties.Resources.ka16;
				case Languages.Russian:
					return QuateTia.Screenpresso.Properties.Resources.ru_ru16;
				case Languages.Portuguese:
					return QuateTia.Screenpresso.Properties.Resources.pt16;
				case Languages.Brazilian:
					return QuateTia.Screenpresso.Properties.Resources.br16;
				case Languages.Japanese:
					return QuateTia.Screenpresso.Properties.Resources.ja16;
				case Languages.Arabic:
					return QuateTia.Screenpresso.Properties.Resources.ar16;
				case Languages.Italian:
					return QuateTia.Screenpresso.Properties.Resources.it16;
				case Languages.Ukrainian:
					return QuateTia.Screenpresso.Properties.Resources.uk16;
				case Languages.Polish:
					return QuateTia.Screenpresso.Properties.Resources.pl16;
				case Languages.Danish:
					return QuateTia.Screenpresso.Properties.Resources.da16;
				case Languages.Hungarian:
					return QuateTia.Screenpresso.Properties.Resources.hu16;
				case Languages.Dutch:
					return QuateTia.Screenpresso.Properties.Resources.nl16;
				case Languages.Swedish:
					return QuateTia.Screenpresso.Properties.Resources.sw16;
				case Languages.Czech:
					return QuateTia.Screenpresso.Properties.Resources.cz16;
				case Languages.Norwegian:
					return QuateTia.Screenpresso.Properties.Resources.no16;
				case Languages.Vietnamese:
					return QuateTia.Screenpresso.Properties.Resources.vi16;
				case Languages.Korean:
					return QuateTia.Screenpresso.Properties.Resources.ko16;
				default:
					return QuateTia.Screenpresso.Properties.Resources.en_us16;
			}
		}

		/// <summary>
		/// Several keys differ from the codes GetLanguage accepts: Chinese gives "flag_ch",
		/// Vietnamese "flag_vn" and Korean "flag_kr". Passing "vn" to GetLanguage would therefore
		/// give English, not Vietnamese.
		/// </summary>
		public static string GetFlagKey(Languages lang)
		{
			switch (lang)
			{
				case Languages.French:
					return "flag_fr";
				case Languages.Spanish:
					return "flag_es";
				case Languages.Chinese:
					return "flag_ch";
				case Languages.ChineseTrad:
					return "flag_tw";
				case Languages.German:
					return "flag_de";
				case Languages.Turkish:
					return "flag_tr";
				case Languages.Georgian:
					return "flag_ka";
				case Languages.Russian:
					return "flag_ru";
				case Languages.Portuguese:
					return "flag_pt";
				case Languages.Brazilian:
					return "flag_br";
				case Languages.Japanese:
					return "flag_ja";
				case Languages.Arabic:
					return "flag_ar";
				case Languages.Italian:
					return "flag_it";
				case Languages.Ukrainian:
					return "flag_uk";
				case Languages.Polish:
					return "flag_pl";
				case Languages.Danish:
					return "flag_da";
				case Languages.Hungarian:
					return "flag_hu";
				case Languages.Dutch:
					return "flag_nl";
				case Languages.Swedish:
					return "flag_sw";
				case Languages.Czech:
					return "flag_cz";
				case Languages.Norwegian:
					return "flag_no";
				case Languages.Vietnamese:
					return "flag_vn";
				case Languages.Korean:
					return "flag_kr";
				default:
					return "flag_us";
			}
		}

		private static bool IsRightToLeftLanguage()
		{
			// The || short-circuits, so when lang is Arabic the input language is never queried;
			// otherwise the result depends on the keyboard input language active at call time, not
			// on lang.
			return lang == Languages.Arabic || InputLanguage.CurrentInputLanguage.Culture.TextInfo.IsRightToLeft;
		}
	}
}
