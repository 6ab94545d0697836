/*
 * Supplies localized interface texts: every static property is a getter that switches on the
 * current value of lang and returns the literal for that language, and the default branch returns
 * the English text for any value without its own case. Nothing is cached, so each read reflects
 * whatever lang holds at that moment, and a caller that reads a property again after lang changes
 * gets the new language. The texts are plain strings with two conventions. Those containing {0}
 * are composite-format strings that the caller completes with string.Format, and an ampersand
 * marks the character after it as the Windows Forms access key. DoNotCopyToClipboard is the only
 * property that builds on another: for every language except Korean it returns the DoNothing text.
 */
using System.Resources;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a format string rather than finished text. With lang set to French,
        /// string.Format(HelpUsToImprove0BySendingAnonymousUsageReports, appName) yields
        /// "&amp;Aidez-nous à améliorer " + appName + " en envoyant des rapports d'usage anonymes".
        /// Shown without formatting, the literal would display "{0}" as it stands.
        /// </summary>
        public static string HelpUsToImprove0BySendingAnonymousUsageReports
        {
            get
            {
                // Cases are matched against named Languages members only. A lang value with no
                // case here falls through to default, so adding a language means adding a case to
                // each property's switch; otherwise that language silently shows English.
                switch (lang)
                {
                    // The ampersand before "A" makes Alt+A the access key in Spanish, while
                    // English uses H. Each translation picks its own key letter, so keys differ
                    // between languages.
                    case Languages.Spanish: return "&Ayúdenos a mejorar {0} mediante el envío de informes de uso anónimos";
                    case Languages.Chinese: return "发送匿名使用报告以帮助我们改进{0}";
                    case Languages.ChineseTrad: return "發送匿名使用報告以幫助我們改進{0}";
                    case Languages.German: return "&Helfen Sie uns {0} zu verbessern, indem Sie uns anonyme Anwendungsberichte senden";
                    case Languages.Turkish: return "&Adsız kullanım raporları göndererek {0}'yu geliştirmemize yardımcı olunuz";
                    // The ampersand can sit anywhere in the text. Here it is inside the
                    // parentheses, so the key is the first Georgian letter after it, not the first
                    // letter of the label.
                    case Languages.Georgian: return "მოხმარების ანგარიშის გაგზავნა (&დაგვეხმარეთ {0}–ს გაუმჯობესებაში)";
                    case Languages.Russian: return "&Помогите нам улучшить {0}, отправляя анонимные отчёты о работе программы";
                    case Languages.Portuguese: return "Ajude-nos a mel&horar o {0} enviando relatórios anónimos";
                    case Languages.Brazilian: return "Ajude-nos a melhorar o {0} enviando relatórios de uso anônimos";
                    // With no ampersand in this entry, the control gets no access key when lang is
                    // Japanese. The {0} placeholder still has to be filled by the caller.
                    case Languages.Japanese: return "{0}の改善のため、使用状況レポートを匿名で送信する";
                    case Languages.Arabic: return "ساعدنا لتطوير {0} بارسالك تقارير الاستخدام مجهولة المرسل";
                    case Languages.Italian: return "&Aiutaci a migliorare {0} inviandoci rapporti anonimi sull'utilizzo";
                    case Languages.Ukrainian: return "&Допоможіть вдосконалити {0}, надсилаючи анонімні звіти про його використання";
                    case Languages.Polish: return "&Pomóż nam udoskonalić {0} poprzez przesyłanie anonimowych raportów użytkowania";
                    case Languages.Danish: return "&Hjælp {0} ved at indsende anonyme brugerrapporter";
                    case Languages.Hungarian: return "&Kérlek segíts a {0} fejlesztésében azzal, hogy névtelen használati jelentéseket küldesz nekünk";
                    case Languages.Dutch: return "&Help ons om Screenpresso nog beter te maken door ons anoniem uw gebruikersrapporten te sturen";
                    case Languages.Swedish: return "&Hjälp oss att förbättra {0} genom att skicka anonyma användningsrapporter";
                    case Languages.Czech: return "&Pomozte nám vylepšit {0} zasíláním anonymních uživatelských statistik";
                    case Languages.Norwegian: return "&Hjelp oss med å forbedre {0} ved å sende inn anonyme bruksrapporter";
                    case Languages.Vietnamese: return "Giúp c&húng tôi cải thiện {0} bằng cách gửi báo cáo sử dụng ẩn danh";
                    // Korean text has no Latin letters to mark, so "(&H)" is appended instead.
                    // This keeps the same H access key as the English default while the visible
                    // label stays Korean.
                    case Languages.Korean: return "익명 사용 보고서를 보내 {0} 개선에 참여(&H)";
                    case Languages.French: return "&Aidez-nous à améliorer {0} en envoyant des rapports d'usage anonymes";
                    // The fallback for every lang value not matched above. The access key is H,
                    // from "&Help", and {0} takes the formatted argument like in every other
                    // entry.
                    default: return "&Help us to improve {0} by sending anonymous usage reports";
                }
            }
        }

        /// <summary>
        /// Label text for the start-with-the-operating-system option. Most entries keep the
        /// untranslated word "Windows" and put the ampersand before it, so W stays the access key
        /// across languages. For example, German "Mit &amp;Windows starten" and English "Start with
        /// &amp;Windows" both use Alt+W.
        /// </summary>
        public static string StartWithWindows
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Iniciar con &Windows";
                    // Chinese follows the same pattern as Korean above: "(&W)" is appended after
                    // text with no Latin letters, so the key still matches the English W.
                    case Languages.Chinese: return "开机自动运行(&W)";
                    case Languages.ChineseTrad: return "開機啟動(&W)";
                    case Languages.German: return "Mit &Windows starten";
                    case Languages.Turkish: return "&Windows ile başlat";
                    case Languages.Georgian: return "&Windows-თან ერთად ჩართვა";
                    case Languages.Russian: return "Запускать вместе с &Windows";
                    case Languages.Portuguese: return "Iniciar com o &Windows";
                    case Languages.Brazilian: return "Iniciar com o &Windows";
                    case Languages.Japanese: return "Windows起動時に自動起動する";
                    case Languages.Arabic: return "ابدا مع &ويندوز";
                    case Languages.Italian: return "Avvia con &Windows";
                    // Ukrainian marks the first Cyrillic letter instead of the W in "Windows", so
                    // in this language the access key is not W.
                    case Languages.Ukrainian: return "&Запускати разом з Windows";
                    case Languages.Polish: return "Startuj z &Windowsem";
                    case Languages.Danish: return "Start sammen med &Windows";
                    case Languages.Hungarian: return "Indítás a &Windows-zal";
                    case Languages.Dutch: return "Start tegelijk met &Windows";
                    case Languages.Swedish: return "Startar med Windows";
                    case Languages.Czech: return "Spustit společně s &Windows";
                    case Languages.Norwegian: return "Start med &Windows";
                    case Languages.Vietnamese: return "Khởi động cùng &Windows";
                    case Languages.Korean: return "Windows 시작 시 실행(&W)";
                    case Languages.French: return "Démarrer avec &Windows";
                    default: return "Start with &Windows";
                }
            }
        }

        /// <summary>
        /// None of these literals contains an ampersand or a {0} placeholder, so the text needs no
        /// formatting and gives no access key in any language.
        /// </summary>
        public static string ImportOrExportSettings
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Importar o exportar la configuración";
                    case Languages.Chinese: return "导入或导出设置";
                    case Languages.ChineseTrad: return "導入或匯出設置";
                    case Languages.German: return "Einstellungen importieren oder exportieren";
                    // Some languages shorten "import or export" to a slash form, as Turkish does
                    // here. The text is still a single literal, so its length is not the same in
                    // every language.
                    case Languages.Turkish: return "Ayarları içe/dışa aktar";
                    case Languages.Georgian: return "იმპორტის/ექსპორტის პარამეტრები";
                    case Languages.Russian: return "Импорт или экспорт настроек";
                    case Languages.Portuguese: return "Importar ou exportar configurações";
                    case Languages.Brazilian: return "Importar ou exportar configurações";
                    case Languages.Japanese: return "設定のインポートまたはエクスポート";
                    case Languages.Arabic: return "اعدادات الاستيراد او التصدير";
                    case Languages.Italian: return "Importa o esporta le impostazioni";
                    case Languages.Ukrainian: return "Імпорт або експорт налаштувань";
                    case Languages.Polish: return "Importuj lub eksportuj ustawienia";
                    case Languages.Danish: return "Import/eksport indstillinger";
                    case Languages.Hungarian: return "Beállítások importálása vagy exportálása";
                    case Languages.Dutch: return "Import en export instellingen";
                    case Languages.Swedish: return "Import eller export inställningar";
                    case Languages.Czech: return "Import a export nastavení";
                    case Languages.Norwegian: return "Importer eller eksporter innstillninger";
                    case Languages.Vietnamese: return "Nhập hoặc xuất cài đặt";
                    case Languages.Korean: return "설정 가져오기/내보내기";
                    case Languages.French: return "Importer ou exporter les paramètres";
                    default: return "Import or export settings";
                }
            }
        }

        /// <summary>
        /// The access key depends on the language: S for English "&amp;Screenshot", C for French
        /// "&amp;Capture" and Spanish "&amp;Captura de pantalla", E for Ukrainian. The Chinese and
        /// Japanese entries give no key at all.
        /// </summary>
        public static string Screenshot
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Captura de pantalla";
                    case Languages.Chinese: return "屏幕截图";
                    case Languages.ChineseTrad: return "螢幕截圖";
                    case Languages.German: return "&Screenshot";
                    case Languages.Turkish: return "&Ekran Görüntüsü";
                    case Languages.Georgian: return "&ანაბეჭდი";
                    case Languages.Russian: return "&Снимок экрана";
                    case Languages.Portuguese: return "&Captura de ecrã";
                    case Languages.Brazilian: return "&Captura de tela";
                    case Languages.Japanese: return "スクリーンショット";
                    case Languages.Arabic: return "&لقطة من الشاشة";
                    case Languages.Italian: return "&Cattura";
                    case Languages.Ukrainian: return "Знімок &екрана";
                    case Languages.Polish: return "&Zrzut ekranu";
                    case Languages.Danish: return "&Billede";
                    case Languages.Hungarian: return "&Képernyőmentés";
                    case Languages.Dutch: return "&Schermafdruk";
                    case Languages.Swedish: return "&Skärmdump";
                    case Languages.Czech: return "&Snímek obrazovky";
                    case Languages.Norwegian: return "&Skjermbilde";
                    // Vietnamese text is Latin-based, yet the key is appended as "(&S)" rather
                    // than marked inside a word. The access key is S, as in the English default.
                    case Languages.Vietnamese: return "Chụp màn hình (&S)";
                    case Languages.Korean: return "스크린샷(&S)";
                    case Languages.French: return "&Capture";
                    default: return "&Screenshot";
                }
            }
        }

        /// <summary>
        /// None of these texts carries an access key. DoNotCopyToClipboard also returns this text
        /// for every language except Korean, so editing an entry here changes both labels in that
        /// language.
        /// </summary>
        public static string DoNothing
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "No hacer nada";
                    case Languages.Chinese: return "无操作";
                    case Languages.ChineseTrad: return "無動作";
                    case Languages.German: return "Nichts tun";
                    case Languages.Turkish: return "Hiçbir şey yapma";
                    case Languages.Georgian: return "არაფერი მოიმოქმედო";
                    case Languages.Russian: return "Не делать ничего";
                    case Languages.Portuguese: return "Não fazer nada";
                    case Languages.Brazilian: return "Não fazer nada";
                    case Languages.Japanese: return "何もしない";
                    case Languages.Arabic: return "لا تفعل شيئا";
                    case Languages.Italian: return "Non fare nulla";
                    case Languages.Ukrainian: return "Нічого не робити";
                    case Languages.Polish: return "Nie rób nic";
                    case Languages.Danish: return "Ingenting";
                    case Languages.Hungarian: return "Ne tegyen semmit";
                    case Languages.Dutch: return "Niets doen";
                    case Languages.Swedish: return "Gör inget";
                    case Languages.Czech: return "Nedělat nic";
                    case Languages.Norwegian: return "Gjør ingenting";
                    case Languages.Vietnamese: return "Không làm gì";
                    case Languages.Korean: return "아무 작업도 하지 않음";
                    case Languages.French: return "Ne rien faire";
                    default: return "Do nothing";
                }
            }
        }

        /// <summary>
        /// Only the Korean case has its own text. Every other language reuses the DoNothing
        /// translation, so a language added to DoNothing is covered here too.
        /// </summary>
        public static string DoNotCopyToClipboard
        {
            get
            {
                switch (lang)
                {
                    // Korean gets a more specific phrase, roughly "do not copy", instead of the
                    // general "do nothing" text used by the other languages.
                    case Languages.Korean: return "복사하지 않음";
                    // Reads the DoNothing property, which runs its own switch on the same lang.
                    // For German this returns "Nichts tun"; for a value with no case in either
                    // switch it returns "Do nothing".
                    default: return DoNothing;
                }
            }
        }

        /// <summary>
        /// The "(default)" marker is part of each literal and is not added by code. Any new
        /// translation must write it out itself, in the matching form for that language, as French
        /// "Date (défaut)" does.
        /// </summary>
        public static string Date
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Fecha (predefinido)";
                    case Languages.Chinese: return "日期（默认）";
                    case Languages.ChineseTrad: return "日期 (預設)";
                    case Languages.German: return "Datum (Standard)";
                    case Languages.Turkish: return "Tarih (varsayılan)";
                    case Languages.Georgian: return "თარიღი";
                    case Languages.Russian: return "Дата (по умолчанию)";
                    case Languages.Portuguese: return "Data (por omissão)";
                    case Languages.Brazilian: return "Data (padrão)";
                    case Languages.Japanese: return "日付と時間（初期設定）";
                    // In right-to-left Arabic text the parentheses are stored in this order within
                    // the literal, so the marker appears as part of the string rather than as a
                    // separate piece of text.
                    case Languages.Arabic: return "(تاريخ (افتراضي";
                    case Languages.Italian: return "Data (predefinito)";
                    case Languages.Ukrainian: return "Дата (стандартно)";
                    case Languages.Polish: return "Data (domyślnie)";
                    case Languages.Danish: return "Dato (standard)";
                    case Languages.Hungarian: return "Dátum (alapértelmezett)";
                    case Languages.Dutch: return "Datum (standaard)";
                    case Languages.Swedish: return "Datum (Standard)";
                    case Languages.Czech: return "Datum (výchozí)";
                    case Languages.Norwegian: return "Dato (standard)";
                    case Languages.Vietnamese: return "Ngày (mặc định)";
                    case Languages.Korean: return "날짜(기본값)";
                    case Languages.French: return "Date (défaut)";
                    default: return "Date (default)";
                }
            }
        }

        /// <summary>
        /// Unlike Date and OpenWorkspaceDefault, none of these returned texts contains a default
        /// marker. Every entry is just the word for numbering in that language.
        /// </summary>
        public static string NumberingDefault
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Numeración";
                    case Languages.Chinese: return "编号";
                    case Languages.ChineseTrad: return "編號";
                    case Languages.German: return "Nummerierung";
                    case Languages.Turkish: return "Numaralandır";
                    case Languages.Georgian: return "დანომრვა";
                    case Languages.Russian: return "Нумерование";
                    case Languages.Portuguese: return "Numeração";
                    case Languages.Brazilian: return "Numeração";
                    case Languages.Japanese: return "連番を付ける";
                    case Languages.Arabic: return "ترقيم";
                    case Languages.Italian: return "Numerazione";
                    case Languages.Ukrainian: return "Нумерація";
                    case Languages.Polish: return "Numerowanie";
                    case Languages.Danish: return "Nummerering";
                    case Languages.Hungarian: return "Számozás";
                    case Languages.Dutch: return "Nummering";
                    case Languages.Swedish: return "Numrering";
                    case Languages.Czech: return "Číslování";
                    case Languages.Norwegian: return "Nummerering";
                    case Languages.Vietnamese: return "Đánh số";
                    case Languages.Korean: return "일련번호";
                    case Languages.French: return "Numérotation";
                    default: return "Numbering";
                }
            }
        }

        /// <summary>
        /// The English fallback "User defined" is translated differently across languages: Spanish,
        /// French and Danish use a word meaning "custom", while the others keep the "defined by the
        /// user" sense.
        /// </summary>
        public static string UserDefined
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Personalizado";
                    case Languages.Chinese: return "用户自定义";
                    case Languages.ChineseTrad: return "用戶自訂";
                    case Languages.German: return "Benutzerdefiniert";
                    case Languages.Turkish: return "Kullanıcı tanımlı";
                    case Languages.Georgian: return "მიუთითოს მომხმარებელმა";
                    case Languages.Russian: return "Определяется пользователем";
                    case Languages.Portuguese: return "Definido pelo utilizador";
                    case Languages.Brazilian: return "Definido pelo usuário";
                    case Languages.Japanese: return "ユーザー設定";
                    case Languages.Arabic: return "يحددها المستخدم";
                    case Languages.Italian: return "Definito dall'utente";
                    case Languages.Ukrainian: return "Визначено користувачем";
                    case Languages.Polish: return "Zdefiniowane przez użytkownika";
                    case Languages.Danish: return "Tilpasset";
                    case Languages.Hungarian: return "Felhasználó által megadott";
                    case Languages.Dutch: return "Gebruiker gedefinieerd";
                    case Languages.Swedish: return "Användardefinierad";
                    case Languages.Czech: return "Definované uživatelem";
                    case Languages.Norwegian: return "Brukerdefinert";
                    case Languages.Vietnamese: return "Tùy chỉnh";
                    case Languages.Korean: return "사용자 지정";
                    case Languages.French: return "Personnalisé";
                    default: return "User defined";
                }
            }
        }

        /// <summary>
        /// Each entry carries its own "(default)" suffix in the target language, as Date does, with
        /// an ampersand-free literal. The returned text needs no formatting before display.
        /// </summary>
        public static string OpenWorkspaceDefault
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Abrir el espacio de trabajo (predefinido)";
                    case Languages.Chinese: return "打开工作区域 (默认)";
                    case Languages.ChineseTrad: return "打開工作區域 (預設)";
                    case Languages.German: return "Arbeitsordner öffnen (Standard)";
                    case Languages.Turkish: return "Çalışma Alanı Açın (varsayılan)";
                    case Languages.Georgian: return "სამუშაო სივრცის გახსნა";
                    case Languages.Russian: return "Открыть рабочую область (по умолчанию)";
                    case Languages.Portuguese: return "Abrir área de trabalho (predefinição)";
                    case Languages.Brazilian: return "Abrir Espaço de Trabalho (padrão)";
                    case Languages.Japanese: return "ワークスペースを開く (初期設定)";
                    // As in Date, the Arabic literal holds the parentheses in this stored order so
                    // that the marker reads correctly in right-to-left display.
                    case Languages.Arabic: return "(فتح مكان العمل (افتراضي";
                    case Languages.Italian: return "Apri area di lavoro (predefinita)";
                    case Languages.Ukrainian: return "Відкрити робочий простір (стандартно)";
                    case Languages.Polish: return "Otwórz obszar roboczy (domyślne)";
                    case Languages.Danish: return "Åben arbejdsområde (standard)";
                    case Languages.Hungarian: return "Munkaterület megnyitása (alapértelmezett)";
                    case Languages.Dutch: return "Open werkmap (standaard)";
                    case Languages.Swedish: return "Öppna arbetsytan (standard)";
                    case Languages.Czech: return "Otevřít pracovní prostor (výchozí)";
                    case Languages.Norwegian: return "Åpne Arbeidsområde (standard)";
                    case Languages.Vietnamese: return "Mở không gian làm việc (mặc định)";
                    case Languages.Korean: return "작업 공간 열기(기본값)";
                    case Languages.French: return "Ouvrir l'espace de travail (défaut)";
                    default: return "Open Workspace (default)";
                }
            }
        }

        /// <summary>
        /// Plain label texts with no placeholder and no access key. The text returned for a
        /// language is used exactly as written here.
        /// </summary>
        public static string OpenInternalEditor
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Abrir el editor interno";
                    case Languages.Chinese: return "打开内部编辑器";
                    case Languages.ChineseTrad: return "開啟內建編輯器";
                    case Languages.German: return "Integrierten Editor öffnen";
                    case Languages.Turkish: return "Dahili düzenleyiciyi aç";
                    case Languages.Georgian: return "ჩაშენებული რედაქტორის გახსნა";
                    case Languages.Russian: return "Открыть встроенный редактор";
                    case Languages.Portuguese: return "Abrir Editor interno";
                    case Languages.Brazilian: return "Abrir Editor interno";
                    case Languages.Japanese: return "内部エディターを開く";
                    case Languages.Arabic: return "افتح المحرر الداخلي";
                    case Languages.Italian: return "Apri editor interno";
                    case Languages.Ukrainian: return "Відкрити вбудований редактор";
                    case Languages.Polish: return "Otwórz wbudowany edytor";
                    // The Danish entry is a single verb meaning "edit", not a full phrase. The
                    // switch returns whatever literal a case holds, so the wording and length of
                    // each label are set entirely by these strings.
                    case Languages.Danish: return "Redigér";
                    case Languages.Hungarian: return "Belső szerkesztő megnyitása";
                    case Languages.Dutch: return "Open interne tekstverwerker";
                    case Languages.Swedish: return "Öppna den interna redigeraren";
                    case Languages.Czech: return "Otevřít interní editor";
                    case Languages.Norwegian: return "Åpne intern Redigerer";
                    case Languages.Vietnamese: return "Mở trình chỉnh sửa tích hợp";
                    case Languages.Korean: return "내장 편집기 열기";
                    case Languages.French: return "Ouvrir l'éditeur interne";
                    default: return "Open internal Editor";
                }
            }
        }

        /// <summary>
        /// Plain label texts with no access key or placeholder, chosen by the same switch on lang
        /// as the other properties, with English as the default.
        /// </summary>
        public static string ShowBalloonTip
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Mostrar globo de notificación";
                    // The Chinese entries embed the English word "balloontip" inside the
                    // translated text. The switch returns it exactly as written, so mixed-script
                    // strings need no special handling.
                    case Languages.Chinese: return "弹出balloontip工具";
                    case Languages.ChineseTrad: return "彈出balloontip工具";
                    case Languages.German: return "Sprechblase anzeigen";
                    case Languages.Turkish: return "Balon ipuçlarını göster";
                    case Languages.Georgian: return "მინიშნების ჩვენება";
                    case Languages.Russian: return "Показывать всплывающую подсказку";
                    case Languages.Portuguese: return "Mostrar balão de ajuda";
                    case Languages.Brazilian: return "Mostrar balão com dicas";
                    case Languages.Japanese: return "通知を表示";
                    case Languages.Arabic: return "اظهار بالون التلميح";
                    case Languages.Italian: return "Mostra suggerimenti a fumetto";
                    case Languages.Ukrainian: return "Показати зринаючу підказку";
                    case Languages.Polish: return "Pokaż baloniki z podpowiedziami";
                    case Languages.Danish: return "Vis ballontips";
                    case Languages.Hungarian: return "Felugró tipp mutatása";
                    case Languages.Dutch: return "Toon hint in een ballon";
                    case Languages.Swedish: return "Visa ballongtips";
                    case Languages.Czech: return "Zobrazit nápovědu v bublině";
                    case Languages.Norwegian: return "Vis ballongtips";
                    case Languages.Vietnamese: return "Hiển thị thông báo dạng bong bóng";
                    case Languages.Korean: return "알림 표시";
                    case Languages.French: return "Afficher une info bulle";
                    // This is the last default branch in the class. Any language without a case in
                    // this switch, and in every property above, gets the English literal.
                    default: return "Show balloon tip";
                }
            }
        }
    

    }

}
