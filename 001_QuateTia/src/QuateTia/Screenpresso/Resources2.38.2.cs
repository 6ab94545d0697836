/*
 * Supplies user-interface text in the current language: each of the ten read-only static
 * properties here switches on the shared lang value and returns a hard-coded literal for one of 23
 * Languages members. When no case matches, control leaves the switch and reaches an English
 * literal, so a getter never returns null. Nothing is cached, so each read reflects lang at that
 * moment, and a change to lang shows on the next read with no other call needed. The getters only
 * read lang and never set it, so the order in which they are called does not matter. The texts
 * cover errors, clipboard and e-mail actions, and FTP uploads.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Text for an ignore action. An ampersand, where present, comes before the letter that
		/// controls honouring the mnemonic convention show underlined and use as the access key.
		/// Some translations put it on a leading letter, others add a Latin letter in parentheses,
		/// such as "(&amp;I)".
		/// </summary>
		public static string Ignore {
			// Each read runs the switch again. The returned literal is an interned constant, so
			// comparing it by value or by reference gives the same result across reads.
			get {
				// Every case ends in its own return, so C# allows no fall-through between cases.
				// There is no default branch. For example, with lang equal to Languages.Turkish
				// the getter returns "Yo&ksay" at once, where the access key is the letter k.
				switch(lang) {
					case Languages.Spanish: return "&Ignorar";
					case Languages.Chinese: return "忽略(&I)";
					case Languages.ChineseTrad: return "忽略(&I)";
					case Languages.German: return "&Ignorieren"; 
					case Languages.Turkish: return "Yo&ksay"; 
					case Languages.Georgian: return "&უგულებელყოფა";
					case Languages.Russian: return "Пропустить";
					case Languages.Ukrainian: return "&Ігнорувати";
					case Languages.Portuguese: return "&Ignorar";
					case Languages.Brazilian: return "&Ignorar"; 
					case Languages.Japanese: return "無視";
					case Languages.Arabic: return "&تجاهل";
					case Languages.Italian: return "&Ignora";
					case Languages.Polish: return "&Ignoruj"; 
					case Languages.Korean: return "무시(&I)"; 
					case Languages.Vietnamese: return "Bỏ qua (&I)"; 
					case Languages.Danish: return "&Ignorer"; 
					case Languages.Hungarian: return "&Kihagyás"; 
					case Languages.Dutch: return "&Negeer"; 
					case Languages.Swedish: return "&Ignorera";
					case Languages.Czech: return "&Ignorovat";
					case Languages.Norwegian: return "&Ignorer";
					case Languages.French: return "&Ignorer";
				}
				return "&Ignore";
			}
		}
		
		/// <summary>
		/// Full-sentence apology shown after an error. The switch has the same 23 cases in the same
		/// order as Ignore, so adding a language means adding a case to every property in this
		/// class. Any property left without the case falls back to English for that language.
		/// </summary>
		public static string AnErrorHasOccuredOurAppologiesForThis {
			get {
				switch(lang) {
					case Languages.Spanish: return "Ha ocurrido un error. Nuestras disculpas por ello.";
					case Languages.Chinese: return "发生错误，很抱歉。";
					case Languages.ChineseTrad: return "發現錯誤，很抱歉.";
					case Languages.German: return "Es ist ein Fehler aufgetreten. Wir bitten vielmals um Entschuldigung."; 
					case Languages.Turkish: return "Bir hata meydana geldi. Bunun için özür dileriz."; 
					case Languages.Georgian: return "მოხდა შეცდომა, რისთვისაც გიხდით ბოდიშს";
					case Languages.Russian: return "Произошла ошибка. Мы приносим свои извинения за это.";
					case Languages.Ukrainian: return "Відбулась помилка. Просимо вибачити нас за це.";
					case Languages.Portuguese: return "Ocorreu um erro. As nossas desculpas por esta situação.";
					case Languages.Brazilian: return "Ocorreu um erro. Desculpem-nos."; 
					case Languages.Japanese: return "エラーが発生しました。申し訳ありません。";
					case Languages.Arabic: return "حصل خطا ما, نعتذر منك لذلك";
					case Languages.Italian: return "Si è verificato un errore. Ci scusiamo per questo.";
					case Languages.Polish: return "Wystąpił błąd. Bardzo za to przepraszamy."; 
					case Languages.Korean: return "오류가 발생했습니다. 불편을 드려 죄송합니다."; 
					case Languages.Vietnamese: return "Đã xảy ra lỗi. Chúng tôi xin lỗi vì sự bất tiện này."; 
					case Languages.Danish: return "Der opstod en fejl. Vi undskylder!"; 
					case Languages.Hungarian: return "Hiba történt. Elnézésedet kérjük."; 
					case Languages.Dutch: return "Er is een fout opgetreden. Onze excuses voor het ongemak."; 
					case Languages.Swedish: return "Ett fel har inträffat. Vi ber om ursäkt för detta.";
					case Languages.Czech: return "Došlo k chybě. Omlouváme se.";
					case Languages.Norwegian: return "En feil har oppstått. Vi beklager dette.";
					case Languages.French: return "Une erreur est survenue. Veuillez accepter nos excuses pour cela.";
				}
				// English fallback for values with no case. Unlike the menu-style texts, these
				// sentences carry no ampersand, because they are body text and not a control
				// caption.
				return "An error has occurred. Our apologies for this.";
			}
		}
		
		/// <summary>
		/// Label text meant to come before the error details. Most translations end in " :" with a
		/// space before the colon, and a few, such as German "Fehlermeldung:", have no space.
		/// Anything that joins the label and the message therefore adds its own separator after the
		/// colon.
		/// </summary>
		public static string ErrorMessage {
			get {
				switch(lang) {
					case Languages.Spanish: return "Mensaje de error :";
					case Languages.Chinese: return "错误信息 :";
					case Languages.ChineseTrad: return "錯誤訊息 :";
					case Languages.German: return "Fehlermeldung:"; 
					case Languages.Turkish: return "Hata mesajı :"; 
					case Languages.Georgian: return "შეცდომის შეტყობინება :";
					case Languages.Russian: return "Сообщение об ошибке:";
					case Languages.Ukrainian: return "Повідомлення про помилку:";
					case Languages.Portuguese: return "Mensagem de erro :";
					case Languages.Brazilian: return "Mensagem de erro :"; 
					case Languages.Japanese: return "エラーメッセージ：";
					case Languages.Arabic: return "رسالة خطا :";
					case Languages.Italian: return "Messaggio di errore :";
					case Languages.Polish: return "Komunikat błędu :"; 
					case Languages.Korean: return "오류 메시지:"; 
					case Languages.Vietnamese: return "Thông báo lỗi:"; 
					case Languages.Danish: return "Fejl :"; 
					case Languages.Hungarian: return "Hibaüzenet :"; 
					case Languages.Dutch: return "Fout melding :"; 
					case Languages.Swedish: return "Felmeddelande :";
					case Languages.Czech: return "Chybová hláška :";
					case Languages.Norwegian: return "Feilmelding :";
					case Languages.French: return "Message d'erreur :";
				}
				// Fallback for unmatched lang values. It ends with the same " :" suffix as most
				// translations, so callers that append text behave the same in English.
				return "Error message :";
			}
		}
		
		/// <summary>
		/// Composite format string with a single {0} placeholder and no other braces. When passed
		/// to string.Format with one argument, that argument is inserted where {0} stands in each
		/// language. For example, string.Format(text, "X") with German selected gives "Bitte X
		/// Support kontaktieren, um eine Lösung zu finden." Passing it to string.Format with no
		/// argument throws FormatException, because index 0 has nothing to fill it.
		/// </summary>
		public static string PleaseContact0SupportTteamToFindOutASolution {
			// The position of {0} differs by language to follow each grammar. Formatting must
			// therefore go through the placeholder rather than string concatenation, or the
			// inserted name would land in the wrong place.
			get {
				switch(lang) {
					case Languages.Spanish: return "Por favor contacte con el equipo de soporte {0} para encontrar una solución.";
					case Languages.Chinese: return "请联系 {0} 技术团队以获得解答。";
					case Languages.ChineseTrad: return "請聯絡 {0} 支援團隊得到解答.";
					case Languages.German: return "Bitte {0} Support kontaktieren, um eine Lösung zu finden."; 
					case Languages.Turkish: return "Çözüm bulmak için {0}'nun destek ekibiyle lütfen iletişim kurunuz."; 
					case Languages.Georgian: return "ამ პრობლემის გადასაწყვეტათ დაუკავშირდით {0}-ს ტექნიკურ მხარდაჭერას.";
					case Languages.Russian: return "Пожалуйста, свяжитесь с нашей техподдержкой {0} для решения этой проблемы.";
					case Languages.Ukrainian: return "Будь ласка, зв’яжіться із службою техпідтримки {0} для вирішення проблеми.";
					case Languages.Portuguese: return "Contacte o suporte técnico de {0} para encontrar uma solução.";
					case Languages.Brazilian: return "Por favor, contate o suporte técnico do {0} para encontrar uma solução."; 
					case Languages.Japanese: return "問題を解決するには、サポートチーム{0}にご連絡ください。";
					case Languages.Arabic: return "لحل المشكلة {0} الرجاء الاتصال بفريق الدعم الفني لـ ";
					case Languages.Italian: return "Per favore contatta il team di supporto di {0} per trovare una soluzione.";
					case Languages.Polish: return "Proszę skontaktować się {0} ze wsparciem technicznym aby znaleźć rozwiązanie."; 
					case Languages.Korean: return "해결 방법을 찾으려면 {0} 지원팀에 문의하세요."; 
					case Languages.Vietnamese: return "Liên hệ đội ngũ hỗ trợ {0} để tìm giải pháp."; 
					case Languages.Danish: return "Kontakt {0} support for at finde en løsning."; 
					case Languages.Hungarian: return "Kérlek lépj kapcsolatba a(z) {0} támogató csapatával a megoldás megtalálásához."; 
					case Languages.Dutch: return "Neem contact op met het {0} support team voor het vinden van een oplossing."; 
					case Languages.Swedish: return "Kontakta {0} supportteamet för att hitta en lösning.";
					case Languages.Czech: return "Kontaktujte {0} podporu pro nalezení řešení.";
					case Languages.Norwegian: return "Vennligst kontakt {0} brukerstøtte-teamet for å finne en løsning.";
					case Languages.French: return "Veuillez contacter le support de {0} pour trouver une solution.";
				}
				// English fallback with the same single {0} slot, so the same string.Format call
				// works whichever branch produced the text.
				return "Contact the {0} support team to find a solution.";
			}
		}
		
		/// <summary>
		/// Caption for a copy action. As with Ignore, an ampersand, where present, marks the access
		/// key. For example, Chinese "复制(&amp;C)" and Korean "복사(&amp;C)" add a Latin C so that the
		/// same keyboard key works in those scripts.
		/// </summary>
		public static string Copy {
			get {
				switch(lang) {
					case Languages.Spanish: return "&Copiar";
					case Languages.Chinese: return "复制(&C)";
					case Languages.ChineseTrad: return "複製(&C)";
					case Languages.German: return "&Kopieren"; 
					case Languages.Turkish: return "&Kopya"; 
					case Languages.Georgian: return "&კოპირება";
					case Languages.Russian: return "Копировать";
					case Languages.Ukrainian: return "&Копіювати";
					case Languages.Portuguese: return "&Copiar";
					case Languages.Brazilian: return "&Copiar"; 
					case Languages.Japanese: return "コピー";
					case Languages.Arabic: return "&نسخ";
					case Languages.Italian: return "&Copia";
					case Languages.Polish: return "&Kopiuj"; 
					case Languages.Korean: return "복사(&C)"; 
					case Languages.Vietnamese: return "Sao &chép"; 
					case Languages.Danish: return "&Kopiér"; 
					case Languages.Hungarian: return "&Másolás"; 
					case Languages.Dutch: return "&Kopie"; 
					case Languages.Swedish: return "&Kopia";
					case Languages.Czech: return "&Kopírovat";
					case Languages.Norwegian: return "&Kopier";
					case Languages.French: return "&Copier";
				}
				// Returned for any lang without a case, with C as the access key.
				return "&Copy";
			}
		}
		
		/// <summary>
		/// Label for a cut action. In this property only the German literal carries an ampersand,
		/// so with German selected the access key is c in "Auss&amp;chneiden". With every other
		/// language, including the English fallback, no letter is marked.
		/// </summary>
		public static string Cut {
			get {
				switch(lang) {
					case Languages.Spanish: return "Cortar";
					case Languages.Chinese: return "切";
					case Languages.ChineseTrad: return "切";
					case Languages.German: return "Auss&chneiden"; 
					case Languages.Turkish: return "Kes"; 
					case Languages.Georgian: return "ამოჭრა";
					case Languages.Russian: return "Вырезать";
					case Languages.Ukrainian: return "Вирізати";
					case Languages.Portuguese: return "Cortar";
					case Languages.Brazilian: return "Recortar"; 
					case Languages.Japanese: return "切り取り";
					case Languages.Arabic: return "قص";
					case Languages.Italian: return "Tagliare";
					case Languages.Polish: return "Cięcie"; 
					case Languages.Korean: return "잘라내기"; 
					case Languages.Vietnamese: return "Cắt"; 
					case Languages.Danish: return "Klip"; 
					case Languages.Hungarian: return "Kivágás"; 
					case Languages.Dutch: return "Knippen"; 
					case Languages.Swedish: return "Klipp";
					case Languages.Czech: return "Vyjmout";
					case Languages.Norwegian: return "Klipp ut";
					case Languages.French: return "Couper";
				}
				// Fallback caption with no access-key marker.
				return "Cut";
			}
		}

		/// <summary>
		/// Caption for sending by e-mail. Most translations mark an access key with an ampersand,
		/// and several put it inside a word, for example the d in German "E-Mail sen&amp;den" and
		/// the ü in Hungarian "Email k&amp;üldése".
		/// </summary>
		public static string SendMail {
			get {
				switch(lang) {
					case Languages.Spanish: return "&Enviar un correo";
					case Languages.Chinese: return "使用Email发送(&S)";
					case Languages.ChineseTrad: return "使用Email傳送(&S)";
					case Languages.German: return "E-Mail sen&den"; 
					case Languages.Turkish: return "E-posta &gönder"; 
					case Languages.Georgian: return "&ელ.ფოსტით გაგზავნა";
					case Languages.Russian: return "Отправить по e-mail";
					case Languages.Ukrainian: return "&Надіслати ел. поштою";
					case Languages.Portuguese: return "&Enviar um e-mail";
					case Languages.Brazilian: return "&Enviar um e-mail"; 
					case Languages.Japanese: return "Eメールを送信";
					case Languages.Arabic: return "&ارسال رسالة الكترونية";
					case Languages.Italian: return "&Invia un e-mail";
					case Languages.Polish: return "&Wyślij e-maila"; 
					case Languages.Korean: return "이메일 보내기(&S)"; 
					case Languages.Vietnamese: return "Gửi email (&S)"; 
					case Languages.Danish: return "&Send email"; 
					case Languages.Hungarian: return "Email k&üldése"; 
					case Languages.Dutch: return "&Verzend een e-mail"; 
					case Languages.Swedish: return "&Skicka epost";
					case Languages.Czech: return "&Odeslat e-mail";
					case Languages.Norwegian: return "&Send en e-post";
					case Languages.French: return "&Envoyer un e-mail";
				}
				// English fallback, with S as the access key.
				return "&Send an e-mail";
			}
		}
		
		
		/// <summary>
		/// Sentence telling the user that an earlier e-mail has to be sent or cancelled before a
		/// new one. It is plain body text, so no translation carries an ampersand. The getter
		/// itself enforces nothing, and any check on pending e-mails happens wherever this text is
		/// read.
		/// </summary>
		public static string PreviousEmailMustBeSentOrCancelledFirst {
			get {
				switch(lang) {
					case Languages.Spanish: return "Primero debe enviar o cancelar el correo anterior.";
					case Languages.Chinese: return "预览邮件必須发送或先取消。";
					case Languages.ChineseTrad: return "預覽信件必須傳送或先取消.";
					case Languages.German: return "Vorherige E-Mail muss zuerst gesendet oder das Senden abgebrochen werden."; 
					case Languages.Turkish: return "Bir önceki e-posta gönderilmeli veya öncelikle iptal edilmelidir."; 
					case Languages.Georgian: return "პირველ რიგში გააგზავნეთ ან გააუქმეთ წინა წერილი.";
					case Languages.Russian: return "Сначала надо отправить предыдущее письмо или отменить его";
					case Languages.Ukrainian: return "Спершу треба надіслати попереднього листа або скасувати його.";
					case Languages.Portuguese: return "Primeiro, o e-mail anterior deve ser enviado ou cancelado.";
					case Languages.Brazilian: return "O e-mail anterior deve ser enviado ou cancelado antes."; 
					case Languages.Japanese: return "先に前回のEメールをキャンセルまたは送信しなければいけません。";
					case Languages.Arabic: return "يجب ارسال الرسالة الالكترونية السابقة او الغاءها اولا";
					case Languages.Italian: return "L'email precedente deve essere prima inviata o scartata.";
					case Languages.Polish: return "Wpierw poprzedni e-mail musi zostać wysłany lub skasowany."; 
					case Languages.Korean: return "먼저 이전 이메일을 보내거나 취소해야 합니다."; 
					case Languages.Vietnamese: return "Bạn phải gửi hoặc hủy email trước đó trước."; 
					case Languages.Danish: return "Forrige email skal sendes eller annulleres først."; 
					case Languages.Hungarian: return "Az előző emailt előbb el kell küldeni vagy megszakítani."; 
					case Languages.Dutch: return "U moet de voorgaande e-mail eerst verzenden of verwijderen."; 
					case Languages.Swedish: return "Föregående e-post måste skickas eller avbrytas först.";
					case Languages.Czech: return "Předchozí e-mail musí být nejprve buď odeslán nebo zrušen.";
					case Languages.Norwegian: return "Forrige e-post må sendes eller kanselleres først.";
					case Languages.French: return "Le mail précédent doit d'abord être envoyé ou annulé.";
				}
				// Fallback sentence for unmatched lang values.
				return "Previous e-mail must be sent or cancelled first.";
			}
		}
		

		
		/// <summary>
		/// Short label naming an FTP account. Most translations keep the Latin letters "FTP", so
		/// the protocol name reads the same across languages.
		/// </summary>
		public static string FtpAccount {
			get {
				switch(lang) {
					case Languages.Spanish: return "Cuenta FTP";
					case Languages.Chinese: return "FTP账号";
					case Languages.ChineseTrad: return "FTP帳號";
					case Languages.German: return "FTP-Konto"; 
					case Languages.Turkish: return "FTP hesabı"; 
					case Languages.Georgian: return "FTP-ს ანგარიში";
					case Languages.Russian: return "Учётная запись FTP";
					case Languages.Ukrainian: return "Обліковий запис FTP";
					case Languages.Portuguese: return "Conta FTP";
					case Languages.Brazilian: return "Conta FTP";
					case Languages.Japanese: return "FTPアカウント";
					case Languages.Arabic: return "حساب ناقل الملفات";
					case Languages.Italian: return "Utente FTP";
					case Languages.Polish: return "Konto FTP"; 
					case Languages.Korean: return "FTP 계정"; 
					case Languages.Vietnamese: return "Tài khoản FTP"; 
					case Languages.Danish: return "FTP konto"; 
					case Languages.Hungarian: return "FTP fiók"; 
					case Languages.Dutch: return "FTP account"; 
					case Languages.Swedish: return "FTP konto";
					case Languages.Czech: return "FTP účet";
					case Languages.Norwegian: return "FTP-konto";
					case Languages.French: return "Compte FTP";
				}
				// English fallback label, with no access key.
				return "FTP account";
			}
		}
		
		
		/// <summary>
		/// Promotional sentence about sending images to an FTP server in one click. Several
		/// translations keep a space before the final "!", in the same way as the English fallback.
		/// The text contains no braces, so it can be displayed as is without going through
		/// string.Format.
		/// </summary>
		public static string SendYourImagesToAFtpServerInOneClick {
			get {
				switch(lang) {
					case Languages.Spanish: return "Enviar sus images a un servidor FTP con un click !";
					case Languages.Chinese: return "点击发送图片到FTP服务器 ！";
					case Languages.ChineseTrad: return "點擊傳送圖片到FTP伺服器 ！";
					case Languages.German: return "Mit einem Klick Bilder an einen FTP-Server senden!"; 
					case Languages.Turkish: return "Görüntülerinizi tek tıklamayla bir FTP sunucusuna gönderiniz !"; 
					case Languages.Georgian: return "გააგზავნეთ FTP-ზე თქვენი სურათები ერთი დაჭერით !";
					case Languages.Russian: return "Отправьте Ваши изображения на FTP сервер одним щелчком мыши!";
					case Languages.Ukrainian: return "Надіслати Ваші зображення на FTP-сервер за один притиск!";
					case Languages.Portuguese: return "Envie as suas imagens para um servidor FTP com apenas um clique !";
					case Languages.Brazilian: return "Envie suas imagens para um servidor FTP com apenas um clique !"; 
					case Languages.Japanese: return "ワンクリックで画像をFTPサーバに送信します！!";
					case Languages.Arabic: return "ارسل صورك الى خادم ناقل الملفات بنقرة واحدة فقط";
					case Languages.Italian: return "Invia immagini ad un server FTP con un click !";
					case Languages.Polish: return "Wyślij swoje obrazy na serwer FTP poprzez jedno naciśnięcie!"; 
					case Languages.Korean: return "클릭 한 번으로 FTP 서버에 이미지를 보내세요!"; 
					case Languages.Vietnamese: return "Gửi ảnh đến máy chủ FTP chỉ với một cú nhấp chuột!"; 
					case Languages.Danish: return "Send billeder til en FTP server med et enkelt klik!"; 
					case Languages.Hungarian: return "Küldd el a képeidet egy FTP szerverre egyetlen kattintással !"; 
					case Languages.Dutch: return "Verzend je beeld in één klik naar een FTP server !"; 
					case Languages.Swedish: return "Skicka dina bilder till en FTP-server med ett klick !";
					case Languages.Czech: return "Odešlete vaše obrázky na FTP server jedním kliknutím!";
					case Languages.Norwegian: return "Send bildene dine til en FTP-server med ett klikk !";
					case Languages.French: return "Envoyez vos images vers un serveur FTP en un click !";
				}
				// Last property in this part of the class. Like the others, it returns this
				// English text when lang matches none of the 23 cases in the switch above.
				return "Send your images to a FTP server in one click !";
			}
		}
	}
}
