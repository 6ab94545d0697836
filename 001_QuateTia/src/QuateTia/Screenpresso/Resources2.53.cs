/*
 * Returns interface text in the language held by the application settings, with one static string
 * property per phrase. Every property runs the same switch over the cached language value and
 * returns the matching literal. Any language without its own case goes to the English text in the
 * default branch. The class keeps no state besides that one cached value, so properties can be
 * read in any order. Callers do some of the work themselves: one property carries a {0} slot for
 * string.Format, and several labels carry an ampersand that marks a keyboard access key.
 */
namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Exposes resource strings
    /// </summary>
    public static class Resources2
    {
        /// <summary>
        /// Read once, when the class is first touched, from the shared settings object. Nothing in
        /// this class assigns it again, so a language change made after that point is not reflected
        /// by these properties. If reading Settings.Current throws, the type initializer fails, and
        /// every later access to any member of Resources2 throws TypeInitializationException.
        /// </summary>
        private static Languages lang = Settings.Current.Language;

        #region Resources

        

        #region Commun Words

        /// <summary>
        /// Shape name for the ellipse tool. The getter shows the pattern every property below
        /// repeats: one case per supported non-English language, each returning a fixed literal, so
        /// the result depends only on the cached lang value. Some languages, such as French,
        /// German, Danish and Norwegian, return the same spelling as English, so their cases give
        /// the same output the default branch would.
        /// </summary>
        public static string Elipse
        {
            get
            {
                // Example: with lang set to Languages.Dutch this returns "Ovaal"; with a value
                // that has no case here, control reaches the default branch and returns "Ellipse".
                switch (lang)
                {
                    case (Languages.French): return "Ellipse";
                    case (Languages.Korean): return "타원";
                    case (Languages.Japanese): return "楕円";
                    case (Languages.Chinese): return "椭圆";
                    case (Languages.ChineseTrad): return "橢圓形";
                    case (Languages.Italian): return "Ellisse";
                    case (Languages.German): return "Ellipse";
                    case (Languages.Russian): return "Эллипс";
                    case (Languages.Spanish): return "Elipse";
                    case (Languages.Turkish): return "Elips";
                    case (Languages.Brazilian): return "Elipse";
                    case (Languages.Portuguese): return "Elipse";
                    case (Languages.Arabic): return "الشكل البيضاوي";
                    case (Languages.Georgian): return "ელიფსი";
                    case (Languages.Ukrainian): return "Еліпс";
                    case (Languages.Polish): return "Elipsa";
                    case (Languages.Danish): return "Ellipse";
                    case (Languages.Hungarian): return "Ellipszis";
                    case (Languages.Dutch): return "Ovaal";
                    case (Languages.Swedish): return "Ellips";
                    case (Languages.Czech): return "Elipsa";
                    case (Languages.Norwegian): return "Ellipse";
                    case (Languages.Vietnamese): return "Hình elip";
                    // English is the fallback for every language not listed. A new Languages
                    // member that gets no case here yields English text rather than an error.
                    default: return "Ellipse";
                }
            }
        }

        /// <summary>
        /// Notice sentence for a feature turned off by an administrator. This property only
        /// supplies the wording; nothing here checks whether any feature is disabled. Every variant
        /// already ends with its own sentence-final mark, such as "." or "。", so callers need not
        /// add punctuation.
        /// </summary>
        public static string ThisFeatureHasBeenDisabledByYourAdministrator
        {
            get
            {
                switch (lang)
                {
                    case (Languages.French): return "Cette fonctionnalité a été désactivée par votre administrateur.";
                    case (Languages.Korean): return "관리자가 이 기능을 비활성화했습니다.";
                    case (Languages.Japanese): return "この機能は管理者によって無効にされています。";
                    case (Languages.Chinese): return "您的管理员已禁用此功能。";
                    case (Languages.ChineseTrad): return "系統管理員已停用此功能。";
                    case (Languages.Italian): return "Questa funzione è stata disabilitata dall'amministratore.";
                    case (Languages.German): return "Diese Funktion wurde von Ihrem Administrator deaktiviert.";
                    case (Languages.Russian): return "Эта функция отключена вашим администратором.";
                    case (Languages.Spanish): return "Esta característica ha sido deshabilitada por su administrador.";
                    case (Languages.Turkish): return "Bu özellik yöneticiniz tarafından devre dışı bırakıldı.";
                    case (Languages.Brazilian): return "Este recurso foi desativado pelo seu administrador.";
                    case (Languages.Portuguese): return "Este recurso foi desativado pelo seu administrador.";
                    case (Languages.Arabic): return "تم تعطيل هذه الميزة من قبل المسؤول الخاص بك.";
                    case (Languages.Georgian): return "ეს ფუნქცია გამორთულია თქვენი ადმინისტრატორის მიერ.";
                    case (Languages.Ukrainian): return "Цю функцію вимкнув ваш адміністратор.";
                    case (Languages.Polish): return "Ta funkcja została wyłączona przez administratora.";
                    case (Languages.Danish): return "Denne funktion er blevet deaktiveret af din administrator.";
                    case (Languages.Hungarian): return "Ezt a funkciót a rendszergazda letiltotta.";
                    case (Languages.Dutch): return "Deze functie is uitgeschakeld door uw beheerder.";
                    case (Languages.Swedish): return "Den här funktionen har inaktiverats av administratören.";
                    case (Languages.Czech): return "Tato funkce byla zakázána vaším administrátorem.";
                    case (Languages.Norwegian): return "Denne funksjonen har blitt deaktivert av administratoren din.";
                    case (Languages.Vietnamese): return "Tính năng này đã bị quản trị viên vô hiệu hóa.";
                    default: return "This feature has been disabled by your administrator.";
                }
            }
        }

        /// <summary>
        /// Returns a composite format string, not finished text: callers must pass it to
        /// string.Format with one argument, which replaces {0}. For example, string.Format(value,
        /// "MyApp") in English gives "This feature is disabled because MyApp is managed by the
        /// Windows Store.". Every translation keeps exactly one {0}, but its position follows each
        /// language's grammar. It sits at the start of the Japanese and Turkish sentences and
        /// mid-sentence in French.
        /// </summary>
        public static string ThisFeatureIsDisabledBecause0IsManagedByTheWindowsStore
        {
            get
            {
                switch (lang)
                {
                    // Any added or edited translation must keep the {0} placeholder and must write
                    // a literal brace as {{ or }}, otherwise string.Format throws FormatException.
                    case (Languages.French): return "Cette fonctionnalité est désactivée car {0} est géré par le Windows Store.";
                    case (Languages.Korean): return "Windows Store에서 {0}을(를) 관리하므로 이 기능이 비활성화되었습니다.";
                    case (Languages.Japanese): return "{0} は Windows ストアによって管理されているため、この機能は無効になっています。";
                    case (Languages.Chinese): return "此功能已禁用，因为 {0} 由 Windows 应用商店管理。";
                    case (Languages.ChineseTrad): return "此功能已停用，因為 {0} 由 Windows 市集管理。";
                    case (Languages.Italian): return "Questa funzione è disabilitata perché {0} è gestita da Windows Store.";
                    case (Languages.German): return "Diese Funktion ist deaktiviert, da {0} vom Windows Store verwaltet wird.";
                    case (Languages.Russian): return "Эта функция отключена, так как {0} управляется Магазином Windows.";
                    case (Languages.Spanish): return "Esta función está deshabilitada porque {0} está administrado por la Tienda Windows.";
                    case (Languages.Turkish): return "{0}, Windows Mağazası tarafından yönetildiği için bu özellik devre dışı bırakıldı.";
                    case (Languages.Brazilian): return "Este recurso está desabilitado porque {0} é gerenciado pela Windows Store.";
                    case (Languages.Portuguese): return "Este recurso está desabilitado porque {0} é gerenciado pela Windows Store.";
                    case (Languages.Arabic): return "تم تعطيل هذه الميزة لأن متجر Windows يدير {0}.";
                    case (Languages.Georgian): return "ეს ფუნქცია გამორთულია, რადგან {0} იმართება Windows Store-ის მიერ.";
                    case (Languages.Ukrainian): return "Цю функцію вимкнено, оскільки {0} керується Магазином Windows.";
                    case (Languages.Polish): return "Ta funkcja jest wyłączona, ponieważ {0} jest zarządzany przez Sklep Windows.";
                    case (Languages.Danish): return "Denne funktion er deaktiveret, fordi {0} administreres af Windows Store.";
                    case (Languages.Hungarian): return "Ez a funkció le van tiltva, mert a(z) {0} webhelyet a Windows Áruház kezeli.";
                    case (Languages.Dutch): return "Deze functie is uitgeschakeld omdat {0} wordt beheerd door de Windows Store.";
                    case (Languages.Swedish): return "Den här funktionen är inaktiverad eftersom {0} hanteras av Windows Store.";
                    case (Languages.Czech): return "Tato funkce je zakázána, protože {0} je spravováno obchodem Windows Store.";
                    case (Languages.Norwegian): return "Denne funksjonen er deaktivert fordi {0} administreres av Windows Store.";
                    case (Languages.Vietnamese): return "Tính năng này bị vô hiệu hóa vì {0} được Windows Store quản lý.";
                    // Formatting this with no arguments throws FormatException, because {0} refers
                    // to an argument that is absent. Extra arguments are ignored. Showing it
                    // without formatting displays the literal {0}.
                    default: return "This feature is disabled because {0} is managed by the Windows Store.";
                }

            }
        }

        #endregion

        #region Note Panel

        /// <summary>
        /// Field label for an issue's team. In the English "Tea&amp;m:", the ampersand marks the
        /// next character as the keyboard access key when a Windows Forms control shows the text
        /// with mnemonics enabled. The ampersand itself is not drawn and "m" is underlined. Entries
        /// without an ampersand show no access key.
        /// </summary>
        public static string Team
        {
            get
            {
                switch (lang)
                {
                    case (Languages.French): return "Équipe :";
                    case (Languages.Korean): return "팀(&M):";
                    case (Languages.Japanese): return "チーム：";
                    case (Languages.Chinese): return "团队：";
                    // The Korean and Traditional Chinese entries append the Latin key letter in
                    // parentheses, "(&M)". This keeps the same Alt+M keystroke as English for a
                    // label that has no Latin letters of its own.
                    case (Languages.ChineseTrad): return "小組(&M):";
                    case (Languages.Italian): return "Squadra:";
                    case (Languages.German): return "Team:";
                    case (Languages.Russian): return "Команда:";
                    case (Languages.Spanish): return "Equipo:";
                    case (Languages.Turkish): return "Takım:";
                    case (Languages.Brazilian): return "Equipe:";
                    case (Languages.Portuguese): return "Equipe:";
                    case (Languages.Arabic): return "فريق:";
                    case (Languages.Georgian): return "ჩაი და მ:";
                    case (Languages.Ukrainian): return "Команда і м.:";
                    case (Languages.Polish): return "Zespół:";
                    case (Languages.Danish): return "Hold:";
                    case (Languages.Hungarian): return "Csapat:";
                    case (Languages.Dutch): return "Team:";
                    case (Languages.Swedish): return "Tea&m:";
                    case (Languages.Czech): return "Tým:";
                    case (Languages.Norwegian): return "Team:";
                    case (Languages.Vietnamese): return "Nhó&m:";
                    // The default carries the access key inside the word. A control that does not
                    // treat & as a mnemonic marker, such as a WPF label, which uses an underscore
                    // instead, would draw the ampersand literally.
                    default: return "Tea&m:";
                }
            }
        }

        /// <summary>
        /// Field label for the person an issue is assigned to. English uses &amp;A, so Alt+A
        /// reaches it. The parenthesised "(&amp;A)" in the Korean, Chinese, Traditional Chinese and
        /// Vietnamese entries keeps that same letter. Other translations put the ampersand before
        /// their own first letter, so the access key differs per language: for example, Alt+B in
        /// German, Alt+C in Spanish and Dutch, and Alt+M in Danish and Norwegian.
        /// </summary>
        public static string Assignee
        {
            get
            {
                switch (lang)
                {
                    // The French entries in this region keep a space before the colon, as French
                    // typography writes it. Code that strips a trailing colon should therefore not
                    // assume the colon directly follows the word.
                    case (Languages.French): return "&Assignation :";
                    case (Languages.Korean): return "담당자(&A):";
                    case (Languages.Japanese): return "&担当者:";
                    case (Languages.Chinese): return "受让人(&A)：";
                    case (Languages.ChineseTrad): return "負責人(&A):";
                    case (Languages.Italian): return "& Assegnatario:";
                    case (Languages.German): return "&Bevollmächtigter:";
                    case (Languages.Russian): return "&Уполномоченный:";
                    case (Languages.Spanish): return "&Cesionario:";
                    case (Languages.Turkish): return "&Atanan:";
                    case (Languages.Brazilian): return "&Responsável:";
                    case (Languages.Portuguese): return "&Responsável:";
                    case (Languages.Arabic): return "& الوكيل:";
                    case (Languages.Georgian): return "&დავალებული:";
                    case (Languages.Ukrainian): return "&Правонаступник:";
                    case (Languages.Polish): return "&Właściciel:";
                    case (Languages.Danish): return "&modtager:";
                    case (Languages.Hungarian): return "&Engedményes:";
                    case (Languages.Dutch): return "&Cessionaris:";
                    case (Languages.Swedish): return "&Tilldelad:";
                    case (Languages.Czech): return "&Příjemce:";
                    case (Languages.Norwegian): return "&mottaker:";
                    case (Languages.Vietnamese): return "Người phụ trách (&A):";
                    // The English default "&Assignee:" gives Alt+A. Any language that falls
                    // through to it gets the same key.
                    default: return "&Assignee:";
                }
            }
        }

        /// <summary>
        /// Field label for an issue's labels, with L as the English access key. Korean, Traditional
        /// Chinese and Vietnamese keep L as "(&amp;L)". Most European entries mark their own first
        /// letter instead, such as Alt+E for the Italian "&amp;Etichette:" and the German
        /// "&amp;Etiketten:".
        /// </summary>
        public static string Labels
        {
            get
            {
                switch (lang)
                {
                    case (Languages.French): return "&Étiquettes :";
                    case (Languages.Korean): return "레이블(&L):";
                    case (Languages.Japanese): return "ラベル:";
                    case (Languages.Chinese): return "＆标签：";
                    case (Languages.ChineseTrad): return "標籤(&L):";
                    case (Languages.Italian): return "&Etichette:";
                    case (Languages.German): return "&Etiketten:";
                    case (Languages.Russian): return "&Ярлыки:";
                    case (Languages.Spanish): return "&Etiquetas:";
                    case (Languages.Turkish): return "&Etiketler:";
                    case (Languages.Brazilian): return "&Rótulos:";
                    case (Languages.Portuguese): return "&Rótulos:";
                    case (Languages.Arabic): return "&ملصقات:";
                    case (Languages.Georgian): return "&ლეიბლები:";
                    case (Languages.Ukrainian): return "&Мітки:";
                    case (Languages.Polish): return "&Etykiety:";
                    case (Languages.Danish): return "&Etiketter:";
                    case (Languages.Hungarian): return "&Címkék:";
                    case (Languages.Dutch): return "&Labels:";
                    case (Languages.Swedish): return "&Etiketter:";
                    case (Languages.Czech): return "&Štítky:";
                    case (Languages.Norwegian): return "&Etiketter:";
                    case (Languages.Vietnamese): return "Nhãn (&L):";
                    // The default "&Labels:" underlines L. Together with the Team and Assignee
                    // defaults, the English keys are M, A and L, so the three English labels do
                    // not share a key.
                    default: return "&Labels:";
                }
            }
        }
        #endregion

        #region Time

        /// <summary>
        /// Time labels: five plain strings with no placeholders or access keys, so they need no
        /// string.Format call and no mnemonic handling. This one names the choice without a time
        /// limit, set beside the fixed spans in the properties that follow.
        /// </summary>
        public static string Unlimited
        {
            get
            {
                switch (lang)
                {
                    case (Languages.French): return "Illimité";
                    case (Languages.Korean): return "무제한";
                    case (Languages.Japanese): return "無制限";
                    case (Languages.Chinese): return "无限";
                    case (Languages.ChineseTrad): return "無限制";
                    case (Languages.Italian): return "Illimitato";
                    case (Languages.German): return "Unbegrenzt";
                    case (Languages.Russian): return "Неограниченный";
                    case (Languages.Spanish): return "Ilimitado";
                    case (Languages.Turkish): return "Sınırsız";
                    case (Languages.Brazilian): return "Ilimitado";
                    case (Languages.Portuguese): return "Ilimitado";
                    case (Languages.Arabic): return "غير محدود";
                    case (Languages.Georgian): return "შეუზღუდავი";
                    case (Languages.Ukrainian): return "Необмежений";
                    case (Languages.Polish): return "Nieograniczony";
                    case (Languages.Danish): return "Ubegrænset";
                    case (Languages.Hungarian): return "Korlátlan";
                    case (Languages.Dutch): return "Onbeperkt";
                    case (Languages.Swedish): return "Obegränsad";
                    case (Languages.Czech): return "Neomezený";
                    case (Languages.Norwegian): return "Ubegrenset";
                    case (Languages.Vietnamese): return "Không giới hạn";
                    default: return "Unlimited";
                }
            }
        }

        /// <summary>
        /// Label for a span of one day. Each getter returns a literal and computes no duration, so
        /// the text carries no number a caller could parse back into a span.
        /// </summary>
        public static string OneDay
        {
            get
            {
                switch (lang)
                {
                    case (Languages.French): return "Un jour";
                    case (Languages.Korean): return "하루";
                    case (Languages.Japanese): return "いつか";
                    case (Languages.Chinese): return "一天";
                    case (Languages.ChineseTrad): return "一天";
                    case (Languages.Italian): return "Un giorno";
                    case (Languages.German): return "Eines Tages";
                    case (Languages.Russian): return "Один день";
                    case (Languages.Spanish): return "Un día";
                    case (Languages.Turkish): return "Bir gün";
                    case (Languages.Brazilian): return "Um dia";
                    case (Languages.Portuguese): return "Um dia";
                    case (Languages.Arabic): return "يوم واحد";
                    case (Languages.Georgian): return "ერთ დღეს";
                    case (Languages.Ukrainian): return "Одного дня";
                    case (Languages.Polish): return "Jeden dzień";
                    case (Languages.Danish): return "En dag";
                    case (Languages.Hungarian): return "Egy nap";
                    case (Languages.Dutch): return "Op een dag";
                    case (Languages.Swedish): return "En dag";
                    case (Languages.Czech): return "Jednoho dne";
                    case (Languages.Norwegian): return "En dag";
                    case (Languages.Vietnamese): return "Một ngày";
                    default: return "One day";
                }
            }
        }

        /// <summary>
        /// Label for a seven-day span. Entries differ in form: the Polish "1 tydzień" uses a digit
        /// while most others spell out the number. Code that needs to tell the choices apart should
        /// rely on which property produced the text, not on the text itself.
        /// </summary>
        public static string OneWeek
        {
            get
            {
                switch (lang)
                {
                    case (Languages.French): return "Une semaine";
                    case (Languages.Korean): return "일주일";
                    case (Languages.Japanese): return "一週間";
                    case (Languages.Chinese): return "一周";
                    case (Languages.ChineseTrad): return "一週";
                    case (Languages.Italian): return "Una settimana";
                    case (Languages.German): return "Eine Woche";
                    case (Languages.Russian): return "Одна неделя";
                    case (Languages.Spanish): return "Una semana";
                    case (Languages.Turkish): return "Bir hafta";
                    case (Languages.Brazilian): return "Uma semana";
                    case (Languages.Portuguese): return "Uma semana";
                    case (Languages.Arabic): return "اسبوع واحد";
                    case (Languages.Georgian): return "Ერთი კვირა";
                    case (Languages.Ukrainian): return "Один тиждень";
                    case (Languages.Polish): return "1 tydzień";
                    case (Languages.Danish): return "En uge";
                    case (Languages.Hungarian): return "Egy hét";
                    case (Languages.Dutch): return "Een week";
                    case (Languages.Swedish): return "En vecka";
                    case (Languages.Czech): return "Týden";
                    case (Languages.Norwegian): return "En uke";
                    case (Languages.Vietnamese): return "Một tuần";
                    default: return "One week";
                }
            }
        }

        /// <summary>
        /// Label for a one-month span. Identical wording across languages is duplicated in each
        /// case rather than shared. Brazilian and Portuguese both return "Um mês", and changing one
        /// case leaves the other as it is.
        /// </summary>
        public static string OneMonth
        {
            get
            {
                switch (lang)
                {
                    case (Languages.French): return "Un mois";
                    case (Languages.Korean): return "한 달";
                    case (Languages.Japanese): return "一か月";
                    case (Languages.Chinese): return "一个月";
                    case (Languages.ChineseTrad): return "一個月";
                    case (Languages.Italian): return "Un mese";
                    case (Languages.German): return "Ein Monat";
                    case (Languages.Russian): return "Один месяц";
                    case (Languages.Spanish): return "Un mes";
                    case (Languages.Turkish): return "Bir ay";
                    case (Languages.Brazilian): return "Um mês";
                    case (Languages.Portuguese): return "Um mês";
                    case (Languages.Arabic): return "شهر واحد";
                    case (Languages.Georgian): return "Ერთი თვე";
                    case (Languages.Ukrainian): return "Один місяць";
                    case (Languages.Polish): return "Jeden miesiąc";
                    case (Languages.Danish): return "En måned";
                    case (Languages.Hungarian): return "Egy hónap";
                    case (Languages.Dutch): return "Een maand";
                    case (Languages.Swedish): return "En månad";
                    case (Languages.Czech): return "Jeden měsíc";
                    case (Languages.Norwegian): return "En måned";
                    case (Languages.Vietnamese): return "Một tháng";
                    default: return "One month";
                }
            }
        }

        /// <summary>
        /// Label for a one-year span, the longest fixed span among these time properties. As
        /// elsewhere, the result depends only on the language cached in lang.
        /// </summary>
        public static string OneYear
        {
            get
            {
                switch (lang)
                {
                    case (Languages.French): return "Un ans";
                    case (Languages.Korean): return "일 년";
                    case (Languages.Japanese): return "1年";
                    case (Languages.Chinese): return "一年";
                    case (Languages.ChineseTrad): return "一年";
                    case (Languages.Italian): return "Un anno";
                    case (Languages.German): return "Ein Jahr";
                    case (Languages.Russian): return "Один год";
                    case (Languages.Spanish): return "Un año";
                    case (Languages.Turkish): return "Bir yıl";
                    case (Languages.Brazilian): return "Um ano";
                    case (Languages.Portuguese): return "Um ano";
                    case (Languages.Arabic): return "سنة واحدة";
                    case (Languages.Georgian): return "Ერთი წელი";
                    case (Languages.Ukrainian): return "Один рік";
                    case (Languages.Polish): return "Jeden rok";
                    case (Languages.Danish): return "Et år";
                    case (Languages.Hungarian): return "Egy év";
                    case (Languages.Dutch): return "Een jaar";
                    case (Languages.Swedish): return "Ett år";
                    case (Languages.Czech): return "Jeden rok";
                    case (Languages.Norwegian): return "Ett år";
                    case (Languages.Vietnamese): return "Một năm";
                    // Each property falls back to English on its own. A language given cases in
                    // only some properties would therefore show a mix of its own text and English
                    // across these labels.
                    default: return "One year";
                }
            }
        }
        #endregion
        #endregion
    }
}
