/*
 * Turns two-letter language codes into Languages values and maps each Languages value to a flag
 * image or a flag key string, falling back to the English or US entry for anything not listed.
 * Lang holds the selected language as shared static state, and IsRtl combines it with the active
 * input language to decide whether layout should run right to left.
 */
using System.Drawing;
using System.Windows.Forms;
using QuateTia.Screenpresso.Properties;

namespace QuateTia.Screenpresso
{
    public static class Resources2
    {
        public static string Image { get; }

        public static string Properties { get; }

        /// <summary>
        /// Matches the exact, case-sensitive code, so "EN", "en-US", null and any unknown code all
        /// fall through to English. Several codes differ from standard culture names: "tw" gives
        /// ChineseTrad, "br" Brazilian, "cz" Czech and "sw" Swedish, so passing the standard "sv"
        /// returns English rather than Swedish.
        /// </summary>
        public static Languages GetLanguage(string value)
        {
            switch (value)
            {
                case "en":
                    return Languages.English;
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
                case "sw":
                    return Languages.Swedish;
                case "cz":
                    return Languages.Czech;
                case "no":
                    return Languages.Norwegian;
                case "vi":
                    return Languages.Vietnamese;
                case "ko":
                    return Languages.Korean;
                case "ka":
                    return Languages.Georgian;
                case "ru":
                    return Languages.Russian;
                case "pt":
                    return Languages.Portuguese;
                case "br":
                    return Languages.Brazilian;
            }
            return Languages.English;
        }

        /// <summary>
        /// This is the shared selected language that IsRightToLeftUi reads. Nothing in this class
        /// assigns it, so callers set it. Setting it to Arabic makes IsRtl return true whatever the
        /// input language is.
        /// </summary>
        public static Languages Lang { get; set; }

        /// <summary>
        /// Wraps the check so that any exception raised while reading the current input language's
        /// culture gives false, meaning left-to-right layout, instead of propagating to the caller.
        /// </summary>
        public static bool IsRtl()
        {
            try
            {
                return IsRightToLeftUi();
            }
            catch
            {
                return false;
            }
        }

        private static bool IsRightToLeftUi()
        {
            // Short-circuits: when Lang is Arabic, the input language is never queried. Otherwise
            // a right-to-left input language alone, such as Hebrew, returns true even if the
            // selected UI language is English.
            return Lang == Languages.Arabic || InputLanguage.CurrentInputLanguage.Culture.TextInfo.IsRightToLeft;
        }

        /// <summary>
        /// There is no English case, so English and any value not listed, including an undefined
        /// enum value, return en_us16. When a language is added, this switch has to be extended
        /// along with GetLanguage and GetFlagKey, or the new language shows the US flag.
        /// </summary>
        public static Image GetFlag(Languages lang)
        {
            switch (lang)
            {
                case Languages.Arabic:
                    return Resources.ar16;
                case Languages.Portuguese:
                    return Resources.pt16;
                case Languages.Brazilian:
                    return Resources.br16;
                case Languages.Italian:
                    return Resources.it16;
                case Languages.Ukrainian:
                    return Resources.uk16;
                case Languages.Polish:
                    return Resources.pl16;
                case Languages.Danish:
                    return Resources.da16;
                case Languages.Hungarian:
                    return Resources.hu16;
                case Languages.Dutch:
                    return Resources.nl16;
                case Languages.Swedish:
                    return Resources.sw16;
                case Languages.Czech:
                    return Resources.cz16;
                case Languages.Norwegian:
                    return Resources.no16;
                case Languages.Vietnamese:
                    return Resources.vi16;
                case Languages.Korean:
                    return Resources.ko16;
                case Languages.Japanese:
                    return Resources.ja16;
                case Languages.French:
                    return Resources.fr_fr16;
                case Languages.Georgian:
                    return Resources.ka16;
                case Languages.Turkish:
                    return Resources.tr16;
                case Languages.Spanish:
                    return Resources.es16;
                case Languages.Russian:
                    return Resources.ru_ru16;
                case Languages.Chinese:
                    return Resources.zh_zh16;
                case Languages.ChineseTrad:
                    return Resources.zh_tw16;
                case Languages.German:
                    return Resources.de16;
            }
            return Resources.en_us16;
        }

        /// <summary>
        /// Uses the same cases and fallback as GetFlag but returns a key string that does not
        /// always match the code GetLanguage accepts. Vietnamese gives "flag_vn" for "vi", Korean
        /// gives "flag_kr" for "ko", and Chinese gives "flag_ch" for "zh", so a key cannot be built
        /// by prefixing "flag_" to the language code.
        /// </summary>
        public static string GetFlagKey(Languages lang)
        {
            switch (lang)
            {
                case Languages.Arabic:
                    return "flag_ar";
                case Languages.Portuguese:
                    return "flag_pt";
                case Languages.Brazilian:
                    return "flag_br";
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
                case Languages.Japanese:
                    return "flag_ja";
                case Languages.French:
                    return "flag_fr";
                case Languages.Georgian:
                    return "flag_ka";
                case Languages.Turkish:
                    return "flag_tr";
                case Languages.Spanish:
                    return "flag_es";
                case Languages.Russian:
                    return "flag_ru";
                case Languages.Chinese:
                    return "flag_ch";
                case Languages.ChineseTrad:
                    return "flag_tw";
                case Languages.German:
                    return "flag_de";
            }
            return "flag_us";
        }

    }
}
