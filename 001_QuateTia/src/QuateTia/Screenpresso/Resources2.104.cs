/*
 * Supplies localized user-interface text for a bug-report form: labels for an optional description
 * and an e-mail address, example placeholders, a send action, a note that logs and settings are
 * attached, an e-mail validation message, and sending, thank-you and failure status text. Each
 * static property is an expression-bodied getter that switches on lang every time it is read.
 * Nothing is cached, so a change to lang shows up on the next read of any property. Every property
 * lists the same 23 Languages cases in the same order and ends with a discard arm that returns
 * English. Any other value, English included, therefore falls back to the English text instead of
 * throwing a match exception.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label for the description field. Every translation carries its own parenthesised
		/// optional marker, so the label alone signals that the field may stay empty. Spacing
		/// before the parenthesis varies by language: Korean writes 설명(선택 사항) with no space, while
		/// the others put a space there.
		/// </summary>
		public static string BugReportDescription => lang switch
		{
			Languages.Spanish => "Descripción (opcional)",
			Languages.Chinese => "描述 (可选)",
			Languages.ChineseTrad => "描述 (選用)",
			Languages.German => "Beschreibung (optional)",
			Languages.Turkish => "Açıklama (isteğe bağlı)",
			Languages.Georgian => "აღწერა (არასავალდებულო)",
			Languages.Russian => "Описание (необязательно)",
			Languages.Portuguese => "Descrição (opcional)",
			Languages.Brazilian => "Descrição (opcional)",
			Languages.Japanese => "説明 (省略可能)",
			Languages.Arabic => "الوصف (اختياري)",
			Languages.Italian => "Descrizione (facoltativa)",
			Languages.Ukrainian => "Опис (необов'язково)",
			Languages.Polish => "Opis (opcjonalnie)",
			Languages.Danish => "Beskrivelse (valgfri)",
			Languages.Hungarian => "Leírás (nem kötelező)",
			Languages.Dutch => "Beschrijving (optioneel)",
			Languages.Swedish => "Beskrivning (valfritt)",
			Languages.Czech => "Popis (nepovinné)",
			Languages.Norwegian => "Beskrivelse (valgfritt)",
			Languages.Vietnamese => "Mô tả (tùy chọn)",
			Languages.Korean => "설명(선택 사항)",
			Languages.French => "Description (facultative)",
			_ => "Description (optional)",
		};

		/// <summary>
		/// Label for the e-mail field. In every language it is a bare noun phrase with no trailing
		/// colon or other punctuation, so a caller that wants a colon after the label must add it
		/// itself.
		/// </summary>
		public static string BugReportYourEmail => lang switch
		{
			Languages.Spanish => "Su correo electrónico",
			Languages.Chinese => "你的电子邮件",
			Languages.ChineseTrad => "您的電子郵件",
			Languages.German => "Ihre E-Mail-Adresse",
			Languages.Turkish => "E-posta adresiniz",
			Languages.Georgian => "თქვენი ელფოსტა",
			Languages.Russian => "Ваш адрес электронной почты",
			Languages.Portuguese => "O seu e-mail",
			Languages.Brazilian => "Seu e-mail",
			Languages.Japanese => "メール アドレス",
			Languages.Arabic => "بريدك الإلكتروني",
			Languages.Italian => "Il tuo indirizzo e-mail",
			Languages.Ukrainian => "Ваша електронна адреса",
			Languages.Polish => "Twój adres e-mail",
			Languages.Danish => "Din mail",
			Languages.Hungarian => "Az Ön e-mail-címe",
			Languages.Dutch => "Uw e-mailadres",
			Languages.Swedish => "Din e-postadress",
			Languages.Czech => "Váš e-mail",
			Languages.Norwegian => "Din e-postadresse",
			Languages.Vietnamese => "Email của bạn",
			Languages.Korean => "이메일 주소",
			Languages.French => "Votre e-mail",
			_ => "Your e-mail",
		};

		public static string BugReportEmailPlaceholder => lang switch
		{
			Languages.Spanish => "nombre@empresa.com",
			Languages.Chinese => "name@company.com",
			Languages.ChineseTrad => "name@company.com",
			Languages.German => "name@firma.de",
			Languages.Turkish => "ad@sirket.com",
			Languages.Georgian => "name@company.com",
			Languages.Russian => "name@company.com",
			Languages.Portuguese => "nome@empresa.pt",
			Languages.Brazilian => "nome@empresa.com.br",
			Languages.Japanese => "name@company.com",
			Languages.Arabic => "name@company.com",
			Languages.Italian => "nome@azienda.it",
			Languages.Ukrainian => "name@company.com",
			Languages.Polish => "nazwa@firma.pl",
			Languages.Danish => "navn@firma.dk",
			Languages.Hungarian => "nev@ceg.hu",
			Languages.Dutch => "naam@bedrijf.nl",
			Languages.Swedish => "namn@foretag.se",
			Languages.Czech => "jmeno@firma.cz",
			Languages.Norwegian => "navn@firma.no",
			Languages.Vietnamese => "ten@congty.com",
			Languages.Korean => "name@company.com",
			Languages.French => "nom@entreprise.com",
			_ => "name@company.com",
		};

		/// <summary>
		/// A prompt phrased as a question. Each value ends in its script's own question mark:
		/// full-width ？ in Chinese, ChineseTrad and Japanese, ؟ in Arabic, and a space before ? in
		/// French. The text is complete as returned and needs no punctuation appended.
		/// </summary>
		public static string BugReportDescriptionPlaceholder => lang switch
		{
			Languages.Spanish => "¿Qué estaba haciendo cuando se produjo el problema?",
			Languages.Chinese => "出现问题时你正在做什么？",
			Languages.ChineseTrad => "發生問題時您正在做什麼？",
			Languages.German => "Was haben Sie gerade getan, als das Problem auftrat?",
			Languages.Turkish => "Sorun oluştuğunda ne yapıyordunuz?",
			Languages.Georgian => "რას აკეთებდით, როცა პრობლემა წარმოიშვა?",
			Languages.Russian => "Что вы делали, когда возникла проблема?",
			Languages.Portuguese => "O que estava a fazer quando o problema ocorreu?",
			Languages.Brazilian => "O que você estava fazendo quando o problema ocorreu?",
			Languages.Japanese => "問題が発生したとき、何をしていましたか？",
			Languages.Arabic => "ماذا كنت تفعل عند حدوث المشكلة؟",
			Languages.Italian => "Cosa stavi facendo quando si è verificato il problema?",
			Languages.Ukrainian => "Що ви робили, коли виникла проблема?",
			Languages.Polish => "Jakie czynności wykonywano, gdy wystąpił problem?",
			Languages.Danish => "Hvad lavede du, da problemet opstod?",
			Languages.Hungarian => "Mit csinált, amikor a probléma jelentkezett?",
			Languages.Dutch => "Wat deed u toen het probleem optrad?",
			Languages.Swedish => "Vad gjorde du när problemet uppstod?",
			Languages.Czech => "Co jste dělali, když k problému došlo?",
			Languages.Norwegian => "Hva gjorde du da problemet oppstod?",
			Languages.Vietnamese => "Bạn đang làm gì khi xảy ra vấn đề?",
			Languages.Korean => "문제가 발생했을 때 무엇을 하고 계셨나요?",
			Languages.French => "Que faisiez-vous lorsque le problème est survenu ?",
			_ => "What were you doing when the problem occurred?",
		};

		/// <summary>
		/// Action text for sending immediately, with no trailing punctuation in any language.
		/// Portuguese and Brazilian are separate arms whose wording differs: relatório de erro
		/// versus relatório de bug. Merging them would change one of the two texts.
		/// </summary>
		public static string SendBugReportNow => lang switch
		{
			Languages.Spanish => "Enviar un informe de errores ahora",
			Languages.Chinese => "立即发送错误报告",
			Languages.ChineseTrad => "立即傳送錯誤報告",
			Languages.German => "Jetzt einen Fehlerbericht senden",
			Languages.Turkish => "Şimdi hata raporu gönder",
			Languages.Georgian => "შეცდომის შესახებ ანგარიშის გაგზავნა ახლა",
			Languages.Russian => "Отправить отчет об ошибке сейчас",
			Languages.Portuguese => "Enviar um relatório de erro agora",
			Languages.Brazilian => "Enviar um relatório de bug agora",
			Languages.Japanese => "今すぐバグ レポートを送信",
			Languages.Arabic => "إرسال تقرير خطأ الآن",
			Languages.Italian => "Invia ora una segnalazione di bug",
			Languages.Ukrainian => "Надіслати звіт про помилку зараз",
			Languages.Polish => "Wyślij teraz raport o błędzie",
			Languages.Danish => "Send en fejlrapport nu",
			Languages.Hungarian => "Hibajelentés küldése most",
			Languages.Dutch => "Nu een foutrapport verzenden",
			Languages.Swedish => "Skicka en felrapport nu",
			Languages.Czech => "Odeslat hlášení o chybě nyní",
			Languages.Norwegian => "Send en feilrapport nå",
			Languages.Vietnamese => "Gửi báo cáo lỗi ngay",
			Languages.Korean => "지금 버그 보고서 보내기",
			Languages.French => "Envoyer un rapport de bug maintenant",
			_ => "Send a bug report now",
		};

		/// <summary>
		/// A full sentence saying that logs and settings go with the report. It ends in a period,
		/// or 。 in Chinese, ChineseTrad and Japanese. Reading the property has no side effect; it
		/// only returns this sentence.
		/// </summary>
		public static string BugReportLogsIncluded => lang switch
		{
			Languages.Spanish => "Sus registros y su configuración se adjuntarán al informe.",
			Languages.Chinese => "你的日志和设置将附加到报告中。",
			Languages.ChineseTrad => "您的記錄檔和設定會附加到報告中。",
			Languages.German => "Ihre Protokolle und Einstellungen werden an den Bericht angehängt.",
			Languages.Turkish => "Günlükleriniz ve ayarlarınız rapora eklenecek.",
			Languages.Georgian => "თქვენი ჟურნალები და პარამეტრები ანგარიშს დაერთვება.",
			Languages.Russian => "К отчету будут приложены ваши журналы и параметры.",
			Languages.Portuguese => "Os seus registos e definições serão anexados ao relatório.",
			Languages.Brazilian => "Seus logs e configurações serão anexados ao relatório.",
			Languages.Japanese => "ログと設定がレポートに添付されます。",
			Languages.Arabic => "سيتم إرفاق السجلات والإعدادات بالتقرير.",
			Languages.Italian => "I log e le impostazioni verranno allegati alla segnalazione.",
			Languages.Ukrainian => "До звіту буде додано ваші журнали та параметри.",
			Languages.Polish => "Dzienniki i ustawienia zostaną dołączone do raportu.",
			Languages.Danish => "Dine logfiler og indstillinger vedhæftes rapporten.",
			Languages.Hungarian => "A naplók és a beállítások csatolva lesznek a jelentéshez.",
			Languages.Dutch => "Uw logboeken en instellingen worden aan het rapport toegevoegd.",
			Languages.Swedish => "Dina loggar och inställningar bifogas rapporten.",
			Languages.Czech => "K hlášení budou připojeny vaše protokoly a nastavení.",
			Languages.Norwegian => "Loggene og innstillingene dine legges ved rapporten.",
			Languages.Vietnamese => "Nhật ký và cài đặt của bạn sẽ được đính kèm báo cáo.",
			Languages.Korean => "로그와 설정이 보고서에 첨부됩니다.",
			Languages.French => "Les journaux et les paramètres seront joints au rapport.",
			_ => "Your logs and settings will be attached to the report.",
		};

		/// <summary>
		/// Validation message asking for a valid e-mail address so a reply is possible. The getter
		/// returns it unconditionally, so when an address counts as missing or invalid is decided
		/// by whatever code reads this property.
		/// </summary>
		public static string BugReportEmailRequired => lang switch
		{
			Languages.Spanish => "Escriba una dirección de correo electrónico válida para que podamos responderle.",
			Languages.Chinese => "请输入有效的电子邮件地址，以便我们回复你。",
			Languages.ChineseTrad => "請輸入有效的電子郵件地址，以便我們回覆您。",
			Languages.German => "Bitte geben Sie eine gültige E-Mail-Adresse ein, damit wir Ihnen antworten können.",
			Languages.Turkish => "Size yanıt verebilmemiz için lütfen geçerli bir e-posta adresi girin.",
			Languages.Georgian => "გთხოვთ, შეიყვანოთ სწორი ელფოსტის მისამართი, რომ შეგვეძლოს პასუხის გაცემა.",
			Languages.Russian => "Введите действительный адрес электронной почты, чтобы мы могли вам ответить.",
			Languages.Portuguese => "Introduza um endereço de e-mail válido para que possamos responder-lhe.",
			Languages.Brazilian => "Insira um endereço de e-mail válido para que possamos responder a você.",
			Languages.Japanese => "返信できるよう、有効なメール アドレスを入力してください。",
			Languages.Arabic => "يُرجى إدخال عنوان بريد إلكتروني صالح حتى نتمكن من الرد عليك.",
			Languages.Italian => "Immettere un indirizzo e-mail valido per consentirci di rispondere.",
			Languages.Ukrainian => "Введіть дійсну електронну адресу, щоб ми могли вам відповісти.",
			Languages.Polish => "Wprowadź prawidłowy adres e-mail, abyśmy mogli odpowiedzieć.",
			Languages.Danish => "Angiv en gyldig mailadresse, så vi kan svare dig.",
			Languages.Hungarian => "Adjon meg egy érvényes e-mail-címet, hogy válaszolni tudjunk.",
			Languages.Dutch => "Voer een geldig e-mailadres in zodat we u kunnen antwoorden.",
			Languages.Swedish => "Ange en giltig e-postadress så att vi kan svara dig.",
			Languages.Czech => "Zadejte platnou e-mailovou adresu, abychom vám mohli odpovědět.",
			Languages.Norwegian => "Angi en gyldig e-postadresse slik at vi kan svare deg.",
			Languages.Vietnamese => "Vui lòng nhập địa chỉ email hợp lệ để chúng tôi có thể trả lời.",
			Languages.Korean => "답변을 받으실 수 있도록 유효한 이메일 주소를 입력하세요.",
			Languages.French => "Veuillez saisir une adresse e-mail valide pour que nous puissions vous répondre.",
			_ => "Please enter a valid email address so we can reply to you.",
		};

		/// <summary>
		/// In-progress status text. Every value ends with the single ellipsis character … rather
		/// than three periods, so any code that compares, trims or measures this text must expect
		/// that one character.
		/// </summary>
		public static string BugReportSending => lang switch
		{
			Languages.Spanish => "Enviando…",
			Languages.Chinese => "正在发送…",
			Languages.ChineseTrad => "正在傳送…",
			Languages.German => "Wird gesendet…",
			Languages.Turkish => "Gönderiliyor…",
			Languages.Georgian => "იგზავნება…",
			Languages.Russian => "Отправка…",
			Languages.Portuguese => "A enviar…",
			Languages.Brazilian => "Enviando…",
			Languages.Japanese => "送信しています…",
			Languages.Arabic => "جارٍ الإرسال…",
			Languages.Italian => "Invio in corso…",
			Languages.Ukrainian => "Надсилання…",
			Languages.Polish => "Wysyłanie…",
			Languages.Danish => "Sender…",
			Languages.Hungarian => "Küldés…",
			Languages.Dutch => "Verzenden…",
			Languages.Swedish => "Skickar…",
			Languages.Czech => "Odesílání…",
			Languages.Norwegian => "Sender…",
			Languages.Vietnamese => "Đang gửi…",
			Languages.Korean => "보내는 중…",
			Languages.French => "Envoi en cours…",
			_ => "Sending…",
		};

		/// <summary>
		/// Completion text: a bare thank-you with no punctuation in any language, ranging from
		/// Danish Tak to Japanese ありがとうございました.
		/// </summary>
		public static string BugReportSent => lang switch
		{
			Languages.Spanish => "Gracias",
			Languages.Chinese => "谢谢",
			Languages.ChineseTrad => "謝謝",
			Languages.German => "Danke",
			Languages.Turkish => "Teşekkürler",
			Languages.Georgian => "გმადლობთ",
			Languages.Russian => "Спасибо",
			Languages.Portuguese => "Obrigado",
			Languages.Brazilian => "Obrigado",
			Languages.Japanese => "ありがとうございました",
			Languages.Arabic => "شكرًا",
			Languages.Italian => "Grazie",
			Languages.Ukrainian => "Дякуємо",
			Languages.Polish => "Dziękujemy",
			Languages.Danish => "Tak",
			Languages.Hungarian => "Köszönjük",
			Languages.Dutch => "Bedankt",
			Languages.Swedish => "Tack",
			Languages.Czech => "Děkujeme",
			Languages.Norwegian => "Takk",
			Languages.Vietnamese => "Cảm ơn",
			Languages.Korean => "감사합니다",
			Languages.French => "Merci",
			_ => "Thanks",
		};

		/// <summary>
		/// Failure message of two sentences: the report could not be sent, then retry or use the
		/// e-mail button. The French value uses the typographic apostrophe ’ in n’a and d’envoi
		/// instead of the ASCII one, so a search for the ASCII apostrophe will not match it.
		/// </summary>
		public static string BugReportFailed => lang switch
		{
			Languages.Spanish => "No se pudo enviar el informe de errores. Vuelva a intentarlo o use el botón de correo electrónico.",
			Languages.Chinese => "无法发送错误报告。请重试或使用电子邮件按钮。",
			Languages.ChineseTrad => "無法傳送錯誤報告。請重試或使用電子郵件按鈕。",
			Languages.German => "Der Fehlerbericht konnte nicht gesendet werden. Bitte versuchen Sie es erneut oder verwenden Sie die E-Mail-Schaltfläche.",
			Languages.Turkish => "Hata raporu gönderilemedi. Lütfen yeniden deneyin veya e-posta düğmesini kullanın.",
			Languages.Georgian => "შეცდომის შესახებ ანგარიშის გაგზავნა ვერ მოხერხდა. სცადეთ ხელახლა ან გამოიყენეთ ელფოსტის ღილაკი.",
			Languages.Russian => "Не удалось отправить отчет об ошибке. Повторите попытку или воспользуйтесь кнопкой отправки по электронной почте.",
			Languages.Portuguese => "Não foi possível enviar o relatório de erro. Tente novamente ou utilize o botão de e-mail.",
			Languages.Brazilian => "Não foi possível enviar o relatório de bug. Tente novamente ou use o botão de e-mail.",
			Languages.Japanese => "バグ レポートを送信できませんでした。もう一度試すか、メール ボタンを使用してください。",
			Languages.Arabic => "تعذر إرسال تقرير الخطأ. يُرجى إعادة المحاولة أو استخدام زر البريد الإلكتروني.",
			Languages.Italian => "Impossibile inviare la segnalazione di bug. Riprovare o usare il pulsante e-mail.",
			Languages.Ukrainian => "Не вдалося надіслати звіт про помилку. Повторіть спробу або скористайтеся кнопкою надсилання електронною поштою.",
			Languages.Polish => "Nie można wysłać raportu o błędzie. Spróbuj ponownie lub użyj przycisku poczty e-mail.",
			Languages.Danish => "Fejlrapporten kunne ikke sendes. Prøv igen, eller brug mailknappen.",
			Languages.Hungarian => "A hibajelentés nem küldhető el. Próbálja újra, vagy használja az e-mail gombot.",
			Languages.Dutch => "Het foutrapport kan niet worden verzonden. Probeer het opnieuw of gebruik de e-mailknop.",
			Languages.Swedish => "Felrapporten kunde inte skickas. Försök igen eller använd e-postknappen.",
			Languages.Czech => "Hlášení o chybě nelze odeslat. Zkuste to znovu nebo použijte tlačítko e-mailu.",
			Languages.Norwegian => "Feilrapporten kunne ikke sendes. Prøv på nytt, eller bruk e-postknappen.",
			Languages.Vietnamese => "Không thể gửi báo cáo lỗi. Vui lòng thử lại hoặc dùng nút gửi email.",
			Languages.Korean => "버그 보고서를 보내지 못했습니다. 다시 시도하거나 이메일 버튼을 사용하세요.",
			Languages.French => "Le rapport n’a pas pu être envoyé. Réessayez ou utilisez le bouton d’envoi par e-mail.",
			_ => "The bug report could not be sent. Please retry or use the email button.",
		};
	}
}
