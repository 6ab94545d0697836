/*
 * Supplies localized user-interface text for a settings screen: screen-size labels, section and
 * field captions, a disk-space label, an auto-update option, an auto-run option with its tooltip,
 * and a screen-capture caption. Each static property reads the shared Resources2.lang value on
 * every access and returns a string literal chosen by a switch over Languages, so a change to that
 * value shows up on the next read with nothing cached. Any language without its own case falls
 * through to the English default. Several results are composite format strings with {0}, {1} and
 * {2} items, and many contain an ampersand before one letter.
 */
using System.Runtime.CompilerServices;
using global::System.Globalization;
using global::System.Resources;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a three-item format string: {0} and {1} sit on either side of an "x" and {2}
        /// trails the phrase. Formatting the default with 1920, 1080 and "1" gives "1920 x 1080 :
        /// Full screen 1".
        /// </summary>
        public static string Ox1FullScreen2
        {
            get
            {
                // The value is read again on each get, so two reads made before and after a change
                // to Resources2.lang can differ. An enum value with no case here, including
                // English if it has no case of its own, returns the default text.
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "{0} x {1} : Pantalla completa {2}";
                    case Languages.Chinese:
                        return "{0} x {1} : 全屏 {2}";
                    case Languages.ChineseTrad:
                        return "{0} x {1} : 全螢幕 {2}";
                    case Languages.German:
                        return "{0} x {1} : Ganzer Bildschirm {2}";
                    case Languages.Turkish:
                        return "{0} x {1}: Tam ekran {2}";
                    case Languages.Georgian:
                        return "{0} x {1} : მთლიანი ეკრანი {2}";
                    case Languages.Russian:
                        return "{0} x {1} : Весь экран {2}";
                    case Languages.Portuguese:
                        return "{0} x {1} : Ecrã inteiro {2}";
                    case Languages.Brazilian:
                        return "{0} x {1} : Tela inteira {2}";
                    case Languages.Japanese:
                        return "{0} x {1} : フルスクリーン {2}";
                    // Format items are matched by index, not by position, so the Arabic text can
                    // put {2} before its words and still take the same third argument as every
                    // other language.
                    case Languages.Arabic:
                        return "{0} x {1} : {2} شاشة كاملة";
                    case Languages.Italian:
                        return "{0} x {1} : Schermo Intero {2}";
                    case Languages.Ukrainian:
                        return "{0} х {1} : Весь екран {2}";
                    case Languages.Polish:
                        return "{0} x {1} : Pełnoekranowy {2}";
                    // This literal has no space between "x" and {1}. String.Format inserts the
                    // arguments exactly where the braces stand, so the Danish output differs in
                    // spacing from the other languages.
                    case Languages.Danish:
                        return "{0} x{1} : Hele skærmen {2}";
                    case Languages.Hungarian:
                        return "{0} x {1} : Teljes képernyő {2}";
                    case Languages.Dutch:
                        return "{0} x {1} : Volledig beeldscherm {2}";
                    case Languages.Swedish:
                        return "{0} x {1} : Hel skärm {2}";
                    case Languages.Czech:
                        return "{0} x {1} : Celá obrazovka {2}";
                    case Languages.Norwegian:
                        return "{0} x {1} : Full skjerm {2}";
                    case Languages.Vietnamese:
                        return "{0} x {1} : Toàn màn hình {2}";
                    case Languages.Korean:
                        return "{0} x {1} : 전체 화면 {2}";
                    case Languages.French:
                        return "{0} x {1} : Plein écran {2}";
                    // English fallback for any Languages value not listed above. It has the same
                    // three format items as the localized entries, so a caller that passes three
                    // arguments works for every language.
                    default:
                        return "{0} x {1} : Full screen {2}";
                }
            }
        }

        /// <summary>
        /// Returns a two-item format string with no {2} item. Formatting the default with 1920 and
        /// 1080 gives "1920 x 1080 : Full desktop", and a third argument, if passed, is ignored.
        /// </summary>
        public static string Ox1FullDesktop
        {
            get
            {
                // Only French, Polish, Vietnamese and Korean have cases here. Every other
                // language, including those that have cases in the neighbouring properties, gets
                // the English default.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "{0} x {1} : Bureau entier";
                    case Languages.Polish:
                        return "{0} x {1} : Pełny ekran";
                    case Languages.Vietnamese:
                        return "{0} x {1} : Toàn bộ màn hình nền";
                    case Languages.Korean:
                        return "{0} x {1} : 전체 바탕 화면";
                    default:
                        return "{0} x {1} : Full desktop";
                }
            }
        }

        /// <summary>
        /// Returns a section caption. The ampersand is not part of the displayed word: it marks the
        /// following letter as the keyboard access key, for example G in "&amp;General".
        /// </summary>
        public static string General
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "&General";
                    // In the Chinese, Traditional Chinese and Korean strings the access letter is
                    // a Latin G placed after an ampersand inside a parenthesized suffix. The key
                    // stays G even though the caption is not written in Latin script.
                    case Languages.Chinese:
                        return "一般(&G)";
                    case Languages.ChineseTrad:
                        return "一般(&G)";
                    case Languages.German:
                        return "All&gemein";
                    case Languages.Turkish:
                        return "&Genel";
                    case Languages.Georgian:
                        return "&მთავარი";
                    case Languages.Russian:
                        return "&Основные";
                    case Languages.Portuguese:
                        return "&Geral";
                    case Languages.Brazilian:
                        return "&Geral";
                    // The Japanese caption has no ampersand, so it defines no access key.
                    case Languages.Japanese:
                        return "基本設定";
                    case Languages.Arabic:
                        return "&عام";
                    case Languages.Italian:
                        return "&Generale";
                    case Languages.Ukrainian:
                        return "&Загальні";
                    case Languages.Polish:
                        return "&Ogólne";
                    case Languages.Danish:
                        return "&Generelt";
                    case Languages.Hungarian:
                        return "&Általános";
                    case Languages.Dutch:
                        return "&Algemeen";
                    case Languages.Swedish:
                        return "&Generellt";
                    case Languages.Czech:
                        return "&Obecné";
                    case Languages.Norwegian:
                        return "&Generelt";
                    // In the Vietnamese caption the ampersand sits inside the word, before "g", so
                    // the access key is G as in English, even though the word does not start with
                    // that letter.
                    case Languages.Vietnamese:
                        return "Chun&g";
                    case Languages.Korean:
                        return "일반(&G)";
                    case Languages.French:
                        return "&Général";
                    default:
                        return "&General";
                }
            }
        }

        /// <summary>
        /// Returns a field label that mostly ends with a colon, sometimes preceded by a space. Only
        /// some of the entries carry an ampersand, so whether the label has an access key depends
        /// on the language.
        /// </summary>
        public static string Language
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "&Idioma :";
                    case Languages.Chinese:
                        return "语言";
                    case Languages.ChineseTrad:
                        return "語系";
                    case Languages.German:
                        return "&Sprache:";
                    case Languages.Turkish:
                        return "&Dil :";
                    case Languages.Georgian:
                        return "&ენა :";
                    case Languages.Russian:
                        return "&Язык:";
                    case Languages.Portuguese:
                        return "&Idioma :";
                    case Languages.Brazilian:
                        return "&Idioma :";
                    case Languages.Japanese:
                        return "言語";
                    case Languages.Arabic:
                        return "&اللغة:";
                    case Languages.Italian:
                        return "&Lingua :";
                    case Languages.Ukrainian:
                        return "&Мова:";
                    case Languages.Polish:
                        return "&Język :";
                    case Languages.Danish:
                        return "&Sprog";
                    case Languages.Hungarian:
                        return "N&yelv :";
                    case Languages.Dutch:
                        return "&Taal :";
                    case Languages.Swedish:
                        return "&Språk :";
                    case Languages.Czech:
                        return "&Jazyk :";
                    // This literal contains two ampersands. With the usual convention only one of
                    // them marks the access key, so the displayed text depends on how the
                    // consuming control treats the second one.
                    case Languages.Norwegian:
                        return "&Spr&åk :";
                    case Languages.Vietnamese:
                        return "Ngôn ngữ:";
                    case Languages.Korean:
                        return "언어:";
                    case Languages.French:
                        return "&Langage :";
                    // The English fallback has no ampersand, unlike most of the localized labels
                    // above, so in English this label has no access key.
                    default:
                        return "Language:";
                }
            }
        }

        /// <summary>
        /// Returns a caption whose access letter is mostly T in the English and many localized
        /// forms, for example "Defaul&amp;t working folder". The German, Danish and Norwegian
        /// strings share "S&amp;tandard", so T is kept there as well.
        /// </summary>
        public static string DefaultWorkspaceFolder
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "Carpeta de &trabajo predeterminada";
                    case Languages.Chinese:
                        return "默认文件夹";
                    case Languages.ChineseTrad:
                        return "預設資料夾";
                    case Languages.German:
                        return "S&tandard-Arbeitsordner";
                    case Languages.Turkish:
                        return "Va&rsayılan çalışma klasörü";
                    case Languages.Georgian:
                        return "სამუ&შაო საქაღალდე";
                    case Languages.Russian:
                        return "&Стандартная рабочая папка";
                    // The Portuguese caption has no ampersand, while the Brazilian one just below
                    // marks T. The two language values return different strings and are handled
                    // separately throughout this class.
                    case Languages.Portuguese:
                        return "Pasta de trabalho predefinida";
                    case Languages.Brazilian:
                        return "Pas&ta de trabalho padrão";
                    case Languages.Japanese:
                        return "ワークスペースの保存先";
                    case Languages.Arabic:
                        return "مجلد العمل الا&فتراضي";
                    case Languages.Italian:
                        return "Area di lavoro predefini&ta";
                    case Languages.Ukrainian:
                        return "&Стандартна робоча тека";
                    case Languages.Polish:
                        return "Domyśl&ny folder roboczy";
                    case Languages.Danish:
                        return "S&tandard arbejdsmappe";
                    case Languages.Hungarian:
                        return "Ala&pértelmezett munkamappa";
                    case Languages.Dutch:
                        return "&Standaard werkmap";
                    case Languages.Swedish:
                        return "&Standard arbetsmapp";
                    case Languages.Czech:
                        return "Výcho&zí pracovní složka";
                    case Languages.Norwegian:
                        return "S&tandard arbeidsmappe";
                    case Languages.Vietnamese:
                        return "&Thư mục làm việc mặc định";
                    case Languages.Korean:
                        return "기본 작업 폴더(&T)";
                    case Languages.French:
                        return "Répertoire de &travail par défaut";
                    default:
                        return "Defaul&t working folder";
                }
            }
        }

        /// <summary>
        /// Returns a caption whose English access letter is D, for example "&amp;Default folder".
        /// The localized strings choose their own letters, such as M in the Hungarian and
        /// Portuguese captions, so the key changes with the language.
        /// </summary>
        public static string DefaultFolder
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "Carpeta pre&determinada";
                    case Languages.Chinese:
                        return "默认文件夹(&D)";
                    case Languages.ChineseTrad:
                        return "預設資料夾(&D)";
                    case Languages.German:
                        return "Stan&dard-Verzeichnis";
                    case Languages.Turkish:
                        return "&Varsayılan klasör";
                    case Languages.Georgian:
                        return "&საწყისი საქაღალდე";
                    case Languages.Russian:
                        return "&Папка по умолчанию";
                    case Languages.Portuguese:
                        return "Pasta por o&missão";
                    case Languages.Brazilian:
                        return "&Pasta padrão";
                    // The Japanese and Korean strings here read as a restore-to-default action
                    // rather than a plain folder name. They are still returned for this same
                    // property, so the meaning of the caption depends on the language.
                    case Languages.Japanese:
                        return "初期設定に戻す";
                    case Languages.Arabic:
                        return "&المجلد الافتراضي";
                    case Languages.Italian:
                        return "Cartella pre&definita";
                    case Languages.Ukrainian:
                        return "&Стандартна тека";
                    case Languages.Polish:
                        return "&Folder domyślny";
                    case Languages.Danish:
                        return "&Standardmappe";
                    case Languages.Hungarian:
                        return "Alapértelmezett &mappa";
                    case Languages.Dutch:
                        return "&Standaard map";
                    case Languages.Swedish:
                        return "&Standard mapp";
                    case Languages.Czech:
                        return "&Výchozí složka";
                    case Languages.Norwegian:
                        return "Stan&dard-mappe";
                    case Languages.Vietnamese:
                        return "Thư mục mặc định (&D)";
                    case Languages.Korean:
                        return "기본 폴더로 복원(&D)";
                    case Languages.French:
                        return "Répertoire par &défaut";
                    default:
                        return "&Default folder";
                }
            }
        }

        /// <summary>
        /// Returns a label with no format item and no ampersand. Whatever value is shown next to it
        /// has to be placed by the caller, not formatted into this string.
        /// </summary>
        public static string FreeDiskSpace
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "Espacio disponible en disco :";
                    case Languages.Chinese:
                        return "可用磁盘空间";
                    case Languages.ChineseTrad:
                        return "可用硬碟空間";
                    case Languages.German:
                        return "Freier Festplattenspeicher:";
                    case Languages.Turkish:
                        return "Boş disk alanı :";
                    case Languages.Georgian:
                        return "თავისუფალი სივრცე დისკზე :";
                    case Languages.Russian:
                        return "Свободно места на диске:";
                    case Languages.Portuguese:
                        return "Espaço livre em disco :";
                    case Languages.Brazilian:
                        return "Espaço livre em disco :";
                    // The Japanese label ends with a full-width colon, unlike the ASCII colon used
                    // elsewhere, and some other entries, such as Polish and Danish, end with no
                    // colon at all.
                    case Languages.Japanese:
                        return "空き領域：";
                    case Languages.Arabic:
                        return "المساحة الفارغة من القرص :";
                    case Languages.Italian:
                        return "Spazio libero sul disco :";
                    case Languages.Ukrainian:
                        return "Вільний простір на диску:";
                    case Languages.Polish:
                        return "Wolna przestrzeń na dysku";
                    case Languages.Danish:
                        return "Ledig diskplads";
                    case Languages.Hungarian:
                        return "Szabad hely :";
                    case Languages.Dutch:
                        return "Vrije disk ruimte :";
                    case Languages.Swedish:
                        return "Ledigt diskutrymme";
                    case Languages.Czech:
                        return "Volné místo na disku :";
                    case Languages.Norwegian:
                        return "Ledig diskplass :";
                    case Languages.Vietnamese:
                        return "Dung lượng đĩa trống:";
                    case Languages.Korean:
                        return "사용 가능한 디스크 공간:";
                    case Languages.French:
                        return "Espace disque disponible :";
                    default:
                        return "Free disk space:";
                }
            }
        }

        /// <summary>
        /// Returns a one-item format string in which {0} is placed where each language's word order
        /// needs it: last in English ("Auto-&amp;update {0}"), first in German and Korean.
        /// Formatting the default with "X" gives "Auto-&amp;update X" with the ampersand still in
        /// place.
        /// </summary>
        public static string AutoUpdate0
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "Act&ualizar {0} automáticamente";
                    case Languages.Chinese:
                        return "自动更新{0}(&U)";
                    case Languages.ChineseTrad:
                        return "自動更新{0}(&U)";
                    case Languages.German:
                        return "{0} automatisch akt&ualisieren";
                    // Several entries here, including Turkish, Georgian and Russian, carry no
                    // ampersand, so for those languages the formatted caption has no access key.
                    case Languages.Turkish:
                        return "{0}'nun otomatik güncelleştirilmesi";
                    case Languages.Georgian:
                        return "{0}-ს ავტომატურად განახლება";
                    case Languages.Russian:
                        return "Автообновление {0}";
                    case Languages.Portuguese:
                        return "Actualizar automaticamente {0}";
                    case Languages.Brazilian:
                        return "Atualizar automaticamente {0}";
                    case Languages.Japanese:
                        return "{0}の自動更新を有効にする";
                    case Languages.Arabic:
                        return "{0} تحديث -&تلقائي";
                    case Languages.Italian:
                        return "Aggiorna a&utomaticamente {0}";
                    case Languages.Ukrainian:
                        return "&Автоматичне оновлення {0}";
                    case Languages.Polish:
                        return "Automatyczna aktualizacja {0}";
                    case Languages.Danish:
                        return "Opdatér {0} automatisk";
                    case Languages.Hungarian:
                        return "Aut&omatikus frissítés {0}";
                    case Languages.Dutch:
                        return "Automatische &update van {0}";
                    case Languages.Swedish:
                        return "&Automatisk-uppdatering {0}";
                    case Languages.Czech:
                        return "Automatický &update {0}";
                    case Languages.Norwegian:
                        return "A&utomatisk oppdater {0}";
                    case Languages.Vietnamese:
                        return "Tự động cập nhật {0} (&U)";
                    case Languages.Korean:
                        return "{0} 자동 업데이트(&U)";
                    case Languages.French:
                        return "Mettre à jo&ur {0} automatiquement";
                    default:
                        return "Auto-&update {0}";
                }
            }
        }

        /// <summary>
        /// Returns a checkbox-style caption with no format item. Chinese, Portuguese, Arabic,
        /// Ukrainian and Danish have no case, so those languages fall through to the English text
        /// below.
        /// </summary>
        public static string AutoRunOnEachCapture
        {
            get
            {
                switch (Resources2.lang)
                {
                    // French is the first case in this switch, not the last as in the other
                    // properties. In a C# switch on an enum the order of the case labels does not
                    // change which branch runs.
                    case Languages.French:
                        return "Exécute&r automatiquement à chaque capture";
                    case Languages.Spanish:
                        return "Ejecuta&r automaticamente en cada captura";
                    case Languages.ChineseTrad:
                        return "每次捕獲時自動運行並運行";
                    case Languages.German:
                        return "Automatisch ausfüh&ren nach jeder Aufnahme";
                    case Languages.Turkish:
                        return "Her yakalamada otom. çalıştı&r";
                    case Languages.Georgian:
                        return "ავ&ტო გაშვება ყოველი გადაღებისას";
                    case Languages.Russian:
                        return "Запускать автоматически при каждом захвате";
                    case Languages.Brazilian:
                        return "Executar automaticamente a cada captura";
                    case Languages.Japanese:
                        return "キャプチャー時に自動で保存する";
                    case Languages.Italian:
                        return "Esegui automaticamente su ogni cattu&ra";
                    case Languages.Polish:
                        return "Uruchom automatycznie przy każdym zrzucie";
                    case Languages.Hungarian:
                        return "Auto&matikus futtatás minden rögzítésnél";
                    case Languages.Dutch:
                        return "Auto&run bij elke opname";
                    case Languages.Swedish:
                        return "Autokö&r på varje inspelning";
                    case Languages.Czech:
                        return "Spustit po každém zachycení";
                    case Languages.Norwegian:
                        return "Autokjø&r ved hvert opptak";
                    case Languages.Vietnamese:
                        return "Tự động chạy sau mỗi lần chụp (&R)";
                    case Languages.Korean:
                        return "캡처할 때마다 자동 실행(&R)";
                    // Default returned for English and for every language left out above. R is its
                    // access letter, the same letter most localized captions mark.
                    default:
                        return "Auto&run on each capture";
                }
            }
        }

        /// <summary>
        /// Returns a tooltip sentence with no format item and no ampersand. The text is longer than
        /// the captions around it, so any layout showing it has to handle varying lengths across
        /// languages.
        /// </summary>
        public static string AutoRunTooltip
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "Indica si la función debe ejecutarse automáticamente después de una captura de pantalla";
                    case Languages.Chinese:
                        return "如屏幕截图后必须自动运行此项功能请指明";
                    case Languages.ChineseTrad:
                        return "如螢幕截圖後必須自動運行此項功能請指明";
                    case Languages.German:
                        return "Gibt an, ob eine Funktion direkt nach der Aufnahme ausgeführt werden soll";
                    case Languages.Turkish:
                        return "Özelliğin bir ekran yakalandıktan sonra, otomatik olarak çalışması gerekip gerekmediği gösterilir";
                    case Languages.Georgian:
                        return "მიუთითებს, რომ ეს ფუნქცია ავტომატურად უნდა გაეშვას ეკრანის გადაღების შემდეგ";
                    case Languages.Russian:
                        return "Указывает, что эта функция должна быть автоматически запущена после захвата снимка экрана";
                    case Languages.Portuguese:
                        return "Indica se a funcionalidade deve ser automaticamente executada após uma captura de ecrã";
                    case Languages.Brazilian:
                        return "Indica se este recurso deve ser executado automaticamente após uma captura da tela";
                    case Languages.Japanese:
                        return "スクリーンキャプチャ後、機能を自動実行する";
                    case Languages.Arabic:
                        return "ويشير الى حالة يجب تشغيل الميزة تلقائيا بعد التقاط شاشة";
                    case Languages.Italian:
                        return "Indica se la funzione deve essere eseguita immediatamente dopo la cattura della schermata";
                    case Languages.Ukrainian:
                        return "Вказує, що має бути автоматично запущена функція після захоплення екрана";
                    case Languages.Polish:
                        return "Wskazuje czy funkcja musi zostać uruchomiona automatycznie po zrzucie ekranu";
                    case Languages.Danish:
                        return "Med flueben køres funktionen automatisk, efter en optagelse";
                    case Languages.Hungarian:
                        return "Jelzi, hogy a beállítást futtatni kell-e a képernyő rögzítése előtt";
                    case Languages.Dutch:
                        return "Geeft aan of de functie automatisch moet worden uitgevoerd na een schermafdruk";
                    case Languages.Swedish:
                        return "Indikerar om funktionen måste köras automatiskt efter en skärmbild";
                    case Languages.Czech:
                        return "Ukazuje jestli funkce musí být automaticky spuštěna po zaznamenání obrazovky";
                    case Languages.Norwegian:
                        return "Indikerer om funksjonen må kjøres automatisk etter et skjermbilde";
                    case Languages.Vietnamese:
                        return "Cho biết có tự động chạy tính năng này sau khi chụp màn hình hay không";
                    case Languages.Korean:
                        return "화면 캡처 후 이 기능을 자동으로 실행할지 지정합니다";
                    case Languages.French:
                        return "Indique si la fonction doit-être automatiquement lancée après une capture d'écran";
                    default:
                        return "Indicates if the feature must automatically be run after a screen capture";
                }
            }
        }

        /// <summary>
        /// Returns a one-item caption in which {0} comes first and is followed by a dash and a
        /// localized phrase. Formatting the default with "App" gives "App - Screen capture".
        /// </summary>
        public static string OScreenCapture
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "{0} - Capturador de pantalla";
                    case Languages.Chinese:
                        return "{0} - 屏幕截图";
                    case Languages.ChineseTrad:
                        return "{0} - 螢幕截圖";
                    case Languages.German:
                        return "{0} - Screenshot";
                    case Languages.Turkish:
                        return "{0} - Ekran görüntüsü";
                    case Languages.Georgian:
                        return "{0} - ეკრანის გადაღება";
                    case Languages.Russian:
                        return "{0} - Захват экрана";
                    case Languages.Portuguese:
                        return "{0} - Captura de ecrã";
                    case Languages.Brazilian:
                        return "{0} - Captura de tela";
                    case Languages.Japanese:
                        return "{0} - スクリーンキャプチャ";
                    case Languages.Arabic:
                        return "{0} - التقاط شاشة";
                    case Languages.Italian:
                        return "{0} - Cattura schermo";
                    // The Ukrainian literal uses an en dash where every other entry uses a
                    // hyphen-minus. Code that splits or compares this caption on " - " would not
                    // match it for Ukrainian.
                    case Languages.Ukrainian:
                        return "{0} – захоплення екрана";
                    case Languages.Polish:
                        return "{0} - przechwytywanie ekranu";
                    case Languages.Danish:
                        return "{0} - Optagelse";
                    case Languages.Hungarian:
                        return "{0} - Képernyő rögzítése";
                    case Languages.Dutch:
                        return "{0} - Schermafdruk";
                    case Languages.Swedish:
                        return "{0} - Skärmdump";
                    case Languages.Czech:
                        return "{0} - Záznam obrazovky";
                    case Languages.Norwegian:
                        return "{0} - Skjermbilde";
                    case Languages.Vietnamese:
                        return "{0} - Chụp màn hình";
                    case Languages.Korean:
                        return "{0} - 화면 캡처";
                    case Languages.French:
                        return "{0} - Capture d'écran";
                    // English fallback for every Languages value without a case above. It keeps
                    // the same single {0} item, so one argument is enough whatever the language.
                    default:
                        return "{0} - Screen capture";
                }
            }
        }
    }
}
