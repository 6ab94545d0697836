/*
 * Supplies user-interface text in the language currently selected for the application. Each static
 * property here reads the shared lang member on every get and returns the matching literal, and
 * any language without its own case falls back to English. Nothing is cached, so changing lang
 * changes what the next read returns, while a caller that kept an earlier result keeps the old
 * text. Some strings carry a {0} composite-format slot for the caller to fill, and many carry an &
 * that marks the access-key letter of a menu item, button or label. No property calls another, so
 * they can be read in any order.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a short error text saying the PIN given was not accepted. It has no placeholder,
        /// so it can be shown as returned. Danish and Norwegian give the same words but are
        /// separate cases, so editing one leaves the other unchanged.
        /// </summary>
        public static string TwitterInvalidPinID
        {
            // The getter has no side effects. Every branch returns a string literal, and C#
            // interns literals, so repeated reads in the same language return the same string
            // instance.
            get
            {
                // lang is read once per call and compared with each Languages case. Any value that
                // matches no case below goes to default, so a language with no entry here shows
                // the English text.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "PIN incorrecto.";
                    case Languages.Chinese:
                        return "无效的PIN码.";
                    case Languages.ChineseTrad:
                        return "無效的PIN碼";
                    case Languages.German:
                        return "PIN ungültig";
                    case Languages.Turkish:
                        return "Geçersiz PIN";
                    case Languages.Georgian:
                        return "პინ-კოდი არასწორია";
                    case Languages.Russian:
                        return "Неверный PIN код";
                    case Languages.Portuguese:
                        return "Código PIN inválido";
                    case Languages.Brazilian:
                        return "PIN inválido";
                    case Languages.Japanese:
                        return "PINが正しくありません";
                    case Languages.Arabic:
                        return "باطل PIN";
                    case Languages.Italian:
                        return "PIN invalido";
                    case Languages.Ukrainian:
                        return "Недійсний ОІН";
                    case Languages.Polish:
                        return "Błędny PIN";
                    case Languages.Danish:
                        return "Ugyldig PIN";
                    case Languages.Hungarian:
                        return "Érvénytelen PIN";
                    case Languages.Dutch:
                        return "Ongeldige PIN";
                    case Languages.Swedish:
                        return "Ogiltig PIN";
                    case Languages.Czech:
                        return "Neplatný PIN";
                    case Languages.Norwegian:
                        return "Ugyldig PIN";
                    case Languages.Vietnamese:
                        return "Mã PIN không hợp lệ";
                    case Languages.Korean:
                        return "유효하지 않은 PIN";
                    // Punctuation is part of each literal. The French text ends with a period
                    // while the English fallback does not, and each is shown exactly as written.
                    case Languages.French:
                        return "Code d'accès invalide.";
                    // English fallback for every Languages value not listed above, including any
                    // value that has no case of its own.
                    default:
                        return "Invalid PIN";
                }
            }
        }

        /// <summary>
        /// Returns a full-sentence message saying the account could not be connected and the
        /// connection steps should be repeated. It has no placeholder. Lengths differ widely, from
        /// the short Danish sentence to the long German one, so a control showing it gets text of
        /// very different widths depending on lang.
        /// </summary>
        public static string TwitterInvalidAccount
        {
            get
            {
                // Same pattern as the other getters: one read of lang and one literal returned. No
                // formatting is applied here.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No se puede conectar a la cuenta, repita el procedimiento de conexión.";
                    case Languages.Chinese:
                        return "无法连接到该帐户，请重新连接。";
                    case Languages.ChineseTrad:
                        return "無法連接此帳號, 請重新連線.";
                    case Languages.German:
                        return "Es konnte keine Verbindung mit dem Konto aufgebaut werden, bitte versuchen Sie es erneut.";
                    case Languages.Turkish:
                        return "Bu hesaba bağlanılamıyor, lütfen bağlantı işlemini tekrar deneyiniz.";
                    case Languages.Georgian:
                        return "ანგარიშთან დაკავშირება შეუძლებელია, გთხოვთ, გაიმეოროთ დაკავშირების პროცესი.";
                    case Languages.Russian:
                        return "Невозможно подключиться к учётной записи. Пожалуйста, повторите процесс подключения.";
                    case Languages.Portuguese:
                        return "Não foi possível ligar-se à conta. Por favor, repita o processo de ligação.";
                    case Languages.Brazilian:
                        return "Não foi possível conectar-se a conta. Por favor, repita o processo de conexão.";
                    case Languages.Japanese:
                        return "アカウントに接続できません。もう一度接続してください。";
                    case Languages.Arabic:
                        return "غير قادر علي الاتصال بالحساب ، الرجاء اعاده محاولة عمليه الاتصال";
                    case Languages.Italian:
                        return "Impossibile connettersi all'utenza, per favore riprova il processo di connessione";
                    case Languages.Ukrainian:
                        return "Неможливо під’єднатись до облікового запису, будь ласка, повторіть процедуру з’єднання.";
                    case Languages.Polish:
                        return "Błąd połączenia z kontem, proszę ponowić próbę połączenia";
                    case Languages.Danish:
                        return "Kan ikke kontakte kontoen. Prøv igen.";
                    case Languages.Hungarian:
                        return "Nem lehetséges csatlakozni a fiókhoz, kérlek próbáld újra a kapcsolódási folyamatot.";
                    case Languages.Dutch:
                        return "Contact met het account is niet mogelijk, probeer het opnieuw.";
                    case Languages.Swedish:
                        return "Vänligen logga in på kontot, försök igen med anslutningsprocessen.";
                    case Languages.Czech:
                        return "Není možné se připojit k účtu, opakujte spojení.";
                    case Languages.Norwegian:
                        return "Kan ikke koble til kontoen, vennligst forsøk tilkoblingsprosessen på nytt.";
                    case Languages.Vietnamese:
                        return "Không thể kết nối với tài khoản, vui lòng thử lại quy trình kết nối.";
                    case Languages.Korean:
                        return "계정에 연결할 수 없습니다. 연결 절차를 다시 시도하세요.";
                    case Languages.French:
                        return "Impossible de se connecter au compte, recommencez la procédure de connexion.";
                    // English fallback, used whenever lang matches none of the cases above.
                    default:
                        return "Unable to connect to the account, please retry connection process.";
                }
            }
        }

        /// <summary>
        /// Returns a format string with one {0} slot, and in most languages an &amp; access key.
        /// Worked example: the default text formatted with "Photos" gives "&amp;Grant Photos
        /// access", which a Windows label shows as "Grant Photos access" with G as the key. The
        /// slot moves with each language's grammar (it comes first in Georgian, Japanese, Hungarian
        /// and Korean), so callers must not assume the inserted name comes last.
        /// </summary>
        public static string Grant0Access
        {
            get
            {
                // lang selects the template. The caller, not this getter, inserts the name into
                // {0}.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Dar acceso a {0}";
                    case Languages.Chinese:
                        return "授予{0}权限";
                    case Languages.ChineseTrad:
                        return "授予{0}權限";
                    case Languages.German:
                        return "&Erlauben Sie {0} den Zugang";
                    case Languages.Turkish:
                        // The & sits inside the word here, so the Turkish access key is m rather
                        // than the first letter. An & may appear anywhere in the text, and only
                        // the character right after it becomes the key.
                        return "İ&mtiyazlı {0} erişim";
                    case Languages.Georgian:
                        return "{0}-თან წვდომის &დაშვება";
                    case Languages.Russian:
                        return "&Разрешить доступ на {0}";
                    case Languages.Portuguese:
                        return "&Permitir acesso ao {0}";
                    case Languages.Brazilian:
                        return "&Permitir acesso ao {0}";
                    case Languages.Japanese:
                        // The Japanese, Chinese and Arabic texts have no &, so in those languages
                        // this caption has no access key and only the name is inserted.
                        return "{0}のアクセスを許可する";
                    case Languages.Arabic:
                        return "منح {0} الوصول";
                    case Languages.Italian:
                        return "&Consenti l'accesso a {0}";
                    case Languages.Ukrainian:
                        return "&Дозволити доступ на {0}";
                    case Languages.Polish:
                        return "&Zezwól na dostęp do konta {0}";
                    case Languages.Danish:
                        return "&Tillad {0} adgang";
                    case Languages.Hungarian:
                        return "{0} hozzáférés en&gedélyezése";
                    case Languages.Dutch:
                        return "&Verleen {0} toegang";
                    case Languages.Swedish:
                        return "&Bevilja {0} åtkomst";
                    case Languages.Czech:
                        return "&Udělit přístup pro {0}";
                    case Languages.Norwegian:
                        return "&Gi {0} tilgang";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean put the key in brackets as (&G) at the end. This
                        // keeps G as the shortcut, as in English, even though the visible words do
                        // not start with that letter.
                        return "Cấp quyền truy cập cho {0} (&G)";
                    case Languages.Korean:
                        return "{0}에 액세스 권한 부여(&G)";
                    case Languages.French:
                        return "&Donner l'accès à {0}";
                    // English fallback template. Formatting it with one argument replaces {0}, and
                    // the & before G marks the access key.
                    default:
                        return "&Grant {0} access";
                }
            }
        }

        /// <summary>
        /// Returns a caption with no placeholder. The &amp; picks the access key, which differs by
        /// language: F in the English fallback, a in German ("&amp;abschließen"), s in Turkish
        /// ("&amp;sonu"), i in Hungarian.
        /// </summary>
        public static string FinishRegistration
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Finalizar el registro";
                    // Chinese and Traditional Chinese use the bracketed (&F) form, keeping F as
                    // the key next to characters that have no Latin letter.
                    case Languages.Chinese:
                        return "完成注册(&F)";
                    case Languages.ChineseTrad:
                        return "完成註冊(&F)";
                    case Languages.German:
                        return "Registrierung &abschließen";
                    case Languages.Turkish:
                        return "Kayıt &sonu";
                    case Languages.Georgian:
                        return "რეგისტრაციის &დასრულება";
                    case Languages.Russian:
                        return "&Окончание регистрации";
                    case Languages.Portuguese:
                        return "&Finalizar processo de registo";
                    case Languages.Brazilian:
                        return "&Finalizar registro";
                    // The Japanese text ends with a full stop and has no &, so it has no access
                    // key, unlike the bracketed (&F) form used for Chinese and Korean.
                    case Languages.Japanese:
                        return "登録を完了します。";
                    case Languages.Arabic:
                        return "&انتهاء التسجيل";
                    case Languages.Italian:
                        return "&Completa la registrazione";
                    case Languages.Ukrainian:
                        return "&Завершити реєстрацію";
                    case Languages.Polish:
                        return "&Dokończ rejestrację";
                    case Languages.Danish:
                        return "&Afslut registrering";
                    // The & falls mid-word after "Reg", making i the Hungarian key.
                    case Languages.Hungarian:
                        return "Reg&isztráció befejezése";
                    case Languages.Dutch:
                        return "&Einde registratie";
                    case Languages.Swedish:
                        return "&Avsluta registrering";
                    case Languages.Czech:
                        return "&Dokončit registraci";
                    case Languages.Norwegian:
                        return "&Fullfør registrering";
                    case Languages.Vietnamese:
                        return "Hoàn tất đăng ký (&F)";
                    case Languages.Korean:
                        return "등록 완료(&F)";
                    case Languages.French:
                        return "&Finir l'enregistrement";
                    // English fallback, with F as the access key.
                    default:
                        return "&Finish registration";
                }
            }
        }

        /// <summary>
        /// Returns a caption ending in an ellipsis, with no placeholder. In the English fallback
        /// the key is a, the second letter, and several translations also put the &amp; before an
        /// a.
        /// </summary>
        public static string Sharing
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Comp&artir...";
                    case Languages.Chinese:
                        return "共享(&A)...";
                    case Languages.ChineseTrad:
                        return "共享(&A)...";
                    case Languages.German:
                        return "Tei&len...";
                    case Languages.Turkish:
                        return "P&aylaşım...";
                    case Languages.Georgian:
                        return "გაზი&არება...";
                    // The Russian, Japanese and Norwegian texts have no &, so in those languages
                    // this caption has no access key.
                    case Languages.Russian:
                        return "Поделиться...";
                    case Languages.Portuguese:
                        return "P&artilhar...";
                    case Languages.Brazilian:
                        return "Comp&artilhar...";
                    case Languages.Japanese:
                        return "共有...";
                    case Languages.Arabic:
                        return "مش&اركة";
                    case Languages.Italian:
                        return "C&ondividi...";
                    case Languages.Ukrainian:
                        return "По&ділитись...";
                    case Languages.Polish:
                        return "&Udostępnianie...";
                    // The leading space and the space before the ellipsis are part of the Danish
                    // literal and are returned as they are.
                    case Languages.Danish:
                        return " &Del ...";
                    case Languages.Hungarian:
                        return "&Megosztás...";
                    case Languages.Dutch:
                        return "&Delen...";
                    case Languages.Swedish:
                        return "&Delar...";
                    case Languages.Czech:
                        return "&Sdílet...";
                    case Languages.Norwegian:
                        return "Deling...";
                    case Languages.Vietnamese:
                        return "Chi&a sẻ...";
                    case Languages.Korean:
                        return "공유(&A)...";
                    case Languages.French:
                        return "P&artage...";
                    // English fallback. The & before a makes a the key, not S.
                    default:
                        return "Sh&aring...";
                }
            }
        }

        /// <summary>
        /// Returns a plain label with no placeholder. No language here includes an &amp;, so this
        /// text never carries an access key.
        /// </summary>
        public static string ShorterUrls
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Acortar URLs";
                    case Languages.Chinese:
                        return "短网址";
                    case Languages.ChineseTrad:
                        return "短網址";
                    case Languages.German:
                        return "Kürzere URLs";
                    // \' is the C# escape for an apostrophe. Inside a double-quoted literal it
                    // yields the same single ' character as writing it bare, so the returned text
                    // reads Kısa URL'ler. The Danish case uses the same escape.
                    case Languages.Turkish:
                        return "Kısa URL\'ler";
                    case Languages.Georgian:
                        return "მოკლე ბმულები";
                    case Languages.Russian:
                        return "Короткие Url-адреса";
                    case Languages.Portuguese:
                        return "URLs curtos";
                    case Languages.Brazilian:
                        return "Endereços curtos";
                    case Languages.Japanese:
                        return "短縮URL";
                    case Languages.Arabic:
                        return "اقصر الروابط";
                    case Languages.Italian:
                        return "URL corta";
                    case Languages.Ukrainian:
                        return "Короткі посилання";
                    case Languages.Polish:
                        return "Skrócone odnośniki";
                    case Languages.Danish:
                        return "Kortere URL\'er";
                    case Languages.Hungarian:
                        return "Rövidebb URL-ek";
                    case Languages.Dutch:
                        return "Korte URLs";
                    case Languages.Swedish:
                        return "Kortare URLs";
                    case Languages.Czech:
                        return "Zkrácené URL";
                    case Languages.Norwegian:
                        return "Kortere URLs";
                    case Languages.Vietnamese:
                        return "Rút gọn URL";
                    case Languages.Korean:
                        return "URL 단축";
                    case Languages.French:
                        return "Raccourcir les Urls";
                    // English fallback, returned for any lang without a case above.
                    default:
                        return "Shorter Urls";
                }
            }
        }

        /// <summary>
        /// Returns a field label, usually ending in a colon, with an &amp; access key. Where this
        /// is the text of a Windows Forms Label, pressing the access key moves focus to the next
        /// control in tab order, typically the box where the name is typed.
        /// </summary>
        public static string Username
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Nombre de &usuario :";
                    case Languages.Chinese:
                        return "用户名(&U)";
                    case Languages.ChineseTrad:
                        return "用户名稱(&U)";
                    case Languages.German:
                        return "Ben&utzername:";
                    case Languages.Turkish:
                        return "K&ullanıcı adı :";
                    // The Georgian, Japanese and Hungarian texts have no &, so in those languages
                    // the label has no access key.
                    case Languages.Georgian:
                        return "მომხმარებელი :";
                    case Languages.Russian:
                        return "&Имя пользователя:";
                    case Languages.Portuguese:
                        return "Nome de &utilizador :";
                    case Languages.Brazilian:
                        return "Nome de &usuário :";
                    case Languages.Japanese:
                        return "ユーザー名：";
                    case Languages.Arabic:
                        return "&اسم المستخدم :";
                    case Languages.Italian:
                        return "&Utente";
                    case Languages.Ukrainian:
                        return "&Ім’я користувача:";
                    case Languages.Polish:
                        return "&Nazwa użytkownika :";
                    case Languages.Danish:
                        return "Br&ugernavn";
                    case Languages.Hungarian:
                        return "Felhasználónév :";
                    case Languages.Dutch:
                        return "&Gebruikersnaam :";
                    case Languages.Swedish:
                        return "&Användarnamn :";
                    case Languages.Czech:
                        return "&Uživatelské jméno :";
                    case Languages.Norwegian:
                        return "Br&ukernavn :";
                    case Languages.Vietnamese:
                        return "Tên người dùng (&U):";
                    case Languages.Korean:
                        return "사용자 이름(&U):";
                    // \' yields a plain apostrophe. The & comes after it, so u is the French key,
                    // the same letter as in the English fallback.
                    case Languages.French:
                        return "Nom d\'&utilisateur :";
                    // English fallback. The space before the colon is part of the literal, as in
                    // several translations above.
                    default:
                        return "&Username :";
                }
            }
        }

        /// <summary>
        /// Returns a short link or button text with no placeholder. None of the literals contains
        /// an &amp;, so it has no access key in any language.
        /// </summary>
        public static string WatchDemos
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ver demostraciones";
                    case Languages.Chinese:
                        return "查看Demo";
                    case Languages.ChineseTrad:
                        return "查看Demo";
                    case Languages.German:
                        return "Demos ansehen";
                    case Languages.Turkish:
                        return "Tanıtımı izle";
                    case Languages.Georgian:
                        return "სადემონსტრაციო ვიდეოს ნახვა";
                    case Languages.Russian:
                        return "Смотреть Демонстрацию";
                    case Languages.Portuguese:
                        return "Ver demonstrações";
                    case Languages.Brazilian:
                        return "Assistir demonstração";
                    case Languages.Japanese:
                        return "デモを見る";
                    // The Arabic literal ends with a trailing space, which is returned as part of
                    // the text.
                    case Languages.Arabic:
                        return "مشاهدة العروض ";
                    case Languages.Italian:
                        return "Guarda le demo";
                    case Languages.Ukrainian:
                        return "Переглянути демонстрації";
                    case Languages.Polish:
                        return "Obejrzyj dema";
                    case Languages.Danish:
                        return "Se demoer";
                    case Languages.Hungarian:
                        return "Bemutatók megtekintése";
                    case Languages.Dutch:
                        return "Demo bekijken";
                    case Languages.Swedish:
                        return "Titta på demos";
                    case Languages.Czech:
                        return "Shlédnout ukázky";
                    case Languages.Norwegian:
                        return "Se på demoer";
                    case Languages.Vietnamese:
                        return "Xem bản minh họa";
                    case Languages.Korean:
                        return "데모 보기";
                    case Languages.French:
                        return "Voir des démos";
                    // English fallback for any language without its own case.
                    default:
                        return "Watch demos";
                }
            }
        }

        /// <summary>
        /// Returns a sentence with one {0} slot for the destination. A caller that formats it
        /// supplies one argument; if it is shown without formatting, the braces appear literally.
        /// Worked example: the default text formatted with "X" gives "Send your files to X in one
        /// click!".
        /// </summary>
        public static string SendYourImagesTo0InOneClick
        {
            get
            {
                // As in the other getters, lang alone picks the literal. The argument's position
                // in the sentence differs by language, so only the format call places it.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Enviar sus imágenes a {0} con un click!";
                    case Languages.Chinese:
                        return "单击将你的文件发送至 {0}!";
                    case Languages.ChineseTrad:
                        return "单击將你的文件發送至 {0}!";
                    case Languages.German:
                        return "Senden Sie Ihre Dateien mit einem Klick zu {0}!";
                    case Languages.Turkish:
                        return "Dosyalarınızı tek tıklamayla buraya {0} gönderin!";
                    case Languages.Georgian:
                        return "გააგზავნეთ თქვენი სურათები {0}-ზე ერთი დაჭერით!";
                    case Languages.Russian:
                        return "Отправьте свои изображения на {0} одним щелчком!";
                    case Languages.Portuguese:
                        return "Envie os seus ficheiros para {0} num só clique !";
                    case Languages.Brazilian:
                        return "Envie suas imagens para o {0} com um clique!";
                    case Languages.Japanese:
                        return "ワンクリックで{0}に画像を送る!";
                    case Languages.Arabic:
                        return "ارسل صورك الى {0} في نقرة واحدة";
                    case Languages.Italian:
                        return "Invia le tue immagini a {0} in un click!";
                    case Languages.Ukrainian:
                        return "Надіслати Ваші зображення у {0} в один притиск!";
                    // A suffix follows the slot here: \' yields an apostrophe, so formatting with
                    // "X" gives "Wyślij swoje obrazy na X'a poprzez 1 kliknięcie". Whatever value
                    // is passed gets that ending attached.
                    case Languages.Polish:
                        return "Wyślij swoje obrazy na {0}\'a poprzez 1 kliknięcie";
                    case Languages.Danish:
                        return "Send dine filer til {0} med ét enkelt klik!";
                    case Languages.Hungarian:
                        return "Küldd el a képeidet egy kattintással ide: {0}!";
                    case Languages.Dutch:
                        return "Verzend je bestanden in één klik naar {0}!";
                    case Languages.Swedish:
                        return "Skicka dina filer till {0} med ett klick!";
                    case Languages.Czech:
                        return "Odešlete vaše soubory na {0} jedním kliknutím!";
                    case Languages.Norwegian:
                        return "Send filene dine til {0} med ett klikk!";
                    case Languages.Vietnamese:
                        return "Gửi tệp của bạn đến {0} chỉ với một cú nhấp chuột!";
                    case Languages.Korean:
                        return "클릭 한 번으로 {0}에 파일을 보내세요!";
                    case Languages.French:
                        return "Envoyez vos fichiers vers {0} en un clic !";
                    // English fallback. It ends with an exclamation mark and has the same single
                    // {0} slot as every case above.
                    default:
                        return "Send your files to {0} in one click!";
                }
            }
        }

        /// <summary>
        /// Returns a short format string naming an account through {0}. Word order differs: the
        /// slot comes first in more languages, but last in the Spanish, Russian, Brazilian,
        /// Japanese, Italian, Ukrainian, Polish, Vietnamese and French texts. No case contains an
        /// &amp;.
        /// </summary>
        public static string OAccount
        {
            get
            {
                // lang selects the template. The caller supplies the account or service name that
                // replaces {0}.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cuenta {0}";
                    case Languages.Chinese:
                        return "{0} 帐户";
                    case Languages.ChineseTrad:
                        return "{0} 帳戶";
                    case Languages.German:
                        return "{0} Konto";
                    case Languages.Turkish:
                        return "{0} hesabı";
                    case Languages.Georgian:
                        return "{0}-ის ანგარიში";
                    case Languages.Russian:
                        return "Учётная запись на {0}";
                    case Languages.Portuguese:
                        return "{0} conta";
                    case Languages.Brazilian:
                        return "Conta no {0}";
                    case Languages.Japanese:
                        return "アカウント{0}";
                    case Languages.Arabic:
                        return "{0} الحساب";
                    case Languages.Italian:
                        return "Utente {0}";
                    case Languages.Ukrainian:
                        return "Обліковий запис {0}";
                    case Languages.Polish:
                        return "Konto {0}";
                    case Languages.Danish:
                        return "{0} konto";
                    case Languages.Hungarian:
                        return "{0} fiók";
                    case Languages.Dutch:
                        return "{0} account";
                    case Languages.Swedish:
                        return "{0} konto";
                    // The Czech text joins a suffix straight onto the slot with no space, so
                    // formatting with "X" gives "Xový účet".
                    case Languages.Czech:
                        return "{0}ový účet";
                    case Languages.Norwegian:
                        return "{0} konto";
                    case Languages.Vietnamese:
                        return "Tài khoản {0}";
                    case Languages.Korean:
                        return "{0} 계정";
                    case Languages.French:
                        return "Compte {0}";
                    // English fallback. The slot comes first, so formatting with "X" gives "X
                    // account".
                    default:
                        return "{0} account";
                }
            }
        }

        /// <summary>
        /// Returns a status message with no placeholder and no access key, ending in dots in every
        /// language. It is meant as text shown while a page is loading.
        /// </summary>
        public static string PleaseWaitDuringPageLoading
        {
            get
            {
                // A single read of lang decides the text, so a language change applies only to the
                // next read, not to a message already displayed.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Espere por favor mientras se carga la página...";
                    case Languages.Chinese:
                        return "正在读取页面请稍后...";
                    case Languages.ChineseTrad:
                        return "正在讀取頁面請稍候...";
                    case Languages.German:
                        return "Bitte warten Sie während die Seite lädt...";
                    case Languages.Turkish:
                        return "Sayfa yüklenirken lütfen bekleyiniz...";
                    case Languages.Georgian:
                        return "გთხოვთ, მოიცადოთ ვიდრე გვერდი ჩაიტვირთება...";
                    case Languages.Russian:
                        return "Пожалуйста, подождите пока страница загрузится...";
                    case Languages.Portuguese:
                        return "Por favor, aguarde enquanto a página é carregada...";
                    // Portuguese and Brazilian return identical text but remain separate cases, so
                    // either can be changed without affecting the other.
                    case Languages.Brazilian:
                        return "Por favor, aguarde enquanto a página é carregada...";
                    case Languages.Japanese:
                        return "しばらくお待ちください。ページロード中...";
                    case Languages.Arabic:
                        return "الرجاء الانتظار حتى يتم تحميل الصفحة...";
                    case Languages.Italian:
                        return "Per favore attendi il caricamento della pagina...";
                    case Languages.Ukrainian:
                        return "Будь ласка, зачекайте поки завантажується сторінка...";
                    case Languages.Polish:
                        return "Proszę czekać podczas ładowania strony...";
                    case Languages.Danish:
                        return "Vent, siden indlæses...";
                    case Languages.Hungarian:
                        return "Kérlek várj, amíg az oldal betölt...";
                    case Languages.Dutch:
                        return "Wacht a.u.b. tijdens het laden van de pagina...";
                    // The Swedish literal has a space and then four dots at the end, and it is
                    // returned exactly as written.
                    case Languages.Swedish:
                        return "Var god vänta under tiden sidan laddas ....";
                    case Languages.Czech:
                        return "Počkejte dokud se stránka nahrává...";
                    case Languages.Norwegian:
                        return "Vennligst vent under innlasting av siden...";
                    case Languages.Vietnamese:
                        return "Vui lòng chờ trang tải xong...";
                    case Languages.Korean:
                        return "페이지를 불러오는 동안 기다려 주세요...";
                    case Languages.French:
                        return "Patientez pendant le chargement de la page...";
                    // English fallback, returned when lang matches none of the cases above.
                    default:
                        return "Please wait during page loading...";
                }
            }
        }
    }
}
