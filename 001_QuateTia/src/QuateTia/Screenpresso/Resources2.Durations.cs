/*
 * Supplies interface text in many languages through static read-only string properties. Each
 * property is a getter that switches on the current value of lang and returns one literal. Nothing
 * is cached: every read runs the switch again, so lang must be set before a property is read, and
 * a later change shows up on the next read. Every getter lists the same 23 Languages cases in the
 * same order and ends in a default that returns the English text. No branch returns null or an
 * empty string.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a complete sentence saying an administrator disabled the feature. It has no
        /// placeholders, so callers can display it without formatting. For example, with lang set
        /// to Languages.Hungarian the getter returns "Ezt a funkciót a rendszergazda letiltotta.";
        /// a value with no case below gets the English sentence from default.
        /// </summary>
        public static string ThisFeatureHasBeenDisabledByYourAdministrator
        {
            get
            {
                // The switch reads lang once per call, and every case returns at once, so no
                // language falls through to another. A language added to Languages gets the
                // English default until a case is added here and in each other property of this
                // file.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Esta característica ha sido deshabilitada por su administrador.";

                    case Languages.Chinese:
                        return "您的管理员已禁用此功能。";

                    case Languages.ChineseTrad:
                        return "系統管理員已停用此功能。";

                    case Languages.German:
                        return "Diese Funktion wurde von Ihrem Administrator deaktiviert.";

                    case Languages.Turkish:
                        return "Bu özellik yöneticiniz tarafından devre dışı bırakıldı.";

                    case Languages.Georgian:
                        return "ეს ფუნქცია გამორთულია თქვენი ადმინისტრატორის მიერ.";

                    case Languages.Russian:
                        return "Эта функция отключена вашим администратором.";

                    case Languages.Portuguese:
                        return "Este recurso foi desativado pelo seu administrador.";

                    // In every property of this file, Brazilian returns the same text as
                    // Portuguese. To give it its own wording, change only this case.
                    case Languages.Brazilian:
                        return "Este recurso foi desativado pelo seu administrador.";

                    case Languages.Japanese:
                        return "この機能は管理者によって無効にされています。";

                    case Languages.Arabic:
                        return "تم تعطيل هذه الميزة من قبل المسؤول الخاص بك.";

                    case Languages.Italian:
                        return "Questa funzione è stata disabilitata dall'amministratore.";

                    case Languages.Ukrainian:
                        return "Цю функцію вимкнув ваш адміністратор.";

                    case Languages.Polish:
                        return "Ta funkcja została wyłączona przez administratora.";

                    case Languages.Danish:
                        return "Denne funktion er blevet deaktiveret af din administrator.";

                    case Languages.Hungarian:
                        return "Ezt a funkciót a rendszergazda letiltotta.";

                    case Languages.Dutch:
                        return "Deze functie is uitgeschakeld door uw beheerder.";

                    case Languages.Swedish:
                        return "Den här funktionen har inaktiverats av administratören.";

                    case Languages.Czech:
                        return "Tato funkce byla zakázána vaším administrátorem.";

                    case Languages.Norwegian:
                        return "Denne funksjonen har blitt deaktivert av administratoren din.";

                    case Languages.Vietnamese:
                        return "Tính năng này đã bị quản trị viên vô hiệu hóa.";

                    case Languages.Korean:
                        return "관리자가 이 기능을 비활성화했습니다.";

                    case Languages.French:
                        return "Cette fonctionnalité a été désactivée par votre administrateur.";

                    // Catches every Languages value without a case above, and any undefined number
                    // cast to Languages. The getter therefore returns English text instead of
                    // failing.
                    default:
                        return "This feature has been disabled by your administrator.";
                }
            }
        }

        /// <summary>
        /// Returns a composite format string with exactly one {0} placeholder in every language, to
        /// be filled by string.Format with a single argument. The placeholder sits at a different
        /// place in each language: Turkish and Japanese start with it, Korean puts it mid-sentence.
        /// For example, formatting the default with "X" gives "This feature is disabled because X
        /// is managed by the Windows Store."; shown without formatting, the literal {0} appears.
        /// </summary>
        public static string ThisFeatureIsDisabledBecause0IsManagedByTheWindowsStore
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        // When editing these texts for string.Format, keep the index at 0 and
                        // double any other brace as {{ or }}. A lone brace, or an index with no
                        // matching argument, makes string.Format throw FormatException.
                        return "Esta función está deshabilitada porque {0} está administrado por la Tienda Windows.";

                    case Languages.Chinese:
                        return "此功能已禁用，因为 {0} 由 Windows 应用商店管理。";

                    case Languages.ChineseTrad:
                        return "此功能已停用，因為 {0} 由 Windows 市集管理。";

                    case Languages.German:
                        return "Diese Funktion ist deaktiviert, da {0} vom Windows Store verwaltet wird.";

                    case Languages.Turkish:
                        return "{0}, Windows Mağazası tarafından yönetildiği için bu özellik devre dışı bırakıldı.";

                    case Languages.Georgian:
                        return "ეს ფუნქცია გამორთულია, რადგან {0} იმართება Windows Store-ის მიერ.";

                    case Languages.Russian:
                        return "Эта функция отключена, так как {0} управляется Магазином Windows.";

                    case Languages.Portuguese:
                        return "Este recurso está desabilitado porque {0} é gerenciado pela Windows Store.";

                    case Languages.Brazilian:
                        return "Este recurso está desabilitado porque {0} é gerenciado pela Windows Store.";

                    case Languages.Japanese:
                        return "{0} は Windows ストアによって管理されているため、この機能は無効になっています。";

                    case Languages.Arabic:
                        return "تم تعطيل هذه الميزة لأن متجر Windows يدير {0}.";

                    case Languages.Italian:
                        return "Questa funzione è disabilitata perché {0} è gestita da Windows Store.";

                    case Languages.Ukrainian:
                        return "Цю функцію вимкнено, оскільки {0} керується Магазином Windows.";

                    case Languages.Polish:
                        return "Ta funkcja jest wyłączona, ponieważ {0} jest zarządzany przez Sklep Windows.";

                    case Languages.Danish:
                        return "Denne funktion er deaktiveret, fordi {0} administreres af Windows Store.";

                    case Languages.Hungarian:
                        return "Ez a funkció le van tiltva, mert a(z) {0} webhelyet a Windows Áruház kezeli.";

                    case Languages.Dutch:
                        return "Deze functie is uitgeschakeld omdat {0} wordt beheerd door de Windows Store.";

                    case Languages.Swedish:
                        return "Den här funktionen är inaktiverad eftersom {0} hanteras av Windows Store.";

                    case Languages.Czech:
                        return "Tato funkce je zakázána, protože {0} je spravováno obchodem Windows Store.";

                    case Languages.Norwegian:
                        return "Denne funksjonen er deaktivert fordi {0} administreres av Windows Store.";

                    case Languages.Vietnamese:
                        return "Tính năng này bị vô hiệu hóa vì {0} được Windows Store quản lý.";

                    case Languages.Korean:
                        // The Korean entry writes the object particle as 을(를), covering both
                        // forms, so it reads correctly whatever name replaces {0}.
                        return "Windows Store에서 {0}을(를) 관리하므로 이 기능이 비활성화되었습니다.";

                    case Languages.French:
                        return "Cette fonctionnalité est désactivée car {0} est géré par le Windows Store.";

                    default:
                        // All translations above must keep the same single placeholder as this
                        // default, because callers format every language with the same argument
                        // list.
                        return "This feature is disabled because {0} is managed by the Windows Store.";
                }
            }
        }

        /// <summary>
        /// Returns a field label ending in a colon. The default and several translations put an
        /// ampersand before one letter, which a control that treats &amp; as a mnemonic prefix
        /// hides and uses as the access key. "Tea&amp;m:" would then display as "Team:" with m as
        /// the key. Entries without an ampersand, such as the German "Team:", give no access key.
        /// The key letter is set separately in each string, so changing it in the default changes
        /// no translation.
        /// </summary>
        public static string Team
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Equipo:";

                    case Languages.Chinese:
                        return "团队：";

                    case Languages.ChineseTrad:
                        // The Chinese Traditional and Korean entries append the English key letter
                        // in parentheses as "(&M)", so the key stays M even though the label's own
                        // script has no such letter.
                        return "小組(&M):";

                    case Languages.German:
                        return "Team:";

                    case Languages.Turkish:
                        return "Takım:";

                    case Languages.Georgian:
                        return "ჩაი და მ:";

                    case Languages.Russian:
                        return "Команда:";

                    case Languages.Portuguese:
                        return "Equipe:";

                    case Languages.Brazilian:
                        return "Equipe:";

                    case Languages.Japanese:
                        return "チーム：";

                    case Languages.Arabic:
                        return "فريق:";

                    case Languages.Italian:
                        return "Squadra:";

                    case Languages.Ukrainian:
                        return "Команда і м.:";

                    case Languages.Polish:
                        return "Zespół:";

                    case Languages.Danish:
                        return "Hold:";

                    case Languages.Hungarian:
                        return "Csapat:";

                    case Languages.Dutch:
                        return "Team:";

                    case Languages.Swedish:
                        return "Tea&m:";

                    case Languages.Czech:
                        return "Tým:";

                    case Languages.Norwegian:
                        return "Team:";

                    case Languages.Vietnamese:
                        return "Nhó&m:";

                    case Languages.Korean:
                        return "팀(&M):";

                    case Languages.French:
                        // French labels in this file put a space before the colon. Code that
                        // strips a trailing colon from these labels must also trim whitespace.
                        return "Équipe :";

                    default:
                        return "Tea&m:";
                }
            }
        }

        /// <summary>
        /// Returns an assignee field label, and every entry carries exactly one ampersand. Most
        /// entries place it at the start of the word, while the Chinese, Chinese Traditional,
        /// Vietnamese and Korean entries append "(&amp;A)". For example, with lang set to
        /// Languages.Czech the result is "&amp;Příjemce:", which a control using &amp; as a
        /// mnemonic marker would show as "Příjemce:" with P as its key.
        /// </summary>
        public static string Assignee
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Cesionario:";

                    case Languages.Chinese:
                        return "受让人(&A)：";

                    case Languages.ChineseTrad:
                        return "負責人(&A):";

                    case Languages.German:
                        return "&Bevollmächtigter:";

                    case Languages.Turkish:
                        return "&Atanan:";

                    case Languages.Georgian:
                        return "&დავალებული:";

                    case Languages.Russian:
                        return "&Уполномоченный:";

                    case Languages.Portuguese:
                        return "&Responsável:";

                    case Languages.Brazilian:
                        return "&Responsável:";

                    case Languages.Japanese:
                        return "&担当者:";

                    case Languages.Arabic:
                        return "& الوكيل:";

                    case Languages.Italian:
                        return "& Assegnatario:";

                    case Languages.Ukrainian:
                        return "&Правонаступник:";

                    case Languages.Polish:
                        return "&Właściciel:";

                    case Languages.Danish:
                        return "&modtager:";

                    case Languages.Hungarian:
                        return "&Engedményes:";

                    case Languages.Dutch:
                        return "&Cessionaris:";

                    case Languages.Swedish:
                        return "&Tilldelad:";

                    case Languages.Czech:
                        return "&Příjemce:";

                    case Languages.Norwegian:
                        return "&mottaker:";

                    case Languages.Vietnamese:
                        return "Người phụ trách (&A):";

                    case Languages.Korean:
                        return "담당자(&A):";

                    case Languages.French:
                        return "&Assignation :";

                    default:
                        // The default's key letter A is the one the Chinese, Chinese Traditional,
                        // Vietnamese and Korean entries repeat in parentheses. Changing it here
                        // leaves those entries on A.
                        return "&Assignee:";
                }
            }
        }

        /// <summary>
        /// Returns a labels field label. The Japanese "ラベル:" has no ampersand. The Chinese entry
        /// starts with the full-width character ＆, which is a different character from the ASCII
        /// &amp;. Every other entry has one ASCII ampersand, either before its first letter or
        /// appended as "(&amp;L)".
        /// </summary>
        public static string Labels
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Etiquetas:";

                    case Languages.Chinese:
                        return "＆标签：";

                    case Languages.ChineseTrad:
                        return "標籤(&L):";

                    case Languages.German:
                        return "&Etiketten:";

                    case Languages.Turkish:
                        return "&Etiketler:";

                    case Languages.Georgian:
                        return "&ლეიბლები:";

                    case Languages.Russian:
                        return "&Ярлыки:";

                    case Languages.Portuguese:
                        return "&Rótulos:";

                    case Languages.Brazilian:
                        return "&Rótulos:";

                    case Languages.Japanese:
                        return "ラベル:";

                    case Languages.Arabic:
                        return "&ملصقات:";

                    case Languages.Italian:
                        return "&Etichette:";

                    case Languages.Ukrainian:
                        return "&Мітки:";

                    case Languages.Polish:
                        return "&Etykiety:";

                    case Languages.Danish:
                        return "&Etiketter:";

                    case Languages.Hungarian:
                        return "&Címkék:";

                    case Languages.Dutch:
                        return "&Labels:";

                    case Languages.Swedish:
                        return "&Etiketter:";

                    case Languages.Czech:
                        return "&Štítky:";

                    case Languages.Norwegian:
                        return "&Etiketter:";

                    case Languages.Vietnamese:
                        return "Nhãn (&L):";

                    case Languages.Korean:
                        return "레이블(&L):";

                    case Languages.French:
                        return "&Étiquettes :";

                    default:
                        return "&Labels:";
                }
            }
        }

        /// <summary>
        /// Returns a single word with no colon or ampersand, unlike the label properties around it.
        /// For example, lang set to Languages.Korean returns "무제한". Spanish, Portuguese and
        /// Brazilian all return "Ilimitado".
        /// </summary>
        public static string Unlimited
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ilimitado";

                    case Languages.Chinese:
                        return "无限";

                    case Languages.ChineseTrad:
                        return "無限制";

                    case Languages.German:
                        return "Unbegrenzt";

                    case Languages.Turkish:
                        return "Sınırsız";

                    case Languages.Georgian:
                        return "შეუზღუდავი";

                    case Languages.Russian:
                        return "Неограниченный";

                    case Languages.Portuguese:
                        return "Ilimitado";

                    case Languages.Brazilian:
                        return "Ilimitado";

                    case Languages.Japanese:
                        return "無制限";

                    case Languages.Arabic:
                        return "غير محدود";

                    case Languages.Italian:
                        return "Illimitato";

                    case Languages.Ukrainian:
                        return "Необмежений";

                    case Languages.Polish:
                        return "Nieograniczony";

                    case Languages.Danish:
                        return "Ubegrænset";

                    case Languages.Hungarian:
                        return "Korlátlan";

                    case Languages.Dutch:
                        return "Onbeperkt";

                    case Languages.Swedish:
                        return "Obegränsad";

                    case Languages.Czech:
                        return "Neomezený";

                    case Languages.Norwegian:
                        return "Ubegrenset";

                    case Languages.Vietnamese:
                        return "Không giới hạn";

                    case Languages.Korean:
                        return "무제한";

                    case Languages.French:
                        return "Illimité";

                    default:
                        return "Unlimited";
                }
            }
        }

        /// <summary>
        /// This and the next three properties return plain duration phrases. The code here attaches
        /// no number of days to any of them, and the wording changes with lang, so matching these
        /// strings cannot recover a time span. For example, with lang set to Languages.Czech this
        /// getter returns "Jednoho dne". The Chinese and Chinese Traditional cases both return
        /// "一天".
        /// </summary>
        public static string OneDay
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Un día";

                    case Languages.Chinese:
                        return "一天";

                    case Languages.ChineseTrad:
                        return "一天";

                    case Languages.German:
                        return "Eines Tages";

                    case Languages.Turkish:
                        return "Bir gün";

                    case Languages.Georgian:
                        return "ერთ დღეს";

                    case Languages.Russian:
                        return "Один день";

                    case Languages.Portuguese:
                        return "Um dia";

                    case Languages.Brazilian:
                        return "Um dia";

                    case Languages.Japanese:
                        return "いつか";

                    case Languages.Arabic:
                        return "يوم واحد";

                    case Languages.Italian:
                        return "Un giorno";

                    case Languages.Ukrainian:
                        return "Одного дня";

                    case Languages.Polish:
                        return "Jeden dzień";

                    case Languages.Danish:
                        return "En dag";

                    case Languages.Hungarian:
                        return "Egy nap";

                    case Languages.Dutch:
                        return "Op een dag";

                    case Languages.Swedish:
                        return "En dag";

                    case Languages.Czech:
                        return "Jednoho dne";

                    case Languages.Norwegian:
                        return "En dag";

                    case Languages.Vietnamese:
                        return "Một ngày";

                    case Languages.Korean:
                        return "하루";

                    case Languages.French:
                        return "Un jour";

                    default:
                        return "One day";
                }
            }
        }

        /// <summary>
        /// Returns the phrase for one week. Most entries spell the number out, but Polish returns
        /// "1 tydzień" with a digit, and the Czech "Týden" has no number word. Length and word
        /// count therefore vary between languages and cannot be used to read a value back.
        /// </summary>
        public static string OneWeek
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Una semana";

                    case Languages.Chinese:
                        return "一周";

                    case Languages.ChineseTrad:
                        return "一週";

                    case Languages.German:
                        return "Eine Woche";

                    case Languages.Turkish:
                        return "Bir hafta";

                    case Languages.Georgian:
                        return "Ერთი კვირა";

                    case Languages.Russian:
                        return "Одна неделя";

                    case Languages.Portuguese:
                        return "Uma semana";

                    case Languages.Brazilian:
                        return "Uma semana";

                    case Languages.Japanese:
                        return "一週間";

                    case Languages.Arabic:
                        return "اسبوع واحد";

                    case Languages.Italian:
                        return "Una settimana";

                    case Languages.Ukrainian:
                        return "Один тиждень";

                    case Languages.Polish:
                        return "1 tydzień";

                    case Languages.Danish:
                        return "En uge";

                    case Languages.Hungarian:
                        return "Egy hét";

                    case Languages.Dutch:
                        return "Een week";

                    case Languages.Swedish:
                        return "En vecka";

                    case Languages.Czech:
                        return "Týden";

                    case Languages.Norwegian:
                        return "En uke";

                    case Languages.Vietnamese:
                        return "Một tuần";

                    case Languages.Korean:
                        return "일주일";

                    case Languages.French:
                        return "Une semaine";

                    default:
                        return "One week";
                }
            }
        }

        /// <summary>
        /// Returns the phrase for one month, built the same way as the other duration properties.
        /// Each branch returns a fixed literal, so a comparison with the text in another language
        /// never matches. The Chinese, Chinese Traditional and Japanese entries look alike but are
        /// three different strings.
        /// </summary>
        public static string OneMonth
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Un mes";

                    case Languages.Chinese:
                        return "一个月";

                    case Languages.ChineseTrad:
                        return "一個月";

                    case Languages.German:
                        return "Ein Monat";

                    case Languages.Turkish:
                        return "Bir ay";

                    case Languages.Georgian:
                        return "Ერთი თვე";

                    case Languages.Russian:
                        return "Один месяц";

                    case Languages.Portuguese:
                        return "Um mês";

                    case Languages.Brazilian:
                        return "Um mês";

                    case Languages.Japanese:
                        return "一か月";

                    case Languages.Arabic:
                        return "شهر واحد";

                    case Languages.Italian:
                        return "Un mese";

                    case Languages.Ukrainian:
                        return "Один місяць";

                    case Languages.Polish:
                        return "Jeden miesiąc";

                    case Languages.Danish:
                        return "En måned";

                    case Languages.Hungarian:
                        return "Egy hónap";

                    case Languages.Dutch:
                        return "Een maand";

                    case Languages.Swedish:
                        return "En månad";

                    case Languages.Czech:
                        return "Jeden měsíc";

                    case Languages.Norwegian:
                        return "En måned";

                    case Languages.Vietnamese:
                        return "Một tháng";

                    case Languages.Korean:
                        return "한 달";

                    case Languages.French:
                        return "Un mois";

                    default:
                        return "One month";
                }
            }
        }

        /// <summary>
        /// Returns the phrase for one year. Japanese uses the digit form "1年", while Chinese and
        /// Chinese Traditional both return "一年". Two different lang values can thus give equal
        /// strings, so a returned text cannot be mapped back to one language.
        /// </summary>
        public static string OneYear
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Un año";

                    case Languages.Chinese:
                        return "一年";

                    case Languages.ChineseTrad:
                        return "一年";

                    case Languages.German:
                        return "Ein Jahr";

                    case Languages.Turkish:
                        return "Bir yıl";

                    case Languages.Georgian:
                        return "Ერთი წელი";

                    case Languages.Russian:
                        return "Один год";

                    case Languages.Portuguese:
                        return "Um ano";

                    case Languages.Brazilian:
                        return "Um ano";

                    case Languages.Japanese:
                        return "1年";

                    case Languages.Arabic:
                        return "سنة واحدة";

                    case Languages.Italian:
                        return "Un anno";

                    case Languages.Ukrainian:
                        return "Один рік";

                    case Languages.Polish:
                        return "Jeden rok";

                    case Languages.Danish:
                        return "Et år";

                    case Languages.Hungarian:
                        return "Egy év";

                    case Languages.Dutch:
                        return "Een jaar";

                    case Languages.Swedish:
                        return "Ett år";

                    case Languages.Czech:
                        return "Jeden rok";

                    case Languages.Norwegian:
                        return "Ett år";

                    case Languages.Vietnamese:
                        return "Một năm";

                    case Languages.Korean:
                        return "일 년";

                    case Languages.French:
                        return "Un ans";

                    default:
                        return "One year";
                }
            }
        }

        /// <summary>
        /// Returns a torn ratio label. The default marks o as its key in "T&amp;orn ratio:". Most
        /// Latin-script entries also mark an o, but Spanish marks n and Swedish marks R, and
        /// Chinese Traditional, Vietnamese and Korean append "(&amp;O)". German, Dutch, Georgian,
        /// Ukrainian, Arabic, Chinese and Japanese have no ampersand. For example, with lang set to
        /// Languages.Russian the result is "С&amp;оотношение:".
        /// </summary>
        public static string TornRatio
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Relació&n:";

                    case Languages.Chinese:
                        return "比率：";

                    case Languages.ChineseTrad:
                        return "撕裂比例(&O):";

                    case Languages.German:
                        return "Verhältnis:";

                    case Languages.Turkish:
                        return "&Oran:";

                    case Languages.Georgian:
                        return "თანაფარდობა:";

                    case Languages.Russian:
                        return "С&оотношение:";

                    case Languages.Portuguese:
                        return "Razã&o:";

                    case Languages.Brazilian:
                        return "Razã&o:";

                    case Languages.Japanese:
                        return "比：";

                    case Languages.Arabic:
                        return "نسبة:";

                    case Languages.Italian:
                        return "Rapport&o:";

                    case Languages.Ukrainian:
                        return "співвідношення:";

                    case Languages.Polish:
                        return "St&osunek:";

                    case Languages.Danish:
                        return "F&orhold:";

                    case Languages.Hungarian:
                        return "Hányad&os:";

                    case Languages.Dutch:
                        return "Verhouding:";

                    case Languages.Swedish:
                        return "&Rivningsgrad:";

                    case Languages.Czech:
                        return "P&oměr:";

                    case Languages.Norwegian:
                        return "Forh&old:";

                    case Languages.Vietnamese:
                        return "Tỷ lệ xé (&O):";

                    case Languages.Korean:
                        return "찢어짐 비율(&O):";

                    case Languages.French:
                        return "Rati&o de déchirure :";

                    default:
                        return "T&orn ratio:";
                }
            }
        }
    }
}
