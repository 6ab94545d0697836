/*
 * Returns interface text in the current language. Each property reads `lang` every time its getter
 * runs, matches it against Languages values in a single switch, and returns a fixed literal for
 * that language. Nothing is cached, so a change to `lang` shows up on the next read with no
 * rebuild. Any value without a case falls through to an English literal after the switch, so no
 * getter returns null. An ampersand before a letter follows the usual Windows caption convention
 * of marking that letter as the keyboard access key, and one property returns a composite format
 * string for string.Format.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Caption for an ignore action, usually a button or menu item, whose access key changes
        /// from language to language.
        /// </summary>
        public static string Ignore
        {
            // Evaluated on every read, so callers that store the result keep the old language's
            // text after `lang` changes.
            get
            {
                switch (lang) { case Languages.Spanish: return "&Ignorar"; case Languages.Chinese: return "忽略(&I)"; case Languages.ChineseTrad: return "忽略(&I)"; case Languages.German: return "&Ignorieren"; case Languages.Turkish: return "Yo&ksay"; case Languages.Georgian: return "&უგულებელყოფა"; case Languages.Russian: return "Пропустить"; case Languages.Portuguese: return "&Ignorar"; case Languages.Brazilian: return "&Ignorar"; case Languages.Japanese: return "無視"; case Languages.Arabic: return "&تجاهل"; case Languages.Italian: return "&Ignora"; case Languages.Ukrainian: return "&Ігнорувати"; case Languages.Polish: return "&Ignoruj"; case Languages.Danish: return "&Ignorer"; case Languages.Hungarian: return "&Kihagyás"; case Languages.Dutch: return "&Negeer"; case Languages.Swedish: return "&Ignorera"; case Languages.Czech: return "&Ignorovat"; case Languages.Norwegian: return "&Ignorer"; case Languages.Vietnamese: return "Bỏ qua (&I)"; case Languages.Korean: return "무시(&I)"; case Languages.French: return "&Ignorer"; }
                return "&Ignore";
            }
        }

        /// <summary>
        /// Whole-sentence apology for a failure, with no placeholders and no ampersand. It can be
        /// shown as plain text without string.Format.
        /// </summary>
        public static string AnErrorHasOccuredOurAppologiesForThis
        {
            // Like every getter here, it chooses the text from the value `lang` holds at the
            // moment of the call.
            get
            {
                // Every literal here is a complete sentence ending in its own punctuation. Callers
                // that add more text should add their own separator.
                switch (lang) { case Languages.Spanish: return "Ha ocurrido un error. Nuestras disculpas por ello."; case Languages.Chinese: return "发生错误，很抱歉。"; case Languages.ChineseTrad: return "發現錯誤，很抱歉."; case Languages.German: return "Es ist ein Fehler aufgetreten. Wir bitten vielmals um Entschuldigung."; case Languages.Turkish: return "Bir hata meydana geldi. Bunun için özür dileriz."; case Languages.Georgian: return "მოხდა შეცდომა, რისთვისაც გიხდით ბოდიშს"; case Languages.Russian: return "Произошла ошибка. Мы приносим свои извинения за это."; case Languages.Portuguese: return "Ocorreu um erro. As nossas desculpas por esta situação."; case Languages.Brazilian: return "Ocorreu um erro. Desculpem-nos."; case Languages.Japanese: return "エラーが発生しました。申し訳ありません。"; case Languages.Arabic: return "حصل خطا ما, نعتذر منك لذلك"; case Languages.Italian: return "Si è verificato un errore. Ci scusiamo per questo."; case Languages.Ukrainian: return "Відбулась помилка. Просимо вибачити нас за це."; case Languages.Polish: return "Wystąpił błąd. Bardzo za to przepraszamy."; case Languages.Danish: return "Der opstod en fejl. Vi undskylder!"; case Languages.Hungarian: return "Hiba történt. Elnézésedet kérjük."; case Languages.Dutch: return "Er is een fout opgetreden. Onze excuses voor het ongemak."; case Languages.Swedish: return "Ett fel har inträffat. Vi ber om ursäkt för detta."; case Languages.Czech: return "Došlo k chybě. Omlouváme se."; case Languages.Norwegian: return "En feil har oppstått. Vi beklager dette."; case Languages.Vietnamese: return "Đã xảy ra lỗi. Chúng tôi xin lỗi vì sự bất tiện này."; case Languages.Korean: return "오류가 발생했습니다. 불편을 드려 죄송합니다."; case Languages.French: return "Une erreur est survenue. Veuillez accepter nos excuses pour cela."; }
                // English fallback, used for any language without a case above.
                return "An error has occurred. Our apologies for this.";
            }
        }

        /// <summary>
        /// Label placed before error details, ending in a colon.
        /// </summary>
        public static string ErrorMessage
        {
            // Computed on each read, with no shared state beyond `lang`.
            get
            {
                // The spacing before the colon varies by language. Spanish and French keep " :",
                // while German, Russian, Japanese, Ukrainian, Vietnamese and Korean join the colon
                // to the word. Code that appends a message should not depend on a fixed suffix
                // length.
                switch (lang) { case Languages.Spanish: return "Mensaje de error :"; case Languages.Chinese: return "错误信息 :"; case Languages.ChineseTrad: return "錯誤訊息 :"; case Languages.German: return "Fehlermeldung:"; case Languages.Turkish: return "Hata mesajı :"; case Languages.Georgian: return "შეცდომის შეტყობინება :"; case Languages.Russian: return "Сообщение об ошибке:"; case Languages.Portuguese: return "Mensagem de erro :"; case Languages.Brazilian: return "Mensagem de erro :"; case Languages.Japanese: return "エラーメッセージ："; case Languages.Arabic: return "رسالة خطا :"; case Languages.Italian: return "Messaggio di errore :"; case Languages.Ukrainian: return "Повідомлення про помилку:"; case Languages.Polish: return "Komunikat błędu :"; case Languages.Danish: return "Fejl :"; case Languages.Hungarian: return "Hibaüzenet :"; case Languages.Dutch: return "Fout melding :"; case Languages.Swedish: return "Felmeddelande :"; case Languages.Czech: return "Chybová hláška :"; case Languages.Norwegian: return "Feilmelding :"; case Languages.Vietnamese: return "Thông báo lỗi:"; case Languages.Korean: return "오류 메시지:"; case Languages.French: return "Message d'erreur :"; }
                // The default keeps the space before the colon, so "Error message :" plus a
                // message reads "Error message : <text>" only if the caller adds a space after it.
                return "Error message :";
            }
        }

        /// <summary>
        /// Composite format string with one placeholder, {0}, to be filled by string.Format with at
        /// least one argument. With no argument, string.Format throws FormatException.
        /// </summary>
        public static string PleaseContact0SupportTteamToFindOutASolution
        {
            // Returns the unformatted template; substitution is left to the caller.
            get
            {
                // Every branch contains exactly one {0}, but its position follows each language's
                // grammar. In Turkish a suffix is attached straight after it ("{0}'nun"), and in
                // Arabic it sits mid-sentence. Code that formats this string should pass one value
                // and not assume where it lands. For example, string.Format(text, "X") on the
                // default gives "Contact the X support team to find a solution."
                switch (lang) { case Languages.Spanish: return "Por favor contacte con el equipo de soporte {0} para encontrar una solución."; case Languages.Chinese: return "请联系 {0} 技术团队以获得解答。"; case Languages.ChineseTrad: return "請聯絡 {0} 支援團隊得到解答."; case Languages.German: return "Bitte {0} Support kontaktieren, um eine Lösung zu finden."; case Languages.Turkish: return "Çözüm bulmak için {0}'nun destek ekibiyle lütfen iletişim kurunuz."; case Languages.Georgian: return "ამ პრობლემის გადასაწყვეტათ დაუკავშირდით {0}-ს ტექნიკურ მხარდაჭერას."; case Languages.Russian: return "Пожалуйста, свяжитесь с нашей техподдержкой {0} для решения этой проблемы."; case Languages.Portuguese: return "Contacte o suporte técnico de {0} para encontrar uma solução."; case Languages.Brazilian: return "Por favor, contate o suporte técnico do {0} para encontrar uma solução."; case Languages.Japanese: return "問題を解決するには、サポートチーム{0}にご連絡ください。"; case Languages.Arabic: return "لحل المشكلة {0} الرجاء الاتصال بفريق الدعم الفني لـ "; case Languages.Italian: return "Per favore contatta il team di supporto di {0} per trovare una soluzione."; case Languages.Ukrainian: return "Будь ласка, зв’яжіться із службою техпідтримки {0} для вирішення проблеми."; case Languages.Polish: return "Proszę skontaktować się {0} ze wsparciem technicznym aby znaleźć rozwiązanie."; case Languages.Danish: return "Kontakt {0} support for at finde en løsning."; case Languages.Hungarian: return "Kérlek lépj kapcsolatba a(z) {0} támogató csapatával a megoldás megtalálásához."; case Languages.Dutch: return "Neem contact op met het {0} support team voor het vinden van een oplossing."; case Languages.Swedish: return "Kontakta {0} supportteamet för att hitta en lösning."; case Languages.Czech: return "Kontaktujte {0} podporu pro nalezení řešení."; case Languages.Norwegian: return "Vennligst kontakt {0} brukerstøtte-teamet for å finne en løsning."; case Languages.Vietnamese: return "Liên hệ đội ngũ hỗ trợ {0} để tìm giải pháp."; case Languages.Korean: return "해결 방법을 찾으려면 {0} 지원팀에 문의하세요."; case Languages.French: return "Veuillez contacter le support de {0} pour trouver une solution."; }
                // English template used when `lang` matches no case. It holds the same single {0}
                // as every localized branch.
                return "Contact the {0} support team to find a solution.";
            }
        }

        /// <summary>
        /// Caption for a copy command with a per-language access key.
        /// </summary>
        public static string Copy
        {
            // Read fresh on each access.
            get
            {
                // Chinese, Traditional Chinese and Korean keep C as the key through "(&C)", while
                // Vietnamese marks the c in "Sao &chép". The Russian and Japanese literals carry
                // no ampersand and so define no access key.
                switch (lang) { case Languages.Spanish: return "&Copiar"; case Languages.Chinese: return "复制(&C)"; case Languages.ChineseTrad: return "複製(&C)"; case Languages.German: return "&Kopieren"; case Languages.Turkish: return "&Kopya"; case Languages.Georgian: return "&კოპირება"; case Languages.Russian: return "Копировать"; case Languages.Portuguese: return "&Copiar"; case Languages.Brazilian: return "&Copiar"; case Languages.Japanese: return "コピー"; case Languages.Arabic: return "&نسخ"; case Languages.Italian: return "&Copia"; case Languages.Ukrainian: return "&Копіювати"; case Languages.Polish: return "&Kopiuj"; case Languages.Danish: return "&Kopiér"; case Languages.Hungarian: return "&Másolás"; case Languages.Dutch: return "&Kopie"; case Languages.Swedish: return "&Kopia"; case Languages.Czech: return "&Kopírovat"; case Languages.Norwegian: return "&Kopier"; case Languages.Vietnamese: return "Sao &chép"; case Languages.Korean: return "복사(&C)"; case Languages.French: return "&Copier"; }
                // Fallback caption; Alt+C is its access key.
                return "&Copy";
            }
        }

        /// <summary>
        /// Caption for a cut command. Unlike the neighbouring captions, only the German literal
        /// contains an ampersand.
        /// </summary>
        public static string Cut
        {
            // Same lookup pattern: one switch on `lang` per read.
            get
            {
                // Only German ("Auss&chneiden") defines an access key, on c. All other languages,
                // and the English default below, show the word with no underlined letter.
                switch (lang) { case Languages.Spanish: return "Cortar"; case Languages.Chinese: return "切"; case Languages.ChineseTrad: return "切"; case Languages.German: return "Auss&chneiden"; case Languages.Turkish: return "Kes"; case Languages.Georgian: return "ამოჭრა"; case Languages.Russian: return "Вырезать"; case Languages.Portuguese: return "Cortar"; case Languages.Brazilian: return "Recortar"; case Languages.Japanese: return "切り取り"; case Languages.Arabic: return "قص"; case Languages.Italian: return "Tagliare"; case Languages.Ukrainian: return "Вирізати"; case Languages.Polish: return "Cięcie"; case Languages.Danish: return "Klip"; case Languages.Hungarian: return "Kivágás"; case Languages.Dutch: return "Knippen"; case Languages.Swedish: return "Klipp"; case Languages.Czech: return "Vyjmout"; case Languages.Norwegian: return "Klipp ut"; case Languages.Vietnamese: return "Cắt"; case Languages.Korean: return "잘라내기"; case Languages.French: return "Couper"; }
                // Plain default with no ampersand, so this caption has no access key in English.
                return "Cut";
            }
        }

        /// <summary>
        /// Caption for sending by e-mail, with a per-language access key.
        /// </summary>
        public static string SendMail
        {
            // No state is kept between reads; the text depends only on `lang`.
            get
            {
                // The access-key letter differs by language: E in Spanish and Portuguese, d in
                // German, g in Turkish, S in Swedish and Danish, ü in Hungarian. Chinese,
                // Vietnamese and Korean keep S through "(&S)", and Russian and Japanese define
                // none.
                switch (lang) { case Languages.Spanish: return "&Enviar un correo"; case Languages.Chinese: return "使用Email发送(&S)"; case Languages.ChineseTrad: return "使用Email傳送(&S)"; case Languages.German: return "E-Mail sen&den"; case Languages.Turkish: return "E-posta &gönder"; case Languages.Georgian: return "&ელ.ფოსტით გაგზავნა"; case Languages.Russian: return "Отправить по e-mail"; case Languages.Portuguese: return "&Enviar um e-mail"; case Languages.Brazilian: return "&Enviar um e-mail"; case Languages.Japanese: return "Eメールを送信"; case Languages.Arabic: return "&ارسال رسالة الكترونية"; case Languages.Italian: return "&Invia un e-mail"; case Languages.Ukrainian: return "&Надіслати ел. поштою"; case Languages.Polish: return "&Wyślij e-maila"; case Languages.Danish: return "&Send email"; case Languages.Hungarian: return "Email k&üldése"; case Languages.Dutch: return "&Verzend een e-mail"; case Languages.Swedish: return "&Skicka epost"; case Languages.Czech: return "&Odeslat e-mail"; case Languages.Norwegian: return "&Send en e-post"; case Languages.Vietnamese: return "Gửi email (&S)"; case Languages.Korean: return "이메일 보내기(&S)"; case Languages.French: return "&Envoyer un e-mail"; }
                // Default caption; Alt+S is its access key.
                return "&Send an e-mail";
            }
        }

        /// <summary>
        /// Whole-sentence message shown when an earlier e-mail is still pending, with no
        /// placeholders or access keys.
        /// </summary>
        public static string PreviousEmailMustBeSentOrCancelledFirst
        {
            // Evaluated per read like the other getters.
            get
            {
                // Each literal is a complete sentence. The Russian one has no final period, so
                // callers that join sentences see that ending only in Russian.
                switch (lang) { case Languages.Spanish: return "Primero debe enviar o cancelar el correo anterior."; case Languages.Chinese: return "预览邮件必須发送或先取消。"; case Languages.ChineseTrad: return "預覽信件必須傳送或先取消."; case Languages.German: return "Vorherige E-Mail muss zuerst gesendet oder das Senden abgebrochen werden."; case Languages.Turkish: return "Bir önceki e-posta gönderilmeli veya öncelikle iptal edilmelidir."; case Languages.Georgian: return "პირველ რიგში გააგზავნეთ ან გააუქმეთ წინა წერილი."; case Languages.Russian: return "Сначала надо отправить предыдущее письмо или отменить его"; case Languages.Portuguese: return "Primeiro, o e-mail anterior deve ser enviado ou cancelado."; case Languages.Brazilian: return "O e-mail anterior deve ser enviado ou cancelado antes."; case Languages.Japanese: return "先に前回のEメールをキャンセルまたは送信しなければいけません。"; case Languages.Arabic: return "يجب ارسال الرسالة الالكترونية السابقة او الغاءها اولا"; case Languages.Italian: return "L'email precedente deve essere prima inviata o scartata."; case Languages.Ukrainian: return "Спершу треба надіслати попереднього листа або скасувати його."; case Languages.Polish: return "Wpierw poprzedni e-mail musi zostać wysłany lub skasowany."; case Languages.Danish: return "Forrige email skal sendes eller annulleres først."; case Languages.Hungarian: return "Az előző emailt előbb el kell küldeni vagy megszakítani."; case Languages.Dutch: return "U moet de voorgaande e-mail eerst verzenden of verwijderen."; case Languages.Swedish: return "Föregående e-post måste skickas eller avbrytas först."; case Languages.Czech: return "Předchozí e-mail musí být nejprve buď odeslán nebo zrušen."; case Languages.Norwegian: return "Forrige e-post må sendes eller kanselleres først."; case Languages.Vietnamese: return "Bạn phải gửi hoặc hủy email trước đó trước."; case Languages.Korean: return "먼저 이전 이메일을 보내거나 취소해야 합니다."; case Languages.French: return "Le mail précédent doit d'abord être envoyé ou annulé."; }
                // English fallback for any `lang` without a case.
                return "Previous e-mail must be sent or cancelled first.";
            }
        }

        /// <summary>
        /// Short label for an FTP account, with no placeholder and no access key.
        /// </summary>
        public static string FtpAccount
        {
            // Chooses text from `lang` on each call.
            get
            {
                // Most languages keep the acronym FTP in Latin letters. The Arabic literal spells
                // out the protocol in words instead.
                switch (lang) { case Languages.Spanish: return "Cuenta FTP"; case Languages.Chinese: return "FTP账号"; case Languages.ChineseTrad: return "FTP帳號"; case Languages.German: return "FTP-Konto"; case Languages.Turkish: return "FTP hesabı"; case Languages.Georgian: return "FTP-ს ანგარიში"; case Languages.Russian: return "Учётная запись FTP"; case Languages.Portuguese: return "Conta FTP"; case Languages.Brazilian: return "Conta FTP"; case Languages.Japanese: return "FTPアカウント"; case Languages.Arabic: return "حساب ناقل الملفات"; case Languages.Italian: return "Utente FTP"; case Languages.Ukrainian: return "Обліковий запис FTP"; case Languages.Polish: return "Konto FTP"; case Languages.Danish: return "FTP konto"; case Languages.Hungarian: return "FTP fiók"; case Languages.Dutch: return "FTP account"; case Languages.Swedish: return "FTP konto"; case Languages.Czech: return "FTP účet"; case Languages.Norwegian: return "FTP-konto"; case Languages.Vietnamese: return "Tài khoản FTP"; case Languages.Korean: return "FTP 계정"; case Languages.French: return "Compte FTP"; }
                // Default label when no case matches.
                return "FTP account";
            }
        }

        /// <summary>
        /// Promotional sentence for one-click FTP upload, with no placeholder.
        /// </summary>
        public static string SendYourImagesToAFtpServerInOneClick
        {
            // Recomputed on each read, so it follows the current `lang`.
            get
            {
                // Punctuation is part of each literal. Most keep a space before "!", and the
                // Japanese literal ends in both a full-width and an ASCII exclamation mark, so
                // callers should not trim or append punctuation assuming a single form.
                switch (lang) { case Languages.Spanish: return "Enviar sus images a un servidor FTP con un click !"; case Languages.Chinese: return "点击发送图片到FTP服务器 ！"; case Languages.ChineseTrad: return "點擊傳送圖片到FTP伺服器 ！"; case Languages.German: return "Mit einem Klick Bilder an einen FTP-Server senden!"; case Languages.Turkish: return "Görüntülerinizi tek tıklamayla bir FTP sunucusuna gönderiniz !"; case Languages.Georgian: return "გააგზავნეთ FTP-ზე თქვენი სურათები ერთი დაჭერით !"; case Languages.Russian: return "Отправьте Ваши изображения на FTP сервер одним щелчком мыши!"; case Languages.Portuguese: return "Envie as suas imagens para um servidor FTP com apenas um clique !"; case Languages.Brazilian: return "Envie suas imagens para um servidor FTP com apenas um clique !"; case Languages.Japanese: return "ワンクリックで画像をFTPサーバに送信します！!"; case Languages.Arabic: return "ارسل صورك الى خادم ناقل الملفات بنقرة واحدة فقط"; case Languages.Italian: return "Invia immagini ad un server FTP con un click !"; case Languages.Ukrainian: return "Надіслати Ваші зображення на FTP-сервер за один притиск!"; case Languages.Polish: return "Wyślij swoje obrazy na serwer FTP poprzez jedno naciśnięcie!"; case Languages.Danish: return "Send billeder til en FTP server med et enkelt klik!"; case Languages.Hungarian: return "Küldd el a képeidet egy FTP szerverre egyetlen kattintással !"; case Languages.Dutch: return "Verzend je beeld in één klik naar een FTP server !"; case Languages.Swedish: return "Skicka dina bilder till en FTP-server med ett klick !"; case Languages.Czech: return "Odešlete vaše obrázky na FTP server jedním kliknutím!"; case Languages.Norwegian: return "Send bildene dine til en FTP-server med ett klikk !"; case Languages.Vietnamese: return "Gửi ảnh đến máy chủ FTP chỉ với một cú nhấp chuột!"; case Languages.Korean: return "클릭 한 번으로 FTP 서버에 이미지를 보내세요!"; case Languages.French: return "Envoyez vos images vers un serveur FTP en un click !"; }
                // English default returned for any unmatched language.
                return "Send your images to a FTP server in one click !";
            }
        }
    }
}
