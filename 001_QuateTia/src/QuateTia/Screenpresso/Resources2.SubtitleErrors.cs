/*
 * Supplies the user-facing text for the subtitle generation messages and a bug-report label, one
 * static read-only property per message. Each getter switches on the class's static lang value at
 * the moment it is read and returns a literal for the matching Languages member, so nothing is
 * cached and a change to lang shows up on the very next read. Any value not matched by a case
 * falls to the default branch, which returns the English text, and that includes an enum value
 * cast from an out-of-range number. Three of the properties return composite format templates
 * whose {0} and {1} slots the caller fills in.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Popups & Messageboxes
		/// <summary>
		/// Message for a failed media upload. It has no format slots, so it can be shown as
		/// returned. Every translation keeps the same retry instruction: click Generate again in
		/// this window with the same language.
		/// </summary>
		public static string SubtitleUploadFailed
		{
			// Getter only, with no setter, so the returned text can change only through the lang
			// value the switch reads.
			get
			{
				// A Languages member that has no case here yields the English default rather than
				// an error, so a missing translation is silent; add a case for each new member.
				switch (lang)
				{
                    // The English case and the default return the same text. Keep them in step
                    // when editing, or English users and unmatched languages will see different
                    // wording.
                    case Languages.English: return "The media upload failed. Click Generate again in this window with the same language to retry.";
                    case Languages.Vietnamese: return "Tải nội dung lên thất bại. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.";
					case Languages.Korean: return "미디어 업로드에 실패했습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.";
					case Languages.Spanish: return "No se pudo cargar el archivo multimedia. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
					// The French text also asks the user to check their connection, so it carries
					// one more instruction than the English text; keep that in mind when comparing
					// translations line by line.
					case Languages.French: return "L’envoi du fichier a échoué. Vérifiez votre connexion et cliquez à nouveau sur Générer dans cette fenêtre avec la même langue.";
					case Languages.Chinese: return "媒体上传失败。请在此窗口中使用相同语言再次单击“生成”以重试。";
					case Languages.ChineseTrad: return "媒體上傳失敗。請在此視窗中使用相同語言再按一下 [產生] 以重試。";
					case Languages.German: return "Der Medien-Upload ist fehlgeschlagen. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.";
					case Languages.Turkish: return "Medya karşıya yüklenemedi. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.";
					case Languages.Georgian: return "მედიის ატვირთვა ვერ მოხერხდა. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.";
					case Languages.Russian: return "Не удалось отправить медиафайл. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
					case Languages.Portuguese: return "O carregamento do multimédia falhou. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.";
					case Languages.Brazilian: return "Falha no envio da mídia. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.";
					case Languages.Japanese: return "メディアのアップロードに失敗しました。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。";
					case Languages.Arabic: return "فشل تحميل الوسائط. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.";
					case Languages.Italian: return "Caricamento del file multimediale non riuscito. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.";
					case Languages.Ukrainian: return "Не вдалося надіслати медіафайл. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
					case Languages.Polish: return "Przesyłanie multimediów nie powiodło się. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.";
					case Languages.Danish: return "Upload af mediet mislykkedes. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.";
					case Languages.Hungarian: return "A média feltöltése sikertelen volt. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.";
					case Languages.Dutch: return "Het uploaden van de media is mislukt. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.";
					case Languages.Swedish: return "Uppladdningen av media misslyckades. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.";
					case Languages.Czech: return "Nahrání médií selhalo. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.";
					case Languages.Norwegian: return "Opplastingen av mediet mislyktes. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.";
					// Fallback for any unmatched lang value; identical to the English case.
					default: return "The media upload failed. Click Generate again in this window with the same language to retry.";
				}
			}
		}
		
		/// <summary>
		/// Message for when the transcription service cannot be reached. Like the upload message,
		/// it has no format slots and gives the same retry instruction: Generate again, same
		/// window, same language.
		/// </summary>
		public static string SubtitleConnectionFailed
		{
			get
			{
				// Same dispatch as the upload message: one literal per Languages member, and
				// English for anything unmatched.
				switch (lang)
				{
                    case Languages.English: return "Unable to reach transcription. Click Generate again in this window with the same language to retry.";
                    case Languages.Vietnamese: return "Không thể kết nối với dịch vụ chép lời. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.";
					case Languages.Korean: return "음성 전사 서비스에 연결할 수 없습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.";
					case Languages.Spanish: return "No se puede acceder al servicio de transcripción. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
					// The French text adds a hint to check the Internet connection or proxy before
					// retrying, which the English text does not contain.
					case Languages.French: return "Impossible de joindre la transcription. Vérifiez votre connexion Internet ou votre proxy, puis cliquez à nouveau sur Générer dans cette fenêtre avec la même langue.";
					case Languages.Chinese: return "无法连接到转录服务。请在此窗口中使用相同语言再次单击“生成”以重试。";
					case Languages.ChineseTrad: return "無法連線到轉錄服務。請在此視窗中使用相同語言再按一下 [產生] 以重試。";
					case Languages.German: return "Der Transkriptionsdienst ist nicht erreichbar. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.";
					case Languages.Turkish: return "Döküm hizmetine ulaşılamıyor. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.";
					case Languages.Georgian: return "ტრანსკრიფციის სერვისთან დაკავშირება ვერ ხერხდება. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.";
					case Languages.Russian: return "Не удается подключиться к службе расшифровки. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
					case Languages.Portuguese: return "Não é possível aceder ao serviço de transcrição. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.";
					case Languages.Brazilian: return "Não foi possível acessar o serviço de transcrição. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.";
					case Languages.Japanese: return "文字起こしサービスに接続できません。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。";
					case Languages.Arabic: return "تعذر الوصول إلى خدمة النسخ. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.";
					case Languages.Italian: return "Impossibile raggiungere il servizio di trascrizione. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.";
					case Languages.Ukrainian: return "Не вдається підключитися до служби розшифровки. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
					case Languages.Polish: return "Nie można połączyć się z usługą transkrypcji. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.";
					case Languages.Danish: return "Transskriptionstjenesten kan ikke nås. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.";
					case Languages.Hungarian: return "Az átírási szolgáltatás nem érhető el. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.";
					case Languages.Dutch: return "Kan de transcriptieservice niet bereiken. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.";
					case Languages.Swedish: return "Det går inte att nå transkriptionstjänsten. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.";
					case Languages.Czech: return "Službu přepisu nelze kontaktovat. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.";
					case Languages.Norwegian: return "Kan ikke nå transkripsjonstjenesten. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.";
					// Fallback English text, identical to the English case above; edit both
					// together.
					default: return "Unable to reach transcription. Click Generate again in this window with the same language to retry.";
				}
			}
		}
		
		/// <summary>
		/// Message for a transcription request that timed out. Its retry instruction is the same
		/// one used by the two connection-related messages before it, and it has no format slots.
		/// </summary>
		public static string SubtitleRequestTimedOut
		{
			get
			{
				// Read on every access, so a message fetched before a language switch keeps its
				// old text only if the caller stored the returned string.
				switch (lang)
				{
                    case Languages.English: return "The transcription request timed out. Click Generate again in this window with the same language to retry.";
                    case Languages.Vietnamese: return "Yêu cầu chép lời đã hết thời gian chờ. Nhấp Tạo lần nữa trong cửa sổ này với cùng ngôn ngữ để thử lại.";
					case Languages.Korean: return "음성 전사 요청 시간이 초과되었습니다. 이 창에서 같은 언어로 생성 버튼을 다시 클릭하여 재시도하세요.";
					case Languages.Spanish: return "Se agotó el tiempo de espera de la solicitud de transcripción. Haga clic de nuevo en Generar en esta ventana con el mismo idioma para volver a intentarlo.";
					case Languages.French: return "La demande de transcription a dépassé le délai prévu. Cliquez à nouveau sur Générer dans cette fenêtre avec la même langue pour vérifier la même tâche.";
					case Languages.Chinese: return "转录请求超时。请在此窗口中使用相同语言再次单击“生成”以重试。";
					case Languages.ChineseTrad: return "轉錄要求逾時。請在此視窗中使用相同語言再按一下 [產生] 以重試。";
					case Languages.German: return "Bei der Transkriptionsanforderung ist eine Zeitüberschreitung aufgetreten. Klicken Sie in diesem Fenster mit derselben Sprache erneut auf „Generieren“, um es noch einmal zu versuchen.";
					case Languages.Turkish: return "Döküm isteği zaman aşımına uğradı. Yeniden denemek için bu pencerede aynı dille tekrar Oluştur'a tıklayın.";
					case Languages.Georgian: return "ტრანსკრიფციის მოთხოვნის დრო ამოიწურა. ხელახლა საცდელად ამ ფანჯარაში იმავე ენით კვლავ დააწკაპუნეთ „შექმნა“-ზე.";
					case Languages.Russian: return "Время ожидания запроса на расшифровку истекло. Чтобы повторить попытку, снова нажмите «Создать» в этом окне с тем же языком.";
					case Languages.Portuguese: return "O pedido de transcrição excedeu o tempo limite. Clique novamente em Gerar nesta janela com o mesmo idioma para tentar de novo.";
					case Languages.Brazilian: return "A solicitação de transcrição atingiu o tempo limite. Clique em Gerar novamente nesta janela com o mesmo idioma para tentar de novo.";
					case Languages.Japanese: return "文字起こしの要求がタイムアウトしました。再試行するには、このウィンドウで同じ言語のまま、もう一度 [生成] をクリックしてください。";
					case Languages.Arabic: return "انتهت مهلة طلب النسخ. انقر فوق إنشاء مرة أخرى في هذه النافذة باللغة نفسها لإعادة المحاولة.";
					case Languages.Italian: return "Timeout della richiesta di trascrizione. Fare di nuovo clic su Genera in questa finestra con la stessa lingua per riprovare.";
					case Languages.Ukrainian: return "Час очікування запиту на розшифровку минув. Щоб повторити спробу, знову натисніть «Створити» в цьому вікні з тією самою мовою.";
					case Languages.Polish: return "Upłynął limit czasu żądania transkrypcji. Aby spróbować ponownie, kliknij ponownie przycisk Generuj w tym oknie z tym samym językiem.";
					case Languages.Danish: return "Der opstod timeout for anmodningen om transskription. Klik på Generér igen i dette vindue med det samme sprog for at prøve igen.";
					case Languages.Hungarian: return "Az átírási kérés túllépte az időkorlátot. Az újrapróbálkozáshoz kattintson ismét a Létrehozás gombra ebben az ablakban ugyanazzal a nyelvvel.";
					case Languages.Dutch: return "Er is een time-out opgetreden bij de transcriptieaanvraag. Klik in dit venster opnieuw op Genereren met dezelfde taal om het opnieuw te proberen.";
					case Languages.Swedish: return "Tidsgränsen för transkriptionsbegäran överskreds. Klicka på Generera igen i det här fönstret med samma språk för att försöka igen.";
					case Languages.Czech: return "Při požadavku na přepis vypršel časový limit. Akci zopakujete opětovným kliknutím na Generovat v tomto okně se stejným jazykem.";
					case Languages.Norwegian: return "Tidsavbrudd for transkripsjonsforespørselen. Klikk på Generer på nytt i dette vinduet med samme språk for å prøve igjen.";
					// Fallback English text, matching the English case above.
					default: return "The transcription request timed out. Click Generate again in this window with the same language to retry.";
				}
			}
		}
		
		/// <summary>
		/// Composite format template with a single {0} slot that the caller fills. For example,
		/// formatting the English template with "clip.srt" gives "Saved clip.srt". The slot must
		/// stay in every translation, or the inserted text silently disappears from the message.
		/// </summary>
		public static string SubtitleSavedFiles
		{
			get
			{
				switch (lang)
				{
                    // Languages differ in where {0} sits. English, Vietnamese, Chinese and Arabic
                    // put it after the verb, Korean and Japanese put it first, and most others use
                    // a "Label: {0}" form. Because the slot is indexed rather than positional, the
                    // same single argument works for all of them.
                    case Languages.English: return "Saved {0}";
                    case Languages.Vietnamese: return "Đã lưu {0}";
					case Languages.Korean: return "{0} 저장됨";
					case Languages.Spanish: return "Guardado: {0}";
					// The space before the colon follows French typography; keep it when editing.
					case Languages.French: return "Fichiers enregistrés : {0}";
					case Languages.Chinese: return "已保存 {0}";
					case Languages.ChineseTrad: return "已儲存 {0}";
					case Languages.German: return "Gespeichert: {0}";
					case Languages.Turkish: return "Kaydedildi: {0}";
					case Languages.Georgian: return "შენახულია: {0}";
					case Languages.Russian: return "Сохранено: {0}";
					case Languages.Portuguese: return "Guardado: {0}";
					case Languages.Brazilian: return "Salvo: {0}";
					case Languages.Japanese: return "{0} を保存しました";
					case Languages.Arabic: return "تم حفظ {0}";
					case Languages.Italian: return "Salvato: {0}";
					case Languages.Ukrainian: return "Збережено: {0}";
					case Languages.Polish: return "Zapisano: {0}";
					case Languages.Danish: return "Gemt: {0}";
					case Languages.Hungarian: return "Mentve: {0}";
					case Languages.Dutch: return "Opgeslagen: {0}";
					case Languages.Swedish: return "Sparat: {0}";
					case Languages.Czech: return "Uloženo: {0}";
					case Languages.Norwegian: return "Lagret: {0}";
					// Fallback English template, identical to the English case, still carrying the
					// {0} slot.
					default: return "Saved {0}";
				}
			}
		}
		
		/// <summary>
		/// Two-slot template. {0} opens the first paragraph and {1} follows it in the same
		/// paragraph. A blank line then separates the instructions, which refer to Retry and
		/// Cancel. For example, formatting the English template with "subs.srt" and "Access
		/// denied." gives "subs.srt cannot be overwritten. Access denied." followed by a blank line
		/// and the instruction text.
		/// </summary>
		public static string SubtitleCannotOverwrite
		{
			get
			{
				switch (lang)
				{
                    // Each \n escape becomes a newline character at compile time. Two in a row
                    // leave an empty line between the error sentence and the instructions.
                    case Languages.English: return "{0} cannot be overwritten. {1}\n\nClose the program using it, then click Retry. Click Cancel to skip this file.";
                    case Languages.Vietnamese: return "Không thể ghi đè {0}. {1}\n\nĐóng chương trình đang dùng tệp rồi nhấp Thử lại. Nhấp Hủy để bỏ qua tệp này.";
					// The Korean text writes the object particle as 을(를) because the particle
					// depends on the inserted text, which is not known when the template is
					// written.
					case Languages.Korean: return "{0}을(를) 덮어쓸 수 없습니다. {1}\n\n파일을 사용하는 프로그램을 닫은 후 다시 시도를 클릭하세요. 이 파일을 건너뛰려면 취소를 클릭하세요.";
					case Languages.Spanish: return "No se puede sobrescribir {0}. {1}\n\nCierre el programa que lo está usando y haga clic en Reintentar. Haga clic en Cancelar para omitir este archivo.";
					case Languages.French: return "Impossible de remplacer {0}. {1}\n\nFermez le programme qui l’utilise, puis cliquez sur Réessayer. Cliquez sur Annuler pour ignorer ce fichier.";
					case Languages.Chinese: return "无法覆盖 {0}。{1}\n\n请关闭正在使用它的程序，然后单击“重试”。单击“取消”可跳过此文件。";
					case Languages.ChineseTrad: return "無法覆寫 {0}。{1}\n\n請關閉正在使用它的程式，然後按一下 [重試]。按一下 [取消] 可略過此檔案。";
					case Languages.German: return "{0} kann nicht überschrieben werden. {1}\n\nSchließen Sie das Programm, das die Datei verwendet, und klicken Sie dann auf „Wiederholen“. Klicken Sie auf „Abbrechen“, um diese Datei zu überspringen.";
					case Languages.Turkish: return "{0} üzerine yazılamıyor. {1}\n\nDosyayı kullanan programı kapatın ve ardından Yeniden Dene'ye tıklayın. Bu dosyayı atlamak için İptal'e tıklayın.";
					// Georgian attaches a case suffix to the slot as {0}-ის, so the hyphen keeps
					// the suffix readable whatever text is inserted.
					case Languages.Georgian: return "{0}-ის გადაწერა შეუძლებელია. {1}\n\nდახურეთ პროგრამა, რომელიც მას იყენებს, შემდეგ დააწკაპუნეთ „ხელახლა ცდა“-ზე. ამ ფაილის გამოსატოვებლად დააწკაპუნეთ „გაუქმება“-ზე.";
					case Languages.Russian: return "Не удается перезаписать {0}. {1}\n\nЗакройте программу, которая его использует, и нажмите «Повторить». Нажмите «Отмена», чтобы пропустить этот файл.";
					case Languages.Portuguese: return "Não é possível substituir {0}. {1}\n\nFeche o programa que o está a utilizar e clique em Repetir. Clique em Cancelar para ignorar este ficheiro.";
					case Languages.Brazilian: return "Não é possível substituir {0}. {1}\n\nFeche o programa que o está usando e clique em Repetir. Clique em Cancelar para ignorar este arquivo.";
					// Japanese wraps the button names in square brackets, as the Chinese
					// Traditional text does; keep the bracket style consistent within each
					// language.
					case Languages.Japanese: return "{0} を上書きできません。{1}\n\nこのファイルを使用しているプログラムを閉じてから、[再試行] をクリックしてください。このファイルをスキップするには、[キャンセル] をクリックしてください。";
					case Languages.Arabic: return "لا يمكن الكتابة فوق {0}. {1}\n\nأغلق البرنامج الذي يستخدمه، ثم انقر فوق إعادة المحاولة. انقر فوق إلغاء الأمر لتخطي هذا الملف.";
					case Languages.Italian: return "Impossibile sovrascrivere {0}. {1}\n\nChiudere il programma che lo usa, quindi fare clic su Riprova. Fare clic su Annulla per ignorare questo file.";
					case Languages.Ukrainian: return "Не вдається перезаписати {0}. {1}\n\nЗакрийте програму, яка його використовує, і натисніть «Повторити». Натисніть «Скасувати», щоб пропустити цей файл.";
					case Languages.Polish: return "Nie można zastąpić pliku {0}. {1}\n\nZamknij program, który go używa, a następnie kliknij przycisk Ponów próbę. Kliknij przycisk Anuluj, aby pominąć ten plik.";
					case Languages.Danish: return "{0} kan ikke overskrives. {1}\n\nLuk det program, der bruger filen, og klik derefter på Prøv igen. Klik på Annuller for at springe denne fil over.";
					// The Hungarian article is written A(z) for the same reason as the Korean
					// particle: the correct form depends on the inserted text.
					case Languages.Hungarian: return "A(z) {0} nem írható felül. {1}\n\nZárja be az azt használó programot, majd kattintson az Újra gombra. A fájl kihagyásához kattintson a Mégse gombra.";
					case Languages.Dutch: return "{0} kan niet worden overschreven. {1}\n\nSluit het programma dat het bestand gebruikt en klik vervolgens op Opnieuw. Klik op Annuleren om dit bestand over te slaan.";
					case Languages.Swedish: return "{0} kan inte skrivas över. {1}\n\nStäng programmet som använder filen och klicka sedan på Försök igen. Klicka på Avbryt för att hoppa över den här filen.";
					case Languages.Czech: return "Soubor {0} nelze přepsat. {1}\n\nZavřete program, který ho používá, a klikněte na Opakovat. Kliknutím na Storno tento soubor přeskočíte.";
					case Languages.Norwegian: return "{0} kan ikke overskrives. {1}\n\nLukk programmet som bruker filen, og klikk deretter på Prøv igjen. Klikk på Avbryt for å hoppe over denne filen.";
					// Every translation in this switch keeps both {0} and {1}. string.Format
					// throws FormatException when a template references an index beyond the
					// supplied arguments, so callers must pass at least two arguments; an extra
					// one would simply be ignored.
					default: return "{0} cannot be overwritten. {1}\n\nClose the program using it, then click Retry. Click Cancel to skip this file.";
				}
			}
		}
		
		/// <summary>
		/// Single-slot template for a count. With 3, the English text reads "3 subtitle(s)." and
		/// with 1 it reads "1 subtitle(s).". The (s) form lets one template serve both singular and
		/// plural.
		/// </summary>
		public static string SubtitleCount
		{
			get
			{
				switch (lang)
				{
                    // Russian, Japanese, Italian, Ukrainian, Polish and Czech use a "Label: {0}."
                    // form instead. With that form, the word before the number does not have to
                    // change with the count.
                    case Languages.English: return "{0} subtitle(s).";
                    case Languages.Vietnamese: return "{0} phụ đề.";
					case Languages.Korean: return "자막 {0}개.";
					case Languages.Spanish: return "{0} subtítulo(s).";
					case Languages.French: return "{0} sous-titre(s).";
					// The Chinese and Chinese Traditional texts end with the full-width stop 。
					// rather than a period, following the usual punctuation for those scripts.
					case Languages.Chinese: return "{0} 条字幕。";
					case Languages.ChineseTrad: return "{0} 個字幕。";
					case Languages.German: return "{0} Untertitel.";
					case Languages.Turkish: return "{0} altyazı.";
					case Languages.Georgian: return "{0} სუბტიტრი.";
					case Languages.Russian: return "Субтитров: {0}.";
					case Languages.Portuguese: return "{0} legenda(s).";
					case Languages.Brazilian: return "{0} legenda(s).";
					// Japanese adds the counter word 件 after the slot, so the number is inserted
					// between the colon and the counter.
					case Languages.Japanese: return "字幕: {0} 件。";
					case Languages.Arabic: return "{0} ترجمة.";
					case Languages.Italian: return "Sottotitoli: {0}.";
					case Languages.Ukrainian: return "Субтитрів: {0}.";
					case Languages.Polish: return "Napisy: {0}.";
					case Languages.Danish: return "{0} undertekst(er).";
					case Languages.Hungarian: return "{0} felirat.";
					case Languages.Dutch: return "{0} ondertitel(s).";
					case Languages.Swedish: return "{0} undertext(er).";
					case Languages.Czech: return "Titulky: {0}.";
					case Languages.Norwegian: return "{0} undertekst(er).";
					// Fallback English template, identical to the English case, with the same (s)
					// wording.
					default: return "{0} subtitle(s).";
				}
			}
		}
		/// <summary>
		/// Label text for sending a bug report. It has no format slots and, unlike the messages
		/// above, no trailing period, so it reads as a command rather than a sentence.
		/// </summary>
		public static string SendBugReport
		{
			get
			{
				// Same lookup as the other properties. Its English case and default also match, so
				// an English wording change needs both edits.
				switch (lang)
				{
					case Languages.English: return "Send a bug report";
					case Languages.Vietnamese: return "Gửi báo cáo lỗi";
					case Languages.Korean: return "버그 보고서 보내기";
					case Languages.Spanish: return "Enviar un informe de errores";
					case Languages.French: return "Envoyer un rapport de bug";
					case Languages.Chinese: return "发送错误报告";
					case Languages.ChineseTrad: return "傳送錯誤報告";
					case Languages.German: return "Fehlerbericht senden";
					case Languages.Turkish: return "Hata raporu gönder";
					case Languages.Georgian: return "შეცდომის შესახებ ანგარიშის გაგზავნა";
					case Languages.Russian: return "Отправить отчет об ошибке";
					case Languages.Portuguese: return "Enviar um relatório de erro";
					case Languages.Brazilian: return "Enviar um relatório de bug";
					case Languages.Japanese: return "バグ レポートを送信";
					case Languages.Arabic: return "إرسال تقرير خطأ";
					case Languages.Italian: return "Invia una segnalazione di bug";
					case Languages.Ukrainian: return "Надіслати звіт про помилку";
					case Languages.Polish: return "Wyślij raport o błędzie";
					case Languages.Danish: return "Send en fejlrapport";
					case Languages.Hungarian: return "Hibajelentés küldése";
					case Languages.Dutch: return "Een foutrapport verzenden";
					case Languages.Swedish: return "Skicka en felrapport";
					case Languages.Czech: return "Odeslat hlášení o chybě";
					case Languages.Norwegian: return "Send en feilrapport";
					// Fallback English label, matching the English case above.
					default: return "Send a bug report";
				}
			}
		}
        #endregion
    }
}
