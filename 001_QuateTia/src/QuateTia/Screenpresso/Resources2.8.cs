/*
 * Returns interface text for the active language by switching on one shared static language value,
 * and every text getter falls back to English when no case matches. The same value drives the
 * conversion between languages and short codes, so whatever Lang holds decides every string read
 * afterward; nothing is cached, and each getter re-reads the value on every call.
 * GetDefaultLanguage turns the system UI culture's code into a Languages value through
 * GetLanguage, but it only computes that value and does not assign it. Flag images and flag keys
 * come from a language passed in as an argument, not from the shared value. IsRtl combines the
 * current language with the active keyboard culture.
 */
namespace QuateTia.Screenpresso {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public static partial class Resources2 {
        /// <summary>
        /// Caption for a validate button. The ampersand marks the next character as the Windows
        /// Forms access key, shown underlined and reachable with Alt. Where the script has no Latin
        /// letters, the text keeps a Latin key in parentheses, such as "(&amp;V)", so Alt+V still
        /// works. The text is chosen on each read, so a control keeps its old caption until the
        /// getter is read again after Lang changes.
        /// </summary>
        public static String Validate {
            get {
                // Each case names a Languages member. A value with no case goes to default and
                // returns the English text; this covers English itself and any integer cast to the
                // enum that names no member.
                switch (lang) {
                    case Languages.French:
                        return "&Valider";
                    case Languages.Spanish:
                        return "&Validar";
                    case Languages.Chinese:
                        return "＆证实";
                    case Languages.ChineseTrad:
                        return "驗證(&V)";
                    case Languages.German:
                        return "&Bestätigen";
                    case Languages.Turkish:
                        return "Doğrula";
                    case Languages.Georgian:
                        return "&ვალიდაცია";
                    case Languages.Russian:
                        return "&Проверить";
                    case Languages.Portuguese:
                        return "&Validar";
                    case Languages.Brazilian:
                        return "&Validar";
                    case Languages.Japanese:
                        return "検証(&V)";
                    case Languages.Arabic:
                        return "&التحقق";
                    case Languages.Italian:
                        return "&Convalidare";
                    case Languages.Ukrainian:
                        return "&Перевірити";
                    case Languages.Polish:
                        return "&Uprawomocnić";
                    case Languages.Danish:
                        return "&Valider";
                    case Languages.Hungarian:
                        return "&Érvényesít";
                    case Languages.Dutch:
                        return "&Valideren";
                    case Languages.Swedish:
                        return "&Validera";
                    case Languages.Czech:
                        return "&Ověřit";
                    case Languages.Norwegian:
                        return "&Valider";
                    case Languages.Vietnamese:
                        // Vietnamese uses the parenthesised form even though it is written in
                        // Latin letters, so its access key stays V, as in the English caption.
                        return "Xác thực (&V)";
                    case Languages.Korean:
                        return "확인(&V)";
                    default:
                        return "&Validate";
                }
            }
        }

        /// <summary>
        /// Label for choosing the AI model. Where a string contains an ampersand, the label gets an
        /// access key. A Windows Forms Label with UseMnemonic moves focus to the next control in
        /// tab order, so Alt plus that key reaches the field after the label. Strings with no
        /// ampersand show no underline and give no access key.
        /// </summary>
        public static String AIModelToUse {
            get {
                switch (lang) {
                    case Languages.French:
                        return "Modèle d'IA\u00A0:";
                    case Languages.Spanish:
                        return "AI y modelo:";
                    case Languages.Chinese:
                        return "AI 和要使用的模型：";
                    case Languages.ChineseTrad:
                        return "要使用的 AI 模型(&M):";
                    case Languages.German:
                        return "AI-Modell:";
                    case Languages.Turkish:
                        return "AI ve model:";
                    case Languages.Georgian:
                        return "გამოსაყენებელი IA &მოდელი:";
                    case Languages.Russian:
                        return "AI &model:";
                    case Languages.Portuguese:
                        return "AI e modelo:";
                    case Languages.Brazilian:
                        return "AI e modelo:";
                    case Languages.Japanese:
                        return "使用するIAモデル:";
                    case Languages.Arabic:
                        return "نموذج AI المراد استخدامه:";
                    case Languages.Italian:
                        return "AI e modello:";
                    case Languages.Ukrainian:
                        return "Модель AI:";
                    case Languages.Polish:
                        return "AI &model:";
                    case Languages.Danish:
                        return "AI-model:";
                    case Languages.Hungarian:
                        return "IA &modell:";
                    case Languages.Dutch:
                        return "AI & model:";
                    case Languages.Swedish:
                        return "AI-&modell som ska användas:";
                    case Languages.Czech:
                        return "Použitý model IA:";
                    case Languages.Norwegian:
                        return "AI-modell:";
                    case Languages.Vietnamese:
                        return "&Mô hình AI sử dụng:";
                    case Languages.Korean:
                        return "사용할 AI 모델(&M):";
                    default:
                        return "AI &model to use:";
                }
            }
        }

        /// <summary>
        /// Prompt text for obtaining an API key, chosen the same way as the other getters. An
        /// ampersand gives an access key where present, and the default English text uses R.
        /// </summary>
        public static String RequestYourAPIKey {
            get {
                switch (lang) {
                    case Languages.French:
                        return "Demandez votre clé API";
                    case Languages.Spanish:
                        return "&Solicita tu clave API";
                    case Languages.Chinese:
                        return "请求您的 API 密钥";
                    case Languages.ChineseTrad:
                        return "申請您的 API 金鑰(&R)";
                    case Languages.German:
                        return "&Fordern Sie Ihren API-Schlüssel an";
                    case Languages.Turkish:
                        return "API anahtarınızı isteyin.";
                    case Languages.Georgian:
                        return "&მოითხოვეთ თქვენი API გასაღები";
                    case Languages.Russian:
                        return "Запросите свой API-ключ";
                    case Languages.Portuguese:
                        return "Solicite sua chave de API";
                    case Languages.Brazilian:
                        return "Solicite sua chave de API";
                    case Languages.Japanese:
                        return "APIキーをリクエストする(&R)";
                    case Languages.Arabic:
                        return "اطلب مفتاح API الخاص بك";
                    case Languages.Italian:
                        return "&Richiedi la tua chiave API";
                    case Languages.Ukrainian:
                        return "&Запит вашого API-ключа";
                    case Languages.Polish:
                        return "&Poproś o swój klucz API";
                    case Languages.Danish:
                        return "&Anmod om din API-nøgle";
                    case Languages.Hungarian:
                        return "&API-kulcs igénylése";
                    case Languages.Dutch:
                        return "Vraag uw API-sleutel aan";
                    case Languages.Swedish:
                        return "&Begär din API-nyckel";
                    case Languages.Czech:
                        return "&Vyžádejte si klíč API";
                    case Languages.Norwegian:
                        return "&Be om API-nøkkelen din";
                    case Languages.Vietnamese:
                        return "Yêu cầu khóa API (&R)";
                    case Languages.Korean:
                        return "API 키 요청(&R)";
                    default:
                        return "&Request your API key";
                }
            }
        }

        /// <summary>
        /// Sample editing instruction that describes, in words, a 20-pixel torn edge on the right
        /// side and a full blur over all prices. The getter only returns a sentence; the 20 is part
        /// of the wording in every language. Changing it means editing each case so that all
        /// translations keep saying the same thing. No case contains an ampersand, so the sentence
        /// shows no access-key underline.
        /// </summary>
        public static String PixelsTornEdgeToTheRightSideAndTotallyBlurAllPrices {
            get {
                switch (lang) {
                    case Languages.French:
                        return "Bord déchiré de 20 pixels sur le côté droit et flou total sur tous les prix";
                    case Languages.Spanish:
                        return "Borde rasgado de 20 píxeles hacia el lado derecho y totalmente borroso todos los precios.";
                    case Languages.Chinese:
                        return "右侧边缘撕裂20像素，所有价格完全模糊。";
                    case Languages.ChineseTrad:
                        return "右側 20 像素撕裂邊緣，並完全模糊所有價格";
                    case Languages.German:
                        return "20 Pixel am rechten Rand abgerissen und alle Preise völlig verpixelt";
                    case Languages.Turkish:
                        return "Sağ tarafta 20 piksel yırtık kenar ve tüm fiyatlar tamamen bulanık.";
                    case Languages.Georgian:
                        return "20 პიქსელით დახეული კიდე მარჯვენა მხარეს და სრულიად ბუნდოვანი ფასები";
                    case Languages.Russian:
                        return "С правой стороны имеется оторванный край шириной 20 пикселей, а все цены полностью размыты.";
                    case Languages.Portuguese:
                        return "20 pixels de borda rasgada para o lado direito e todos os preços totalmente desfocados.";
                    case Languages.Brazilian:
                        return "20 pixels de borda rasgada para o lado direito e todos os preços totalmente desfocados.";
                    case Languages.Japanese:
                        return "右側の端が20ピクセル破れ、すべての価格が完全にぼやけています";
                    case Languages.Arabic:
                        return "حافة ممزقة بمقدار 20 بكسل على الجانب الأيمن، وتشويش كامل لجميع الأسعار";
                    case Languages.Italian:
                        return "20 pixel di bordo strappato sul lato destro e tutti i prezzi completamente sfocati";
                    case Languages.Ukrainian:
                        return "20 пікселів розірваний край з правого боку та повністю розмиті всі ціни";
                    case Languages.Polish:
                        return "20 pikseli, rozdarta krawędź po prawej stronie i całkowicie rozmazane wszystkie ceny";
                    case Languages.Danish:
                        return "20 pixels revet kant til højre og slører alle priser fuldstændigt";
                    case Languages.Hungarian:
                        return "20 pixelnyi szakadt szél jobbra és teljesen elmosódott az összes ár";
                    case Languages.Dutch:
                        return "20 pixels aan de rechterkant gescheurd en alle prijzen volledig vervaagd.";
                    case Languages.Swedish:
                        return "20 pixlar riven kant på höger sida och gör alla priser helt suddiga";
                    case Languages.Czech:
                        return "20 pixelů natržený okraj na pravé straně a zcela rozmazané všechny ceny";
                    case Languages.Norwegian:
                        return "20 piksler revet kant til høyre og fullstendig uskarpe alle priser";
                    case Languages.Vietnamese:
                        return "Tạo viền rách 20 pixel ở cạnh phải và làm mờ hoàn toàn mọi mức giá";
                    case Languages.Korean:
                        return "오른쪽에 20픽셀 찢어진 테두리를 적용하고 모든 가격을 완전히 흐리게 처리";
                    default:
                        return "20 pixels torn edge to the right side and totally blur all prices";
                }
            }
        }

        /// <summary>
        /// Second sample instruction: resize to FullHD and round the corners. Like the previous
        /// sample it has no ampersand, and the default branch returns the English sentence for
        /// English and for unmatched values.
        /// </summary>
        public static String ResizeToFullhdSetRoundCorners {
            get {
                switch (lang) {
                    case Languages.French:
                        return "Redimensionner en FullHD, coins arrondis";
                    case Languages.Spanish:
                        return "Cambiar el tamaño a FullHD y establecer esquinas redondeadas";
                    case Languages.Chinese:
                        return "调整为全高清，设置圆角";
                    case Languages.ChineseTrad:
                        return "調整為 FullHD 大小並設定圓角";
                    case Languages.German:
                        return "Auf FullHD skalieren, Ecken abrunden";
                    case Languages.Turkish:
                        return "FullHD'ye yeniden boyutlandır, köşeleri yuvarlaklaştır.";
                    case Languages.Georgian:
                        return "ზომის შეცვლა FullHD-ზე დაყენებულია კუთხეების მომრგვალებით";
                    case Languages.Russian:
                        return "Изменить размер до FullHD, установить скругленные углы.";
                    case Languages.Portuguese:
                        return "Redimensionar para FullHD e definir cantos arredondados";
                    case Languages.Brazilian:
                        return "Redimensionar para FullHD e definir cantos arredondados";
                    case Languages.Japanese:
                        return "FullHDにサイズを変更し、角を丸く設定します";
                    case Languages.Arabic:
                        return "قم بتغيير الحجم إلى دقة FullHD مع ضبط الزوايا الدائرية";
                    case Languages.Italian:
                        return "Ridimensiona a FullHD imposta angoli arrotondati";
                    case Languages.Ukrainian:
                        return "Змінити розмір на FullHD, заокруглити кути";
                    case Languages.Polish:
                        return "Zmień rozmiar na FullHD, ustaw zaokrąglone rogi";
                    case Languages.Danish:
                        return "Ændr størrelse til FullHD, angiv afrundede hjørner";
                    case Languages.Hungarian:
                        return "Átméretezés FullHD-ra, lekerekített sarkok beállítása";
                    case Languages.Dutch:
                        return "Formaat wijzigen naar FullHD, hoeken afronden";
                    case Languages.Swedish:
                        return "Ändra storlek till FullHD och använd rundade hörn";
                    case Languages.Czech:
                        return "Změnit velikost na FullHD a nastavit zaoblení rohů";
                    case Languages.Norwegian:
                        return "Endre størrelse til FullHD og angi runde hjørner";
                    case Languages.Vietnamese:
                        return "Đổi kích thước thành FullHD và bo tròn các góc";
                    case Languages.Korean:
                        return "FullHD로 크기 조정 및 모서리 둥글게 설정";
                    default:
                        return "Resize to FullHD set round corners";
                }
            }
        }

        /// <summary>
        /// Lists every member of the Languages enum, ordered by underlying value as Enum.GetValues
        /// returns them. It therefore includes English, which has no case of its own in the
        /// switches. Enum.GetValues runs once per property read, while Cast is lazy and converts
        /// each boxed value only as the sequence is enumerated. A member added to the enum appears
        /// here at once, but until it gets cases in the getters it shows English text.
        /// </summary>
        public static IEnumerable<Languages> AvailableLanguages {
            get {
                return
                    Enum.GetValues(typeof(Languages)).Cast<Languages>();
            }
        }

        /// <summary>
        /// Derives a language from the current thread's UI culture. For a culture such as fr-CA,
        /// TwoLetterISOLanguageName is "fr" and GetLanguage returns French; "en", or any code
        /// without a case, gives English. The result is only returned, so assign it to Lang to make
        /// it the active language.
        /// </summary>
        public static Languages GetDefaultLanguage() {
            return GetLanguage(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
        }

        /// <summary>
        /// Code for the active language, read through Lang rather than the field; the property only
        /// returns the field, so both give the same value. Each code here is the one GetLanguage
        /// matches, so GetLanguage(TwoLetterISOLanguageName) returns the same language for every
        /// member listed and for English.
        /// </summary>
        public static String TwoLetterISOLanguageName {
            get {
                switch (Lang) {
                    case Languages.French:
                        return "fr";
                    case Languages.Spanish:
                        return "es";
                    case Languages.Chinese:
                        return "zh";
                    case Languages.ChineseTrad:
                        return "tw";
                    case Languages.German:
                        return "de";
                    case Languages.Turkish:
                        return "tr";
                    case Languages.Georgian:
                        return "ka";
                    case Languages.Russian:
                        return "ru";
                    case Languages.Portuguese:
                        return "pt";
                    case Languages.Brazilian:
                        return "br";
                    case Languages.Japanese:
                        return "ja";
                    case Languages.Arabic:
                        return "ar";
                    case Languages.Italian:
                        return "it";
                    case Languages.Ukrainian:
                        return "uk";
                    case Languages.Polish:
                        return "pl";
                    case Languages.Danish:
                        return "da";
                    case Languages.Hungarian:
                        return "hu";
                    case Languages.Dutch:
                        return "nl";
                    case Languages.Swedish:
                        return "sw";
                    case Languages.Czech:
                        return "cz";
                    case Languages.Norwegian:
                        return "no";
                    case Languages.Vietnamese:
                        return "vi";
                    case Languages.Korean:
                        return "ko";
                    // English and any value without a case share "en", which GetLanguage maps back
                    // to English through its own default branch.
                    default:
                        return "en";
                }
            }
        }

        /// <summary>
        /// Turns a code into a language by exact, case-sensitive string match: "fr" gives French,
        /// but "FR" or "fr-FR" gives English. A null value also goes to default, because a switch
        /// on a null string takes the default branch without throwing. The mapping is the inverse
        /// of TwoLetterISOLanguageName, so a new language needs a case in both switches to survive
        /// a round trip.
        /// </summary>
        public static Languages GetLanguage(String value) {
            switch (value) {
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
                case "sw":
                case "sv":
                    return Languages.Swedish;
                case "cz":
                case "cs":
                    return Languages.Czech;
                case "no":
                    return Languages.Norwegian;
                case "vi":
                    return Languages.Vietnamese;
                case "ko":
                    return Languages.Korean;
                default:
                    return Languages.English;
            }
        }


        /// <summary>
        /// Read and write access to the shared static language that every text getter,
        /// TwoLetterISOLanguageName and IsRtl consult. The setter stores the value with no check
        /// and raises no event. An integer cast to Languages that names no member is accepted and
        /// then yields English texts and the "en" code. Text already placed in controls stays as it
        /// was until the getters are read again.
        /// </summary>
        public static Languages Lang {
            get {
                return lang;
            }

            set {
                lang = value;
            }
        }

        /// <summary>
        /// Reports whether text should run right to left, true for Arabic or for a right-to-left
        /// keyboard layout. Any exception from reading the input language is caught and reported as
        /// false, so callers get left-to-right instead of an error.
        /// </summary>
        public static Boolean IsRtl() {
            try {
                return IsInputRightToLeft();
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Operand order matters here. When the language is Arabic, the result is true without
        /// touching InputLanguage, so only the second operand can throw into IsRtl's catch. With
        /// any other language, an active keyboard whose culture is right-to-left, such as Hebrew,
        /// still makes the result true.
        /// </summary>
        static Boolean IsInputRightToLeft() {
            return lang == Languages.Arabic || InputLanguage.CurrentInputLanguage.Culture.TextInfo.IsRightToLeft;
        }

        /// <summary>
        /// Picks the flag image from the project resources for the language passed as the argument.
        /// The parameter shadows the static lang field, so inside this method lang is the argument
        /// and not the current language; pass Lang to get the active flag.
        /// </summary>
        public static System.Drawing.Image GetFlag(Languages lang) {
            // The case order here differs from the text getters but has no effect, since a switch
            // on an enum matches by value.
            switch (lang) {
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
                case Languages.French:
                    return QuateTia.Screenpresso.Properties.Resources.fr_fr16;
                case Languages.Spanish:
                    return QuateTia.Screenpresso.Properties.Resources.es16;
                case Languages.Chinese:
                    return QuateTia.Screenpresso.Properties.Resources.zh_zh16;
                case Languages.ChineseTrad:
                    return QuateTia.Screenpresso.Properties.Resources.zh_tw16;
                // English, and any value with no case, gets en_us16.
                default:
                    return QuateTia.Screenpresso.Properties.Resources.en_us16;
            }
        }

        /// <summary>
        /// Returns a string key for the flag of the given language and, like GetFlag, takes the
        /// language as an argument that shadows the static field. The keys are not built from
        /// TwoLetterISOLanguageName. Vietnamese is "flag_vn" though its code is "vi", Korean is
        /// "flag_kr" against "ko", and Chinese is "flag_ch" against "zh". Code that looks up an
        /// image by key has to use these exact strings.
        /// </summary>
        public static string GetFlagKey(Languages lang) {
            switch (lang) {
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
                case Languages.French:
                    return "flag_fr";
                case Languages.Spanish:
                    return "flag_es";
                case Languages.Chinese:
                    return "flag_ch";
                case Languages.ChineseTrad:
                    return "flag_tw";
                // English, and any value with no case, share "flag_us", while its code from
                // TwoLetterISOLanguageName is "en".
                default:
                    return "flag_us";
            }
        }
    }
}
