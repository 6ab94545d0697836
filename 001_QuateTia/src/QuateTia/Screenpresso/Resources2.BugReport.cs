/*
 * Supplies the bug report dialog's user-visible text as ten static string properties: labels,
 * placeholders, status messages and a failure notice. Every getter compares the class's static
 * lang member against the same 23 Languages values, in the same order, and returns the literal for
 * the first match. Any other value falls through to an English string in the final else. Nothing
 * is cached, so lang is read on each access: a caller that changes lang and reads a property again
 * gets the new language, while text already copied into a control keeps the old one. The
 * properties share no state beyond lang and may be read in any order.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        // Bug report dialog
        public static string BugReportDescription
        {
            // Recomputed on every read, so the result depends only on the value of lang at that
            // moment. Example: with lang equal to German, the first ten comparisons fail and the
            // eleventh returns the German label; with any value not tested below, all 23
            // comparisons fail and the English text is returned.
            get
            {
                // Each branch tests equality against a different Languages member, so at most one
                // can match and reordering the branches would not change any result. A member
                // added to the enum but not listed here reaches the final else and shows English.
                // Adding a language therefore needs a new branch in each of the ten properties, or
                // that language will show English in the properties that lack it.
                if (lang == Languages.Russian)
                    return "Описание (необязательно)";
                else if (lang == Languages.French)
                    return "Description (facultative)";
                else if (lang == Languages.Portuguese)
                    return "Descrição (opcional)";
                else if (lang == Languages.Brazilian)
                    return "Descrição (opcional)";
                else if (lang == Languages.Japanese)
                    return "説明 (省略可能)";
                else if (lang == Languages.Arabic)
                    return "الوصف (اختياري)";
                else if (lang == Languages.Italian)
                    return "Descrizione (facoltativa)";
                else if (lang == Languages.Spanish)
                    return "Descripción (opcional)";
                else if (lang == Languages.Chinese)
                    return "描述 (可选)";
                else if (lang == Languages.ChineseTrad)
                    return "描述 (選用)";
                else if (lang == Languages.German)
                    return "Beschreibung (optional)";
                else if (lang == Languages.Turkish)
                    return "Açıklama (isteğe bağlı)";
                else if (lang == Languages.Georgian)
                    return "აღწერა (არასავალდებულო)";
                else if (lang == Languages.Ukrainian)
                    return "Опис (необов'язково)";
                else if (lang == Languages.Polish)
                    return "Opis (opcjonalnie)";
                else if (lang == Languages.Danish)
                    return "Beskrivelse (valgfri)";
                else if (lang == Languages.Hungarian)
                    return "Leírás (nem kötelező)";
                else if (lang == Languages.Dutch)
                    return "Beschrijving (optioneel)";
                else if (lang == Languages.Swedish)
                    return "Beskrivning (valfritt)";
                else if (lang == Languages.Czech)
                    return "Popis (nepovinné)";
                else if (lang == Languages.Norwegian)
                    return "Beskrivelse (valgfritt)";
                else if (lang == Languages.Korean)
                    return "설명(선택 사항)";
                else if (lang == Languages.Vietnamese)
                    return "Mô tả (tùy chọn)";
                else
                    return "Description (optional)";
            }
        }

        /// <summary>
        /// Label for the field where the user types a reply address. The property only names the
        /// field. Requiring or checking an address is not done here; BugReportEmailRequired
        /// supplies only the message for that case.
        /// </summary>
        public static string BugReportYourEmail
        {
            // Uses the same per-call lookup on lang as BugReportDescription. Example: lang set to
            // Vietnamese passes 22 failed comparisons and matches the last named branch before the
            // English fallback.
            get
            {
                // Portuguese and Brazilian have separate branches with different wordings here.
                // Merging those two branches would change the text shown for one of them.
                if (lang == Languages.Russian)
                    return "Ваш адрес электронной почты";
                else if (lang == Languages.French)
                    return "Votre e-mail";
                else if (lang == Languages.Portuguese)
                    return "O seu e-mail";
                else if (lang == Languages.Brazilian)
                    return "Seu e-mail";
                else if (lang == Languages.Japanese)
                    return "メール アドレス";
                else if (lang == Languages.Arabic)
                    return "بريدك الإلكتروني";
                else if (lang == Languages.Italian)
                    return "Il tuo indirizzo e-mail";
                else if (lang == Languages.Spanish)
                    return "Su correo electrónico";
                else if (lang == Languages.Chinese)
                    return "你的电子邮件";
                else if (lang == Languages.ChineseTrad)
                    return "您的電子郵件";
                else if (lang == Languages.German)
                    return "Ihre E-Mail-Adresse";
                else if (lang == Languages.Turkish)
                    return "E-posta adresiniz";
                else if (lang == Languages.Georgian)
                    return "თქვენი ელფოსტა";
                else if (lang == Languages.Ukrainian)
                    return "Ваша електронна адреса";
                else if (lang == Languages.Polish)
                    return "Twój adres e-mail";
                else if (lang == Languages.Danish)
                    return "Din mail";
                else if (lang == Languages.Hungarian)
                    return "Az Ön e-mail-címe";
                else if (lang == Languages.Dutch)
                    return "Uw e-mailadres";
                else if (lang == Languages.Swedish)
                    return "Din e-postadress";
                else if (lang == Languages.Czech)
                    return "Váš e-mail";
                else if (lang == Languages.Norwegian)
                    return "Din e-postadresse";
                else if (lang == Languages.Korean)
                    return "이메일 주소";
                else if (lang == Languages.Vietnamese)
                    return "Email của bạn";
                else
                    return "Your e-mail";
            }
        }

        /// <summary>
        /// Sample text for the empty address field. It is a fixed literal returned as is; nothing
        /// in this getter parses or validates it, and it is distinct from any address the user
        /// enters.
        /// </summary>
        public static string BugReportEmailPlaceholder
        {
            // Recomputed from lang on each read, like every property in the class. A value not
            // named in the chain returns the same generic sample as the English fallback.
            get
            {
                // Eight branches (Russian, Japanese, Arabic, Chinese, ChineseTrad, Georgian,
                // Ukrainian and Korean) return exactly the same literal as the final else.
                // Deleting any one of them would leave its output unchanged. The other branches
                // return localized samples, some of them ending in a country domain.
                if (lang == Languages.Russian)
                    return "name@company.com";
                else if (lang == Languages.French)
                    return "nom@entreprise.com";
                else if (lang == Languages.Portuguese)
                    return "nome@empresa.pt";
                else if (lang == Languages.Brazilian)
                    return "nome@empresa.com.br";
                else if (lang == Languages.Japanese)
                    return "name@company.com";
                else if (lang == Languages.Arabic)
                    return "name@company.com";
                else if (lang == Languages.Italian)
                    return "nome@azienda.it";
                else if (lang == Languages.Spanish)
                    return "nombre@empresa.com";
                else if (lang == Languages.Chinese)
                    return "name@company.com";
                else if (lang == Languages.ChineseTrad)
                    return "name@company.com";
                else if (lang == Languages.German)
                    return "name@firma.de";
                else if (lang == Languages.Turkish)
                    return "ad@sirket.com";
                else if (lang == Languages.Georgian)
                    return "name@company.com";
                else if (lang == Languages.Ukrainian)
                    return "name@company.com";
                else if (lang == Languages.Polish)
                    return "nazwa@firma.pl";
                else if (lang == Languages.Danish)
                    return "navn@firma.dk";
                else if (lang == Languages.Hungarian)
                    return "nev@ceg.hu";
                else if (lang == Languages.Dutch)
                    return "naam@bedrijf.nl";
                else if (lang == Languages.Swedish)
                    return "namn@foretag.se";
                else if (lang == Languages.Czech)
                    return "jmeno@firma.cz";
                else if (lang == Languages.Norwegian)
                    return "navn@firma.no";
                else if (lang == Languages.Korean)
                    return "name@company.com";
                else if (lang == Languages.Vietnamese)
                    return "ten@congty.com";
                else
                    return "name@company.com";
            }
        }

        /// <summary>
        /// Hint text for the description box, worded as a question about what the user was doing
        /// when the problem appeared. BugReportDescription labels the same box and marks it
        /// optional, so the two properties are meant to be shown together.
        /// </summary>
        public static string BugReportDescriptionPlaceholder
        {
            // Same dispatch on lang. Example: Korean is the 22nd comparison, so a Korean setting
            // returns after 21 failed tests, and any unlisted value returns the English question.
            get
            {
                // Punctuation differs by language. Japanese, Chinese and ChineseTrad end in the
                // full-width question mark, French puts a space before its question mark, and
                // Spanish opens with an inverted question mark. Code that trims or compares this
                // text must not assume a single trailing ASCII '?'.
                if (lang == Languages.Russian)
                    return "Что вы делали, когда возникла проблема?";
                else if (lang == Languages.French)
                    return "Que faisiez-vous lorsque le problème est survenu ?";
                else if (lang == Languages.Portuguese)
                    return "O que estava a fazer quando o problema ocorreu?";
                else if (lang == Languages.Brazilian)
                    return "O que você estava fazendo quando o problema ocorreu?";
                else if (lang == Languages.Japanese)
                    return "問題が発生したとき、何をしていましたか？";
                else if (lang == Languages.Arabic)
                    return "ماذا كنت تفعل عند حدوث المشكلة؟";
                else if (lang == Languages.Italian)
                    return "Cosa stavi facendo quando si è verificato il problema?";
                else if (lang == Languages.Spanish)
                    return "¿Qué estaba haciendo cuando se produjo el problema?";
                else if (lang == Languages.Chinese)
                    return "出现问题时你正在做什么？";
                else if (lang == Languages.ChineseTrad)
                    return "發生問題時您正在做什麼？";
                else if (lang == Languages.German)
                    return "Was haben Sie gerade getan, als das Problem auftrat?";
                else if (lang == Languages.Turkish)
                    return "Sorun oluştuğunda ne yapıyordunuz?";
                else if (lang == Languages.Georgian)
                    return "რას აკეთებდით, როცა პრობლემა წარმოიშვა?";
                else if (lang == Languages.Ukrainian)
                    return "Що ви робили, коли виникла проблема?";
                else if (lang == Languages.Polish)
                    return "Jakie czynności wykonywano, gdy wystąpił problem?";
                else if (lang == Languages.Danish)
                    return "Hvad lavede du, da problemet opstod?";
                else if (lang == Languages.Hungarian)
                    return "Mit csinált, amikor a probléma jelentkezett?";
                else if (lang == Languages.Dutch)
                    return "Wat deed u toen het probleem optrad?";
                else if (lang == Languages.Swedish)
                    return "Vad gjorde du när problemet uppstod?";
                else if (lang == Languages.Czech)
                    return "Co jste dělali, když k problému došlo?";
                else if (lang == Languages.Norwegian)
                    return "Hva gjorde du da problemet oppstod?";
                else if (lang == Languages.Korean)
                    return "문제가 발생했을 때 무엇을 하고 계셨나요?";
                else if (lang == Languages.Vietnamese)
                    return "Bạn đang làm gì khi xảy ra vấn đề?";
                else
                    return "What were you doing when the problem occurred?";
            }
        }

        /// <summary>
        /// Caption for the action that sends the report now. The getter only returns the caption
        /// and starts nothing itself.
        /// </summary>
        public static string SendBugReportNow
        {
            // Evaluated against lang at each access, so a caption read before a language change
            // stays in the old language until it is read again.
            get
            {
                // Each branch returns a finished phrase with no placeholders. No string formatting
                // step is needed, and none would apply, before the text is displayed.
                if (lang == Languages.Russian)
                    return "Отправить отчет об ошибке сейчас";
                else if (lang == Languages.French)
                    return "Envoyer un rapport de bug maintenant";
                else if (lang == Languages.Portuguese)
                    return "Enviar um relatório de erro agora";
                else if (lang == Languages.Brazilian)
                    return "Enviar um relatório de bug agora";
                else if (lang == Languages.Japanese)
                    return "今すぐバグ レポートを送信";
                else if (lang == Languages.Arabic)
                    return "إرسال تقرير خطأ الآن";
                else if (lang == Languages.Italian)
                    return "Invia ora una segnalazione di bug";
                else if (lang == Languages.Spanish)
                    return "Enviar un informe de errores ahora";
                else if (lang == Languages.Chinese)
                    return "立即发送错误报告";
                else if (lang == Languages.ChineseTrad)
                    return "立即傳送錯誤報告";
                else if (lang == Languages.German)
                    return "Jetzt einen Fehlerbericht senden";
                else if (lang == Languages.Turkish)
                    return "Şimdi hata raporu gönder";
                else if (lang == Languages.Georgian)
                    return "შეცდომის შესახებ ანგარიშის გაგზავნა ახლა";
                else if (lang == Languages.Ukrainian)
                    return "Надіслати звіт про помилку зараз";
                else if (lang == Languages.Polish)
                    return "Wyślij teraz raport o błędzie";
                else if (lang == Languages.Danish)
                    return "Send en fejlrapport nu";
                else if (lang == Languages.Hungarian)
                    return "Hibajelentés küldése most";
                else if (lang == Languages.Dutch)
                    return "Nu een foutrapport verzenden";
                else if (lang == Languages.Swedish)
                    return "Skicka en felrapport nu";
                else if (lang == Languages.Czech)
                    return "Odeslat hlášení o chybě nyní";
                else if (lang == Languages.Norwegian)
                    return "Send en feilrapport nå";
                else if (lang == Languages.Korean)
                    return "지금 버그 보고서 보내기";
                else if (lang == Languages.Vietnamese)
                    return "Gửi báo cáo lỗi ngay";
                else
                    return "Send a bug report now";
            }
        }

        /// <summary>
        /// Notice that logs and settings go along with the report. The property returns only this
        /// sentence; it collects and attaches nothing, so the wording and whatever the sending code
        /// attaches can only agree if both are kept in step by hand.
        /// </summary>
        public static string BugReportLogsIncluded
        {
            // Same lookup on lang with the English sentence as the fallback for any value the
            // chain does not name.
            get
            {
                // Each literal is a full sentence with its own closing punctuation, the full-width
                // stop in Japanese, Chinese and ChineseTrad. Callers should display it as is
                // rather than append a period.
                if (lang == Languages.Russian)
                    return "К отчету будут приложены ваши журналы и параметры.";
                else if (lang == Languages.French)
                    return "Les journaux et les paramètres seront joints au rapport.";
                else if (lang == Languages.Portuguese)
                    return "Os seus registos e definições serão anexados ao relatório.";
                else if (lang == Languages.Brazilian)
                    return "Seus logs e configurações serão anexados ao relatório.";
                else if (lang == Languages.Japanese)
                    return "ログと設定がレポートに添付されます。";
                else if (lang == Languages.Arabic)
                    return "سيتم إرفاق السجلات والإعدادات بالتقرير.";
                else if (lang == Languages.Italian)
                    return "I log e le impostazioni verranno allegati alla segnalazione.";
                else if (lang == Languages.Spanish)
                    return "Sus registros y su configuración se adjuntarán al informe.";
                else if (lang == Languages.Chinese)
                    return "你的日志和设置将附加到报告中。";
                else if (lang == Languages.ChineseTrad)
                    return "您的記錄檔和設定會附加到報告中。";
                else if (lang == Languages.German)
                    return "Ihre Protokolle und Einstellungen werden an den Bericht angehängt.";
                else if (lang == Languages.Turkish)
                    return "Günlükleriniz ve ayarlarınız rapora eklenecek.";
                else if (lang == Languages.Georgian)
                    return "თქვენი ჟურნალები და პარამეტრები ანგარიშს დაერთვება.";
                else if (lang == Languages.Ukrainian)
                    return "До звіту буде додано ваші журнали та параметри.";
                else if (lang == Languages.Polish)
                    return "Dzienniki i ustawienia zostaną dołączone do raportu.";
                else if (lang == Languages.Danish)
                    return "Dine logfiler og indstillinger vedhæftes rapporten.";
                else if (lang == Languages.Hungarian)
                    return "A naplók és a beállítások csatolva lesznek a jelentéshez.";
                else if (lang == Languages.Dutch)
                    return "Uw logboeken en instellingen worden aan het rapport toegevoegd.";
                else if (lang == Languages.Swedish)
                    return "Dina loggar och inställningar bifogas rapporten.";
                else if (lang == Languages.Czech)
                    return "K hlášení budou připojeny vaše protokoly a nastavení.";
                else if (lang == Languages.Norwegian)
                    return "Loggene og innstillingene dine legges ved rapporten.";
                else if (lang == Languages.Korean)
                    return "로그와 설정이 보고서에 첨부됩니다.";
                else if (lang == Languages.Vietnamese)
                    return "Nhật ký và cài đặt của bạn sẽ được đính kèm báo cáo.";
                else
                    return "Your logs and settings will be attached to the report.";
            }
        }

        /// <summary>
        /// Message asking for a valid reply address. The getter only supplies the wording and
        /// performs no check on any address, so the rule for when an address counts as valid is not
        /// set here.
        /// </summary>
        public static string BugReportEmailRequired
        {
            // Read per call like the others. Example: with lang equal to Turkish, the twelfth
            // comparison matches and returns the Turkish sentence.
            get
            {
                // All branches return complete sentences ending in a stop, full-width for
                // Japanese, Chinese and ChineseTrad. The message can be shown on its own without
                // any added context or punctuation.
                if (lang == Languages.Russian)
                    return "Введите действительный адрес электронной почты, чтобы мы могли вам ответить.";
                else if (lang == Languages.French)
                    return "Veuillez saisir une adresse e-mail valide pour que nous puissions vous répondre.";
                else if (lang == Languages.Portuguese)
                    return "Introduza um endereço de e-mail válido para que possamos responder-lhe.";
                else if (lang == Languages.Brazilian)
                    return "Insira um endereço de e-mail válido para que possamos responder a você.";
                else if (lang == Languages.Japanese)
                    return "返信できるよう、有効なメール アドレスを入力してください。";
                else if (lang == Languages.Arabic)
                    return "يُرجى إدخال عنوان بريد إلكتروني صالح حتى نتمكن من الرد عليك.";
                else if (lang == Languages.Italian)
                    return "Immettere un indirizzo e-mail valido per consentirci di rispondere.";
                else if (lang == Languages.Spanish)
                    return "Escriba una dirección de correo electrónico válida para que podamos responderle.";
                else if (lang == Languages.Chinese)
                    return "请输入有效的电子邮件地址，以便我们回复你。";
                else if (lang == Languages.ChineseTrad)
                    return "請輸入有效的電子郵件地址，以便我們回覆您。";
                else if (lang == Languages.German)
                    return "Bitte geben Sie eine gültige E-Mail-Adresse ein, damit wir Ihnen antworten können.";
                else if (lang == Languages.Turkish)
                    return "Size yanıt verebilmemiz için lütfen geçerli bir e-posta adresi girin.";
                else if (lang == Languages.Georgian)
                    return "გთხოვთ, შეიყვანოთ სწორი ელფოსტის მისამართი, რომ შეგვეძლოს პასუხის გაცემა.";
                else if (lang == Languages.Ukrainian)
                    return "Введіть дійсну електронну адресу, щоб ми могли вам відповісти.";
                else if (lang == Languages.Polish)
                    return "Wprowadź prawidłowy adres e-mail, abyśmy mogli odpowiedzieć.";
                else if (lang == Languages.Danish)
                    return "Angiv en gyldig mailadresse, så vi kan svare dig.";
                else if (lang == Languages.Hungarian)
                    return "Adjon meg egy érvényes e-mail-címet, hogy válaszolni tudjunk.";
                else if (lang == Languages.Dutch)
                    return "Voer een geldig e-mailadres in zodat we u kunnen antwoorden.";
                else if (lang == Languages.Swedish)
                    return "Ange en giltig e-postadress så att vi kan svara dig.";
                else if (lang == Languages.Czech)
                    return "Zadejte platnou e-mailovou adresu, abychom vám mohli odpovědět.";
                else if (lang == Languages.Norwegian)
                    return "Angi en gyldig e-postadresse slik at vi kan svare deg.";
                else if (lang == Languages.Korean)
                    return "답변을 받으실 수 있도록 유효한 이메일 주소를 입력하세요.";
                else if (lang == Languages.Vietnamese)
                    return "Vui lòng nhập địa chỉ email hợp lệ để chúng tôi có thể trả lời.";
                else
                    return "Please enter a valid email address so we can reply to you.";
            }
        }

        /// <summary>
        /// Progress text for the sending state. Every literal ends in the single ellipsis character
        /// U+2026, not three periods. A length count or a string comparison sees one character
        /// there; for example, the English text is eight characters long, not ten.
        /// </summary>
        public static string BugReportSending
        {
            // Same per-access lookup on lang. A language switch during sending changes only the
            // text from later reads; a string already shown stays as it was.
            get
            {
                // Spanish and Brazilian return the same word, and so do Danish and Norwegian. The
                // branches are kept separate, so the duplicates can be reworded independently.
                if (lang == Languages.Russian)
                    return "Отправка…";
                else if (lang == Languages.French)
                    return "Envoi en cours…";
                else if (lang == Languages.Portuguese)
                    return "A enviar…";
                else if (lang == Languages.Brazilian)
                    return "Enviando…";
                else if (lang == Languages.Japanese)
                    return "送信しています…";
                else if (lang == Languages.Arabic)
                    return "جارٍ الإرسال…";
                else if (lang == Languages.Italian)
                    return "Invio in corso…";
                else if (lang == Languages.Spanish)
                    return "Enviando…";
                else if (lang == Languages.Chinese)
                    return "正在发送…";
                else if (lang == Languages.ChineseTrad)
                    return "正在傳送…";
                else if (lang == Languages.German)
                    return "Wird gesendet…";
                else if (lang == Languages.Turkish)
                    return "Gönderiliyor…";
                else if (lang == Languages.Georgian)
                    return "იგზავნება…";
                else if (lang == Languages.Ukrainian)
                    return "Надсилання…";
                else if (lang == Languages.Polish)
                    return "Wysyłanie…";
                else if (lang == Languages.Danish)
                    return "Sender…";
                else if (lang == Languages.Hungarian)
                    return "Küldés…";
                else if (lang == Languages.Dutch)
                    return "Verzenden…";
                else if (lang == Languages.Swedish)
                    return "Skickar…";
                else if (lang == Languages.Czech)
                    return "Odesílání…";
                else if (lang == Languages.Norwegian)
                    return "Sender…";
                else if (lang == Languages.Korean)
                    return "보내는 중…";
                else if (lang == Languages.Vietnamese)
                    return "Đang gửi…";
                else
                    return "Sending…";
            }
        }

        /// <summary>
        /// Returned once sending has gone through, judging by its place among these messages. Each
        /// branch is only a short word of thanks, with no punctuation and no mention of the report,
        /// so it reads as a standalone status line.
        /// </summary>
        public static string BugReportSent
        {
            // Recomputed from lang on every read. An unlisted value falls through all 23
            // comparisons to the English word.
            get
            {
                // Portuguese and Brazilian return the same word here, although several other
                // properties give them different texts. Each language keeps its own branch in
                // every property.
                if (lang == Languages.Russian)
                    return "Спасибо";
                else if (lang == Languages.French)
                    return "Merci";
                else if (lang == Languages.Portuguese)
                    return "Obrigado";
                else if (lang == Languages.Brazilian)
                    return "Obrigado";
                else if (lang == Languages.Japanese)
                    return "ありがとうございました";
                else if (lang == Languages.Arabic)
                    return "شكرًا";
                else if (lang == Languages.Italian)
                    return "Grazie";
                else if (lang == Languages.Spanish)
                    return "Gracias";
                else if (lang == Languages.Chinese)
                    return "谢谢";
                else if (lang == Languages.ChineseTrad)
                    return "謝謝";
                else if (lang == Languages.German)
                    return "Danke";
                else if (lang == Languages.Turkish)
                    return "Teşekkürler";
                else if (lang == Languages.Georgian)
                    return "გმადლობთ";
                else if (lang == Languages.Ukrainian)
                    return "Дякуємо";
                else if (lang == Languages.Polish)
                    return "Dziękujemy";
                else if (lang == Languages.Danish)
                    return "Tak";
                else if (lang == Languages.Hungarian)
                    return "Köszönjük";
                else if (lang == Languages.Dutch)
                    return "Bedankt";
                else if (lang == Languages.Swedish)
                    return "Tack";
                else if (lang == Languages.Czech)
                    return "Děkujeme";
                else if (lang == Languages.Norwegian)
                    return "Takk";
                else if (lang == Languages.Korean)
                    return "감사합니다";
                else if (lang == Languages.Vietnamese)
                    return "Cảm ơn";
                else
                    return "Thanks";
            }
        }

        /// <summary>
        /// Failure notice in two sentences: the report could not be sent, then a request to retry
        /// or use an email button. The property returns text only; it neither retries nor shows or
        /// enables any button.
        /// </summary>
        public static string BugReportFailed
        {
            // Same dispatch as every property in the class. Example: with lang equal to Czech, the
            // twentieth comparison matches and returns the Czech notice.
            get
            {
                // The French literal uses typographic apostrophes (’) rather than ASCII ones, and
                // Japanese, Chinese and ChineseTrad use the full-width stop between and after
                // sentences. A search or split on ASCII apostrophes or periods will not find them.
                if (lang == Languages.Russian)
                    return "Не удалось отправить отчет об ошибке. Повторите попытку или воспользуйтесь кнопкой отправки по электронной почте.";
                else if (lang == Languages.French)
                    return "Le rapport n’a pas pu être envoyé. Réessayez ou utilisez le bouton d’envoi par e-mail.";
                else if (lang == Languages.Portuguese)
                    return "Não foi possível enviar o relatório de erro. Tente novamente ou utilize o botão de e-mail.";
                else if (lang == Languages.Brazilian)
                    return "Não foi possível enviar o relatório de bug. Tente novamente ou use o botão de e-mail.";
                else if (lang == Languages.Japanese)
                    return "バグ レポートを送信できませんでした。もう一度試すか、メール ボタンを使用してください。";
                else if (lang == Languages.Arabic)
                    return "تعذر إرسال تقرير الخطأ. يُرجى إعادة المحاولة أو استخدام زر البريد الإلكتروني.";
                else if (lang == Languages.Italian)
                    return "Impossibile inviare la segnalazione di bug. Riprovare o usare il pulsante e-mail.";
                else if (lang == Languages.Spanish)
                    return "No se pudo enviar el informe de errores. Vuelva a intentarlo o use el botón de correo electrónico.";
                else if (lang == Languages.Chinese)
                    return "无法发送错误报告。请重试或使用电子邮件按钮。";
                else if (lang == Languages.ChineseTrad)
                    return "無法傳送錯誤報告。請重試或使用電子郵件按鈕。";
                else if (lang == Languages.German)
                    return "Der Fehlerbericht konnte nicht gesendet werden. Bitte versuchen Sie es erneut oder verwenden Sie die E-Mail-Schaltfläche.";
                else if (lang == Languages.Turkish)
                    return "Hata raporu gönderilemedi. Lütfen yeniden deneyin veya e-posta düğmesini kullanın.";
                else if (lang == Languages.Georgian)
                    return "შეცდომის შესახებ ანგარიშის გაგზავნა ვერ მოხერხდა. სცადეთ ხელახლა ან გამოიყენეთ ელფოსტის ღილაკი.";
                else if (lang == Languages.Ukrainian)
                    return "Не вдалося надіслати звіт про помилку. Повторіть спробу або скористайтеся кнопкою надсилання електронною поштою.";
                else if (lang == Languages.Polish)
                    return "Nie można wysłać raportu o błędzie. Spróbuj ponownie lub użyj przycisku poczty e-mail.";
                else if (lang == Languages.Danish)
                    return "Fejlrapporten kunne ikke sendes. Prøv igen, eller brug mailknappen.";
                else if (lang == Languages.Hungarian)
                    return "A hibajelentés nem küldhető el. Próbálja újra, vagy használja az e-mail gombot.";
                else if (lang == Languages.Dutch)
                    return "Het foutrapport kan niet worden verzonden. Probeer het opnieuw of gebruik de e-mailknop.";
                else if (lang == Languages.Swedish)
                    return "Felrapporten kunde inte skickas. Försök igen eller använd e-postknappen.";
                else if (lang == Languages.Czech)
                    return "Hlášení o chybě nelze odeslat. Zkuste to znovu nebo použijte tlačítko e-mailu.";
                else if (lang == Languages.Norwegian)
                    return "Feilrapporten kunne ikke sendes. Prøv på nytt, eller bruk e-postknappen.";
                else if (lang == Languages.Korean)
                    return "버그 보고서를 보내지 못했습니다. 다시 시도하거나 이메일 버튼을 사용하세요.";
                else if (lang == Languages.Vietnamese)
                    return "Không thể gửi báo cáo lỗi. Vui lòng thử lại hoặc dùng nút gửi email.";
                else
                    return "The bug report could not be sent. Please retry or use the email button.";
            }
        }
    }
}
