/*
 * Turns a count of days, months or years into a localized "time ago" phrase, and supplies the
 * localized captions used by a subtitle generation dialog. Every member reads the class's lang
 * value at call time and switches on it against Languages cases, so a change to lang shows up on
 * the next call with nothing cached. Any value without its own case falls to the default branch,
 * which returns the English text. The three methods insert count with string.Format, while the
 * properties return fixed strings.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {


        /// <summary>
        /// Returns a relative phrase for a number of days. A count of exactly 1 yields a single
        /// word for yesterday with no number in it. Any other count, including 0 or a negative
        /// value, is formatted into the plural template. In the default branch, 1 gives
        /// "yesterday", 3 gives "3 days ago" and 0 gives "0 days ago". No range check is made on
        /// count.
        /// </summary>
        public static string DaysAgo(int count)
        {
            // Each case returns directly, so no case falls through and the switch is the whole
            // method body. The order of the cases does not affect the result.
            switch (lang)
            {
                case Languages.Russian:
                    // Russian and Ukrainian use an abbreviated day word, so one template serves
                    // every count other than 1.
                    return count == 1 ? "вчера" : string.Format("{0} дн. назад", count);

                case Languages.Ukrainian:
                    return count == 1 ? "учора" : string.Format("{0} дн. тому", count);

                case Languages.Portuguese:
                    return count == 1 ? "ontem" : string.Format("há {0} dias", count);

                case Languages.Brazilian:
                    // In this method Brazilian returns exactly the Portuguese text.
                    return count == 1 ? "ontem" : string.Format("há {0} dias", count);

                case Languages.Japanese:
                    return count == 1 ? "昨日" : string.Format("{0} 日前", count);

                case Languages.Arabic:
                    return count == 1 ? "أمس" : string.Format("منذ {0} يوم", count);

                case Languages.Italian:
                    return count == 1 ? "ieri" : string.Format("{0} giorni fa", count);

                case Languages.Spanish:
                    return count == 1 ? "ayer" : string.Format("hace {0} días", count);

                case Languages.Chinese:
                    return count == 1 ? "昨天" : string.Format("{0} 天前", count);

                case Languages.ChineseTrad:
                    // Traditional Chinese returns the same text as the Simplified case above here,
                    // unlike in MonthsAgo.
                    return count == 1 ? "昨天" : string.Format("{0} 天前", count);

                case Languages.German:
                    return count == 1 ? "gestern" : string.Format("vor {0} Tagen", count);

                case Languages.Turkish:
                    return count == 1 ? "dün" : string.Format("{0} gün önce", count);

                case Languages.Georgian:
                    return count == 1 ? "გუშინ" : string.Format("{0} დღის წინ", count);

                case Languages.Polish:
                    return count == 1 ? "wczoraj" : string.Format("{0} dni temu", count);

                case Languages.Danish:
                    return count == 1 ? "i går" : string.Format("for {0} dage siden", count);

                case Languages.Hungarian:
                    // Hungarian puts the count straight before a suffixed word, so 5 gives "5
                    // napja".
                    return count == 1 ? "tegnap" : string.Format("{0} napja", count);

                case Languages.Dutch:
                    return count == 1 ? "gisteren" : string.Format("{0} dagen geleden", count);

                case Languages.Swedish:
                    return count == 1 ? "i går" : string.Format("för {0} dagar sedan", count);

                case Languages.Czech:
                    return count == 1 ? "včera" : string.Format("před {0} dny", count);

                case Languages.Norwegian:
                    return count == 1 ? "i går" : string.Format("for {0} dager siden", count);

                case Languages.Vietnamese:
                    return count == 1 ? "hôm qua" : string.Format("{0} ngày trước", count);

                case Languages.Korean:
                    return count == 1 ? "어제" : string.Format("{0}일 전", count);

                case Languages.French:
                    return count == 1 ? "hier" : string.Format("il y a {0} jours", count);

                // Covers English and any Languages value not listed above. For example, count 2
                // reaches string.Format("{0} days ago", 2) and yields "2 days ago".
                default:
                    return count == 1 ? "yesterday" : string.Format("{0} days ago", count);
            }
        }

        /// <summary>
        /// Returns a relative phrase for a number of months. Unlike DaysAgo, a count of 1 still
        /// shows the number, so the default gives "1 month ago" rather than a single word. Where a
        /// language's noun changes between one and several, the count == 1 test chooses the
        /// template before formatting. Languages whose wording does not change, or that use an
        /// abbreviation, pass one template for all counts.
        /// </summary>
        public static string MonthsAgo(int count)
        {
            switch (lang)
            {
                // The abbreviated form avoids plural agreement, so Russian 1, 2 and 5 all use the
                // same template.
                case Languages.Russian:
                    return string.Format("{0} мес. назад", count);

                case Languages.Ukrainian:
                    return string.Format("{0} міс. тому", count);

                case Languages.Portuguese:
                    // The conditional picks the format string, not the result, so the count is
                    // still inserted. Portuguese 1 gives "há 1 mês" and 4 gives "há 4 meses".
                    return string.Format(count == 1 ? "há {0} mês" : "há {0} meses", count);

                case Languages.Brazilian:
                    return string.Format(count == 1 ? "há {0} mês" : "há {0} meses", count);

                case Languages.Japanese:
                    return string.Format("{0} か月前", count);

                case Languages.Arabic:
                    return string.Format("منذ {0} شهر", count);

                case Languages.Italian:
                    return string.Format(count == 1 ? "{0} mese fa" : "{0} mesi fa", count);

                case Languages.Spanish:
                    return string.Format(count == 1 ? "hace {0} mes" : "hace {0} meses", count);

                case Languages.Chinese:
                    return string.Format("{0} 个月前", count);

                // Traditional Chinese uses a different measure character from the Simplified case
                // above, so these two cases give different text here.
                case Languages.ChineseTrad:
                    return string.Format("{0} 個月前", count);

                case Languages.German:
                    return string.Format(count == 1 ? "vor {0} Monat" : "vor {0} Monaten", count);

                case Languages.Turkish:
                    return string.Format("{0} ay önce", count);

                case Languages.Georgian:
                    return string.Format("{0} თვის წინ", count);

                case Languages.Polish:
                    return string.Format("{0} mies. temu", count);

                case Languages.Danish:
                    return string.Format(count == 1 ? "for {0} måned siden" : "for {0} måneder siden", count);

                case Languages.Hungarian:
                    return string.Format("{0} hónapja", count);

                case Languages.Dutch:
                    return string.Format(count == 1 ? "{0} maand geleden" : "{0} maanden geleden", count);

                case Languages.Swedish:
                    return string.Format(count == 1 ? "för {0} månad sedan" : "för {0} månader sedan", count);

                case Languages.Czech:
                    // Czech uses a singular form for 1 and a plural form otherwise, so 1 gives
                    // "před 1 měsícem" and 3 gives "před 3 měsíci".
                    return string.Format(count == 1 ? "před {0} měsícem" : "před {0} měsíci", count);

                case Languages.Norwegian:
                    return string.Format(count == 1 ? "for {0} måned siden" : "for {0} måneder siden", count);

                case Languages.Vietnamese:
                    return string.Format("{0} tháng trước", count);

                case Languages.Korean:
                    return string.Format("{0}개월 전", count);

                case Languages.French:
                    return string.Format("il y a {0} mois", count);

                // Only an exact 1 takes the singular. Zero and negative counts take the plural, so
                // 0 gives "0 months ago".
                default:
                    return string.Format(count == 1 ? "{0} month ago" : "{0} months ago", count);
            }
        }

        /// <summary>
        /// Returns a relative phrase for a number of years, following the same pattern as
        /// MonthsAgo. The number always appears, and count == 1 selects the singular template where
        /// a case supplies one. In the default branch, 1 gives "1 year ago" and 10 gives "10 years
        /// ago".
        /// </summary>
        public static string YearsAgo(int count)
        {
            switch (lang)
            {
                // Russian and Ukrainian abbreviate the year word, so a single template serves all
                // counts.
                case Languages.Russian:
                    return string.Format("{0} г. назад", count);

                case Languages.Ukrainian:
                    return string.Format("{0} р. тому", count);

                case Languages.Portuguese:
                    return string.Format(count == 1 ? "há {0} ano" : "há {0} anos", count);

                case Languages.Brazilian:
                    return string.Format(count == 1 ? "há {0} ano" : "há {0} anos", count);

                case Languages.Japanese:
                    return string.Format("{0} 年前", count);

                case Languages.Arabic:
                    return string.Format("منذ {0} سنة", count);

                case Languages.Italian:
                    return string.Format(count == 1 ? "{0} anno fa" : "{0} anni fa", count);

                case Languages.Spanish:
                    return string.Format(count == 1 ? "hace {0} año" : "hace {0} años", count);

                case Languages.Chinese:
                    return string.Format("{0} 年前", count);

                case Languages.ChineseTrad:
                    return string.Format("{0} 年前", count);

                case Languages.German:
                    return string.Format(count == 1 ? "vor {0} Jahr" : "vor {0} Jahren", count);

                case Languages.Turkish:
                    return string.Format("{0} yıl önce", count);

                case Languages.Georgian:
                    return string.Format("{0} წლის წინ", count);

                case Languages.Polish:
                    return string.Format("{0} r. temu", count);

                case Languages.Danish:
                    // Both branches of this conditional hold the same text, so Danish output does
                    // not depend on whether count is 1. The Dutch, Swedish and Norwegian cases
                    // below behave the same way.
                    return string.Format(count == 1 ? "for {0} år siden" : "for {0} år siden", count);

                case Languages.Hungarian:
                    return string.Format("{0} éve", count);

                case Languages.Dutch:
                    return string.Format(count == 1 ? "{0} jaar geleden" : "{0} jaar geleden", count);

                case Languages.Swedish:
                    return string.Format(count == 1 ? "för {0} år sedan" : "för {0} år sedan", count);

                case Languages.Czech:
                    // Czech changes the noun between singular and plural: 1 gives "před 1 rokem"
                    // and 7 gives "před 7 lety".
                    return string.Format(count == 1 ? "před {0} rokem" : "před {0} lety", count);

                case Languages.Norwegian:
                    return string.Format(count == 1 ? "for {0} år siden" : "for {0} år siden", count);

                case Languages.Vietnamese:
                    return string.Format("{0} năm trước", count);

                case Languages.Korean:
                    return string.Format("{0}년 전", count);

                case Languages.French:
                    // French changes the noun between singular and plural: 1 gives "il y a 1 an"
                    // and 2 gives "il y a 2 ans".
                    return string.Format(count == 1 ? "il y a {0} an" : "il y a {0} ans", count);

                // As in the other two methods, an int count is formatted without group separators,
                // so 1200 gives "1200 years ago".
                default:
                    return string.Format(count == 1 ? "{0} year ago" : "{0} years ago", count);
            }
        }

        #region Subtitle Generation Dialog Localization

        /// <summary>
        /// Status text for the dialog's idle state. Each entry carries its own sentence-final
        /// punctuation, such as the ideographic full stop in the Chinese and Japanese entries, so
        /// the string is complete as returned.
        /// </summary>
        public static string SubtitleReady
        {
            get
            {
                // The getter evaluates this switch on every read, so two reads on either side of a
                // change to lang can return different text.
                switch (lang)
                {
                    case Languages.Spanish: return "Listo.";
                    case Languages.Chinese: return "就绪。";
                    case Languages.ChineseTrad: return "就緒。";
                    case Languages.German: return "Bereit.";
                    case Languages.Turkish: return "Hazır.";
                    case Languages.Georgian: return "მზადაა.";
                    case Languages.Russian: return "Готово.";
                    case Languages.Portuguese: return "Pronto.";
                    case Languages.Brazilian: return "Pronto.";
                    case Languages.Japanese: return "準備完了。";
                    case Languages.Arabic: return "جاهز.";
                    case Languages.Italian: return "Pronto.";
                    case Languages.Ukrainian: return "Готово.";
                    case Languages.Polish: return "Gotowe.";
                    case Languages.Danish: return "Klar.";
                    case Languages.Hungarian: return "Kész.";
                    case Languages.Dutch: return "Gereed.";
                    case Languages.Swedish: return "Klar.";
                    case Languages.Czech: return "Připraveno.";
                    case Languages.Norwegian: return "Klar.";
                    case Languages.Vietnamese: return "Sẵn sàng.";
                    case Languages.Korean: return "준비됨.";
                    case Languages.French: return "Prêt.";
                    default: return "Ready.";
                }
            }
        }

        /// <summary>
        /// Caption for the generate command. The ampersand marks the letter to serve as a keyboard
        /// access key, following the usual Windows mnemonic convention. The Chinese, Traditional
        /// Chinese, Japanese, Vietnamese and Korean entries append "(&amp;G)" after the word, which
        /// keeps G as the key. The other entries put the ampersand before the first letter of the
        /// translated word, so their key letter follows the translation; for example, Turkish uses
        /// O and Hungarian uses L.
        /// </summary>
        public static string SubtitleGenerate
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Generar";
                    case Languages.Chinese: return "生成(&G)";
                    case Languages.ChineseTrad: return "產生(&G)";
                    case Languages.German: return "&Generieren";
                    case Languages.Turkish: return "&Oluştur";
                    case Languages.Georgian: return "&შექმნა";
                    case Languages.Russian: return "&Создать";
                    case Languages.Portuguese: return "&Gerar";
                    case Languages.Brazilian: return "&Gerar";
                    case Languages.Japanese: return "生成(&G)";
                    case Languages.Arabic: return "&إنشاء";
                    case Languages.Italian: return "&Genera";
                    case Languages.Ukrainian: return "&Створити";
                    case Languages.Polish: return "&Generuj";
                    case Languages.Danish: return "&Generér";
                    case Languages.Hungarian: return "&Létrehozás";
                    case Languages.Dutch: return "&Genereren";
                    case Languages.Swedish: return "&Generera";
                    case Languages.Czech: return "&Generovat";
                    case Languages.Norwegian: return "&Generer";
                    // Vietnamese puts a space before the parenthesized key, while the Chinese,
                    // Japanese and Korean entries do not.
                    case Languages.Vietnamese: return "Tạo (&G)";
                    case Languages.Korean: return "생성(&G)";
                    case Languages.French: return "&Générer";
                    // Here "&Generate" makes G the access key.
                    default: return "&Generate";
                }
            }
        }

        /// <summary>
        /// Caption for the control that ends waiting. It follows the same mnemonic pattern as
        /// SubtitleGenerate, but the parenthesized entries use S as the key instead of G.
        /// </summary>
        public static string SubtitleStopWaiting
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Dejar de esperar";
                    case Languages.Chinese: return "停止等待(&S)";
                    case Languages.ChineseTrad: return "停止等候(&S)";
                    case Languages.German: return "&Warten beenden";
                    case Languages.Turkish: return "&Beklemeyi durdur";
                    case Languages.Georgian: return "&ლოდინის შეწყვეტა";
                    case Languages.Russian: return "&Прекратить ожидание";
                    case Languages.Portuguese: return "&Parar de esperar";
                    case Languages.Brazilian: return "&Parar de esperar";
                    case Languages.Japanese: return "待機を停止(&S)";
                    case Languages.Arabic: return "&إيقاف الانتظار";
                    case Languages.Italian: return "&Interrompi l'attesa";
                    case Languages.Ukrainian: return "&Припинити очікування";
                    case Languages.Polish: return "&Przestań czekać";
                    case Languages.Danish: return "&Stop med at vente";
                    case Languages.Hungarian: return "&Várakozás leállítása";
                    case Languages.Dutch: return "&Stoppen met wachten";
                    case Languages.Swedish: return "&Sluta vänta";
                    case Languages.Czech: return "&Přestat čekat";
                    case Languages.Norwegian: return "&Slutt å vente";
                    case Languages.Vietnamese: return "Dừng chờ (&S)";
                    case Languages.Korean: return "대기 중지(&S)";
                    // French uses a typographic apostrophe here, not the ASCII apostrophe in the
                    // Italian entry above, so code matching on this text must use that exact
                    // character.
                    case Languages.French: return "&Arrêter l’attente";
                    default: return "&Stop waiting";
                }
            }
        }

        /// <summary>
        /// Title text for the subtitle generation dialog. It contains no ampersand, so no access
        /// key is marked.
        /// </summary>
        public static string SubtitleGenerateTitle
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Generar subtítulos";
                    case Languages.Chinese: return "生成字幕";
                    case Languages.ChineseTrad: return "產生字幕";
                    case Languages.German: return "Untertitel generieren";
                    case Languages.Turkish: return "Altyazı oluştur";
                    case Languages.Georgian: return "სუბტიტრების შექმნა";
                    case Languages.Russian: return "Создание субтитров";
                    case Languages.Portuguese: return "Gerar legendas";
                    case Languages.Brazilian: return "Gerar legendas";
                    case Languages.Japanese: return "字幕を生成";
                    case Languages.Arabic: return "إنشاء ترجمات";
                    case Languages.Italian: return "Genera sottotitoli";
                    case Languages.Ukrainian: return "Створення субтитрів";
                    case Languages.Polish: return "Generuj napisy";
                    case Languages.Danish: return "Generér undertekster";
                    case Languages.Hungarian: return "Feliratok létrehozása";
                    case Languages.Dutch: return "Ondertitels genereren";
                    case Languages.Swedish: return "Generera undertexter";
                    case Languages.Czech: return "Generovat titulky";
                    case Languages.Norwegian: return "Generer undertekster";
                    case Languages.Vietnamese: return "Tạo phụ đề";
                    case Languages.Korean: return "자막 생성";
                    case Languages.French: return "Générer des sous-titres";
                    default: return "Generate Subtitles";
                }
            }
        }

        /// <summary>
        /// Label for the language input, which asks the user to pick an entry or type a code. Every
        /// entry ends with a colon, and these strings themselves place no limit on what may be
        /// typed.
        /// </summary>
        public static string SubtitleLanguage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Idioma (seleccione o escriba un código):";
                    case Languages.Chinese: return "语言 (选择或输入代码):";
                    case Languages.ChineseTrad: return "語言 (選取或輸入代碼):";
                    case Languages.German: return "Sprache (auswählen oder Code eingeben):";
                    case Languages.Turkish: return "Dil (seçin veya bir kod girin):";
                    case Languages.Georgian: return "ენა (აირჩიეთ ან შეიყვანეთ კოდი):";
                    case Languages.Russian: return "Язык (выберите или введите код):";
                    case Languages.Portuguese: return "Idioma (selecione ou introduza um código):";
                    // Unlike in the other members here, Brazilian and Portuguese differ in this
                    // label, by one verb.
                    case Languages.Brazilian: return "Idioma (selecione ou insira um código):";
                    case Languages.Japanese: return "言語 (選択するかコードを入力):";
                    case Languages.Arabic: return "اللغة (حدد رمزًا أو أدخله):";
                    case Languages.Italian: return "Lingua (selezionare o immettere un codice):";
                    case Languages.Ukrainian: return "Мова (виберіть або введіть код):";
                    case Languages.Polish: return "Język (wybierz lub wpisz kod):";
                    case Languages.Danish: return "Sprog (vælg eller angiv en kode):";
                    case Languages.Hungarian: return "Nyelv (válasszon, vagy adjon meg egy kódot):";
                    case Languages.Dutch: return "Taal (selecteer of voer een code in):";
                    case Languages.Swedish: return "Språk (välj eller ange en kod):";
                    case Languages.Czech: return "Jazyk (vyberte nebo zadejte kód):";
                    case Languages.Norwegian: return "Språk (velg eller angi en kode):";
                    case Languages.Vietnamese: return "Ngôn ngữ (chọn hoặc nhập mã):";
                    case Languages.Korean: return "언어(선택하거나 코드 입력):";
                    // The French entry puts a space before the colon, following French typography;
                    // no other entry does.
                    case Languages.French: return "Langue (sélectionnez ou saisissez un code) :";
                    // The default label ends with a colon and a trailing space only if the caller
                    // adds one, since the returned text stops at the colon.
                    default: return "Language (select or enter a code):";
                }
            }
        }

        #endregion
    }
}
