/*
 * Maps the current interface language to ready-made text. Three methods build relative-age phrases
 * from a whole count, and five read-only properties return fixed labels for a subtitle-generation
 * dialog. Every member switches on lang each time it is called, so nothing is cached and a
 * language change shows up on the next call with no refresh step. Each switch covers the same set
 * of Languages values and sends any other value, English included, to the default branch, which
 * holds the English text. The count methods insert the number with String.Format and pick a
 * singular or plural pattern only where that language's entry has one.
 */
using QuateTia.Screenpresso.Commons;
using System;


namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region LANGUAGES

        // Dynamic helpers with fallback English
        public static string DaysAgo(int count)
        {
            // lang is read on every call. C# cases cannot fall through, so their order has no
            // effect and each language needs its own return.
            switch (lang)
            {
                case Languages.ChineseTrad:
                    // Only a count of exactly 1 gets the standalone word for the previous day,
                    // with no number in it. Every other value, including 0 and negatives, goes
                    // through the numbered pattern, so under English DaysAgo(0) gives "0 days ago"
                    // and DaysAgo(-2) gives "-2 days ago"; the method has no wording for the
                    // current day.
                    if (count != 1)
                        return String.Format("{0} 天前", count);
                    else
                        return "昨天";
                case Languages.German:
                    if (count != 1)
                        return String.Format("vor {0} Tagen", count);
                    else
                        return "gestern";
                case Languages.Turkish:
                    if (count != 1)
                        return String.Format("{0} gün önce", count);
                    else
                        return "dün";
                case Languages.Georgian:
                    if (count != 1)
                        return String.Format("{0} დღის წინ", count);
                    else
                        return "გუშინ";
                case Languages.Russian:
                    // One abbreviated pattern serves every count other than 1, so 2 and 5 differ
                    // only in the digit.
                    if (count != 1)
                        return String.Format("{0} дн. назад", count);
                    else
                        return "вчера";
                case Languages.Portuguese:
                    if (count != 1)
                        return String.Format("há {0} dias", count);
                    else
                        return "ontem";
                // Brazilian returns the same text as Portuguese here. The two are separate enum
                // values, so each still needs its own case.
                case Languages.Brazilian:
                    if (count != 1)
                        return String.Format("há {0} dias", count);
                    else
                        return "ontem";
                case Languages.Japanese:
                    if (count != 1)
                        return String.Format("{0} 日前", count);
                    else
                        return "昨日";
                // Arabic likewise uses a single numbered pattern for all counts other than 1.
                case Languages.Arabic:
                    if (count != 1)
                        return String.Format("منذ {0} يوم", count);
                    else
                        return "أمس";
                case Languages.Italian:
                    if (count != 1)
                        return String.Format("{0} giorni fa", count);
                    else
                        return "ieri";
                case Languages.Ukrainian:
                    if (count != 1)
                        return String.Format("{0} дн. тому", count);
                    else
                        return "учора";
                case Languages.Polish:
                    if (count != 1)
                        return String.Format("{0} dni temu", count);
                    else
                        return "wczoraj";
                case Languages.Danish:
                    if (count != 1)
                        return String.Format("for {0} dage siden", count);
                    else
                        return "i går";
                case Languages.Hungarian:
                    if (count != 1)
                        return String.Format("{0} napja", count);
                    else
                        return "tegnap";
                case Languages.Dutch:
                    if (count != 1)
                        return String.Format("{0} dagen geleden", count);
                    else
                        return "gisteren";
                case Languages.Swedish:
                    if (count != 1)
                        return String.Format("för {0} dagar sedan", count);
                    else
                        return "i går";
                case Languages.Czech:
                    if (count != 1)
                        return String.Format("před {0} dny", count);
                    else
                        return "včera";
                case Languages.Norwegian:
                    if (count != 1)
                        return String.Format("for {0} dager siden", count);
                    else
                        return "i går";
                case Languages.Vietnamese:
                    if (count != 1)
                        return String.Format("{0} ngày trước", count);
                    else
                        return "hôm qua";
                case Languages.Korean:
                    if (count != 1)
                        return String.Format("{0}일 전", count);
                    else
                        return "어제";
                case Languages.French:
                    if (count != 1)
                        return String.Format("il y a {0} jours", count);
                    else
                        return "hier";
                case Languages.Spanish:
                    if (count != 1)
                        return String.Format("hace {0} días", count);
                    else
                        return "ayer";
                case Languages.Chinese:
                    if (count != 1)
                        return String.Format("{0} 天前", count);
                    else
                        return "昨天";
                // Reached for English and for any Languages value without a case above, including
                // an integer cast to the enum with no name, so an unlisted language still gets
                // English text.
                default:
                    // Example: DaysAgo(3) returns "3 days ago" and DaysAgo(1) returns "yesterday".
                    if (count != 1)
                        return String.Format("{0} days ago", count);
                    else
                        return "yesterday";
            }
        }

        /// <summary>
        /// Unlike DaysAgo, a count of 1 is not replaced by a word: the number is always printed.
        /// Where a language has both forms, the ternary inside String.Format chooses between a
        /// singular and a plural pattern.
        /// </summary>
        public static string MonthsAgo(int count)
        {
            switch (lang)
            {
                case Languages.ChineseTrad:
                    // Languages without a ternary, such as this one, use one pattern for every
                    // count, so 1 and 5 differ only in the digit.
                    return String.Format("{0} 個月前", count);
                case Languages.German:
                    // The ternary picks the format string before formatting takes place. Count 1
                    // gives "vor 1 Monat" and count 4 gives "vor 4 Monaten". 0 and negatives take
                    // the plural pattern because only exactly 1 matches.
                    return String.Format(count == 1 ? "vor {0} Monat" : "vor {0} Monaten", count);
                case Languages.Turkish:
                    return String.Format("{0} ay önce", count);
                case Languages.Georgian:
                    return String.Format("{0} თვის წინ", count);
                case Languages.Russian:
                    return String.Format("{0} мес. назад", count);
                case Languages.Portuguese:
                    return String.Format(count == 1 ? "há {0} mês" : "há {0} meses", count);
                case Languages.Brazilian:
                    return String.Format(count == 1 ? "há {0} mês" : "há {0} meses", count);
                case Languages.Japanese:
                    return String.Format("{0} か月前", count);
                case Languages.Arabic:
                    return String.Format("منذ {0} شهر", count);
                case Languages.Italian:
                    return String.Format(count == 1 ? "{0} mese fa" : "{0} mesi fa", count);
                case Languages.Ukrainian:
                    return String.Format("{0} міс. тому", count);
                case Languages.Polish:
                    return String.Format("{0} mies. temu", count);
                case Languages.Danish:
                    return String.Format(count == 1 ? "for {0} måned siden" : "for {0} måneder siden", count);
                case Languages.Hungarian:
                    return String.Format("{0} hónapja", count);
                case Languages.Dutch:
                    return String.Format(count == 1 ? "{0} maand geleden" : "{0} maanden geleden", count);
                case Languages.Swedish:
                    return String.Format(count == 1 ? "för {0} månad sedan" : "för {0} månader sedan", count);
                case Languages.Czech:
                    // Czech has only two patterns here. 1 gives "před 1 měsícem", and every other
                    // count, including 2 through 4, uses the second pattern.
                    return String.Format(count == 1 ? "před {0} měsícem" : "před {0} měsíci", count);
                case Languages.Norwegian:
                    return String.Format(count == 1 ? "for {0} måned siden" : "for {0} måneder siden", count);
                case Languages.Vietnamese:
                    return String.Format("{0} tháng trước", count);
                case Languages.Korean:
                    return String.Format("{0}개월 전", count);
                case Languages.French:
                    return String.Format("il y a {0} mois", count);
                case Languages.Spanish:
                    return String.Format(count == 1 ? "hace {0} mes" : "hace {0} meses", count);
                case Languages.Chinese:
                    return String.Format("{0} 个月前", count);
                // English fallback: MonthsAgo(1) gives "1 month ago" and MonthsAgo(12) gives "12
                // months ago". The method never converts months to years, so choosing between
                // MonthsAgo and YearsAgo is left to the caller.
                default:
                    return String.Format(count == 1 ? "{0} month ago" : "{0} months ago", count);
            }
        }

        /// <summary>
        /// Follows the same scheme as MonthsAgo: the number is always shown, and a singular pattern
        /// is used only when count equals 1 and the language's entry has one.
        /// </summary>
        public static string YearsAgo(int count)
        {
            switch (lang)
            {
                // Chinese comes first here but last in the other methods. Cases are matched by
                // value, so this order changes nothing.
                case Languages.Chinese:
                    return String.Format("{0} 年前", count);
                case Languages.ChineseTrad:
                    return String.Format("{0} 年前", count);
                case Languages.German:
                    return String.Format(count == 1 ? "vor {0} Jahr" : "vor {0} Jahren", count);
                case Languages.Turkish:
                    return String.Format("{0} yıl önce", count);
                case Languages.Georgian:
                    return String.Format("{0} წლის წინ", count);
                case Languages.Russian:
                    return String.Format("{0} г. назад", count);
                case Languages.Portuguese:
                    return String.Format(count == 1 ? "há {0} ano" : "há {0} anos", count);
                case Languages.Brazilian:
                    return String.Format(count == 1 ? "há {0} ano" : "há {0} anos", count);
                case Languages.Japanese:
                    return String.Format("{0} 年前", count);
                case Languages.Arabic:
                    return String.Format("منذ {0} سنة", count);
                case Languages.Italian:
                    return String.Format(count == 1 ? "{0} anno fa" : "{0} anni fa", count);
                case Languages.Ukrainian:
                    return String.Format("{0} р. тому", count);
                case Languages.Polish:
                    return String.Format("{0} r. temu", count);
                case Languages.Danish:
                    // Danish, like Dutch, Swedish and Norwegian in this method, uses one pattern
                    // for all counts, whereas their month entries have singular and plural forms.
                    return String.Format("for {0} år siden", count);
                case Languages.Hungarian:
                    return String.Format("{0} éve", count);
                case Languages.Dutch:
                    return String.Format("{0} jaar geleden", count);
                case Languages.Swedish:
                    return String.Format("för {0} år sedan", count);
                case Languages.Czech:
                    // Count 1 yields "před 1 rokem"; any other count, for example 3, yields "před
                    // 3 lety".
                    return String.Format(count == 1 ? "před {0} rokem" : "před {0} lety", count);
                case Languages.Norwegian:
                    return String.Format("for {0} år siden", count);
                case Languages.Vietnamese:
                    return String.Format("{0} năm trước", count);
                case Languages.Korean:
                    return String.Format("{0}년 전", count);
                case Languages.French:
                    return String.Format(count == 1 ? "il y a {0} an" : "il y a {0} ans", count);
                case Languages.Spanish:
                    return String.Format(count == 1 ? "hace {0} año" : "hace {0} años", count);
                // YearsAgo(1) returns "1 year ago" and YearsAgo(2) returns "2 years ago".
                default:
                    return String.Format(count == 1 ? "{0} year ago" : "{0} years ago", count);
            }
        }


        /// <summary>
        /// Read-only property with no setter. Each get performs a fresh lookup for the current
        /// lang, so a control that copied this text earlier keeps it until the property is read
        /// again.
        /// </summary>
        public static string SubtitleReady
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Listo.";
                    // The Chinese and Japanese entries end with a full-width full stop rather than
                    // ".", so code that trims or compares this text by its last character sees a
                    // different character.
                    case Languages.Chinese:
                        return "就绪。";
                    case Languages.ChineseTrad:
                        return "就緒。";
                    case Languages.German:
                        return "Bereit.";
                    case Languages.Turkish:
                        return "Hazır.";
                    case Languages.Georgian:
                        return "მზადაა.";
                    case Languages.Russian:
                        return "Готово.";
                    case Languages.Portuguese:
                        return "Pronto.";
                    case Languages.Brazilian:
                        return "Pronto.";
                    case Languages.Japanese:
                        return "準備完了。";
                    case Languages.Arabic:
                        return "جاهز.";
                    case Languages.Italian:
                        return "Pronto.";
                    case Languages.Ukrainian:
                        return "Готово.";
                    case Languages.Polish:
                        return "Gotowe.";
                    case Languages.Danish:
                        return "Klar.";
                    case Languages.Hungarian:
                        return "Kész.";
                    case Languages.Dutch:
                        return "Gereed.";
                    case Languages.Swedish:
                        return "Klar.";
                    case Languages.Czech:
                        return "Připraveno.";
                    case Languages.Norwegian:
                        return "Klar.";
                    case Languages.Vietnamese:
                        return "Sẵn sàng.";
                    case Languages.Korean:
                        return "준비됨.";
                    case Languages.French:
                        return "Prêt.";
                    // English and any language without its own case fall back to "Ready.".
                    default:
                        return "Ready.";
                }
            }
        }

        /// <summary>
        /// Text for a button or menu item. The ampersand is the Windows Forms mnemonic marker: the
        /// letter after it is underlined, Alt plus that letter activates the control, and the
        /// ampersand itself is not displayed.
        /// </summary>
        public static string SubtitleGenerate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Generar";
                    case Languages.Chinese:
                        // The Chinese, Japanese, Korean and Vietnamese entries append "(&G)"
                        // rather than marking a letter in the word. This keeps Alt+G, as in the
                        // English "&Generate".
                        return "生成(&G)";
                    case Languages.ChineseTrad:
                        return "產生(&G)";
                    case Languages.German:
                        return "&Generieren";
                    case Languages.Turkish:
                        // Other entries mark the first letter of their own word, so the access key
                        // varies by language; here it is Alt+O rather than Alt+G.
                        return "&Oluştur";
                    case Languages.Georgian:
                        return "&შექმნა";
                    case Languages.Russian:
                        return "&Создать";
                    case Languages.Portuguese:
                        return "&Gerar";
                    case Languages.Brazilian:
                        return "&Gerar";
                    case Languages.Japanese:
                        return "生成(&G)";
                    case Languages.Arabic:
                        return "&إنشاء";
                    case Languages.Italian:
                        return "&Genera";
                    case Languages.Ukrainian:
                        return "&Створити";
                    case Languages.Polish:
                        return "&Generuj";
                    case Languages.Danish:
                        return "&Generér";
                    case Languages.Hungarian:
                        return "&Létrehozás";
                    case Languages.Dutch:
                        return "&Genereren";
                    case Languages.Swedish:
                        return "&Generera";
                    case Languages.Czech:
                        return "&Generovat";
                    case Languages.Norwegian:
                        return "&Generer";
                    case Languages.Vietnamese:
                        return "Tạo (&G)";
                    case Languages.Korean:
                        return "생성(&G)";
                    case Languages.French:
                        return "&Générer";
                    default:
                        return "&Generate";
                }
            }
        }

        /// <summary>
        /// Uses the same mnemonic convention as SubtitleGenerate. The English default marks S, and
        /// the bracketed "(&amp;S)" entries keep Alt+S.
        /// </summary>
        public static string SubtitleStopWaiting
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Dejar de esperar";
                    case Languages.Chinese:
                        return "停止等待(&S)";
                    case Languages.ChineseTrad:
                        return "停止等候(&S)";
                    case Languages.German:
                        return "&Warten beenden";
                    case Languages.Turkish:
                        return "&Beklemeyi durdur";
                    case Languages.Georgian:
                        return "&ლოდინის შეწყვეტა";
                    case Languages.Russian:
                        return "&Прекратить ожидание";
                    case Languages.Portuguese:
                        return "&Parar de esperar";
                    case Languages.Brazilian:
                        return "&Parar de esperar";
                    case Languages.Japanese:
                        return "待機を停止(&S)";
                    case Languages.Arabic:
                        return "&إيقاف الانتظار";
                    case Languages.Italian:
                        // Only the leading ampersand is special, so the apostrophe prints as is. A
                        // literal ampersand in any of these texts would have to be written
                        // doubled.
                        return "&Interrompi l'attesa";
                    case Languages.Ukrainian:
                        return "&Припинити очікування";
                    case Languages.Polish:
                        return "&Przestań czekać";
                    case Languages.Danish:
                        return "&Stop med at vente";
                    case Languages.Hungarian:
                        return "&Várakozás leállítása";
                    case Languages.Dutch:
                        return "&Stoppen met wachten";
                    case Languages.Swedish:
                        return "&Sluta vänta";
                    case Languages.Czech:
                        return "&Přestat čekat";
                    case Languages.Norwegian:
                        return "&Slutt å vente";
                    case Languages.Vietnamese:
                        return "Dừng chờ (&S)";
                    case Languages.Korean:
                        return "대기 중지(&S)";
                    case Languages.French:
                        // French uses a typographic apostrophe while Italian uses a straight one.
                        // Both are ordinary characters to Windows Forms but compare as different
                        // characters in string matching.
                        return "&Arrêter l’attente";
                    default:
                        return "&Stop waiting";
                }
            }
        }

        /// <summary>
        /// Contains no ampersand, so no character is taken as an access key even in a control that
        /// processes mnemonics.
        /// </summary>
        public static string SubtitleGenerateTitle
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Generar subtítulos";
                    case Languages.Chinese:
                        return "生成字幕";
                    case Languages.ChineseTrad:
                        return "產生字幕";
                    case Languages.German:
                        return "Untertitel generieren";
                    case Languages.Turkish:
                        return "Altyazı oluştur";
                    case Languages.Georgian:
                        return "სუბტიტრების შექმნა";
                    case Languages.Russian:
                        return "Создание субтитров";
                    case Languages.Portuguese:
                        return "Gerar legendas";
                    case Languages.Brazilian:
                        return "Gerar legendas";
                    case Languages.Japanese:
                        return "字幕を生成";
                    case Languages.Arabic:
                        return "إنشاء ترجمات";
                    case Languages.Italian:
                        return "Genera sottotitoli";
                    case Languages.Ukrainian:
                        return "Створення субтитрів";
                    case Languages.Polish:
                        return "Generuj napisy";
                    case Languages.Danish:
                        return "Generér undertekster";
                    case Languages.Hungarian:
                        return "Feliratok létrehozása";
                    case Languages.Dutch:
                        return "Ondertitels genereren";
                    case Languages.Swedish:
                        return "Generera undertexter";
                    case Languages.Czech:
                        return "Generovat titulky";
                    case Languages.Norwegian:
                        return "Generer undertekster";
                    case Languages.Vietnamese:
                        return "Tạo phụ đề";
                    case Languages.Korean:
                        return "자막 생성";
                    case Languages.French:
                        return "Générer des sous-titres";
                    default:
                        return "Generate Subtitles";
                }
            }
        }

        /// <summary>
        /// Each entry ends with its own colon, so the label text is complete as returned.
        /// </summary>
        public static string SubtitleLanguage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Idioma (seleccione o escriba un código):";
                    case Languages.Chinese:
                        return "语言 (选择或输入代码):";
                    case Languages.ChineseTrad:
                        return "語言 (選取或輸入代碼):";
                    case Languages.German:
                        return "Sprache (auswählen oder Code eingeben):";
                    case Languages.Turkish:
                        return "Dil (seçin veya bir kod girin):";
                    case Languages.Georgian:
                        return "ენა (აირჩიეთ ან შეიყვანეთ კოდი):";
                    case Languages.Russian:
                        return "Язык (выберите или введите код):";
                    case Languages.Portuguese:
                        // Portuguese and Brazilian differ here ("introduza" versus "insira")
                        // although they share text elsewhere, so merging the two cases would
                        // change this label.
                        return "Idioma (selecione ou introduza um código):";
                    case Languages.Brazilian:
                        return "Idioma (selecione ou insira um código):";
                    case Languages.Japanese:
                        return "言語 (選択するかコードを入力):";
                    case Languages.Arabic:
                        return "اللغة (حدد رمزًا أو أدخله):";
                    case Languages.Italian:
                        return "Lingua (selezionare o immettere un codice):";
                    case Languages.Ukrainian:
                        return "Мова (виберіть або введіть код):";
                    case Languages.Polish:
                        return "Język (wybierz lub wpisz kod):";
                    case Languages.Danish:
                        return "Sprog (vælg eller angiv en kode):";
                    case Languages.Hungarian:
                        return "Nyelv (válasszon, vagy adjon meg egy kódot):";
                    case Languages.Dutch:
                        return "Taal (selecteer of voer een code in):";
                    case Languages.Swedish:
                        return "Språk (välj eller ange en kod):";
                    case Languages.Czech:
                        return "Jazyk (vyberte nebo zadejte kód):";
                    case Languages.Norwegian:
                        return "Språk (velg eller angi en kode):";
                    case Languages.Vietnamese:
                        return "Ngôn ngữ (chọn hoặc nhập mã):";
                    case Languages.Korean:
                        return "언어(선택하거나 코드 입력):";
                    case Languages.French:
                        // The French entry puts a space before the colon, following French
                        // punctuation; the other entries attach the colon directly.
                        return "Langue (sélectionnez ou saisissez un code) :";
                    // English fallback, used by any language without a case above.
                    default:
                        return "Language (select or enter a code):";
                }
            }
        }
        #endregion
    }
}
