/*
 * Supplies localized user-interface text for account connection, access granting, registration and
 * sharing, one read-only static property per message. Every getter switches on the shared `lang`
 * value of the partial `Resources2` class and returns a hard-coded string for that language, so
 * the text follows `lang` each time it is read rather than being cached. Any `Languages` value
 * without its own case, English included, falls through to the English `default`. An ampersand in
 * a string marks the Windows Forms access-key letter, and `{0}` is a composite-format item that
 * must be filled in before the text is shown.
 */
using System.Resources;
using System.Drawing.Printing;
using System.Windows.Forms;
using QuateTia.Screenpresso;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Message for a rejected PIN. It has no format items or access keys, so it can be shown
        /// exactly as returned.
        /// </summary>
        public static string TwitterInvalidPinID
        {
            get
            {
                // Each case returns directly, so no `break` is needed and nothing runs after the
                // switch; this pattern repeats in every property below. Adding a `Languages`
                // member needs no change here, because it falls to the English default until a
                // case is added.
                switch(lang)
                {
                    case Languages.Italian:
                        return "PIN invalido";

                    case Languages.Spanish:
                        return "PIN incorrecto.";

                    case Languages.Chinese:
                        // Simplified and Traditional Chinese are separate enum members with
                        // separate strings. Changing one does not change the other.
                        return "无效的PIN码.";

                    case Languages.ChineseTrad:
                        return "無效的PIN碼";

                    case Languages.German:
                        return "PIN ungültig";
                     
                    case Languages.Turkish:
                        return "Geçersiz PIN";

                    case Languages.Georgian:
                        return "პინ-კოდი არასწორია";

                    case Languages.Ukrainian:  
                        // Translations are returned verbatim. Spelling and punctuation differ
                        // between languages, for example trailing periods on some entries only.
                        return "Недійсний ОІН"; 

                    case Languages.Russian:  
                        return "Неверный PIN код";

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

                    case Languages.Arabic:
                        return "باطل PIN";

                    case Languages.Brazilian:
                        return "PIN inválido";

                    case Languages.Portuguese:
                        return "Código PIN inválido";

                    case Languages.Vietnamese:
                        return "Mã PIN không hợp lệ";

                    case Languages.Japanese:
                        return "PINが正しくありません";

                    case Languages.French:
                        return "Code d'accès invalide.";

                    case Languages.Korean:
                        return "유효하지 않은 PIN";


                    // English text and the fallback for any language without a case above.
                    default:
                        return "Invalid PIN";
                }
            }
        }

        /// <summary>
        /// Longer connection-failure message, meant to tell the user to start the connection step
        /// again. No placeholders, so no formatting call is needed.
        /// </summary>
        public static string TwitterInvalidAccount
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "Impossibile connettersi all'utenza, per favore riprova il processo di connessione";

                    case Languages.Spanish:
                        return "No se puede conectar a la cuenta, repita el procedimiento de conexión.";

                    case Languages.Chinese:
                        // The trailing comment on this case holds the same text that the
                        // `ChineseTrad` case returns, so a change to the Traditional wording may
                        // need to be made in both places.
                        return "无法连接到该帐户，请重新连接。"; //Traditional: 無法連接此帳號, 請重新連線.

                    case Languages.ChineseTrad:
                        return "無法連接此帳號, 請重新連線.";

                    case Languages.German:
                        return "Es konnte keine Verbindung mit dem Konto aufgebaut werden, bitte versuchen Sie es erneut.";
                     
                    case Languages.Turkish:
                        return "Bu hesaba bağlanılamıyor, lütfen bağlantı işlemini tekrar deneyiniz.";

                    case Languages.Georgian:
                        return "ანგარიშთან დაკავშირება შეუძლებელია, გთხოვთ, გაიმეოროთ დაკავშირების პროცესი.";

                    case Languages.Ukrainian:  
                        return "Неможливо під’єднатись до облікового запису, будь ласка, повторіть процедуру з’єднання."; 

                    case Languages.Russian:
                        return "Невозможно подключиться к учётной записи. Пожалуйста, повторите процесс подключения.";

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

                    case Languages.Arabic:
                        return "غير قادر علي الاتصال بالحساب ، الرجاء اعاده محاولة عمليه الاتصال"; 

                    case Languages.Brazilian:
                        return "Não foi possível conectar-se a conta. Por favor, repita o processo de conexão.";

                    case Languages.Portuguese:
                        return "Não foi possível ligar-se à conta. Por favor, repita o processo de ligação.";

                    case Languages.Vietnamese:
                        return "Không thể kết nối với tài khoản, vui lòng thử lại quy trình kết nối.";

                    case Languages.Japanese:
                        return "アカウントに接続できません。もう一度接続してください。";

                    case Languages.French:
                        return "Impossible de se connecter au compte, recommencez la procédure de connexion.";

                    case Languages.Korean:
                        return "계정에 연결할 수 없습니다. 연결 절차를 다시 시도하세요.";


                    // English fallback, returned for English and for every unlisted language.
                    default:
                        return "Unable to connect to the account, please retry connection process.";
                }
            }
        }

        /// <summary>
        /// Button or label text with both a `{0}` format item and, in most languages, an `&amp;`
        /// access-key marker. For example, formatting the default with the value "Acme" gives
        /// "&amp;Grant Acme access"; a Windows Forms control then shows "Grant Acme access" with G
        /// underlined and reachable by Alt+G. If the string is not formatted, the braces appear
        /// literally.
        /// </summary>
        public static string Grant0Access
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "&Consenti l'accesso a {0}";

                    case Languages.Spanish:
                        return "&Dar acceso a {0}";

                    case Languages.Chinese:
                        // Neither Chinese variant contains an ampersand, so controls showing them
                        // get no access key.
                        return "授予{0}权限"; //Traditional: 授予{0}權限

                    case Languages.ChineseTrad:
                        return "授予{0}權限";

                    case Languages.German:
                        return "&Erlauben Sie {0} den Zugang";
                     
                    case Languages.Turkish:
                        // The marker may sit inside a word. Here it follows the first letter, so
                        // the second letter becomes the key.
                        return "İ&mtiyazlı {0} erişim";

                    case Languages.Georgian:
                        return "{0}-თან წვდომის &დაშვება";

                    case Languages.Ukrainian:  
                        return "&Дозволити доступ на {0}"; 

                    case Languages.Russian:
                        return "&Разрешить доступ на {0}";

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

                    case Languages.Arabic:
                        return "منح {0} الوصول";

                    case Languages.Brazilian:
                        return "&Permitir acesso ao {0}";

                    case Languages.Portuguese:
                        return "&Permitir acesso ao {0}";

                    case Languages.Vietnamese:
                        // Vietnamese and Korean keep the English key letter in a trailing "(&G)"
                        // rather than marking a letter of the translated word, so Alt+G works as
                        // it does in English.
                        return "Cấp quyền truy cập cho {0} (&G)";
                    
                    case Languages.Japanese:
                        // Japanese and Arabic carry no ampersand here, so there is no access key
                        // in those languages.
                        return "{0}のアクセスを許可する";

                    case Languages.French:
                        return "&Donner l'accès à {0}";

                    case Languages.Korean:
                        return "{0}에 액세스 권한 부여(&G)";


                    default:
                        // Default English text; the access key is G.
                        return "&Grant {0} access";
                }
            }
        }

        /// <summary>
        /// Registration-completion command text. Most languages mark an access key, either on a
        /// letter of the word or with a trailing "(&amp;F)".
        /// </summary>
        public static string FinishRegistration
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "&Completa la registrazione";

                    case Languages.Spanish:
                        return "&Finalizar el registro";

                    case Languages.Chinese:
                        // Both Chinese entries use the trailing "(&F)" form, matching the English
                        // default's key letter F.
                        return "完成注册(&F)";

                    case Languages.ChineseTrad:
                        return "完成註冊(&F)";

                    case Languages.German:
                        return "Registrierung &abschließen";
                     
                    case Languages.Turkish:
                        return "Kayıt &sonu";

                    case Languages.Georgian:
                        return "რეგისტრაციის &დასრულება";

                    case Languages.Ukrainian:  
                        return "&Завершити реєстрацію"; 

                    case Languages.Russian:
                        return "&Окончание регистрации";

                    case Languages.Polish:
                        return "&Dokończ rejestrację";

                    case Languages.Danish:
                        return "&Afslut registrering";

                    case Languages.Hungarian:
                        // The key letter can be anywhere in the text; here it is the fourth
                        // character, so the underlined letter is not the first one.
                        return "Reg&isztráció befejezése";

                    case Languages.Dutch:
                        return "&Einde registratie";

                    case Languages.Swedish: 
                        return "&Avsluta registrering";

                    case Languages.Czech:
                        return "&Dokončit registraci";

                    case Languages.Norwegian:
                        return "&Fullfør registrering";

                    case Languages.Arabic:
                        return "&انتهاء التسجيل"; 

                    // In this property the Portuguese case comes before Brazilian, the reverse of
                    // the earlier properties. Case order has no effect in a switch on distinct
                    // enum values.
                    case Languages.Portuguese:
                        return "&Finalizar processo de registo";

                    case Languages.Brazilian:
                        return "&Finalizar registro";

                    case Languages.Vietnamese:
                        return "Hoàn tất đăng ký (&F)";

                    case Languages.Japanese:
                        // This entry has no access-key marker and ends in a sentence mark, unlike
                        // the other command labels.
                        return "登録を完了します。";

                    case Languages.French:
                        return "&Finir l'enregistrement";

                    case Languages.Korean:
                        return "등록 완료(&F)";


                    // English fallback; Alt+F selects it.
                    default:
                        return "&Finish registration";
                }
            }
        }

        /// <summary>
        /// Sharing command text. Almost every entry ends with "...", which is part of the returned
        /// value, and most mark a letter with an ampersand.
        /// </summary>
        public static string Sharing
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "C&ondividi...";

                    case Languages.Spanish:
                        return "Comp&artir...";

                    case Languages.Chinese:
                        // Both Chinese variants return the same text, using the trailing "(&A)"
                        // form, which matches the English key letter A.
                        return "共享(&A)...";

                    case Languages.ChineseTrad:
                        return "共享(&A)...";

                    case Languages.German:
                        return "Tei&len...";
                     
                    case Languages.Turkish:
                        return "P&aylaşım...";

                    case Languages.Georgian:
                        return "გაზი&არება...";

                    case Languages.Ukrainian:  
                        return "По&ділитись..."; 

                    case Languages.Russian:
                        // Without an ampersand, the Russian text gives the control no access key.
                        // The Norwegian and Japanese entries below are the same.
                        return "Поделиться...";

                    case Languages.Polish:
                        return "&Udostępnianie...";

                    case Languages.Danish:
                        // The leading space and the space before "..." are part of the value and
                        // are shown unchanged unless a caller trims them.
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

                    case Languages.Arabic:
                        // The Arabic entry marks a key letter but has no trailing ellipsis, unlike
                        // most other languages.
                        return "مش&اركة"; 

                    case Languages.Portuguese:
                        return "P&artilhar...";

                    case Languages.Brazilian:
                        return "Comp&artilhar...";

                    case Languages.Vietnamese:
                        return "Chi&a sẻ...";

                    case Languages.Japanese:
                        return "共有...";

                    case Languages.French:
                        return "P&artage...";

                    case Languages.Korean:
                        return "공유(&A)...";


                    default:
                        // English default; the `&` before "a" makes A the access key.
                        return "Sh&aring...";
                }
            }
        }

        /// <summary>
        /// Label for a shortening option. None of the cases contains an ampersand or a format item,
        /// so every value can be displayed directly.
        /// </summary>
        public static string ShorterUrls
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "URL corta";

                    case Languages.Spanish:
                        return "Acortar URLs";

                    case Languages.Chinese:
                        // The trailing comment repeats the text that the `ChineseTrad` case
                        // returns.
                        return "短网址"; //Traditional: 短網址

                    case Languages.ChineseTrad:
                        return "短網址";

                    case Languages.German:
                        return "Kürzere URLs";
                     
                    case Languages.Turkish:
                        return "Kısa URL'ler";

                    case Languages.Georgian:
                        return "მოკლე ბმულები";

                    case Languages.Ukrainian:  
                        return "Короткі посилання"; 

                    case Languages.Russian:
                        return "Короткие Url-адреса";

                    case Languages.Polish:
                        return "Skrócone odnośniki";

                    case Languages.Danish:
                        return "Kortere URL'er";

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

                    case Languages.Arabic:
                        return "اقصر الروابط"; 

                    case Languages.Portuguese:
                        return "URLs curtos";

                    case Languages.Brazilian:
                        // Portuguese and Brazilian are separate cases with different wording, so
                        // each must be edited on its own.
                        return "Endereços curtos";

                    case Languages.Vietnamese:
                        return "Rút gọn URL";

                    case Languages.Japanese:
                        return "短縮URL";

                    case Languages.French:
                        return "Raccourcir les Urls";
                        
                    case Languages.Korean:
                        return "URL 단축";


                    default:
                        // English fallback, used when `lang` matches no case above.
                        return "Shorter Urls";
                }
            }
        }

        /// <summary>
        /// Field-label text that usually ends with a colon, sometimes with a space before it.
        /// Because the ampersand in a label is the access key, pressing it in Windows Forms moves
        /// focus to the next control in tab order.
        /// </summary>
        public static string Username
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "&Utente";

                    case Languages.Spanish:
                        return "Nombre de &usuario :";

                    case Languages.Chinese:
                        // Chinese entries use the trailing "(&U)" form, keyed to the same letter
                        // as the English default.
                        return "用户名(&U)";

                    case Languages.ChineseTrad:
                        return "用户名稱(&U)";

                    case Languages.German:
                        return "Ben&utzername:";
                     
                    case Languages.Turkish:
                        return "K&ullanıcı adı :";

                    case Languages.Georgian:
                        // The Georgian, Hungarian and Japanese entries have no ampersand, so those
                        // labels have no access key.
                        return "მომხმარებელი :";

                    case Languages.Ukrainian:  
                        return "&Ім’я користувача:"; 

                    case Languages.Russian:
                        return "&Имя пользователя:";

                    case Languages.Polish:
                        return "&Nazwa użytkownika :";

                    case Languages.Danish:
                        // The Danish and Italian entries carry no trailing colon, unlike most
                        // others.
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

                    case Languages.Arabic:
                        return "&اسم المستخدم :"; 

                    case Languages.Portuguese:
                        return "Nome de &utilizador :";

                    case Languages.Brazilian:
                        return "Nome de &usuário :";

                    case Languages.Vietnamese:
                        return "Tên người dùng (&U):";

                    case Languages.Japanese:
                        return "ユーザー名：";

                    case Languages.French:
                        return "Nom d'&utilisateur :";
                        
                    case Languages.Korean:
                        return "사용자 이름(&U):";


                    default:
                        // Default English label; Alt+U is its access key.
                        return "&Username :";
                }
            }
        }

        /// <summary>
        /// Link or button text for viewing demonstrations. It has no access keys or format items,
        /// so it can be shown as returned.
        /// </summary>
        public static string WatchDemos
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "Guarda le demo";

                    case Languages.Spanish:
                        return "Ver demostraciones";

                    case Languages.Chinese:
                        // The Simplified and Traditional Chinese entries return identical text,
                        // which the trailing comment records.
                        return "查看Demo"; //Traditional: 查看Demo

                    case Languages.ChineseTrad:
                        return "查看Demo";

                    case Languages.German:
                        return "Demos ansehen";
                     
                    case Languages.Turkish:
                        return "Tanıtımı izle";

                    case Languages.Georgian:
                        return "სადემონსტრაციო ვიდეოს ნახვა";

                    case Languages.Ukrainian:  
                        return "Переглянути демонстрації"; 

                    case Languages.Russian:
                        return "Смотреть Демонстрацию";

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

                    case Languages.Arabic:
                        // The Arabic value ends with a space, which is kept in the returned
                        // string.
                        return "مشاهدة العروض "; 

                    case Languages.Portuguese:
                        return "Ver demonstrações";

                    case Languages.Brazilian:
                        return "Assistir demonstração";

                    case Languages.Vietnamese:
                        return "Xem bản minh họa";

                    case Languages.Japanese:
                        return "デモを見る";

                    case Languages.French:
                        return "Voir des démos";
                        
                    case Languages.Korean:
                        return "데모 보기";


                    default:
                        // English fallback for all unlisted languages.
                        return "Watch demos";
                }
            }
        }

        /// <summary>
        /// Promotional message with a `{0}` format item whose position in the sentence differs
        /// between languages. Callers must format it before display; the surrounding words vary
        /// around that position.
        /// </summary>
        public static string SendYourImagesTo0InOneClick
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "Invia le tue immagini a {0} in un click!";

                    case Languages.Spanish:
                        return "Enviar sus imágenes a {0} con un click!";

                    case Languages.Chinese:
                        // The Simplified and Traditional Chinese strings differ only in some
                        // characters, and the placeholder sits at the end in both.
                        return "单击将你的文件发送至 {0}!";

                    case Languages.ChineseTrad:
                        return "单击將你的文件發送至 {0}!";

                    case Languages.German:
                        return "Senden Sie Ihre Dateien mit einem Klick zu {0}!";
                     
                    case Languages.Turkish:
                        return "Dosyalarınızı tek tıklamayla buraya {0} gönderin!";

                    case Languages.Georgian:
                        return "გააგზავნეთ თქვენი სურათები {0}-ზე ერთი დაჭერით!";

                    case Languages.Ukrainian:  
                        return "Надіслати Ваші зображення у {0} в один притиск!"; 

                    case Languages.Russian:
                        return "Отправьте свои изображения на {0} одним щелчком!";

                    case Languages.Polish:
                        // The Polish text adds an apostrophe suffix directly after the
                        // placeholder. Formatting it with "Acme" gives "Acme'a" inside the
                        // sentence, so the inserted value should not already carry an ending.
                        return "Wyślij swoje obrazy na {0}'a poprzez 1 kliknięcie";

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

                    case Languages.Arabic:
                        return "ارسل صورك الى {0} في نقرة واحدة"; 

                    case Languages.Brazilian:
                        return "Envie suas imagens para o {0} com um clique!";

                    case Languages.Portuguese:
                        return "Envie os seus ficheiros para {0} num só clique !";

                    case Languages.Vietnamese:
                        return "Gửi tệp của bạn đến {0} chỉ với một cú nhấp chuột!";

                    case Languages.Japanese:
                        return "ワンクリックで{0}に画像を送る!";

                    case Languages.French:
                        return "Envoyez vos fichiers vers {0} en un clic !";

                    case Languages.Korean:
                        return "클릭 한 번으로 {0}에 파일을 보내세요!";


                    default:
                        // English fallback; the placeholder sits after "to".
                        return "Send your files to {0} in one click!";
                }
            }
        }

        /// <summary>
        /// Account caption with a single `{0}` format item. Depending on the language, the item
        /// comes before the noun (German "{0} Konto") or after it (French "Compte {0}").
        /// </summary>
        public static string OAccount
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "Utente {0}";

                    case Languages.Spanish:
                        return "Cuenta {0}";

                    case Languages.Chinese:
                        // Only the Simplified Chinese case has a trailing comment, and its text
                        // repeats the `ChineseTrad` return value.
                        return "{0} 帐户"; //Traditional: {0} 帳戶

                    case Languages.ChineseTrad:
                        return "{0} 帳戶";

                    case Languages.German:
                        return "{0} Konto";
                     
                    case Languages.Turkish:
                        return "{0} hesabı";

                    case Languages.Georgian:
                        return "{0}-ის ანგარიში";

                    case Languages.Ukrainian:  
                        return "Обліковий запис {0}"; 

                    case Languages.Russian:
                        return "Учётная запись на {0}";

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

                    case Languages.Czech:
                        // The Czech entry attaches a suffix straight to the placeholder.
                        // Formatting with "Foo" gives "Fooový účet", with no space between the
                        // value and the ending.
                        return "{0}ový účet";

                    case Languages.Norwegian:
                        return "{0} konto";

                    case Languages.Arabic:
                        return "{0} الحساب"; 

                    case Languages.Portuguese:
                        return "{0} conta";

                    case Languages.Brazilian:
                        return "Conta no {0}";

                    case Languages.Vietnamese:
                        return "Tài khoản {0}";

                    case Languages.Japanese:
                        // The Japanese text puts the placeholder directly after the noun with no
                        // space. For "Foo" the result is "アカウントFoo".
                        return "アカウント{0}";

                    case Languages.French:
                        return "Compte {0}";

                    case Languages.Korean:
                        return "{0} 계정";


                    default:
                        // English default. Formatting with "Foo" gives "Foo account".
                        return "{0} account";
                }
            }
        }

        /// <summary>
        /// Progress message shown while a page loads. It has no format items or access keys, and
        /// nearly every entry ends with "...".
        /// </summary>
        public static string PleaseWaitDuringPageLoading
        {
            get
            {
                switch(lang)
                {
                    case Languages.Italian:
                        return "Per favore attendi il caricamento della pagina...";

                    case Languages.Spanish:
                        return "Espere por favor mientras se carga la página...";

                    case Languages.Chinese:
                        // The trailing comment duplicates the `ChineseTrad` return value. Keep the
                        // two in step when editing either.
                        return "正在读取页面请稍后..."; //Traditional: 正在讀取頁面請稍候...

                    case Languages.ChineseTrad:
                        return "正在讀取頁面請稍候...";

                    case Languages.German:
                        return "Bitte warten Sie während die Seite lädt...";
                     
                    case Languages.Turkish:
                        return "Sayfa yüklenirken lütfen bekleyiniz...";

                    case Languages.Georgian:
                        return "გთხოვთ, მოიცადოთ ვიდრე გვერდი ჩაიტვირთება...";

                    case Languages.Ukrainian:  
                        return "Будь ласка, зачекайте поки завантажується сторінка..."; 

                    case Languages.Russian:
                        return "Пожалуйста, подождите пока страница загрузится...";

                    case Languages.Polish:
                        return "Proszę czekać podczas ładowania strony...";

                    case Languages.Danish:
                        return "Vent, siden indlæses...";

                    case Languages.Hungarian:
                        return "Kérlek várj, amíg az oldal betölt...";

                    case Languages.Dutch:
                        return "Wacht a.u.b. tijdens het laden van de pagina...";

                    case Languages.Swedish: 
                        return "Var god vänta under tiden sidan laddas ....";

                    case Languages.Czech:
                        return "Počkejte dokud se stránka nahrává...";

                    case Languages.Norwegian:
                        return "Vennligst vent under innlasting av siden...";

                    case Languages.Arabic:
                        return "الرجاء الانتظار حتى يتم تحميل الصفحة..."; 

                    case Languages.Portuguese:
                        // The Portuguese and Brazilian cases return identical text here, unlike in
                        // most other properties, where their wording differs.
                        return "Por favor, aguarde enquanto a página é carregada...";

                    case Languages.Brazilian:
                        return "Por favor, aguarde enquanto a página é carregada...";

                    case Languages.Vietnamese:
                        return "Vui lòng chờ trang tải xong...";

                    case Languages.Japanese:
                        return "しばらくお待ちください。ページロード中...";

                    case Languages.French:
                        return "Patientez pendant le chargement de la page...";

                    case Languages.Korean:
                        return "페이지를 불러오는 동안 기다려 주세요...";


                    default:
                        // English fallback, and the last property in this part of `Resources2`. It
                        // is returned for English and any unlisted language.
                        return "Please wait during page loading...";
                }
            }
        }
    }
}
