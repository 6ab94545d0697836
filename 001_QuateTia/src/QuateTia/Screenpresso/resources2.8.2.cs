/*
 * Supplies user-interface text in many languages through read-only static properties, each of
 * which switches on the shared lang field every time it is read and returns a string literal.
 * Nothing is cached and no property calls another, so whatever language lang holds at the moment
 * of a read decides the result, and a later change to lang shows on the very next read. Most
 * properties return composite format strings with a single {0} placeholder for a caller to fill
 * through string.Format, while NotListed and Shift are plain labels. Any language without its own
 * case falls through to the English default.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.Security.Cryptography;
using Microsoft.Win32;


namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Being static, the class is reached without an instance, and because every property reads the
    /// one static lang, all callers in the application domain see the same language at the same
    /// time.
    /// </summary>
    public static class Resources2
    {
        /// <summary>
        /// Chooses the language for every property below. The getters here only read it and never
        /// write it, and until something assigns it, it holds the default value of the Languages
        /// enum, which is the member whose underlying value is zero.
        /// </summary>
        static Languages lang;
        /// <summary>
        /// Message naming where a capture was saved, with {0} taking the destination. For example,
        /// with lang set to German, string.Format(ScreenCapturedTo0, "D:\\img") yields "Aufnahme
        /// gespeichert nach D:\img".
        /// </summary>
        public static string ScreenCapturedTo0
        {
            get
            {
                // A switch on an enum only compares against the listed constants, so any value
                // without a case, including an integer cast to Languages that names no member,
                // lands on default instead of throwing.
                switch(lang) {
                    case Languages.Spanish: return "Pantalla capturada en {0}";
                    case Languages.Chinese: return "屏幕截图到 {0}";
                    case Languages.ChineseTrad: return "屏幕截圖到 {0}";
                    case Languages.German: return "Aufnahme gespeichert nach {0}";
                    // Word order differs between languages, so here the placeholder comes first.
                    // Callers must insert the argument through string.Format instead of
                    // concatenating it after the text, or it would end up in the wrong place for
                    // variants like this one.
                    case Languages.Turkish: return "{0} için yakalanan ekran görüntüsü";
                    case Languages.Georgian: return "სურათი შენახულია {0}-ში";
                    case Languages.Russian: return "Снимок сделан с помощью {0}";
                    case Languages.Portuguese: return "Ecrã capturado para {0}";
                    case Languages.Brazilian: return "Tela capturada para {0}";
                    case Languages.Japanese: return "画面は{0}に保存されました";
                    // The placeholder is stored ahead of the Arabic text, so formatting puts the
                    // argument at the start of the character sequence, and its on-screen position
                    // is left to right-to-left text rendering.
                    case Languages.Arabic: return "{0}التقطت الشاشة الى";
                    case Languages.Italian: return "Schermata catturata a {0}";
                    case Languages.Ukrainian: return "Знімок збережено до {0}";
                    case Languages.Polish: return "Zrzut został wykonany dzięki {0}";
                    case Languages.Danish: return "Skærm optaget til {0}";
                    case Languages.Hungarian: return "Képernyő mentve ide: {0}";
                    case Languages.Dutch: return "Vastgelegde beeldscherm naar {0}";
                    case Languages.Swedish: return "Skärmen fångad till {0}";
                    case Languages.Czech: return "Záznam obrazovky uložen do {0}";
                    case Languages.Norwegian: return "Skjermbilde tatt opp til {0}";
                    case Languages.Vietnamese: return "Ảnh chụp màn hình đã được lưu vào {0}";
                    case Languages.Korean: return "스크린샷이 {0}에 저장되었습니다";
                    case Languages.French: return "L'écran a été capturé dans {0}";
                        // Reached by English and by every Languages value not listed above, so
                        // each property always returns a non-null string.
                        default:return "Screen captured to {0}";
                }
            }
        }
        /// <summary>
        /// Greeting whose {0} takes a name. The same switch layout repeats here, so a language
        /// added to the enum needs a new case in every property or it silently shows the English
        /// default.
        /// </summary>
        public static string WelcomeTo0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Bienvenido a {0}!";
                    case Languages.Chinese: return "欢迎进入{0}!";
                    case Languages.ChineseTrad: return "歡迎進入{0}!";
                    case Languages.German: return "Willkommen in {0}!";
                    // The apostrophe is an ordinary character both in a C# string literal and in a
                    // composite format string, so it needs no escaping.
                    case Languages.Turkish: return "{0}'ya hoş geldiniz!";
                    case Languages.Georgian: return "მოგესალმებათ {0}!";
                    case Languages.Russian: return "Добро пожаловать в {0}!";
                    case Languages.Portuguese: return "Bem-vindo a {0}!";
                    case Languages.Brazilian: return "Bem-vindo ao {0}!";
                    // This variant ends with a full-width exclamation mark, which is a different
                    // character from the ASCII one in the other greetings.
                    case Languages.Japanese: return "ようこそ {0} へ！";
                    case Languages.Arabic: return "{0}نرحب بكم في";
                    case Languages.Italian: return "Benvenuto in {0}";
                    case Languages.Ukrainian: return "Вітаємо у {0}!";
                    case Languages.Polish: return "Witamy w {0}";
                    case Languages.Danish: return "Velkommen til {0}!";
                    case Languages.Hungarian: return "Üdvözöl a {0}!";
                    case Languages.Dutch: return "Welkom in {0}!";
                    case Languages.Swedish: return "Välkommen till {0}!";
                    case Languages.Czech: return "Vítejte v {0}!";
                    case Languages.Norwegian: return "Velkommen til {0}!";
                    case Languages.Vietnamese: return "Chào mừng đến với {0}!";
                    case Languages.Korean: return "{0}에 오신 것을 환영합니다!";
                    // The space before "!" is part of the literal and is kept as is by
                    // string.Format.
                    case Languages.French: return "Bienvenue dans {0} !";
                    default: return "Welcome to {0}!";
                }
            }
        }
        /// <summary>
        /// Notice that the program keeps running while minimized, with {0} taking the program name.
        /// For example, in Hungarian, string.Format(OIsRunningMinimized, "App") gives "A(z) App
        /// minimalizált állapotban fut."
        /// </summary>
        public static string OIsRunningMinimized
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "{0} se está ejecutando minimizado.";
                    case Languages.Chinese: return "{0} 正在运行最小化.";
                    case Languages.ChineseTrad: return "{0} 正在運行最小化.";
                    case Languages.German: return "{0} läuft minimiert.";
                    case Languages.Turkish: return "{0} küçültülmüş şekilde çalışıyor.";
                    case Languages.Georgian: return "{0} მუშაობს ფონურ რეჟიმში";
                    case Languages.Russian: return "{0} запущено в минимизированном виде.";
                    case Languages.Portuguese: return "{0} está minimizado.";
                    case Languages.Brazilian: return "O {0} está sendo executado minimizado.";
                    case Languages.Japanese: return "{0}は最小化で実行されています";
                    case Languages.Arabic: return "{0} قيد التشغيل مصغرا";
                    case Languages.Italian: return "{0} è in esecuzione minimizzata";
                    case Languages.Ukrainian: return "{0} запущено мінімізованим.";
                    case Languages.Polish: return "{0} działa w zasobniku";
                    case Languages.Danish: return "{0} kører minimeret.";
                    // "A(z)" covers both forms of the Hungarian article because the right one
                    // depends on the word substituted for {0}, and this code cannot know that
                    // word.
                    case Languages.Hungarian: return "A(z) {0} minimalizált állapotban fut.";
                    case Languages.Dutch: return "{0} geminimaliseerd";
                    case Languages.Swedish: return "{0} körs minimerad.";
                    case Languages.Czech: return "{0} běží minimalizovaný.";
                    case Languages.Norwegian: return "{0} kjører minimert.";
                    case Languages.Vietnamese: return "{0} đang chạy ở chế độ thu nhỏ.";
                    case Languages.Korean: return "{0}이(가) 최소화된 상태로 실행 중입니다.";
                    case Languages.French: return "{0} est réduit.";
                    default: return "{0} is running minimized.";
                }
            }
        }
        /// <summary>
        /// The \n escape splits most variants into two lines, so a message box or label shows the
        /// install request on its own line. The Chinese, Georgian and Russian variants contain no
        /// \n and show as a single line.
        /// </summary>
        public static string CannotRun0FromAReadOnlyFolderPleaseInstall
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "No puede ejecutar {0} desde un directorio de sólo lectura.\nPor favor, instálelo.";
                    case Languages.Chinese: return "不能从只读文件夹中运行{0}。请安装";
                    case Languages.ChineseTrad: return "不能從唯讀文件夾中運行{0}.\n請安裝";
                    case Languages.German: return "{0} kann nicht aus einem schreibgeschützten Ordner gestartet werden.\nBitte installieren.";
                    case Languages.Turkish: return "Salt okunur bir klasörden {0} çalıştırılamaz.\nLütfen yükleme yapınız.";
                    case Languages.Georgian: return "{0}-ს გაშვება საქაღალდიდან, რომელსაც მინიჭებული აქვს 'მხოლოდ წაკითხვის' უფლება შეუძლებელია. დააინსტალეთ პროგრამა";
                    case Languages.Russian: return "Нельзя запустить {0} из папки с разрешением 'только для чтения'. Необходимо установить программу.";
                    case Languages.Portuguese: return "Não é possível executar {0} numa pasta sem permissões de escrita.\nPor favor, instale.";
                    case Languages.Brazilian: return "Não é possível executar o {0} a partir de uma pasta 'somente leitura'.\nPor favor, instale.";
                    case Languages.Japanese: return "読み取り専用フォルダから {0} を実行することができません。\n本ソフトをインストールしてください。";
                    // The install request is stored before the part holding {0}, so the stored
                    // order is reversed compared with the default.
                    case Languages.Arabic: return "الرجاء تثبيت.\n لا يمكن تشغيل {0} القراءة من المجلد فقط";
                    case Languages.Italian: return "Impossibile eseguire {0} da una cartella di sola lettura.\nEseguire l'installazione.";
                    case Languages.Ukrainian: return "Неможливо запустити {0} із теки з дозволом „лише для читання“.\nБудь ласка, встановіть програму.";
                    case Languages.Polish: return "Nie można uruchomić {0} z folderu 'Tylko do odczytu'.\nProszę zainstalować";
                    case Languages.Danish: return "{0} virker ikke fra en skrivebeskyttet mappe.\nInstaller programmet";
                    case Languages.Hungarian: return "{0} futtatása nem lehetséges egy csak olvasható mappából.\nKérlek telepítsd fel.";
                    case Languages.Dutch: return "{0} Kan niet vanuit een alleen lezen map gestart worden. \na.u.b. installeren.";
                    case Languages.Swedish: return "{0} fungerar inte från en skrivskyddad mapp. \nInstallera programmet";
                    case Languages.Czech: return "{0} nemůže běžet ze složky jen pro čtení.\nJe vyžadována instalace.";
                    case Languages.Norwegian: return "Kan ikke kjøre {0} fra en skrivebeskyttet mappe.\nVennligst installer programmet";
                    case Languages.Vietnamese: return "Không thể chạy {0} từ thư mục chỉ đọc.\nVui lòng cài đặt.";
                    case Languages.Korean: return "읽기 전용 폴더에서 {0}을(를) 실행할 수 없습니다.\n설치해 주세요.";
                    case Languages.French: return "Impossible de lancer {0} depuis un répertoire en lecture seule.\nVeuillez installer.";
                    // Default wording. The \n produces a line break wherever the text is shown
                    // without being reflowed.
                    default: return "Cannot run {0} from a readonly folder.\nPlease install.";
                }
            }
        }
        /// <summary>
        /// Plain label with no placeholder, so it can be shown directly. Passing it through
        /// string.Format also leaves it unchanged, since it contains no braces.
        /// </summary>
        public static string NotListed
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "No listado";
                    case Languages.Chinese: return "没有列出";
                    case Languages.ChineseTrad: return "没有列出";
                    case Languages.German: return "Nicht gelistet.";
                    case Languages.Turkish: return "Listelenmemiş";
                    case Languages.Georgian: return "არ არის სიაში";
                    case Languages.Russian: return "Нет в списке";
                    case Languages.Portuguese: return "Não listado";
                    case Languages.Brazilian: return "Não listado";
                    case Languages.Japanese: return "一覧になし";
                    case Languages.Arabic: return "غير مدرجة";
                    case Languages.Italian: return "Non in lista";
                    case Languages.Ukrainian: return "Немає у списку";
                    // Like every other case, this literal is returned as is, and nothing checks it
                    // against the default wording.
                    case Languages.Polish: return "Niepubliczny.";
                    case Languages.Danish: return "Ikke opgivet";
                    case Languages.Hungarian: return "nem listázott";
                    case Languages.Dutch: return "Niet in lijst";
                    case Languages.Swedish: return "Ej angivet";
                    case Languages.Czech: return "Není v seznamu";
                    case Languages.Norwegian: return "Ikke oppført";
                    case Languages.Vietnamese: return "Không có trong danh sách";
                    case Languages.Korean: return "목록에 없음";
                    case Languages.French: return "Non listé";
                    default: return "Not listed";
                }
            }
        }
        /// <summary>
        /// Multi-paragraph credit text, with {0} taking the tool name. Each \n\n leaves a blank
        /// line between paragraphs. The product name that appears later in most variants is written
        /// into the literal and is not a placeholder, so only {0} follows the argument.
        /// </summary>
        public static string ToolAsWellAsTheWebSiteHaveBeenTranslatedThanksToTheWorkOfManyContributors
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "{0} así como el sitio Web han sido traducidos gracias al trabajo de muchos colaboradores.\n\nSi desea corregir o traducir Screenpresso a su lengua materna, comuníquese con nosotros via e-mail:\n\ncontact@capturetool.example";
                    case Languages.Chinese: return "{0} 工具及网站经已翻译，感谢各位参与者的努力。\n\n如果你想对Screenpresso作出纠正或将它翻译成您的母语，请随时通过电子邮件联系我们：\n\ncontact@capturetool.example";
                    case Languages.ChineseTrad: return "{0} 工具及網站已經翻譯，感謝各位參與者的努力.\n\n如果你想對 Screenpresso 提出糾正或將它翻譯成您的母語，請隨時通過電子郵件聯繫我們：\n\ncontact@capturetool.example";
                    case Languages.German: return "Das Programm {0} als auch die Website wurden mit Hilfe freiwilliger Mitwirkender übersetzt.\n\nSollten Sie Interesse haben, Screenpresso in Ihre Muttersprache zu übersetzen, so kontaktieren Sie uns bitte per E-Mail:\n\ncontact@capturetool.example";
                    case Languages.Turkish: return "{0} aracı ve internet sitesi birçok katılımcının katkısıyla yerelleştirilmiştir.\n\nScreenpresso'yu ana dilinize çevirmek veya hataları düzeltmek istiyorsanız, e-posta yoluyla bizimle irtibat kurmaya çekinmeyiniz:\n\ncontact@capturetool.example";
                    case Languages.Georgian: return "{0}, ისევე როგორც ჩვენი ვებ-გვერდი, ნათარგმნია მოხალისე მომხმარებლების მიერ.\n\nთუ გსურთ, თარგმნოთ Screenpresso მშობლიურ ენაზე, ან გსურთ თარგმანის შესწორება, ნუ მოგერიდებათ, დაგვიკავშირდით ელ.ფოსტის მეშვეობით:\n\ncontact@capturetool.example";
                    case Languages.Russian: return "Программа {0} так же как и наш Веб-сайт были переведены благодаря работе многих добровольных помощников.\n\nЕсли Вы хотели бы исправить перевод или перевести Screenpresso на свой родной язык, не стесняйтесь связываться с нами через электронную почту:\n\ncontact@capturetool.example";
                    case Languages.Portuguese: return "Tanto a aplicação {0} como o Web site foram traduzidos graças ao trabalho de muitos colaboradores.\n\nSe gostaria de corrigir ou traduzir o Screenpresso na sua língua mãe, por favor, contacte-nos para o e-mail:\n\ncontact@capturetool.example";
                    case Languages.Brazilian: return "A ferramenta {0} como o site foram traduzidos graças a ajuda de muitos colaboradores.\n\nCaso você queira corrigir ou traduzir o  Screenpresso em seu idioma nativo, fique a vontade para contatar-nos por e-mail:\n\ncontact@capturetool.example";
                    case Languages.Japanese: return "{0} ツールおよびウェブサイトの翻訳は協力者によるものです。\n\n翻訳やその修正にご協力いただける場合、以下のメールアドレスにご連絡ください。\n\ncontact@capturetool.example";
                    // The stored order is reversed here: the contact line comes first and {0} sits
                    // near the end, inside the last sentence.
                    case Languages.Arabic: return "contact@capturetool.example \n\n اذا كنت ترغب في تصحيح او ترجمه السيناريو بلغتك الام ، لا تتردد في الاتصال بنا عن طريق البريد الكتروني:\n\n {0}وقد ترجمت الاداه فضلا عن موقع الويب بفضل العمل الذي قام به العديد من المساهمين.";
                    case Languages.Italian: return "{0} ed il sito web sono stati tradotti grazie al lavoro di molti contributori.\n\nSe vuoi correggere o tradurre Screenpresso nella tua lingua sentiti libero di contattarci via e-mail:\n\ncontact@capturetool.example";
                    // This variant has a third paragraph with a second contact line, so it is
                    // longer than the others, and any area sized to fit this text has to allow for
                    // it.
                    case Languages.Ukrainian: return "Інструмент {0} як і веб-сайт було перекладено завдяки роботі багатьох добровільних помічників.\n\nЯкщо Ви бажаєте виправити переклад або перекласти Screenpresso Вашою рідною мовою, то вільно звертайтесь до нас через електронну пошту:\n\ncontact@capturetool.example\n\nПро виявлені хиби в українському перекладі пишіть за адресою:\n\ntranslator@mailbox.example";
                    case Languages.Polish: return "{0} oraz strona internetowa zostały przetłumaczone dzięki pracy wielu współpracownikom.\n\nJeżeli chciałbyś poprawić tłumaczenie lub przetłumaczyć Screenpresso na swoj język ojczysty, prosimy o kontakt poprzez e-mail:\n\ncontact@capturetool.example";
                    case Languages.Danish: return "{0} og hjemmesiden er oversat af frivillige.\n\nHvis du vil oversætte Screenpresso, eller forbedre en eksisterende oversættelse, kan du sende os en email:\n\ncontact@capturetool.example";
                    case Languages.Hungarian: return "A(z) {0} eszköz és a honlap is számos támogatónk munkája során került lefordításra.\n\nHa szeretnéd kijavítani vagy lefordítani a Screenpressot a saját nyelvedre, írj nekünk a következő email címre:\n\ncontact@capturetool.example";
                    case Languages.Dutch: return "{0} programma en de website zijn vertaald dankzij veel vrijwilligers.\n\nAls u Screenpresso wilt vertalen of corrigeren in uw eigen taal, neem dan contact met ons op via e-mail:\n\ncontact@capturetool.example";
                    case Languages.Swedish: return "{0} såväl som webbplatsen. \n\nOm du vill korrigera eller översätta Screenpresso på ditt modersmål, var god kontakta oss via e-post: \n\ncontact@capturetool.example";
                    case Languages.Czech: return "Program {0} stejně tak, jako webová stránka, byly přeloženy díky práci mnoha přispěvatelů.\nPokud chcete opravit chyby nebo přeložit Screenpresso do svého jazyka, neváhejte nás kontaktovat pomocí e-mailu:\n\ncontact@capturetool.example";
                    case Languages.Norwegian: return "{0} verktøy såvel som nettsiden har blitt oversatt takket være arbeidet til mange bidragsytere.\n\nOm du ønsker korrigere eller oversette Screenpresso på ditt morsmål, kontakt oss på e-post: \n\ncontact@capturetool.example";
                    case Languages.Vietnamese: return "Phần mềm {0} và trang web đã được dịch nhờ sự đóng góp của nhiều người.\n\nNếu bạn muốn sửa bản dịch hoặc dịch Screenpresso sang tiếng mẹ đẻ, hãy liên hệ với chúng tôi qua email:\n\ncontact@capturetool.example";
                    case Languages.Korean: return "{0} 프로그램과 웹사이트는 많은 기여자의 도움으로 번역되었습니다.\n\n번역을 수정하거나 Screenpresso를 모국어로 번역하고 싶으시면 이메일로 연락해 주세요:\n\ncontact@capturetool.example";
                    case Languages.French: return "Le logiciel {0} ainsi que le site Web ont été traduits grâce à l'aide de généreux contributeurs.\n\nSi vous désirez corriger ou traduire Screenpresso dans votre langue natale, contactez-nous via e-mail :\n\ncontact@capturetool.example";
                    // English fallback for the credit text. Like the other defaults, it is what
                    // any unlisted language sees.
                    default: return "{0} tool as well as the Web site have been translated thanks to the work of many contributors.\n\nIf you'd like to correct or translate Screenpresso in your mother tongue language, feel free to contact us via e-mail:\n\ncontact@capturetool.example";
                }
            }
        }
        /// <summary>
        /// Hint naming the capture key, with {0} inside square brackets. Brackets are ordinary
        /// characters to string.Format, and only curly braces are special. For example,
        /// string.Format(UseThe0KeyToPerformACapture, "Print Screen") in English yields "Press
        /// [Print Screen] to take a screenshot."
        /// </summary>
        public static string UseThe0KeyToPerformACapture
        {
            get
            {
                switch (lang)
                {
                    // Each variant keeps the brackets around {0}, so the key name shows up
                    // bracketed in every language.
                    case Languages.Spanish: return "Utilice la tecla [{0}] para realizar una captura.";
                    case Languages.Chinese: return "使用[{0}]键开始截屏。";
                    case Languages.ChineseTrad: return "使用[{0}]鍵擷取影像。";
                    case Languages.German: return "Drücken Sie die Taste [{0}], um ein Bildschirmfoto aufzunehmen.";
                    case Languages.Turkish: return "Bir yakalama gerçekleştirmek için [{0}] tuşunu kullanınız.";
                    case Languages.Georgian: return "გადაღების დასაწყებად გამოიყენეთ კლავიში [{0}].";
                    case Languages.Russian: return "Используйте клавишу [{0}] для захвата снимка экрана.";
                    case Languages.Portuguese: return "Prima [{0}] para iniciar a captura.";
                    case Languages.Brazilian: return "Use a tecla [{0}] para realizar uma captura.";
                    case Languages.Japanese: return "[{0}]キーを押してキャプチャします。";
                    case Languages.Arabic: return "استخدم المفتاح [{0}] لتنفيذ اللقطة.";
                    case Languages.Italian: return "Usa il tasto [{0}] per effettuare una cattura.";
                    case Languages.Ukrainian: return "Використовуйте клавішу [{0}] для початку захоплення.";
                    case Languages.Polish: return "Użyj klawisza [{0}], aby zrobić zrzut ekranu.";
                    case Languages.Danish: return "Tryk på tasten [{0}] for at tage et skærmbillede.";
                    case Languages.Hungarian: return "Használd a(z) [{0}] billentyűt képernyőkép készítéséhez.";
                    case Languages.Dutch: return "Gebruik de toets [{0}] om een schermafbeelding te maken.";
                    case Languages.Swedish: return "Använd tangenten [{0}] för att ta en skärmbild.";
                    case Languages.Czech: return "Stiskněte klávesu [{0}] pro pořízení snímku obrazovky.";
                    case Languages.Norwegian: return "Bruk tasten [{0}] for å ta et skjermbilde.";
                    case Languages.Vietnamese: return "Nhấn [{0}] để chụp màn hình.";
                    case Languages.Korean: return "[{0}] 키를 눌러 스크린샷을 찍으세요.";
                    case Languages.French: return "Utilisez la touche [{0}] pour réaliser une capture.";
                    // Reached by English and by every language without a case, so the bracketed
                    // key hint is always returned.
                    default: return "Press [{0}] to take a screenshot.";
                }
            }
        }
        /// <summary>
        /// Key-name label with no placeholder. Most languages keep the English word, German,
        /// Italian, Danish and French use local names, and both Chinese variants add characters
        /// around the word.
        /// </summary>
        public static string Shift
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Shift";
                    // These two values carry extra characters before and after "Shift", so they
                    // are longer than a bare key name wherever they are placed.
                    case Languages.Chinese: return "按Shift键";
                    case Languages.ChineseTrad: return "按Shift鍵";
                    // If this label were passed as the argument to UseThe0KeyToPerformACapture
                    // with lang set to German, the result would be "Drücken Sie die Taste
                    // [Umschalt], um ein Bildschirmfoto aufzunehmen."
                    case Languages.German: return "Umschalt";
                    case Languages.Turkish: return "Shift";
                    case Languages.Georgian: return "Shift";
                    case Languages.Russian: return "Shift";
                    case Languages.Portuguese: return "Shift";
                    case Languages.Brazilian: return "Shift";
                    case Languages.Japanese: return "Shift";
                    case Languages.Arabic: return "Shift";
                    case Languages.Italian: return "Maiusc";
                    case Languages.Ukrainian: return "Shift";
                    case Languages.Polish: return "Shift";
                    case Languages.Danish: return "Skift";
                    case Languages.Hungarian: return "Shift";
                    case Languages.Dutch: return "Shift";
                    case Languages.Swedish: return "Shift";
                    case Languages.Czech: return "Shift";
                    case Languages.Norwegian: return "Shift";
                    case Languages.Vietnamese: return "Shift";
                    case Languages.Korean: return "Shift";
                    // French uses the short local key name "Maj" instead of the English word.
                    case Languages.French: return "Maj";
                    // Fallback key name, returned for English and for any language without its own
                    // case.
                    default: return "Shift";
                }
            }
        }
    }
}
