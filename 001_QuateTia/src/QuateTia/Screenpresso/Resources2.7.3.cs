/*
 * Supplies user-interface text in the current language. Each static property switches on the
 * class-wide lang value every time it is read and returns a fixed string literal, or the English
 * text from its default branch for any value without a case. Nothing is cached, so a change to
 * lang shows up on the next read of any property. Several strings are composite-format templates
 * with {0}, or {0} and {1}, that the caller fills in. Captions mark their keyboard access key with
 * an ampersand placed just before that letter.
 */
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Caption for the edit command. Most entries end in an ellipsis, the Windows convention
        /// for a command that asks for more input before it acts.
        /// </summary>
        public static string Edit
        {
            // Reads lang afresh on each get and returns a literal, so repeated reads for the same
            // language give equal strings and cost only the switch.
            get
            {
                // This switch has no Portuguese case, so Languages.Portuguese falls through to the
                // default branch and gets the English "&Edit...". Brazilian has its own case
                // below.
                switch (lang)
                {
                    // Spanish and Brazilian return the same text, "&Editar...", and both make E
                    // the access key.
                    case Languages.Spanish:
                        return "&Editar...";

                    // The Chinese entries keep E as the access key by writing "(&E)" after the
                    // word; the Vietnamese and Korean entries use the same parenthesised form.
                    case Languages.Chinese:
                        return "编辑(&E)...";

                    case Languages.ChineseTrad:
                        return "編輯(&E)...";

                    // In "B&earbeiten" the ampersand sits before the e, so the access key is E
                    // even though the word begins with B.
                    case Languages.German:
                        return "B&earbeiten...";

                    case Languages.Turkish:
                        return "&Düzenle...";

                    case Languages.Georgian:
                        return "&რედაქტირება...";

                    // The Russian, Japanese and Polish entries contain no ampersand, so these
                    // captions mark no access key.
                    case Languages.Russian:
                        return "Изменить...";

                    case Languages.Brazilian:
                        return "&Editar...";

                    case Languages.Japanese:
                        return "編集...";

                    case Languages.Arabic:
                        return "&تحرير....";

                    case Languages.Italian:
                        return "&Modifica...";

                    case Languages.Ukrainian:
                        return "&Змінити";

                    case Languages.Polish:
                        return "Edytuj...";

                    case Languages.Danish:
                        return "R&edigér...";

                    case Languages.Hungarian:
                        return "&Szerkesztés...";

                    case Languages.Dutch:
                        return "&Wijzig...";

                    case Languages.Swedish:
                        return "&Redigera...";

                    case Languages.Czech:
                        return "&Upravit...";

                    case Languages.Norwegian:
                        return "&Rediger...";

                    case Languages.Vietnamese:
                        return "Chỉnh sửa (&E)...";

                    case Languages.Korean:
                        return "편집(&E)...";

                    case Languages.French:
                        return "&Editer...";

                    // English fallback for every lang value without a case above, Portuguese
                    // included; "&Edit..." makes E the access key, the letter the parenthesised
                    // entries also keep.
                    default:

                        return "&Edit...";

                }

            }
        }

        /// <summary>
        /// Caption for leaving the program. Unlike Edit, this switch has a Portuguese case, so
        /// Portuguese and Brazilian each get their own text.
        /// </summary>
        public static string Exit
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Salir";

                    case Languages.Chinese:
                        return "退出(&X)";

                    case Languages.ChineseTrad:
                        return "離開(&X)";

                    case Languages.German:
                        return "&Beenden";

                    case Languages.Turkish:
                        // The marked letter moves with the translated word: "Çı&kış" marks k and
                        // "В&ыход" marks ы. The Georgian and Japanese entries have no ampersand
                        // and so mark no access key.
                        return "Çı&kış";

                    case Languages.Georgian:
                        return "გამოსვლა";

                    case Languages.Russian:
                        return "В&ыход";

                    case Languages.Portuguese:
                        return "&Sair";

                    // Portuguese and Brazilian share the word Sair but mark different letters:
                    // "&Sair" makes S the key and "Sa&ir" makes i the key.
                    case Languages.Brazilian:
                        return "Sa&ir";

                    case Languages.Japanese:
                        return "終了";

                    case Languages.Arabic:
                        return "خ&روج";

                    case Languages.Italian:
                        return "&Esci";

                    case Languages.Ukrainian:
                        return "Ви&хід";

                    case Languages.Polish:
                        return "&Wyjdź";

                    case Languages.Danish:
                        return "&Luk";

                    case Languages.Hungarian:
                        return "&Kilépés";

                    case Languages.Dutch:
                        return "&Sluiten";

                    case Languages.Swedish:
                        return "&Stäng";

                    case Languages.Czech:
                        return "&Ukončit";

                    case Languages.Norwegian:
                        return "&Lukk";

                    case Languages.Vietnamese:
                        return "Thoát (&X)";

                    case Languages.Korean:
                        return "종료(&X)";

                    case Languages.French:
                        return "&Quitter";

                    default:
                        // The English fallback marks x, not E, as "E&xit" shows. The Chinese,
                        // Traditional Chinese, Vietnamese and Korean entries keep X through their
                        // "(&X)" suffix.
                        return "E&xit";

                }

            }
        }

        /// <summary>
        /// Caption for the choice to install. Most entries write the verb in capitals with the
        /// ampersand at or near its start: the default "&amp;INSTALL" marks I, Italian
        /// "I&amp;NSTALLA" marks N and Vietnamese "CÀ&amp;I ĐẶT" marks I.
        /// </summary>
        public static string InstallOnThisComputer
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&INSTALAR en este equipo";

                    case Languages.Chinese:
                        return "在此电脑上安装(&I)";

                    case Languages.ChineseTrad:
                        return "在此電腦上安裝(&I)";

                    case Languages.German:
                        return "Auf diesem Computer &INSTALLIEREN";

                    case Languages.Turkish:
                        return "Bu bilgisayara &YÜKLE";

                    // The Georgian, Russian and Japanese entries have no ampersand and mark no
                    // access key.
                    case Languages.Georgian:
                        return "ინსტალაცია";

                    case Languages.Russian:
                        return "Установить на этом компьютере";

                    // Portuguese and Brazilian return identical strings here, both marking I.
                    case Languages.Portuguese:
                        return "&INSTALAR neste computador";

                    case Languages.Brazilian:
                        return "&INSTALAR neste computador";

                    case Languages.Japanese:
                        return "コンピュータにインストール";

                    case Languages.Arabic:
                        return "&تثبيت على هذا الحاسوب";

                    case Languages.Italian:
                        return "I&NSTALLA su questo computer";

                    case Languages.Ukrainian:
                        return "&Встановити на цьому комп’ютері";

                    case Languages.Polish:
                        return "&Zainstaluj na tym komputerze";

                    case Languages.Danish:
                        return "&Installér på computeren";

                    case Languages.Hungarian:
                        return "&TELEPÍTÉS erre a számítógépre";

                    case Languages.Dutch:
                        return "&INSTALLEER op deze computer";

                    case Languages.Swedish:
                        return "&INSTALLERA på denna dator";

                    case Languages.Czech:
                        return "&INSTALOVAT na tento počítač";

                    case Languages.Norwegian:
                        return "&INSTALLER på denne datamaskinen";

                    case Languages.Vietnamese:
                        return "CÀ&I ĐẶT trên máy tính này";

                    case Languages.Korean:
                        return "이 컴퓨터에 설치(&I)";

                    case Languages.French:
                        return "&INSTALLER sur cet ordinateur";

                    default:
                        return "&INSTALL on this computer";


                }
            }
        }

        /// <summary>
        /// Template with two placeholders, split into four lines by CRLF pairs. For example,
        /// string.Format with the default text, "App" and @"C:\Tools\App" gives "Install App on
        /// your hard drive in folder", then "C:\Tools\App", then "add a shortcut to startup menu",
        /// then "and autostart with Windows."
        /// </summary>
        public static string Install0OnYourHardDriveAddAShortcutToStartupMenuAndAuToStartWithWindows
        {

            // Every branch refers to both {0} and {1}. If a caller passes the text to
            // string.Format with fewer than two arguments, string.Format throws FormatException
            // whatever the language.
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Se instalará {0} en su equipo, en la carpeta\r\n{1}\r\nañade un acceso directo al menú Inicio\r\ne inicia automáticamente junto con Windows.";

                    case Languages.Chinese:
                        return "将{0}安装到电脑中的\r\n{1}\r\n添加快捷方式到开始菜单\r\n开机自动运行。";

                    case Languages.ChineseTrad:
                        return "將{0}安裝到電腦中的\r\n{1}\r\n新增捷徑於開始功能表\r\n開機自動執行.";

                    // The German, Portuguese and French texts put a comma after {1}, so in those
                    // languages the formatted folder line ends with a comma.
                    case Languages.German:
                        return "Installiert {0} auf der Festplatte im Verzeichnis\r\n{1},\r\nerstellt eine Verknüpfung im Startmenü\r\nund startet das Programm automatisch mit Windows.";

                    case Languages.Turkish:
                        return "Sabit diskinizdeki klasöre {0} yükleyiniz\r\n{1}\r\nbaşlangıç menüsüne kısayol ekleyiniz\r\nve Windows ile otomatik başlatma.";

                    case Languages.Georgian:
                        return "{0}-ს ინსტალაცია საქაღალდეში\r\n{1}\r\nავტოგაშვების მენიუში დამატება\r\nდა Windows-თან ერთად ჩართვა.";

                    case Languages.Russian:
                        return "Установить {0} на жесткий диск ПК в папку\r\n{1}\r\nдобавить ярлык в меню Пуск -> Все программы\r\nи запускать вместе с Windows.";

                    case Languages.Portuguese:
                        return "Instalar {0} no disco rígido, na pasta\r\n{1},\r\nadicionar um atalho ao menu de Arranque\r\ne iniciar automaticamente com o Windows.";

                    case Languages.Brazilian:
                        return "Instalar {0} no seu disco rígido na pasta\r\n{1}\r\nadicionar um atalho ao menu de inicialização\r\ne iniciar automaticamente com o Windows.";

                    // Placeholders are matched by index, so a translation may place them anywhere.
                    // The Japanese and Korean entries put {0} in the middle of the first line,
                    // after the folder wording.
                    case Languages.Japanese:
                        return "ハードディスクドライブの以下フォルダに{0}をインストールします。\r\n{1}\r\nスタートメニューにショットカットを追加し、\r\nWindows起動時に自動起動します。";

                    case Languages.Arabic:
                        return "تثبيت {0} على قرصك الصلب في مجلد\r\n{1}\r\nاضافة اختصار الى قائمة التشغيل السريع\r\nوتشغيل تلقائي عند بدء تشغيل ويندوز";

                    case Languages.Italian:
                        return "Installa {0} sul tuo disco rigido nella cartella\r\n{1}\r\naggiungi un collegamento ad Esecuzione automatica\r\ne avvia automaticamente con Windows.";

                    case Languages.Ukrainian:
                        return "Встановити {0} на Ваш жорсткий диск у теку\r\n{1}\r\nдодати ярлик у меню Пуск\r\nта запускати разом з Windows.";

                    case Languages.Polish:
                        return "Zainstaluj {0} na dysku w folderze\r\n{1}\r\ndodaj skrót w menu start\r\ni startuj automatycznie z systemem Windows.";

                    case Languages.Danish:
                        return "Installér {0} i mappen\r\n{1}\r\nføj en genvej til startmenuen\r\nog start sammen med Windows.";

                    // In the Hungarian text {1} shares its line with the word mappába, so the
                    // inserted folder is followed by that word instead of ending its line.
                    case Languages.Hungarian:
                        return "{0} telepítése a merevlemezre a(z)\r\n{1} mappába\r\nés parancsikon hozzáadása a Start menühöz\r\nés automatikus indítás a Windows-zal.";

                    case Languages.Dutch:
                        return "Installeer {0} op uw harde schijf in de map\r\n{1}\r\nmaak een snelkoppeling naar startup menu\r\nen herstart met Windows.";

                    case Languages.Swedish:
                        return "Installera {0} på din hårddisk i mappen\r\n{1}\r\nlägg till en genväg till startmenyn\r\noch autostart med Windows.";

                    case Languages.Czech:
                        return "Instalovat {0} na pevný disk do složky\r\n{1}\r\npřidat zástupce to Start menu\r\na zapnout při spuštění Windows.";

                    case Languages.Norwegian:
                        return "Installer {0} på din harddisk i mappen\r\n{1}\r\nlegg til en snarvei til oppstartsmenyen\r\nog autostart med Windows.";

                    case Languages.Vietnamese:
                        return "Cài đặt {0} vào thư mục trên ổ cứng\r\n{1}\r\nthêm lối tắt vào menu Bắt đầu\r\nvà tự khởi động cùng Windows.";

                    case Languages.Korean:
                        return "하드 드라이브의 다음 폴더에 {0} 설치:\r\n{1}\r\n시작 메뉴에 바로 가기를 추가하고\r\nWindows 시작 시 자동 실행합니다.";

                    case Languages.French:
                        return "Installe {0} sur votre ordinateur dans le répertoire\r\n{1},\r\najoute un raccourci au menu démarrer\r\net le démarre automatiquement avec Windows.";

                    default:
                        return "Install {0} on your hard drive in folder\r\n{1}\r\nadd a shortcut to startup menu\r\nand autostart with Windows.";


                }
            }
        }

        /// <summary>
        /// Plain sentence with no placeholder and no ampersand in any branch, so it needs no format
        /// argument and marks no access key.
        /// </summary>
        public static string DoesntRequireAdministratorPriviledges
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No requiere privilegios de administrador.";

                    case Languages.Chinese:
                        return "无需管理员权限";

                    case Languages.ChineseTrad:
                        return "不需要管理員權限";

                    case Languages.German:
                        return "Administratorrechte werden nicht benötigt.";

                    case Languages.Turkish:
                        return "Yönetici izinleri gerektirmez.";

                    case Languages.Georgian:
                        return "არ მოითხოვს ადმინისტრატორის უფლებებს";

                    case Languages.Russian:
                        return "Не запрашивать администраторских прав.";

                    case Languages.Portuguese:
                        return "Não requer privilégios de administrador de sistema.";

                    case Languages.Brazilian:
                        return "Não requer privilégios administrativos.";

                    case Languages.Japanese:
                        return "管理者権限は不要です。";

                    case Languages.Arabic:
                        return "لست بحاجة لميزات مدير النظام";

                    case Languages.Italian:
                        return "Non richiede i privilegi di amministratore.";

                    case Languages.Ukrainian:
                        return "Не вимагає прав адміністратора";

                    case Languages.Polish:
                        return "Nie wymaga uprawnień administratora.";

                    case Languages.Danish:
                        return "Kræver ikke administrative rettigheder.";

                    case Languages.Hungarian:
                        return "Nem igényel rendszergazdai jogosultságot.";

                    case Languages.Dutch:
                        return "Administrator rechten zijn niet vereist.";

                    case Languages.Swedish:
                        return "Kräver inte administrativa rättigheter.";

                    case Languages.Czech:
                        return "Nevyžaduje administrátorská oprávnění.";

                    case Languages.Norwegian:
                        return "Krever ikke administrative rettigheter.";

                    case Languages.Vietnamese:
                        return "Không cần quyền quản trị viên.";

                    case Languages.Korean:
                        return "관리자 권한이 필요하지 않습니다.";

                    case Languages.French:
                        return "Ne nécessite pas de droits administrateur.";

                    // English fallback for any lang value without a case above.
                    default:
                        return "Doesn't require administrative priviledges.";


                }
            }
        }

        /// <summary>
        /// Caption for running without installing. The default and the Portuguese, Brazilian,
        /// Italian, Ukrainian, Polish, Dutch, Swedish, Czech, Norwegian, Vietnamese, Korean and
        /// French entries mark an access key; the other translations have no ampersand.
        /// </summary>
        public static string StartWithoutInstalling
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Comience sin instalar";

                    case Languages.Chinese:
                        return "运行";

                    case Languages.ChineseTrad:
                        return "執行";

                    case Languages.German:
                        return "Starten ohne Installation";

                    case Languages.Turkish:
                        return "Yüklemeden başlayın";

                    case Languages.Georgian:
                        return "დაიწყეთ ინსტალაციის გარეშე";

                    case Languages.Russian:
                        return "Начать без установки";

                    case Languages.Portuguese:
                        return "&Comece sem instalar";

                    // The Brazilian entry marks s inside "in&stalar", while Portuguese "&Comece"
                    // marks C, so the two differ here.
                    case Languages.Brazilian:
                        return "Iniciar sem in&stalar";

                    case Languages.Japanese:
                        return "インストールせずに起動する";

                    case Languages.Arabic:
                        return "ابدأ بدون تثبيت";

                    case Languages.Italian:
                        return "&Inizia senza installare";

                    case Languages.Ukrainian:
                        return "&Почніть без встановлення";

                    case Languages.Polish:
                        return "&Zacznij bez instalowania";

                    case Languages.Danish:
                        return "Start uden at installere";

                    case Languages.Hungarian:
                        return "Indítás telepítés nélkül";

                    case Languages.Dutch:
                        return "&Begin zonder te installeren";

                    case Languages.Swedish:
                        return "&Starta utan att installera";

                    case Languages.Czech:
                        return "&Spustit bez instalace";

                    case Languages.Norwegian:
                        return "&Start uten å installere";

                    case Languages.Vietnamese:
                        return "Chạy không cần cài đặt (&S)";

                    case Languages.Korean:
                        return "설치 없이 실행(&S)";

                    // The French entry marks r in "Démarre&r". The default S is kept by Swedish,
                    // Czech and Norwegian at the start of the word, and by Vietnamese and Korean
                    // through "(&S)".
                    case Languages.French:
                        return "Démarre&r sans installer";

                    default:
                        return "&Start without installing";


                }
            }
        }

        /// <summary>
        /// Template with one placeholder: the caller supplies the value for {0}. Formatting with no
        /// argument makes string.Format throw FormatException, and any extra argument is ignored.
        /// </summary>
        public static string Run0WithoutInstallation
        {
            get
            {
                // German, Turkish, Georgian and Hungarian put {0} first and Japanese and Korean
                // put it mid-sentence; index placement makes this work without any change on the
                // calling side.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Iniciar {0} sin instalación";

                    case Languages.Chinese:
                        return "运行 {0} 但不安装";

                    case Languages.ChineseTrad:
                        return "執行 {0} 但不安裝";

                    case Languages.German:
                        return "{0} ausführen ohne Installation";

                    case Languages.Turkish:
                        return "{0} yüklenmeden çalıştırılır";

                    case Languages.Georgian:
                        return "{0}-ს ინსტალაციის გარეშე გაშვება";

                    case Languages.Russian:
                        return "Запустить {0} без установки";

                    case Languages.Portuguese:
                        return "Executar {0} sem instalar";

                    // Portuguese and Brazilian share the text "Executar {0} sem instalar".
                    case Languages.Brazilian:
                        return "Executar {0} sem instalar";

                    case Languages.Japanese:
                        return "インストールせずに{0}を実行";

                    case Languages.Arabic:
                        return "تشغيل{0} بدون تثبيت";

                    case Languages.Italian:
                        return "Esegue {0} senza installazione";

                    case Languages.Ukrainian:
                        return "Запустити {0} без встановлення";

                    case Languages.Polish:
                        return "Uruchom {0} bez instalacji";

                    case Languages.Danish:
                        return "Kør {0} uden installering";

                    case Languages.Hungarian:
                        return "{0} futtatása telepítés nélkül";

                    case Languages.Dutch:
                        return "Uitvoeren {0} zonder installatie";

                    case Languages.Swedish:
                        return "Kör {0} utan installation";

                    case Languages.Czech:
                        return "Spustit {0} bez instalace";

                    case Languages.Norwegian:
                        return "Kjør {0} uten installasjon";

                    case Languages.Vietnamese:
                        return "Chạy {0} không cần cài đặt";

                    case Languages.Korean:
                        return "설치 없이 {0} 실행";

                    case Languages.French:
                        return "Exécute {0} sans installation";

                    default:
                        return "Run {0} without installation";


                }
            }
        }

        /// <summary>
        /// Template with one placeholder that every branch uses. In several languages {0} is
        /// followed directly by a grammatical suffix: Turkish "{0}'yu", Georgian "{0}-ს", Hungarian
        /// "{0}-t". The inserted value therefore becomes part of a word.
        /// </summary>
        public static string ThanksForUsing0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¡Gracias por utilizar {0}!";

                    case Languages.Chinese:
                        return "感谢使用 {0}!";

                    case Languages.ChineseTrad:
                        return "感謝使用 {0}!";

                    case Languages.German:
                        return "Danke, dass Sie {0} benutzen!";

                    case Languages.Turkish:
                        return "{0}'yu kullandığınız için teşekkür ederiz!";

                    case Languages.Georgian:
                        return "გმადლობთ, რომ იყენებთ {0}-ს!";

                    case Languages.Russian:
                        return "Спасибо за использование {0}!";

                    case Languages.Portuguese:
                        return "Obrigado por usar {0}";

                    case Languages.Brazilian:
                        return "Obrigado por usar o {0}";

                    case Languages.Japanese:
                        return "{0}をご利用いただきありがとうございます！";

                    case Languages.Arabic:
                        return "{0} شكراَ لاستخدامك";

                    case Languages.Italian:
                        return "Grazie per aver usato {0}!";

                    case Languages.Ukrainian:
                        return "Дякуємо за використання {0}!";

                    case Languages.Polish:
                        return "Dziękujemy za używanie {0}";

                    case Languages.Danish:
                        return "Tak fordi du bruger {0}!";

                    case Languages.Hungarian:
                        return "Köszönjük, hogy a(z) {0}-t használtad!";

                    case Languages.Dutch:
                        return "Bedankt voor het gebruik van {0}!";

                    case Languages.Swedish:
                        return "Tack för att du använder {0}!";

                    case Languages.Czech:
                        return "Děkujeme za používání {0}!";

                    case Languages.Norwegian:
                        return "Takk for at du bruker {0}!";

                    case Languages.Vietnamese:
                        return "Cảm ơn bạn đã sử dụng {0}!";

                    // Korean writes both object particles, 을(를), because the right one depends on
                    // the final sound of the inserted word, which the fixed text cannot know.
                    case Languages.Korean:
                        return "{0}을(를) 사용해 주셔서 감사합니다!";

                    // The French entry puts a space before the exclamation mark, following French
                    // punctuation spacing; the same spacing appears before the colon in the
                    // license prompt.
                    case Languages.French:
                        return "Merci d'utiliser {0} !";

                    // English fallback for any lang value without a case, including values with no
                    // translation anywhere in this switch.
                    default:
                        return "Thanks for using {0}!";


                }
            }
        }

        /// <summary>
        /// Prompt without placeholders or ampersands. Most entries end in a colon, and the two
        /// Chinese entries use the full-width "：". The Arabic entry puts its colon at the start of
        /// the string, and the Japanese and Polish entries end without one.
        /// </summary>
        public static string ReadTheLicenseAgreementBeforeUsingTheTool
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Por favor, lea y acepte la licencia antes de usar este programa:";

                    case Languages.Chinese:
                        return "使用之前请先阅读并同意条款：";

                    case Languages.ChineseTrad:
                        return "在使用前請先閱讀同意條款：";

                    case Languages.German:
                        return "Bitte lesen und akzeptieren Sie die Lizenzbedingungen, bevor Sie das Programm benutzen:";

                    case Languages.Turkish:
                        return "Lütfen uygulamayı kullanmadan önce lisansı okuyun ve kabul edin:";

                    case Languages.Georgian:
                        return "პროგრამის გამოყენებამდე, გთხოვთ, წაიკიხეთ და დაეთანხმეთ გამოყენების ლიცენზიას:";

                    case Languages.Russian:
                        return "Пожалуйста, прочтите и примите условия лицензионного соглашения перед использованием программы:";

                    case Languages.Portuguese:
                        return "Leia e aceite a licença antes de usar esta ferramenta:";

                    case Languages.Brazilian:
                        return "Por favor, leia e aceite a licença antes de usar este programa:";

                    // The Japanese entry ends with the full stop "。" instead of a colon, so it
                    // reads as a complete sentence.
                    case Languages.Japanese:
                        return "以下のライセンス使用許諾契約書をよくお読みになり、契約条件に同意してから、プログラムをご利用ください。";

                    case Languages.Arabic:
                        return ":الرجاء قراءة وقبول الرخصة قبل استخدام التطبيق";

                    case Languages.Italian:
                        return "Per favore leggi ed accetta la licenza prima di usare l'applicazione:";

                    case Languages.Ukrainian:
                        return "Будь ласка прочитайте та погодьтесь на умови ліцензійної угоди перед використанням програми:";

                    case Languages.Polish:
                        return "Proszę przeczytać i zaakceptować postanowienia licencji przed używaniem aplikacji";

                    case Languages.Danish:
                        return "Læs og acceptér betingelserne før du starter:";

                    case Languages.Hungarian:
                        return "Kérlek olvasd és fogadd el a licenszet az alkalmazás használata előtt:";

                    case Languages.Dutch:
                        return "Lees en accepteer a.u.b. de licentie voorwaarden alvorens het programma te gebruiken:";

                    case Languages.Swedish:
                        return "Läs och acceptera licensen innan du använder programmet:";

                    case Languages.Czech:
                        return "Přečtěte si licenční podmínky a přijměte je před použitím aplikace:";

                    case Languages.Norwegian:
                        return "Vennligst les og godta lisensen før du bruker programmet:";

                    case Languages.Vietnamese:
                        return "Vui lòng đọc và chấp nhận giấy phép trước khi sử dụng ứng dụng:";

                    case Languages.Korean:
                        return "응용 프로그램을 사용하기 전에 사용권 계약을 읽고 동의해 주세요:";

                    case Languages.French:
                        return "Veuillez lire et accepter la licence avant d'utiliser l'outil :";

                    // English fallback for any lang value not matched above, ending in a colon
                    // like most translations.
                    default:
                        return "Please read and accept the license before using the application:";


                }
            }
        }
    }
}
