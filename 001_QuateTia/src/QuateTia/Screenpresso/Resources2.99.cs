/*
 * Supplies user-facing text in the current interface language. Each member reads the shared static
 * lang value, switches on it, and returns either a literal or a string.Format result, so nothing
 * is cached and a change to lang shows up on the next call. The three relative-date methods turn a
 * count into phrases such as "3 days ago". The properties return fixed labels whose English text
 * concerns generating subtitles. Any lang value without its own case falls through to the English
 * default branch, and the members do not depend on one another or on call order.
 */
namespace QuateTia.Screenpresso;

public static partial class Resources2
{
    /// <summary>
    /// Count 1 gets a dedicated word for yesterday with no number in it, and every other value goes
    /// through the numeric pattern. So DaysAgo(0) gives "0 days ago" and DaysAgo(-2) gives "-2 days
    /// ago", and no branch produces a wording for today.
    /// </summary>
    public static string DaysAgo(int count)
    {
        // lang is read fresh on every call rather than passed in, so the same count can yield
        // different text before and after the language is switched.
        switch (lang)
        {
            case Languages.ChineseTrad:
                // Testing count != 1 first makes the numeric form the normal path, and only
                // exactly one day takes the special word. For example, German gives "vor 3 Tagen"
                // for 3 and "gestern" for 1.
                if (count != 1)
                {
                    return string.Format("{0} 天前", count);
                }
                return "昨天";
            case Languages.German:
                if (count != 1)
                {
                    return string.Format("vor {0} Tagen", count);
                }
                return "gestern";
            case Languages.Turkish:
                if (count != 1)
                {
                    return string.Format("{0} gün önce", count);
                }
                return "dün";
            case Languages.Georgian:
                if (count != 1)
                {
                    return string.Format("{0} დღის წინ", count);
                }
                return "გუშინ";
            // The abbreviation "дн." lets one pattern serve 2, 5 or 21 days without choosing among
            // the grammatical plural forms that full words would need.
            case Languages.Russian:
                if (count != 1)
                {
                    return string.Format("{0} дн. назад", count);
                }
                return "вчера";
            case Languages.Portuguese:
                if (count != 1)
                {
                    return string.Format("há {0} dias", count);
                }
                return "ontem";
            // Brazilian repeats the Portuguese text here, but it stays a separate case so either
            // variant can be edited without touching the other.
            case Languages.Brazilian:
                if (count != 1)
                {
                    return string.Format("há {0} dias", count);
                }
                return "ontem";
            case Languages.Japanese:
                if (count != 1)
                {
                    return string.Format("{0} 日前", count);
                }
                return "昨日";
            case Languages.Arabic:
                if (count != 1)
                {
                    return string.Format("منذ {0} يوم", count);
                }
                return "أمس";
            case Languages.Italian:
                if (count != 1)
                {
                    return string.Format("{0} giorni fa", count);
                }
                return "ieri";
            // Like Russian, this uses the abbreviated "дн." so one template covers every count
            // other than 1.
            case Languages.Ukrainian:
                if (count != 1)
                {
                    return string.Format("{0} дн. тому", count);
                }
                return "учора";
            case Languages.Polish:
                if (count != 1)
                {
                    return string.Format("{0} dni temu", count);
                }
                return "wczoraj";
            case Languages.Danish:
                if (count != 1)
                {
                    return string.Format("for {0} dage siden", count);
                }
                return "i går";
            case Languages.Hungarian:
                if (count != 1)
                {
                    return string.Format("{0} napja", count);
                }
                return "tegnap";
            case Languages.Dutch:
                if (count != 1)
                {
                    return string.Format("{0} dagen geleden", count);
                }
                return "gisteren";
            case Languages.Swedish:
                if (count != 1)
                {
                    return string.Format("för {0} dagar sedan", count);
                }
                return "i går";
            // Czech uses the single form "před {0} dny" for every count except 1, so DaysAgo(5)
            // gives "před 5 dny".
            case Languages.Czech:
                if (count != 1)
                {
                    return string.Format("před {0} dny", count);
                }
                return "včera";
            case Languages.Norwegian:
                if (count != 1)
                {
                    return string.Format("for {0} dager siden", count);
                }
                return "i går";
            case Languages.Vietnamese:
                if (count != 1)
                {
                    return string.Format("{0} ngày trước", count);
                }
                return "hôm qua";
            // The placeholder sits directly against the unit with no space, so DaysAgo(3) gives
            // "3일 전".
            case Languages.Korean:
                if (count != 1)
                {
                    return string.Format("{0}일 전", count);
                }
                return "어제";
            case Languages.French:
                if (count != 1)
                {
                    return string.Format("il y a {0} jours", count);
                }
                return "hier";
            case Languages.Spanish:
                if (count != 1)
                {
                    return string.Format("hace {0} días", count);
                }
                return "ayer";
            case Languages.Chinese:
                if (count != 1)
                {
                    return string.Format("{0} 天前", count);
                }
                return "昨天";
            // Covers every lang value without a case above and gives English, e.g. "4 days ago" or
            // "yesterday".
            default:
                if (count != 1)
                {
                    return string.Format("{0} days ago", count);
                }
                return "yesterday";
        }
    }

    /// <summary>
    /// Unlike DaysAgo, the number is always shown, even for 1. Languages with a ternary pick the
    /// singular or plural template before formatting, and the others use one invariant template.
    /// For example, Spanish gives "hace 1 mes" for 1 and "hace 4 meses" for 4, while French gives
    /// "il y a 1 mois" and "il y a 4 mois".
    /// </summary>
    public static string MonthsAgo(int count)
    {
        switch (lang)
        {
            case Languages.ChineseTrad:
                return string.Format("{0} 個月前", count);
            case Languages.German:
                // Only exactly 1 selects the singular template, so 0 and negative counts take the
                // plural, e.g. "vor 0 Monaten".
                return string.Format((count == 1) ? "vor {0} Monat" : "vor {0} Monaten", count);
            case Languages.Turkish:
                return string.Format("{0} ay önce", count);
            case Languages.Georgian:
                return string.Format("{0} თვის წინ", count);
            // The abbreviation "мес." keeps one template valid for every count, so no
            // singular/plural test is needed.
            case Languages.Russian:
                return string.Format("{0} мес. назад", count);
            case Languages.Portuguese:
                return string.Format((count == 1) ? "há {0} mês" : "há {0} meses", count);
            case Languages.Brazilian:
                return string.Format((count == 1) ? "há {0} mês" : "há {0} meses", count);
            case Languages.Japanese:
                return string.Format("{0} か月前", count);
            case Languages.Arabic:
                return string.Format("منذ {0} شهر", count);
            case Languages.Italian:
                return string.Format((count == 1) ? "{0} mese fa" : "{0} mesi fa", count);
            case Languages.Ukrainian:
                return string.Format("{0} міс. тому", count);
            case Languages.Polish:
                return string.Format("{0} mies. temu", count);
            case Languages.Danish:
                return string.Format((count == 1) ? "for {0} måned siden" : "for {0} måneder siden", count);
            case Languages.Hungarian:
                return string.Format("{0} hónapja", count);
            case Languages.Dutch:
                return string.Format((count == 1) ? "{0} maand geleden" : "{0} maanden geleden", count);
            case Languages.Swedish:
                return string.Format((count == 1) ? "för {0} månad sedan" : "för {0} månader sedan", count);
            case Languages.Czech:
                // Czech switches between instrumental singular and plural: 1 gives "před 1
                // měsícem" and 3 gives "před 3 měsíci".
                return string.Format((count == 1) ? "před {0} měsícem" : "před {0} měsíci", count);
            case Languages.Norwegian:
                return string.Format((count == 1) ? "for {0} måned siden" : "for {0} måneder siden", count);
            case Languages.Vietnamese:
                return string.Format("{0} tháng trước", count);
            case Languages.Korean:
                return string.Format("{0}개월 전", count);
            case Languages.French:
                // French "mois" is the same in singular and plural, so there is no ternary.
                return string.Format("il y a {0} mois", count);
            case Languages.Spanish:
                return string.Format((count == 1) ? "hace {0} mes" : "hace {0} meses", count);
            case Languages.Chinese:
                return string.Format("{0} 个月前", count);
            default:
                // The English fallback also chooses singular only for exactly 1, so 1 gives "1
                // month ago" and 0 gives "0 months ago".
                return string.Format((count == 1) ? "{0} month ago" : "{0} months ago", count);
        }
    }

    /// <summary>
    /// Works like MonthsAgo: the number is always shown, and a ternary is used only where the
    /// wording changes at 1. Chinese is listed first here, which does not change the result because
    /// each case label is distinct and matched by value, not position.
    /// </summary>
    public static string YearsAgo(int count)
    {
        switch (lang)
        {
            case Languages.Chinese:
                return string.Format("{0} 年前", count);
            case Languages.ChineseTrad:
                return string.Format("{0} 年前", count);
            case Languages.German:
                return string.Format((count == 1) ? "vor {0} Jahr" : "vor {0} Jahren", count);
            case Languages.Turkish:
                return string.Format("{0} yıl önce", count);
            case Languages.Georgian:
                return string.Format("{0} წლის წინ", count);
            case Languages.Russian:
                // The abbreviation "г." serves every count, so YearsAgo(1) gives "1 г. назад" and
                // YearsAgo(5) gives "5 г. назад".
                return string.Format("{0} г. назад", count);
            case Languages.Portuguese:
                return string.Format((count == 1) ? "há {0} ano" : "há {0} anos", count);
            case Languages.Brazilian:
                return string.Format((count == 1) ? "há {0} ano" : "há {0} anos", count);
            case Languages.Japanese:
                return string.Format("{0} 年前", count);
            case Languages.Arabic:
                return string.Format("منذ {0} سنة", count);
            case Languages.Italian:
                return string.Format((count == 1) ? "{0} anno fa" : "{0} anni fa", count);
            case Languages.Ukrainian:
                return string.Format("{0} р. тому", count);
            case Languages.Polish:
                return string.Format("{0} r. temu", count);
            case Languages.Danish:
                // Danish "år" does not change with the count, so one template covers 1 and 10
                // alike.
                return string.Format("for {0} år siden", count);
            case Languages.Hungarian:
                return string.Format("{0} éve", count);
            case Languages.Dutch:
                return string.Format("{0} jaar geleden", count);
            case Languages.Swedish:
                return string.Format("för {0} år sedan", count);
            case Languages.Czech:
                // Czech singular and plural differ in the noun itself: 1 gives "před 1 rokem" and
                // 5 gives "před 5 lety".
                return string.Format((count == 1) ? "před {0} rokem" : "před {0} lety", count);
            case Languages.Norwegian:
                return string.Format("for {0} år siden", count);
            case Languages.Vietnamese:
                return string.Format("{0} năm trước", count);
            case Languages.Korean:
                return string.Format("{0}년 전", count);
            case Languages.French:
                // 1 gives "il y a 1 an", and every other value, including 0, gives the plural
                // "ans".
                return string.Format((count == 1) ? "il y a {0} an" : "il y a {0} ans", count);
            case Languages.Spanish:
                return string.Format((count == 1) ? "hace {0} año" : "hace {0} años", count);
            default:
                // English fallback with the same exactly-1 singular rule as MonthsAgo.
                return string.Format((count == 1) ? "{0} year ago" : "{0} years ago", count);
        }
    }

    /// <summary>
    /// A getter with no backing field, so the switch runs on every access. A label filled once
    /// keeps the old language after lang changes until the property is read again.
    /// </summary>
    public static string SubtitleReady
    {
        get
        {
            switch (lang)
            {
                // Spanish comes first in this and the following properties. Case order in a switch
                // on distinct constants does not affect which text is returned.
                case Languages.Spanish:
                    return "Listo.";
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
                default:
                    // Default text for any language without its own case.
                    return "Ready.";
            }
        }
    }

    /// <summary>
    /// The &amp; before a letter marks that letter as the keyboard access key in controls that
    /// honour the Windows convention. A literal ampersand in a translation would therefore need
    /// doubling.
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
                    // The Chinese text has no Latin letters to mark, so "(&G)" is appended. This
                    // keeps the same G access key as the English "&Generate".
                    return "生成(&G)";
                case Languages.ChineseTrad:
                    return "產生(&G)";
                case Languages.German:
                    return "&Generieren";
                case Languages.Turkish:
                    // The marked letter follows the translated word, so the access key differs by
                    // language, here O rather than G.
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
                    // Vietnamese also appends "(&G)" instead of marking a letter of the word, so
                    // the key stays G.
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
    /// English marks S. The Chinese, Japanese, Korean and Vietnamese texts append "(&amp;S)" to
    /// keep that key, while the other translations mark their own first letter, e.g. W in German.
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
                    // Japanese follows the same appended "(&S)" pattern as the Chinese texts.
                    return "待機を停止(&S)";
                case Languages.Arabic:
                    return "&إيقاف الانتظار";
                case Languages.Italian:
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
                    return "&Arrêter l’attente";
                default:
                    return "&Stop waiting";
            }
        }
    }

    /// <summary>
    /// Unlike the two button texts above, none of these strings carries an &amp; marker.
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
    /// Every variant ends with a colon, so calling code should not add its own. French has a space
    /// before the colon, as French typography uses.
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
                    return "Idioma (selecione ou introduza um código):";
                // Brazilian is the only member in this class where its text differs from
                // Portuguese: "insira" here versus "introduza" above.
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
                    // The space in " :" is part of the literal, so trimming or concatenation code
                    // must not assume the colon follows a letter directly.
                    return "Langue (sélectionnez ou saisissez un code) :";
                default:
                    // English fallback for every language without a case above.
                    return "Language (select or enter a code):";
            }
        }
    }
}
