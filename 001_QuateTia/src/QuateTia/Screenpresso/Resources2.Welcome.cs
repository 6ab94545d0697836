/*
 * Looks up fixed interface texts by the language held in one static field, with one read-only
 * property for each message. Every getter runs its own switch over that field each time it is
 * read, so nothing is cached and a change to the field shows at the next read. A language value
 * that has no matching case, including any value not named in the cases, falls to the default
 * branch and gets the English text. Most texts are composite format templates with a single {0}
 * slot that a formatting call with one argument fills. NotListed and Shift have no slot and are
 * shown as they are.
 */
using System.Linq;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The class is static and its only state is the language field, so every property reads the
    /// same shared value and there is no instance to create or pass around.
    /// </summary>
    public static partial class Resources2
    {
        /// <summary>
        /// Template for the notice shown after a capture is saved, with {0} as its only slot; for
        /// example, with German selected and the argument "X", formatting gives "Aufnahme
        /// gespeichert nach X".
        /// </summary>
        public static string ScreenCapturedTo0
        {
            get
            {
                // The cases keep the same order in every property, from Spanish to French, so a
                // new language means one more case in each switch; a property that lacks the case
                // silently shows English for that language.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Pantalla capturada en {0}";
                    case Languages.Chinese:
                        return "屏幕截图到 {0}";
                    case Languages.ChineseTrad:
                        return "屏幕截圖到 {0}";
                    case Languages.German:
                        return "Aufnahme gespeichert nach {0}";
                    // Turkish puts the slot first and Japanese puts it mid-sentence, so word order
                    // belongs to each template and the argument has to be formatted into the slot,
                    // not appended to the text.
                    case Languages.Turkish:
                        return "{0} için yakalanan ekran görüntüsü";
                    case Languages.Georgian:
                        // The Georgian text attaches a case ending to the inserted value with a
                        // hyphen, so whatever fills {0} is followed directly by that suffix.
                        return "სურათი შენახულია {0}-ში";
                    case Languages.Russian:
                        return "Снимок сделан с помощью {0}";
                    case Languages.Portuguese:
                        return "Ecrã capturado para {0}";
                    case Languages.Brazilian:
                        return "Tela capturada para {0}";
                    case Languages.Japanese:
                        return "画面は{0}に保存されました";
                    // In the Arabic text the slot sits at the logical start of the string, and the
                    // order on screen is left to bidirectional text rendering.
                    case Languages.Arabic:
                        return "{0}التقطت الشاشة الى";
                    case Languages.Italian:
                        return "Schermata catturata a {0}";
                    case Languages.Ukrainian:
                        return "Знімок збережено до {0}";
                    case Languages.Polish:
                        return "Zrzut został wykonany dzięki {0}";
                    case Languages.Danish:
                        return "Skærm optaget til {0}";
                    case Languages.Hungarian:
                        return "Képernyő mentve ide: {0}";
                    case Languages.Dutch:
                        return "Vastgelegde beeldscherm naar {0}";
                    case Languages.Swedish:
                        return "Skärmen fångad till {0}";
                    case Languages.Czech:
                        return "Záznam obrazovky uložen do {0}";
                    case Languages.Norwegian:
                        return "Skjermbilde tatt opp til {0}";
                    case Languages.Vietnamese:
                        // The @ prefix turns off escape processing; these texts contain no
                        // backslashes, so they are the same strings the plain literals would give.
                        return @"Ảnh chụp màn hình đã được lưu vào {0}";
                    case Languages.Korean:
                        return @"스크린샷이 {0}에 저장되었습니다";
                    case Languages.French:
                        return @"L'écran a été capturé dans {0}";
                    // Reached for English and for every language value not listed above; this
                    // branch is the English fallback for this message.
                    default:
                        return @"Screen captured to {0}";
                }
            }
        }

        /// <summary>
        /// Welcome template with one {0} slot; for example, with Russian selected and the argument
        /// "X", the result is "Добро пожаловать в X!".
        /// </summary>
        public static string WelcomeTo0
        {
            // Like every getter here, it only returns string literals, which C# interns, so
            // repeated reads return the same string instance and allocate nothing.
            get
            {
                // Uses the same case order and the same English fallback as the capture notice;
                // the trailing exclamation mark is part of each literal and is not added anywhere
                // else.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Bienvenido a {0}!";
                    case Languages.Chinese:
                        return "欢迎进入{0}!";
                    case Languages.ChineseTrad:
                        return "歡迎進入{0}!";
                    case Languages.German:
                        return "Willkommen in {0}!";
                    case Languages.Turkish:
                        return "{0}'ya hoş geldiniz!";
                    case Languages.Georgian:
                        return "მოგესალმებათ {0}!";
                    case Languages.Russian:
                        return "Добро пожаловать в {0}!";
                    case Languages.Portuguese:
                        return "Bem-vindo a {0}!";
                    case Languages.Brazilian:
                        return "Bem-vindo ao {0}!";
                    case Languages.Japanese:
                        // Japanese ends with a full-width exclamation mark, and French puts a
                        // space before it, so punctuation belongs to each text as well.
                        return "ようこそ {0} へ！";
                    case Languages.Arabic:
                        return "{0}نرحب بكم في";
                    case Languages.Italian:
                        return "Benvenuto in {0}";
                    case Languages.Ukrainian:
                        return "Вітаємо у {0}!";
                    case Languages.Polish:
                        return "Witamy w {0}";
                    case Languages.Danish:
                        return "Velkommen til {0}!";
                    case Languages.Hungarian:
                        return "Üdvözöl a {0}!";
                    case Languages.Dutch:
                        return "Welkom in {0}!";
                    case Languages.Swedish:
                        return "Välkommen till {0}!";
                    case Languages.Czech:
                        return "Vítejte v {0}!";
                    case Languages.Norwegian:
                        return "Velkommen til {0}!";
                    case Languages.Vietnamese:
                        return @"Chào mừng đến với {0}!";
                    case Languages.Korean:
                        return @"{0}에 오신 것을 환영합니다!";
                    case Languages.French:
                        return @"Bienvenue dans {0} !";
                    // English fallback for the welcome text and for any language without its own
                    // case.
                    default:
                        return @"Welcome to {0}!";
                }
            }
        }

        /// <summary>
        /// Template telling the user the program keeps running minimized, with {0} as its slot for
        /// the formatting argument.
        /// </summary>
        public static string OIsRunningMinimized
        {
            get
            {
                // Endings differ between languages: some texts end with a period and others with
                // none, so code that joins this text with others cannot count on a trailing
                // period.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} se está ejecutando minimizado.";
                    case Languages.Chinese:
                        return "{0} 正在运行最小化.";
                    case Languages.ChineseTrad:
                        return "{0} 正在運行最小化.";
                    case Languages.German:
                        return "{0} läuft minimiert.";
                    case Languages.Turkish:
                        return "{0} küçültülmüş şekilde çalışıyor.";
                    case Languages.Georgian:
                        return "{0} მუშაობს ფონურ რეჟიმში";
                    case Languages.Russian:
                        return "{0} запущено в минимизированном виде.";
                    case Languages.Portuguese:
                        return "{0} está minimizado.";
                    case Languages.Brazilian:
                        return "O {0} está sendo executado minimizado.";
                    case Languages.Japanese:
                        return "{0}は最小化で実行されています";
                    case Languages.Arabic:
                        return "{0} قيد التشغيل مصغرا";
                    case Languages.Italian:
                        return "{0} è in esecuzione minimizzata";
                    case Languages.Ukrainian:
                        return "{0} запущено мінімізованим.";
                    case Languages.Polish:
                        return "{0} działa w zasobniku";
                    case Languages.Danish:
                        return "{0} kører minimeret.";
                    case Languages.Hungarian:
                        // Hungarian writes the article as A(z) because the choice between a and az
                        // depends on the first sound of the inserted value, which the template
                        // cannot know.
                        return "A(z) {0} minimalizált állapotban fut.";
                    case Languages.Dutch:
                        return "{0} geminimaliseerd";
                    case Languages.Swedish:
                        return "{0} körs minimerad.";
                    case Languages.Czech:
                        return "{0} běží minimalizovaný.";
                    case Languages.Norwegian:
                        return "{0} kjører minimert.";
                    case Languages.Vietnamese:
                        return @"{0} đang chạy ở chế độ thu nhỏ.";
                    case Languages.Korean:
                        // Korean gives both subject particles as 이(가) for the same reason: the
                        // right particle depends on whether the inserted value ends in a
                        // consonant.
                        return "{0}이(가) 최소화된 상태로 실행 중입니다.";
                    case Languages.French:
                        return @"{0} est réduit.";
                    default:
                        // English fallback, also used for every language value that has no case
                        // above.
                        return "{0} is running minimized.";
                }
            }
        }

        /// <summary>
        /// Warning shown when the program cannot run from a folder without write access; {0} takes
        /// one argument.
        /// </summary>
        public static string CannotRun0FromAReadOnlyFolderPleaseInstall
        {
            get
            {
                switch (lang)
                {
                    // The \n escape breaks the message into two lines, the reason and then the
                    // request to install; the Chinese, Georgian and Russian texts have no \n and
                    // stay on one line.
                    case Languages.Spanish:
                        return "No puede ejecutar {0} desde un directorio de sólo lectura.\nPor favor, instálelo.";
                    case Languages.Chinese:
                        return "不能从只读文件夹中运行{0}。请安装";
                    case Languages.ChineseTrad:
                        return "不能從唯讀文件夾中運行{0}.\n請安裝";
                    case Languages.German:
                        return "{0} kann nicht aus einem schreibgeschützten Ordner gestartet werden.\nBitte installieren.";
                    case Languages.Turkish:
                        return "Salt okunur bir klasörden {0} çalıştırılamaz.\nLütfen yükleme yapınız.";
                    case Languages.Georgian:
                        // The Georgian text again joins a case ending to the slot with a hyphen,
                        // so the inserted value is followed directly by that suffix.
                        return "{0}-ს გაშვება საქაღალდიდან, რომელსაც მინიჭებული აქვს 'მხოლოდ წაკითხვის' უფლება შეუძლებელია. დააინსტალეთ პროგრამა";
                    case Languages.Russian:
                        return "Нельзя запустить {0} из папки с разрешением 'только для чтения'. Необходимо установить программу.";
                    case Languages.Portuguese:
                        return "Não é possível executar {0} numa pasta sem permissões de escrita.\nPor favor, instale.";
                    case Languages.Brazilian:
                        return "Não é possível executar o {0} a partir de uma pasta 'somente leitura'.\nPor favor, instale.";
                    case Languages.Japanese:
                        return "読み取り専用フォルダから {0} を実行することができません。\n本ソフトをインストールしてください。";
                    case Languages.Arabic:
                        // The Arabic text puts the request to install before the \n, the reverse
                        // of the line order in the English text.
                        return "الرجاء تثبيت.\n لا يمكن تشغيل {0} القراءة من المجلد فقط";
                    case Languages.Italian:
                        return "Impossibile eseguire {0} da una cartella di sola lettura.\nEseguire l'installazione.";
                    case Languages.Ukrainian:
                        return "Неможливо запустити {0} із теки з дозволом „лише для читання“.\nБудь ласка, встановіть програму.";
                    case Languages.Polish:
                        return "Nie można uruchomić {0} z folderu 'Tylko do odczytu'.\nProszę zainstalować";
                    case Languages.Danish:
                        return "{0} virker ikke fra en skrivebeskyttet mappe.\nInstaller programmet";
                    case Languages.Hungarian:
                        return "{0} futtatása nem lehetséges egy csak olvasható mappából.\nKérlek telepítsd fel.";
                    case Languages.Dutch:
                        // The Dutch and Swedish texts keep a space before \n, so their first line
                        // ends in a trailing blank.
                        return "{0} Kan niet vanuit een alleen lezen map gestart worden. \na.u.b. installeren.";
                    case Languages.Swedish:
                        return "{0} fungerar inte från en skrivskyddad mapp. \nInstallera programmet";
                    case Languages.Czech:
                        return "{0} nemůže běžet ze složky jen pro čtení.\nJe vyžadována instalace.";
                    case Languages.Norwegian:
                        return "Kan ikke kjøre {0} fra en skrivebeskyttet mappe.\nVennligst installer programmet";
                    case Languages.Vietnamese:
                        return "Không thể chạy {0} từ thư mục chỉ đọc.\nVui lòng cài đặt.";
                    case Languages.Korean:
                        return "읽기 전용 폴더에서 {0}을(를) 실행할 수 없습니다.\n설치해 주세요.";
                    case Languages.French:
                        return "Impossible de lancer {0} depuis un répertoire en lecture seule.\nVeuillez installer.";
                    default:
                        // English fallback with the same two-line layout built by \n.
                        return "Cannot run {0} from a readonly folder.\nPlease install.";
                }
            }
        }

        /// <summary>
        /// Label with no slot, returned ready to show; for example, Russian gives "Нет в списке".
        /// </summary>
        public static string NotListed
        {
            get
            {
                // Same case order and English fallback as the other properties; because there is
                // no placeholder, the result needs no formatting step.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No listado";
                    case Languages.Chinese:
                        return "没有列出";
                    case Languages.ChineseTrad:
                        return "没有列出";
                    case Languages.German:
                        return "Nicht gelistet.";
                    case Languages.Turkish:
                        return "Listelenmemiş";
                    case Languages.Georgian:
                        return "არ არის სიაში";
                    case Languages.Russian:
                        return "Нет в списке";
                    case Languages.Portuguese:
                        return "Não listado";
                    case Languages.Brazilian:
                        return "Não listado";
                    case Languages.Japanese:
                        return "一覧になし";
                    case Languages.Arabic:
                        return "غير مدرجة";
                    case Languages.Italian:
                        return "Non in lista";
                    case Languages.Ukrainian:
                        return "Немає у списку";
                    case Languages.Polish:
                        return "Niepubliczny.";
                    case Languages.Danish:
                        return "Ikke opgivet";
                    case Languages.Hungarian:
                        return "nem listázott";
                    case Languages.Dutch:
                        return "Niet in lijst";
                    case Languages.Swedish:
                        return "Ej angivet";
                    case Languages.Czech:
                        return "Není v seznamu";
                    case Languages.Norwegian:
                        return "Ikke oppført";
                    case Languages.Vietnamese:
                        return "Không có trong danh sách";
                    case Languages.Korean:
                        return "목록에 없음";
                    case Languages.French:
                        return "Non listé";
                    default:
                        // English fallback for the label.
                        return "Not listed";
                }
            }
        }

        /// <summary>
        /// Credit for translators followed by a contact paragraph; {0} is its only slot, and \n\n
        /// pairs separate the paragraphs, so each blank line in the output comes from one of those
        /// pairs.
        /// </summary>
        public static string ToolAsWellAsTheWebSiteHaveBeenTranslatedThanksToTheWorkOfManyContributors
        {
            get
            {
                // The argument fills {0} only; the program name in the contact paragraph is fixed
                // text inside each literal and does not change with the argument.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "{0} así como el sitio Web han sido traducidos gracias al trabajo de muchos colaboradores.\n\nSi desea corregir o traducir Screenpresso a su lengua materna, comuníquese con nosotros via e-mail:\n\ncontact@support.example";
                    case Languages.Chinese:
                        return "{0} 工具及网站经已翻译，感谢各位参与者的努力。\n\n如果你想对Screenpresso作出纠正或将它翻译成您的母语，请随时通过电子邮件联系我们：\n\ncontact@support.example";
                    case Languages.ChineseTrad:
                        return "{0} 工具及網站已經翻譯，感謝各位參與者的努力.\n\n如果你想對 Screenpresso 提出糾正或將它翻譯成您的母語，請隨時通過電子郵件聯繫我們：\n\ncontact@support.example";
                    case Languages.German:
                        return "Das Programm {0} als auch die Website wurden mit Hilfe freiwilliger Mitwirkender übersetzt.\n\nSollten Sie Interesse haben, Screenpresso in Ihre Muttersprache zu übersetzen, so kontaktieren Sie uns bitte per E-Mail:\n\ncontact@support.example";
                    case Languages.Turkish:
                        return "{0} aracı ve internet sitesi birçok katılımcının katkısıyla yerelleştirilmiştir.\n\nScreenpresso'yu ana dilinize çevirmek veya hataları düzeltmek istiyorsanız, e-posta yoluyla bizimle irtibat kurmaya çekinmeyiniz:\n\ncontact@support.example";
                    case Languages.Georgian:
                        return "{0}, ისევე როგორც ჩვენი ვებ-გვერდი, ნათარგმნია მოხალისე მომხმარებლების მიერ.\n\nთუ გსურთ, თარგმნოთ Screenpresso მშობლიურ ენაზე, ან გსურთ თარგმანის შესწორება, ნუ მოგერიდებათ, დაგვიკავშირდით ელ.ფოსტის მეშვეობით:\n\ncontact@support.example";
                    case Languages.Russian:
                        return "Программа {0} так же как и наш Веб-сайт были переведены благодаря работе многих добровольных помощников.\n\nЕсли Вы хотели бы исправить перевод или перевести Screenpresso на свой родной язык, не стесняйтесь связываться с нами через электронную почту:\n\ncontact@support.example";
                    case Languages.Portuguese:
                        return "Tanto a aplicação {0} como o Web site foram traduzidos graças ao trabalho de muitos colaboradores.\n\nSe gostaria de corrigir ou traduzir o Screenpresso na sua língua mãe, por favor, contacte-nos para o e-mail:\n\ncontact@support.example";
                    case Languages.Brazilian:
                        return "A ferramenta {0} como o site foram traduzidos graças a ajuda de muitos colaboradores.\n\nCaso você queira corrigir ou traduzir o  Screenpresso em seu idioma nativo, fique a vontade para contatar-nos por e-mail:\n\ncontact@support.example";
                    case Languages.Japanese:
                        return "{0} ツールおよびウェブサイトの翻訳は協力者によるものです。\n\n翻訳やその修正にご協力いただける場合、以下のメールアドレスにご連絡ください。\n\ncontact@support.example";
                    case Languages.Arabic:
                        // The Arabic text stores the contact line first and the sentence with {0}
                        // last, the reverse of the paragraph order in every other language.
                        return "contact@support.example \n\n اذا كنت ترغب في تصحيح او ترجمه السيناريو بلغتك الام ، لا تتردد في الاتصال بنا عن طريق البريد الكتروني:\n\n {0}وقد ترجمت الاداه فضلا عن موقع الويب بفضل العمل الذي قام به العديد من المساهمين.";
                    case Languages.Italian:
                        return "{0} ed il sito web sono stati tradotti grazie al lavoro di molti contributori.\n\nSe vuoi correggere o tradurre Screenpresso nella tua lingua sentiti libero di contattarci via e-mail:\n\ncontact@support.example";
                    case Languages.Ukrainian:
                        // The Ukrainian text is the only one with a third paragraph, a second
                        // contact line after the shared one, again separated by \n\n.
                        return "Інструмент {0} як і веб-сайт було перекладено завдяки роботі багатьох добровільних помічників.\n\nЯкщо Ви бажаєте виправити переклад або перекласти Screenpresso Вашою рідною мовою, то вільно звертайтесь до нас через електронну пошту:\n\ncontact@support.example\n\nПро виявлені хиби в українському перекладі пишіть за адресою:\n\ntranslator@mail.example";
                    case Languages.Polish:
                        return "{0} oraz strona internetowa zostały przetłumaczone dzięki pracy wielu współpracownikom.\n\nJeżeli chciałbyś poprawić tłumaczenie lub przetłumaczyć Screenpresso na swoj język ojczysty, prosimy o kontakt poprzez e-mail:\n\ncontact@support.example";
                    case Languages.Danish:
                        return "{0} og hjemmesiden er oversat af frivillige.\n\nHvis du vil oversætte Screenpresso, eller forbedre en eksisterende oversættelse, kan du sende os en email:\n\ncontact@support.example";
                    case Languages.Hungarian:
                        return "A(z) {0} eszköz és a honlap is számos támogatónk munkája során került lefordításra.\n\nHa szeretnéd kijavítani vagy lefordítani a Screenpressot a saját nyelvedre, írj nekünk a következő email címre:\n\ncontact@support.example";
                    case Languages.Dutch:
                        return "{0} programma en de website zijn vertaald dankzij veel vrijwilligers.\n\nAls u Screenpresso wilt vertalen of corrigeren in uw eigen taal, neem dan contact met ons op via e-mail:\n\ncontact@support.example";
                    case Languages.Swedish:
                        return "{0} såväl som webbplatsen. \n\nOm du vill korrigera eller översätta Screenpresso på ditt modersmål, var god kontakta oss via e-post: \n\ncontact@support.example";
                    case Languages.Czech:
                        // The Czech text separates its first two paragraphs with a single \n, so
                        // no blank line appears between them, unlike in the other languages.
                        return "Program {0} stejně tak, jako webová stránka, byly přeloženy díky práci mnoha přispěvatelů.\nPokud chcete opravit chyby nebo přeložit Screenpresso do svého jazyka, neváhejte nás kontaktovat pomocí e-mailu:\n\ncontact@support.example";
                    case Languages.Norwegian:
                        return "{0} verktøy såvel som nettsiden har blitt oversatt takket være arbeidet til mange bidragsytere.\n\nOm du ønsker korrigere eller oversette Screenpresso på ditt morsmål, kontakt oss på e-post: \n\ncontact@support.example";
                    case Languages.Vietnamese:
                        return "Phần mềm {0} và trang web đã được dịch nhờ sự đóng góp của nhiều người.\n\nNếu bạn muốn sửa bản dịch hoặc dịch Screenpresso sang tiếng mẹ đẻ, hãy liên hệ với chúng tôi qua email:\n\ncontact@support.example";
                    case Languages.Korean:
                        return "{0} 프로그램과 웹사이트는 많은 기여자의 도움으로 번역되었습니다.\n\n번역을 수정하거나 Screenpresso를 모국어로 번역하고 싶으시면 이메일로 연락해 주세요:\n\ncontact@support.example";
                    case Languages.French:
                        return "Le logiciel {0} ainsi que le site Web ont été traduits grâce à l'aide de généreux contributeurs.\n\nSi vous désirez corriger ou traduire Screenpresso dans votre langue natale, contactez-nous via e-mail :\n\ncontact@support.example";
                    default:
                        // English fallback; like every variant it holds a single {0} and ends with
                        // the same contact line.
                        return "{0} tool as well as the Web site have been translated thanks to the work of many contributors.\n\nIf you'd like to correct or translate Screenpresso in your mother tongue language, feel free to contact us via e-mail:\n\ncontact@support.example";
                }
            }
        }

        /// <summary>
        /// Key hint template; the square brackets around {0} are literal text, so formatting the
        /// English text with "F12" gives "Press [F12] to take a screenshot.".
        /// </summary>
        public static string UseThe0KeyToPerformACapture
        {
            get
            {
                // Every language keeps the brackets around the slot, while its position moves:
                // Japanese and Korean put the key before the verb, Spanish and German put it in
                // the middle.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Utilice la tecla [{0}] para realizar una captura.";
                    case Languages.Chinese:
                        return "使用[{0}]键开始截屏。";
                    case Languages.ChineseTrad:
                        return "使用[{0}]鍵擷取影像。";
                    case Languages.German:
                        return "Drücken Sie die Taste [{0}], um ein Bildschirmfoto aufzunehmen.";
                    case Languages.Turkish:
                        return "Bir yakalama gerçekleştirmek için [{0}] tuşunu kullanınız.";
                    case Languages.Georgian:
                        return "გადაღების დასაწყებად გამოიყენეთ კლავიში [{0}].";
                    case Languages.Russian:
                        return "Используйте клавишу [{0}] для захвата снимка экрана.";
                    case Languages.Portuguese:
                        return "Prima [{0}] para iniciar a captura.";
                    case Languages.Brazilian:
                        return "Use a tecla [{0}] para realizar uma captura.";
                    case Languages.Japanese:
                        return "[{0}]キーを押してキャプチャします。";
                    case Languages.Arabic:
                        return "استخدم المفتاح [{0}] لتنفيذ اللقطة.";
                    case Languages.Italian:
                        return "Usa il tasto [{0}] per effettuare una cattura.";
                    case Languages.Ukrainian:
                        return "Використовуйте клавішу [{0}] для початку захоплення.";
                    case Languages.Polish:
                        return "Użyj klawisza [{0}], aby zrobić zrzut ekranu.";
                    case Languages.Danish:
                        return "Tryk på tasten [{0}] for at tage et skærmbillede.";
                    case Languages.Hungarian:
                        return "Használd a(z) [{0}] billentyűt képernyőkép készítéséhez.";
                    case Languages.Dutch:
                        return "Gebruik de toets [{0}] om een schermafbeelding te maken.";
                    case Languages.Swedish:
                        return "Använd tangenten [{0}] för att ta en skärmbild.";
                    case Languages.Czech:
                        return "Stiskněte klávesu [{0}] pro pořízení snímku obrazovky.";
                    case Languages.Norwegian:
                        return "Bruk tasten [{0}] for å ta et skjermbilde.";
                    case Languages.Vietnamese:
                        return @"Nhấn [{0}] để chụp màn hình.";
                    case Languages.Korean:
                        return @"[{0}] 키를 눌러 스크린샷을 찍으세요.";
                    case Languages.French:
                        return @"Utilisez la touche [{0}] pour réaliser une capture.";
                    default:
                        // English fallback, reached for any language without its own case.
                        return "Press [{0}] to take a screenshot.";
                }
            }
        }

        /// <summary>
        /// Display name of the Shift key, with no slot. Most languages return the English word;
        /// German, Italian, Danish and French return their own keyboard label, and both Chinese
        /// texts wrap the word in a phrase meaning press the Shift key.
        /// </summary>
        public static string Shift
        {
            get
            {
                // Every case that returns "Shift" gives the same result as the default branch, so
                // only the cases with a different label change the output.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Shift";
                    case Languages.Chinese:
                        return "按Shift键";
                    case Languages.ChineseTrad:
                        return "按Shift鍵";
                    case Languages.German:
                        return "Umschalt";
                    case Languages.Turkish:
                        return "Shift";
                    case Languages.Georgian:
                        return "Shift";
                    case Languages.Russian:
                        return "Shift";
                    case Languages.Portuguese:
                        return "Shift";
                    case Languages.Brazilian:
                        return "Shift";
                    case Languages.Japanese:
                        return "Shift";
                    case Languages.Arabic:
                        return "Shift";
                    case Languages.Italian:
                        return "Maiusc";
                    case Languages.Ukrainian:
                        return "Shift";
                    case Languages.Polish:
                        return "Shift";
                    case Languages.Danish:
                        return "Skift";
                    case Languages.Hungarian:
                        return "Shift";
                    case Languages.Dutch:
                        return "Shift";
                    case Languages.Swedish:
                        return "Shift";
                    case Languages.Czech:
                        return "Shift";
                    case Languages.Norwegian:
                        return "Shift";
                    case Languages.Vietnamese:
                        return "Shift";
                    case Languages.Korean:
                        return "Shift";
                    case Languages.French:
                        return "Maj";
                    default:
                        // English fallback and the label for any language not handled above.
                        return "Shift";
                }
            }
        }
    }
}
