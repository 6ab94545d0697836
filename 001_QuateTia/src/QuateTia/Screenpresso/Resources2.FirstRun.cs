/*
 * Supplies the localized texts for a screen that offers to install the program, to run it without
 * installing, or to exit, along with a license-acceptance prompt. Each static property is a getter
 * that switches on lang and returns a string literal. The English text is the default for any
 * value that has no case. Nothing is cached, so each read reflects the lang value at that moment.
 * Several captions carry '&' access-key markers, and three texts are composite format templates
 * whose {n} slots must survive in every translation.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {

        /// <summary>
        /// Caption for the exit choice. For example, "E&amp;xit" displays as Exit with the x
        /// underlined and answers to Alt+X.
        /// </summary>
        public static string Exit
        {
            // Each read runs the switch again on the current lang and returns a string literal. C#
            // interns literals, so repeated reads for one language return the same instance and
            // allocate nothing.
            get
            {
                // The default label comes first, but C# takes it only when no case constant equals
                // lang, so its position changes nothing. A second case with the same Languages
                // value would not compile.
                switch (lang)
                {
                    // The "&" in the default makes X the access key here. Moving the marker
                    // changes the shortcut for that language. If two items in the same menu share
                    // a key, Windows cycles between them on each press instead of activating one.
                    default: return "E&xit";
                    // Spanish, Portuguese, Dutch and Swedish mark the first letter S of their
                    // word, so Alt+S is this caption's key in those languages.
                    case Languages.Spanish: return "&Salir";
                    // The "(&X)" suffix gives a Latin access key to text that has none. It shows
                    // as "(X)" with the X underlined, and Alt+X selects it.
                    case Languages.Chinese: return "退出(&X)";
                    case Languages.French: return "&Quitter";
                    case Languages.Korean: return "종료(&X)";
                    case Languages.German: return "&Beenden";
                    // The marker sits inside the word here, so the k is underlined and Alt+K is
                    // the key rather than the first letter.
                    case Languages.Turkish: return "Çı&kış";
                    // The Georgian and Japanese texts carry no '&', so in those two languages this
                    // caption has no Alt shortcut.
                    case Languages.Georgian: return "გამოსვლა";
                    // Russian marks the second letter, so the underlined character is the one
                    // after the first В.
                    case Languages.Russian: return "В&ыход";
                    case Languages.Portuguese: return "&Sair";
                    // Brazilian marks the i of "Sair" while Portuguese marks the S, so the same
                    // word gets different keys in the two languages.
                    case Languages.Brazilian: return "Sa&ir";
                    case Languages.Japanese: return "終了";
                    case Languages.Arabic: return "خ&روج";
                    case Languages.Italian: return "&Esci";
                    case Languages.Ukrainian: return "Ви&хід";
                    case Languages.Polish: return "&Wyjdź";
                    case Languages.Danish: return "&Luk";
                    case Languages.Hungarian: return "&Kilépés";
                    case Languages.Dutch: return "&Sluiten";
                    case Languages.Swedish: return "&Stäng";
                    case Languages.Czech: return "&Ukončit";
                    case Languages.ChineseTrad: return "離開(&X)";
                    case Languages.Norwegian: return "&Lukk";
                    // Vietnamese puts a space before the "(&X)" suffix, and the space is shown as
                    // part of the caption.
                    case Languages.Vietnamese: return "Thoát (&X)";
                }
            }
        }

        /// <summary>
        /// Caption for the install choice. It has no format slots, unlike the longer install
        /// message that follows.
        /// </summary>
        public static string InstallOnThisComputer
        {
            get
            {
                switch (lang)
                {
                    // The verb is capitalized and its first letter carries the marker, giving
                    // Alt+I. Most translations follow the same pattern.
                    default: return "&INSTALL on this computer";
                    case Languages.Spanish: return "&INSTALAR en este equipo";
                    case Languages.Chinese: return "在此电脑上安装(&I)";
                    case Languages.French: return "&INSTALLER sur cet ordinateur";
                    case Languages.Korean: return "이 컴퓨터에 설치(&I)";
                    case Languages.German: return "Auf diesem Computer &INSTALLIEREN";
                    case Languages.Turkish: return "Bu bilgisayara &YÜKLE";
                    // The Georgian, Russian and Japanese texts have no '&', so this caption has no
                    // Alt shortcut in those languages.
                    case Languages.Georgian: return "ინსტალაცია";
                    case Languages.Russian: return "Установить на этом компьютере";
                    case Languages.Portuguese: return "&INSTALAR neste computador";
                    case Languages.Brazilian: return "&INSTALAR neste computador";
                    case Languages.Japanese: return "コンピュータにインストール";
                    case Languages.Arabic: return "&تثبيت على هذا الحاسوب";
                    // Italian moves the marker to the second letter, so Alt+N is the key here
                    // instead of Alt+I.
                    case Languages.Italian: return "I&NSTALLA su questo computer";
                    case Languages.Ukrainian: return "&Встановити на цьому комп’ютері";
                    case Languages.Polish: return "&Zainstaluj na tym komputerze";
                    case Languages.Danish: return "&Installér på computeren";
                    case Languages.Hungarian: return "&TELEPÍTÉS erre a számítógépre";
                    case Languages.Dutch: return "&INSTALLEER op deze computer";
                    case Languages.Swedish: return "&INSTALLERA på denna dator";
                    case Languages.Czech: return "&INSTALOVAT na tento počítač";
                    case Languages.ChineseTrad: return "在此電腦上安裝(&I)";
                    case Languages.Norwegian: return "&INSTALLER på denne datamaskinen";
                    case Languages.Vietnamese: return "CÀ&I ĐẶT trên máy tính này";
                }
            }
        }

        /// <summary>
        /// The \r\n pairs are Windows line breaks that split this message into four lines.
        /// Translations keep the break before {1} so the folder always starts a new line, even
        /// where word order puts words after it on that line, as in the Hungarian text.
        /// </summary>
        public static string Install0OnYourHardDriveAddAShortcutToStartupMenuAndAuToStartWithWindows
        {
            // Values put into {0} and {1} are inserted exactly as given. string.Format parses only
            // the template, so braces or backslashes in a folder path such as C:\{x} need no
            // escaping.
            get
            {
                switch (lang)
                {
                    // This is a composite format string with two slots, {0} and {1}, and every
                    // translation must keep both. string.Format throws FormatException when a
                    // string refers to an index past the arguments supplied, and a slot that is
                    // left out silently drops its value. For example, formatting the default text
                    // with "App" and @"C:\Tools\App" gives four lines: "Install App on your hard
                    // drive in folder", then "C:\Tools\App", then "add a shortcut to startup
                    // menu", then "and autostart with Windows.".
                    default: return "Install {0} on your hard drive in folder\r\n{1}\r\nadd a shortcut to startup menu\r\nand autostart with Windows.";
                    case Languages.Spanish: return "Se instalará {0} en su equipo, en la carpeta\r\n{1}\r\nañade un acceso directo al menú Inicio\r\ne inicia automáticamente junto con Windows.";
                    // Chinese joins {0} straight to the characters around it with no spaces, so
                    // the value runs into the sentence as given.
                    case Languages.Chinese: return "将{0}安装到电脑中的\r\n{1}\r\n添加快捷方式到开始菜单\r\n开机自动运行。";
                    case Languages.ChineseTrad: return "將{0}安裝到電腦中的\r\n{1}\r\n新增捷徑於開始功能表\r\n開機自動執行.";
                    // French, German and Portuguese put a comma right after {1}, so the comma ends
                    // the folder line in the output.
                    case Languages.French: return "Installe {0} sur votre ordinateur dans le répertoire\r\n{1},\r\najoute un raccourci au menu démarrer\r\net le démarre automatiquement avec Windows.";
                    // The Korean first line ends in a colon after {0} and the verb, so the folder
                    // on the next line reads as what it introduces.
                    case Languages.Korean: return "하드 드라이브의 다음 폴더에 {0} 설치:\r\n{1}\r\n시작 메뉴에 바로 가기를 추가하고\r\nWindows 시작 시 자동 실행합니다.";
                    case Languages.German: return "Installiert {0} auf der Festplatte im Verzeichnis\r\n{1},\r\nerstellt eine Verknüpfung im Startmenü\r\nund startet das Programm automatisch mit Windows.";
                    case Languages.Turkish: return "Sabit diskinizdeki klasöre {0} yükleyiniz\r\n{1}\r\nbaşlangıç menüsüne kısayol ekleyiniz\r\nve Windows ile otomatik başlatma.";
                    // Georgian attaches its case ending to {0} with a hyphen. The ending stays
                    // apart from the substituted name whatever it is.
                    case Languages.Georgian: return "{0}-ს ინსტალაცია საქაღალდეში\r\n{1}\r\nავტოგაშვების მენიუში დამატება\r\nდა Windows-თან ერთად ჩართვა.";
                    case Languages.Russian: return "Установить {0} на жесткий диск ПК в папку\r\n{1}\r\nдобавить ярлык в меню Пуск -> Все программы\r\nи запускать вместе с Windows.";
                    case Languages.Portuguese: return "Instalar {0} no disco rígido, na pasta\r\n{1},\r\nadicionar um atalho ao menu de Arranque\r\ne iniciar automaticamente com o Windows.";
                    case Languages.Brazilian: return "Instalar {0} no seu disco rígido na pasta\r\n{1}\r\nadicionar um atalho ao menu de inicialização\r\ne iniciar automaticamente com o Windows.";
                    case Languages.Japanese: return "ハードディスクドライブの以下フォルダに{0}をインストールします。\r\n{1}\r\nスタートメニューにショットカットを追加し、\r\nWindows起動時に自動起動します。";
                    case Languages.Arabic: return "تثبيت {0} على قرصك الصلب في مجلد\r\n{1}\r\nاضافة اختصار الى قائمة التشغيل السريع\r\nوتشغيل تلقائي عند بدء تشغيل ويندوز";
                    case Languages.Italian: return "Installa {0} sul tuo disco rigido nella cartella\r\n{1}\r\naggiungi un collegamento ad Esecuzione automatica\r\ne avvia automaticamente con Windows.";
                    case Languages.Ukrainian: return "Встановити {0} на Ваш жорсткий диск у теку\r\n{1}\r\nдодати ярлик у меню Пуск\r\nта запускати разом з Windows.";
                    case Languages.Polish: return "Zainstaluj {0} na dysku w folderze\r\n{1}\r\ndodaj skrót w menu start\r\ni startuj automatycznie z systemem Windows.";
                    case Languages.Danish: return "Installér {0} i mappen\r\n{1}\r\nføj en genvej til startmenuen\r\nog start sammen med Windows.";
                    case Languages.Hungarian: return "{0} telepítése a merevlemezre a(z)\r\n{1} mappába\r\nés parancsikon hozzáadása a Start menühöz\r\nés automatikus indítás a Windows-zal.";
                    case Languages.Dutch: return "Installeer {0} op uw harde schijf in de map\r\n{1}\r\nmaak een snelkoppeling naar startup menu\r\nen herstart met Windows.";
                    case Languages.Swedish: return "Installera {0} på din hårddisk i mappen\r\n{1}\r\nlägg till en genväg till startmenyn\r\noch autostart med Windows.";
                    case Languages.Czech: return "Instalovat {0} na pevný disk do složky\r\n{1}\r\npřidat zástupce to Start menu\r\na zapnout při spuštění Windows.";
                    case Languages.Norwegian: return "Installer {0} på din harddisk i mappen\r\n{1}\r\nlegg til en snarvei til oppstartsmenyen\r\nog autostart med Windows.";
                    case Languages.Vietnamese: return "Cài đặt {0} vào thư mục trên ổ cứng\r\n{1}\r\nthêm lối tắt vào menu Bắt đầu\r\nvà tự khởi động cùng Windows.";
                }
            }
        }

        /// <summary>
        /// Holds neither format slots nor '&amp;' markers, so the text reaches the screen
        /// unchanged.
        /// </summary>
        public static string DoesntRequireAdministratorPriviledges
        {
            get
            {
                switch (lang)
                {
                    default: return "Doesn't require administrative priviledges.";
                    case Languages.Spanish: return "No requiere privilegios de administrador.";
                    // The Chinese, Georgian, Arabic and Ukrainian texts end without a period.
                    // Nothing here depends on the closing punctuation.
                    case Languages.Chinese: return "无需管理员权限";
                    case Languages.ChineseTrad: return "不需要管理員權限";
                    case Languages.French: return "Ne nécessite pas de droits administrateur.";
                    case Languages.Korean: return "관리자 권한이 필요하지 않습니다.";
                    case Languages.German: return "Administratorrechte werden nicht benötigt.";
                    case Languages.Turkish: return "Yönetici izinleri gerektirmez.";
                    case Languages.Georgian: return "არ მოითხოვს ადმინისტრატორის უფლებებს";
                    case Languages.Russian: return "Не запрашивать администраторских прав.";
                    case Languages.Portuguese: return "Não requer privilégios de administrador de sistema.";
                    case Languages.Brazilian: return "Não requer privilégios administrativos.";
                    case Languages.Japanese: return "管理者権限は不要です。";
                    case Languages.Arabic: return "لست بحاجة لميزات مدير النظام";
                    case Languages.Italian: return "Non richiede i privilegi di amministratore.";
                    case Languages.Ukrainian: return "Не вимагає прав адміністратора";
                    case Languages.Polish: return "Nie wymaga uprawnień administratora.";
                    case Languages.Danish: return "Kræver ikke administrative rettigheder.";
                    case Languages.Hungarian: return "Nem igényel rendszergazdai jogosultságot.";
                    case Languages.Dutch: return "Administrator rechten zijn niet vereist.";
                    case Languages.Swedish: return "Kräver inte administrativa rättigheter.";
                    case Languages.Czech: return "Nevyžaduje administrátorská oprávnění.";
                    case Languages.Norwegian: return "Krever ikke administrative rettigheter.";
                    case Languages.Vietnamese: return "Không cần quyền quản trị viên.";
                }
            }
        }

        /// <summary>
        /// Only some translations mark an access key on this caption. The others have no Alt
        /// shortcut, so in those languages the choice can only be reached by mouse or keyboard
        /// focus.
        /// </summary>
        public static string StartWithoutInstalling
        {
            get
            {
                switch (lang)
                {
                    // With the default text, Alt+S chooses this option. Korean and Vietnamese keep
                    // Alt+S through their "(&S)" suffix.
                    default: return "&Start without installing";
                    case Languages.Spanish: return "Comience sin instalar";
                    case Languages.Chinese: return "运行";
                    case Languages.ChineseTrad: return "執行";
                    // French marks the r near the end of "Démarrer", so its key is Alt+R.
                    case Languages.French: return "Démarre&r sans installer";
                    case Languages.Korean: return "설치 없이 실행(&S)";
                    case Languages.German: return "Starten ohne Installation";
                    case Languages.Turkish: return "Yüklemeden başlayın";
                    case Languages.Georgian: return "დაიწყეთ ინსტალაციის გარეშე";
                    case Languages.Russian: return "Начать без установки";
                    case Languages.Portuguese: return "&Comece sem instalar";
                    // Brazilian marks the s inside "instalar", so Alt+S is its key even though the
                    // word starts with another letter.
                    case Languages.Brazilian: return "Iniciar sem in&stalar";
                    case Languages.Japanese: return "インストールせずに起動する";
                    case Languages.Arabic: return "ابدأ بدون تثبيت";
                    // Italian, Ukrainian, Polish, Dutch, Swedish, Czech and Norwegian mark the
                    // first letter of their phrase, as the default does.
                    case Languages.Italian: return "&Inizia senza installare";
                    case Languages.Ukrainian: return "&Почніть без встановлення";
                    case Languages.Polish: return "&Zacznij bez instalowania";
                    case Languages.Danish: return "Start uden at installere";
                    case Languages.Hungarian: return "Indítás telepítés nélkül";
                    case Languages.Dutch: return "&Begin zonder te installeren";
                    case Languages.Swedish: return "&Starta utan att installera";
                    case Languages.Czech: return "&Spustit bez instalace";
                    case Languages.Norwegian: return "&Start uten å installere";
                    case Languages.Vietnamese: return "Chạy không cần cài đặt (&S)";
                }
            }
        }

        /// <summary>
        /// This text has one slot, {0}, and each translation must keep it exactly once under the
        /// same rule as the install message above. Because these strings go through string.Format,
        /// any literal brace added to a translation must be doubled as "{{" or "}}", or formatting
        /// throws.
        /// </summary>
        public static string Run0WithoutInstallation
        {
            // Example: with "App" as the argument, the default gives "Run App without
            // installation".
            get
            {
                switch (lang)
                {
                    default: return "Run {0} without installation";
                    case Languages.Spanish: return "Iniciar {0} sin instalación";
                    case Languages.Chinese: return "运行 {0} 但不安装";
                    case Languages.ChineseTrad: return "執行 {0} 但不安裝";
                    // A translation's word order can put {0} anywhere in the sentence, but it must
                    // not add a {1}. Only one argument is expected here, and an index past it
                    // throws FormatException.
                    case Languages.French: return "Exécute {0} sans installation";
                    case Languages.Korean: return "설치 없이 {0} 실행";
                    // German, Turkish, Georgian and Hungarian put {0} first, and Korean and
                    // Japanese place it before their verb. Index 0 binds the same argument
                    // wherever it appears.
                    case Languages.German: return "{0} ausführen ohne Installation";
                    case Languages.Turkish: return "{0} yüklenmeden çalıştırılır";
                    // Georgian joins its suffix to {0} with a hyphen, as it does in the install
                    // message.
                    case Languages.Georgian: return "{0}-ს ინსტალაციის გარეშე გაშვება";
                    case Languages.Russian: return "Запустить {0} без установки";
                    case Languages.Portuguese: return "Executar {0} sem instalar";
                    case Languages.Brazilian: return "Executar {0} sem instalar";
                    case Languages.Japanese: return "インストールせずに{0}を実行";
                    case Languages.Arabic: return "تشغيل{0} بدون تثبيت";
                    case Languages.Italian: return "Esegue {0} senza installazione";
                    case Languages.Ukrainian: return "Запустити {0} без встановлення";
                    case Languages.Polish: return "Uruchom {0} bez instalacji";
                    case Languages.Danish: return "Kør {0} uden installering";
                    // Hungarian puts {0} at the start, and the rest of the phrase follows it
                    // unchanged.
                    case Languages.Hungarian: return "{0} futtatása telepítés nélkül";
                    case Languages.Dutch: return "Uitvoeren {0} zonder installatie";
                    case Languages.Swedish: return "Kör {0} utan installation";
                    case Languages.Czech: return "Spustit {0} bez instalace";
                    case Languages.Norwegian: return "Kjør {0} uten installasjon";
                    case Languages.Vietnamese: return "Chạy {0} không cần cài đặt";
                }
            }
        }

        /// <summary>
        /// Translations move {0} to suit word order, and the Korean and Japanese texts put it
        /// first. Only the slot itself must stay. With "App" as the argument, the default gives
        /// "Thanks for using App!".
        /// </summary>
        public static string ThanksForUsing0
        {
            get
            {
                switch (lang)
                {
                    default: return "Thanks for using {0}!";
                    case Languages.Spanish: return "¡Gracias por utilizar {0}!";
                    case Languages.Chinese: return "感谢使用 {0}!";
                    case Languages.ChineseTrad: return "感謝使用 {0}!";
                    case Languages.French: return "Merci d'utiliser {0} !";
                    // The Korean particle is written as "을(를)", which covers both forms, so the
                    // sentence reads the same whatever value fills {0}.
                    case Languages.Korean: return "{0}을(를) 사용해 주셔서 감사합니다!";
                    case Languages.German: return "Danke, dass Sie {0} benutzen!";
                    // Turkish writes the fixed suffix "'yu" straight after {0}. It is not adjusted
                    // to the substituted word.
                    case Languages.Turkish: return "{0}'yu kullandığınız için teşekkür ederiz!";
                    case Languages.Georgian: return "გმადლობთ, რომ იყენებთ {0}-ს!";
                    case Languages.Russian: return "Спасибо за использование {0}!";
                    // The Portuguese, Brazilian and Polish texts end without the exclamation mark
                    // that the default has.
                    case Languages.Portuguese: return "Obrigado por usar {0}";
                    case Languages.Brazilian: return "Obrigado por usar o {0}";
                    // Japanese uses the full-width exclamation mark, so the last character differs
                    // from the ASCII "!" in the other entries.
                    case Languages.Japanese: return "{0}をご利用いただきありがとうございます！";
                    case Languages.Arabic: return "{0} شكراَ لاستخدامك";
                    case Languages.Italian: return "Grazie per aver usato {0}!";
                    case Languages.Ukrainian: return "Дякуємо за використання {0}!";
                    case Languages.Polish: return "Dziękujemy za używanie {0}";
                    case Languages.Danish: return "Tak fordi du bruger {0}!";
                    // Hungarian surrounds {0} with "a(z)" and the "-t" ending, which are written
                    // to fit any value.
                    case Languages.Hungarian: return "Köszönjük, hogy a(z) {0}-t használtad!";
                    case Languages.Dutch: return "Bedankt voor het gebruik van {0}!";
                    case Languages.Swedish: return "Tack för att du använder {0}!";
                    case Languages.Czech: return "Děkujeme za používání {0}!";
                    case Languages.Norwegian: return "Takk for at du bruker {0}!";
                    case Languages.Vietnamese: return "Cảm ơn bạn đã sử dụng {0}!";
                }
            }
        }

        /// <summary>
        /// The default and most translations end with a colon, so whatever the caller shows next
        /// reads as the text being introduced. A translation that drops the colon still works,
        /// because nothing here depends on it.
        /// </summary>
        public static string ReadTheLicenseAgreementBeforeUsingTheTool
        {
            // Plain text rather than a format template, so it carries no slots and no access key.
            get
            {
                switch (lang)
                {
                    default: return "Please read and accept the license before using the application:";
                    case Languages.Spanish: return "Por favor, lea y acepte la licencia antes de usar este programa:";
                    case Languages.Chinese: return "使用之前请先阅读并同意条款：";
                    case Languages.ChineseTrad: return "在使用前請先閱讀同意條款：";
                    case Languages.French: return "Veuillez lire et accepter la licence avant d'utiliser l'outil :";
                    case Languages.Korean: return "응용 프로그램을 사용하기 전에 사용권 계약을 읽고 동의해 주세요:";
                    case Languages.German: return "Bitte lesen und akzeptieren Sie die Lizenzbedingungen, bevor Sie das Programm benutzen:";
                    case Languages.Turkish: return "Lütfen uygulamayı kullanmadan önce lisansı okuyun ve kabul edin:";
                    case Languages.Georgian: return "პროგრამის გამოყენებამდე, გთხოვთ, წაიკიხეთ და დაეთანხმეთ გამოყენების ლიცენზიას:";
                    case Languages.Russian: return "Пожалуйста, прочтите и примите условия лицензионного соглашения перед использованием программы:";
                    case Languages.Portuguese: return "Leia e aceite a licença antes de usar esta ferramenta:";
                    case Languages.Brazilian: return "Por favor, leia e aceite a licença antes de usar este programa:";
                    // The Japanese text ends with a full stop instead of a colon.
                    case Languages.Japanese: return "以下のライセンス使用許諾契約書をよくお読みになり、契約条件に同意してから、プログラムをご利用ください。";
                    // The Arabic literal stores its colon as the first character, before the words
                    // in logical order.
                    case Languages.Arabic: return ":الرجاء قراءة وقبول الرخصة قبل استخدام التطبيق";
                    case Languages.Italian: return "Per favore leggi ed accetta la licenza prima di usare l'applicazione:";
                    case Languages.Ukrainian: return "Будь ласка прочитайте та погодьтесь на умови ліцензійної угоди перед використанням програми:";
                    // The Polish text ends without a colon. Like the Japanese entry, it drops the
                    // trailing punctuation the default has.
                    case Languages.Polish: return "Proszę przeczytać i zaakceptować postanowienia licencji przed używaniem aplikacji";
                    case Languages.Danish: return "Læs og acceptér betingelserne før du starter:";
                    case Languages.Hungarian: return "Kérlek olvasd és fogadd el a licenszet az alkalmazás használata előtt:";
                    case Languages.Dutch: return "Lees en accepteer a.u.b. de licentie voorwaarden alvorens het programma te gebruiken:";
                    case Languages.Swedish: return "Läs och acceptera licensen innan du använder programmet:";
                    case Languages.Czech: return "Přečtěte si licenční podmínky a přijměte je před použitím aplikace:";
                    case Languages.Norwegian: return "Vennligst les og godta lisensen før du bruker programmet:";
                    case Languages.Vietnamese: return "Vui lòng đọc và chấp nhận giấy phép trước khi sử dụng ứng dụng:";
                }
            }
        }
    }
}
