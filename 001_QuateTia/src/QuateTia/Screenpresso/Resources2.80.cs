/*
 * Supplies short user-facing texts in twenty-three listed languages, with English as the fallback.
 * The language is chosen again each time a property is read. Every public property is a read-only
 * getter that switches on the shared lang field and returns the literal for the matching Languages
 * member. A value with no case falls through to the English return after the switch. No other
 * state is kept and nothing is cached, so no call order is required. Some texts carry markup the
 * caller must handle: a {0} format placeholder in one string, and '&' characters in three labels
 * that are returned unchanged.
 */
namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Being static, the class has no instances, and its strings are read as Resources2.Name. Every
    /// property has the same layout: one switch with the same twenty-three cases in the same order,
    /// then an English return. A new string should copy that layout so that every language still
    /// gets a value.
    /// </summary>
    public static class Resources2
    {
        /// <summary>
        /// Every getter reads this field at the moment of access and never stores the result, so a
        /// change to it affects the next read of any property. Because it is a Languages enum, any
        /// value without a case falls to the English text after the switch. This includes an
        /// out-of-range integer cast to the enum.
        /// </summary>
        private static Languages lang;

        public static string Elipse
        {
            get
            {
                // Each case returns at once, so no break is needed and control cannot reach the
                // next label. Duplicate case labels would not compile, so each member listed here
                // has its own underlying value, and the order of cases does not change which text
                // is chosen.
                switch (lang)
                {
                    case Languages.Spanish: return "Elipse";
                    case Languages.Chinese: return "椭圆";
                    case Languages.ChineseTrad: return "橢圓形";
                    case Languages.German: return "Ellipse";
                    case Languages.Turkish: return "Elips";
                    case Languages.Georgian: return "ელიფსი";
                    case Languages.Russian: return "Эллипс";
                    case Languages.Portuguese: return "Elipse";
                    // Portuguese and Brazilian return identical text in every property of this
                    // class. They are still separate cases, so either can be changed without
                    // touching the other, but an edit meant for both must be made twice.
                    case Languages.Brazilian: return "Elipse";
                    case Languages.Japanese: return "楕円";
                    case Languages.Arabic: return "الشكل البيضاوي";
                    case Languages.Italian: return "Ellisse";
                    case Languages.Ukrainian: return "Еліпс";
                    case Languages.Polish: return "Elipsa";
                    case Languages.Danish: return "Ellipse";
                    case Languages.Hungarian: return "Ellipszis";
                    case Languages.Dutch: return "Ovaal";
                    case Languages.Swedish: return "Ellips";
                    case Languages.Czech: return "Elipsa";
                    case Languages.Norwegian: return "Ellipse";
                    case Languages.Vietnamese: return "Hình elip";
                    case Languages.Korean: return "타원";
                    case Languages.French: return "Ellipse";
                }
                // Reached when lang matches none of the cases above. For example, if lang held a
                // member with no case here, this getter would return "Ellipse".
                return "Ellipse";
            }
        }
        /// <summary>
        /// Every variant is a complete sentence that ends in a period, or the full-width 。 for
        /// Chinese and Japanese. A caller can therefore show it as a finished message without
        /// adding punctuation.
        /// </summary>
        public static string ThisFeatureHasBeenDisabledByYourAdministrator
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Esta característica ha sido deshabilitada por su administrador.";
                    case Languages.Chinese: return "您的管理员已禁用此功能。";
                    case Languages.ChineseTrad: return "系統管理員已停用此功能。";
                    case Languages.German: return "Diese Funktion wurde von Ihrem Administrator deaktiviert.";
                    case Languages.Turkish: return "Bu özellik yöneticiniz tarafından devre dışı bırakıldı.";
                    case Languages.Georgian: return "ეს ფუნქცია გამორთულია თქვენი ადმინისტრატორის მიერ.";
                    case Languages.Russian: return "Эта функция отключена вашим администратором.";
                    case Languages.Portuguese: return "Este recurso foi desativado pelo seu administrador.";
                    case Languages.Brazilian: return "Este recurso foi desativado pelo seu administrador.";
                    case Languages.Japanese: return "この機能は管理者によって無効にされています。";
                    case Languages.Arabic: return "تم تعطيل هذه الميزة من قبل المسؤول الخاص بك.";
                    case Languages.Italian: return "Questa funzione è stata disabilitata dall'amministratore.";
                    case Languages.Ukrainian: return "Цю функцію вимкнув ваш адміністратор.";
                    case Languages.Polish: return "Ta funkcja została wyłączona przez administratora.";
                    case Languages.Danish: return "Denne funktion er blevet deaktiveret af din administrator.";
                    case Languages.Hungarian: return "Ezt a funkciót a rendszergazda letiltotta.";
                    case Languages.Dutch: return "Deze functie is uitgeschakeld door uw beheerder.";
                    case Languages.Swedish: return "Den här funktionen har inaktiverats av administratören.";
                    case Languages.Czech: return "Tato funkce byla zakázána vaším administrátorem.";
                    case Languages.Norwegian: return "Denne funksjonen har blitt deaktivert av administratoren din.";
                    case Languages.Vietnamese: return "Tính năng này đã bị quản trị viên vô hiệu hóa.";
                    case Languages.Korean: return "관리자가 이 기능을 비활성화했습니다.";
                    case Languages.French: return "Cette fonctionnalité a été désactivée par votre administrateur.";
                }

                // This English sentence is the text for every lang value not listed above. Its
                // wording is independent of the translations, so changing it does not update them.
                return "This feature has been disabled by your administrator.";
            }
        }


        /// <summary>
        /// This is a template, not finished text. Every variant, including the English fallback,
        /// has exactly one {0} placeholder. Its position varies: it opens the Turkish and Japanese
        /// sentences and closes the Arabic one. The returned string still holds the literal braces,
        /// so it must pass through string.Format or an equivalent with one argument before display.
        /// No variant has any other brace, which keeps that formatting call from throwing a
        /// FormatException. Any literal brace added later would need to be doubled.
        /// </summary>
        public static string ThisFeatureIsDisabledBecause0IsManagedByTheWindowsStore
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Esta función está deshabilitada porque {0} está administrado por la Tienda Windows.";
                    case Languages.Chinese: return "此功能已禁用，因为 {0} 由 Windows 应用商店管理。";
                    case Languages.ChineseTrad: return "此功能已停用，因為 {0} 由 Windows 市集管理。";
                    case Languages.German: return "Diese Funktion ist deaktiviert, da {0} vom Windows Store verwaltet wird.";
                    case Languages.Turkish: return "{0}, Windows Mağazası tarafından yönetildiği için bu özellik devre dışı bırakıldı.";
                    case Languages.Georgian: return "ეს ფუნქცია გამორთულია, რადგან {0} იმართება Windows Store-ის მიერ.";
                    case Languages.Russian: return "Эта функция отключена, так как {0} управляется Магазином Windows.";
                    case Languages.Portuguese: return "Este recurso está desabilitado porque {0} é gerenciado pela Windows Store.";
                    case Languages.Brazilian: return "Este recurso está desabilitado porque {0} é gerenciado pela Windows Store.";
                    case Languages.Japanese: return "{0} は Windows ストアによって管理されているため、この機能は無効になっています。";
                    case Languages.Arabic: return "تم تعطيل هذه الميزة لأن متجر Windows يدير {0}.";
                    case Languages.Italian: return "Questa funzione è disabilitata perché {0} è gestita da Windows Store.";
                    case Languages.Ukrainian: return "Цю функцію вимкнено, оскільки {0} керується Магазином Windows.";
                    case Languages.Polish: return "Ta funkcja jest wyłączona, ponieważ {0} jest zarządzany przez Sklep Windows.";
                    case Languages.Danish: return "Denne funktion er deaktiveret, fordi {0} administreres af Windows Store.";
                    case Languages.Hungarian: return "Ez a funkció le van tiltva, mert a(z) {0} webhelyet a Windows Áruház kezeli.";
                    case Languages.Dutch: return "Deze functie is uitgeschakeld omdat {0} wordt beheerd door de Windows Store.";
                    case Languages.Swedish: return "Den här funktionen är inaktiverad eftersom {0} hanteras av Windows Store.";
                    case Languages.Czech: return "Tato funkce je zakázána, protože {0} je spravováno obchodem Windows Store.";
                    case Languages.Norwegian: return "Denne funksjonen er deaktivert fordi {0} administreres av Windows Store.";
                    case Languages.Vietnamese: return "Tính năng này bị vô hiệu hóa vì {0} được Windows Store quản lý.";
                    case Languages.Korean: return "Windows Store에서 {0}을(를) 관리하므로 이 기능이 비활성화되었습니다.";
                    case Languages.French: return "Cette fonctionnalité est désactivée car {0} est géré par le Windows Store.";
                }

                // Worked case:
                // string.Format(Resources2.ThisFeatureIsDisabledBecause0IsManagedByTheWindowsStore,
                // "App") on this fallback gives "This feature is disabled because App is managed
                // by the Windows Store.". Formatting with no argument throws a FormatException,
                // because index 0 has no value.
                return "This feature is disabled because {0} is managed by the Windows Store.";
            }
        }

        /// <summary>
        /// Each variant is a label ending in a colon. Chinese and Japanese use the full-width
        /// colon, and French puts a space before it. Only some variants contain '&amp;': the
        /// English fallback and Swedish mark the m inside the word, Vietnamese does the same, and
        /// Traditional Chinese and Korean append (&amp;M). The rest have none. The '&amp;' is
        /// returned as plain text, and whatever displays the string decides what it means.
        /// </summary>
        public static string Team
        {
            get
            {
                switch (lang)
                {
                    // These literals are compared with nothing else in this class. Editing one
                    // changes only what is returned for that language.
                    case Languages.Spanish: return "Equipo:";
                    case Languages.Chinese: return "团队：";
                    case Languages.ChineseTrad: return "小組(&M):";
                    case Languages.German: return "Team:";
                    case Languages.Turkish: return "Takım:";
                    case Languages.Georgian: return "ჩაი და მ:";
                    case Languages.Russian: return "Команда:";
                    case Languages.Portuguese: return "Equipe:";
                    case Languages.Brazilian: return "Equipe:";
                    case Languages.Japanese: return "チーム：";
                    case Languages.Arabic: return "فريق:";
                    case Languages.Italian: return "Squadra:";
                    case Languages.Ukrainian: return "Команда і м.:";
                    case Languages.Polish: return "Zespół:";
                    case Languages.Danish: return "Hold:";
                    case Languages.Hungarian: return "Csapat:";
                    case Languages.Dutch: return "Team:";
                    case Languages.Swedish: return "Tea&m:";
                    case Languages.Czech: return "Tým:";
                    case Languages.Norwegian: return "Team:";
                    case Languages.Vietnamese: return "Nhó&m:";
                    case Languages.Korean: return "팀(&M):";
                    case Languages.French: return "Équipe :";
                }
                return "Tea&m:";
            }
        }
        /// <summary>
        /// Every variant contains exactly one '&amp;'. Most put it at the very start, before the
        /// first letter or, in Arabic and Italian, before a space. Chinese, Traditional Chinese,
        /// Vietnamese and Korean instead append (&amp;A) after the native word, so the ampersand is
        /// followed by a Latin letter.
        /// </summary>
        public static string Assignee
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Cesionario:";
                    case Languages.Chinese: return "受让人(&A)：";
                    case Languages.ChineseTrad: return "負責人(&A):";
                    case Languages.German: return "&Bevollmächtigter:";
                    case Languages.Turkish: return "&Atanan:";
                    case Languages.Georgian: return "&დავალებული:";
                    case Languages.Russian: return "&Уполномоченный:";
                    case Languages.Portuguese: return "&Responsável:";
                    case Languages.Brazilian: return "&Responsável:";
                    case Languages.Japanese: return "&担当者:";
                    case Languages.Arabic: return "& الوكيل:";
                    case Languages.Italian: return "& Assegnatario:";
                    case Languages.Ukrainian: return "&Правонаступник:";
                    case Languages.Polish: return "&Właściciel:";
                    case Languages.Danish: return "&modtager:";
                    case Languages.Hungarian: return "&Engedményes:";
                    case Languages.Dutch: return "&Cessionaris:";
                    case Languages.Swedish: return "&Tilldelad:";
                    case Languages.Czech: return "&Příjemce:";
                    case Languages.Norwegian: return "&mottaker:";
                    case Languages.Vietnamese: return "Người phụ trách (&A):";
                    case Languages.Korean: return "담당자(&A):";
                    case Languages.French: return "&Assignation :";
                }
                // The English fallback marks the A of Assignee. The Danish and Norwegian variants
                // put the ampersand before a lowercase word.
                return "&Assignee:";
            }
        }

        /// <summary>
        /// This follows the same pattern as Assignee: most variants start with '&amp;'. Traditional
        /// Chinese, Vietnamese and Korean append (&amp;L) instead. Two texts differ from the rest.
        /// Simplified Chinese starts with the full-width form of the ampersand, a different
        /// character from '&amp;'. Japanese has no ampersand at all.
        /// </summary>
        public static string Labels
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Etiquetas:";
                    case Languages.Chinese: return "＆标签：";
                    case Languages.ChineseTrad: return "標籤(&L):";
                    case Languages.German: return "&Etiketten:";
                    case Languages.Turkish: return "&Etiketler:";
                    case Languages.Georgian: return "&ლეიბლები:";
                    case Languages.Russian: return "&Ярлыки:";
                    case Languages.Portuguese: return "&Rótulos:";
                    case Languages.Brazilian: return "&Rótulos:";
                    case Languages.Japanese: return "ラベル:";
                    case Languages.Arabic: return "&ملصقات:";
                    case Languages.Italian: return "&Etichette:";
                    case Languages.Ukrainian: return "&Мітки:";
                    case Languages.Polish: return "&Etykiety:";
                    case Languages.Danish: return "&Etiketter:";
                    case Languages.Hungarian: return "&Címkék:";
                    case Languages.Dutch: return "&Labels:";
                    case Languages.Swedish: return "&Etiketter:";
                    case Languages.Czech: return "&Štítky:";
                    case Languages.Norwegian: return "&Etiketter:";
                    case Languages.Vietnamese: return "Nhãn (&L):";
                    case Languages.Korean: return "레이블(&L):";
                    case Languages.French: return "&Étiquettes :";
                }
                // Returned for any lang value not matched above. Like the other labels, it ends in
                // a colon and keeps its '&' for the displaying code.
                return "&Labels:";
            }
        }

        /// <summary>
        /// Every variant is a bare word or short phrase with no colon, ampersand or placeholder.
        /// The result can be shown alone or joined to other text without further handling.
        /// </summary>
        public static string Unlimited
        {
            get
            {
                switch (lang)
                {
                    // As in every property, Portuguese and Brazilian below share a value, here
                    // "Ilimitado". Spanish uses the same spelling too, so all three would need
                    // separate edits.
                    case Languages.Spanish: return "Ilimitado";
                    case Languages.Chinese: return "无限";
                    case Languages.ChineseTrad: return "無限制";
                    case Languages.German: return "Unbegrenzt";
                    case Languages.Turkish: return "Sınırsız";
                    case Languages.Georgian: return "შეუზღუდავი";
                    case Languages.Russian: return "Неограниченный";
                    case Languages.Portuguese: return "Ilimitado";
                    case Languages.Brazilian: return "Ilimitado";
                    case Languages.Japanese: return "無制限";
                    case Languages.Arabic: return "غير محدود";
                    case Languages.Italian: return "Illimitato";
                    case Languages.Ukrainian: return "Необмежений";
                    case Languages.Polish: return "Nieograniczony";
                    case Languages.Danish: return "Ubegrænset";
                    case Languages.Hungarian: return "Korlátlan";
                    case Languages.Dutch: return "Onbeperkt";
                    case Languages.Swedish: return "Obegränsad";
                    case Languages.Czech: return "Neomezený";
                    case Languages.Norwegian: return "Ubegrenset";
                    case Languages.Vietnamese: return "Không giới hạn";
                    case Languages.Korean: return "무제한";
                    case Languages.French: return "Illimité";
                }
                // The English fallback is the text used for every language value not listed above.
                return "Unlimited";
            }
        }

        /// <summary>
        /// OneDay, OneWeek, OneMonth and OneYear are four separate getters with the same layout.
        /// Nothing in this class links any of them to a number of days or to one another. Code that
        /// maps a chosen label to a length of time has to keep that mapping itself.
        /// </summary>
        public static string OneDay
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Un día";
                    case Languages.Chinese: return "一天";
                    case Languages.ChineseTrad: return "一天";
                    case Languages.German: return "Eines Tages";
                    case Languages.Turkish: return "Bir gün";
                    case Languages.Georgian: return "ერთ დღეს";
                    case Languages.Russian: return "Один день";
                    case Languages.Portuguese: return "Um dia";
                    case Languages.Brazilian: return "Um dia";
                    case Languages.Japanese: return "いつか";
                    case Languages.Arabic: return "يوم واحد";
                    case Languages.Italian: return "Un giorno";
                    case Languages.Ukrainian: return "Одного дня";
                    case Languages.Polish: return "Jeden dzień";
                    case Languages.Danish: return "En dag";
                    case Languages.Hungarian: return "Egy nap";
                    case Languages.Dutch: return "Op een dag";
                    case Languages.Swedish: return "En dag";
                    case Languages.Czech: return "Jednoho dne";
                    case Languages.Norwegian: return "En dag";
                    case Languages.Vietnamese: return "Một ngày";
                    case Languages.Korean: return "하루";
                    case Languages.French: return "Un jour";
                }
                // For a lang value with no case above, this is the phrase returned.
                return "One day";
            }
        }

        /// <summary>
        /// Most variants spell the quantity as a word. The Polish text uses the digit 1, and the
        /// Czech text has no number word at all.
        /// </summary>
        public static string OneWeek
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Una semana";
                    case Languages.Chinese: return "一周";
                    case Languages.ChineseTrad: return "一週";
                    case Languages.German: return "Eine Woche";
                    case Languages.Turkish: return "Bir hafta";
                    case Languages.Georgian: return "Ერთი კვირა";
                    case Languages.Russian: return "Одна неделя";
                    case Languages.Portuguese: return "Uma semana";
                    case Languages.Brazilian: return "Uma semana";
                    case Languages.Japanese: return "一週間";
                    case Languages.Arabic: return "اسبوع واحد";
                    case Languages.Italian: return "Una settimana";
                    case Languages.Ukrainian: return "Один тиждень";
                    case Languages.Polish: return "1 tydzień";
                    case Languages.Danish: return "En uge";
                    case Languages.Hungarian: return "Egy hét";
                    case Languages.Dutch: return "Een week";
                    case Languages.Swedish: return "En vecka";
                    case Languages.Czech: return "Týden";
                    case Languages.Norwegian: return "En uke";
                    case Languages.Vietnamese: return "Một tuần";
                    case Languages.Korean: return "일주일";
                    case Languages.French: return "Une semaine";
                }
                // Returned when lang has no case above, like the English fallback in every other
                // property.
                return "One week";
            }
        }

        /// <summary>
        /// This has the same case list and order as OneWeek. Of the four duration getters, it is
        /// the only one where no variant writes the quantity as a digit.
        /// </summary>
        public static string OneMonth
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Un mes";
                    case Languages.Chinese: return "一个月";
                    case Languages.ChineseTrad: return "一個月";
                    case Languages.German: return "Ein Monat";
                    case Languages.Turkish: return "Bir ay";
                    case Languages.Georgian: return "Ერთი თვე";
                    case Languages.Russian: return "Один месяц";
                    case Languages.Portuguese: return "Um mês";
                    case Languages.Brazilian: return "Um mês";
                    case Languages.Japanese: return "一か月";
                    case Languages.Arabic: return "شهر واحد";
                    case Languages.Italian: return "Un mese";
                    case Languages.Ukrainian: return "Один місяць";
                    case Languages.Polish: return "Jeden miesiąc";
                    case Languages.Danish: return "En måned";
                    case Languages.Hungarian: return "Egy hónap";
                    case Languages.Dutch: return "Een maand";
                    case Languages.Swedish: return "En månad";
                    case Languages.Czech: return "Jeden měsíc";
                    case Languages.Norwegian: return "En måned";
                    case Languages.Vietnamese: return "Một tháng";
                    case Languages.Korean: return "한 달";
                    case Languages.French: return "Un mois";
                }
                // Returned for any lang value the switch does not list.
                return "One month";
            }
        }

        /// <summary>
        /// Most variants spell out one. The Japanese text uses the digit 1 followed by the year
        /// character.
        /// </summary>
        public static string OneYear
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Un año";
                    case Languages.Chinese: return "一年";
                    case Languages.ChineseTrad: return "一年";
                    case Languages.German: return "Ein Jahr";
                    case Languages.Turkish: return "Bir yıl";
                    case Languages.Georgian: return "Ერთი წელი";
                    case Languages.Russian: return "Один год";
                    case Languages.Portuguese: return "Um ano";
                    case Languages.Brazilian: return "Um ano";
                    case Languages.Japanese: return "1年";
                    case Languages.Arabic: return "سنة واحدة";
                    case Languages.Italian: return "Un anno";
                    case Languages.Ukrainian: return "Один рік";
                    case Languages.Polish: return "Jeden rok";
                    case Languages.Danish: return "Et år";
                    case Languages.Hungarian: return "Egy év";
                    case Languages.Dutch: return "Een jaar";
                    case Languages.Swedish: return "Ett år";
                    case Languages.Czech: return "Jeden rok";
                    case Languages.Norwegian: return "Ett år";
                    case Languages.Vietnamese: return "Một năm";
                    case Languages.Korean: return "일 년";
                    case Languages.French: return "Un ans";
                }
                // This is the English text for any unmatched lang value, the last fallback in the
                // class.
                return "One year";
            }
        }
    }
}
