/*
 * Maps the current value of lang to one fixed translated string for each piece of interface text.
 * Each read-only static property holds its own switch over the Languages values, with an English
 * default. No state is kept here beyond reading lang, so every get runs the switch again: a change
 * to lang shows on the next read, while a string a caller already stored keeps its old language.
 * The texts serve error dialogs, a support pointer that needs formatting, clipboard and e-mail
 * commands, and FTP upload labels. The properties do not depend on each other and may be read in
 * any order.
 */
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        public static string Ignore
        {
            get
            {
                // Reads lang once per access and compares it with each case. The order of the
                // cases has no effect, because a switch on enum constants cannot match two labels,
                // and a duplicate label would not compile.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Ignorar";
                    case Languages.Chinese:
                        return "忽略(&I)";
                    case Languages.ChineseTrad:
                        return "忽略(&I)";
                    case Languages.German:
                        return "&Ignorieren";
                    // Here the ampersand sits before k, so the Turkish key is Alt+K rather than
                    // Alt+I. Each language picks its own letter, and this class does not check
                    // that keys stay unique among neighbouring controls.
                    case Languages.Turkish:
                        return "Yo&ksay";
                    case Languages.Georgian:
                        return "&უგულებელყოფა";
                    // This entry has no ampersand, so the text shows as it stands and gives no
                    // access key in this language.
                    case Languages.Russian:
                        return "Пропустить";
                    case Languages.Portuguese:
                        return "&Ignorar";
                    // Portuguese and Brazilian share this text, but each has its own case, so
                    // editing one leaves the other as it is.
                    case Languages.Brazilian:
                        return "&Ignorar";
                    case Languages.Japanese:
                        return "無視";
                    case Languages.Arabic:
                        return "&تجاهل";
                    case Languages.Italian:
                        return "&Ignora";
                    case Languages.Ukrainian:
                        return "&Ігнорувати";
                    case Languages.Polish:
                        return "&Ignoruj";
                    case Languages.Danish:
                        return "&Ignorer";
                    case Languages.Hungarian:
                        return "&Kihagyás";
                    case Languages.Dutch:
                        return "&Negeer";
                    case Languages.Swedish:
                        return "&Ignorera";
                    case Languages.Czech:
                        return "&Ignorovat";
                    case Languages.Norwegian:
                        return "&Ignorer";
                    // The space before "(&I)" is part of the displayed text, unlike the Chinese
                    // and Korean forms, which put the parentheses right after the word.
                    case Languages.Vietnamese:
                        return "Bỏ qua (&I)";
                    case Languages.Korean:
                        return "무시(&I)";
                    case Languages.French:
                        return "&Ignorer";
                    // Any lang value without its own case lands here, so the English text doubles
                    // as the fallback. Every path, this one included, returns a non-null string
                    // constant.
                    default:
                        return "&Ignore";
                }
            }
        }

        /// <summary>
        /// Full sentence for an error dialog headline. It carries no ampersand and no format slot,
        /// so it shows verbatim even in a control that reads mnemonics.
        /// </summary>
        public static string AnErrorHasOccuredOurAppologiesForThis
        {
            get
            {
                // Same lookup as the other properties: one case per language, each returning a
                // literal, with the English sentence as the default.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ha ocurrido un error. Nuestras disculpas por ello.";
                    case Languages.Chinese:
                        return "发生错误，很抱歉。";
                    case Languages.ChineseTrad:
                        return "發現錯誤，很抱歉.";
                    case Languages.German:
                        return "Es ist ein Fehler aufgetreten. Wir bitten vielmals um Entschuldigung.";
                    case Languages.Turkish:
                        return "Bir hata meydana geldi. Bunun için özür dileriz.";
                    case Languages.Georgian:
                        return "მოხდა შეცდომა, რისთვისაც გიხდით ბოდიშს";
                    case Languages.Russian:
                        return "Произошла ошибка. Мы приносим свои извинения за это.";
                    case Languages.Portuguese:
                        return "Ocorreu um erro. As nossas desculpas por esta situação.";
                    // The Brazilian sentence differs from the Portuguese one here, which shows
                    // that the two variants are kept and edited separately.
                    case Languages.Brazilian:
                        return "Ocorreu um erro. Desculpem-nos.";
                    case Languages.Japanese:
                        return "エラーが発生しました。申し訳ありません。";
                    case Languages.Arabic:
                        return "حصل خطا ما, نعتذر منك لذلك";
                    case Languages.Italian:
                        return "Si è verificato un errore. Ci scusiamo per questo.";
                    case Languages.Ukrainian:
                        return "Відбулась помилка. Просимо вибачити нас за це.";
                    case Languages.Polish:
                        return "Wystąpił błąd. Bardzo za to przepraszamy.";
                    case Languages.Danish:
                        return "Der opstod en fejl. Vi undskylder!";
                    case Languages.Hungarian:
                        return "Hiba történt. Elnézésedet kérjük.";
                    case Languages.Dutch:
                        return "Er is een fout opgetreden. Onze excuses voor het ongemak.";
                    case Languages.Swedish:
                        return "Ett fel har inträffat. Vi ber om ursäkt för detta.";
                    case Languages.Czech:
                        return "Došlo k chybě. Omlouváme se.";
                    case Languages.Norwegian:
                        return "En feil har oppstått. Vi beklager dette.";
                    case Languages.Vietnamese:
                        return "Đã xảy ra lỗi. Chúng tôi xin lỗi vì sự bất tiện này.";
                    case Languages.Korean:
                        return "오류가 발생했습니다. 불편을 드려 죄송합니다.";
                    case Languages.French:
                        return "Une erreur est survenue. Veuillez accepter nos excuses pour cela.";
                    // The fallback for any language without a case above, and the text the neutral
                    // setting gets.
                    default:
                        return "An error has occurred. Our apologies for this.";
                }
            }
        }

        /// <summary>
        /// Caption ending in a colon. Every variant stops right after the colon with no trailing
        /// space, so anything placed after it needs its own separator.
        /// </summary>
        public static string ErrorMessage
        {
            get
            {
                switch (lang)
                {
                    // The space before the colon varies by language. Most entries keep it, while
                    // German, Russian, Ukrainian, Vietnamese and Korean put the colon right after
                    // the word. Japanese uses a full-width colon.
                    case Languages.Spanish:
                        return "Mensaje de error :";
                    case Languages.Chinese:
                        return "错误信息 :";
                    case Languages.ChineseTrad:
                        return "錯誤訊息 :";
                    case Languages.German:
                        return "Fehlermeldung:";
                    case Languages.Turkish:
                        return "Hata mesajı :";
                    case Languages.Georgian:
                        return "შეცდომის შეტყობინება :";
                    case Languages.Russian:
                        return "Сообщение об ошибке:";
                    case Languages.Portuguese:
                        return "Mensagem de erro :";
                    case Languages.Brazilian:
                        return "Mensagem de erro :";
                    case Languages.Japanese:
                        return "エラーメッセージ：";
                    case Languages.Arabic:
                        return "رسالة خطا :";
                    case Languages.Italian:
                        return "Messaggio di errore :";
                    case Languages.Ukrainian:
                        return "Повідомлення про помилку:";
                    case Languages.Polish:
                        return "Komunikat błędu :";
                    case Languages.Danish:
                        return "Fejl :";
                    case Languages.Hungarian:
                        return "Hibaüzenet :";
                    case Languages.Dutch:
                        return "Fout melding :";
                    case Languages.Swedish:
                        return "Felmeddelande :";
                    case Languages.Czech:
                        return "Chybová hláška :";
                    case Languages.Norwegian:
                        return "Feilmelding :";
                    case Languages.Vietnamese:
                        return "Thông báo lỗi:";
                    case Languages.Korean:
                        return "오류 메시지:";
                    case Languages.French:
                        return "Message d'erreur :";
                    // The English default keeps the space before the colon, as French and most
                    // other entries do.
                    default:
                        return "Error message :";
                }
            }
        }

        /// <summary>
        /// A composite format string with one {0} slot. It must go through string.Format, or an
        /// equivalent, with one argument, or the braces appear literally. For example,
        /// string.Format(PleaseContact0SupportTteamToFindOutASolution, "X") in the default language
        /// gives "Contact the X support team to find a solution."
        /// </summary>
        public static string PleaseContact0SupportTteamToFindOutASolution
        {
            get
            {
                switch (lang)
                {
                    // Each translation places {0} where its grammar needs it, so the slot may come
                    // first, in the middle or near the end. A new or edited entry must keep
                    // exactly one {0} and no other unpaired braces, or string.Format throws
                    // FormatException.
                    case Languages.Spanish:
                        return "Por favor contacte con el equipo de soporte {0} para encontrar una solución.";
                    case Languages.Chinese:
                        return "请联系 {0} 技术团队以获得解答。";
                    case Languages.ChineseTrad:
                        return "請聯絡 {0} 支援團隊得到解答.";
                    case Languages.German:
                        return "Bitte {0} Support kontaktieren, um eine Lösung zu finden.";
                    // The Turkish entry attaches a suffix straight after the slot, so "{0}'nun"
                    // formats as "X'nun" with no space in between.
                    case Languages.Turkish:
                        return "Çözüm bulmak için {0}'nun destek ekibiyle lütfen iletişim kurunuz.";
                    // Georgian joins a suffix with a hyphen right after the slot, as "{0}-ს", so
                    // the inserted value should not end in a space.
                    case Languages.Georgian:
                        return "ამ პრობლემის გადასაწყვეტათ დაუკავშირდით {0}-ს ტექნიკურ მხარდაჭერას.";
                    case Languages.Russian:
                        return "Пожалуйста, свяжитесь с нашей техподдержкой {0} для решения этой проблемы.";
                    case Languages.Portuguese:
                        return "Contacte o suporte técnico de {0} para encontrar uma solução.";
                    case Languages.Brazilian:
                        return "Por favor, contate o suporte técnico do {0} para encontrar uma solução.";
                    case Languages.Japanese:
                        return "問題を解決するには、サポートチーム{0}にご連絡ください。";
                    case Languages.Arabic:
                        return "لحل المشكلة {0} الرجاء الاتصال بفريق الدعم الفني لـ ";
                    case Languages.Italian:
                        return "Per favore contatta il team di supporto di {0} per trovare una soluzione.";
                    case Languages.Ukrainian:
                        return "Будь ласка, зв’яжіться із службою техпідтримки {0} для вирішення проблеми.";
                    case Languages.Polish:
                        return "Proszę skontaktować się {0} ze wsparciem technicznym aby znaleźć rozwiązanie.";
                    case Languages.Danish:
                        return "Kontakt {0} support for at finde en løsning.";
                    case Languages.Hungarian:
                        return "Kérlek lépj kapcsolatba a(z) {0} támogató csapatával a megoldás megtalálásához.";
                    case Languages.Dutch:
                        return "Neem contact op met het {0} support team voor het vinden van een oplossing.";
                    case Languages.Swedish:
                        return "Kontakta {0} supportteamet för att hitta en lösning.";
                    case Languages.Czech:
                        return "Kontaktujte {0} podporu pro nalezení řešení.";
                    case Languages.Norwegian:
                        return "Vennligst kontakt {0} brukerstøtte-teamet for å finne en løsning.";
                    case Languages.Vietnamese:
                        return "Liên hệ đội ngũ hỗ trợ {0} để tìm giải pháp.";
                    case Languages.Korean:
                        return "해결 방법을 찾으려면 {0} 지원팀에 문의하세요.";
                    case Languages.French:
                        return "Veuillez contacter le support de {0} pour trouver une solution.";
                    // English default, the text used for any lang value not listed above. It takes
                    // the same single argument as every translation.
                    default:
                        return "Contact the {0} support team to find a solution.";
                }
            }
        }

        /// <summary>
        /// Menu label for copying. The access key differs by language: &amp;C in English, &amp;K in
        /// German and Polish, &amp;M in Hungarian.
        /// </summary>
        public static string Copy
        {
            get
            {
                // Reads lang on every access, like the other getters, so a menu built once keeps
                // the text of the language active when it was built.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Copiar";
                    case Languages.Chinese:
                        return "复制(&C)";
                    case Languages.ChineseTrad:
                        return "複製(&C)";
                    case Languages.German:
                        return "&Kopieren";
                    case Languages.Turkish:
                        return "&Kopya";
                    case Languages.Georgian:
                        return "&კოპირება";
                    // The Russian and Japanese entries have no ampersand, so those labels give no
                    // access key.
                    case Languages.Russian:
                        return "Копировать";
                    case Languages.Portuguese:
                        return "&Copiar";
                    case Languages.Brazilian:
                        return "&Copiar";
                    case Languages.Japanese:
                        return "コピー";
                    case Languages.Arabic:
                        return "&نسخ";
                    case Languages.Italian:
                        return "&Copia";
                    case Languages.Ukrainian:
                        return "&Копіювати";
                    case Languages.Polish:
                        return "&Kopiuj";
                    case Languages.Danish:
                        return "&Kopiér";
                    case Languages.Hungarian:
                        return "&Másolás";
                    case Languages.Dutch:
                        return "&Kopie";
                    case Languages.Swedish:
                        return "&Kopia";
                    case Languages.Czech:
                        return "&Kopírovat";
                    case Languages.Norwegian:
                        return "&Kopier";
                    // Vietnamese puts the key in the second word. "Sao &chép" underlines c, so
                    // Alt+C matches the English key.
                    case Languages.Vietnamese:
                        return "Sao &chép";
                    case Languages.Korean:
                        return "복사(&C)";
                    case Languages.French:
                        return "&Copier";
                    default:
                        return "&Copy";
                }
            }
        }

        /// <summary>
        /// Label for cutting. Only the German entry carries an ampersand, "Auss&amp;chneiden",
        /// which underlines c. All the other languages, the default included, define no access key
        /// for this command.
        /// </summary>
        public static string Cut
        {
            get
            {
                // Same switch pattern. With no ampersands, these strings show exactly as written
                // in any control.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cortar";
                    case Languages.Chinese:
                        return "切";
                    // Both Chinese variants return the same literal, without the parenthesised
                    // Latin key used in the Ignore and Copy labels.
                    case Languages.ChineseTrad:
                        return "切";
                    case Languages.German:
                        return "Auss&chneiden";
                    case Languages.Turkish:
                        return "Kes";
                    case Languages.Georgian:
                        return "ამოჭრა";
                    case Languages.Russian:
                        return "Вырезать";
                    case Languages.Portuguese:
                        return "Cortar";
                    case Languages.Brazilian:
                        return "Recortar";
                    case Languages.Japanese:
                        return "切り取り";
                    case Languages.Arabic:
                        return "قص";
                    case Languages.Italian:
                        return "Tagliare";
                    case Languages.Ukrainian:
                        return "Вирізати";
                    case Languages.Polish:
                        return "Cięcie";
                    case Languages.Danish:
                        return "Klip";
                    case Languages.Hungarian:
                        return "Kivágás";
                    case Languages.Dutch:
                        return "Knippen";
                    case Languages.Swedish:
                        return "Klipp";
                    case Languages.Czech:
                        return "Vyjmout";
                    case Languages.Norwegian:
                        return "Klipp ut";
                    case Languages.Vietnamese:
                        return "Cắt";
                    case Languages.Korean:
                        return "잘라내기";
                    case Languages.French:
                        return "Couper";
                    default:
                        return "Cut";
                }
            }
        }

        /// <summary>
        /// Command label for sending by e-mail. The keys vary: &amp;S in English, &amp;E in
        /// Spanish, Portuguese and French, d in German through "sen&amp;den", ü in Hungarian
        /// through "k&amp;üldése".
        /// </summary>
        public static string SendMail
        {
            get
            {
                // One case per language with an English default. The Russian and Japanese entries
                // again carry no ampersand.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Enviar un correo";
                    case Languages.Chinese:
                        return "使用Email发送(&S)";
                    case Languages.ChineseTrad:
                        return "使用Email傳送(&S)";
                    case Languages.German:
                        return "E-Mail sen&den";
                    case Languages.Turkish:
                        return "E-posta &gönder";
                    case Languages.Georgian:
                        return "&ელ.ფოსტით გაგზავნა";
                    case Languages.Russian:
                        return "Отправить по e-mail";
                    case Languages.Portuguese:
                        return "&Enviar um e-mail";
                    case Languages.Brazilian:
                        return "&Enviar um e-mail";
                    case Languages.Japanese:
                        return "Eメールを送信";
                    case Languages.Arabic:
                        return "&ارسال رسالة الكترونية";
                    case Languages.Italian:
                        return "&Invia un e-mail";
                    case Languages.Ukrainian:
                        return "&Надіслати ел. поштою";
                    case Languages.Polish:
                        return "&Wyślij e-maila";
                    case Languages.Danish:
                        return "&Send email";
                    case Languages.Hungarian:
                        return "Email k&üldése";
                    case Languages.Dutch:
                        return "&Verzend een e-mail";
                    case Languages.Swedish:
                        return "&Skicka epost";
                    case Languages.Czech:
                        return "&Odeslat e-mail";
                    case Languages.Norwegian:
                        return "&Send en e-post";
                    // The Vietnamese and Korean entries add a parenthesised Latin key, (&S), after
                    // text in their own script, matching the English key letter.
                    case Languages.Vietnamese:
                        return "Gửi email (&S)";
                    case Languages.Korean:
                        return "이메일 보내기(&S)";
                    case Languages.French:
                        return "&Envoyer un e-mail";
                    default:
                        return "&Send an e-mail";
                }
            }
        }

        /// <summary>
        /// Message telling the user that an earlier e-mail must first be sent or cancelled. It has
        /// no ampersand and no format slot, so it can be shown directly without formatting.
        /// </summary>
        public static string PreviousEmailMustBeSentOrCancelledFirst
        {
            get
            {
                // Reads lang like the others. A message box built from this text keeps the
                // language that was active when the property was read.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Primero debe enviar o cancelar el correo anterior.";
                    case Languages.Chinese:
                        return "预览邮件必須发送或先取消。";
                    case Languages.ChineseTrad:
                        return "預覽信件必須傳送或先取消.";
                    case Languages.German:
                        return "Vorherige E-Mail muss zuerst gesendet oder das Senden abgebrochen werden.";
                    case Languages.Turkish:
                        return "Bir önceki e-posta gönderilmeli veya öncelikle iptal edilmelidir.";
                    case Languages.Georgian:
                        return "პირველ რიგში გააგზავნეთ ან გააუქმეთ წინა წერილი.";
                    case Languages.Russian:
                        return "Сначала надо отправить предыдущее письмо или отменить его";
                    case Languages.Portuguese:
                        return "Primeiro, o e-mail anterior deve ser enviado ou cancelado.";
                    case Languages.Brazilian:
                        return "O e-mail anterior deve ser enviado ou cancelado antes.";
                    case Languages.Japanese:
                        return "先に前回のEメールをキャンセルまたは送信しなければいけません。";
                    case Languages.Arabic:
                        return "يجب ارسال الرسالة الالكترونية السابقة او الغاءها اولا";
                    case Languages.Italian:
                        return "L'email precedente deve essere prima inviata o scartata.";
                    case Languages.Ukrainian:
                        return "Спершу треба надіслати попереднього листа або скасувати його.";
                    case Languages.Polish:
                        return "Wpierw poprzedni e-mail musi zostać wysłany lub skasowany.";
                    case Languages.Danish:
                        return "Forrige email skal sendes eller annulleres først.";
                    case Languages.Hungarian:
                        return "Az előző emailt előbb el kell küldeni vagy megszakítani.";
                    case Languages.Dutch:
                        return "U moet de voorgaande e-mail eerst verzenden of verwijderen.";
                    case Languages.Swedish:
                        return "Föregående e-post måste skickas eller avbrytas först.";
                    case Languages.Czech:
                        return "Předchozí e-mail musí být nejprve buď odeslán nebo zrušen.";
                    case Languages.Norwegian:
                        return "Forrige e-post må sendes eller kanselleres først.";
                    case Languages.Vietnamese:
                        return "Bạn phải gửi hoặc hủy email trước đó trước.";
                    case Languages.Korean:
                        return "먼저 이전 이메일을 보내거나 취소해야 합니다.";
                    case Languages.French:
                        return "Le mail précédent doit d'abord être envoyé ou annulé.";
                    default:
                        return "Previous e-mail must be sent or cancelled first.";
                }
            }
        }

        /// <summary>
        /// Plain label text for an FTP account, with no ampersand and no slot. Every entry but
        /// Arabic keeps the Latin acronym FTP; the Arabic entry uses Arabic words only.
        /// </summary>
        public static string FtpAccount
        {
            get
            {
                // Same per-language switch. Danish and Swedish happen to share "FTP konto", and
                // Dutch matches the English default, but each still has its own case.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cuenta FTP";
                    case Languages.Chinese:
                        return "FTP账号";
                    case Languages.ChineseTrad:
                        return "FTP帳號";
                    case Languages.German:
                        return "FTP-Konto";
                    case Languages.Turkish:
                        return "FTP hesabı";
                    case Languages.Georgian:
                        return "FTP-ს ანგარიში";
                    case Languages.Russian:
                        return "Учётная запись FTP";
                    case Languages.Portuguese:
                        return "Conta FTP";
                    case Languages.Brazilian:
                        return "Conta FTP";
                    case Languages.Japanese:
                        return "FTPアカウント";
                    case Languages.Arabic:
                        return "حساب ناقل الملفات";
                    case Languages.Italian:
                        return "Utente FTP";
                    case Languages.Ukrainian:
                        return "Обліковий запис FTP";
                    case Languages.Polish:
                        return "Konto FTP";
                    case Languages.Danish:
                        return "FTP konto";
                    case Languages.Hungarian:
                        return "FTP fiók";
                    case Languages.Dutch:
                        return "FTP account";
                    case Languages.Swedish:
                        return "FTP konto";
                    case Languages.Czech:
                        return "FTP účet";
                    case Languages.Norwegian:
                        return "FTP-konto";
                    case Languages.Vietnamese:
                        return "Tài khoản FTP";
                    case Languages.Korean:
                        return "FTP 계정";
                    case Languages.French:
                        return "Compte FTP";
                    default:
                        return "FTP account";
                }
            }
        }

        /// <summary>
        /// Promotional sentence about sending images to an FTP server. Several entries put a space
        /// before the final exclamation mark, others do not, and the Arabic entry ends without one.
        /// Each string is returned verbatim, so that spacing is exactly what the user sees.
        /// </summary>
        public static string SendYourImagesToAFtpServerInOneClick
        {
            get
            {
                // The lookup has no side effects, so it may be read as often as needed, for
                // example on each repaint, at the cost of one switch per read.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Enviar sus images a un servidor FTP con un click !";
                    case Languages.Chinese:
                        return "点击发送图片到FTP服务器 ！";
                    case Languages.ChineseTrad:
                        return "點擊傳送圖片到FTP伺服器 ！";
                    case Languages.German:
                        return "Mit einem Klick Bilder an einen FTP-Server senden!";
                    case Languages.Turkish:
                        return "Görüntülerinizi tek tıklamayla bir FTP sunucusuna gönderiniz !";
                    case Languages.Georgian:
                        return "გააგზავნეთ FTP-ზე თქვენი სურათები ერთი დაჭერით !";
                    case Languages.Russian:
                        return "Отправьте Ваши изображения на FTP сервер одним щелчком мыши!";
                    case Languages.Portuguese:
                        return "Envie as suas imagens para um servidor FTP com apenas um clique !";
                    case Languages.Brazilian:
                        return "Envie suas imagens para um servidor FTP com apenas um clique !";
                    case Languages.Japanese:
                        return "ワンクリックで画像をFTPサーバに送信します！!";
                    case Languages.Arabic:
                        return "ارسل صورك الى خادم ناقل الملفات بنقرة واحدة فقط";
                    case Languages.Italian:
                        return "Invia immagini ad un server FTP con un click !";
                    case Languages.Ukrainian:
                        return "Надіслати Ваші зображення на FTP-сервер за один притиск!";
                    case Languages.Polish:
                        return "Wyślij swoje obrazy na serwer FTP poprzez jedno naciśnięcie!";
                    case Languages.Danish:
                        return "Send billeder til en FTP server med et enkelt klik!";
                    case Languages.Hungarian:
                        return "Küldd el a képeidet egy FTP szerverre egyetlen kattintással !";
                    case Languages.Dutch:
                        return "Verzend je beeld in één klik naar een FTP server !";
                    case Languages.Swedish:
                        return "Skicka dina bilder till en FTP-server med ett klick !";
                    case Languages.Czech:
                        return "Odešlete vaše obrázky na FTP server jedním kliknutím!";
                    case Languages.Norwegian:
                        return "Send bildene dine til en FTP-server med ett klikk !";
                    case Languages.Vietnamese:
                        return "Gửi ảnh đến máy chủ FTP chỉ với một cú nhấp chuột!";
                    case Languages.Korean:
                        return "클릭 한 번으로 FTP 서버에 이미지를 보내세요!";
                    case Languages.French:
                        return "Envoyez vos images vers un serveur FTP en un click !";
                    // English fallback for any lang value without a case above, also reached when
                    // lang holds a value the enum defines but this switch does not list.
                    default:
                        return "Send your images to a FTP server in one click !";
                }
            }
        }
    }
}
